/*
 * Turns the caller's orders table into the PO detail block, one line per row ended with \r\n.
 * ToString walks each row's columns in index order and formats each column by its own rule: trim
 * and pad, yyyyMMdd date, or 15-digit amount. It appends columns 0 to 39, 49 and 50 to a single
 * string shared by all rows. Columns 41 to 47 fill three per-row buffers, which column 48 turns
 * into a block spliced into the text when column 39 is "2". The table is held by reference.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GeneradorPO.Utils;

namespace GeneradorPO.Modelo.PO
{
    /// <summary>
    /// Formats each row of the caller's table as one fixed-width payment-order line; column 39
    /// (the last column of the orders table) selects the layout, and columns 41 to 47 are only
    /// collected as reference text.
    /// </summary>
    class DetallePO
    {
        private DataTable dataTableDetallePO;

        public DetallePO(System.Data.DataTable detalle)
        {
            this.dataTableDetallePO = detalle;
        }

        public override string ToString()
        {
            // Holds the lines of every row built so far; the splice at column 48 indexes into this
            // whole string.
            string cadenaDevuelta = "";
            DateTime auxiliar;
            string entero;
            string decimales;
            for (int i = 0; i < this.dataTableDetallePO.Rows.Count; i++)
            {
                // These buffers are reset for each row and filled by columns 41 to 47. Those
                // columns come before 48 in the loop, so the buffers are complete when column 48
                // reads them.
                string referencia1 = "";
                string referencia2 = "";
                string referencia3 = "";
                for (int j = 0; j < this.dataTableDetallePO.Rows[i].ItemArray.Length; j++)
                {
                    string cadenaAux = this.dataTableDetallePO.Rows[i][j].ToString();
                    // Column 24's own value is replaced: "EML" when column 22 has text, three
                    // blanks when column 22 is empty (DBNull also renders as ""). No switch case
                    // handles 24, so these three characters are appended as they are.
                    if (j == 24)
                    {
                        if (this.dataTableDetallePO.Rows[i][22].ToString() == "" ||
                                                      this.dataTableDetallePO.Rows[i][22].ToString() == null)
                            cadenaAux = "   ";
                        else
                            cadenaAux = "EML";
                    }

                    if (j == 28)
                        cadenaAux = this.dataTableDetallePO.Rows[i][j].ToString();


                    // Columns with no case, such as 0, 4, 6 and 8 to 11, are appended exactly as
                    // ToString renders them, with no trimming or padding.
                    switch (j)
                    {
                        case 1:

                            cadenaAux = cadenaAux.Trim();
                            // PadRight only pads, so a value over 25 characters keeps its full
                            // length and pushes every later field to the right.
                            cadenaAux = cadenaAux.PadRight(25, ' ');

                            break;
                        case 2:


                        cadenaAux = cadenaAux.Trim();
                            cadenaAux = cadenaAux.PadRight(105, ' ');


                            break;
                        case 3:


                            try
                            {
                                // The cast throws for DBNull or any non-DateTime cell, and the
                                // catch writes eight blanks so the field stays 8 characters wide.
                                // Year, month and day are zero-filled to 4, 2 and 2 digits.
                                auxiliar = (DateTime)this.dataTableDetallePO.Rows[i][j];
                                cadenaAux = auxiliar.Year.ToString().PadLeft(4, '0') + auxiliar.Month.ToString().PadLeft(2, '0') + auxiliar.Day.ToString().PadLeft(2, '0');
                            }
                            catch (Exception)
                            {
                                cadenaAux = "        ";
                            }

                            break;
                        case 5:

                            // The amount is split on ',' only. "1234,567" gives integer "1234" and
                            // decimals "56" (cut to two), producing "000000000123456". A value
                            // with no comma gets "00" decimals, and an integer part over 13
                            // characters keeps its first 13.
                            entero = cadenaAux.Trim().Split(',')[0];
                            decimales = "00";
                            if (cadenaAux.Trim().Split(',').Length > 1)
                            {
                                decimales = cadenaAux.Trim().Split(',')[1];
                            }
                            if (decimales.Length > 2)
                            {
                                decimales = decimales.Substring(0, 2);
                            }

                            if (entero.Length > 13)
                            {
                                entero = entero.Remove(13);
                            }
                            // The result is always 15 characters, 13 integer digits then 2
                            // decimals, with no separator written.
                            cadenaAux = entero.PadLeft(13, '0') + decimales.PadRight(2, '0');
                            



                            break;
                        case 7:

                            try
                            {
                                auxiliar = (DateTime)this.dataTableDetallePO.Rows[i][j];
                                cadenaAux = auxiliar.Year.ToString().PadLeft(4, '0') + auxiliar.Month.ToString().PadLeft(2, '0') + auxiliar.Day.ToString().PadLeft(2, '0');
                            }
                            catch (Exception)
                            {
                                cadenaAux = "        ";
                            }

                            break;
                        case 12:

                            // When column 39 is "2" these four fields are left unpadded; in that
                            // layout the reference block from column 48 fills their place.
                            if (this.dataTableDetallePO.Rows[i][39].ToString() != "2")
                            {
                                cadenaAux = cadenaAux.Trim();
                                cadenaAux = cadenaAux.PadRight(80, ' ');
                            }

                            break;
                        case 13:

                            if (this.dataTableDetallePO.Rows[i][39].ToString() != "2")
                            {
                                cadenaAux = cadenaAux.Trim();
                                cadenaAux = cadenaAux.PadRight(80, ' ');
                            }

                            break;
                        case 14:

                            if (this.dataTableDetallePO.Rows[i][39].ToString() != "2")
                            {
                                cadenaAux = cadenaAux.Trim();
                                cadenaAux = cadenaAux.PadRight(80, ' ');
                            }

                            break;
                        case 15:

                            if (this.dataTableDetallePO.Rows[i][39].ToString() != "2")
                            {
                                cadenaAux = cadenaAux.Trim();
                                // Unlike columns 12 to 14, this field is right-aligned, padded on
                                // the left to 160.
                                cadenaAux = cadenaAux.PadLeft(160, ' ');
                            }

                            break;
                        case 16:

                            cadenaAux = cadenaAux.Trim();
                            cadenaAux = cadenaAux.PadRight(25, ' ');

                            break;
                        case 17:

                            cadenaAux = cadenaAux.Trim();
                            cadenaAux = cadenaAux.PadRight(60, ' ');

                            break;
                        case 19:


                            cadenaAux = cadenaAux.Trim();
                            // The value is zero-filled on the left to 11; "2012345678" becomes
                            // "02012345678". Longer values are not cut.
                            cadenaAux = cadenaAux.PadLeft(11, '0');

                            break;
                        case 20:

                            cadenaAux = cadenaAux.Trim();
                            cadenaAux = cadenaAux.PadRight(120, ' ');

                            break;
                        case 21:

                            cadenaAux = cadenaAux.Trim();
                            cadenaAux = cadenaAux.PadRight(15, ' ');

                            break;
                        case 22:

                            cadenaAux = cadenaAux.Trim();
                            cadenaAux = cadenaAux.PadRight(70, ' ');

                            break;
                        case 23:
                            cadenaAux = cadenaAux.Trim();
                            cadenaAux = cadenaAux.PadRight(25, ' ');
                            break;
                        case 25:
                            cadenaAux = cadenaAux.Trim();
                            cadenaAux = cadenaAux.PadLeft(5, '0');
                            break;

                        case 26:
                            cadenaAux = cadenaAux.Trim();
                            cadenaAux = cadenaAux.PadLeft(35, ' ');
                            break;
                        case 27:
                            cadenaAux = cadenaAux.Trim();
                            cadenaAux = cadenaAux.PadLeft(22, '0');
                            break;
                        case 30:
                            cadenaAux = cadenaAux.Trim();
                            cadenaAux = cadenaAux.PadLeft(35, ' ');
                            break;
                        case 32:
                            cadenaAux = cadenaAux.Trim();
                            cadenaAux = cadenaAux.PadLeft(3, '0');
                            // The value is zero-filled to 3, then blank-filled to 8; "7" becomes
                            // "007" followed by five blanks.
                            cadenaAux = cadenaAux.PadRight(8, ' ');
                            break;

                        case 33:
                            cadenaAux = cadenaAux.Trim();
                            cadenaAux = cadenaAux.PadLeft(5, '0');

                            break;

                        case 34:
                            cadenaAux = cadenaAux.Trim();
                            // An empty value falls back to Parametro.getCBU() before the 22-digit
                            // zero fill.
                            if (cadenaAux == "")
                            {
                                cadenaAux = Parametro.getCBU();
                            }
                            cadenaAux = cadenaAux.PadLeft(22, '0');
                            break;
                        case 35:
                            cadenaAux = cadenaAux.Trim();
                            cadenaAux = cadenaAux.PadLeft(2, ' ');
                            break;
                        case 36:
                            cadenaAux = cadenaAux.Trim();
                            // This tests column 34's raw cell, so a row whose column 34 was filled
                            // from Parametro.getCBU() still gets this field blanked to three
                            // spaces.
                            if (this.dataTableDetallePO.Rows[i][34].ToString() == "" ||
                                this.dataTableDetallePO.Rows[i][34].ToString() == null)
                            {
                                cadenaAux = "";
                            }
                            cadenaAux = cadenaAux.PadLeft(3, ' ');
                            break;
                        case 37:
                            cadenaAux = cadenaAux.Trim();
                            if (this.dataTableDetallePO.Rows[i][37].ToString() == "" ||
                                this.dataTableDetallePO.Rows[i][37].ToString() == null)
                            {
                                // An empty column 37 takes the value of column 39 instead.
                                cadenaAux = this.dataTableDetallePO.Rows[i][39].ToString().Trim();
                            }
                            // PadLeft(1) only turns an empty value into one blank. Longer values
                            // are kept whole, including a multi-character column 39 taken as the
                            // fallback.
                            cadenaAux = cadenaAux.PadLeft(1, ' ');
                            break;
                        case 38:
                            cadenaAux = cadenaAux.Trim();
                            // This checks the untrimmed cell, so a value made only of blanks skips
                            // the branch but is still trimmed to "" and padded to one blank.
                            if (this.dataTableDetallePO.Rows[i][38].ToString() == "" ||
                                this.dataTableDetallePO.Rows[i][38].ToString() == null)
                            {
                                cadenaAux = "";
                            }
                            cadenaAux = cadenaAux.PadLeft(1, ' ');
                            break;
                        case 39:
                            cadenaAux = cadenaAux.Trim();
                            cadenaAux = cadenaAux.PadLeft(25, ' ');
                            break;

                        case 41:
                            cadenaAux = cadenaAux.Trim();
                            // referencia1 gathers columns 41 to 45 as 20 + 20 + 2 + 10 + 20 = 72
                            // characters; 41 is right-aligned and the rest are left-aligned.
                            // obtenerTextoReferencia later pads it to 80.
                            referencia1 += cadenaAux.PadLeft(20, ' ');
                            break;
                        case 42:
                            cadenaAux = cadenaAux.Trim();
                            referencia1 += cadenaAux.PadRight(20, ' ');
                            break;
                        case 43:
                            cadenaAux = cadenaAux.Trim();
                            referencia1 += cadenaAux.PadRight(2, ' ');
                            break;
                        case 44:
                            cadenaAux = cadenaAux.Trim();
                            referencia1 += cadenaAux.PadRight(10, ' ');
                            break;
                        case 45:
                            cadenaAux = cadenaAux.Trim();
                            referencia1 += cadenaAux.PadRight(20, ' ');
                            break;

                        case 46:
                            cadenaAux = cadenaAux.Trim();
                            // Columns 46 and 47 fill their own 76-character buffers, and each is
                            // padded to 80 later.
                            referencia2 += cadenaAux.PadRight(76, ' ');
                            break;
                        case 47:
                            cadenaAux = cadenaAux.Trim();
                            referencia3 += cadenaAux.PadRight(76, ' ');
                            break;
                        case 48:

                            cadenaAux = cadenaAux.Trim();
                            // Only the exact text "2" matches; " 2" or "2 " in column 39 takes the
                            // other layout.
                            if (this.dataTableDetallePO.Rows[i][39].ToString() == "2")
                            {
                                string cadenaNroDeCliente = cadenaAux.PadLeft(20, ' ');
                                cadenaAux = obtenerTextoReferencia(referencia1, 80);
                                cadenaAux += obtenerTextoReferencia(referencia2, 80);
                                cadenaAux += obtenerTextoReferencia(referencia3, 80);
                                // The block is at least 80 + 80 + 80 + 160 = 400 characters: three
                                // reference lines, then the column 48 value right-aligned in 20
                                // and blank-filled to 160.
                                cadenaAux += cadenaNroDeCliente.PadRight(160, ' ');
                            }
              
                                
                            break;

                        case 49:
                            cadenaAux = cadenaAux.Trim();
                            cadenaAux = cadenaAux.PadLeft(15, ' ');
                            break;

                        case 50:
                            cadenaAux = cadenaAux.Trim();
                            // The value is right-aligned in 29, then blank-filled to 38, so a
                            // short value ends with 9 trailing blanks.
                            cadenaAux = cadenaAux.PadLeft(29, ' ');
                            cadenaAux = cadenaAux.PadRight(38, ' ');
                            break;
                    }

                    // Columns 0 to 39 are appended in order, and columns 40 to 47 never reach the
                    // line directly. Column 48 is added only through the splice below, 49 and 50
                    // follow 39, and columns past 50 are dropped.
                    if (j <= 39 && j != 40 && j != 48)
                    {
                        cadenaDevuelta += cadenaAux;
                    }

                    if (j == 49 || j == 50)
                        cadenaDevuelta += cadenaAux;

                    if (j == 48 && (this.dataTableDetallePO.Rows[i][39].ToString() == "2"))
                        cadenaDevuelta = cadenaDevuelta.Substring(0, 175) + cadenaAux + cadenaDevuelta.Substring(175, cadenaDevuelta.Length - 175);
                }
                // Each detail line ends in CRLF, while the header line is ended by the writer's
                // WriteLine.
                cadenaDevuelta += "\r\n";
            }

            return cadenaDevuelta;
        }

        /// <summary>
        /// Pads the text to the given width but never cuts a longer text.
        /// </summary>
        private string obtenerTextoReferencia(string texto, int longitud)
        {
            string respuesta = texto.PadRight(longitud, ' ');
            return respuesta;
        }
    }
}
