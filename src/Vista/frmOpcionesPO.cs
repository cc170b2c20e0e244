/*
 * Lets the user view and change on/off options stored through Parametro. On load, each check box
 * is filled from its matching Parametro getter. OK writes every box back through the matching
 * setter and closes the form, so closing the form any other way leaves the options unchanged.
 */
using System;
using System.Windows.Forms;

using GeneradorPO.Utils;

namespace GeneradorPO.Vista
{
    public partial class frmOpcionesPO : Form
    {
        public frmOpcionesPO()
        {
            InitializeComponent();
        }

        private void frmOpcionesPO_Load(object sender, EventArgs e)
        {
            chkDatosCtaAdh.Checked = Parametro.getDatosCtaAdhPO();
            chkDomicilio.Checked = Parametro.getDomicilioPO();
            chkFirma.Checked = Parametro.getIncFirmaPO();
            chkMotivo.Checked = Parametro.getMotivoPO();
            chkTipoOperatoria.Checked = Parametro.getTipoOperatoriaPO();
            // The box is hidden but keeps the value it was just loaded with. OK still writes that
            // value back, so the stored option passes through unchanged.
            chkTipoOperatoria.Visible = false;
            chkChequeCruzado.Checked = Parametro.getChequCruzPO();
            chkAutoGenerar.Checked = Parametro.getAutoGenerarPO();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Parametro.setDatosCtaAdhPO(chkDatosCtaAdh.Checked);
            Parametro.setDomicilioPO(chkDomicilio.Checked);
            Parametro.setIncFirmaPO(chkFirma.Checked);
            Parametro.setMotivoPO(chkMotivo.Checked);
            Parametro.setTipoOperatoriaPO(chkTipoOperatoria.Checked);
            Parametro.setChequeCruzPO(chkChequeCruzado.Checked);
            Parametro.setAutoGenerarPO(chkAutoGenerar.Checked);
            this.Close();
        }
        
    }
}
