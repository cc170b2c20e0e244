/*
 * Builds one fixed-width header record, led by "C", and renders it as a text line. Some fields
 * come from Parametro and the rest are the record count and three amounts given by the caller. The
 * constructor puts the padded fields into a single DataTable row. ToString joins the cells with no
 * separator, so each cell's width decides where the next field starts.
 */
using System;
using System.Data;
using GeneradorPO.Utils;

namespace GeneradorPO.ModeloR.AD
{
    class CabeceraR
    {
        /// <summary>
        /// Holds the one row the constructor adds; ToString reads it back in column order.
        /// </summary>
        DataTable dataTableCabeceraR;
        /// <summary>
        /// Scratch fields, reused for each of the three amounts in turn.
        /// </summary>
        string parteEntera = "";
        string parteDecimal = "00";

        public CabeceraR(String cantReg, string imp1, string imp2, string imp3)
        {
            dataTableCabeceraR = new DataTable("dataTableCabeceraR");

            dataTableCabeceraR.Columns.Add("Tipo de Registro");
            dataTableCabeceraR.Columns.Add("Fecha de Proceso");
            dataTableCabeceraR.Columns.Add("CUIT Empresa");
            dataTableCabeceraR.Columns.Add("Convenio");
            dataTableCabeceraR.Columns.Add("Razon Social Cliente");
            dataTableCabeceraR.Columns.Add("Cantidad de Registros");
            dataTableCabeceraR.Columns.Add("Sumatoria de Importes 1er vto.");
            dataTableCabeceraR.Columns.Add("Sumatoria de Importes 2do vto.");
            dataTableCabeceraR.Columns.Add("Sumatoria de Importes 3er vto.");
            dataTableCabeceraR.Columns.Add("Espacio en blanco 1");

            object[] fila = new object[dataTableCabeceraR.Columns.Count];

            fila[0] = "C";
            fila[1] = Parametro.getFechaActual();
            // PadLeft only widens: a value already longer than 11 characters passes through
            // unchanged and moves every later field.
            fila[2] = Parametro.getCUITR().PadLeft(11, '0');
            fila[3] = Parametro.getNroConvenioR().PadLeft(12, '0');
            fila[4] = Parametro.getRazSocR().PadRight(80, ' ');
            fila[5] = cantReg.ToString().PadLeft(9, '0');
            // Amounts use a comma as the decimal separator. The part before the first comma is the
            // integer part, and the part after it, if any, gives the decimals, cut to two digits.
            // For "1234,5" this gives "1234" and "5", written as "00000000001234" + "50" =
            // "0000000000123450", 16 digits with the cents implied.
            parteEntera = (imp1.Trim().Split(','))[0];
            parteDecimal = "00";
            if (imp1.Trim().Split(',').Length > 1)
                parteDecimal = (imp1.Trim().Split(','))[1];
            if(parteDecimal.Length > 2)
                parteDecimal = parteDecimal.Substring(0, 2);
            if (parteEntera.Length > 14)
                parteEntera = parteEntera.Remove(13);
            imp1 = parteEntera.PadLeft(14,'0') + parteDecimal.PadRight(2, '0');
            fila[6] = imp1.ToString().PadLeft(16, '0');
            
            parteEntera = (imp2.Trim().Split(','))[0];
            // The reset keeps an amount without a comma from taking the decimals of the previous
            // amount.
            parteDecimal = "00";
            if (imp2.Trim().Split(',').Length > 1)
                parteDecimal = (imp2.Trim().Split(','))[1];
            if (parteDecimal.Length > 2)
                parteDecimal = parteDecimal.Substring(0, 2);
            if (parteEntera.Length > 14)
                parteEntera = parteEntera.Remove(13);
            imp2 = parteEntera.PadLeft(14, '0') + parteDecimal.PadRight(2, '0');
            fila[7] = imp2.ToString().PadLeft(16, '0');

            parteEntera = (imp3.Trim().Split(','))[0];
            parteDecimal = "00";
            if (imp3.Trim().Split(',').Length > 1)
                parteDecimal = (imp3.Trim().Split(','))[1];
            if (parteDecimal.Length > 2)
                parteDecimal = parteDecimal.Substring(0, 2);
            if (parteEntera.Length > 14)
                parteEntera = parteEntera.Remove(13);
            imp3 = parteEntera.PadLeft(14, '0') + parteDecimal.PadRight(2, '0');
            fila[8] = imp3.ToString().PadLeft(16, '0');
            fila[9] = "".PadRight(187, ' ');
            dataTableCabeceraR.Rows.Add(fila);
        }

        public override string ToString()
        {
            string registroC = "";

            // The constructor adds exactly one row, so the result is one line ending in a newline.
            for (int i = 0; i < dataTableCabeceraR.Rows.Count; i++)
            {
                for (int j = 0; j < dataTableCabeceraR.Rows[i].ItemArray.Length; j++)
                {
                    registroC += dataTableCabeceraR.Rows[i][j].ToString();
                }
                registroC += "\n";
            }
            return registroC;
        }
    }
}
