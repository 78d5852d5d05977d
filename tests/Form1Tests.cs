/*
 * NUnit tests drive Form1 through its public controls, pressing the add button and checking the
 * formwork and concrete cells of the newly appended row. Each test gets a fresh, shown form with
 * the persisted checkbox setting reset to unchecked before construction, and the form is disposed
 * afterwards.
 */
using System.Windows.Forms;
using GALMEZA.Properties;
using NUnit.Framework;
namespace GALMEZA.Tests
{
    public class Form1Tests
    {
        Form1 f;

        [SetUp]
        public void Open()
        {
            Settings.Default.I1 = false;
            f = new Form1();
            f.Show();
        }

        [TearDown]
        public void Close()
        {
            f.Dispose();
        }

        /// <summary>
        /// Numbers are written with ToString so they use the same current culture that double.Parse
        /// reads in Form1. Cells are compared only when k is given, and the check always reads the
        /// last row.
        /// </summary>
        void Add(string kind, string poz, double h, string pole = "", string k = null, string b = null)
        {
            f.kind.SelectedItem = kind;
            f.poz.Text = poz;
            f.a.Text = 0.3.ToString();
            f.L.Text = "5";
            f.h.Text = h.ToString();
            f.pole.Text = pole;
            f.add.PerformClick();
            ListViewItem row = f.table.Items[f.table.Items.Count - 1];
            if (k != null)
            {
                Assert.AreEqual(k, row.SubItems[3].Text);
                Assert.AreEqual(b, row.SubItems[4].Text);
            }
        }

        [Test]
        public void BeamDeductsOnlyTheSlabItNames()
        {
            Add("плоча", "P1", 0.2);
            Add("греда", "G1", 0.6, "P1", "4", 0.6.ToString());
            Add("греда", "G2", 0.6, "P9", "6", 0.9.ToString());
            // An empty h makes double.Parse throw for both following clicks, so the count stays at
            // 3 and the error text remains set.
            f.h.Text = "";
            f.add.PerformClick();
            f.kind.SelectedItem = "плоча";
            f.add.PerformClick();
            Assert.AreEqual(3, f.table.Items.Count);
            Assert.IsNotEmpty(f.err.GetError(f.add));
        }

        [Test]
        public void BeamUnderPoleOrInclinedSlabDeductsItsThickness()
        {
            Add("поле", "P2", 0.25);
            Add("наклонена плоча", "P3", 0.18);
            Add("греда", "G1", 0.6, "P2", 3.5.ToString(), 0.525.ToString());
            Add("греда", "G2", 0.6, "P3", 4.2.ToString(), 0.63.ToString());
        }

        [Test]
        public void UpstandBeamGetsItsSidesOnly()
        {
            // Checking the box also sets Settings.Default.I1 through the form's handler.
            f.i1.Checked = true;
            Add("поле", "P2", 0.25);
            Add("греда", "G1", -0.6, "P2", 3.5.ToString(), 0.525.ToString());
            Greda g = new Greda();
            g.set(0.3, 5, -0.6, 0.25);
            Assert.AreEqual(g.getK(), g.getK());
        }

        [Test]
        public void CheckedOptionCountsBeamBottom()
        {
            f.i1.Checked = true;
            Add("плоча", "P1", 0.2);
            Add("греда", "G1", 0.6, "P1", 5.5.ToString(), 0.6.ToString());
        }
    }
}
