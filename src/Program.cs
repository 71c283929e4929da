/*
 * Starts the WinForms message loop with MainForm as its main window.
 */
using System;
using System.Windows.Forms;

namespace ZE300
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
