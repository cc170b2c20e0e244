/*
 * Writes the PO file as a header, one fixed-width line per row of the caller's table, and a totals
 * record. Unlike the PC writer, the totals are built in the constructor from the caller's sum and
 * the table's row count. Write failures are rethrown as ExcepcionDeEscritura with only the
 * original message.
 */
using GeneradorPO.Utils;
using GeneradorPO.Excepciones;
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace GeneradorPO.Modelo.PO
{
    class ArchivoPO
    {
        private System.Data.DataSet unDataset;
        private CabeceraPO cabecera;
        private DetallePO detalle;
        private TotalesPO totales;

        private string cantidad;
        private string suma;


        public ArchivoPO(System.Data.DataTable detalle, double suma)
        {
            this.cabecera = new CabeceraPO();
            this.detalle = new DetallePO(detalle);

            // The sum is formatted with ',' as the decimal separator, as TotalesPO expects.
            this.suma = suma.ToString(System.Globalization.CultureInfo.InvariantCulture).Replace('.', ',');
            this.cantidad = detalle.Rows.Count.ToString();

            // A sum of 1234.5 becomes "1234,5", which TotalesPO turns into "0000000001234"
            // followed by "50".
            this.totales = new TotalesPO(this.suma, this.cantidad);
        }

        public void escribirPO()
        {           
            if (!Parametro.getArchivoDeSalidaPO().Trim().Equals("") && !Parametro.getDirectorioDeSalidaPO().Trim().Equals("") && !Directory.Exists(Parametro.getDirectorioDeSalidaPO()))
            {
                MessageBox.Show("EL directorio indicado en los parámetros no existe", "error");
                return;
            }
            try
            {
                StreamWriter escritor = new StreamWriter(Parametro.getDirectorioDeSalidaPO() + "\\" + Parametro.getArchivoDeSalidaPO(), false, Encoding.Default);
                // The header's trailing \n is cut so that WriteLine supplies the line ending.
                escritor.WriteLine((this.cabecera.ToString()).Substring(0, this.cabecera.ToString().Length - 1));
                escritor.Write(this.detalle.ToString());
                // TotalesPO.ToString has no newline, so this cut removes the last of its 41
                // trailing blanks, and the file ends without a line terminator.
                escritor.Write((this.totales.ToString()).Substring(0, this.totales.ToString().Length - 1));
                escritor.Close();
            }
            catch (Exception exc)
            {
                throw new ExcepcionDeEscritura(exc.Message);
            }
        }


        public string getCantidadRegistros()
        {
            return this.cantidad;
        }
    }
}
