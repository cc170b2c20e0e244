/*
 * Builds fixed-width text lines for one transfer type from a table of rows, like DetalleI but with
 * a different column layout. ToString picks the rows whose TipoArch value matches the digit for
 * the stored type code, formats each column by its position and appends CRLF. It also sets the
 * public existenRegistros flag when it writes at least one row, so the flag means something only
 * after ToString has run.
 */
using System;
using System.Data;
using GeneradorPO.Utils;

namespace GeneradorPO.ModeloT.TRANSF
{
    class DetalleInme
    {
        private DataTable dataTableDetalleInme;
        private string tipTrans;
        private string nroTrans;
        /// <summary>
        /// Starts false and is only ever set to true, so after one call with matching rows it stays
        /// true for the life of the object.
        /// </summary>
        public bool existenRegistros;

        public DetalleInme(DataTable detalleInme, string tipTrans)
        {
            dataTableDetalleInme = detalleInme;
            this.tipTrans = tipTrans;
            existenRegistros=false;
            
        }

        public override string ToString()
        {
            // TES, TER, SCO and SOB give "1" through "4"; any other code leaves nroTrans null, so
            // nothing is written and existenRegistros stays false.
            if (tipTrans == "TES")
                nroTrans = "1";
            if (tipTrans == "TER")
                nroTrans = "2";
            if (tipTrans == "SCO")
                nroTrans = "3";
            if (tipTrans == "SOB")
                nroTrans = "4";


            String salida = "";
            for (int i = 0; i < dataTableDetalleInme.Rows.Count; i++)
            {
                if (dataTableDetalleInme.Rows[i]["TipoArch"].ToString() == nroTrans)
                {
                    // Widths are 2+1+1+22+11+8+17+1+12+31+2+60+2+249+1, which is 420 characters
                    // per line when no value exceeds its width. Longer values are not cut, except
                    // the amount, so they shift the fields after them. Columns beyond index 15
                    // would be copied unformatted.
                    for (int j = 0; j < dataTableDetalleInme.Rows[i].ItemArray.Length; j++)
                    {
                        // Set inside the column loop, so any matching row with at least one column
                        // is enough.
                        existenRegistros=true;
                        String campo = dataTableDetalleInme.Rows[i][j].ToString();
                        String importe, mantisa;
                        switch (j)
                        {
                            case 0:
                                campo = campo.Trim();
                                campo = campo.PadRight(2, ' ');
                                break;

                            case 1:
                                campo = campo.Trim();
                                // Columns 1 and 2 take one character; an empty value becomes "0".
                                campo = campo.PadLeft(1, '0');
                                break;

                            case 2:
                                campo = campo.Trim();
                                campo = campo.PadLeft(1, '0');
                                break;

                            case 3:
                                campo = campo.Trim();
                                // Zero-filled on the left to 22 characters; for example, "123"
                                // becomes 19 zeros followed by 123.
                                campo = campo.PadLeft(22, '0');
                                break;

                            case 4:
                                campo = campo.Trim();
                                campo = campo.PadLeft(11, '0');
                                break;

                            case 5:
                                try
                                {
                                    // The cast needs a DateTime; DBNull or any other type falls to
                                    // the catch and yields 8 blanks.
                                    DateTime dateTime = (DateTime)dataTableDetalleInme.Rows[i][j];
                                    campo = dateTime.Year.ToString().PadLeft(4, '0') + dateTime.Month.ToString().PadLeft(2, '0') + dateTime.Day.ToString().PadLeft(2, '0');
                                }
                                catch (Exception)
                                {
                                    campo = "".PadLeft(8, ' ');
                                }
                                break;

                            case 6:
                                try
                                {
                                    // Example: "250,75" becomes "000000000000250" followed by
                                    // "75", and "3,1" becomes fourteen zeros, "3" and then "10". A
                                    // third decimal digit is dropped, and an integer part longer
                                    // than 15 characters keeps only its first 15. A period is not
                                    // treated as a decimal separator.
                                    importe = campo.Trim().Split(',')[0];
                                    mantisa="00";
                                    if (campo.Trim().Split(',').Length > 1)
                                        mantisa = campo.Trim().Split(',')[1];
                                    if (mantisa.Length > 2)
                                        mantisa = mantisa.Substring(0,2);

                                    if (importe.Length > 15)
                                        importe = importe.Remove(15);
                                        
                                    campo = importe.PadLeft(15, '0') + mantisa.PadRight(2, '0');
                                }
                                catch
                                {
                                    campo = "00000000000000000";
                                }
                                break;


                            case 7:
                                campo = campo.Trim();
                                campo = campo.PadRight(1, ' ');
                                break;

                            case 8:
                                campo = campo.Trim();
                                campo = campo.PadRight(12, ' ');
                                break;
                            
                            case 9:
                                campo = campo.Trim();
                                campo = campo.PadRight(30, ' ');
                                // The "1" is appended after padding, so this column takes 31
                                // characters when the value fits in 30.
                                campo += "1";
                                break;
                            case 10:
                                // Always the constant "01"; padding to 2 changes nothing, and the
                                // column's value is ignored.
                                campo = "01".PadLeft(2, ' ');
                                break;
                            case 11:
                                campo = campo.Trim();
                                campo = campo.PadRight(60, ' ');
                                break;
                            case 12:
                                campo = "".PadLeft(2, ' ');
                                break;
                            case 13:
                                campo = campo.Trim();
                                campo = campo.PadRight(249, ' ');
                                break;
                            case 14:
                                campo = "".PadLeft(1,' ');
                                break;
                            case 15:
                                // Column 15 adds nothing to the line.
                                campo = "";
                                break;
                        }
                        salida += campo;
                    }

                    salida += "\r\n";
                }
            }

            return salida;
        }

    }
}
