/*
 * Lets the user view and edit three output directories and three daily sequence numbers, one of
 * each for PB, PO and PC, all kept through Parametro. On load, any sequence whose last-run date is
 * not today is reset to "001", then the six text boxes are filled, and an empty directory falls
 * back to a folder under the install directory. Each text box has its own TextChanged handler that
 * checks its value, records the result on errorProvider1 and then disables Aceptar or lets
 * actualizarAceptar decide. Aceptar writes all six values back and closes the form, while Cancelar
 * closes it without writing.
 */
namespace GeneradorPO.Vista
{
    using GeneradorPO.Utils;
    using System;
    using System.IO;
    using System.Windows.Forms;

    public partial class frmParametros : Form
    {
        public frmParametros()
        {
            this.InitializeComponent();
        }

        private void frmParametrosEspecificos_Load(object sender, EventArgs e)
        {
            try
            {
                // Dates are compared as plain strings with Equals, so the last-run values must be
                // formatted exactly like getFechaActual; any difference counts as a new day.
                string fechaActual = Parametro.getFechaActual();
                string ultCorriPB = Parametro.getFechaUltCorriPB();
                string ultCorriPO = Parametro.getFechaUltCorriPO();
                string ultCorriPC = Parametro.getFechaUltCorriPC();
                if (!ultCorriPB.Equals(fechaActual))
                {
                    // "1".PadLeft(3, '0') gives "001", so a new day's first PB sequence is stored
                    // with three digits.
                    Parametro.setSecuenciaDiariaPB("1".PadLeft(3, '0'));
                }
                if (!ultCorriPO.Equals(fechaActual))
                {
                    Parametro.setSecuenciaDiariaPO("1".PadLeft(3, '0'));
                }
                if (!ultCorriPC.Equals(fechaActual))
                {
                    Parametro.setSecuenciaDiariaPC("1".PadLeft(3, '0'));
                }
                // Setting Text raises txtSalida_TextChanged, so the loaded path is checked at once
                // and errorProvider1 is up to date before the user types anything.
                this.txtSalidaPB.Text = Parametro.getDirectorioDeSalidaPB();
                // A path made only of spaces counts as empty and is replaced by the default.
                if (this.txtSalidaPB.Text.Trim().Equals(""))
                {
                    // Example: an install directory of C:\App gives C:\App\Archivos Generados; if
                    // that folder does not exist, the TextChanged check flags it and disables
                    // Aceptar.
                    this.txtSalidaPB.Text = frmPrincipal.getDirectorioInstalacion() + "\\Archivos Generados";
                }
                this.txtSalidaPO.Text = Parametro.getDirectorioDeSalidaPO();
                if (this.txtSalidaPO.Text.Trim().Equals(""))
                {
                    this.txtSalidaPO.Text = frmPrincipal.getDirectorioInstalacion() + "\\Archivos Generados";
                }
                this.txtSalidaPC.Text = Parametro.getDirectorioDeSalidaPC();
                if (this.txtSalidaPC.Text.Trim().Equals(""))
                {
                    this.txtSalidaPC.Text = frmPrincipal.getDirectorioInstalacion() + "\\Archivos Generados";
                }
                // PadLeft only lengthens short values, so "7" shows as "007" and "1234" stays
                // "1234"; because the values are read after the reset, a new day shows "001".
                this.txtSecDiariaPB.Text = Parametro.getSecuenciaDiariaPB().PadLeft(3, '0');
                this.txtSecDiariaPO.Text = Parametro.getSecuenciaDiariaPO().PadLeft(3, '0');
                this.txtSecDiariaPC.Text = Parametro.getSecuenciaDiariaPC().PadLeft(3, '0');
            }
            catch (Exception)
            {
                // The form stays open with whatever fields were filled before the failure, and the
                // sequence resets already passed to Parametro are not undone.
                MessageBox.Show("Error al intentar leer archivo de parametros");
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // Values are stored exactly as typed, without trimming or padding, so a sequence typed
            // as "7" is saved as "7".
            Parametro.setDirectorioDeSalidaPB(this.txtSalidaPB.Text);
            Parametro.setDirectorioDeSalidaPO(this.txtSalidaPO.Text);
            Parametro.setDirectorioDeSalidaPC(this.txtSalidaPC.Text);
            Parametro.setSecuenciaDiariaPB(this.txtSecDiariaPB.Text);
            Parametro.setSecuenciaDiariaPO(this.txtSecDiariaPO.Text);
            Parametro.setSecuenciaDiariaPC(this.txtSecDiariaPC.Text);
            base.Close();
        }

        /// <summary>
        /// Checks the typed path itself, e.g. for C:\A\B\C it checks that C:\A\B\C exists.
        /// </summary>
        private void txtSalida_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Directory.Exists returns false for an empty or malformed path instead of
                // throwing; the catch marks the field in the same way for any other failure.
                if (!Directory.Exists(this.txtSalidaPB.Text))
                {
                    this.errorProvider1.SetError(this.txtSalidaPB, "No existe el directorio de salida indicado");
                    // One error is enough to disable Aceptar, so the button is switched off
                    // directly without a full recheck.
                    this.btnAceptar.Enabled = false;
                }
                else
                {
                    this.errorProvider1.SetError(this.txtSalidaPB, "");
                    // Clearing this field's error does not by itself enable Aceptar; for example,
                    // a valid PB path combined with a non-numeric PO sequence still leaves it
                    // disabled.
                    this.actualizarAceptar();
                }
            }
            catch (Exception)
            {
                this.errorProvider1.SetError(this.txtSalidaPB, "No existe el directorio de salida indicado");
                this.btnAceptar.Enabled = false;
            }
        }

