/*
 * Generates up to three output files when the window loads, in the order PB, PO, PC, and reports
 * each step in its list box. Each constructor stores only the tables it receives. A table left
 * null skips its file, and the PC file is also skipped when its table has no rows. Every file
 * reads and updates its own run date, daily sequence and general sequence through the static
 * Parametro getters and setters, so these counters are shared with the rest of the program. Every
 * message goes through log, which wraps it to the list box width.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GeneradorPO.Utils;
using GeneradorPO.Modelo.PO;
using GeneradorPO.Modelo.PB;
using GeneradorPO.Modelo.PC;
using GeneradorPO.Excepciones;

namespace GeneradorPO.Vista
{
	public class frmLog : System.Windows.Forms.Form
	{
		/// <summary>
		/// Receives every message written by log, one list item per wrapped piece.
		/// </summary>
		private System.Windows.Forms.ListBox listBox1;

		/// <summary>
		/// Rows for the PB file; null when built with the orders-and-receipts constructor, which
		/// makes Load skip PB.
		/// </summary>
		private System.Data.DataTable detallePadron;
		/// <summary>
		/// Rows for the PO file; null when built with only the padron table.
		/// </summary>
		private System.Data.DataTable detalleOrdenes;	
		/// <summary>
		/// Rows for the PC file; Load skips PC when this is null or has zero rows.
		/// </summary>
		private System.Data.DataTable detalleComprobantes;	
		/// <summary>
		/// Total passed to ArchivoPO and printed in the PO summary; stays 0 when the padron-only
		/// constructor is used.
		/// </summary>
		private double suma;

		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Stores all three tables so Load can produce PB, PO and PC in one run; nothing is
		/// generated until the form loads.
		/// </summary>
		public frmLog(System.Data.DataTable detallePadron, System.Data.DataTable detalleOrdenes, System.Data.DataTable detalleComprobantes, double suma)
		{
			InitializeComponent();

			this.detallePadron = detallePadron;
			this.detalleOrdenes = detalleOrdenes;
			this.detalleComprobantes = detalleComprobantes;
			this.suma = suma;
		}


		/// <summary>
		/// Leaves the padron table null, so only PO and, when it has rows, PC are produced.
		/// </summary>
		public frmLog(System.Data.DataTable detalleOrdenes, System.Data.DataTable detalleComprobantes, double suma)
		{
			InitializeComponent();

			this.detalleOrdenes = detalleOrdenes;
			this.detalleComprobantes = detalleComprobantes;
			this.suma = suma;
		}

		/// <summary>
		/// Leaves the orders and receipts tables null, so only the PB file is produced.
		/// </summary>
		public frmLog(System.Data.DataTable detallePadron)
		{
			InitializeComponent();

			this.detallePadron = detallePadron;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Prefixes the current date and time, formatted by the current culture, then cuts the text
		/// into 62-character pieces, each added as its own list item. For example, a 150-character
		/// prefixed text becomes items of 62, 62 and 26 characters. A text of exactly 62 stays
		/// whole because the loop only cuts when there are more than 62.
		/// </summary>
		public void log(string data)
		{
			data = "" + DateTime.Now + " - " + data;
			while(data.Length > 62)
			{
				listBox1.Items.Add(data.Substring(0, 62));
				data = data.Substring(62);

			}
			listBox1.Items.Add(data);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLog));
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.SuspendLayout();
			// 
			// listBox1
			// 
			this.listBox1.ItemHeight = 16;
			this.listBox1.Location = new System.Drawing.Point(0, 0);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(512, 244);
			this.listBox1.TabIndex = 0;
			// 
			// frmLog
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(8, 15);
			this.ClientSize = new System.Drawing.Size(514, 242);
			this.Controls.Add(this.listBox1);
			this.Font = new System.Drawing.Font("Courier New", 9.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmLog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Log de generación del archivo";
			this.Load += new System.EventHandler(this.frmLog_Load);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Each file follows the same steps: save the stored run date and both sequences, move the
		/// run date to today and restart the daily sequence at 001 on a new day, advance the
		/// general sequence, write the file, then advance the daily sequence the name took. On the
		/// three caught exceptions the saved values are written back, so a failed file leaves the
		/// counters as they were. Any other exception leaves Load without that restore.
		/// </summary>
		private void frmLog_Load(object sender, System.EventArgs e)
		{
			// Read once and used for the new-day test of all three files.
			string fechaActual = Parametro.getFechaActual();

			if(detallePadron != null)
			{
				string fechaUltCorri = Parametro.getFechaUltCorriPB();
				// fechaUltCorri may be replaced below, so this copy is what the catch blocks write
				// back.
				string fechaUltCorriOriginal = fechaUltCorri;
				string secuenciaDiaria = Parametro.getSecuenciaDiariaPB();
				string secuenciaGeneral = Parametro.getSecuenciaGeneralPB();

				// On a new day the stored run date becomes today and the daily sequence starts
				// again at 001 before the file name is built.
				if(!fechaUltCorri.Equals(fechaActual))
				{
					Parametro.setFechaUltCorriPB(fechaActual);
					fechaUltCorri = Parametro.getFechaUltCorriPB();
					Parametro.setSecuenciaDiariaPB("001");
				}

				// The general sequence moves up before the write and is kept as seven digits, e.g.
				// "0000041" becomes "0000042". A stored value that is not a number makes int.Parse
				// throw here, before the try.
				int secGeneralInt = int.Parse(secuenciaGeneral);
				secGeneralInt++;
				Parametro.setSecuenciaGeneralPB(secGeneralInt.ToString().PadLeft(7, '0'));

				log("------ Iniciando el proceso ------");
				log("------ Generando archivo PB ------");
				// Constructed before the try, so an exception from the constructor is outside the
				// handlers below and no counters are written back.
				ArchivoPB archPB = new ArchivoPB(detallePadron);

				// Makes the window visible while still inside Load, so the messages above are on
				// screen during the write.
				this.Show();
			

				try
				{
					// The name joins "PB", the convenio, the adherente, today's date and the daily
					// sequence padded to three digits, e.g. "7" gives "007". On a new day the
					// sequence was just reset, so the first file of the day ends in 001.
					Parametro.setArchivoDeSalidaPB("PB" 
												   + Parametro.getConvenioActual()
												   + Parametro.getAdherente()
												   + Parametro.getFechaActual()
												   + Parametro.getSecuenciaDiariaPB().ToString().PadLeft(3, '0') 
												   + ".txt");

					archPB.escribirPB();

					// When the checksum option is on, it is applied to the written file, located
					// by joining the output directory and the stored file name with a backslash.
					if(Parametro.getCheckSum())
					{
						Parametro.aplicarCheckSum(Parametro.getDirectorioDeSalidaPB() + "\\" 
												  + Parametro.getArchivoDeSalidaPB());
					}
					
					log("Cantidad de registros: " + detallePadron.Rows.Count);
					log("Ruta del archivo generado: ");
					log(Parametro.getDirectorioDeSalidaPB() + "\\" + Parametro.getArchivoDeSalidaPB());

					int.Parse(Parametro.getSecuenciaDiariaPB());

					// The daily sequence advances only after a successful write, starting from the
					// value the name took, e.g. "004" becomes "005".
					if(fechaUltCorri.Equals(fechaActual))
					{
						int secDia = int.Parse(Parametro.getSecuenciaDiariaPB());
						secDia++;
						Parametro.setSecuenciaDiariaPB(secDia.ToString().PadLeft(3, '0'));						
					}
				}
				catch(ExcepcionDeEscritura excepEscrituraArch)
				{
					Parametro.setSecuenciaDiariaPB(secuenciaDiaria);
					Parametro.setFechaUltCorriPB(fechaUltCorriOriginal);
					Parametro.setSecuenciaGeneralPB(secuenciaGeneral);
					log("Error de escritura del archivo PB - " + excepEscrituraArch.Message);
				}
				catch (ExcepcionClienteIncorrecto)
				{
					Parametro.setSecuenciaDiariaPB(secuenciaDiaria);
					Parametro.setFechaUltCorriPB(fechaUltCorriOriginal);
					Parametro.setSecuenciaGeneralPB(secuenciaGeneral);
					log("El cliente especificado en los parametros ("+ Parametro.getConvenioActual() + ".xml) es incorrecto");
				}
				catch(ExcepcionErrorDeRegistro excepRegistro)
				{
					Parametro.setSecuenciaDiariaPB(secuenciaDiaria);
					Parametro.setFechaUltCorriPB(fechaUltCorriOriginal);
					Parametro.setSecuenciaGeneralPB(secuenciaGeneral);
					log("Error: " + excepRegistro.Message);
				}
			}

			// Same steps as the PB block, using the PO date and sequences and the PO output
			// directory.
			if(detalleOrdenes != null)
			{
				string fechaUltCorri = Parametro.getFechaUltCorriPO();
				string fechaUltCorriOriginal = fechaUltCorri;
				string secuenciaDiaria = Parametro.getSecuenciaDiariaPO();
				string secuenciaGeneral = Parametro.getSecuenciaGeneralPO();

				if(!fechaUltCorri.Equals(fechaActual))
				{
					Parametro.setFechaUltCorriPO(fechaActual);
					fechaUltCorri = Parametro.getFechaUltCorriPO();
					Parametro.setSecuenciaDiariaPO("001");
				}

				int secGeneralInt = int.Parse(secuenciaGeneral);
				secGeneralInt++;
				Parametro.setSecuenciaGeneralPO(secGeneralInt.ToString().PadLeft(7, '0'));

				log("------ Generando archivo PO ------");
				// suma goes to the PO file writer as well as to the summary line below.
				ArchivoPO archPO = new ArchivoPO(detalleOrdenes, suma);

				this.Show();
			

				try
				{
					Parametro.setArchivoDeSalidaPO("PO" 
												   + Parametro.getConvenioActual()
												   + Parametro.getAdherente()
												   + Parametro.getFechaActual()
												   + Parametro.getSecuenciaDiariaPO().ToString().PadLeft(3, '0') 
												   + ".txt");

					archPO.escribirPO();

					if(Parametro.getCheckSum())
					{
						Parametro.aplicarCheckSum(Parametro.getDirectorioDeSalidaPO() + "\\" 
												  + Parametro.getArchivoDeSalidaPO());
					}
					
					log("Cantidad de órdenes de pago: " + detalleOrdenes.Rows.Count);
					// suma is printed with default double formatting for the current culture.
					log("Importe Total: " + suma);
					log("Ruta del archivo generado: ");
					log(Parametro.getDirectorioDeSalidaPO() + "\\" + Parametro.getArchivoDeSalidaPO());

					int.Parse(Parametro.getSecuenciaDiariaPO());

					if(fechaUltCorri.Equals(fechaActual))
					{
						int secDia = int.Parse(Parametro.getSecuenciaDiariaPO());
						secDia++;
						Parametro.setSecuenciaDiariaPO(secDia.ToString().PadLeft(3, '0'));						
					}
				}
				catch(ExcepcionDeEscritura excepEscrituraArch)
				{
					Parametro.setSecuenciaDiariaPO(secuenciaDiaria);
					Parametro.setFechaUltCorriPO(fechaUltCorriOriginal);
					Parametro.setSecuenciaGeneralPO(secuenciaGeneral);
					log("Error de escritura del archivo PO - " + excepEscrituraArch.Message);
				}
				catch (ExcepcionClienteIncorrecto)
				{
					Parametro.setSecuenciaDiariaPO(secuenciaDiaria);
					Parametro.setFechaUltCorriPO(fechaUltCorriOriginal);
					Parametro.setSecuenciaGeneralPO(secuenciaGeneral);
					log("El cliente especificado en los parametros ("+ Parametro.getConvenioActual() + ".xml) es incorrecto");
				}
				catch(ExcepcionErrorDeRegistro excepRegistro)
				{
					Parametro.setSecuenciaDiariaPO(secuenciaDiaria);
					Parametro.setFechaUltCorriPO(fechaUltCorriOriginal);
					Parametro.setSecuenciaGeneralPO(secuenciaGeneral);
					log("Error: " + excepRegistro.Message);
				}
			}


			// Unlike PB and PO, an empty receipts table also skips this block, so no PC counter
			// moves.
			if(detalleComprobantes != null && detalleComprobantes.Rows.Count > 0)
			{
				string fechaUltCorri = Parametro.getFechaUltCorriPC();
				string fechaUltCorriOriginal = fechaUltCorri;
				string secuenciaDiaria = Parametro.getSecuenciaDiariaPC();
				string secuenciaGeneral = Parametro.getSecuenciaGeneralPC();

				if(!fechaUltCorri.Equals(fechaActual))
				{
					Parametro.setFechaUltCorriPC(fechaActual);
					fechaUltCorri = Parametro.getFechaUltCorriPC();
					Parametro.setSecuenciaDiariaPC("001");
				}

				int secGeneralInt = int.Parse(secuenciaGeneral);
				secGeneralInt++;
				Parametro.setSecuenciaGeneralPC(secGeneralInt.ToString().PadLeft(7, '0'));

				log("------ Generando archivo PC ------");

				ArchivoPC archPC = new ArchivoPC(detalleComprobantes);

				this.Show();
			
				try
				{
					Parametro.setArchivoDeSalidaPC("PC"
												   + Parametro.getConvenioActual()
												   + Parametro.getAdherente()
												   + Parametro.getFechaActual()
												   + (Parametro.getSecuenciaDiariaPC()).ToString().PadLeft(3, '0') 
												   + ".txt");

					archPC.escribirPC();

					if(Parametro.getCheckSum())
					{
						// The PC checksum and the logged path both use the PO output directory
						// with the PC file name.
						Parametro.aplicarCheckSum(Parametro.getDirectorioDeSalidaPO() + "\\" 
												  + Parametro.getArchivoDeSalidaPC());
					}
					
					log("Cantidad de comprobantes: " + detalleComprobantes.Rows.Count);					
					log("Ruta del archivo generado: ");
					log(Parametro.getDirectorioDeSalidaPO() + "\\" + Parametro.getArchivoDeSalidaPC());

					int.Parse(Parametro.getSecuenciaDiariaPC());

					if(fechaUltCorri.Equals(fechaActual))
					{
						int secDia = int.Parse(Parametro.getSecuenciaDiariaPC());
						secDia++;
						Parametro.setSecuenciaDiariaPC(secDia.ToString().PadLeft(3, '0'));						
					}
				}
				catch(ExcepcionDeEscritura excepEscrituraArch)
				{
					Parametro.setSecuenciaDiariaPC(secuenciaDiaria);
					Parametro.setFechaUltCorriPC(fechaUltCorriOriginal);
					Parametro.setSecuenciaGeneralPC(secuenciaGeneral);
					log("Error de escritura del archivo PC - " + excepEscrituraArch.Message);
				}
				catch (ExcepcionClienteIncorrecto)
				{
					Parametro.setSecuenciaDiariaPC(secuenciaDiaria);
					Parametro.setFechaUltCorriPC(fechaUltCorriOriginal);
					Parametro.setSecuenciaGeneralPC(secuenciaGeneral);
					log("El cliente especificado en los parametros ("+ Parametro.getConvenioActual() + ".xml) es incorrecto");
				}
				catch(ExcepcionErrorDeRegistro excepRegistro)
				{
					Parametro.setSecuenciaDiariaPC(secuenciaDiaria);
					Parametro.setFechaUltCorriPC(fechaUltCorriOriginal);
					Parametro.setSecuenciaGeneralPC(secuenciaGeneral);
					log("Error: " + excepRegistro.Message);
				}
			}

			// Logged after all three blocks, whether each one ran, was skipped or failed with a
			// caught exception.
			log("------- Proceso finalizado -------");	
		}
	}
}
