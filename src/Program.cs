/*
 * Entry point: runs the Client form as the application's message loop.
 */
using System;
using System.Windows.Forms;

namespace MiriTra
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.Run(new Client());
        }
    }
}
