/*
 * Builds the RF totals record as one row of fixed-width cells: "FT", the amount total, the record
 * count and 40 blanks, one fewer than the PO totals. ToString joins the cells without a newline.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace GeneradorPO.Modelo.RF
{
    public class TotalesRF
    {
        private DataTable dataTableTotalesRF;

        public TotalesRF(string sumaImportes, string cantRegistros)
        {
            this.dataTableTotalesRF = new DataTable("dataTableTotalesRF");
            this.dataTableTotalesRF.Columns.Add("Registro ID");
            this.dataTableTotalesRF.Columns.Add("Total de importes a pagar");
            this.dataTableTotalesRF.Columns.Add("Total de registros del archivo");
            this.dataTableTotalesRF.Columns.Add("Espacio en blanco");

            string parteEnteraSuma;
            string decimalesSuma;

            object[] fila = new object[4];
            fila[0] = "FT";

            // "1500,75" gives "0000000001500" + "75", 15 characters, which are then zero-padded to
            // 25. A sum with no ',' gets "00" decimals.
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
                // An integer part longer than 13 characters keeps only its first 13.
                parteEnteraSuma = parteEnteraSuma.Remove(13);
            }
            sumaImportes = parteEnteraSuma.PadLeft(13, '0') + decimalesSuma.PadRight(2, '0');
            fila[1] = sumaImportes.PadLeft(25, '0');

            // The count is the detail rows plus 2, for the header and this totals line,
            // zero-filled to 10; 10 rows give "0000000012". UInt64.Parse throws on text that is
            // not a non-negative integer.
            fila[2] = (UInt64.Parse(cantRegistros) + 2).ToString().PadLeft(10,'0');
            fila[3] = "".PadRight(40, ' ');
            
            this.dataTableTotalesRF.Rows.Add(fila);
        }

        public override string ToString()
        {
            string cabecera = "";

            for (int i = 0; i < this.dataTableTotalesRF.Rows.Count; i++)
            {
                for (int j = 0; j < this.dataTableTotalesRF.Rows[i].ItemArray.Length; j++)
                {
                    cabecera += this.dataTableTotalesRF.Rows[i][j].ToString();
                }
            }
            return cabecera;
        }
    }
}
