/*
 * Main window for editing three record tables, one per tab, held in dataSetR as tables 0, 1 and 2,
 * for the agreements listed by Parametro.getConveniosR. A one-element list whose only entry is
 * blank counts as no agreement loaded. In that case Load and Activated make the user add and
 * select one before any data is shown. Load then restores the autosave backup if the autosave flag
 * is set, or else reads the file named by getArchivoDeEntradaPR if it exists. Two timers run while
 * the form is open: timerRefresh updates the counters of the visible tab and reports queued
 * errors, and timerAutoSave writes the whole DataSet to the backup while modificado is true.
 * Closing asks whether to save, validates all three tables first, and keeps the autosave flag in
 * Parametro consistent with what the next start should load.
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

namespace GeneradorPO.Recaudaciones
{
	public partial class frmPrincipalR : Form
	{
		/// <summary>
		/// Read once, when the class is first used; the log and the backup paths below are built by
		/// appending backslash-separated names to it.
		/// </summary>
		private static string directorioInstalacion = frmPrincipal.getDirectorioInstalacion();

		public frmPrincipalR()
		{
			InitializeComponent();
			// Type.GetType returns non-null only when running on Mono. Only then is a GrillaMono
			// built for each grid with that grid's default-values and user-added-row handlers, and
			// GrillaMono.Combos applied to the whole form. The GrillaMono objects are not kept in
			// fields here.
			if (Type.GetType("Mono.Runtime") != null)
			{
				new GrillaMono(dataGridViewRecaudaciones, dataGridViewRecaudaciones_DefaultValuesNeeded, dataGridViewRecaudaciones_UserAddedRow);
				new GrillaMono(dataGridViewDebAutomaticos, dataGridViewDebAutomaticos_DefaultValuesNeeded, dataGridViewDebAutomaticos_UserAddedRow);
				new GrillaMono(dataGridViewPagDirectos, dataGridViewPagDirectos_DefaultValuesNeeded, dataGridViewPagDirectos_UserAddedRow);
				GrillaMono.Combos(this);
			}
		}

		private void toolStripMenuItem16_Click(object sender, EventArgs e)
		{
			Form form = new frmOpcionesGen();
			form.ShowDialog();
		}

		private void frmPrincipalR_FormClosing(object sender, FormClosingEventArgs e)
		{
			// This is the negation of the no-agreement test used by Load and Activated, so this
			// branch handles a form with at least one agreement.
			if (Parametro.getConveniosR().Length != 1 || !Parametro.getConveniosR()[0].Trim().Equals(""))
			{
				if (modificado)
				{
					var dialogResult = MessageBox.Show("¿Desea guardar los cambios efectuados?", "Pregunta:", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
					// Setting Cancel does not return, but Cancel matches neither check below, so
					// nothing else runs and the window stays open.
					if (dialogResult == DialogResult.Cancel) e.Cancel = true;
					if (dialogResult == DialogResult.Yes)
					{
						// The validations short-circuit: if the first one fails, the other two are
						// not run, and any failure keeps the form open without saving.
						if (!validarTodoRecaudaciones() || !validarTodoDebAutomaticos() || !validarTodoPagDirectos()) { e.Cancel = true; return; }
						// If reading the entry file throws, text stays empty and the save-as
						// branch is taken.
						var text = "";
						try
						{
							text = Parametro.getArchivoDeEntradaR();
						}
						catch (Exception)
						{
						}
						// An empty entry file or the autosave backup has no user file behind it, so
						// "save as" lets the user choose a name; any other file is saved in place.
						if (text.Trim().Contains("autosave") || text.Trim().Equals("")) toolStripMenuItem7.PerformClick(); else toolStripMenuItem6.PerformClick();
						// Clearing the flag after saving stops the next Load from restoring the
						// backup in place of the saved file.
						Parametro.setAutosaveR(false);
						// ExitThread ends the message loop of the current thread, not only this
						// form.
						Application.ExitThread();
					}
					if (dialogResult == DialogResult.No)
					{
						// Discarding changes clears both the entry file and the autosave flag, so
						// the next start does not reopen the backup the autosave timer may have
						// written.
						Parametro.setArchivoDeEntradaR("");
						Parametro.setAutosaveR(false);
						Application.ExitThread();
					}
				}
				else
				{
					// With nothing modified, the application exits with no question asked.
					Application.ExitThread();
				}
			}
			else
			{
				// With no agreement loaded there is nothing to save, so only exit is confirmed.
				var dialogResult2 = MessageBox.Show("¿Desea salir de la aplicación?", "Pregunta", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
				if (dialogResult2 == DialogResult.OK)
				{
					Application.ExitThread();
				}
				else
				{
					// Declining to exit keeps the window and reruns the activation check, which asks
					// again for an agreement to be added.
					e.Cancel = true;
					frmPrincipalR_Activated(sender, e);
				}
			}
		}

		private void toolStripMenuItem21_Click(object sender, EventArgs e)
		{
			Form form = new frmAbout();
			form.ShowDialog();
		}

		private void toolStripMenuItem22_Click(object sender, EventArgs e)
		{
			Form form = new frmContacto();
			form.ShowDialog();
		}

		private void toolStripMenuItem10_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void timerRefresh_Tick(object sender, EventArgs e)
		{
			// Only the labels of the selected tab are refreshed; the other tabs keep their last
			// values until they are shown again.
			if (tabControl1.SelectedIndex == 0)
			{
				try
				{
					lblCantRegRec.Text = dataSetR.Tables[0].Rows.Count.ToString();
				}
				catch
				{
				}
			}
			else if (tabControl1.SelectedIndex == 1)
			{
				try
				{
					lblCantRegDebAut.Text = dataSetR.Tables[1].Rows.Count.ToString();
				}
				catch (Exception)
				{
				}
				if (dataSetR.Tables[1].Rows.Count > 0)
				{
					lblSuma.Text = Funciones.getSuma(dataSetR.Tables[1], 4);
				}
			}
			else if (tabControl1.SelectedIndex == 2)
			{
				try
				{
					label5.Text = dataSetR.Tables[2].Rows.Count.ToString();
				}
				catch (Exception)
				{
				}
				if (dataSetR.Tables[2].Rows.Count > 0)
				{
					label4.Text = Funciones.getSuma(dataSetR.Tables[2], 6);
				}
			}
			// Errors are reported only once the queue has stopped growing for one tick. Example:
			// tick one sees 3 errors with auxListaErrores at 0 and stores 3. Tick two still sees
			// 3, so they are shown. If the count had grown to 5, 5 would be stored and reporting
			// waits for another tick.
			if (listaErrores.Count > 0)
			{
				if (auxListaErrores == listaErrores.Count)
				{
					// More than 10 queued errors, for example 11, go to log.txt instead of a
					// message box. Exactly 10 are still shown in a box.
					if (listaErrores.Count > 10)
					{
						try
						{
							// The second argument false makes each log write overwrite the
							// previous log.txt instead of appending to it.
							var streamWriter = new StreamWriter(directorioInstalacion + "\\log.txt", false);
							for (var i = 0; i < listaErrores.Count; i++)
							{
								streamWriter.Write(listaErrores[i]);
							}
							streamWriter.Close();
							// The queue is cleared only after a successful write. If writing
							// fails, count and auxListaErrores stay equal, so the same write and
							// error message come back on each later tick.
							listaErrores.Clear();
							auxListaErrores = 0;
							MessageBox.Show("Demasiados errores, se ha creado un archivo log en: " + directorioInstalacion + "\\log.txt", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						}
						catch (Exception ex)
						{
							MessageBox.Show("No se puede escribir el archivo de log: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
					}
					else
					{
						// Entries are joined with no separator, so any line breaks in the message
						// must come from the entries themselves.
						var text = "";
						for (var j = 0; j < listaErrores.Count; j++)
						{
							text += listaErrores[j];
						}
						listaErrores.Clear();
						auxListaErrores = 0;
						MessageBox.Show(text, "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
				}
				else
				{
					auxListaErrores = listaErrores.Count;
				}
			}
		}

		private void timerAutoSave_Tick(object sender, EventArgs e)
		{
			try
			{
				// Nothing is written unless there are unsaved changes and at least one of the
				// three tables has a row, so an emptied document does not replace an existing
				// backup.
				if (modificado && (dataSetR.Tables[0].Rows.Count > 0 || dataSetR.Tables[1].Rows.Count > 0 || dataSetR.Tables[2].Rows.Count > 0))
				{
					// With no entry file, the backup becomes the entry file.
					// actualizarArchivoCargado then shows the backup name and disables plain save,
					// and closing takes the save-as branch.
					if (Parametro.getArchivoDeEntradaR().Trim().Equals("")) Parametro.setArchivoDeEntradaR(directorioInstalacion + "\\Archivos Guardados\\autosave.xml.bkp");
					// The flag is what makes the next Load restore this backup instead of the file
					// named by getArchivoDeEntradaPR.
					Parametro.setAutosaveR(true);
					dataSetR.WriteXml(directorioInstalacion + "\\Archivos Guardados\\autosave.xml.bkp");
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Se produjo el siguiente error al intentar autoguardar: " + ex.Message, "Error:", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Runs each time the form is activated but acts only while no agreement is loaded. It is
		/// also called directly when the user declines to exit from FormClosing.
		/// </summary>
		private void frmPrincipalR_Activated(object sender, EventArgs e)
		{
			if (Parametro.getConveniosR().Length == 1 && Parametro.getConveniosR()[0].Trim().Equals(""))
			{
				try
				{
					MessageBox.Show("No hay ningún convenio cargado, debe agregar un convenio", "Aviso");
					// termino is false while the add dialog is open and becomes true again only
					// when that dialog reports success.
					termino = false;
					var frmAgregarConvenio = new frmAgragarConvenioR(false, dataSetR);
					frmAgregarConvenio.ShowDialog(this);
					// If adding is cancelled, Close runs while the list is still empty.
					// FormClosing then asks to exit, and declining brings the user back here.
					if (frmAgregarConvenio.salioOK())
					{
						termino = true;
						var form = new frmSeleccionarConvenioR();
						form.ShowDialog(this);
						if (form.Selecc())
						{
							try
							{
								toolStripMenuItem3_Click(sender, e);
								// The tabs are selected in the order 2, 1, 0, so each one is shown
								// once and the first ends up selected. Any error from this step is
								// ignored.
								tabControl1.SelectedTab = tabControl1.TabPages[2];
								tabControl1.SelectedTab = tabControl1.TabPages[1];
								tabControl1.SelectedTab = tabControl1.TabPages[0];
							}
							catch
							{
							}
							yaMostro = true;
						}
						else
						{
							Close();
						}
					}
					else
					{
						Close();
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show("Se produjo el siguiente error: " + ex.Message, "Error:", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					Close();
				}
			}
		}

		private void frmPrincipalR_Load(object sender, EventArgs e)
		{
			// The window is shown before the modal dialogs below, which use it as their owner.
			base.Show();
			llenarCombos();
			try
			{
				if (Parametro.getConveniosR().Length == 1 && Parametro.getConveniosR()[0].Trim().Equals(""))
				{
					try
					{
						MessageBox.Show("No hay ningún convenio cargado, debe agregar un convenio", "Aviso");
						termino = false;
						var frmAgregarConvenio = new frmAgragarConvenioR(false, dataSetR);
						frmAgregarConvenio.ShowDialog(this);
						if (frmAgregarConvenio.salioOK())
						{
							termino = true;
							var form = new frmSeleccionarConvenioR();
							form.ShowDialog(this);
							// If the list is still empty after selection, the add dialog is
							// offered once more. Its result is not checked.
							if (Parametro.getConveniosR().Length == 1 && Parametro.getConveniosR()[0].Trim().Equals(""))
							{
								frmAgregarConvenio = new frmAgragarConvenioR(false, dataSetR);
								frmAgregarConvenio.ShowDialog(this);
							}
							try
							{
								toolStripMenuItem3_Click(sender, e);
								paso = true;
								tabControl1.SelectedTab = tabControl1.TabPages[2];
								tabControl1.SelectedTab = tabControl1.TabPages[1];
								tabControl1.SelectedTab = tabControl1.TabPages[0];
							}
							catch
							{
							}
							yaMostro = true;
						}
						else
						{
							Close();
						}
					}
					catch (Exception ex)
					{
						MessageBox.Show("Se produjo el siguiente error: " + ex.Message, "Error:", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						Close();
					}
				}
				// The selection dialog is shown on start only when the setting asks for it, it was
				// not shown during this load, and an agreement exists.
				if (Parametro.getMostrarConveniosInicioR() && !yaMostro && !Parametro.getConveniosR()[0].Trim().Equals(""))
				{
					Form form2 = new frmSeleccionarConvenioR();
					form2.ShowDialog(this);
					tabControl1.SelectedTab = tabControl1.TabPages[2];
					tabControl1.SelectedTab = tabControl1.TabPages[1];
					tabControl1.SelectedTab = tabControl1.TabPages[0];
				}
				// This is the normal start when the no-agreement prompt did not run: the same step
				// and tab cycling as the prompt path.
				if (!paso)
				{
					toolStripMenuItem3_Click(sender, e);
					tabControl1.SelectedTab = tabControl1.TabPages[2];
					tabControl1.SelectedTab = tabControl1.TabPages[1];
					tabControl1.SelectedTab = tabControl1.TabPages[0];
				}
				// A pending autosave takes priority over the file from getArchivoDeEntradaPR; only
				// one of the two is loaded.
				if (Parametro.getAutosaveR())
				{
					try
					{
						// Clear empties the existing tables before ReadXml adds the backup's rows,
						// so rows from an earlier load are not mixed in.
						dataSetR.Clear();
						dataSetR.ReadXml(directorioInstalacion + "\\Archivos Guardados\\autosave.xml.bkp");
						// The three validations run in the order debits, direct payments,
						// collections, and their results are ignored here. Setting modificado
						// afterwards makes closing ask to save and keeps the autosave timer
						// writing.
						validarTodoDebAutomaticos();
						validarTodoPagDirectos();
						validarTodoRecaudaciones();
						MessageBox.Show("El sistema ha cargado un archivo autoguardado, antes de comenzar a trabajar debería guardar el archivo", "Advertencia");
						modificado = true;
					}
					catch (Exception)
					{
						MessageBox.Show("El sistema no ha podido cargar el archivo autoguardado, el mismo se encuentra dañado o no existe", "Error");
						Parametro.setArchivoDeEntradaR("");
						actualizarArchivoCargado();
						modificado = false;
					}
					// After either outcome the entry file points at the backup again, overriding
					// the clear done in the catch.
					Parametro.setArchivoDeEntradaR(directorioInstalacion + "\\Archivos Guardados\\autosave.xml.bkp");
					actualizarArchivoCargado();
				}
				else if (File.Exists(Parametro.getArchivoDeEntradaPR()))
				{
					try
					{
						dataSetR.Clear();
						dataSetR.ReadXml(Parametro.getArchivoDeEntradaPR());
						modificado = false;
					}
					catch (Exception)
					{
						MessageBox.Show("El sistema no ha podido cargar las base de deudas, el mismo se encuentra dañado o no existe", "Error");
						Parametro.setArchivoDeEntradaPR("");
						actualizarArchivoCargado();
						modificado = false;
					}
					actualizarArchivoCargado();
				}
			}
			catch (ErrorDeAltaConvenio ex4)
			{
				MessageBox.Show("Se produjo el siguiente error: " + ex4.Message, "Error:", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				Close();
			}
			catch (Exception ex5)
			{
				MessageBox.Show("Se produjo el siguiente error: " + ex5.Message, "Error:", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Builds the window title from the loaded file's name, the current agreement as returned
		/// by Parametro.sacarletraConvenioR, and the assembly version. It also enables plain save
		/// (toolStripMenuItem6) only for a real user file. Example: an entry file "datos\lote.xml"
		/// gives "lote.xml" and enables save, while an empty entry or the backup gives
		/// "autosave.xml.bkp" with save disabled.
		/// </summary>
		public void actualizarArchivoCargado()
		{
			var empty = "";
			try
			{
				// If reading the setting throws, the name stays empty and is treated like no file.
				empty = Parametro.getArchivoDeEntradaR();
			}
			catch (Exception)
			{
			}
			if (empty.Trim().Equals(""))
			{
				empty = "autosave.xml.bkp";
				toolStripMenuItem6.Enabled = false;
			}
			else
			{
				try
				{
					empty = Path.GetFileName(empty);
				}
				catch (Exception ex)
				{
					throw ex;
				}
				if (empty.Trim().Equals("autosave.xml.bkp")) toolStripMenuItem6.Enabled = false; else toolStripMenuItem6.Enabled = true;
			}
			var text = Assembly.GetExecutingAssembly().GetName().Version.ToString();
			Text = empty + " - Convenio: " + Parametro.sacarletraConvenioR(Parametro.getConvenioActualR()) + " - Entidad Modelo S.A. - Generador de Archivos eBanking Empresas - ''V." + text + "'' ";
		}

		/// <summary>
		/// Error count seen on the previous refresh tick; timerRefresh_Tick compares it with the
		/// current count to decide when to report.
		/// </summary>
		private int auxListaErrores;

		/// <summary>
		/// Queue of error texts that timerRefresh_Tick shows or logs and then empties.
		/// </summary>
		private ArrayList listaErrores = new ArrayList();
		private IContainer components;
		private ContextMenuStrip contextMenuStrip1;
		private DataColumn dataColumn1;
		private DataColumn dataColumn10;
		private DataColumn dataColumn11;
		private DataColumn dataColumn12;
		private DataColumn dataColumn13;
		private DataColumn dataColumn14;
		private DataColumn dataColumn15;
		private DataColumn dataColumn16;
		private DataColumn dataColumn2;
		private DataColumn dataColumn3;
		private DataColumn dataColumn4;
		private DataColumn dataColumn5;
		private DataColumn dataColumn6;
		private DataColumn dataColumn7;
		private DataColumn dataColumn8;
		private DataColumn dataColumn9;
		private DataGridView dataGridViewDebAutomaticos;
		private DataGridView dataGridViewPagDirectos;
		private DataGridView dataGridViewRecaudaciones;
		/// <summary>
		/// Holds the three tabs' tables at indexes 0, 1 and 2. It is read from and written to XML
		/// as a whole by Load and the autosave timer.
		/// </summary>
		private DataSet dataSetR;
		private DataSet dataSetCombosR;
		private bool paso;
		private DataTable CleseCuenta;
		private DataTable DebAutomaticos;
		private DataTable LCompr;
		private DataTable Mon;
		private DataTable Moneda;
		private DataTable MonDebito;
		private DataTable PagDirectos;
		private DataTable Recaudaciones;
		private DataTable TOperacion;
		private DataTable TRegistro;
		private DataTable Transacciones;
		private DataColumn tipoReg;
		private DataColumn tipoOpe;
		private DataColumn letra;
		private DataColumn centro;
		private DataColumn numero;
		private DataColumn impMonOrig;
		private DataColumn codMonOrig;
		private DataColumn impMonCob;
		private DataColumn numConvenio;
		private DataColumn cuitEmp;
		private DataColumn identDeudor;
		private DataColumn razsocDeud;
		private DataColumn codBarras;
		private DataColumn fecha1Venc;
		private DataColumn impMonCob2Venc;
		private DataColumn fecha2Venc;
		private DataColumn impMonCob3Venc;
		private DataColumn fecha3Venc;
		private DataColumn concepto;
		private DataColumn filler;
		private DataColumn fenvio;
		private DataColumn usoreservado;
		private DataColumn codmov;
		private DataColumn fimput;
		private DataColumn importe;
		private DataColumn succuenta;
		private DataColumn nrocuenta;
		private DataColumn mondeb;
		private DataColumn clascuenta;
		private DataColumn nroempresa;
		private DataColumn nroconvenio;
		private DataColumn nrosubconvenio;
		private DataColumn usoreservado2;
		private DataColumn conceptdeb;
		private DataColumn conceptamplideb;
		private DataColumn identcliente;
		private DataColumn usoreservado3;
		private DataColumn usoreservado4;
		private DataColumn codtransaccion;
		private DataColumn fvencimiento;
		private DataColumn codempresa;
		private DataColumn identcli;
		private DataColumn moned;
		private DataColumn cbu;
		private DataColumn import;
		private DataColumn cuit;
		private DataColumn prestacion;
		private DataColumn refeorden;
		private DataColumn refeunivoca;
		private DataColumn cuentaempresa;
		private DataColumn idcliente;
		private DataColumn codrechazo;
		private int Filas;
		private int FilsAntres;
		private int FilsNuevas;
		private bool Advertencia;
		private bool anular;
		/// <summary>
		/// Unsaved-changes flag. It gates the save prompt on closing and the autosave timer, and
		/// Load sets it after restoring a backup.
		/// </summary>
		private bool modificado;
		private bool modificadoSUMA = true;
		private bool Remover;
		/// <summary>
		/// Starts true; only Load and Activated change it, around the add-agreement dialog.
		/// </summary>
		private bool termino = true;
		private bool Valida;
		private int ind;
		private string MensDeb;
		private string MensPag;
		private string MensRec;
		/// <summary>
		/// Set once an agreement was selected through the no-agreement prompt, which suppresses the
		/// start-up selection dialog.
		/// </summary>
		private bool yaMostro;
		public bool valfech3ras;
		public int transaccactual;
		private BindingSource bindingSourceDebAutomaticos;
		private BindingSource bindingSourcePagDirectos;
		private BindingSource bindingSourceRecaudaciones;
		private Label label1;
		private Label label2;
		private Label label3;
		private Label label4;
		private Label label5;
		private Label label6;
		private Label label7;
		private Label label8;
		private Label lblCantRegDebAut;
		private Label lblCantRegRec;
		private Label lblSuma;
		private SplitContainer PanelPagDirect;
		private SplitContainer PanelPagDirect2;
		private MenuStrip menuStrip1;
		private SplitContainer splitContainerDebAut;
		private SplitContainer splitContainerRecaudaciones;
		private TabControl tabControl1;
		private TabPage tabRecaudaciones;
		private TabPage tabDebAut;
		private TabPage tabPagDir;
		private Timer timerAutoSave;
		private Timer timerRefresh;
		private ToolStripMenuItem nuevoToolStripMenuItem;
		private ToolStripMenuItem abrirToolStripMenuItem;
		private ToolStripMenuItem exportarAExcelToolStripMenuItem;
		private ToolStripMenuItem guardarToolStripMenuItem;
		private ToolStripMenuItem guardarComoToolStripMenuItem;
		private ToolStripMenuItem guardarToolStripMenuItem1;
		private ToolStripMenuItem generarArchivoToolStripMenuItem;
		private ToolStripMenuItem salirToolStripMenuItem;
		private ToolStripMenuItem agregarToolStripMenuItem;
		private ToolStripMenuItem seleccionarConvenioToolStripMenuItem;
		private ToolStripMenuItem parámetrosToolStripMenuItem1;
		private ToolStripMenuItem columnasOpcionalesToolStripMenuItem;
		private ToolStripMenuItem seleccionarOperatoriaToolStripMenuItem;
		private ToolStripMenuItem copiarToolStripMenuItem;
		private ToolStripMenuItem pegarToolStripMenuItem;
		private ToolStripMenuItem aboutToolStripMenuItem;
		private ToolStripMenuItem contactoToolStripMenuItem;
		private ToolStripMenuItem copiarToolStripMenuItem1;
		private ToolStripMenuItem pegarToolStripMenuItem1;
		private ToolStripMenuItem modificarAdherenteToolStripMenuItem;
		private ToolStripMenuItem validadorToolStripMenuItem;
		private ToolStripMenuItem validarArchivosToolStripMenuItem;
		private ToolStripMenuItem toolStripMenuItem10;
		private ToolStripMenuItem toolStripMenuItem11;
		private ToolStripMenuItem toolStripMenuItem12;
		private ToolStripMenuItem toolStripMenuItem13;
		private ToolStripMenuItem toolStripMenuItem14;
		private ToolStripMenuItem toolStripMenuItem15;
		private ToolStripMenuItem toolStripMenuItem16;
		private ToolStripMenuItem toolStripMenuItem17;
		private ToolStripMenuItem toolStripMenuItem18;
		private ToolStripMenuItem toolStripMenuItem19;
		private ToolStripMenuItem toolStripMenuItem2;
		private ToolStripMenuItem toolStripMenuItem20;
		private ToolStripMenuItem toolStripMenuItem21;
		private ToolStripMenuItem toolStripMenuItem22;
		private ToolStripMenuItem toolStripMenuItem3;
		private ToolStripMenuItem toolStripMenuItem4;
		private ToolStripMenuItem toolStripMenuItem5;
		private ToolStripMenuItem toolStripMenuItem6;
		private ToolStripMenuItem toolStripMenuItem7;
		private ToolStripMenuItem toolStripMenuItem9;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripSeparator toolStripMenuItem1;
		private ComboBox CboTransaccion;
		private DataGridViewComboBoxColumn tipoRegDataGridViewTextBoxColumn;
		private DataGridViewComboBoxColumn tipoOpeDataGridViewTextBoxColumn;
		private DataGridViewComboBoxColumn letraDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn centroDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn numeroDataGridViewTextBoxColumn;
		private DataGridViewComboBoxColumn codMonOrigDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn cuitEmpDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn numConvenioDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn identDeudorDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn razsocDeudDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn impMonOrigDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn impMonCobDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn codBarrasDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn fecha1VencDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn impMonCob2VencDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn fecha2VencDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn impMonCob3VencDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn fecha3VencDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn conceptoDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn fillerDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn usoreservadoDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn fenvioDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn codmovDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn fimputDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn importeDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn succuentaDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn nrocuentaDataGridViewTextBoxColumn;
		private DataGridViewComboBoxColumn mondebDataGridViewTextBoxColumn;
		private DataGridViewComboBoxColumn clascuentaDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn nroempresaDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn nroconvenioDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn nrosubconvenioDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn usoreservado2DataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn conceptdebDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn conceptamplidebDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn identclienteDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn usoreservado3DataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn usoreservado4DataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn codtransaccionDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn fvencimientoDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn codempresaDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn identcliDataGridViewTextBoxColumn;
		private DataGridViewComboBoxColumn monedDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn cbuDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn importDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn cuitDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn prestacionDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn refeordenDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn refeunivocaDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn cuentaempresaDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn idclienteDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn codrechazoDataGridViewTextBoxColumn;
	}
}