        /// <summary>
        /// Aceptar is enabled only while no field shows an error.
        /// </summary>
        private void actualizarAceptar()
        {
            // GetError returns an empty string for a control with no error, and the handlers clear
            // errors by setting "", so a Length of zero means the field passed.
            this.btnAceptar.Enabled = this.errorProvider1.GetError(this.txtSalidaPB).Length == 0 && this.errorProvider1.GetError(this.txtSalidaPO).Length == 0 && this.errorProvider1.GetError(this.txtSalidaPC).Length == 0
                && this.errorProvider1.GetError(this.txtSecDiariaPB).Length == 0 && this.errorProvider1.GetError(this.txtSecDiariaPO).Length == 0 && this.errorProvider1.GetError(this.txtSecDiariaPC).Length == 0;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Nothing is written here, but sequence resets made during Load have already been
            // handed to Parametro.
            base.Close();
        }

        private void txtSecDiaria_TextChanged(object sender, EventArgs e)
        {
            int n;
            // int.TryParse accepts a sign and surrounding spaces, so "-5" and " 12" pass, while
            // "", "12a" or a number beyond the int range fail.
            if (!int.TryParse(this.txtSecDiariaPB.Text, out n))
            {
                this.errorProvider1.SetError(this.txtSecDiariaPB, "El valor ingresado debe ser numérico");
                this.btnAceptar.Enabled = false;
            }
            else
            {
                this.errorProvider1.SetError(this.txtSecDiariaPB, "");
                this.actualizarAceptar();
            }
        }

        private void btnSalida_Click(object sender, EventArgs e)
        {
            // The dialog opens at the path currently typed in the box.
            FolderBrowserDialog dialog = new FolderBrowserDialog
            {
                SelectedPath = this.txtSalidaPB.Text
            };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Setting the chosen path raises txtSalida_TextChanged, which checks it again.
                this.txtSalidaPB.Text = dialog.SelectedPath;
            }
        }

        private void txtSalidaPO_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same existence check as for PB, applied to the PO directory.
                if (!Directory.Exists(this.txtSalidaPO.Text))
                {
                    this.errorProvider1.SetError(this.txtSalidaPO, "No existe el directorio de salida indicado");
                    this.btnAceptar.Enabled = false;
                }
                else
                {
                    this.errorProvider1.SetError(this.txtSalidaPO, "");
                    this.actualizarAceptar();
                }
            }
            catch (Exception)
            {
                this.errorProvider1.SetError(this.txtSalidaPO, "No existe el directorio de salida indicado");
                this.btnAceptar.Enabled = false;
            }
        }

        private void txtSalidaPC_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!Directory.Exists(this.txtSalidaPC.Text))
                {
                    this.errorProvider1.SetError(this.txtSalidaPC, "No existe el directorio de salida indicado");
                    this.btnAceptar.Enabled = false;
                }
                else
                {
                    this.errorProvider1.SetError(this.txtSalidaPC, "");
                    this.actualizarAceptar();
                }
            }
            catch (Exception)
            {
                this.errorProvider1.SetError(this.txtSalidaPC, "No existe el directorio de salida indicado");
                this.btnAceptar.Enabled = false;
            }
        }

        private void txtSecDiariaPO_TextChanged(object sender, EventArgs e)
        {
            int n;
            // Same numeric rule as for PB, applied to the PO sequence.
            if (!int.TryParse(this.txtSecDiariaPO.Text, out n))
            {
                this.errorProvider1.SetError(this.txtSecDiariaPO, "El valor ingresado debe ser numérico");
                this.btnAceptar.Enabled = false;
            }
            else
            {
                this.errorProvider1.SetError(this.txtSecDiariaPO, "");
                this.actualizarAceptar();
            }
        }

        private void txtSecDiariaPC_TextChanged(object sender, EventArgs e)
        {
            int t;
            // Same numeric rule, applied to the PC sequence.
            if (!int.TryParse(this.txtSecDiariaPC.Text, out t))
            {
                this.errorProvider1.SetError(this.txtSecDiariaPC, "El valor ingresado debe ser numérico");
                this.btnAceptar.Enabled = false;
            }
            else
            {
                this.errorProvider1.SetError(this.txtSecDiariaPC, "");
                this.actualizarAceptar();
            }
        }

        private void btnSalidaPO_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog
            {
                SelectedPath = this.txtSalidaPO.Text
            };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Setting the path raises txtSalidaPO_TextChanged, which checks it again.
                this.txtSalidaPO.Text = dialog.SelectedPath;
            }
        }

        private void btnSalidaPC_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog
            {
                SelectedPath = this.txtSalidaPC.Text
            };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Setting the path raises txtSalidaPC_TextChanged, which checks it again.
                this.txtSalidaPC.Text = dialog.SelectedPath;
            }
        }
    }
}
