/*
 * Writes the RF file as a header, one fixed-width line per row of the caller's table, and a totals
 * record built in the constructor from the caller's sum and the row count. The output setting
 * holds the whole path, so its directory is taken with Path.GetDirectoryName. Write failures
 * surface as ExcepcionDeEscritura with only the original message.
 */
using GeneradorPO.Utils;
using GeneradorPO.Excepciones;
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace GeneradorPO.Modelo.RF
{
    public class ArchivoRF
    {
        private System.Data.DataSet unDataset;
        private CabeceraRF cabecera;
        private DetalleRF detalle;
        private TotalesRF totales;

        private string suma;
        private string cantidad;

        public ArchivoRF(System.Data.DataTable detalle,double suma)
        {
            this.cabecera = new CabeceraRF();
            this.detalle = new DetalleRF(detalle);

            // Uses the current culture's number format, while TotalesRF reads decimals only after
            // a ','.
            this.suma = suma.ToString();
            this.cantidad = detalle.Rows.Count.ToString();
            this.totales = new TotalesRF(this.suma,this.cantidad);
        }

        public void escribirRF()
        {
            // For a path with no directory part, GetDirectoryName returns an empty string.
            // Directory.Exists is false for that, so the error is shown and nothing is written.
            if (!Parametro.getArchivoDeSalidaRF().Trim().Equals("") && !Directory.Exists(Path.GetDirectoryName(Parametro.getArchivoDeSalidaRF())))
            {
                MessageBox.Show("EL directorio indicado en los parámetros no existe", "error");
                return;
            }

            try
            {
                StreamWriter escritor = new StreamWriter(Parametro.getArchivoDeSalidaRF(), false, Encoding.Default);
                escritor.WriteLine((this.cabecera.ToString()).Substring(0, this.cabecera.ToString().Length - 1));

                escritor.Write(this.detalle.ToString());

                escritor.Write((this.totales.ToString()).Substring(0, this.totales.ToString().Length - 1));

                escritor.Close();
            }
            catch (Exception exc)
            {
                throw new ExcepcionDeEscritura(exc.Message);
            }
        }

        public string getSumaImportes()
        {
            return this.suma;
        }

        public string getCantidadRegistros()
        {
            return this.cantidad;
        }

    }
}
