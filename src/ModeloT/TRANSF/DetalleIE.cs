/*
 * Turns rows from two DataTables into fixed-width text lines for one transfer type. ToString first
 * maps the type code to the TipoArch value it filters on. It then writes every matching row of the
 * internal table, followed by every matching row of the second external table, trimming and
 * padding each field by column position and ending each line with \r\n. existenRegistros starts
 * false and only ToString sets it, so callers must read it after calling ToString.
 */
using System;
using System.Data;


namespace GeneradorPO.ModeloT.TRANSF
{

    internal class DetalleIE
    {
        private DataTable dataTableDetalleI;
        private DataTable dataTableDetalleE;
        private string tipTrans;
        private string nroTrans;
        /// <summary>
        /// Rows of this table are written after the internal ones, using a different 16-column
        /// layout.
        /// </summary>
        private DataTable dataTableDetalleEinme;
		/// <summary>
		/// Becomes true once ToString writes a field of any matching row; a later ToString call
		/// never resets it to false.
		/// </summary>
		public bool existenRegistros;

        public DetalleIE(DataTable detalleInt, DataTable detalleExt, string tipTrans, DataTable detalleExtInme)
        {
            //armar los objetos de tipo los DataTable
            this.dataTableDetalleI = detalleInt;
            this.dataTableDetalleE = detalleExt;
            this.tipTrans = tipTrans;
            this.dataTableDetalleEinme = detalleExtInme;
			existenRegistros = false;

        }// end sub New

