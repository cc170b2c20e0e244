/*
 * Asks which files to generate: authorised persons, payment orders or both. On Aceptar it checks
 * that the matching output folders named in Parametro exist, that the relevant tables hold rows,
 * and that the user confirms the counts shown. Only then does it open frmLog with the tables for
 * that selection, modally over this form. The two checkboxes keep Aceptar enabled only while at
 * least one of them is ticked.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using GeneradorPO.Utils;
using GeneradorPO.Recaudaciones;



namespace GeneradorPO.Vista
{
	/// <summary>
	/// Summary description for frmGenerar.
	/// </summary>
	public class frmGenerar : System.Windows.Forms.Form
	{
		private System.Windows.Forms.DataGridView dataGridViewPadrones;
		private System.Windows.Forms.DataGridView dataGridViewOrdenes;
		private System.Windows.Forms.DataGridView dataGridViewComprobantes;
		private System.Data.DataSet dataSetPrincipal;
		/// <summary>
		/// Total of the entered amounts as supplied by the caller. It is shown in the confirmation
		/// text and passed to frmLog unchanged, and it is never recomputed from the tables.
		/// </summary>
		private double suma;
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.CheckBox chkPadron;
		private System.Windows.Forms.CheckBox chkOrdenes;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btnCancelar;
		private System.Windows.Forms.Button btnAceptar;
		
		/// <summary>
		/// Keeps references to the caller's grids and data set rather than copies, so the counts
		/// shown at confirmation reflect whatever rows the main form holds when Aceptar is pressed.
		/// Table 0 holds payment orders, table 1 vouchers, table 2 the beneficiary roster and
		/// table 3 the authorised persons, as the confirmation messages and frmLog arguments show.
		/// </summary>
		public frmGenerar(DataGridView dataGridViewPadrones, DataGridView dataGridViewOrdenes, DataGridView dataGridViewAutorizados, System.Data.DataSet dataSetPrincipal, double suma)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.dataGridViewPadrones = dataGridViewPadrones;
			this.dataGridViewOrdenes = dataGridViewOrdenes;
			this.dataSetPrincipal = dataSetPrincipal;
			this.suma = suma;

		}

		
		/// <summary>
		/// Close is called before any check, yet the rest of the handler still runs, so every error
		/// message, the confirmation and the log dialog appear after this dialog has been told to
		/// close. Both boxes ticked wins over either single choice. With neither ticked no branch
		/// runs, which the checkbox handlers prevent by disabling the button.
		/// </summary>
		private void btnAceptar_Click(object sender, System.EventArgs e)
		{
			this.Close();
			if(chkPadron.Checked && chkOrdenes.Checked)
			{
                try
                {
                    // Any exception while reading the setting or checking the folder is treated
                    // like a missing folder: the same message is shown and nothing is generated.
                    if (!System.IO.Directory.Exists(Parametro.getDirectorioDeSalidaPA()))
                    {

                        MessageBox.Show("EL directorio indicado en los parámetros para el archivo de salida PA no existe", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;

                    }
                }
                catch (System.Exception)
                {
                    MessageBox.Show("EL directorio indicado en los parámetros para el archivo de salida PA no existe", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                try
                {
                    if (!System.IO.Directory.Exists(Parametro.getDirectorioDeSalidaPO()))
                    {

                        MessageBox.Show("EL directorio indicado en los parámetros para el archivo de salida PO no existe", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;

                    }
                }
                catch (System.Exception)
                {
                    MessageBox.Show("EL directorio indicado en los parámetros para el archivo de salida PO no existe", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }


                // In this branch the PC folder is only required when the vouchers table has rows,
                // so a run with no vouchers does not need it.
                if (dataSetPrincipal.Tables[1].Rows.Count > 0)
                {
                    try
                    {
                        if (!System.IO.Directory.Exists(Parametro.getDirectorioDeSalidaPC()))
                        {

                            MessageBox.Show("EL directorio indicado en los parámetros para el archivo de salida PC no existe", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;

                        }
                    }
                    catch (System.Exception)
                    {
                        MessageBox.Show("EL directorio indicado en los parámetros para el archivo de salida PC no existe", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

				// Passes when any of tables 0, 1 or 3 has a row, for example no orders, no
				// vouchers and two authorised persons. Table 2 is not counted.
				if(dataSetPrincipal.Tables[0].Rows.Count == 0 && dataSetPrincipal.Tables[1].Rows.Count == 0 && dataSetPrincipal.Tables[3].Rows.Count == 0)
				{
					MessageBox.Show("Debe ingresar al menos un registro!","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
					return;
				}
				
				// Cancel returns before frmLog is created. The sum is printed with double.ToString
				// in the current culture.
				if(MessageBox.Show("La cantidad de registros a grabar en el archivo de autorizados es: "
					+ dataSetPrincipal.Tables[3].Rows.Count.ToString()  
					+ "\nLa cantidad de registros a grabar en el archivo de ordenes de pago es: " 
					+ dataSetPrincipal.Tables[0].Rows.Count.ToString() 
					+ "\nLa suma de los importes ingresados es: " + suma.ToString()
					+ "\nLa cantidad de registros a grabar en el archivo de comprobantes es: " + dataSetPrincipal.Tables[1].Rows.Count.ToString(), "Pregunta",MessageBoxButtons.OKCancel,MessageBoxIcon.Question) 
					== DialogResult.Cancel)
					return;
				
				// Argument order is roster, orders, vouchers, authorised persons, sum, which differs
				// from the table index order.
				frmLog logDialog = new frmLog(dataSetPrincipal.Tables[2], dataSetPrincipal.Tables[0], dataSetPrincipal.Tables[1], dataSetPrincipal.Tables[3], suma);
				// ShowDialog blocks until the log dialog closes.
				logDialog.ShowDialog(this);
				
			}
			else if(chkPadron.Checked)
			{
                try
                {
                    if (!System.IO.Directory.Exists(Parametro.getDirectorioDeSalidaPA()))
                    {

                        MessageBox.Show("EL directorio indicado en los parámetros para el archivo de salida PA no existe", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;

                    }
                }
                catch (System.Exception)
                {
                    MessageBox.Show("EL directorio indicado en los parámetros para el archivo de salida PA no existe", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }


                // With only the authorised persons selected, only table 3 counts; orders and
                // vouchers are ignored and the PO and PC folders are not checked.
                if (dataSetPrincipal.Tables[3].Rows.Count == 0)
				{
					MessageBox.Show("Debe ingresar al menos un registro!","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
					return;
				}
				
				if(MessageBox.Show("La cantidad de registros a grabar en el archivo de autorizados es: " 
					+ dataSetPrincipal.Tables[3].Rows.Count.ToString(), "Pregunta",MessageBoxButtons.OKCancel,MessageBoxIcon.Question) 
					== DialogResult.Cancel)
					return;
				
				// This two-table frmLog overload gets the authorised persons first and the roster
				// second, and no sum.
				frmLog logDialog = new frmLog(dataSetPrincipal.Tables[3], dataSetPrincipal.Tables[2]);
				logDialog.ShowDialog(this);
				
			}
			else if(chkOrdenes.Checked)
			{

                try
                {
                    // Only the PO folder is checked up front here; the PA folder is not needed for
                    // orders alone.
                    if (!System.IO.Directory.Exists(Parametro.getDirectorioDeSalidaPO()))
                    {

                        MessageBox.Show("EL directorio indicado en los parámetros para el archivo de salida PO no existe", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;

                    }
                }
                catch (System.Exception)
                {
                    MessageBox.Show("EL directorio indicado en los parámetros para el archivo de salida PO no existe", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }


                // Unlike the combined branch, here the PC folder is required whenever the orders
                // table has rows, whatever the number of vouchers.
                if (dataSetPrincipal.Tables[0].Rows.Count > 0)
                {
                    try
                    {
                        if (!System.IO.Directory.Exists(Parametro.getDirectorioDeSalidaPC()))
                        {

                            MessageBox.Show("EL directorio indicado en los parámetros para el archivo de salida PC no existe", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;

                        }
                    }
                    catch (System.Exception)
                    {
                        MessageBox.Show("EL directorio indicado en los parámetros para el archivo de salida PC no existe", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
				
				// Only orders count here, so vouchers without any order are refused. The PC check
				// above needed rows in table 0, so reaching this test with zero orders means the
				// PC folder was not checked.
				if(dataSetPrincipal.Tables[0].Rows.Count == 0)
				{
					MessageBox.Show("Debe ingresar al menos un registro!","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
					return;
				}
				
				// The voucher count is shown even though it does not gate this branch, and it may
				// be zero.
				if(MessageBox.Show("La cantidad de registros a grabar en el archivo de ordenes de pago es: " 
					+ dataSetPrincipal.Tables[0].Rows.Count.ToString() 
					+ "\nLa suma de los importes ingresados es: " + suma.ToString()
					+ "\nLa cantidad de registros a grabar en el archivo de comprobantes es: " + dataSetPrincipal.Tables[1].Rows.Count.ToString(), "Pregunta",MessageBoxButtons.OKCancel,MessageBoxIcon.Question) 
					== DialogResult.Cancel)
					return;
				
				// The three-argument overload receives orders, vouchers and the sum; the roster
				// and authorised-persons tables are not passed.
				frmLog logDialog = new frmLog(dataSetPrincipal.Tables[0], dataSetPrincipal.Tables[1], suma);
				logDialog.ShowDialog(this);
			}
		}

		private void btnCancelar_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void chkOrdenes_CheckedChanged(object sender, System.EventArgs e)
		{
			// Aceptar is enabled exactly when at least one box is ticked. chkOrdenes starts
			// checked in InitializeComponent, so the button starts enabled.
			if(!chkOrdenes.Checked && !chkPadron.Checked)
			{
				btnAceptar.Enabled = false;
			}
			else
			{
				btnAceptar.Enabled = true;
			}
		}

		private void chkPadron_CheckedChanged(object sender, System.EventArgs e)
		{
			// Same rule as chkOrdenes_CheckedChanged, so the button state does not depend on which
			// box changed last.
			if(!chkOrdenes.Checked && !chkPadron.Checked)
			{
				btnAceptar.Enabled = false;
			}
			else
			{
				btnAceptar.Enabled = true;
			}
		}

		


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// InitializeComponent here never creates components, so it stays null and only
				// base.Dispose releases resources.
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
            this.chkPadron = new System.Windows.Forms.CheckBox();
            this.chkOrdenes = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnAceptar = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkPadron
            // 
            this.chkPadron.AutoSize = true;
            this.chkPadron.Location = new System.Drawing.Point(27, 34);
            this.chkPadron.Name = "chkPadron";
            this.chkPadron.Size = new System.Drawing.Size(181, 21);
            this.chkPadron.TabIndex = 0;
            this.chkPadron.Text = "Autorizados a retiro";
            this.chkPadron.UseVisualStyleBackColor = true;
            this.chkPadron.CheckedChanged += new System.EventHandler(this.chkPadron_CheckedChanged);
            // 
            // chkOrdenes
            // 
            this.chkOrdenes.AutoSize = true;
            this.chkOrdenes.Checked = true;
            this.chkOrdenes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOrdenes.Location = new System.Drawing.Point(27, 61);
            this.chkOrdenes.Name = "chkOrdenes";
            this.chkOrdenes.Size = new System.Drawing.Size(141, 21);
            this.chkOrdenes.TabIndex = 1;
            this.chkOrdenes.Text = "Órdenes de pago";
            this.chkOrdenes.UseVisualStyleBackColor = true;
            this.chkOrdenes.CheckedChanged += new System.EventHandler(this.chkOrdenes_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkOrdenes);
            this.groupBox1.Controls.Add(this.chkPadron);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(288, 100);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Aechivos a generar";
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(165, 133);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(135, 23);
            this.btnCancelar.TabIndex = 3;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(12, 133);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(135, 23);
            this.btnAceptar.TabIndex = 4;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // frmGenerar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(312, 168);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmGenerar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Selección de Archivos a Generar";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
