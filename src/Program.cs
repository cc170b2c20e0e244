namespace GeneradorPO;

using System;
using System.Windows.Forms;
using GeneradorPO.Recaudaciones;

static class Program
{
    /// <summary>
    ///  The main entry point for the application.
    /// </summary>
   [STAThread]
    static void Main()
    {
        // Visual styles and the text rendering default must be set before the first form is
        // created, so these calls come before Application.Run.
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        Application.Run(new frmPrincipal());
    }    
}
