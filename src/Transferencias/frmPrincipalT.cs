/*
 * Main window for building transfer files. It keeps three tables in dataSetT for internal,
 * external and immediate transfers, named after the current convenio and bound to three grids
 * through binding sources. Load, "nuevo" and a change of convenio all clear and rename those
 * tables, rebind each DataMember, then refresh the title and the account combo. The flag
 * modificado marks unsaved edits: the autosave timer writes the whole dataset to autosave.xml.bkp
 * and sets Parametro's autosave flag, which the next Load reads to restore it. A refresh timer
 * recomputes counts and totals and shows queued errors, and closing can validate and save all
 * three tables.
 */
#region

using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using GeneradorPO.Excepciones;
using GeneradorPO.Utils;
using GeneradorPO.Recaudaciones;

#endregion

namespace GeneradorPO.Transferencias
{
	public partial class frmPrincipalT : Form
	{
		/// <summary>
		/// Computed once, when the class is first used. The autosave file and the error log are
		/// both built from it by appending backslash-separated segments.
		/// </summary>
		private static string directorioInstalacion = frmPrincipal.getDirectorioInstalacion();

		/// <summary>
		/// Shows the form before any modal dialog opens, so the main window is already on screen as
		/// the owner of the dialogs opened with ShowDialog(this).
		/// </summary>
		private void frmPrincipalT_Load(object sender, EventArgs e)
		{
			Show();
			llenarCombos();
			try
			{
				// The no-company condition used throughout the form: getConveniosT returns a
				// single blank entry. For example [""] or ["  "] is true, while ["A"] or ["", "B"]
				// is false.
				if (Parametro.getConveniosT().Length == 1 && Parametro.getConveniosT()[0].Trim().Equals(""))
				{
					try
					{
						MessageBox.Show("No hay ninguna empresa cargada, debe agregar una nueva.", "Aviso");
						// termino stays false unless the add dialog reports success below.
						termino = false;
						frmAgregarCuenta agr = new frmAgregarCuenta(false, dataSetT);
						agr.ShowDialog(this);
						if (agr.salioOK())
						{
							termino = true;

							Form evento = new frmSeleccionarConvenioT();
							evento.ShowDialog(this);
							// If no company exists even after the selection dialog, the add dialog
							// is shown once more and its result is not checked.
							if (Parametro.getConveniosT().Length == 1 && Parametro.getConveniosT()[0].Trim().Equals(""))
							{
								agr = new frmAgregarCuenta(false, dataSetT);
								agr.ShowDialog(this);
							}
							try
							{
								// Runs the same reset as the "Nuevo" menu, so the tables take the
								// name of the convenio chosen in the dialogs.
								nuevoToolStripMenuItem_Click(sender, e);
								paso = true;
								// Selecting pages 3, 2, 1 and 0 in turn displays each page once
								// and leaves the first one active. The tab control needs at least
								// four pages, otherwise the indexer throws and the empty catch
								// absorbs it.
								tabControl1.SelectedTab = tabControl1.TabPages[3];
								tabControl1.SelectedTab = tabControl1.TabPages[2];
								tabControl1.SelectedTab = tabControl1.TabPages[1];
								tabControl1.SelectedTab = tabControl1.TabPages[0];
								actualizarArchivoCargado();
								actualizarcmbCuentas();
							}
							catch
							{
							}
							yaMostro = true;
						}
						else
						{
							// The user declined to add a company, so the form closes.
							Close();
						}
					}
					catch (Exception ex)
					{
						MessageBox.Show("Se produjo el siguiente error: " + ex.Message, "Error:", MessageBoxButtons.OK,
							MessageBoxIcon.Error);
						Close();
					}
				}
				else
				{
					// At least one company exists. The tables are reset as in
					// nuevoToolStripMenuItem_Click, and in addition each binding source shows only
					// rows whose TipoArch is '1'.
					Parametro.setArchivoDeEntradaT("");
					dataSetT.Tables[0].Clear();
					// The table name and the binding source's DataMember must match for the grid
					// to stay bound. For convenio "123" both become "123-TransfInt". Each table is
					// renamed before its DataMember is set.
					dataSetT.Tables[0].TableName = Parametro.getConvenioActualT() + "-TransfInt";
					dataSetT.Tables[1].Clear();
					dataSetT.Tables[1].TableName = Parametro.getConvenioActualT() + "-TransfExt";
					bindingSourceTransfInternas.DataMember = Parametro.getConvenioActualT() + "-TransfInt";
					bindingSourceTransfExternas.DataMember = Parametro.getConvenioActualT() + "-TransfExt";
					bindingSourceTransfInternas.Filter = "TipoArch ='1'";
					bindingSourceTransfExternas.Filter = "TipoArch ='1'";
					dataSetT.Tables[2].Clear();
					dataSetT.Tables[2].TableName = Parametro.getConvenioActualT() + "-TransfInme";
					bindingSourceTransfInmediatas.DataMember = Parametro.getConvenioActualT() + "-TransfInme";
					bindingSourceTransfInmediatas.Filter = "TipoArch ='1'";
					actualizarArchivoCargado();
					actualizarcmbCuentas();
				}


				// The autosave flag is set by timerAutoSave_Tick and is cleared only on an orderly
				// close. If it is still true here, the previous session ended with unsaved work,
				// so that work is restored.
				if (Parametro.getAutosaveT())
				{
					try
					{
						// The autosave file is checked with validarTiposdeCuentas before ReadXml
						// merges it into dataSetT. The internal transfers are validated
						// afterwards, and the data is marked modified so that closing will ask to
						// save.
						validarTiposdeCuentas(directorioInstalacion + "\\Archivos Guardados\\autosave.xml.bkp");
						dataSetT.ReadXml(directorioInstalacion + "\\Archivos Guardados\\autosave.xml.bkp");
						validarTodoTransfInt();

						MessageBox.Show("El sistema ha cargado un archivo autoguardado, antes de comenzar a trabajar debería guardar el archivo", "Advertencia");
						modificado = true;
					}
					catch (Exception ex)
					{
						// A damaged or missing autosave file is reported, and the data is treated
						// as unmodified.
						MessageBox.Show("El sistema no ha podido cargar el archivo autoguardado, el mismo se encuentra dañado o no existe", "Error");
						Parametro.setArchivoDeEntradaT("");
						actualizarArchivoCargado();
						modificado = false;
					}
					// Whatever the outcome, the input file is set to the autosave path.
					// actualizarArchivoCargado then shows that name and disables plain Save, so
					// only Save As remains.
					Parametro.setArchivoDeEntradaT(directorioInstalacion + "\\Archivos Guardados\\autosave.xml.bkp");
					actualizarArchivoCargado();
				}
				else if (File.Exists(Parametro.getArchivoDeEntradaTE()))
				{
					// With no pending autosave, the file returned by getArchivoDeEntradaTE is
					// loaded when it exists, and counts as unmodified.
					try
					{
						dataSetT.ReadXml(Parametro.getArchivoDeEntradaTE());
						modificado = false;
					}
					catch (Exception ex)
					{
						MessageBox.Show("El sistema no ha podido cargar el archivo, el mismo se encuentra dañado o no existe", "Error");
						Parametro.setArchivoDeEntradaTE("");
						actualizarArchivoCargado();
						modificado = false;
					}
					actualizarArchivoCargado();
				}
			}
			catch (ErrorDeAltaConvenio ex)
			{
				// A failure to register a convenio closes the form. Any other exception below is
				// only reported, and the form stays open.
				MessageBox.Show("Se produjo el siguiente error: " + ex.Message, "Error:", MessageBoxButtons.OK,
					MessageBoxIcon.Error);
				Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show("Se produjo el siguiente error: " + ex.Message, "Error:", MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
		}

		private void nuevoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// desactiva la fila actual para blanquear la consulta
			if (dataGridViewTransfInt.CurrentCell != null)
			{
				try
				{
					// Rows.Count - 1 is the grid's last row. Moving there can throw, for example
					// when the grid has no rows, and that exception is ignored.
					dataGridViewTransfInt.CurrentCell =
						dataGridViewTransfInt[dataGridViewTransfInt.CurrentCell.ColumnIndex, dataGridViewTransfInt.Rows.Count - 1];
				}
				catch (Exception ex)
				{
				}
			}
			if (dataGridViewTransfExt.CurrentCell != null)
			{
				try
				{
					dataGridViewTransfExt.CurrentCell =
						dataGridViewTransfExt[dataGridViewTransfExt.CurrentCell.ColumnIndex, dataGridViewTransfExt.Rows.Count - 1];
				}
				catch (Exception ex)
				{
				}
			}
			if (dataGridViewTransfExtInme.CurrentCell != null)
			{
				try
				{
					dataGridViewTransfExtInme.CurrentCell =
						dataGridViewTransfExtInme[dataGridViewTransfExtInme.CurrentCell.ColumnIndex, dataGridViewTransfExtInme.Rows.Count - 1];
				}
				catch (Exception ex)
				{
				}
			}
			// The user is asked to confirm only when data would be lost: rows in any table with
			// unsaved changes.
			if ((dataSetT.Tables[0].Rows.Count != 0 || dataSetT.Tables[1].Rows.Count != 0 || dataSetT.Tables[2].Rows.Count != 0) && modificado)
			{
				// Cancel returns at once and leaves all three tables untouched.
				if (
					MessageBox.Show("Se perderán los registros actuales", "Advertencia:", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) ==
					DialogResult.Cancel)

					return;
			}
			// Clearing the input file makes the title fall back to the autosave name and disables
			// plain Save.
			Parametro.setArchivoDeEntradaT("");
			dataSetT.Tables[0].Clear();
			dataSetT.Tables[0].TableName = Parametro.getConvenioActualT() + "-TransfInt";
			dataSetT.Tables[1].Clear();
			dataSetT.Tables[1].TableName = Parametro.getConvenioActualT() + "-TransfExt";
			bindingSourceTransfInternas.DataMember = Parametro.getConvenioActualT() + "-TransfInt";
			bindingSourceTransfExternas.DataMember = Parametro.getConvenioActualT() + "-TransfExt";
			dataSetT.Tables[2].Clear();
			dataSetT.Tables[2].TableName = Parametro.getConvenioActualT() + "-TransfInme";
			bindingSourceTransfInmediatas.DataMember = Parametro.getConvenioActualT() + "-TransfInme";
			actualizarArchivoCargado();
			actualizarcmbCuentas();
		}

		/// <summary>
		/// Sets the window title from the loaded file's name and the current convenio, and enables
		/// Save only for a real file that is not the autosave. For example "C:\datos\pagos.xml"
		/// gives "pagos.xml" with Save enabled, while "" gives "autosave.xml.bkp" with Save
		/// disabled.
		/// </summary>
		private void actualizarArchivoCargado()
		{
			string nombreArchivo = "";
			try
			{
				// If the getter throws, nombreArchivo stays "" and is treated like an empty input
				// file.
				nombreArchivo = Parametro.getArchivoDeEntradaT();
			}
			catch (Exception ex)
			{
			}
			if (nombreArchivo.Trim().Equals(""))
			{
				nombreArchivo = "autosave.xml.bkp";
				guardarToolStripMenuItem.Enabled = false;
			}
			else
			{
				try
				{
					// Exceptions from Path.GetFileName, such as invalid path characters, propagate
					// to the caller.
					nombreArchivo = Path.GetFileName(nombreArchivo);
				}
				catch (Exception ex)
				{
					throw ex;
				}
				if (nombreArchivo.Trim().Equals("autosave.xml.bkp"))
					guardarToolStripMenuItem.Enabled = false;
				else
					guardarToolStripMenuItem.Enabled = true;
			}

			// The version shown comes from the executing assembly. The convenio passes through
			// sacarletraConvenioT before it is shown.
			string vers = Assembly.GetExecutingAssembly().GetName().Version.ToString();
			Text = nombreArchivo + " - Empresa: " +
					Parametro.sacarletraConvenioT(Parametro.getConvenioActualT()) + " - Banco Privafen S.A. - Generador de Archivos eBanking Empresas - ''V." + vers +
					"'' ";
		}

		private void cmbTipoTrans_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The row is looked up by the combo's SelectedIndex, so the combo's order must follow
			// the TipoTransf table. Code "1" shows the internal grid, "2" the external grid and
			// "3" the immediate grid. The codigo column must hold strings for Equals to match, and
			// any other code leaves visibility unchanged.
			if (dataSetCombosT.Tables["TipoTransf"].Rows[cmbTipoTrans.SelectedIndex]["codigo"].Equals("1"))
			{
				dataGridViewTransfInt.Visible = true;
				dataGridViewTransfExt.Visible = false;
				dataGridViewTransfExtInme.Visible = false;
			}
			else
			{
				if (dataSetCombosT.Tables["TipoTransf"].Rows[cmbTipoTrans.SelectedIndex]["codigo"].Equals("2"))
				{
					dataGridViewTransfExt.Visible = true;
					dataGridViewTransfInt.Visible = false;
					dataGridViewTransfExtInme.Visible = false;
				}
				else
				{
					if (dataSetCombosT.Tables["TipoTransf"].Rows[cmbTipoTrans.SelectedIndex]["codigo"].Equals("3"))
					{
						dataGridViewTransfExt.Visible = false;
						dataGridViewTransfInt.Visible = false;
						dataGridViewTransfExtInme.Visible = true;
					}
				}
			}
		}

