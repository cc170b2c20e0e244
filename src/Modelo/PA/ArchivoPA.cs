/*
 * Writes the PA output file. The constructor turns the two input tables into header and detail
 * objects. escribirPA later writes, in this order, the header, the detail text and a trailer whose
 * record count comes from the detail object. The file goes to the directory and file name read
 * from Parametro, and any write failure is rethrown as ExcepcionDeEscritura.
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

namespace GeneradorPO.Modelo.PA
{
    class ArchivoPA
    {
        private DataSet unDataset;
        private CabeceraPA cabecera;
        private DetallePA detalle;
        private TotalesPA totales;
        private string cantidad;

        public ArchivoPA(DataTable detalle, DataTable detallePB)
        {
            cabecera = new CabeceraPA();
            this.detalle = new DetallePA(detalle, detallePB);
            // Row count of the first table only, kept as text; for example, 12 rows give "12".
            cantidad = detalle.Rows.Count.ToString();            
        }

        public void escribirPA()
        {            
            // The message appears only when both names are set and the directory is missing; if
            // either name is blank, the write is still attempted with whatever path the two parts
            // form.
            if (!Parametro.getArchivoDeSalidaPA().Trim().Equals("") && !Parametro.getDirectorioDeSalidaPA().Trim().Equals("") && !Directory.Exists(Parametro.getDirectorioDeSalidaPA()))
            {
                MessageBox.Show("EL directorio indicado en los parámetros no existe", "error");
            }
            else
            {
                try
                {
                    // Passing false overwrites an existing file instead of appending to it.
                    StreamWriter olDatos = new StreamWriter(Parametro.getDirectorioDeSalidaPA() + @"\" + Parametro.getArchivoDeSalidaPA(), false, Encoding.Default);
                    olDatos.WriteLine(cabecera.ToString().Substring(0, cabecera.ToString().Length - 1)); //quita el salto de línea que le erfecta erroneamente el Append en la creacion de la cabecera
                    olDatos.Write(detalle.getDetalle());                
                    // The trailer is built here, after getDetalle has been called, rather than in
                    // the constructor.
                    totales = new TotalesPA(detalle.getTotalRegistros());
                    // No line break follows the trailer, so the file ends without a line ending.
                    olDatos.Write(totales.ToString());
                    olDatos.Close();
                }
                catch (Exception e)
                {
                    // Only the original message is carried over, so a failure while building
                    // header or detail text also surfaces as a write error.
                    throw new ExcepcionDeEscritura(e.Message);
                }
            }

        }
       
    }
}
