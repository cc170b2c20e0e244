/*
 * Confirms which transfer output files to generate and hands the choice on to the log form. The
 * caller passes in the entry grids, a DataSet whose first three tables hold the entries, and
 * per-file record counts and amount totals; the constructor only stores them. On load, each file's
 * checkbox is enabled and checked only when at least one of its counts is nonzero. Aceptar checks
 * the output directories, refuses when all three tables are empty, builds a summary for the
 * checked files, and after OK opens frmLogT with the tables, counts, totals and the four file
 * flags.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using GeneradorPO.Utils;

namespace GeneradorPO.Transferencias
{
    public partial class frmGenerarT : System.Windows.Forms.Form
    {
        private DataGridView dataGridViewTransfInt;
        private DataGridView dataGridViewTransfExt;
        private DataGridView dataGridViewTransfExtInme;
        private DataSet dataSetT;
        /// <summary>
        /// Set in btnAceptar_Click from the checkboxes and passed to frmLogT; each stays false
        /// unless its box was checked on that click.
        /// </summary>
        private bool Tes;
        private bool Ter;
        private bool Sco;
        private bool Sob;
        double suma = 0;
        /// <summary>
        /// Record counts per output file, read by frmGenerarT_Load to decide which boxes are
        /// enabled and shown in the summary message; the decimal fields below are the matching
        /// amount totals, which only appear in the message and in the call to frmLogT.
        /// </summary>
        public int Tesri, Tesre, Terri, Terre, Scori, Sobre, TesreInme, TerreInme, SobreInme;
        public decimal Tessi, Tesse, Tersi, Terse, Scosi, Sobse, TerseInme, TesseInme , SobseInme;
        public string mensTes, mensTer, mensSco, mensSob, mens;
        

      //Constructor para convenio
        public frmGenerarT(DataGridView dataGridViewTransfInt, DataGridView dataGridViewTransfExt, DataSet dataSetT,int Tesri, int Tesre,int Terri,int Terre, int Scori, int Sobre, decimal Tessi, decimal Tesse, decimal Tersi, decimal Terse, decimal Scosi, decimal Sobse, DataGridView dataGridViewTransfExtInme, int TesreInme, int TerreInme, int SobreInme, decimal SobseInme, decimal TerseInme, decimal TesseInme)
        {
            // The controls must exist before frmGenerarT_Load runs; the values stored below are
            // only read later, by the load handler and by Aceptar.
            InitializeComponent();
            this.dataGridViewTransfInt = dataGridViewTransfInt;
            this.dataGridViewTransfExt = dataGridViewTransfExt;
            this.dataGridViewTransfExtInme = dataGridViewTransfExtInme;
            this.dataSetT = dataSetT;
            this.Tesri = Tesri;
            this.Tesre = Tesre;
            this.Terri = Terri;
            this.Terre = Terre;
            this.Scori = Scori;
            this.Sobre = Sobre;
            this.Tessi = Tessi;
            this.Tesse = Tesse;
            this.Tersi = Tersi;
            this.Terse = Terse;
            this.Scosi = Scosi;
            this.Sobse = Sobse;
            this.TesreInme = TesreInme;
            this.TerreInme = TerreInme;
            this.SobreInme = SobreInme;
            this.TesseInme = TesseInme;
            this.TerseInme = TerseInme;
            this.SobseInme = SobseInme;
            
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the output-parameters dialog modally, so execution waits here until it is closed.
        /// </summary>
        private void llamarParamGene()
        {
            Form frmParametrosP = new frmParametrosT();
            frmParametrosP.ShowDialog();
        }

        private void existeDir()
        {
            try
            {
                // Any one of the four output directories missing is enough to open the dialog; it
                // is shown at most once, and the directories are not checked again afterwards.
                if (!Directory.Exists(Parametro.getDirectorioDeSalidaTES()) ||
                    !Directory.Exists(Parametro.getDirectorioDeSalidaTER()) ||
                    !Directory.Exists(Parametro.getDirectorioDeSalidaSCO()) ||
                    !Directory.Exists(Parametro.getDirectorioDeSalidaSOB()))
                {
                    this.llamarParamGene();
                }
            }
            catch (Exception)
            {
                // A failure while reading or testing any directory setting is handled the same way
                // as a missing directory.
                this.llamarParamGene();
            }
            
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            
            // Close only requests that the form close; the handler keeps running, so the directory
            // check, the messages and frmLogT below still happen.
            Close();
            this.existeDir();

            // Tables 0, 1 and 2 are the three entry tables also passed to frmLogT; rows in any one
            // of them are enough to proceed.
            if (dataSetT.Tables[0].Rows.Count == 0 && dataSetT.Tables[1].Rows.Count == 0 && dataSetT.Tables[2].Rows.Count == 0)
            {
                MessageBox.Show("Debe ingresar al menos un registro!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            
            else
            {
                // Flags and message parts are reset on each click, so an unchecked file
                // contributes an empty string and a false flag.
                Tes = false;
                Ter = false;
                Sco = false;
                Sob = false;

                mensTes ="";
                mensTer ="";
                mensSco ="";
                mensSob ="";
                mens ="";

                if (chkTes.Checked)
                {
                    // With Tesri = 2, Tesre = 0 and TesreInme = 1, the first line lists 2, 0 and 1
                    // transfers; the totals follow in the same order on the next line.
                    mensTes = "La cantidad de registros a grabar en el archivo de Tesoreria es: " + "\n" +
                                "Transferencias Banco Privafen: " + Tesri + " Transferencias Otros Bancos 24 Hs: " + Tesre + 
                                " Transferencias Otros Bancos Inmediatas: " + TesreInme + "\n" +
                                "La suma de los Importes ingresados es: " + "\n" +
                                "Transferencias Banco Privafen: " + Tessi + " Transferencias Otros Bancos 24 Hs: " + Tesse +
                                " Transferencias Otros Bancos Inmediatas: " + TesseInme +"\n" + "\n";
                    Tes = true;
                }

                if (chkTer.Checked)
                {
                    mensTer = "La cantidad de registros a grabar en el archivo de Terceros es: " + "\n" +
                            "Transferencias Banco Privafen: " + Terri + " Transferencias Otros Bancos 24 Hs: " + Terre +
                            " Transferencias Otros Bancos Inmediatas: " + TerreInme + "\n" +
                            "La suma de los Importes ingresados es: " + "\n" +
                            "Transferencias Banco Privafen: " + Tersi + " Transferencias Otros Bancos 24 Hs: " + Terse +
                            " Transferencias Otros Bancos Inmediatas: " + TerseInme +"\n" + "\n";
                    Ter = true;
                }
                if (chkSco.Checked)
                {
                    mensSco = "La cantidad de registros a grabar en el archivo de Sueldos Privafen es: " + "\n" +
                            "Transferencias Banco Privafen: " + Scori + "\n" +
                            "La suma de los Importes ingresados es: " + "\n" +
                            "Transferencias Banco Privafen: " + Scosi + "\n" + "\n";
                    Sco = true;
                }
               
                if (chkSob.Checked)
                {
                    // Unlike the other sections, this one lists the 24-hour count and total first,
                    // then the immediate count and total as a separate block.
                    mensSob = "La cantidad de registros a grabar en el archivo de Sueldos Otros Bancos es: " + "\n" +
                            "Transferencias Otros Bancos 24 Hs: " + Sobre + "\n" +
                            "La suma de los Importes ingresados 24Hs es: " + "\n" +
                            "Transferencias Otros Bancos 24 Hs: " + Sobse + "\n" +
                            "Transferencias Otros Bancos Inmediatas: " + SobreInme +
                            "\n" + "La suma de los Importes ingresados Inmediatas es: " + "\n" +
                            "Transferencias Otros Bancos Inmediatas: " + SobseInme + "\n" + "\n";
                    Sob = true;
                }

                mens = mensTes + mensTer + mensSco + mensSob;

                   
                // Cancel, including dismissing the box, returns without opening the log form; only
                // OK continues.
                DialogResult result = MessageBox.Show(mens, "Resultado", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                
           
                if (result == DialogResult.Cancel)
                    return;

             

                // Arguments are positional: tables 0 and 1 come first, table 2 comes after the
                // four flags, and the immediate totals are passed as Sobse, Terse, Tesse.
                frmLogT frmLogT = new frmLogT(dataSetT.Tables[0],dataSetT.Tables[1],Tesri, Tesre, Terri, Terre, Scori, Sobre, Tessi, Tesse, Tersi, Terse, Scosi, Sobse, Tes, Ter,Sco, Sob,dataSetT.Tables[2], TesreInme, TerreInme, SobreInme, SobseInme, TerseInme, TesseInme);
                // Shown modally, with this form as owner.
                frmLogT.ShowDialog(this);

            }
        }

        private void frmGenerarT_Load(object sender, EventArgs e)
        {

            // A file is offered only when it has records; the amount totals play no part.
            // Tesoreria and Terceros each depend on three counts.
            if (Tesri == 0 && Tesre == 0 && TesreInme == 0)
            {
                chkTes.Checked = false;
                chkTes.Enabled = false;

            }
            else
            {
                chkTes.Checked = true;
                chkTes.Enabled = true;
            }

            if (Terri == 0 && Terre == 0 && TerreInme == 0)
            {
                chkTer.Checked = false;
                chkTer.Enabled = false;
            }
            else
            {
                chkTer.Checked = true;
                chkTer.Enabled = true;
            }

            // Sueldos Privafen has a single count, so Scori alone decides.
            if (Scori == 0)
            {
                chkSco.Checked = false;
                chkSco.Enabled = false;
            }
            else
            {
                chkSco.Checked = true;
                chkSco.Enabled = true;
            }

            // Sueldos Otros Bancos is offered when either its 24-hour count or its immediate count
            // is nonzero.
            if (Sobre == 0 && SobreInme == 0)
            {
                chkSob.Checked = false;
                chkSob.Enabled = false;
            }
            else
            {
                chkSob.Checked = true;
                chkSob.Enabled = true;
            }
            

        }

    }
    
}
