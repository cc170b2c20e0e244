/*
 * Writes a text file made of a header and a detail section, built from a DataTable and three
 * amounts. The constructor builds a CabeceraR from the row count and the amounts, and a DetalleR
 * from the table. escribirPR then writes both to the directory and file name held in Parametro.
 */
using System.Text;
using System.IO;
using System.Data.SqlClient;
using System.Data;
using System;
using System.Windows.Forms;
using System.Globalization;
using GeneradorPO.Excepciones;
using GeneradorPO.Utils;


namespace GeneradorPO.ModeloR.AD
{
    class ArchivoR
    {
        private DataSet unDataset;
        private CabeceraR cabecera;
        private DetalleR detalle;
        private string cantidad;
        private string S1;
        private string S2;
        private string S3;

        /// <summary>
        /// The amounts are turned into strings with a comma as decimal separator, and the count
        /// with the current culture's default format, before CabeceraR receives them.
        /// </summary>
        public ArchivoR(DataTable detalle, decimal imp1, decimal imp2, decimal imp3)
        {
            // For example, 1234.50m becomes "1234.50" and then "1234,50". The invariant culture
            // ensures the dot that Replace looks for.
            this.S1 = imp1.ToString(CultureInfo.InvariantCulture).Replace('.', ',');
            this.S2 = imp2.ToString(CultureInfo.InvariantCulture).Replace('.', ',');
            this.S3 = imp3.ToString(CultureInfo.InvariantCulture).Replace('.', ',');
            this.cantidad = detalle.Rows.Count.ToString();
            this.cabecera = new CabeceraR(cantidad, S1, S2, S3);
            this.detalle = new DetalleR(detalle);
        }

        public void escribirPR()
        {
            // The message appears only when the file name and directory are both set and the
            // directory is missing; in every other case the write is attempted.
            if (!Parametro.getArchivoDeSalidaPR().Trim().Equals("") && !Parametro.getDirectorioDeSalidaPR().Trim().Equals("") && !Directory.Exists(Parametro.getDirectorioDeSalidaPR()))
            {
                MessageBox.Show("EL directorio indicado en los parámetros no existe", "error");
            }
            else
            {
                try
                {
                    // append is false, so an existing file at this path is overwritten.
                    StreamWriter sw = new StreamWriter(Parametro.getDirectorioDeSalidaPR() + "\\" + Parametro.getArchivoDeSalidaPR(), false, Encoding.Default);

                    // Drops the header text's last character; WriteLine then ends the line.
                    sw.WriteLine(cabecera.ToString().Substring(0, cabecera.ToString().Length - 1));
                    sw.Write(detalle.ToString());
                    sw.Close();
                }
                catch (Exception e)
                {
                    // Every failure reaches callers as ExcepcionDeEscritura, which carries only
                    // the original message.
                    throw new ExcepcionDeEscritura(e.Message);
                }
            }
        }

        public string getCantidadRegistros()
        {
            return this.cantidad;
        }

    }
}
