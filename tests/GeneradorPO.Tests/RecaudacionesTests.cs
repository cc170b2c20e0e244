/*
 * Drives the collections window frmPrincipalR and its agreement, options and validator forms
 * through xUnit facts, then checks the stored Parametro values, the window's tables and grids, and
 * the text files Generar writes. Each fact first builds a new install through Instalar or
 * Convenio, which point the window's static install directory at it and set the agreement's
 * parameters. The fact then runs its steps in EnVentana, which opens a new window inside a
 * Dialogos scope whose responder answers each form shown. Llenar puts rows straight into the
 * window's DataSet, so Modificado has to follow it wherever a step depends on the unsaved-changes
 * flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GeneradorPO.Recaudaciones;
using GeneradorPO.Utils;
using Xunit;
using static GeneradorPO.Tests.Ventanas;

namespace GeneradorPO.Tests
{
    /// <summary>
    /// Facts share static state: Parametro's settings and frmPrincipalR's static
    /// directorioInstalacion. Each fact therefore sets both again from a new install before it
    /// opens a window.
    /// </summary>
    public class RecaudacionesTests
    {
        /// <summary>
        /// Controls and data are reached through Campo by designer field name, so a renamed field
        /// breaks these helpers only when a fact runs.
        /// </summary>
        static DataSet Datos(Form w) { return (DataSet)Campo(w, "dataSetR"); }
        /// <summary>
        /// Tab 1 holds the automatic debits grid and tab 2 the direct payments grid, as Celda's
        /// callers pair them.
        /// </summary>
        static void Pestaña(Form w, int i) { ((TabControl)Campo(w, "tabControl1")).SelectedIndex = i; }
        /// <summary>
        /// Labels are compared as the window formats them, for example "260,75" with a decimal
        /// comma.
        /// </summary>
        static string Etiqueta(Form w, string nombre) { return ((Label)Campo(w, nombre)).Text; }

        /// <summary>Edits made straight in the tables leave the window's flag as typing sets it.</summary>
        static void Modificado(Form w) { typeof(frmPrincipalR).GetField("modificado", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(w, true); }

        /// <summary>
        /// Gives the window a directory of its own, so it does not work against one left by an
        /// earlier fact.
        /// </summary>
        static string Instalar()
        {
            string dir = Instalacion.Nueva();
            // The target is null because the field is static; it is non-public, so it is set
            // through reflection.
            typeof(frmPrincipalR).GetField("directorioInstalacion", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, dir);
            return dir;
        }

        /// <summary>
        /// A fresh install with the agreement "r Acme" current, working with the three operations
        /// unless told otherwise, writing into Archivos Generados.
        /// </summary>
        static string Convenio(string deb = "S")
        {
            string dir = Instalar();
            // Agreements are stored with an "r " prefix, as getConveniosR lists them, while the
            // window title shows the bare name, as in " - Convenio: Acme".
            Parametro.addConvenioR("r Acme");
            // The agreement needs a configuration file in cfg named after it. It is copied from
            // MiConvenioR.xml, and EliminarUnConvenioBorraSuArchivo checks that this file is
            // removed along with its agreement.
            File.Copy(dir + "/cfg/MiConvenioR.xml", dir + "/cfg/r Acme.xml");
            Parametro.setConvenioActualR("r Acme");
            // The start-up agreement list is switched off here; facts built on Instalar alone
            // answer frmSeleccionarConvenioR instead.
            Parametro.setMostrarConveniosInicioR(false);
            Parametro.setCUITR("20123456786"); Parametro.setRazSocR("ACME SA");
            // deb sets only OperaConDeb. Collections and payments stay "S" unless a fact changes
            // them afterwards, as SinBaseDeDeuda does with OperaConRec.
            Parametro.setOperaConRec("S"); Parametro.setOperaConDeb(deb); Parametro.setOperaConPag("S");
            // These values reappear in the generated files: the abbreviation ACM in the MR file
            // name, and payment company 77 in the EB77 file name.
            Parametro.setNroConvenioR("1234"); Parametro.setAbrevConvR("ACM");
            Parametro.setNroEmpresaD("12"); Parametro.setNroConvD("3"); Parametro.setNroSubConvD("4");
            Parametro.setConceptoDebR("CUOTA"); Parametro.setIdentificadorR("5");
            Parametro.setNroEmpP("77"); Parametro.setCUITP("20123456786"); Parametro.setPrestP("SERVICIO");
            Parametro.setCuentaP("123456789"); Parametro.setIdentificadorP("6");
            // All three outputs share one folder unless a fact overrides one, as
            // GenerarEscribeCadaArchivoEnSuCarpeta does for PD and PP.
            Parametro.setDirectorioDeSalidaPR(dir + "/Archivos Generados");
            Parametro.setDirectorioDeSalidaPD(dir + "/Archivos Generados");
            Parametro.setDirectorioDeSalidaPP(dir + "/Archivos Generados");
            return dir;
        }

        /// <summary>One valid row in each table, as Abrir or pegar put them there.</summary>
        static void Llenar(DataSet ds)
        {
            // v fills the due-date column of the payment row and the matching date column of the
            // other two rows, so all three rows share one date.
            DateTime v = Habil();
            // Column 5 holds the origin-currency amount, here 100.5, which
            // validarCeldaRecaudaciones checks. The two CUITs are ulongs.
            ds.Tables[0].Rows.Add("D", "FC", "A", 1, 123, 100.5, "1", 100.5, "1234", 20123456786UL, 20123456786UL, "JUAN PEREZ", "", v, 0, null, 0, null, "", "");
            // Column 0 is fenvio, today. The amount is 250.75. Account 0011234567 has 1 as its
            // fourth digit and so takes class "02". 12, 3 and 4 match Convenio's company,
            // agreement and sub-agreement numbers, and CUOTA matches its debit concept.
            ds.Tables[1].Rows.Add(DateTime.Today, 0UL, 550, v, 250.75, 10L, "0011234567", "1000", "02", 12, 3, 4, 0UL, "CUOTA", "CUOTA DICIEMBRE", "ABCDE", "", 0UL);
            // "051" is the transaction code CboTransaccion shows. identcli CLI001 is at index 3,
            // moned "0" at 4, the 22-digit CBU at 5, the amount 300.25 at 6 and refeunivoca REF1
            // at 10.
            ds.Tables[2].Rows.Add("051", v, 77L, "CLI001", "0", "0110599520000001234567", 300.25, "20123456786", "SERVICIO", "", "REF1", 123456789UL, "", "");
        }

        /// <summary>Runs a job in a new window with its dialogs answered; returns the messages shown.</summary>
        static List<string> EnVentana(Action<frmPrincipalR> trabajo, Action<Form> responder = null)
        {
            // The window is disposed before the Dialogos scope, so forms shown while it closes are
            // still answered.
            using (var d = new Dialogos(responder ?? Aceptar))
            using (var w = new frmPrincipalR())
            {
                w.Show();
                // Waits after Show so that start-up work has run before the job, such as the
                // agreement request that the first-start facts read in mensajes[0].
                Esperar();
                trabajo(w);
                return d.Mensajes;
            }
        }

        /// <summary>The default answer: Generar's selection is accepted, its log closed, anything else cancelled.</summary>
        static void Aceptar(Form f)
        {
            // Every other form gets Cancel. A fact that needs a different answer passes its own
            // responder, such as Archivo(...).
            if (f is frmGenerarR) Boton(f, "btnAceptar");
            else if (f is frmLogR) f.Close();
            else f.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Clicks a cell of the grid's first row, and again until the current cell stays there:
        /// under Mono the new row is settled after the click (FilaNuevaMono) and may move it.
        /// </summary>
        static void Celda(Form w, string grilla, int tab, int col)
        {
            Pestaña(w, tab);
            var g = (DataGridView)Campo(w, grilla);
            // At most three tries, each followed by Esperar(100). If the cell still moves, the
            // loop ends without failing and the fact's asserts decide. Facts also call this to
            // leave the new row, so that the grid commits or drops it.
            for (int i = 0; i < 3 && !(g.CurrentCell != null && g.CurrentCell.ColumnIndex == col && g.CurrentCell.RowIndex == 0); i++)
            {
                // Setting CurrentCell is the grid's equivalent of the click.
                g.CurrentCell = g[col, 0];
                Esperar(100);
            }
        }

        [Fact]
        public void ElPrimerInicioPideUnConvenioYModificarloNoDuplicaLasFilas()
        {
            // No agreement exists yet, so start-up requests one; the responder adds "Nuevo" with
            // only chkRec checked.
            string dir = Instalar();
            string titulo = null;
            var mensajes = EnVentana(w =>
            {
                titulo = w.Text;
                // This session skips Nuevo when Load runs again after Modificar adherente.
                Llenar(Datos(w));
                Modificado(w);
                // The autosave tick is called directly, with the flag set as the timer would find
                // it. After that, Modificar adherente must leave each table with one row, not a
                // second copy.
                Llamar(w, "timerAutoSave_Tick", null, EventArgs.Empty);
                Menu(w, "modificarAdherenteToolStripMenuItem");
                Assert.Equal(new[] { 1, 1, 1 }, Datos(w).Tables.Cast<DataTable>().Select(t => t.Rows.Count));
            }, f =>
            {
                // The selection form is accepted as is. Any other form is filled as the agreement
                // form, both at start-up and for Modificar adherente.
                if (f is frmSeleccionarConvenioR) { Boton(f, "btnAceptar"); return; }
                Textos(f, "txtNombre", "Nuevo", "txtCUIT", "20123456786", "txtRazSoc", "NUEVA SA", "txtNroConvenio", "555", "txtAbrevConv", "NUE");
                ((CheckBox)Campo(f, "chkRec")).Checked = true;
                Boton(f, "btnAgregar");
            });
            Assert.Equal("No hay ningún convenio cargado, debe agregar un convenio", mensajes[0]);
            Assert.Equal(new[] { "r Nuevo" }, Parametro.getConveniosR());
            Assert.Equal("555", Parametro.getNroConvenioR());
            // With only chkRec checked, debits end up as "N".
            Assert.Equal("N", Parametro.getOperaConDeb());
            // The default output folder of a new agreement is joined with a backslash, unlike the
            // forward slashes Convenio sets.
            Assert.Equal(dir + @"\Archivos Generados", Parametro.getDirectorioDeSalidaPP());
            Assert.Contains(" - Convenio: Nuevo - ", titulo);
        }

        [Fact]
        public void ModificarAdherenteEnLaSesionDelPrimerConvenioDejaLasGrillasComoSusTablas()
        {
            Instalar();
            EnVentana(w =>
            {
                Llenar(Datos(w));
                Modificado(w);
                Llamar(w, "timerAutoSave_Tick", null, EventArgs.Empty);
                // The direct payments grid is made current before and after the reload, so the
                // checks below run on a settled first row.
                Celda(w, "dataGridViewPagDirectos", 2, 1);
                Menu(w, "modificarAdherenteToolStripMenuItem");
                Celda(w, "dataGridViewPagDirectos", 2, 1);
                // A count of 2 is the one payment row plus the grid's new row.
                Assert.Equal(2, ((DataGridView)Campo(w, "dataGridViewPagDirectos")).Rows.Count);
                // The combo shows the row's transaction "051" again after the reload.
                Assert.Equal("051", ((ComboBox)Campo(w, "CboTransaccion")).SelectedValue);
                // validarTodoPagDirectos is private and called by name; it must accept Llenar's
                // payment after the reload.
                Assert.True((bool)Llamar(w, "validarTodoPagDirectos"));
            }, f =>
            {
                // This agreement works only with direct payments, so the payment fields are filled
                // and chkPag is checked.
                if (f is frmSeleccionarConvenioR) { Boton(f, "btnAceptar"); return; }
                Textos(f, "txtNombre", "Nuevo", "txtCUIT", "20123456786", "txtRazSoc", "NUEVA SA", "txtNroEmpP", "77", "txtCUITP", "20123456786",
                    "txtPrestP", "SERVICIO", "txtCuentaP", "123456789", "txtIdentificadorP", "6");
                ((CheckBox)Campo(f, "chkPag")).Checked = true;
                Boton(f, "btnAgregar");
            });
        }

        [Fact]
        public void AgregarOtroConvenioNoCambiaElActualYSeleccionarloSi()
        {
            Convenio();
            EnVentana(w =>
            {
                // toolStripMenuItem12 adds an agreement and leaves r Acme current, as the next
                // asserts show.
                Menu(w, "toolStripMenuItem12");
                Assert.Equal(new[] { "r Acme", "r Otro" }, Parametro.getConveniosR());
                Assert.Equal("r Acme", Parametro.getConvenioActualR());
                // Rows are added before switching, so the assert can show the switch empties the
                // tables and renames the debit table after the new agreement.
                Llenar(Datos(w));
                Menu(w, "toolStripMenuItem13");
                Assert.Equal("r Otro", Parametro.getConvenioActualR());
                Assert.Contains(" - Convenio: Otro - ", w.Text);
                Assert.Equal("r Otro-DebAutomaticos", Datos(w).Tables[1].TableName);
                Assert.Equal(0, Datos(w).Tables[1].Rows.Count);
            }, f =>
            {
                // One responder serves both menus: the add form gets Otro's data, and the
                // selection form takes index 1, r Otro in the order asserted above.
                if (f is frmAgragarConvenioR) { Textos(f, "txtNombre", "Otro", "txtCUIT", "20123456786", "txtRazSoc", "OTRO SA"); Boton(f, "btnAgregar"); }
                else { ((ComboBox)Campo(f, "cmbConvenio")).SelectedIndex = 1; Boton(f, "btnAceptar"); }
            });
        }

        [Fact]
        public void CerrarSinConvenioYNoSalirDejaLaVentanaParaAgregarlo()
        {
            Instalar();
            bool primera = true;
            // Cancelar is set to the quit question. The fact expects that question to be shown and
            // expects the window to stay visible, ready for the second request.
            using (var d = new Dialogos(f =>
            {
                if (f is frmSeleccionarConvenioR) Boton(f, "btnAceptar");
                // The first time the agreement is not added, which closes the window.
                else if (primera) { primera = false; f.DialogResult = DialogResult.Cancel; }
                else
                {
                    Textos(f, "txtNombre", "Nuevo", "txtCUIT", "20123456786", "txtRazSoc", "NUEVA SA", "txtNroConvenio", "555", "txtAbrevConv", "NUE");
                    ((CheckBox)Campo(f, "chkRec")).Checked = true;
                    Boton(f, "btnAgregar");
                }
            }) { Cancelar = "¿Desea salir de la aplicación?" })
            using (var w = new frmPrincipalR())
            {
                w.Show();
                Esperar();
                Assert.Contains("¿Desea salir de la aplicación?", d.Mensajes);
                Assert.True(w.Visible);
            }
            // Only the agreement added on the second request is stored.
            Assert.Equal(new[] { "r Nuevo" }, Parametro.getConveniosR());
        }

        [Fact]
        public void AceptarSinConvenioElegidoNoEligeNinguno()
        {
            Convenio();
            // A current agreement that the list does not have leaves nothing chosen.
            Parametro.setConvenioActualR("r Nadie");
            using (var d = new Dialogos(Aceptar))
            using (var f = new frmSeleccionarConvenioR())
            {
                f.Show();
                // The form is still visible after the click, which shows that accepting without a
                // choice did not close it.
                Boton(f, "btnAceptar");
                Assert.True(f.Visible);
            }
            // The setting keeps the name the list does not contain.
            Assert.Equal("r Nadie", Parametro.getConvenioActualR());
        }

        [Fact]
        public void EliminarUnConvenioBorraSuArchivo()
        {
            string dir = Convenio();
            Parametro.addConvenioR("r Otro");
            // A second agreement with its own file; index 1 in the combo is r Otro, added after r
            // Acme.
            File.Copy(dir + "/cfg/MiConvenioR.xml", dir + "/cfg/r Otro.xml");
            using (var d = new Dialogos(Aceptar))
            using (var f = new frmSeleccionarConvenioR())
            {
                f.Show();
                ((ComboBox)Campo(f, "cmbConvenio")).SelectedIndex = 1;
                // Deleting the non-current agreement leaves r Acme current.
                Boton(f, "btnEliminar");
            }
            Assert.Equal(new[] { "r Acme" }, Parametro.getConveniosR());
            Assert.Equal("r Acme", Parametro.getConvenioActualR());
            Assert.False(File.Exists(dir + "/cfg/r Otro.xml"));
        }

        [Fact]
        public void ModificarAdherenteCambiaElConvenioActual()
        {
            Convenio();
            bool nombreFijo = false;
            EnVentana(w => Menu(w, "modificarAdherenteToolStripMenuItem"), f =>
            {
                var nombre = (TextBox)Campo(f, "txtNombre");
                // The name box is read-only and shows the name without its "r " prefix; only the
                // other fields can change.
                nombreFijo = nombre.ReadOnly && nombre.Text == "Acme";
                Textos(f, "txtRazSoc", "ACME NUEVA SA", "txtConceptoDeb", "ABONO");
                Boton(f, "btnAgregar");
            });
            Assert.True(nombreFijo);
            Assert.Equal(new[] { "r Acme" }, Parametro.getConveniosR());
            Assert.Equal("ACME NUEVA SA", Parametro.getRazSocR());
            Assert.Equal("ABONO", Parametro.getConceptoDebR());
            // Fields that are not typed keep their values, such as Convenio's agreement number
            // 1234.
            Assert.Equal("1234", Parametro.getNroConvenioR());
        }

        [Fact]
        public void ModificarAdherenteConservaLoTecleadoTrasElUltimoAutoguardado()
        {
            Convenio();
            EnVentana(w =>
            {
                Llenar(Datos(w));
                Modificado(w);
                Llamar(w, "timerAutoSave_Tick", null, EventArgs.Empty);
                Pestaña(w, 2);
                var g = (DataGridView)Campo(w, "dataGridViewPagDirectos");
                // Row 1 is the new row after Llenar's single payment.
                Teclear(g, 1, "identcli", "CLIENTE00004");
                // The row is still being typed: it is not in its table yet.
                g.EndEdit();
                // The reload must keep the row committed after the last autosave, next to CLI001.
                Menu(w, "modificarAdherenteToolStripMenuItem");
                Assert.Equal(new[] { "CLI001", "CLIENTE00004" }, Datos(w).Tables[2].Rows.Cast<DataRow>().Select(r => r["identcli"]));
            }, f => Boton(f, "btnAgregar"));
        }

        [Fact]
        public void ParametrosGuardaSoloCarpetasQueExisten()
        {
            string dir = Convenio();
            // FullName gives the exact path Parametro is expected to store.
            string nueva = Directory.CreateDirectory(dir + "/Debitos").FullName;
            bool aceptaInexistente = true;
            EnVentana(w => Menu(w, "toolStripMenuItem14"), f =>
            {
                Textos(f, "txtSalidaPD", dir + "/no existe");
                // Enabled is read while the typed folder does not exist; then an existing one is
                // typed and accepted.
                aceptaInexistente = ((Button)Campo(f, "btnAceptar")).Enabled;
                Textos(f, "txtSalidaPD", nueva);
                Boton(f, "btnAceptar");
            });
            Assert.False(aceptaInexistente);
            Assert.Equal(nueva, Parametro.getDirectorioDeSalidaPD());
            // Only the debit folder changes; the collections folder keeps Convenio's value.
            Assert.Equal(dir + "/Archivos Generados", Parametro.getDirectorioDeSalidaPR());
        }

        [Fact]
        public void OpcionesEnPagosDirectosGuardaLaLongitudDelIdentificador()
        {
            Convenio();
            // The options item is opened with the payments tab selected, and the value typed there
            // ends up in IdentificadorP.
            EnVentana(w => { Pestaña(w, 2); Menu(w, "toolStripMenuItem15"); }, f =>
            {
                Textos(f, "txtIdentificador", "8");
                Boton(f, "btnOK");
            });
            Assert.Equal("8", Parametro.getIdentificadorP());
        }

        [Fact]
        public void LosTotalesSonLosDeLaPestañaVisible()
        {
            Convenio();
            EnVentana(w =>
            {
                Llenar(Datos(w));
                // A second debit of 10 makes the debit totals 2 rows and 250.75 + 10 = 260.75,
                // shown as "260,75".
                Datos(w).Tables[1].Rows.Add(DateTime.Today, 0UL, 550, Habil(), 10, 10L, "0001034567", "1000", "02", 12, 3, 4, 0UL, "CUOTA", "X", "ABCDE", "", 0UL);
                Pestaña(w, 1);
                // timerRefresh_Tick is called by hand after each tab change, because the labels
                // are only refreshed there.
                Llamar(w, "timerRefresh_Tick", null, EventArgs.Empty);
                Assert.Equal(new[] { "2", "260,75" }, new[] { Etiqueta(w, "lblCantRegDebAut"), Etiqueta(w, "lblSuma") });
                Pestaña(w, 2);
                Llamar(w, "timerRefresh_Tick", null, EventArgs.Empty);
                // On the payments tab, the labels show its single row and its 300.25.
                Assert.Equal(new[] { "1", "300,25" }, new[] { Etiqueta(w, "label5"), Etiqueta(w, "label4") });
            });
        }

        [Fact]
        public void AbrirUnArchivoMarcaLosImportesEnCeroDeLaBaseDeDeuda()
        {
            string lote = Convenio() + @"\Archivos Guardados\lote.xml";
            EnVentana(w =>
            {
                // DataSet.Clone copies the tables and their names without rows, so the file has
                // the layout the window reads.
                DataSet ds = Datos(w).Clone();
                Llenar(ds);
                // A credit note whose amount in column 5 is 0.
                ds.Tables[0].Rows.Add("D", "NC", "B", 2, 124, 0, "1", 0, "1234", 20123456786UL, 30123456781UL, "ANA GOMEZ", "", Habil(), 0, null, 0, null, "", "");
                // 12345678901234 has fourteen whole digits.
                ds.Tables[0].Rows.Add("D", "FC", "A", 3, 125, 12345678901234, "1", 12345678901234, "1234", 20123456786UL, 30123456781UL, "ANA GOMEZ", "", Habil(), 0, null, 0, null, "", "");
                ds.WriteXml(lote);
                // toolStripMenuItem4 opens the file that Archivo(lote) answers with.
                Menu(w, "toolStripMenuItem4");
                var g = (DataGridView)Campo(w, "dataGridViewRecaudaciones");
                // Row 0, Llenar's 100.5, gets no error text.
                Assert.Equal("", g[5, 0].ErrorText);
                Assert.Equal("El Importe de Moneda Origen no puede ser cero", g[5, 1].ErrorText);
                // Fourteen whole digits do not fit, with or without decimals.
                Assert.Equal("El valor ingresado no cumple con el formato de 13 dígitos + 2 decimales", g[5, 2].ErrorText);
                // validarCeldaRecaudaciones takes the row, then the column, and rejects row 2's
                // amount.
                Assert.False((bool)Llamar(w, "validarCeldaRecaudaciones", 2, 5));
            }, Archivo(lote));
        }

        [Fact]
        public void PegarEnDebitosTomaLaClaseDeCuentaDelCuartoDigito()
        {
            Convenio();
            var mensajes = EnVentana(w =>
            {
                // Column 6 is the account number; the two clipboard lines are pasted from the
                // first row down.
                Celda(w, "dataGridViewDebAutomaticos", 1, 6);
                // The fourth digit decides the class: 0001034567 has 1 and becomes "02", while
                // 0000134567 has 0 and becomes "01".
                Clipboard.SetText("0001034567\r\n0000134567\r\n");
                Menu(w, "toolStripMenuItem19");
                Func<string, DataRow> fila = c => Datos(w).Tables[1].Rows.Cast<DataRow>().Single(x => x["nrocuenta"].ToString() == c);
                Assert.Equal("02", fila("0001034567")["clascuenta"]);
                Assert.Equal("01", fila("0000134567")["clascuenta"]);
                // Pasted rows also take Convenio's debit concept, CUOTA.
                Assert.Equal("CUOTA", fila("0000134567")["conceptdeb"]);
            });
            // No message means neither account was rejected.
            Assert.Empty(mensajes);
        }

        [Fact]
        public void PegarDesdeUnComboVacioNoQuitaOtraFila()
        {
            Convenio();
            EnVentana(w =>
            {
                DataTable t = Datos(w).Tables[2];
                Llenar(Datos(w));
                // A copy of the first payment with identcli CLI002, so the grid holds two
                // payments.
                t.Rows.Add(t.Rows[0].ItemArray.Select((v, i) => i == 3 ? "CLI002" : v).ToArray());
                // As a file with no currency in its first payment is opened.
                t.Rows[0]["moned"] = DBNull.Value;
                // Column 4 is moned, now empty in row 0. Pasting "0" there must fill it.
                Celda(w, "dataGridViewPagDirectos", 2, 4);
                Clipboard.SetText("0\r\n");
                Menu(w, "toolStripMenuItem19");
                var g = (DataGridView)Campo(w, "dataGridViewPagDirectos");
                // The new row is skipped, and both clients must still be listed in their order.
                Assert.Equal(new[] { "CLI001", "CLI002" }, g.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[3].Value));
                Assert.Equal(2, t.Rows.Count);
            });
        }

        [Fact]
        public void TrasUnPegarFallidoVuelveLaFilaNuevaYTomaLoTecleado()
        {
            Convenio();
            var mensajes = EnVentana(w =>
            {
                Llenar(Datos(w));
                Pestaña(w, 1);
                var g = (DataGridView)Campo(w, "dataGridViewDebAutomaticos");
                // Row 1 is the new row below Llenar's debit.
                g.CurrentCell = g[0, 1];
                Esperar(100);
                // "X" is pasted into column 0, Fecha de envío, and the fact expects exactly one
                // message from it.
                Clipboard.SetText("X\r\n");
                Menu(w, "toolStripMenuItem19");
                Esperar(100);
                // After the failed paste, the grid has two rows again, with its new row at index
                // 1.
                Assert.Equal(new[] { 2, 1 }, new[] { g.Rows.Count, g.NewRowIndex });
                // Typing an account there and moving to row 0 must commit a second debit.
                Teclear(g, 1, "nrocuenta", "0001034567");
                g.EndEdit();
                Celda(w, "dataGridViewDebAutomaticos", 1, 6);
                Assert.Equal(2, Datos(w).Tables[1].Rows.Count);
            });
            Assert.Single(mensajes);
        }

        [Fact]
        public void UnClicEnLaFilaNuevaDesdeUnaFilaDeArribaEmpiezaUnaFila()
        {
            Convenio();
            EnVentana(w =>
            {
                DataTable t = Datos(w).Tables[2];
                Llenar(Datos(w));
                // A duplicate payment, so two rows sit above the new row.
                t.Rows.Add(t.Rows[0].ItemArray);
                var g = (DataGridView)Campo(w, "dataGridViewPagDirectos");
                // The column is found by its DataPropertyName rather than by a fixed index.
                int identcli = g.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "identcli").Index;
                Celda(w, "dataGridViewPagDirectos", 2, identcli);
                // A single move from row 0 to the new row, followed by an edit, must start a row
                // holding the typed client.
                g.CurrentCell = g[identcli, g.NewRowIndex];
                Esperar(100);
                g.BeginEdit(true);
                g.EditingControl.Text = "CLIENTE00003";
                g.EndEdit();
                Celda(w, "dataGridViewPagDirectos", 2, identcli);
                Assert.Equal(new[] { "CLI001", "CLI001", "CLIENTE00003" }, t.Rows.Cast<DataRow>().Select(r => r["identcli"]));
            });
        }

        [Fact]
        public void LasFilasPegadasSobreLaFilaPendienteQuedanEnSuOrden()
        {
            Convenio();
            EnVentana(w =>
            {
                DataTable t = Datos(w).Tables[1];
                Llenar(Datos(w));
                DataRow otra = t.NewRow();
                otra.ItemArray = t.Rows[0].ItemArray;
                otra["nrocuenta"] = "0011999999";
                t.Rows.Add(otra);
                Pestaña(w, 1);
                var g = (DataGridView)Campo(w, "dataGridViewDebAutomaticos");
                g.ClearSelection();
                // Both debits are selected and copied with toolStripMenuItem18.
                g.Rows[0].Selected = g.Rows[1].Selected = true;
                Menu(w, "toolStripMenuItem18");
                // A click on the pending row's Fecha de envío, current already, starts its edit.
                g.CurrentCell = g[0, 2];
                Esperar(100);
                g.BeginEdit(true);
                // Pasting while the pending row is in edit must append the copied rows in their
                // order, after the two originals.
                Menu(w, "toolStripMenuItem19");
                g.EndEdit();
                Assert.Equal(new[] { "0011234567", "0011999999", "0011234567", "0011999999" }, t.Rows.Cast<DataRow>().Select(r => r["nrocuenta"]));
                // Each row, pasted ones included, keeps today as fenvio.
                Assert.All(t.Rows.Cast<DataRow>(), r => Assert.Equal(DateTime.Today, r["fenvio"]));
            });
        }

        [Fact]
        public void UnaFilaPendienteEditadaSinEscribirNadaNoQueda()
        {
            Convenio();
            EnVentana(w =>
            {
                Llenar(Datos(w));
                Pestaña(w, 1);
                var g = (DataGridView)Campo(w, "dataGridViewDebAutomaticos");
                // An empty text opens the pending row's edit without giving it a value.
                Teclear(g, 1, "fenvio", "");
                g.EndEdit();
                // Moving back to row 0 lets the grid drop the untouched row, so Llenar's debit is
                // the only one left.
                Celda(w, "dataGridViewDebAutomaticos", 1, 4);
                Assert.Equal(1, Datos(w).Tables[1].Rows.Count);
            });
        }

        [Fact]
        public void UnImporteMalEscritoSeInformaYQuedaVacio()
        {
            Convenio();
            var mensajes = EnVentana(w =>
            {
                Llenar(Datos(w));
                Pestaña(w, 1);
                var g = (DataGridView)Campo(w, "dataGridViewDebAutomaticos");
                // "12x" cannot be parsed as an amount.
                Teclear(g, 0, "importe", "12x");
                g.EndEdit();
                // The emptied cell is left as it is, with no other message.
                g.EndEdit();
                Assert.Equal(DBNull.Value, Datos(w).Tables[1].Rows[0]["importe"]);
            });
            // The single message names the column and the parse error; the expected text includes
            // a newline.
            Assert.Equal(new[] { "Se produjo el siguiente error en la columna: 'Importe' \nLa cadena de entrada no tiene el formato correcto." }, mensajes);
        }

        [Fact]
        public void TrasElMensajeDeUnImporteMalEscritoElTecladoVuelveALaGrillaDePagosDirectos()
        {
            Convenio();
            var mensajes = EnVentana(w =>
            {
                Llenar(Datos(w));
                Pestaña(w, 2);
                var g = (DataGridView)Campo(w, "dataGridViewPagDirectos");
                Teclear(g, 0, "import", "12x");
                // Focus goes to the editing control, as it would while typing, before the bad
                // amount is committed.
                g.EditingControl.Focus();
                g.EndEdit();
                // The grid sits inside two split containers.
                Activar(w, true);
                // After the message, keyboard focus must be back on the grid itself.
                Assert.True(g.Focused);
            });
            Assert.Single(mensajes);
        }

        [Fact]
        public void LasFilasCopiadasSePeganConSusValoresYQuedaLaFilaNueva()
        {
            Convenio();
            // GrillaMono.Cultura can change the thread's culture; finally puts the saved one back
            // so later facts keep theirs.
            CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
            GrillaMono.Cultura();
            try
            {
                EnVentana(w =>
                {
                    Llenar(Datos(w));
                    Pestaña(w, 2);
                    var g = (DataGridView)Campo(w, "dataGridViewPagDirectos");
                    // From Vencimiento to Referencia unívoca, over hidden columns and the amount.
                    g.ClearSelection();
                    // Only visible columns from 1 to 10 are selected, so hidden ones are left out
                    // of the copy.
                    for (int c = 1; c <= 10; c++)
                        g[c, 0].Selected = g.Columns[c].Visible;
                    Menu(w, "toolStripMenuItem18");
                    // The paste starts at column 1 of the new row.
                    g.CurrentCell = g[1, 1];
                    Esperar(200);
                    Menu(w, "toolStripMenuItem19");
                    DataRow[] filas = Datos(w).Tables[2].Rows.Cast<DataRow>().ToArray();
                    Assert.Equal(2, filas.Length);
                    foreach (string c in new[] { "fvencimiento", "identcli", "cbu", "import", "refeunivoca" })
                        Assert.Equal(filas[0][c], filas[1][c]);
                    // Three grid rows: two payments, plus the new row at index 2.
                    Assert.Equal(new[] { 3, 2 }, new[] { g.Rows.Count, g.NewRowIndex });
                });
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = cultura;
            }
        }

        [Fact]
        public void GuardarComoNuevoAbrirYGuardar()
        {
            string lote = Convenio() + @"\Archivos Guardados\lote.xml";
            var mensajes = EnVentana(w =>
            {
                Llenar(Datos(w));
                // toolStripMenuItem7 saves as lote.xml, and the title then starts with that name.
                Menu(w, "toolStripMenuItem7");
                Assert.True(File.Exists(lote));
                Assert.StartsWith("lote.xml - Convenio: Acme", w.Text);
                // toolStripMenuItem3 empties the tables, and toolStripMenuItem4 reads the file
                // back.
                Menu(w, "toolStripMenuItem3");
                Assert.Equal(0, Datos(w).Tables[1].Rows.Count);
                Menu(w, "toolStripMenuItem4");
                Assert.Equal("JUAN PEREZ", Datos(w).Tables[0].Rows[0]["razsocDeud"]);
                Assert.Equal("REF1", Datos(w).Tables[2].Rows.Cast<DataRow>().Single()["refeunivoca"]);
                DataRow debito = Datos(w).Tables[1].Rows.Cast<DataRow>().Single();
                // The amount comes back as the double 250.75.
                Assert.Equal(250.75, debito["importe"]);
                debito["importe"] = 99.5;
                // Saving over the opened file writes the changed 99.5.
                Menu(w, "toolStripMenuItem6");
                // Nuevo asks only before unsaved rows are lost, also when they are only direct payments.
                object[] pago = Datos(w).Tables[2].Rows[0].ItemArray;
                Menu(w, "toolStripMenuItem3");
                Datos(w).Tables[2].Rows.Add(pago);
                Modificado(w);
                Menu(w, "toolStripMenuItem3");
            }, Archivo(lote));
            // Exactly one warning across the three toolStripMenuItem3 calls.
            Assert.Single(mensajes, m => m == "Se perderán los registros actuales");
            var leido = new DataSet();
            leido.ReadXml(lote);
            // Read without a schema, the value comes back as the text "99.5" in the table named
            // after the agreement.
            Assert.Equal("99.5", leido.Tables["r Acme-DebAutomaticos"].Rows[0]["importe"]);
        }

        [Fact]
        public void ElAutoguardadoSeRecuperaAlVolverAEmpezar()
        {
            Convenio();
            EnVentana(w =>
            {
                Llenar(Datos(w));
                Modificado(w);
                Llamar(w, "timerAutoSave_Tick", null, EventArgs.Empty);
                w.Hide();
            });
            // A second window on the same install must load the autosave. Its title shows
            // autosave.xml.bkp, and the flag stays set, so the data still counts as unsaved.
            var mensajes = EnVentana(w =>
            {
                Assert.Equal(250.75, Datos(w).Tables[1].Rows.Cast<DataRow>().Single()["importe"]);
                Assert.StartsWith("autosave.xml.bkp - Convenio: Acme", w.Text);
                Assert.True((bool)Campo(w, "modificado"));
                w.Hide();
            });
            Assert.Contains("El sistema ha cargado un archivo autoguardado, antes de comenzar a trabajar debería guardar el archivo", mensajes);
        }

        [Fact]
        public void CerrarConCambiosSobreElAutoguardadoVaAGuardarComo()
        {
            string cierre = Convenio() + @"\Archivos Guardados\cierre.xml";
            var mensajes = EnVentana(w =>
            {
                Llenar(Datos(w));
                Modificado(w);
                Llamar(w, "timerAutoSave_Tick", null, EventArgs.Empty);
                // Closing asks the save question first. The responder then answers with
                // cierre.xml, which becomes the input file and clears the autosave flag.
                w.Close();
            }, Archivo(cierre));
            Assert.Equal("¿Desea guardar los cambios efectuados?", mensajes[0]);
            Assert.True(File.Exists(cierre));
            Assert.Equal(cierre, Parametro.getArchivoDeEntradaR());
            Assert.False(Parametro.getAutosaveR());
        }

        [Fact]
        public void ExportarAExcelEscribeLasTresTablas()
        {
            string xls = Convenio() + @"\Archivos Exportados\lote.xls";
            EnVentana(w => { Llenar(Datos(w)); Menu(w, "toolStripMenuItem5"); }, Archivo(xls));
            string excel = File.ReadAllText(xls);
            // Splitting on "<Worksheet " gives one more piece than there are sheets, so 3 means
            // one sheet per table.
            Assert.Equal(3, excel.Split(new[] { "<Worksheet " }, StringSplitOptions.None).Length - 1);
            foreach (string dato in new[] { "JUAN PEREZ", "CUOTA DICIEMBRE", "REF1" }) Assert.Contains(dato, excel);
        }

        [Fact]
        public void GenerarEscribeCadaArchivoEnSuCarpeta()
        {
            string dir = Convenio();
            Parametro.setDirectorioDeSalidaPD(Directory.CreateDirectory(dir + "/PD").FullName);
            Parametro.setDirectorioDeSalidaPP(Directory.CreateDirectory(dir + "/PP").FullName);
            EnVentana(w =>
            {
                Llenar(Datos(w));
                // The CBU comes with a blank after it, as copied from a spreadsheet.
                Datos(w).Tables[2].Rows[0]["cbu"] += " ";
                Menu(w, "toolStripMenuItem9");
            });
            // The MR name is MR, ACM, RECEP, today's yyyyMMdd and six more digits.
            string fecha = DateTime.Today.ToString("yyyyMMdd");
            string mr = Directory.GetFiles(dir + "/Archivos Generados").Single();
            Assert.Matches("^MRACMRECEP" + fecha + "[0-9]{6}\\.txt$", Path.GetFileName(mr));
            // Two lines of 356 characters each: the header and the single detail.
            Assert.Equal(new[] { 356, 356 }, File.ReadAllLines(mr).Select(l => l.Length));
            // One debit line of 215 characters in the PD folder.
            Assert.Equal(new[] { 215 }, File.ReadAllLines(dir + "/PD/DEBAUT.txt").Select(l => l.Length));
            // One payment line of 162 characters in the PP folder, named EB plus company 77 plus
            // the date. The blank after the CBU must not change that length.
            Assert.Equal(new[] { 162 }, File.ReadAllLines(dir + "/PP/EB77." + fecha).Select(l => l.Length));
        }

        [Fact]
        public void LasLineasGeneradasPasanLosValidadoresYUnCampoRotoSeInforma()
        {
            string dir = Convenio();
            EnVentana(w =>
            {
                Llenar(Datos(w));
                // A credit note of 200.25 added to Llenar's 100.5, so the file has a header and
                // two details.
                Datos(w).Tables[0].Rows.Add("D", "NC", "B", 2, 124, 200.25, "1", 200.25, "1234", 20123456786UL, 30123456781UL, "ANA GOMEZ", "", Habil(), 0, null, 0, null, "", "");
                Menu(w, "toolStripMenuItem9");
            });
            string[] bd = File.ReadAllLines(Directory.GetFiles(dir + "/Archivos Generados", "MR*").Single());
            var vbd = new ValidarBD();
            // The header must name no field, and each detail must come back empty.
            Assert.DoesNotContain("Campo:", vbd.ValRegCabec(bd[0], 0, 1));
            Assert.Equal("", vbd.ValRegDet(bd[1], 0, 2));
            Assert.Equal("", vbd.ValRegDet(bd[2], 0, 3));
            // The header's count and first total are those of the detail lines.
            Assert.Equal(2, vbd.cantReg);
            // The first total is kept in cents: 100.5 + 200.25 = 300.75, so 30075.
            Assert.Equal(30075, vbd.sumaimp1);
            Assert.Equal(vbd.sumaimp1, vbd.impmoncobro);

            string da = File.ReadAllLines(dir + "/Archivos Generados/DEBAUT.txt").Single();
            Assert.Equal("", new ValidarDA().ValRegDet(da, 0));
            // Positions 74 and 75 hold the account class. Writing "01" over the generated value
            // must be reported as not compatible.
            Assert.Contains("Clase de cuenta(74,75) - No es compatible", new ValidarDA().ValRegDet(da.Substring(0, 73) + "01" + da.Substring(75), 0));
            // A line cut short is told as of the wrong length.
            Assert.Contains("La longitud total del registro es incorrecta", new ValidarBD().ValRegCabec(bd[0].Substring(0, 100), 0, 1));
            // A debit line cut to 100 characters is rejected for its length.
            Assert.Contains("La longitud total del registro es incorrecta", new ValidarDA().ValRegDet(da.Substring(0, 100), 0));

            string pd = File.ReadAllLines(Directory.GetFiles(dir + "/Archivos Generados", "EB77.*").Single()).Single();
            Assert.Equal("", new ValidarPD().ValRegDet(pd, 0));
            // Positions 40 to 61 are the 22-character CBU; filled with zeros, it counts as not
            // given.
            Assert.Contains("CBU(40,61) - No se encuentra informado", new ValidarPD().ValRegDet(pd.Substring(0, 39) + new string('0', 22) + pd.Substring(61), 0));
        }

        [Fact]
        public void ValidarArchivosInformaLaLineaConElCampoRoto()
        {
            string dir = Convenio();
            EnVentana(w => { Llenar(Datos(w)); Menu(w, "toolStripMenuItem9"); });
            string mr = Directory.GetFiles(dir + "/Archivos Generados", "MR*").Single();
            // The validator is built on the install directory.
            using (frmValidador validador = new frmValidador(dir))
            {
                validador.Show();
                ((RadioButton)Campo(validador, "rbBaseDeuda")).Checked = true;
                ((TextBox)Campo(validador, "txtArchivo")).Text = mr;
                Boton(validador, "btnValidar");
                Assert.Equal("El archivo es válido.", ((TextBox)Campo(validador, "txtResultado")).Text);

                string[] lineas = File.ReadAllLines(mr);
                // Characters 60 to 70 of the second line are replaced with 20123456787.
                lineas[1] = lineas[1].Substring(0, 59) + "20123456787" + lineas[1].Substring(70);
                // Normal attributes clear any read-only flag, so WriteAllLines can overwrite the
                // file.
                File.SetAttributes(mr, FileAttributes.Normal);
                File.WriteAllLines(mr, lineas);
                Boton(validador, "btnValidar");
                // The result names the line that holds the changed field.
                Assert.StartsWith("Línea 2:", ((TextBox)Campo(validador, "txtResultado")).Text);
            }
        }

        [Fact]
        public void SinBaseDeDeudaSeEscribenLosDebitosYLosPagosDirectos()
        {
            string dir = Convenio();
            Parametro.setOperaConRec("N");
            EnVentana(w => { Llenar(Datos(w)); Menu(w, "toolStripMenuItem9"); });
            // Ordinal order lists DEBAUT.txt before EB77; with collections off, no MR file is
            // written.
            Assert.Equal(new[] { "DEBAUT.txt", "EB77." + DateTime.Today.ToString("yyyyMMdd") },
                Directory.GetFiles(dir + "/Archivos Generados").Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
        }

        [Fact]
        public void SinOperarConDebitosNoSeEscribeSuArchivo()
        {
            string dir = Convenio(deb: "N");
            EnVentana(w => { Llenar(Datos(w)); Menu(w, "toolStripMenuItem9"); });
            string[] archivos = Directory.GetFiles(dir + "/Archivos Generados").Select(Path.GetFileName).ToArray();
            // Only the collections and payments files remain.
            Assert.Equal(2, archivos.Length);
            Assert.DoesNotContain("DEBAUT.txt", archivos);
        }
    }
}
