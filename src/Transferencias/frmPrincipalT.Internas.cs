/*
 * Saves, pastes into and validates the transfer grids of the main form. guardar commits the edit
 * under way by moving each grid's current cell to its last row, then checks all three grids. It
 * then calls mensajesytotales, which builds the totals text per tab and sets graba, and only after
 * the user confirms does it write the whole dataSetT to XML. pegar turns tab-separated clipboard
 * text into values for existing grid rows or into new DataRows, raising anular while it moves the
 * current cell so the DataError handler lets errors pass. llenarCombos fills TipoCuenta before the
 * other lookup tables, and llenarCboCtas and the column 3 check read those descriptions back as
 * text.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Resources;
using System.Globalization;
using GeneradorPO.Utils;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GeneradorPO.Transferencias
{
    /// <summary>
    /// El formulario principal de la aplicacion.
    /// </summary>
    public partial class frmPrincipalT : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set by any edit and cleared by a successful save; closing, Nuevo and Abrir ask before
        /// losing it, and the autosave timer writes the backup only while it is set.
        /// </summary>
        private bool modificado = false;
        /// <summary>
        /// Messages added by the DataError handlers and shown by the refresh timer.
        /// </summary>
        private ArrayList listaErrores = new ArrayList();
        private int auxListaErrores = 0;
        private bool termino = true;
        private bool yaMostro = false;
        private bool paso = false;
        /// <summary>
        /// Raised by pegar only while it reassigns the current cell; while it is set, the DataError
        /// handler leaves e.Cancel false and shows no message or correction.
        /// </summary>
        private bool anular = false;
        /// <summary>
        /// Set by pegar when adding one DataRow made the grid grow by more than one row; for the
        /// next clipboard row the grid's row count is then taken as one less, and it is cleared
        /// after each row written into an existing grid row.
        /// </summary>
        private bool Remover = false;
        /// <summary>
        /// Result of the last mensajesytotales call: true when at least one of the nine counted
        /// groups has a record; guardar writes only when it is true.
        /// </summary>
        private bool graba = false;
        /// <summary>
        /// Row counts used by pegar: Filas is the grid's row count before each clipboard row, and
        /// FilsAntres and FilsNuevas hold the count before and after adding a new DataRow.
        /// </summary>
        private int Filas, FilsAntres, FilsNuevas;
        /// <summary>
        /// Totals text per tab, rebuilt by mensajesytotales on each save; guardar shows MensTES in
        /// its confirmation box.
        /// </summary>
        private string MensTES, MensTER, MensSCO, MensSOB;
        /// <summary>
        /// The open tab: TES, TER, SCO or SOB.
        /// </summary>
        private string Oper;
        /// <summary>
        /// Request date of the last imported "*U*" header, used by the detail lines after it.
        /// </summary>
        private string fsolicitud;
        /// <summary>
        /// Counts and amounts per tab and transfer type, filled by Sumatorias and passed to
        /// frmGenerarT: ri/si internal, re/se other banks 24 Hs, reInme/seInme immediate.
        /// </summary>
        private int Tesri, Tesre, Terri, Terre, Scori, Sobre, TesreInme, TerreInme, SobreInme;
        private decimal Tessi, Tesse, Tersi, Terse, Scosi, Sobse, TesseInme, TerseInme, SobseInme;

        #region Guardado y Totales
            /// <summary>
            /// Metodo utilizado para guardar el dataAdapter y otros archivos
            /// </summary>
            /// <param name="path"></param>
            private bool guardar(string path)
            {
                // Moving the current cell to the grid's last row makes the grid commit the cell
                // being edited, so the checks and WriteXml below see the value just typed. A grid
                // with no current cell is left as it is.
                if (dataGridViewTransfInt.CurrentCell != null)
                    dataGridViewTransfInt.CurrentCell = dataGridViewTransfInt[dataGridViewTransfInt.CurrentCell.ColumnIndex, dataGridViewTransfInt.Rows.Count - 1];
                if (dataGridViewTransfExt.CurrentCell != null)
                    dataGridViewTransfExt.CurrentCell = dataGridViewTransfExt[dataGridViewTransfExt.CurrentCell.ColumnIndex, dataGridViewTransfExt.Rows.Count - 1];
                if (dataGridViewTransfExtInme.CurrentCell != null)
                    dataGridViewTransfExtInme.CurrentCell = dataGridViewTransfExtInme[dataGridViewTransfExtInme.CurrentCell.ColumnIndex, dataGridViewTransfExtInme.Rows.Count - 1];
                // The && stops at the first grid that fails, so the grids after it are not checked
                // and their ErrorText is not refreshed on this save.
                if (validarTodoTransfInt() && validarTodoTransfExt() && validarTodoTransfExtInme())
                {
                    // When all nine counts are "0", mensajesytotales shows its own notice and
                    // leaves graba false, so guardar returns false without a second message.
                    mensajesytotales();

                    if (this.graba)
                    {
                        // OK goes on to the write, and Cancel returns false with nothing written
                        // and modificado still set.
                        DialogResult res = MessageBox.Show(MensTES, "Advertencia", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                        if (res == DialogResult.Cancel)
                            return false;
                        else
                        {
                            try
                            {
                                // WriteXml writes every table of dataSetT to the chosen path.
                                // modificado and the autosave flag are cleared only after the
                                // write succeeds; a failed write shows the exception text and
                                // returns false with both left as they were.
                                this.dataSetT.WriteXml(path);
                                this.modificado = false;
                                Parametro.setAutosaveT(false);

                            }

                            catch (Exception e)
                            {
                                MessageBox.Show("Se produjo el siguiente error: " + e.Message, "Error:", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }
                            return true;
                        }
                    }
                    else
                        return false;
                }
                else
                {
                    // Any cell with an error in any of the three grids blocks the save; the
                    // ErrorText set by the checks shows which cell.
                    MessageBox.Show("Hay datos inválidos ingresados, verifique que todos los datos sean válidos antes de guardar.",
                        "Aviso");
                    return false;
                }
            }

            /// <summary>
            /// Builds the totals text from Funciones.getCantReg(table, code) and getSuma2(table,
            /// column, code). Table 0 holds the bank's own transfers with the amount in column 5,
            /// table 1 other banks 24 Hs and table 2 immediate, both with the amount in column 6.
            /// The code chooses the tab: 1 TES, 2 TER, 3 SCO, 4 SOB. SCO reads only table 0 and SOB
            /// only tables 1 and 2, which matches the transfer types offered on those tabs.
            /// </summary>
            private void mensajesytotales()
            {
                this.MensTES =
                "Tesoreria:\n" +
                "La cantidad de Transferencias Banco Privafen a grabar en el archivo es: " + Funciones.getCantReg(dataSetT.Tables[0], 1) +
                "\nLa suma de los importes de las Transferencias Banco Privafen son: " + Funciones.getSuma2(dataSetT.Tables[0], 5, 1) +
                "\nLa cantidad de Transferencias Otros Bancos 24 Hs a grabar en el archivo es: " + Funciones.getCantReg(dataSetT.Tables[1], 1) +
                "\nLa suma de los importes de las Transferencias Otros Bancos 24 Hs. son: " + Funciones.getSuma2(dataSetT.Tables[1], 6, 1) +
                "\nLa cantidad de Transferencias Otros Bancos Inmediatas a grabar en el archivo es: " + Funciones.getCantReg(dataSetT.Tables[2], 1) +
                "\nLa suma de los importes de las Transferencias Otros Bancos Inmediatas son: " + Funciones.getSuma2(dataSetT.Tables[2], 6, 1);

                this.MensTER =
                "\nTerceros:\n" +
                "La cantidad de Transferencias Banco Privafen a grabar en el archivo es: " + Funciones.getCantReg(dataSetT.Tables[0], 2) +
                "\nLa suma de los importes de las Transferencias Banco Privafen son: " + Funciones.getSuma2(dataSetT.Tables[0], 5, 2) +
                "\nLa cantidad de Transferencias Otros Bancos 24 Hs a grabar en el archivo es: " + Funciones.getCantReg(dataSetT.Tables[1], 2) +
                "\nLa suma de los importes de las Transferencias Otros Bancos 24 Hs. son: " + Funciones.getSuma2(dataSetT.Tables[1], 6, 2) +
                "\nLa cantidad de Transferencias Otros Bancos Inmediatas a grabar en el archivo es: " + Funciones.getCantReg(dataSetT.Tables[2], 2) +
                "\nLa suma de los importes de las Transferencias Otros Bancos Inmediatas son: " + Funciones.getSuma2(dataSetT.Tables[2], 6, 2);

                this.MensSCO =
                "\nSueldos Privafen:\n" +
                "La cantidad de Transferencias Banco Privafen a grabar en el archivo es: " + Funciones.getCantReg(dataSetT.Tables[0], 3) +
                "\nLa suma de los importes de las Transferencias Banco Privafen son: " + Funciones.getSuma2(dataSetT.Tables[0], 5, 3);

                this.MensSOB =
                "\nSueldos Otros Bancos:\n" +
                "La cantidad de Transferencias Otros Bancos 24 Hs a grabar en el archivo es: " + Funciones.getCantReg(dataSetT.Tables[1], 4) +
                "\nLa suma de los importes de las Transferencias Otros Bancos 24 Hs son: " + Funciones.getSuma2(dataSetT.Tables[1], 6, 4) +
                "\nLa cantidad de Transferencias Otros Bancos Inmediatas a grabar en el archivo es: " + Funciones.getCantReg(dataSetT.Tables[2], 4) +
                "\nLa suma de los importes de las Transferencias Otros Bancos Inmediatas son: " + Funciones.getSuma2(dataSetT.Tables[2], 6, 4);
                // graba is reset before the check, so a stale true from an earlier save cannot let
                // an empty file through.
                this.graba = false;

                // getCantReg returns the count as text, so each count is compared with "0". The
                // nine pairs checked are the same nine the messages report. For example, a single
                // TER row in table 1 makes getCantReg(Tables[1], 2) differ from "0", so graba
                // becomes true.
                if (Funciones.getCantReg(dataSetT.Tables[0], 1) == "0" && Funciones.getCantReg(dataSetT.Tables[1], 1) == "0" &&
                    Funciones.getCantReg(dataSetT.Tables[0], 2) == "0" && Funciones.getCantReg(dataSetT.Tables[1], 2) == "0" &&
                    Funciones.getCantReg(dataSetT.Tables[0], 3) == "0" && Funciones.getCantReg(dataSetT.Tables[1], 4) == "0" &&
                    Funciones.getCantReg(dataSetT.Tables[2], 1) == "0" && Funciones.getCantReg(dataSetT.Tables[2], 2) == "0" &&
                    Funciones.getCantReg(dataSetT.Tables[2], 4) == "0")
                {

                    this.graba = false;
                    MessageBox.Show("Debe agregar por lo menos un registro.", "Aviso");
                }
                else
                {

                    this.graba = true;
                }
            }
        #endregion              

        #region Copiar y Pegar  
            /// <summary>
            /// Metodo para copiar un dataGrid según le sean seteadas sus propiedades de MultiSelect y SelectionMode
            /// </summary>
            /// <param name="grid2Copy"></param>
            private void copiar(DataGridView grid2Copy)
            {
                // GrillaMono.Copiar builds the data object from the grid's current selection and
                // the clipboard receives it. Any exception is swallowed, so a failed copy leaves
                // the clipboard unchanged and shows no message.
                try
                {
                    DataObject dataTransport;
                    dataTransport = GrillaMono.Copiar(grid2Copy);
                    Clipboard.SetDataObject(dataTransport);

                }

                catch (Exception) { }
            }

            /// <summary>
            /// Método para pegar un texto desde el portapapeles a una tabla en el dataGrid
            /// </summary>
            /// <param name="grid2Paste"></param>
            private void pegar(DataGridView grid2Paste, DataTable aTable, string tipoTransfe)
            {
                // pegar splits the clipboard text into rows on '\n' and cells on '\t'. A clipboard
                // row that falls on an existing grid row is written cell by cell through the grid;
                // a row at or past the grid's last row becomes a new DataRow added to aTable. Each
                // clipboard cell goes to the next visible grid column, and grid column m stores
                // into table column m-1. The first error stops the whole paste, and rows already
                // written stay.
                int nFilaI = 0;
                int nFilaF = 0;
                int nColI = 0;
                int nColF = 0;
                int NumCol = 0;
                int NumFil = 0;
                //Obtengo el contenido del portapapeles
                string clipboard = Clipboard.GetText();
                // Only one trailing '\n' is removed, so the split does not end in an empty row.
                // For "1\t2\r\n3\t4\r\n" the split gives "1\t2\r" and "3\t4\r", and the loop below
                // removes the '\r'. Empty rows left in the middle are skipped later.
                if (clipboard.EndsWith("\n"))
                    clipboard = clipboard.Substring(0, clipboard.Length - 1);
                string content = clipboard;

                //Separo filas
                string[] filas = content.Split('\n');

                NumFil = filas.Length;


                // Text copied on Windows ends its lines in "\r\n"; the '\r' left after the split
                // on '\n' is cut here so it does not end up in the last cell of the row.
                for (int k = 0; k < filas.Length; k++)
                    if (filas[k].Length > 0)
                        if (filas[k].EndsWith("\r"))
                            filas[k] = filas[k].Substring(0, filas[k].Length - 1);


                // The paste always starts at the selected cell.
                if (grid2Paste.CurrentCell == null) return;
                // nFilaI is the grid row that will receive the next clipboard row, and nColI is
                // the column where every clipboard row starts. nColF is reset to nColI for each
                // row and grows when hidden columns are skipped.
                nFilaI = grid2Paste.CurrentCell.RowIndex;
                nFilaF = nFilaI;
                nColI = grid2Paste.CurrentCell.ColumnIndex;
                nColF = nColI;
                bool exceso = false;
                int row = 0;
                int row2 = 0;
                // Remover starts false for each paste, so a grid that grew by two rows in an
                // earlier paste is not counted short.
                Remover = false;
                foreach (string filaClipboard in filas)
                {
                    row++;
                    nColF = nColI;
                    if (filaClipboard.Length > 0)
                    {
                        row2++;
                        string andya = filaClipboard.Substring(0, filaClipboard.Length);
                        string[] columnas = andya.Split('\t');

                        //Controlar que se pueda dar un nuevo commit                    
                        try
                        {
                            // The current cell is reassigned to the same position with anular
                            // raised, so a DataError raised meanwhile is let through with Cancel
                            // false by the handler. If the assignment throws, the catch moves one
                            // row down and back instead. If that also fails, anular is only
                            // lowered and the paste goes on.
                            int thisCol = grid2Paste.CurrentCell.ColumnIndex;
                            int thisRow = grid2Paste.CurrentCell.RowIndex;
                            anular = true;
                            grid2Paste.CurrentCell = grid2Paste[thisCol, thisRow];
                            grid2Paste.CurrentCell = grid2Paste[thisCol, thisRow];
                            anular = false;
                        }
                        catch (Exception e)
                        {
                            try
                            {
                                int thisCol = grid2Paste.CurrentCell.ColumnIndex;
                                int thisRow = grid2Paste.CurrentCell.RowIndex;
                                anular = true;
                                grid2Paste.CurrentCell = grid2Paste[thisCol, thisRow + 1];
                                grid2Paste.CurrentCell = grid2Paste[thisCol, thisRow];
                                anular = false;
                            }
                            catch (Exception exc)
                            {
                                anular = false;

                            }

                        }
                        // Rows before the grid's last row exist already; the last row and any row
                        // after it get a new DataRow. For example, with three data rows plus the
                        // new row, Rows.Count is 4: pasting at row 2 writes into that row, and the
                        // next clipboard row, with nFilaI 3, is not less than 3, so it becomes a
                        // new DataRow.
                        Filas = grid2Paste.Rows.Count;
                        if (Remover)
                            Filas = grid2Paste.Rows.Count - 1;

                        if (nFilaI < Filas - 1)
                        {//Inserto en celdas existentes
                            // For each clipboard cell i the search starts at column nColF+i and
                            // stops at the first visible column. A hidden column m sets nColF to
                            // m-i+1, which shifts this and all later cells of the row. Example:
                            // nColF 1 with column 2 hidden puts cell 0 in column 1; cell 1 meets
                            // column 2, nColF becomes 2 and it lands in column 3; cell 2 then
                            // starts at column 4.
                            for (int i = 0; i < columnas.GetLength(0); i++)
                            {
                                // A clipboard row with more cells than the grid has columns drops
                                // the extra cells.
                                if (nColF + i < grid2Paste.ColumnCount)
                                {
                                    try
                                    {
                                        for (int m = nColF + i; m < grid2Paste.ColumnCount; m++)
                                        {
                                            // Grid column m reads the type of table column m-1;
                                            // column 0 reads table column 0.
                                            int aux = 0;
                                            if (m != 0)
                                                aux = m - 1;

                                            if (grid2Paste.Columns[m].Visible)
                                            {
                                                // A combo column receives nothing, but the break
                                                // below still ends the search, so the clipboard
                                                // value meant for it is dropped.
                                                if (grid2Paste.Columns[m].GetType().Equals(new DataGridViewComboBoxColumn().GetType()))
                                                { }
                                                else if (aTable.Columns[aux].DataType.Equals(Type.GetType("System.DateTime")))
                                                {
                                                    // A pasted date is read as eight digits: four for
                                                    // the year, two for the month and two for the day.
                                                    // Any other text goes to Convert.ChangeType with the
                                                    // cell's value type, and a failure there reaches the
                                                    // outer catch as a format error.
                                                    try
                                                    {
                                                        string fe = columnas[i].Trim();
                                                        DateTime ft = new DateTime(int.Parse(fe.Substring(0, 4)),
                                                            int.Parse(fe.Substring(4, 2)), int.Parse(fe.Substring(6, 2)));
                                                        grid2Paste[m, nFilaI].Value = ft;
                                                    }
                                                    catch (Exception e)
                                                    {
                                                        grid2Paste[m, nFilaI].Value =
                                                            Convert.ChangeType(columnas[i], grid2Paste[m, nFilaI].ValueType);
                                                    }
                                                }
                                                else if (aTable.Columns[aux].DataType.Equals(Type.GetType("System.Double")))
                                                {
                                                    // Amounts are converted by pegaImporte, which also
                                                    // accepts text after a two-character prefix.
                                                    pegaImporte(columnas[i].Trim(), m, nFilaI, grid2Paste);
                                                }
                                                else
                                                {
                                                    grid2Paste[m, nFilaI].Value =
                                                            Convert.ChangeType(columnas[i], grid2Paste[m, nFilaI].ValueType);
                                                }
                                                break;//DEBO UTILIZAR ESTO LUEGO DE CADA ASIGNACIÓN SINO QUEDA CORRIENDO
                                                //LAS COLUMNAS A LAS QUE NO SE LES DEBE ASIGNAR EL VALOR.
                                            }
                                            else
                                            {
                                                // Hidden column: nColF moves so that the next
                                                // candidate and the cells after this one shift one
                                                // column to the right.
                                                nColF = m - i + 1;
                                            }
                                        }
                                    }
                                    catch (ConstraintException ex)
                                    {
                                        int fila_error = nFilaI + 1;
                                        exceso = true;
                                        break;
                                    }
                                    catch (Exception e)
                                    {
                                        int fila_error = nFilaI + 1;
                                        MessageBox.Show("Se produjo un error en el pegado de datos.\nDatos con formato incorrecto",
                                            "Advertencia:");
                                        exceso = true;
                                        break;
                                    }
                                }
                                else
                                {
                                    break;

                                }
                            }
                            // The next clipboard row goes one grid row lower. Remover is cleared
                            // because writing into an existing row adds no rows.
                            nFilaI++;
                            grid2Paste.Update();
                            Remover = false;
                        }
                        else
                        {//Inserto en nuevas celdas
                            ArrayList lastColumn = new ArrayList();

                            try
                            {
                                // A row of the paste past the last grid row is built off-table as
                                // a new DataRow and indexed by table column aux, then added to
                                // aTable once all its cells are set.
                                DataRow dRow = aTable.NewRow();

                                for (int i = 0; i < columnas.GetLength(0); i++)
                                {
                                    for (int m = nColF + i; m < grid2Paste.Columns.Count; m++)
                                    {
                                        int aux = 0;
                                        if (m != 0)
                                            aux = m - 1;

                                        if (grid2Paste.Columns[m].Visible)
                                        {
                                            if (grid2Paste.Columns[m].GetType().Equals(new DataGridViewComboBoxColumn().GetType()))
                                            { }
                                            else if (aTable.Columns[aux].DataType.Equals(Type.GetType("System.DateTime")))
                                            {
                                                try
                                                {
                                                    // DateTime.Parse reads the text in the current
                                                    // culture, and the value is stored as text in the
                                                    // form dd/MM/yyyy. If parsing fails, the raw text is
                                                    // converted to the value type of the grid cell in
                                                    // row nFilaI.
                                                    dRow[aux] = DateTime.Parse(columnas[i].Trim()).ToString("dd/MM/yyyy");
                                                }
                                                catch (Exception e)
                                                {
                                                    dRow[aux] = Convert.ChangeType(columnas[i], grid2Paste[m, nFilaI].ValueType);
                                                }
                                            }
                                            else if (aTable.Columns[aux].DataType.Equals(Type.GetType("System.Double")))
                                            {
                                                // The amount goes through pegaImporteDR, which hands
                                                // the text to the DataRow and uses the two-character
                                                // fallback only if that fails.
                                                pegaImporteDR(columnas[i].Trim(), aux, dRow);
                                            }
                                            else
                                            {
                                                // A value for grid column 0 is stored in table
                                                // column 15 for "EXT" or in table column 12 for
                                                // "INT". For any other column, m becomes aux, the
                                                // table index, and that same index is used to read
                                                // the grid cell's value type. The break that follows
                                                // ends the search, so changing m does not move the
                                                // later cells.
                                                if (m == 0)
                                                {
                                                    if (tipoTransfe == "EXT") m = 15;
                                                    else if (tipoTransfe == "INT") m = 12;
                                                }
                                                else
                                                    m = aux;
                                                dRow[m] = Convert.ChangeType(columnas[i], grid2Paste[m, nFilaI].ValueType);
                                            }

                                            break;
                                        }
                                        else
                                        {
                                            nColF = m - i + 1;
                                        }
                                    }
                                }
                                // The grid's row count is taken before and after the Add. A growth
                                // of more than one row sets Remover, and the next clipboard row
                                // then counts one row fewer when deciding between an existing row
                                // and a new one.
                                FilsAntres = grid2Paste.RowCount;
                                int row_Count = grid2Paste.RowCount;

                                // The Add can throw a ConstraintException, for example when a key
                                // column is repeated; that case goes to the catch below and stops
                                // the paste.
                                aTable.Rows.Add(dRow);
                                FilsNuevas = grid2Paste.RowCount;
                                if (FilsNuevas - FilsAntres > 1)
                                    Remover = true;
                                row_Count = grid2Paste.RowCount - 1;
                                for (int q = 0; q < lastColumn.Count; q++)
                                {
                                    anular = true;
                                    grid2Paste.CurrentCell = grid2Paste[(int)lastColumn[q], nFilaI];
                                    anular = false;
                                    grid2Paste.BeginEdit(false);
                                    grid2Paste.EndEdit();
                                }
                                lastColumn.Clear();
                                nFilaI++;
                                grid2Paste.Update();
                            }
                            catch (ConstraintException ex)
                            {
                                int fila_error = nFilaI + 1;
                                // The constraint message is shown only when the failing row number
                                // equals the grid's row count; otherwise the paste stops with no
                                // message.
                                if(fila_error == grid2Paste.Rows.Count)
                                MessageBox.Show("Se produjo el siguiente error en la fila " + fila_error + ": " + ex.Message,
                                            "Advertencia:");
                                exceso = true;
                                break;
                            }
                            catch (Exception e)
                            {
                                int fila_error = nFilaI + 1;
                                MessageBox.Show("Se produjo el siguiente error en la fila " + fila_error + ": " + e.Message,
                                            "Advertencia:");
                                exceso = true;
                                break;
                            }

                        }
                    }
                    // exceso set by any catch ends the paste here, so the clipboard rows after the
                    // failing one are not pasted.
                    if (exceso)
                    {
                        break;
                    }

                }
                // After pasting, if the current cell is still empty in a row still being added,
                // that row is removed. This takes out an empty row that binding can leave behind;
                // a row of data keeps its place. Errors here, such as no current row, are ignored.
                try
                {
                    object hola = grid2Paste[grid2Paste.CurrentCell.ColumnIndex, grid2Paste.CurrentRow.Index].Value;
                    if (hola == DBNull.Value && ((DataRowView)grid2Paste.CurrentRow.DataBoundItem).IsNew)
                        grid2Paste.Rows.RemoveAt(grid2Paste.CurrentRow.Index);
                }
                catch { }
            }

            private void pegaImporte(string aux1, int columna, int currentRow, DataGridView grid2Paste)
            {                
                double aux2;

                try
                {
                    aux2 = Convert.ToDouble(aux1);
                    grid2Paste[columna, currentRow].Value = aux2;
                }
                catch
                {
                    int auxi = aux1.Length-2;
                    aux2 = Convert.ToDouble(aux1.Substring(2, auxi));                   
                    grid2Paste[columna, currentRow].Value = aux2;                    
                }
            }

            private void pegaImporteDR(string aux1, int columna, DataRow DR)
            {                
                try
                {
                    DR[columna] = aux1;
                }
                catch
                {
                    int auxi = aux1.Length - 2;
                    double aux2 = Convert.ToDouble(aux1.Substring(2, auxi));
                    DR[columna] = aux2;
                }
            }

        #endregion

        #region Cambio de Combo

            /// <summary>
            /// Fills the fixed lists: the account types of the internal grid, the destinations of
            /// the external grids and the transfer types of the current tab.
            /// </summary>
            private void llenarCombos()
            {
                // Codes 1, 2, 4, 5 and 6 with their descriptions. llenarCboCtas copies these
                // descriptions into the account texts, and column 3 of validarCeldaTransfint
                // compares them word for word, so a changed description also changes what those
                // checks accept.
                DataTable tipos = dataSetCombosT.Tables["TipoCuenta"];
                tipos.Clear();
                tipos.Rows.Add("1", "Cta. Cte. $");
                tipos.Rows.Add("2", "Cta. Cte. Especial $");
                tipos.Rows.Add("4", "Cta. Cte. Especial U$S");
                tipos.Rows.Add("5", "Caja de Ahorros $");
                tipos.Rows.Add("6", "Caja de Ahorros U$S");
                // TipoCuenta is filled first; the two calls after it do not read it, but
                // llenarCboCtas does.
                llenarCboDestFondos();
                llenarComboItemsInternoExterno();
            }

            /// <summary>
            /// Refills the transfer types for the current tab: 1 internal, 2 other banks 24 Hs and 3
            /// immediate; tab 3 (SOB) has no internal transfers, so its index 0 is type 2. The
            /// handler reads the row at SelectedIndex, so it is detached while the table is refilled
            /// and raised once index 0 is selected again.
            /// </summary>
            private void llenarComboItemsInternoExterno()
            {
                cmbTipoTrans.SelectedIndexChanged -= new EventHandler(cmbTipoTrans_SelectedIndexChanged);
                DataTable tipos = dataSetCombosT.Tables["TipoTransf"];
                tipos.Clear();
                if (tabControl1.SelectedIndex != 3)
                    tipos.Rows.Add("1", "Transferencias Banco Privafen");
                tipos.Rows.Add("2", "Transferencias Otros Bancos 24 Hs");
                tipos.Rows.Add("3", "Transferencias Otros Bancos Inmediatas");
                // Setting -1 before reattaching the handler means the later assignment of 0 is
                // always a change, so the handler runs once even if index 0 was already selected.
                cmbTipoTrans.SelectedIndex = -1;
                cmbTipoTrans.SelectedIndexChanged += new EventHandler(cmbTipoTrans_SelectedIndexChanged);
                cmbTipoTrans.SelectedIndex = 0;
            }

            /// <summary>
            /// Fills the destinations with all four codes, so that rows of any tab can be shown
            /// while the filters change.
            /// </summary>
            private void llenarCboDestFondos()
            {
                DataTable destinos = dataSetCombosT.Tables["DestFondos"];
                destinos.Clear();
                destinos.Rows.Add("1", "Cuenta Corriente Propia");
                destinos.Rows.Add("2", "Cuenta Corriente No Propia");
                destinos.Rows.Add("3", "Otra Cuenta Propia");
                destinos.Rows.Add("4", "Otra Cuenta No Propia");
            }

            /// <summary>
            /// Leaves only one ownership group: "TES" the own accounts (1 and 3), any other the
            /// accounts of third parties (2 and 4).
            /// </summary>
            private void llenarCboDestFondos(string tipo)
            {
                DataTable destinos = dataSetCombosT.Tables["DestFondos"];
                destinos.Clear();
                if (tipo == "TES")
                {
                    destinos.Rows.Add("1", "Cuenta Corriente Propia");
                    destinos.Rows.Add("3", "Otra Cuenta Propia");
                }
                else
                {
                    destinos.Rows.Add("2", "Cuenta Corriente No Propia");
                    destinos.Rows.Add("4", "Otra Cuenta No Propia");
                }
            }

            /// <summary>
            /// Refills the accounts combo from the company's stored accounts ("NNNNNNNNNN-T"). Each
            /// item shows the 10-digit number, " - " and the type padded to 22 characters, the text
            /// read back with Substring(0, 10) and Substring(13, 22). The refill moves the
            /// selection, which stores the first account for the tab, so the tab's account is read
            /// first and selected again.
            /// </summary>
            private void llenarCboCtas()
            {
                // TES is the default for tab 0; tabs 1, 2 and 3 read the accounts stored for TER,
                // SCO and SOB.
                string cuenta = Parametro.getCuentaTES();
                if (tabControl1.SelectedIndex == 1)
                    cuenta = Parametro.getCuentaTER();
                else if (tabControl1.SelectedIndex == 2)
                    cuenta = Parametro.getCuentaSCO();
                else if (tabControl1.SelectedIndex == 3)
                    cuenta = Parametro.getCuentaSOB();

                DataTable cuentas = dataSetCombosT.Tables["Cuentas"];
                cuentas.Clear();
                foreach (string c in Parametro.getCuentas())
                {
                    if (c != null && c != "")
                    {
                        // The number is the first 10 characters and the type code is the one
                        // character after the separator at position 10.
                        string numero = c.Substring(0, 10);
                        string tipo = c.Substring(11, 1);
                        string descripcion = "";
                        // The type's description is looked up by code in TipoCuenta; a code that
                        // is not found leaves the description empty, and the padding then gives 22
                        // spaces.
                        foreach (DataRow r in dataSetCombosT.Tables["TipoCuenta"].Rows)
                            if (r["codigo"].ToString() == tipo)
                                descripcion = r["descripcion"].ToString();
                        // The display text is 10 + 3 + 22 = 35 characters, so Substring(13, 22)
                        // gets back exactly the padded description. For an account of type 5 it
                        // reads "Caja de Ahorros $" followed by five spaces.
                        cuentas.Rows.Add(numero, tipo, numero + " - " + descripcion.PadRight(22));
                    }
                }
                // The tab's stored account is chosen again by value after the refill has moved the
                // selection.
                cmbTipCtaNro.SelectedValue = cuenta;
            }

            private void cmbCuenta_SelectedIndexChanged(object sender, EventArgs e)
            {
                // The selected value is stored under the open tab's parameter; while nothing is
                // selected, SelectedValue is null and nothing is stored.
                if (tabControl1.SelectedIndex == 0)
                {
                    if (cmbCuenta.SelectedValue != null)
                        Parametro.setCuentaTES(cmbCuenta.SelectedValue.ToString());
                }
                else if (tabControl1.SelectedIndex == 1)
                {
                    if (cmbCuenta.SelectedValue != null)
                        Parametro.setCuentaTER(cmbCuenta.SelectedValue.ToString());
                }
                else if (tabControl1.SelectedIndex == 2)
                {
                    if (cmbCuenta.SelectedValue != null)
                        Parametro.setCuentaSCO(cmbCuenta.SelectedValue.ToString());
                }
                else if (tabControl1.SelectedIndex == 3)
                {
                    if (cmbCuenta.SelectedValue != null)
                        Parametro.setCuentaSOB(cmbCuenta.SelectedValue.ToString());
                }
            }

            private void cmbTipoCta_SelectedIndexChanged(object sender, EventArgs e)
            {
            }
        #endregion         

        #region Métodos para Validar Filas en Datagrids

            // Métodos para Validar Filas
            private bool validarTodoTransfInt()
            {
                // Every cell is checked even after a failure, so each one gets its ErrorText
                // refreshed; the result is false when any cell fails.
                bool res = true;
                for (int i = 0; i < dataGridViewTransfInt.Rows.Count; i++)
                {
                    for (int j = 0; j < dataGridViewTransfInt.Columns.Count; j++)
                    {
                        if (!validarCeldaTransfint(i, j))
                            res = false;
                    }
                }
                return res;
            }

            private bool validarCeldaTransfint(int fila, int columna)
            {
                bool res = true;
                // Only columns 1 to 11 of real rows are checked; the last row (the new row), the
                // header index -1 and other columns return true. A hidden cell returns true as
                // well.
                if (columna > 0 && columna < 12 && fila >= 0 && fila + 1 != dataGridViewTransfInt.Rows.Count)
                {
                    if (dataGridViewTransfInt[columna, fila].Visible)
                    {
                        DataGridViewCell dgvc = dataGridViewTransfInt[columna, fila];
                        // A read-only cell that still holds its default new-row value is accepted
                        // as it is.
                        if (dgvc.ReadOnly && dgvc.Value != null && dgvc.Value.Equals(dgvc.DefaultNewRowValue))
                        {
                            dgvc.Value = dgvc.DefaultNewRowValue;
                            return true;
                        }
                        try
                        {
                            switch (columna)
                            {
                                case 0: break;
                                case 1: break;
                                case 2: break;

                                //Validaciones de Tipo de Cuentas
                                case 3:
                                    // The currency of the row's account type must match the
                                    // selected debit account, read from cmbTipCtaNro's text at
                                    // positions 13 to 34. A peso account rejects rows of type 4 or
                                    // 6; a dollar account rejects rows of type 1, 2 or 5. If the
                                    // text is shorter, Substring throws, the outer catch swallows
                                    // it and the cell counts as valid.
                                    if (cmbTipCtaNro.Text.ToString().Substring(13, 22).Trim() == "Cta. Cte. $" || cmbTipCtaNro.Text.ToString().Substring(13, 22).Trim() == "Cta. Cte. Especial $" || cmbTipCtaNro.Text.ToString().Substring(13, 22).Trim() == "Caja de Ahorros $")
                                    {
                                        if ((dataGridViewTransfInt[3, fila].Value.ToString() == "4") || (dataGridViewTransfInt[3, fila].Value.ToString() == "6"))
                                        {
                                            dataGridViewTransfInt[columna, fila].ErrorText = "El Tipo de Cuenta debe ser en '$'.";
                                            res = false;
                                        }
                                        else
                                        {
                                            dataGridViewTransfInt[columna, fila].ErrorText = "";
                                            res = true;
                                        }
                                    }
                                    else if (cmbTipCtaNro.Text.ToString().Substring(13, 22).Trim() == "Cta. Cte. Especial U$S" || cmbTipCtaNro.Text.ToString().Substring(13, 22).Trim() == "Caja de Ahorros U$S")
                                    {
                                        if ((dataGridViewTransfInt[3, fila].Value.ToString() == "1") || (dataGridViewTransfInt[3, fila].Value.ToString() == "2") || (dataGridViewTransfInt[3, fila].Value.ToString() == "5"))
                                        {
                                            dataGridViewTransfInt[columna, fila].ErrorText = "El Tipo de Cuenta debe ser en 'U$S'.";
                                            res = false;
                                        }
                                        else
                                        {
                                            dataGridViewTransfInt[columna, fila].ErrorText = "";
                                            res = true;
                                        }
                                    }
                                    break;

                                // The account number must not be blank and must convert to an
                                // unsigned number greater than zero. DBNull turns into "" and
                                // gives the empty message. Text that is not a number, or a
                                // negative number, throws in Convert.ToUInt64 and gives the "not
                                // numeric" message.
                                case 4:
                                    try
                                    {
                                        if (dgvc.Value != null && dgvc.Value.ToString().Trim().Equals(""))
                                        {
                                            dataGridViewTransfInt[columna, fila].ErrorText = "El Nro. de la Cuenta no puede estar vacío.";
                                            res = false;
                                        }
                                        else
                                        {
                                            if (Convert.ToUInt64(dgvc.Value) == 0)
                                            {
                                                dataGridViewTransfInt[columna, fila].ErrorText = "El Nro. de la Cuenta debe ser mayor que '0'.";
                                                res = false;
                                            }
                                            else
                                            {
                                                dataGridViewTransfInt[columna, fila].ErrorText = "";
                                                
                                            }
                                        }
                                    }
                                    catch
                                    {
                                        dataGridViewTransfInt[columna, fila].ErrorText = "El Nro. de la Cuenta no se reconoce como campo numérico.";
                                        res = false;
                                    } break;
                                // The date may not be before today. On the SCO tab every row must
                                // also share the date of row 0. If the value is not a DateTime,
                                // the cast throws and the empty catch leaves both res and
                                // ErrorText as they were.
                                case 5:
                                    try
                                    {
                                        if (dgvc.Value != null && dgvc.Value.ToString().Trim().Equals(""))
                                        {
                                            dataGridViewTransfInt[columna, fila].ErrorText = "La Fecha de Transferencia no puede estar vacía.";
                                            res = false;
                                        }
                                        else if (dgvc.Value != null && dgvc.Value.ToString() != "")
                                        {
                                            DateTime valDate = (DateTime)dgvc.Value;
                                            if (valDate.CompareTo(DateTime.Now.Date) < 0)
                                            {
                                                dataGridViewTransfInt[columna, fila].ErrorText = "La Fecha de Transferencia debe ser mayor o igual a la fecha actual.";
                                                res = false;
                                            }
                                            else
                                            {
                                                if (Oper == "SCO")
                                                {
                                                    if (!validadDist())
                                                    {
                                                        dataGridViewTransfInt[columna, fila].ErrorText = "La Fecha de Transferencia debe ser la misma para todos los registros.";
                                                        res = false;
                                                    }
                                                    else
                                                        dataGridViewTransfInt[columna, fila].ErrorText = "";

                                                }
                                                else
                                                    dataGridViewTransfInt[columna, fila].ErrorText = "";
                                            }
                                        }
                                    }
                                    catch
                                    {

                                    }
                                    break;
                                case 6:
                                    try
                                    {
                                        if (dgvc.Value == null && dgvc.Value.ToString() == "")
                                        {
                                            dataGridViewTransfInt[columna, fila].ErrorText = "El Importe de la Transf. no puede estar vacío.";
                                            res = false;
                                        }
                                        else
                                        {
                                            // The amount is formatted to at most two decimals and
                                            // parsed back, both in the current culture, before the
                                            // comparison, so 0.004 becomes "0" and is rejected as
                                            // not greater than zero. Any conversion failure gives
                                            // the "empty" message.
                                            if (Convert.ToDecimal(String.Format("{0:0.##}", Convert.ToDecimal(dgvc.Value))) <= 0)
                                            {
                                                dataGridViewTransfInt[columna, fila].ErrorText = "El Importe de la Transf. debe ser mayor que '0'.";
                                                res = false;
                                            }
                                            else
                                            {
                                                dataGridViewTransfInt[columna, fila].ErrorText = "";
                                                
                                            }
                                        }
                                    }
                                    catch
                                    {
                                        dataGridViewTransfInt[columna, fila].ErrorText = "El Importe de la Transf. no puede estar vacío.";
                                        res = false;
                                    } break;
                                case 7: break;
                                case 8: break;
                                // The e-mail is optional: a blank value clears the error, and only
                                // text that is present is passed to validarMail.
                                case 9:
                                    if (dgvc.Value != null && !dgvc.Value.ToString().Trim().Equals(""))
                                    {
                                        if (!validarMail(dgvc.Value.ToString().Trim()))
                                        {
                                            dataGridViewTransfInt[columna, fila].ErrorText = "El e-mail ingresado no es correcto.";
                                            res = false;
                                        }
                                        else
                                        {
                                            dataGridViewTransfInt[columna, fila].ErrorText = "";
                                        }
                                    }
                                    else
                                    {
                                        dataGridViewTransfInt[columna, fila].ErrorText = "";
                                    }
                                    break;
                                case 10: break;
                                // The mail text is required only when column 9 has an address. If
                                // column 9 holds null, ToString throws and the outer catch leaves
                                // the cell counting as valid.
                                case 11:
                                    if (!dataGridViewTransfInt[9, fila].Value.ToString().Equals(""))
                                    {
                                        if (dgvc.Value != null && dgvc.Value.ToString().Trim().Equals(""))
                                        {
                                            dataGridViewTransfInt[columna, fila].ErrorText = "El Texto del e-mail no puede estar vacío.";
                                            res = false;
                                        }
                                        else
                                        {
                                            dataGridViewTransfInt[columna, fila].ErrorText = "";
                                        }
                                    }
                                    else
                                        dataGridViewTransfInt[columna, fila].ErrorText = "";
                                    break;
                            }
                        }
                        catch { }
                    }
                }
                return res;
            }

            /// <summary>
            /// Each row except the last is compared with row 0 through ToShortDateString, so the
            /// time of day is ignored. The loop scans every row and returns false if any date
            /// differs. For example, rows whose dates differ only in their hours still match.
            /// </summary>
            private bool validadDist()
            {
                string fechaAct, fechaPrim;
                bool todoOk = true;
                for (int i = 0; i < dataGridViewTransfInt.Rows.Count - 1; i++)
                {
                    fechaAct = Convert.ToDateTime(dataGridViewTransfInt[5, i].Value).ToShortDateString();
                    fechaPrim = Convert.ToDateTime(dataGridViewTransfInt[5, 0].Value).ToShortDateString();
                    if (fechaAct != fechaPrim)
                    {
                        todoOk = false;
                    }
                }
                return todoOk;
            }

        #endregion

        #region Eventos para Datagrids y Copiado y Pegado

            #region INT

            private void dataGridViewTransfInt_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
            {
                // The KeyPress handler is hooked to the editing control so that keys typed in the
                // amount column pass through Control_KeyPressInt.
                e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPressInt);
                
            }

            private void Control_KeyPressInt(object sender, KeyPressEventArgs e)
            {
                int column;
                try
                {
                    // The cast fails for editing controls that are not text boxes, such as a
                    // combo; column then becomes 0 and the key is left unchanged.
                    column = ((DataGridViewTextBoxEditingControl)sender).EditingControlDataGridView.CurrentCell.ColumnIndex;
                }
                catch (Exception se) { column = 0; }

                // In column 6, the amount, both '.' and ',' become the decimal separator of the
                // current culture, so either key gives a value that will parse.
                if (column == 6)
                    if (e.KeyChar.Equals('.') || e.KeyChar.Equals(','))
                        e.KeyChar = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.ToCharArray()[0];
            }
           
            private void dataGridViewTransfInt_DataError(object sender, DataGridViewDataErrorEventArgs e)
            {

                int column = e.ColumnIndex;
                int row = e.RowIndex;

                // An invalid value in a combo cell is replaced by the column default in table 0
                // and added to listaErrores, without a dialog. The grid column sits one position
                // after the matching table column. The grid shows the rows of the tab's file type
                // only, so the grid row's own data row is changed.
                if (dataGridViewTransfInt[column, row].GetType() == typeof(DataGridViewComboBoxCell))
                {
                    try
                    {
                        DataRow dataRow = ((DataRowView)this.dataGridViewTransfInt.Rows[row].DataBoundItem).Row;
                        object value = dataRow[column - 1];
                        dataRow[column - 1] = this.dataSetT.Tables[0].Columns[column - 1].DefaultValue;
                        this.listaErrores.Add("Fila " + (row + 1) + ": No está permitido el valor " + value.ToString() + " en la columna " +
                        this.dataSetT.Tables[0].Columns[column - 1].ColumnName + ", será reemplazado por su valor por defecto (" +
                        this.dataSetT.Tables[0].Columns[column - 1].DefaultValue.ToString() + ")\r\n");


                        return;
                    }
                    catch { }
                }

                // While pegar moves the current cell, errors are left with Cancel false and get no
                // message or correction.
                if (this.anular)
                {
                    e.Cancel = false;
                }
                else
                {
                    // A typed date is read first as eight digits year, month, day, and otherwise
                    // as eight digits day, month, year. On success the parsed value is stored and
                    // the rejected edit is cancelled and ended. Text that fits neither form shows
                    // a warning and leaves the cell as DBNull.
                    if (this.dataGridViewTransfInt.Columns[column].ValueType.Equals(Type.GetType("System.DateTime")))
                    {
                        try
                        {
                            string fe = dataGridViewTransfInt[column, row].EditedFormattedValue.ToString().Trim();
                            DateTime ft = new DateTime();
                            try
                            {
                                ft = new DateTime(int.Parse(fe.Substring(0, 4)),
                                    int.Parse(fe.Substring(4, 2)), int.Parse(fe.Substring(6, 2)));
                            }
                            catch
                            {
                                int dia = Convert.ToInt32(fe.Substring(0, 2));
                                int mes = Convert.ToInt32(fe.Substring(2, 2));
                                int año = Convert.ToInt32(fe.Substring(4, 4));
                                ft = new DateTime(año, mes, dia);
                            }
                            this.dataGridViewTransfInt[column, row].Value = ft;
                            this.dataGridViewTransfInt.CancelEdit();
                            this.dataGridViewTransfInt.EndEdit();
                        }
                        catch
                        {
                            MessageBox.Show("Se produjo el siguiente error en la columna: '" +
                                this.dataGridViewTransfInt.Columns[column].HeaderText + "' \nLa cadena de entrada no tiene el formato correcto.",
                                "Advertencia:", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.dataGridViewTransfInt[column, row].Value = DBNull.Value;
                        }
                    }
                    else if (this.dataGridViewTransfInt.Columns[column].ValueType.Equals(Type.GetType("System.Int32"))
                        || this.dataGridViewTransfInt.Columns[column].ValueType.Equals(Type.GetType("System.UInt64"))
                        || this.dataGridViewTransfInt.Columns[column].ValueType.Equals(Type.GetType("System.Int64"))
                        || this.dataGridViewTransfInt.Columns[column].ValueType.Equals(Type.GetType("System.Double")))
                    {
                        // In a numeric column the rejected text shows a warning and the cell is
                        // set to DBNull, so no invalid value stays in the row.
                        MessageBox.Show("Se produjo el siguiente error en la columna: '" +
                            this.dataGridViewTransfInt.Columns[column].HeaderText + "' \nLa cadena de entrada no tiene el formato correcto.",
                            "Advertencia:", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.dataGridViewTransfInt[column, row].Value = DBNull.Value;
                    }
                    else
                    {
                        // Errors in columns of other types show the exception text as it is.
                        MessageBox.Show(e.Exception.Message);
                    }
                }


            }

            private void dataGridViewTransfInt_UserAddedRow(object sender, DataGridViewRowEventArgs e)
            {
                // The grid adds a new row below the one that was just started, so the row checked
                // is the one above the new row, e.Row.Index - 1.
                for (int j = 0; j < dataGridViewTransfInt.Columns.Count; j++)
                    validarCeldaTransfint(e.Row.Index - 1, j);
            }

            private void dataGridViewTransfInt_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
            {
                this.modificado = true;
            }

            private void dataGridViewTransfInt_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
            {
                // Funciones.borrarCelda receives the grid, table 0, the current cell's position
                // and e, whose Cancel can stop the deletion.
                Funciones.borrarCelda(this.dataGridViewTransfInt, this.dataSetT.Tables[0],
                this.dataGridViewTransfInt.CurrentCell.RowIndex, this.dataGridViewTransfInt.CurrentCell.ColumnIndex, e);
            }

            private void dataGridViewTransfInt_KeyDown(object sender, KeyEventArgs e)
            {
                // Ctrl+C copies the selection. Ctrl+V pastes into table 0 as "INT", then checks
                // the whole grid again so that the pasted rows get their ErrorText.
                if (e.Control && e.KeyCode == Keys.C)
                {
                    copiar(this.dataGridViewTransfInt);
                }
                else if (e.Control && e.KeyCode == Keys.V)
                {
                    pegar(this.dataGridViewTransfInt, this.dataSetT.Tables[0], "INT");
                    validarTodoTransfInt();
                }
            }

            private void dataGridViewTransfInt_CellValueChanged(object sender, DataGridViewCellEventArgs e)
            {
                // The header row, index -1, is ignored; any change to a data cell marks the data
                // as modified and checks that cell again.
                if (e.RowIndex >= 0)
                {
                    modificado = true;
                    validarCeldaTransfint(e.RowIndex, e.ColumnIndex);
                }
            }

            private void dataGridViewTransfInt_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
            {
                // This handler only refreshes ErrorText and never sets e.Cancel, so the user can
                // leave a cell that holds an invalid value.
                validarCeldaTransfint(e.RowIndex, e.ColumnIndex);
            }

            #endregion INT

            #endregion


        private string sacarpuntos(bool sacr, string ruta)
        {
            // When sacr is true, every '.' in ruta becomes '_': "a.b.xml" gives "a_b_xml".
            // Otherwise the text is returned unchanged.
            if (sacr)
            {
                ruta = ruta.Replace(".", "_");
            }
            return ruta;
        }
    }
}
