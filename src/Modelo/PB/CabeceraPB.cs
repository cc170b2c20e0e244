/*
 * Builds the header record as a one-row table whose field values are concatenated with no
 * separator, so each value's width decides where the next one starts. Widths come from padding
 * numeric parameters with zeros and fixed blank fields. PadLeft never truncates, so a parameter
 * longer than its width pushes every later field to the right. For example, adherente "123"
 * becomes "0000123" both inside the file id and in the informant number field.
 */
using System;
using System.Data;
using GeneradorPO.Utils;

namespace GeneradorPO.Modelo.PB
{
    class CabeceraPB
    {
        private DataTable dataTableCabeceraPB;

        public CabeceraPB()
        {
            this.dataTableCabeceraPB = new DataTable("dataTableCabeceraPB");
            this.dataTableCabeceraPB.Columns.Add("Registro ID");
            this.dataTableCabeceraPB.Columns.Add("Id de Archivo");
            this.dataTableCabeceraPB.Columns.Add("Hora de creación del archivo");
            this.dataTableCabeceraPB.Columns.Add("Nro. secuencial del archivo p/adherente");
            this.dataTableCabeceraPB.Columns.Add("Identificación de contenido");
            this.dataTableCabeceraPB.Columns.Add("Nro de Convenio");
            this.dataTableCabeceraPB.Columns.Add("Espacio en blanco 1");
            this.dataTableCabeceraPB.Columns.Add("Informante");
            this.dataTableCabeceraPB.Columns.Add("Nro de Informante");
            this.dataTableCabeceraPB.Columns.Add("Espacio en blanco 2");

            // The file id field is "PB", then the 7-digit adherente, then the current date as
            // returned, then the daily sequence padded to 3 digits.
            this.dataTableCabeceraPB.Rows.Add("FH",
                "PB" + GeneradorPO.Utils.Parametro.getAdherente().PadLeft(7,'0') + GeneradorPO.Utils.Parametro.getFechaActual() + 
                GeneradorPO.Utils.Parametro.getSecuenciaDiariaPB().PadLeft(3,'0'),
                GeneradorPO.Utils.Parametro.getHoraActual(),
                GeneradorPO.Utils.Parametro.getSecuenciaGeneralPB().PadLeft(7,'0'),
                "PADRONBENEF",
                GeneradorPO.Utils.Parametro.getNroConvenio().PadLeft(7, '0'),
                "".PadRight(29, ' '),
                "ADH",
                GeneradorPO.Utils.Parametro.getAdherente().PadLeft(7,'0'),
                "".PadRight(80, ' '));

        }

        /// <summary>
        /// Each row is followed by "\n"; with the single row added in the constructor the result is
        /// one line ending in "\n".
        /// </summary>
        public override string ToString()
        {
            String contenido = "";
            for (int i = 0; i < this.dataTableCabeceraPB.Rows.Count; i++)
            {
                for (int j = 0; j < this.dataTableCabeceraPB.Rows[i].ItemArray.Length; j++)
                {
                    contenido += this.dataTableCabeceraPB.Rows[i][j].ToString();
                }
                contenido += "\n";
            }
            return contenido;
        }
    }
}
