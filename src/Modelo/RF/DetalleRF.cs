/*
 * Turns the caller's RF table into the detail block, one line per row ended with \r\n. ToString
 * reads each row's columns in index order and formats a column by its case: trim and pad, yyyyMMdd
 * date, or 15-digit amount. It appends every column, so columns without a case go out as ToString
 * renders them. Fields are positional, so each width fixes where all later fields start. The table
 * is kept by reference.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace GeneradorPO.Modelo.RF
{
    public class DetalleRF
    {
        private DataTable dataTableDetalleRF;

        public DetalleRF(System.Data.DataTable detalle)
        {
            this.dataTableDetalleRF = detalle;
        }

        public override string ToString()
        {
            string cadenaDevuelta = "";
            // cadenaAux is reassigned from each cell, so no value carries over between columns.
            string cadenaAux = "";
            DateTime auxiliar;
            string entero;
            string decimales;
            // Rows are walked in table order. An empty table gives an empty string, and ArchivoRF
            // then writes only the header and the totals.
            for (int i = 0; i < this.dataTableDetalleRF.Rows.Count; i++)
            {
                // ItemArray.Length is the table's column count, so every column of the row is
                // visited.
                for (int j = 0; j < this.dataTableDetalleRF.Rows[i].ItemArray.Length; j++)
                {
                    // DBNull renders as "", so an empty cell still gets its padding from the case
                    // below.
                    cadenaAux = this.dataTableDetalleRF.Rows[i][j].ToString();
                    // Columns 0, 4, 14, 16 and any past 31 have no case and keep their raw text
                    // and length.
                    switch (j)
                    {
                        case 1:
                            cadenaAux = cadenaAux.Trim();
                            // A value longer than 25 characters is cut to 25, so the line keeps
                            // its length and the fields after it keep their positions.
                            cadenaAux = cadenaAux.PadRight(25, ' ').Substring(0, 25);
                            break;
                        case 2:
                            cadenaAux = cadenaAux.Trim();
                            // Unlike column 1, PadRight here never cuts, so a value longer than 25
                            // widens the line.
                            cadenaAux = cadenaAux.PadRight(25, ' ');
                            break;
                        case 3:
                            // The field is 60 characters and left-aligned, with trailing blanks
                            // filling out short values.
                            cadenaAux = cadenaAux.Trim();
                            cadenaAux = cadenaAux.PadRight(60, ' ');
                            break;
                        case 5:
                            cadenaAux = cadenaAux.Trim();
                            // The value is zero-filled to 11; "123" becomes "00000000123", and
                            // longer values stay as they are.
                            cadenaAux = cadenaAux.PadLeft(11, '0');
                            break;
                        case 6:
                            cadenaAux = cadenaAux.Trim();
                            // Columns 6 to 10 each take 25 left-aligned characters, 125 in all
                            // when none is overlong.
                            cadenaAux = cadenaAux.PadRight(25, ' ');
                            break;
                        case 7:
                            cadenaAux = cadenaAux.Trim();
                            cadenaAux = cadenaAux.PadRight(25, ' ');
                            break;
                        case 8:
                            cadenaAux = cadenaAux.Trim();
                            cadenaAux = cadenaAux.PadRight(25, ' ');
                            break;
                        case 9:
                            cadenaAux = cadenaAux.Trim();
                            cadenaAux = cadenaAux.PadRight(25, ' ');
                            break;
                        case 10:
                            cadenaAux = cadenaAux.Trim();
                            cadenaAux = cadenaAux.PadRight(25, ' ');
                            break;
                        case 11:
                            try
                            {
                                // The cast throws for DBNull or any non-DateTime cell, and the
                                // catch writes eight blanks so the field stays 8 wide. Year, month
                                // and day are zero-filled to 4, 2 and 2. The same rule serves
                                // columns 11, 12, 13, 17, 19, 21 and 24.
                                auxiliar = (DateTime)this.dataTableDetalleRF.Rows[i][j];
                                cadenaAux = auxiliar.Year.ToString().PadLeft(4, '0') + auxiliar.Month.ToString().PadLeft(2, '0') + auxiliar.Day.ToString().PadLeft(2, '0');
                            }
                            catch (Exception)
                            {
                                cadenaAux = "        ";
                            }
                            break;
                        case 12:
                            try
                            {
                                auxiliar = (DateTime)this.dataTableDetalleRF.Rows[i][j];
                                cadenaAux = auxiliar.Year.ToString().PadLeft(4, '0') + auxiliar.Month.ToString().PadLeft(2, '0') + auxiliar.Day.ToString().PadLeft(2, '0');
                            }
                            catch (Exception)
                            {
                                cadenaAux = "        ";
                            }
                            break;
                        case 13:

                            try
                            {
                                auxiliar = (DateTime)this.dataTableDetalleRF.Rows[i][j];
                                cadenaAux = auxiliar.Year.ToString().PadLeft(4, '0') + auxiliar.Month.ToString().PadLeft(2, '0') + auxiliar.Day.ToString().PadLeft(2, '0');
                            }
                            catch (Exception)
                            {
                                cadenaAux = "        ";
                            }
                            break;
                        case 15:
                            cadenaAux = cadenaAux.Trim();
                            // The field is right-aligned with blanks on the left; "AB" becomes 23
                            // blanks then "AB".
                            cadenaAux = cadenaAux.PadLeft(25, ' ');
                            break;
                        // Columns 17 to 24 mix dates and amounts: dates at 17, 19, 21 and 24,
                        // amounts at 18, 20, 22 and 23.
                        case 17:
                            try
                            {
                                auxiliar = (DateTime)this.dataTableDetalleRF.Rows[i][j];
                                cadenaAux = auxiliar.Year.ToString().PadLeft(4, '0') + auxiliar.Month.ToString().PadLeft(2, '0') + auxiliar.Day.ToString().PadLeft(2, '0');
                            }
                            catch (Exception)
                            {
                                cadenaAux = "        ";
                            }
                            break;
                        case 18:
                            // The amount is split on ',' only. "250,5" gives "0000000000250" +
                            // "50", and "250" gets "00" decimals. Extra decimals are cut to two,
                            // and an integer part over 13 characters keeps its first 13.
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
                            // The result is always 15 characters with no separator; an empty cell
                            // gives fifteen zeros.
                            cadenaAux = entero.PadLeft(13, '0') + decimales.PadRight(2, '0');
                            break;
                        case 19:

                            try
                            {
                                auxiliar = (DateTime)this.dataTableDetalleRF.Rows[i][j];
                                cadenaAux = auxiliar.Year.ToString().PadLeft(4, '0') + auxiliar.Month.ToString().PadLeft(2, '0') + auxiliar.Day.ToString().PadLeft(2, '0');
                            }
                            catch (Exception)
                            {
                                cadenaAux = "        ";
                            }
                            break;
                        case 20:
                            // This is the same 15-character amount rule as column 18, and columns
                            // 22 and 23 repeat it.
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
                            cadenaAux = entero.PadLeft(13, '0') + decimales.PadRight(2, '0');
                            break;
                        case 21:
                            try
                            {
                                auxiliar = (DateTime)this.dataTableDetalleRF.Rows[i][j];
                                cadenaAux = auxiliar.Year.ToString().PadLeft(4, '0') + auxiliar.Month.ToString().PadLeft(2, '0') + auxiliar.Day.ToString().PadLeft(2, '0');
                            }
                            catch (Exception)
                            {
                                cadenaAux = "        ";
                            }
                            break;
                        case 22:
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
                            cadenaAux = entero.PadLeft(13, '0') + decimales.PadRight(2, '0');
                            break;
                        case 23:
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
                            cadenaAux = entero.PadLeft(13, '0') + decimales.PadRight(2, '0');
                            break;
                        case 24:
                            try
                            {
                                auxiliar = (DateTime)this.dataTableDetalleRF.Rows[i][j];
                                cadenaAux = auxiliar.Year.ToString().PadLeft(4, '0') + auxiliar.Month.ToString().PadLeft(2, '0') + auxiliar.Day.ToString().PadLeft(2, '0');
                            }
                            catch (Exception)
                            {
                                cadenaAux = "        ";
                            }
                            break;
                        case 25:
                            cadenaAux = cadenaAux.Trim();
                            // Columns 25 to 31 are right-aligned, with blanks on the left, taking
                            // 25, 25, 60, 35, 80, 3 and 80 characters when not overlong.
                            cadenaAux = cadenaAux.PadLeft(25, ' ');
                            break;
                        case 26:
                            cadenaAux = cadenaAux.Trim();
                            cadenaAux = cadenaAux.PadLeft(25, ' ');
                            break;
                        case 27:
                            cadenaAux = cadenaAux.Trim();
                            cadenaAux = cadenaAux.PadLeft(60, ' ');
                            break;
                        case 28:
                            cadenaAux = cadenaAux.Trim();
                            // The field is 35 characters, right-aligned; like the other fields, it
                            // is not cut when longer.
                            cadenaAux = cadenaAux.PadLeft(35, ' ');
                            break;
                        case 29:
                            cadenaAux = cadenaAux.Trim();
                            // The field is 80 right-aligned characters, and an empty cell gives 80
                            // blanks.
                            cadenaAux = cadenaAux.PadLeft(80, ' ');
                            break;
                        case 30:
                            cadenaAux = cadenaAux.Trim();
                            // The field is three characters; "7" becomes two blanks and "7".
                            cadenaAux = cadenaAux.PadLeft(3, ' ');
                            break;
                        case 31:
                            cadenaAux = cadenaAux.Trim();
                            cadenaAux = cadenaAux.PadLeft(80, ' ');
                            break;
                    }
                    // Every column is appended, whether or not it has a case, in index order.
                    cadenaDevuelta += cadenaAux;
                }
                // CRLF ends each detail line; the header line's ending comes from the writer's
                // WriteLine.
                cadenaDevuelta += "\r\n";
            }

            // The result is one string holding every row's line, each already ended.
            return cadenaDevuelta;
        }
    }
}
