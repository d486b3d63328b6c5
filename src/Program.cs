/*
 * Runs the VAT check form as the application's main window.
 */
using System;
using System.Windows.Forms;

namespace vatchecker
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new CheckForm());
        }
    }
}
