/*
 * Builds the RF header record as a one-row DataTable of fixed-width text cells, taking every value
 * from Parametro when constructed. ToString joins each row's cells and ends the row with \n, which
 * ArchivoRF cuts so that WriteLine ends the line.
 */
using System.Data;
using GeneradorPO.Utils;

namespace GeneradorPO.Modelo.RF
{
    public class CabeceraRF
    {
        private DataTable dataTableCabeceraRF;

        public CabeceraRF()
        {
            this.dataTableCabeceraRF = new DataTable("dataTableCabeceraRF");
            this.dataTableCabeceraRF.Columns.Add("Registro ID");
            this.dataTableCabeceraRF.Columns.Add("Id de Archivo");
            this.dataTableCabeceraRF.Columns.Add("Hora de creación del archivo");
            this.dataTableCabeceraRF.Columns.Add("Nro. secuencial del archivo p/adherente");
            this.dataTableCabeceraRF.Columns.Add("Identificación de archivo");
            this.dataTableCabeceraRF.Columns.Add("Nro de Convenio");
            this.dataTableCabeceraRF.Columns.Add("Fecha del lote");
            this.dataTableCabeceraRF.Columns.Add("Modelo de factura a recaudar");
            this.dataTableCabeceraRF.Columns.Add("Espacio en blanco 1");
            this.dataTableCabeceraRF.Columns.Add("Informante");
            this.dataTableCabeceraRF.Columns.Add("Nro de Informante");
            this.dataTableCabeceraRF.Columns.Add("Espacio en blanco 2");

            object[] fila = new object[12];
            fila[0] = "FH";
            // The id is "RF", then the adherent zero-filled to 7, then the current date, then the
            // daily RF sequence zero-filled to 3; sequence "5" becomes "005". Overlong values are
            // not cut and shift the rest of the line.
            fila[1] = "RF" + Parametro.getAdherente().PadLeft(7, '0') + Parametro.getFechaActual() + Parametro.getSecuenciaDiariaRF().PadLeft(3,'0');
            fila[2] = Parametro.getHoraActual();
            fila[3] = Parametro.getSecuenciaGeneralRF().PadLeft(7, '0');
            fila[4] = "COBROPOSITI";
            fila[5] = Parametro.getNroConvenio().PadLeft(7, '0');
            fila[6] = Parametro.getFechaActual();
            // The invoice model is zero-filled to 7, so "42" becomes "0000042".
            fila[7] = Parametro.getModeloFactura().PadLeft(7, '0');
            // The model and these 14 blanks take 21 characters, the same as the PO header's
            // one-character flag plus its 20 blanks.
            fila[8] = "".PadRight(14, ' ');
            fila[9] = "ADH";
            fila[10] = Parametro.getAdherente().PadLeft(7, '0');
            fila[11] = "".PadRight(80, ' ');
            this.dataTableCabeceraRF.Rows.Add(fila);

        }

        public override string ToString()
        {
            string cabecera = "";

            for (int i = 0; i < this.dataTableCabeceraRF.Rows.Count; i++)
            {
                for (int j = 0; j < this.dataTableCabeceraRF.Rows[i].ItemArray.Length; j++)
                {
                    cabecera += this.dataTableCabeceraRF.Rows[i][j].ToString();
                }
                cabecera += "\n";
            }
            return cabecera;
        }
    }
}