        public override string ToString()
        {
            // Any other code leaves nroTrans null, so no row's TipoArch matches and the result is
            // an empty string.
            if (tipTrans == "TES")
                nroTrans = "1";
            if (tipTrans == "TER")
                nroTrans = "2";
            if (tipTrans == "SCO")
                nroTrans = "3";
            if (tipTrans == "SOB")
                nroTrans = "4";

            string cadena = "";

            // Columns are formatted by position, so the table's column order must match the cases
            // below. When every value fits its width, a line is 420 characters:
            // 2+1+2+10+8+17+66+2+60+2+249+1.
            for (int row = 0; row < this.dataTableDetalleI.Rows.Count; row++)
            {
                if (dataTableDetalleI.Rows[row]["TipoArch"].ToString() == nroTrans)
                {
                for (int col = 0; col < this.dataTableDetalleI.Rows[row].ItemArray.Length; col++)
                    {
						existenRegistros = true;
                        string campo = this.dataTableDetalleI.Rows[row][col].ToString();

                        // An index with no case keeps the cell text as it is, untrimmed and
                        // unpadded.
                        switch (col)
                        {

                        case 0://Tipo de Registro
                            // Padding never truncates, so a longer value widens the line.
                            campo = campo.Trim();
                            campo = campo.PadRight(2, ' ');
                            break;
                        case 1://Tipo de Archivo
                            campo = campo.Trim();
                            // Width 1 only pads an empty value, which becomes "0"; longer values
                            // pass through whole.
                            campo = campo.PadLeft(1, '0');
                            break;
                        case 2://CANAL
                            campo = campo.Trim();
                            campo = campo.PadLeft(2, '0');
                            break;

                        case 3://CUIT O Codigo de Empresa
                            campo = campo.Trim();
                            // Zero-fills on the left, e.g. "12345" becomes "0000012345".
                            campo = campo.PadLeft(10, '0');
                            break;
                        case 4://FECHA DE GENERACION DEL ARCHIVO
                            try
                            {
                                // The cast fails for a DBNull or non-date cell, and the catch
                                // writes eight spaces instead; a valid date becomes year, month,
                                // day, with month and day zero-padded to two digits each.
                                DateTime fecha = (DateTime)this.dataTableDetalleI.Rows[row][col];
                                campo = fecha.Year.ToString().PadLeft(4, '0') + fecha.Month.ToString().PadLeft(2, '0') + fecha.Day.ToString().PadLeft(2, '0');
                            }
                            catch (Exception ex)
                            {
                                campo = "".PadLeft(8, ' ');
                            }//end try
                            break;

                        case 5://Importe (Sumatoria)
                            try
                            {
                                string parteEntera, partedecimal;
                                // The amount text is split on a comma: "1234,5" gives integer
                                // "1234" and decimal "5", written as "000000000001234" followed by
                                // "50". Without a comma the decimals are "00".
                                parteEntera = campo.Trim().Split(',')[0];
                                partedecimal = "00";
                                if (campo.Trim().Split(',').Length > 1)
                                    partedecimal = campo.Trim().Split(',')[1];
                                if (partedecimal.Length > 2)
                                    partedecimal = partedecimal.Substring(0, 2);
                                // Remove(15) keeps the first 15 characters, so an over-long
                                // integer part loses its rightmost digits instead of overflowing
                                // the 15-character slot.
                                if (parteEntera.Length > 15)
                                    parteEntera = parteEntera.Remove(15);
                                campo = parteEntera.PadLeft(15, '0') + partedecimal.PadRight(2, '0');
                            }
                            catch
                            {
                                campo = "00000000000000000";

                            }//end try
                            break;

                        case 6://Filler 1
                            //LA SIGUIENTE SENTENCIA ESCRIBE LA PORCION VACIA 
                            campo = "".PadLeft(65, ' ');
                            //LA SIGUIENTE SENTENCIA ESCRIBE EL VALOR 0
                            campo = campo + "0";
                            break;

                        case 7://Cód. de Operación
                            // The operation code is fixed at "01" whatever the cell holds.
                            campo = ("01");
                            break;

                        case 8:
                            campo = campo.Trim();
                            campo = campo.PadRight(60, ' '); //Cta.Ent.Deb.
                            break;

                        case 9://SUCURSAL
                            // The SUCURSAL field is always two spaces, ignoring the cell.
                            campo = campo = "".PadLeft(2, ' ');
                            break;

                        case 10:
                            campo = campo.Trim();
                            // Widest field; like the others it only pads, so text over 249
                            // characters lengthens the line.
                            campo = campo.PadRight(249, ' ');
                            break;

                        case 11://Filler 2
                            campo = "".PadLeft(1, ' ');
                            break;

                        case 12:
                            // Whatever the thirteenth column holds is left out of the line.
                            campo = "";
                            break;
                        }//end switch

                        cadena += campo;


                    }// end for
                    // Every matching row ends with \r\n, including the last, so the result ends
                    // with a line break whenever any row was written.
                    cadena += "\r\n";
                }//IF
            }// end for


            // When every value fits, this layout also gives 420 characters:
            // 2+1+1+22+11+8+17+1+12+31+2+60+2+249+1.
            for (int row = 0; row < this.dataTableDetalleEinme.Rows.Count; row++)
            {
                if (dataTableDetalleEinme.Rows[row]["TipoArch"].ToString() == nroTrans)
                {
                for (int col = 0; col < this.dataTableDetalleEinme.Rows[row].ItemArray.Length; col++)
                    {
						existenRegistros = true;
                        string campo = this.dataTableDetalleEinme.Rows[row][col].ToString();

                        switch (col)
                        {
                        case 0://Tipo de Registro
                            campo = campo.Trim();
                            campo = campo.PadRight(2, ' ');
                            break;
                        case 1://Tipo de Archivo
                            campo = campo.Trim();
                            campo = campo.PadLeft(1, '0');
                            break;
                        case 2:
                            campo = campo.Trim();
                            campo = campo.PadLeft(1, '0');
                            break;

                        case 3:
                            campo = campo.Trim();
                            campo = campo.PadLeft(22, '0');
                            break;
                        case 4:
                            campo = campo.Trim();
                            campo = campo.PadLeft(11, '0');
                            break;
                        case 5://FECHA DE GENERACION DEL ARCHIVO
                            try
                            {
                                DateTime fecha = (DateTime)this.dataTableDetalleEinme.Rows[row][col];
                                campo = fecha.Year.ToString().PadLeft(4, '0') + fecha.Month.ToString().PadLeft(2, '0') + fecha.Day.ToString().PadLeft(2, '0');

                            }
                            catch (Exception ex)
                            {
                                campo = "".PadLeft(8, ' ');
                            }//end try
                            break;

                        case 6://Importe (Sumatoria)
                            try
                            {
                                string parteEntera, partedecimal;
                                // Same comma split and 15+2 digit layout as index 5 of the first
                                // table; "7" with no comma becomes "000000000000007" followed by
                                // "00".
                                parteEntera = campo.Trim().Split(',')[0];
                                partedecimal = "00";
                                if (campo.Trim().Split(',').Length > 1)
                                    partedecimal = campo.Trim().Split(',')[1];
                                if (partedecimal.Length > 2)
                                    partedecimal = partedecimal.Substring(0, 2);
                                if (parteEntera.Length > 15)
                                    parteEntera = parteEntera.Remove(15);
                                campo = parteEntera.PadLeft(15, '0') + partedecimal.PadRight(2, '0');
                            }
                            catch
                            {
                                campo = "00000000000000000";

                            }//end try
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
                            // A literal "1" follows the 30-character field, making this slot 31
                            // characters.
                            campo = campo + "1";
                            break;

                        case 10: //CODIGO DE OPERACION
                            // PadLeft has no effect on a two-character literal, so this is always
                            // "01".
                            campo = ("01").PadLeft(2, ' ');
                            break;
                        case 11:
                            campo = campo.Trim();
                            campo = campo.PadRight(60, ' '); //Cta.Ent.Deb.
                            break;

                        case 12://SUCURSAL
                            campo = campo = "".PadLeft(2, ' ');
                            break;

                        case 13:
                            campo = campo.Trim();
                            campo = campo.PadRight(249, ' ');
                            break;

                        case 14://Filler 2
                            campo = "".PadLeft(1, ' ');
                            break;

                        case 15:
                            // The sixteenth column is dropped from the line.
                            campo = "";
                            break;
                        }//end switch

                        cadena += campo;


                    }// end for
                    cadena += "\r\n";
                }//IF
            }// end for
            // Empty when no row of either table matched nroTrans.
            return cadena;
        }//end functio toString


    }//end class DetalleIE


}//end namespace