		private void button1_Click(object sender, EventArgs e)
		{
			Form frm = new frmCuentas2();
			frm.ShowDialog();
			// Refills the account combo after the dialog, because accounts may have changed there.
			llenarCboCtas();
		}

		private void frmPrincipalT_FormClosing(object sender, FormClosingEventArgs e)
		{
			// When companies exist, unsaved changes trigger a Yes/No/Cancel prompt. When none
			// exist, the user is only asked to confirm leaving.
			if (Parametro.getConveniosT().Length != 1 || !Parametro.getConveniosT()[0].Trim().Equals(""))
			{
				if (modificado)
				{
					DialogResult res = MessageBox.Show("¿Desea guardar los cambios efectuados?", "Pregunta:",
						MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
					if (res == DialogResult.Cancel)
					{
						// Cancel keeps the window open, and none of the later branches run.
						e.Cancel = true;
					}
					if (res == DialogResult.Yes)
					{
						// The short-circuit || stops at the first table that fails. If the
						// internal transfers fail, the other two are not validated. Any failure
						// cancels the close so the user can correct the data.
						if (!validarTodoTransfInt() || !validarTodoTransfExt() || !validarTodoTransfExtInme())
						{
							e.Cancel = true;
							return;
						}
						string archdeEnt = "";
						try
						{
							archdeEnt = Parametro.getArchivoDeEntradaT();
						}
						catch (Exception ex)
						{
						}
						// Input that is empty or names the autosave file has no real target, so
						// Save As runs instead of Save. PerformClick runs that menu's Click
						// handler before the close goes on.
						if (archdeEnt.Trim().Contains("autosave") || archdeEnt.Trim().Equals(""))
						{
							guardarComoToolStripMenuItem.PerformClick();
						}
						else
						{
							guardarToolStripMenuItem.PerformClick();
						}
						// Clearing the flag stops the next Load from restoring the autosave file.
						Parametro.setAutosaveT(false);
						Application.ExitThread();
					}
					if (res == DialogResult.No)
					{
						// Discarding changes clears both the input file and the autosave flag, so
						// nothing is restored next time.
						Parametro.setArchivoDeEntradaT("");
						Parametro.setAutosaveT(false);
						Application.ExitThread();
					}
				}
				else
				{
					Application.ExitThread();
				}
			}
			else
			{
				DialogResult resp = MessageBox.Show("¿Desea salir de la aplicación?", "Pregunta", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
				if (resp == DialogResult.OK)
				{
					Application.ExitThread();
				}
				else
				{
					e.Cancel = true;
					// Declining to exit runs the add-company flow again through Activated.
					Activated(sender, e);
				}
			}
		}

		/// <summary>
		/// Forces the user to add a company and pick a convenio when none exists, and closes the
		/// form if either step is declined. Unlike Load, it checks Selecc() on the selection dialog
		/// and does not refresh the title or the account combo.
		/// </summary>
		private void Activated(object sender, EventArgs e)
		{
			if (Parametro.getConveniosT().Length == 1 && Parametro.getConveniosT()[0].Trim().Equals(""))
			{
				try
				{
					MessageBox.Show("No hay ninguna empresa cargada, debe agregar una", "Aviso");
					termino = false;
					frmAgregarCuenta agr = new frmAgregarCuenta(false, dataSetT);
					agr.ShowDialog(this);
					if (agr.salioOK())
					{
						termino = true;
						frmSeleccionarConvenioT sel = new frmSeleccionarConvenioT();
						sel.ShowDialog(this);
						if (sel.Selecc())
						{
							try
							{
								nuevoToolStripMenuItem_Click(sender, e);
								tabControl1.SelectedTab = tabControl1.TabPages[3];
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
					MessageBox.Show("Se produjo el siguiente error: " + ex.Message, "Error:", MessageBoxButtons.OK,
						MessageBoxIcon.Error);
					Close();
				}
			}
		}

		private void seleccionarOperatoriaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form frm = new frmOpcionesGen();
			frm.ShowDialog();
		}

		private void parámetrosToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			frmParametrosT form = new frmParametrosT();
			form.ShowDialog();
		}

		private void agregarToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The add dialog receives dataSetT directly. The title and combo are not refreshed
			// afterwards.
			frmAgregarCuenta agr = new frmAgregarCuenta(false, dataSetT);
			agr.ShowDialog();
		}

		private void seleccionarConvenioToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DialogResult result = DialogResult.Yes;
			// The warning depends only on rows in the internal transfers table. Rows in the other
			// two tables do not trigger it.
			if (dataSetT.Tables[0].Rows.Count != 0 && modificado)
				result =
					MessageBox.Show("Los cambios no han sido guardados, si cambia el convenio podrían perderse datos. \n¿Desea continuar?",
						"Pregunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (result != DialogResult.Yes)
				return;
			// An autosave path is cleared before a convenio is chosen, so that file is not taken
			// as the new convenio's input.
			if (Parametro.getArchivoDeEntradaT().Equals(directorioInstalacion + "\\Archivos Guardados\\autosave.xml.bkp"))
				Parametro.setArchivoDeEntradaT("");

			// The convenio is remembered before the dialog. The tables are rebuilt below only if
			// the dialog changed it.
			string convenioC = Parametro.getConvenioActualT();
			Form frm = new frmSeleccionarConvenioT();
			frm.ShowDialog();
			if (Parametro.getConveniosT().Length == 1 && Parametro.getConveniosT()[0].Trim().Equals(""))
			{
				// The selection can leave no company at all. The add dialog is then forced, and
				// declining it closes the form.
				frmAgregarCuenta agr = new frmAgregarCuenta(false, dataSetT);
				agr.ShowDialog(this);
				if (agr.salioOK())
				{
					try
					{
						tabControl1.SelectedTab = tabControl1.TabPages[3];
						tabControl1.SelectedTab = tabControl1.TabPages[2];
						tabControl1.SelectedTab = tabControl1.TabPages[1];
						tabControl1.SelectedTab = tabControl1.TabPages[0];
						actualizarArchivoCargado();
						actualizarcmbCuentas();
					}
					catch
					{
					}
				}
				else
					Close();
			}
			string convenioN = Parametro.getConvenioActualT();
			if (!convenioC.Equals(convenioN))
			{
				dataSetT.Tables[0].Clear();
				dataSetT.Tables[0].TableName = Parametro.getConvenioActualT() + "-TransfInt";
				dataSetT.Tables[1].Clear();
				dataSetT.Tables[1].TableName = Parametro.getConvenioActualT() + "-TransfExt";
				bindingSourceTransfInternas.DataMember = Parametro.getConvenioActualT() + "-TransfInt";
				bindingSourceTransfExternas.DataMember = Parametro.getConvenioActualT() + "-TransfExt";
				dataSetT.Tables[2].Clear();
				dataSetT.Tables[2].TableName = Parametro.getConvenioActualT() + "-TransfInme";
				bindingSourceTransfInmediatas.DataMember = Parametro.getConvenioActualT() + "-TransfInme";
				// Clears the fourth table of the combo dataset along with the transfer tables.
				dataSetCombosT.Tables[3].Clear();
				if (Parametro.getArchivoDeEntradaT().Equals(directorioInstalacion + "\\Archivos Guardados\\autosave.xml.bkp"))
				{
					dataSetT.Tables[0].ReadXml(Parametro.getArchivoDeEntradaT());
					// Placing the current cell at column 3, row 0 requires the loaded table to
					// have at least one row and four columns. Otherwise it throws out of this
					// handler.
					dataGridViewTransfInt.CurrentCell = dataGridViewTransfInt[3, 0];
					validarTodoTransfInt();
					validarTodoTransfExt();
					validarTodoTransfExtInme();
					MessageBox.Show("El sistema ha cargado un archivo autoguardado, antes de comenzar a trabajar debería guardar el archivo.", "Advertencia");
					modificado = true;
				}
				else
				{
					modificado = false;
				}
				// Takes the convenio back from table 0's name by removing its ten-character suffix
				// "-TransfInt". For example "123-TransfInt" (13 characters) gives a cut of 3 and
				// the result "123".
				int cort = dataSetT.Tables[0].TableName.Length - 10;
				string conv = dataSetT.Tables[0].TableName.Substring(0, cort);
				Parametro.setConvenioActualT(conv);
				tabControl1.SelectedTab = tabControl1.TabPages[3];
				tabControl1.SelectedTab = tabControl1.TabPages[2];
				tabControl1.SelectedTab = tabControl1.TabPages[1];
				tabControl1.SelectedTab = tabControl1.TabPages[0];
				actualizarArchivoCargado();
				// As in Load, the file returned by getArchivoDeEntradaTE is merged in when it
				// exists, and the data counts as unmodified.
				if (File.Exists(Parametro.getArchivoDeEntradaTE()))
				{
					try
					{
						dataSetT.ReadXml(Parametro.getArchivoDeEntradaTE());
						modificado = false;
					}
					catch (Exception ex)
					{
						MessageBox.Show("El sistema no ha podido cargar el archivo, el mismo se encuentra dañado o no existe", "Error");
						Parametro.setArchivoDeEntradaTE("");
						actualizarArchivoCargado();
						modificado = false;
					}
					actualizarArchivoCargado();
				}
				actualizarcmbCuentas();
			}
		}

		/// <summary>
		/// Refills the account combo. If nothing ends up selected, for example because the convenio
		/// has no accounts, the account dialog opens once and the combo is refilled, and the second
		/// result is not checked.
		/// </summary>
		private void actualizarcmbCuentas()
		{
			llenarCboCtas();
			if (cmbTipCtaNro.SelectedValue == null)
			{
				Form frm = new frmCuentas2();
				frm.ShowDialog(this);
				llenarCboCtas();
			}
		}

		private void timerAutoSave_Tick(object sender, EventArgs e)
		{
			try
			{
				// Writes only when there are unsaved edits and the internal or external table has
				// rows. Rows in the immediate table alone do not cause a write.
				if (modificado && (dataSetT.Tables[0].Rows.Count > 0 || dataSetT.Tables[1].Rows.Count > 0))
				{
					// A blank input file is pointed at the autosave path. The title is not
					// refreshed here.
					if (Parametro.getArchivoDeEntradaT().Trim().Equals(""))
						Parametro.setArchivoDeEntradaT(directorioInstalacion + "\\Archivos Guardados\\autosave.xml.bkp");
					// The flag is set before the write. Load restores the autosave file whenever
					// the flag is still set.
					Parametro.setAutosaveT(true);
					dataSetT.WriteXml(directorioInstalacion + "\\Archivos Guardados\\autosave.xml.bkp");
				}
			}
			catch (Exception ex)
			{
				// A failed write is reported on every tick for as long as it keeps failing.
				MessageBox.Show("Se produjo el siguiente error al intentar autoguardar: " + ex.Message, "Error:",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Fills lblCantRegTES and lblSuma for the grid picked by the tab index and the
		/// cmbTipoTrans index. It also stores the count and sum in a field for each tab and type.
		/// The last argument to getSuma2 is the tab index plus one (1 to 4), and the column
		/// argument is 5 for internal transfers and 6 for the other two tables.
		/// </summary>
		private void Sumatorias()
		{
			if (tabControl1.SelectedIndex == 0)
			{
				if (cmbTipoTrans.SelectedIndex == 0)
				{

					try
					{
						// The count is the grid's row count minus one, so 6 grid rows are shown as
						// 5 records.
						this.lblCantRegTES.Text = (this.dataGridViewTransfInt.Rows.Count - 1).ToString();
						Tesri = this.dataGridViewTransfInt.Rows.Count - 1;
						if (dataGridViewTransfInt.Rows.Count > 0)
						{
							// getSuma2 is called twice, once for the label and once for the field.
							// Convert.ToDecimal throws if the text is not a decimal, and the empty
							// catch then leaves the field at its earlier value.
							this.lblSuma.Text = Funciones.getSuma2(dataSetT.Tables[0], 5, 1);
							Tessi = System.Convert.ToDecimal(Funciones.getSuma2(dataSetT.Tables[0], 5, 1));
						}
						// An empty table forces both the label and the field to zero.
						if (dataSetT.Tables[0].Rows.Count == 0)
						{
							lblSuma.Text = "0";
							Tessi = 0;
						}
					}
					catch (Exception ex)
					{
					}
				}
				else
				{

					if (cmbTipoTrans.SelectedIndex == 1)
					{
						try
						{
							this.lblCantRegTES.Text = (this.dataGridViewTransfExt.Rows.Count - 1).ToString();
							Tesre = this.dataGridViewTransfExt.Rows.Count - 1;
							if (dataSetT.Tables[1].Rows.Count > 0)
							{
								this.lblSuma.Text = Funciones.getSuma2(dataSetT.Tables[1], 6, 1);
								Tesse = System.Convert.ToDecimal(Funciones.getSuma2(dataSetT.Tables[1], 6, 1));
							}
							if (dataSetT.Tables[1].Rows.Count == 0)
							{
								lblSuma.Text = "0";
								Tesse = 0;
							}
						}
						catch (Exception ex)
						{
						}
					}
					else
					{
						try
						{
							this.lblCantRegTES.Text = (this.dataGridViewTransfExtInme.Rows.Count - 1).ToString();
							TesreInme = this.dataGridViewTransfExtInme.Rows.Count - 1;
							if (dataSetT.Tables[2].Rows.Count > 0)
							{
								this.lblSuma.Text = Funciones.getSuma2(dataSetT.Tables[2], 6, 1);
								TesseInme = System.Convert.ToDecimal(Funciones.getSuma2(dataSetT.Tables[2], 6, 1));
							}
							if (dataSetT.Tables[2].Rows.Count == 0)
							{
								lblSuma.Text = "0";
								TesseInme = 0;
							}
						}
						catch (Exception ex)
						{
						}
					}
				}
			}
			else
			{
				// Tab 1 repeats the tab 0 logic, passing 2 to getSuma2 and storing into the Ter
				// fields.
				if (this.tabControl1.SelectedIndex == 1)
				{
					if (cmbTipoTrans.SelectedIndex == 0)
					{
						try
						{
							this.lblCantRegTES.Text = (this.dataGridViewTransfInt.Rows.Count - 1).ToString();
							Terri = this.dataGridViewTransfInt.Rows.Count - 1;
							if (dataGridViewTransfInt.Rows.Count > 0)
							{
								this.lblSuma.Text = Funciones.getSuma2(dataSetT.Tables[0], 5, 2);
								Tersi = System.Convert.ToDecimal(Funciones.getSuma2(dataSetT.Tables[0], 5, 2));
							}
							if (dataSetT.Tables[0].Rows.Count == 0)
							{
								lblSuma.Text = "0";
								Tersi = 0;
							}
						}
						catch (Exception ex)
						{
						}
					}
					else
					{
						if (cmbTipoTrans.SelectedIndex == 1)
						{
							try
							{
								this.lblCantRegTES.Text = (this.dataGridViewTransfExt.Rows.Count - 1).ToString();
								Terre = this.dataGridViewTransfExt.Rows.Count - 1;
								if (dataSetT.Tables[1].Rows.Count > 0)
								{
									this.lblSuma.Text = Funciones.getSuma2(dataSetT.Tables[1], 6, 2);
									Terse = System.Convert.ToDecimal(Funciones.getSuma2(dataSetT.Tables[1], 6, 2));
								}
								if (dataSetT.Tables[1].Rows.Count == 0)
								{
									this.lblSuma.Text = "0";
									Terse = 0;
								}
							}
							catch (Exception ex)
							{
							}
						}
						else
						{
							try
							{
								this.lblCantRegTES.Text = (this.dataGridViewTransfExtInme.Rows.Count - 1).ToString();
								TerreInme = this.dataGridViewTransfExtInme.Rows.Count - 1;
								if (dataSetT.Tables[2].Rows.Count > 0)
								{
									this.lblSuma.Text = Funciones.getSuma2(dataSetT.Tables[2], 6, 2);
									TerseInme = System.Convert.ToDecimal(Funciones.getSuma2(dataSetT.Tables[2], 6, 2));
								}
								if (dataSetT.Tables[2].Rows.Count == 0)
								{
									this.lblSuma.Text = "0";
									TerseInme = 0;
								}
							}
							catch (Exception ex)
							{
							}
						}
					}
				}
				else
				{
					// On tab 2 only the internal type stores its totals in fields. The external
					// and immediate types update the labels alone.
					if (tabControl1.SelectedIndex == 2)
					{
						if (cmbTipoTrans.SelectedIndex == 0)
						{
							try
							{
								this.lblCantRegTES.Text = (this.dataGridViewTransfInt.Rows.Count - 1).ToString();
								Scori = this.dataGridViewTransfInt.Rows.Count - 1;
								if (dataGridViewTransfInt.Rows.Count > 0)
								{
									this.lblSuma.Text = Funciones.getSuma2(dataSetT.Tables[0], 5, 3);
									Scosi = System.Convert.ToDecimal(Funciones.getSuma2(dataSetT.Tables[0], 5, 3));
								}
								if (dataSetT.Tables[0].Rows.Count == 0)
								{
									lblSuma.Text = "0";
									Scosi = 0;
								}
							}
							catch (Exception ex)
							{
							}
						}
						else
						{
							if (cmbTipoTrans.SelectedIndex == 1)
							{
								try
								{
									this.lblCantRegTES.Text = (this.dataGridViewTransfExt.Rows.Count - 1).ToString();
									if (dataSetT.Tables[1].Rows.Count > 0)
									{
										this.lblSuma.Text = Funciones.getSuma2(dataSetT.Tables[1], 6, 3);
									}
									if (dataSetT.Tables[1].Rows.Count == 0)
									{
										lblSuma.Text = "0";
									}
								}
								catch (Exception ex)
								{
								}
							}
							else
							{
								try
								{
									this.lblCantRegTES.Text = (this.dataGridViewTransfExtInme.Rows.Count - 1).ToString();
									if (dataSetT.Tables[2].Rows.Count > 0)
									{
										this.lblSuma.Text = Funciones.getSuma2(dataSetT.Tables[2], 6, 3);
									}
									if (dataSetT.Tables[2].Rows.Count == 0)
									{
										lblSuma.Text = "0";
									}
								}
								catch (Exception ex)
								{
								}
							}
						}
					}
					else
					{
						// Tab 3 has no internal case: index 0 reads the external grid and any
						// other index reads the immediate grid.
						if (tabControl1.SelectedIndex == 3)
						{
							if (cmbTipoTrans.SelectedIndex == 0)
							{
								try
								{
									this.lblCantRegTES.Text = (this.dataGridViewTransfExt.Rows.Count - 1).ToString();
									Sobre = this.dataGridViewTransfExt.Rows.Count - 1;
									if (dataSetT.Tables[1].Rows.Count > 0)
									{
										this.lblSuma.Text = Funciones.getSuma2(dataSetT.Tables[1], 6, 4);
										Sobse = System.Convert.ToDecimal(Funciones.getSuma2(dataSetT.Tables[1], 6, 4));
									}
									if (dataSetT.Tables[1].Rows.Count == 0)
									{
										lblSuma.Text = "0";
										Sobse = 0;
									}
								}
								catch (Exception ex)
								{
								}
							}
							else
							{
								try
								{
									this.lblCantRegTES.Text = (this.dataGridViewTransfExtInme.Rows.Count - 1).ToString();
									SobreInme = this.dataGridViewTransfExtInme.Rows.Count - 1;
									if (dataSetT.Tables[2].Rows.Count > 0)
									{
										this.lblSuma.Text = Funciones.getSuma2(dataSetT.Tables[2], 6, 4);
										SobseInme = System.Convert.ToDecimal(Funciones.getSuma2(dataSetT.Tables[2], 6, 4));
									}
									if (dataSetT.Tables[2].Rows.Count == 0)
									{
										this.lblSuma.Text = "0";
										SobseInme = 0;
									}
								}
								catch (Exception ex)
								{
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Every tick refreshes the totals. Queued errors are shown only once the queue has stopped
		/// growing between two ticks. For example, a count of 3 sets auxListaErrores to 3, and if
		/// the next tick still sees 3 the messages are shown. More than 10 errors go to a log file
		/// instead of a message box.
		/// </summary>
		private void timerRefresh_Tick(object sender, EventArgs e)
		{
			Sumatorias();
			if (listaErrores.Count > 0)
			{
				if (auxListaErrores == listaErrores.Count)
				{
					if (listaErrores.Count > 10)
					{
						try
						{
							// append is false, so each log replaces the previous one. Entries are
							// written back to back, so any separators must already be part of each
							// entry.
							StreamWriter sw = new StreamWriter(directorioInstalacion + "\\log.txt", false);
							for (int i = 0; i < listaErrores.Count; i++)
							{
								sw.Write(listaErrores[i]);
							}
							sw.Close();
							// The queue is cleared only after the log was written. If writing
							// fails, the count stays the same, so the next tick tries again and
							// shows the error again.
							listaErrores.Clear();
							auxListaErrores = 0;
							MessageBox.Show(
								"Demasiados errores, se ha creado un archivo log en: " + directorioInstalacion +
								"\\log.txt", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}
						catch (Exception ex)
						{
							MessageBox.Show("No se puede escribir el archivo de log: " + ex.Message, "Error",
								MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					}
					else
					{
						string mensaje = "";
						for (int i = 0; i < listaErrores.Count; i++)
						{
							// The messages are joined with no separator added between them.
							mensaje = mensaje + listaErrores[i];
						}
						listaErrores.Clear();
						auxListaErrores = 0;
						MessageBox.Show(mensaje, "Advertencia", MessageBoxButtons.OK,
							MessageBoxIcon.Warning);
					}
				}
				else
				{
					auxListaErrores = listaErrores.Count;
				}
			}
		}

		private void guardarToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Clearing the current cell in each grid ends any cell edit in progress before guardar
			// is called with the current input path.
			dataGridViewTransfInt.CurrentCell = null;
			dataGridViewTransfExt.CurrentCell = null;
			dataGridViewTransfExtInme.CurrentCell = null;
			guardar(Parametro.getArchivoDeEntradaT());
		}
	}
}
