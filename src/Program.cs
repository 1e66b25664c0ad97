/*
 * Runs MainForm on the main thread until that form is closed, which ends the program.
 */
using System;
using System.Windows.Forms;
using PrintDriverNet;

namespace CSPrintDemo
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}
