/*
 * Options dialog: on Load, each check box is set from the matching Utils.Parametro getter, and the
 * OK button writes every box back through the matching setter and closes the form, so closing it
 * any other way saves nothing.
 */
using System;
using System.Windows.Forms;

namespace GeneradorPO.Recaudaciones
{
    public partial class frmOpcionesPO : Form
    {
        public frmOpcionesPO()
        {
            InitializeComponent();
        }

        private void frmOpcionesPO_Load(object sender, EventArgs e)
        {
            chkDatosCtaAdh.Checked = Utils.Parametro.getDatosCtaAdhPO();
            chkDomicilio.Checked = Utils.Parametro.getDomicilioPO();
            chkFirma.Checked = Utils.Parametro.getIncFirmaPO();
            chkMotivo.Checked = Utils.Parametro.getMotivoPO();
            // Tipo de operatoria is forced on and hidden, so OK always stores true for it; the
            // hidden firma box keeps its loaded value and is saved back unchanged.
            chkTipoOperatoria.Checked = true;
            chkAutoGenerar.Checked = Utils.Parametro.getAutoGenerarPO();
            chkTipoOperatoria.Visible = false;
            chkFirma.Visible = false;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Utils.Parametro.setDatosCtaAdhPO(chkDatosCtaAdh.Checked);
            Utils.Parametro.setDomicilioPO(chkDomicilio.Checked);
            Utils.Parametro.setIncFirmaPO(chkFirma.Checked);
            Utils.Parametro.setMotivoPO(chkMotivo.Checked);
            Utils.Parametro.setTipoOperatoriaPO(chkTipoOperatoria.Checked);
            Utils.Parametro.setAutoGenerarPO(chkAutoGenerar.Checked);
            this.Close();
        }
    }
}
