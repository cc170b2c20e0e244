/*
 * Writes the PC file as a header line, the detail text, then a totals record. escribirPC builds
 * TotalesPC only after the detail text has been written, from the detail's line and record counts.
 * Any failure while writing is rethrown as ExcepcionDeEscritura, carrying only the original
 * message.
 */
using GeneradorPO.Utils;
using GeneradorPO.Excepciones;
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace GeneradorPO.Modelo.PC
{
    class ArchivoPC
    {
        private System.Data.DataSet unDataset;
        private CabeceraPC cabecera;
        private DetallePC detalle;
        private TotalesPC totales;

        private string cantidad;


        public ArchivoPC(System.Data.DataTable detalle)
        {
            // CabeceraPC reads Parametro here, so the header's time and sequence fields are taken
            // at construction, not when escribirPC runs.
            this.cabecera = new CabeceraPC();
            this.detalle = new DetallePC(detalle);
        }

        public void escribirPC()
        {


            // The error is shown only when both names are filled in and the directory is missing.
            // The method then returns without writing anything and without throwing.
            if (!Parametro.getArchivoDeSalidaPC().Trim().Equals("") && !Parametro.getDirectorioDeSalidaPC().Trim().Equals("") && !Directory.Exists(Parametro.getDirectorioDeSalidaPC()))
            {
                MessageBox.Show("EL directorio indicado en los parámetros no existe", "error");
                return;
            }
            try
            {
                StreamWriter escritor = new StreamWriter(Parametro.getDirectorioDeSalidaPC() + "\\" + Parametro.getArchivoDeSalidaPC(), false, Encoding.Default);
                // CabeceraPC.ToString ends in \n; that character is cut so that WriteLine's own
                // terminator ends the header line.
                escritor.WriteLine((this.cabecera.ToString()).Substring(0, this.cabecera.ToString().Length - 1));
                escritor.Write(this.detalle.ToString());
                this.totales = new TotalesPC(this.detalle.getTotalLineas(), this.detalle.getTotalRegistros());
                escritor.Write((this.totales.ToString()).Substring(0, this.totales.ToString().Length - 1));
                escritor.Close();
            }
            catch (Exception exc)
            {
                throw new ExcepcionDeEscritura(exc.Message);
            }
        }
    }
}
