/*
 * Builds the closing record of the other file layout from totals that are passed in: "FT", total
 * lines padded to 25 digits, total records plus 2 padded to 10 digits, and 41 blanks. DetallePC
 * only adds to those totals while its ToString runs, so its getters return 0 before then and give
 * larger sums after each further call. For example, totals of 3 lines and 5 records give "FT",
 * then "3" zero-padded to 25, then "0000000007".
 */
using System;
using System.Data;
using GeneradorPO.Utils;

namespace GeneradorPO.Modelo.PC
{
    class TotalesPC
    {
         private DataTable dataTableTotalesPC;

        public TotalesPC(Int64 totalLineasComprobantes, Int64 totalRegistrosComprobantes)
        {
            
            this.dataTableTotalesPC = new DataTable("dataTableTotalesPC");
            this.dataTableTotalesPC.Columns.Add("Registro ID");
            this.dataTableTotalesPC.Columns.Add("Total de líneas a imprimir de todos los comprobantes");
            this.dataTableTotalesPC.Columns.Add("Total de registros del archivo");
            this.dataTableTotalesPC.Columns.Add("Espacio en blanco");


            this.dataTableTotalesPC.Rows.Add("FT",
                                             totalLineasComprobantes .ToString().Trim().PadLeft(25, '0'),
                                                /*se suma dos más a un registro vs los registros totales de comprobantes - 
                                                  ya que el archivo de salida siempre va a tener encabezado y pie*/
                                             (totalRegistrosComprobantes + 2).ToString().Trim().PadLeft(10, '0'),
                                             "".PadRight(41, ' '));

        }

        /// <summary>
        /// No line break is appended after the single row.
        /// </summary>
        public override string ToString()
        {
            String contenido = "";
            for (int i = 0; i < this.dataTableTotalesPC.Rows.Count; i++)
            {
                for (int j = 0; j < this.dataTableTotalesPC.Rows[i].ItemArray.Length ; j++)
                {
                    contenido += this.dataTableTotalesPC.Rows[i][j].ToString();
                }
            }
            return contenido;
        }
    }
}
