/*
 * Builds the text files for one transfer type, given as TES, TER, SCO or SOB. The constructor
 * builds the header, every detail section and two totals records up front. escribirTR then takes
 * the directory and file name for the type from Parametro, so the name must already be stored
 * there. TES and TER write the detalleIE section to the main file, SOB writes the immediate detail
 * there, and SCO writes detalleI. TES, TER and SOB also write a companion file ending in
 * "_24Hs.txt" with detalleE and its own totals.
 */
using System;
using System.Text;
using System.Data;
using System.IO;
using GeneradorPO.Excepciones;
using GeneradorPO.Utils;

namespace GeneradorPO.ModeloT.TRANSF
{
    /// <summary>
    /// Clase que envuelve los datos del archivo a generar
    /// </summary>
    class Archivo
    {
        DataSet unDataset;


        private Cabecera cabecera;
        public DetalleI detalleI;
        public DetalleE detalleE;
        public DetalleIE detalleIE;
        public DetalleInme detalleInme;
        private Totales totales;
        /// <summary>
        /// Totals for the "_24Hs.txt" companion file, kept apart from totales, which the main file
        /// uses.
        /// </summary>
        private Totales totales24;
        /// <summary>
        /// Filled by escribirTR from Parametro; for an unrecognised type they keep their earlier
        /// values and no file is written.
        /// </summary>
        private String DirSalida = "";
        private String ArchSalida = "";

        /// <summary>
        /// Constructor
        /// </summary>        
        public Archivo(DataTable detalleI, DataTable detalleE, string tipTrans, int regTot, decimal sumTot, DataTable detalleEinme, int regTot24, decimal sumTot24)
        {
            cabecera = new Cabecera(tipTrans);
            this.detalleI = new DetalleI(detalleI, tipTrans);
            this.detalleE = new DetalleE(detalleE, tipTrans);
            this.detalleInme = new DetalleInme(detalleEinme, tipTrans);
            this.detalleIE = new DetalleIE(detalleI, detalleE, tipTrans, detalleEinme);
            // The count is widened to long and the sum turned to text with Convert.ToString, which
            // formats a decimal with the current culture, so the decimal separator follows the
            // machine settings.
            this.totales = new Totales(Convert.ToInt64(regTot), Convert.ToString(sumTot));
            this.totales24 = new Totales(Convert.ToInt64(regTot24), Convert.ToString(sumTot24));
        }

