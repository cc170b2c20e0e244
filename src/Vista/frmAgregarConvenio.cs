/*
 * Collects a new agreement's name, adherent number and optional checksum key, checking each box in
 * its Validating handler and keeping the result in a boolean flag. The Add button reads those
 * flags. When they pass, it copies the cfg template MiConvenio.xml to a file named after the
 * agreement, registers the agreement in Parametro and writes its settings while it is current,
 * then restores the agreement that was current before. On closing, salioBien is cleared if
 * Parametro lists only one blank agreement, and the caller reads it through salioOK.
 */
using System;
using System.IO;

using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GeneradorPO.Utils;

namespace GeneradorPO.Vista
{
	/// <summary>
	/// Summary description for frmAgregarConvenio.
	/// </summary>
	public class frmAgregarConvenio : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set by the name box's Validating handler. Like s3 and s4 it starts false, so Add is
		/// refused until that box has been validated successfully.
		/// </summary>
		private bool s1;
		private bool s2;
		private bool s3;
		private bool s4;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox txtNombre;
		private System.Windows.Forms.Button btnAgregar;


		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.TextBox txtAdherente;
		private System.Windows.Forms.CheckBox chkCheckSum;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.TextBox txtCBU;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.TextBox txtKey;
		private System.Windows.Forms.Label label1;
		private System.ComponentModel.IContainer components;

		private bool salioBien = true;

		public frmAgregarConvenio()
		{

			try
			{
				InitializeComponent();
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			bool ok = true;
			// The key flag only matters while txtKey is enabled, which follows the checksum box.
			// With the box unticked, a failed or never-run key check does not block the add.
			if(s1 && ((s3 && txtKey.Enabled) || !txtKey.Enabled) && s4 && !txtNombre.Text.Trim().Equals(""))
			{
				// Read before setConvenioActual switches to the new agreement, so the old one can
				// be put back at the end.
				string convActual = Parametro.getConvenioActual();
				try
				{

					// A leftover file with the same name is removed first, because File.Copy
					// without an overwrite flag throws when the destination exists.
					if(File.Exists(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + txtNombre.Text.Trim() + ".xml"))
          {
						File.Delete(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + txtNombre.Text.Trim() + ".xml");
            	
					}

					File.Copy(frmPrincipal.getDirectorioInstalacion() + @"\cfg\MiConvenio.xml", frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + txtNombre.Text.Trim() + ".xml");
				}
				catch(Exception)
				{
					ok = false;
					MessageBox.Show("Ha ocurrido un error al intentar guardar el convenio","Error");
				}
				

				if(ok)
				{
					
					Parametro.addConvenio(txtNombre.Text.Trim());
					// The new agreement becomes current before the setters below run, and the
					// previous one is restored after them.
					Parametro.setConvenioActual(txtNombre.Text.Trim());

					// Padded to seven digits, so "123" becomes "0000123". The MaxLength of 7 on
					// txtAdherente keeps longer input from reaching here.
					Parametro.setAdherente(txtAdherente.Text.Trim().PadLeft(7, '0'));
					Parametro.setCBU(txtCBU.Text.Trim().PadLeft(7, '0'));
					Parametro.setCheckSum(chkCheckSum.Checked);
					if(chkCheckSum.Checked)
					{
						Parametro.setClaveCheckSum(txtKey.Text);
					}
					Parametro.setArchivoDeEntrada("");
          

					// Output names join a prefix, the current agreement, the adherent, the date
					// and the daily sequence. For agreement "Club" with adherent "0000123" the
					// name starts "PBClub0000123".
					Parametro.setArchivoDeSalidaPB("PB" + Parametro.getConvenioActual() + Parametro.getAdherente() + Parametro.getFechaActual() + Parametro.getSecuenciaDiariaPB() + ".txt");
					Parametro.setArchivoDeSalidaPO("PO" + Parametro.getConvenioActual() + Parametro.getAdherente() + Parametro.getFechaActual() + Parametro.getSecuenciaDiariaPO() + ".txt");
					Parametro.setArchivoDeSalidaPC("PC" + Parametro.getConvenioActual() + Parametro.getAdherente() + Parametro.getFechaActual() + Parametro.getSecuenciaDiariaPC() + ".txt");
          
					Parametro.setDirectorioDeSalidaPB(frmPrincipal.getDirectorioInstalacion() + "\\Archivos Generados");
					Parametro.setDirectorioDeSalidaPO(frmPrincipal.getDirectorioInstalacion() + "\\Archivos Generados");
					Parametro.setDirectorioDeSalidaPC(frmPrincipal.getDirectorioInstalacion() + "\\Archivos Generados");
					

					// The agreement that was current before the new one was added is current again.
					if( convActual != null && !convActual.Trim().Equals(""))
					{
						Parametro.setConvenioActual(convActual);
					}
				}
				// Reached whether or not the copy succeeded; after a failure, only the error
				// message has been shown and no Parametro value has been set.
				this.Close();
			}
			else
				MessageBox.Show("Ha ocurrido un error al intentar agregar el convenio, verifique los datos ingresados","Error");
		}

		
		private void frmAgregarConvenio_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// A single blank entry in the agreement list counts as no agreement registered, so
			// salioOK then returns false.
			if(Parametro.getConvenios().Length == 1 && Parametro.getConvenios()[0].Trim().Equals(""))
			{
				salioBien = false;
			}
		}

