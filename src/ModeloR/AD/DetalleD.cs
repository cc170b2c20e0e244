/*
 * Turns a DataTable into fixed-width text, one line per row, each line ending in CRLF. The column
 * index picks the format. Dates become yyyyMMdd, or eight spaces if the cell is not a DateTime.
 * Codes are trimmed and left-padded with zeros. Text fields are right-padded with spaces. Columns
 * 9 to 11 take their values from Parametro instead of from the cell. PadLeft and PadRight never
 * shorten a value, so any field longer than its width pushes the later fields to the right. Only
 * the amount column is cut to size.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GeneradorPO.Utils;

namespace GeneradorPO.ModeloR.AD
{
    class DetalleD
    {
        /// <summary>
        /// Held by reference and read only when ToString is called, so the output reflects the rows
        /// as they are at that moment.
        /// </summary>
        DataTable dataTableDetalleD;
        public DetalleD(DataTable detalle)
        {
            this.dataTableDetalleD = detalle;
        }

        public override String ToString()
        {
            String registros = "";

            for (int i = 0; i < dataTableDetalleD.Rows.Count; i++)
            {
                for (int u = 0; u < dataTableDetalleD.Rows[i].ItemArray.Length; u++)
                {
                    // Columns with no case below, that is index 18 and up, are appended as their
                    // plain ToString text.
                    String dato = dataTableDetalleD.Rows[i][u].ToString();

                    switch (u)
                    {
                        case 0:
                            try
                            {
                                // The cast throws for DBNull or for a non-DateTime value, and the
                                // catch keeps the field at eight characters. Month 3 and day 5
                                // become "03" and "05".
                                DateTime oo = (DateTime)dataTableDetalleD.Rows[i][u];
                                dato = oo.Year.ToString().PadLeft(4, '0') + oo.Month.ToString().PadLeft(2, '0') + oo.Day.ToString().PadLeft(2, '0');
                            }
                            catch (Exception)
                            {
                                dato = "        ";
                            }

                            break;
                        case 1:
                            //Nro de Factura
                            dato = dato.Trim();
                            dato = dato.PadLeft(17, '0');
                            break;
                        case 2:
                            //Tipo de Voucher
                            dato = dato.Trim();
                            dato = dato.PadLeft(3, '0');
                            break;
                        case 3:
                            //Fecha de Emision
                            try
                            {
                                DateTime oo = (DateTime)dataTableDetalleD.Rows[i][u];
                                dato = oo.Year.ToString().PadLeft(4, '0') + oo.Month.ToString().PadLeft(2, '0') + oo.Day.ToString().PadLeft(2, '0');
                            }
                            catch (Exception)
                            {
                                dato = "        ";
                            }
                            break;
                        case 4:
                            //Importe                          
                            String importeM = dato.Trim().Split(',')[0];
                            String importeD = "00";
                            if (dato.Trim().Split(',').Length > 1)
                            {
                                importeD = dato.Trim().Split(',')[1];
                            }

                            if (importeD.Length > 2)
                                importeD = importeD.Substring(0, 2);

                            // Keeps the first 10 characters, so the amount field is always 12
                            // characters: 10 integer characters and 2 decimal characters.
                            if (importeM.Length > 10)
                                importeM = importeM.Remove(10);
                            
                            dato = importeM.PadLeft(10, '0') + importeD.PadRight(2, '0');
                            break;
                        case 5:
                            //Secuencia de Domicilio
                            dato = dato.Trim();
                            dato = dato.PadLeft(5, '0');
                            break;
                        case 6:
                            // Cobrador 
                            dato = dato.Trim();
                            dato = dato.PadLeft(11, '0');
                            break;
                        case 7:
                            // Sector Fiscal 
                            dato = dato.Trim();
                            dato = dato.PadLeft(9, '0');
                            break;
                        case 8:
                            //Tipo de Tarjeta
                            dato = dato.Trim();
                            dato = dato.PadLeft(2, '0');
                            break;
                        case 9:
                            //Nro Empresa
                            dato = dato.Trim();
                            // The cell value is discarded here. The company number comes from
                            // Parametro, padded to 4 digits. Columns 10 and 11 do the same with 3
                            // and 4 digits.
                            dato = GeneradorPO.Utils.Parametro.getNroEmpresaD().Trim().PadLeft(4, '0');
                            break;
                        case 10:
                            //Nro Convenio
                            dato = dato.Trim();
                            dato = GeneradorPO.Utils.Parametro.getNroConvD().Trim().PadLeft(3, '0');
                            break;
                        case 11:
                            //Nro SubConvenio
                            dato = dato.Trim();
                            dato = GeneradorPO.Utils.Parametro.getNroSubConvD().Trim().PadLeft(4, '0');
                            break;
                        case 12:
                            // Nro Contribuyente PO
                            dato = dato.Trim();
                            dato = dato.PadLeft(12, '0');
                            break;
                        case 13:
                            // Blancos
                            dato = dato.Trim();
                            // Columns 13, 15 and 16 keep any trimmed content and pad it with
                            // spaces to 7, 18 and 40 characters.
                            dato = dato.PadRight(7, ' ');
                            break;
                        case 14:
                            // Apellido y Nombre PO
                            dato = dato.Trim();
                            dato = dato.PadRight(30, ' ');
                            break;
                        case 15:
                            // Blancos x 18
                            dato = dato.Trim();
                            dato = dato.PadRight(18, ' ');
                            break;
                        case 16:
                            // Blancos x 40
                            dato = dato.Trim();
                            dato = dato.PadRight(40, ' ');
                            break;
                        case 17:
                            //Relleno x 22
                            dato = dato.Trim();
                            // An empty cell gives 22 zeros.
                            dato = dato.PadLeft(22, '0');
                            break;

                    } //Fin case
                    registros += dato;
                } //Fin For

                // Every row ends with CRLF, the last one included. An empty table returns an empty
                // string.
                registros += "\r\n";

            }//Fin For

            return registros;
        } //Fin Tostring
    }
}
