/*
 * Starts the Windows Forms application and runs frmPrincipal as its main form until that form
 * closes.
 */
namespace GeneradorPO;

using System;
using System.Windows.Forms;
using GeneradorPO.Recaudaciones;
using GeneradorPO.Utils;

static class Program
{
    /// <summary>
    ///  The main entry point for the application.
    /// </summary>
   [STAThread]
    static void Main()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        // The type Mono.Runtime resolves only when running on Mono.
        if (Type.GetType("Mono.Runtime") != null)
            GrillaMono.Cultura();
        Application.Run(new frmPrincipal());
    }    
}
