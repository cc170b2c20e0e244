/*
 * Menu commands of the transfer form, together with the editing, validation and error handling of
 * the immediate-transfer grid, which is bound to table 2 of dataSetT. Copy and paste commands pick
 * a grid by the "codigo" of the selected transfer type ("1" internal, "2" other banks, "3"
 * immediate). Paste then re-runs that grid's whole-grid validation. Generating and exporting both
 * clear the three grids' current cells and validate them first, then either recompute totals for
 * frmGenerarT or write dataSetT to an XLS file. Cell validation sets each cell's ErrorText and
 * returns false on failure, so the data-error handler, the row events and the export checks all
 * depend on validarCeldaTransfextInme.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GeneradorPO.Properties;
using GeneradorPO.Utils;

namespace GeneradorPO.Transferencias
{
    public partial class frmPrincipalT : Form
    {

        /// <summary>
        /// Parses one fixed-width line into a new row of table 0. A line shorter than 42 characters
        /// makes Substring throw, and no row is added.
        /// </summary>
        private void impDet(string Line, string fsolicitud)
        {
            // Columns 0 and 1 are not filled here, so they take the table's defaults.
            DataRow drDet = dataSetT.Tables[0].NewRow();
            // Characters 6-7 are the credit code. Only "01", "02", "13" and "15" map, to 1, 5, 4
            // and 6. Any other code leaves column 2 at its default.
            string Credito = Line.Substring(6, 2).Trim();
            if (Credito == "01")
                drDet[2] = 1;
            if (Credito == "02")
                drDet[2] = 5;
            if (Credito == "13")
                drDet[2] = 4;
            if (Credito == "15")
                drDet[2] = 6;
            // Keeps the last ten characters of the 17-character field at 8-24. For example
            // "0001234567890" is padded to 17 with four spaces, and Substring(7, 10) gives
            // "1234567890". A trimmed value under ten characters keeps its leading spaces.
            drDet[3] = Line.Substring(8, 17).Trim().PadLeft(17, ' ').Substring(7, 10);
            // fsolicitud must hold at least eight characters in yyyyMMdd order. They are rewritten
            // as yyyy/MM/dd.
            drDet[4] = fsolicitud.Substring(0, 4) + "/" + fsolicitud.Substring(4, 2) + "/" + fsolicitud.Substring(6, 2);
            // The amount is the integer part at 25-39 and the two decimals at 40-41, joined by a
            // comma. For example "000000001500" and "75" give "000000001500,75". Only spaces are
            // trimmed, so leading zeros stay.
            drDet[5] = Line.Substring(25, 15).Trim() + "," + Line.Substring(40, 2).Trim();
            dataSetT.Tables[0].Rows.Add(drDet);
        }

        /// <summary>
        /// Saves the accounts, validates all three grids, refreshes every total and then opens
        /// frmGenerarT modally.
        /// </summary>
        private void generarArchivoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCuentas2 c = new frmCuentas2();
            c.guardarCuentas();
            // Clearing the current cell ends any edit in progress, so a value still being typed is
            // committed before validation.
            dataGridViewTransfInt.CurrentCell = null;
            dataGridViewTransfExt.CurrentCell = null;
            dataGridViewTransfExtInme.CurrentCell = null;
            // The || short-circuits. When the internal grid fails, the other two grids are not
            // revalidated and their ErrorText stays as it was.
            if (!validarTodoTransfInt() || !validarTodoTransfExt() || !validarTodoTransfExtInme())
            {
                MessageBox.Show("Hay datos inválidos ingresados, verifique que todos los datos sean válidos antes de generar los archivos", "Error en los datos");
            }
            else
            {
                
                // Each tab, and for tabs 3, 1 and 0 each transfer type, is selected before
                // Sumatorias, so that every total passed to frmGenerarT is recomputed for its own
                // grid. The sequence ends on tab 0 with type index 2 selected.
                tabControl1.SelectedTab = tabControl1.TabPages[3];
                cmbTipoTrans.SelectedIndex = 0;
                Sumatorias();
                cmbTipoTrans.SelectedIndex = 1;
                Sumatorias();
                tabControl1.SelectedTab = tabControl1.TabPages[2];
                Sumatorias();
                tabControl1.SelectedTab = tabControl1.TabPages[1];
                cmbTipoTrans.SelectedIndex = 0;
                Sumatorias();
                cmbTipoTrans.SelectedIndex = 1;
                Sumatorias();
                cmbTipoTrans.SelectedIndex = 2;
                Sumatorias();
                tabControl1.SelectedTab = tabControl1.TabPages[0];
                cmbTipoTrans.SelectedIndex = 0;
                Sumatorias();
                cmbTipoTrans.SelectedIndex = 1;
                Sumatorias();
                cmbTipoTrans.SelectedIndex = 2;
                Sumatorias();
                // The grids, dataSetT and every total field are passed as they stand after the
                // Sumatorias calls above. This depends on all of those calls having run first.
                Form frmGenerarT = new frmGenerarT(dataGridViewTransfInt, dataGridViewTransfExt, dataSetT, Tesri, Tesre, Terri, Terre, Scori, Sobre, Tessi, Tesse, Tersi, Terse, Scosi, Sobse, dataGridViewTransfExtInme, TesreInme, TerreInme, SobreInme, SobseInme, TerseInme, TesseInme);
                frmGenerarT.ShowDialog(this);
            }
        }

        /// <summary>
        /// The same dispatch on the selected type's "codigo" is used by every copy and paste
        /// handler below. A code other than "1", "2" or "3" does nothing.
        /// </summary>
        private void copiarToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (dataSetCombosT.Tables["TipoTransf"].Rows[cmbTipoTrans.SelectedIndex]["codigo"].Equals("1"))
            {
                copiar(dataGridViewTransfInt);
            }
            else if (dataSetCombosT.Tables["TipoTransf"].Rows[cmbTipoTrans.SelectedIndex]["codigo"].Equals("2"))
            {
                copiar(dataGridViewTransfExt);
            }
            else if (dataSetCombosT.Tables["TipoTransf"].Rows[cmbTipoTrans.SelectedIndex]["codigo"].Equals("3"))
            {
                copiar(dataGridViewTransfExtInme);
            }
        }

        private void pegarToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (dataSetCombosT.Tables["TipoTransf"].Rows[cmbTipoTrans.SelectedIndex]["codigo"].Equals("1"))
            {
                // Paste runs only when the target grid has a selected cell. Afterwards the whole
                // grid is revalidated, because pasting can change many cells at once.
                if (dataGridViewTransfInt.SelectedCells.Count > 0)
                {
                    pegar(dataGridViewTransfInt, dataSetT.Tables[0], "INT");
                    validarTodoTransfInt();
                }
            }
            else if (dataSetCombosT.Tables["TipoTransf"].Rows[cmbTipoTrans.SelectedIndex]["codigo"].Equals("2"))
            {
                if (dataGridViewTransfExt.SelectedCells.Count > 0)
                {
                    pegar(dataGridViewTransfExt, dataSetT.Tables[1], "EXT");
                    validarTodoTransfExt();
                }
            }
            else if (dataSetCombosT.Tables["TipoTransf"].Rows[cmbTipoTrans.SelectedIndex]["codigo"].Equals("3"))
            {
                if (dataGridViewTransfExtInme.SelectedCells.Count > 0)
                {
                    // Immediate transfers paste into table 2 but use the "EXT" mode, the same one
                    // the other-banks grid uses.
                    pegar(dataGridViewTransfExtInme, dataSetT.Tables[2], "EXT");
                    validarTodoTransfExtInme();
                }
            }
        }

        private void salirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Same dispatch as copiarToolStripMenuItem1_Click.
        /// </summary>
        private void copiarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataSetCombosT.Tables["TipoTransf"].Rows[cmbTipoTrans.SelectedIndex]["codigo"].Equals("1"))
                copiar(dataGridViewTransfInt);
            else
                if (dataSetCombosT.Tables["TipoTransf"].Rows[cmbTipoTrans.SelectedIndex]["codigo"].Equals("2"))
                    copiar(dataGridViewTransfExt);
                else
                    if (dataSetCombosT.Tables["TipoTransf"].Rows[cmbTipoTrans.SelectedIndex]["codigo"].Equals("3"))
                        copiar(dataGridViewTransfExtInme);
        }

        /// <summary>
        /// Same dispatch and selection check as pegarToolStripMenuItem1_Click.
        /// </summary>
        private void pegarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataSetCombosT.Tables["TipoTransf"].Rows[cmbTipoTrans.SelectedIndex]["codigo"].Equals("1"))
            {
                if (dataGridViewTransfInt.SelectedCells.Count > 0)
                {
                    pegar(dataGridViewTransfInt, dataSetT.Tables[0], "INT");
                    validarTodoTransfInt();
                }
            }
            else
                if (dataSetCombosT.Tables["TipoTransf"].Rows[cmbTipoTrans.SelectedIndex]["codigo"].Equals("2"))
                {
                    if (dataGridViewTransfExt.SelectedCells.Count > 0)
                    {
                        pegar(dataGridViewTransfExt, dataSetT.Tables[1], "EXT");
                        validarTodoTransfExt();
                    }
                }
                else
                    if (dataSetCombosT.Tables["TipoTransf"].Rows[cmbTipoTrans.SelectedIndex]["codigo"].Equals("3"))
                    {
                        if (dataGridViewTransfExtInme.SelectedCells.Count > 0)
                        {
                            pegar(dataGridViewTransfExtInme, dataSetT.Tables[2], "EXT");
                            validarTodoTransfExtInme();
                        }
                    }
        }

        private void columnasOpcionalesToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Exports all of dataSetT to an XLS file. It first checks that there is at least one row,
        /// that every grid is valid and that the user confirms the counts.
        /// </summary>
        private void exportarAExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dataGridViewTransfExt.CurrentCell = null;
            dataGridViewTransfInt.CurrentCell = null;
            dataGridViewTransfExtInme.CurrentCell = null;
            if (dataGridViewTransfInt.CurrentCell != null)
                dataGridViewTransfInt.CurrentCell = dataGridViewTransfInt[dataGridViewTransfInt.CurrentCell.ColumnIndex, dataGridViewTransfInt.Rows.Count - 1];
            if (dataGridViewTransfExt.CurrentCell != null)
                dataGridViewTransfExt.CurrentCell = dataGridViewTransfExt[dataGridViewTransfExt.CurrentCell.ColumnIndex, dataGridViewTransfExt.Rows.Count - 1];
            if (dataGridViewTransfExtInme.CurrentCell != null)
                dataGridViewTransfExtInme.CurrentCell = dataGridViewTransfExtInme[dataGridViewTransfExtInme.CurrentCell.ColumnIndex, dataGridViewTransfExtInme.Rows.Count - 1];
            // Tables 0, 1 and 2 count toward the one-record minimum and the confirmation
            // message.
            if (dataSetT.Tables[0].Rows.Count == 0 && dataSetT.Tables[1].Rows.Count == 0 && dataSetT.Tables[2].Rows.Count == 0)
            {
                MessageBox.Show("Debe ingresar al menos un registro en los archivos", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Here too the || stops at the first grid that fails validation.
            if (!validarTodoTransfInt() || !validarTodoTransfExt() || !validarTodoTransfExtInme())
            {
                MessageBox.Show("Hay datos inválidos ingresados, verifique que todos los datos sean válidos antes de exportar el archivo", "Aviso");
                return;
            }
            DialogResult result = MessageBox.Show("La cantidad de Transferencias Banco Privafen a grabar en el archivo es: " + dataSetT.Tables[0].Rows.Count +
                "\nLa cantidad de Transferencias Otros Bancos a grabar en el archivo es: " + dataSetT.Tables[1].Rows.Count +
                "\nLa cantidad de Transferencias Inmediatas a grabar en el archivo es: " + dataSetT.Tables[2].Rows.Count, "Advertencia", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            // Cancel in the count confirmation stops before any file dialog is shown.
            if (result == DialogResult.Cancel) return;
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Title = "Exportar como";
            dialog.InitialDirectory = directorioInstalacion + "\\Archivos Exportados";
            // The suggested name is taken from the loaded input file, unless no file was loaded or
            // it is an autosave. In those cases it is built from the current agreement and date.
            if (!(Parametro.getArchivoDeEntradaT().Contains("autosave") || Parametro.getArchivoDeEntradaT().Equals("")))
            {
                // Keeps the last path segment up to its first dot. For example "dir\lote.v2.txt"
                // gives "lote".
                dialog.FileName = Parametro.getArchivoDeEntradaT().Split('\\')[Parametro.getArchivoDeEntradaT().Split('\\').Length - 1].Split('.')[0];
            }
            else
                dialog.FileName = directorioInstalacion + "\\Archivos Exportados\\" + Parametro.getConvenioActualT() + Parametro.getFechaActual();
            
            if (dialog.FileName.Contains("autosave"))
                dialog.FileName = directorioInstalacion + "\\Archivos Exportados\\" + Parametro.getConvenioActualT() + Parametro.getFechaActual();
            dialog.Filter = "Archivos XLS (*.xls)|*.xls";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Errors from the Excel writer are caught and shown, and the form stays open.
                    GeneradorExcel.exportToExcel(dataSetT, dialog.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Se produjo el siguiente error: " + ex.Message, "Error:", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Looks up the account type for an account number in the "Cuentas" combo table. It scans
        /// every row, so with duplicate numbers the last match wins. It returns "00" when nothing
        /// matches.
        /// </summary>
        string obtenerTipoCta(string valor)
        {
            string tipo = "00";
            DataTable dt = new DataTable();
            dt = dataSetCombosT.Tables["Cuentas"];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (valor == dt.Rows[i]["numero"].ToString().Trim())
                    tipo = dt.Rows[i]["tipoCta"].ToString().Trim();
            }

            return tipo;
        }
        /// <summary>
        /// Stores the account chosen in the combo into the Parametro slot of the active tab (0 TES,
        /// 1 TER, 2 SCO, 3 SOB). It then sets the default TipoCuenta of the agreement's
        /// "-TransfInt" table from the account description.
        /// </summary>
        private void cmbTipCtaNro_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // When SelectedValue is null, this ToString throws and the empty catch below ends
                // the handler with nothing stored.
                string s = cmbTipCtaNro.SelectedValue.ToString();
                if (tabControl1.SelectedIndex == 0)
                {
                    if (cmbTipCtaNro.SelectedValue != null)
                    {
                        // The combo text is expected to start with the 10-character account
                        // number. That number is the key passed to obtenerTipoCta.
                        Parametro.setTipoCtaTES(obtenerTipoCta(cmbTipCtaNro.Text.ToString().Substring(0, 10)));
                        Parametro.setCuentaTES(cmbTipCtaNro.SelectedValue.ToString());
                    }
                }
                else
                    if (tabControl1.SelectedIndex == 1)
                    {
                        if (cmbTipCtaNro.SelectedValue != null)
                        {
                            Parametro.setTipoCtaTER(obtenerTipoCta(cmbTipCtaNro.Text.ToString().Substring(0, 10)));
                            Parametro.setCuentaTER(cmbTipCtaNro.SelectedValue.ToString());
                        }
                    }
                    else
                        if (tabControl1.SelectedIndex == 2)
                        {
                            if (cmbTipCtaNro.SelectedValue != null)
                            {
                                Parametro.setTipoCtaSCO(obtenerTipoCta(cmbTipCtaNro.Text.ToString().Substring(0, 10)));
                                // The text box shows the SCO account stored before this change,
                                // since the new one is saved only on the next line.
                                cmbCuenta.Text = Parametro.getCuentaSCO();
                                Parametro.setCuentaSCO(cmbTipCtaNro.SelectedValue.ToString());
                            }
                        }
                        else
                            if (tabControl1.SelectedIndex == 3)
                            {
                                if (cmbTipCtaNro.SelectedValue != null)
                                {
                                    Parametro.setTipoCtaSOB(obtenerTipoCta(cmbTipCtaNro.Text.ToString().Substring(0, 10)));
                                    Parametro.setCuentaSOB(cmbTipCtaNro.SelectedValue.ToString());
                                }
                            }
                string convenio = Parametro.getConvenioActualT();
                // Characters 13-34 of the combo text hold the account description. "Cta. Cte. $"
                // maps to 1, "Cta. Cte. Especial $" to 2, "Cta. Cte. Especial U$S" to 4, "Caja de
                // Ahorros $" to 5 and "Caja de Ahorros U$S" to 6. Any other text keeps the
                // previous default.
                if (cmbTipCtaNro.Text.ToString().Substring(13, 22).Trim() == "Cta. Cte. $")
                    dataSetT.Tables[convenio + "-TransfInt"].Columns["TipoCuenta"].DefaultValue = "1";
                if (cmbTipCtaNro.Text.ToString().Substring(13, 22).Trim() == "Cta. Cte. Especial $")
                    dataSetT.Tables[convenio + "-TransfInt"].Columns["TipoCuenta"].DefaultValue = "2";
                if (cmbTipCtaNro.Text.ToString().Substring(13, 22).Trim() == "Cta. Cte. Especial U$S")
                    dataSetT.Tables[convenio + "-TransfInt"].Columns["TipoCuenta"].DefaultValue = "4";
                if (cmbTipCtaNro.Text.ToString().Substring(13, 22).Trim() == "Caja de Ahorros $")
                    dataSetT.Tables[convenio + "-TransfInt"].Columns["TipoCuenta"].DefaultValue = "5";
                if (cmbTipCtaNro.Text.ToString().Substring(13, 22).Trim() == "Caja de Ahorros U$S")
                    dataSetT.Tables[convenio + "-TransfInt"].Columns["TipoCuenta"].DefaultValue = "6";
            }
            catch { }
        }

        private void cmbTipCtaNro_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        private void dataGridViewTransfInt_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dataGridViewTransfExt_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dataGridViewTransfExtInme_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dataGridViewTransfExtInme_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Revalidates the cell being left. The result is ignored, so invalid input never
            // blocks leaving the cell and only shows as ErrorText.
            validarCeldaTransfextInme(e.RowIndex, e.ColumnIndex);
        }

        private void dataGridViewTransfExtInme_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Row -1 is the header row, which holds no data.
            if (e.RowIndex < 0) return;
            // Marks the data as changed for the rest of the form.
            modificado = true;
            validarCeldaTransfextInme(e.RowIndex, e.ColumnIndex);
        }

        private void dataGridViewTransfExtInme_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Routes keystrokes in the editing control through Control_KeyPressExt, the same
            // handler the other-banks grid uses.
            e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPressExt);
        }

        private void dataGridViewTransfExtInme_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+C copies and Ctrl+V pastes into table 2. Unlike the menu paste, this path does
            // not check for a selected cell first.
            if ((e.Control && e.KeyCode == Keys.C))
            {
                copiar(dataGridViewTransfExtInme);
            }
            else if ((e.Control && e.KeyCode == Keys.V))
            {
                pegar(dataGridViewTransfExtInme, dataSetT.Tables[2], "EXT");
                validarTodoTransfExtInme();
            }
        }

        private void dataGridViewTransfExtInme_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
         
            // When the user starts a new row, the row above it (Index - 1) is the one just
            // committed. Every column of that row is validated.
            for (int i = 0; i < dataGridViewTransfExtInme.Columns.Count; i++)
                validarCeldaTransfextInme(e.Row.Index - 1, i);
        }

        private void dataGridViewTransfExtInme_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            // Marks the data as changed once a row is actually removed.
            modificado = true;
        }

        private void dataGridViewTransfExtInme_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Deletion goes through Funciones.borrarCelda with the current cell's coordinates. It
            // receives the cancel args, so it can stop the deletion.
            Funciones.borrarCelda(dataGridViewTransfExtInme, dataSetT.Tables[2],
                dataGridViewTransfExtInme.CurrentCell.RowIndex,
                dataGridViewTransfExtInme.CurrentCell.ColumnIndex,
                e);
        }

        /// <summary>
        /// For combo cells the data column is the grid column minus one. The bad value is
        /// overwritten with 2, or in the account-type column with its computed default, and the
        /// message goes to listaErrores instead of a dialog.
        /// </summary>
        private void dataGridViewTransfExtInme_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            string texto = "";
            string texto2 = "";
            int valor = 1;

            int colum = e.ColumnIndex;
            int fila = e.RowIndex;
            if (dataGridViewTransfExtInme[colum, fila].GetType() == typeof(DataGridViewComboBoxCell))
            {
                try
                {
                    // Worked case for the account-type column: an original value of 3 becomes 2
                    // ("Cuenta Corriente No Propia"), the destination-funds combo is refilled for
                    // "TER", and 2 becomes the column default. An original 1 or 3 maps to 2 and
                    // TER; an original 2 or 4 maps to 1 and TES.
                    int index = colum - 1;
                    // The grid shows the rows of the tab's file type only: its row's own data row.
                    DataRow dataRow = ((DataRowView)dataGridViewTransfExtInme.Rows[fila].DataBoundItem).Row;
                    object o = dataRow[index];
                    // The bad value is replaced with 2 straight away. Below, the account-type
                    // column then overwrites it with the value computed in the switch.
                    dataRow[index] = 2;

                    if (index == 2)
                    {
                        // A value outside 1-4 leaves valor at 1 and texto empty, so the cell gets
                        // 1 and the message names no value. A DBNull throws here; the catch then
                        // lets the non-combo handling below run.
                        switch (Convert.ToInt16(o))
                        {
                            case 1:
                                texto = "Cuenta Corriente Propia";
                                texto2 = "Cuenta Corriente No Propia";
                                valor = 2;
                                llenarCboDestFondos("TER");
                                break;
                            case 2:
                                texto = "Cuenta Corriente No Propia";
                                texto2 = "Cuenta Corriente Propia";
                                valor = 1;
                                llenarCboDestFondos("TES");
                                break;
                            case 3:
                                texto = "Otra Cuenta Propia";
                                texto2 = "Cuenta Corriente No Propia";
                                valor = 2;
                                llenarCboDestFondos("TER");
                                break;
                            case 4:
                                texto = "Otra Cuenta No Propia";
                                texto2 = "Cuenta Corriente Propia";
                                valor = 1;
                                llenarCboDestFondos("TES");
                                break;
                        }
                        dataRow[index] = valor;
                        listaErrores.Add("Fila " + (fila + 1) + ": No está permitido el valor '" + texto + "' en la columna " + dataSetT.Tables[2].Columns[index].ColumnName + ", será reemplazado por su valor por defecto (" + texto2 + ")\r\n");
                        // Setting the column default means rows added later start with the
                        // corrected value.
                        dataSetT.Tables[2].Columns[index].DefaultValue = valor;
                    }
                    else
                    {
                        listaErrores.Add("Fila " + (fila + 1) + ": No está permitido el valor " + o.ToString() + " en la columna " + dataSetT.Tables[2].Columns[index].ColumnName + ", será reemplazado por su valor por defecto (" + dataSetT.Tables[2].Columns[index].DefaultValue.ToString() + ")\r\n");
                    }
                    // A combo error is fully handled here, and no dialog is shown for it.
                    return;
                }
                catch { }
            }
            if (anular)
            {
                // When anular is set, no message is shown and the error does not cancel the
                // change.
                e.Cancel = false;
            }
            else
            {
                if (dataGridViewTransfExtInme.Columns[colum].ValueType.Equals(Type.GetType("System.DateTime")))
                {
                    try
                    {
                        string s = dataGridViewTransfExtInme[colum, fila].EditedFormattedValue.ToString().Trim();
                        DateTime c = new DateTime();
                        try
                        {
                            // Typed dates are read as yyyyMMdd first. When that fails, for example
                            // when ddMMyyyy input produces a month above 12, the fallback reads
                            // the text as ddMMyyyy.
                            c = new DateTime(int.Parse(s.Substring(0, 4)), int.Parse(s.Substring(4, 2)), int.Parse(s.Substring(6, 2)));
                        }
                        catch
                        {
                            int dia = Convert.ToInt32(s.Substring(0, 2));
                            int mes = Convert.ToInt32(s.Substring(2, 2));
                            int year = Convert.ToInt32(s.Substring(4, 4));
                            c = new DateTime(year, mes, dia);
                        }
                        dataGridViewTransfExtInme[colum, fila].Value = c;
                        // CancelEdit drops the typed text, and EndEdit then leaves the parsed
                        // DateTime written to the cell.
                        dataGridViewTransfExtInme.CancelEdit();
                        dataGridViewTransfExtInme.EndEdit();
                    }
                    catch
                    {
                        MessageBox.Show("Se produjo el siguiente error en la columna: '" + dataGridViewTransfExtInme.Columns[colum].HeaderText + "' \nLa cadena de entrada no tiene el formato correcto.", "Advertencia:", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Text that cannot be read either way clears the cell to DBNull after the
                        // warning.
                        dataGridViewTransfExtInme[colum, fila].Value = DBNull.Value;
                    }
                }
                else if (dataGridViewTransfExtInme.Columns[colum].ValueType.Equals(Type.GetType("System.Int32")) ||
                    dataGridViewTransfExtInme.Columns[colum].ValueType.Equals(Type.GetType("System.UInt64")) ||
                    dataGridViewTransfExtInme.Columns[colum].ValueType.Equals(Type.GetType("System.Int64")) ||
                    dataGridViewTransfExtInme.Columns[colum].ValueType.Equals(Type.GetType("System.Double")))
                {
                    MessageBox.Show("Se produjo el siguiente error en la columna: '" + dataGridViewTransfExtInme.Columns[colum].HeaderText + "' \nLa cadena de entrada no tiene el formato correcto.", "Advertencia:", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Numeric columns that fail to parse are also cleared to DBNull rather than
                    // keeping the bad text.
                    dataGridViewTransfExtInme[colum, fila].Value = DBNull.Value;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(e.Exception.Message);
                }
            }
        }

        /// <summary>
        /// Every cell is validated without stopping at the first failure, so every ErrorText is
        /// refreshed. It returns false when any cell fails.
        /// </summary>
        private bool validarTodoTransfExtInme()
        {
            bool valido = true;
            for (int i = 0; i < dataGridViewTransfExtInme.Rows.Count; i++)
                for (int j = 0; j < dataGridViewTransfExtInme.Columns.Count; j++)
                    if (!validarCeldaTransfextInme(i, j))
                        valido = false;
            return valido;
        }

        private bool validarCeldaTransfextInme(int fila, int columna)
        {
            bool retVal = true;
            // Only data columns 1-15 are checked. The last row is the grid's new-row placeholder
            // and is skipped, as are negative row indexes, and those cases count as valid.
            if (columna > 0 && columna < 16 && fila >= 0 && fila + 1 != dataGridViewTransfExtInme.Rows.Count)
            {
                if (dataGridViewTransfExtInme[columna, fila].Visible)
                {
                    DataGridViewCell celda = dataGridViewTransfExtInme[columna, fila];
                    // A read-only cell that still holds its new-row default is accepted without
                    // further checks.
                    if (celda.ReadOnly && celda.Value != null && celda.Value.Equals(celda.DefaultNewRowValue))
                    {
                        celda.Value = celda.DefaultNewRowValue;
                        return true;
                    }
                    try
                    {
                        switch (columna)
                        {
                            case 0: break;
                            case 1: break;//corresponde a la columna Referencia Unívoca
                            case 2: break;//corresponde a la columna Tipo de Cuenta
                            case 3:
                                break;
                            case 4:
                                // An empty CBU is an error. A non-empty one must pass validarCBU,
                                // whose message asks for 22 digits.
                                if (celda.Value != null && celda.Value.ToString().Trim().Equals(""))
                                {
                                    dataGridViewTransfExtInme[columna, fila].ErrorText = "El CBU no puede estar vacio.";
                                    retVal = false;
                                }
                                else
                                    if (!validarCBU(celda.Value.ToString().Trim()))
                                    {
                                        dataGridViewTransfExtInme[columna, fila].ErrorText = "El CBU debe contener 22 dígitos numéricos.";
                                        retVal = false;
                                    }
                                    else
                                        dataGridViewTransfExtInme[columna, fila].ErrorText = "";
                                break;
                            case 5:
                                if (celda.Value != null && celda.Value.ToString().Trim().Equals(""))
                                {
                                    dataGridViewTransfExtInme[columna, fila].ErrorText = "El número de CUIT no puede estar vacío.";
                                    retVal = false;
                                }
                                else
                                    if (celda.Value != null)
                                    {
                                        // The CUIT is padded to 11 digits with leading zeros and
                                        // split as 2-8-1 for Parametro.validarCUIT. For example
                                        // "301234567" becomes "00301234567" and then
                                        // "00-30123456-7". A null value is skipped and its
                                        // ErrorText is left as it was.
                                        string valor = celda.Value.ToString().Trim().PadLeft(11, '0');
                                        if (!Parametro.validarCUIT(valor.Substring(0, 2) + "-" + valor.Substring(2, 8) + "-" + valor.Substring(10, 1)))
                                        {
                                            dataGridViewTransfExtInme[columna, fila].ErrorText = "El número no corresponde a un CUIT válido";
                                            retVal = false;
                                        }
                                        else
                                            dataGridViewTransfExtInme[columna, fila].ErrorText = "";
                                    }
                                break;
                            case 6:
                                try
                                {
                                    if (celda.Value != null && celda.Value.ToString().Trim().Equals(""))
                                    {
                                        dataGridViewTransfExtInme[columna, fila].ErrorText = "La Fecha de Transferencia no puede estar vacía.";
                                        retVal = false;
                                    }
                                    else
                                        if (celda.Value != null && celda.Value.ToString() != "")
                                        {
                                            DateTime valor = (DateTime)celda.Value;
                                            // Only the date part counts, so today's date is
                                            // accepted.
                                            if (valor.CompareTo(System.DateTime.Now.Date) < 0)
                                            {
                                                dataGridViewTransfExtInme[columna, fila].ErrorText = "La Fecha de Transferencia debe ser mayor o igual a la fecha actual.";
                                                retVal = false;
                                            }
                                            else
                                            {
                                                dataGridViewTransfExtInme[columna, fila].ErrorText = "";
                                            }
                                        }
                                }
                                catch { }
                                break;
                            case 7:
                                try
                                {
                                    // With a null Value, ToString throws, and the catch below
                                    // reports the amount as empty. DBNull ends up the same way,
                                    // because Convert.ToDecimal throws on it.
                                    if (celda.Value == null && celda.Value.ToString() == "")
                                    {
                                        dataGridViewTransfExtInme[columna, fila].ErrorText = "El Importe de la Transf. no puede estar vacío.";
                                        retVal = false;
                                    }
                                    else
                                        if (Convert.ToDecimal(string.Format("{0:0.##}", Convert.ToDecimal(celda.Value))) <= 0)
                                        {
                                            dataGridViewTransfExtInme[columna, fila].ErrorText = "El Importe de la Transf. debe ser mayor que '0'.";
                                            retVal = false;
                                        }
                                        else
                                            dataGridViewTransfExtInme[columna, fila].ErrorText = "";
                                }
                                catch
                                {
                                    dataGridViewTransfExtInme[columna, fila].ErrorText = "El Importe de la Transf. no puede estar vacío.";
                                    retVal = false;
                                }
                                break;
                            case 8: break;//corresponde a la columna Tipo de Identificación del Cliente
                            case 9: break;//corresponde a la columna Nro Identificación del Cliente
                            case 10: break;//corresponde a la columna Datos Adicionales de Débito
                            case 11: break;//corresponde a la columna Texto Débito Cta. Cte.
                            case 12:
                                // E-mail is optional: only a non-empty value is checked with
                                // validarMail.
                                if (celda.Value != null && !celda.Value.ToString().Trim().Equals("") && !validarMail(celda.Value.ToString().Trim()))
                                {
                                    dataGridViewTransfExtInme[columna, fila].ErrorText = "El e-mail ingresado no es correcto.";
                                    retVal = false;
                                }
                                else
                                    dataGridViewTransfExtInme[columna, fila].ErrorText = "";
                                break;
                            case 13: break;//corresponde al campo Leyenda - No pide validacion
                            case 14:
                                // The e-mail text is required only when column 12 (e-mail) is not
                                // empty. A null in column 12 throws, and the outer catch leaves
                                // this cell's ErrorText unchanged.
                                if (!dataGridViewTransfExtInme[12, fila].Value.ToString().Equals(""))
                                {
                                    if (celda.Value != null && celda.Value.ToString().Trim().Equals(""))
                                    {
                                        dataGridViewTransfExtInme[columna, fila].ErrorText = "El Texto del e-mail no puede estar vacío.";
                                        retVal = false;
                                    }
                                    else
                                        dataGridViewTransfExtInme[columna, fila].ErrorText = "";
                                }
                                else
                                    dataGridViewTransfExtInme[columna, fila].ErrorText = "";
                                break;

                        } // fin del switch
                    }
                    catch { }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Releases the designer components, then the base form's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }    
}
