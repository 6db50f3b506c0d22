/*
 * Starts the application on a single-threaded apartment thread with one Form1 window.
 */
using System;
using System.Windows.Forms;

namespace _M960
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
