/*
 * Handles editing, checking and optional-column layout for three grids on the main form: the
 * orders grid (bound to table 0 of dataSetPrincipal), the beneficiary register grid (table 2) and
 * the authorized-persons grid. Cell-changed events set the shared modificado flag and call
 * per-cell validators, which write each cell's ErrorText and return whether it passed. Whole-grid
 * validators loop those per-cell checks and run again after every paste. A code typed into column
 * 16 of an order fills that order's beneficiary fields from the first register row with the same
 * code. The actualizarColumnas methods show or hide column groups from Parametro flags and reset
 * hidden columns to their defaults.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
using System.Drawing.Printing;
using GeneradorPO.Utils;
using GeneradorPO.Recaudaciones;


namespace GeneradorPO.Recaudaciones
{
    public partial class frmPrincipal : Form
    {
        private void dataGridViewOrdenes_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
                /*
                * trae de la via de cobro de balance los datos del padrón.
                */
            if (e.RowIndex >= 0 && e.ColumnIndex > 0)
            {
                // Any edit past column 0 marks the form as having unsaved changes, even when the
                // lookup below finds nothing.
                modificado = true;
                // Column 16 holds the register key; the inner row check repeats the outer guard
                // and always holds here.
                if (e.ColumnIndex == 16 && e.RowIndex >= 0)
                {
                    DataGridViewCell celda = dataGridViewOrdenes[e.ColumnIndex, e.RowIndex];

                    // A blank or null key leaves the order's copied fields as they are rather than
                    // clearing them.
                    if (celda.Value != null && !celda.Value.ToString().Trim().Equals(""))
                    {
                        // Linear search over the register grid: the first row whose column 1
                        // matches the trimmed key wins, so a duplicated key always resolves to the
                        // earliest row. -1 means no match.
                        int indice = -1;
                        for (int i = 0; i < dataGridViewPadrones.Rows.Count; i++)
                        {
                            // Values are compared as trimmed strings, so a numeric key stored as
                            // 20 matches text " 20 ".
                            if (dataGridViewPadrones[1, i].Value != null && dataGridViewPadrones[1, i].Value.ToString().Trim().Equals(celda.Value.ToString().Trim()))
                            {
                                indice = i;
                                break;
                            }
                        }

                        // With no match the order keeps whatever it had; nothing is cleared or
                        // flagged by this step.
                        if (indice >= 0)
                        {
                        // Each target column of the order takes a fixed register column, in no
                        // single order (order 17 takes register 5, order 18 takes register 3, and
                        // so on). Both grids' column positions must stay in step with this map.
                        dataGridViewOrdenes[8, e.RowIndex].Value = dataGridViewPadrones[27, indice].Value;
                        dataGridViewOrdenes[17, e.RowIndex].Value = dataGridViewPadrones[5, indice].Value;
                        dataGridViewOrdenes[18, e.RowIndex].Value = dataGridViewPadrones[3, indice].Value;
                        dataGridViewOrdenes[19, e.RowIndex].Value = dataGridViewPadrones[4, indice].Value;
                        dataGridViewOrdenes[20, e.RowIndex].Value = dataGridViewPadrones[6, indice].Value;
                        dataGridViewOrdenes[21, e.RowIndex].Value = dataGridViewPadrones[7, indice].Value;
                        dataGridViewOrdenes[22, e.RowIndex].Value = dataGridViewPadrones[10, indice].Value;
                        dataGridViewOrdenes[27, e.RowIndex].Value = dataGridViewPadrones[32, indice].Value;
                        dataGridViewOrdenes[28, e.RowIndex].Value = dataGridViewPadrones[33, indice].Value;
                        dataGridViewOrdenes[32, e.RowIndex].Value = dataGridViewPadrones[29, indice].Value;
                        dataGridViewOrdenes[29, e.RowIndex].Value = dataGridViewPadrones[34, indice].Value;
                        dataGridViewOrdenes[31, e.RowIndex].Value = dataGridViewPadrones[28, indice].Value;
                        }

                    }
                }
                
                // Validation runs for every edited column after any copy above, so the copied
                // fields are already in place when the row is checked.
                validarCeldaOrdenes(e.RowIndex, e.ColumnIndex);
                /*activamos encendemos el flag para que recalcule la suma detallada de importes*/
                if (e.ColumnIndex == 5) modificadoSUMA=true;
            }
        }
        /*
     * si se produce unerror en el base de datos se atrapa en este evento y
     * se mustra un mensaje con el error generado. 
     */
        private void dataGridViewOrdenes_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // The handler fires when a value cannot be committed to the bound column; column 0 and
            // header positions are ignored.
            int columna = e.ColumnIndex;
            int fila = e.RowIndex;

            if (columna > 0 && fila >= 0)
            {
                // Combo cells get a soft repair: the bad value is swapped for the column default
                // and a row-numbered message (row index plus one) is queued in listaErrores
                // instead of shown at once.
                if (dataGridViewOrdenes[columna, fila].GetType() == typeof(DataGridViewComboBoxCell))
                {
                    // The old value is read before it is overwritten so the message can quote it.
                    // The grid shows the orders of one payment type and medium, so its row's own
                    // data row is the one changed.
                    DataRow dataRow = ((DataRowView)dataGridViewOrdenes.Rows[fila].DataBoundItem).Row;
                    // The rejected value is read from the data row before the default overwrites
                    // it.
                    object valor = dataRow[columna];
                    // The default is taken from the same column position of table 0, so grid
                    // columns and table columns must line up by index.
                    dataRow[columna] = dataSetPrincipal.Tables[0].Columns[columna].DefaultValue;
                    listaErrores.Add("Fila " + (fila + 1) + ": No está permitido el valor " + valor.ToString() + " en la " +
                        "columna " + dataSetPrincipal.Tables[0].Columns[columna].ColumnName +
                        ", será reemplazado por su valor por defecto (" + dataSetPrincipal.Tables[0].Columns[columna].DefaultValue.ToString() + ")\r\n");
                }
                else
                    if (columna != 39 && dataSetPrincipal.Tables[0].Columns[columna].DataType.Equals(Type.GetType("System.DateTime")))                
                    {
                        try
                        {
                            // EditedFormattedValue holds the text the user typed, not the value
                            // the grid failed to store.
                            string valor = dataGridViewOrdenes[columna, fila].EditedFormattedValue.ToString().Trim();
                            DateTime fecha=new DateTime();
                            try{
                            // First reading: yyyyMMdd, the first eight characters as four-digit
                            // year, two-digit month, two-digit day. Eight digits whose middle pair
                            // exceeds 12, or any text shorter than eight, throw and fall to the
                            // ddMMyyyy reading below.
                            fecha = new DateTime(int.Parse(valor.Substring(0, 4)), int.Parse(valor.Substring(4, 2)), int.Parse(valor.Substring(6, 2)));
                                }
                            catch{
                                // Second reading: day, month and four-digit year in that order. If
                                // this also throws, the outer catch reports the error.
                                int dia = Convert.ToInt32(valor.Substring(0,2));
                                int mes = Convert.ToInt32(valor.Substring(2,2));
                                int anio = Convert.ToInt32(valor.Substring(4,4));
                                fecha = new DateTime(anio, mes, dia);

                            }
                            // The parsed date is written straight to the cell; CancelEdit then
                            // drops the unparseable text in the editor, and EndEdit closes the
                            // edit with the new value in place.
                            dataGridViewOrdenes[columna, fila].Value = fecha;
                            dataGridViewOrdenes.CancelEdit();
                            dataGridViewOrdenes.EndEdit();
                        }
                        catch (Exception)
                        {
                            // The message quotes the grid's original exception, not the parse
                            // failure, and the cell is then emptied with DBNull.
                            MessageBox.Show("Se produjo el siguiente error en la columna " + dataSetPrincipal.Tables[0].Columns[columna].ColumnName + 
                                ": " + e.Exception.Message, "Advertencia:", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            
                            dataGridViewOrdenes[columna, fila].Value = DBNull.Value;

                        }
                    }
                    else
                        if (anular)
                            e.Cancel = false;
                        else
                            MessageBox.Show(e.Exception.Message);
            }

        }

        /// <summary>
        /// Runs before a commit but ignores the result and never sets e.Cancel, so a failing cell
        /// only gets its ErrorText and the user can still leave it.
        /// </summary>
        private void dataGridViewPadrones_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            validarCeldaPadrones(e.RowIndex, e.ColumnIndex);
        }

        /// <summary>
        /// Checks every cell from column 1 on, skipping columns 30, 31 and 38. It does not stop at
        /// the first failure, so every bad cell gets its ErrorText, and it returns false if any
        /// check failed.
        /// </summary>
        private bool validarTodoPadrones()
        {
            bool retorno = true;
            for (int fila = 0; fila < dataGridViewPadrones.Rows.Count; fila++)
            {
                for(int columna = 1; columna < dataGridViewPadrones.Columns.Count; columna++)
                    if(columna != 30 && columna != 31 && columna != 38)
                        if (!validarCeldaPadrones(fila, columna))
                            retorno = false;
            }

            return retorno;
        }
        /// <summary>
        /// Same pattern as validarTodoPadrones for the authorized grid; validarCeldaAutorizados
        /// itself only acts on columns 1 to 7.
        /// </summary>
        private bool validarTodoAutorizados()
        {
            bool retorno = true;
            for (int fila = 0; fila < dataGridViewAutorizados.Rows.Count; fila++)
            {
                for (int columna = 1; columna < dataGridViewAutorizados.Columns.Count; columna++)
                    if (columna != 0 && columna != 1 && columna != 8)
                        if (!validarCeldaAutorizados(fila, columna))
                            retorno = false;
            }

            return retorno;
        }
        /// <summary>
        /// Checks one authorized-person cell and sets its ErrorText. Only columns 2, 3 and 5 have
        /// rules; other columns in range return true.
        /// </summary>
        private bool validarCeldaAutorizados(int fila, int columna)
        {
            bool retorno = true;
            // Skips the grid's last row, which in a grid that lets users add rows is the blank
            // new-row placeholder, and skips hidden cells.
            if ((columna > 0 && columna < 8) && fila >= 0)
                if (fila + 1 != dataGridViewAutorizados.Rows.Count)
                    if (dataGridViewAutorizados[columna, fila].Visible)
                    {
                        DataGridViewCell celda = dataGridViewAutorizados[columna, fila];
                        // A read-only cell still holding its new-row default is taken as valid at
                        // once, so locked defaults never get an error.
                        if (celda.ReadOnly && celda.Value != null && celda.Value.Equals(celda.DefaultNewRowValue))
                        {
                            celda.Value = celda.DefaultNewRowValue;
                            return true;
                        }


                        switch (columna)
                        {

                            // A null value is not treated as blank here; only a value whose
                            // trimmed text is empty sets the error.
                            case 2:  // tipo documento
                                if (!dataGridViewAutorizados[columna, fila].ReadOnly)
                                    if (celda.Value != null && celda.Value.ToString().Trim().Equals(""))
                                    {
                                        dataGridViewAutorizados[columna, fila].ErrorText = "El Tipo de Documento no puede estar vacío.";
                                        retorno = false;
                                    }
                                    else
                                        dataGridViewAutorizados[columna, fila].ErrorText = "";
                                break;
                            case 3: //Número de documento
                                if (!dataGridViewAutorizados[columna, fila].ReadOnly)
                                    if (celda.Value != null && celda.Value.ToString().Trim().Equals(""))
                                    {
                                        dataGridViewAutorizados[columna, fila].ErrorText = "El Número de Documento no puede estar vacío.";
                                        retorno = false;
                                    }
                                    else
                                    {
                                        // The check-digit test runs only when the document type in
                                        // column 2 is 010, 011 or 014; any other type accepts any
                                        // non-blank number.
                                        if (dataGridViewAutorizados[2, fila].Value.ToString().Trim().Equals("010") || dataGridViewAutorizados[2, fila].Value.ToString().Trim().Equals("011") || dataGridViewAutorizados[2, fila].Value.ToString().Trim().Equals("014"))
                                        {
                                            // The number is left-padded to 11 digits and split
                                            // 2-8-1 for Parametro.validarCUIT. Example: 2012345678
                                            // becomes 02012345678, passed as 02-01234567-8.
                                            string nroCUIT = celda.Value.ToString().Trim().PadLeft(11, '0');
                                            if (!Parametro.validarCUIT(nroCUIT.Substring(0, 2) + "-" + nroCUIT.Substring(2, 8) + "-" + nroCUIT.Substring(10, 1)))
                                            {
                                                dataGridViewAutorizados[columna, fila].ErrorText = "El número de documento no corresponde a un CUIT/CUIL/CDI válido";
                                                retorno = false;
                                            }
                                            else
                                            {
                                                dataGridViewAutorizados[columna, fila].ErrorText = "";
                                            }
                                        }
                                        else
                                        {

                                            dataGridViewAutorizados[columna, fila].ErrorText = "";
                                        }
                                    }
                                break;
                            case 5: //Nombre y apellido
                                if (!dataGridViewAutorizados[columna, fila].ReadOnly)
                                    if (celda.Value != null && celda.Value.ToString().Trim().Equals(""))
                                    {
                                        dataGridViewAutorizados[columna, fila].ErrorText = "El Nombre y Apellido del Autorizado no puede estar vacío.";
                                        retorno = false;
                                    }
                                    else
                                        dataGridViewAutorizados[columna, fila].ErrorText = "";
                                break;
                        }
                    }
            return retorno;
        }


        /// <summary>
        /// Checks one register cell, sets its ErrorText and returns whether it passed. Called per
        /// cell from edits, after adding rows, from the Estado rule and for the whole grid by
        /// validarTodoPadrones.
        /// </summary>
        private bool validarCeldaPadrones(int fila, int columna)
        {
            bool retorno = true;
            // Same guards as the authorized grid: column 0 and negative rows are ignored, the last
            // row is skipped, and so are hidden cells.
            if (columna > 0 && fila >= 0)
                if (fila + 1 != dataGridViewPadrones.Rows.Count)
                    if (dataGridViewPadrones[columna, fila].Visible)
                    {
                        DataGridViewCell celda = dataGridViewPadrones[columna, fila];
                        // Read-only cells that still hold their new-row default pass without
                        // further checks; this is how rows locked by the Estado rule avoid errors.
                        if (celda.ReadOnly && celda.Value != null && celda.Value.Equals(celda.DefaultNewRowValue))
                        {
                            celda.Value = celda.DefaultNewRowValue;
                            return true;
                        }

                        switch (columna)
                        {

                            // Column 1 is the key that the orders grid matches in column 16. Blank
                            // is an error, and for document types 010, 011 and 014 in column 3 it
                            // must pass the CUIT check.
                            case 1: //Cuit
                                if (!dataGridViewPadrones[columna, fila].ReadOnly)
                                    if (celda.Value != null && celda.Value.ToString().Trim().Equals(""))
                                    {
                                        dataGridViewPadrones[columna, fila].ErrorText = "El número de beneficiario no puede estar vacío.";
                                        retorno = false;
                                    }
                                    else
                                    {
                                        if ((dataGridViewPadrones[3, fila].Value.ToString().Trim().Equals("010") ||
                                        dataGridViewPadrones[3, fila].Value.ToString().Trim().Equals("011") ||
                                        dataGridViewPadrones[3, fila].Value.ToString().Trim().Equals("014")))
                                        {
                                            string nroCUIT = celda.Value.ToString().Trim().PadLeft(11, '0');
                                            if (!Parametro.validarCUIT(nroCUIT.Substring(0, 2) + "-" + nroCUIT.Substring(2, 8) + "-" + nroCUIT.Substring(10, 1)))
                                            {
                                                dataGridViewPadrones[columna, fila].ErrorText = "El número de documento no corresponde a un CUIT/CUIL/CDI válido";
                                                retorno = false;
                                            }
                                            else
                                            {
                                                dataGridViewPadrones[columna, fila].ErrorText = "";
                                            }
                                        }
                                        else
                                        {
                                            dataGridViewPadrones[columna, fila].ErrorText = "";
                                        }
                                    }
                                break;
                            // Estado BAJ locks the row: every column from 3 on, except 30, 31 and
                            // 38, turns read-only and grey, is reset to its table 2 default and
                            // has its error cleared. Any other value unlocks them, turns them
                            // white and rechecks each.
                            case 2: // Estado
                                Color fondo = Color.White;
                                bool valor = false;

                                if (celda.Value != null && celda.Value.ToString().Trim().Equals("BAJ"))
                                {
                                    fondo = Color.Gray;
                                    valor = true;
                                }

                                // The recursive calls only reach columns 3 and up, so case 2 is
                                // never re-entered; their results are not added to this call's
                                // return, which stays true for column 2.
                                for (int j = 3; j < dataGridViewPadrones.Columns.Count; j++)
                                    if (j != 30 && j != 31 && j != 38)
                                    {
                                        dataGridViewPadrones[j, fila].ReadOnly = valor;
                                        dataGridViewPadrones[j, fila].Style.BackColor = fondo;
                                        if (valor)
                                        {
                                            // Writing the default here makes the read-only-default
                                            // early return above hold for these cells on later
                                            // checks.
                                            dataGridViewPadrones[j, fila].Value = dataSetPrincipal.Tables[2].Columns[j].DefaultValue;
                                            dataGridViewPadrones[j, fila].ErrorText = "";
                                        }
                                        else
                                            validarCeldaPadrones(fila, j);
                                    }


                                break;
                            // Same rule as column 1, applied to the beneficiary's document number
                            // in column 4 and keyed on the type in column 3.
                            case 4: // Cuit2
                                if (!dataGridViewPadrones[columna, fila].ReadOnly)
                                    if (celda.Value != null && celda.Value.ToString().Trim().Equals(""))
                                    {
                                        dataGridViewPadrones[columna, fila].ErrorText = "El número de documento del beneficiario no puede estar vacío.";
                                        retorno = false;
                                    }
                                    else
                                    {
                                        if (dataGridViewPadrones[3, fila].Value.ToString().Trim().Equals("010") ||
                                                dataGridViewPadrones[3, fila].Value.ToString().Trim().Equals("011") ||
                                                dataGridViewPadrones[3, fila].Value.ToString().Trim().Equals("014"))
                                        {
                                            string nroCUIT = celda.Value.ToString().Trim().PadLeft(11, '0');
                                            if (!Parametro.validarCUIT(nroCUIT.Substring(0, 2) + "-" + nroCUIT.Substring(2, 8) + "-" + nroCUIT.Substring(10, 1)))
                                            {
                                                dataGridViewPadrones[columna, fila].ErrorText = "El número de documento no corresponde a un CUIT/CUIL/CDI válido";
                                                retorno = false;
                                            }
                                            else
                                                dataGridViewPadrones[columna, fila].ErrorText = "";
                                        }
                                        else
                                        {
                                            dataGridViewPadrones[columna, fila].ErrorText = "";
                                        }
                                    }
                                break;
                            case 5: // Nombre
                                if (!dataGridViewPadrones[columna, fila].ReadOnly)
                                    if (celda.Value != null && celda.Value.ToString().Trim().Equals(""))
                                    {
                                        dataGridViewPadrones[columna, fila].ErrorText = "El nombre del beneficiario no puede estar vacío.";
                                        retorno = false;
                                    }
                                    else
                                        dataGridViewPadrones[columna, fila].ErrorText = "";
                                break;
                            // Mail: a non-blank address must pass validarMail. A blank address is
                            // an error only when the notice medium in column 15 is EML.
                            case 10: // Mail

                                if (!dataGridViewPadrones[columna, fila].ReadOnly)
                                    if (celda.Value != null && !celda.Value.ToString().Trim().Equals("") && !validarMail(celda.Value.ToString().Trim()))
                                    {
                                        dataGridViewPadrones[columna, fila].ErrorText = "El mail ingresado no es correcto.";
                                        retorno = false;
                                    }
                                    else
                                        if (celda.Value == null || celda.Value.ToString().Trim().Equals(""))
                                        {
                                            if (dataGridViewPadrones[15, fila].Value.ToString().Trim().Equals("EML"))
                                            {
                                                dataGridViewPadrones[columna, fila].ErrorText = "El email no puede estar vacio.";
                                                retorno = false;
                                            }
                                            else
                                            {
                                                dataGridViewPadrones[columna, fila].ErrorText = "";
                                            }
                                        }
                                        else
                                        {
                                            dataGridViewPadrones[columna, fila].ErrorText = "";
                                        }
                                        
                                break;
                            // Changing the notice medium rechecks the mail cell in column 10 and
                            // writes its error there, not on column 15. With EML and a non-blank
                            // mail, column 10's current error is left as it is.
                            case 15: // Medio aviso
                                if (dataGridViewPadrones[columna, fila].Value.ToString().Trim().Equals("EML"))
                                {
                                    if ((dataGridViewPadrones[10, fila].Value == null || dataGridViewPadrones[10, fila].Value.ToString().Trim().Equals("")))
                                    {
                                        dataGridViewPadrones[10, fila].ErrorText = "El email no puede estar vacio.";
                                        retorno = false;
                                    }
                                }
                                else
                                    if (!validarMail(Convert.ToString(dataGridViewPadrones[10, fila].Value).Trim()))
                                    {
                                        if (dataGridViewPadrones[10, fila].Value != null && !dataGridViewPadrones[10, fila].Value.ToString().Trim().Equals(""))
                                        {
                                            dataGridViewPadrones[10, fila].ErrorText = "El mail ingresado no es correcto.";
                                            retorno = false;
                                        }
                                    }
                                    else
                                    {
                                        dataGridViewPadrones[10, fila].ErrorText = "";
                                    }
                                break;
                              case 12:

                                // Amount columns 12 and 13: the displayed text must parse as a
                                // non-zero double in the current culture. Then validarImporte
                                // returns an error text, where empty means valid.
                                double importe12;
                                if (!double.TryParse(Convert.ToString(celda.FormattedValue), out importe12) || importe12 == 0)
                                {
                                   dataGridViewPadrones[columna, fila].ErrorText = "El importe no puede ser cero"; 
                                    retorno = false;
                                }
                                else
                                {
                                  dataGridViewPadrones[columna, fila].ErrorText = validarImporte(Convert.ToString(celda.Value).Trim());
                                  if (!string.IsNullOrEmpty(dataGridViewPadrones[columna, fila].ErrorText)) retorno = false;
                                }
                                // Any check of an amount column asks for the detailed sum to be
                                // recomputed, whether or not it passed.
                                modificadoSUMA = true;

                                break;
                              case 13:
                                double importe13;
                                if (!double.TryParse(Convert.ToString(celda.FormattedValue), out importe13) || importe13 == 0)
                                {
                                    dataGridViewPadrones[columna, fila].ErrorText = "El importe no puede ser cero";
                                    retorno = false;
                                }
                                else
                                {
                                    dataGridViewPadrones[columna, fila].ErrorText = validarImporte(Convert.ToString(celda.Value).Trim());
                                    if (!string.IsNullOrEmpty(dataGridViewPadrones[columna, fila].ErrorText)) retorno = false;
                                }
                                modificadoSUMA = true;
                                break;
                            // Bank branch must not be blank when the cell is editable.
                            case 29: // Sucursal del Banco
                                if (!dataGridViewPadrones[columna, fila].ReadOnly)
                                    if (celda.Value != null && celda.Value.ToString().Trim().Equals(""))
                                    {
                                        dataGridViewPadrones[columna, fila].ErrorText = "La sucursal del banco no puede estar vacía.";
                                        retorno = false;
                                    }
                                    else
                                        dataGridViewPadrones[columna, fila].ErrorText = "";
                                break;
                            // Columns 32 and 35 hold CBUs: blank is allowed, otherwise validarCBU
                            // must accept it.
                            case 32:
                            case 35:
                                if (!dataGridViewPadrones[columna, fila].ReadOnly)
                                    if (celda.Value != null && !celda.Value.ToString().Trim().Equals("") && !validarCBU(celda.Value.ToString().Trim()))
                                    {
                                        dataGridViewPadrones[columna, fila].ErrorText = "El CBU debe contener 22 dígitos numéricos.";
                                        retorno = false;
                                    }
                                    else
                                        dataGridViewPadrones[columna, fila].ErrorText = "";
                                break;

                        }
                    }
            return retorno;
        }

        /// <summary>
        /// Register edits mark the form modified and recheck the edited cell. An edit to column 2
        /// or 15 also updates other cells' locks and errors through the rules above.
        /// </summary>
        private void dataGridViewPadrones_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > 0 && e.RowIndex >= 0)
            {
                modificado = true;
                validarCeldaPadrones(e.RowIndex, e.ColumnIndex);
            }
        }

        /*
             * Abre el formulario para seleccionar las columnas adicionales que se desea visualizar.
             */
        private void columnasOpcionalesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Tab 0 opens the register column options and tab 1 the order column options, both as
            // modal dialogs owned by this form. Other tabs do nothing.
            Form frm;
            if (tabControl1.SelectedIndex == 0)
            {
                frm = new frmOpcionesPB();
                frm.ShowDialog(this);
            }
            else
                if (tabControl1.SelectedIndex == 1)
                {
                    frm = new frmOpcionesPO();
                    frm.ShowDialog(this);
                }
        }
        /// <summary>
        /// Applies the six register column-group flags from Parametro. For a hidden group, every
        /// row's value in table 2 is reset to the column default and its errors are cleared, so
        /// hidden data never blocks validation or gets saved with stale values.
        /// </summary>
        private void actualizarColumnasPB()
        {
            bool info1 = Parametro.getGrupo1PB();
            bool info2 = Parametro.getGrupo2PB();
            bool info3 = Parametro.getGrupo3PB();
            bool info4 = Parametro.getGrupo4PB();
            bool info5 = Parametro.getGrupo5PB();
            bool info6 = Parametro.getGrupo6PB();

            // Info 1
            for (int i = 6; i < 11; i++)
            {
                // Group 1 loop: jumping from 8 to 10 means the loop handles columns 6, 7 and 10
                // only.
                if (i == 8 || i == 9){ i = 10; }
                dataGridViewPadrones.Columns[i].Visible = info1;
                setearDefaultColumna(i, dataSetPrincipal.Tables[2], info1);
                setearErrorText(i, dataGridViewPadrones, info1);
            }
            // Info 2
            for (int i = 11; i < 14; i++)
            {
                // Group 2 loop: 13 is jumped to 14, so columns 11, 12 and 14 are handled. Column
                // 14 keeps its data and errors while either group 2 or 3 is on. Its visibility is
                // then set again by the group 3 loop, so info3 decides it.
                if (i == 13) { i++; }
                dataGridViewPadrones.Columns[i].Visible = info2;
                setearDefaultColumna(i, dataSetPrincipal.Tables[2], info2 || (i == 14 && info3));
                setearErrorText(i, dataGridViewPadrones, info2 || (i == 14 && info3));
            }
            // Info 3
            for (int i = 14; i < 17; i++)
            {
                dataGridViewPadrones.Columns[i].Visible = info3;
                setearDefaultColumna(i, dataSetPrincipal.Tables[2], info3);
                setearErrorText(i, dataGridViewPadrones, info3);
            }
            // Info 4
            for (int i = 17; i < 27; i++)
            {
                dataGridViewPadrones.Columns[i].Visible = info4;
                setearDefaultColumna(i, dataSetPrincipal.Tables[2], info4);
                setearErrorText(i, dataGridViewPadrones, info4);
            }

            // Info 5
            dataGridViewPadrones.Columns[28].Visible = info5;
            // Group 5 is column 28 alone, and group 6 is columns 32 to 34.
            setearDefaultColumna(28, dataSetPrincipal.Tables[2], info5);
            setearErrorText(28, dataGridViewPadrones, info5);

            // Info 6
            for (int i = 32; i < 35; i++)
            {
                dataGridViewPadrones.Columns[i].Visible = info6;
                setearDefaultColumna(i, dataSetPrincipal.Tables[2], info6);
                setearErrorText(i, dataGridViewPadrones, info6);

            }

            // This column is always hidden, whatever the flags say.
            dataGridViewPadrones.Columns["restriccionAvisosBeneficiarioDataGridViewTextBoxColumn"].Visible = false;
        }

        private void actualizarColumnasPO()
        {
            // Columnas con info adicional
            bool datosCtaAdh = Parametro.getDatosCtaAdhPO();
            // Order columns follow five flags. Hidden motive, signature, CBU columns 34 and 35 are
            // reset to their table 0 defaults. Address columns 20 and 21 only lose their errors
            // and keep their data.
            bool domicilio = Parametro.getDomicilioPO();
            bool incFirma = Parametro.getIncFirmaPO();
            bool motivo = Parametro.getMotivoPO();
            bool tipoOperatoria = Parametro.getTipoOperatoriaPO();

            dataGridViewOrdenes.Columns[2].Visible = motivo;
            setearDefaultColumna(2, dataSetPrincipal.Tables[0], motivo);
            setearErrorText(2, dataGridViewOrdenes, motivo);

            dataGridViewOrdenes.Columns[10].Visible = incFirma; //INC FIRMA
            setearDefaultColumna(10, dataSetPrincipal.Tables[0], incFirma);
            setearErrorText(10, dataGridViewOrdenes, incFirma);

            dataGridViewOrdenes.Columns[20].Visible = domicilio; // DOMICILIO BENEFICIARIO
            setearErrorText(20, dataGridViewOrdenes, domicilio);
            
            dataGridViewOrdenes.Columns[21].Visible = domicilio; // LOCALIDAD BENEFICIARIO
            setearErrorText(21, dataGridViewOrdenes, domicilio);
            
            dataGridViewOrdenes.Columns[34].Visible = datosCtaAdh; // CBU DE LA CUENTA DE ADHESION
            setearDefaultColumna(34, dataSetPrincipal.Tables[0], datosCtaAdh);
            setearErrorText(34, dataGridViewOrdenes, datosCtaAdh);
            dataGridViewOrdenes.Columns[35].Visible = datosCtaAdh;
            setearDefaultColumna(35, dataSetPrincipal.Tables[0], datosCtaAdh);
            setearErrorText(35, dataGridViewOrdenes, datosCtaAdh);
        }


        /// <summary>
        /// Only acts when setear is false: writes the column's DefaultValue into every row of the
        /// table, including rows the grid has not shown. When true it leaves the data as is.
        /// </summary>
        private void setearDefaultColumna(int nroColumna, DataTable aTable, bool setear)
        {
            if (!setear)
            {
                object defaultValue = aTable.Columns[nroColumna].DefaultValue;
                for (int i = 0; i < aTable.Rows.Count; i++)
                {
                    aTable.Rows[i][nroColumna] = defaultValue;
                }
            }
        }

        /// <summary>
        /// Only acts when setear is false: clears the ErrorText of the column in every grid row,
        /// including the new-row placeholder.
        /// </summary>
        private void setearErrorText(int nroColumna, DataGridView aGrid, bool setear)
        {
            if (!setear)
            {
                for (int i = 0; i < aGrid.Rows.Count; i++)
                {
                    aGrid.Rows[i].Cells[nroColumna].ErrorText = "";
                }
            }
        }
        /*
         * se produce al ingreso de nuevo padron
         * */
        private void dataGridViewPadrones_UserAddedRow(object sender, System.Windows.Forms.DataGridViewRowEventArgs e)
        {
            // When the user starts a new row, the row being filled is the one just before the new
            // placeholder, hence Index - 1. Every column from 1 on is checked so required fields
            // show their errors at once.
            for (int i = 1; i < dataGridViewPadrones.Columns.Count; i++)
                validarCeldaPadrones(e.Row.Index - 1, i);
        }
        // Detecta si un CBU tiene en efecto 22 digitos
        private bool validarCBU(string CBU)
        {
            // True only for exactly 22 characters that are each a decimal digit. For example, 21
            // digits or a single letter fails.
            int numeroInt;
            if (CBU.Length != 22)
                return false;

            for (int i = 0; i < CBU.Length; i++)
            {
                // Each character is parsed alone, so signs, spaces and separators all fail.
                if (!int.TryParse(CBU[i].ToString(), out numeroInt))
                    return false;
            }

            return true;
        }

        // Detecta si el formato del mail es correcto
        private bool validarMail(string mail)
        {
            // Chequear por arroba: debe tener exactamente una
            string[] split;
            split = mail.Split('@');
            if (split.Length != 2)
                return false;
            else
            {
                if (split[0].Equals("") || split[1].Equals(""))
                    return false;
                else
                {
                    split = split[1].Split('.');
                    if (split.Length < 2)
                        return false;
                    else
                    {
                        for (int i = 0; i < split.Length; i++)
                            if (split[i].Equals(""))
                                return false;
                    }
                }

                return true;
            }
        }

        private void dataGridViewPadrones_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+C copies the selection; Ctrl+V pastes into table 2 and then rechecks the whole
            // register, since pasted values skip the per-cell change checks on cells not being
            // edited.
            if (e.Control && e.KeyCode == Keys.C)
            {
                copiar(dataGridViewPadrones);
            }
            else
                if (e.Control && e.KeyCode == Keys.V)
                {
                    pegar(dataGridViewPadrones, dataSetPrincipal.Tables[2], false, false, true);
                    validarTodoPadrones();
                }
                else
                    if (e.KeyCode == Keys.Delete)
                    {
                        return;

                    }

        }

        private void dataGridViewOrdenes_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Each time an editor appears, Control_KeyPress is attached to it, so typed keys pass
            // through it before reaching the cell.
            e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPress);
        }
        void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            int columna;
            try
            {
                // Non-textbox editors such as combos fail this cast; column 0 is then used, so no
                // key is altered.
                columna = ((DataGridViewTextBoxEditingControl)sender).EditingControlDataGridView.CurrentCell.ColumnIndex;
            }
            catch (Exception)
            {
                columna = 0;
            }
            // In amount column 5, either '.' or ',' is replaced by the current culture's decimal
            // separator. For example, with a ',' culture, typing 12.5 enters 12,5, so the double
            // parse accepts it.
            if (columna == 5)
                if (e.KeyChar.Equals('.') || e.KeyChar.Equals(','))
                    e.KeyChar = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.ToCharArray()[0];
        }
        void Control_KeyPress2(object sender, KeyPressEventArgs e)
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
            // Same separator swap as Control_KeyPress, but for register amount columns 12 and 13.
            if (columna == 12 || columna == 13)
                if (e.KeyChar.Equals('.') || e.KeyChar.Equals(','))
                    e.KeyChar = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.ToCharArray()[0];
        }

        private void borrarCelda(DataGridView grid2Delete, DataTable aTable, int fila, int columna, DataGridViewRowCancelEventArgs e)
        {
            // Both overloads set the cell back to the default of the table column at the same
            // index.
            grid2Delete[columna, fila].Value = aTable.Columns[columna].DefaultValue;
        }

        private void borrarCelda(DataGridView grid2Delete, DataTable aTable, int fila, int columna)
        {
            grid2Delete[columna, fila].Value = aTable.Columns[columna].DefaultValue;
        }

        private void dataGridViewOrdenes_KeyDown(object sender, KeyEventArgs e)
        {
            // Same copy/paste handling as the register grid, pasting into table 0 and then
            // rechecking every order.
            if (e.Control && e.KeyCode == Keys.C)
            {
                copiar(dataGridViewOrdenes);
            }
            else
                if (e.Control && e.KeyCode == Keys.V)
                {
                    pegar(dataGridViewOrdenes, dataSetPrincipal.Tables[0], true, false, false);
                    validarTodoOrdenes();
                }
        }
    }
}
