/*
 * Writes a fixed-width file with one header line, one line per detail row and a closing totals
 * line. The constructor builds the header from parameters, wraps the caller's detail table, and
 * sizes the totals from that table's row count. escribirPB then writes the three parts in order to
 * the configured output directory and file name, replacing any existing file.
 */
using System;
using System.Text;
using System.Data;
using System.IO;
using GeneradorPO.Utils;
using System.Windows.Forms;

namespace GeneradorPO.Modelo.PB
{
    class ArchivoPB
    {
        private DataSet unDataset;
        private CabeceraPB cabecera;
        private DetallePB detalle;
        private TotalesPB totales;
        private String cantidad;


        public ArchivoPB(DataTable detalle)
        {
            cabecera = new CabeceraPB();
            this.detalle = new DetallePB(detalle);
            cantidad = detalle.Rows.Count.ToString();
            totales = new TotalesPB(cantidad);
        }

        public void escribirPB()
        {
            String dirSalida = GeneradorPO.Utils.Parametro.getDirectorioDeSalidaPB();
            String archSalida = GeneradorPO.Utils.Parametro.getArchivoDeSalidaPB();

            // The directory is checked only when both the file name and the directory are
            // non-blank; otherwise writing goes ahead and any failure surfaces from the
            // StreamWriter.
            if( !GeneradorPO.Utils.Parametro.getArchivoDeSalidaPB().Trim().Equals("")&&
                 !GeneradorPO.Utils.Parametro.getDirectorioDeSalidaPB().Trim().Equals(""))
            {
                if (!System.IO.Directory.Exists(dirSalida))
                {
                    MessageBox.Show("EL directorio indicado en los parámetros no existe", "error");
                    return;
                }
            }

            try
            {
                // The path is plain concatenation with a backslash, and false means overwrite, not
                // append.
                StreamWriter f = new StreamWriter(dirSalida + "\\" + archSalida, false, Encoding.Default);

                // The header text ends with "\n"; it is cut off so that WriteLine supplies the
                // line break instead.
                f.WriteLine(cabecera.ToString().Substring(0, cabecera.ToString().Length - 1));
                f.Write(detalle.ToString());
                // The totals text has no line break, so removing its last character shortens the
                // trailing blank padding by one.
                f.Write(totales.ToString().Substring(0, totales.ToString().Length - 1));


                f.Close();
            }
            catch (Exception e)
            {
                // Only the message is kept; the original exception and its stack trace are not
                // passed on.
                throw new GeneradorPO.Excepciones.ExcepcionDeEscritura(e.Message);
            }

        }
        public String getCantidadRegistros()
        {
            return this.cantidad;
        }
    }

}
