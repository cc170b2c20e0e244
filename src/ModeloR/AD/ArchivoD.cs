/*
 * Writes the PD output file. It holds only the detail text that DetalleD builds from the
 * constructor's table, with no header or trailer, and goes to the directory and file name read
 * from Parametro.
 */
using System;
using System.Text;
using System.Data;
using System.IO;

using GeneradorPO.Utils;
using GeneradorPO.Excepciones;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Windows.Forms;

namespace GeneradorPO.ModeloR.AD
{
    class ArchivoD
    {
        private DataSet unDataset;
        private DetalleD detalle;

        public ArchivoD(DataTable detalle)
        {
            this.detalle = new DetalleD(detalle);            
        }

        public void escribirPD()
        {
            // The write is skipped only when both names are filled in and the directory is
            // missing; a blank name still lets the write go ahead.
            if (!Parametro.getArchivoDeSalidaPD().Trim().Equals("") && !Parametro.getDirectorioDeSalidaPD().Trim().Equals("") && !Directory.Exists(Parametro.getDirectorioDeSalidaPD()))
            {
                MessageBox.Show("EL directorio indicado en los parámetros no existe", "error");
            }
            else
            {
                try
                {
                    StreamWriter olDatos = new StreamWriter(Parametro.getDirectorioDeSalidaPD() + @"\" + Parametro.getArchivoDeSalidaPD(), false, Encoding.Default);
                    olDatos.Write(detalle.ToString());
                    olDatos.Close();
                }
                catch (Exception e)
                {
                    // Any failure inside the try, including building the detail text, surfaces as
                    // ExcepcionDeEscritura carrying just the original message.
                    throw new ExcepcionDeEscritura(e.Message);
                }
            }
        }

    }
}
