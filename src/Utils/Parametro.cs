/*
 * Reads and writes the program's settings, kept as XML files in the cfg folder under the directory
 * that frmPrincipal.getDirectorioInstalacion returns. convenios.xml holds the agreement lists
 * Convenios, ConveniosR and ConveniosT, the pointers ConvenioActual, ConvenioActualR and
 * ConvenioActualT, and start-up flags, and each agreement has its own file named after it. Nearly
 * every accessor loads its file afresh and uses the first element with a given tag, and setters
 * save straight back, so nothing is cached except the property table. Changing a pointer therefore
 * redirects every later per-agreement call. Flags are stored as S or N. CUIT check digits and a
 * file checksum are computed here too.
 */
using System;
using System.Collections;
using System.IO;
using System.Resources;
using System.Xml;
using GeneradorPO.Recaudaciones;

namespace GeneradorPO.Utils
{
    /// <summary>
    /// Holds only static members. The four static fields are the only state kept in memory between
    /// calls; everything else is read from and written to the XML files on each call.
    /// </summary>
    class Parametro
    {
        /// <summary>
        /// These three fields are shared by validarCUIT and calcular. validarCUIT stores the parsed
        /// DNI and prefix here and afterwards compares digitoStc. calcular reads xyStc and dniStc,
        /// writes digitoStc and may rewrite xyStc. Every validation overwrites them, so their
        /// values only mean something right after a validarCUIT call.
        /// </summary>
        private static int dniStc = 0;
        private static int xyStc = 0;
        private static int digitoStc = 0;
        /// <summary>
        /// Key to value table from ebcdic.properties. It is null until the first getProperty call
        /// fills it, and it is then kept for the life of the process, so later edits of the file
        /// are not seen.
        /// </summary>
        private static Hashtable prop;

        /// <summary>
        /// Case-insensitive match, under the current culture, against every entry of the Convenios
        /// list, which is re-read from convenios.xml on each call. A list emptied by
        /// eliminarConvenio keeps one blank entry, so an empty name finds a match.
        /// </summary>
        public static bool existeConvenio(string convenio)
        {
            string[] convenios = Parametro.getConvenios();
            foreach (string c in convenios)
            {
                if (c.Equals(convenio, StringComparison.CurrentCultureIgnoreCase))
                {
                    return true;
                }
            }
                return false;
        }

       /// <summary>
       /// Appends an empty element with the given tag as the last child of the document root and
       /// saves the whole document to rutaXml. The caller supplies the loaded document and its
       /// path, and the two must agree. Nothing checks whether the tag already exists, and the
       /// readers in this class take only the first element with a tag.
       /// </summary>
       public static void agregarTag(XmlDocument myXML, string rutaXml, string nombreTag)
        {
            XmlElement root = myXML.DocumentElement;

            XmlElement node1 = myXML.CreateElement(nombreTag);
            root.AppendChild(node1);
            myXML.Save(rutaXml);
        }

       /// <summary>
       /// Same as the overload above, with valor as the text of the new element. getAutoGenerarPO
       /// uses it to add a missing flag as N.
       /// </summary>
       public static void agregarTag(XmlDocument myXML, string rutaXml, string nombreTag, string valor)
       {
           XmlElement root = myXML.DocumentElement;

           XmlElement node1 = myXML.CreateElement(nombreTag);
           node1.InnerText = valor;
           root.AppendChild(node1);
           myXML.Save(rutaXml);
       }

        /// <summary>
        /// Looks for an agreement whose Convenio number and ModeloFactura both equal the given
        /// values, compared as integers so that leading zeros are ignored. It does this by writing
        /// each agreement in turn as ConvenioActual in convenios.xml. The original is written back
        /// on every way out, also when an exception, such as a non-numeric value in Int64.Parse,
        /// goes on to the caller.
        /// </summary>
        public static bool existeConvenio(string convenio, string modelo)
        {
            // Kept before the loop because each candidate is tried by making it the current
            // agreement on disk, and the finally block writes this value back.
            string convenioActual = Parametro.getConvenioActual();
            string[] convenios = Parametro.getConvenios();
            try
            {
                for (int j = 0; j < convenios.Length; j++)
                {
                    // Blank entries are skipped. The single entry of an emptied list is blank, and
                    // making it current would point the getters at a file named only .xml.
                    if (convenios[j].Trim().Equals("") != true)
                    {
                        Parametro.setConvenioActual(convenios[j]);
                        // Each side is compared as a number, so 0012 and 12 match. Both getters
                        // reload convenios.xml and the candidate's file, and setConvenioActual
                        // above has just rewritten convenios.xml, so each entry costs several file
                        // loads and one save.
                        if ((Int64.Parse(Parametro.getNroConvenio()) == Int64.Parse(convenio)) && (Int64.Parse(Parametro.getModeloFactura()) == Int64.Parse(modelo)))
                        {
                            return true;
                        }
                    }
                }
            }
            finally
            {
                Parametro.setConvenioActual(convenioActual);
            }
            return false;
        }

        /// <summary>
        /// Accepts a CUIT written as prefix, DNI and check digit separated by dashes, such as
        /// 20-12345678-6, and returns false rather than throwing for text it cannot split or parse.
        /// The DNI part may be shorter than 8 digits, because calcular pads it with leading zeros.
        /// The computation passes through the static fields shared with calcular.
        /// </summary>
        public static bool validarCUIT(string cuit)
        {
            string xy, dni, digito;
            int digit;

            int indexSep1 = cuit.LastIndexOf("-");
            // Without two dashes there are no three parts to take.
            if (indexSep1 <= cuit.IndexOf("-"))
                return false;

            xy = cuit.Substring(0, 2);
            // The DNI is the text strictly between the first and the last dash. A middle part that
            // holds more dashes is rejected by the length test or by Int32.Parse.
            dni = cuit.Substring(cuit.IndexOf("-") + 1, (indexSep1) - (cuit.IndexOf("-") + 1));
            // The check digit is everything after the last dash and must be exactly one character
            // long.
            digito = cuit.Substring(indexSep1 + 1);

            if (xy.Length != 2 || dni.Length > 8 || digito.Length != 1)
            {
                return false;
            }

            // Any text that is not an integer lands in the catch and gives false instead of an
            // exception. digit is kept apart from the shared fields because calcular overwrites
            // digitoStc.
            try
            {
                xyStc = Int32.Parse(xy);
                dniStc = Int32.Parse(dni);
                digit = int.Parse(digito);

            }
            catch (Exception)
            {
                return false;
            }

            // Only these seven prefixes are accepted. Any other number is rejected before the
            // check digit is computed.
            if ((xyStc != 20) && (xyStc != 23) && (xyStc != 24) && (xyStc != 27) && (xyStc != 30) && (xyStc != 33) && (xyStc != 34))
                return false;

            // calcular reads xyStc and dniStc as set just above and leaves its result in
            // digitoStc.
            calcular();
            // Both the digit and the prefix must still match. When calcular had to switch the
            // prefix, xyStc no longer equals the typed one, so a CUIT is accepted only when its
            // own prefix yields a single check digit. Example: 20-12345678-6 gives digit 6 under
            // prefix 20, so it is accepted.
            if ((digitoStc == digit) && (xyStc == Int32.Parse(xy)))
                return true;
            else
                return false;

        }

        /// <summary>
        /// Computes the modulus 11 check digit of the ten digits formed by prefix and DNI,
        /// weighting them 2, 3, 4, 5, 6, 7, 2, 3, 4, 5 from the rightmost digit, and stores it in
        /// digitoStc. Example for 20 and 12345678: the digits from the right are 8, 7, 6, 5, 4, 3,
        /// 2, 1, 0, 2, the weighted sum is 148, 148 mod 11 is 5, and 11 minus 5 gives 6.
        /// </summary>
        private static void calcular()
        {
            long aux, dig;
            long acum = 0;
            int factor = 2;

            // Places the prefix in front of an eight-digit DNI field, padding a shorter DNI with
            // zeros: 20 and 12345678 give 2012345678, and 20 and 1234567 give 2001234567. The long
            // casts matter because 34 times 100000000 would overflow an int.
            aux = (long)xyStc * 100000000 + (long)dniStc;

            // Exactly ten passes, one per digit. Each pass takes the last digit of aux as aux
            // minus ten times aux / 10, adds that digit times the weight, and then drops it. The
            // weight runs from 2 to 7 and wraps back to 2.
            for (int i = 0; i < 10; i++)
            {
                dig = aux / 10;
                acum = acum + ((aux - dig * 10) * factor);
                aux = dig;
                if (factor < 7)
                    factor++;
                else
                    factor = 2;
            }
            // factor is reused for the result, 11 minus the remainder, so it lies between 1 and
            // 11. A remainder of 0 gives 11, which becomes digit 0 below, and a remainder of 1
            // gives 10, which is handled next.
            factor = (int)(11 - (acum % 11));
            // A result of 10 cannot be a single digit. The prefix is therefore switched to 23 or
            // 33 and the digit is recomputed. This rewrites the shared xyStc, which validarCUIT
            // compares afterwards. Under 33 there is no prefix left to switch to, so a 10 stays
            // as the digit, which no single digit matches.
            if (factor == 10 && xyStc != 33)
            {
                if (xyStc == 20 || xyStc == 27 || xyStc == 24)
                {
                    xyStc = 23;
                }
                else
                {
                    xyStc = 33;
                }
                // The recursion ends at 33, after two extra levels at most.
                calcular();
                return;
            }
            else if (factor == 11)
            {
                digitoStc = 0;
                return;
            }
            else
            {
                // Results 1 to 9, and a 10 under prefix 33, are stored as they are.
                digitoStc = factor;
                return;
            }
        }

    
        /// <summary>
        /// Local date as eight digits, year, month and day, taken from the machine clock at the
        /// moment of the call.
        /// </summary>
        public static String getFechaActual()
        {
            return DateTime.Now.ToString("yyyyMMdd");
        }

