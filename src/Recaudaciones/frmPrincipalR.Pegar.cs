/*
 * Copies and pastes clipboard text for the form's three grids: collections, automatic debits and
 * direct payments, each bound to one table of dataSetR. A paste splits the clipboard into lines
 * and tab-separated fields. Starting at the current cell, it overwrites the grid rows that already
 * hold data, then adds each further line to the bound table as a new DataRow, so the grid grows
 * through binding. Three flags passed by the key handlers choose each grid's rules: which amount
 * columns accept values, copying column 5 into 7, deriving debit columns 8 and 13, and prefilling
 * payment rows from Parametro. The Remover flag carries across lines, and anular is held true
 * while the current cell is moved from code. The remaining handlers copy by selected tab, reload
 * after the membership dialog, open the validator and dispose the form.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using GeneradorPO.Utils;
namespace GeneradorPO.Recaudaciones
{
	public partial class frmPrincipalR : System.Windows.Forms.Form
	{
        /// <summary>
        /// Pastes the clipboard into grid2Paste from its current cell. aTable must be the table the
        /// grid is bound to, because column types are read from it with the grid's column index.
        /// Each caller sets exactly one of Pag, Deb and Rec. Each non-empty line fills one row and
        /// each tab-separated field fills one visible column. Rows below the grid's last row are
        /// overwritten in place, and later lines are appended to aTable.
        /// </summary>
        private void pegar(DataGridView grid2Paste, DataTable aTable, bool Pag, bool Deb, bool Rec)
        {
            int FilaActual = 0;
            int currentRow = 0;
            int currentColumn = 0;
            int inicioColumna = 0;
            int l=0;
            int aux=0;
            // The trailing newline is dropped so the split gives no empty last element. For
            // example, "a\tb\r\nc\td\r\n" becomes "a\tb" and "c\td" once the \r strip below has
            // run.
            string linea = System.Windows.Forms.Clipboard.GetText();
            if (linea.EndsWith("\n"))
                linea = linea.Substring(0, linea.Length - 1);
            string[] aptPE = linea.Split('\n');
            int maxIndex = aptPE.Length;
            // Removes the \r of CR-LF line ends so the last field of each line carries no stray
            // character.
            for (int i = 0; i < aptPE.Length; i++)
            {
                if (aptPE[i].Length > 0)
                    if (aptPE[i].EndsWith("\r"))
                        aptPE[i] = aptPE[i].Substring(0, aptPE[i].Length - 1);
            }
            // With no current cell there is nothing to anchor the paste to, so the grid is left
            // unchanged.
            if (grid2Paste.CurrentCell == null) return;
            currentRow = grid2Paste.CurrentCell.RowIndex;
            // FilaActual is the row the next line writes to and advances once per non-empty line.
            // currentColumn stays fixed as the starting column of every line.
            FilaActual = currentRow;
            currentColumn = grid2Paste.CurrentCell.ColumnIndex;
            inicioColumna = currentColumn;
            bool Detenido = false;
            int numeroLinea = 0;
            int totalLineas = 0;
            // Remover is set further down when adding one DataRow makes the grid gain more than
            // one row. The next line then counts one row fewer.
            Remover = false;
            foreach (string line in aptPE)
            {
                numeroLinea++;
                // Each line starts again at the column the paste began in, so hidden columns
                // skipped on one line do not shift the next line.
                inicioColumna = currentColumn;

                // Empty lines are skipped without advancing FilaActual, so a blank clipboard line
                // leaves no blank row.
                if (line.Length > 0)
                {
                    totalLineas++;
                    string force1 = line.Substring(0, line.Length);
                    string[] split = force1.Split('\t');
                    // The current cell is reassigned with anular set. If that throws, a move to
                    // the row below and back is tried, and a failure there is ignored. anular is
                    // cleared on every path.
                    try
                    {
                        int columna = grid2Paste.CurrentCell.ColumnIndex;
                        int fila = grid2Paste.CurrentCell.RowIndex;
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
                            grid2Paste.CurrentCell = grid2Paste[columna, fila + 1];
                            grid2Paste.CurrentCell = grid2Paste[columna, fila];
                            anular = false;
                        }
                        catch (Exception ex2)
                        {
                            anular = false;

                        }
                    }
                    // Filas - 1 is the grid's last row. For example, with 5 grid rows, lines aimed
                    // at rows 0 to 3 overwrite cells and a line aimed at row 4 is appended. With
                    // Remover set, only rows 0 to 2 are overwritten.
                    Filas = grid2Paste.Rows.Count;
                    if (Remover)
                        Filas = grid2Paste.Rows.Count - 1;
                    if (FilaActual < Filas - 1)
                    {
                        // Field j goes to the first visible column at or after inicioColumna + j.
                        // A field past the last column ends the line through the else break, and
                        // its remaining fields are ignored.
                        for (int j = 0; j < split.GetLength(0); j++)
                        {
                            if (inicioColumna + j < grid2Paste.ColumnCount)
                            {
                                try
                                {
                                    // A hidden column shifts the rest of the line. For example,
                                    // with inicioColumna 2 and column 2 hidden, field 0 sets
                                    // inicioColumna to 2 - 0 + 1 = 3 and is written to column 3.
                                    // Field 1 then starts at column 4.
                                    for (int i = inicioColumna + j; i < grid2Paste.ColumnCount; i++)
                                    {
                                        if (grid2Paste.Columns[i].Visible)
                                        {
                                            // A combo column still consumes the field, but no
                                            // value is written to it.
                                            if (grid2Paste.Columns[i].GetType().Equals(new DataGridViewComboBoxColumn().GetType()))
                                            {//Combo
                                            }
                                            else if (aTable.Columns[i].DataType.Equals(System.Type.GetType("System.DateTime")))
                                            {//fecha
                                                try
                                                {
                                                    string textoFecha = split[j].Trim();
                                                    // Existing cells take dates as fixed-position
                                                    // digits: four for the year, two for the month, two
                                                    // for the day. Text that fails this goes through
                                                    // ChangeType to the cell's value type.
                                                    DateTime dtt = new DateTime(Int32.Parse(textoFecha.Substring(0, 4)), Int32.Parse(textoFecha.Substring(4, 2)), Int32.Parse(textoFecha.Substring(6, 2)));
                                                    grid2Paste[i, FilaActual].Value = dtt;
                                                }
                                                catch (Exception ex3)
                                                {
                                                    grid2Paste[i, FilaActual].Value = System.Convert.ChangeType(split[j], grid2Paste[i, FilaActual].ValueType);
                                                }
                                            }
                                            else if (aTable.Columns[i].DataType.Equals(System.Type.GetType("System.Double")))
                                            {

                                                // Only the listed double columns of each grid
                                                // receive amounts. A field landing on any other
                                                // double column is consumed without being written.
                                                // In collections, an amount for column 5 is also
                                                // written to column 7.
                                                if (Rec)
                                                    if (i == 5 || i == 7 || i == 14 || i == 16)
                                                    {
                                                        pegaImporte(split[j].Trim(), i, FilaActual,grid2Paste);
                                                            if (i == 5) 
                                                               pegaImporte(split[j].Trim(), 7, FilaActual, grid2Paste);

                                                    }
                                                if(Deb)
                                                    if (i == 4)
                                                    {
                                                        pegaImporte(split[j].Trim(), i, FilaActual,grid2Paste);
                                                    }
                                                if(Pag)
                                                    if (i == 6)
                                                    {
                                                        pegaImporte(split[j].Trim(), i, FilaActual,grid2Paste);
                                                    }

                                            }
                                            else
                                            {
                                                // Other columns take the text converted to the
                                                // cell's ValueType. A failed conversion reaches the
                                                // general catch below, which shows a message and
                                                // stops the paste.
                                                grid2Paste[i, FilaActual].Value = System.Convert.ChangeType(split[j], grid2Paste[i, FilaActual].ValueType);

                                                         // In the debits grid, the fourth character of the
                                                         // column 6 value sets column 8: '1' gives "02" and
                                                         // '0' gives "01". Values shorter than four
                                                         // characters leave column 8 unchanged.
                                                         if(Deb){
                                                             if (i == 6)
                                                             {
                                                                 if (split[j].ToString().Length >= 4)
                                                                 {
                                                                     if (split[j].Substring(3, 1) == "1")
                                                                         grid2Paste[8, FilaActual].Value = "02";
                                                                     if (split[j].Substring(3, 1) == "0")
                                                                         grid2Paste[8, FilaActual].Value = "01";
                                                                 }
                                                             }

                                                             // Every non-combo, non-date, non-amount field
                                                             // written to a debit row resets column 13 to the
                                                             // configured concept, trimmed.
                                                             grid2Paste[13, FilaActual].Value = Parametro.getConceptoDebR().Trim();
                                                         }
                                                         // Keeps column 7 equal to column 5 in the
                                                         // collections grid, as the CellEndEdit handler does
                                                         // for typed values.
                                                         if(Rec)
                                                             if (i == 5)
                                                                 grid2Paste[7, FilaActual].Value = System.Convert.ChangeType(split[j], grid2Paste[i, FilaActual].ValueType);
                                                         

                                            }
                                            // A field is written to only one column. The break
                                            // moves on to the next field.
                                            break;
                                        }
                                        else
                                            inicioColumna = i - j + 1;
                                    }
                                }
                                catch (System.Data.ConstraintException exc)
                                {
                                    // A constraint violation stops the paste silently. Cells
                                    // already written are kept.
                                    String error = exc.Message;
                                    int currentRow2Show = FilaActual + 1;
                                    Detenido = true;
                                    break;
                                }
                                catch (Exception exp)
                                {
                                    String error = exp.Message;
                                    int currentRow2Show = FilaActual + 1;
                                    // Any other failure, such as text that does not convert, shows
                                    // a format warning and stops the paste.
                                    System.Windows.Forms.MessageBox.Show("Se produjo un error en el pegado de datos." + "\n" + "Datos con formato incorrecto", "Advertencia:");
                                    Detenido = true;
                                    break;
                                }
                            }
                            else
                                break;
                        }
                        // The row advances even when some fields were skipped or ignored.
                        FilaActual++;
                        grid2Paste.Update();
                        Remover = false;
                    }
                    else
                    {
                        ArrayList aeliminar = new ArrayList();

                        try
                        {
                            DataRow dr = aTable.NewRow();
                            // Direct-payment rows are prefilled before the fields are copied. A
                            // pasted field that lands on column 0, 2, 4, 7, 8 or 11 overrides the
                            // prefilled value.
                            if (Pag)
                            {
                                dr[0] = CboTransaccion.SelectedValue;
                                dr[2] = Parametro.getNroEmpP();
                                dr[4] = 0;
                                dr[7] = Parametro.getCUITP();
                                dr[8] = Parametro.getPrestP();
                                dr[11] = Parametro.getCuentaP();
                            }
                            // Uses the same column walk as existing rows, but values go into dr.
                            // Here i is the field and j the column.
                            for (int i = 0; i < split.GetLength(0); i++)
                            {
                                for (int j = inicioColumna + i; j < grid2Paste.Columns.Count; j++)
                                {
                                    if (grid2Paste.Columns[j].Visible)
                                    {
                                        if (grid2Paste.Columns[j].GetType().Equals(new DataGridViewComboBoxColumn().GetType()))
                                        {//Combo
                                        }
                                        else if (aTable.Columns[j].DataType.Equals(System.Type.GetType("System.DateTime")))
                                        {//fecha
                                            try
                                            {
                                                // Free-form dates are parsed with the current
                                                // culture and stored as dd/MM/yyyy text, which the
                                                // row must convert to its column's type.
                                                dr[j] = DateTime.Parse(split[i].Trim()).ToString("dd/MM/yyyy");
                                            }
                                            catch (Exception ex4)
                                            {
                                                // The fallback reads the fixed-position form used for
                                                // existing rows: four digits of year, then two of
                                                // month, then two of day.
                                                string textoFecha = split[i].Trim();
                                                dr[j] = new DateTime(Int32.Parse(textoFecha.Substring(0, 4)), Int32.Parse(textoFecha.Substring(4, 2)), Int32.Parse(textoFecha.Substring(6, 2)));
                                            }
                                        }
                                        else if (aTable.Columns[j].DataType.Equals(System.Type.GetType("System.Double")))
                                        {
                                            if (Rec)
                                                if (j == 5 || j == 7 || j == 14 || j == 16)
                                                {
                                                    pegaImporteDR(split[i].Trim(), j, dr);
                                                    if (j == 5)
                                                        pegaImporteDR(split[i].Trim(), 7, dr);

                                                }
                                            if (Deb)
                                                if (j == 4)
                                                {
                                                    pegaImporteDR(split[i].Trim(), j, dr);
                                                }
                                            if (Pag)
                                                if (j == 6)
                                                {
                                                    pegaImporteDR(split[i].Trim(), j, dr);
                                                }

                                        }
                                        else
                                        {
                                            // The conversion target type is read from the grid
                                            // cell at FilaActual in the same column.
                                            dr[j] = System.Convert.ChangeType(split[i], grid2Paste[j, FilaActual].ValueType);

                                            if (Rec)
                                                if (j == 5)
                                                    dr[7] = System.Convert.ChangeType(split[i], grid2Paste[j, FilaActual].ValueType);


                                            // Applies the same debit rules as for existing rows,
                                            // here to the new DataRow.
                                            if(Deb){
                                                             if (j == 6)
                                                             {
                                                                 if (split[i].ToString().Length >= 4)
                                                                 {
                                                                     if (split[i].Substring(3, 1) == "1")
                                                                         dr[8] = "02";
                                                                     if (split[i].Substring(3, 1) == "0")
                                                                         dr[8] = "01";
                                                                 }
                                                             }

                                                             dr[13] = Parametro.getConceptoDebR().Trim();
                                            }
                                        }
                                        break;
                                    }
                                    else
                                        inicioColumna = j - i + 1;
                                }
                            }
                            // Adding dr to the bound table makes the grid add rows. If the grid
                            // grows by more than one, for example from 5 to 7, Remover makes the
                            // next line count 6. With FilaActual at 5 that line is then appended
                            // again rather than written into the extra grid row.
                            FilsAntres = grid2Paste.RowCount;
                            aux = grid2Paste.RowCount;
                            aTable.Rows.Add(dr);
                            FilsNuevas = grid2Paste.RowCount;
                            if (FilsNuevas - FilsAntres > 1)
                                Remover = true;
                            aux = grid2Paste.RowCount-1;
                            l = 0;
                            for (; l < aeliminar.Count; l++)
                            {
                                anular = true;
                                grid2Paste.CurrentCell = grid2Paste[(int)aeliminar[l], FilaActual];
                                anular = false;

                                grid2Paste.BeginEdit(false);
                                grid2Paste.EndEdit();
                            }
                            aeliminar.Clear();
                            // The next line targets the row after the one just added.
                            FilaActual++;
                            grid2Paste.Update();

                        }
                        catch (System.Data.ConstraintException exc)
                        {

                            String error = exc.Message;
                            int currentRow2Show = FilaActual+1;
                            // A constraint error is reported only when FilaActual is the grid's
                            // last row, shown 1-based. The paste stops either way.
                            if (currentRow2Show == grid2Paste.Rows.Count)
                            {
                                System.Windows.Forms.MessageBox.Show("Se produjo el siguiente error en la fila " + currentRow2Show + ": " + exc.Message, "Advertencia:");
                            }
                            Detenido = true;
                            
                            break;
                        }
                        catch (Exception exp)
                        {
                            String error = exp.Message;
                            int currentRow2Show = FilaActual+1;


                            // Other errors always show the 1-based row number and the exception
                            // message, then stop the paste.
                            System.Windows.Forms.MessageBox.Show("Se produjo el siguiente error en la fila " + currentRow2Show + ": " + exp.Message, "Advertencia:");
                            Detenido = true;
                            break;
                        }
                    }

                }
                // A stop in either branch ends the loop over lines, and the rest of the clipboard
                // is not pasted.
                if (Detenido)
                {
                    break;
                }
            }
            try
            {

                // After pasting, an empty current cell in a row still being added (the empty row
                // that binding can leave behind) leads to removing that row. A row of data keeps
                // its place. Any exception here, such as no current row, is ignored.
                object aCell = grid2Paste[grid2Paste.CurrentCell.ColumnIndex, grid2Paste.CurrentRow.Index].Value;
                if (aCell == System.DBNull.Value && ((DataRowView)grid2Paste.CurrentRow.DataBoundItem).IsNew)
                    grid2Paste.Rows.RemoveAt(grid2Paste.CurrentRow.Index);
            }
            catch
            {
            }

        }
        private void pegaImporte(string aux1,int columna,int currentRow,DataGridView grid2Paste)
        {
            double aux2;
            try{            
                aux2 = System.Convert.ToDouble(aux1);
                grid2Paste[columna, currentRow].Value = aux2;
            }
            catch{
                int aux4 = aux1.Length - 2;
                aux2 = System.Convert.ToDouble(aux1.Substring(2, aux4));
                grid2Paste[columna, currentRow].Value = aux2; 
            }
        }
        /// <summary>
        /// Works like pegaImporte but for a new DataRow. The text is first assigned as is, leaving
        /// conversion to the column's type. If the row rejects it, the first two characters are
        /// dropped and the rest is stored as a double.
        /// </summary>
        private void pegaImporteDR(string aux1, int columna, DataRow DR)
        {
            try
            {
                DR[columna] = aux1;
            }
            catch
            {
                int aux4 = aux1.Length - 2;
                double aux2 = System.Convert.ToDouble(aux1.Substring(2, aux4));
                DR[columna] = aux2;
            }
        }
        /// <summary>
        /// Writes to column columna2 of DR the date Fecha moved forward by an amount that depends
        /// on its weekday.
        /// </summary>
        private void AgregarFechaHabilPegado(DateTime Fecha, DataRow DR, int columna, int columna2)
        {

            // DayOfWeek.ToString gives the enum's English names whatever the culture, and every
            // day has a case. Traced: Monday +3 is Thursday, Tuesday +3 is Friday, Wednesday +5 is
            // Monday, Thursday +5 is Tuesday, Friday +5 is Wednesday, Saturday +4 is Wednesday and
            // Sunday +3 is Wednesday. Each result falls on a weekday.
            switch (Fecha.DayOfWeek.ToString())
            {
                case "Monday":
                    DR[columna2] = Fecha.AddDays(3);
                    break;
                case "Tuesday":
                    DR[columna2] = Fecha.AddDays(3);
                    break;
                case "Wednesday":
                    DR[columna2] = Fecha.AddDays(5);
                    break;
                case "Thursday":
                    DR[columna2] = Fecha.AddDays(5);
                    break;
                case "Friday":
                    DR[columna2] = Fecha.AddDays(5);
                    break;
                case "Saturday":
                    DR[columna2] = Fecha.AddDays(4);
                    break;
                case "Sunday":
                    DR[columna2] = Fecha.AddDays(3);
                    break;
            }
        }
        /// <summary>
        /// Ctrl+C copies the debit grid. Ctrl+V pastes into Tables[1] with only the debit flag set,
        /// then revalidates the whole grid.
        /// </summary>
        private void dataGridViewDebAutomaticos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C)
            {
                copiar(dataGridViewDebAutomaticos);
            }
            else if (e.Control && e.KeyCode == Keys.V)
            {
                pegar(dataGridViewDebAutomaticos, dataSetR.Tables[1],false,true,false);
                validarTodoDebAutomaticos();
            }

        }
        /// <summary>
        /// Pastes into Tables[2] with only the direct-payment flag, which also prefills new rows.
        /// All rows are revalidated afterwards.
        /// </summary>
        private void dataGridViewPagDirectos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C)
            {
                copiar(dataGridViewPagDirectos);
            }
            else if (e.Control && e.KeyCode == Keys.V)
            {
                pegar(dataGridViewPagDirectos, dataSetR.Tables[2],true,false,false);
                validarTodoPagDirectos();
            }
        }
        /// <summary>
        /// Pastes into Tables[0] with only the collections flag, which also copies column 5 into 7.
        /// All rows are revalidated afterwards.
        /// </summary>
        private void dataGridViewRecaudaciones_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C)
            {
                copiar(dataGridViewRecaudaciones);
            }
            else if (e.Control && e.KeyCode == Keys.V)
            {
                pegar(dataGridViewRecaudaciones, dataSetR.Tables[0], false, false, true);
                validarTodoRecaudaciones();
            }
        }
       
        /// <summary>
        /// The copy menu picks the grid of the selected tab: 0 for collections, 1 for debits and 2
        /// for direct payments. Any other tab copies nothing.
        /// </summary>
        private void copiarToolStripMenuItem1_Click(object sender, EventArgs e)
        {
			if (tabControl1.SelectedIndex == 0)
			{
				copiar(dataGridViewRecaudaciones);
			}
            else if (tabControl1.SelectedIndex == 1)
            {
                copiar(dataGridViewDebAutomaticos);
            }
            else if (tabControl1.SelectedIndex == 2)
            {
                copiar(dataGridViewPagDirectos);
            }
        }

        private void pegarToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        private void modificarAdherenteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form nuevoAdh = new frmAgragarConvenioR(true,dataSetR);
            nuevoAdh.ShowDialog();
            // The form's data is loaded again after the dialog closes, so that changes made in it
            // are shown; Load reads the autosave, so the rows typed since the last tick, the one
            // still being typed too (clearing the current cells commits it), are saved first.
            dataGridViewRecaudaciones.CurrentCell = null;
            dataGridViewDebAutomaticos.CurrentCell = null;
            dataGridViewPagDirectos.CurrentCell = null;
            timerAutoSave_Tick(sender, e);
            frmPrincipalR_Load(sender, e);
            
        }

        private void dataGridViewRecaudaciones_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Editing column 5 by hand copies its value to column 7, the same pairing pegar
            // applies when pasting collections.
            if (dataGridViewRecaudaciones[e.ColumnIndex, e.RowIndex].ColumnIndex == 5)
                dataGridViewRecaudaciones[7, e.RowIndex].Value = dataGridViewRecaudaciones[e.ColumnIndex, e.RowIndex].Value;
        }

		private void validarArchivosToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Opens the file validator modally with the installation directory. Nothing on this
			// form is reloaded afterwards.
			Form f =new frmValidador(directorioInstalacion);
			f.ShowDialog();
		}

        /// <summary>
        /// The designer's components are disposed only when disposing is true, meaning an explicit
        /// Dispose rather than finalization. The base Form is disposed in both cases.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


	}
}