        /// <summary>
        /// Escribe el archivo de salida
        /// </summary>
        public void escribirTR(string tipTrans)
        {
            // Each branch checks the directory only when both name and directory are non-blank
            // after trimming; a missing directory shows a message and returns without writing or
            // throwing, so the caller sees a normal return.
            if (tipTrans == "TES")
            {
                if (!Parametro.getArchivoDeSalidaTES().Trim().Equals("") && !Parametro.getDirectorioDeSalidaTES().Trim().Equals(""))
                {
                    if (!Directory.Exists(Parametro.getDirectorioDeSalidaTES()))
                    {
                        System.Windows.Forms.MessageBox.Show("EL directorio indicado en los parámetros no existe", "error");
                        return;
                    }
                }
                DirSalida = Parametro.getDirectorioDeSalidaTES();
                ArchSalida = Parametro.getArchivoDeSalidaTES();
            }
            else if (tipTrans == "TER")
            {
                if (!Parametro.getArchivoDeSalidaTER().Trim().Equals("") && !Parametro.getDirectorioDeSalidaTER().Trim().Equals(""))
                {
                    if (!Directory.Exists(Parametro.getDirectorioDeSalidaTER()))
                    {
                        System.Windows.Forms.MessageBox.Show("EL directorio indicado en los parámetros no existe", "error");
                        return;
                    }
                }
                DirSalida = Parametro.getDirectorioDeSalidaTER();
                ArchSalida = Parametro.getArchivoDeSalidaTER();
            }
            else if (tipTrans == "SCO")
            {
                if (!Parametro.getArchivoDeSalidaSCO().Trim().Equals("") && !Parametro.getDirectorioDeSalidaSCO().Trim().Equals(""))
                {
                    if (!Directory.Exists(Parametro.getDirectorioDeSalidaSCO()))
                    {
                        System.Windows.Forms.MessageBox.Show("EL directorio indicado en los parámetros no existe", "error");
                        return;
                    }
                }
                DirSalida = Parametro.getDirectorioDeSalidaSCO();
                ArchSalida = Parametro.getArchivoDeSalidaSCO();
            }
            else if (tipTrans == "SOB")
            {
                if (!Parametro.getArchivoDeSalidaSOB().Trim().Equals("") && !Parametro.getDirectorioDeSalidaSOB().Trim().Equals(""))
                {
                    if (!Directory.Exists(Parametro.getDirectorioDeSalidaSOB()))
                    {
                        System.Windows.Forms.MessageBox.Show("EL directorio indicado en los parámetros no existe", "error");
                        return;
                    }
                }
                DirSalida = Parametro.getDirectorioDeSalidaSOB();
                ArchSalida = Parametro.getArchivoDeSalidaSOB();
            }
            try
            {
                // Rendered once and reused by both the TES/TER and the SOB companion files; it is
                // built even for SCO, which does not write it.
                String detE = this.detalleE.ToString();
                StreamWriter fileE;  
                if ((tipTrans == "TES" || tipTrans == "TER"))
                {
                    // The section is rendered here before its existenRegistros flag is read, the
                    // same order used for detE above and detEinme below.
                    string detIE = this.detalleIE.ToString();
                    if (detalleIE.existenRegistros)
                    {
                        StreamWriter fileIE = new StreamWriter(DirSalida + "\\" + ArchSalida, false, System.Text.Encoding.Default);
                        // The header loses its last character before WriteLine adds a line break;
                        // the totals get the same trim and Write adds nothing after them. An empty
                        // header or totals string makes Substring throw.
                        fileIE.WriteLine(cabecera.ToString().Substring(0, cabecera.ToString().Length - 1)); 
                        fileIE.Write(this.detalleIE.ToString());
                        fileIE.Write(this.totales.ToString().Substring(0, this.totales.ToString().Length - 1));
                        fileIE.Close();
                    }

                    if (detalleE.existenRegistros)
                    {
                        // The companion name drops the last four characters of ArchSalida and
                        // appends "_24Hs.txt", so "TransfTES.txt" becomes "TransfTES_24Hs.txt"; a
                        // name shorter than four characters makes Substring throw.
                        fileE = new StreamWriter(DirSalida + "\\" + ArchSalida.Substring(0, ArchSalida.Length - 4) + "_24Hs.txt", false, System.Text.Encoding.Default);
                        fileE.WriteLine(cabecera.ToString().Substring(0, cabecera.ToString().Length - 1));
                        fileE.Write(detE);
                        fileE.Write(this.totales24.ToString().Substring(0, this.totales24.ToString().Length - 1));
                        fileE.Close();
                    }


                }
                if (tipTrans == "SCO")
                {
                    // SCO writes its file unconditionally, even with no detail rows, and has no
                    // companion file.
                    StreamWriter file = new StreamWriter(DirSalida + "\\" + ArchSalida, false, System.Text.Encoding.Default);
                    file.WriteLine(cabecera.ToString().Substring(0, cabecera.ToString().Length - 1));
                    file.Write(detalleI.ToString());
                    file.Write(this.totales.ToString().Substring(0, this.totales.ToString().Length - 1));
                    file.Close();

                }
                if (tipTrans == "SOB")
                {
                    //GEnero el detalle inmediato aqui
                    String detEinme = this.detalleInme.ToString();
                    // For SOB the main file holds only the immediate detail and is skipped when
                    // that section has no rows.
                    if (detalleInme.existenRegistros)
                    {
                        StreamWriter fileInme;
                        fileInme = new StreamWriter(DirSalida + "\\" + ArchSalida, false, System.Text.Encoding.Default);
                        fileInme.WriteLine(cabecera.ToString().Substring(0, cabecera.ToString().Length - 1));
                        fileInme.Write(detalleInme.ToString());
                        fileInme.Write(totales.ToString().Substring(0, totales.ToString().Length - 1));
                        fileInme.Close();
                    }

                    if (detalleE.existenRegistros)
                    {
                        fileE = new StreamWriter(DirSalida + "\\" + ArchSalida.Substring(0, ArchSalida.Length - 4) + "_24Hs.txt", false, System.Text.Encoding.Default);
                        fileE.WriteLine(cabecera.ToString().Substring(0, cabecera.ToString().Length - 1));
                        fileE.Write(detE);
                        fileE.Write(totales24.ToString().Substring(0, totales24.ToString().Length - 1));
                        fileE.Close();
                    }

                }

            }
            catch (Exception e)
            {
                // Every exception raised inside the try, whatever its type, including Substring
                // range errors, reaches the caller as ExcepcionDeEscritura with only the original
                // message.
                throw new ExcepcionDeEscritura(e.Message);
            }
        }

    }
}
