/*
 * Lets the user choose which of three output files to generate from a DataSet passed in by the
 * caller: base de deuda (table 0), débitos automáticos (table 1) and pagos directos (table 2). On
 * load, the three check boxes are set from Parametro flags. On Aceptar, the form picks the branch
 * that matches the exact checked combination and checks that each chosen output directory exists.
 * It then sums the amount columns through Funciones.getSuma, asks for confirmation with record
 * counts and totals, and opens frmLogR with the chosen tables and sums.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GeneradorPO.Utils;

namespace GeneradorPO.Recaudaciones
{
    public class frmGenerarR : Form
    {
        private DataGridView dataGridViewRecaudaciones;
        private DataGridView dataGridViewDebAutomaticos;
        private DataGridView dataGridViewPagDirectos;
        /// <summary>
        /// Holds all three tables, and every branch of btnAceptar_Click reaches them by the fixed
        /// indexes 0, 1 and 2.
        /// </summary>
        private DataSet dataSetR;
        private bool Rec;
        private bool Deb;
        private bool Pag;

        /// <summary>
        /// InitializeComponent runs before the fields are assigned, so the check boxes exist by the
        /// time the Load handler sets them. The DataSet reference is stored as given, so rows
        /// deleted later in this form are deleted in the caller's tables too.
        /// </summary>
        public frmGenerarR(DataGridView dataGridViewRecaudaciones, DataGridView dataGridViewDebAutomaticos, DataGridView dataGridViewPagDirectos, DataSet dataSetR)
        {
            InitializeComponent();
            this.dataGridViewRecaudaciones = dataGridViewRecaudaciones;
            this.dataGridViewDebAutomaticos = dataGridViewDebAutomaticos;
            this.dataGridViewPagDirectos = dataGridViewPagDirectos;
            this.dataSetR = dataSetR;
        }

        //variable de suma
        double suma = 0; 

        /// <summary>
        /// Closes without checking directories, summing or generating anything.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        //metodo que llama a parametros
        private void llamarParamGene()
        {
            // Shown modally, so the calling directory check resumes only after the user closes the
            // parameters dialog.
            Form frm = new frmParametrosR();
            frm.ShowDialog();
        }

        /*Verificamos que exista el directorio indicado en la ruta para el
        archivo PR, si no existe va al form de parametros donde se debe
        acutalizar el campo.*/
        private void existeDirPR()
        {
            // Both the false result and any exception raised while reading or checking the
            // parameter lead to the same message and the same parameters dialog.
            try
            {
                if (!System.IO.Directory.Exists(Parametro.getDirectorioDeSalidaPR()))
                {
                    MessageBox.Show("EL directorio indicado en los parámetros para el archivo de salida PR no existe\nDebe actualizar el parámetro.",
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    llamarParamGene();
                    // This return leaves only the helper; btnAceptar_Click is not told that the
                    // check failed and carries on after the dialog closes.
                    return;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("EL directorio indicado en los parámetros para el archivo de salida PR no existe\nDebe actualizar el parámetro.",
                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                llamarParamGene();
            }
        }

        /*Verificamos que exista el directorio indicado en la ruta para el
        archivo PD, si no existe va al form de parametros donde se debe
        acutalizar el campo.*/
        private void existeDirPD()
        {
            // Same structure as existeDirPR, applied to the PD output directory.
            try
            {
                if (!System.IO.Directory.Exists(Parametro.getDirectorioDeSalidaPD()))
                {
                    MessageBox.Show("EL directorio indicado en los parámetros para el archivo de salida PD no existe\nDebe actualizar el parámetro.",
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    llamarParamGene();
                    return;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("EL directorio indicado en los parámetros para el archivo de salida PD no existe\nDebe actualizar el parámetro.",
                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                llamarParamGene();
            }
        }

        /*Verificamos que exista el directorio indicado en la ruta para el
        archivo PP, si no existe va al form de parametros donde se debe
        acutalizar el campo.*/
        private void existeDirPP()
        {
            // Same structure as existeDirPR, applied to the PP output directory. A caller that
            // checks several files may open the parameters dialog once for each missing directory.
            try
            {
                if (!System.IO.Directory.Exists(Parametro.getDirectorioDeSalidaPP()))
                {
                    MessageBox.Show("EL directorio indicado en los parámetros para el archivo de salida PP no existe\nDebe actualizar el parámetro.",
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    llamarParamGene();
                    return;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("EL directorio indicado en los parámetros para el archivo de salida PP no existe\nDebe actualizar el parámetro.",
                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                llamarParamGene();
            }
        }


        /// <summary>
        /// Each branch needs an exact combination of the three check boxes, and each of the seven
        /// non-empty combinations has one branch. If nothing is checked, no branch runs and the
        /// method only closes the form. Inside every branch the order is the same: directory
        /// checks, empty-table check, sums, confirmation, then frmLogR.
        /// </summary>
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // Close is requested before any work, and the method still runs to the end, so the
            // confirmation boxes and frmLogR appear after this request.
            Close();

            //revisa si solo esta checkeado la recaudación
            if (chkRec.Checked == true && chkDeb.Checked == false && chPag.Checked == false)
            {
                // The directory check comes before the record check. When the directory is
                // missing, generation still continues once the parameters dialog closes.
                existeDirPR();

                // With an empty table only the error is shown and no file form opens.
                if (dataSetR.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("Debe ingresar al menos un registro!", "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                    
                }
                else
                {
                    // Columns 5, 7, 14 and 16 of table 0 are summed. imp2 (column 7) is left out
                    // of rImporte but is still passed to frmLogR. For example, sums of 100, 20, 5
                    // and 3 give an rImporte of 108.
                    decimal imp1 = Convert.ToDecimal(Funciones.getSuma(dataSetR.Tables[0], 5));
                    decimal imp2 = Convert.ToDecimal(Funciones.getSuma(dataSetR.Tables[0], 7));
                    decimal imp3 = Convert.ToDecimal(Funciones.getSuma(dataSetR.Tables[0], 14));
                    decimal imp4 = Convert.ToDecimal(Funciones.getSuma(dataSetR.Tables[0], 16));
                    decimal rImporte = imp1 + imp3 + imp4;

                    // The confirmation shows the row count and rImporte, and Cancel here leaves
                    // without generating anything.
                    DialogResult Cancelar = MessageBox.Show("La cantidad de registros a grabar en el archivo de Base de deuda es: " +
                        dataSetR.Tables[0].Rows.Count +
                        "\nLa suma de los Importes ingresados es: " +
                        rImporte, "Pregunta", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

                    if (Cancelar == DialogResult.Cancel)
                        return;

                    // Passes the table, all four column sums and their total; this six-argument
                    // overload handles the base de deuda file on its own.
                    frmLogR frm = new frmLogR(dataSetR.Tables[0], imp1, imp2, imp3, imp4, rImporte);
                    //llama al form log, el cual genera el archivo de texto...
                    frm.ShowDialog(this);
                }

            }

            //revisa si solo esta checkeado el débito automático
            else if (chkDeb.Checked == true && chkRec.Checked == false && chPag.Checked == false)
            {
                // Only the PD directory is checked here, because only the débitos file is
                // requested.
                existeDirPD();

                // Table 1 must have at least one row.
                if (dataSetR.Tables[1].Rows.Count == 0)
                {
                    MessageBox.Show("Debe ingresar al menos un registro!", "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                }
                else
                {
                    //suma de los importes de la columna 4 de la grilla del débito
                    decimal rImporte = Convert.ToDecimal(Funciones.getSuma(dataSetR.Tables[1], 4));

                    // The total shown is the single column-4 sum; no other column of table 1 is
                    // added.
                    DialogResult Cancelar = MessageBox.Show("La cantidad de registros a grabar en el archivo de Débitos Automáticos es: " +
                        dataSetR.Tables[1].Rows.Count +
                        "\nLa suma de los Importes ingresados es: " +
                        rImporte, "Pregunta", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

                    if (Cancelar == DialogResult.Cancel)
                        return;

                    // The two-argument overload (table, total) handles the débitos file on its
                    // own.
                    frmLogR frm = new frmLogR(dataSetR.Tables[1], rImporte);
                    //llama al form log, el cual genera el archivo de texto...
                    frm.ShowDialog(this);
                }

            }

            //revisa si solo esta checkeado el pago directo
            else if (chPag.Checked == true && chkDeb.Checked == false && chkRec.Checked == false)
            {
                // Only the PP directory is checked, for the pagos directos file.
                existeDirPP();

                // The empty test counts every row, including rows whose first cell is blank and is
                // removed below.
                if (dataSetR.Tables[2].Rows.Count == 0)
                {
                    MessageBox.Show("Debe ingresar al menos un registro!", "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                }
                else
                {
                    //suma de los importes de la columna 6 de la grilla del pago directo
                    decimal rImporte = Convert.ToDecimal(Funciones.getSuma(dataSetR.Tables[2], 6));

                    // The count and total shown here are taken before blank rows are removed. For
                    // example, 3 rows, one of them blank, are reported as 3.
                    DialogResult Cancelar = MessageBox.Show("La cantidad de registros a grabar en el archivo de Pagos Directos es: " +
                        dataSetR.Tables[2].Rows.Count +
                        "\nLa suma de los Importes ingresados es: " +
                        rImporte, "Pregunta", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

                    // Cancel leaves before the removal loop, so table 2 stays untouched when the
                    // user declines.
                    if (Cancelar == DialogResult.Cancel)
                        return;


                    //elimina las filas que no tienen datos en la primera columna
                    for (int i = dataSetR.Tables[2].Rows.Count - 1; i >= 0; i--)
                    {
                        // Rows are visited from last to first because Delete takes a newly added
                        // row out of the collection at once, which would shift the indexes still
                        // to be visited in a forward loop. For example, with rows A, blank, C: i=2
                        // keeps C, i=1 deletes the blank row and i=0 keeps A. Only this
                        // single-file branch removes blank rows; the combined branches pass table
                        // 2 as it is.
                        var NroPago = dataSetR.Tables[2].Rows[i][0].ToString();
                        if (NroPago.Equals(""))
                        {
                            // Deleting from the shared DataSet also removes the row from the
                            // caller's data, not just from what is passed on.
                            dataSetR.Tables[2].Rows[i].Delete();
                        }
                    }


                    // The trailing empty string makes this call resolve to a different frmLogR
                    // constructor than the débitos call, which has the same (table, decimal) first
                    // arguments.
                    frmLogR frm = new frmLogR(dataSetR.Tables[2], rImporte, "");
                    //llama al form log, el cual genera el archivo de texto...
                    frm.ShowDialog(this);

                }
            }


            //revisa si solo esta recaudacion y debito estan checkeados
            else if (chkRec.Checked == true && chkDeb.Checked == true && chPag.Checked == false)
            {
                // Both directories are checked in turn, and each one can open the parameters
                // dialog separately.
                existeDirPR();
                existeDirPD();

                // The error appears only when both tables are empty. A single empty table does not
                // block the combined call and is passed with a zero total.
                if (dataSetR.Tables[0].Rows.Count == 0 && dataSetR.Tables[1].Rows.Count == 0)
                {
                    MessageBox.Show("Debe ingresar al menos un registro!", "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                }
                else
                {
                    // Same four sums and the same rImporte rule as the base de deuda branch:
                    // columns 5, 14 and 16 are added and column 7 is kept apart.
                    decimal imp1 = Convert.ToDecimal(Funciones.getSuma(dataSetR.Tables[0], 5));
                    decimal imp2 = Convert.ToDecimal(Funciones.getSuma(dataSetR.Tables[0], 7));
                    decimal imp3 = Convert.ToDecimal(Funciones.getSuma(dataSetR.Tables[0], 14));
                    decimal imp4 = Convert.ToDecimal(Funciones.getSuma(dataSetR.Tables[0], 16));
                    decimal rImporte = imp1 + imp3 + imp4;

                    // The débitos total is the column-4 sum of table 1.
                    decimal impdebAut = Convert.ToDecimal(Funciones.getSuma(dataSetR.Tables[1], 4));

                    // One combined confirmation covers both files, so Cancel drops both.
                    DialogResult Cancelar = MessageBox.Show("La cantidad de registros a grabar en el archivo de Base de deuda es: " +
                        dataSetR.Tables[0].Rows.Count +
                        "\nLa suma de los Importes ingresados es: " +
                        rImporte + 
                        "\n\nLa cantidad de registros a grabar en el archivo de Débitos Automáticos es: " +
                        dataSetR.Tables[1].Rows.Count +
                        "\nLa suma de los Importes ingresados es: " +
                        impdebAut,
                         "Pregunta", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

                    if (Cancelar == DialogResult.Cancel)
                        return;
                                       

                    // The ten-argument constructor takes all three tables and all totals; the
                    // unchecked pagos directos file gets null and a 0 total.
                    frmLogR frm = new frmLogR(dataSetR.Tables[0], dataSetR.Tables[1],
                        null, imp1, imp2, imp3, imp4, rImporte, impdebAut, 0);
                    //llama al form log, el cual genera el archivo de texto...
                    frm.ShowDialog(this);
                }
            }

            //revisa si solo esta recaudacion y pago directo estan checkeados
            else if (chkRec.Checked == true && chkDeb.Checked == false && chPag.Checked == true)
            {
                // Checks the PR and PP directories, matching the two files requested.
                existeDirPR();
                existeDirPP();

                // The error appears only when both tables are empty.
                if (dataSetR.Tables[0].Rows.Count == 0 && dataSetR.Tables[2].Rows.Count == 0)
                {
                    MessageBox.Show("Debe ingresar al menos un registro!", "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                }
                else
                {
                    // Sums of table 0 as in the other branches; column 7 is reported separately as
                    // imp2.
                    decimal imp1 = Convert.ToDecimal(Funciones.getSuma(dataSetR.Tables[0], 5));
                    decimal imp2 = Convert.ToDecimal(Funciones.getSuma(dataSetR.Tables[0], 7));
                    decimal imp3 = Convert.ToDecimal(Funciones.getSuma(dataSetR.Tables[0], 14));
                    decimal imp4 = Convert.ToDecimal(Funciones.getSuma(dataSetR.Tables[0], 16));
                    decimal rImporte = imp1 + imp3 + imp4;

                    // The pagos directos total is the column-6 sum of table 2, taken with any
                    // blank rows still present.
                    decimal imppagDi = Convert.ToDecimal(Funciones.getSuma(dataSetR.Tables[2], 6));

                    // A single confirmation covers both files, with separate counts and totals for
                    // each.
                    DialogResult Cancelar = MessageBox.Show("La cantidad de registros a grabar en el archivo de Base de deuda es: " +
                        dataSetR.Tables[0].Rows.Count +
                        "\nLa suma de los Importes ingresados es: " +
                        rImporte +
                        "\n\nLa cantidad de registros a grabar en el archivo de Pagos Directos es: " +
                        dataSetR.Tables[2].Rows.Count +
                        "\nLa suma de los Importes ingresados es: " +
                        imppagDi,
                         "Pregunta", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

                    if (Cancelar == DialogResult.Cancel)
                        return;

                 
                    // The unchecked débitos slot gets null and a 0 total in the ten-argument
                    // constructor.
                    frmLogR frm = new frmLogR(dataSetR.Tables[0],
                        null,
                        dataSetR.Tables[2], imp1, imp2, imp3, imp4, rImporte, 0, imppagDi);
                        //llama al form log, el cual genera el archivo de texto...
                    frm.ShowDialog(this);
                }
            }

            //revisa si solo esta debito y pago estan checkeados
            else if (chkRec.Checked == false && chkDeb.Checked == true && chPag.Checked == true)
            {
                // Checks the PD and PP directories, matching the two files requested.
                existeDirPD();
                existeDirPP();

                // The error appears only when both tables are empty.
                if (dataSetR.Tables[1].Rows.Count == 0 && dataSetR.Tables[2].Rows.Count == 0)
                {
                    MessageBox.Show("Debe ingresar al menos un registro!", "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Error); 
                }
                else
                {
                    // Table 0 is not read in this branch, so none of its sums are computed.
                    decimal impdebAut = Convert.ToDecimal(Funciones.getSuma(dataSetR.Tables[1], 4));
                    decimal imppagDi = Convert.ToDecimal(Funciones.getSuma(dataSetR.Tables[2], 6));

                    // Shows both files' counts and totals in one dialog.
                    DialogResult Cancelar = MessageBox.Show("La cantidad de registros a grabar en el archivo de Débitos Automáticos es: " +
                        dataSetR.Tables[1].Rows.Count +
                        "\nLa suma de los Importes ingresados es: " +
                        impdebAut +
                        "\n\nLa cantidad de registros a grabar en el archivo de Pagos Directos es: " +
                        dataSetR.Tables[2].Rows.Count +
                        "\nLa suma de los Importes ingresados es: " +
                        imppagDi,
                         "Pregunta", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

                    if (Cancelar == DialogResult.Cancel)
                        return;


                    
                    // Table 0 is null and all five of its amount arguments are 0 because base de
                    // deuda is not requested.
                    frmLogR frm = new frmLogR(null, dataSetR.Tables[1],
                        dataSetR.Tables[2], 0, 0, 0, 0, 0, impdebAut, imppagDi);
                        //llama al form log, el cual genera el archivo de texto...
                    frm.ShowDialog(this);
                }
            }

            //todos los checked estan activados
            else if (chkRec.Checked == true && chkDeb.Checked == true && chPag.Checked == true)
            {
                // All three directories are checked, so up to three parameters dialogs can open
                // one after another.
                existeDirPR();
                existeDirPD();
                existeDirPP();

                // The error appears only when all three tables are empty; any non-empty table lets
                // the whole set proceed.
                if (dataSetR.Tables[0].Rows.Count == 0 && dataSetR.Tables[1].Rows.Count == 0 && dataSetR.Tables[2].Rows.Count == 0)
                {
                    MessageBox.Show("Debe ingresar al menos un registro!", "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                }
                else
                {
                    // The same sums as the single-file branches, computed for all three tables.
                    decimal imp1 = Convert.ToDecimal(Funciones.getSuma(dataSetR.Tables[0], 5));
                    decimal imp2 = Convert.ToDecimal(Funciones.getSuma(dataSetR.Tables[0], 7));
                    decimal imp3 = Convert.ToDecimal(Funciones.getSuma(dataSetR.Tables[0], 14));
                    decimal imp4 = Convert.ToDecimal(Funciones.getSuma(dataSetR.Tables[0], 16));
                    decimal rImporte = imp1 + imp3 + imp4;

                    decimal impdebAut = Convert.ToDecimal(Funciones.getSuma(dataSetR.Tables[1], 4));
                    decimal imppagDi = Convert.ToDecimal(Funciones.getSuma(dataSetR.Tables[2], 6));

                    // The confirmation lists all three files, and Cancel drops all of them.
                    DialogResult Cancelar = MessageBox.Show("La cantidad de registros a grabar en el archivo de Base de deuda es: " +
                        dataSetR.Tables[0].Rows.Count +
                        "\nLa suma de los Importes ingresados es: " +
                        rImporte +
                        "\n\nLa cantidad de registros a grabar en el archivo de Débitos Automáticos es: " +
                        dataSetR.Tables[1].Rows.Count +
                        "\nLa suma de los Importes ingresados es: " +
                        impdebAut + 
                        "\n\nLa cantidad de registros a grabar en el archivo de Pagos Directos es: " +
                        dataSetR.Tables[2].Rows.Count +
                        "\nLa suma de los Importes ingresados es: " +
                        imppagDi,
                         "Pregunta", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

                    if (Cancelar == DialogResult.Cancel)
                        return;

                    // Every table and total is passed, so no null slots reach frmLogR here.
                    frmLogR frm = new frmLogR(dataSetR.Tables[0], dataSetR.Tables[1],           
                        dataSetR.Tables[2], imp1, imp2, imp3, imp4, rImporte, impdebAut, imppagDi);
                        //llama al form log, el cual genera el archivo de texto...
                    frm.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// Each check box is checked and enabled only when its Parametro flag equals "S" exactly
        /// (case-sensitive). Any other value, including null, unchecks and disables it. The user
        /// can therefore only deselect files that the parameters allow, and these settings override
        /// the designer defaults.
        /// </summary>
        private void frmGenerarR_Load(object sender, EventArgs e)
        {
            if (Parametro.getOperaConRec() == "S")
            {
                chkRec.Checked = true;
                chkRec.Enabled = true;
            }
            else
            {
                chkRec.Checked = false;
                chkRec.Enabled = false;
            }

            // Same rule for the débitos box.
            if (Parametro.getOperaConDeb() == "S")
            {
                chkDeb.Checked = true;
                chkDeb.Enabled = true;
            }
            else
            {
                chkDeb.Checked = false;
                chkDeb.Enabled = false;
            }

            // Same rule for the pagos directos box.
            if (Parametro.getOperaConPag() == "S")
            {
                chPag.Checked = true;
                chPag.Enabled = true;
            }
            else
            {
                chPag.Checked = false;
                chPag.Enabled = false;
            }
        }

        private Button btnAceptar;
        private Button btnCancelar;
        private GroupBox groupBox1;
        private CheckBox chkRec;
        private CheckBox chkDeb;
        private CheckBox chPag;
        /// <summary>
        /// This field is never assigned in InitializeComponent, so the check in Dispose finds it
        /// null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Releases the container when it is set, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. All three boxes start checked and are then overwritten by the Load
        /// handler. Aceptar and Cancelar are wired to their handlers here, and the icon is read
        /// from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmGenerarR));
            this.btnAceptar = new Button();
            this.btnCancelar = new Button();
            this.groupBox1 = new GroupBox();
            this.chPag = new CheckBox();
            this.chkRec = new CheckBox();
            this.chkDeb = new CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new Point(11, 125);
            this.btnAceptar.Margin = new Padding(2);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new Size(101, 22);
            this.btnAceptar.TabIndex = 7;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new EventHandler(this.btnAceptar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new Point(143, 125);
            this.btnCancelar.Margin = new Padding(2);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(101, 22);
            this.btnCancelar.TabIndex = 6;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new EventHandler(this.btnCancelar_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chPag);
            this.groupBox1.Controls.Add(this.chkRec);
            this.groupBox1.Controls.Add(this.chkDeb);
            this.groupBox1.Font = new Font("Courier New", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new Point(11, 11);
            this.groupBox1.Margin = new Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(2);
            this.groupBox1.Size = new Size(233, 110);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Archivos a generar";
            // 
            // chPag
            // 
            this.chPag.AutoSize = true;
            this.chPag.Checked = true;
            this.chPag.CheckState = CheckState.Checked;
            this.chPag.Location = new Point(46, 72);
            this.chPag.Margin = new Padding(2);
            this.chPag.Name = "chPag";
            this.chPag.Size = new Size(110, 18);
            this.chPag.TabIndex = 3;
            this.chPag.Text = "Pago Directo";
            this.chPag.UseVisualStyleBackColor = true;
            // 
            // chkRec
            // 
            this.chkRec.AutoSize = true;
            this.chkRec.Checked = true;
            this.chkRec.CheckState = CheckState.Checked;
            this.chkRec.Location = new Point(46, 29);
            this.chkRec.Margin = new Padding(2);
            this.chkRec.Name = "chkRec";
            this.chkRec.Size = new Size(117, 18);
            this.chkRec.TabIndex = 2;
            this.chkRec.Text = "Base de Deuda";
            this.chkRec.UseVisualStyleBackColor = true;
            // 
            // chkDeb
            // 
            this.chkDeb.AutoSize = true;
            this.chkDeb.Checked = true;
            this.chkDeb.CheckState = CheckState.Checked;
            this.chkDeb.Location = new Point(46, 50);
            this.chkDeb.Margin = new Padding(2);
            this.chkDeb.Name = "chkDeb";
            this.chkDeb.Size = new Size(145, 18);
            this.chkDeb.TabIndex = 1;
            this.chkDeb.Text = "Débito Automático";
            this.chkDeb.UseVisualStyleBackColor = true;
            // 
            // frmGenerarR
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(256, 159);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmGenerarR";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Selección de Archivos a Generar";
            this.Load += new EventHandler(this.frmGenerarR_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
