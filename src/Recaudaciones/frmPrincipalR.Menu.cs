/*
 * Part of one Windows Forms screen that keeps three tables in dataSetR: index 0 bound to the
 * Recaudaciones grid, 1 to DebAutomaticos and 2 to PagDirectos. It fills the fixed lookup tables
 * in dataSetCombosR, clears the data, switches or adds a convenio, and handles editing, data
 * errors and validation in the Recaudaciones grid. Each table is named "<current
 * convenio>-<suffix>", and the binding sources find their table by that name, so a table must be
 * renamed before its binding source's DataMember is pointed at it. The modificado flag decides
 * whether the clear and change-convenio actions ask for confirmation first, and Parametro holds
 * the current convenio and the loaded file paths.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
using System.IO;
using GeneradorPO.Utils;
using System.Xml.Schema;

namespace GeneradorPO.Recaudaciones
{
    public partial class frmPrincipalR : Form
    {
        #region Metodos


        /// <summary>
        /// Each lookup table is cleared before its rows are added, so calling this again rebuilds
        /// the lists instead of duplicating rows. Every row is a Codigo/Descripcion pair, and codes
        /// are strings so leading zeros such as "01" or "051" are kept.
        /// </summary>
        private void llenarCombos()
        {
            dataSetCombosR.Tables["LetraCompr"].Clear();
            DataRow row = dataSetCombosR.Tables["LetraCompr"].NewRow();
            row["Codigo"] = "A";
            row["Descripcion"] = "A";
            dataSetCombosR.Tables["LetraCompr"].Rows.Add(row);

            row = dataSetCombosR.Tables["LetraCompr"].NewRow();
            row["Codigo"] = "B";
            row["Descripcion"] = "B";
            dataSetCombosR.Tables["LetraCompr"].Rows.Add(row);

            row = dataSetCombosR.Tables["LetraCompr"].NewRow();
            row["Codigo"] = "C";
            row["Descripcion"] = "C";
            dataSetCombosR.Tables["LetraCompr"].Rows.Add(row);

            // TipoRegistro reuses the code "C", which is also in LetraCompr; the two tables are
            // independent lists, so equal codes do not clash.
            dataSetCombosR.Tables["TipoRegistro"].Clear();
            row = dataSetCombosR.Tables["TipoRegistro"].NewRow();
            row["Codigo"] = "D";
            row["Descripcion"] = "D";
            dataSetCombosR.Tables["TipoRegistro"].Rows.Add(row);

            row = dataSetCombosR.Tables["TipoRegistro"].NewRow();
            row["Codigo"] = "C";
            row["Descripcion"] = "C";
            dataSetCombosR.Tables["TipoRegistro"].Rows.Add(row);

            dataSetCombosR.Tables["TipoOperacion"].Clear();
            row = dataSetCombosR.Tables["TipoOperacion"].NewRow();
            row["Codigo"] = "FC";
            row["Descripcion"] = "FC - Factura";
            dataSetCombosR.Tables["TipoOperacion"].Rows.Add(row);

            row = dataSetCombosR.Tables["TipoOperacion"].NewRow();
            row["Codigo"] = "NC";
            row["Descripcion"] = "NC - Nota de Crédito";
            dataSetCombosR.Tables["TipoOperacion"].Rows.Add(row);

            row = dataSetCombosR.Tables["TipoOperacion"].NewRow();
            row["Codigo"] = "OP";
            row["Descripcion"] = "OP - Orden de Pago";
            dataSetCombosR.Tables["TipoOperacion"].Rows.Add(row);

            row = dataSetCombosR.Tables["TipoOperacion"].NewRow();
            row["Codigo"] = "ND";
            row["Descripcion"] = "ND - Nota de Débito";
            dataSetCombosR.Tables["TipoOperacion"].Rows.Add(row);

            // Moneda, MonDebito and Mon list the same currency symbols under different code
            // schemes: "$" is "1" here, "1000" in MonDebito and "0" in Mon. Each combo must be
            // bound to its own table, because the stored codes are not interchangeable.
            dataSetCombosR.Tables["Moneda"].Clear();
            row = dataSetCombosR.Tables["Moneda"].NewRow();
            row["Codigo"] = "1";
            row["Descripcion"] = "$";
            dataSetCombosR.Tables["Moneda"].Rows.Add(row);
            row = dataSetCombosR.Tables["Moneda"].NewRow();
            row["Codigo"] = "2";
            row["Descripcion"] = "U$S";
            dataSetCombosR.Tables["Moneda"].Rows.Add(row);
            row = dataSetCombosR.Tables["Moneda"].NewRow();
            row["Codigo"] = "3";
            row["Descripcion"] = "EUR";
            dataSetCombosR.Tables["Moneda"].Rows.Add(row);

            // The table name "CleseCuenta" is spelled as it is in the dataset; changing it here
            // alone would make the Tables lookup return null.
            dataSetCombosR.Tables["CleseCuenta"].Clear();
            row = dataSetCombosR.Tables["CleseCuenta"].NewRow();
            row["Codigo"] = "01";
            row["Descripcion"] = "Cuenta corriente";
            dataSetCombosR.Tables["CleseCuenta"].Rows.Add(row);
            row = dataSetCombosR.Tables["CleseCuenta"].NewRow();
            row["Codigo"] = "02";
            row["Descripcion"] = "Caja de ahorros";
            dataSetCombosR.Tables["CleseCuenta"].Rows.Add(row);

            dataSetCombosR.Tables["MonDebito"].Clear();
            row = dataSetCombosR.Tables["MonDebito"].NewRow();
            row["Codigo"] = "1000";
            row["Descripcion"] = "$";
            dataSetCombosR.Tables["MonDebito"].Rows.Add(row);
            row = dataSetCombosR.Tables["MonDebito"].NewRow();
            row["Codigo"] = "2000";
            row["Descripcion"] = "U$S";
            dataSetCombosR.Tables["MonDebito"].Rows.Add(row);

            // The transaction codes are three-digit strings, and each description starts with its
            // code, so the code is visible in the combo text.
            dataSetCombosR.Tables["Transacciones"].Clear();
            row = dataSetCombosR.Tables["Transacciones"].NewRow();
            row["Codigo"] = "051";
            row["Descripcion"] = "051 - Débito";
            dataSetCombosR.Tables["Transacciones"].Rows.Add(row);
            row = dataSetCombosR.Tables["Transacciones"].NewRow();
            row["Codigo"] = "053";
            row["Descripcion"] = "053 - Reversión";
            dataSetCombosR.Tables["Transacciones"].Rows.Add(row);
            row = dataSetCombosR.Tables["Transacciones"].NewRow();
            row["Codigo"] = "056";
            row["Descripcion"] = "056 - Rechazo de Reversión";
            dataSetCombosR.Tables["Transacciones"].Rows.Add(row);
            row = dataSetCombosR.Tables["Transacciones"].NewRow();
            row["Codigo"] = "057";
            row["Descripcion"] = "057 - Alta";
            dataSetCombosR.Tables["Transacciones"].Rows.Add(row);
            row = dataSetCombosR.Tables["Transacciones"].NewRow();
            row["Codigo"] = "060";
            row["Descripcion"] = "060 - Rechazo de Alta";
            dataSetCombosR.Tables["Transacciones"].Rows.Add(row);
            row = dataSetCombosR.Tables["Transacciones"].NewRow();
            row["Codigo"] = "061";
            row["Descripcion"] = "061 - Notificación de Cambio";
            dataSetCombosR.Tables["Transacciones"].Rows.Add(row);
            row = dataSetCombosR.Tables["Transacciones"].NewRow();
            row["Codigo"] = "064";
            row["Descripcion"] = "064 - Rechazo Notificación de Cambio";
            dataSetCombosR.Tables["Transacciones"].Rows.Add(row);
            row = dataSetCombosR.Tables["Transacciones"].NewRow();
            row["Codigo"] = "066";
            row["Descripcion"] = "066 - Rechazo de Baja";
            dataSetCombosR.Tables["Transacciones"].Rows.Add(row);
            row = dataSetCombosR.Tables["Transacciones"].NewRow();
            row["Codigo"] = "067";
            row["Descripcion"] = "067 - Reversal";
            dataSetCombosR.Tables["Transacciones"].Rows.Add(row);

            dataSetCombosR.Tables["Mon"].Clear();
            row = dataSetCombosR.Tables["Mon"].NewRow();
            row["Codigo"] = "0";
            row["Descripcion"] = "$";
            dataSetCombosR.Tables["Mon"].Rows.Add(row);
            row = dataSetCombosR.Tables["Mon"].NewRow();
            row["Codigo"] = "1";
            row["Descripcion"] = "U$S";
            dataSetCombosR.Tables["Mon"].Rows.Add(row);
        }
        #endregion
        #region MenuStrip
        /// <summary>
        /// Clears all three tables and rebinds them under the current convenio's names. Each grid's
        /// current cell is first moved to its last row so that no row stays current while its table
        /// is emptied. Each move is wrapped in its own try, because an empty grid gives a row index
        /// of -1, and one grid's failure must not skip the others.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridViewRecaudaciones.CurrentCell != null)
                    dataGridViewRecaudaciones.CurrentCell = dataGridViewRecaudaciones[dataGridViewRecaudaciones.CurrentCell.ColumnIndex, dataGridViewRecaudaciones.Rows.Count - 1];
            }
            catch (Exception) { }
            try
            {
                if (dataGridViewDebAutomaticos.CurrentCell != null)
                    dataGridViewDebAutomaticos.CurrentCell = dataGridViewDebAutomaticos[dataGridViewDebAutomaticos.CurrentCell.ColumnIndex, dataGridViewDebAutomaticos.Rows.Count - 1];
            }
            catch (Exception) { }
            try
            {
                if (dataGridViewPagDirectos.CurrentCell != null)
                    dataGridViewPagDirectos.CurrentCell = dataGridViewPagDirectos[dataGridViewPagDirectos.CurrentCell.ColumnIndex, dataGridViewPagDirectos.Rows.Count - 1];
            }
            catch (Exception) { }

            // The warning shows when the data is modified and any of the three tables has rows.
            if ((dataSetR.Tables[0].Rows.Count != 0 || dataSetR.Tables[1].Rows.Count != 0 || dataSetR.Tables[2].Rows.Count != 0) && modificado)
                if (MessageBox.Show("Se perderán los registros actuales", "Advertencia:", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                    return;

            
            // Forgetting the input file path means actualizarArchivoCargado below shows that no
            // file is loaded.
            Parametro.setArchivoDeEntradaR("");
            dataSetR.Tables[0].Clear();
            // With convenio "ABC" the table is renamed "ABC-Recaudaciones", and the same pattern
            // gives "ABC-DebAutomaticos" and "ABC-PagDirectos".
            dataSetR.Tables[0].TableName = Parametro.getConvenioActualR() + "-Recaudaciones";
            dataSetR.Tables[1].Clear();
            dataSetR.Tables[1].TableName = Parametro.getConvenioActualR() + "-DebAutomaticos";
            dataSetR.Tables[2].Clear();
            dataSetR.Tables[2].TableName = Parametro.getConvenioActualR() + "-PagDirectos";


            // DataMember is set after the renames above; set before them, it would name a table
            // that does not exist yet.
            bindingSourceRecaudaciones.DataMember = Parametro.getConvenioActualR() + "-Recaudaciones";
            bindingSourceDebAutomaticos.DataMember = Parametro.getConvenioActualR() + "-DebAutomaticos";
            bindingSourcePagDirectos.DataMember = Parametro.getConvenioActualR() + "-PagDirectos";


            actualizarArchivoCargado();

            // The totals are recomputed over the now-empty tables: column 6 of PagDirectos goes to
            // label4, and column 4 of DebAutomaticos goes to lblSuma.
            label4.Text = Funciones.getSuma(dataSetR.Tables[2], 6);

            lblSuma.Text = Funciones.getSuma(dataSetR.Tables[1], 4);
        }

        /// <summary>
        /// Lets the user pick another convenio and reloads the tables when the choice differs. The
        /// confirmation only checks table 0 with modificado, so unsaved rows in tables 1 or 2 alone
        /// do not trigger it.
        /// </summary>
        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {
            DialogResult res = DialogResult.Yes;
            if (dataSetR.Tables[0].Rows.Count != 0 && modificado)
                res = MessageBox.Show("Los cambios no han sido guardados, si cambia el convenio podrían perderse datos. \n¿Desea continuar?", "Pregunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (res == DialogResult.Yes)
            {
                // If the loaded file is the autosave backup, its path is dropped. The backup
                // branch further down is then taken only if the path has been set to the backup
                // again during the dialogs that follow.
                if (Parametro.getArchivoDeEntradaR().Equals(directorioInstalacion + "\\Archivos Guardados\\autosave.xml.bkp"))
                    Parametro.setArchivoDeEntradaR("");

                string actual = Parametro.getConvenioActualR();
                frmSeleccionarConvenioR frmseleccionarC = new frmSeleccionarConvenioR();
                frmseleccionarC.ShowDialog();
                // A convenio list made of one blank entry means none is configured. The user must
                // add one, and cancelling that dialog closes the whole form.
                if (Parametro.getConveniosR().Length == 1 && Parametro.getConveniosR()[0].Trim().Equals(""))
                {
                    frmAgragarConvenioR F = new frmAgragarConvenioR(false, dataSetR);
                    F.ShowDialog(this);
                    if (F.salioOK())
                    {
                        try
                        {
                            // Each tab is selected in turn, ending on the first one. Failures here
                            // are ignored, because the form may already be closing.
                            tabControl1.SelectedTab = tabControl1.TabPages[2];
                            tabControl1.SelectedTab = tabControl1.TabPages[1];
                            tabControl1.SelectedTab = tabControl1.TabPages[0];
                        }
                        catch
                        { }
                    }
                    else
                        Close();
                }
                string nuevo = Parametro.getConvenioActualR();

                // When the same convenio is chosen again, nothing is cleared or reloaded.
                if (!actual.Equals(nuevo))
                {

                    dataSetR.Tables[0].Clear();
                    dataSetR.Tables[0].TableName = Parametro.getConvenioActualR() + "-Recaudaciones";
                    dataSetR.Tables[1].Clear();
                    dataSetR.Tables[1].TableName = Parametro.getConvenioActualR() + "-DebAutomaticos";
                    dataSetR.Tables[2].Clear();
                    dataSetR.Tables[2].TableName = Parametro.getConvenioActualR() + "-PagDirectos";
                    if (Parametro.getArchivoDeEntradaR().Equals(directorioInstalacion + "\\Archivos Guardados\\autosave.xml.bkp"))
                    {
                        // Only table 0 is read from the backup. All three grids are then validated
                        // so that bad cells are flagged, and modificado is set to true so that
                        // leaving without saving triggers the warnings.
                        dataSetR.Tables[0].ReadXml(Parametro.getArchivoDeEntradaR());
                        dataGridViewRecaudaciones.CurrentCell = dataGridViewRecaudaciones[1, 0];
                        validarTodoRecaudaciones();
                        validarTodoDebAutomaticos();
                        validarTodoPagDirectos();
                        MessageBox.Show("El sistema ha cargado un archivo autoguardado, antes de comenzar a trabajar debería guardar el archivo.", "Advertencia");


                    
                        modificado = true;
                    }
                    else
                    {

                        modificado = false;
                    }
                    // 14 is the length of "-Recaudaciones". For a table named "ABC-Recaudaciones"
                    // (17 characters), the length is 3 and the convenio name is "ABC".
                    int len = dataSetR.Tables[0].TableName.Length - 14;
                    string nombreConvenio = dataSetR.Tables[0].TableName.Substring(0, len);

                    Parametro.setConvenioActualR(nombreConvenio);

                    tabControl1.SelectedTab = tabControl1.TabPages[2];
                    tabControl1.SelectedTab = tabControl1.TabPages[1];
                    tabControl1.SelectedTab = tabControl1.TabPages[0];

                    actualizarArchivoCargado();

                    // The file at getArchivoDeEntradaPR is read into the whole dataset. If that
                    // read throws, its path is cleared and the user is told. modificado ends up
                    // false on both paths, because nothing the user typed has changed yet.
                    if (File.Exists(Parametro.getArchivoDeEntradaPR()))
                    {
                        try
                        {
                            dataSetR.ReadXml(Parametro.getArchivoDeEntradaPR());
                            modificado = false;
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("El sistema no ha podido cargar las bese de deudas, el mismo se encuentra dañado o no existe", "Error");
                            Parametro.setArchivoDeEntradaPR("");
                            actualizarArchivoCargado();
                            modificado = false; 
                        }
                        actualizarArchivoCargado();
                    }

                   
                }
            }
        }

        /// <summary>
        /// Opens the add-convenio dialog on its own. Its result is not checked, and the tables are
        /// not renamed here.
        /// </summary>
        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            Form F = new frmAgragarConvenioR(false, dataSetR);
            F.ShowDialog();
        }

        #endregion

        #region Main grids
        //Eventos dataGridRecaudaciones
        private void dataGridViewRecaudaciones_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            // Only when getOperaConRec() returns "S" is a new row pre-filled, with the convenio
            // number in column 8 and the CUIT in column 9. A failure is ignored, and the cells are
            // then left empty.
            if (Parametro.getOperaConRec() == "S")
            {
                try
                {
                    dataGridViewRecaudaciones[8, e.Row.Index].Value = Parametro.getNroConvenioR();
                    dataGridViewRecaudaciones[9, e.Row.Index].Value = Parametro.getCUITR(); ;
                }
                catch { }
            }
        }

        /// <summary>
        /// Turns grid data errors into corrections instead of the grid's default error dialog. A
        /// combo cell holding a value that is not in its list is reset to the column's default
        /// value. The message is queued in listaErrores rather than shown, so many bad rows do not
        /// open many message boxes.
        /// </summary>
        private void dataGridViewRecaudaciones_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
                int c = e.ColumnIndex;
                int f = e.RowIndex;
                if (dataGridViewRecaudaciones[c, f].GetType() == typeof(DataGridViewComboBoxCell))
                {
                    try
                    {
                        object o = dataSetR.Tables[0].Rows[f][c];
                        dataSetR.Tables[0].Rows[f][c] = dataSetR.Tables[0].Columns[c].DefaultValue;
                        listaErrores.Add("Fila " + (f + 1) + ": No está permitido el valor " + o.ToString() + " en la columna " + dataSetR.Tables[0].Columns[c].ColumnName + ", será reemplazado por su valor por defecto (" + dataSetR.Tables[0].Columns[c].DefaultValue.ToString() + ")\r\n");
                        return;
                    }
                    catch { }
                }

                // While anular is set, the handler only sets Cancel to false and skips all the
                // repairs below.
                if (anular)
                    e.Cancel = false;
                else
                    if (dataGridViewRecaudaciones.Columns[c].ValueType.Equals(System.Type.GetType("System.DateTime")))
                    {
                        try
                        {
                            // The typed text is first read as yyyyMMdd: 4 digits of year, then
                            // month, then day. If that throws, it is read as ddMMyyyy. If both
                            // fail, the outer catch clears the cell and warns the user.
                            string s = dataGridViewRecaudaciones[c, f].EditedFormattedValue.ToString().Trim();
                            DateTime d = new DateTime();
                            try
                            {
                                d = new DateTime(int.Parse(s.Substring(0, 4)), int.Parse(s.Substring(4, 2)), int.Parse(s.Substring(6, 2)));
                            }
                            catch
                            {
                                int dia = Convert.ToInt32(s.Substring(0, 2));
                                int mes = Convert.ToInt32(s.Substring(2, 2));
                                int anio = Convert.ToInt32(s.Substring(4, 4));
                                d = new DateTime(anio, mes, dia);
                            }

                            dataGridViewRecaudaciones[c, f].Value = d;
                            // The parsed DateTime is already in the cell. CancelEdit discards the
                            // text that failed, and EndEdit closes the editor without raising the
                            // same error again.
                            dataGridViewRecaudaciones.CancelEdit();
                            dataGridViewRecaudaciones.EndEdit();
                            return;
                        }
                        catch
                        {
                            MessageBox.Show("Se produjo el siguiente error en la columna: '" + dataGridViewRecaudaciones.Columns[c].HeaderText + "' \nLa cadena de entrada no tiene el formato correcto.", "Advertencia:", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            dataGridViewRecaudaciones[c, f].Value = DBNull.Value;
                            return;
                        }
                    }
                    else
                    {
                        // For Int32, UInt64 and Double columns the cell is cleared rather than
                        // kept. Any other type falls through to the raw exception message.
                        if (dataGridViewRecaudaciones.Columns[c].ValueType.Equals(System.Type.GetType("System.Int32")) ||
                            dataGridViewRecaudaciones.Columns[c].ValueType.Equals(System.Type.GetType("System.UInt64")) ||
                            dataGridViewRecaudaciones.Columns[c].ValueType.Equals(System.Type.GetType("System.Double")))
                        {
                            MessageBox.Show("Se produjo el siguiente error en la columna: '" + dataGridViewRecaudaciones.Columns[c].HeaderText + "' \nSolo se admiten números.", "Advertencia:", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            dataGridViewRecaudaciones[c, f].Value = DBNull.Value;
                            return;
                        }
                        else
                            MessageBox.Show(e.Exception.Message);
                    }
            }
            catch
            {
            }
        }

        private void dataGridViewRecaudaciones_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Every editing control the grid shows gets Control_KeyPress attached, so the
            // decimal-key mapping below applies while a cell is being edited.
            e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPress);
        }

        private void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            int c = 0;
            try
            {
                // The cast fails for editing controls that are not text boxes, such as combos. The
                // column then falls back to 0, and no key mapping is applied.
                c = ((DataGridViewTextBoxEditingControl)sender).EditingControlDataGridView.CurrentCell.ColumnIndex;
            }
            catch (Exception) { c = 0; }

            // In columns 5, 7, 14 and 16, both '.' and ',' become the current culture's decimal
            // separator. Whichever key is pressed, the number then parses; under a comma culture,
            // for example, '.' is typed as ','.
            if ((c == 5 || c == 7 || c == 14 || c == 16))
                if (e.KeyChar.Equals('.') || e.KeyChar.Equals(','))
                    e.KeyChar = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.ToCharArray()[0];
        }

        /// <summary>
        /// Returns true only if every checked cell passes. When getOperaConRec() is not "S",
        /// nothing is checked and the result is true. valfech3ras is reset before the loop, so an
        /// earlier run's value does not carry over.
        /// </summary>
        private bool validarTodoRecaudaciones()
        {
            bool r = true;
            valfech3ras = false;
            if (Parametro.getOperaConRec() == "S")
            {
                for (int i = 0; i < dataGridViewRecaudaciones.Rows.Count; i++)
                {
                    // Column 0 is skipped. The loop keeps going after a failure, so
                    // validarCeldaRecaudaciones runs on every remaining cell instead of stopping
                    // at the first bad one.
                    for (int j = 1; j < dataGridViewRecaudaciones.Columns.Count; j++)
                    {
                        if (!validarCeldaRecaudaciones(i, j))
                            r = false;
                    }
                }
            }
            return r;
        }


        #endregion
    
    }
}
