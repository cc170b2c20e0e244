/*
 * Builds a fixed-width text block from a DataTable, writing one CRLF-terminated line for each row
 * whose TipoArch column matches the code derived from the transaction type. Each column is trimmed
 * and padded to a width set by its index. Dates become eight digits and amounts become 15 integer
 * digits plus 2 decimal digits. Some positions write constants instead of data. The constructor
 * only stores its inputs; ToString does the work and sets existenRegistros, so that flag means
 * something only after ToString has run.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace GeneradorPO.ModeloT.TRANSF
{
    class DetalleE
    {
        private DataTable dataTableDetalleE;
        private string tipTrans;
        private string nroTrans;
        /// <summary>
        /// Starts false and becomes true once ToString writes a matching row. ToString never sets
        /// it back to false.
        /// </summary>
        public bool existenRegistros;
        public DetalleE(DataTable detalleExt, string tipTrans)
        {
            this.dataTableDetalleE = detalleExt;
            this.tipTrans = tipTrans;
            existenRegistros = false;
        }

        public override string ToString()
        {
            // Maps the four type codes to the TipoArch value to filter on. Any other tipTrans
            // leaves nroTrans null, so no row matches and the result is an empty string.
            if (tipTrans == "TES") nroTrans = "1";
            if (tipTrans == "TER") nroTrans = "2";
            if (tipTrans == "SCO") nroTrans = "3";
            if (tipTrans == "SOB") nroTrans = "4";


            string salida = "";
            for (int i = 0; i < dataTableDetalleE.Rows.Count; i++)
            {
                // Compares text forms, so a numeric TipoArch of 1 matches "1".
                if ((dataTableDetalleE.Rows[i]["TipoArch"].ToString()) == nroTrans)
                {
                    for (int j = 0; j < dataTableDetalleE.Rows[i].ItemArray.Length; j++)
                    {
                        existenRegistros = true;
                        String valorColumna = dataTableDetalleE.Rows[i][j].ToString();
                        string ent, dec;
                        // PadLeft and PadRight only widen and never cut, so each width below is a
                        // minimum. A longer value lengthens the line and shifts every later field.
                        switch (j)
                        {
                            case 0:
                                valorColumna = (valorColumna.Trim()).PadRight(2, ' ');
                                break;
                            case 1:
                                // A blank value becomes a single "0".
                                valorColumna = (valorColumna.Trim()).PadLeft(1, '0');
                                break;
                            case 2: //Moneda
                                valorColumna = valorColumna.Trim().PadLeft(1, '0');
                                break;
                            case 3:
                                valorColumna = (valorColumna.Trim()).PadLeft(22, '0');
                                break;

                            case 4:
                                valorColumna = (valorColumna.Trim()).PadLeft(11, '0');
                                break;
                            case 5://Fecha inicio
                                // The cast fails for DBNull or any non-DateTime value, and the
                                // field then becomes eight spaces. A month of 3 and a day of 5
                                // give "03" and "05".
                                try
                                {
                                    DateTime FecS = (DateTime)dataTableDetalleE.Rows[i][j];
                                    valorColumna = FecS.Year.ToString().PadLeft(4, '0') + FecS.Month.ToString().PadLeft(2, '0') + FecS.Day.ToString().PadLeft(2, '0');
                                }
                                catch (Exception)
                                {
                                    valorColumna = "".PadLeft(8, ' ');
                                }
                                break;
                            case 6://Importe
                                try
                                {
                                    // The comma is the decimal separator. For "1234,5", ent is
                                    // "1234" and dec is "5", producing "000000000001234" plus
                                    // "50", 17 characters. Extra decimals are cut to two, and the
                                    // integer part is cut to its first 15 characters.
                                    ent = valorColumna.Trim().Split(',')[0];
                                    dec = "00";
                                    if (valorColumna.Trim().Split(',').Length > 1) dec = valorColumna.Trim().Split(',')[1];
                                    if (dec.Length > 2) dec = dec.Substring(0, 2);
                                    if (ent.Length > 15) ent = ent.Remove(15);
                                    valorColumna = (ent).PadLeft(15, '0') + dec.PadRight(2, '0');
                                }
                                catch
                                {
                                    // Keeps the same 17-character width as a formatted amount.
                                    valorColumna = ("00000000000000000");
                                }
                                break;
                            case 7://Estado del Convenio
                                valorColumna = (valorColumna.Trim()).PadRight(1, ' ');
                                break;
                            case 8:
                                valorColumna = (valorColumna.Trim()).PadRight(12, ' ');
                                break;
                            case 9:
                                // Thirty characters followed by a fixed "0", 31 in total.
                                valorColumna = ((valorColumna.Trim()).PadRight(30, ' ')) + ("0");
                                break;
                            case 10:
                                // Writes "01" whatever the column holds. Cases 12, 14 and 15
                                // likewise ignore their data.
                                valorColumna = ("01").PadLeft(2, ' ');
                                break;
                            case 11:
                                valorColumna = (valorColumna.Trim()).PadRight(60, ' ');
                                break;
                            case 12:
                                valorColumna = ("").PadLeft(2, ' ');
                                break;
                            case 13:
                                valorColumna = (valorColumna.Trim()).PadRight(249, ' ');
                                break;
                            case 14:
                                valorColumna = ("").PadLeft(1, ' ');
                                break;
                            case 15:
                                valorColumna = ("");
                                break;
                        }
                        // Columns past index 15 have no case and are appended as their raw text.
                        salida += valorColumna;
                    }
                    salida += "\r\n";
                }
            }
            return salida;
        }
    }
}
