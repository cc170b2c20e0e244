/*
 * Handles the direct-payments grid of the main form and the menu commands that span all three
 * grids: validation, default values, bad-input recovery, decimal-key mapping, row add and delete,
 * generation, Excel export, copy and paste. Grid events send each cell to validarCeldaPagDirectos,
 * which writes the cell's ErrorText, and VersiseRepite checks the two reference columns for
 * duplicates. dataSetR tables 0, 1 and 2 back the three grids by index, and the tab index picks
 * the same grid. The handlers share the modificado, anular and listaErrores fields. Menu commands
 * clear every grid's CurrentCell before validating.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GeneradorPO.Utils;
using System.Globalization;

namespace GeneradorPO.Recaudaciones
{
    /// <summary>
    /// Esta es la ventana principal del Administrador
    ///  </summary>
    public partial class frmPrincipalR : System.Windows.Forms.Form
    {
        /// <summary>
        /// Validates one cell of the direct-payments grid by column index. It writes the cell's
        /// ErrorText and returns false only when a check fails, so a column with no check, or a
        /// read-only or hidden cell, yields true. Each check sits in its own empty catch, so an
        /// exception leaves the result as it stood when the exception was raised.
        /// </summary>
        private bool validarCeldaPagDirectos(int fila, int columna)
        {
            // Starts as true; only a failed check below sets it to false.
            bool resultado = true;
            // Column 0 and columns from 14 on are never checked. The last row is skipped because
            // the grid keeps it as the blank row for new entries.
            if (columna > 0 && columna < 14 && fila >= 0 && fila + 1 != dataGridViewPagDirectos.Rows.Count)
            {
                // Hidden cells are not validated and keep whatever ErrorText they had.
                if (dataGridViewPagDirectos[columna, fila].Visible)
                {
                    DataGridViewCell celda = dataGridViewPagDirectos[columna, fila];
                    if (celda.ReadOnly)
                    {
                        // A read-only cell that still holds its new-row default has that default
                        // written back, and the method returns true at once. Other read-only cells
                        // fall through, but each case below skips read-only cells, so their
                        // ErrorText is left unchanged.
                        if (celda.Value != null && celda.Value.Equals(celda.DefaultNewRowValue))
                        {
                            celda.Value = celda.DefaultNewRowValue;
                            return true;
                        }
                    }
                    switch (columna)
                    {
                        case 1: //Fecha
                            try
                            {
                                if (!dataGridViewPagDirectos[columna, fila].ReadOnly && dataGridViewPagDirectos[columna, fila].Visible)
                                {
                                    if (celda.Value == null || celda.Value.ToString().Trim().Equals(""))
                                    {
                                        dataGridViewPagDirectos[columna, fila].ErrorText = "La Fecha de vencimiento no puede estar vacía.";
                                        resultado = false;
                                    }
                                    else
                                    {
                                        // Days counts whole days from today's date to the entered
                                        // date. A date three days ahead gives 3, and a past date
                                        // gives a negative count.
                                        TimeSpan differencia = (DateTime)celda.Value - DateTime.Now.Date;
                                        // The day count goes to Funciones.EsFechaHabil, and a
                                        // false result rejects the date with the
                                        // three-business-day message. The weekend check below runs
                                        // only after this one passes.
                                        if (!Funciones.EsFechaHabil(differencia.Days))
                                        {
                                            dataGridViewPagDirectos[columna, fila].ErrorText = "La Fecha de envio debe ser 3 dias hábiles mayor a la fecha actual.";
                                            resultado = false;
                                        }
                                        else
                                        {
                                            // Compares the English day-of-week names, so a
                                            // Saturday or Sunday fails even when it is far enough
                                            // ahead.
                                            if ((((DateTime)celda.Value).DayOfWeek.ToString() == "Saturday") || (((DateTime)celda.Value).DayOfWeek.ToString() == "Sunday"))
                                            {
                                                dataGridViewPagDirectos[columna, fila].ErrorText = "La Fecha de envio debe ser un día habil.";
                                                resultado = false;
                                            }
                                            else dataGridViewPagDirectos[columna, fila].ErrorText = "";
                                        }
                                    }
                                }
                            }
                            catch { }
                            break;
                        case 2: //Club
                            break;
                        case 3: //Identificador del cliente
                            try
                            {
                                if (!dataGridViewPagDirectos[columna, fila].ReadOnly && dataGridViewPagDirectos[columna, fila].Visible)
                                {
                                    if (celda.Value == null || celda.Value.ToString().Trim().Equals(""))
                                    {
                                        dataGridViewPagDirectos[columna, fila].ErrorText = "El Identificador del cliente no puede estar vacío.";
                                        resultado = false;
                                    }
                                    else
                                    {
                                        // The required length comes from
                                        // Parametro.getIdentificadorP() as text converted to an
                                        // integer. If it returns "10", only a value of exactly 10
                                        // characters passes. Leading and trailing spaces count
                                        // here, because only the emptiness test above trims. A
                                        // parameter that is not a number throws, and the catch
                                        // swallows it.
                                        if (celda.Value.ToString().Length != Convert.ToInt32(Parametro.getIdentificadorP()))
                                        {
                                            dataGridViewPagDirectos[columna, fila].ErrorText = "El Identificador del cliente debe contener " + Parametro.getIdentificadorP() + " caracteres.";
                                            resultado = false;
                                        }
                                        else
                                        {
                                            dataGridViewPagDirectos[columna, fila].ErrorText = "";
                                        }
                                    }
                                }
                            }
                            catch { }
                            break;
                        case 4: //Moneda
                            break;
                        case 5://CBU
                            try
                            {
                                if (!dataGridViewPagDirectos[columna, fila].ReadOnly && dataGridViewPagDirectos[columna, fila].Visible)
                                {
                                    if (celda.Value == null || celda.Value.ToString().Trim().Equals(""))
                                    {
                                        dataGridViewPagDirectos[columna, fila].ErrorText = "El CBU no puede estar vacío.";
                                        resultado = false;
                                    }
                                    else
                                    {
                                        // The empty case is already handled above, so in practice
                                        // this rejects whatever Funciones.validarCBU turns down
                                        // for the trimmed text.
                                        if (celda.Value != null && !celda.Value.ToString().Trim().Equals("") && !Funciones.validarCBU(celda.Value.ToString().Trim()))
                                        {
                                            dataGridViewPagDirectos[columna, fila].ErrorText = "El CBU debe contener 22 dígitos numéricos.";
                                            resultado = false;
                                        }
                                        else
                                        {
                                            dataGridViewPagDirectos[columna, fila].ErrorText = "";
                                        }
                                    }
                                }
                            }
                            catch { }
                            break;
                        case 6: //Importe
                            try
                            {
                                // Unlike the other cases, this one does not test Visible here,
                                // because the Visible check at the start of the method already
                                // covers it.
                                if (!dataGridViewPagDirectos[columna, fila].ReadOnly)
                                {
                                    // The positive-amount rule applies only when column 0 of the
                                    // row holds one of these four codes. For any other code the
                                    // cell's ErrorText is not touched, so an earlier message can
                                    // remain.
                                    if (dataGridViewPagDirectos[0, fila].Value.ToString() == "051" || dataGridViewPagDirectos[0, fila].Value.ToString() == "053" || dataGridViewPagDirectos[0, fila].Value.ToString() == "056" || dataGridViewPagDirectos[0, fila].Value.ToString() == "067")
                                    {
                                        if (!(Convert.ToDouble(celda.Value) > 0))
                                        {
                                            dataGridViewPagDirectos[columna, fila].ErrorText = "El Importe debe ser mayor a $ 0,00.";
                                            resultado = false;
                                        }
                                        else
                                        {
                                            dataGridViewPagDirectos[columna, fila].ErrorText = "";
                                        }
                                    }
                                }
                            }
                            catch { }
                            break;
                        case 7: //CUIT
                            break;
                        case 8: //Prestación
                            break;
                        case 9: //Reffac
                            try
                            {
                                if (!dataGridViewPagDirectos[columna, fila].ReadOnly && dataGridViewPagDirectos[columna, fila].Visible)
                                {
                                    if (celda.Value == null || celda.Value.ToString().Trim().Equals(""))
                                    {
                                        dataGridViewPagDirectos[columna, fila].ErrorText = "La Referencia de la operación no puede estar vacía.";
                                        resultado = false;
                                    }
                                    else
                                    {
                                        // VersiseRepite returns true when no other row repeats
                                        // this reference, so true clears the error and false
                                        // reports a duplicate.
                                        if (VersiseRepite(fila, columna))
                                            dataGridViewPagDirectos[columna, fila].ErrorText = "";
                                        else
                                        {
                                            dataGridViewPagDirectos[columna, fila].ErrorText = "La Referencia de la operación no puede repetirse.";
                                            resultado = false;
                                        }
                                    }
                                }
                            }
                            catch { }
                            break;
                        case 10: //Reffec
                            try
                            {
                                if (!dataGridViewPagDirectos[columna, fila].ReadOnly && dataGridViewPagDirectos[columna, fila].Visible)
                                {
                                    if (celda.Value == null || celda.Value.ToString().Trim().Equals(""))
                                    {
                                        dataGridViewPagDirectos[columna, fila].ErrorText = "La Referencia unívoca no puede estar vacía.";
                                        resultado = false;
                                    }
                                    else
                                    {
                                        // Same duplicate rule as the operation reference, applied
                                        // to column 10 with its own message.
                                        if (VersiseRepite(fila, columna))
                                            dataGridViewPagDirectos[columna, fila].ErrorText = "";
                                        else
                                        {
                                            dataGridViewPagDirectos[columna, fila].ErrorText = "La Referencia unívoca no puede repetirse.";
                                            resultado = false;
                                        }
                                    }
                                }
                            }
                            catch { }
                            break;
                        case 11: //Cuenta
                            break;
                        case 12://ID cliente
                            try
                            {
                                if (!dataGridViewPagDirectos[columna, fila].ReadOnly && dataGridViewPagDirectos[columna, fila].Visible)
                                {
                                    if (celda.Value == null || celda.Value.ToString().Trim().Equals(""))
                                    {
                                        dataGridViewPagDirectos[columna, fila].ErrorText = "El Identificador del cliente no puede estar vacío.";
                                        resultado = false;
                                    }
                                    else
                                    {
                                        dataGridViewPagDirectos[columna, fila].ErrorText = "";
                                    }
                                }
                            }
                            catch { }
                            break;
                        case 13://Cod rechazo
                            try
                            {
                                if (!dataGridViewPagDirectos[columna, fila].ReadOnly && dataGridViewPagDirectos[columna, fila].Visible)
                                {
                                    if (celda.Value == null || celda.Value.ToString().Trim().Equals(""))
                                    {
                                        dataGridViewPagDirectos[columna, fila].ErrorText = "El Código de rechazo no puede estar vacío.";
                                        resultado = false;
                                    }
                                    else
                                    {
                                        dataGridViewPagDirectos[columna, fila].ErrorText = "";
                                    }
                                }
                            }
                            catch { }
                            break;
                    }
                }
            }
            return resultado;
        }

        /// <summary>
        /// Returns false when another committed row has the same date, client identifier, currency,
        /// CBU and amount, and also the same value in the given column. It returns true otherwise.
        /// The five fields are trimmed and joined into one string per row for the comparison. A
        /// null cell value in any of these columns throws, which the caller's catch swallows.
        /// </summary>
        private bool VersiseRepite(int fila, int columna)
        {
            bool res = true;
            string aux = "";
            aux = String.Concat(dataGridViewPagDirectos[1, fila].Value.ToString().Trim(), dataGridViewPagDirectos[3, fila].Value.ToString().Trim(), dataGridViewPagDirectos[4, fila].Value.ToString().Trim(), dataGridViewPagDirectos[5, fila].Value.ToString().Trim(), dataGridViewPagDirectos[6, fila].Value.ToString().Trim());
            // The upper bound leaves out the last row, which is the blank row for new entries.
            for (int i = 0; i < dataGridViewPagDirectos.Rows.Count - 1; i++)
            {
                string temp = "";
                temp = String.Concat(dataGridViewPagDirectos[1, i].Value.ToString().Trim(), dataGridViewPagDirectos[3, i].Value.ToString().Trim(), dataGridViewPagDirectos[4, i].Value.ToString().Trim(), dataGridViewPagDirectos[5, i].Value.ToString().Trim(), dataGridViewPagDirectos[6, i].Value.ToString().Trim());
                // The row is not compared against itself. Without this test every reference would
                // count as repeated.
                if (fila != i)
                {
                    if (temp == aux)
                    {
                        // Stops at the first match. Example: rows 0 and 2 have equal keys and both
                        // hold reference "A1", so validating either row returns false. If row 2
                        // held "A2", both would return true.
                        if (dataGridViewPagDirectos[columna, fila].Value.ToString().Trim() == dataGridViewPagDirectos[columna, i].Value.ToString().Trim())
                        {
                            res = false;
                            break;
                        }
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Decides whether a date Diff days after today is far enough ahead, with a minimum that
        /// depends on today's weekday. Monday, Tuesday and Sunday need 3, Saturday needs 4, and
        /// Wednesday to Friday need 5. Example: on a Wednesday, the next Monday is 5 days away and
        /// passes. On a Friday, the next Monday is 3 days away, which is under 5 and fails.
        /// </summary>
        private bool EsFechaHabil(int Diff)
        {
            bool res = true;
            // Uses only the date part, so the time of day does not change which weekday is
            // matched.
            DateTime d = DateTime.Now;
            d = d.Date;
            switch (d.DayOfWeek.ToString())
            {
                case "Monday":
                case "Tuesday":
                    if (Diff < 3) res = false;
                    break;
                case "Wednesday":
                case "Thursday":
                case "Friday":
                    if (Diff < 5) res = false;
                    break;
                case "Saturday":
                    if (Diff < 4) res = false;
                    break;
                case "Sunday":
                    if (Diff < 3) res = false;
                    break;
            }
            return res;
        }
               
        #region eventos del grid de pagos directos
        /// <summary>
        /// Fills the fixed fields of a new row only when Parametro.getOperaConPag() returns "S".
        /// Any exception, such as no selected transaction in CboTransaccion, is swallowed and
        /// leaves the rest of the row's defaults unset.
        /// </summary>
        private void dataGridViewPagDirectos_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            if (Parametro.getOperaConPag() == "S")
            {
                try
                {
                    // Column 0 takes the transaction currently selected in CboTransaccion. The
                    // code rule in validarCeldaPagDirectos reads this column to decide the amount
                    // check.
                    dataGridViewPagDirectos[0, e.Row.Index].Value = CboTransaccion.SelectedValue.ToString().Trim();   //transaccion
                    dataGridViewPagDirectos[2, e.Row.Index].Value = Parametro.getNroEmpP().ToString();        //ID empresa
                    dataGridViewPagDirectos[7, e.Row.Index].Value = Parametro.getCUITP();    //CUIT
                    dataGridViewPagDirectos[8, e.Row.Index].Value = Parametro.getPrestP();    //Prestacion
                    dataGridViewPagDirectos[11, e.Row.Index].Value = Parametro.getCuentaP();  //Cuenta
                    // The date is filled only when column 1 is visible. It starts from today's
                    // date and is handed to AgregarFechaHabil with the grid, column and row.
                    if (dataGridViewPagDirectos[1, e.Row.Index].Visible)
                        AgregarFechaHabil(DateTime.Now.Date, dataGridViewPagDirectos, 1, e.Row.Index);
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Recovers from values the grid could not format or commit. Combo-box cells are reset to
        /// the column default in the table. Date columns get a second parsing attempt. Numeric
        /// columns are cleared to DBNull. Any other error shows the exception text.
        /// </summary>
        private void dataGridViewPagDirectos_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            int columna = e.ColumnIndex;
            int fila = e.RowIndex;

            if (dataGridViewPagDirectos[columna, fila].GetType() == typeof(DataGridViewComboBoxCell))
            {
                try
                {
                    // Addresses dataSetR.Tables[2] by the grid's row and column indexes, so it
                    // relies on the grid showing that table's rows and columns in the same order.
                    // The replaced value is recorded in listaErrores with a one-based row number.
                    object valor = dataSetR.Tables[2].Rows[fila][columna];
                    dataSetR.Tables[2].Rows[fila][columna] = dataSetR.Tables[2].Columns[columna].DefaultValue;
                    listaErrores.Add("Fila " + (fila + 1) + ": No está permitido el valor " + valor.ToString() + " en la columna " + dataSetR.Tables[2].Columns[columna].ColumnName + ", será reemplazado por su valor por defecto (" + dataSetR.Tables[2].Columns[columna].DefaultValue.ToString() + ")\r\n");
                    return;
                }
                catch { }
            }
            // When anular is set, the error is passed over without a message and the cell is not
            // repaired.
            if (anular == true)
            {
                e.Cancel = false;
            }
            else
            {
                if (dataGridViewPagDirectos.Columns[columna].ValueType.Equals(Type.GetType("System.DateTime")))
                {
                    try
                    {
                        string fechaS = dataGridViewPagDirectos[columna, fila].EditedFormattedValue.ToString().Trim();
                        DateTime fechaFormateada = new DateTime();
                        try
                        {
                            // First reads the typed text as four digits of year, then two of
                            // month, then two of day.
                            fechaFormateada = new DateTime(int.Parse(fechaS.Substring(0, 4)), int.Parse(fechaS.Substring(4, 2)), int.Parse(fechaS.Substring(6, 2)));
                        }
                        catch
                        {
                            // Reached when the first reading throws, and retries the text as two
                            // digits of day, two of month and four of year. For text typed that
                            // way, characters 4 and 5 are the first two digits of the year, such
                            // as "20". That is not a valid month, so the first attempt fails and
                            // this one succeeds.
                            int dia = Convert.ToInt32(fechaS.Substring(0, 2));
                            int mes = Convert.ToInt32(fechaS.Substring(2, 2));
                            int año = Convert.ToInt32(fechaS.Substring(4, 4));
                            fechaFormateada = new DateTime(año, mes, dia);
                        }
                        dataGridViewPagDirectos[columna, fila].Value = fechaFormateada;
                        // CancelEdit drops the typed text that failed to parse, so the parsed
                        // value just written is kept. EndEdit then leaves edit mode.
                        dataGridViewPagDirectos.CancelEdit();
                        dataGridViewPagDirectos.EndEdit();
                    }
                    catch
                    {
                        MessageBox.Show("Se produjo el siguiente error en la columna: '" + dataGridViewPagDirectos.Columns[columna].HeaderText + "' \nLa cadena de entrada no tiene el formato correcto.", "Advertencia:", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // If neither reading works, or the text is shorter than the digits needed,
                        // the user is warned and the cell is emptied.
                        dataGridViewPagDirectos[columna, fila].Value = DBNull.Value;
                    }
                }
                else if (dataGridViewPagDirectos.Columns[columna].ValueType.Equals(Type.GetType("System.Int32")) || dataGridViewPagDirectos.Columns[columna].ValueType.Equals(Type.GetType("System.UInt64")) || dataGridViewPagDirectos.Columns[columna].ValueType.Equals(Type.GetType("System.Int64")) || dataGridViewPagDirectos.Columns[columna].ValueType.Equals(Type.GetType("System.Double")))
                {
                    MessageBox.Show("Se produjo el siguiente error en la columna: '" + dataGridViewPagDirectos.Columns[columna].HeaderText + "' \nLa cadena de entrada no tiene el formato correcto.", "Advertencia:", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dataGridViewPagDirectos[columna, fila].Value = DBNull.Value;
                }
                else
                {
                    MessageBox.Show(e.Exception.Message);
                }
            }
        }

        /// <summary>
        /// The return value is ignored and e.Cancel is never set, so invalid input only shows an
        /// ErrorText and never keeps focus in the cell.
        /// </summary>
        private void dataGridViewPagDirectos_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            validarCeldaPagDirectos(e.RowIndex, e.ColumnIndex);
        }

        private void dataGridViewPagDirectos_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Changes in column 0 or in the header row neither mark the data as changed nor
            // trigger validation.
            if (e.ColumnIndex > 0 && e.RowIndex >= 0)
            {
                this.modificado = true;
                validarCeldaPagDirectos(e.RowIndex, e.ColumnIndex);
            }
        }

        private void dataGridViewPagDirectos_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Hooks the key handler to the control that is shown, so the decimal-key mapping below
            // applies while a cell is being typed in.
            e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPressPD);
        }

        private void Control_KeyPressPD(object sender, KeyPressEventArgs e)
        {
            int columna;
            try
            {
                // Only text-box editors are cast here. Any other editor throws, and column 0 is
                // assumed, which disables the mapping.
                columna = ((DataGridViewTextBoxEditingControl)sender).EditingControlDataGridView.CurrentCell.ColumnIndex;
            }
            catch (Exception)
            { columna = 0; }
            // In the amount column, both '.' and ',' become the first character of the current
            // culture's decimal separator. Under a culture that uses ',', typing '.' inserts ','.
            if (columna == 6)
                if (e.KeyChar.Equals('.') || e.KeyChar.Equals(','))
                    e.KeyChar = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.ToCharArray()[0];
        }

        /// <summary>
        /// When the user starts a new row, the row just above it, Index - 1, is the one that was
        /// being filled, so every column of it is validated. Columns outside 1 to 13 are ignored by
        /// validarCeldaPagDirectos.
        /// </summary>
        private void dataGridViewPagDirectos_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            for (int i = 0; i < dataGridViewPagDirectos.Columns.Count; i++)
                validarCeldaPagDirectos(e.Row.Index - 1, i);
        }

        private void dataGridViewPagDirectos_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            modificado = true;
        }

        private void dataGridViewPagDirectos_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Handing e to Funciones.borrarCelda lets it act on the deletion before it happens,
            // using the current cell's row and column with dataSetR.Tables[2].
            Funciones.borrarCelda(dataGridViewPagDirectos, dataSetR.Tables[2], dataGridViewPagDirectos.CurrentCell.RowIndex, dataGridViewPagDirectos.CurrentCell.ColumnIndex, e);
        }
        #endregion

        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            // Clearing CurrentCell on all three grids ends any pending edit, so values being typed
            // are committed before validation.
            dataGridViewRecaudaciones.CurrentCell = null;
            dataGridViewDebAutomaticos.CurrentCell = null;
            dataGridViewPagDirectos.CurrentCell = null;
            // The || operator stops at the first grid that fails, so later grids are not
            // revalidated in that case. The generation dialog opens only when all three pass.
            if( !this.validarTodoRecaudaciones( ) || !this.validarTodoDebAutomaticos( ) || !this.validarTodoPagDirectos( ) )
            {
                MessageBox.Show( "Hay datos inválidos ingresados, verifique que todos los datos sean válidos antes de generar los archivos", "Error en los datos" );
            }
            else
            {
                // frmGenerarR receives all three grids and the shared data set and is shown
                // modally, owned by this form.
                Form frm = new frmGenerarR( dataGridViewRecaudaciones , dataGridViewDebAutomaticos , dataGridViewPagDirectos , dataSetR );
                frm.ShowDialog( this );
            }
        }



        private void CboTransaccion_Validating(object sender, CancelEventArgs e)
        {
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            // Deletes direct-payment rows whose column 0 transaction code is empty. The loop runs
            // backwards so that removing a row does not shift the indexes still to be visited.
            for (int i = dataSetR.Tables[2].Rows.Count - 1; i >= 0; i--)
            {
                string codtr = dataSetR.Tables[2].Rows[i][0].ToString();
                if (codtr.Equals(""))
                {
                    dataSetR.Tables[2].Rows[i].Delete();
                }
            }

            dataGridViewRecaudaciones.CurrentCell = null;
            dataGridViewDebAutomaticos.CurrentCell = null;
            dataGridViewPagDirectos.CurrentCell = null;
            if (dataGridViewRecaudaciones.CurrentCell != null) dataGridViewRecaudaciones.CurrentCell = dataGridViewRecaudaciones[dataGridViewRecaudaciones.CurrentCell.ColumnIndex, dataGridViewRecaudaciones.Rows.Count - 1];
            if (dataGridViewDebAutomaticos.CurrentCell != null) dataGridViewDebAutomaticos.CurrentCell = dataGridViewDebAutomaticos[dataGridViewDebAutomaticos.CurrentCell.ColumnIndex, dataGridViewDebAutomaticos.Rows.Count - 1];
            if (dataGridViewPagDirectos.CurrentCell != null) dataGridViewPagDirectos.CurrentCell = dataGridViewPagDirectos[dataGridViewPagDirectos.CurrentCell.ColumnIndex, dataGridViewPagDirectos.Rows.Count - 1];

            // Refuses to export when all three tables are empty. One row in any of them is enough
            // to continue.
            if (dataSetR.Tables[0].Rows.Count == 0 && dataSetR.Tables[1].Rows.Count == 0 && dataSetR.Tables[2].Rows.Count == 0)
            {
                MessageBox.Show("Debe ingresar al menos un registro en los archivos", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                if( !this.validarTodoRecaudaciones( ) || !this.validarTodoDebAutomaticos( ) || !this.validarTodoPagDirectos( ) )
                {
                    MessageBox.Show( "Hay datos inválidos ingresados, verifique que todos los datos sean válidos antes de exportar el archivo", "Aviso" );
                }
                else
                {
                    // Shows the row count of each table and lets the user cancel before choosing a
                    // file.
                    DialogResult r = MessageBox.Show("La cantidad de base de deudas a grabar en el archivo es: " + dataSetR.Tables[0].Rows.Count + "\nLa cantidad de débitos automáticos a grabar en el archivo es: " + dataSetR.Tables[1].Rows.Count + "\nLa cantidad de pagos directos a grabar en el archivo es: " + dataSetR.Tables[2].Rows.Count, "Advertencia", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    if (r == DialogResult.Cancel)
                        return;
                    SaveFileDialog sfd = new SaveFileDialog();
                    sfd.Title = "Exportar como";
                    sfd.InitialDirectory = directorioInstalacion+"\\Archivos Exportados";
                    // An input file whose path contains "autosave", or an empty path, is not
                    // reused. Otherwise the suggested name is the last path segment cut at its
                    // first dot, so "a\b\lote.final.xls" gives "lote".
                    if (!Parametro.getArchivoDeEntradaR().Contains("autosave") && !Parametro.getArchivoDeEntradaR().Equals(""))
                        sfd.FileName = Parametro.getArchivoDeEntradaR().Split('\\')[Parametro.getArchivoDeEntradaR().Split('\\').Length - 1].Split('.')[0];
                    else
                        sfd.FileName = directorioInstalacion + "\\Archivos Exportados\\" + Parametro.getConvenioActualR() + Parametro.getFechaActual();
                    // The name built from the convenio and the current date is applied again if
                    // the name chosen above still contains "autosave".
                    if (sfd.FileName.Contains("autosave")) sfd.FileName = directorioInstalacion + "\\Archivos Exportados\\" + Parametro.getConvenioActualR() + Parametro.getFechaActual();
                    sfd.Filter = "Archivos XLS (*.xls)|*.xls";
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            // Writes the whole data set to the chosen file. Any failure is
                            // reported in a message box, and the form's data is not changed.
                            GeneradorExcel.exportToExcel(dataSetR, sfd.FileName);
                        }
                        catch (Exception w)
                        {
                            MessageBox.Show("Se produjo el siguiente error: " + w.Message, "Error:", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }




        /// <summary>
        /// The tab index picks the grid: 0 is recaudaciones, 1 is débitos automáticos and 2 is
        /// pagos directos, the same order as the tables in dataSetR.
        /// </summary>
        private void toolStripMenuItem18_Click(object sender, EventArgs e)
        {
            //copia
            if (tabControl1.SelectedIndex == 0) copiar(dataGridViewRecaudaciones);
            else if (tabControl1.SelectedIndex == 1) copiar(dataGridViewDebAutomaticos);
            else if (tabControl1.SelectedIndex == 2) copiar(dataGridViewPagDirectos);
        }

        private void copiar(DataGridView grid2Copy)
        {
            try
            {
                // GrillaMono.Copiar builds the clipboard contents from the grid. Any exception
                // here or while setting the clipboard is swallowed, so a failed copy gives no
                // message.
                DataObject dataObj = GrillaMono.Copiar(grid2Copy);
                Clipboard.SetDataObject(dataObj);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Pastes into the grid of the selected tab only when it has a selected cell, using the
        /// table with the same index. Each tab passes its own set of three flags to pegar. The
        /// whole grid is then revalidated so the pasted values get their error marks.
        /// </summary>
        private void toolStripMenuItem19_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
            {
                if (dataGridViewRecaudaciones.SelectedCells.Count > 0)
                {
                    pegar(dataGridViewRecaudaciones, dataSetR.Tables[0], false, false, true);
                    validarTodoRecaudaciones();
                }
            }
            else if (tabControl1.SelectedIndex == 1)
            {
                if (dataGridViewDebAutomaticos.SelectedCells.Count > 0)
                {
                    pegar(dataGridViewDebAutomaticos, dataSetR.Tables[1], false, true, false);
                    validarTodoDebAutomaticos();
                }
            }
            else if (tabControl1.SelectedIndex == 2)
            {
                if (dataGridViewPagDirectos.SelectedCells.Count > 0)
                {
                    pegar(dataGridViewPagDirectos, dataSetR.Tables[2], true, false, false);
                    validarTodoPagDirectos();
                }
            }
        }
    }
}
