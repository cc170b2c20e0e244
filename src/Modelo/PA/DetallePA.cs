/*
 * Builds a fixed-width text block from two tables. For each row of dataTableDetallePB whose column
 * 1 equals column 1 of at least one dataTableDetallePA row, it writes an "H1" header line, one
 * detail line per matching dataTableDetallePA row and a "T1" trailer holding that block's line
 * count. getDetalle walks dataTableDetallePB and uses TieneRetirador to skip rows with no match,
 * and pasaraLetras turns each detail row's document-type code into letters. Line counts accumulate
 * in totalRegistros, so getTotalRegistros reflects only the getDetalle calls made before it.
 */
using System;
using System.Security.Cryptography;
using System.Data;
using GeneradorPO.Utils;

namespace GeneradorPO.Modelo.PA
{
    public class DetallePA
    {
        /// <summary>
        /// Source of the detail lines: each row needs at least eight columns, and column 1 must
        /// parse as a 64-bit integer.
        /// </summary>
        DataTable dataTableDetallePA;
        /// <summary>
        /// Source of the header lines: each row needs at least seven columns, and column 1 is the
        /// numeric key matched against the detail table.
        /// </summary>
        DataTable dataTableDetallePB;
        /// <summary>
        /// Running line count. Each getDetalle call adds every block's lines plus 2, and nothing
        /// resets it.
        /// </summary>
        private long totalRegistros = 0;
        /// <summary>
        /// Holds the last result of pasaraLetras; every call overwrites it.
        /// </summary>
        public string desc;

        public DetallePA(DataTable detalle, DataTable detallePB)
        {
            dataTableDetallePB = detallePB;
            dataTableDetallePA = detalle;
        }

        /// <summary>
        /// Parses both sides with Convert.ToInt64, so a column-1 value that is empty or not a whole
        /// number throws FormatException. In the worst case each call scans the whole detail table.
        /// </summary>
        private bool TieneRetirador(int i)
        {
            bool band = false;
            long aux = Convert.ToInt64(dataTableDetallePB.Rows[i][1].ToString());
            for (int j = 0; j < dataTableDetallePA.Rows.Count; j++)
            {
                if (Convert.ToInt64(dataTableDetallePA.Rows[j][1].ToString()) == aux)
                {
                    band = true;
                    return band;
                }
            }
            return band;
        }

