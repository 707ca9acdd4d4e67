/*
 * Starts the Windows Forms application with visual styles enabled and runs StartVenster until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace DIGI_C_Tool
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new StartVenster());
        }
    }
}
