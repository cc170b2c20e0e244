/*
 * Turns each row of a DataTable into one fixed-width line ending in "\r\n", formatting columns 0
 * to 13 by position. Numeric fields are zero-padded on the left and text fields space-padded on
 * the right. Column 1 becomes ddMMyyyy and column 6 a ten-digit amount, and rows with an empty
 * first column produce no output.
 */
using System.Data;

namespace GeneradorPO.ModeloR.AP
{
	internal class DetalleP
	{
		#region Atributos
		private DataTable dataTableDetalleP;
		#endregion

		#region  Constructores
		public DetalleP(DataTable detalle)
		{
			dataTableDetalleP=detalle;
		}
		#endregion

		#region  Funciones
		public override string ToString()
		{
			bool control=false;
			bool bandera=false;
			string salida="";
			for (int i = 0; i < dataTableDetalleP.Rows.Count; i++)
			{
				// Itero por cada columna del datatable.
				for (int k = 0; k < (dataTableDetalleP.Rows[i].ItemArray.Length); k++)
				{
					// Padding never shortens text longer than its width.
					string linea=dataTableDetalleP.Rows[i][k].ToString();
					// Columns past 13 fall through the switch and are appended as plain text.
					switch(k)
					{
						case 0:
							if(linea.Equals(""))
							{
								control=true;
							}
							else
							{
								linea= linea.Trim();
								linea= linea.PadLeft(3, '0');
							}
							break;
						case 1:
							try
							{
								System.DateTime FechaPago =(System.DateTime) dataTableDetalleP.Rows[i][k];
								linea = FechaPago.Day.ToString().PadLeft(2, '0') + FechaPago.Month.ToString().PadLeft(2, '0') + FechaPago.Year.ToString().PadLeft(4, '0');
							}
							catch(System.Exception)
							{
								// A value that is not a DateTime, DBNull included, becomes eight
								// spaces, the width of ddMMyyyy.
								linea = "        ";
							}
							break;
						case 2:
							linea= linea.Trim();
							linea= linea.PadLeft(5, '0');
							break;
						case 3:
							linea= linea.Trim();
							linea= linea.PadRight(22, ' ');
							break;
						case 4:
							linea= linea.Trim();
							linea= linea.PadLeft(1, '0');
							break;
						case 5:
							linea= linea.Trim();
							linea= linea.PadLeft(22, '0');
							break;
						case 6:
							// The amount is split on a literal comma rather than the culture
							// separator. It keeps the first 8 integer digits and 2 decimals, so it
							// is always 10 characters; "1234,5" becomes "0000123450".
							string Entero = linea.Trim().Split(',')[0];
							string Decimal = "00";
							if(linea.Trim().Split(',').Length > 1)
							{
								Decimal = linea.Trim().Split(',')[1];
							}
							if(Decimal.Length > 2) Decimal = Decimal.Substring(0, 2);

							if(Entero.Length > 8) Entero = Entero.Remove(8);
							linea= Entero.PadLeft(8, '0')+Decimal.PadRight(2, '0');
							break;
						case 7:
							linea= linea.Trim();
							linea= linea.PadLeft(11, '0');
							break;
						case 8:
							linea= linea.Trim();
							linea= linea.PadRight(10, ' ');
							break;
						case 9:
							linea= linea.Trim();
							linea= linea.PadRight(15, ' ');
							break;
						case 10:
							linea= linea.Trim();
							linea= linea.PadRight(15, ' ');
							break;
						case 11:
							linea= linea.Trim();
							linea= linea.PadLeft(15, '0');
							break;
						case 12:
							linea= linea.Trim();
							linea= linea.PadRight(22, ' ');
							break;
						case 13:
							linea= linea.Trim();
							linea= linea.PadRight(3, ' ');
							break;
					}
					// control is only set in column 0, so the break drops the whole row before any
					// of it is appended, and bandera keeps its line break off.
					if(control)
					{
						control=false;
						bandera=true;
						break;
					}
					else
					{
						salida+=linea;
					}
				}
				if(bandera)
				{
					bandera=false;
				}
				else
					salida+="\r\n";
			}
			// Obtenemos la linea de registro. 
			return salida;
		}
		#endregion
	}

}
