/*
 * Runs the host window as main form on a single-threaded apartment thread.
 */
using System;
using System.Windows.Forms;

namespace EcrHost_CS
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Frm_EcrHost());
        }
    }
}
