/*
 * Lets the user choose the current convenio from a list showing each convenio with its adherente
 * and CBU, delete one, and choose whether this window appears at start-up. actualizarCombo builds
 * the rows by briefly making each convenio the current one, reading its adherente and CBU, and
 * then restoring the original. Aceptar stores the code taken from the combo text, the checkbox
 * state and an empty input file.
 */
namespace GeneradorPO.Vista
{
    using GeneradorPO.Utils;
    using System;
    using System.Windows.Forms;

    public partial class frmSeleccionarConvenio : Form
    {
        public int LongConv;

        public frmSeleccionarConvenio()
        {
            this.InitializeComponent();
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // Takes the text before the first '-', so "1234           -  X  - 0123" gives "1234".
            Parametro.setConvenioActual(this.cmbConvenio.Text.Split(new char[] { '-' })[0].Trim());
            Parametro.setMostrarConveniosInicio(this.chkMostrar.Checked);
            Parametro.setArchivoDeEntrada("");
            base.Close();
        }

        private void frmConvenio_Load(object sender, EventArgs e)
        {
            if (Parametro.getMostrarConveniosInicio())
            {
                this.chkMostrar.Checked = true;
            }
            else
            {
                this.chkMostrar.Checked = false;
            }
            this.actualizarCombo();
        }

        private void actualizarCombo()
        {
            this.cmbConvenio.Items.Clear();
            this.cmbConvenio.Text = (Parametro.getConvenioActual().PadRight(15, ' ') + " -  " + Parametro.getAdherente() + "  - " + Parametro.getCBU());
            string[] convenios = Parametro.getConvenios();
            string convenioActual = Parametro.getConvenioActual();
            for (int i = 0; i < convenios.Length; i++)
            {
                // getAdherente and getCBU are read after switching the current convenio, so each
                // row shows that convenio's values; the original is saved before the loop and
                // restored after it.
                Parametro.setConvenioActual(convenios[i]);
                // Row layout is the code padded to 15 characters, then " -  ", the adherente, "  -
                // " and the CBU; the combo and the header label use Courier New, so the columns
                // line up.
                this.cmbConvenio.Items.Add(convenios[i].PadRight(15, ' ') + " -  " + Parametro.getAdherente() + "  - " + Parametro.getCBU());
            }
            Parametro.setConvenioActual(convenioActual);
            // Builds the same string again to find the restored convenio's row; IndexOf gives -1
            // if no row matches.
            this.cmbConvenio.SelectedIndex = this.cmbConvenio.Items.IndexOf(Parametro.getConvenioActual().PadRight(15, ' ') + " -  " + Parametro.getAdherente() + "  - " + Parametro.getCBU());
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (this.cmbConvenio.Items.Count > 0)
            {
                // Deletes the convenio parsed from the combo text, which may be typed text rather
                // than the selected row.
                Parametro.eliminarConvenio(this.cmbConvenio.Text.Split(new char[] { '-' })[0].Trim());
                // Makes the first remaining convenio the current one.
                Parametro.setConvenioActual((Parametro.getConvenios())[0]);
                // A single blank entry is treated as the sign that no convenios are left.
                if ((Parametro.getConvenios().Length == 1) && (Parametro.getConvenios()[0].Trim().Equals("")))
                {
                    Parametro.setConvenioActual("");
                    MessageBox.Show("Se han eliminado todos los convenios, debe agregar un convenio para seguir trabajando", "Advertencia");
                    this.cmbConvenio.Items.Clear();
                    this.cmbConvenio.Text = "";
                    base.Close();
                }
                else
                {
                    this.actualizarCombo();
                }
            }
        }

        private void cmbConvenio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Text that matches no row is replaced by the first row, in list order, that CompareTo
            // ranks after it; if no row ranks after it, the text is left as typed.
            if (this.cmbConvenio.Items.IndexOf(this.cmbConvenio.Text) == -1)
            {
                for (int i = 0; i < this.cmbConvenio.Items.Count; i++)
                {
                    if (this.cmbConvenio.Items[i].ToString().CompareTo(this.cmbConvenio.Text) > 0)
                    {
                        this.cmbConvenio.Text = this.cmbConvenio.Items[i].ToString();
                        break;
                    }
                }
            }
        }

        private void cmbConvenio_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
