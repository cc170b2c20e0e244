/*
 * Turns the rows of a transfer table into fixed-width text lines for one transfer type. The
 * constructor keeps the table and the type code. ToString maps the code to a digit, keeps only
 * rows whose TipoArch value equals that digit, formats each column by its position and ends every
 * line with CRLF. The text is rebuilt on every ToString call.
 */
using System;
using System.Data;
using GeneradorPO.Utils;

namespace GeneradorPO.ModeloT.TRANSF
{
    class DetalleI
    {
        private DataTable dataTableDetalleI;
        private string tipTrans;
        private string nroTrans;

        public DetalleI(DataTable detalleInt, string tipTrans)
        {
            dataTableDetalleI = detalleInt;
            this.tipTrans = tipTrans;            
            
        }

        public override string ToString()
        {

            // TES, TER, SCO and SOB map to "1" through "4"; any other code leaves nroTrans null,
            // so no row matches and ToString returns an empty string.
            if (tipTrans == "TES")
                nroTrans = "1";
            if (tipTrans == "TER")
                nroTrans = "2";
            if (tipTrans == "SCO")
                nroTrans = "3";
            if (tipTrans == "SOB")
                nroTrans = "4";

            String salida = "";
            for (int i = 0; i < dataTableDetalleI.Rows.Count; i++)
            {
                // Rows of other types are skipped entirely, without even a line break.
                if (dataTableDetalleI.Rows[i]["TipoArch"].ToString() == nroTrans)
                {
                    // Every column is written in table order. The widths add up to 420 characters
                    // per line when no value is longer than its width
                    // (2+1+2+10+8+17+66+2+60+2+249+1). Padding never shortens a longer value, so
                    // an overlong field pushes every later field to the right. Columns past index
                    // 12 would be appended unformatted, because the switch has no default.
                    for (int j = 0; j < dataTableDetalleI.Rows[i].ItemArray.Length; j++)
                    {
                        String campo = dataTableDetalleI.Rows[i][j].ToString();
                        String importe, mantisa;
                        switch (j)
                        {
                            case 0:
                                campo = campo.Trim();
                                campo = campo.PadRight(2, ' ');
                                break;

                            case 1:
                                campo = campo.Trim();
                                // An empty value becomes "0"; longer values are kept as they are.
                                campo = campo.PadLeft(1, '0');
                                break;

                            case 2:
                                campo = campo.Trim();
                                campo = campo.PadLeft(2, '0');
                                break;

                            case 3:
                                campo = campo.Trim();
                                campo = campo.PadLeft(10, '0');
                                break;

                            case 4:
                                try
                                {
                                    // The cast needs a DateTime; DBNull or any other type lands in
                                    // the catch and yields 8 spaces.
                                    DateTime dateTime = (DateTime)dataTableDetalleI.Rows[i][j];
                                    campo = dateTime.Year.ToString().PadLeft(4, '0') + dateTime.Month.ToString().PadLeft(2, '0') + dateTime.Day.ToString().PadLeft(2, '0');
                                }
                                catch (Exception)
                                {
                                    campo = "".PadLeft(8, ' ');
                                }
                                break;

                            case 5:
                                try
                                {
                                    // Only a comma splits the integer and decimal parts, so a
                                    // value rendered with a period stays whole in the integer
                                    // part.
                                    importe = campo.Trim().Split(',')[0];
                                    mantisa = "00";
                                    if (campo.Trim().Split(',').Length > 1)
                                        mantisa = campo.Trim().Split(',')[1];
                                    if (mantisa.Length > 2)
                                        mantisa = mantisa.Substring(0,2);

                                    // Remove(15) keeps the leftmost 15 characters, so the lowest
                                    // digits of a longer integer part are lost.
                                    if (importe.Length > 15)
                                        importe = importe.Remove(15);
                                    
                                    // Trace: "1234,5" gives importe "1234" and mantisa "5", so the
                                    // field is "000000000001234" followed by "50"; "7" alone gives
                                    // 15 characters ending in 7, then "00".
                                    campo = importe.PadLeft(15, '0') + mantisa.PadRight(2, '0');
                                }
                                catch
                                {
                                    campo = "00000000000000000";
                                }
                                break;
                            case 6:
                                // Whatever the column holds, 66 blanks are written.
                                campo = "".PadLeft(66, ' ');
                                break;
                            
                            case 7:
                                // The column's own value is ignored and the constant "01" is
                                // written.
                                campo = "01";
                                break;

                            case 8:
                                campo = campo.Trim();
                                campo = campo.PadRight(60, ' ');
                                break;
                            case 9:
                                campo = "".PadLeft(2, ' ');
                                break;
                            case 10:
                                campo = campo.Trim();
                                campo = campo.PadRight(249, ' ');
                                break;
                            case 11:
                                campo = "".PadLeft(1, ' ');
                                break;
                            case 12:
                                // Column 12 adds nothing to the line.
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
