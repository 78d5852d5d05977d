/*
 * Holds a thickness h parsed from the text after "h=".
 */
namespace GALMEZA
{
    class Plo4a
    {
        public double h;
        public void set(string s)
        {
            h = double.Parse(s.Substring(s.IndexOf("h=") + 2));
        }
    }
}