        /// <summary>
        /// Local time as six digits on a 24-hour clock: hours, minutes and seconds. Because it
        /// reads the clock separately from getFechaActual, the two calls can fall on either side of
        /// midnight.
        /// </summary>
        public static String getHoraActual()
        {
            return DateTime.Now.ToString("HHmmss");
        }

        /// <summary>
        /// Returns the text of each child of the first Convenios element in convenios.xml, in file
        /// order. After the last agreement is removed the list keeps one blank child, so callers
        /// then get an array holding one empty string rather than an empty array. A file without a
        /// Convenios element makes the indexer return null and throws a NullReferenceException.
        /// </summary>
        public static String[] getConvenios()
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\convenios.xml");

            XmlNodeList lista = myXML.GetElementsByTagName("Convenios")[0].ChildNodes;
            String[] conv = new String[lista.Count];
            for (int i = 0; i < lista.Count; i++)
            {
                conv[i] = lista[i].InnerText;
            }
            return conv;
        }
        /// <summary>
        /// Adds a name to the Convenios list. The last child is deep-cloned, so the new entry gets
        /// its tag name and attributes. If that last child is blank, as after the last removal, it
        /// is filled in instead of a second entry being added. The list must hold at least one
        /// child, because LastChild is used without a check. Nothing here looks for a name already
        /// present or creates the agreement's own file.
        /// </summary>
        public static void addConvenio(String Convenio)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\convenios.xml");

            XmlNode convNuevo = myXML.GetElementsByTagName("Convenios")[0].LastChild.CloneNode(true);