        public string getDetalle()
        {
            string result = "";
            long aux;

            int titular = 1;
            int contador = 0;
            // Header rows with no matching detail row produce no output, so the result is empty
            // when nothing matches.
            while (contador < dataTableDetallePB.Rows.Count)
            {
                if (TieneRetirador(contador))
                {
                    int registros = 1;
                    aux = Convert.ToInt64(dataTableDetallePB.Rows[contador][1].ToString());
                    // The seven iterations emit header fields out of table order: iterations 0 to
                    // 6 read columns 0, 1, 5, 2, 3, 4 and 6.
                    for (int i = 0; i < 7; i++)
                    {
                        // Turns the loop counter into the column to read (2→5, 3→2, 4→3, 5→4). The
                        // inverse mapping after the switch restores the counter before the loop
                        // increments it, so each iteration runs once.
                        if (i == 0) i = 0; else if (i == 1) i = 1; else if (i == 2) i = 5; else if (i == 3) i = 2; else if (i == 4) i = 3; else if (i == 5) i = 4; else if (i == 6) i = 6;
                        string aux2 = dataTableDetallePB.Rows[contador][i].ToString();
                        switch (i)
                        {
                            case 0:
                                {
                                    aux2 = aux2.Trim();
                                    // Column 0 is read but replaced by the literal record type
                                    // "H1".
                                    aux2 = "H1".PadRight(2, ' '); break;
                                }
                            case 1:
                                {
                                    aux2 = aux2.Trim();
                                    // PadRight only pads: a value longer than 25 characters keeps
                                    // its full length and shifts every later field on the line.
                                    aux2 = aux2.PadRight(25, ' '); break;
                                }
                            case 2:
                                {
                                    aux2 = aux2.Trim();
                                    // Column 2 adds nothing to the line, because concatenating a
                                    // null string adds no characters.
                                    aux2 = null; break;
                                }
                            case 3:
                                {
                                    aux2 = aux2.Trim();
                                    aux2 = aux2.PadRight(3, ' '); break;
                                }
                            case 4:
                                {
                                    aux2 = aux2.Trim();
                                    aux2 = aux2.PadRight(11, ' '); break;
                                }
                            case 5:
                                {
                                    aux2 = aux2.Trim();
                                    aux2 = aux2.PadRight(60, ' '); break;
                                }
                            case 6:
                                {
                                    aux2 = aux2.Trim();
                                    // Column 6 becomes 80 blanks, so a header line with no
                                    // overflowing value is 2+25+60+3+11+80 = 181 characters long.
                                    aux2 = "".PadRight(80, ' '); break;
                                }
                        }
                        if (i == 0) i = 0; else if (i == 1) i = 1; else if (i == 5) i = 2; else if (i == 2) i = 3; else if (i == 3) i = 4; else if (i == 4) i = 5; else if (i == 6) i = 6;
                        result += aux2;
                    }
                    result += "\r\n";
                    // Every detail row with the same key becomes a line, in table order, and
                    // registros counts each one.
                    for (int x = 0; x < dataTableDetallePA.Rows.Count; x++)
                    {
                        if (Convert.ToInt64(dataTableDetallePA.Rows[x][1].ToString()) == aux)
                        {
                            for (int i = 0; i < 8; i++)
                            {
                                string aux2 = dataTableDetallePA.Rows[x][i].ToString();
                                switch (i)
                                {
                                    case 0:
                                        {
                                            aux2 = aux2.Trim();
                                            aux2 = aux2.PadRight(2, ' '); break;
                                        }
                                    case 1:
                                        {
                                            aux2 = aux2.Trim();
                                            aux2 = aux2.PadRight(25, ' '); break;
                                        }
                                    case 2:
                                        {
                                            aux2 = aux2.Trim();
                                            // Converts the trimmed code: "010" gives "CUIL",
                                            // padded to "CUIL ". A code not written as three
                                            // digits, such as "10", leaves five blanks.
                                            aux2 = pasaraLetras(aux2);
                                            aux2 = aux2.PadRight(5, ' '); break;
                                        }
                                    case 3:
                                        {
                                            aux2 = aux2.Trim();
                                            aux2 = aux2.PadRight(17, ' '); break;
                                        }
                                    case 4:
                                        {
                                            aux2 = aux2.Trim();
                                            // Column 4 is dropped in the same way as column 2 of
                                            // the header.
                                            aux2 = null; break;
                                        }
                                    case 5:
                                        {
                                            aux2 = aux2.Trim();
                                            aux2 = aux2.PadRight(60, ' '); break;
                                        }
                                    case 6:
                                        {
                                            aux2 = aux2.Trim();
                                            aux2 = "".PadRight(3, ' '); break;
                                        }
                                    case 7:
                                        {
                                            aux2 = aux2.Trim();
                                            // With no overflowing value a detail line is
                                            // 2+25+5+17+60+3+80 = 192 characters long.
                                            aux2 = "".PadRight(80, ' '); break;
                                        }
                                }
                                result += aux2;
                            }
                            registros++;
                            result += "\r\n";
                        }
                    }
                    // The count covers the header, the detail lines and this trailer. With two
                    // matching rows registros ends at 4 and is written as "0000000004".
                    result += ("T1");
                    result += "".PadLeft(25, ' ');
                    registros++;
                    totalRegistros += registros;
                    result += registros.ToString().Trim().PadLeft(10, '0');
                    result += "".PadLeft(40, ' ');
                    result += "\r\n";
                    titular++;
                }
                contador++;
            }
            // Adds 2 once per call on top of the block counts, even when no block was written.
            totalRegistros += 2;
            return result;
        }

        public long getTotalRegistros()
        {
            return totalRegistros;
        }

        /// <summary>
        /// Maps a three-digit document-type code to its abbreviation. An unlisted code returns
        /// an empty string.
        /// </summary>
        public string pasaraLetras(string campo)
        {
            // Compares the exact string, so "1" or "01" falls to the default.
            switch (campo)
            {
                case "001":
                    {
                        desc = "DNI";
                        break; }
                case "002":
                    {
                        desc = "LE";
                        break;
                    }
                case "003":
                    {
                        desc = "LC";
                        break;
                    }
                case "004":
                    {
                        desc = "CI";
                        break;
                    }
                case "010":
                    {
                        desc = "CUIL";
                        break;
                    }
                case "011":
                    {
                        desc = "CUIT";
                        break;
                    }
                case "014":
                    {
                        desc = "CDI";
                        break;
                    }
                case "040":
                    {
                        desc = "PE";
                        break;
                    }
                case "998":
                    {
                        desc = "Otr";
                        break;
                    }
                default:
                    {
                        desc = "";
                        break;
                    }
            }

            return desc;
        }

    }
}
