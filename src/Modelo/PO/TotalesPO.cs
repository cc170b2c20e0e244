/*
 * Builds the PO totals record as one row of fixed-width cells: "FT", the amount total, the record
 * count and 41 blanks. ToString joins the cells with no newline.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace GeneradorPO.Modelo.PO
{
    class TotalesPO
    {
        private DataTable dataTableTotalesPO;

        public TotalesPO(string sumaImportes,string cantRegistros)
        {
            this.dataTableTotalesPO = new DataTable("dataTableTotalesPO");
            this.dataTableTotalesPO.Columns.Add("Registro ID");
            this.dataTableTotalesPO.Columns.Add("Total de importes a pagar");
            this.dataTableTotalesPO.Columns.Add("Total de registros del archivo");
            this.dataTableTotalesPO.Columns.Add("Espacio en blanco");


            string parteEnteraSuma;
            string decimalesSuma;

            object[] fila = new object[4];
            fila[0] = "FT";

            // The sum is split on ','; "1234,5" gives "0000000001234" + "50", 15 characters, and
            // PadLeft(25) then adds ten leading zeros.
            parteEnteraSuma = sumaImportes.Trim().Split(',')[0];
            decimalesSuma = "00";
            if (sumaImportes.Trim().Split(',').Length > 1)
            {
                decimalesSuma = sumaImportes.Trim().Split(',')[1];
            }

            if (decimalesSuma.Length > 2)
            {
                decimalesSuma = decimalesSuma.Substring(0, 2);
            }

            if (parteEnteraSuma.Length > 13)
            {
                // An integer part longer than 13 characters keeps its first 13 and drops the rest.
                parteEnteraSuma = parteEnteraSuma.Remove(13);
            }
            sumaImportes = parteEnteraSuma.PadLeft(13, '0') + decimalesSuma.PadRight(2, '0');
            fila[1] = sumaImportes.PadLeft(25, '0');
            
            // Adds 2 to the detail count, one for the header and one for this totals line, so 3
            // detail rows give "0000000005". UInt64.Parse throws on non-numeric or negative text.
            fila[2] = (UInt64.Parse(cantRegistros) + 2).ToString().PadLeft(10,'0');
            fila[3] = "".PadRight(41, ' ');
            
            this.dataTableTotalesPO.Rows.Add(fila);
        }

        public override string ToString()
        {
            string cabecera = "";

            for (int i = 0; i < this.dataTableTotalesPO.Rows.Count; i++)
            {
                for (int j = 0; j < this.dataTableTotalesPO.Rows[i].ItemArray.Length; j++)
                {
                    cabecera += this.dataTableTotalesPO.Rows[i][j].ToString();
                }
            }
            return cabecera;
        }

    }
}