            // Example: the list [A] with B added becomes [A, B], while a list holding one blank
            // entry becomes [B].
            if (convNuevo.InnerText.Trim().Equals("") != true)
            {
                convNuevo.InnerText = Convenio;
                myXML.GetElementsByTagName("Convenios")[0].AppendChild(convNuevo);
            }
            else
            {
                // Writes into the existing blank node rather than into the clone, so the list
                // stays at one entry.
                myXML.GetElementsByTagName("Convenios")[0].LastChild.InnerText = Convenio;
            }
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\convenios.xml");
        }
        /// <summary>
        /// Removes entries whose text equals the name, then deletes cfg\name.xml. When more than
        /// one agreement is counted the entry is removed. Otherwise it is blanked, so the list
        /// keeps a child for addConvenio to clone.
        /// </summary>
        public static void eliminarConvenio(String Convenio)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\convenios.xml");
            XmlNodeList lista = myXML.GetElementsByTagName("Convenios")[0].ChildNodes;
            // Counted once, through a separate load of convenios.xml, before any removal, and not
            // updated inside the loop.
            int cantConvenios = getConvenios().Length;
            for (int i = 0; i < lista.Count; i++)
            {
                // Compared with Equals, so case matters, whereas existeConvenio ignores case. A
                // name that existeConvenio finds may therefore not match here.
                if (lista[i].InnerText.Equals(Convenio))
                {
                    
                    // Example: with entries A and B, removing B leaves [A]. Removing A from [A]
                    // leaves one blank entry, so getConvenios then returns a single empty string.
                    if (cantConvenios > 1)
                        lista[i].ParentNode.RemoveChild(lista[i]);
                    else
                        lista[i].InnerText = "";
                       
                        
                }
            }
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\convenios.xml");
            // Runs even when no entry matched. File.Delete does not throw for a missing file, but
            // it does throw for a missing folder or a file in use.
            File.Delete(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + Convenio + ".xml");
        }
        /// <summary>
        /// Name of the current Pagos agreement, read from convenios.xml. Each accessor below that
        /// works on an agreement's file calls this first and builds cfg\name.xml from it, so the
        /// value chosen here decides which file all of them read and write.
        /// </summary>
        public static String getConvenioActual()
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\convenios.xml");

            return myXML.GetElementsByTagName("ConvenioActual")[0].InnerText;
        }


        /// <summary>
        /// Pattern shared by the string getters down to getComprobantesAdjuntos: load the current
        /// agreement's file and return the text of the first element with the tag. A missing file
        /// throws from Load. A missing tag makes the indexer return null and throws a
        /// NullReferenceException. Each call reads convenios.xml and the agreement file again.
        /// </summary>
        public static String getArchivoDeEntrada()
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");

            return myXML.GetElementsByTagName("Inputfile")[0].InnerText;
        }
        /// <summary>
        /// The PB, PO, PC and RF families keep their output file, output folder, sequences and
        /// last-run date under tags ending in those letters. Of these, only PB has its own input
        /// file tag.
        /// </summary>
        public static String getArchivoDeEntradaPB()
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");

            return myXML.GetElementsByTagName("InputfilePB")[0].InnerText;
        }
        public static String getArchivoDeSalidaPB()
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");

            return myXML.GetElementsByTagName("OutputfilePB")[0].InnerText;
        }
        public static String getDirectorioDeSalidaPB()
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");

            return myXML.GetElementsByTagName("OutputdirPB")[0].InnerText;
        }
        public static String getArchivoDeSalidaPO()
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");

            return myXML.GetElementsByTagName("OutputfilePO")[0].InnerText;
        }
        public static String getDirectorioDeSalidaPO()
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");

            return myXML.GetElementsByTagName("OutputdirPO")[0].InnerText;
        }
        public static String getArchivoDeSalidaPC()
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");

            return myXML.GetElementsByTagName("OutputfilePC")[0].InnerText;
        }
        public static String getDirectorioDeSalidaPC()
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");

            return myXML.GetElementsByTagName("OutputdirPC")[0].InnerText;
        }
        public static String getArchivoDeSalidaRF()
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");

            return myXML.GetElementsByTagName("OutputfileRF")[0].InnerText;
        }
        public static String getDirectorioDeSalidaRF()
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");

            return myXML.GetElementsByTagName("OutputdirRF")[0].InnerText;
        }

        /// <summary>
        /// Sequence counters are returned as the stored text. Any arithmetic on them is left to
        /// callers, and the matching setters store whatever text they are given.
        /// </summary>
        public static String getSecuenciaDiariaPB()
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");

            return myXML.GetElementsByTagName("SecuenciaDiariaPB")[0].InnerText;
        }
        public static String getSecuenciaDiariaPO()
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");

            return myXML.GetElementsByTagName("SecuenciaDiariaPO")[0].InnerText;
        }
        public static String getSecuenciaDiariaPC()
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");

            return myXML.GetElementsByTagName("SecuenciaDiariaPC")[0].InnerText;
        }
        public static String getSecuenciaDiariaRF()
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");

            return myXML.GetElementsByTagName("SecuenciaDiariaRF")[0].InnerText;
        }
        public static String getProveedor()
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");

            return myXML.GetElementsByTagName("Proveedor")[0].InnerText;
        }
        /// <summary>
        /// existeConvenio(convenio, modelo) compares this value and getNroConvenio as integers, so
        /// both must hold integer text in the file of every listed agreement.
        /// </summary>
        public static String getModeloFactura()
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");

            return myXML.GetElementsByTagName("ModeloFactura")[0].InnerText;
        }
        public static String getCBU()
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");

            return myXML.GetElementsByTagName("CBU")[0].InnerText;
        }
        public static String getCliente()
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");

            return myXML.GetElementsByTagName("Cliente")[0].InnerText;
        }
        public static String getAdherente()
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");

            return myXML.GetElementsByTagName("Adherente")[0].InnerText;
        }
        /// <summary>
        /// Reads the Convenio tag inside the agreement's file, not the entry name in the list, and
        /// the two need not be equal.
        /// </summary>
        public static String getNroConvenio()
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");

            return myXML.GetElementsByTagName("Convenio")[0].InnerText;
        }

        /// <summary>
        /// Last-run dates are returned exactly as stored. Nothing here checks their format.
        /// </summary>
        public static String getFechaUltCorriPB()
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");

            return myXML.GetElementsByTagName("FultcorriPB")[0].InnerText;
        }
        public static String getFechaUltCorriPO()
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");

            return myXML.GetElementsByTagName("FultcorriPO")[0].InnerText;
        }
        public static String getFechaUltCorriPC()
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");

            return myXML.GetElementsByTagName("FultcorriPC")[0].InnerText;
        }
        public static String getFechaUltCorriRF()
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");

            return myXML.GetElementsByTagName("FultcorriRF")[0].InnerText;
        }

        public static String getSecuenciaGeneralPB()
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");

            return myXML.GetElementsByTagName("SecuenciaGralPB")[0].InnerText;
        }
        public static String getSecuenciaGeneralPO()
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");

            return myXML.GetElementsByTagName("SecuenciaGralPO")[0].InnerText;
        }
        public static String getSecuenciaGeneralPC()
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");

            return myXML.GetElementsByTagName("SecuenciaGralPC")[0].InnerText;
        }
        public static String getSecuenciaGeneralRF()
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");

            return myXML.GetElementsByTagName("SecuenciaGralRF")[0].InnerText;
        }
        public static String getSecuenciaComprobantes()
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");

            return myXML.GetElementsByTagName("SecuenciaComprobantes")[0].InnerText;
        }

        /// <summary>
        /// Flags are true only for the exact text S. N, a lowercase s or a blank all read as false,
        /// and a missing tag throws, as it does in the string getters.
        /// </summary>
        public static Boolean getReciboOficial()
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            if (myXML.GetElementsByTagName("RecOficial")[0].InnerText == "S")
                return true;
            else
                return false;
        }

        public static Boolean getNoALaOrden()
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            if (myXML.GetElementsByTagName("ClausulaNoALaOrden")[0].InnerText == "S")
                return true;
            else
                return false;
        }

        public static Boolean getIncluirFirma()
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            if (myXML.GetElementsByTagName("IncluirFirma")[0].InnerText == "S")
                return true;
            else
                return false;
        }

        /// <summary>
        /// Read from convenios.xml rather than from an agreement's file, so it is a single setting
        /// shared by all Pagos agreements.
        /// </summary>
        public static Boolean getMostrarConveniosInicio()
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\convenios.xml");
            if (myXML.GetElementsByTagName("chkMostrarConveniosInicio")[0].InnerText == "S")
                return true;
            else
                return false;
        }

        /// <summary>
        /// aplicarCheckSum does not consult this flag. It uses only ClaveCheckSum.
        /// </summary>
        public static Boolean getCheckSum()
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            if (myXML.GetElementsByTagName("chkCheckSum")[0].InnerText == "S")
                return true;
            else
                return false;
        }

        public static String getSucursal()
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");

            return myXML.GetElementsByTagName("Sucursal")[0].InnerText;
        }
        /// <summary>
        /// The checksum key as stored text. aplicarCheckSum parses it with UInt64.Parse, so it must
        /// be a non-negative integer, or the checksum fails with its generic error.
        /// </summary>
        public static String getClaveCheckSum()
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");

            return myXML.GetElementsByTagName("ClaveCheckSum")[0].InnerText;
        }
        public static String getNroEntidadBancaria()
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");

            return myXML.GetElementsByTagName("NroEntidadBancaria")[0].InnerText;
        }
        public static String getNroComprobante()
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");

            return myXML.GetElementsByTagName("NroComprobante")[0].InnerText;
        }
        public static String getCanalDeEntrega()
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");

            return myXML.GetElementsByTagName("CanalDeEntrega")[0].InnerText;
        }
        public static String getComprobantesAdjuntos()
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            
            return myXML.GetElementsByTagName("CompAdjuntos")[0].InnerText;
        }

        /// <summary>
        /// Unlike the other flag getters, the six Grupo getters catch every exception, so a missing
        /// file, a missing tag and malformed XML all read as false instead of throwing.
        /// </summary>
        public static Boolean getGrupo1PB()
        {
            try
            {
                XmlDocument myXML = new XmlDocument();
                myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
                if (myXML.GetElementsByTagName("chkGrupo1PB")[0].InnerText == "S")
                    return true;
                else
                    return false;
            }
            catch { return false; }
        }
        public static Boolean getGrupo2PB()
        {
            try
            {
                XmlDocument myXML = new XmlDocument();
                myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
                if (myXML.GetElementsByTagName("chkGrupo2PB")[0].InnerText == "S")
                    return true;
                else
                    return false;
            }
            catch { return false; }
        }
        public static Boolean getGrupo3PB()
        {
            try
            {
                XmlDocument myXML = new XmlDocument();
                myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
                if (myXML.GetElementsByTagName("chkGrupo3PB")[0].InnerText == "S")
                    return true;
                else
                    return false;
            }
            catch { return false; }
        }
        public static Boolean getGrupo4PB()
        {
            try
            {
                XmlDocument myXML = new XmlDocument();
                myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
                if (myXML.GetElementsByTagName("chkGrupo4PB")[0].InnerText == "S")
                    return true;
                else
                    return false;
            }
            catch { return false; }
        }
        public static Boolean getGrupo5PB()
        {
            try
            {
                XmlDocument myXML = new XmlDocument();
                myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
                if (myXML.GetElementsByTagName("chkGrupo5PB")[0].InnerText == "S")
                    return true;
                else
                    return false;
            }
            catch { return false; }
        }
        public static Boolean getGrupo6PB()
        {
            try
            {
                XmlDocument myXML = new XmlDocument();
                myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
                if (myXML.GetElementsByTagName("chkGrupo6PB")[0].InnerText == "S")
                    return true;
                else
                    return false;
            }
            catch { return false; }
        }


        /// <summary>
        /// From here to getChequCruzPO the flag getters throw again when the file or the tag is
        /// missing.
        /// </summary>
        public static Boolean getMotivoPO()
        {
            
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            if (myXML.GetElementsByTagName("chkMotivoPO")[0].InnerText == "S")
                return true;
            else
                return false;
        }
        public static Boolean getReciboPO()
        {

            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            if (myXML.GetElementsByTagName("chkReciboPO")[0].InnerText == "S")
                return true;
            else
                return false;
        }
        public static Boolean getCNOrdenPO()
        {

            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            if (myXML.GetElementsByTagName("chkCNOrdenPO")[0].InnerText == "S")
                return true;
            else
                return false;
        }
        public static Boolean getIncFirmaPO()
        {

            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            if (myXML.GetElementsByTagName("chkIncFirmaPO")[0].InnerText == "S")
                return true;
            else
                return false;
        }
        public static Boolean getTexto1PO()
        {

            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            if (myXML.GetElementsByTagName("chkTexto1PO")[0].InnerText == "S")
                return true;
            else
                return false;
        }
        public static Boolean getTexto2PO()
        {

            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            if (myXML.GetElementsByTagName("chkTexto2PO")[0].InnerText == "S")
                return true;
            else
                return false;
        }
        public static Boolean getTexto3PO()
        {

            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            if (myXML.GetElementsByTagName("chkTexto3PO")[0].InnerText == "S")
                return true;
            else
                return false;
        }
        public static Boolean getInstruccionesPO()
        {

            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            if (myXML.GetElementsByTagName("chkInstruccionesPO")[0].InnerText == "S")
                return true;
            else
                return false;
        }
        public static Boolean getDomicilioPO()
        {

            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            if (myXML.GetElementsByTagName("chkDomicilioPO")[0].InnerText == "S")
                return true;
            else
                return false;
        }
        public static Boolean getDatosCtaAdhPO()
        {

            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            if (myXML.GetElementsByTagName("chkDatosCtaAdhPO")[0].InnerText == "S")
                return true;
            else
                return false;
        }
        public static Boolean getTipoOperatoriaPO()
        {

            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            if (myXML.GetElementsByTagName("chkTipoOperatoriaPO")[0].InnerText == "S")
                return true;
            else
                return false;
        }
        public static Boolean getChequCruzPO()
        {

            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            if (myXML.GetElementsByTagName("chkChequeCruzadoPO")[0].InnerText == "S")
                return true;
            else
                return false;
        }

        /// <summary>
        /// Autosave of the Pagos agreement. The Recaudaciones and Transferencias sections read a
        /// tag of the same name in their own agreement files.
        /// </summary>
        public static Boolean getAutosave()
        {

            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            if (myXML.GetElementsByTagName("Autosave")[0].InnerText == "S")
                return true;
            else
                return false;
        }

        

        /// <summary>
        /// The setters share one pattern: load the current agreement's file, set the first element
        /// with the tag, and save to the path rebuilt from getConvenioActual. They never create a
        /// missing element, so the tag must already exist in the file. Boolean setters write S for
        /// true and N for false.
        /// </summary>
        public static void setAutosave(bool valor)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            if (valor == true)
                myXML.GetElementsByTagName("Autosave")[0].InnerText = "S";
            else
                myXML.GetElementsByTagName("Autosave")[0].InnerText = "N";

            // The save path is rebuilt from getConvenioActual rather than reused from the load, so
            // convenios.xml is read twice per call.
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }

        /// <summary>
        /// Writes the Pagos Inputfile tag. setArchivoDeEntradaR and setArchivoDeEntradaT write the
        /// same tag name, but in the file of their own current agreement.
        /// </summary>
        public static void setArchivoDeEntrada(String entrada)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            myXML.GetElementsByTagName("Inputfile")[0].InnerText = entrada;
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }
        public static void setArchivoDeEntradaPB(String entrada)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            myXML.GetElementsByTagName("InputfilePB")[0].InnerText = entrada;
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }
        public static void setArchivoDeSalidaPB(String salidaPB)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            myXML.GetElementsByTagName("OutputfilePB")[0].InnerText = salidaPB;
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }
        public static void setDirectorioDeSalidaPB(String salidaPB)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            myXML.GetElementsByTagName("OutputdirPB")[0].InnerText = salidaPB;
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }
        public static void setArchivoDeSalidaPO(String salidaPO)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            myXML.GetElementsByTagName("OutputfilePO")[0].InnerText = salidaPO;
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }
        public static void setDirectorioDeSalidaPO(String salidaPO)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            myXML.GetElementsByTagName("OutputdirPO")[0].InnerText = salidaPO;
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }
        public static void setArchivoDeSalidaPC(String salidaPC)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            myXML.GetElementsByTagName("OutputfilePC")[0].InnerText = salidaPC;
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }
        public static void setDirectorioDeSalidaPC(String salidaPC)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            myXML.GetElementsByTagName("OutputdirPC")[0].InnerText = salidaPC;
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }
        public static void setArchivoDeSalidaRF(String salidaRF)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            myXML.GetElementsByTagName("OutputfileRF")[0].InnerText = salidaRF;
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }
        public static void setDirectorioDeSalidaRF(String salidaRF)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            myXML.GetElementsByTagName("OutputdirRF")[0].InnerText = salidaRF;
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }

        public static void setSecuenciaDiariaPB(String secDiaria)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            myXML.GetElementsByTagName("SecuenciaDiariaPB")[0].InnerText = secDiaria;
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }
        public static void setSecuenciaDiariaPO(String secDiaria)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            myXML.GetElementsByTagName("SecuenciaDiariaPO")[0].InnerText = secDiaria;
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }
        public static void setSecuenciaDiariaPC(String secDiaria)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            myXML.GetElementsByTagName("SecuenciaDiariaPC")[0].InnerText = secDiaria;
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }
        public static void setSecuenciaDiariaRF(String secDiaria)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            myXML.GetElementsByTagName("SecuenciaDiariaRF")[0].InnerText = secDiaria;
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }

        public static void setSecuenciaGeneralPB(String secGral)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            myXML.GetElementsByTagName("SecuenciaGralPB")[0].InnerText = secGral;
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }
        public static void setSecuenciaGeneralPO(String secGral)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            myXML.GetElementsByTagName("SecuenciaGralPO")[0].InnerText = secGral;
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }
        public static void setSecuenciaGeneralPC(String secGral)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            myXML.GetElementsByTagName("SecuenciaGralPC")[0].InnerText = secGral;
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }
        public static void setSecuenciaGeneralRF(String secGral)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            myXML.GetElementsByTagName("SecuenciaGralRF")[0].InnerText = secGral;
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }
        public static void setSecuenciaComprobantes(String secComp)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            myXML.GetElementsByTagName("SecuenciaComprobantes")[0].InnerText = secComp;
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }

        public static void setMoneda(String moneda)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            myXML.GetElementsByTagName("Moneda")[0].InnerText = moneda;
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }

        /// <summary>
        /// existeConvenio(convenio, modelo) parses this value with Int64.Parse for every listed
        /// agreement. Text that is not an integer therefore makes that search throw, whichever
        /// agreement is being looked for.
        /// </summary>
        public static void setModeloFactura(String modelo)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            myXML.GetElementsByTagName("ModeloFactura")[0].InnerText = modelo;
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }

        public static void setCBU(String cbu)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            myXML.GetElementsByTagName("CBU")[0].InnerText = cbu;
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }

        public static void setReciboOficial(Boolean valor)
        {

            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            if (valor == true)
                myXML.GetElementsByTagName("RecOficial")[0].InnerText = "S";
            else
                myXML.GetElementsByTagName("RecOficial")[0].InnerText = "N";

            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");

        }

        public static void setNoALaOrden(Boolean valor)
        {

            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            if (valor == true)
                myXML.GetElementsByTagName("ClausulaNoALaOrden")[0].InnerText = "S";
            else
                myXML.GetElementsByTagName("ClausulaNoALaOrden")[0].InnerText = "N";

            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");

        }

        public static void setIncluirFirma(Boolean valor)
        {

            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            if (valor == true)
                myXML.GetElementsByTagName("IncluirFirma")[0].InnerText = "S";
            else
                myXML.GetElementsByTagName("IncluirFirma")[0].InnerText = "N";

            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }

        public static void setFechaUltCorriPB(String ultCorrida)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            myXML.GetElementsByTagName("FultcorriPB")[0].InnerText = ultCorrida;
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }
        public static void setFechaUltCorriPO(String ultCorrida)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            myXML.GetElementsByTagName("FultcorriPO")[0].InnerText = ultCorrida;
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }
        public static void setFechaUltCorriPC(String ultCorrida)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            myXML.GetElementsByTagName("FultcorriPC")[0].InnerText = ultCorrida;
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }
        public static void setFechaUltCorriRF(String ultCorrida)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            myXML.GetElementsByTagName("FultcorriRF")[0].InnerText = ultCorrida;
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }

        /// <summary>
        /// Also parsed with Int64.Parse by existeConvenio(convenio, modelo), with the same
        /// consequence for non-numeric text.
        /// </summary>
        public static void setNroConvenio(String nroConvenio)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            myXML.GetElementsByTagName("Convenio")[0].InnerText = nroConvenio;
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }

        public static void setAdherente(String adherente)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            myXML.GetElementsByTagName("Adherente")[0].InnerText = adherente;
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }

        public static void setSucursal(String sucursal)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            myXML.GetElementsByTagName("Sucursal")[0].InnerText = sucursal;
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }

        /// <summary>
        /// Stored without checking. aplicarCheckSum needs text that UInt64.Parse accepts.
        /// </summary>
        public static void setClaveCheckSum(String clave)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            myXML.GetElementsByTagName("ClaveCheckSum")[0].InnerText = clave;
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }

        public static void setNroEntidadBancaria(String clave)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            myXML.GetElementsByTagName("NroEntidadBancaria")[0].InnerText = clave;
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }

        public static void setNroComprobante(String NroComprobante)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            myXML.GetElementsByTagName("NroComprobante")[0].InnerText = NroComprobante;
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }
        
        public static void setCliente(String cliente)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            myXML.GetElementsByTagName("Cliente")[0].InnerText = cliente;
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }

        public static void setProveedor(String proveedor)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            myXML.GetElementsByTagName("Proveedor")[0].InnerText = proveedor;
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }

        public static void setCanalDeEntrega(String canal)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            myXML.GetElementsByTagName("CanalDeEntrega")[0].InnerText = canal;
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }

        /// <summary>
        /// Changes which agreement file every later Pagos accessor uses. existeConvenio(convenio,
        /// modelo) calls this for each candidate and restores the previous value afterwards.
        /// </summary>
        public static void setConvenioActual(String convenio)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\convenios.xml");
            myXML.GetElementsByTagName("ConvenioActual")[0].InnerText = convenio;
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\convenios.xml");
        }

        public static void setImporteTotal(String canal)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            myXML.GetElementsByTagName("ImporteTotal")[0].InnerText = canal;
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }

        public static void setCantidadComprobantes(String canal)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            myXML.GetElementsByTagName("CantidadComprobantes")[0].InnerText = canal;
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }

        /// <summary>
        /// Writes to convenios.xml, the file that getMostrarConveniosInicio reads.
        /// </summary>
        public static void setMostrarConveniosInicio(Boolean valor)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\convenios.xml");
            if (valor == true)
                myXML.GetElementsByTagName("chkMostrarConveniosInicio")[0].InnerText = "S";
            else
                myXML.GetElementsByTagName("chkMostrarConveniosInicio")[0].InnerText = "N";
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\convenios.xml");
        }

        public static void setCheckSum(Boolean valor)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            if (valor == true)
                myXML.GetElementsByTagName("chkCheckSum")[0].InnerText = "S";
            else
                myXML.GetElementsByTagName("chkCheckSum")[0].InnerText = "N";
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }

        /// <summary>
        /// Unlike getGrupo1PB, the Grupo setters throw when the file or the tag is missing.
        /// </summary>
        public static void setGrupo1PB(Boolean valor)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            if (valor == true)
                myXML.GetElementsByTagName("chkGrupo1PB")[0].InnerText = "S";
            else
                myXML.GetElementsByTagName("chkGrupo1PB")[0].InnerText = "N";
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }
        public static void setGrupo2PB(Boolean valor)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            if (valor == true)
                myXML.GetElementsByTagName("chkGrupo2PB")[0].InnerText = "S";
            else
                myXML.GetElementsByTagName("chkGrupo2PB")[0].InnerText = "N";
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }
        public static void setGrupo3PB(Boolean valor)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            if (valor == true)
                myXML.GetElementsByTagName("chkGrupo3PB")[0].InnerText = "S";
            else
                myXML.GetElementsByTagName("chkGrupo3PB")[0].InnerText = "N";
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }
        public static void setGrupo4PB(Boolean valor)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            if (valor == true)
                myXML.GetElementsByTagName("chkGrupo4PB")[0].InnerText = "S";
            else
                myXML.GetElementsByTagName("chkGrupo4PB")[0].InnerText = "N";
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }
        public static void setGrupo5PB(Boolean valor)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            if (valor == true)
                myXML.GetElementsByTagName("chkGrupo5PB")[0].InnerText = "S";
            else
                myXML.GetElementsByTagName("chkGrupo5PB")[0].InnerText = "N";
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }
        public static void setGrupo6PB(Boolean valor)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            if (valor == true)
                myXML.GetElementsByTagName("chkGrupo6PB")[0].InnerText = "S";
            else
                myXML.GetElementsByTagName("chkGrupo6PB")[0].InnerText = "N";
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }


        public static void setMotivoPO(Boolean valor)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            if (valor == true)
                myXML.GetElementsByTagName("chkMotivoPO")[0].InnerText = "S";
            else
                myXML.GetElementsByTagName("chkMotivoPO")[0].InnerText = "N";
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }
        public static void setReciboPO(Boolean valor)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            if (valor == true)
                myXML.GetElementsByTagName("chkReciboPO")[0].InnerText = "S";
            else
                myXML.GetElementsByTagName("chkReciboPO")[0].InnerText = "N";
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }
        public static void setCNOrdenPO(Boolean valor)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            if (valor == true)
                myXML.GetElementsByTagName("chkCNOrdenPO")[0].InnerText = "S";
            else
                myXML.GetElementsByTagName("chkCNOrdenPO")[0].InnerText = "N";
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }
        public static void setIncFirmaPO(Boolean valor)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            if (valor == true)
                myXML.GetElementsByTagName("chkIncFirmaPO")[0].InnerText = "S";
            else
                myXML.GetElementsByTagName("chkIncFirmaPO")[0].InnerText = "N";
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }
        public static void setTexto1PO(Boolean valor)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            if (valor == true)
                myXML.GetElementsByTagName("chkTexto1PO")[0].InnerText = "S";
            else
                myXML.GetElementsByTagName("chkTexto1PO")[0].InnerText = "N";
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }
        public static void setTexto2PO(Boolean valor)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            if (valor == true)
                myXML.GetElementsByTagName("chkTexto2PO")[0].InnerText = "S";
            else
                myXML.GetElementsByTagName("chkTexto2PO")[0].InnerText = "N";
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }
        public static void setTexto3PO(Boolean valor)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            if (valor == true)
                myXML.GetElementsByTagName("chkTexto3PO")[0].InnerText = "S";
            else
                myXML.GetElementsByTagName("chkTexto3PO")[0].InnerText = "N";
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }
        public static void setInstruccionesPO(Boolean valor)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            if (valor == true)
                myXML.GetElementsByTagName("chkInstruccionesPO")[0].InnerText = "S";
            else
                myXML.GetElementsByTagName("chkInstruccionesPO")[0].InnerText = "N";
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }
        public static void setDomicilioPO(Boolean valor)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            if (valor == true)
                myXML.GetElementsByTagName("chkDomicilioPO")[0].InnerText = "S";
            else
                myXML.GetElementsByTagName("chkDomicilioPO")[0].InnerText = "N";
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }
        public static void setDatosCtaAdhPO(Boolean valor)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            if (valor == true)
                myXML.GetElementsByTagName("chkDatosCtaAdhPO")[0].InnerText = "S";
            else
                myXML.GetElementsByTagName("chkDatosCtaAdhPO")[0].InnerText = "N";
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }
        public static void setTipoOperatoriaPO(Boolean valor)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            if (valor == true)
                myXML.GetElementsByTagName("chkTipoOperatoriaPO")[0].InnerText = "S";
            else
                myXML.GetElementsByTagName("chkTipoOperatoriaPO")[0].InnerText = "N";
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }
        public static void setChequeCruzPO(Boolean valor)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            if (valor == true)
                myXML.GetElementsByTagName("chkChequeCruzadoPO")[0].InnerText = "S";
            else
                myXML.GetElementsByTagName("chkChequeCruzadoPO")[0].InnerText = "N";
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }
        /// <summary>
        /// Needs chkAutoGenerarPO to exist already. For a file without it, calling getAutoGenerarPO
        /// first adds the tag.
        /// </summary>
        public static void setAutoGenerarPO(Boolean valor)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            if (valor == true)
                myXML.GetElementsByTagName("chkAutoGenerarPO")[0].InnerText = "S";
            else
                myXML.GetElementsByTagName("chkAutoGenerarPO")[0].InnerText = "N";
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
        }
        /// <summary>
        /// Handles files that lack this flag. The lookup returns null, the NullReferenceException
        /// is caught, the tag is appended with N and saved, and the method calls itself to read it
        /// back, returning false. Load sits outside the try, so a missing file still throws.
        /// </summary>
        public static Boolean getAutoGenerarPO()
        {
            XmlDocument myXML = new XmlDocument();
			// Same path as the Load below. agregarTag needs it for its save.
			String rutaXml = frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml";
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActual() + ".xml");
            try{ 
            if (myXML.GetElementsByTagName("chkAutoGenerarPO")[0].InnerText == "S")
                return true;
            else
                return false;
            }catch{ 
				agregarTag(myXML, rutaXml, "chkAutoGenerarPO","N");
                // The second call finds the tag just saved and returns false, so the recursion
                // goes only one level deep. An exception from agregarTag passes to the caller.
                return getAutoGenerarPO();
            }
        }

        /// <summary>
        /// The members below read and write one element of a file under cfg, the same way as the
        /// getters and setters above: the file is loaded fresh on every call, and a missing element
        /// throws. archivo is the file name without folder or extension.
        /// </summary>
        private static String leerTag(String archivo, String tag)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + archivo + ".xml");

            // GetElementsByTagName searches the whole document at any depth, so the first element
            // with that name in document order is the one read, even inside a nested element.
            return myXML.GetElementsByTagName(tag)[0].InnerText;
        }

        private static void grabarTag(String archivo, String tag, String valor)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + archivo + ".xml");
            // Throws a NullReferenceException when the tag is absent. Save is then never reached,
            // so the file stays as it was.
            myXML.GetElementsByTagName(tag)[0].InnerText = valor;
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + archivo + ".xml");
        }

        /// <summary>
        /// Returns the children of the named list in convenios.xml, in file order. Like getConvenios,
        /// an emptied list is a single empty string, not an empty array.
        /// </summary>
        private static String[] leerLista(String lista)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\convenios.xml");

            // A missing list element throws, so convenios.xml must already contain ConveniosR or
            // ConveniosT before the Recaudaciones or Transferencias lists are used.
            XmlNodeList nodos = myXML.GetElementsByTagName(lista)[0].ChildNodes;
            String[] conv = new String[nodos.Count];
            for (int i = 0; i < nodos.Count; i++)
            {
                conv[i] = nodos[i].InnerText;
            }
            return conv;
        }

        /// <summary>
        /// Same rules as addConvenio, on the named list: a blank last entry is filled in, otherwise
        /// the last entry is cloned for the new one.
        /// </summary>
        private static void agregarALista(String lista, String convenio)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\convenios.xml");

            // The list must hold at least one child to clone. A list element with no children
            // throws here.
            XmlNode convNuevo = myXML.GetElementsByTagName(lista)[0].LastChild.CloneNode(true);

            if (convNuevo.InnerText.Trim().Equals("") != true)
            {
                convNuevo.InnerText = convenio;
                myXML.GetElementsByTagName(lista)[0].AppendChild(convNuevo);
            }
            else
            {
                myXML.GetElementsByTagName(lista)[0].LastChild.InnerText = convenio;
            }
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\convenios.xml");
        }

        /// <summary>
        /// Removes an agreement from the named list. The selection dialogs pass the name as they
        /// show it, without its letter, so an entry matches by its full name or by the name
        /// without the letter. The list is walked from its end and every matching entry is
        /// removed, or blanked when it is the only one left, and its file under cfg is deleted.
        /// </summary>
        private static void eliminarDeLista(String lista, String letra, String convenio)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\convenios.xml");
            XmlNode padre = myXML.GetElementsByTagName(lista)[0];
            // Removing a child shifts only the entries after it, which this backward walk has
            // already visited, so no entry is skipped.
            for (int i = padre.ChildNodes.Count - 1; i >= 0; i--)
            {
                String nombre = padre.ChildNodes[i].InnerText;
                // With letra "r " and convenio Norte, the entries Norte and r Norte both match,
                // but R Norte does not, because Equals is case-sensitive.
                if (nombre.Equals(convenio) || nombre.Equals(letra + convenio))
                {
                    // Counted live, after any earlier removals, so the last remaining entry is
                    // blanked rather than removed, and addConvenioR or addConvenioT can clone it
                    // later.
                    if (padre.ChildNodes.Count > 1)
                        padre.RemoveChild(padre.ChildNodes[i]);
                    else
                        padre.ChildNodes[i].InnerText = "";
                    // Deletes cfg\ followed by the stored entry text, so the letter, when the
                    // entry has one, is part of the file name deleted.
                    File.Delete(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + nombre + ".xml");
                }
            }
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\convenios.xml");
        }

        /// <summary>
        /// Agreement names carry a letter and a space in front (p Pagos, r Recaudaciones, t
        /// Transferencias), added by the dialogs that create them. These return the name as the
        /// user typed it; a name without the letter is returned as it is.
        /// </summary>
        private static String sacarLetra(String convenio, String letra)
        {
            // Example: p Pagos1 gives Pagos1, and Pagos1 stays Pagos1. The match is
            // case-sensitive, so P Pagos1 is returned unchanged.
            if (convenio.StartsWith(letra))
                return convenio.Substring(letra.Length);
            return convenio;
        }
        public static String sacarletraConvenioP(String convenio)
        {
            return sacarLetra(convenio, "p ");
        }
        public static String sacarletraConvenioR(String convenio)
        {
            return sacarLetra(convenio, "r ");
        }
        public static String sacarletraConvenioT(String convenio)
        {
            return sacarLetra(convenio, "t ");
        }

        /// <summary>
        /// Same as validarCUIT for a CUIT written as 11 digits without dashes.
        /// </summary>
        public static bool validarCUIT2(string cuit)
        {
            // Example: 20123456786 becomes 20-12345678-6 and is accepted. Non-digits are not
            // checked here, because validarCUIT rejects them when parsing. Any other length,
            // including a CUIT written with dashes, gives false.
            if (cuit.Length != 11)
                return false;
            return validarCUIT(cuit.Substring(0, 2) + "-" + cuit.Substring(2, 8) + "-" + cuit.Substring(10));
        }

        // Pagos: the PA file, by analogy with PB, PO and PC.
        public static String getArchivoDeSalidaPA()
        {
            // Each PA accessor finds the current Pagos agreement's file through getConvenioActual,
            // like the PB, PO and PC ones.
            return leerTag(getConvenioActual(), "OutputfilePA");
        }
        public static void setArchivoDeSalidaPA(String valor)
        {
            grabarTag(getConvenioActual(), "OutputfilePA", valor);
        }
        public static String getDirectorioDeSalidaPA()
        {
            return leerTag(getConvenioActual(), "OutputdirPA");
        }
        public static void setDirectorioDeSalidaPA(String valor)
        {
            grabarTag(getConvenioActual(), "OutputdirPA", valor);
        }
        public static String getSecuenciaDiariaPA()
        {
            return leerTag(getConvenioActual(), "SecuenciaDiariaPA");
        }
        public static void setSecuenciaDiariaPA(String valor)
        {
            grabarTag(getConvenioActual(), "SecuenciaDiariaPA", valor);
        }
        public static String getSecuenciaGeneralPA()
        {
            return leerTag(getConvenioActual(), "SecuenciaGralPA");
        }
        public static void setSecuenciaGeneralPA(String valor)
        {
            grabarTag(getConvenioActual(), "SecuenciaGralPA", valor);
        }
        public static String getFechaUltCorriPA()
        {
            return leerTag(getConvenioActual(), "FultcorriPA");
        }
        public static void setFechaUltCorriPA(String valor)
        {
            grabarTag(getConvenioActual(), "FultcorriPA", valor);
        }

        // Recaudaciones: the list ConveniosR in convenios.xml and the current agreement's file.
        public static String[] getConveniosR()
        {
            // Entries come back exactly as stored. sacarletraConvenioR strips the r prefix when it
            // is present.
            return leerLista("ConveniosR");
        }
        public static void addConvenioR(String convenio)
        {
            agregarALista("ConveniosR", convenio);
        }
        public static void eliminarConvenioR(String convenio)
        {
            eliminarDeLista("ConveniosR", "r ", convenio);
        }
        /// <summary>
        /// Kept in convenios.xml apart from ConvenioActual and ConvenioActualT, so switching the
        /// Recaudaciones agreement does not change which Pagos or Transferencias file is used.
        /// </summary>
        public static String getConvenioActualR()
        {
            return leerTag("convenios", "ConvenioActualR");
        }
        public static void setConvenioActualR(String convenio)
        {
            grabarTag("convenios", "ConvenioActualR", convenio);
        }
        /// <summary>
        /// Compared with S exactly, like the older flag getters. Unlike getGrupo1PB, a missing tag
        /// throws.
        /// </summary>
        public static Boolean getMostrarConveniosInicioR()
        {
            return leerTag("convenios", "chkMostrarConveniosInicioR") == "S";
        }
        public static void setMostrarConveniosInicioR(Boolean valor)
        {
            grabarTag("convenios", "chkMostrarConveniosInicioR", valor ? "S" : "N");
        }
        /// <summary>
        /// Same tag name, Inputfile, as getArchivoDeEntrada, but read from the file named by
        /// ConvenioActualR.
        /// </summary>
        public static String getArchivoDeEntradaR()
        {
            return leerTag(getConvenioActualR(), "Inputfile");
        }
        public static void setArchivoDeEntradaR(String valor)
        {
            grabarTag(getConvenioActualR(), "Inputfile", valor);
        }
        public static String getArchivoDeEntradaPR()
        {
            return leerTag(getConvenioActualR(), "InputfilePR");
        }
        public static void setArchivoDeEntradaPR(String valor)
        {
            grabarTag(getConvenioActualR(), "InputfilePR", valor);
        }
        public static String getArchivoDeSalidaPR()
        {
            return leerTag(getConvenioActualR(), "OutputfilePR");
        }
        public static void setArchivoDeSalidaPR(String valor)
        {
            grabarTag(getConvenioActualR(), "OutputfilePR", valor);
        }
        public static String getArchivoDeSalidaPD()
        {
            return leerTag(getConvenioActualR(), "OutputfilePD");
        }
        public static void setArchivoDeSalidaPD(String valor)
        {
            grabarTag(getConvenioActualR(), "OutputfilePD", valor);
        }
        public static String getArchivoDeSalidaPP()
        {
            return leerTag(getConvenioActualR(), "OutputfilePP");
        }
        public static void setArchivoDeSalidaPP(String valor)
        {
            grabarTag(getConvenioActualR(), "OutputfilePP", valor);
        }
        public static String getDirectorioDeSalidaPR()
        {
            return leerTag(getConvenioActualR(), "OutputdirPR");
        }
        public static void setDirectorioDeSalidaPR(String valor)
        {
            grabarTag(getConvenioActualR(), "OutputdirPR", valor);
        }
        public static String getDirectorioDeSalidaPD()
        {
            return leerTag(getConvenioActualR(), "OutputdirPD");
        }
        public static void setDirectorioDeSalidaPD(String valor)
        {
            grabarTag(getConvenioActualR(), "OutputdirPD", valor);
        }
        public static String getDirectorioDeSalidaPP()
        {
            return leerTag(getConvenioActualR(), "OutputdirPP");
        }
        public static void setDirectorioDeSalidaPP(String valor)
        {
            grabarTag(getConvenioActualR(), "OutputdirPP", valor);
        }
        /// <summary>
        /// OperaConRec, OperaConDeb and OperaConPag are returned as raw text, not as Booleans, so
        /// callers compare the stored value themselves.
        /// </summary>
        public static String getOperaConRec()
        {
            return leerTag(getConvenioActualR(), "OperaConRec");
        }
        public static void setOperaConRec(String valor)
        {
            grabarTag(getConvenioActualR(), "OperaConRec", valor);
        }
        public static String getOperaConDeb()
        {
            return leerTag(getConvenioActualR(), "OperaConDeb");
        }
        public static void setOperaConDeb(String valor)
        {
            grabarTag(getConvenioActualR(), "OperaConDeb", valor);
        }
        public static String getOperaConPag()
        {
            return leerTag(getConvenioActualR(), "OperaConPag");
        }
        public static void setOperaConPag(String valor)
        {
            grabarTag(getConvenioActualR(), "OperaConPag", valor);
        }
        /// <summary>
        /// Reads the Convenio tag of the Recaudaciones file. existeConvenio looks only at the Pagos
        /// list and does not consult this value.
        /// </summary>
        public static String getNroConvenioR()
        {
            return leerTag(getConvenioActualR(), "Convenio");
        }
        public static void setNroConvenioR(String valor)
        {
            grabarTag(getConvenioActualR(), "Convenio", valor);
        }
        /// <summary>
        /// Returned as stored. Nothing in this class passes it through validarCUIT.
        /// </summary>
        public static String getCUITR()
        {
            return leerTag(getConvenioActualR(), "CUIT");
        }
        public static void setCUITR(String valor)
        {
            grabarTag(getConvenioActualR(), "CUIT", valor);
        }
        public static String getRazSocR()
        {
            return leerTag(getConvenioActualR(), "RazonSocial");
        }
        public static void setRazSocR(String valor)
        {
            grabarTag(getConvenioActualR(), "RazonSocial", valor);
        }
        public static String getAbrevConvR()
        {
            return leerTag(getConvenioActualR(), "AbrevConv");
        }
        public static void setAbrevConvR(String valor)
        {
            grabarTag(getConvenioActualR(), "AbrevConv", valor);
        }
        public static String getNroEmpresaD()
        {
            return leerTag(getConvenioActualR(), "NroEmpresaD");
        }
        public static void setNroEmpresaD(String valor)
        {
            grabarTag(getConvenioActualR(), "NroEmpresaD", valor);
        }
        public static String getNroConvD()
        {
            return leerTag(getConvenioActualR(), "NroConvD");
        }
        public static void setNroConvD(String valor)
        {
            grabarTag(getConvenioActualR(), "NroConvD", valor);
        }
        public static String getNroSubConvD()
        {
            return leerTag(getConvenioActualR(), "NroSubConvD");
        }
        public static void setNroSubConvD(String valor)
        {
            grabarTag(getConvenioActualR(), "NroSubConvD", valor);
        }
        public static String getConceptoDebR()
        {
            return leerTag(getConvenioActualR(), "ConceptoDeb");
        }
        public static void setConceptoDebR(String valor)
        {
            grabarTag(getConvenioActualR(), "ConceptoDeb", valor);
        }
        public static String getIdentificadorR()
        {
            return leerTag(getConvenioActualR(), "IdentificadorR");
        }
        public static void setIdentificadorR(String valor)
        {
            grabarTag(getConvenioActualR(), "IdentificadorR", valor);
        }
        public static String getNroEmpP()
        {
            return leerTag(getConvenioActualR(), "NroEmpP");
        }
        public static void setNroEmpP(String valor)
        {
            grabarTag(getConvenioActualR(), "NroEmpP", valor);
        }
        public static String getCUITP()
        {
            return leerTag(getConvenioActualR(), "CUITP");
        }
        public static void setCUITP(String valor)
        {
            grabarTag(getConvenioActualR(), "CUITP", valor);
        }
        public static String getPrestP()
        {
            return leerTag(getConvenioActualR(), "PrestP");
        }
        public static void setPrestP(String valor)
        {
            grabarTag(getConvenioActualR(), "PrestP", valor);
        }
        public static String getCuentaP()
        {
            return leerTag(getConvenioActualR(), "CuentaP");
        }
        public static void setCuentaP(String valor)
        {
            grabarTag(getConvenioActualR(), "CuentaP", valor);
        }
        public static String getIdentificadorP()
        {
            return leerTag(getConvenioActualR(), "IdentificadorP");
        }
        public static void setIdentificadorP(String valor)
        {
            grabarTag(getConvenioActualR(), "IdentificadorP", valor);
        }
        /// <summary>
        /// Same Autosave tag as getAutosave, read from the Recaudaciones agreement's file.
        /// </summary>
        public static Boolean getAutosaveR()
        {
            return leerTag(getConvenioActualR(), "Autosave") == "S";
        }
        public static void setAutosaveR(Boolean valor)
        {
            grabarTag(getConvenioActualR(), "Autosave", valor ? "S" : "N");
        }

        // Transferencias: the list ConveniosT in convenios.xml and the current company's file.
        public static String[] getConveniosT()
        {
            // Entries come back exactly as stored. sacarletraConvenioT strips the t prefix when it
            // is present.
            return leerLista("ConveniosT");
        }
        public static void addConvenioT(String convenio)
        {
            agregarALista("ConveniosT", convenio);
        }
        public static void eliminarConvenioT(String convenio)
        {
            eliminarDeLista("ConveniosT", "t ", convenio);
        }
        /// <summary>
        /// Case-insensitive match on the names in ConveniosT, as existeConvenio does for Pagos.
        /// </summary>
        public static bool existeEmpresa(string empresa)
        {
            // Reads ConveniosT once per call. The comparison is against the stored entries, so a
            // name with its t prefix and the same name without it do not match each other.
            foreach (string c in getConveniosT())
            {
                if (c.Equals(empresa, StringComparison.CurrentCultureIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Third current pointer. Every Transferencias accessor below uses it, as do getCuentas,
        /// addCuentas, eliminarCuentas and the Capitas getters.
        /// </summary>
        public static String getConvenioActualT()
        {
            return leerTag("convenios", "ConvenioActualT");
        }
        public static void setConvenioActualT(String convenio)
        {
            grabarTag("convenios", "ConvenioActualT", convenio);
        }
        public static Boolean getMostrarConveniosInicioT()
        {
            return leerTag("convenios", "chkMostrarConveniosInicioT") == "S";
        }
        public static void setMostrarConveniosInicioT(Boolean valor)
        {
            grabarTag("convenios", "chkMostrarConveniosInicioT", valor ? "S" : "N");
        }
        public static String getArchivoDeEntradaT()
        {
            return leerTag(getConvenioActualT(), "Inputfile");
        }
        public static void setArchivoDeEntradaT(String valor)
        {
            grabarTag(getConvenioActualT(), "Inputfile", valor);
        }
        public static String getArchivoDeEntradaTE()
        {
            return leerTag(getConvenioActualT(), "InputfileTE");
        }
        public static void setArchivoDeEntradaTE(String valor)
        {
            grabarTag(getConvenioActualT(), "InputfileTE", valor);
        }
        public static String getCUITT()
        {
            return leerTag(getConvenioActualT(), "CUIT");
        }
        public static void setCUITT(String valor)
        {
            grabarTag(getConvenioActualT(), "CUIT", valor);
        }
        /// <summary>
        /// The TES, TER, SCO and SOB families each keep an output file, an output folder, a
        /// last-run date, an account and an account type, under tags ending in their letters.
        /// </summary>
        public static String getArchivoDeSalidaTES()
        {
            return leerTag(getConvenioActualT(), "OutputfileTES");
        }
        public static void setArchivoDeSalidaTES(String valor)
        {
            grabarTag(getConvenioActualT(), "OutputfileTES", valor);
        }
        public static String getDirectorioDeSalidaTES()
        {
            return leerTag(getConvenioActualT(), "OutputdirTES");
        }
        public static void setDirectorioDeSalidaTES(String valor)
        {
            grabarTag(getConvenioActualT(), "OutputdirTES", valor);
        }
        public static String getFechaUltCorriTES()
        {
            return leerTag(getConvenioActualT(), "FultcorriTES");
        }
        public static void setFechaUltCorriTES(String valor)
        {
            grabarTag(getConvenioActualT(), "FultcorriTES", valor);
        }
        public static String getCuentaTES()
        {
            return leerTag(getConvenioActualT(), "CuentaTES");
        }
        public static void setCuentaTES(String valor)
        {
            grabarTag(getConvenioActualT(), "CuentaTES", valor);
        }
        public static String getTipoCtaTES()
        {
            return leerTag(getConvenioActualT(), "TipoCtaTES");
        }
        public static void setTipoCtaTES(String valor)
        {
            grabarTag(getConvenioActualT(), "TipoCtaTES", valor);
        }
        public static String getArchivoDeSalidaTER()
        {
            return leerTag(getConvenioActualT(), "OutputfileTER");
        }
        public static void setArchivoDeSalidaTER(String valor)
        {
            grabarTag(getConvenioActualT(), "OutputfileTER", valor);
        }
        public static String getDirectorioDeSalidaTER()
        {
            return leerTag(getConvenioActualT(), "OutputdirTER");
        }
        public static void setDirectorioDeSalidaTER(String valor)
        {
            grabarTag(getConvenioActualT(), "OutputdirTER", valor);
        }
        public static String getFechaUltCorriTER()
        {
            return leerTag(getConvenioActualT(), "FultcorriTER");
        }
        public static void setFechaUltCorriTER(String valor)
        {
            grabarTag(getConvenioActualT(), "FultcorriTER", valor);
        }
        public static String getCuentaTER()
        {
            return leerTag(getConvenioActualT(), "CuentaTER");
        }
        public static void setCuentaTER(String valor)
        {
            grabarTag(getConvenioActualT(), "CuentaTER", valor);
        }
        public static String getTipoCtaTER()
        {
            return leerTag(getConvenioActualT(), "TipoCtaTER");
        }
        public static void setTipoCtaTER(String valor)
        {
            grabarTag(getConvenioActualT(), "TipoCtaTER", valor);
        }
        public static String getArchivoDeSalidaSCO()
        {
            return leerTag(getConvenioActualT(), "OutputfileSCO");
        }
        public static void setArchivoDeSalidaSCO(String valor)
        {
            grabarTag(getConvenioActualT(), "OutputfileSCO", valor);
        }
        public static String getDirectorioDeSalidaSCO()
        {
            return leerTag(getConvenioActualT(), "OutputdirSCO");
        }
        public static void setDirectorioDeSalidaSCO(String valor)
        {
            grabarTag(getConvenioActualT(), "OutputdirSCO", valor);
        }
        public static String getFechaUltCorriSCO()
        {
            return leerTag(getConvenioActualT(), "FultcorriSCO");
        }
        public static void setFechaUltCorriSCO(String valor)
        {
            grabarTag(getConvenioActualT(), "FultcorriSCO", valor);
        }
        public static String getCuentaSCO()
        {
            return leerTag(getConvenioActualT(), "CuentaSCO");
        }
        public static void setCuentaSCO(String valor)
        {
            grabarTag(getConvenioActualT(), "CuentaSCO", valor);
        }
        public static String getTipoCtaSCO()
        {
            return leerTag(getConvenioActualT(), "TipoCtaSCO");
        }
        public static void setTipoCtaSCO(String valor)
        {
            grabarTag(getConvenioActualT(), "TipoCtaSCO", valor);
        }
        public static String getArchivoDeSalidaSOB()
        {
            return leerTag(getConvenioActualT(), "OutputfileSOB");
        }
        public static void setArchivoDeSalidaSOB(String valor)
        {
            grabarTag(getConvenioActualT(), "OutputfileSOB", valor);
        }
        public static String getDirectorioDeSalidaSOB()
        {
            return leerTag(getConvenioActualT(), "OutputdirSOB");
        }
        public static void setDirectorioDeSalidaSOB(String valor)
        {
            grabarTag(getConvenioActualT(), "OutputdirSOB", valor);
        }
        public static String getFechaUltCorriSOB()
        {
            return leerTag(getConvenioActualT(), "FultcorriSOB");
        }
        public static void setFechaUltCorriSOB(String valor)
        {
            grabarTag(getConvenioActualT(), "FultcorriSOB", valor);
        }
        public static String getCuentaSOB()
        {
            return leerTag(getConvenioActualT(), "CuentaSOB");
        }
        public static void setCuentaSOB(String valor)
        {
            grabarTag(getConvenioActualT(), "CuentaSOB", valor);
        }
        public static String getTipoCtaSOB()
        {
            return leerTag(getConvenioActualT(), "TipoCtaSOB");
        }
        public static void setTipoCtaSOB(String valor)
        {
            grabarTag(getConvenioActualT(), "TipoCtaSOB", valor);
        }
        /// <summary>
        /// Same Autosave tag name as the Pagos and Recaudaciones getters, read from the
        /// Transferencias file.
        /// </summary>
        public static Boolean getAutosaveT()
        {
            return leerTag(getConvenioActualT(), "Autosave") == "S";
        }
        public static void setAutosaveT(Boolean valor)
        {
            grabarTag(getConvenioActualT(), "Autosave", valor ? "S" : "N");
        }
        /// <summary>
        /// The company's accounts, one "account-type" entry per child of Cuentas, in file order.
        /// </summary>
        public static String[] getCuentas()
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActualT() + ".xml");

            // A missing Cuentas element throws. An empty one gives an empty array, unlike the
            // agreement lists, which keep a blank entry.
            XmlNodeList lista = myXML.GetElementsByTagName("Cuentas")[0].ChildNodes;
            String[] cuentas = new String[lista.Count];
            for (int i = 0; i < lista.Count; i++)
            {
                cuentas[i] = lista[i].InnerText;
            }
            return cuentas;
        }
        /// <summary>
        /// Creates a new Cuenta element on each call and appends it last, with no check for
        /// duplicates. The Cuentas element must exist in the file.
        /// </summary>
        public static void addCuentas(String cuenta)
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActualT() + ".xml");
            XmlElement nueva = myXML.CreateElement("Cuenta");
            nueva.InnerText = cuenta;
            myXML.GetElementsByTagName("Cuentas")[0].AppendChild(nueva);
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActualT() + ".xml");
        }
        /// <summary>
        /// RemoveAll drops every child and also any attributes of Cuentas. The element itself
        /// stays, so addCuentas can still append to it.
        /// </summary>
        public static void eliminarCuentas()
        {
            XmlDocument myXML = new XmlDocument();
            myXML.Load(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActualT() + ".xml");
            myXML.GetElementsByTagName("Cuentas")[0].RemoveAll();
            myXML.Save(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + getConvenioActualT() + ".xml");
        }

        // Capitas: the output file in the current company's file.
        public static String getArchivoDeSalidaC()
        {
            // Reads through ConvenioActualT, so choosing a Transferencias company also decides
            // which Capitas output settings are returned.
            return leerTag(getConvenioActualT(), "OutputfileC");
        }
        public static String getDirectorioDeSalidaC()
        {
            return leerTag(getConvenioActualT(), "OutputdirC");
        }

        private static void leerProperties()
        {
            

            // The reader is opened before prop is assigned, so a failure to open leaves prop null
            // and the next getProperty call tries again. A failure partway through leaves a
            // partial table, which is kept.
            StreamReader leer = new StreamReader(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + "ebcdic.properties", System.Text.Encoding.Default);
            prop = new Hashtable();

            while (leer.EndOfStream != true)
            {
                String[] linea = leer.ReadLine().Split('=');
                if (linea.Length == 2)
                {
                    // Each line is split at every =, and only lines with exactly one = are kept.
                    // Key and value are trimmed, and a later line with the same key replaces the
                    // earlier one. getProperty trims its argument the same way, so lookups use the
                    // trimmed form.
                    prop[linea[0].Trim()] = linea[1].Trim();
                }
            }
        }

        /// <summary>
        /// Returns the number stored for key as an unsigned integer, loading the table on first
        /// use. A key not in the table gives null, which Convert.ToUInt64 turns into 0. A value
        /// that is not a non-negative integer throws inside and is also returned as 0, so a 0
        /// result cannot tell these cases apart.
        /// </summary>
        public static ulong getProperty(String key)
        {
            if (prop == null)
            {
                leerProperties();
            }
            try
            {
                return (Convert.ToUInt64(prop[key.Trim()]));
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Computes a checksum over every line of the file at ruta, writes it into the last line in
        /// place, and then marks the file read-only. For each line, getProperty of each character
        /// is multiplied by its 1-based position and summed. That sum is multiplied by the line
        /// number and the ClaveCheckSum key, added to the running value, and cut to 8 digits by
        /// redondearChecksum. Any failure is rethrown as one Exception with the message Error al
        /// generar checksum, without the original exception.
        /// </summary>
        public static void aplicarCheckSum(String ruta)
        {
            String leerLinea;
            UInt64 sumaCaract = 0;
            UInt64 checksum = 0;
            UInt64 puntero = 0;
            UInt64 ptoBin;
            UInt32 factorPosicion;
            UInt64 claveChecksum;

            try
            {
                claveChecksum = UInt64.Parse(Parametro.getClaveCheckSum());
                // One stream is shared by reader and writer, so the same handle can read every
                // line and then overwrite the tail.
                FileStream fs = new FileStream(ruta, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
                StreamReader leerArchivo = new StreamReader(fs, System.Text.Encoding.Default);
                StreamWriter grabarArchivo = new StreamWriter(fs, System.Text.Encoding.Default);

                // Counts lines from 1, and this count is the multiplier applied to each line's
                // sum.
                int nroRegistro = 0;
                leerLinea = "";
                // A file with no lines skips the loop and leaves leerLinea empty. Substring then
                // throws, which surfaces as the generic error.
                while (leerArchivo.EndOfStream != true)
                {
                    nroRegistro++;
                    // leerLinea still holds the last line read once the loop ends, and the tail is
                    // rebuilt from it.
                    leerLinea = leerArchivo.ReadLine();

                    sumaCaract = 0;
                    for (UInt32 i = 0; i < leerLinea.Length; i++)
                    {
                        // Each character is looked up as a one-character string, and characters
                        // missing from the table add 0. Example, assuming values 10 and 20 for a
                        // two-character line: 10 x 1 + 20 x 2 = 50.
                        puntero = Parametro.getProperty(leerLinea[(Int32)i].ToString());
                        factorPosicion = (UInt32)(i + 1);
                        puntero *= factorPosicion;
                        sumaCaract += puntero;
                    }

                    
                    sumaCaract *= (UInt32)(nroRegistro) * claveChecksum;
                    
                    ptoBin = sumaCaract + checksum;
                    
                    // The value carried on to the next line is the 8-digit form returned by
                    // redondearChecksum, not the full sum.
                    checksum = redondearChecksum(ptoBin, "8");

                }



                //empiezo a escribir el checksum
                leerLinea = leerLinea.Substring(0, 37) + checksum.ToString() + "".PadRight(32, ' ');
                // The replacement text is the first 37 characters of the last line, then the
                // checksum digits, then 32 spaces. With an 8-digit checksum that makes 77
                // characters, matching this offset from the end. A checksum of 0 is written as a
                // single 0, which makes 70 characters, and a last line shorter than 37 characters
                // throws in Substring.
                grabarArchivo.BaseStream.Seek(-77, SeekOrigin.End);
                grabarArchivo.Write(leerLinea);
                grabarArchivo.Flush();
                // Closing the writer also closes the shared FileStream, and the reader is not used
                // again.
                grabarArchivo.Close();

                FileInfo infoarch = new FileInfo(ruta);
                // Set only after a successful write. Any later attempt to open the file for
                // writing, including a second aplicarCheckSum on it, fails until the flag is
                // cleared.
                infoarch.IsReadOnly = true;
            }

            catch (System.Exception)
            {
                throw new System.Exception("Error al generar checksum");
            }
            
        }

        /// <summary>
        /// Cuts a value to its last checksumSize digits and brings it back to that length. Leading
        /// zeros left by the cut vanish in UInt64.Parse, and the missing length is made up by
        /// putting the digits 1, 2, 3 and so on in front. Example with size 8: 1234567890123 keeps
        /// 67890123. 100000042 keeps 00000042, which parses to 42 and becomes 123456 followed by
        /// 42, that is 12345642. A value of 0 is returned unchanged.
        /// </summary>
        private static UInt64 redondearChecksum(UInt64 checksum, String strChecksumSize)
        {
            // Only 8 is passed to this method within this class.
            Int16 checksumSize = Int16.Parse(strChecksumSize);
            if (checksum > 0)
            {
                String strChecksum = checksum.ToString();
                if (strChecksum.Length > checksumSize)
                {
                    strChecksum = strChecksum.Substring(strChecksum.Length - checksumSize);
                }
                checksum = UInt64.Parse(strChecksum);
                strChecksum = checksum.ToString();
                if (strChecksum.Length < checksumSize)
                {
                    Int32 i = checksumSize - strChecksum.Length;
                    String agregarCeros = "";

                    for (byte j = 1; j <= i; j++)
                    {
                        agregarCeros += j.ToString();
                    }
                    strChecksum = agregarCeros + strChecksum;
                }

                checksum = UInt64.Parse(strChecksum);
            }
            return checksum;
        }
    }
}
