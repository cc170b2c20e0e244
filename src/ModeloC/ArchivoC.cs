/*
 * Writes one output file whose whole content is the text of a DetalleC built from one DataTable
 * and a count. The constructor builds the detail at once, and escribir reads the file name and
 * directory from Parametro at call time, overwriting any existing file.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using GeneradorPO.Excepciones;
using GeneradorPO.Utils;

namespace GeneradorPO.ModeloC
{
    /// <summary>
    /// Clase que envuelve los datos del archivo a generar
    /// </summary>
    class ArchivoC
    {
        DataSet unDataset;
        DetalleC detalle;


        /// <summary>
        /// Constructor
        /// </summary>        
        public ArchivoC(DataTable detalle, int cantidad)
        {
            this.detalle = new DetalleC(detalle, cantidad);
        }

        /// <summary>
        /// Escribe el archivo de salida
        /// </summary>
        public void escribir()
        {

            // The existence check on the directory runs only when both the file name and the
            // directory are non-blank after trimming; otherwise control goes straight to the
            // write.
            if (Parametro.getArchivoDeSalidaC().Trim().Equals("") || Parametro.getDirectorioDeSalidaC().Trim().Equals(""))
            {
            }
            else
            {
                if (!Directory.Exists(Parametro.getDirectorioDeSalidaC()))
                {
                    MessageBox.Show("EL directorio indicado en los parámetros no existe", "error");
                    // Returns without writing and without raising an exception.
                    return;
                }
            }
            try
            {
                StreamWriter file = new StreamWriter(Parametro.getDirectorioDeSalidaC() + "\\" + Parametro.getArchivoDeSalidaC(), false, System.Text.Encoding.Default);
                file.Write(detalle.ToString());
                file.Close();
            }
            catch (Exception e)
            {
                // Any failure while creating or writing the file reaches the caller as
                // ExcepcionDeEscritura carrying only the original message.
                throw new ExcepcionDeEscritura(e.Message);
            }
        }
    }
}
