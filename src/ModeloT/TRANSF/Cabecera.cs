/*
 * Builds the "FH" header record of a transfer file and renders it as one text line. From tipTrans,
 * the constructor chooses which debit account's type and number to read through Parametro and
 * which fixed 11-character label to write. It derives the currency code from the account type and
 * stores the padded fields in one DataTable row. ToString joins those fields without separators,
 * so their widths set each field's position.
 */
using System.Data;
using GeneradorPO.Utils;

namespace GeneradorPO.ModeloT.TRANSF
{
    class Cabecera
    {
        DataTable dataTableCabecera;
        string parteEntera = "";
        string parteDecimal = "00";

        public Cabecera(string tipTrans)
        {
            dataTableCabecera = new DataTable("dataTableCabecera");

            dataTableCabecera.Columns.Add("Tipo de Registro");
            dataTableCabecera.Columns.Add("CUIT Empresa");
            dataTableCabecera.Columns.Add("Constante");
            dataTableCabecera.Columns.Add("Tipo de Cuenta");
            dataTableCabecera.Columns.Add("Nro. Cuenta Deb");
            dataTableCabecera.Columns.Add("Filler1");
            dataTableCabecera.Columns.Add("Moneda Cuenta");
            dataTableCabecera.Columns.Add("Filler2");

            object[] fila = new object[dataTableCabecera.Columns.Count];
            
            fila[0] = "FH";
            fila[1] = Parametro.getCUITT().PadLeft(11, '0');
            // tipTrans is compared exactly and case-sensitively against "TES", "TER", "SCO" and
            // "SOB". Any other value matches no branch and leaves entries 2 to 7 of the row unset.
            if (tipTrans == "TES")
            {
                // Each label is exactly 11 characters, with spaces added where the word is
                // shorter.
                fila[2] = "TESORERIA  ";
                fila[3] = Parametro.getTipoCtaTES().PadLeft(2, '0');
                fila[4] = Parametro.getCuentaTES().PadLeft(10, '0');
                fila[5] = "".PadRight(11, ' ');
                // The type is compared after padding, so a configured "6" becomes "06" and gives
                // currency "2000". Any other type, such as "01", gives "1000".
                if ((fila[3]).ToString() == "04" || (fila[3]).ToString() == "06")
                    fila[6] = "2000";
                else
                    fila[6] = "1000";
                fila[7] = "".PadRight(369, ' ');
            }
            if (tipTrans == "TER")
            {
                fila[2] = "TERCEROS   ";
                fila[3] = Parametro.getTipoCtaTER().PadLeft(2, '0');
                fila[4] = Parametro.getCuentaTER().PadLeft(10, '0');
                fila[5] = "".PadRight(11, ' ');
                if ((fila[3]).ToString() == "04" || (fila[3]).ToString() == "06")
                    fila[6] = "2000";
                else
                    fila[6] = "1000";
                fila[7] = "".PadRight(369, ' ');
            }
            if (tipTrans == "SCO")
            {
                fila[2] = "SUELDCOMAFI";
                fila[3] = Parametro.getTipoCtaSCO().PadLeft(2, '0');
                fila[4] = Parametro.getCuentaSCO().PadLeft(10, '0');
                fila[5] = "".PadRight(11, ' ');
                if ((fila[3]).ToString() == "04" || (fila[3]).ToString() == "06")
                    fila[6] = "2000";
                else
                    fila[6] = "1000";
                fila[7] = "".PadRight(369, ' ');
            }
            if (tipTrans == "SOB")
            {
                fila[2] = "SUELDOTRBAN";
                fila[3] = Parametro.getTipoCtaSOB().PadLeft(2, '0');
                fila[4] = Parametro.getCuentaSOB().PadLeft(10, '0');
                fila[5] = "".PadRight(11, ' ');
                if ((fila[3]).ToString() == "04" || (fila[3]).ToString() == "06")
                    fila[6] = "2000";
                else
                    fila[6] = "1000";
                fila[7] = "".PadRight(369, ' ');
            }
            
            dataTableCabecera.Rows.Add(fila);

        }
        
        public override string ToString()
        {
            string registroC = "";

            // Only the one row added by the constructor exists, so the output is a single line
            // ending in a newline.
            for (int i = 0; i < dataTableCabecera.Rows.Count; i++)
            {
                for (int j = 0; j < dataTableCabecera.Rows[i].ItemArray.Length; j++)
                {
                    registroC += dataTableCabecera.Rows[i][j].ToString();
                }
                registroC += "\n";
            }
            return registroC;
        }
    }
}
