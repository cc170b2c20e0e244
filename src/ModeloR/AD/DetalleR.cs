using System;
using System.Data;

namespace GeneradorPO.ModeloR.AD
{
    /// <summary>
    /// Turns each row of the base de deuda table into one 356-character "D" line, reading columns
    /// by position 0 to 19, in the layout ValidarBD.ValRegDet checks.
    /// </summary>
    class DetalleR
    {
        DataTable dataTableDetalleR;
        public DetalleR(DataTable detalle)
        {
            this.dataTableDetalleR = detalle;
        }

        /// <summary>
        /// Each row gives one line ending in CRLF, and an empty table gives an empty string.
        /// Amounts are 12 whole digits and 2 decimals, split on the comma; dates are AAAAMMDD, and
        /// a missing date or amount is written as zeros.
        /// </summary>
        public override String ToString()
        {
            String registros = "";

            for (int i = 0; i < dataTableDetalleR.Rows.Count; i++)
            {
                for (int u = 0; u < dataTableDetalleR.Rows[i].ItemArray.Length; u++)
                {
                    String dato = dataTableDetalleR.Rows[i][u].ToString().Trim();

                    switch (u)
                    {
                        case 0:
                            //Tipo de Registro
                            dato = dato.PadRight(1, ' ');
                            break;
                        case 1:
                            //Tipo de Operacion
                            dato = dato.PadRight(2, ' ');
                            break;
                        case 2:
                            //Letra
                            dato = dato.PadRight(1, ' ');
                            break;
                        case 3:
                            //Centro
                            dato = dato.PadLeft(4, '0');
                            break;
                        case 4:
                            //Numero
                            dato = dato.PadLeft(8, '0');
                            break;
                        case 6:
                            //Cod. Moneda de Origen
                            dato = dato.PadLeft(3, '0');
                            break;
                        case 5:
                        case 7:
                        case 14:
                        case 16:
                            //Importes de moneda de origen, de cobro, 2do y 3er vto.
                            String importeM = dato.Split(',')[0];
                            String importeD = "00";
                            if (dato.Split(',').Length > 1)
                            {
                                importeD = dato.Split(',')[1];
                            }

                            // Extra decimals are cut off rather than rounded.
                            if (importeD.Length > 2)
                                importeD = importeD.Substring(0, 2);

                            if (importeM.Length > 12)
                                importeM = importeM.Remove(12);

                            dato = importeM.PadLeft(12, '0') + importeD.PadRight(2, '0');
                            break;
                        case 8:
                            //Nro Convenio
                            dato = dato.PadLeft(12, '0');
                            break;
                        case 9:
                            //CUIT Empresa
                            dato = dato.PadLeft(11, '0');
                            break;
                        case 10:
                            //Identificacion del Deudor
                            dato = dato.PadLeft(11, '0');
                            break;
                        case 11:
                            //Razon Social del Deudor
                            dato = dato.PadRight(80, ' ');
                            break;
                        case 12:
                            //Codigo de Barras
                            dato = dato.PadRight(60, ' ');
                            break;
                        case 13:
                        case 15:
                        case 17:
                            //Fechas de 1er, 2do y 3er vto.
                            try
                            {
                                DateTime oo = (DateTime)dataTableDetalleR.Rows[i][u];
                                dato = oo.Year.ToString().PadLeft(4, '0') + oo.Month.ToString().PadLeft(2, '0') + oo.Day.ToString().PadLeft(2, '0');
                            }
                            catch (Exception)
                            {
                                dato = "00000000";
                            }
                            break;
                        case 18:
                            //Concepto
                            dato = dato.PadRight(20, ' ');
                            break;
                        case 19:
                            //Filler
                            dato = dato.PadRight(63, ' ');
                            break;
                    } //Fin case
                    registros += dato;
                } //Fin For

                registros += "\r\n";

            }//Fin For

            return registros;
        } //Fin Tostring
    }
}
