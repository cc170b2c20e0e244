/*
 * These xUnit tests drive the transfers window, frmPrincipalT, and its dialogs as a user would,
 * reaching their private controls, fields and handlers through reflection. Each test starts from a
 * fresh install through Instalar or Empresas, shows the window, and clicks menu items or buttons.
 * Clicks that open a modal dialog block until it closes, so a Respondedor must be created before
 * such a click to answer the dialog from inside its modal loop. The tests then check the company
 * settings in Parametro, the window's DataSets and grid error texts, and the files written under
 * the install folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GeneradorPO.Transferencias;
using GeneradorPO.Utils;
using Xunit;

namespace GeneradorPO.Tests
{
    /// <summary>
    /// Each test calls Instalar, directly or through Empresas, before it makes any window, so every
    /// window works under a folder created for that test.
    /// </summary>
    public class TransferenciasTests
    {
        /// <summary>
        /// Answers the modal windows a job opens, from a timer that ticks inside their modal loops: a
        /// message box gets OK (Yes when it asks yes or no) and its text is kept; any other modal window
        /// is handed once to the test's answer. A window left open 5 s is cancelled, and the test then
        /// fails on Dispose, as it does when an answer throws.
        /// </summary>
        sealed class Respondedor : IDisposable
        {
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread's message loop, and that loop includes
            /// the modal loop of a shown dialog, so ticks keep arriving while the test's call is
            /// blocked.
            /// </summary>
            readonly Timer timer = new Timer { Interval = 50 };
            /// <summary>
            /// Holds the time each modal form was first seen; a form found here is never answered
            /// again, only checked against the 5 s limit.
            /// </summary>
            readonly Dictionary<Form, DateTime> vistos = new Dictionary<Form, DateTime>();
            /// <summary>
            /// Message box texts in the order the boxes appeared, for the tests to assert on.
            /// </summary>
            public readonly List<string> Mensajes = new List<string>();
            /// <summary>
            /// Only the first failure is kept, because each assignment uses ?? and later failures
            /// are dropped.
            /// </summary>
            Exception error;

            public Respondedor(Action<Form> respuesta)
            {
                timer.Tick += (s, e) =>
                {
                    // LastOrDefault takes the most recently opened modal form, the one whose loop
                    // is running now; with no modal form open the tick does nothing.
                    Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal);
                    if (f == null)
                        return;
                    if (vistos.ContainsKey(f))
                    {
                        // The time is counted from the first sighting. For a form seen at 0 s,
                        // ticks after 5 s set Cancel on each pass, and a tick after 10 s disposes
                        // it if Cancel has not closed it.
                        double segundos = (DateTime.Now - vistos[f]).TotalSeconds;
                        if (segundos > 5)
                        {
                            error = error ?? new TimeoutException("Sin respuesta: " + f.GetType().Name + " " + f.Text);
                            f.BeginInvoke((Action)(() => { if (segundos > 10) f.Dispose(); else f.DialogResult = DialogResult.Cancel; }));
                        }
                        return;
                    }
                    vistos[f] = DateTime.Now;
                    // The message box form is matched by its type name and read through its
                    // private fields, because the test code cannot refer to that type directly.
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        Mensajes.Add((string)Campo(f, "msgbox_text"));
                        MessageBoxButtons b = (MessageBoxButtons)Campo(f, "msgbox_buttons");
                        // Every confirmation is accepted, so prompts such as the warning about
                        // losing the current records let the action go on.
                        f.DialogResult = b == MessageBoxButtons.YesNo || b == MessageBoxButtons.YesNoCancel ? DialogResult.Yes : DialogResult.OK;
                        return;
                    }
                    // Under Mono a timer does not tick while its own Tick runs, so the answer, which may
                    // open the next dialog, runs after this tick returns.
                    f.BeginInvoke((Action)(() =>
                    {
                        // If the answer throws, the dialog is cancelled so that the blocked test
                        // call returns, and the exception surfaces from Dispose.
                        try { respuesta(f); }
                        catch (Exception ex) { error = error ?? ex; f.DialogResult = DialogResult.Cancel; }
                    }));
                };
                // The timer starts in the constructor, so answers begin as soon as the instance
                // exists, which is why tests create it before the click or Show that opens a
                // dialog.
                timer.Start();
            }

            /// <summary>Types a full path in a file dialog and clicks its Open / Save button.</summary>
            public static void Elegir(Form dialogo, string ruta)
            {
                // The modal form passed in is reached from the file dialog object through its
                // owner field; typing a full path means no folder has to be browsed to.
                object fileDialog = Campo(dialogo, "owner");
                ((ComboBox)Campo(fileDialog, "fileNameComboBox")).Text = ruta;
                ((Button)Campo(fileDialog, "openSaveButton")).PerformClick();
            }

            /// <summary>
            /// Walks from the runtime type up through every base type, since DeclaredOnly limits
            /// each lookup to one type and private fields of a base class are not found from the
            /// derived type. When no type in the chain declares the field, MissingFieldException
            /// names the runtime type.
            /// </summary>
            public static object Campo(object x, string nombre)
            {
                for (Type t = x.GetType(); t != null; t = t.BaseType)
                {
                    FieldInfo f = t.GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                    if (f != null)
                        return f.GetValue(x);
                }
                throw new MissingFieldException(x.GetType().Name, nombre);
            }

            /// <summary>
            /// The timer is disposed first so no answer runs after the test body; inside a using
            /// block, an exception thrown here replaces one already leaving the block.
            /// </summary>
            public void Dispose()
            {
                timer.Dispose();
                if (error != null)
                    throw new Exception("Falló la respuesta a un diálogo", error);
            }
        }

        /// <summary>
        /// Today's date as eight digits, year then month then day, the form it takes in generated
        /// file names and detail lines.
        /// </summary>
        static readonly string hoy = DateTime.Today.ToString("yyyyMMdd");

        /// <summary>
        /// Typed wrapper over Respondedor.Campo; the cast throws InvalidCastException when the
        /// field holds another type.
        /// </summary>
        static T Campo<T>(object x, string nombre) => (T)Respondedor.Campo(x, nombre);

        /// <summary>
        /// Invokes a non-public instance method by name, used to run event handlers that setting a
        /// property does not raise; the handlers called here take null sender and arguments where
        /// the code does not need them.
        /// </summary>
        static void Llamar(object x, string metodo, params object[] args) =>
            x.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(x, args);

        /// <summary>
        /// PerformClick runs the menu handler synchronously, so when it opens a modal dialog this
        /// returns only after the dialog closes.
        /// </summary>
        static void Clic(Form w, string menu) => Campo<ToolStripMenuItem>(w, menu).PerformClick();

        /// <summary>
        /// Pumps pending messages in 50 ms steps; integer division makes the default 700 ms 14
        /// rounds, and any value below 50 does nothing.
        /// </summary>
        static void Esperar(int ms = 700)
        {
            for (int i = 0; i < ms / 50; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
        }

        /// <summary>A fresh install; frmPrincipalT keeps its own copy of the install folder.</summary>
        static string Instalar()
        {
            string dir = Instalacion.Nueva();
            // The field is static, so it applies to every frmPrincipalT created afterwards in the
            // test.
            typeof(frmPrincipalT).GetField("directorioInstalacion", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, dir);
            return dir;
        }

        /// <summary>
        /// Each entry is a ten-digit number, a hyphen and a one-digit type, split by the tests with
        /// Substring(0, 10) and Substring(11); for example "0000067890-4" gives "0000067890" and
        /// type "4". The five types are 1, 2, 4, 5 and 6.
        /// </summary>
        static readonly string[] cuentas = { "0000012345-1", "0000022222-2", "0000067890-4", "0000055555-5", "0000066666-6" };

        /// <summary>
        /// A fresh install with the companies set up as frmAgregarCuenta and frmCuentas leave them
        /// (CUIT, one account of each type, the tab accounts, the output folders); the first is current.
        /// </summary>
        static string Empresas(params string[] nombres)
        {
            // Companies are set up in reverse so that the last one made current is the first name.
            // For Empresas("Acme", "Otra") the loop runs Otra then Acme, and Acme is left current.
            string dir = Instalar();
            foreach (string nombre in Enumerable.Reverse(nombres))
            {
                Parametro.addConvenioT("t " + nombre);
                // Each company gets its own configuration file, a copy of MiConvenioT.xml named
                // after it with the "t " prefix.
                File.Copy(dir + "/cfg/MiConvenioT.xml", dir + "/cfg/t " + nombre + ".xml");
                Parametro.setConvenioActualT("t " + nombre);
                // These settings are made right after the company becomes current, so every
                // company gets the same CUIT, the five accounts, the debit accounts and the output
                // folders.
                Parametro.setCUITT("20123456786");
                foreach (string c in cuentas)
                    Parametro.addCuentas(c);
                foreach (string t in new[] { "TES", "TER", "SCO", "SOB" })
                {
                    // The method names are built from the tab codes, so setCuentaTES through
                    // setCuentaSOB all get 0000012345, the type-1 account, and every tab writes to
                    // the same Archivos Generados folder.
                    typeof(Parametro).GetMethod("setCuenta" + t).Invoke(null, new object[] { "0000012345" });
                    typeof(Parametro).GetMethod("setDirectorioDeSalida" + t).Invoke(null, new object[] { dir + "/Archivos Generados" });
                }
            }
            // With this off, the window does not ask for a company when it opens.
            Parametro.setMostrarConveniosInicioT(false);
            return dir;
        }

        static frmPrincipalT Ventana()
        {
            frmPrincipalT w = new frmPrincipalT();
            // Show is modeless and returns at once; Esperar then lets the load handlers and any
            // startup dialogs run, so a test that expects such dialogs creates its Respondedor
            // before calling this.
            w.Show();
            Esperar();
            return w;
        }

        /// <summary>
        /// The window's tables for company Acme: two TES transfers to Privafen accounts, one to
        /// another bank in 24 Hs and one immediate, all dated today; WriteXml gives a saved file.
        /// </summary>
        static DataSet Transferencias()
        {
            DataSet ds;
            // A throwaway window supplies the schema; Clone copies the tables and columns without
            // rows.
            using (frmPrincipalT w = new frmPrincipalT())
                ds = Campo<DataSet>(w, "dataSetT").Clone();
            foreach (DataTable t in ds.Tables)
                t.TableName = "t Acme-" + t.TableName;
            // Values follow the table's column order, with TipoArch last; "1" puts both rows on
            // the TES tab, which totals 100.5 + 200 = 300.5.
            ds.Tables[0].Rows.Add("FD", "1", "1", "0000000123", DateTime.Today, 100.5, null, "01", "", null, "", null, "1");
            ds.Tables[0].Rows.Add("FD", "1", "1", "0000000124", DateTime.Today, 200, null, "01", "", null, "", null, "1");
            // Rows in the second and third tables differ only in the 22-digit destination, the
            // amount and the table they go in: 50.25 for the 24 Hs transfer and 10 for the
            // immediate one.
            ds.Tables[1].Rows.Add("FD", "2", "1", "0110599520000001234567", 20123456786, DateTime.Today, 50.25, "", "", "", "01", "", null, "", null, "1");
            ds.Tables[2].Rows.Add("FD", "3", "1", "2850590940090418135201", 20123456786, DateTime.Today, 10, "", "", "", "01", "", null, "", null, "1");
            return ds;
        }

        /// <summary>The transfers left as the autosave backup, which the window restores when it opens.</summary>
        static void Respaldo(string dir)
        {
            // The backup is written where the window looks for it under the install folder, and
            // the autosave setting is turned on.
            Transferencias().WriteXml(dir + "/Archivos Guardados/autosave.xml.bkp");
            Parametro.setAutosaveT(true);
        }

        /// <summary>
        /// Types a row in the grid's new row as a user does, given column and text pairs: each
        /// cell is entered and edited, a combo cell by choosing the item with that text on its
        /// editing combo; then the row is left for the next new row.
        /// </summary>
        static void Escribir(DataGridView g, params object[] celdas)
        {
            // The arguments alternate a column index and the text for it, for example (3, "Caja de
            // Ahorros U$S", 4, "123"); an index must be an int and a text a string, or the casts
            // throw.
            int fila = g.NewRowIndex;
            for (int i = 0; i < celdas.Length; i += 2)
            {
                g.CurrentCell = g[(int)celdas[i], fila];
                Esperar(100);
                // After BeginEdit the grid exposes its editing control, a ComboBox for combo
                // columns and a text box otherwise.
                g.BeginEdit(true);
                ComboBox combo = g.EditingControl as ComboBox;
                // FindStringExact returns -1 when no item matches, which leaves no item selected.
                if (combo != null)
                    combo.SelectedIndex = combo.FindStringExact((string)celdas[i + 1]);
                else
                    g.EditingControl.Text = (string)celdas[i + 1];
            }
            // Moving to the first given column of the new row that has just appeared commits the
            // typed row; NewRowIndex already points past it.
            g.CurrentCell = g[(int)celdas[0], g.NewRowIndex];
            Esperar(300);
        }

        /// <summary>Types an account of a type in the accounts dialog, picking the type above the grid first.</summary>
        static void Teclear(Form f, string tipo, string cuenta)
        {
            // The type is chosen by its code, for example "5", before the number is typed in
            // column 0 of the grid.
            Campo<ComboBox>(f, "cmbTipoCta").SelectedValue = tipo;
            Escribir(Campo<DataGridView>(f, "dataGridViewCuentas"), 0, cuenta);
        }

        /// <summary>
        /// NroCuenta values as strings, in row order.
        /// </summary>
        static string[] Cuentas(DataTable t) => t.Rows.Cast<DataRow>().Select(r => r["NroCuenta"].ToString()).ToArray();

        /// <summary>The first start's answers: the company Acme is added and chosen, and the accounts dialog gets the given answer.</summary>
        static Action<Form> PrimeraVez(Action<Form> enCuentas) => f =>
        {
            if (f is frmAgregarCuenta)
            {
                // Setting Text does not raise Validating, so both handlers are called directly
                // before the click.
                Campo<TextBox>(f, "txtEmpresaEmp").Text = "Acme";
                Campo<TextBox>(f, "txtCUITEmp").Text = "20123456786";
                Llamar(f, "txtEmpresaEmp_Validating", null, null);
                Llamar(f, "txtCUITEmp_Validating", null, null);
                Campo<Button>(f, "btnAgregar").PerformClick();
            }
            else if (f is frmSeleccionarConvenioT)
                Campo<Button>(f, "btnAceptar").PerformClick();
            else if (f is frmCuentas2)
                enCuentas(f);
        };

        [Fact]
        public void LaPrimeraVezPideLaEmpresaYLaMuestraEnElTitulo()
        {
            // Instalar without Empresas leaves no company, which makes the window start its
            // first-start dialogs when shown.
            string dir = Instalar();
            frmPrincipalT w = new frmPrincipalT();
            using (new Respondedor(PrimeraVez(f =>
            {
                // The new company has no accounts: the dialog closes once each type has one.
                foreach (string c in cuentas)
                    Teclear(f, c.Substring(11), c.Substring(0, 10));
                f.Close();
            })))
            {
                // Show is inside the using block because the dialogs it opens must be answered.
                w.Show();
                Esperar();
            }

            // After the first start, Acme is the only company and is current, with the CUIT typed,
            // the five accounts in order and the default output folder written with a backslash.
            Assert.Equal(new[] { "t Acme" }, Parametro.getConveniosT());
            Assert.Equal("t Acme", Parametro.getConvenioActualT());
            Assert.Equal("20123456786", Parametro.getCUITT());
            Assert.Equal(cuentas, Parametro.getCuentas());
            Assert.Equal(dir + "\\Archivos Generados", Parametro.getDirectorioDeSalidaSOB());
            Assert.StartsWith("autosave.xml.bkp - Empresa: Acme - ", w.Text);
            w.Dispose();
        }

        [Fact]
        public void ElegirOtraEmpresaRenombraLasTresTablasYElTitulo()
        {
            // Acme is current and Otra is the one to switch to.
            Empresas("Acme", "Otra");
            frmPrincipalT w = Ventana();
            using (new Respondedor(f =>
            {
                ComboBox cmb = Campo<ComboBox>(f, "cmbConvenio");
                // The picker lists names without the "t " prefix.
                cmb.SelectedIndex = cmb.Items.IndexOf("Otra");
                Campo<Button>(f, "btnAceptar").PerformClick();
            }))
                Clic(w, "seleccionarConvenioToolStripMenuItem");

            Assert.Equal("t Otra", Parametro.getConvenioActualT());
            // All three tables take the new company's prefix.
            Assert.Equal(new[] { "t Otra-TransfInt", "t Otra-TransfExt", "t Otra-TransfInme" },
                Campo<DataSet>(w, "dataSetT").Tables.Cast<DataTable>().Select(t => t.TableName));
            Assert.Contains("Empresa: Otra - ", w.Text);
            w.Dispose();
        }

        [Fact]
        public void EliminarUnaEmpresaBorraSuArchivoYQuedaLaOtra()
        {
            string dir = Empresas("Acme", "Otra");
            using (frmSeleccionarConvenioT sel = new frmSeleccionarConvenioT())
            using (Respondedor r = new Respondedor(f => { }))
            {
                // The picker is shown modeless, so the click on Eliminar runs here and its message
                // boxes are answered by the timer; exactly two are expected.
                sel.Show();
                ComboBox cmb = Campo<ComboBox>(sel, "cmbConvenio");
                cmb.SelectedIndex = cmb.Items.IndexOf("Otra");
                Campo<Button>(sel, "btnEliminar").PerformClick();
                Assert.Equal(2, r.Mensajes.Count);
            }

            Assert.Equal(new[] { "t Acme" }, Parametro.getConveniosT());
            Assert.Equal("t Acme", Parametro.getConvenioActualT());
            Assert.False(File.Exists(dir + "/cfg/t Otra.xml"));
        }

        [Fact]
        public void ParametrosGuardaLasCuatroCarpetasDeSalida()
        {
            string dir = Empresas("Acme");
            // FullName gives each new folder's absolute path, in the order TES, TER, SCO, SOB, the
            // same order as the four text boxes below.
            string[] carpetas = new[] { "TES", "TER", "SCO", "SOB" }.Select(t => Directory.CreateDirectory(dir + "/" + t).FullName).ToArray();
            frmPrincipalT w = Ventana();
            using (new Respondedor(f =>
            {
                string[] cajas = { "txtdirSalTeso", "txtdirSalTerc", "txtdirSalSueldCom", "txtdirSalSueldOtrBanc" };
                for (int i = 0; i < 4; i++)
                    Campo<TextBox>(f, cajas[i]).Text = carpetas[i];
                Campo<Button>(f, "btnAceptar").PerformClick();
            }))
                Clic(w, "parámetrosToolStripMenuItem1");

            Assert.Equal(carpetas, new[] { Parametro.getDirectorioDeSalidaTES(), Parametro.getDirectorioDeSalidaTER(),
                Parametro.getDirectorioDeSalidaSCO(), Parametro.getDirectorioDeSalidaSOB() });
            w.Dispose();
        }

        [Fact]
        public void CuentasGuardaLasCuentasYLasCabecerasLlevanSuTipo()
        {
            string dir = Empresas("Acme");
            frmPrincipalT w = Ventana();
            using (new Respondedor(f =>
            {
                // The number "99999" is stored padded to ten digits with its type, as
                // "0000099999-5".
                Teclear(f, "5", "99999");
                Campo<ToolStripMenuItem>(f, "guardarToolStripMenuItem").PerformClick();
                f.Close();
            }))
                Campo<Button>(w, "button1").PerformClick();

            Assert.Contains("0000099999-5", Parametro.getCuentas());
            // The five accounts from Empresas plus the new one.
            Assert.Equal(6, Parametro.getCuentas().Length);
            // The window's combo table lists the number without its type.
            Assert.Contains("0000099999", Campo<DataSet>(w, "dataSetCombosT").Tables["Cuentas"].Rows.Cast<DataRow>().Select(r => r["numero"]));

            // Saving left every tab on the first account, 0000012345 of type 1; one transfer per file.
            DataSet ds = Campo<DataSet>(w, "dataSetT");
            // TipoArch "1", "2" and "3" put one transfer on each of the TES, TER and SCO files,
            // and the row below with "4" adds the SOB one, so four files are written.
            foreach (string tipoArch in new[] { "1", "2", "3" })
                ds.Tables[0].Rows.Add("FD", "1", "1", "0000000123", DateTime.Today, 100.5, null, "01", "", null, "", null, tipoArch);
            ds.Tables[1].Rows.Add("FD", "2", "2", "0110599520000001234567", 20123456786, DateTime.Today, 50.25, "", "", "", "01", "", null, "", null, "4");
            using (new Respondedor(f => { if (f is frmGenerarT) Campo<Button>(f, "btnAceptar").PerformClick(); else if (f is frmLogT) f.Close(); }))
                Clic(w, "generarArchivoToolStripMenuItem");
            // The first 13 characters are FH and the eleven-digit CUIT; the 23 taken are the
            // eleven-character file name, the two-digit account type and the ten-digit debit
            // account, as in the header line checked at the end of this class.
            string[] cabeceras = Directory.GetFiles(dir + "/Archivos Generados").Select(a => File.ReadLines(a).First().Substring(13, 23)).OrderBy(c => c).ToArray();
            Assert.Equal(new[] { "SUELDCOMAFI", "SUELDOTRBAN", "TERCEROS   ", "TESORERIA  " }.Select(c => c + "010000012345"), cabeceras);
            w.Dispose();
        }

        [Fact]
        public void CuentasGuardaTrasElegirUnTipoSinCuentas()
        {
            Empresas("Acme");
            // Only the type-1 account is left, so every other type has none when the dialog opens.
            Parametro.eliminarCuentas();
            Parametro.addCuentas(cuentas[0]);
            frmPrincipalT w = Ventana();
            string[] guardadas = null, ninguna = null;
            using (new Respondedor(f =>
            {
                // Chosen with the mouse, the type leaves the grid with no current cell.
                ComboBox tipo = Campo<ComboBox>(f, "cmbTipoCta");
                tipo.Focus();
                // Type 6 has no account left.
                tipo.SelectedValue = "6";
                Esperar(100);
                Campo<ToolStripMenuItem>(f, "guardarToolStripMenuItem").PerformClick();
                guardadas = Parametro.getCuentas();
                // With every account deleted, Guardar stores none.
                Campo<DataSet>(f, "dataSetTCuentas").Tables["Cuentas"].Clear();
                Campo<ToolStripMenuItem>(f, "guardarToolStripMenuItem").PerformClick();
                ninguna = Parametro.getCuentas();
                // The dialog closes once each type has an account.
                foreach (string c in cuentas)
                    Teclear(f, c.Substring(11), c.Substring(0, 10));
                f.Close();
            }))
                Campo<Button>(w, "button1").PerformClick();
            Assert.Equal(new[] { cuentas[0] }, guardadas);
            Assert.Empty(ninguna);
            w.Dispose();
        }

        [Fact]
        public void UnaCuentaRepetidaEnLasPrimerasCuentasDejaLaCuentaDebito()
        {
            // No company, so the first-start dialogs run again.
            Instalar();
            frmPrincipalT w = new frmPrincipalT();
            Respondedor r;
            using (r = new Respondedor(PrimeraVez(f =>
            {
                // The account typed again leaves its row with Enter, taken by the dialog's own loop;
                // the rest is typed once the refusal has been answered.
                Teclear(f, "1", "12345");
                // The second entry goes in the new row after 12345, which Teclear has already
                // committed.
                DataGridView g = Campo<DataGridView>(f, "dataGridViewCuentas");
                g.BeginEdit(true);
                g.EditingControl.Text = "12345";
                Ventanas.Tecla(g.EditingControl, Keys.Enter);
                f.BeginInvoke((Action)(() =>
                {
                    Esperar();
                    foreach (string c in cuentas.Skip(1))
                        Teclear(f, c.Substring(11), c.Substring(0, 10));
                    Campo<ToolStripMenuItem>(f, "salirToolStripMenuItem").PerformClick();
                }));
            })))
            {
                w.Show();
                // The long wait lets the queued typing, the refusal box and the dialog's closing
                // all run before the asserts.
                Esperar(3000);
            }

            // The refusal is the DataTable's own unique-constraint message, caught as message box
            // text.
            Assert.Contains("Column 'Cuenta' is constrained to be unique.  Value '0000012345' is already present.", r.Mensajes);
            Assert.Equal(cuentas, Parametro.getCuentas());
            ComboBox cmb = Campo<ComboBox>(w, "cmbTipCtaNro");
            // All five accounts reach the window's combo, and the first one is selected.
            Assert.Equal(5, cmb.Items.Count);
            Assert.Equal("0000012345", cmb.SelectedValue);
            w.Dispose();
        }

        [Fact]
        public void LosTotalesYLaValidacionSiguenALasFilasDeLaPestana()
        {
            string dir = Empresas("Acme");
            // The restored backup gives the TES tab two rows.
            Respaldo(dir);
            frmPrincipalT w;
            using (Respondedor r = new Respondedor(f => { }))
            {
                w = Ventana();
                Esperar(1200);
                Assert.Equal("2", Campo<Label>(w, "lblCantRegTES").Text);
                // 100.5 + 200 shown as "300,5".
                Assert.Equal("300,5", Campo<Label>(w, "lblSuma").Text);

                // A date before today makes the row invalid; the grid shows the error on column 5
                // of row 1.
                Campo<DataSet>(w, "dataSetT").Tables[0].Rows[1]["FechaTransf"] = DateTime.Today.AddDays(-1);
                Clic(w, "generarArchivoToolStripMenuItem");
                Assert.Contains("Hay datos inválidos", r.Mensajes.Last());
            }
            Assert.Equal("La Fecha de Transferencia debe ser mayor o igual a la fecha actual.",
                Campo<DataGridView>(w, "dataGridViewTransfInt")[5, 1].ErrorText);
            w.Dispose();
        }

        [Fact]
        public void UnTipoDeCuentaNoPermitidoSeReemplazaYSeAvisa()
        {
            Empresas("Acme");
            frmPrincipalT w = Ventana();
            DataSet ds = Campo<DataSet>(w, "dataSetT");
            DataTable tabla = ds.Tables[0];
            // A TES transfer, then a TER one with the type 9, first in the TER tab's grid.
            tabla.Rows.Add("FD", "1", "2", "0000000122", DateTime.Today, 100.5, null, "01", "", null, "", null, "1");
            tabla.Rows.Add("FD", "1", "9", "0000000123", DateTime.Today, 100.5, null, "01", "", null, "", null, "2");
            // The same in the other two tables, with a destination they do not list.
            foreach (int t in new[] { 1, 2 })
            {
                ds.Tables[t].Rows.Add("FD", "2", "3", "0110599520000001234567", 20123456786, DateTime.Today, 50.25, "", "", "", "01", "", null, "", null, "1");
                ds.Tables[t].Rows.Add("FD", "2", "5", "0110599520000001234567", 20123456786, DateTime.Today, 50.25, "", "", "", "01", "", null, "", null, "2");
            }
            // On the TER tab the row with type 9 is the grid's first row, so the message names
            // Fila 1.
            Campo<TabControl>(w, "tabControl1").SelectedIndex = 1;
            Esperar();
            using (Respondedor r = new Respondedor(f => { }))
            {
                // As the grid raises it when it cannot show the value 9 in the Tipo de Cuenta combo.
                foreach (string g in new[] { "dataGridViewTransfInt", "dataGridViewTransfExt", "dataGridViewTransfExtInme" })
                    Llamar(w, g + "_DataError", Campo<DataGridView>(w, g),
                        new DataGridViewDataErrorEventArgs(new FormatException(), 3, 0, DataGridViewDataErrorContexts.Formatting));
                Esperar(1500);
                Assert.Contains("Fila 1: No está permitido el valor 9 en la columna TipoCuenta", string.Join("", r.Mensajes));
            }
            // The 9 becomes 1, while the TES row keeps its 2.
            Assert.Equal(new[] { "2", "1" }, tabla.Rows.Cast<DataRow>().Select(f => f["TipoCuenta"]));
            Assert.Equal("0000000123", tabla.Rows[1]["NroCuenta"]);
            // In the other two tables the destination 5 becomes 1, while 3 is kept.
            foreach (int t in new[] { 1, 2 })
                Assert.Equal(new[] { "3", "1" }, ds.Tables[t].Rows.Cast<DataRow>().Select(f => f["DestFondos"]));
            w.Dispose();
        }

        [Fact]
        public void AceptarSinEmpresaElegidaNoEligeNinguna()
        {
            Empresas("Acme");
            // A current company that the list does not have leaves nothing chosen.
            Parametro.setConvenioActualT("t Nadie");
            using (frmSeleccionarConvenioT sel = new frmSeleccionarConvenioT())
            using (new Respondedor(f => { }))
            {
                sel.Show();
                Campo<Button>(sel, "btnAceptar").PerformClick();
                // The picker stays open, so Aceptar did not accept an empty choice.
                Assert.True(sel.Visible);
            }
            Assert.Equal("t Nadie", Parametro.getConvenioActualT());
        }

        [Fact]
        public void NuevoVaciaLasTresTablasYDeshabilitaGuardar()
        {
            string dir = Empresas("Acme");
            Respaldo(dir);
            using (Respondedor r = new Respondedor(f => { }))
            {
                frmPrincipalT w = Ventana();
                // The restored backup counts as unsaved work, here only its immediate transfer.
                Campo<DataSet>(w, "dataSetT").Tables[0].Clear();
                Campo<DataSet>(w, "dataSetT").Tables[1].Clear();
                Clic(w, "nuevoToolStripMenuItem");

                Assert.Contains("Se perderán los registros actuales", r.Mensajes);
                Assert.All(Campo<DataSet>(w, "dataSetT").Tables.Cast<DataTable>(), t => Assert.Empty(t.Rows));
                // Nuevo also clears the input file, disables Guardar and keeps the autosave name
                // in the title.
                Assert.Equal("", Parametro.getArchivoDeEntradaT());
                Assert.False(Campo<ToolStripMenuItem>(w, "guardarToolStripMenuItem").Enabled);
                Assert.StartsWith("autosave.xml.bkp - ", w.Text);
                w.Dispose();
            }
        }

        [Fact]
        public void AbrirCargaElArchivoYLoDejaParaGuardar()
        {
            string dir = Empresas("Acme");
            string lote = dir + "/Archivos Guardados/lote.xml";
            Transferencias().WriteXml(lote);
            // The restored autosave counts as unsaved work, which Abrir warns about first.
            Respaldo(dir);
            frmPrincipalT w;
            // Each modal form other than a message box gets the path, which answers the open-file
            // dialog.
            using (Respondedor r = new Respondedor(f => Respondedor.Elegir(f, lote)))
            {
                w = Ventana();
                Clic(w, "abrirToolStripMenuItem");
                Assert.Contains("Se perderán los cambios efectuados", r.Mensajes);
            }

            // Both sides go through GetFullPath so that forward and back slashes compare equal.
            Assert.Equal(Path.GetFullPath(lote), Path.GetFullPath(Parametro.getArchivoDeEntradaT()));
            Assert.True(Campo<ToolStripMenuItem>(w, "guardarToolStripMenuItem").Enabled);
            Assert.StartsWith("lote.xml - Empresa: Acme", w.Text);
            Assert.Contains("0000000124", Cuentas(Campo<DataSet>(w, "dataSetT").Tables[0]));
            w.Dispose();
        }

        [Fact]
        public void TrasAbrirCadaPestanaMuestraSusFilasYGenerarEscribe()
        {
            string dir = Empresas("Acme");
            string lote = dir + "/Archivos Guardados/lote1.xml";
            DataSet ds = Transferencias();
            // An extra row with TipoArch "2" goes to the TER tab, so TES shows 123 and 124 and TER
            // shows 125.
            ds.Tables[0].Rows.Add("FD", "1", "1", "0000000125", DateTime.Today, 300, null, "01", "", null, "", null, "2");
            ds.WriteXml(lote);
            frmPrincipalT w = Ventana();
            DataGridView g = Campo<DataGridView>(w, "dataGridViewTransfInt");
            TabControl tab = Campo<TabControl>(w, "tabControl1");
            using (new Respondedor(f => Respondedor.Elegir(f, lote)))
                Clic(w, "abrirToolStripMenuItem");
            // Abrir leaves the current cell on the new row, an untouched pending row once entered.
            Esperar();
            // Column 4 holds the account number; the new row is left out.
            Func<string[]> filas = () => g.Rows.Cast<DataGridViewRow>().Where(f => !f.IsNewRow).Select(f => Convert.ToString(f.Cells[4].Value)).ToArray();
            tab.SelectedIndex = 1;
            Assert.Equal(new[] { "0000000125" }, filas());
            tab.SelectedIndex = 0;
            Assert.Equal(new[] { "0000000123", "0000000124" }, filas());
            // The new row clicked from a row, then clicked again: its edit starts and the next new
            // row shows; untouched, it is dropped all the same.
            g.CurrentCell = g[4, 0];
            Esperar(200);
            g.CurrentCell = g[4, g.NewRowIndex];
            Esperar(200);
            g.BeginEdit(true);
            tab.SelectedIndex = 1;
            Assert.Equal(new[] { "0000000125" }, filas());
            using (new Respondedor(f => { if (f is frmGenerarT) Campo<Button>(f, "btnAceptar").PerformClick(); else if (f is frmLogT) f.Close(); }))
                Clic(w, "generarArchivoToolStripMenuItem");
            string[] archivos = Directory.GetFiles(dir + "/Archivos Generados").Select(Path.GetFileName).OrderBy(n => n).ToArray();
            // Names start with "Transf", so characters 6 to 8 are the tab code; TES appears twice,
            // for its main file and its _24Hs file.
            Assert.Equal(new[] { "TER", "TES", "TES" }, archivos.Select(a => a.Substring(6, 3)));
            w.Dispose();
        }

        [Fact]
        public void GuardarEscribeEnElArchivoAbiertoSoloSusFilas()
        {
            string dir = Empresas("Acme");
            string lote = dir + "/Archivos Guardados/lote.xml";
            Transferencias().WriteXml(lote);
            frmPrincipalT w = Ventana();
            using (Respondedor r = new Respondedor(f => Respondedor.Elegir(f, lote)))
            {
                Clic(w, "abrirToolStripMenuItem");
                // Only the first row's amount is changed before Guardar.
                Campo<DataSet>(w, "dataSetT").Tables[0].Rows[0]["Importe"] = 111.0;
                Clic(w, "guardarToolStripMenuItem");
                Assert.DoesNotContain(r.Mensajes, m => m.Contains("inválidos"));
            }

            // Clone gives the same table names and schema, so ReadXml fills the matching tables.
            DataSet guardado = Campo<DataSet>(w, "dataSetT").Clone();
            guardado.ReadXml(lote);
            Assert.Equal(new[] { "0000000123", "0000000124" }, Cuentas(guardado.Tables[0]));
            Assert.Equal(111.0, guardado.Tables[0].Rows[0]["Importe"]);
            w.Dispose();
        }

        [Fact]
        public void ElAutoguardadoSeRecuperaAlEmpezarYSeVuelveAEscribir()
        {
            string dir = Empresas("Acme");
            Respaldo(dir);
            using (Respondedor r = new Respondedor(f => { }))
            {
                frmPrincipalT w = Ventana();
                // The restored backup is announced in exactly one message box.
                Assert.Contains("archivo autoguardado", r.Mensajes.Single());
                DataTable tabla = Campo<DataSet>(w, "dataSetT").Tables[0];
                Assert.Equal(new[] { "0000000123", "0000000124" }, Cuentas(tabla));
                Assert.StartsWith("autosave.xml.bkp - ", w.Text);

                tabla.Rows[0]["Importe"] = 111.0;
                // The autosave handler is called directly instead of waiting for the timer.
                Llamar(w, "timerAutoSave_Tick", null, EventArgs.Empty);
                DataSet respaldo = tabla.DataSet.Clone();
                respaldo.ReadXml(dir + "/Archivos Guardados/autosave.xml.bkp");
                Assert.Equal(111.0, respaldo.Tables[0].Rows[0]["Importe"]);
                Assert.True(Parametro.getAutosaveT());
                w.Dispose();
            }
        }

        [Fact]
        public void ImportarTXTCargaLosSueldosEnSCOYRegistraLaCuenta()
        {
            string dir = Empresas("Acme");
            string txt = dir + "/Archivos Guardados/sueldos.txt";
            // A blank line is passed over.
            File.WriteAllLines(txt, new[] {
                "*U*   02" + "0000077777".PadLeft(17) + " " + hoy, "",
                "*M*   01" + "0000000123".PadLeft(17) + "000000000001234" + "50" });
            frmPrincipalT w = Ventana();
            // Import may open the accounts dialog, which is closed; any other dialog is the file
            // chooser.
            using (new Respondedor(f => { if (f is frmCuentas2) f.Close(); else Respondedor.Elegir(f, txt); }))
                Clic(w, "importarToolStripMenuItem");

            DataRow fila = Campo<DataSet>(w, "dataSetT").Tables[0].Rows.Cast<DataRow>().Single();
            // The imported row goes to SCO, TipoArch "3", with account type 1, today's date and
            // 1234.5.
            Assert.Equal(new object[] { "0000000123", "3", "1", DateTime.Today, 1234.5 },
                new[] { fila["NroCuenta"], fila["TipoArch"], fila["TipoCuenta"], fila["FechaTransf"], fila["Importe"] });
            // The account in the file becomes the SCO debit account and is registered with type 5.
            Assert.Equal("0000077777", Parametro.getCuentaSCO());
            Assert.Contains("0000077777-5", Parametro.getCuentas());
            w.Dispose();
        }

        [Fact]
        public void ExportarEscribeLasTablasEnLaPlanilla()
        {
            string dir = Empresas("Acme");
            Respaldo(dir);
            // Elegir types this path into the save dialog.
            string xls = dir + "/Archivos Exportados/lote.xls";
            using (Respondedor r = new Respondedor(f => Respondedor.Elegir(f, xls)))
            {
                frmPrincipalT w = Ventana();
                Clic(w, "exportarAExcelToolStripMenuItem");
                Assert.DoesNotContain(r.Mensajes, m => m.Contains("inválidos"));
                // The spreadsheet is read as plain text, enough to find the account numbers in it.
                string planilla = File.ReadAllText(xls);
                Assert.Contains("0110599520000001234567", planilla);
                Assert.Contains("0000000124", planilla);
                // Immediate transfers alone are exported too.
                Campo<DataSet>(w, "dataSetT").Tables[0].Clear();
                Campo<DataSet>(w, "dataSetT").Tables[1].Clear();
                File.Delete(xls);
                Clic(w, "exportarAExcelToolStripMenuItem");
                w.Dispose();
            }
            // After the second export only the immediate transfer's 22-digit destination is
            // checked.
            Assert.Contains("2850590940090418135201", File.ReadAllText(xls));
        }

        [Fact]
        public void PegarAgregaLasFilasCopiadas()
        {
            Empresas("Acme");
            frmPrincipalT w = Ventana();
            DataGridView g = Campo<DataGridView>(w, "dataGridViewTransfInt");
            // One tab-separated line with account, date, amount, email and text, ended by CRLF.
            Clipboard.SetText("0000000123\t" + DateTime.Today.ToString("dd/MM/yyyy") + "\t150,5\ta@b.com\tHola\r\n");
            using (Respondedor r = new Respondedor(f => { }))
            {
                // Pasting starts on the new row, column 4.
                g.CurrentCell = g[4, g.Rows.Count - 1];
                Clic(w, "pegarToolStripMenuItem");
                // The row copied from Nro. de Cuenta to Texto, over the hidden columns between them,
                // pastes back as the same row.
                g.ClearSelection();
                // Columns 4 to 11 are selected only where visible, so the hidden ones between them
                // are skipped.
                for (int c = 4; c <= 11; c++)
                    g[c, 0].Selected = g.Columns[c].Visible;
                Clic(w, "copiarToolStripMenuItem");
                g.CurrentCell = g[4, g.Rows.Count - 1];
                Clic(w, "pegarToolStripMenuItem");
                Assert.Empty(r.Mensajes);
            }
            DataRow[] filas = Campo<DataSet>(w, "dataSetT").Tables[0].Rows.Cast<DataRow>().ToArray();
            // The first paste and the re-paste of the copied row.
            Assert.Equal(2, filas.Length);
            Assert.All(filas, fila => Assert.Equal(new object[] { "0000000123", DateTime.Today, 150.5, "a@b.com", "Hola", "1" },
                new[] { fila["NroCuenta"], fila["FechaTransf"], fila["Importe"], fila["Email"], fila["TextoEmail"], fila["TipoArch"] }));
            w.Dispose();
        }

        [Fact]
        public void ElTipoDeCuentaYElDestinoElegidosSeGuardanComoCodigosYLasLineasMiden420()
        {
            string dir = Empresas("Acme");
            frmPrincipalT w = Ventana();
            string fecha = DateTime.Today.ToString("dd/MM/yyyy");
            // A "Caja de Ahorros U$S" credit on the TES, TER and SCO tabs, each debiting the
            // Cta. Cte. Especial U$S account (whose type, 4, new rows take), and a TES transfer to
            // another own account in 24 Hs (new rows take 1, Cuenta Corriente Propia).
            for (int tab = 0; tab < 3; tab++)
            {
                Campo<TabControl>(w, "tabControl1").SelectedIndex = tab;
                // Choosing 0000067890 sets the debit account for the tab shown.
                Campo<ComboBox>(w, "cmbTipCtaNro").SelectedValue = "0000067890";
                Escribir(Campo<DataGridView>(w, "dataGridViewTransfInt"), 3, "Caja de Ahorros U$S", 4, "123", 5, fecha, 6, "100,5");
            }
            Campo<TabControl>(w, "tabControl1").SelectedIndex = 0;
            // Index 1 of cmbTipoTrans is the 24 Hs choice in this test.
            Campo<ComboBox>(w, "cmbTipoTrans").SelectedIndex = 1;
            Escribir(Campo<DataGridView>(w, "dataGridViewTransfExt"), 3, "Otra Cuenta Propia", 4, "0110599520000001234567", 5, "20123456786", 6, fecha, 7, "50,25");

            DataSet ds = Campo<DataSet>(w, "dataSetT");
            // The chosen texts are stored as codes: "Caja de Ahorros U$S" as 6 and "Otra Cuenta
            // Propia" as 3.
            Assert.Equal(new[] { "6", "6", "6" }, ds.Tables[0].Rows.Cast<DataRow>().Select(r => r["TipoCuenta"]));
            Assert.Equal("3", ds.Tables[1].Rows.Cast<DataRow>().Single()["DestFondos"]);
            using (Respondedor r = new Respondedor(f => { if (f is frmGenerarT) Campo<Button>(f, "btnAceptar").PerformClick(); else if (f is frmLogT) f.Close(); }))
            {
                Clic(w, "generarArchivoToolStripMenuItem");
                Assert.DoesNotContain(r.Mensajes, m => m.Contains("inválidos"));
            }
            string[] archivos = Directory.GetFiles(dir + "/Archivos Generados").Select(Path.GetFileName).OrderBy(n => n).ToArray();
            // Files sort as SCO, TER, then TES and its _24Hs file.
            Assert.Equal(new[] { "SCO", "TER", "TES", "TES" }, archivos.Select(a => a.Substring(6, 3)));
            // Every line of every file is 420 characters.
            Assert.All(archivos.SelectMany(a => File.ReadAllLines(dir + "/Archivos Generados/" + a)), l => Assert.Equal(420, l.Length));
            w.Dispose();
        }

        [Fact]
        public void UnCreditoEnDolaresDesdeUnaCuentaEnPesosSeMarca()
        {
            Empresas("Acme");
            frmPrincipalT w = Ventana();
            DataGridView g = Campo<DataGridView>(w, "dataGridViewTransfInt");
            // The TES debit account, 0000012345, is a Cta. Cte. $.
            Escribir(g, 3, "Caja de Ahorros U$S", 4, "123", 5, DateTime.Today.ToString("dd/MM/yyyy"), 6, "100,5");
            // Any dialog opened here is closed unanswered.
            using (Respondedor r = new Respondedor(f => f.Close()))
            {
                Clic(w, "generarArchivoToolStripMenuItem");
                Assert.Contains("Hay datos inválidos", string.Join("", r.Mensajes));
            }
            // The error shows on column 3, the account type, of the first row.
            Assert.Equal("El Tipo de Cuenta debe ser en '$'.", g[3, 0].ErrorText);
            w.Dispose();
        }

        [Fact]
        public void GenerarEscribeElArchivoTESYElDe24HsConSusTotales()
        {
            string dir = Empresas("Acme");
            Respaldo(dir);
            using (Respondedor r = new Respondedor(f =>
            {
                if (f is frmGenerarT) Campo<Button>(f, "btnAceptar").PerformClick();
                else if (f is frmLogT) f.Close();
            }))
            {
                frmPrincipalT w = Ventana();
                Clic(w, "generarArchivoToolStripMenuItem");
                w.Dispose();
                Assert.DoesNotContain(r.Mensajes, m => m.Contains("inválidos"));
            }
            string[] archivos = Directory.GetFiles(dir + "/Archivos Generados").Select(Path.GetFileName).OrderBy(n => n).ToArray();
            Assert.Equal(2, archivos.Length);
            // The name is TransfTES, today's date, six more digits and .txt, and the 24 Hs file
            // repeats it with _24Hs.
            Assert.Matches("^TransfTES" + hoy + @"\d{6}\.txt$", archivos[0]);
            Assert.Equal(archivos[0].Replace(".txt", "_24Hs.txt"), archivos[1]);
            string[] tes = File.ReadAllLines(dir + "/Archivos Generados/" + archivos[0]);
            string[] h24 = File.ReadAllLines(dir + "/Archivos Generados/" + archivos[1]);
            // Header, three details (123, 124 and the immediate transfer) and footer make 5 lines;
            // the footer counts all 5 and totals 100.50 + 200.00 + 10.00 = 310.50, written as
            // 31050.
            Assert.Equal(5, tes.Length);
            Assert.StartsWith("FT0000000005" + "00000000000000031050", tes[4]);
            // Header, the one 24 Hs detail and footer make 3 lines, with 50.25 written as 5025.
            Assert.Equal(3, h24.Length);
            Assert.StartsWith("FT0000000003" + "00000000000000005025", h24[2]);
        }

        [Fact]
        public void ElArchivoLlevaLaCuentaElegidaYSeparaLas24Hs()
        {
            string dir = Empresas("Acme");
            using (frmPrincipalT w = Ventana())
                Campo<ComboBox>(w, "cmbTipCtaNro").SelectedValue = "0000067890";
            Assert.Equal("4", Parametro.getTipoCtaTES());

            DataSet ds = Transferencias();
            // The values 2, 300.5, 1, 50.25 and 10 are the row counts and totals of
            // Transferencias' tables; showing the log window writes the files in this test.
            using (frmLogT log = new frmLogT(ds.Tables[0], ds.Tables[1], 2, 1, 0, 0, 0, 0, 300.5m, 50.25m, 0, 0, 0, 0,
                true, false, false, false, ds.Tables[2], 1, 0, 0, 0, 0, 10m))
                log.Show();

            string[] archivos = Directory.GetFiles(dir + "/Archivos Generados").OrderBy(n => n).ToArray();
            string[] tes = File.ReadAllLines(archivos[0]);
            string[] h24 = File.ReadAllLines(archivos[1]);
            // FH, the CUIT, the file name padded to 11, type 04 and the chosen account, padded
            // with spaces to 420.
            string cabecera = "FH20123456786TESORERIA  040000067890           2000".PadRight(420);
            Assert.Equal(new[] { cabecera, cabecera }, new[] { tes[0], h24[0] });
            Assert.All(tes.Concat(h24), l => Assert.Equal(420, l.Length));
            // Amounts take 17 digits in cents, so 100.5 becomes 00000000000010050 after the
            // account and today's date.
            Assert.StartsWith("FD1" + "01" + "0000000123" + hoy + "00000000000010050", tes[1]);
            Assert.StartsWith("FD1" + "01" + "0000000124" + hoy + "00000000000020000", tes[2]);
            // The immediate transfer of 10 goes in the TES file, not the 24 Hs one.
            Assert.StartsWith("FD3" + "1" + "2850590940090418135201" + "20123456786" + hoy + "00000000000001000", tes[3]);
            Assert.StartsWith("FD2" + "1" + "0110599520000001234567" + "20123456786" + hoy + "00000000000005025", h24[1]);
        }
    }
}
