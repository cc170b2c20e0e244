using System;
using System.Data;
using GeneradorPO.Utils;

namespace GeneradorPO.Modelo.PC
{
    /// <summary>
    /// Renders the voucher section: each row gives a header line, one line per free-text
    /// description line, and a footer line with that voucher's counts.
    /// </summary>
    class DetallePC
    {
        private DataTable dataTableDetallePC;
        /// <summary>
        /// These totals are added to on every ToString call and never reset here, so TotalesPC must
        /// be built from them after the detail has been rendered once.
        /// </summary>
        private Int64 totalLineasComprobantes = 0;
        private Int64 totalRegistrosComprobantes = 0;

        public DetallePC(DataTable detalle)
        {
            this.dataTableDetallePC = detalle;
        }

        public override string ToString()
        {
            String contenido = "";
            // One-based voucher number used on the description lines; it advances in step with the
            // row index, so it matches the number written in column 3.
            Int32 contadorcomprobantes=1;
            Int32 lineasPorComprobante;

            //itera en todas las filas del dataTable DetallePC
            for (int i = 0; i < dataTableDetallePC.Rows.Count; i++)
            {
                //cada comprobante empieza en 1 porque hay que restar 1 por la linea de cabecera del comprobante
                lineasPorComprobante = 1;

                //itera en todas las columnas del dataTable DetallePC
                for (int j = 0; j < 9; j++)
                {
                    //controlo la longitud del campo para rellenar con ' '
                    String campo = dataTableDetallePC.Rows[i][j].ToString();
                    // Columns 0 and 5 fall through unpadded, so their source values must already
                    // have the exact width the layout expects.
                    switch (j)
                    {
                        case 1:
                            campo = campo.Trim();
                            campo = campo.PadRight(25,' ');
                            break;
                        case 2:
                            campo = campo.Trim();
                            campo = campo.PadRight(25,' ');
                            break;
                        case 3:
                            // The source value of column 3 is ignored and replaced by the row
                            // position, e.g. the third row gives "00003".
                            campo =Convert.ToString(i+1);
                            campo = campo.PadLeft(5, '0');
                            break;
                        case 4:
                            campo = campo.Trim();
                            campo = campo.PadLeft(3,'0');
                            break;
                        case 6:
                            campo = campo.Trim();
                            campo = campo.PadRight(3,' ');
                            break;
                        case 7:
                            campo = campo.Trim();
                            campo = campo.PadRight(8,' ');
                            break;
                        case 8:
                            campo = campo.Trim();
                            campo = campo.PadRight(80,' ');
                            break;
                    }
                    //guardo el campo en el string
                    contenido += campo;
                }
                //paso de linea
                contenido+="\r\n" ;
                //itera desde la columna 9 hasta la 11 del dataTable solo para buscar descripcion
                for (int j = 9; j < 11; j++)
                {
                    //contruyo el nro de registro de descripcion libre sumando las lineas por comprobante y la linea de cabecera
                    Int32 registro = 1;
                    //guardo el campo con la descripcion
                    String campo = dataTableDetallePC.Rows[i][j].ToString();
                    // Only column 10 produces output; column 9 is read inside the loop as the line
                    // prefix. An empty description still yields one blank line, because splitting
                    // an empty string returns one element.
                    if (j ==10)
                    {
                        //divido la descripcion por el caracter de fin de linea y armo todas las lineas de descripcion libre
                        foreach (String linea in campo.Trim().Split('\n'))
                        {
                            // Column 9 is written as is and starts every description line of this
                            // voucher.
                            contenido += dataTableDetallePC.Rows[i][9].ToString();
                            contenido += contadorcomprobantes.ToString().Trim().PadLeft(5, '0');
                            // The line number restarts at 001 for each voucher, because registro
                            // is set to 1 inside the column loop.
                            contenido += registro.ToString().Trim().PadLeft(3, '0');
                            // A "\r\n" break leaves a trailing '\r' on each piece, and Trim
                            // removes it. PadRight never shortens, so longer text makes the line
                            // wider than 133 characters.
                            contenido += linea.Trim().PadRight(133, ' ');
                            contenido += "\r\n";
                            registro++;
                            lineasPorComprobante++;
                        }
                    }
                }
                //itrera a partir de la columna 11 que es la cabecera del pie de comprobante
                for (int j = 11; j < dataTableDetallePC.Columns.Count; j++)
                {
                    //guardo la linea con los totales
                    String campo = dataTableDetallePC.Rows[i][j].ToString();
                    switch (j)
                    {
                        //descrpcion del texto al pie
                        case 11:
                            contenido += campo;
                            //la linea por comprobante es menos uno porque la cabecera no la cuento
                            lineasPorComprobante--;
                            // lineasPorComprobante starts at 1 and grows once per description
                            // line, so three lines give 4, minus 1 gives 3, written as 25 digits.
                            contenido += lineasPorComprobante.ToString().Trim().PadLeft(25, '0');
                            totalLineasComprobantes += lineasPorComprobante;
                            // The voucher's record count adds its header and footer lines to the
                            // description lines, e.g. 3 description lines give 5 records.
                            Int32 cantidadTotalRegistros = lineasPorComprobante + 2;
                            totalRegistrosComprobantes += cantidadTotalRegistros;
                            contenido += cantidadTotalRegistros.ToString().Trim().PadLeft(10, '0');
                            break;
                        case 12:
                            campo = campo.Trim();
                            campo = campo.PadRight(40,' ');
                            //guardo el campo del totales
                            contenido += campo;
                            break;
                    }
                }
                // Ends the footer line, so every voucher, including the last, finishes with CRLF.
                contenido += "\r\n";
                contadorcomprobantes++;
            }
            return contenido;
        }
       public Int64 getTotalLineas( )
        {
            return totalLineasComprobantes;

        }

        public Int64 getTotalRegistros()
        {
            return totalRegistrosComprobantes;

        }
    }
}
