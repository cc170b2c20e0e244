/*
 * Handles the main form's closing and the grid events over the four tables of dataSetPrincipal:
 * Tables[0] holds payment orders, Tables[1] receipts, Tables[2] the beneficiary roll and Tables[3]
 * the people authorised to collect. Edits, deletions and pastes set shared flags (modificado,
 * modificadoSUMA) that closing and the order total read, and the validarTodo* methods gate
 * closing, export and changing beneficiary. Some handlers rely on event order: PreviewKeyDown sets
 * Borra before UserDeletingRow reads it, and each combo's Enter handler saves the selected index
 * so a later change can be compared or reverted. The authorised grid only shows rows whose
 * NroBenef matches the beneficiary chosen in CboNroBenef.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Data;
using GeneradorPO.Utils;
using System.IO;
using GeneradorPO.Recaudaciones;


namespace GeneradorPO.Recaudaciones
{
    public partial class frmPrincipal : Form
    {
        #region Variables Globales
        /// <summary>
        /// Captured once, when the class is first used, so a later change of the process's current
        /// directory does not move the export folder or the validator's base path.
        /// </summary>
        private static string directorioInstalacion = Directory.GetCurrentDirectory();

        public static string getDirectorioInstalacion()
        {
            return directorioInstalacion;
        }
 
        #endregion
        /// <summary>
        /// Everything is skipped when Parametro holds exactly one agreement and it is blank; in
        /// that case the form closes with no prompt and ExitThread is not called.
        /// </summary>
        private void frmPrincipal_FormClosing(object sender, FormClosingEventArgs e)
        {
            /*Primero se valida que no tenga un solo registro vacío o nulo. */
            if (!((Parametro.getConvenios().Length == 1)) || !(Parametro.getConvenios()[0].Trim().Equals("")))
            {
                // Only a form flagged as modified asks about saving; otherwise the thread exits
                // directly.
                if (this.modificado == true)
                {
                    DialogResult resultado = MessageBox.Show("¿Desea guardar los cambios efectuados?", "Pregunta:", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (resultado == DialogResult.Cancel)
                    {
                        // Cancelling only keeps the form open; the Yes and No checks below do not
                        // match, so nothing else runs.
                        e.Cancel = true;
                    }
                    if (resultado == DialogResult.Yes)
                    {
                        // Both the roll and the orders must validate, or closing is cancelled so
                        // the user can correct the data first.
                        if ((validarTodoPadrones() == false) || (validarTodoOrdenes() == false))
                        {
                            e.Cancel = true;
                            return;
                        }
                        // Starts empty so that, if reading the input file name throws, the empty
                        // name sends the user to Save As.
                        String nombreArchivo = "";
                        try
                        {
                            nombreArchivo = Parametro.getArchivoDeEntrada();
                        }
                        catch (Exception)
                        {
    
                        }
                        // An input file whose name contains "autosave", or no file at all, goes
                        // through Save As so the user picks a name; any other file is saved in
                        // place.
                        if (nombreArchivo.Trim().Contains("autosave") || nombreArchivo.Trim().Equals(""))
                        {
                            // PerformClick runs the menu item's Click handlers synchronously, so
                            // the save finishes before the autosave flag is cleared and the thread
                            // exits.
                            guardarComoToolStripMenuItem.PerformClick();
                        }
                        else
                        {
                            guardarToolStripMenuItem.PerformClick();
                        }
                        Parametro.setAutosave(false);
                        Application.ExitThread();
                    }
                    if (resultado == DialogResult.No)
                    {
                        // Answering No clears the input file name and the autosave flag before
                        // exiting, so nothing is saved.
                        Parametro.setArchivoDeEntrada("");
                        Parametro.setAutosave(false);
                        Application.ExitThread();
                    }
                }
                else
                {
                    Application.ExitThread();
                }
            }

        }

        /// <summary>
        /// Deletes every receipt in Tables[1] whose column 2, trimmed, equals the trimmed
        /// reference. The loop runs backwards so that removing a row, which shifts the later ones
        /// down, never skips a row still to be checked.
        /// </summary>
        private void eliminarComprobantes(String referencia)
        {
            for (int i = this.dataSetPrincipal.Tables[1].Rows.Count - 1; i >= 0; i--)
            {
                if (this.dataSetPrincipal.Tables[1].Rows[i][2].ToString().Trim().Equals(referencia.Trim()))
                {
                    this.dataSetPrincipal.Tables[1].Rows[i].Delete();
                }
            }
        }

        /// <summary>
        /// Saves the payment-type index held when the combo gets focus, so it is still known after
        /// the user picks another.
        /// </summary>
        private void cmbTipoPago_Enter(object sender, EventArgs e)
        {
            tipoPagoActual = this.cmbTipoPago.SelectedIndex;
        }

        /// <summary>
        /// Same as for the payment type: keeps the means index held on entering the combo.
        /// </summary>
        private void cmbMedios_Enter(object sender, EventArgs e)
        {
            medioActual = this.cmbMedios.SelectedIndex;
        }

        /// <summary>
        /// Only edits in column 5 of the orders grid set modificadoSUMA; added rows set it too (see
        /// RowsAdded).
        /// </summary>
        private void dataGridViewOrdenes_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 5)
                modificadoSUMA = true;
        }

        #region Validador Importe
        /// <summary>
        /// Returns an empty string for an empty or acceptable amount, and an error message when the
        /// whole part exceeds 13 digits or the fraction exceeds 2. Any exception while parsing also
        /// yields an empty string.
        /// </summary>
        private String validarImporte(String importe)
        {
            if (!importe.Equals(""))
            {
                try
                {
                    String decimales = "";
                    String digitos = "";
                    // Splitting uses the current culture's decimal separator. Both parts stay
                    // empty unless the text contains that separator.
                    if (importe.Split(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.ToCharArray()).Length > 1)
                    {
                        decimales = importe.Split(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.ToCharArray())[1];
                        // Group separators are removed from the whole part only. With a comma as
                        // decimal separator and a point for groups, "1.234.567,89" gives digitos
                        // "1234567" and decimales "89", which passes.
                        digitos = importe.Split(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.ToCharArray())[0].Replace(NumberFormatInfo.CurrentInfo.NumberGroupSeparator.ToString(), "");
                    }
                    // For example "12345678901234,5" gives a 14-digit whole part and is rejected,
                    // and so is "10,123" with three decimals.
                    if ((digitos.Length > 13) || (decimales.Length > 2))
                    {
                        return "El valor ingresado no cumple con el formato de 13 dígitos + 2 decimales";
                    }
                }
                catch (Exception)
                {
                }
            }
            return "";
        }
        #endregion

        #region eventos DataGridView
        /// <summary>
        /// Hooks Control_KeyPress2 to the editing control every time a roll cell starts editing.
        /// </summary>
        private void dataGridViewPadrones_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPress2);
        }

        /// <summary>
        /// Any row added to the orders grid, typed or bound, marks the total for recalculation.
        /// </summary>
        private void dataGridViewOrdenes_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            modificadoSUMA = true;
        }
        #endregion

        private void exportarAExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.dataGridViewPadrones.CurrentCell = null;
            this.dataGridViewOrdenes.CurrentCell = null;
            if (this.dataGridViewPadrones.CurrentCell != null)
                this.dataGridViewPadrones.CurrentCell = this.dataGridViewPadrones[this.dataGridViewPadrones.CurrentCell.ColumnIndex, this.dataGridViewPadrones.Rows.Count - 1];
            if (this.dataGridViewOrdenes.CurrentCell != null)
                this.dataGridViewOrdenes.CurrentCell = this.dataGridViewOrdenes[this.dataGridViewOrdenes.CurrentCell.ColumnIndex, this.dataGridViewOrdenes.Rows.Count - 1];
            // At least one order or one roll entry is required. Authorised people or receipts on
            // their own are not enough to export.
            if (this.dataSetPrincipal.Tables[0].Rows.Count == 0 && this.dataSetPrincipal.Tables[2].Rows.Count == 0)
            {
                MessageBox.Show("Debe ingresar al menos un registro en el archivo de órdenes o padrones", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (validarTodoPadrones() == false || validarTodoOrdenes() == false)
            {
                MessageBox.Show("Hay datos inválidos ingresados, verifique que todos los datos sean válidos antes de exportar el archivo.", "Aviso");
            }
            else
            {
                // Shows every count and the order total from getSuma for confirmation; choosing
                // Cancel stops the export before any dialog opens.
                DialogResult resultado = MessageBox.Show("La cantidad de padrones a grabar en el archivo es: " + this.dataSetPrincipal.Tables[2].Rows.Count + "\n" +
                "La cantidad de órdenes de pago a grabar en el archivo es: " + this.dataSetPrincipal.Tables[0].Rows.Count + "\n" +
                "La cantidad de autorizados a retiro a grabar en el archivo es: " + this.dataSetPrincipal.Tables[3].Rows.Count + "\n" +
                "La suma de los importes de las órdenes es: " + getSuma() + "\n" +
                "La cantidad de comprobantes es: " + this.dataSetPrincipal.Tables[1].Rows.Count, "Advertencia", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (resultado == DialogResult.Cancel)
                {
                    return;
                }
                    
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Title = "Exportar como";
                sfd.InitialDirectory = directorioInstalacion + "\\Archivos Exportados";
                // A real input file supplies its last path segment cut at the first dot. For
                // example "C:\datos\lote.v2.txt" suggests "lote".
                if (!Parametro.getArchivoDeEntrada().Contains("autosave") && !Parametro.getArchivoDeEntrada().Equals(""))
                {
                    sfd.FileName = Parametro.getArchivoDeEntrada().Split('\\')[Parametro.getArchivoDeEntrada().Split('\\').Length - 1].Split('.')[0];
                }
                else
                {
                    // With no usable input file, the name joins agreement, member, current date
                    // and daily sequence with no separator, inside the export folder.
                    sfd.FileName = directorioInstalacion + "\\Archivos Exportados\\" + Parametro.getConvenioActual() + Parametro.getAdherente() + Parametro.getFechaActual() + Parametro.getSecuenciaDiariaPB();
                }
                // Any suggested name that still contains "autosave" is replaced by the built name.
                if (sfd.FileName.Contains("autosave"))
                {
                    sfd.FileName = directorioInstalacion + "\\Archivos Exportados\\" + Parametro.getConvenioActual() + Parametro.getAdherente() + Parametro.getFechaActual() + Parametro.getSecuenciaDiariaPB();
                }
                sfd.Filter = "Archivos XLS (*.xls)|*.xls";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // Writes the whole dataset to the chosen .xls path. A failure is shown to
                        // the user and not rethrown, so the form stays open.
                        GeneradorExcel.exportToExcel(this.dataSetPrincipal, sfd.FileName);
                    }
                    catch (Exception exception)
                    {
                        MessageBox.Show("Se produjo el siguiente error: " + exception.Message, "Error:", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        #region Pestaña Autorizados
        private void dataGridViewAutorizados_NewRowNeeded(object sender, DataGridViewRowEventArgs e)
        {
            ValidarCantidadReg();
        }
        /// <summary>
        /// Sets anular, which DataError reads. Rows.Count includes the empty new row while adding
        /// is enabled, so 20 real rows plus that row make 21 and trigger the warning.
        /// </summary>
        private void ValidarCantidadReg()
        {
            try
            {
                int CantReg = dataGridViewAutorizados.Rows.Count;
                if (CantReg > 20)
                {
                    MessageBox.Show("La cantidad de Autorizados por Beneficiario debe ser menor o igual a 20.", "Advertencia.");
                    // The limit is checked per beneficiary because the grid only shows the
                    // filtered rows.
                    anular = true;
                }
                else
                {
                    anular = false;
                }
            }
            catch { }
        }

        private void CboNroBenef_Enter(object sender, EventArgs e)
        {
            // Saved so SelectedIndexChanged can tell a real change and restore this index if the
            // current beneficiary has errors.
            autorizadoActual = CboNroBenef.SelectedIndex;
        }

        private void CboNroBenef_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CboNroBenef.SelectedIndex != autorizadoActual)
            {
                // The new beneficiary is only shown when every authorised row of the current one
                // validates.
                if (validarTodoAutorizados())
                {
                    autorizadoActual = CboNroBenef.SelectedIndex;
                    try
                    {
                        // Filters the binding source to the chosen beneficiary's authorised
                        // people. If SelectedValue is null the ToString call throws and the filter
                        // falls back to '0'.
                        bindingSourceAutorizados.Filter = "NroBenef='" + CboNroBenef.SelectedValue.ToString() + "'";
                        dataGridViewAutorizados.AllowUserToAddRows = true;
                    }
                    catch
                    {
                        bindingSourceAutorizados.Filter = "NroBenef='0'";
                    }
                }
                else
                {
                    // Setting the index back raises this handler again, but it then equals
                    // autorizadoActual, so the inner block is skipped.
                    CboNroBenef.SelectedIndex = autorizadoActual;
                    MessageBox.Show("No es posible cambiar el Beneficiario mientras queden errores en el actual", "Error");
                }
            }
            // Runs on every change, even a reverted one, so the error marks match the rows now
            // shown.
            validarTodoAutorizados();
        }

        private void dataGridViewAutorizados_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 and the header row (index -1) are ignored; any other change marks the
            // document modified and validates that one cell.
            if (e.ColumnIndex > 0 && e.RowIndex >= 0)
            {
                this.modificado = true;
                validarCeldaAutorizados(e.RowIndex, e.ColumnIndex);
            }
        }

        private void dataGridViewAutorizados_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            //Validar.
            validarCeldaAutorizados(e.RowIndex, e.ColumnIndex);
            // Valida is set to true whatever the validation found, and the edit is never cancelled
            // here.
            Valida = true;
        }

        private void dataGridViewAutorizados_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            int columna = e.ColumnIndex;
            int fila = e.RowIndex;
            if (columna > 0 && fila >= 0)
            { //si es un error en el combo
                // A combo cell's error usually means its value is not in the list. The bad value
                // is replaced by the Tables[3] column default and logged in listaErrores with a
                // 1-based row number.
                if (this.dataGridViewAutorizados[columna, fila].GetType() == typeof(DataGridViewComboBoxCell))
                {
                    try
                    {
                        // The grid shows one beneficiary's authorised people: its row's own data row.
                        DataRow dataRow = ((DataRowView)this.dataGridViewAutorizados.Rows[fila].DataBoundItem).Row;
                        Object valorErroneo = dataRow[columna];
                        // Uses the grid column index as a Tables[3] column index, so this relies
                        // on grid column n and table column n being the same field.
                        dataRow[columna] = this.dataSetPrincipal.Tables[3].Columns[columna].DefaultValue;
                        listaErrores.Add("Fila " + (fila + 1) + ": No está permitido el valor " + valorErroneo.ToString() + " en la columna " + dataSetPrincipal.Tables[3].Columns[columna].ColumnName + ", será reemplazado por su valor por defecto (" + this.dataSetPrincipal.Tables[3].Columns[columna].DefaultValue.ToString() + ")\r\n");

                        // Returning skips the message box below, so combo errors are only reported
                        // through listaErrores.
                        return;
                    }
                    catch
                    {
                    }
                }
                // While the over-20 flag is set the error shows no message; otherwise its
                // exception text is shown.
                if(anular)
                    e.Cancel = false;
                else
                    MessageBox.Show(e.Exception.Message);
            }
        }

        private void dataGridViewAutorizados_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+C copies and Ctrl+V pastes into Tables[3]; after a paste the whole grid is
            // revalidated, since many cells may change at once. Delete does nothing here.
            if (e.Control && e.KeyCode == Keys.C)
            {
                copiar(this.dataGridViewAutorizados);
            }
            else if (e.Control && e.KeyCode == Keys.V)
            {
                pegar(this.dataGridViewAutorizados, this.dataSetPrincipal.Tables[3], false, true, false);
                validarTodoAutorizados();
            }
            else if (e.KeyCode == Keys.Delete)
            {
                
            }
        }

        /// <summary>
        /// e.Row is the fresh empty row, so the row the user just started is at Index - 1; for
        /// example a new row at index 5 validates columns 1 onwards of row 4.
        /// </summary>
        private void dataGridViewAutorizados_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            for (int n = 1; n < this.dataGridViewAutorizados.Columns.Count; n++)
                this.validarCeldaAutorizados(e.Row.Index - 1, n);
        }

        private void dataGridViewAutorizados_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            // Deleting an authorised row only flags the document as modified.
            this.modificado = true;
        }
        #endregion

        #region Eventos relacionados con el KeyDown y KeyUp del los DataGridViews
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Cuando se cambia de pestaña verificar que 
            //la tabla de Betneficiarios (Padron) tenga alguna fila
            if (this.tabControl1.SelectedIndex == 2)
            {
                // The roll grid counts its empty new row, so more than one row means at least one
                // real beneficiary exists.
                if (this.dataGridViewPadrones.Rows.Count > 1)
                {
                    // Enlazar Beneficiarios vs CboBeneficiario
                    this.CboNroBenef.DataSource = this.dataSetPrincipal.Tables[2];
                    // Binds the beneficiary combo to Tables[2], storing NroBeneficiario and
                    // showing the combined "Nro-Nombre" column, then filters the authorised grid
                    // to the first selected beneficiary.
                    this.CboNroBenef.ValueMember = "NroBeneficiario";
                    this.CboNroBenef.DisplayMember = "Nro-Nombre";
                    this.bindingSourceAutorizados.Filter = "NroBenef='" + this.CboNroBenef.SelectedValue.ToString() + "'";
                }
                else
                {
                    DialogResult Resul = MessageBox.Show("No existen Beneficiarios en el Padrón.\nIngrese alguno.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (Resul == DialogResult.OK)
                    {
                        // Moving back to the first tab raises this handler again, which then runs
                        // the tab 0 branch.
                        this.tabControl1.SelectedIndex = 0;
                    }
                }
            }
            else if (this.tabControl1.SelectedIndex == 0)
            {
                // Puts the cursor in column 3 of the last row, which is the empty new row while
                // adding is enabled, so the user can type a new beneficiary straight away.
                int fila = this.dataGridViewPadrones.Rows.Count - 1;
                int columna = 3;
                this.dataGridViewPadrones.CurrentCell = this.dataGridViewPadrones[columna, fila];
                this.dataGridViewPadrones.Focus();
            }
        }
        #endregion

        #region Eventos DataGridView Todos
        private void dataGridViewPadrones_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            //controlar la combinación de teclas que produce la eliminación la fila actual
            if (e.KeyCode == Keys.Delete)
            {
                // PreviewKeyDown runs before the grid handles Delete, so Borra is already set when
                // UserDeletingRow reads it.
                DialogResult Result = MessageBox.Show("Puede que existan registros relacionados a estos en Autorizados a retiro.\nSi es así, se realizará una eliminación en cascada.\n¿Desea eliminarlos de todas formas?", "Advertencia", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (Result == DialogResult.OK)
                {
                    Borra = true;
                }
                else
                {
                    Borra = false;
                }
                
            }
        }

        private void dataGridViewPadrones_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            //Esta validación hace que cuando se elimine un Beneficiario se eliminen los
            //Autorizados a Retiro relacionados a este y también que el combo de Beneficiario
            //en la pestaña Autorizados se actualice.
            if (Borra)
            {
                // Only a confirmed delete goes through borrarCelda, with the current cell's row
                // and column and the event args; otherwise the deletion is cancelled.
                borrarCelda(this.dataGridViewPadrones, this.dataSetPrincipal.Tables[2], this.dataGridViewPadrones.CurrentCell.RowIndex, this.dataGridViewPadrones.CurrentCell.ColumnIndex, e);
            }
            else
                e.Cancel = true;
        }

        private void dataGridViewOrdenes_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Orders are deleted without the cascade prompt that the roll asks for.
            borrarCelda(this.dataGridViewOrdenes, this.dataSetPrincipal.Tables[0], this.dataGridViewOrdenes.CurrentCell.RowIndex, this.dataGridViewOrdenes.CurrentCell.ColumnIndex, e);
        }

        private void dataGridViewAutorizados_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Authorised rows are also deleted without confirmation.
            borrarCelda(this.dataGridViewAutorizados, this.dataSetPrincipal.Tables[3], this.dataGridViewAutorizados.CurrentCell.RowIndex, this.dataGridViewAutorizados.CurrentCell.ColumnIndex, e);
        }
        #endregion

        #region Eventos Rellenar Celdas Automáticamente
        private void dataGridViewAutorizados_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            AgregarDetalle();
        }

        private void AgregarDetalle()
        {
            // Establecer NroBeneficiario a Autorizado
            // Establecer NroDocBenef

            try
            {
                #region Doc Benef - TipoNroDoc
                // A null cell value makes ToString throw, and the catch below then skips the whole
                // update.
                String TipoDoc = this.dataGridViewAutorizados.CurrentRow.Cells["tipoDocBenefA"].Value.ToString();

                // Document type codes 001, 010, 011 and 014 are mapped here, as in AgregarDefaults.
                // For any other code, Detall keeps whatever value it held before.
                switch (TipoDoc)
                {
                    case ("001"): Detall = "DNI"; break;
                    case ("010"): Detall = "CUIL"; break;
                    case ("011"): Detall = "CUIT"; break;
                    case ("014"): Detall = "CDI"; break;
                }
                #endregion
                #region Nro Benef
                // Ties the row being edited to the beneficiary chosen in the combo, so a new
                // authorised row matches the current filter.
                this.dataGridViewAutorizados.CurrentRow.Cells["nroBenefA"].Value = this.CboNroBenef.SelectedValue.ToString();
                #endregion
                #region Nro Doc
                String NroDocBenef = this.dataGridViewAutorizados.CurrentRow.Cells["nroDocBenefA"].Value.ToString();
                // For example type "001" and number "12345678" give "DNI 12345678". If the number
                // cell is null, nroBenefA has already been set when the exception stops the
                // method.
                this.dataGridViewAutorizados.CurrentRow.Cells["tipoNroDocA"].Value = Detall + " " + NroDocBenef;
                #endregion
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes the combined type and number straight into the DataRow instead of the grid cell.
        /// If reading the grid type fails, "CUIT" is used; for example "010" with "20123456789"
        /// gives "CUIL 20123456789".
        /// </summary>
        private void AgregarDefaults(int currentRow, int columna, DataRow unDataRow)
        {
            //Establecer Valores por defecto de las filas de Autorizado.
            #region Doc Benef - TipoNroDoc
            try
            {
                String TipoDoc = this.dataGridViewAutorizados["tipoDocBenefA", currentRow].Value.ToString();

                switch (TipoDoc)
                {
                    case ("001"): Detall = "DNI"; break;
                    case ("010"): Detall = "CUIL"; break;
                    case ("011"): Detall = "CUIT"; break;
                    case ("014"): Detall = "CDI"; break;
                }
                String NroDoc = unDataRow["NroDocBenef"].ToString();
                unDataRow["TipoNroDoc"] = Detall + " " + NroDoc;
            }
            catch
            {
                Detall = "CUIT";
                String NroDoc = unDataRow["NroDocBenef"].ToString();
                unDataRow["TipoNroDoc"] = Detall + " " + NroDoc;
            }
            #endregion
        }

        /// <summary>
        /// Copies column 4 into column 1 as a 64-bit integer. Empty or non-numeric text makes
        /// Convert.ToInt64 throw, and nothing here catches it.
        /// </summary>
        private void AgregarDefaultsPadron(int currentRow, int columna, DataRow unDataRow)
        {
            //Establecer Valores por defecto de las filas de Padron
            unDataRow[1] = Convert.ToInt64(unDataRow[4].ToString());
        }
        #endregion

        #region eventos barraEstado
        private void copiarToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Tab 0 is the roll, tab 1 the orders and tab 2 the authorised people.
            if (this.tabControl1.SelectedIndex == 0)
            {
                copiar(this.dataGridViewPadrones);
            }
            else if (this.tabControl1.SelectedIndex == 1)
            {
                copiar(this.dataGridViewOrdenes);
            }
            else if (this.tabControl1.SelectedIndex == 2)
            {
                copiar(this.dataGridViewAutorizados);
            }
        }

        private void pegarToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (this.tabControl1.SelectedIndex == 0)
            {
                // Each paste targets the table behind the grid on the current tab and then
                // revalidates that whole grid.
                pegar(this.dataGridViewPadrones, this.dataSetPrincipal.Tables[2], false, false, true);
                validarTodoPadrones();
            }
            else if (this.tabControl1.SelectedIndex == 1)
            {
                pegar(this.dataGridViewOrdenes, this.dataSetPrincipal.Tables[0], true, false, false);
                validarTodoOrdenes();
            }
            else if (this.tabControl1.SelectedIndex == 2)
            {
                pegar(this.dataGridViewAutorizados, this.dataSetPrincipal.Tables[3], false, true, false);
                validarTodoAutorizados();
            }
        }
        #endregion

        private void dataGridViewPadrones_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            AgregarNroBenef();
        }

        private void AgregarNroBenef()
        {
            // Only an edit in the column named "dataGridViewTextBoxColumn3" copies its value into
            // cell 1 of the same row.
            if (this.dataGridViewPadrones.Columns[this.dataGridViewPadrones.CurrentCell.ColumnIndex].Name.Equals("dataGridViewTextBoxColumn3"))
                this.dataGridViewPadrones.CurrentRow.Cells[1].Value = this.dataGridViewPadrones.CurrentRow.Cells["dataGridViewTextBoxColumn3"].Value; 
        }

        private void dataGridViewPadrones_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void seleccionarOperatoriaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the operation options form modally and discards it when it closes.
            Form seleccionarOperatoria = new frmOpcionesGen();
            seleccionarOperatoria.ShowDialog();
        }

        private void validarArchivosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The validator form gets the installation directory captured at startup.
            Form validadorArchivos = new frmValidador(directorioInstalacion);
            validadorArchivos.ShowDialog();
        }

        private void dataGridViewOrdenes_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            //controlar la combinación de teclas que produce la eliminación la fila actual
            if (e.KeyCode == Keys.Delete)
            {
                // Delete only acts in column 16: it clears that cell and the fixed set 17 to 23,
                // 27 to 29 and 32 to DBNull, leaving every other column unchanged.
                if (this.dataGridViewOrdenes.CurrentCell.ColumnIndex == 16)
                {
                    this.dataGridViewOrdenes.CurrentRow.Cells[16].Value = System.DBNull.Value;
                    this.dataGridViewOrdenes.CurrentRow.Cells[17].Value = System.DBNull.Value;
                    this.dataGridViewOrdenes.CurrentRow.Cells[18].Value = System.DBNull.Value;
                    this.dataGridViewOrdenes.CurrentRow.Cells[19].Value = System.DBNull.Value;
                    this.dataGridViewOrdenes.CurrentRow.Cells[20].Value = System.DBNull.Value;
                    this.dataGridViewOrdenes.CurrentRow.Cells[21].Value = System.DBNull.Value;
                    this.dataGridViewOrdenes.CurrentRow.Cells[22].Value = System.DBNull.Value;
                    this.dataGridViewOrdenes.CurrentRow.Cells[23].Value = System.DBNull.Value;
                    this.dataGridViewOrdenes.CurrentRow.Cells[27].Value = System.DBNull.Value;
                    this.dataGridViewOrdenes.CurrentRow.Cells[28].Value = System.DBNull.Value;
                    this.dataGridViewOrdenes.CurrentRow.Cells[29].Value = System.DBNull.Value;
                    this.dataGridViewOrdenes.CurrentRow.Cells[32].Value = System.DBNull.Value;
                }
            }
        }

        private void dataGridViewPadrones_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dataGridViewOrdenes_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
