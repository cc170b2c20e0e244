/*
 * Saves, opens and imports transfer files for the form, and validates the external-transfer grid,
 * all around the shared dataset dataSetT, whose tables feed the internal, external and immediate
 * grids. Saving checks all three grids, shows a combined warning and writes the whole dataset to
 * XML. Opening first rewrites invalid DestFondos values in the chosen file on disk, then reads it
 * back and takes the current convenio from the first table's name. Parametro keeps the input file
 * path and the convenio between these calls, while cell, DataError and key handlers keep per-cell
 * error texts and the modificado flag up to date. The tab handler picks the file type (TipoArch 1
 * to 4) that filters every grid and seeds new rows, and the text import needs a *U* header line
 * before the *M* lines that use the fsolicitud value it stores.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using GeneradorPO.Utils;

namespace GeneradorPO.Transferencias
{
    public partial class frmPrincipalT : System.Windows.Forms.Form
    {

        /// <summary>
        /// Saves dataSetT to an XML file chosen by the user, but only when all three grids pass
        /// validation and the user accepts the warning. On success the form counts as unmodified,
        /// autosave is turned off and the saved path becomes the input file, so the next save
        /// proposes the same name.
        /// </summary>
        private void guardarComoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Setting CurrentCell ends any edit in progress, so the value being typed is committed
            // before the grids are validated below.
            if (dataGridViewTransfInt.CurrentCell != null)
                dataGridViewTransfInt.CurrentCell = dataGridViewTransfInt[dataGridViewTransfInt.CurrentCell.ColumnIndex, dataGridViewTransfInt.Rows.Count - 1];
            if (dataGridViewTransfExt.CurrentCell != null)
                dataGridViewTransfExt.CurrentCell = dataGridViewTransfExt[dataGridViewTransfExt.CurrentCell.ColumnIndex, 0];
            if (dataGridViewTransfExtInme.CurrentCell != null)
                dataGridViewTransfExtInme.CurrentCell = dataGridViewTransfExtInme[dataGridViewTransfExtInme.CurrentCell.ColumnIndex, 0];

            // The && short-circuits: if the internal grid fails, the external and immediate grids
            // are not revalidated and keep their previous error marks.
            if (validarTodoTransfInt() && validarTodoTransfExt() && validarTodoTransfExtInme())
            {
                mensajesytotales();
                if (graba)
                {
                    // The warning text joins four per-tab messages; Cancel leaves the data unsaved
                    // and changes nothing.
                    DialogResult resultado = MessageBox.Show(MensTES + MensTER + MensSCO + MensSOB, "Advertencia", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    if (resultado == DialogResult.Cancel) return;

                    SaveFileDialog guardarArchivo = new SaveFileDialog();
                    guardarArchivo.Title = "Guardar como";
                    guardarArchivo.InitialDirectory = @directorioInstalacion + "\\Archivos Guardados";
                    bool defaultFile = true;
                    // The default name is the current convenio followed by the current date,
                    // passed through sacarpuntos before use.
                    String nombreArchivoPorDefecto = Parametro.getConvenioActualT() + Parametro.getFechaActual();

                    // A file that was really opened or saved before is proposed again; an empty
                    // path or an autosave file falls back to the default name in the saved-files
                    // folder.
                    if (!Parametro.getArchivoDeEntradaT().Contains("autosave") && !Parametro.getArchivoDeEntradaT().Equals(""))
                    {
                        guardarArchivo.FileName = Parametro.getArchivoDeEntradaT();
                        defaultFile = false;
                    }
                    else
                    {
                        guardarArchivo.FileName = @directorioInstalacion + "\\Archivos Guardados\\" + sacarpuntos(defaultFile,nombreArchivoPorDefecto);
                    }
                    if (guardarArchivo.FileName.Contains("autosave"))
                    {
                        guardarArchivo.FileName = @directorioInstalacion + "\\Archivos Guardados\\" + sacarpuntos(defaultFile, nombreArchivoPorDefecto);
                    }
                    guardarArchivo.Filter = "Archivos XML (*.xml)|*.xml";

                    if (guardarArchivo.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            // WriteXml writes every table in full. Binding-source filters only
                            // narrow what each grid shows, so rows of all four file types are
                            // saved, not just the current tab's.
                            dataSetT.WriteXml(guardarArchivo.FileName);
                            this.modificado = false;
                            Parametro.setAutosaveT(false);
                            Parametro.setArchivoDeEntradaT(guardarArchivo.FileName);
                            actualizarArchivoCargado();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Se produjo el siguiente error: " + ex.Message, "Error:", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            else
                MessageBox.Show("Hay datos inválidos ingresados, verifique que todos los datos sean válidos antes de guardar.", "Aviso");
        }

        #region carga de archivo file de entrada y validación
        
        /// <summary>
        /// Rewrites, in the XML file on disk, any DestFondos value that does not fit its record's
        /// TipoArch and TipoTransf, then saves the file and warns if anything changed. It is called
        /// before ReadXml, so the grids never load these values. Each child of the root element
        /// counts as one record, and a record without these fields keeps empty strings and is left
        /// as it is.
        /// </summary>
        private void validarTiposdeCuentas(string archivo)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(archivo);
            
            //nodo 1 : Transferencias de archivo seleccionado 
            XmlNode Node1 = doc.DocumentElement;
            string TipoArch, TipoTransf, DestFondos;
            bool arreglo = false;

            // The three fields are reset for each record, so a value from one record can never
            // leak into the next.
            foreach (XmlNode nodo2 in Node1.ChildNodes)
            {
                TipoArch = ""; 
                TipoTransf = "";
                DestFondos = "";

                // The first pass only gathers the fields, because DestFondos may appear before
                // TipoArch or TipoTransf among the record's children; the second pass then changes
                // DestFondos.
                foreach (XmlNode nodo3 in nodo2.ChildNodes)
                {
                    if (nodo3.Name == "TipoTransf") TipoTransf = nodo3.InnerText;
                    if (nodo3.Name == "DestFondos") DestFondos = nodo3.InnerText;
                    if (nodo3.Name == "TipoArch") TipoArch = nodo3.InnerText;
                }

                foreach (XmlNode nodo3 in nodo2.ChildNodes)
                {
                    if (nodo3.Name == "DestFondos")
                    {
                        // With TipoArch 1 and TipoTransf 2, DestFondos 2 or 4 becomes 1; for
                        // example TipoArch 1, TipoTransf 2, DestFondos 4 is saved as 1.
                        if (TipoArch.Equals("1") && TipoTransf.Equals("2"))
                            if (DestFondos.Equals("2") || DestFondos.Equals("4"))
                            {
                                nodo3.InnerText = "1";
                                arreglo = true;
                            }

                        // With TipoArch 2 and TipoTransf 2, DestFondos 1 or 3 becomes 2.
                        if (TipoArch.Equals("2") && TipoTransf.Equals("2"))
                            if (DestFondos.Equals("1") || DestFondos.Equals("3"))
                            {
                                nodo3.InnerText = "2";
                                arreglo = true;
                            }
                        // With TipoArch 4, DestFondos 1 or 3 becomes 2 whatever TipoTransf holds;
                        // for example TipoArch 4 with DestFondos 3 is saved as 2.
                        if (TipoArch.Equals("4"))
                            if (DestFondos.Equals("1") || DestFondos.Equals("3"))
                            {
                                nodo3.InnerText = "2";
                                arreglo = true;
                            }
                    }
                }
            }

            // The file is written back even when nothing changed; only the warning depends on
            // arreglo.
            doc.Save(archivo);
            if(arreglo)
                MessageBox.Show("Se han encontrado Tipos de Cuenta no válidos y fueron reemplazados con su valor por defecto. Por favor revise los datos.", "Aviso");
        }

        /// <summary>
        /// Replaces the grids' contents with an XML file chosen by the user. The internal and
        /// external grids must be valid first, and unsaved changes need confirmation. After
        /// loading, the current convenio is taken from the loaded table name and all three grids
        /// are revalidated, so their error marks match the new data.
        /// </summary>
        private void abrirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (validarTodoTransfInt() && validarTodoTransfExt())
            {
                // As when saving, moving the current cell commits a pending edit before the checks
                // below.
                if (dataGridViewTransfInt.CurrentCell != null)
                    dataGridViewTransfInt.CurrentCell = dataGridViewTransfInt[dataGridViewTransfInt.CurrentCell.ColumnIndex, dataGridViewTransfInt.Rows.Count - 1];
                if (dataGridViewTransfExt.CurrentCell != null)
                    dataGridViewTransfExt.CurrentCell = dataGridViewTransfExt[dataGridViewTransfExt.CurrentCell.ColumnIndex, dataGridViewTransfExt.Rows.Count - 1];
                if (dataGridViewTransfExtInme.CurrentCell != null)
                    dataGridViewTransfExtInme.CurrentCell = dataGridViewTransfExtInme[dataGridViewTransfExtInme.CurrentCell.ColumnIndex, dataGridViewTransfExtInme.Rows.Count - 1];

                // The prompt only appears when the internal or external table holds rows and
                // modificado is set; otherwise the data is dropped without asking.
                if ((dataSetT.Tables[0].Rows.Count != 0 || dataSetT.Tables[1].Rows.Count != 0) && this.modificado)
                { //Si se descartan los cambios salir de función
                    if (MessageBox.Show("Se perderán los cambios efectuados", "Advertencia:", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                        return;
                }

                // From here on the input file, the internal and external tables and their names
                // are reset before the dialog opens, so they stay cleared even if the user then
                // cancels it.
                Parametro.setArchivoDeEntradaT("");
                dataSetT.Tables[0].Clear();
                // Both table names and the binding sources' DataMember are built from the same
                // convenio prefix plus suffix, so the grids stay bound to the renamed tables.
                dataSetT.Tables[0].TableName = Parametro.getConvenioActualT() + "-TransfInt";
                dataSetT.Tables[1].Clear();
                dataSetT.Tables[1].TableName = Parametro.getConvenioActualT() + "-TransfExt";

                //Cambio el origen del dataSet al convenio actual
                bindingSourceTransfInternas.DataMember = Parametro.getConvenioActualT() + "-TransfInt";
                bindingSourceTransfExternas.DataMember = Parametro.getConvenioActualT() + "-TransfExt";

                OpenFileDialog openFile = new OpenFileDialog();
                openFile.Filter = "Archivos XML (*.xml)|*.xml";
                openFile.InitialDirectory = @directorioInstalacion + "\\Archivos Guardados";
                if (openFile.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // The file is fixed on disk before reading, so ReadXml only ever loads
                        // DestFondos values that fit each record's file type.
                        validarTiposdeCuentas(openFile.FileName);

                        dataSetT.Clear();

                        dataSetT.ReadXml(openFile.FileName);
                        dataGridViewTransfInt.CurrentCell = dataGridViewTransfInt[3, 0];

                        Parametro.setArchivoDeEntradaT(openFile.FileName);
                        modificado = false;

                        // The first table's name must end in the 10-character suffix "-TransfInt",
                        // and what comes before it becomes the current convenio; for example
                        // "ABC-TransfInt" has length 13, so k is 3 and the convenio is "ABC". A
                        // name shorter than 10 characters makes Substring throw, and the catch
                        // below reports it.
                        int k = dataSetT.Tables[0].TableName.Length-10;
                        string pActual = dataSetT.Tables[0].TableName.Substring(0, k);
                        Parametro.setConvenioActualT(pActual);

                        // A file whose three tables are all empty is taken as wrong or foreign;
                        // the data and the input file are cleared so nothing points at it.
                        if (dataSetT.Tables[0].Rows.Count == 0 && dataSetT.Tables[1].Rows.Count == 0 && dataSetT.Tables[2].Rows.Count == 0)
                        {
                            dataSetT.Clear();
                            MessageBox.Show("El archivo que está intentando abrir tiene un formato incorrecto o pertenece a otro convenio", "Aviso");
                            Parametro.setArchivoDeEntradaT("");
                            actualizarArchivoCargado();
                            actualizarcmbCuentas();
                        }
                        else
                        {
                            actualizarArchivoCargado();
                            actualizarcmbCuentas();
                        }

                        // The cursor ends on column 3 of the grid's last row, which is the new-row
                        // line when the grid allows adding rows.
                        int val1 = dataGridViewTransfInt.Rows.Count - 1;
                        int val2 = 3;
                        dataGridViewTransfInt.CurrentCell = dataGridViewTransfInt[val2, val1];
                        dataGridViewTransfInt.Focus();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se produjo el siguiente error: " + ex.Message, "Error:", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    
                    // These run even after an error, so the file label, the accounts combo and the
                    // error marks always match whatever ended up in the dataset.
                    actualizarArchivoCargado();
                    actualizarcmbCuentas();

                    validarTodoTransfInt();
                    validarTodoTransfExt();
                    validarTodoTransfExtInme();
                }
            }
            else
            {
                MessageBox.Show("No se puede realizar esta operación mientras existan errores en la grilla actual.", "Error:", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        #endregion


        /// <summary>
        /// Checks every cell of every row instead of stopping at the first failure, so each cell's
        /// error text is refreshed; the result is true only if no cell failed.
        /// </summary>
        private bool validarTodoTransfExt()
        {
            bool exito = true;
            for (int i = 0; i < dataGridViewTransfExt.Rows.Count; i++)
            {
                for (int x = 0; x < dataGridViewTransfExt.Columns.Count; x++)
                {
                    if (!validarCeldaTransfext(i, x)) exito = false;
                }
            }
            return exito;
        }
        
        
        /// <summary>
        /// Accepts only strings of exactly 22 characters where each character, taken alone, parses
        /// as an int, which in practice means the digits 0 to 9. A 21-digit string fails on length,
        /// and a 22-character string with one space or letter fails in the loop.
        /// </summary>
        private bool validarCBU(string CBU)
        {
             if (CBU.Length != 22) return false;
             else
             {
                int n;
                for (int i = 0; i < CBU.Length; i++)
                    if (!int.TryParse(CBU[i].ToString(), out n))
                        return false;
                return true;
             }
        }

        /// <summary>
        /// Validates one cell of the external grid, sets or clears its ErrorText and returns false
        /// only when a rule fails. Column 0, columns 16 and up, header indexes below 0, the grid's
        /// last row and hidden cells are skipped and count as valid. Only columns 4, 5, 6, 7, 12
        /// and 14 have rules; the other cases leave the result true.
        /// </summary>
        private bool validarCeldaTransfext(int fila, int columna) 
        {
            bool exito = true;
            // The check on fila + 1 skips the grid's last row, which is the empty new-row line
            // when the grid allows adding rows.
            if (columna > 0 && columna < 16 && fila >= 0 && fila + 1 != dataGridViewTransfExt.Rows.Count)
            {
                if (dataGridViewTransfExt[columna, fila].Visible)
                {
                    DataGridViewCell celda = dataGridViewTransfExt[columna, fila];

                    // A read-only cell still holding its new-row default is accepted at once and
                    // none of the column rules below are applied to it.
                    if (celda.ReadOnly && celda.Value != null && celda.Value.Equals(celda.DefaultNewRowValue))
                    {
                        celda.Value = celda.DefaultNewRowValue;
                        return true;
                    }
                    // Any exception not caught inside a case ends up in this empty catch: the
                    // current result is returned and the cell's ErrorText stays as it was.
                    try
                    {
                        switch (columna)
                        {
                            case 0: 
                                break;
                            case 1:
                                break;
                            case 2: 
                                break;
                            case 3: 
                                break;
                            case 4: 
                                // A cell of spaces is rejected as empty; anything else is trimmed
                                // and must pass validarCBU.
                                if (celda.Value != null && celda.Value.ToString().Trim().Equals(""))
                                {
                                    dataGridViewTransfExt[columna, fila].ErrorText = "El CBU no puede estar vacio.";
                                    exito = false;
                                }
                                else
                                {
                                    if (!validarCBU(celda.Value.ToString().Trim()))
                                    {
                                        dataGridViewTransfExt[columna, fila].ErrorText = "El CBU debe contener 22 dígitos numéricos.";
                                        exito = false;
                                    }
                                    else
                                    {
                                        dataGridViewTransfExt[columna, fila].ErrorText = "";
                                    }
                                }
                                break;
                            
                            case 5:
                                if (celda.Value != null && celda.Value.ToString().Trim().Equals(""))
                                {
                                    dataGridViewTransfExt[columna, fila].ErrorText = "El número de CUIT no puede estar vacío.";
                                    exito = false;
                                }
                                else
                                {
                                    //Valida el formato del CUIT
                                    string cuit;
                                    String tmpCuit;

                                    // The trimmed value is left-padded with zeros to 11 characters
                                    // and split 2-8-1 for Parametro.validarCUIT; for example
                                    // "2012345678" becomes "02012345678" and then "02-01234567-8".
                                    // Characters after the eleventh are not passed on.
                                    tmpCuit = celda.Value.ToString().Trim().PadLeft(11, '0');

                                    cuit = tmpCuit.Substring(0, 2) + "-" + tmpCuit.Substring(2, 8) + "-" + tmpCuit.Substring(10, 1);
                                    if (!Parametro.validarCUIT(cuit))
                                    {
                                        dataGridViewTransfExt[columna, fila].ErrorText = "El número no corresponde a un CUIT válido";
                                        exito = false;
                                    }
                                    else
                                        dataGridViewTransfExt[columna, fila].ErrorText = "";
                                }
                                break;

                            case 6:
                                try
                                {
                                    if (celda.Value != null && celda.Value.ToString().Trim().Equals(""))
                                    {
                                        dataGridViewTransfExt[columna, fila].ErrorText = "La Fecha de Transferencia no puede estar vacía.";
                                        exito = false;
                                    }
                                    else
                                        if (celda.Value != null && celda.Value.ToString() != "")
                                    {
                                        // The value must already be a DateTime; if the cast
                                        // throws, the inner catch ignores it and the cell keeps
                                        // its previous error text. Only the day counts, since
                                        // today at any hour is accepted and only earlier days are
                                        // rejected.
                                        DateTime dt = (DateTime)celda.Value;

                                        if (dt.CompareTo(DateTime.Now.Date) < 0)
                                        {
                                            dataGridViewTransfExt[columna, fila].ErrorText = "La Fecha de Transferencia debe ser mayor o igual a la fecha actual.";
                                            exito = false;
                                        }
                                        else
                                        {
                                            dataGridViewTransfExt[columna, fila].ErrorText = "";
                                        }
                                    }
                                }
                                catch
                                {
                                }
                                break;
                            // Empty amount cells hold DBNull, which Convert.ToDecimal rejects, so
                            // they reach the catch below and get the empty-amount message.
                            case 7:
                                try
                                {
                                    if (celda.Value == null && celda.Value.ToString() == "")
                                    {
                                        dataGridViewTransfExt[columna, fila].ErrorText = "El Importe de la Transf. no puede estar vacío.";
                                        exito = false;
                                    }
                                    else
                                        if (Convert.ToDecimal(String.Format("{0:0.##}", Convert.ToDecimal(celda.Value))) <= 0)
                                        {
                                            dataGridViewTransfExt[columna, fila].ErrorText = "El Importe de la Transf. debe ser mayor que '0'.";
                                            exito = false;
                                        }
                                        else
                                        {
                                            dataGridViewTransfExt[columna, fila].ErrorText = "";
                                        }
                                }
                                catch
                                {
                                    dataGridViewTransfExt[columna, fila].ErrorText = "El Importe de la Transf. no puede estar vacío.";
                                    exito = false;
                                }
                                break;
                            case 8:
                                break;
                            case 9:
                                break;
                            case 10: 
                                break;
                            case 11: 
                                break;
                            case 12:
                                // The e-mail is optional: a null or blank value clears the error,
                                // and only a non-blank value is checked with validarMail.
                                if (celda.Value != null && !celda.Value.ToString().Trim().Equals("") && !validarMail(celda.Value.ToString().Trim()))
                                {
                                    dataGridViewTransfExt[columna, fila].ErrorText = "El e-mail ingresado no es correcto.";
                                    exito = false;
                                }
                                else
                                {
                                    dataGridViewTransfExt[columna, fila].ErrorText = "";
                                }
                                break;
                            case 13:
                                break;
                            case 14:
                                // The e-mail text is required only when column 12 holds an
                                // address. An empty e-mail cell holds DBNull, whose ToString is
                                // empty, so the text is then optional and its error is cleared.
                                if (!dataGridViewTransfExt[12, fila].Value.ToString().Equals(""))
                                {
                                    if (celda.Value != null && celda.Value.ToString().Trim().Equals(""))
                                    {
                                        dataGridViewTransfExt[columna, fila].ErrorText = "El Texto del e-mail no puede estar vacío.";
                                        exito = false;
                                    }
                                    else
                                    {
                                        dataGridViewTransfExt[columna, fila].ErrorText = "";
                                    }
                                }
                                else dataGridViewTransfExt[columna, fila].ErrorText = "";
                                break;
                        }
                    }
                    catch
                    {
                    }
                }
            }
            return exito;
        }

        private bool validarMail(string mail)
        {
            string[] i1 = mail.Split('@');
            if (i1.Length != 2) return false;
            else
            {
                if (i1[0].Equals("") || i1[1].Equals("")) return false;
                else
                {
                    string[] i2 = i1[1].Split('.');
                    if (i2.Length < 2) return false;
                    else
                    {
                        for (int i = 0; i < i2.Length; i++)
                            if (i2[i].Equals("")) return false;
                        return true;
                    }
                }
            }

        }

        /// <summary>
        /// Only refreshes the cell's ErrorText; e.Cancel is never set, so the user can still leave
        /// a cell that fails validation.
        /// </summary>
        private void dataGridViewTransfExt_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            validarCeldaTransfext(e.RowIndex, e.ColumnIndex);
        }

        /// <summary>
        /// RowIndex -1 is the header row, so header changes neither mark the form as modified nor
        /// run validation.
        /// </summary>
        private void dataGridViewTransfExt_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                modificado = true;
                validarCeldaTransfext(e.RowIndex, e.ColumnIndex);
            }
        }

        /// <summary>
        /// Handles values the external grid cannot display or parse. For a combo cell it replaces
        /// the bound value in the data row and logs the change in listaErrores, without any message
        /// box. When that fails, or for other cells, it handles the rest by column type: dates are
        /// parsed, numeric columns are blanked, and any other error is shown as a message.
        /// </summary>
        private void dataGridViewTransfExt_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            string tipoant = "";
            string tiponuevo = "";
            int tipo = 1;
            int col = e.ColumnIndex;
            int fila = e.RowIndex;

            //Si es una columna de tipo ComboBox reemplaza el valor por el por defecto (el primer valor de la lista)
            if (dataGridViewTransfExt[col, fila].GetType() == typeof(DataGridViewComboBoxCell))
            {
                try
                {
                    // Data columns are one position to the left of the grid columns, so the bound
                    // value is read at col - 1.
                    int index = col - 1;
                    // The grid shows the rows of the tab's file type only, so its row is found
                    // through the row it is bound to.
                    System.Data.DataRow dataRow = ((System.Data.DataRowView)dataGridViewTransfExt.Rows[fila].DataBoundItem).Row;
                    
                    object valor = dataRow[index];

                    dataRow[index] = 2;
                    // Data column 2 holds DestFondos. An invalid account type is swapped to the
                    // opposite ownership group (TER for 1 and 3, TES for 2 and 4). The combo list
                    // is refilled, and the row and the column default are changed to match.
                    if (index == 2) 
                    {
                        // Each known value maps to a replacement and a combo list; for example
                        // DestFondos 3 becomes 2, the list is refilled for TER, and 2 becomes the
                        // new column default. A value outside 1 to 4 matches no case, so tipo
                        // stays 1 and the value is replaced with 1.
                        switch (Convert.ToInt16(valor))
                        {
                            case 1:
                                tipoant = "Cuenta Corriente Propia";
                                tiponuevo = "Cuenta Corriente No Propia";
                                tipo = 2;
                                llenarCboDestFondos("TER");
                                break;
                            case 2:
                                tipoant = "Cuenta Corriente No Propia";
                                tiponuevo = "Cuenta Corriente Propia";
                                tipo = 1;
                                llenarCboDestFondos("TES");
                                break;
                            case 3:
                                tipoant = "Otra Cuenta Propia";
                                tiponuevo = "Cuenta Corriente No Propia";
                                tipo = 2;
                                llenarCboDestFondos("TER");
                                break;
                            case 4:
                                tipoant = "Otra Cuenta No Propia";
                                tiponuevo = "Cuenta Corriente Propia";
                                tipo = 1;
                                llenarCboDestFondos("TES");
                                break;
                        }
                        dataRow[index] = tipo;
                        listaErrores.Add("Fila " + (fila + 1) + ": No está permitido el valor '" + tipoant + "' en la columna " + dataSetT.Tables[1].Columns[index].ColumnName + ", será reemplazado por su valor por defecto (" + tiponuevo + ")\r\n");
                        dataSetT.Tables[1].Columns[index].DefaultValue = tipo;
                    }
                    else 
                        listaErrores.Add("Fila " + (fila + 1) + ": No está permitido el valor " + valor.ToString() + " en la columna " + dataSetT.Tables[1].Columns[index].ColumnName + ", será reemplazado por su valor por defecto (" + dataSetT.Tables[1].Columns[index].DefaultValue.ToString() + ")\r\n");
                    // The combo case returns here, so its messages are only collected in
                    // listaErrores; if anything above throws, the empty catch lets the handling by
                    // column type below run instead.
                    return;
                }
                catch
                {
                }
            }
            //Si esta fila esta siendo borrada cancela la validación
            if (anular)
            {
                e.Cancel = false;
                return;
            }


            if (dataGridViewTransfExt.Columns[col].ValueType.Equals(Type.GetType("System.DateTime")))
            {
                try
                {
                    // The typed text is read as eight digits, first as year, month and day; if
                    // that throws, as day, month and year. Anything that fits neither reaches the
                    // outer catch, which warns and blanks the cell.
                    string variable = dataGridViewTransfExt[col, fila].EditedFormattedValue.ToString().Trim();
                    DateTime fecha = new DateTime();
                    try
                    {
                        fecha = new DateTime(int.Parse(variable.Substring(0, 4)), int.Parse(variable.Substring(4, 2)), int.Parse(variable.Substring(6, 2)));
                    }
                    catch
                    {
                        int dia = Convert.ToInt32(variable.Substring(0, 2));
                        int mes = Convert.ToInt32(variable.Substring(2, 2));
                        int año = Convert.ToInt32(variable.Substring(4, 4));
                        fecha = new DateTime(año, mes, dia);
                    }

                    // The parsed date is assigned directly; CancelEdit then drops the text typed
                    // in the editor, and EndEdit leaves the cell holding the assigned date.
                    dataGridViewTransfExt[col, fila].Value = fecha;
                    dataGridViewTransfExt.CancelEdit();
                    dataGridViewTransfExt.EndEdit();
                }
                catch
                {
                    MessageBox.Show("Se produjo el siguiente error en la columna: '" + dataGridViewTransfExt.Columns[col].HeaderText + "' \nLa cadena de entrada no tiene el formato correcto.", "Advertencia:", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dataGridViewTransfExt[col, fila].Value = DBNull.Value;
                }
            }
            else if (
    dataGridViewTransfExt.Columns[col].ValueType.Equals(Type.GetType("System.Int32")) ||
    dataGridViewTransfExt.Columns[col].ValueType.Equals(Type.GetType("System.UInt64")) ||
    dataGridViewTransfExt.Columns[col].ValueType.Equals(Type.GetType("System.Int64")) ||
    dataGridViewTransfExt.Columns[col].ValueType.Equals(Type.GetType("System.Double"))
    )
            {
                MessageBox.Show("Se produjo el siguiente error en la columna: '" + dataGridViewTransfExt.Columns[col].HeaderText + "' \nLa cadena de entrada no tiene el formato correcto.", "Advertencia:", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dataGridViewTransfExt[col, fila].Value = DBNull.Value;
            }
            else
            {
                MessageBox.Show(e.Exception.Message);
            }
        }

        /// <summary>
        /// Adds the key handler to the editing control each time a cell enters edit mode.
        /// </summary>
        private void dataGridViewTransfExt_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPressExt);
        }
 
        /// <summary>
        /// In the amount column (7), both '.' and ',' are turned into the current culture's decimal
        /// separator, so either key types a separator the decimal conversion accepts. If the sender
        /// is not a text box editor, the cast throws, CurrCel becomes 0 and the key is left as
        /// typed.
        /// </summary>
        void Control_KeyPressExt(object sender, KeyPressEventArgs e)
        {
            int CurrCel;
            try { CurrCel = ((DataGridViewTextBoxEditingControl)sender).EditingControlDataGridView.CurrentCell.ColumnIndex; }
            catch (Exception) { CurrCel = 0; }
            if (CurrCel == 7)
                if (e.KeyChar.Equals('.') || e.KeyChar.Equals(','))
                    e.KeyChar = global::System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.ToCharArray()[0];
        }

        /// <summary>
        /// Ctrl+C copies from the grid and Ctrl+V pastes into the external table; the whole grid is
        /// revalidated after a paste, because pasted values do not pass through cell editing.
        /// </summary>
        private void dataGridViewTransfExt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C)
            {
                copiar(dataGridViewTransfExt);
            }
            else
                if (e.Control && e.KeyCode == Keys.V)
                {
                    pegar(dataGridViewTransfExt, dataSetT.Tables[1], "EXT");
                    validarTodoTransfExt(); //revalidar lo pegado
                }
        }

        /// <summary>
        /// e.Row is the fresh new-row line, so the row the user has just started is the one at
        /// Index - 1, and all its cells are validated.
        /// </summary>
        private void dataGridViewTransfExt_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            for (int i = 0; i < dataGridViewTransfExt.Columns.Count; i++)
                validarCeldaTransfext(e.Row.Index - 1, i);
        }

        private void dataGridViewTransfExt_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            modificado = true;
        }

        /// <summary>
        /// Row deletion goes through Funciones.borrarCelda with the current cell's position and the
        /// event arguments, which it can use to cancel the deletion.
        /// </summary>
        private void dataGridViewTransfExt_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            Funciones.borrarCelda(dataGridViewTransfExt, dataSetT.Tables[1], dataGridViewTransfExt.CurrentCell.RowIndex, dataGridViewTransfExt.CurrentCell.ColumnIndex, e);
        }

        private void cmbTipoTransTER_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }


        /// <summary>
        /// Maps the selected tab to an operation and a file type: 0 is TES with TipoArch "1", 1 is
        /// TER with "2", 2 is SCO with "3" and 3 is SOB with "4". That TipoArch becomes the default
        /// of all three tables, so new rows belong to the current tab, and it filters every binding
        /// source, so each grid shows only that tab's rows. Table lookups use the current convenio,
        /// so the tables must already carry names built from it.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string Conv = Parametro.getConvenioActualT();

            llenarComboItemsInternoExterno();
            if (tabControl1.SelectedIndex == 0)
            {
                Oper = "TES";
                cmbTipoTrans.Visible = true;
                label2.Visible = true;
                cmbTipCtaNro.SelectedValue = Parametro.getCuentaTES();
                cmbTipoTrans.SelectedIndex = 0; 

                dataSetT.Tables[Conv + "-TransfInt"].Columns["TipoArch"].DefaultValue = "1";

                dataSetT.Tables[Conv + "-TransfExt"].Columns["TipoArch"].DefaultValue = "1";
                
                dataSetT.Tables[Conv + "-TransfInme"].Columns["TipoArch"].DefaultValue = "1";
                
                llenarCboDestFondos();
                // TES seeds DestFondos 1 while TER and SOB seed 2, the same split
                // validarTiposdeCuentas enforces when a file is opened.
                dataSetT.Tables[Conv+"-TransfExt"].Columns["DestFondos"].DefaultValue="1";
                dataSetT.Tables[Conv+"-TransfInme"].Columns["DestFondos"].DefaultValue="1";

                bindingSourceTransfInternas.Filter = "TipoArch ='1'";
                bindingSourceTransfExternas.Filter = "TipoArch ='1'";
                bindingSourceTransfInmediatas.Filter = "TipoArch ='1'";

                llenarCboDestFondos("TES");
            }
            else
                if (tabControl1.SelectedIndex == 1)
                {
                    Oper = "TER";
                    cmbTipoTrans.Visible = true;
                    cmbTipoTrans.SelectedIndex = 0;
                    label2.Visible = true;

                    cmbTipCtaNro.SelectedValue = Parametro.getCuentaTER();

                    dataSetT.Tables[Conv + "-TransfInt"].Columns["TipoArch"].DefaultValue = "2";
                    
                    dataSetT.Tables[Conv + "-TransfExt"].Columns["TipoArch"].DefaultValue = "2";
                    
                    dataSetT.Tables[Conv + "-TransfInme"].Columns["TipoArch"].DefaultValue = "2";

                    llenarCboDestFondos();
                    dataSetT.Tables[Conv+"-TransfExt"].Columns["DestFondos"].DefaultValue="2";
                    dataSetT.Tables[Conv+"-TransfInme"].Columns["DestFondos"].DefaultValue="2";
                    
                    bindingSourceTransfInternas.Filter = "TipoArch ='2'";
                    bindingSourceTransfExternas.Filter = "TipoArch ='2'";
                    bindingSourceTransfInmediatas.Filter = "TipoArch ='2'";

                    llenarCboDestFondos("TER");
                }
                else
                    if (tabControl1.SelectedIndex == 2)
                    {
                        // SCO shows only the internal grid, hides the transfer-type combo and its
                        // label, and leaves the DestFondos defaults and list as they were.
                        Oper = "SCO";
                        cmbTipoTrans.Visible = true;
                        cmbTipoTrans.SelectedIndex = 0;
                        cmbTipoTrans.Visible = false;
                        label2.Visible = false;

                        dataGridViewTransfInt.Visible = true;
                        dataGridViewTransfExt.Visible = false;
                        dataGridViewTransfExtInme.Visible = false;
                        cmbTipCtaNro.SelectedValue = Parametro.getCuentaSCO();

                        dataSetT.Tables[Conv + "-TransfInt"].Columns["TipoArch"].DefaultValue = "3";
                        
                        dataSetT.Tables[Conv + "-TransfExt"].Columns["TipoArch"].DefaultValue = "3";
                        
                        dataSetT.Tables[Conv + "-TransfInme"].Columns["TipoArch"].DefaultValue = "3";

                        bindingSourceTransfInternas.Filter = "TipoArch ='3'";
                        bindingSourceTransfExternas.Filter = "TipoArch ='3'";
                        bindingSourceTransfInmediatas.Filter = "TipoArch ='3'";
                    }
                    else
                        if (tabControl1.SelectedIndex == 3)
                        {
                            // SOB shows only the external grid; the TES and TER branches change no
                            // grid visibility.
                            Oper = "SOB";
                            cmbTipoTrans.SelectedIndex = 0;
                            cmbTipoTrans.Visible = true;
                            label2.Visible = true;
                            dataGridViewTransfExt.Visible = true;
                            dataGridViewTransfInt.Visible = false;
                            dataGridViewTransfExtInme.Visible = false;

                            cmbTipCtaNro.SelectedValue = Parametro.getCuentaSOB();

                            dataSetT.Tables[Conv + "-TransfInt"].Columns["TipoArch"].DefaultValue = "4";
                            
                            dataSetT.Tables[Conv + "-TransfExt"].Columns["TipoArch"].DefaultValue = "4";
                            
                            dataSetT.Tables[Conv + "-TransfInme"].Columns["TipoArch"].DefaultValue = "4";

                            llenarCboDestFondos();
                            dataSetT.Tables[Conv+"-TransfExt"].Columns["DestFondos"].DefaultValue="2";
                            dataSetT.Tables[Conv+"-TransfInme"].Columns["DestFondos"].DefaultValue="2";

                            bindingSourceTransfInternas.Filter = "TipoArch ='4'";
                            bindingSourceTransfExternas.Filter = "TipoArch ='4'";
                            bindingSourceTransfInmediatas.Filter = "TipoArch ='4'";

                            llenarCboDestFondos("TER");
                        }
        }

        /// <summary>
        /// Each of the three account buttons opens the accounts form modally and then refills the
        /// accounts combo, so accounts added there can be chosen at once.
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e)
        {
            Form f2 = new frmCuentas2();
            f2.ShowDialog();
            llenarCboCtas();
        }

        private void button3_Click(object sender, System.EventArgs e)
        {
            Form f2 = new frmCuentas2();
            f2.ShowDialog();
            llenarCboCtas();
        }

        private void button4_Click(object sender, System.EventArgs e)
        {
            Form f2 = new frmCuentas2();
            f2.ShowDialog();
            llenarCboCtas();
        }

        private void btndirSalTeso_Click(object sender, EventArgs e)
        {
        }
        
        /// <summary>
        /// Imports a fixed-width text file into the SCO tab. Switching to tab 2 first runs the tab
        /// handler, so filters and defaults are set to TipoArch 3 before any detail row is added.
        /// Lines starting with "*U*" go to impCab and lines starting with "*M*" go to impDet with
        /// the fsolicitud value impCab stored, so the header must come before the details; other
        /// lines are skipped.
        /// </summary>
        private void importarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 2;
            OpenFileDialog abrirArchivo = new OpenFileDialog();
            abrirArchivo.Filter = "Archivos TXT (*.txt)|*.txt";
            abrirArchivo.InitialDirectory = @directorioInstalacion + "\\Archivos Guardados";

            if (abrirArchivo.ShowDialog() == DialogResult.OK)
            {
                string fileName;

                fileName = abrirArchivo.FileName;
                StreamReader strRead;
                try
                {
                    // The file is read with the system's default ANSI code page; if it cannot be
                    // opened, the import stops with a message.
                    strRead = new StreamReader(fileName, System.Text.Encoding.Default);
                }
                catch
                {
                    MessageBox.Show("Debe seleccionar un archivo ates de realizar esta operación.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                
                String Line;
                string CodReg;
                
                Line = "";
                CodReg = "";
                
                if (Line == null)
                {
                    MessageBox.Show("El archivo que esta intentando abrir no contiene datos.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    while (Line != null)
                    {

                        Line = strRead.ReadLine();
                        if (Line != null)
                        {

                            string texto = "";
                            // A blank or short line is padded, so it is ignored like any other
                            // line that does not start with a record code.
                            texto = Line.PadRight(3).Substring(0, 3);

                            try
                            {
                                // Any exception in impCab or impDet ends the import at that line;
                                // rows added before it stay in the grid.
                                switch (CodReg = texto)
                                {
                                    case "*U*":
                                        impCab(Line);
                                        break;
                                    case "*M*":
                                        impDet(Line, fsolicitud);
                                        break;
                                    default:
                                        break;
                                }
                            }
                            catch (Exception)
                            {
                                // The first faulty line stops the import and closes the file.
                                // Rows added before it stay in the grid.
                                MessageBox.Show("", "Error en el archivo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                strRead.Close();
                                return;
                            }
                        }
                    }

                    strRead.Close();

                    // After a complete read only the internal grid is revalidated, since that is
                    // the grid shown on the SCO tab, and the SCO account is selected again after
                    // the combo is refreshed.
                    validarTodoTransfInt();

                    cmbTipCtaNro.Refresh();
                    cmbTipCtaNro.SelectedValue = Parametro.getCuentaSCO();
                }
            }
        }

        private void cmbTipoCtaSCO_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            
        }

        /// <summary>
        /// Reads the header line at fixed positions: TipoCta from characters 6-7, fsolicitud from
        /// 26-33 and the account from 8-24. It opens the accounts form with the type and number,
        /// then refills the combo and stores the number as the SCO account. A line shorter than 34
        /// characters makes Substring throw, which stops the import.
        /// </summary>
        private void impCab(string Line)
        {
            string TipoCta = Line.Substring(6, 2).Trim();
            fsolicitud = Line.Substring(26, 8).Trim();
            // The trimmed account field is left-padded back to 17 characters and its last 10 are
            // kept; a full 17-character field keeps only its last 10 characters, while a short
            // number such as "123" keeps seven leading spaces.
            string NroCta = Line.Substring(8, 17).Trim().PadLeft(17, ' ').Substring(7, 10);
            Form f2 = new frmCuentas2(TipoCta,NroCta);
            f2.ShowDialog();
            llenarCboCtas();
            Parametro.setCuentaSCO(NroCta);
        }
    }
}
