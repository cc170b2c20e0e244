/*
 * End-to-end tests of the payments window. Each test builds a fresh install with the agreement "p
 * Acme" current, opens frmPrincipal, fills its DataSet or types into its grids, and drives menus
 * and dialogs. It then checks the tables, the files written and the stored parameters. EnVentana
 * runs the work inside a shown window while a Dialogos object answers every dialog through a
 * responder and gathers the messages shown; Aceptar is the default responder. Llenar gives the
 * four tables the same small batch, order REF1 for beneficiary 1001, that most tests start from.
 * The static Log and the thread's culture are shared between tests, which holds only because the
 * assembly turns off parallel test runs.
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
    public class PagosTests
    {
        /// <summary>
        /// The window's DataSet. Going by Llenar, table 0 holds orders, 1 vouchers, 2 the padrón's
        /// beneficiaries and 3 authorised persons.
        /// </summary>
        static DataSet Datos(Form w) { return (DataSet)Campo(w, "dataSetPrincipal"); }

        /// <summary>A fresh install with the Pagos agreement "p Acme" current, as InicioTests sets it up.</summary>
        static string Convenio()
        {
            string dir = Instalacion.Nueva();
            Parametro.addConvenio("p Acme");
            File.Copy(dir + "/cfg/MiConvenio.xml", dir + "/cfg/p Acme.xml");
            Parametro.setConvenioActual("p Acme");
            Parametro.setMostrarConveniosInicio(false);
            Parametro.setAdherente("0001234");
            Parametro.setCheckSum(false);
            foreach (string d in new[] { "PO", "PC", "PA" }) Directory.CreateDirectory(dir + "/" + d);
            Parametro.setDirectorioDeSalidaPO(dir + "/PO");
            Parametro.setDirectorioDeSalidaPC(dir + "/PC");
            Parametro.setDirectorioDeSalidaPA(dir + "/PA");
            return dir;
        }

        /// <summary>One order with two vouchers, one beneficiary and one authorised person, as Abrir puts them.</summary>
        static void Llenar(Form w)
        {
            DataSet ds = Datos(w);
            DataRow o = ds.Tables[0].NewRow();
            // The orders grid shows the orders of the payment type and medium chosen above it.
            o["TipoPago"] = ((ComboBox)Campo(w, "cmbTipoPago")).SelectedValue;
            o["MediosComunicacion"] = ((ComboBox)Campo(w, "cmbMedios")).SelectedValue;
            o["ReferenciaCliente"] = "REF1"; o["FechaEjecucion"] = Habil(); o["VencimientoCHPD"] = Habil().AddDays(14); o["Importe"] = 1234.5;
            o["NroBeneficiario"] = "1001"; o["NombreBeneficiario"] = "JUAN PEREZ"; o["NroDocumentoBeneficiario"] = 20123456786UL;
            o["Comprobantes"] = "ICA"; o["Sucursal"] = "001";
            ds.Tables[0].Rows.Add(o);
            foreach (int n in new[] { 1, 2 })
            {
                DataRow c = ds.Tables[1].NewRow();
                c["NroBeneficiario"] = "1001"; c["ReferenciaOrdenPago"] = "REF1"; c["NroComprobante1"] = n; c["TipoCertificado"] = 1u;
                c["Sucursal"] = "001"; c["TextoComprobante"] = "FACTURA " + n;
                ds.Tables[1].Rows.Add(c);
            }
            DataRow p = ds.Tables[2].NewRow();
            p["NroBeneficiario"] = "1001"; p["NombreBeneficiario"] = "JUAN PEREZ"; p["NroDocumentoBeneficiario"] = 20123456786L; p["SucursalBco"] = "001";
            ds.Tables[2].Rows.Add(p);
            DataRow a = ds.Tables[3].NewRow();
            a["NroBenef"] = "1001"; a["NroDocBenef"] = 20123456786L; a["NbreApe1erAutoriz"] = "ANA GOMEZ";
            ds.Tables[3].Rows.Add(a);
        }

        /// <summary>
        /// The window is shown and waited on before the work runs, and hidden before disposal. The
        /// messages are read from the Dialogos object before its using block ends, so callers get
        /// every message the work raised, in order.
        /// </summary>
        static List<string> EnVentana(Action<frmPrincipal> trabajo, Action<Form> responder = null)
        {
            using (var d = new Dialogos(responder ?? Aceptar))
            using (var w = new frmPrincipal())
            {
                w.Show();
                Esperar();
                trabajo(w);
                w.Hide();
                return d.Mensajes;
            }
        }

        /// <summary>
        /// Filled by Aceptar from frmLog's list box and cleared by Generar. It is static, so it
        /// holds entries from one run at a time only because tests never run in parallel.
        /// </summary>
        static readonly List<string> Log = new List<string>();

        /// <summary>Generar's selection: both files; its log is closed; anything else cancelled.</summary>
        static void Aceptar(Form f)
        {
            if (f is GeneradorPO.Vista.frmGenerar)
            {
                ((CheckBox)Campo(f, "chkPadron")).Checked = true;
                ((CheckBox)Campo(f, "chkOrdenes")).Checked = true;
                Boton(f, "btnAceptar");
            }
            else if (f is frmLog) { Log.AddRange(((ListBox)Campo(f, "listBox1")).Items.Cast<object>().Select(i => i.ToString())); f.Close(); }
            else f.DialogResult = DialogResult.Cancel;
        }

        [Fact]
        public void AgregarConvenioCopiaMiConvenioConElPrefijoP()
        {
            string dir = Convenio();
            EnVentana(w => Menu(w, "agregarToolStripMenuItem"), f =>
            {
                if (!(f is frmAgregarConvenio)) { f.DialogResult = DialogResult.Cancel; return; }
                Textos(f, "txtNombre", "Otro", "txtAdherente", "55");
                // The two Validating handlers are invoked by name with fresh CancelEventArgs
                // before btnAgregar is pressed.
                Llamar(f, "textBox1_Validating", null, new System.ComponentModel.CancelEventArgs());
                Llamar(f, "textBox4_Validating", null, new System.ComponentModel.CancelEventArgs());
                Boton(f, "btnAgregar");
            });
            Assert.Contains("p Otro", Parametro.getConvenios());
            Assert.True(File.Exists(dir + "/cfg/p Otro.xml"));
            // Looking up an agreement by number leaves the current one, also when the number is not one.
            Parametro.setConvenioActual("p Otro");
            Assert.Throws<FormatException>(() => Parametro.existeConvenio("x", "1"));
            Assert.Equal("p Otro", Parametro.getConvenioActual());
        }

        [Fact]
        public void EliminarConvenioLoQuitaDeLaLista()
        {
            string dir = Convenio();
            Parametro.addConvenio("p Otro");
            File.Copy(dir + "/cfg/MiConvenio.xml", dir + "/cfg/p Otro.xml");
            using (var d = new Dialogos(Aceptar))
            using (var f = new GeneradorPO.Vista.frmSeleccionarConvenio())
            {
                f.Show();
                var cmb = (ComboBox)Campo(f, "cmbConvenio");
                // The item is found by its text's start, so an item that shows more after the name
                // still matches.
                cmb.SelectedIndex = cmb.Items.Cast<object>().ToList().FindIndex(i => i.ToString().StartsWith("p Otro"));
                Boton(f, "btnEliminar");
            }
            Assert.Equal(new[] { "p Acme" }, Parametro.getConvenios());
        }

        [Fact]
        public void ParametrosGuardaCarpetasYSecuencias()
        {
            string dir = Convenio();
            string nueva = Directory.CreateDirectory(dir + "/Ordenes").FullName;
            // Starts true so that, if the responder never ran, the assertion on it fails.
            bool aceptaInexistente = true;
            EnVentana(w => Menu(w, "parámetrosToolStripMenuItem1"), f =>
            {
                // A folder that does not exist keeps Aceptar off, also once the fields after it are right.
                Textos(f, "txtSalidaPA", dir + "/PA/no existe", "txtSalidaPO", nueva, "txtSecDiariaPA", "007");
                aceptaInexistente = ((Button)Campo(f, "btnAceptar")).Enabled;
                Textos(f, "txtSalidaPA", dir + "/PA");
                Boton(f, "btnAceptar");
            });
            Assert.False(aceptaInexistente);
            Assert.Equal(nueva, Parametro.getDirectorioDeSalidaPO());
            Assert.Equal("007", Parametro.getSecuenciaDiariaPA());
            // The PC folder was never typed, so it keeps the value Convenio set.
            Assert.Equal(dir + "/PC", Parametro.getDirectorioDeSalidaPC());
        }

        [Fact]
        public void ComprobantesAgregaConLaReferenciaDeLaOrden()
        {
            Convenio();
            EnVentana(w =>
            {
                DataSet ds = Datos(w);
                Llenar(w);
                using (var c = new frmComprobantes(ds, "REF1", "1001", ""))
                {
                    c.Show();
                    Assert.Equal(2, ((BindingSource)Campo(c, "bindingSourceComprobantes")).Count);
                    Boton(c, "btnAgregar");
                }
                // The third row, index 2, is the one btnAgregar added. It must carry the order's
                // reference and beneficiary without any typing.
                DataRow nuevo = ds.Tables[1].Rows[2];
                Assert.Equal(new object[] { "REF1", "1001" }, new[] { nuevo["ReferenciaOrdenPago"], nuevo["NroBeneficiario"] });
            });
        }

        [Fact]
        public void GuardarComoNuevoYAbrirRecuperanLasTablas()
        {
            string lote = Convenio() + @"\Archivos Guardados\lote.xml";
            EnVentana(w =>
            {
                Llenar(w);
                Menu(w, "guardarComoToolStripMenuItem");
                Assert.True(File.Exists(lote));
                Menu(w, "nuevoToolStripMenuItem");
                Assert.Equal(0, Datos(w).Tables[0].Rows.Count);
                Menu(w, "abrirToolStripMenuItem");
                Assert.Equal("JUAN PEREZ", Datos(w).Tables[0].Rows[0]["NombreBeneficiario"]);
                Assert.Equal(2, Datos(w).Tables[1].Rows.Count);
                Assert.Equal("ANA GOMEZ", Datos(w).Tables[3].Rows[0]["NbreApe1erAutoriz"]);
            }, Archivo(lote));
        }

        [Fact]
        public void AbrirYNuevoSobreCambiosSinGuardarDejanLasGrillasComoSusTablas()
        {
            string lote = Convenio() + @"\Archivos Guardados\lote.xml";
            var mensajes = EnVentana(w =>
            {
                Llenar(w);
                DataSet ds = Datos(w);
                ds.WriteXml(lote);
                ds.Tables[0].Rows[0]["ReferenciaCliente"] = "REF2";
                ((TabControl)Campo(w, "tabControl1")).SelectedIndex = 1;
                Esperar();
                var g = (DataGridView)Campo(w, "dataGridViewOrdenes");
                Action<string> sobreCambios = menu =>
                {
                    // Sets the window's private flag so each menu asks about unsaved changes. That
                    // is where the two expected messages come from.
                    typeof(frmPrincipal).GetField("modificado", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(w, true);
                    // A cell of the order row is made current and given time to settle, so the
                    // menu runs while the grid sits on a row.
                    g.CurrentCell = g[1, 0];
                    Esperar(200);
                    Menu(w, menu);
                    Esperar(200);
                };
                sobreCambios("abrirToolStripMenuItem");
                Assert.Equal("REF1", ds.Tables[0].Rows.Cast<DataRow>().Single()["ReferenciaCliente"]);
                // One order plus the grid's new row gives 2. After Nuevo, only the new row is
                // left, so 1.
                Assert.Equal(2, g.Rows.Count);
                sobreCambios("nuevoToolStripMenuItem");
                Assert.Equal(0, ds.Tables.Cast<DataTable>().Sum(t => t.Rows.Count));
                Assert.Equal(1, g.Rows.Count);
                // The grids follow their tables again.
                Llenar(w);
                // Rows added to the emptied tables must show in the grid again, here the order and
                // the new row.
                Assert.Equal(2, g.Rows.Count);
            }, Archivo(lote));
            Assert.Equal(new[] { "Se perderán los cambios efectuados", "Se perderán los registros actuales" }, mensajes);
        }

        [Fact]
        public void AbrirTrasVerAutorizadosCargaTodoElArchivo()
        {
            string lote = Convenio() + @"\Archivos Guardados\lote.xml";
            var mensajes = EnVentana(w =>
            {
                Llenar(w);
                DataSet ds = Datos(w);
                // A second beneficiary, and a second authorised person for the first.
                ds.Tables[2].Rows.Add(ds.Tables[2].Rows[0].ItemArray.Select((v, i) => i == 1 ? "1002" : v).ToArray());
                ds.Tables[3].Rows.Add(ds.Tables[3].Rows[0].ItemArray.Select((v, i) => i == 0 ? null : i == 4 ? "LUIS ROJAS" : v).ToArray());
                ds.WriteXml(lote);
                ((TabControl)Campo(w, "tabControl1")).SelectedIndex = 2;
                Esperar();
                Menu(w, "abrirToolStripMenuItem");
                // Expected counts per table: one order, two vouchers, two beneficiaries, two
                // authorised persons, all as written to the file.
                Assert.Equal(new[] { 1, 2, 2, 2 }, ds.Tables.Cast<DataTable>().Select(t => t.Rows.Count));
            }, Archivo(lote));
            Assert.Equal(new[] { "Se perderán los cambios efectuados" }, mensajes);
        }

        [Fact]
        public void GuardarPadronEscribeSoloLosBeneficiarios()
        {
            string pb = Convenio() + @"\Archivos Guardados\padron.xml";
            // Saving the padrón writes the beneficiaries only: the name is in the file, the order
            // reference REF1 is not, and the parameters record the file as the padrón's input.
            EnVentana(w => { Llenar(w); Menu(w, "guardarToolStripMenuItem1"); }, Archivo(pb));
            string xml = File.ReadAllText(pb);
            Assert.Contains("JUAN PEREZ", xml);
            Assert.DoesNotContain("REF1", xml);
            Assert.Equal(pb, Parametro.getArchivoDeEntradaPB());
        }

        [Fact]
        public void ExportarAExcelEscribeLasCuatroTablas()
        {
            string xls = Convenio() + @"\Archivos Exportados\lote.xls";
            EnVentana(w => { Llenar(w); Menu(w, "exportarAExcelToolStripMenuItem"); }, Archivo(xls));
            string excel = File.ReadAllText(xls);
            // Splitting on "<Worksheet " gives one more piece than it has matches. Four worksheets
            // give five pieces, so Length - 1 is 4, one per table.
            Assert.Equal(4, excel.Split(new[] { "<Worksheet " }, StringSplitOptions.None).Length - 1);
            foreach (string dato in new[] { "JUAN PEREZ", "FACTURA 2", "ANA GOMEZ" }) Assert.Contains(dato, excel);
        }

        static string Generar()
        {
            Log.Clear();
            var mensajes = EnVentana(w => { Llenar(w); Menu(w, "generarArchivoToolStripMenuItem"); });
            return string.Join("\n", mensajes.Concat(Log));
        }

        /// <summary>
        /// Single throws unless the folder holds exactly one file, so each test must clear or own
        /// the folder it reads.
        /// </summary>
        static string[] Lineas(string carpeta) { return File.ReadAllLines(Directory.GetFiles(carpeta).Single()); }

        [Fact]
        public void GenerarEscribePAPOYPCEnSusCarpetas()
        {
            string dir = Convenio();
            string log = Generar();
            string[] po = Lineas(dir + "/PO"), pc = Lineas(dir + "/PC"), pa = Lineas(dir + "/PA");
            Assert.True(po.Length == 3 && pc.Length == 8 && pa.Length == 5, log);
            Assert.Equal("PO" + "Acme" + "0001234" + Parametro.getFechaActual() + "001.txt", Path.GetFileName(Directory.GetFiles(dir + "/PO").Single()));
            Assert.Equal(new[] { 172, 77 }, new[] { po[0].Length, po[2].Length });
            Assert.StartsWith("POREF1 ", po[1]);
            // The amount 1234.5 is written as 123450, its digits without a decimal separator. The
            // trailer below carries the same digits, since it is the only order.
            Assert.Contains("002000000000123450ARS", po[1]);
            Assert.StartsWith("FT0000000000000000000123450", po[2]);
            Assert.StartsWith("H11001 ", pc[1]);
            Assert.StartsWith("PC00002001FACTURA 2", pc[5]);
            Assert.Contains(pa, l => l.Contains("ANA GOMEZ"));
            Assert.Equal(77, pa.Last().Length);
            // With checksums off, the 40 characters of the trailer from position 37 are blank.
            // ConCheckSumCadaArchivoLoLlevaEnSuTotal reads 8 digits from that same position.
            Assert.Equal("                                        ", po[2].Substring(37, 40));
        }

        [Fact]
        public void ConCheckSumCadaArchivoLoLlevaEnSuTotal()
        {
            string dir = Convenio();
            Parametro.setCheckSum(true);
            Parametro.setClaveCheckSum("1234");
            string log = Generar();
            foreach (string d in new[] { "PO", "PC", "PA" })
                Assert.True(Lineas(dir + "/" + d).Last().Substring(37, 8).All(char.IsDigit), d + "\n" + log);
        }

        [Fact]
        public void LaSecuenciaDelNombreEsLaDeLaCabecera()
        {
            string dir = Convenio();
            Generar();
            foreach (string f in Directory.GetFiles(dir + "/PO")) File.Delete(f);
            Generar();
            string po = Directory.GetFiles(dir + "/PO").Single();
            Assert.EndsWith("002.txt", po);
            // Characters 19 to 21 of the header hold the sequence, and they must match the file
            // name's.
            Assert.Equal("002", File.ReadAllLines(po)[0].Substring(19, 3));
        }

        [Fact]
        public void LosTotalesDeOrdenesCuentanYSuman()
        {
            Convenio();
            EnVentana(w =>
            {
                Llenar(w);
                DataRow o = Datos(w).Tables[0].NewRow();
                o.ItemArray = Datos(w).Tables[0].Rows[0].ItemArray;
                o["ReferenciaCliente"] = "REF2"; o["Importe"] = 10.25;
                Datos(w).Tables[0].Rows.Add(o);
                ((TabControl)Campo(w, "tabControl1")).SelectedIndex = 1;
                Llamar(w, "timerRefresh_Tick", null, EventArgs.Empty);
                // Two orders, and a sum of 1234.5 + 10.25 = 1244.75, shown with a comma as the
                // thread culture writes it.
                Assert.Equal(new[] { "2", "1244,75" }, new[] { ((Label)Campo(w, "lblCantRegOrdenes")).Text, ((Label)Campo(w, "lblSuma")).Text });
            });
        }

        [Fact]
        public void ColumnasOpcionalesOcultaLasColumnasQueSeDesmarcan()
        {
            Convenio();
            EnVentana(w =>
            {
                var pestañas = (TabControl)Campo(w, "tabControl1");
                pestañas.SelectedIndex = 0;
                Menu(w, "columnasOpcionalesToolStripMenuItem");
                Assert.False(((DataGridView)Campo(w, "dataGridViewPadrones")).Columns[28].Visible);
                pestañas.SelectedIndex = 1;
                Menu(w, "columnasOpcionalesToolStripMenuItem");
                Assert.False(((DataGridView)Campo(w, "dataGridViewOrdenes")).Columns[2].Visible);
            }, f => { ((CheckBox)Campo(f, f is frmOpcionesPB ? "chkGrupo5" : "chkMotivo")).Checked = false; Boton(f, "btnOK"); });
            Assert.False(Parametro.getMotivoPO());
        }

        [Fact]
        public void SinComprobantesLaOrdenPierdeTodosLosSuyos()
        {
            Convenio();
            EnVentana(w =>
            {
                Llenar(w);
                Datos(w).Tables[0].Rows[0]["Comprobantes"] = "";
                Llamar(w, "validarCeldaOrdenes", 0, 11);
                // RowState is checked first, and && stops there for deleted rows, whose values
                // DataRow refuses to read.
                Assert.DoesNotContain(Datos(w).Tables[1].Rows.Cast<DataRow>(), r => r.RowState != DataRowState.Deleted && r[2].ToString() == "REF1");
            });
        }

        [Fact]
        public void PegarUnaOrdenLeDaElCBUDelConvenioComoCBUAdherente()
        {
            Convenio();
            Parametro.setDatosCtaAdhPO(true);
            Parametro.setCBU("0110599520000001234567");
            EnVentana(w =>
            {
                ((TabControl)Campo(w, "tabControl1")).SelectedIndex = 1;
                var g = (DataGridView)Campo(w, "dataGridViewOrdenes");
                // Makes the cell current at most three times, waiting 100 ms after each, until the
                // grid reports column 1 of row 0.
                for (int i = 0; i < 3 && !(g.CurrentCell != null && g.CurrentCell.ColumnIndex == 1 && g.CurrentCell.RowIndex == 0); i++)
                {
                    g.CurrentCell = g[1, 0];
                    Esperar(100);
                }
                Clipboard.SetText("REF9\r\n");
                Menu(w, "pegarToolStripMenuItem");
                DataRow o = Datos(w).Tables[0].Rows.Cast<DataRow>().Single(r => r["ReferenciaCliente"].ToString() == "REF9");
                Assert.Equal("0110599520000001234567", o["CBUAdherente"]);
            });
        }
    
        [Fact]
        public void UnImporteMalEscritoSeInformaUnaVezYQuedaParaCorregir()
        {
            Convenio();
            var mensajes = EnVentana(w =>
            {
                Llenar(w);
                ((TabControl)Campo(w, "tabControl1")).SelectedIndex = 1;
                Esperar();
                var g = (DataGridView)Campo(w, "dataGridViewOrdenes");
                Teclear(g, 0, "Importe", "12x");
                g.EditingControl.Focus();
                g.EndEdit();
                // Activates the window again, as a closed message box would. The grid must not be
                // left, since leaving would commit the edit again and give a second message.
                Activar(w);
                Esperar();
                Assert.Equal("12x", g.EditingControl.Text);
            });
            Assert.Single(mensajes);
        }

        [Fact]
        public void UnaOrdenCopiadaPorSuCabeceraSePegaEnSusColumnas()
        {
            Convenio();
            var mensajes = EnVentana(w =>
            {
                Llenar(w);
                DataTable t = Datos(w).Tables[0];
                ((TabControl)Campo(w, "tabControl1")).SelectedIndex = 1;
                var g = (DataGridView)Campo(w, "dataGridViewOrdenes");
                g.ClearSelection();
                g.Rows[0].Selected = true;
                Menu(w, "copiarToolStripMenuItem");
                // Renamed, so that the copied order pastes back as a new one.
                t.Rows[0]["ReferenciaCliente"] = "REF0";
                g.CurrentCell = g[0, g.NewRowIndex];
                Esperar(200);
                Menu(w, "pegarToolStripMenuItem");
                Assert.Equal(2, t.Rows.Count);
                Assert.Equal("REF1", t.Rows[1]["ReferenciaCliente"]);
                // Items from the third on are compared; both rows must match there.
                Assert.Equal(string.Join("|", t.Rows[0].ItemArray.Skip(2)), string.Join("|", t.Rows[1].ItemArray.Skip(2)));
            });
            Assert.Empty(mensajes);
        }

        [Fact]
        public void LosImportesCopiadosSePeganComoLosMismosImportes()
        {
            Convenio();
            // The pasted new row takes a generated reference.
            Parametro.setAutoGenerarPO(true);
            // Cultura replaces the thread's culture. The original is restored in finally, so later
            // tests on this thread get their usual format even when this one fails.
            CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
            GrillaMono.Cultura();
            try
            {
                var mensajes = EnVentana(w =>
                {
                    Llenar(w);
                    DataTable t = Datos(w).Tables[0];
                    DataRow o = t.NewRow();
                    o.ItemArray = t.Rows[0].ItemArray;
                    o["ReferenciaCliente"] = "REF2"; o["Importe"] = 2500.75;
                    t.Rows.Add(o);
                    t.Rows[0]["Importe"] = 1500.5;
                    ((TabControl)Campo(w, "tabControl1")).SelectedIndex = 1;
                    var g = (DataGridView)Campo(w, "dataGridViewOrdenes");
                    int c = g.Columns.Cast<DataGridViewColumn>().First(x => x.DataPropertyName == "Importe").Index;
                    // "$ 1.500,50" and "$ 2.500,75" pasted from the second row on: over it and onto the new row.
                    g.ClearSelection();
                    g[c, 0].Selected = g[c, 1].Selected = true;
                    Menu(w, "copiarToolStripMenuItem");
                    g.CurrentCell = g[c, 1];
                    Esperar(200);
                    Menu(w, "pegarToolStripMenuItem");
                    Clipboard.SetText("1234,56\r\n");
                    g.CurrentCell = g[c, 0];
                    Menu(w, "pegarToolStripMenuItem");
                    // Row 1 took the first copied amount, 1500.5, in place of 2500.75; the second
                    // went to the new row, 2500.75. Then "1234,56" pasted over row 0 replaced
                    // 1234.5, giving 1234.56, 1500.5, 2500.75 in table order.
                    Assert.Equal(new object[] { 1234.56, 1500.5, 2500.75 }, t.Rows.Cast<DataRow>().Select(r => r["Importe"]));
                });
                Assert.Empty(mensajes);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = cultura;
            }
        }

        /// <summary>Leaves the grid's first row for the new row and comes back, as a user does.</summary>
        static void Salir(DataGridView g)
        {
            g.CurrentCell = g[5, 1];
            Esperar(100);
            g.CurrentCell = g[5, 0];
            Esperar(100);
        }

        [Fact]
        public void LasGrillasTomanCadaFilaTecleadaUnaVezYUnImporteSinCambiosNoDaError()
        {
            Convenio();
            var mensajes = EnVentana(w =>
            {
                ((TabControl)Campo(w, "tabControl1")).SelectedIndex = 0;
                var padron = (DataGridView)Campo(w, "dataGridViewPadrones");
                Teclear(padron, 0, "NroDocumentoBeneficiario", "20123456786");
                Teclear(padron, 0, "NombreBeneficiario", "JUAN PEREZ");
                Teclear(padron, 0, "DomicilioBeneficiario", "CALLE 1");
                // The new row entered and left untouched adds nothing.
                Salir(padron);
                Assert.Equal("JUAN PEREZ", Datos(w).Tables[2].Rows.Cast<DataRow>().Single()["NombreBeneficiario"]);
                // The typed beneficiary plus the new row makes 2, so no blank row was kept.
                Assert.Equal(2, padron.Rows.Count);

                ((TabControl)Campo(w, "tabControl1")).SelectedIndex = 1;
                var ordenes = (DataGridView)Campo(w, "dataGridViewOrdenes");
                Teclear(ordenes, 0, "ReferenciaCliente", "REF1");
                Teclear(ordenes, 0, "Importe", "1500,5");
                Teclear(ordenes, 0, "MotivoPago", "HONORARIOS");
                Salir(ordenes);
                ordenes.CurrentCell = ordenes[5, 0];
                Esperar(100);
                // An edit is started and left with no typing. The amount must still read 1500.5,
                // and no message must appear.
                ordenes.BeginEdit(true);
                ordenes.CurrentCell = ordenes[2, 0];
                Esperar(100);
                Assert.Equal(1500.5, Datos(w).Tables[0].Rows.Cast<DataRow>().Single()["Importe"]);
            });
            Assert.Empty(mensajes);
        }

        [Fact]
        public void ElAutoguardadoSeRecuperaAlVolverAAbrir()
        {
            Convenio();
            EnVentana(w =>
            {
                Llenar(w);
                typeof(frmPrincipal).GetField("modificado", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(w, true);
                Llamar(w, "timer1_Tick", null, EventArgs.Empty);
            });
            var mensajes = EnVentana(w => Assert.Equal("ANA GOMEZ", Datos(w).Tables[3].Rows.Cast<DataRow>().Single()["NbreApe1erAutoriz"]));
            Assert.Contains("El sistema ha cargado un archivo autoguardado, antes de comenzar a trabajar debería guardar el archivo", mensajes);
        }

        [Fact]
        public void UnaFilaNuevaDejadaEnAutorizadosNoQuedaEnBlancoYLaTecleadaTomaSuBeneficiario()
        {
            Convenio();
            EnVentana(w =>
            {
                Llenar(w);
                ((TabControl)Campo(w, "tabControl1")).SelectedIndex = 2;
                var g = (DataGridView)Campo(w, "dataGridViewAutorizados");
                // An authorised person edited, then Return into the new row, then back.
                Teclear(g, 0, "NbreApe1erAutoriz", "ANA B GOMEZ");
                g.EndEdit();
                g.CurrentCell = g[5, 1];
                Esperar(100);
                Salir(g);
                Assert.Equal(2, g.Rows.Count);
                Teclear(g, 1, "NroDocBenef", "20333333334");
                Teclear(g, 1, "NbreApe1erAutoriz", "LUIS ROJAS");
                Salir(g);
                // The row typed into the new row never had NroBenef typed. It must still hold
                // 1001, the beneficiary whose list is shown.
                Assert.Equal("1001", Datos(w).Tables[3].Rows.Cast<DataRow>().Single(r => r["NbreApe1erAutoriz"].Equals("LUIS ROJAS"))["NroBenef"]);
            });
        }

        [Fact]
        public void TrasDejarLaFilaNuevaDeAutorizadosSeTecleaEnLaCeldaElegida()
        {
            Convenio();
            EnVentana(w =>
            {
                Llenar(w);
                ((TabControl)Campo(w, "tabControl1")).SelectedIndex = 2;
                var g = (DataGridView)Campo(w, "dataGridViewAutorizados");
                g.CurrentCell = g[5, g.NewRowIndex];
                Esperar(100);
                Teclear(g, 0, "NbreApe1erAutoriz", "ANA B GOMEZ");
                g.EndEdit();
                Assert.Equal("ANA B GOMEZ", Datos(w).Tables[3].Rows[0]["NbreApe1erAutoriz"]);
            });
        }

        [Fact]
        public void ElBeneficiarioDeAutorizadosSigueTrasCambiarElPadron()
        {
            Convenio();
            EnVentana(w =>
            {
                Llenar(w);
                Datos(w).Tables[2].Rows.Add(Datos(w).Tables[2].Rows[0].ItemArray.Select((v, i) => i == 1 ? "1002" : i == 5 ? "ANA ZETA" : v).ToArray());
                var tab = (TabControl)Campo(w, "tabControl1");
                tab.SelectedIndex = 2;
                Esperar(100);
                // The padrón's new row entered and left: Mono adds it to the table and takes it out.
                tab.SelectedIndex = 0;
                Esperar(100);
                Salir((DataGridView)Campo(w, "dataGridViewPadrones"));
                tab.SelectedIndex = 1;
                tab.SelectedIndex = 2;
                Assert.Equal("1001", ((ComboBox)Campo(w, "CboNroBenef")).SelectedValue);
            });
        }

        [Fact]
        public void ElPrimerBeneficiarioDeLaListaSeEligeEnUnaOrdenNueva()
        {
            Convenio();
            EnVentana(w =>
            {
                Llenar(w);
                // Listed by name: ANA ZETA, then JUAN PEREZ.
                Datos(w).Tables[2].Rows.Add(Datos(w).Tables[2].Rows[0].ItemArray.Select((v, i) => i == 1 ? "1002" : i == 5 ? "ANA ZETA" : v).ToArray());
                ((TabControl)Campo(w, "tabControl1")).SelectedIndex = 1;
                var g = (DataGridView)Campo(w, "dataGridViewOrdenes");
                int c = g.Columns.Cast<DataGridViewColumn>().First(x => x.DataPropertyName == "NroBeneficiario").Index;
                foreach (int fila in new[] { 0, 1 })
                {
                    g.CurrentCell = g[c, fila];
                    Esperar(100);
                    g.BeginEdit(true);
                    ((ComboBox)g.EditingControl).SelectedIndex = 1 - fila;
                    g.EndEdit();
                }
                Assert.Equal(new object[] { "1001", "1002" }, new[] { g[c, 0].Value, g[c, 1].Value });
            });
        }

        [Fact]
        public void UnCUITQueNoSePuedeComprobarNoEsValido()
        {
            Convenio();
            EnVentana(w =>
            {
                Llenar(w);
                // Its digit under 33 would be 10, and 33 has no other prefix to take.
                DataRow p = Datos(w).Tables[2].Rows[0];
                p["TipoDocumentoBeneficiario"] = "011";
                p["NroDocumentoBeneficiario"] = 33123456739L;
                // The validation handler's result is read as a bool; false means the cell is not
                // valid.
                Assert.False((bool)Llamar(w, "validarCeldaPadrones", 0, 4));
            });
            // Written without dashes there are no parts to check.
            Assert.False(Parametro.validarCUIT("20123456786"));
        }

        [Fact]
        public void GuardarComoRechazaOrdenesSinSusComprobantesSinMailOConImporteDeMasDe13Digitos()
        {
            string lote = Convenio() + @"\Archivos Guardados\lote.xml";
            const string invalidos = "Hay datos inválidos ingresados, verifique que todos los datos sean válidos antes de guardar el/los archivos.";
            var mensajes = EnVentana(w =>
            {
                Llenar(w);
                DataTable t = Datos(w).Tables[0];
                ((TabControl)Campo(w, "tabControl1")).SelectedIndex = 1;
                Esperar();
                Action<Action<DataRow>> guardarCon = cambio =>
                {
                    DataRow o = t.NewRow();
                    o.ItemArray = t.Rows[0].ItemArray;
                    o["ReferenciaCliente"] = "REF2";
                    cambio(o);
                    t.Rows.Add(o);
                    Menu(w, "guardarComoToolStripMenuItem");
                    // The copy is still Added when deleted, so the delete takes it out of the
                    // table entirely, and the next try starts from REF1 alone.
                    o.Delete();
                };
                // Vouchers asked for, and the two there are REF1's.
                guardarCon(o => { });
                // 12345678901234.5 has 14 digits before the decimal point, one more than the 13
                // allowed.
                guardarCon(o => { o["Importe"] = 12345678901234.5; o["Comprobantes"] = "NEC"; });
                // A beneficiary the padrón does not have, with no mail.
                guardarCon(o => { o["NroBeneficiario"] = "1002"; o["EmailBeneficiario"] = ""; o["Comprobantes"] = "NEC"; });
                Assert.False(File.Exists(lote));
                guardarCon(o => o["Comprobantes"] = "NEC");
                Assert.True(File.Exists(lote));
            }, Archivo(lote));
            // The three invalid tries give three messages; the fourth saves without one.
            Assert.Equal(3, mensajes.Count(m => m == invalidos));
        }

        [Fact]
        public void UnValorNoPermitidoSeCorrigeEnLaFilaQueSeVeYUnDNISeRotulaDNI()
        {
            Convenio();
            EnVentana(w =>
            {
                Llenar(w);
                DataSet ds = Datos(w);
                // REF1 goes to another payment type; REF2, first in the grid, has a currency not listed.
                DataRow ref2 = ds.Tables[0].NewRow();
                ref2.ItemArray = ds.Tables[0].Rows[0].ItemArray;
                ref2["ReferenciaCliente"] = "REF2"; ref2["Moneda"] = "XXX";
                ds.Tables[0].Rows.Add(ref2);
                ds.Tables[0].Rows[0]["TipoPago"] = "009"; ds.Tables[0].Rows[0]["Moneda"] = "USD";
                // ANA GOMEZ goes to a second beneficiary; JUAN PEREZ gets one with a type not listed.
                ds.Tables[2].Rows.Add(ds.Tables[2].Rows[0].ItemArray.Select((v, i) => i == 1 ? "1002" : i == 5 ? "ZOE ZETA" : v).ToArray());
                ds.Tables[3].Rows[0]["NroBenef"] = "1002"; ds.Tables[3].Rows[0]["TipoDocBenef"] = "011";
                ds.Tables[3].Rows.Add(ds.Tables[3].Rows[0].ItemArray.Select((v, i) => i == 0 ? null : i == 1 ? "1001" : i == 2 ? "999" : i == 5 ? "LUIS ROJAS" : v).ToArray());
                var tab = (TabControl)Campo(w, "tabControl1");
                tab.SelectedIndex = 1;
                Esperar();
                var ordenes = (DataGridView)Campo(w, "dataGridViewOrdenes");
                // REF1 is now of another payment type, so grid row 0 is REF2. Its currency XXX
                // must become ARS, while table row 0 (REF1) keeps USD.
                Llamar(w, "dataGridViewOrdenes_DataError", ordenes, new DataGridViewDataErrorEventArgs(new FormatException(), 6, 0, DataGridViewDataErrorContexts.Formatting));
                Assert.Equal(new object[] { "USD", "ARS" }, ds.Tables[0].Rows.Cast<DataRow>().Select(r => r["Moneda"]));
                tab.SelectedIndex = 2;
                Esperar();
                var g = (DataGridView)Campo(w, "dataGridViewAutorizados");
                // The list shows beneficiary 1001, so grid row 0 is LUIS ROJAS with type 999. It
                // must become 001, while ANA GOMEZ, under 1002, keeps 011.
                Llamar(w, "dataGridViewAutorizados_DataError", g, new DataGridViewDataErrorEventArgs(new FormatException(), 2, 0, DataGridViewDataErrorContexts.Formatting));
                Assert.Equal(new object[] { "011", "001" }, ds.Tables[3].Rows.Cast<DataRow>().Select(r => r["TipoDocBenef"]));
                Teclear(g, 0, "NbreApe1erAutoriz", "LUIS B ROJAS");
                g.EndEdit();
                // Committing an edit on that row fills TipoNroDoc with "DNI " and the number.
                Assert.Equal("DNI 20123456786", ds.Tables[3].Rows[1]["TipoNroDoc"]);
            });
        }

        [Fact]
        public void AboutMuestraLaVersionDelPrograma()
        {
            Convenio();
            string version = null;
            // The About form's version label must read "Versión " followed by the assembly's
            // version.
            EnVentana(w => Menu(w, "aboutToolStripMenuItem"), f => { version = ((Label)Campo(f, "lblVersion")).Text; Boton(f, "btnAceptar"); });
            Assert.Equal("Versión " + typeof(frmPrincipal).Assembly.GetName().Version, version);
        }
    }
}