		private void textBox4_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			long avar;
			if(!long.TryParse(txtAdherente.Text.Trim(), out avar) )
			{
				s4 = false;
				errorProvider1.SetError(txtAdherente, "El valor ingresado no es un nro de Adherente válido (siete dígitos)");
			}
			else
			{
				s4 = true;
				errorProvider1.SetError(txtAdherente, "");
			}
		

		}

		private void textBox1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			

			if(txtNombre.Text.Trim().Equals(""))
			{
				s1= false;
				errorProvider1.SetError(txtNombre, "Debe ingresar un nombre para el convenio");
			}
			else
			{
				if(Parametro.existeConvenio(txtNombre.Text.Trim()))
				{
					s1 = false;
					errorProvider1.SetError(txtNombre, "Ya existe un convenio con ese nombre");
				}
				else
				{
					s1 = true;
					errorProvider1.SetError(txtNombre, "");
				}
			}
			// This check runs after the others and can override a passing result: "a/b" is neither
			// blank nor a duplicate, so s1 is first set true and then cleared here.
			if(ValidaTxtAd(txtNombre.Text.Trim()))
			{
				s1 = false;
				errorProvider1.SetError(this.txtNombre, "El Adherente no puede contener '.' ni '/' ni '-'.");
			}


		}

		public bool salioOK()
		{
            return salioBien;
		}

		private void txtCBU_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{

		}

		private void chkCheckSum_CheckedChanged(object sender, System.EventArgs e)
		{
			txtKey.Enabled = chkCheckSum.Checked;
		}

		private void txtKey_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			ulong test = 0;
			// While the box is disabled, the key's error is cleared but s3 keeps its last value,
			// which button1_Click ignores in that state.
			if(txtKey.Enabled)
			{
				try
				{
					// Convert.ToUInt64 throws on blank, non-numeric or negative text. Each of
					// these falls to 0 and fails, as does "0" itself, so with MaxLength 7 only 1
					// to 9999999 passes.
					test = Convert.ToUInt64(txtKey.Text);
				}
				catch
				{
					test = 0;
				}

				if(test == 0)
				{
					s3 = false;
					errorProvider1.SetError(txtKey, "La clave del checksum debe ser un número entero entre 1 y 9999999");
				}
				else
				{
					s3 = true;

					errorProvider1.SetError(txtKey, "");
				}
			}
			else
				errorProvider1.SetError(txtKey, "");

		}

		private void frmAgregarConvenio_Load(object sender, System.EventArgs e)
		{
		
		}

		// Validar txt Adherente

		public static bool ValidaTxtAd( string Adherente )
		{
			string strxValue;
			// Returns true at the first '/', '.' or '-' found; an empty string returns false.
			for (int i=0; i < Adherente.Length; i++)
			{
				strxValue = Adherente.Substring(i,1);
				if ( strxValue.Equals("/") ||  strxValue.Equals(".") || strxValue.Equals("-") )
				{
					return true;

				}
			}
			return false;   
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components is the container that toolTip1 and errorProvider1 were created with,
				// so disposing it releases both.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAgregarConvenio));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtNombre = new System.Windows.Forms.TextBox();
			this.btnAgregar = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.txtCBU = new System.Windows.Forms.TextBox();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.txtAdherente = new System.Windows.Forms.TextBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.chkCheckSum = new System.Windows.Forms.CheckBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.txtKey = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.groupBox4.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.txtNombre);
			this.groupBox1.Location = new System.Drawing.Point(9, 15);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(369, 44);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Nombre del Adherente";
			// 
			// txtNombre
			// 
			this.txtNombre.Location = new System.Drawing.Point(8, 19);
			this.txtNombre.MaxLength = 80;
			this.txtNombre.Name = "txtNombre";
			this.txtNombre.Size = new System.Drawing.Size(330, 20);
			this.txtNombre.TabIndex = 0;
			this.txtNombre.Text = "";
			this.toolTip1.SetToolTip(this.txtNombre, "Ingrese un nombre que identifique al convenio.");
			this.txtNombre.Validating += new System.ComponentModel.CancelEventHandler(this.textBox1_Validating);
			// 
			// btnAgregar
			// 
			this.btnAgregar.Location = new System.Drawing.Point(9, 125);
			this.btnAgregar.Name = "btnAgregar";
			this.btnAgregar.Size = new System.Drawing.Size(536, 35);
			this.btnAgregar.TabIndex = 3;
			this.btnAgregar.Text = "Agregar Adherente";
			this.btnAgregar.UseVisualStyleBackColor = true;
			this.btnAgregar.Click += new System.EventHandler(this.button1_Click);
			// 
			// txtCBU
			// 
			this.txtCBU.Location = new System.Drawing.Point(6, 18);
			this.txtCBU.MaxLength = 22;
			this.txtCBU.Name = "txtCBU";
			this.txtCBU.Size = new System.Drawing.Size(23, 20);
			this.txtCBU.TabIndex = 0;
			this.txtCBU.Text = "";
			this.toolTip1.SetToolTip(this.txtCBU, "Ingrese el Modelo o Nro. de subconvenio.");
			this.txtCBU.Validating += new System.ComponentModel.CancelEventHandler(this.txtCBU_Validating);
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.txtAdherente);
			this.groupBox4.Location = new System.Drawing.Point(384, 15);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(161, 44);
			this.groupBox4.TabIndex = 1;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Número de Adherente";
			// 
			// txtAdherente
			// 
			this.txtAdherente.Location = new System.Drawing.Point(6, 18);
			this.txtAdherente.MaxLength = 7;
			this.txtAdherente.Name = "txtAdherente";
			this.txtAdherente.Size = new System.Drawing.Size(125, 20);
			this.txtAdherente.TabIndex = 0;
			this.txtAdherente.Text = "";
			this.txtAdherente.Validating += new System.ComponentModel.CancelEventHandler(this.textBox4_Validating);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.txtCBU);
			this.groupBox3.Location = new System.Drawing.Point(627, 15);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(52, 44);
			this.groupBox3.TabIndex = 1;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "CBU por defecto";
			this.groupBox3.Visible = false;
			// 
			// chkCheckSum
			// 
			this.chkCheckSum.AutoSize = true;
			this.chkCheckSum.Location = new System.Drawing.Point(71, 19);
			this.chkCheckSum.Name = "chkCheckSum";
			this.chkCheckSum.Size = new System.Drawing.Size(137, 17);
			this.chkCheckSum.TabIndex = 0;
			this.chkCheckSum.Text = "Generar con checksum";
			this.chkCheckSum.UseVisualStyleBackColor = true;
			this.chkCheckSum.CheckedChanged += new System.EventHandler(this.chkCheckSum_CheckedChanged);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.txtKey);
			this.groupBox5.Controls.Add(this.label1);
			this.groupBox5.Controls.Add(this.chkCheckSum);
			this.groupBox5.Location = new System.Drawing.Point(9, 69);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(536, 47);
			this.groupBox5.TabIndex = 2;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Chechsum";
			// 
			// txtKey
			// 
			this.txtKey.Enabled = false;
			this.txtKey.Location = new System.Drawing.Point(381, 16);
			this.txtKey.MaxLength = 7;
			this.txtKey.Name = "txtKey";
			this.txtKey.PasswordChar = '*';
			this.txtKey.Size = new System.Drawing.Size(94, 20);
			this.txtKey.TabIndex = 2;
			this.txtKey.Text = "";
			this.txtKey.Validating += new System.ComponentModel.CancelEventHandler(this.txtKey_Validating);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(263, 19);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(106, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Clave del checksum:";
			// 
			// frmAgregarConvenio
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(555, 170);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.btnAgregar);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmAgregarConvenio";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Alta de  Adherentes";
			this.Load += new System.EventHandler(this.frmAgregarConvenio_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAgregarConvenio_FormClosing);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
