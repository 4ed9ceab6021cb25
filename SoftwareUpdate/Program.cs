/*
 * Starts the update program by running MainForm's message loop.
 */
using System;
using System.Windows.Forms;

namespace SoftwareUpdate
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
