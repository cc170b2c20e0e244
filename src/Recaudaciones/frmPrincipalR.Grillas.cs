/*
 * Saves and loads the three collection grids (debt base, automatic debits and direct payments) as
 * one XML file, and handles their editing events. All three grids read and write the shared
 * dataSetR, whose tables 0, 1 and 2 feed them, and the shared modificado flag tracks unsaved
 * edits. Each save follows the same order: end the edit in progress, validate every grid, show a
 * count and sum summary for each grid that the Parametro settings switch on, then write with
 * WriteXml. Opening a file clears dataSetR, reads the XML and takes the agreement code from the
 * first table's name. The direct-payments grid is filtered by the transaction code picked in
 * CboTransaccion, and FiltrarCampos shows only the columns that code uses.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;

using System.Globalization;

using GeneradorPO.Utils;

namespace GeneradorPO.Recaudaciones
{
    public partial class frmPrincipalR : System.Windows.Forms.Form
    {
        #region Guardar/Guardar Como

        /// <summary>
        /// "Save as" handler. It validates and confirms the same way guardar does, then asks for a
        /// target path. After a successful write it makes that path the current input file, which
        /// guardar does not do.
        /// </summary>
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            // Clearing the current cell ends any edit in progress, so its CellValidating and
            // CellValueChanged handlers run before the whole-grid checks below.
            dataGridViewRecaudaciones.CurrentCell = null;
            dataGridViewDebAutomaticos.CurrentCell = null;
            dataGridViewPagDirectos.CurrentCell = null;

            //Forzar validacion de todas las celdas
            if (dataGridViewRecaudaciones.CurrentCell != null) dataGridViewRecaudaciones.CurrentCell = dataGridViewRecaudaciones[dataGridViewRecaudaciones.CurrentCell.ColumnIndex, dataGridViewRecaudaciones.Rows.Count - 1];
            if (dataGridViewDebAutomaticos.CurrentCell != null) dataGridViewDebAutomaticos.CurrentCell = dataGridViewDebAutomaticos[dataGridViewDebAutomaticos.CurrentCell.ColumnIndex, dataGridViewDebAutomaticos.Rows.Count - 1];
            if (dataGridViewPagDirectos.CurrentCell != null) dataGridViewPagDirectos.CurrentCell = dataGridViewPagDirectos[dataGridViewPagDirectos.CurrentCell.ColumnIndex, dataGridViewPagDirectos.Rows.Count - 1];

            // The || stops at the first grid that fails, so later grids are not revalidated when
            // an earlier one is invalid.
            if (!validarTodoRecaudaciones() || !validarTodoDebAutomaticos() || !validarTodoPagDirectos())
            {
                MessageBox.Show("Hay datos inválidos ingresados, verifique que todos los datos sean válidos antes de guardar este/os archivo/s", "Aviso");
                return;
            }
            //Acciones previas a guardar
            decimal sumImportError1R = System.Convert.ToDecimal(Funciones.getSuma(dataSetR.Tables[0], 5));
            decimal sumImporteObliR = System.Convert.ToDecimal(Funciones.getSuma(dataSetR.Tables[0], 7));
            decimal sumImporteSaldoAnterior = System.Convert.ToDecimal(Funciones.getSuma(dataSetR.Tables[0], 14));
            decimal sumImporte2Vto = System.Convert.ToDecimal(Funciones.getSuma(dataSetR.Tables[0], 16));
            decimal sumTotalRecaudaciones = sumImportError1R + sumImporteSaldoAnterior + sumImporte2Vto;

            // Each section appears only when its setting is exactly "S". If all three are off, the
            // dialog shows an empty message.
            if (Parametro.getOperaConRec() == "S")
                MensRec = "Base de Deuda:\nLa cantidad de base de deudas a grabar en el archivo es: " + dataSetR.Tables[0].Rows.Count + "\nLa suma de los importes de las base de deudas son: " + sumTotalRecaudaciones;
            else
                MensRec = "";

            if (Parametro.getOperaConDeb() == "S")
                MensDeb = "\nDébitos Automáticos:\nLa cantidad de débitos automáticos a grabar en el archivo es: " + dataSetR.Tables[1].Rows.Count + "\nLa suma de los importes de débitos automáticos es: " + Funciones.getSuma(dataSetR.Tables[1], 4);
            else
                MensDeb = "";

            if (Parametro.getOperaConPag() == "S")
                MensPag = "\nPagos Directos:\nLa cantidad de pagos directos a grabar en el archivo es: " + dataSetR.Tables[2].Rows.Count + "\nLa suma de los importes de pagos directos es: " + Funciones.getSuma(dataSetR.Tables[2], 6);
            else
                MensPag = "";

            // Pressing Cancel, or closing the dialog, skips the whole save.
            DialogResult r = MessageBox.Show(MensRec + MensDeb + MensPag, "Advertencia", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

            if (r == DialogResult.OK)
            {
                //Acciones a guardar
                SaveFileDialog guardarComo = new SaveFileDialog();
                guardarComo.Title = "Guardar como";
                guardarComo.InitialDirectory = directorioInstalacion + "\\Archivos Guardados";
                bool x = true;
                // The default name joins the current agreement code and the current date, and then
                // passes through sacarpuntos with x still true.
                string nombrarch = Parametro.getConvenioActualR() + Parametro.getFechaActual();

                // A previously opened or saved file is offered as the target unless its path
                // contains "autosave" or is empty. In those cases a default name under "Archivos
                // Guardados" is built instead.
                if (!Parametro.getArchivoDeEntradaR().Contains("autosave") && !Parametro.getArchivoDeEntradaR().Equals(""))
                {
                    guardarComo.FileName = Parametro.getArchivoDeEntradaR();
                    x = false;
                }
                else
                {
                    guardarComo.FileName = directorioInstalacion + "\\Archivos Guardados\\" + sacarpuntos(x, nombrarch);
                }

                // Any proposed name that contains "autosave" is always swapped for the default
                // name, so the dialog never suggests an autosave path.
                if (guardarComo.FileName.Contains("autosave"))
                {
                    guardarComo.FileName = directorioInstalacion + "\\Archivos Guardados\\" + sacarpuntos(x, nombrarch);
                }

                guardarComo.Filter = "Archivos XML (*.xml)|*.xml";

                if (guardarComo.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // WriteXml writes every table in dataSetR, so all three grids go into the
                        // one file even when some sections are switched off.
                        dataSetR.WriteXml(guardarComo.FileName);
                        modificado = false;
                        Parametro.setAutosaveR(false);
                        Parametro.setArchivoDeEntradaR(guardarComo.FileName);
                        actualizarArchivoCargado();
                    }
                    catch (Exception ex)
                    {
                        // A failed write leaves modificado, the autosave flag and the input path
                        // unchanged.
                        MessageBox.Show("Se produjo el siguiente error: " + ex.Message, "Error:", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Overwrite handler: ends pending cell edits, then saves to the current input path with no
        /// file dialog.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            dataGridViewRecaudaciones.CurrentCell = null;
            dataGridViewDebAutomaticos.CurrentCell = null;
            dataGridViewPagDirectos.CurrentCell = null;

            // The bool result is not used here, because guardar already reports its own errors.
            guardar(Parametro.getArchivoDeEntradaR());
        }

        //guardar con sobreescritura
        private bool guardar(string path)
        {
            //Forzar validacion de todas las celdas
            if (dataGridViewRecaudaciones.CurrentCell != null) dataGridViewRecaudaciones.CurrentCell = dataGridViewRecaudaciones[dataGridViewRecaudaciones.CurrentCell.ColumnIndex, dataGridViewRecaudaciones.Rows.Count - 1];
            // These reposition lines run only for a grid whose current cell is still set after the
            // caller cleared it.
            if (dataGridViewDebAutomaticos.CurrentCell != null) dataGridViewDebAutomaticos.CurrentCell = dataGridViewDebAutomaticos[dataGridViewDebAutomaticos.CurrentCell.ColumnIndex, dataGridViewDebAutomaticos.Rows.Count - 1];
            if (dataGridViewPagDirectos.CurrentCell != null) dataGridViewPagDirectos.CurrentCell = dataGridViewPagDirectos[dataGridViewPagDirectos.CurrentCell.ColumnIndex, dataGridViewPagDirectos.Rows.Count - 1];

            // Same whole-grid check as "save as". It returns false before any confirmation is
            // shown.
            if (!validarTodoRecaudaciones() || !validarTodoDebAutomaticos() || !validarTodoPagDirectos())
            {
                MessageBox.Show("Hay datos inválidos ingresados, verifique que todos los datos sean válidos antes de guardar el archivo de base de deuda", "Aviso");
                return false;
            }
            //Acciones previas a guardar
            decimal sumImportError1R = System.Convert.ToDecimal(Funciones.getSuma(dataSetR.Tables[0], 5));
            decimal sumImporteObliR = System.Convert.ToDecimal(Funciones.getSuma(dataSetR.Tables[0], 7));
            decimal sumImporteSaldoAnterior = System.Convert.ToDecimal(Funciones.getSuma(dataSetR.Tables[0], 14));
            decimal sumImporte2Vto = System.Convert.ToDecimal(Funciones.getSuma(dataSetR.Tables[0], 16));
            decimal sumTotalRecaudaciones = sumImportError1R + sumImporteSaldoAnterior + sumImporte2Vto;

            if (Parametro.getOperaConRec() == "S")
                MensRec = "Base de deudas:\nLa cantidad de base de deudas a grabar en el archivo es: " + dataSetR.Tables[0].Rows.Count + "\nLa suma de los importes de las base de deudas son: " + sumTotalRecaudaciones;
            else
                MensRec = "";

            if (Parametro.getOperaConDeb() == "S")
                MensDeb = "\nDébitos Automáticos:\nLa cantidad de débitos automáticos a grabar en el archivo es: " + dataSetR.Tables[1].Rows.Count + "\nLa suma de los importes de débitos automáticos es: " + Funciones.getSuma(dataSetR.Tables[1], 4);
            else
                MensDeb = "";

            if (Parametro.getOperaConPag() == "S")
                MensPag = "\nPagos Directos:\nLa cantidad de pagos directos a grabar en el archivo es: " + dataSetR.Tables[2].Rows.Count + "\nLa suma de los importes de pagos directos es: " + Funciones.getSuma(dataSetR.Tables[2], 6);
            else
                MensPag = "";

            DialogResult r = MessageBox.Show(MensRec + MensDeb + MensPag, "Advertencia", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

            // Returns false on Cancel, so callers can tell a declined save from a successful one.
            if (r == DialogResult.Cancel) return false;

            //Acciones a guardar
            try
            {
                // Overwrites path with all of dataSetR. On success only the modified and autosave
                // flags are reset; the input path and the loaded-file display are left as they
                // are.
                dataSetR.WriteXml(path);
                modificado = false;
                Parametro.setAutosaveR(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se produjo el siguiente error: " + ex.Message, "Error:", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returns true only when validation passed, the user confirmed and the write did
                // not throw.
                return false;
            }
            return true;
        }

        #endregion

        #region Eventos DataGridView1 (Recaudaciones)

        /// <summary>
        /// The validation result is ignored and e.Cancel is never set, so the user can always leave
        /// a cell even when it is invalid.
        /// </summary>
        private void dataGridViewRecaudaciones_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            validarCeldaRecaudaciones(e.RowIndex, e.ColumnIndex);
        }

        private void dataGridViewRecaudaciones_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 and header events (RowIndex -1) are skipped. Any other edit marks the data
            // as modified and revalidates that cell.
            if (e.ColumnIndex > 0 && e.RowIndex >= 0)
            {
                modificado = true;
                validarCeldaRecaudaciones(e.RowIndex, e.ColumnIndex);
            }
        }

        /// <summary>
        /// UserAddedRow's e.Row is the new placeholder row, so the row the user just started is at
        /// e.Row.Index - 1. Every column of that row is validated, including column 0.
        /// </summary>
        private void dataGridViewRecaudaciones_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            for (int i = 0; i < dataGridViewRecaudaciones.Columns.Count; i++)
                validarCeldaRecaudaciones(e.Row.Index - 1, i);
        }

        private void dataGridViewRecaudaciones_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            modificado = true;
        }

        /// <summary>
        /// The deletion is handed to Funciones.borrarCelda together with the current cell position
        /// and the cancel arguments, so the deletion logic lives in that helper.
        /// </summary>
        private void dataGridViewRecaudaciones_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            Funciones.borrarCelda(dataGridViewRecaudaciones, dataSetR.Tables[0], dataGridViewRecaudaciones.CurrentCell.RowIndex, dataGridViewRecaudaciones.CurrentCell.ColumnIndex, e);
        }

        #endregion

        /// <summary>
        /// "Open" handler. It refuses to open while any grid has invalid data, so errors in the
        /// current grids are never silently dropped.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (validarTodoRecaudaciones() && validarTodoDebAutomaticos() && validarTodoPagDirectos())
            {

                //Forzar validacion de todas las celdas
                if (dataGridViewRecaudaciones.CurrentCell != null) dataGridViewRecaudaciones.CurrentCell = dataGridViewRecaudaciones[dataGridViewRecaudaciones.CurrentCell.ColumnIndex, dataGridViewRecaudaciones.Rows.Count - 1];
                if (dataGridViewDebAutomaticos.CurrentCell != null) dataGridViewDebAutomaticos.CurrentCell = dataGridViewDebAutomaticos[dataGridViewDebAutomaticos.CurrentCell.ColumnIndex, dataGridViewDebAutomaticos.Rows.Count - 1];
                if (dataGridViewPagDirectos.CurrentCell != null) dataGridViewPagDirectos.CurrentCell = dataGridViewPagDirectos[dataGridViewPagDirectos.CurrentCell.ColumnIndex, dataGridViewPagDirectos.Rows.Count - 1];

                //al abrir un archivo preguntar si se desean guardar los cambios efectuados   
                if ((dataSetR.Tables[0].Rows.Count != 0 || dataSetR.Tables[1].Rows.Count != 0 || dataSetR.Tables[2].Rows.Count != 0) && modificado)
                {
                    DialogResult r = MessageBox.Show("Se perderán los cambios efectuados", "Advertencia:", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    if (r == DialogResult.Cancel) return;
                }

                //Acciones a realizar
                OpenFileDialog abrirArchivoXML = new OpenFileDialog();
                abrirArchivoXML.Filter = "Archivos XML (*.xml)|*.xml";
                abrirArchivoXML.InitialDirectory = directorioInstalacion + "\\Archivos Guardados";

                if (abrirArchivoXML.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // Clear removes every row but keeps the table schema, so ReadXml fills the
                        // existing three tables rather than mixing the old rows with the file's
                        // rows.
                        dataSetR.Clear();
                        dataSetR.ReadXml(abrirArchivoXML.FileName);
                        // Moves the current cell into the first data row right after the load.
                        dataGridViewRecaudaciones.CurrentCell = dataGridViewRecaudaciones[1, 0];
                        Parametro.setArchivoDeEntradaR(abrirArchivoXML.FileName);
                        modificado = false;

                        // The agreement code is the first table's name minus its last 14
                        // characters. For example, a 20-character name yields its first 6
                        // characters. A name shorter than 14 characters makes Substring throw,
                        // which the catch below reports.
                        int i = dataSetR.Tables[0].TableName.Length - 14;
                        string convenio = dataSetR.Tables[0].TableName.Substring(0, i);
                        Parametro.setConvenioActualR(convenio);

                        // If no rows landed in any of the three tables, the file is treated as the
                        // wrong format or another agreement. The data is cleared and the input
                        // path is reset to empty, so a later overwrite save has no path.
                        if (dataSetR.Tables[0].Rows.Count == 0 && dataSetR.Tables[1].Rows.Count == 0 && dataSetR.Tables[2].Rows.Count == 0)
                        {
                            dataSetR.Clear();
                            MessageBox.Show("El archivo que está intentando abrir tiene un formato incorrecto o pertenece a otro convenio", "Aviso");
                            Parametro.setArchivoDeEntradaR("");
                            actualizarArchivoCargado();
                        }
                        else
                            actualizarArchivoCargado();

                        //situar grilla en la última celda con datos
                        int fila = dataGridViewRecaudaciones.Rows.Count - 1;
                        int col = 3;
                        dataGridViewRecaudaciones.CurrentCell = dataGridViewRecaudaciones[col, fila];
                        dataGridViewRecaudaciones.Focus();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se produjo el siguiente error: " + ex.Message, "Error:", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    // Runs whether or not the load threw. It refreshes the file display and
                    // revalidates all three grids; their results are not used here.
                    actualizarArchivoCargado();
                    validarTodoRecaudaciones();
                    validarTodoDebAutomaticos();
                    validarTodoPagDirectos();
                }
            }
            else
                MessageBox.Show("No se puede realizar esta operación mientras existan errores en la grilla actual.", "Error:", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Opens the parameter form modally. Settings changed there are read back through Parametro
        /// when tabs switch.
        /// </summary>
        private void toolStripMenuItem14_Click(object sender, EventArgs e)
        {
            Form parametros = new frmParametrosR();
            parametros.ShowDialog();
        }

        #region Tabs Control
        /// <summary>
        /// Every time a tab is selected, its grid and labels are shown or hidden again from the
        /// current settings. Only the value "N" hides them; any other value shows them.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any exception from the Parametro reads or the control updates is shown as a message
            // instead of escaping the event.
            try //se captura la excepcion si la clave de convenio no se especifica
            {

                switch (tabControl1.SelectedIndex)
                {
                    case 0:
                        if (Parametro.getOperaConRec() == "N") //si opera con rec sin cliente no se muestra la grilla de 'Base de Deuda'
                        {
                            dataGridViewRecaudaciones.Visible = false;
                            label1.Visible = false;
                            lblCantRegRec.Visible = false;
                        }
                        else
                        {
                            dataGridViewRecaudaciones.Visible = true;
                            label1.Visible = true;
                            lblCantRegRec.Visible = true;
                        }
                        break;
                    case 1:
                        if (Parametro.getOperaConDeb() == "N") //si opera con deb no se muestra la grilla de 'Débitos Automáticos'
                        {
                            dataGridViewDebAutomaticos.Visible = false;
                            label6.Visible = false;
                            lblSuma.Visible = false;
                            label3.Visible = false;
                            lblCantRegDebAut.Visible = false;
                        }
                        else
                        {
                            dataGridViewDebAutomaticos.Visible = true;
                            label6.Visible = true;
                            lblSuma.Visible = true;
                            label3.Visible = true;
                            lblCantRegDebAut.Visible = true;
                        }
                        break;
                    case 2:
                        if (Parametro.getOperaConPag() == "N") //si opera con pag no se muestra la grilla de 'Pagos Directos'
                        {
                            dataGridViewPagDirectos.Visible = false;
                            label7.Visible = false;
                            CboTransaccion.Visible = false;
                            label2.Visible = false;
                            label4.Visible = false;
                            label5.Visible = false;
                            label8.Visible = false;
                        }
                        else
                        {
                            label7.Visible = true;
                            CboTransaccion.Visible = true;
                            dataGridViewPagDirectos.Visible = true;
                            label2.Visible = true;
                            label4.Visible = true;
                            label5.Visible = true;
                            label8.Visible = true;
                            // Showing the direct-payments tab always resets the transaction to
                            // "051", replacing whatever filter was picked before. The bound filter
                            // and the column layout are then set to match that code.
                            CboTransaccion.SelectedValue = "051";
                            bindingSourcePagDirectos.Filter = "codtransaccion='051'";
                            FiltrarCampos();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Aviso:", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        
        #region Eventos DataGridView Débitos Automáticos

        /// <summary>
        /// Handles errors raised while the grid pushes or formats values for the automatic-debits
        /// grid. Combo cells holding a value outside their list are reset to the column default and
        /// logged. Date text that does not parse is parsed again by hand.
        /// </summary>
        private void dataGridViewDebAutomaticos_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            int columna = e.ColumnIndex;
            int fila = e.RowIndex;

            // For a combo cell, the offending value is read from table 1 at the same row and
            // column index as the grid. It is replaced by the column default, and a line for
            // listaErrores is built with a 1-based row number.
            if (dataGridViewDebAutomaticos[columna, fila].GetType() == typeof(DataGridViewComboBoxCell))
            {
                try
                {
                    object valor = dataSetR.Tables[1].Rows[fila][columna];
                    dataSetR.Tables[1].Rows[fila][columna] = dataSetR.Tables[1].Columns[columna].DefaultValue;

                    listaErrores.Add("Fila " + (fila + 1) + ": No está permitido el valor " + valor.ToString() + " en la columna " + dataSetR.Tables[1].Columns[columna].ColumnName + ", será reemplazado por su valor por defecto (" + dataSetR.Tables[1].Columns[columna].DefaultValue.ToString() + ")\r\n");
                    return;
                }
                catch { }
            }
            // While anular is set, the error is accepted without any message or correction.
            if (anular)
            {
                e.Cancel = false;
                return;
            }

            if (dataGridViewDebAutomaticos.Columns[columna].ValueType.Equals(Type.GetType("System.DateTime")))
            {
                try
                {
                    // The typed text is read from EditedFormattedValue, because the cell's Value
                    // has not taken the text that failed to convert.
                    string s = dataGridViewDebAutomaticos[columna, fila].EditedFormattedValue.ToString().Trim();
                    DateTime nuevafecha = new DateTime(1, 1, 1, 1, 1, 1, 1);

                    try
                    {
                        // First tries the yyyymmdd form: "20240315" gives 2024-03-15. Text like
                        // "15032024" fails here, because it reads year 1503 and month 20.
                        nuevafecha = new DateTime(Int32.Parse(s.Substring(0, 4)), Int32.Parse(s.Substring(4, 2)), Int32.Parse(s.Substring(6, 2)));
                    }
                    catch //en el caso de fechas de formato ddmmaaaa o dmmaaaa
                    {
                        // The fallback reads ddmmyyyy: "15032024" gives day 15, month 03, year
                        // 2024. Text shorter than 8 characters or with an invalid date throws into
                        // the outer catch.
                        int dia = Convert.ToInt32(s.Substring(0, 2));
                        int mes = Convert.ToInt32(s.Substring(2, 2));
                        int año = Convert.ToInt32(s.Substring(4, 4));

                        nuevafecha = new DateTime(año, mes, dia);
                    }

                    // The parsed DateTime is stored directly. CancelEdit then discards the typed
                    // text so it cannot overwrite that value, and EndEdit leaves edit mode.
                    dataGridViewDebAutomaticos[columna, fila].Value = nuevafecha;
                    dataGridViewDebAutomaticos.CancelEdit();
                    dataGridViewDebAutomaticos.EndEdit();            
                }
                catch
                {
                    MessageBox.Show("Se produjo el siguiente error en la columna: '" + dataGridViewDebAutomaticos.Columns[columna].HeaderText + "' \nLa cadena de entrada no tiene el formato correcto.", "Advertencia:", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // An unparseable date is shown to the user and the cell is cleared to DBNull.
                    dataGridViewDebAutomaticos[columna, fila].Value = System.DBNull.Value;
                }
            }
            else if (dataGridViewDebAutomaticos.Columns[columna].ValueType.Equals(Type.GetType("System.Int32")) ||
                dataGridViewDebAutomaticos.Columns[columna].ValueType.Equals(Type.GetType("System.UInt64")) ||
                dataGridViewDebAutomaticos.Columns[columna].ValueType.Equals(Type.GetType("System.Int64")) ||
                dataGridViewDebAutomaticos.Columns[columna].ValueType.Equals(Type.GetType("System.Double")))
            {
                MessageBox.Show("Se produjo el siguiente error en la columna: '" + dataGridViewDebAutomaticos.Columns[columna].HeaderText + "' \nLa cadena de entrada no tiene el formato correcto.", "Advertencia:", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dataGridViewDebAutomaticos[columna, fila].Value = System.DBNull.Value;
            }
            else
            {
                // Columns of any other type only show the raw exception message.
                MessageBox.Show(e.Exception.Message);
            }
        }
       
        private void dataGridViewDebAutomaticos_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Attaches the key filter each time an editor is shown, so typing in every edited cell
            // passes through Control_KeyPressDA.
            e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPressDA);
        }

        /// <summary>
        /// Only text-box editors have a column index here. Any other editor fails the cast, gets
        /// column 0 and is left untouched.
        /// </summary>
        private void Control_KeyPressDA(object sender, KeyPressEventArgs e)
        {
            int columna;
            try
            {
                columna = ((DataGridViewTextBoxEditingControl)sender).EditingControlDataGridView.CurrentCell.ColumnIndex;
            }
            catch (Exception)
            {
                columna = 0;
            }
            // In column 4, the amount summed for the automatic-debits total, both '.' and ','
            // become the current culture's decimal separator. For example, under a culture whose
            // separator is ',', typing '.' enters ','.
            if (columna == 4)
                if (e.KeyChar.Equals('.') || e.KeyChar.Equals(','))
                    e.KeyChar = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.ToCharArray()[0];
        }

        /// <summary>
        /// The result is ignored and the edit is never cancelled here, the same as in the debt-base
        /// grid.
        /// </summary>
        private void dataGridViewDebAutomaticos_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            validarCeldaDebAutomaticos(e.RowIndex, e.ColumnIndex);
        }

        private void dataGridViewDebAutomaticos_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Unlike the debt-base grid, column 0 changes also count as modifications and are
            // validated.
            if (e.RowIndex >= 0)
            {
                modificado = true;
                validarCeldaDebAutomaticos(e.RowIndex, e.ColumnIndex);
            }
        }

        /// <summary>
        /// Validates the row just started, which sits one index before the new placeholder row.
        /// </summary>
        private void dataGridViewDebAutomaticos_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            for (int i = 0; i < dataGridViewDebAutomaticos.Columns.Count; i++)
                validarCeldaDebAutomaticos(e.Row.Index - 1, i);
        }

        private void dataGridViewDebAutomaticos_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            modificado = true;
        }

        /// <summary>
        /// Deletion from table 1 is handed to Funciones.borrarCelda along with the current cell
        /// position and the cancel arguments.
        /// </summary>
        private void dataGridViewDebAutomaticos_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            Funciones.borrarCelda(dataGridViewDebAutomaticos, dataSetR.Tables[1], dataGridViewDebAutomaticos.CurrentCell.RowIndex, dataGridViewDebAutomaticos.CurrentCell.ColumnIndex, e);
        }

        /// <summary>
        /// When column 6 passes validation, the digit at index 3 of its value sets column 8 of the
        /// current row. For example, "0010" has '0' there and gives "01", while "0025" has '5'
        /// there and gives "02". A value shorter than 4 characters, or without a digit at that
        /// index, makes this step throw.
        /// </summary>
        private void dataGridViewDebAutomaticos_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            //por tipo de medio -- ej: si tipo medio es '0' ponemos tipooperacion '01' el resto '02'
            if (dataGridViewDebAutomaticos.Columns[e.ColumnIndex].Index == 6)
            {
                if (validarCeldaDebAutomaticos(e.RowIndex, e.ColumnIndex))
                {
                    DataGridViewCell cell = dataGridViewDebAutomaticos.CurrentRow.Cells[e.ColumnIndex];
                    int i = Convert.ToInt32(cell.Value.ToString().Substring(3, 1));
                    if (i == 0)
                        dataGridViewDebAutomaticos.CurrentRow.Cells[8].Value = "01";
                    else
                        dataGridViewDebAutomaticos.CurrentRow.Cells[8].Value = "02";
                }
            }
        }

        /// <summary>
        /// Stores in the given cell a date moved forward by a fixed count per weekday: Monday,
        /// Tuesday and Sunday add 3, Saturday adds 4, and Wednesday to Friday add 5. For example, a
        /// Wednesday becomes the next Monday and a Saturday becomes the next Wednesday. The day is
        /// matched by the DayOfWeek enum name, which does not depend on culture.
        /// </summary>
        private void AgregarFechaHabil(DateTime Fecha, DataGridView DGV, int columna, int fila)
        {
            switch (Fecha.DayOfWeek.ToString())
            {
                case "Monday": //si es lunes van 3 dias
                    DGV[columna, fila].Value = Fecha.AddDays(3);
                    break;
                case "Tuesday": //si es martes van 3 dias
                    DGV[columna, fila].Value = Fecha.AddDays(3);
                    break;
                case "Wednesday": //si es miercoles van 5 dias
                    DGV[columna, fila].Value = Fecha.AddDays(5);
                    break;
                case "Thursday": // si es jueves van 5 dias
                    DGV[columna, fila].Value = Fecha.AddDays(5);
                    break;
                case "Friday": // si es viernes van 5 dias
                    DGV[columna, fila].Value = Fecha.AddDays(5);
                    break;
                case "Saturday": // si es sabado 4 dias
                    DGV[columna, fila].Value = Fecha.AddDays(4);
                    break;
                case "Sunday": //si es domingo 3 dias
                    DGV[columna, fila].Value = Fecha.AddDays(3);
                    break;
            }
        }

        /// <summary>
        /// Fills columns 9, 10, 11 and 13 of a new debit row from the Parametro settings. Any
        /// exception is swallowed, so the new row is still created even if a value cannot be set.
        /// </summary>
        private void dataGridViewDebAutomaticos_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            if (Parametro.getOperaConDeb() == "S") //inicializar campos de grilla 'Débitos Automáticos' si es que opera con deb
            {
                try
                {
                    dataGridViewDebAutomaticos[9, e.Row.Index].Value = Parametro.getNroEmpresaD();
                    dataGridViewDebAutomaticos[10, e.Row.Index].Value = Parametro.getNroConvD();
                    dataGridViewDebAutomaticos[11, e.Row.Index].Value = Parametro.getNroSubConvD();
                    dataGridViewDebAutomaticos[13, e.Row.Index].Value = Parametro.getConceptoDebR();
                }
                catch { }
            }
        }

        #endregion

        /// <summary>
        /// Options menu handler. It acts only on the direct-payments tab, where it opens that tab's
        /// options form modally; the other tabs do nothing.
        /// </summary>
        private void toolStripMenuItem15_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0) //Base de deuda
            {
            }
            else if (tabControl1.SelectedIndex == 2) //Pagos directos
            {
                Form opciones = new frmOpcionesPD();
                opciones.ShowDialog();
            }
        }

        /// <summary>
        /// Remembers the transaction index when the combo gains focus, so SelectedIndexChanged can
        /// tell a real change from a reselection or a programmatic revert.
        /// </summary>
        private void CboTransaccion_Enter(object sender, EventArgs e)
        {
            transaccactual = CboTransaccion.SelectedIndex;
        }

        private void CboTransaccion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When the selection really changed, the grid must validate before the change is
            // accepted, so rows of one transaction code are never left invalid when another is
            // picked.
            if (CboTransaccion.SelectedIndex != transaccactual)
            {
                if (validarTodoPagDirectos()) //validar la grilla actual
                {
                    transaccactual = CboTransaccion.SelectedIndex;
                    try
                    {
                        // Filters the bound direct payments by the selected code and re-enables
                        // adding rows, then adjusts the visible columns for that code.
                        bindingSourcePagDirectos.Filter = "codtransaccion='" + CboTransaccion.SelectedValue.ToString() + "'";
                        dataGridViewPagDirectos.AllowUserToAddRows = true;
                        FiltrarCampos();
                    }
                    catch
                    {
                        // If the code cannot be read, the filter falls back to code '0' and the
                        // remembered index to 0.
                        bindingSourcePagDirectos.Filter = "codtransaccion='0'";
                        transaccactual = 0;
                    }
                }
                else //no se pueden cambiar de tipo de trans si quedan errores en la grilla actual
                {
                    // Setting the index back raises this event again, but the index now equals
                    // transaccactual, so the nested call only revalidates.
                    CboTransaccion.SelectedIndex = transaccactual;
                    MessageBox.Show("No es posible cambiar el Tipo de Transacción mientras queden errores en la grilla actual", "Error");
                }
            }

            // Runs after every selection event, including reverts, so the grid's validation always
            // reflects the code now selected.
            validarTodoPagDirectos();
        }

        /// <summary>
        /// Fixes which direct-payment columns are visible from the selected transaction code. A
        /// code such as "51" is padded to "051", and a missing selection defaults to "051".
        /// </summary>
        private void FiltrarCampos() //filtrar campos segun el tipo de trans elegido
        {
            string transacc;
            try
            {
                transacc = CboTransaccion.SelectedValue.ToString().PadLeft(3, '0');
            }
            catch
            {
                transacc = "051";
            }

            // Every column from 1 is shown first, except 2, 7 and 8, which stay as they are.
            // Each transaction type then hides its own set. Column 0 is never touched.
            for (int i = 1; i < dataGridViewPagDirectos.Columns.Count; i++)
            {
                if (i != 2 && i != 7 && i != 8)
                    dataGridViewPagDirectos.Columns[i].Visible = true;

            }
            // Codes not listed here keep every column shown by the loop above. For example, "057"
            // hides columns 1, 6, 9, 11, 12 and 13, while "056" hides only column 12.
            switch (transacc)
            {
                case "051":
                    dataGridViewPagDirectos.Columns[9].Visible = false;
                    dataGridViewPagDirectos.Columns[12].Visible = false;
                    dataGridViewPagDirectos.Columns[13].Visible = false;
                    break;
                case "053":
                    dataGridViewPagDirectos.Columns[12].Visible = false;
                    dataGridViewPagDirectos.Columns[13].Visible = false;
                    break;
                case "056":
                    dataGridViewPagDirectos.Columns[12].Visible = false;
                    break;
                case "057":
                    dataGridViewPagDirectos.Columns[1].Visible = false;
                    dataGridViewPagDirectos.Columns[6].Visible = false;
                    dataGridViewPagDirectos.Columns[9].Visible = false;
                    dataGridViewPagDirectos.Columns[11].Visible = false;
                    dataGridViewPagDirectos.Columns[12].Visible = false;
                    dataGridViewPagDirectos.Columns[13].Visible = false;
                    break;
                case "060":
                    dataGridViewPagDirectos.Columns[1].Visible = false;
                    dataGridViewPagDirectos.Columns[4].Visible = false;
                    dataGridViewPagDirectos.Columns[6].Visible = false;
                    dataGridViewPagDirectos.Columns[10].Visible = false;
                    dataGridViewPagDirectos.Columns[12].Visible = false;
                    break;
                case "061":
                    dataGridViewPagDirectos.Columns[1].Visible = false;
                    dataGridViewPagDirectos.Columns[5].Visible = false;
                    dataGridViewPagDirectos.Columns[6].Visible = false;
                    dataGridViewPagDirectos.Columns[9].Visible = false;
                    dataGridViewPagDirectos.Columns[10].Visible = false;
                    dataGridViewPagDirectos.Columns[11].Visible = false;
                    dataGridViewPagDirectos.Columns[13].Visible = false;
                    break;
                case "064":
                    dataGridViewPagDirectos.Columns[1].Visible = false;
                    dataGridViewPagDirectos.Columns[4].Visible = false;
                    dataGridViewPagDirectos.Columns[6].Visible = false;
                    dataGridViewPagDirectos.Columns[10].Visible = false;
                    dataGridViewPagDirectos.Columns[11].Visible = false;
                    break;
                case "066":
                    dataGridViewPagDirectos.Columns[1].Visible = false;
                    dataGridViewPagDirectos.Columns[4].Visible = false;
                    dataGridViewPagDirectos.Columns[6].Visible = false;
                    dataGridViewPagDirectos.Columns[10].Visible = false;
                    dataGridViewPagDirectos.Columns[11].Visible = false;
                    dataGridViewPagDirectos.Columns[12].Visible = false;
                    break;
                case "067":
                    dataGridViewPagDirectos.Columns[9].Visible = false;
                    dataGridViewPagDirectos.Columns[12].Visible = false;
                    dataGridViewPagDirectos.Columns[13].Visible = false;
                    break;

            }



        }

        /// <summary>
        /// Returns true right away when direct payments are switched off. Otherwise every cell from
        /// column 1 of every row except the last is validated, and false is returned if any cell
        /// fails.
        /// </summary>
        private bool validarTodoPagDirectos()
        {
            bool todook = true;
            if (Parametro.getOperaConPag() == "S")
            {
                // Rows.Count - 1 skips the last row, which is the new-row placeholder when adding
                // rows is allowed.
                for (int fila = 0; fila < dataGridViewPagDirectos.Rows.Count - 1; fila++)
                {
                    for (int col = 1; col < dataGridViewPagDirectos.Columns.Count; col++)
                    {
                        // Checking does not stop at the first failure, so every cell is validated
                        // even after an earlier one fails.
                        if (!validarCeldaPagDirectos(fila, col))
                            todook = false;
                    }
                }
            }
            return todook;
        }


    }
}
