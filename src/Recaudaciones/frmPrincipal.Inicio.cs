/*
 * Sets up the main window: it fills the lookup tables behind the combo boxes, makes sure a
 * convenio exists and is selected, then loads either the autosave backup or the beneficiary padron
 * file into dataSetPrincipal. Saving goes through guardar, which commits pending grid edits,
 * validates the three grids, asks the user to confirm counts and the order total, and writes the
 * whole DataSet as XML. Switching or adding a convenio clears the four tables and renames them
 * with the convenio as prefix, because that prefix is later split back out of the table name. The
 * modificado flag tracks unsaved changes, and termino and yaMostro coordinate the first-run
 * convenio dialogs between Load and Activated.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using GeneradorPO.Excepciones;
using GeneradorPO.Utils;
using GeneradorPO.Vista;

namespace GeneradorPO.Recaudaciones
{
	public partial class frmPrincipal : Form
	{
		private IContainer components = null;

		private ArrayList listaErrores = new ArrayList();

		private int auxListaErrores = 0;

		/// <summary>
		/// Set to true after an autosave backup is loaded and to false after a clean load or a
		/// successful write; switching convenio asks for confirmation only when it is true and the
		/// padron table has rows.
		/// </summary>
		private bool modificado = false;

		private bool Advertencia = false;

		private bool Valida = false;

		/// <summary>
		/// Starts true; the first-run dialogs set it to false and back to true only if the
		/// add-convenio dialog reports success, so a cancelled first run is not prompted again on
		/// every activation.
		/// </summary>
		private bool termino = true;

		/// <summary>
		/// Set once the first-run pair of dialogs has been shown, so Load does not open the
		/// convenio selection dialog a second time when the show-at-startup parameter is on.
		/// </summary>
		private bool yaMostro = false;

		private bool anular = false;

		private bool modificadoSUMA = true;

		private bool Remover = false;

		private bool Borra = false;

		public frmPrincipal()
		{
			InitializeComponent();
			// Mono binds a grid's columns only once its tab is first shown.
			dataGridViewAutorizados.BindingContext = BindingContext;
			// Type.GetType("Mono.Runtime") returns non-null only under Mono, so the grid wrappers
			// and the enable-change hook below are installed only there. Each grid is handed its
			// own new-row and user-added-row handlers; the padrones grid gets null for the new-row
			// handler.
			if (Type.GetType("Mono.Runtime") != null)
			{
				new GrillaMono(dataGridViewPadrones, null, dataGridViewPadrones_UserAddedRow);
				new GrillaMono(dataGridViewOrdenes, dataGridViewOrdenes_NewRowNeeded, dataGridViewOrdenes_UserAddedRow);
				new GrillaMono(dataGridViewAutorizados, dataGridViewAutorizados_NewRowNeeded, dataGridViewAutorizados_UserAddedRow);
				GrillaMono.Combos(this);
				// Mono raises no Activated when a modal dialog closes; it enables the windows again then.
				EnabledChanged += (s, e) => { if (Enabled && Visible) frmPrincipal_Activated(s, e); };
			}
		}

		private void salirToolStripMenuItem_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void contactoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form form = new frmContacto();
			form.ShowDialog();
		}

		private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form form = new frmAbout();
			form.ShowDialog();
		}

		/// <summary>
		/// Rebuilds every lookup table in dataSetCombos from fixed code/description pairs. Each
		/// table is cleared before its rows are added, so calling this again leaves one copy of
		/// each row rather than duplicates.
		/// </summary>
		private void llenarCombos()
		{
			dataSetCombos.Tables["TipoActualizacion"].Clear();
			DataRow dataRow = dataSetCombos.Tables["TipoActualizacion"].NewRow();
			dataRow["Codigo"] = "BAJ";
			dataRow["Descripcion"] = "BAJ - Baja del beneficiario";
			dataSetCombos.Tables["TipoActualizacion"].Rows.Add(dataRow);
			dataRow = dataSetCombos.Tables["TipoActualizacion"].NewRow();
			// The "no" option uses three spaces as its code, which keeps the same three-character
			// width as BAJ; the other blank options below follow the same pattern.
			dataRow["Codigo"] = "   ";
			dataRow["Descripcion"] = "    - No baja del beneficiario";
			dataSetCombos.Tables["TipoActualizacion"].Rows.Add(dataRow);
			dataSetCombos.Tables["TipoDocumento"].Clear();
			dataRow = dataSetCombos.Tables["TipoDocumento"].NewRow();
			dataRow["Codigo"] = "010";
			dataRow["Descripcion"] = "CUIL";
			dataSetCombos.Tables["TipoDocumento"].Rows.Add(dataRow);
			dataRow = dataSetCombos.Tables["TipoDocumento"].NewRow();
			dataRow["Codigo"] = "011";
			dataRow["Descripcion"] = "CUIT";
			dataSetCombos.Tables["TipoDocumento"].Rows.Add(dataRow);
			dataRow = dataSetCombos.Tables["TipoDocumento"].NewRow();
			dataRow["Codigo"] = "014";
			dataRow["Descripcion"] = "CDI";
			dataSetCombos.Tables["TipoDocumento"].Rows.Add(dataRow);
			// Holds the three tax codes from TipoDocumento (010, 011, 014) plus the personal
			// identity documents, passport and the 998 catch-all.
			dataSetCombos.Tables["TipoDocumentoAR"].Clear();
			dataRow = dataSetCombos.Tables["TipoDocumentoAR"].NewRow();
			dataRow["Codigo"] = "001";
			dataRow["Descripcion"] = "D.N.I. Doc. de Identidad";
			dataSetCombos.Tables["TipoDocumentoAR"].Rows.Add(dataRow);
			dataRow = dataSetCombos.Tables["TipoDocumentoAR"].NewRow();
			dataRow["Codigo"] = "002";
			dataRow["Descripcion"] = "L.E. Libreta Enrolamiento";
			dataSetCombos.Tables["TipoDocumentoAR"].Rows.Add(dataRow);
			dataRow = dataSetCombos.Tables["TipoDocumentoAR"].NewRow();
			dataRow["Codigo"] = "003";
			dataRow["Descripcion"] = "L.C. Libreta Cívica";
			dataSetCombos.Tables["TipoDocumentoAR"].Rows.Add(dataRow);
			dataRow = dataSetCombos.Tables["TipoDocumentoAR"].NewRow();
			dataRow["Codigo"] = "004";
			dataRow["Descripcion"] = "C.I. Cédula de Identidad";
			dataSetCombos.Tables["TipoDocumentoAR"].Rows.Add(dataRow);
			dataRow = dataSetCombos.Tables["TipoDocumentoAR"].NewRow();
			dataRow["Codigo"] = "010";
			dataRow["Descripcion"] = "CUIL";
			dataSetCombos.Tables["TipoDocumentoAR"].Rows.Add(dataRow);
			dataRow = dataSetCombos.Tables["TipoDocumentoAR"].NewRow();
			dataRow["Codigo"] = "011";
			dataRow["Descripcion"] = "CUIT";
			dataSetCombos.Tables["TipoDocumentoAR"].Rows.Add(dataRow);
			dataRow = dataSetCombos.Tables["TipoDocumentoAR"].NewRow();
			dataRow["Codigo"] = "014";
			dataRow["Descripcion"] = "CDI";
			dataSetCombos.Tables["TipoDocumentoAR"].Rows.Add(dataRow);
			dataRow = dataSetCombos.Tables["TipoDocumentoAR"].NewRow();
			dataRow["Codigo"] = "040";
			dataRow["Descripcion"] = "Pasaporte Extranjero";
			dataSetCombos.Tables["TipoDocumentoAR"].Rows.Add(dataRow);
			dataRow = dataSetCombos.Tables["TipoDocumentoAR"].NewRow();
			dataRow["Codigo"] = "998";
			dataRow["Descripcion"] = "Otra documentación";
			dataSetCombos.Tables["TipoDocumentoAR"].Rows.Add(dataRow);
			dataSetCombos.Tables["MarcaBloqueo"].Clear();
			dataRow = dataSetCombos.Tables["MarcaBloqueo"].NewRow();
			dataRow["Codigo"] = "   ";
			dataRow["Descripcion"] = "    - No aplica";
			dataSetCombos.Tables["MarcaBloqueo"].Rows.Add(dataRow);
			dataRow = dataSetCombos.Tables["MarcaBloqueo"].NewRow();
			dataRow["Codigo"] = "BLQ";
			dataRow["Descripcion"] = "BLQ - Bloquear";
			dataSetCombos.Tables["MarcaBloqueo"].Rows.Add(dataRow);
			dataRow = dataSetCombos.Tables["MarcaBloqueo"].NewRow();
			dataRow["Codigo"] = "DES";
			dataRow["Descripcion"] = "DES - Desbloquear";
			dataSetCombos.Tables["MarcaBloqueo"].Rows.Add(dataRow);
			dataSetCombos.Tables["RestriccionAvisos"].Clear();
			dataRow = dataSetCombos.Tables["RestriccionAvisos"].NewRow();
			dataRow["Codigo"] = "   ";
			dataRow["Descripcion"] = "    - No restringe";
			dataSetCombos.Tables["RestriccionAvisos"].Rows.Add(dataRow);
			dataRow = dataSetCombos.Tables["RestriccionAvisos"].NewRow();
			dataRow["Codigo"] = "NAV";
			dataRow["Descripcion"] = "NAV - No enviar ningún aviso o comunicación";
			dataSetCombos.Tables["RestriccionAvisos"].Rows.Add(dataRow);
			dataSetCombos.Tables["MediosComunicacion"].Clear();
			dataRow = dataSetCombos.Tables["MediosComunicacion"].NewRow();
			dataRow["Codigo"] = "   ";
			dataRow["Descripcion"] = "    - No envio de mail";
			dataSetCombos.Tables["MediosComunicacion"].Rows.Add(dataRow);
			dataRow = dataSetCombos.Tables["MediosComunicacion"].NewRow();
			dataRow["Codigo"] = "EML";
			dataRow["Descripcion"] = "EML - Email";
			dataSetCombos.Tables["MediosComunicacion"].Rows.Add(dataRow);
			dataSetCombos.Tables["TipoAutorizacion"].Clear();
			dataRow = dataSetCombos.Tables["TipoAutorizacion"].NewRow();
			dataRow["Codigo"] = "CHE";
			dataRow["Descripcion"] = "CHE - Pagos con cheques";
			dataSetCombos.Tables["TipoAutorizacion"].Rows.Add(dataRow);
			dataRow = dataSetCombos.Tables["TipoAutorizacion"].NewRow();
			dataRow["Codigo"] = "EFE";
			dataRow["Descripcion"] = "EFE - Pagos en efectivo";
			dataSetCombos.Tables["TipoAutorizacion"].Rows.Add(dataRow);
			dataRow = dataSetCombos.Tables["TipoAutorizacion"].NewRow();
			dataRow["Codigo"] = "CYE";
			dataRow["Descripcion"] = "CYE - Pagos con cheques o efectivo";
			dataSetCombos.Tables["TipoAutorizacion"].Rows.Add(dataRow);
			dataSetCombos.Tables["TipoRuta"].Clear();
			dataRow = dataSetCombos.Tables["TipoRuta"].NewRow();
			dataRow["Codigo"] = "BCO";
			dataRow["Descripcion"] = "BCO - Enviar a sucursal del banco";
			dataSetCombos.Tables["TipoRuta"].Rows.Add(dataRow);
			dataRow = dataSetCombos.Tables["TipoRuta"].NewRow();
			dataRow["Codigo"] = "ADH";
			dataRow["Descripcion"] = "ADH - Retira el adherente al servicio";
			dataSetCombos.Tables["TipoRuta"].Rows.Add(dataRow);
			dataRow = dataSetCombos.Tables["TipoRuta"].NewRow();
			dataRow["Codigo"] = "COR";
			dataRow["Descripcion"] = "COR - Se enviará a una sucursal del Correo Privado";
			dataSetCombos.Tables["TipoRuta"].Rows.Add(dataRow);
			dataSetCombos.Tables["TipoCuenta"].Clear();
			dataRow = dataSetCombos.Tables["TipoCuenta"].NewRow();
			dataRow["Codigo"] = "CC";
			dataRow["Descripcion"] = "CC - Cuenta corriente";
			dataSetCombos.Tables["TipoCuenta"].Rows.Add(dataRow);
			dataRow = dataSetCombos.Tables["TipoCuenta"].NewRow();
			dataRow["Codigo"] = "CA";
			dataRow["Descripcion"] = "CA - Caja ahorro";
			dataSetCombos.Tables["TipoCuenta"].Rows.Add(dataRow);
			// Holds a single entry, so ARS is the only choice the currency combo can offer.
			dataSetCombos.Tables["Moneda"].Clear();
			dataRow = dataSetCombos.Tables["Moneda"].NewRow();
			dataRow["Codigo"] = "ARS";
			dataRow["Descripcion"] = "ARS - Pesos";
			dataSetCombos.Tables["Moneda"].Rows.Add(dataRow);
			dataSetCombos.Tables["TipoPago"].Clear();
			dataRow = dataSetCombos.Tables["TipoPago"].NewRow();
			dataRow["Codigo"] = "002";
			dataRow["Descripcion"] = "002 - Emisión de cheques pago diferido";
			dataSetCombos.Tables["TipoPago"].Rows.Add(dataRow);
			dataRow = dataSetCombos.Tables["TipoPago"].NewRow();
			dataRow["Codigo"] = "003";
			dataRow["Descripcion"] = "003 - Transferencias internas entre cuentas Entidad Ejemplo";
			dataSetCombos.Tables["TipoPago"].Rows.Add(dataRow);
			dataRow = dataSetCombos.Tables["TipoPago"].NewRow();
			dataRow["Codigo"] = "007";
			dataRow["Descripcion"] = "007 - Transferencias hacia cuentas de otro banco Inmediatas";
			dataSetCombos.Tables["TipoPago"].Rows.Add(dataRow);
			dataRow = dataSetCombos.Tables["TipoPago"].NewRow();
			dataRow["Codigo"] = "009";
			dataRow["Descripcion"] = "009 - Transferencias hacia cuentas de otro banco 24 Hs";
			dataSetCombos.Tables["TipoPago"].Rows.Add(dataRow);
			dataSetCombos.Tables["Comprobantes"].Clear();
			dataRow = dataSetCombos.Tables["Comprobantes"].NewRow();
			dataRow["Codigo"] = "ICA";
			dataRow["Descripcion"] = "ICA - Imprimir comprobante adjunto";
			dataSetCombos.Tables["Comprobantes"].Rows.Add(dataRow);
			dataRow = dataSetCombos.Tables["Comprobantes"].NewRow();
			dataRow["Codigo"] = "RCA";
			dataRow["Descripcion"] = "RCA - Recibir y distribuir comprobantes adjuntos";
			dataSetCombos.Tables["Comprobantes"].Rows.Add(dataRow);
			dataRow = dataSetCombos.Tables["Comprobantes"].NewRow();
			dataRow["Codigo"] = "NEC";
			dataRow["Descripcion"] = "NEC - No existen comprobantes adjuntos";
			dataSetCombos.Tables["Comprobantes"].Rows.Add(dataRow);
			dataSetCombos.Tables["CanalEntrega"].Clear();
			dataRow = dataSetCombos.Tables["CanalEntrega"].NewRow();
			dataRow["Codigo"] = "BCO";
			dataRow["Descripcion"] = "BCO - Se enviará a una sucursal del banco";
			dataSetCombos.Tables["CanalEntrega"].Rows.Add(dataRow);
			dataRow = dataSetCombos.Tables["CanalEntrega"].NewRow();
			dataRow["Codigo"] = "ADH";
			dataRow["Descripcion"] = "ADH - Se entregará el valor al adherente";
			dataSetCombos.Tables["CanalEntrega"].Rows.Add(dataRow);
			dataRow = dataSetCombos.Tables["CanalEntrega"].NewRow();
			dataRow["Codigo"] = "COR";
			dataRow["Descripcion"] = "COR - Se enviará a una sucursal del Correo Privado";
			dataSetCombos.Tables["CanalEntrega"].Rows.Add(dataRow);
			// Uses one-digit codes, unlike the three-character codes of the other tables.
			dataSetCombos.Tables["TipoOperatoria"].Clear();
			dataRow = dataSetCombos.Tables["TipoOperatoria"].NewRow();
			dataRow["Codigo"] = "1";
			dataRow["Descripcion"] = "1 - Pago a terceros";
			dataSetCombos.Tables["TipoOperatoria"].Rows.Add(dataRow);
			dataRow = dataSetCombos.Tables["TipoOperatoria"].NewRow();
			dataRow["Codigo"] = "2";
			dataRow["Descripcion"] = "2 - Pago judicial";
			dataSetCombos.Tables["TipoOperatoria"].Rows.Add(dataRow);
			dataRow = dataSetCombos.Tables["TipoOperatoria"].NewRow();
			dataRow["Codigo"] = "3";
			dataRow["Descripcion"] = "3 - Pago de haberes próximamente";
			dataSetCombos.Tables["TipoOperatoria"].Rows.Add(dataRow);
			dataRow = dataSetCombos.Tables["TipoOperatoria"].NewRow();
			dataRow["Codigo"] = "4";
			dataRow["Descripcion"] = "4 - Transferencia entre cuentas propias";
			dataSetCombos.Tables["TipoOperatoria"].Rows.Add(dataRow);
		}

		/// <summary>
		/// Runs on every activation, including after each modal dialog closes. It turns on the
		/// autosave timer, repeats the first-run convenio check, and then refreshes the title and,
		/// when a convenio exists, the padron and order column layouts.
		/// </summary>
		private void frmPrincipal_Activated(object sender, EventArgs e)
		{
			timerAutoSave.Enabled = true;
			try
			{
				// A convenio list holding one entry that trims to empty means none is configured;
				// for example, {" "} matches and {"1234"} does not. termino must also be true, so
				// a run where the add dialog was cancelled does not reopen it here.
				if (termino && Parametro.getConvenios().Length == 1 && Parametro.getConvenios()[0].Trim().Equals(""))
				{
					try
					{
						termino = false;
						Form formulario = new frmAgregarConvenio();
						formulario.ShowDialog(this);
						// When the add dialog does not report success, termino stays false, yet
						// the selection dialog still opens below.
						if (((frmAgregarConvenio)formulario).salioOK())
						{
							termino = true;
						}
						Form formulario2 = new frmSeleccionarConvenio();
						formulario2.ShowDialog(this);
						yaMostro = true;
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message, "Aviso:", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
			}
			catch (Exception ex2)
			{
				MessageBox.Show("Se produjo el siguiente error: " + ex2.Message, "Error:", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			// Runs even when the dialogs above threw, so the title always reflects the current
			// input file and convenio.
			actualizarArchivoCargado();
			// The exact negation of the empty-list test above: column layouts are rebuilt only
			// when a real convenio is configured.
			if (Parametro.getConvenios().Length != 1 || !Parametro.getConvenios()[0].Trim().Equals(""))
			{
				actualizarColumnasPB();
				actualizarColumnasPO();
			}
		}

		/// <summary>
		/// Startup sequence: show the window, fill the combos, resolve the convenio through the
		/// same first-run dialogs as Activated, reset the data through the New handler, then load
		/// the autosave backup if the autosave parameter is set, or else the padron file if it
		/// exists. The order matters: the combos must be filled before loaded rows are displayed,
		/// and the convenio must be resolved before the tables are read.
		/// </summary>
		private void frmPrincipal_Load(object sender, EventArgs e)
		{
			base.Show();
			// Opens on the second tab page, index 1.
			tabControl1.SelectedTab = tabControl1.TabPages[1];
			llenarCombos();
			// The media combo and its label are hidden and disabled, but the combo is still set to
			// EML at the end of the load.
			cmbMedios.Enabled = false;
			cmbMedios.Visible = false;
			label4.Visible = false;
			splitContainer1.SplitterDistance = 30;
			try
			{
				if (Parametro.getConvenios().Length == 1 && Parametro.getConvenios()[0].Trim().Equals(""))
				{
					try
					{
						termino = false;
						Form formulario = new frmAgregarConvenio();
						formulario.ShowDialog(this);
						if (((frmAgregarConvenio)formulario).salioOK())
						{
							termino = true;
						}
						Form formulario2 = new frmSeleccionarConvenio();
						formulario2.ShowDialog(this);
						yaMostro = true;
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message, "Aviso:", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
				// Opens the selection dialog only when the parameter asks for it and the first-run
				// block above has not already shown it.
				if (Parametro.getMostrarConveniosInicio() && !yaMostro)
				{
					Form form = new frmSeleccionarConvenio();
					form.ShowDialog(this);
				}
				// Calls the New handler before any file is read, so the ReadXml calls below fill
				// the dataset after that handler has run.
				nuevoToolStripMenuItem_Click(sender, e);
				// The autosave parameter is cleared by a successful guardar, so it is set here
				// only if the last session ended without saving.
				if (Parametro.getAutosave())
				{
					try
					{
						// Reads the backup from the Archivos Guardados folder under the install
						// directory. On success all three grids are revalidated and the data is
						// marked modified so the user is pushed to save it.
						dataSetPrincipal.ReadXml(directorioInstalacion + "\\Archivos Guardados\\autosave.xml.bkp");
						validarTodoOrdenes();
						validarTodoPadrones();
						validarTodoAutorizados();
						MessageBox.Show("El sistema ha cargado un archivo autoguardado, antes de comenzar a trabajar debería guardar el archivo", "Advertencia");
						modificado = true;
					}
					catch (Exception)
					{
						MessageBox.Show("El sistema no ha podido cargar el archivo autoguardado, el mismo se encuentra dañado o no existe", "Error");
						Parametro.setArchivoDeEntrada("");
						actualizarArchivoCargado();
						modificado = false;
					}
					// Runs after both the success and the failure paths, so the input file ends up
					// pointing at the backup even when it could not be read.
					Parametro.setArchivoDeEntrada(directorioInstalacion + "\\Archivos Guardados\\autosave.xml.bkp");
					actualizarArchivoCargado();
				}
				else if (File.Exists(Parametro.getArchivoDeEntradaPB()))
				{
					try
					{
						dataSetPrincipal.ReadXml(Parametro.getArchivoDeEntradaPB());
						modificado = false;
					}
					catch (Exception)
					{
						MessageBox.Show("El sistema no ha podido cargar el padrón de beneficiarios, el mismo se encuentra dañado o no existe", "Error");
						Parametro.setArchivoDeEntradaPB("");
						actualizarArchivoCargado();
						modificado = false;
					}
					actualizarArchivoCargado();
				}
				cmbMedios.SelectedValue = "EML";
			}
			catch (ErrorDeAltaConvenio ex4)
			{
				MessageBox.Show("Se produjo el siguiente error: " + ex4.Message, "Error:", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				Close();
			}
			catch (Exception ex5)
			{
				MessageBox.Show("Se produjo el siguiente error: " + ex5.Message, "Error:", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				Application.ExitThread();
			}
		}

		/// <summary>
		/// Builds the window title from the input file name, the current convenio and the assembly
		/// version, and enables Save only when a real file other than the backup is loaded.
		/// </summary>
		private void actualizarArchivoCargado()
		{
			string text = "";
			try
			{
				// Any error from the parameter read is swallowed, and text stays empty, which is
				// then handled the same way as the autosave case.
				text = Parametro.getArchivoDeEntrada();
			}
			catch (Exception)
			{
			}
			// With no input file the title shows autosave.xml.bkp and Save is disabled, so data
			// can only be written through a path that the code shown does not supply.
			if (text.Trim().Equals(""))
			{
				text = "autosave.xml.bkp";
				guardarToolStripMenuItem.Enabled = false;
			}
			else
			{
				try
				{
					text = Path.GetFileName(text);
				}
				catch (Exception)
				{
					throw;
				}
				// Example: "C:\datos\ordenes.xml" gives "ordenes.xml" and enables Save, while the
				// backup path gives "autosave.xml.bkp" and disables it.
				if (text.Trim().Equals("autosave.xml.bkp"))
				{
					guardarToolStripMenuItem.Enabled = false;
				}
				else
				{
					guardarToolStripMenuItem.Enabled = true;
				}
			}
			string text2 = Assembly.GetExecutingAssembly().GetName().Version.ToString();
			// The convenio goes through sacarletraConvenioP before being shown; the version is the
			// executing assembly's four-part version.
			Text = text + " - Convenio: " + Parametro.sacarletraConvenioP(Parametro.getConvenioActual()) + " - Entidad Ejemplo - Generador de Archivos eBanking Empresas - ''V." + text2 + "'' ";
		}

		private void guardarToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Clearing CurrentCell on each grid ends any cell edit so its value is pushed to the
			// bound row before guardar validates and writes. As a result, the cell moves in
			// guardar are skipped on this path.
			dataGridViewPadrones.CurrentCell = null;
			dataGridViewOrdenes.CurrentCell = null;
			dataGridViewAutorizados.CurrentCell = null;
			guardar(Parametro.getArchivoDeEntrada());
		}

		/// <summary>
		/// Returns true only when the DataSet was written. Table indexes follow RenombrarTablas: 0
		/// Ordenes, 1 Comprobantes, 2 Padron, 3 Autorizados.
		/// </summary>
		private bool guardar(string path)
		{
			// Moving the current cell to the last row of the same column leaves the row being
			// edited, which commits its pending value.
			if (dataGridViewPadrones.CurrentCell != null)
			{
				dataGridViewPadrones.CurrentCell = dataGridViewPadrones[dataGridViewPadrones.CurrentCell.ColumnIndex, dataGridViewPadrones.Rows.Count - 1];
			}
			if (dataGridViewOrdenes.CurrentCell != null)
			{
				dataGridViewOrdenes.CurrentCell = dataGridViewOrdenes[dataGridViewOrdenes.CurrentCell.ColumnIndex, dataGridViewOrdenes.Rows.Count - 1];
			}
			if (dataGridViewAutorizados.CurrentCell != null)
			{
				dataGridViewAutorizados.CurrentCell = dataGridViewAutorizados[dataGridViewAutorizados.CurrentCell.ColumnIndex, dataGridViewAutorizados.Rows.Count - 1];
			}
			// At least one order row is required; the padron, authorized and comprobante tables
			// may be empty.
			if (dataSetPrincipal.Tables[0].Rows.Count == 0)
			{
				MessageBox.Show("Debe ingresar al menos un registro en el archivo de órdenes!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			// The || short-circuits, so if the padrones fail validation the orders and authorized
			// grids are not revalidated in this call.
			if (!validarTodoPadrones() || !validarTodoOrdenes() || !validarTodoAutorizados())
			{
				MessageBox.Show("Hay datos inválidos ingresados, verifique que todos los datos sean válidos antes de guardar el/los archivos.", "Aviso");
				return false;
			}
			// The confirmation lists the row count of each table and the order total from getSuma;
			// Cancel returns false without writing anything.
			string messageBoxText = "La cantidad de padrones a grabar en el archivo es: " + dataSetPrincipal.Tables[2].Rows.Count + "\nLa cantidad de órdenes de pago a grabar en el archivo es: " + dataSetPrincipal.Tables[0].Rows.Count + "\nLa cantidad de autorizados a retiro a grabar en el archivo es: " + dataSetPrincipal.Tables[3].Rows.Count + "\nLa suma de los importes de las órdenes es: " + getSuma() + "\nLa cantidad de comprobantes es: " + dataSetPrincipal.Tables[1].Rows.Count;
			DialogResult dialogResult = MessageBox.Show(messageBoxText, "Advertencia", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
			if (dialogResult == DialogResult.Cancel)
			{
				return false;
			}
			try
			{
				// On success the data is marked unmodified and the autosave parameter is cleared,
				// so the next start loads the padron file instead of the backup. If the write
				// fails, an error is shown, modificado keeps its value and the method returns
				// false.
				dataSetPrincipal.WriteXml(path);
				modificado = false;
				Parametro.setAutosave(false);
			}
			catch (Exception ex)
			{
				MessageBox.Show("Se produjo el siguiente error: " + ex.Message, "Error:", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Lets the user pick another convenio; the tables are reset only when the selection
		/// actually changes, and choosing the same convenio leaves the data untouched.
		/// </summary>
		private void seleccionarConvenioToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DialogResult dialogResult = DialogResult.Yes;
			if (dataSetPrincipal.Tables[2].Rows.Count != 0 && modificado)
			{
				dialogResult = MessageBox.Show("Los cambios no han sido guardados, si cambia el convenio podrían perderse datos. \n¿Desea continuar?", "Pregunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			}
			if (dialogResult != DialogResult.Yes)
			{
				return;
			}
			// Drops the backup as the input file, so a later Save is not enabled for it.
			if (Parametro.getArchivoDeEntrada().Equals(directorioInstalacion + "\\Archivos Guardados\\autosave.xml.bkp"))
			{
				Parametro.setArchivoDeEntrada("");
			}
			string convenioActual = Parametro.getConvenioActual();
			Form formulario = new frmSeleccionarConvenio();
			formulario.ShowDialog(this);
			string convenioActual2 = Parametro.getConvenioActual();
			if (!convenioActual.Equals(convenioActual2))
			{
				// Same clear-and-rename as RenombrarTablas: each table becomes
				// "<convenio>-Padron", "-Comprobantes", "-Ordenes" and "-Autorizados". The
				// authorized binding source is pointed at the new table name.
				dataSetPrincipal.Tables[2].Clear();
				dataSetPrincipal.Tables[2].TableName = Parametro.getConvenioActual() + "-Padron";
				dataSetPrincipal.Tables[1].Clear();
				dataSetPrincipal.Tables[1].TableName = Parametro.getConvenioActual() + "-Comprobantes";
				dataSetPrincipal.Tables[0].Clear();
				dataSetPrincipal.Tables[0].TableName = Parametro.getConvenioActual() + "-Ordenes";
				dataSetPrincipal.Tables[3].Clear();
				dataSetPrincipal.Tables[3].TableName = Parametro.getConvenioActual() + "-Autorizados";
				bindingSourceAutorizados.DataMember = Parametro.getConvenioActual() + "-Autorizados";
				if (Parametro.getArchivoDeEntrada().Equals(directorioInstalacion + "\\Archivos Guardados\\autosave.xml.bkp"))
				{
					dataSetPrincipal.Tables[2].ReadXml(Parametro.getArchivoDeEntrada());
					// Selects column 1 of the first padron row.
					dataGridViewPadrones.CurrentCell = dataGridViewPadrones[1, 0];
					validarTodoPadrones();
					validarTodoOrdenes();
					MessageBox.Show("El sistema ha cargado un archivo autoguardado, antes de comenzar a trabajar debería guardar el archivo.", "Advertencia");
					modificado = true;
				}
				else
				{
					modificado = false;
				}
				// Takes the convenio back from the padron table name, the text before the first
				// '-'; for example, "1234-Padron" gives "1234".
				Parametro.setConvenioActual(dataSetPrincipal.Tables[2].TableName.Split('-')[0]);
				actualizarColumnasPB();
				actualizarArchivoCargado();
				// After the switch, the padron file for the new selection is loaded if it exists,
				// and the data is marked unmodified.
				if (File.Exists(Parametro.getArchivoDeEntradaPB()))
				{
					try
					{
						dataSetPrincipal.ReadXml(Parametro.getArchivoDeEntradaPB());
						modificado = false;
					}
					catch (Exception)
					{
						MessageBox.Show("El sistema no ha podido cargar el padrón de beneficiarios, el mismo se encuentra dañado o no existe", "Error");
						Parametro.setArchivoDeEntradaPB("");
						actualizarArchivoCargado();
						modificado = false;
					}
					actualizarArchivoCargado();
				}
			}
		}

		/// <summary>
		/// Opens the add dialog first and compares the convenio count before and after; the
		/// selection dialog opens only if the count grew.
		/// </summary>
		private void agregarToolStripMenuItem_Click(object sender, EventArgs e)
		{
			int num = Parametro.getConvenios().Length;
			Form formulario = new frmAgregarConvenio();
			formulario.ShowDialog(this);
			// The unsaved-changes question comes after the add dialog, so a convenio may already
			// have been added even when the user then answers No.
			DialogResult dialogResult = DialogResult.Yes;
			if (dataSetPrincipal.Tables[2].Rows.Count != 0 && modificado)
			{
				dialogResult = MessageBox.Show("Los cambios no han sido guardados, si cambia el convenio podrían perderse datos. \n¿Desea continuar?", "Pregunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			}
			if (dialogResult != DialogResult.Yes)
			{
				return;
			}
			if (Parametro.getArchivoDeEntrada().Equals(directorioInstalacion + "\\Archivos Guardados\\autosave.xml.bkp"))
			{
				Parametro.setArchivoDeEntrada("");
			}
			string convenioActual = Parametro.getConvenioActual();
			if (Parametro.getConvenios().Length > num)
			{
				formulario = new frmSeleccionarConvenio();
				formulario.ShowDialog(this);
			}
			string convenioActual2 = Parametro.getConvenioActual();
			// If the current convenio did not change, the data is left as it was.
			if (!convenioActual.Equals(convenioActual2))
			{
				RenombrarTablas();
				// With an input file set, only the padron table is read from it. The convenio is
				// then taken back from the table-name prefix, and the columns are rebuilt for it.
				if (!Parametro.getArchivoDeEntrada().Equals(""))
				{
					dataSetPrincipal.Tables[2].ReadXml(Parametro.getArchivoDeEntrada());
					validarTodoOrdenes();
					validarTodoPadrones();
					Parametro.setConvenioActual(dataSetPrincipal.Tables[2].TableName.Split('-')[0]);
					actualizarColumnasPB();
					dataGridViewPadrones.CurrentCell = dataGridViewPadrones[1, 0];
					modificado = false;
					// Loading from the backup keeps the data marked modified, so the user is
					// pushed to save it under a real file.
					if (Parametro.getArchivoDeEntrada().Equals(directorioInstalacion + "\\Archivos Guardados\\autosave.xml.bkp"))
					{
						MessageBox.Show("El sistema ha cargado un archivo autoguardado, antes de comenzar a trabajar debería guardar el archivo.", "Advertencia");
						modificado = true;
					}
				}
			}
		}

		/// <summary>
		/// Clears all four tables of dataSetPrincipal and renames them after the current convenio.
		/// DataMember refers to a table by name, so the authorized binding source has to be
		/// repointed after the rename.
		/// </summary>
		private void RenombrarTablas()
		{
			dataSetPrincipal.Tables[2].Clear();
			dataSetPrincipal.Tables[2].TableName = Parametro.getConvenioActual() + "-Padron";
			dataSetPrincipal.Tables[1].Clear();
			dataSetPrincipal.Tables[1].TableName = Parametro.getConvenioActual() + "-Comprobantes";
			dataSetPrincipal.Tables[0].Clear();
			dataSetPrincipal.Tables[0].TableName = Parametro.getConvenioActual() + "-Ordenes";
			dataSetPrincipal.Tables[3].Clear();
			dataSetPrincipal.Tables[3].TableName = Parametro.getConvenioActual() + "-Autorizados";
			bindingSourceAutorizados.DataMember = Parametro.getConvenioActual() + "-Autorizados";
		}

		/// <summary>
		/// Opens the parameters dialog modally with this window as owner.
		/// </summary>
		private void parámetrosToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			Form form = new frmParametros();
			form.ShowDialog(this);
		}
	}
}
