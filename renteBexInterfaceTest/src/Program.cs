/*
 * Runs MainForm in a Windows Forms message loop on an STA thread until the window closes.
 */
using System;
using System.Windows.Forms;

namespace renteBexInterfaceTest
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
