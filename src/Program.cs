/*
 * Runs the Windows Forms message loop on a new frmMain.
 */
using System;
using System.Windows.Forms;

namespace PELRATRA
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmMain());
        }
    }
}
