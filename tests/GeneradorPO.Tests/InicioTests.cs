/*
 * Checks that the Pagos window opens with the chosen agreement in its title and an Archivo menu,
 * and that choosing an operation in the options dialog switches between the Pagos and
 * Recaudaciones windows. Each test builds a fresh install folder and records a selected agreement
 * in Parametro before any window is created. Application.DoEvents lets shown windows handle their
 * queued messages before the asserts.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GeneradorPO.Recaudaciones;
using GeneradorPO.Utils;
using Xunit;

namespace GeneradorPO.Tests
{
    public class InicioTests
    {
        /// <summary>
        /// A Pagos agreement as frmAgregarConvenio leaves it, already chosen, so the window opens
        /// without its first-run dialogs.
        /// </summary>
        static string InstalacionConConvenio()
        {
            string dir = Instalacion.Nueva();
            Parametro.addConvenio("p Prueba");
            // Copies the shipped MiConvenio.xml as the agreement's own file, named exactly as it
            // was registered.
            File.Copy(dir + @"/cfg/MiConvenio.xml", dir + @"/cfg/p Prueba.xml");
            Parametro.setConvenioActual("p Prueba");
            Parametro.setMostrarConveniosInicio(false);
            return dir;
        }

        [Fact]
        public void ElProgramaAbreLaVentanaDePagosConElConvenioEnElTitulo()
        {
            InstalacionConConvenio();

            using (frmPrincipal f = new frmPrincipal())
            {
                f.Show();
                Application.DoEvents();

                // The agreement registered as "p Prueba" shows in the title as "Convenio: Prueba".
                Assert.Contains("Convenio: Prueba", f.Text);
                string[] menus = f.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray();
                Assert.Contains("Archivo", menus);
            }
        }

        [Fact]
        public void SeleccionarOperatoriaMuestraLaVentanaElegidaYOcultaLaActual()
        {
            string dir = InstalacionConConvenio();
            // frmPrincipalR keeps its own install folder, which Instalacion.Nueva leaves unset, so
            // it is pointed at the same temporary folder.
            typeof(frmPrincipalR).GetField("directorioInstalacion", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, dir);
            Parametro.addConvenioR("r Cobros");
            File.Copy(dir + @"/cfg/MiConvenioR.xml", dir + @"/cfg/r Cobros.xml");
            Parametro.setConvenioActualR("r Cobros");
            Parametro.setMostrarConveniosInicioR(false);

            using (frmPrincipal pagos = new frmPrincipal())
            {
                pagos.Show();
                Application.DoEvents();

                Elegir("rbRecaudaciones");
                frmPrincipalR recaudaciones = Application.OpenForms.OfType<frmPrincipalR>().Single();
                Assert.True(recaudaciones.Visible);
                Assert.False(pagos.Visible);

                Elegir("rbPagos");
                // Single throws if choosing Pagos had left a second Recaudaciones window open, so
                // this also proves the window is reused.
                Assert.Same(recaudaciones, Application.OpenForms.OfType<frmPrincipalR>().Single());
                Assert.True(pagos.Visible);
                Assert.False(recaudaciones.Visible);
                // The Recaudaciones window is outside the using block, so it is disposed here.
                recaudaciones.Dispose();
            }
        }

        static void Elegir(string operatoria)
        {
            using (frmOpcionesGen dialogo = new frmOpcionesGen())
            {
                // Shown without a modal loop, so the test can set the radio button and click
                // Aceptar itself.
                dialogo.Show();
                ((RadioButton)dialogo.Controls.Find(operatoria, true)[0]).Checked = true;
                ((Button)dialogo.Controls.Find("btnAceptar", true)[0]).PerformClick();
                Application.DoEvents();
            }
        }
    }
}
