/*
 * Builds the PC header record as a one-row DataTable whose cells are already fixed-width text, and
 * renders it by joining the cells. Every value comes from Parametro when the object is
 * constructed. ToString ends each row with \n, which ArchivoPC cuts before writing the line.
 */
using System.Data;
using GeneradorPO.Utils;

namespace GeneradorPO.Modelo.PC
{
    class CabeceraPC
    {
        private DataTable dataTableCabeceraPC;

        public CabeceraPC()
        {
            this.dataTableCabeceraPC = new DataTable("dataTableCabeceraPC");
            this.dataTableCabeceraPC.Columns.Add("Registro ID");
            this.dataTableCabeceraPC.Columns.Add("Id de Archivo");
            this.dataTableCabeceraPC.Columns.Add("Hora de creación del archivo");
            this.dataTableCabeceraPC.Columns.Add("Nro. secuencial del archivo p/adherente");
            this.dataTableCabeceraPC.Columns.Add("Identificación de archivo");
            this.dataTableCabeceraPC.Columns.Add("Nro de Convenio");
            this.dataTableCabeceraPC.Columns.Add("Espacio en blanco 1");
            this.dataTableCabeceraPC.Columns.Add("Informante");
            this.dataTableCabeceraPC.Columns.Add("Nro de Informante");
            this.dataTableCabeceraPC.Columns.Add("Espacio en blanco 2");
            
            object[] fila = new object[10];

            fila[0] = "FH";
            // The id is "PC", then the adherent zero-filled to 7, then the current date, then the
            // daily sequence zero-filled to 3. For example, adherent "123" and sequence "4" give
            // "PC0000123", the date and "004". PadLeft never truncates, so a longer parameter
            // widens the line and shifts every later field.
            fila[1] = "PC" + Parametro.getAdherente().PadLeft(7, '0') + Parametro.getFechaActual() + Parametro.getSecuenciaDiariaPC().PadLeft(3, '0');
            fila[2] = Parametro.getHoraActual();
            fila[3] = Parametro.getSecuenciaGeneralPC().PadLeft(7, '0');
            fila[4] = "COMPROBADJU";
            fila[5] = Parametro.getNroConvenio().PadLeft(7, '0');
            fila[6] = "".PadRight(29, ' ');
            fila[7] = "ADH";
            fila[8] = Parametro.getAdherente().PadLeft(7, '0');
            fila[9] = "".PadRight(80, ' ');
            this.dataTableCabeceraPC.Rows.Add(fila);

        }

        public override string ToString()
        {
            string cabecera = "";

            for (int i = 0; i < this.dataTableCabeceraPC.Rows.Count; i++)
            {
                for (int j = 0; j < this.dataTableCabeceraPC.Rows[i].ItemArray.Length; j++)
                {
                    cabecera += this.dataTableCabeceraPC.Rows[i][j].ToString();
                }
                cabecera += "\n";
            }
            return cabecera;
        }

    }
}
