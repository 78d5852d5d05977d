/*
 * Greda holds the values a, L, h and h1 and turns them into two products, returned as strings by
 * getK and getB. Either set fills all four values directly, or setPole takes h1 from a ListView
 * row and leaves the others unchanged. Both getters read the current field values, so call them
 * after those values are filled.
 */
using System.Windows.Forms;
namespace GALMEZA
{
    class Greda
    {
        public string N = "";
        public string Opisanie = "";
        public double a, L, h, h1;
        /// <summary>
        /// With h &gt; 0 the result is (a + 2*(h - h1)) * L, for example a=2, h=3, h1=1, L=4 gives
        /// (2 + 4) * 4 = 24.
        /// </summary>
        public string getK()
        {
            double a = this.a;
            double h = this.h;
            // When user setting I1 is false, a is zeroed in a local copy only, and the field keeps
            // its value.
            if (!Properties.Settings.Default.I1)
            {
                a = 0;
            }
            double t = 0;
            if (h > 0)
            {
                t = (a + 2 * (h - h1)) * L;
            }
            else
            {
                // For h <= 0 the sign is flipped and a is left out, so h=-3, h1=1, L=4 gives 2 * 2
                // * 4 = 16.
                h = -h;
                t = 2 * (h - h1) * L;
            }
            return t.ToString();
        }
        public string getB()
        {
            // Uses the absolute value of h and the field a, whatever I1 holds.
            return (a * (System.Math.Abs(h) - h1) * L).ToString();
        }
        public void set(double aa, double LL, double hh, double hh1)
        {
            a = aa;
            L = LL;
            h = hh;
            h1 = hh1;
        }
        public string pole = "";
        public void setPole(ListView table)
        {
            // Reset first, so h1 stays 0 when no row matches.
            h1 = 0;

            // Each row whose column 1 equals pole and whose column 2 contains one of the three
            // keywords overwrites h1, so the last such row wins.
            for (int i = 0; i < table.Items.Count; i++)
            {
                if (table.Items[i].SubItems[2].Text.IndexOf("плоча") > 0)
                {
                  if( table.Items[i].SubItems[1].Text == pole) 
                  {    Plo4a p = new Plo4a();                      
                        p.set(table.Items[i].SubItems[2].Text);
                        h1 = p.h;
                  };
                };
                if (table.Items[i].SubItems[2].Text.IndexOf("поле") > 0)
                {
                    if (table.Items[i].SubItems[1].Text == pole) 
                   {
                    Pole p = new Pole();
                    p.set(table.Items[i].SubItems[2].Text);
                    h1 = p.h;
                   };
                };
                if (table.Items[i].SubItems[2].Text.IndexOf("наклонена") > 0)
                {
                    if (table.Items[i].SubItems[1].Text == pole) 
                   {
                    cNaklon p = new cNaklon();
                    p.set(table.Items[i].SubItems[2].Text);
                    h1 = p.h;
                   };
                };
            };
        }

    }
}
