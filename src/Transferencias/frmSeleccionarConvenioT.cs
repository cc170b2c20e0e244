/*
 * Lets the user pick or delete the current company agreement stored in Parametro, and choose
 * whether this window appears at startup. Load copies the startup flag into the checkbox and fills
 * the combo from Parametro.getConveniosT(). Combo positions are used directly as indexes into that
 * array, so items must be added in the same order. Changing the selection immediately makes that
 * entry current and sets Selecciono, which the caller reads through Selecc(). Aceptar saves the
 * startup flag and clears the input file.
 */
using System;
using System.Windows.Forms;
using GeneradorPO.Utils;

namespace GeneradorPO.Transferencias
{
    public partial class frmSeleccionarConvenioT : System.Windows.Forms.Form
    {
        public int LongConv;
        public bool Selecciono;


        public frmSeleccionarConvenioT()
        {
            InitializeComponent();
        }
        
        private void frmSeleccionarConvenioT_Load(object sender, System.EventArgs e)
        {
            if (Parametro.getMostrarConveniosInicioT())
            {
                chkMostrar.Checked = true;
            }
            else
            {
                chkMostrar.Checked = false;
            }
            this.actualizarCombo();
        }

        public bool Selecc() //si el usuario seleccionó algo
        {
            return Selecciono;
        }
        
        private void actualizarCombo() //muestra los convenios guardados
        {
            cmbConvenio.Items.Clear();
            // Width used to pad the text of the current agreement with spaces.
            LongConv = Parametro.sacarletraConvenioT(Parametro.getConvenioActualT().Trim()).Length;
            cmbConvenio.Text = Parametro.getConvenioActualT().PadRight(LongConv,' ');
            string[] conven = Parametro.getConveniosT();
            string conv = Parametro.getConvenioActualT();
            // The current agreement is switched to each entry in turn, so every lookup through
            // getConvenioActualT inside the loop refers to entry i rather than the one the user
            // had.
            for (int i = 0; i < conven.Length; i++)
            {
                Parametro.setConvenioActualT(conven[i]);
                cmbConvenio.Items.Add(Parametro.sacarletraConvenioT(conven[i]).PadRight(Parametro.sacarletraConvenioT(Parametro.getConvenioActualT().Trim()).Length,' '));
            }

            // Restoring the saved value is needed because the loop leaves the last entry current.
            // The IndexOf match then selects the original entry, which raises SelectedIndexChanged
            // when it finds one.
            Parametro.setConvenioActualT(conv);
            cmbConvenio.SelectedIndex = cmbConvenio.Items.IndexOf(Parametro.sacarletraConvenioT(Parametro.getConvenioActualT()).PadRight(Parametro.sacarletraConvenioT(Parametro.getConvenioActualT().Trim()).Length, ' '));
        }

        private void cmbConvenio_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Selecciono = true;
            string[] conven = Parametro.getConveniosT();
            // Relies on item i of the combo being entry i of getConveniosT, as built in
            // actualizarCombo.
            Parametro.setConvenioActualT(conven[cmbConvenio.SelectedIndex]);
            lblEmp.Text = Parametro.sacarletraConvenioT(Parametro.getConvenioActualT());
            lblCUIT.Text = Parametro.getCUITT();
        }

        private void btnEliminar_Click(object sender, System.EventArgs e) 
        {
            if (cmbConvenio.Items.Count > 0)
            {
                DialogResult dr = MessageBox.Show("Se eliminara la empresa seleccionada", "Advertencia",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (dr == DialogResult.OK)
                {
                    this.Selecciono = false;
                    // The key removed is the combo text up to the first '-', trimmed; for example,
                    // '12 - X' removes '12'.
                    Parametro.eliminarConvenioT(cmbConvenio.Text.Split('-')[0].Trim());
                    // A single blank entry is treated as no agreements left.
                    if (Parametro.getConveniosT().Length == 1 && Parametro.getConveniosT()[0].Trim().Equals(String.Empty))
                    {
                        Parametro.setConvenioActualT(String.Empty);
                        MessageBox.Show("Se han eliminado todas las empresas, debe agregar una nueva para seguir trabajando", "Advertencia");
                        cmbConvenio.Items.Clear();
                        cmbConvenio.Text = String.Empty;
                        Close();
                    }
                    else
                    {
                        // The first remaining agreement becomes current before the combo is
                        // rebuilt.
                        Parametro.setConvenioActualT(Parametro.getConveniosT()[0]);
                        this.actualizarCombo();
                        MessageBox.Show("El convenio se ha eliminado correctamente", "Información");
                    }
                }
            }
        }

        private void cmbConvenio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // When the text matches no item, it is replaced by the first item that sorts after it.
            // For example, items 'A' and 'C' with text 'B' give 'C'; if no item sorts after it,
            // the text is left as is.
            if (cmbConvenio.Items.IndexOf(cmbConvenio.Text) == -1)
            {
                for (int i = 0; i < cmbConvenio.Items.Count; i++)
                {
                    if (cmbConvenio.Items[i].ToString().CompareTo(cmbConvenio.Text) > 0)
                    {
                        cmbConvenio.Text = cmbConvenio.Items[i].ToString();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// With no selection (-1) nothing is chosen and the dialog stays open.
        /// </summary>
        private void btnAceptar_Click(object sender, System.EventArgs e)
        {
            if (cmbConvenio.SelectedIndex == -1) return;
            string[] convenio = Parametro.getConveniosT();
            // Commits the selection, stores the startup choice, and resets the input-file setting
            // to empty before closing.
            Parametro.setConvenioActualT(convenio[cmbConvenio.SelectedIndex]);
            Parametro.setMostrarConveniosInicioT(chkMostrar.Checked);
            Parametro.setArchivoDeEntradaT(String.Empty);
            Close();
        }
        
    }
}
