/*
 * Runs SCMMain as the main form on a single-threaded apartment thread.
 */
using System;
using System.Windows.Forms;

namespace GalnoTec
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new SCMMain());
        }
    }
}
