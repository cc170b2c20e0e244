/*
 * Builds the PO header record as a one-row DataTable of fixed-width text cells, all filled from
 * Parametro when the object is constructed. ToString joins the cells of each row and ends the row
 * with \n, which ArchivoPO cuts before writing the line.
 */
using System.Data;
using GeneradorPO.Utils;

namespace GeneradorPO.Modelo.PO
{
    class CabeceraPO
    {
        private DataTable dataTableCabeceraPO;

        public CabeceraPO()
        {
            this.dataTableCabeceraPO = new DataTable("dataTableCabeceraPO");
            this.dataTableCabeceraPO.Columns.Add("Registro ID");
            this.dataTableCabeceraPO.Columns.Add("Id de Archivo");
            this.dataTableCabeceraPO.Columns.Add("Hora de creación del archivo");
            this.dataTableCabeceraPO.Columns.Add("Nro. secuencial del archivo p/adherente");
            this.dataTableCabeceraPO.Columns.Add("Identificación de archivo");
            this.dataTableCabeceraPO.Columns.Add("Nro de Convenio");
            this.dataTableCabeceraPO.Columns.Add("Fecha del lote");
            this.dataTableCabeceraPO.Columns.Add("Ejecución Inmediata");
            this.dataTableCabeceraPO.Columns.Add("Espacio en blanco 1");
            this.dataTableCabeceraPO.Columns.Add("Informante");
            this.dataTableCabeceraPO.Columns.Add("Nro de Informante");
            this.dataTableCabeceraPO.Columns.Add("Espacio en blanco 2");
            
            object[] fila = new object[12];

            fila[0] = "FH";
            // The id is "PO", then the adherent zero-filled to 7, then the current date, then the
            // daily PO sequence zero-filled to 3; sequence "12" becomes "012". PadLeft pads but
            // never cuts, so an overlong parameter widens the header and shifts every later field.
            fila[1] = "PO" + Parametro.getAdherente().PadLeft(7, '0') + Parametro.getFechaActual() + Parametro.getSecuenciaDiariaPO().PadLeft(3, '0');
            fila[2] = Parametro.getHoraActual();
            fila[3] = Parametro.getSecuenciaGeneralPO().PadLeft(7, '0');
            fila[4] = "ORDENDEPAGO";
            fila[5] = Parametro.getNroConvenio().PadLeft(7, '0');
            // The batch date is the current date, the same value that is used inside the file id.
            fila[6] = Parametro.getFechaActual();
            // The immediate-execution flag is fixed at "N" and takes one character.
            fila[7] = "N";
            fila[8] = "".PadRight(20, ' ');
            fila[9] = "ADH";
            fila[10] = Parametro.getAdherente().PadLeft(7, '0');
            fila[11] = "".PadRight(80, ' ');
            this.dataTableCabeceraPO.Rows.Add(fila);

        }

        public override string ToString()
        {
            string cabecera = "";

            for (int i = 0; i < this.dataTableCabeceraPO.Rows.Count; i++)
            {
                for (int j = 0; j < this.dataTableCabeceraPO.Rows[i].ItemArray.Length; j++)
                {
                    cabecera += this.dataTableCabeceraPO.Rows[i][j].ToString();
                }
                cabecera += "\n";
            }
            return cabecera;
        }

    }
}
