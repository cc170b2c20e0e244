/*
 * Builds one fixed-width header record for a PA file as a one-row DataTable and renders it as
 * text. The constructor defines ten text columns and fills them from Parametro getters,
 * left-padding numeric values with zeros and filling the blank spans with spaces. ToString then
 * joins every cell of every row with no separator and ends each row with a newline.
 */
using System.Data;
using GeneradorPO.Utils;

namespace GeneradorPO.Modelo.PA
{
    class CabeceraPA
    {
        DataTable dataTableCabeceraPA;
        public CabeceraPA()
        {
            dataTableCabeceraPA = new DataTable("dataTableCabeceraPA");
            dataTableCabeceraPA.Columns.Add("Registro ID");
            dataTableCabeceraPA.Columns.Add("Id de Archivo");
            dataTableCabeceraPA.Columns.Add("Hora de creación del archivo");
            dataTableCabeceraPA.Columns.Add("Nro. secuencial del archivo p/adherente");
            dataTableCabeceraPA.Columns.Add("Identificación de archivo");
            dataTableCabeceraPA.Columns.Add("Nro de Convenio");
            dataTableCabeceraPA.Columns.Add("Espacio en blanco 1");
            dataTableCabeceraPA.Columns.Add("Informante");
            dataTableCabeceraPA.Columns.Add("Nro de Informante");
            dataTableCabeceraPA.Columns.Add("Espacio en blanco 2");

            // Field widths come only from padding. For example, an adherente of "123" becomes
            // "0000123", so the file id is "PA" followed by 7 digits, the current date and a
            // 3-digit daily sequence. PadLeft and PadRight only widen a value; they never cut one
            // that is already longer than the width.
            object[] fila = { "FH", "PA" + Parametro.getAdherente().PadLeft(7, '0')
                                    +Parametro.getFechaActual()
                                    +Parametro.getSecuenciaDiariaPA().PadLeft(3, '0'),
                                  Parametro.getHoraActual(), Parametro.getSecuenciaGeneralPA().PadLeft(7, '0'),
                                  "AUTORIBENEF", Parametro.getNroConvenio().PadLeft(7, '0'),
                                  "".PadRight(29, ' '), "ADH", Parametro.getAdherente().PadLeft(7, '0'), "".PadRight(80, ' ') };
            dataTableCabeceraPA.Rows.Add(fila);
        }
       
        public override string ToString()
        {
            string res = "";
            for (int i = 0; i < dataTableCabeceraPA.Rows.Count; i++)
            {
                for (int j = 0; j < dataTableCabeceraPA.Rows[i].ItemArray.Length; j++)
                {
                    // The text layout depends entirely on each value's padded width, because no
                    // delimiter is written between cells.
                    res += dataTableCabeceraPA.Rows[i][j].ToString();
                }
                res += "\n";
            }
            return res;
        }
    }
}
