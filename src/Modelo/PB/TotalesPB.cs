/*
 * Builds the closing record: "FT", 25 blanks, the record count padded to 10 digits and 41 blanks,
 * with no line break. The count is the detail row count plus 2, for the header and this footer.
 * For example, 5 detail rows give "0000000007".
 */
using System;
using System.Data;
using GeneradorPO.Utils;

namespace GeneradorPO.Modelo.PB
{
    class TotalesPB
    {
       private DataTable dataTableTotalesPB;

       public TotalesPB(String cantRegistros)
        {
            this.dataTableTotalesPB = new DataTable("dataTableTotalesPB");
            this.dataTableTotalesPB.Columns.Add("Registro ID");
            this.dataTableTotalesPB.Columns.Add("Espacio en blanco1");
            this.dataTableTotalesPB.Columns.Add("Total de registros informados");
            this.dataTableTotalesPB.Columns.Add("Espacio en blanco2");

            this.dataTableTotalesPB.Rows.Add("FT",
                                             "".PadRight(25,' '),
                                             /*se suma dos más a un registro vs los registros totales de detalle -
                                             ya que el archivo de salida siempre va a tener encabezado y pie*/
                                             (UInt64.Parse(cantRegistros) + 2).ToString().PadLeft(10,'0'),
                                             "".PadRight(41,' '));

        }
       /// <summary>
       /// No line break is added, so this is the last text written to the file.
       /// </summary>
       public override string ToString()
        {
            String contenido = "";
            for (int i = 0; i < this.dataTableTotalesPB.Rows.Count; i++)
            {
               for (int j = 0; j < this.dataTableTotalesPB.Rows[i].ItemArray.Length; j++)
                {
                    contenido += this.dataTableTotalesPB.Rows[i][j].ToString();
                }
            }
            return contenido;
        }
    }
}
