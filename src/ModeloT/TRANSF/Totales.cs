/*
 * Builds a single trailer line from a record count and an amount: "FT", the count zero-padded to
 * 10 digits, the amount as 18 integer plus 2 decimal digits, and 389 spaces. That makes 421
 * characters while the count fits. ToString joins the cells with no separator or line break.
 */
using System;
using System.Data;

namespace GeneradorPO.ModeloT.TRANSF
{
    internal class Totales
    {

        private DataTable dataTableTotales;
        //construir el DataTable con los totales
        public Totales(Int64 totalRegistros, string sumatoria)
        {


            dataTableTotales = new DataTable("dataTableTotales");

           
    

            dataTableTotales.Columns.Add("Tipo de Registro");           
            dataTableTotales.Columns.Add("Cantidad de Registros");
            dataTableTotales.Columns.Add("Importe Total");
            dataTableTotales.Columns.Add("Filler1");


            string parteEntera, partedecimal, importe;
            // A null sumatoria throws on Trim. The integer part is capped at 18 characters and the
            // decimals at 2, so importe is always exactly 20 characters and the PadLeft(20) below
            // changes nothing: "1500,25" gives 14 zeros, then "1500" and "25".
            parteEntera = sumatoria.Trim().Split(',')[0];
            partedecimal = "00";
            if (sumatoria.Trim().Split(',').Length > 1)
                partedecimal = sumatoria.Trim().Split(',')[1];
            if (partedecimal.Length > 2)
                partedecimal = partedecimal.Substring(0, 2);
            if (parteEntera.Length > 18)
                parteEntera = parteEntera.Remove(18);
            importe = parteEntera.PadLeft(18, '0') + partedecimal.PadRight(2, '0');

            dataTableTotales.Rows.Add(
                "FT", totalRegistros.ToString().Trim().PadLeft(10, '0'), importe.PadLeft(20, '0'), "".PadRight(389, ' ')
            );



        }// end sub New

        public override string ToString()
        {
            string cadena = "";
            for (int row = 0; row < this.dataTableTotales.Rows.Count; row++)
            {
                for (int col = 0; col < this.dataTableTotales.Rows[row].ItemArray.Length; col++)
                {

                    cadena += this.dataTableTotales.Rows[row][col].ToString();
                }// end for 

            }// end for

            return cadena;
        }//end functio toString


    }//end class Totales


}//end namespace
