/*
 * Lets the user choose a file type and a file, then validates every line when Validar is pressed.
 * Base de deuda runs one ValidarBD across the header and all details, then checks the header
 * totals against it. The other two types run their validator on each line as a detail record.
 * Messages accumulate in one string shown in the result box, or a success message appears when
 * none were produced.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace GeneradorPO.Recaudaciones
{
    /// <summary>
    /// Checks a generated Recaudaciones file line by line with the validator of its type (base de
    /// deuda, débitos automáticos or pagos directos) and lists each error with its line number.
    /// </summary>
    public class frmValidador : System.Windows.Forms.Form
    {
        /// <summary>
        /// Starting folder for the Examinar dialog, fixed when the window is built.
        /// </summary>
        private string directorio;

        public frmValidador(string directorio)
        {
            InitializeComponent();
            this.directorio = directorio;
        }

        private void btnExaminar_Click(object sender, EventArgs e)
        {
            OpenFileDialog abrir = new OpenFileDialog();
            abrir.InitialDirectory = directorio;
            if (abrir.ShowDialog() == DialogResult.OK)
                txtArchivo.Text = abrir.FileName;
        }

        private void btnValidar_Click(object sender, EventArgs e)
        {
            // An empty or mistyped path fails here and nothing is validated.
            if (!File.Exists(txtArchivo.Text))
            {
                MessageBox.Show("Debe seleccionar un archivo existente.", "Aviso");
                return;
            }
            // The files are written with Encoding.Default, so they are read back the same way.
            string[] lineas = File.ReadAllLines(txtArchivo.Text, Encoding.Default);
            string errores = "";
            if (rbBaseDeuda.Checked)
            {
                // Line 1 is the "C" control record and every other line a "D" detail record. The
                // control record returns marker lines (cantreg, sumaimp1...) for each total it
                // read; those totals are compared with the detail totals at the end.
                ValidarBD validar = new ValidarBD();
                // Stays empty for an empty file, so the total checks after the loop are all
                // skipped.
                string cabecera = "";
                for (int i = 0; i < lineas.Length; i++)
                {
                    try
                    {
                        if (i == 0)
                        {
                            cabecera = validar.ValRegCabec(lineas[i], 0, i + 1);
                            if (validar.getValRegCabec())
                                errores += "Línea 1:" + cabecera.Replace("cantreg\n", "").Replace("sumaimp1\n", "").Replace("sumaimp2\n", "").Replace("sumaimp3\n", "") + "\n";
                        }
                        else
                        {
                            string mensaje = validar.ValRegDet(lineas[i], 0, i + 1);
                            // An empty string from the validator means the line passed.
                            if (mensaje != "")
                                errores += "Línea " + (i + 1) + ":" + mensaje + "\n";
                        }
                    }
                    catch (Exception ex)
                    {
                        // A line that throws is reported with the exception text, and the loop
                        // goes on to the next line.
                        errores += "Línea " + (i + 1) + ": " + ex.Message + "\n\n";
                    }
                }
                // The detail count is every line but the header: with 11 lines and cantReg 10 no
                // error is added, with cantReg 12 one is.
                if (cabecera.Contains("cantreg\n") && validar.cantReg != lineas.Length - 1)
                    errores += "Línea 1: La Cantidad de Registros informada (" + validar.cantReg + ") no coincide con la cantidad de registros de detalle (" + (lineas.Length - 1) + ").\n";
                // The same ValidarBD object read the header and every detail, so its header sums
                // and detail sums come from this one pass.
                if (cabecera.Contains("sumaimp1\n") && validar.sumaimp1 != validar.impmoncobro)
                    errores += "Línea 1: La Sumatoria de Importes 1er vto. no coincide con la suma de los importes de detalle.\n";
                if (cabecera.Contains("sumaimp2\n") && validar.sumaimp2 != validar.impmoncob2dovenc)
                    errores += "Línea 1: La Sumatoria de Importes 2do vto. no coincide con la suma de los importes de detalle.\n";
                if (cabecera.Contains("sumaimp3\n") && validar.sumaimp3 != validar.impmoncob3ervenc)
                    errores += "Línea 1: La Sumatoria de Importes 3er vto. no coincide con la suma de los importes de detalle.\n";
            }
            else
            {
                ValidarDA validarDA = new ValidarDA();
                ValidarPD validarPD = new ValidarPD();
                for (int i = 0; i < lineas.Length; i++)
                {
                    try
                    {
                        string mensaje = rbDebitos.Checked ? validarDA.ValRegDet(lineas[i], 0) : validarPD.ValRegDet(lineas[i], 0);
                        if (mensaje != "")
                            errores += "Línea " + (i + 1) + ":" + mensaje + "\n";
                    }
                    catch (Exception ex)
                    {
                        errores += "Línea " + (i + 1) + ": " + ex.Message + "\n\n";
                    }
                }
            }
            if (errores == "")
                errores = "El archivo es válido.";
            // The multiline box breaks lines only on CR LF, so each line feed is widened.
            txtResultado.Text = errores.Replace("\n", "\r\n");
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private GroupBox groupBox1;
        private RadioButton rbBaseDeuda;
        private RadioButton rbDebitos;
        private RadioButton rbPagosDirectos;
        private Label label1;
        private TextBox txtArchivo;
        private Button btnExaminar;
        private Button btnValidar;
        private TextBox txtResultado;
        private Button btnCerrar;

        /// <summary>
        /// Base de deuda is preselected, and the result box is read-only, does not wrap and has
        /// both scroll bars.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.rbBaseDeuda = new RadioButton();
            this.rbDebitos = new RadioButton();
            this.rbPagosDirectos = new RadioButton();
            this.label1 = new Label();
            this.txtArchivo = new TextBox();
            this.btnExaminar = new Button();
            this.btnValidar = new Button();
            this.txtResultado = new TextBox();
            this.btnCerrar = new Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbBaseDeuda);
            this.groupBox1.Controls.Add(this.rbDebitos);
            this.groupBox1.Controls.Add(this.rbPagosDirectos);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(560, 50);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tipo de archivo";
            // 
            // rbBaseDeuda
            // 
            this.rbBaseDeuda.AutoSize = true;
            this.rbBaseDeuda.Checked = true;
            this.rbBaseDeuda.Location = new Point(15, 20);
            this.rbBaseDeuda.Name = "rbBaseDeuda";
            this.rbBaseDeuda.TabIndex = 0;
            this.rbBaseDeuda.TabStop = true;
            this.rbBaseDeuda.Text = "Base de deuda";
            // 
            // rbDebitos
            // 
            this.rbDebitos.AutoSize = true;
            this.rbDebitos.Location = new Point(190, 20);
            this.rbDebitos.Name = "rbDebitos";
            this.rbDebitos.TabIndex = 1;
            this.rbDebitos.Text = "Débitos automáticos";
            // 
            // rbPagosDirectos
            // 
            this.rbPagosDirectos.AutoSize = true;
            this.rbPagosDirectos.Location = new Point(380, 20);
            this.rbPagosDirectos.Name = "rbPagosDirectos";
            this.rbPagosDirectos.TabIndex = 2;
            this.rbPagosDirectos.Text = "Pagos directos";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 76);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "Archivo:";
            // 
            // txtArchivo
            // 
            this.txtArchivo.Location = new Point(70, 73);
            this.txtArchivo.Name = "txtArchivo";
            this.txtArchivo.Size = new Size(421, 20);
            this.txtArchivo.TabIndex = 2;
            // 
            // btnExaminar
            // 
            this.btnExaminar.Location = new Point(497, 71);
            this.btnExaminar.Name = "btnExaminar";
            this.btnExaminar.Size = new Size(75, 25);
            this.btnExaminar.TabIndex = 3;
            this.btnExaminar.Text = "Examinar...";
            this.btnExaminar.Click += new EventHandler(this.btnExaminar_Click);
            // 
            // btnValidar
            // 
            this.btnValidar.Location = new Point(12, 104);
            this.btnValidar.Name = "btnValidar";
            this.btnValidar.Size = new Size(75, 25);
            this.btnValidar.TabIndex = 4;
            this.btnValidar.Text = "Validar";
            this.btnValidar.Click += new EventHandler(this.btnValidar_Click);
            // 
            // txtResultado
            // 
            this.txtResultado.Location = new Point(12, 137);
            this.txtResultado.Multiline = true;
            this.txtResultado.Name = "txtResultado";
            this.txtResultado.ReadOnly = true;
            this.txtResultado.ScrollBars = ScrollBars.Both;
            this.txtResultado.Size = new Size(560, 280);
            this.txtResultado.TabIndex = 5;
            this.txtResultado.WordWrap = false;
            // 
            // btnCerrar
            // 
            this.btnCerrar.DialogResult = DialogResult.Cancel;
            this.btnCerrar.Location = new Point(497, 425);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new Size(75, 25);
            this.btnCerrar.TabIndex = 6;
            this.btnCerrar.Text = "Cerrar";
            this.btnCerrar.Click += new EventHandler(this.btnCerrar_Click);
            // 
            // frmValidador
            // 
            this.CancelButton = this.btnCerrar;
            this.ClientSize = new Size(584, 462);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtArchivo);
            this.Controls.Add(this.btnExaminar);
            this.Controls.Add(this.btnValidar);
            this.Controls.Add(this.txtResultado);
            this.Controls.Add(this.btnCerrar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmValidador";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Validar archivos";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
