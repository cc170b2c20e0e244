/*
 * Turns each row of the caller's detail table into one fixed-width line ending in "\r\n". Each
 * column index is trimmed and padded to its own width, and the amount columns are rebuilt into
 * integer and decimal digits. The account number and account type columns are checked against the
 * bank entity number. Those that belong to another entity are moved into later columns and
 * replaced by defaults. The table is kept by reference, so changes the caller makes to it
 * afterwards show up in the output, and an empty table gives an empty string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GeneradorPO.Utils;

namespace GeneradorPO.Modelo.PB
{
    class DetallePB
    {
        private DataTable dataTableDetallePB;
        public DetallePB(DataTable detalle)
        {
            this.dataTableDetallePB = detalle;
        }

        public override string ToString()
        {

            String contenido = "";
            //itera en todas las filas del dataTable DetallePB
            String nroCBU = "".PadLeft(22, '0');
            String tipoCBU = "CC";
            for (int i = 0; i < this.dataTableDetallePB.Rows.Count; i++)
            {
                // Reset for every row so that a foreign account found in one row never carries
                // into the next.
                nroCBU = "".PadLeft(22, '0');
                tipoCBU = "CC";

                //itera en todas las columnas del dataTable DetallePB
                for (int j = 0; j < dataTableDetallePB.Rows[i].ItemArray.Length - 1; j++)
                {
                    //controlo la longitud del campo para rellenar con ' '
                    String campo = this.dataTableDetallePB.Rows[i][j].ToString();
                    // Index 0 and any index without a case are written untrimmed and unpadded, as
                    // the value's ToString gives them. The last column is never written because
                    // the loop stops one short.
                    switch (j)
                    {
                        // Padding only widens, so a trimmed value longer than the width is written
                        // whole and shifts the rest of the line.
                        case 1:
                            campo = campo.Trim();
                            campo = campo.PadRight(25, ' ');
                            break;
                        case 2:
                            campo = campo.Trim();
                            campo = campo.PadRight(3, ' ');
                            break;
                        case 3:
                            campo = campo.Trim();
                            campo = campo.PadRight(60, ' ');
                            break;
                        case 4:
                            campo = campo.Trim();
                            campo = campo.PadRight(3, '0');
                            break;
                        case 5:
                            campo = campo.Trim();
                            campo = campo.PadLeft(11, '0');
                            break;
                        case 6:
                            campo = campo.Trim();
                            campo = campo.PadRight(120, ' ');
                            break;
                        case 7:
                            campo = campo.Trim();
                            campo = campo.PadRight(15, ' ');
                            break;
                        case 8:
                            campo = campo.Trim();
                            campo = campo.PadRight(25, ' ');
                            break;
                        case 9:
                            campo = campo.Trim();
                            campo = campo.PadRight(25, ' ');
                            break;
                        case 10:
                            campo = campo.Trim();
                            campo = campo.PadRight(70, ' ');
                            break;
                        case 11:
                            campo = campo.Trim();
                            campo = campo.PadRight(3, ' ');
                            break;
                        case 12:
                            // Amounts are split at the comma into 13 integer digits and 2 decimal
                            // digits with no separator. For "1234,5" this gives "0000000001234" +
                            // "50". For "7" it gives "0000000000007" + "00". Integer parts longer
                            // than 13 keep their first 13 characters.
                            String[] imp  = campo.Trim().Split(',');
                            String entero = imp[0];
                            String decimales = "00";
                            if( imp.Length >1)
                            {
                               decimales= imp[1];
                            }
                            if(decimales.Length >2)
                            {
                                decimales = decimales.Substring(0, 2);
                            }
                            if(entero.Length>13)
                            {
                                entero = entero.Remove(13);
                            }

                            campo = entero.PadLeft(13, '0') + decimales.PadRight(2,'0');

                            break;                      
                       // Same 15-character amount layout as column 12.
                       case 13:
                            String[] imp1 = campo.Trim().Split(',');
                            String entero1 = imp1[0];
                            String decimales1 = "00";
                            if (imp1.Length > 1)
                            {
                                decimales1 = imp1[1];
                            }
                            if (decimales1.Length > 2)
                            {
                                decimales1 = decimales1.Substring(0, 2);
                            }
                            if (entero1.Length > 13)
                            {
                                entero1 = entero1.Remove(13);
                            }

                            campo = entero1.PadLeft(13, '0') + decimales1.PadRight(2, '0');

                            break;
                        case 14:
                            campo = campo.Trim();
                            campo = campo.PadRight(3, ' ');
                            break;
                        case 15:
                            campo = campo.Trim();
                            campo = campo.PadRight(3, ' ');
                            break;
                        case 16:
                            campo = campo.Trim();
                            campo = campo.PadLeft(60, ' ');
                            break;
                        case 17:
                            campo = campo.Trim();
                            campo = campo.PadRight(1, ' ');
                            break;
                        case 18:
                            campo = campo.Trim();
                            campo = campo.PadLeft(22,' ');
                            break;
                        case 19:
                            campo = campo.Trim();
                            campo = campo.PadLeft(60, ' ');
                            break;
                        case 20:
                            campo = campo.Trim();
                            campo = campo.PadRight(3, ' ');
                            break;
                        case 21:
                            campo = campo.Trim();
                            campo = campo.PadLeft(22,' ');
                            break;
                        case 22:
                            campo = campo.Trim();
                            campo = campo.PadLeft(60,' ');
                            break;
                        case 23:
                            campo = campo.Trim();
                            campo = campo.PadRight(3, ' ');
                            break;
                        case 24:
                            campo = campo.Trim();
                            campo = campo.PadLeft(22, ' ');
                            break;
                        case 25:
                            campo = campo.Trim();
                            campo = campo.PadLeft(60, ' ');
                            break;
                        case 26:
                            campo = campo.Trim();
                            campo = campo.PadRight(3, ' ');
                            break;
                        case 27:
                            campo = campo.Trim();
                            campo = campo.PadRight(1, ' ');
                            break;
                        case 28:
                            campo = campo.Trim();
                            campo = campo.PadRight(3, ' ');
                            break;
                        // Padded to 3 digits first, then padded to 5 with trailing blanks, so "7"
                        // becomes "007  ".
                        case 29:
                            campo = campo.Trim();
                            campo = campo.PadLeft(3,'0');
                            campo = campo.PadRight(5, ' ');
                            break;
                        case 30:
                            campo = campo.Trim();
                            campo = campo.PadLeft(8, ' ');
                            break;
                        case 31:
                            campo = campo.Trim();
                            campo = campo.PadLeft(5,'0');
                            break;
                        // When the first three digits of the zero-padded account match the bank
                        // entity number, the account stays in this column. Otherwise it is saved
                        // for column 35 and this column becomes 22 zeros. An empty value becomes
                        // all zeros, so if it is moved the saved value still equals the default.
                        case 32:
                            campo = campo.Trim();
                            campo = campo.PadLeft(22, '0');
                            if (campo.Substring(0, 3).Equals(GeneradorPO.Utils.Parametro.getNroEntidadBancaria()))
                            {
                                 break;
                            }
                            else
                            {
                                nroCBU = campo;
                                campo =  "".PadLeft(22, '0');
                                break;
                            }
                        // This relies on column 32 having been handled earlier in the same row. If
                        // no foreign account was saved, the type stays here. Otherwise it is saved
                        // for column 36 and "CC" is written in its place.
                        case 33:
                            campo = campo.Trim();
                            campo = campo.PadRight(2, ' ');
                            if(nroCBU.Equals("".PadLeft(22, '0')))
                            {
                                break;
                            }
                            else
                            {
                                tipoCBU = campo;
                                campo = "CC";
                                break;
                            }
                        case 34:
                            campo = campo.Trim();
                            campo = campo.PadRight(3, ' ');
                            break;
                        // The table's own value for this column is ignored. The account moved from
                        // column 32 is written, or 22 zeros when nothing was moved.
                        case 35:
                            campo = nroCBU;
                            break;
                        // Likewise writes the moved type, or "CC" by default.
                        case 36:
                            campo = tipoCBU;
                            break;
                        case 37:
                            campo = campo.Trim();
                            campo = campo.PadRight(3, ' ');
                            break;
                        case 38:  
                            campo = campo.Trim();
                            campo = campo.PadLeft(80, ' ');
                            break;

                    }

                    //guardo el campo en el string
                    contenido += campo;
                }
                // Detail lines end with "\r\n", which differs from the "\n" used inside the header
                // text.
                contenido+="\r\n";
            }
            return contenido;
        }
    }
}
