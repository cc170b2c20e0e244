/*
 * Lets the user choose six PB group flags held in Parametro. On load each checkbox shows its
 * stored flag, and the OK button writes all six back and closes the form. Closing the window
 * without OK leaves the stored flags as they were.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GeneradorPO.Utils;

namespace GeneradorPO.Vista
{
	public class frmOpcionesPB : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.CheckBox chkGrupo1;
		private System.Windows.Forms.CheckBox chkGrupo2;
		private System.Windows.Forms.CheckBox chkGrupo3;
		private System.Windows.Forms.CheckBox chkGrupo4;
		private System.Windows.Forms.CheckBox chkGrupo5;
		private System.Windows.Forms.CheckBox chkGrupo6;
		private System.Windows.Forms.Button btnOK;

		public frmOpcionesPB()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Wired to btnOK; stores each checkbox into its matching group, one to six, before
		/// closing.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			Parametro.setGrupo1PB(chkGrupo1.Checked);
			Parametro.setGrupo2PB(chkGrupo2.Checked);
			Parametro.setGrupo3PB(chkGrupo3.Checked);
			Parametro.setGrupo4PB(chkGrupo4.Checked);
			Parametro.setGrupo5PB(chkGrupo5.Checked);
			Parametro.setGrupo6PB(chkGrupo6.Checked);
			this.Close();
		}

		/// <summary>
		/// Wired to Load, so the boxes show the current flags each time the dialog opens.
		/// </summary>
		private void frmOpciones_Load(object sender, System.EventArgs e)
		{
			chkGrupo1.Checked = Parametro.getGrupo1PB();
			chkGrupo2.Checked = Parametro.getGrupo2PB();
			chkGrupo3.Checked = Parametro.getGrupo3PB();
			chkGrupo4.Checked = Parametro.getGrupo4PB();
			chkGrupo5.Checked = Parametro.getGrupo5PB();
			chkGrupo6.Checked = Parametro.getGrupo6PB();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOpcionesPB));
			this.chkGrupo1 = new System.Windows.Forms.CheckBox();
			this.chkGrupo2 = new System.Windows.Forms.CheckBox();
			this.chkGrupo3 = new System.Windows.Forms.CheckBox();
			this.chkGrupo4 = new System.Windows.Forms.CheckBox();
			this.chkGrupo5 = new System.Windows.Forms.CheckBox();
			this.chkGrupo6 = new System.Windows.Forms.CheckBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// chkGrupo1
			// 
			this.chkGrupo1.AutoSize = true;
			this.chkGrupo1.Location = new System.Drawing.Point(13, 15);
			this.chkGrupo1.Name = "chkGrupo1";
			this.chkGrupo1.Size = new System.Drawing.Size(240, 17);
			this.chkGrupo1.TabIndex = 0;
			this.chkGrupo1.Text = "Domicilio, teléfonos, fax y mail del beneficiario";
			this.chkGrupo1.UseVisualStyleBackColor = true;
			// 
			// chkGrupo2
			// 
			this.chkGrupo2.AutoSize = true;
			this.chkGrupo2.Location = new System.Drawing.Point(13, 38);
			this.chkGrupo2.Name = "chkGrupo2";
			this.chkGrupo2.Size = new System.Drawing.Size(212, 17);
			this.chkGrupo2.TabIndex = 3;
			this.chkGrupo2.Text = "Datos de validación para permitir pagos";
			this.chkGrupo2.UseVisualStyleBackColor = true;
			// 
			// chkGrupo3
			// 
			this.chkGrupo3.AutoSize = true;
			this.chkGrupo3.Location = new System.Drawing.Point(13, 61);
			this.chkGrupo3.Name = "chkGrupo3";
			this.chkGrupo3.Size = new System.Drawing.Size(310, 17);
			this.chkGrupo3.TabIndex = 4;
			this.chkGrupo3.Text = "Especificaciones de avisos y comunicaciones al beneficiario";
			this.chkGrupo3.UseVisualStyleBackColor = true;
			// 
			// chkGrupo4
			// 
			this.chkGrupo4.AutoSize = true;
			this.chkGrupo4.Location = new System.Drawing.Point(13, 84);
			this.chkGrupo4.Name = "chkGrupo4";
			this.chkGrupo4.Size = new System.Drawing.Size(305, 17);
			this.chkGrupo4.TabIndex = 5;
			this.chkGrupo4.Text = "Datos para la ejecución de pagos con cheque y/o efectivo";
			this.chkGrupo4.UseVisualStyleBackColor = true;
			// 
			// chkGrupo5
			// 
			this.chkGrupo5.AutoSize = true;
			this.chkGrupo5.Location = new System.Drawing.Point(13, 107);
			this.chkGrupo5.Name = "chkGrupo5";
			this.chkGrupo5.Size = new System.Drawing.Size(258, 17);
			this.chkGrupo5.TabIndex = 6;
			this.chkGrupo5.Text = "Canales de envios de pagos con cheques / giros";
			this.chkGrupo5.UseVisualStyleBackColor = true;
			// 
			// chkGrupo6
			// 
			this.chkGrupo6.AutoSize = true;
			this.chkGrupo6.Location = new System.Drawing.Point(13, 130);
			this.chkGrupo6.Name = "chkGrupo6";
			this.chkGrupo6.Size = new System.Drawing.Size(319, 17);
			this.chkGrupo6.TabIndex = 7;
			this.chkGrupo6.Text = "Datos de cuentas creditos para pagos electrónicos por default";
			this.chkGrupo6.UseVisualStyleBackColor = true;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(2, 156);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(328, 44);
			this.btnOK.TabIndex = 20;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.button1_Click);
			// 
			// frmOpcionesPB
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(332, 203);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.chkGrupo6);
			this.Controls.Add(this.chkGrupo5);
			this.Controls.Add(this.chkGrupo4);
			this.Controls.Add(this.chkGrupo3);
			this.Controls.Add(this.chkGrupo2);
			this.Controls.Add(this.chkGrupo1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmOpcionesPB";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Opciones";
			this.Load += new System.EventHandler(this.frmOpciones_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
