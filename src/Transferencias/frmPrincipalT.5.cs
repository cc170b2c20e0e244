using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using System.Security;
using System.Security.Permissions;
using System.Xml.Serialization;

namespace GeneradorPO.Transferencias
{
    public partial class frmPrincipalT : Form
    {
        /// <summary>
        /// Captured once at class load: later changes to the current directory are not reflected
        /// here.
        /// </summary>
        private static string directorioInstalacion = Directory.GetCurrentDirectory();
    }
}
