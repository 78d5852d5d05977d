/*
 * Entry point that runs Form1 on a single-threaded apartment thread.
 */
using System;
using System.Windows.Forms;
namespace GALMEZA
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
