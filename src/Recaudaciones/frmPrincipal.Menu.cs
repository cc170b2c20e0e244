/*
 * Handles the main form's menu actions over four tables in dataSetPrincipal: orders (0), vouchers
 * (1), the padrón (2) and authorized persons (3), each shown in its own grid or linked to one.
 * New, Open, Save As and Generate all move or clear the grids' current cells first, so that
 * editing ends before the tables are cleared, validated or written. Open, Save As and the autosave
 * timer read and write these tables as XML. They track the current file through Parametro and the
 * unsaved state through the modificado flag. Paste turns tab-separated clipboard text into updated
 * or new rows, and it sets the shared anular flag so the grids' DataError handler stays quiet
 * while cells move. The refresh timer updates the count and sum labels and shows the errors queued
 * in listaErrores in batches.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;
using GeneradorPO.Utils;
using GeneradorPO.Vista;
using System.IO;


namespace GeneradorPO.Recaudaciones
{
    public partial class frmPrincipal : System.Windows.Forms.Form
    {
        #region INTERFAZ
        #region Barra de menu
        #region Funcionalidades
        /// <summary>
        /// Fires on a timer tick and autosaves only when there are unsaved changes and at least one
        /// of the four tables has rows. It never resets modificado, so each later tick rewrites the
        /// backup until a real save clears the flag.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                if (modificado && (dataSetPrincipal.Tables[0].Rows.Count > 0 || dataSetPrincipal.Tables[1].Rows.Count > 0 || dataSetPrincipal.Tables[2].Rows.Count > 0 || dataSetPrincipal.Tables[3].Rows.Count > 0))
                {
                    // With no file open, the input file becomes the autosave path. Save As then
                    // sees "autosave" in that name and proposes a generated file name instead of
                    // the backup path.
                    if (Parametro.getArchivoDeEntrada().Trim().Equals(""))Parametro.setArchivoDeEntrada(directorioInstalacion + @"\Archivos Guardados\autosave.xml.bkp");
                    Parametro.setAutosave(true);
                    // WriteXml(string) writes the rows without an inline schema. Reading the file
                    // back depends on the schema that dataSetPrincipal already has.
                    dataSetPrincipal.WriteXml(directorioInstalacion + @"\Archivos Guardados\autosave.xml.bkp");
                }
            }
            catch (Exception ex)
            {
                // Because modificado stays true after a failure, an error that persists, such as a
                // missing folder, shows this message again on every tick.
                MessageBox.Show("Se produjo el siguiente error al intentar autoguardar: " + ex.Message, "Error:",
                                               MessageBoxButtons.OK,
                                               MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// New: first moves each grid's current cell to its last row, so a row being edited is left
        /// before its table is cleared. Errors from moving the cell are caught and ignored.
        /// </summary>
        private void nuevoToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Exception ex;
            if (dataGridViewPadrones.CurrentCell != null)
            {
                try
                {
                    // Rows.Count - 1 is the grid's last row. Other code here leaves that row out
                    // of counts, such as the "de 20" label and the RefInterna loop.
                    dataGridViewPadrones.CurrentCell = dataGridViewPadrones[dataGridViewPadrones.CurrentCell.ColumnIndex, dataGridViewPadrones.Rows.Count - 1];
                }
                catch (Exception eq) {ex = eq;}
            }
            if (dataGridViewOrdenes.CurrentCell != null)
            {
                try
                {
                    dataGridViewOrdenes.CurrentCell = dataGridViewOrdenes[dataGridViewOrdenes.CurrentCell.ColumnIndex, dataGridViewOrdenes.Rows.Count - 1];
                }
                catch (Exception eq) { ex = eq; }
            }

            if (dataGridViewAutorizados.CurrentCell != null)
            {
                try
                {
                    dataGridViewAutorizados.CurrentCell = dataGridViewAutorizados[dataGridViewAutorizados.CurrentCell.ColumnIndex, dataGridViewAutorizados.Rows.Count - 1];
                }
                catch (Exception eq) { ex = eq; }
            }

            // Only tables 1, 2 and 3 are checked here, and the warning shows only when there are
            // unsaved changes. Cancel leaves everything as it was.
            if ((dataSetPrincipal.Tables[2].Rows.Count != 0 || dataSetPrincipal.Tables[3].Rows.Count != 0 || dataSetPrincipal.Tables[1].Rows.Count != 0) && modificado)
            {
                if (MessageBox.Show("Se perderán los registros actuales", "Advertencia:",
                                                MessageBoxButtons.OKCancel,
                                                MessageBoxIcon.Warning) == DialogResult.Cancel)
                    return;
            }
            // An empty input file makes the next Save As propose a generated name.
            Parametro.setArchivoDeEntrada("");
            dataSetPrincipal.Tables[2].Clear();
            // Each table is renamed "<convenio>-Padron", "-Comprobantes", "-Ordenes" or
            // "-Autorizados". Open recovers the convenio from the text before the first '-' of
            // table 2's name, so this naming must stay consistent.
            dataSetPrincipal.Tables[2].TableName = Parametro.getConvenioActual() + "-Padron";
            dataSetPrincipal.Tables[1].Clear();
            dataSetPrincipal.Tables[1].TableName = Parametro.getConvenioActual() + "-Comprobantes";
            dataSetPrincipal.Tables[0].Clear();
            dataSetPrincipal.Tables[0].TableName = Parametro.getConvenioActual() + "-Ordenes";
            dataSetPrincipal.Tables[3].Clear();
            dataSetPrincipal.Tables[3].TableName = Parametro.getConvenioActual() + "-Autorizados";
            // The authorized-persons binding refers to its table by name, so it must follow the
            // rename of table 3.
            bindingSourceAutorizados.DataMember = Parametro.getConvenioActual() + "-Autorizados";
            actualizarArchivoCargado();
            // With the orders table empty, getSuma returns "0" followed by the culture's decimal
            // separator and "00".
            lblSuma.Text = getSuma();
        }

        /// <summary>
        /// Save As: clears the current cells so edits end, validates all three grids, shows the row
        /// counts and the total for confirmation, proposes a file name, and writes the dataset as
        /// XML.
        /// </summary>
        private void guardarComoToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            dataGridViewPadrones.CurrentCell = null;
            dataGridViewOrdenes.CurrentCell = null;
            dataGridViewAutorizados.CurrentCell = null;
            if (dataGridViewPadrones.CurrentCell != null) dataGridViewPadrones.CurrentCell = dataGridViewPadrones[dataGridViewPadrones.CurrentCell.ColumnIndex, dataGridViewPadrones.Rows.Count - 1];
            if (dataGridViewOrdenes.CurrentCell != null) dataGridViewOrdenes.CurrentCell = dataGridViewOrdenes[dataGridViewOrdenes.CurrentCell.ColumnIndex, dataGridViewOrdenes.Rows.Count - 1];
            if (dataGridViewAutorizados.CurrentCell != null) dataGridViewAutorizados.CurrentCell = dataGridViewAutorizados[dataGridViewAutorizados.CurrentCell.ColumnIndex, dataGridViewAutorizados.Rows.Count - 1];
            // The short-circuiting || stops at the first grid that fails, so the validators after
            // it do not run on this call.
            if (!validarTodoPadrones() || !validarTodoOrdenes() || !validarTodoAutorizados())
            {
                MessageBox.Show("Hay datos inválidos ingresados, verifique que todos los datos sean válidos antes de guardar el/los archivos.", "Aviso");
            }
            else
            {
                DialogResult result = MessageBox.Show(
                    "La cantidad de padrones a grabar en el archivo es: " + dataSetPrincipal.Tables[2].Rows.Count +
                    "\nLa cantidad de órdenes de pago a grabar en el archivo es: " + dataSetPrincipal.Tables[0].Rows.Count +
                    "\nLa cantidad de autorizados a retiro a grabar en el archivo es: " + dataSetPrincipal.Tables[3].Rows.Count +
                    "\nLa suma de los importes de las órdenes es: " + getSuma() +
                    "\nLa cantidad de comprobantes es: "+dataSetPrincipal.Tables[1].Rows.Count, "Advertencia",
                    MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Warning);
                // Cancel in the summary dialog aborts the save before any dialog or file is
                // touched.
                if (result == DialogResult.Cancel)
                    return;
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Title = "Guardar como";
                saveFileDialog1.InitialDirectory = directorioInstalacion + @"\Archivos Guardados";
                bool sr = true;
                // The default name joins the convenio, adherente, current date and daily sequence
                // number with no separators.
                string data = Parametro.getConvenioActual() + Parametro.getAdherente() + Parametro.getFechaActual() + Parametro.getSecuenciaDiariaPB();
                // A file that was really opened or saved, meaning not empty and not the autosave,
                // is proposed again with its full path, and sr becomes false so it keeps its dots.
                // Otherwise the generated name goes into "Archivos Guardados" with every dot
                // changed to '_'. The dialog adds ".xml" from the filter when the name lacks it.
                if (!Parametro.getArchivoDeEntrada().Contains("autosave") && !Parametro.getArchivoDeEntrada().Equals("")) { saveFileDialog1.FileName = Parametro.getArchivoDeEntrada(); sr = false; }
                else { saveFileDialog1.FileName = directorioInstalacion + @"\Archivos Guardados\"+sacarpuntos(sr, data); }
                if (saveFileDialog1.FileName.Contains("autosave")) saveFileDialog1.FileName = directorioInstalacion + @"\Archivos Guardados\" + sacarpuntos(sr, data); 
                saveFileDialog1.Filter = "Archivos XML (*.xml)|*.xml";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // Only after a successful write are modificado and the autosave flag
                        // cleared and the path recorded. A failed write leaves the unsaved state
                        // in place, so the autosave keeps running.
                        dataSetPrincipal.WriteXml(saveFileDialog1.FileName);
                        modificado = false;
                        Parametro.setAutosave(false);
                        Parametro.setArchivoDeEntrada(saveFileDialog1.FileName);
                        actualizarArchivoCargado();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se produjo el siguiente error: " + ex.Message, "Error:",
                                                       MessageBoxButtons.OK,
                                                       MessageBoxIcon.Error);
                    }
                }
            }
        }
        /// <summary>
        /// Returns ruta with every '.' replaced by '_' when sacr is true, and unchanged otherwise.
        /// For example, "a.b.c" becomes "a_b_c".
        /// </summary>
        private string sacarpuntos(bool sacr, string ruta)
        {
            if (sacr)
            {
                ruta = ruta.Replace(".", "_");
            }

            return ruta;

        }
        private void abrirToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Open is refused while any grid holds invalid data. The && stops at the first grid
            // that fails.
            if (validarTodoOrdenes() && validarTodoPadrones() && validarTodoAutorizados())
            {
                if (dataGridViewPadrones.CurrentCell != null) dataGridViewPadrones.CurrentCell = dataGridViewPadrones[dataGridViewPadrones.CurrentCell.ColumnIndex, dataGridViewPadrones.Rows.Count - 1];
                if (dataGridViewOrdenes.CurrentCell != null) dataGridViewOrdenes.CurrentCell = dataGridViewOrdenes[dataGridViewOrdenes.CurrentCell.ColumnIndex, dataGridViewOrdenes.Rows.Count - 1];
                if (dataGridViewAutorizados.CurrentCell != null) dataGridViewAutorizados.CurrentCell = dataGridViewAutorizados[dataGridViewAutorizados.CurrentCell.ColumnIndex, dataGridViewAutorizados.Rows.Count - 1];
                // As in New, only tables 1, 2 and 3 count toward the warning about losing changes.
                if ((dataSetPrincipal.Tables[2].Rows.Count != 0 || dataSetPrincipal.Tables[3].Rows.Count != 0 || dataSetPrincipal.Tables[1].Rows.Count != 0) && modificado)
                {
                    if (MessageBox.Show("Se perderán los cambios efectuados", "Advertencia:",
                                                    MessageBoxButtons.OKCancel,
                                                    MessageBoxIcon.Warning) == DialogResult.Cancel)
                        return;
                }
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Filter = "Archivos XML (*.xml)|*.xml";
                openFileDialog1.InitialDirectory = directorioInstalacion + @"\Archivos Guardados";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // Clear empties the rows but keeps the tables, their names and their
                        // schema, and ReadXml loads the file into them.
                        dataSetPrincipal.Clear();
                        XmlReaderSettings settings = new XmlReaderSettings();
                        // DTD processing is prohibited and no resolver is set, so a file with a
                        // DOCTYPE throws. The catch below reports it.
                        settings.DtdProcessing = DtdProcessing.Prohibit;
                        settings.XmlResolver = null;
                        using (XmlReader reader = XmlReader.Create(openFileDialog1.FileName, settings))
                        {
                            dataSetPrincipal.ReadXml(reader);
                        }
                        dataGridViewPadrones.CurrentCell = dataGridViewPadrones[1, 0];
                        Parametro.setArchivoDeEntrada(openFileDialog1.FileName);                        
                        modificado = false;
                        String tableName = dataSetPrincipal.Tables[2].TableName;
                        // The convenio becomes the text before the first '-' in table 2's name;
                        // for example, "0123-Padron" gives "0123". The padrón columns are then
                        // refreshed for it.
                        Parametro.setConvenioActual(tableName.Split(new char[] {'-'})[0]);                        
                        actualizarColumnasPB();
                        // When padrón, vouchers and orders are all empty after loading, the file
                        // is rejected: the data is cleared and the input file reset. Table 3 is
                        // not part of this test.
                        if ((dataSetPrincipal.Tables[2].Rows.Count == 0) && (dataSetPrincipal.Tables[1].Rows.Count == 0) && (dataSetPrincipal.Tables[0].Rows.Count == 0))
                        {
                            dataSetPrincipal.Clear();
                            MessageBox.Show("El archivo que está intentando abrir tiene un formato incorrecto o pertenece a otro convenio", "Aviso");
                            Parametro.setArchivoDeEntrada("");
                            actualizarArchivoCargado();                            
                        }
                        // Places the padrón grid on column 3 of its last row and the orders grid
                        // on column 1 of its last row. The orders grid is focused last, so it
                        // keeps the focus.
                        int row = dataGridViewPadrones.Rows.Count - 1;
                        int col = 3;
                        dataGridViewPadrones.CurrentCell = dataGridViewPadrones[col, row];
                        dataGridViewPadrones.Focus();
                        dataGridViewOrdenes.CurrentCell = dataGridViewOrdenes[1, dataGridViewOrdenes.Rows.Count - 1];
                        dataGridViewOrdenes.Focus();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se produjo el siguiente error: " + ex.Message, "Error:",
                                                       MessageBoxButtons.OK,
                                                       MessageBoxIcon.Error);
                    }
                    // Runs after both success and failure, so the loaded-file display and
                    // validation always match what the tables hold now.
                    actualizarArchivoCargado();
                    // With automatic order generation on, every order row loaded from the file
                    // gets a new RefInterna based on the current time.
                    if(Parametro.getAutoGenerarPO())
                    {
                        actualizarRefInterna(dataGridViewOrdenes, dataSetPrincipal.Tables[0]);
                    }
                    // Revalidation marks invalid cells in the loaded data. Its return values are
                    // not used here.
                    validarTodoPadrones();
                    validarTodoOrdenes();
                    validarTodoAutorizados();
                }
            }
            else
            {
                MessageBox.Show("No se puede realizar esta operación mientras existan errores en la grilla actual.", "Error:",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Generate: refreshes the padrón and order columns from the current settings, clears the
        /// current cells so edits end, validates, and opens frmGenerar as a modal dialog.
        /// frmGenerar receives the grids, the dataset and getSumaD's unrounded double total.
        /// </summary>
        private void generarArchivoToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            actualizarColumnasPB();
            actualizarColumnasPO();
            dataGridViewPadrones.CurrentCell = null;
            dataGridViewOrdenes.CurrentCell = null;
            dataGridViewAutorizados.CurrentCell = null;
            if (!validarTodoPadrones() || !validarTodoOrdenes() || !validarTodoAutorizados())
            {
                MessageBox.Show("Hay datos inválidos ingresados, verifique que todos los datos sean válidos antes de generar los archivos.", "Error en los datos");
            }
            else
            {
                Form frmGenerar = new frmGenerar(dataGridViewPadrones, dataGridViewOrdenes, dataGridViewAutorizados, dataSetPrincipal, getSumaD());
                frmGenerar.ShowDialog(this);
            }

        }

        private void copiarToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The tab index picks the grid: 0 for padrón, 1 for orders, 2 for authorized persons.
            // Any other tab does nothing.
            if (tabControl1.SelectedIndex == 0)
                copiar(dataGridViewPadrones);
            else if (tabControl1.SelectedIndex == 1)
                copiar(dataGridViewOrdenes);
            else if (tabControl1.SelectedIndex == 2)
                copiar(dataGridViewAutorizados);
        }

        private void pegarToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
            {
                // The tab grids map to tables 2, 0 and 3. The three flags passed to pegar are
                // ordenPago, Autorizados and PadronBenef, exactly one of them true. Validating
                // afterward flags any bad pasted cells.
                pegar(dataGridViewPadrones, dataSetPrincipal.Tables[2], false, false, true);
                validarTodoPadrones();
            }
            else if (tabControl1.SelectedIndex == 1)
            {
                pegar(dataGridViewOrdenes, dataSetPrincipal.Tables[0], true, false, false);
                validarTodoOrdenes();
            }
            else if (tabControl1.SelectedIndex == 2)
            {
                pegar(dataGridViewAutorizados, dataSetPrincipal.Tables[3], false, true, false);
                validarTodoAutorizados();
            }
            
            
        }

        #endregion
        /// <summary>
        /// Copies the grid's selection through GrillaMono.Copiar to the clipboard. Any failure,
        /// such as a busy clipboard, is silently ignored.
        /// </summary>
        private void copiar(DataGridView grid2Copy)
        {
            try
            {
                DataObject dataObject = GrillaMono.Copiar(grid2Copy);
                Clipboard.SetDataObject(dataObject);
            }
            catch (Exception) { }
        }
       
        /// <summary>
        /// Actualiza la columna RefInterna a un valor distinto del auto incremental
        /// </summary>
        /// <param name="grillaOrdenes"></param>
        /// <param name="aTable"></param>
        public void actualizarRefInterna(DataGridView grillaOrdenes, DataTable aTable)
        {

            // Joins date, time and the current millisecond into one digit string and parses it as
            // a long. Every part must be digits or Convert.ToInt64 throws. The millisecond is not
            // padded, so it adds one to three digits. Rows get consecutive values: if the string
            // parses to N, rows 0, 1 and 2 get N, N+1 and N+2. The grid's last row is skipped.
            string tiempo = Parametro.getFechaActual() + Parametro.getHoraActual() + System.DateTime.Now.Millisecond;
            long tiempoNum = Convert.ToInt64(tiempo.ToString());
            for (int i = 0; i < grillaOrdenes.Rows.Count-1; i++)

            {
                // The cell is set to "" and then to the number, so it passes through an empty
                // value before taking the new RefInterna.
                grillaOrdenes[1, i].Value = "";
                grillaOrdenes[1, i].Value = tiempoNum++;
            }
        }
        /// <summary>
        /// Pastes the clipboard into grid2Paste starting at its current cell. Each non-empty text
        /// line fills one row, and its tab-separated values go into consecutive visible columns.
        /// Rows already in range are updated cell by cell through the grid. At or past the grid's
        /// last row, a new DataRow is built and added to aTable. The first error stops the rest of
        /// the paste.
        /// </summary>
        private void pegar(DataGridView grid2Paste, DataTable aTable, bool ordenPago, bool Autorizados, bool PadronBenef)
        {

            int iRow = 0;
            int iRowIni = 0;
            int iCol = 0;
            int iColIni = 0;
            int a = 0;

            string str = Clipboard.GetText();
            // Only one trailing '\n' is removed. For example, "a\tb\r\n" becomes "a\tb\r", and the
            // loop below strips the '\r', leaving "a\tb".
            if (str.EndsWith("\n")) str = str.Substring(0, str.Length - 1);

            string st2 = str;

            string[] s1 = st2.Split('\n');
                   
            // Empty lines stay in s1. The main loop skips them, so they neither advance the row
            // nor count in cantRenglones.
            for (a = 0; a < s1.Length; a++)
            {
                if (s1[a].Length > 0)
                    if (s1[a].EndsWith("\r"))
                        s1[a] = s1[a].Substring(0, s1[a].Length - 1);
            }

            // With no current cell, the paste does nothing.
            if (grid2Paste.CurrentCell == null) return;
            iRow = grid2Paste.CurrentCell.RowIndex;
            iRowIni = iRow;
            iCol = grid2Paste.CurrentCell.ColumnIndex;
            iColIni = iCol;

            bool salir = false;

            int cantRenglones = 0;
            // Remover is true when the previous insertion grew the grid by more than one row. The
            // next line then discounts that extra row in Filas.
            Remover = false;
            foreach (String s2 in s1)
            {
                iCol = iColIni;
                if (s2.Length > 0)
                {
                    cantRenglones++;
                    String ss = s2.Substring(0, s2.Length);
                    String[] s3 = ss.Split('\t');
                    //Muevo a la celda porque si hay algún control lo resetea    
                     try
                    {
                        int columna = grid2Paste.CurrentCell.ColumnIndex;
                        int fila = grid2Paste.CurrentCell.RowIndex;
                        // anular is true while the current cell is reassigned, so DataError raised
                        // by the move is suppressed without a message box. If reassigning fails,
                        // the fallback moves one row down and back. If that fails too, anular is
                        // reset.
                        anular = true;
                        grid2Paste.CurrentCell = grid2Paste[columna, fila];
                        grid2Paste.CurrentCell = grid2Paste[columna, fila];
                        anular = false;

                    }
                    catch (Exception ex)
                    {
                        try
                        {
                            int columna = grid2Paste.CurrentCell.ColumnIndex;
                            int fila = grid2Paste.CurrentCell.RowIndex;
                            anular = true;

                            grid2Paste.CurrentCell = grid2Paste[columna, fila+1];
                            grid2Paste.CurrentCell = grid2Paste[columna, fila];
                            anular = false;

                        }
                        catch (Exception exx)
                        {
                            anular = false;
                        }
                    }  
                    //Hasta acá
                    #region copiando los datos
                      Filas = grid2Paste.Rows.Count;
                    // A row counts as existing when iRow < Filas - 1. For example, with 3 data
                    // rows plus the last row, Rows.Count is 4: lines for rows 0–2 update in place,
                    // and iRow 3 creates a new row.
                    if (Remover) Filas = grid2Paste.Rows.Count - 1;
                     if (iRow < Filas - 1)
                    {//esta en el rango de las filas existentes
                        #region si esta dentro del rango
                        // For value i, the scan starts at column iCol+i and moves right to the
                        // first visible column. A hidden column shifts iCol, so later values skip
                        // it too. For example, with iCol 2 and column 3 hidden: value 0 goes to
                        // column 2, and value 1 finds column 3 hidden, so iCol becomes 3-1+1=3 and
                        // value 1 goes to column 4. Value 2 then starts at column 5.
                        for (int i = 0; i < s3.GetLength(0); i++)
                        {
                            // Values past the grid's last column are dropped, and that line's row
                            // ends there.
                            if (iCol + i < grid2Paste.ColumnCount)
                            {
                                try
                                {
                                    for (a = iCol + i; a < grid2Paste.ColumnCount; a++)
                                    {
                                        if (grid2Paste.Columns[a].Visible)
                                        {
                                            // Each value goes to the table column of its grid column's data. The
                                            // vouchers button (39) has none: its copied text is left out.
                                            int columnaTabla = aTable.Columns.IndexOf(grid2Paste.Columns[a].DataPropertyName);
                                            if (columnaTabla < 0) break;

                                            // For combo columns, the cell is made current and
                                            // edited around the assignment, and it is closed with
                                            // EndEdit once the value is set.
                                            if (grid2Paste.Columns[a].GetType().Equals(new DataGridViewComboBoxColumn().GetType()))
                                            {
                                                grid2Paste.CurrentCell = grid2Paste[a, iRow];
                                                grid2Paste.BeginEdit(false);
                                            }
                                            if (aTable.Columns[columnaTabla].DataType.Equals(System.Type.GetType("System.DateTime")))
                                            {
                                                try
                                                {
                                                    string fechaString = s3[i].Trim();
                                                    // Expects the first four characters to be the year,
                                                    // the next two the month and the next two the day.
                                                    // Other text falls back to Convert.ChangeType into
                                                    // the cell's type. If that also fails, the outer
                                                    // catch reports the row and stops.
                                                    DateTime tempDate = new DateTime(Int16.Parse(fechaString.Substring(0, 4)), Int16.Parse(fechaString.Substring(4, 2)), Int16.Parse(fechaString.Substring(6, 2)));
                                                    grid2Paste[a, iRow].Value = tempDate;
                                                }
                                                catch (Exception ex)
                                                {
                                                    grid2Paste[a, iRow].Value = Convert.ChangeType(s3[i], grid2Paste[a, iRow].ValueType);

                                                }
                                            }
                                            else
                                            {
                                                // Amounts are read as the grid shows them, "$ 1.500,50", or as plain numbers.
                                                grid2Paste[a, iRow].Value = aTable.Columns[columnaTabla].DataType == typeof(double) ? double.Parse(s3[i], NumberStyles.Currency) : Convert.ChangeType(s3[i], grid2Paste[a, iRow].ValueType);
                                                // For authorized persons, every pasted value
                                                // rebuilds tipoNroDocA from Detall, as prepared by
                                                // AgregarDetalle, and from the row's nroDocBenefA.
                                                if (Autorizados)
                                                {
                                                    AgregarDetalle();
                                                    grid2Paste["tipoNroDocA", iRow].Value = Detall + " " + grid2Paste["nroDocBenefA", iRow].Value;        
                                                }
                                                // For the padrón, a value landing in the column
                                                // named dataGridViewTextBoxColumn3 is also copied
                                                // into column 1 of the same row.
                                                if (PadronBenef)
                                                {
                                                    if (dataGridViewPadrones.Columns[a].Name.Equals("dataGridViewTextBoxColumn3"))
                                                        dataGridViewPadrones[1, iRow].Value = grid2Paste[a, iRow].Value;
                                                
                                                }

                                             }
                                           
                                            if (grid2Paste.Columns[a].GetType().Equals(new DataGridViewComboBoxColumn().GetType()))
                                            {
                                                grid2Paste.CurrentCell = grid2Paste[a, iRow];
                                                grid2Paste.EndEdit();
                                            }
                                            // Each value fills exactly one cell, so the scan stops
                                            // at the first visible column it writes.
                                            break;

                                        }
                                        else
                                        {
                                             iCol = a-i+1;

                                        }
                                    }
                                }
                                catch (ConstraintException exConst)
                                {
                                    // A ConstraintException on an existing row stops the whole
                                    // paste without any message. Other errors report the 1-based
                                    // row number and also stop.
                                    int nroFila = iRow+1;
                                    salir = true;
                                    break;
                                }
                                catch (Exception ex)
                                {
                                    int nroFila = iRow + 1;
                                    MessageBox.Show("Se produjo el siguiente error en la fila " + nroFila + ": " + ex.Message, "Advertencia:");
                                    salir = true;
                                    break;
                                }
                            }
                            else
                            {
                                break;
                            }
                        }
                        iRow++;
                        grid2Paste.Update();
                        Remover = false;
                         #endregion
                    }
                    else
                    {
                        #region Creando fila e insertando
                        // Remembers the combo columns of the new row. After the row is added, each
                        // combo cell is visited and put through BeginEdit and EndEdit once.
                        ArrayList combos = new ArrayList();
                        try
                        {
                            DataRow dr = aTable.NewRow();
                            // A configured CBU goes into column 34 of a new order when the orders
                            // grid shows column 34.
                            string cbu = Parametro.getCBU().Trim();//CBU
                            if (ordenPago && dataGridViewOrdenes.Columns[34].Visible && !cbu.Equals(""))
                            {
                                dr[34] = cbu;
                            }
                            if (ordenPago)
                            {
                                // With automatic order generation, column 1 gets the same
                                // date+time+millisecond digits that actualizarRefInterna uses,
                                // without incrementing. Columns 4 and 24 take the current
                                // selections of cmbTipoPago and cmbMedios.
                                if (Parametro.getAutoGenerarPO()) dr[1] = Parametro.getFechaActual() + Parametro.getHoraActual() + System.DateTime.Now.Millisecond;
                                dr[4] = cmbTipoPago.SelectedValue;
                                dr[24] = cmbMedios.SelectedValue;
                            }
                            if (Autorizados)
                            {
                                // Column 1 of a new authorized person comes from CboNroBenef's
                                // selection. With nothing selected, the ToString call throws, and
                                // the general catch reports the row.
                                dr[1] = CboNroBenef.SelectedValue.ToString().PadLeft(0, '3'); 
                            }
                            for (int i = 0; i < s3.GetLength(0); i++)
                            {
                                for (a = iCol + i; a < grid2Paste.Columns.Count; a++)
                                {

                                    if (grid2Paste.Columns[a].Visible)
                                    {
                                        int columnaTabla = aTable.Columns.IndexOf(grid2Paste.Columns[a].DataPropertyName);
                                        if (columnaTabla < 0) break;
                                        if (grid2Paste.Columns[a].GetType().Equals(new DataGridViewComboBoxColumn().GetType()))
                                        {
                                            combos.Add(a);
                                        }
                                        if (aTable.Columns[columnaTabla].DataType.Equals(System.Type.GetType("System.DateTime")))
                                        {
                                            try
                                            {
                                                // Unlike the in-place branch, dates here are parsed
                                                // with the current culture's rules and stored as
                                                // "dd/MM/yyyy" text.
                                                dr[columnaTabla] = DateTime.Parse(s3[i].Trim()).ToString("dd/MM/yyyy");
                                            }
                                            catch (Exception ex)
                                            {
                                                dr[columnaTabla] = Convert.ChangeType(s3[i], grid2Paste[a, iRow].ValueType);
                                            }
                                        }
                                        else
                                        {
                                            dr[columnaTabla] = aTable.Columns[columnaTabla].DataType == typeof(double) ? double.Parse(s3[i], NumberStyles.Currency) : Convert.ChangeType(s3[i], grid2Paste[a, iRow].ValueType);
                                            
                                        }
                                        break;
                                    }
                                    else
                                    {
                                        iCol = a-i + 1;
                                      
                                    }
                                }
                            }
                            // Comparing the grid's row count before and after Rows.Add sets
                            // Remover when the grid grew by more than one row.
                            FilsAntres = grid2Paste.RowCount;
                            if (Autorizados)
                            {
                                // Defaults are filled into dr using the target row and the last
                                // column scanned. A return here also skips the cleanup and the
                                // final selection at the end of pegar.
                                AgregarDefaults(iRow, a, dr);
                                if (grid2Paste.RowCount > 21)
                                {
                                    return;
                                }
                                aTable.Rows.Add(dr);
                            }
                            else if(PadronBenef)
                            {
                                AgregarDefaultsPadron(iRow, a, dr);
                                aTable.Rows.Add(dr);
                            }
                            else
                            {
                                aTable.Rows.Add(dr);
                            }

                               FilsNuevas = grid2Paste.RowCount;
                            if (FilsNuevas - FilsAntres > 1)
                                Remover = true;
                            for (int w = 0; w < combos.Count; w++)
                            {
                                anular = true;
                                grid2Paste.CurrentCell = grid2Paste[(int)combos[w], iRow];
                                anular = false;
                                grid2Paste.BeginEdit(false);
                                grid2Paste.EndEdit();
                            }
                            combos.Clear();
                            iRow++;
                            grid2Paste.Update();
                        }
                        catch (ConstraintException exConst)
                        {

                            int nroFila = iRow + 1;
                            // A constraint error on a new row shows a message only when the target
                            // was the grid's last row. In every case the paste stops.
                            if (nroFila == grid2Paste.Rows.Count)
                            {
                                MessageBox.Show("Se produjo el siguiente error en la fila " + nroFila + ": " + exConst.Message, "Advertencia:");
                            }
                            salir = true;
                            break;
                        }
                        catch (Exception ex)
                        {
                            int nroFila = iRow + 1;
                            MessageBox.Show("Se produjo el siguiente error en la fila " + nroFila + ": " + ex.Message, "Advertencia:");
                            salir = true;
                            break;
                        }

                        #endregion
                    }
                    #endregion
                }
               

                // salir ends the outer loop, so the remaining lines are not pasted.
                if (salir)
                {
                    break;
                }
            }
            try
            {
                // When the start row plus the pasted lines equals Rows.Count - 1 and no error
                // occurred, the grid's last row is removed. Column 1 of the last two rows before
                // the final one is then right-padded with zeros to 17 digits and compared; for
                // example, "123" becomes "12300000000000000". The later of the two is removed when
                // it is smaller. Any failure, such as non-numeric text or too few rows, is
                // ignored.
                if (cantRenglones + iRowIni == grid2Paste.Rows.Count - 1 && !salir) grid2Paste.Rows.RemoveAt(grid2Paste.Rows.Count - 1);
                long filafinal = Convert.ToInt64(grid2Paste[1, grid2Paste.Rows.Count - 2].Value.ToString().PadRight(17, '0'));
                long filaInicio = Convert.ToInt64(grid2Paste[1, grid2Paste.Rows.Count - 3].Value.ToString().PadRight(17, '0'));

                    if (filafinal < filaInicio && filafinal != null && filaInicio != null) grid2Paste.Rows.RemoveAt(grid2Paste.Rows.Count - 2);
            }
            catch{}
            try
            {
                // Selects the starting column in the row before the grid's last. If there is no
                // such row, nothing happens.
                grid2Paste[iColIni, grid2Paste.Rows.Count - 2].Selected = true;
            }
            catch (Exception ex)
            {
                //No se puede pegar
            }
        }
        #region Errores
        /// <summary>
        /// For a combo cell, a value outside the list is replaced in table 2 by its column's
        /// DefaultValue, and a line is queued in listaErrores for timerRefresh to show later. This
        /// assumes grid and table column indices match. Other errors are silent while anular is set
        /// by pegar, and shown in a message box otherwise.
        /// </summary>
        private void dataGridViewPadrones_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
        {
            int columnIndex = e.ColumnIndex;
            int rowIndex = e.RowIndex;
            //Si el error es por ingresar un dato fuera de un rango de un combo cambiarlo por el valor por defecto
            if (dataGridViewPadrones[columnIndex, rowIndex].GetType() == typeof(DataGridViewComboBoxCell))
            {
                try
                {
                    object dato = dataSetPrincipal.Tables[2].Rows[rowIndex][columnIndex];
                    dataSetPrincipal.Tables[2].Rows[rowIndex][columnIndex] = dataSetPrincipal.Tables[2].Columns[columnIndex].DefaultValue;
                    listaErrores.Add("Fila " + (rowIndex + 1) + ": No está permitido el valor " + dato.ToString() + " en la columna " + dataSetPrincipal.Tables[2].Columns[columnIndex].ColumnName + ", será reemplazado por su valor por defecto (" + dataSetPrincipal.Tables[2].Columns[columnIndex].DefaultValue.ToString() + ")\r\n");
                    return;
                }
                catch { }
                
            }
            if (anular)
                e.Cancel = false;
            else
                MessageBox.Show(e.Exception.Message);
        }
        #endregion
        #endregion
        #endregion

        /// <summary>
        /// Updates only the visible tab's count label. The orders sum is recomputed only when
        /// modificadoSUMA is set. Queued errors are then shown in batches, as described below.
        /// </summary>
        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            #region labels
            #region cantidad
            if (tabControl1.SelectedIndex == 0)
            {
                try
                {
                    lblCantRegPadron.Text = dataSetPrincipal.Tables[2].Rows.Count.ToString();
                }
                catch
                {
                }
                
            }
            else if (tabControl1.SelectedIndex == 1)
            {
                try
                {
                    lblCantRegOrdenes.Text = dataSetPrincipal.Tables[0].Rows.Count.ToString();
                }
                catch (Exception ex)
                {
                }
                // Funciones.getSuma over column 5 runs only after rows were removed and while the
                // orders table still has rows, so removing the last order leaves the old sum on
                // the label.
                if (modificadoSUMA && dataSetPrincipal.Tables[0].Rows.Count > 0)
                {
                    lblSuma.Text = Funciones.getSuma(dataSetPrincipal.Tables[0],5);
                    modificadoSUMA = false;
                }
            }
            else if (tabControl1.SelectedIndex == 2)
            {
                try
                {
                        label5.Text = "Total: " + dataSetPrincipal.Tables[3].Rows.Count.ToString();
                        // Count - 1 leaves out the grid's last row from the per-beneficiary count.
                        label8.Text = "Autorizados por Beneficiario: " + Convert.ToString(dataGridViewAutorizados.Rows.Count-1) + " de 20";
                }
                catch (Exception ex)
                {
                }
            }
            #endregion
            #endregion
           if(listaErrores.Count > 0)
           {
               // auxListaErrores holds the count from the previous tick. The errors are shown only
               // once a tick adds no new ones, so a burst of DataError events ends up in one
               // batch.
               if(auxListaErrores == listaErrores.Count)
                {
                    // More than 10 errors go to log.txt in the installation folder instead of a
                    // message box. Both paths clear the queue and reset the counter.
                    if(listaErrores.Count>10)
                    {
                        try
                        {
                            // append is false, so each dump replaces the previous log.
                            StreamWriter file = new StreamWriter(directorioInstalacion+"\\log.txt", false);
                            for (int i = 0; i < listaErrores.Count; i++)
                            {
                                file.Write(listaErrores[i]);
                            }
                            file.Close();
                            listaErrores.Clear();
                            auxListaErrores = 0;
                            MessageBox.Show("Demasiados errores, se ha creado un archivo log en: " + directorioInstalacion + "\\log.txt", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("No se puede escribir el archivo de log: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            
                        }
                    }
                    else
                    {
                        string errores="";
                        for (int i = 0; i < listaErrores.Count; i++)
                        {
                            errores += listaErrores[i];
                        }
                        listaErrores.Clear();
                        auxListaErrores = 0;
		                MessageBox.Show(errores, "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    auxListaErrores = listaErrores.Count;
                }
           }
        }
        /// <summary>
        /// Sums the non-null values of column 5 in the orders table, stopping at a cap of
        /// 9999999999999.99. It formats the result with the current culture's decimal separator,
        /// keeps at most 13 integer characters, and truncates the decimals to at most two digits
        /// without rounding. For example, 10.129 gives "10,12" in a comma culture. 1234.5 gives
        /// "1234,5", because a short decimal part is not padded. An empty table gives "0,00".
        /// </summary>
        private string getSuma()
        {
            Double suma = 0;
            string sumaText = "0";
            DataTable aTable = dataSetPrincipal.Tables[0];
            if (aTable != null)
            {

                for (int i = 0; i < aTable.Rows.Count; i++)
                {
                    if (aTable.Rows[i].ItemArray[5] != DBNull.Value)
                    {
                        if ((Double)aTable.Rows[i].ItemArray[5] > 9999999999999.0
                            )
                        {
                            suma = (Double)aTable.Rows[i].ItemArray[5] - ((Double)aTable.Rows[i].ItemArray[5] - 9999999999999.0);
                        }else
                            suma += (Double)aTable.Rows[i].ItemArray[5];
                        if (suma > 9999999999999.99)
                        {
                            suma = 9999999999999.99;
                            break;
                        }
                    }
                }
                sumaText = suma.ToString();
                // Splitting on the separator's characters gives the integer part at index 0 and
                // any decimals at index 1. When there are no decimals, aux2 keeps its default
                // "00".
                string aux = sumaText.Trim().Split(System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.ToCharArray())[0];
                string aux2 = "00";
                if (sumaText.Trim().Split(System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.ToCharArray()).Length > 1)
                {
                    aux2 = sumaText.Trim().Split(System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.ToCharArray())[1];
                }

                if (aux2.Length > 2) aux2 = aux2.Substring(0, 2);
                if (aux.Length > 13) aux = aux.Remove(13);
                sumaText = aux + System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator + aux2;
            }
            return sumaText;
        }
        /// <summary>
        /// Returns the raw double sum of column 5, with no cap or formatting. Unlike getSuma it has
        /// no DBNull check, so a null amount makes the cast throw.
        /// </summary>
        private double getSumaD()
        {
            Double suma = 0;
            
            DataTable aTable = dataSetPrincipal.Tables[0];

            for (int i = 0; i < aTable.Rows.Count; i++)
            {
                suma += (Double)aTable.Rows[i].ItemArray[5];
            }

            return suma;
        }
        /// <summary>
        /// Removing an order row sets both flags. modificadoSUMA makes timerRefresh recompute the
        /// sum label, and modificado lets the autosave timer write the backup again.
        /// </summary>
        private void dataGridViewOrdenes_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            modificadoSUMA = true;
            modificado = true;
        }
 

    }
}
