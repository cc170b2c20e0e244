/*
 * Turns rows of a DataTable into fixed-width text lines, one line per row. The constructor only
 * stores the table and a row count, and all the work happens in ToString. ToString reads each cell
 * by column index, trims it and pads it to a width set by that index. Some text columns are first
 * reduced to ASCII letters, digits and spaces by devuleveFormato. The formatted cells are then
 * gathered into groups, two pairs of cells are joined and zero-padded to 12 characters, and the
 * groups are written in a fixed order.
 */
using System;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;

namespace GeneradorPO.ModeloC
{
    class DetalleC
    {
        /// <summary>
        /// Source rows; only the reference is kept, so changes made to the table before ToString
        /// runs show up in its output.
        /// </summary>
        private DataTable dataTableDetalleC;
        /// <summary>
        /// Number of rows ToString writes, starting at row 0; it must not exceed the table's row
        /// count because rows are indexed directly, and 0 yields an empty string.
        /// </summary>
        private int cantidadFilas;

        public DetalleC (DataTable detalle, int cantidad)
	    {
            this.dataTableDetalleC = detalle;
            this.cantidadFilas = cantidad;
	    }

        /// <summary>
        /// Reduces text to ASCII letters, digits and spaces: apostrophes become spaces, accented
        /// letters lose their accents, and every other character is dropped.
        /// </summary>
        private string devuleveFormato(string textoOriginal)
        {
            string textoNuevo = "";
            string textofinal;
            // Apostrophes become spaces rather than vanishing, so "a'b" ends as "a b".
            string cadena1 = textoOriginal.Replace('\'', ' ');
            // Canonical decomposition (FormD) splits a letter such as é into e plus a combining
            // accent, so the regex below keeps the e and strips only the accent; ñ likewise ends
            // as n.
            string cadena2 = cadena1.Normalize(NormalizationForm.FormD);
            // Anything outside A-Z, a-z, 0-9 and space is removed, including punctuation such as
            // '.', '@' and '-', and the combining marks left by FormD.
            Regex reg = new Regex("[^a-zA-Z0-9 ]");
            textofinal = cadena2.Normalize(NormalizationForm.FormD);
            textoNuevo = reg.Replace(textofinal, "");
            return textoNuevo;
        }

