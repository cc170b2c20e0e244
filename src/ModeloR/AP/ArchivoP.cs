/*
 * Wraps a detail DataTable in a DetalleP and writes that object's text to the output file named by
 * the parameters, replacing any existing file. Any error while opening or writing comes back as
 * ExcepcionDeEscritura.
 */
using System;
using System.Data;
using System.Text;
using GeneradorPO.Excepciones;
using System.IO;
using GeneradorPO.Utils;
using System.Windows.Forms;


namespace GeneradorPO.ModeloR.AP
{
    internal class ArchivoP
    {
        private DataSet unDataset;
        private DetalleP detalle;

        public ArchivoP(DataTable detalle)
        {
            //CARGA TOTALMENTE EL ARCHIVO SOLO CON DATOS DEL DETALLE
            this.detalle = new DetalleP (detalle);

        }//endsu

        public void escribirPP()
        {
            // The missing-directory message only appears when both names are filled in; with
            // either one blank, the code still goes on to open the joined path.
            if (!Parametro.getArchivoDeSalidaPP().Trim().Equals("") && !Parametro.getDirectorioDeSalidaPP().Trim().Equals(""))
                if (!Directory.Exists(Parametro.getDirectorioDeSalidaPP()))
                {
                    MessageBox.Show("EL directorio indicado en los parámetros no existe", "error");
                    return;
                }
            string  datoArchivoSalida;
            try
            {
                StreamWriter archivoSalidaPP = new StreamWriter(Parametro.getDirectorioDeSalidaPP() + "\\" + Parametro.getArchivoDeSalidaPP(), false, Encoding.Default);
               
                // Drops the last two characters of the text; a text shorter than two characters
                // makes Substring throw, which ends up as ExcepcionDeEscritura.
                datoArchivoSalida = this.detalle.ToString().Substring(0, this.detalle.ToString().Length - 2);
               
				

                archivoSalidaPP.Write(datoArchivoSalida);
                archivoSalidaPP.Close();
            }
            catch (Exception ex)
            {
                throw new ExcepcionDeEscritura(ex.Message);
            }
            return;
        }//end sub
    }//end class
}//end namespace
