using System.Linq;
using System.Windows.Forms;
using GeneradorPO.Recaudaciones;
using GeneradorPO.Utils;
using Xunit;

namespace GeneradorPO.Tests
{
    public class InicioTests
    {
        [Fact]
        public void ElProgramaAbreLaVentanaDePagosConElConvenioEnElTitulo()
        {
            Instalacion.Nueva();
            Parametro.addConvenio("p Prueba");
            System.IO.File.Copy(frmPrincipal.getDirectorioInstalacion() + @"\cfg\MiConvenio.xml", frmPrincipal.getDirectorioInstalacion() + @"\cfg\p Prueba.xml");
            Parametro.setConvenioActual("p Prueba");
            Parametro.setMostrarConveniosInicio(false);

            using (frmPrincipal f = new frmPrincipal())
            {
                f.Show();
                Application.DoEvents();

                Assert.Contains("Convenio: Prueba", f.Text);
                string[] menus = f.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray();
                Assert.Contains("Archivo", menus);
            }
        }
    }
}