        /// <summary>
        /// Builds one line for each row from 0 to cantidadFilas-1 and joins the lines into a single
        /// string.
        /// </summary>
        public override string ToString()
        {
            string cadenaRetorno = "";
            for (int filaActual = 0; filaActual < cantidadFilas; filaActual++)
            {
                string numOrdenDeComprobante = "";
                string importeTotal = "";
                string importeEnDolares = "";                
                string mensajeLibreHastaCharConENDL = "";
                string tipoComprobante = "";
                string motivoComprobante = "";
                // Walks every column of the row; the switch only knows indices 0 to 35, so any
                // further column passes through with its raw, untrimmed ToString text.
                for (int columnaActual = 0; columnaActual < dataTableDetalleC.Rows[filaActual].ItemArray.Length; columnaActual++)
                {
                    // A DBNull cell gives an empty string here, which the padding below turns into
                    // zeros or spaces of the field's width.
                    string valorActual = dataTableDetalleC.Rows[filaActual][columnaActual].ToString();
                    switch (columnaActual)
                    {
                        //registroId                    
                        case 0:
                            // Column 0 is emptied, so it takes no room in the output line.
                            valorActual = "";
                            break;
                        //tipoOperacion
                        case 1:
                            valorActual = valorActual.Trim();
                            // Numeric-looking fields are padded on the left with zeros to a fixed
                            // width, so "7" becomes "07"; PadLeft never shortens, so a longer
                            // value keeps its full length and shifts every later field.
                            valorActual = valorActual.PadLeft(2, '0');
                            break;
                        //cuit
                        case 2:
                            valorActual = valorActual.Trim();
                            valorActual = valorActual.PadLeft(15, '0');
                            break;
                        //apellidoRazon
                        case 3:
                            valorActual = valorActual.Trim();
                            valorActual = devuleveFormato(valorActual);
                            // Text fields are cleaned and then padded on the right with spaces to
                            // 30 characters, so "Café" becomes "Cafe" followed by 26 spaces.
                            valorActual = valorActual.PadRight(30, ' ');
                            break;
                        //nombre
                        case 4:
                            valorActual = valorActual.Trim();
                            valorActual = devuleveFormato(valorActual);
                            valorActual = valorActual.PadRight(30, ' ');
                            break;
                        //codigoBanco
                        case 5:
                            valorActual = valorActual.Trim();
                            valorActual = valorActual.PadLeft(4, '0');
                            break;
                        //fechaUltimoEmbargo
                        case 6:
                            try
                            {
                                // The cell is cast directly to DateTime; a valid date is written
                                // as yyyyMMdd with zero-padded month and day, so month 3 and day 5
                                // end in "0305".
                                DateTime fechaAux = (DateTime)dataTableDetalleC.Rows[filaActual][columnaActual];
                                valorActual = fechaAux.Year.ToString().PadLeft(4, '0') +
                                                fechaAux.Month.ToString().PadLeft(2, '0') +
                                                fechaAux.Day.ToString().PadLeft(2, '0');
                            }
                            catch (Exception e)
                            {
                                // A DBNull or non-date cell makes the cast throw, and eight spaces
                                // keep the field at the same width as a date.
                                valorActual = "        ";
                            }
                            break;
                        //consumidorFinal
                        case 7:
                            valorActual = valorActual.Trim();
                            // A width of 1 only affects an empty value, which becomes "0"; any
                            // non-empty value is left as it is.
                            valorActual = valorActual.PadLeft(1, '0');
                            break;
                        //responsable
                        case 8:
                            valorActual = valorActual.Trim();
                            valorActual = valorActual.PadLeft(1, '0');
                            break;
                        //codigoPostal
                        case 9:
                            valorActual = valorActual.Trim();
                            valorActual = valorActual.PadLeft(2, '0');
                            break;
                        //cbu
                        case 10:
                            valorActual = valorActual.Trim();
                            valorActual = valorActual.PadLeft(12, '0');
                            break;
                        //concepto
                        case 11:
                            valorActual = valorActual.Trim();
                            valorActual = devuleveFormato(valorActual);
                            valorActual = valorActual.PadRight(30, ' ');
                            break;
                        //nroCheque
                        case 12:
                            valorActual = valorActual.Trim();
                            valorActual = valorActual.PadLeft(6, '0');
                            break;
                        //nroCuotaPlan
                        case 13:
                            valorActual = valorActual.Trim();
                            valorActual = valorActual.PadLeft(3, '0');
                            break;
                        //moneda
                        case 14:
                            valorActual = valorActual.Trim();
                            valorActual = devuleveFormato(valorActual);
                            valorActual = valorActual.PadRight(4, ' ');
                            break;
                        //tipoDocumento
                        case 15:
                            valorActual = valorActual.Trim();
                            valorActual = valorActual.PadLeft(5, '0');
                            break;
                        //domicilio
                        case 16:
                            valorActual = valorActual.Trim();
                            valorActual = devuleveFormato(valorActual);
                            valorActual = valorActual.PadRight(30, ' ');
                            break;
                        //provincia
                        case 17:
                            valorActual = valorActual.Trim();
                            valorActual = valorActual.PadLeft(4, '0');
                            break;
                        //nroOrdenDeComprobante
                        case 18:
                            // Columns 18 to 21 are only trimmed here; they get their width later,
                            // when they are joined in pairs after the loop.
                            valorActual = valorActual.Trim();
                            break;
                        //tipoComprobante
                        case 19:
                            valorActual = valorActual.Trim();
                            break;
                        //parcial
                        case 20:
                            valorActual = valorActual.Trim();
                            break;
                        //motivoComprobante
                        case 21:
                            valorActual = valorActual.Trim();
                            break;
                        //nroCtaAdherenteDestino
                        case 22:
                            valorActual = valorActual.Trim();
                            valorActual = valorActual.PadRight(64, ' ');
                            break;
                        //nroCUILBeneficiario
                        case 23:
                            valorActual = valorActual.Trim();
                            valorActual = valorActual.PadLeft(9, '0');
                            break;
                        //nroCUITAdheBenef
                        case 24:
                            valorActual = valorActual.Trim();
                            valorActual = valorActual.PadLeft(9, '0');
                            break;
                        //fechaNacimientoBenef
                        case 25:
                            try
                            {
                                // Same yyyyMMdd format and eight-space fallback as column 6.
                                DateTime fechaAux = (DateTime)dataTableDetalleC.Rows[filaActual][columnaActual];
                                valorActual = fechaAux.Year.ToString().PadLeft(4, '0') +
                                                fechaAux.Month.ToString().PadLeft(2, '0') +
                                                fechaAux.Day.ToString().PadLeft(2, '0');
                            }
                            catch (Exception e)
                            {
                                valorActual = "        ";
                            }
                            break;
                        //pais de los datos anteriores
                        case 26:
                            valorActual = valorActual.Trim();
                            valorActual = valorActual.PadLeft(3, '0');
                            break;
                        //Tipo cta ahorro o cta
                        case 27:
                            valorActual = valorActual.Trim();
                            valorActual = valorActual.PadLeft(1, '0');
                            break;
                        //email beneficiario
                        case 28:
                            valorActual = valorActual.Trim();
                            valorActual = devuleveFormato(valorActual);
                            valorActual = valorActual.PadRight(30, ' ');
                            break;
                        //tipo de operacion cambiaria tbcoop_cod_nro_from_codnro
                        case 29:
                            valorActual = valorActual.Trim();
                            valorActual = valorActual.PadLeft(1, '0');
                            break;
                        //Detalle de la operacion cambiaria
                        case 30:
                            valorActual = valorActual.Trim();
                            valorActual = devuleveFormato(valorActual);
                            valorActual = valorActual.PadRight(30, ' ');
                            break;
                        //Importe maximo Movim
                        case 31:
                            valorActual = valorActual.Trim();
                            valorActual = valorActual.PadLeft(12, '0');
                            break;
                        //Importe maximo Movim dIAS
                        case 32:
                            valorActual = valorActual.Trim();
                            valorActual = valorActual.PadLeft(5, '0');
                            break;
                        //Tipo de CBU del beneficiario
                        case 33:
                            valorActual = valorActual.Trim();
                            valorActual = valorActual.PadLeft(12, '0');
                            break;
                        //Numero de CBU del benef
                        case 34:
                            valorActual = valorActual.Trim();
                            valorActual = valorActual.PadLeft(6, '0');
                            break;
                        //ENTER ENTER
                        case 35:
                            valorActual = valorActual.Trim();
                            valorActual = valorActual.PadRight(59, ' ');
                            break;
                    }
                    // Columns 0 to 17 are concatenated in column order into the leading block of
                    // the line.
                    if (columnaActual <= 17)
                    {
                        numOrdenDeComprobante += valorActual;
                    }
                    else if (columnaActual == 18)
                    {
                        // Column 18 is held apart so that it can be placed in front of column 19
                        // after the loop.
                        tipoComprobante += valorActual;
                    }
                    else if (columnaActual == 19)
                    {
                        importeTotal += valorActual;
                    }
                    else if (columnaActual == 20)
                    {
                        // Column 20 is held apart so that it can be placed in front of column 21
                        // after the loop.
                        motivoComprobante += valorActual;
                    }
                    else if (columnaActual == 21)
                    {
                        importeEnDolares += valorActual;
                    }
                    else if (columnaActual >= 22 && columnaActual < dataTableDetalleC.Rows[filaActual].ItemArray.Length - 1)
                    {
                        // Columns from 22 up to, but not including, the row's last column are
                        // appended in order, so the last column is never written.
                        mensajeLibreHastaCharConENDL += valorActual;
                    }
                }
                // Column 18 is prefixed to column 19 and the pair is left-padded with zeros to 12,
                // so "A" and "150" give "00000000A150"; a pair longer than 12 is kept whole.
                importeTotal = (tipoComprobante + importeTotal).PadLeft(12, '0');
                // Columns 20 and 21 are joined and padded the same way.
                importeEnDolares = (motivoComprobante + importeEnDolares).PadLeft(12, '0');
                // Line layout: the block from columns 0 to 17, then the two 12-character pairs,
                // then the block from column 22 onward.
                cadenaRetorno = cadenaRetorno +
                    numOrdenDeComprobante +
                    importeTotal +
                    importeEnDolares +
                    mensajeLibreHastaCharConENDL;
                // CRLF follows every row, including the last, so the returned text ends with a
                // line break.
                cadenaRetorno += "\r\n";
            }
            return cadenaRetorno;
        }
    }
}
