/*
 * Enables visual styles and runs the message loop on fmLogin, so the app ends when that form
 * closes.
 */
using System;
using System.Windows.Forms;
using ValtaRen;

namespace Test
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new fmLogin());
        }
    }
}
