using System;
using System.Data;
using GeneradorPO.Utils;

namespace GeneradorPO.Modelo.PA
{
    /// <summary>
    /// Trailer line: "FT", 25 blanks, a 10-digit zero-padded record count and 40 blanks, 77
    /// characters in all.
    /// </summary>
    class TotalesPA
    {

        private DataTable dataTableTotalesPA;
        public TotalesPA(long totalRegistros)
        {
            /*
            * Registro ID        // Válido el valor ‘FT’
            * Espacio en blanco  // 25 espacios en blanco
            * Total de registros informados  // Cantidad de registros informados en el archivo
            * Espacio en blanco2  // 40 espacios en blanco
            */

            dataTableTotalesPA = new DataTable("dataTableTotalesPA");
            
            dataTableTotalesPA.Columns.Add("Registro ID");
            dataTableTotalesPA.Columns.Add("Espacio en blanco");
            dataTableTotalesPA.Columns.Add("Total de registros informados");
            dataTableTotalesPA.Columns.Add("Espacio en blanco2");
            
            object[] fila = new object[4];
            fila[0] = "FT";
            fila[1] = "".PadRight(25, ' ');
            // For example 42 becomes "0000000042"; counts longer than 10 digits are not cut, which
            // would make the line longer.
            fila[2] = totalRegistros.ToString().Trim().PadLeft(10, '0');
            fila[3] = "".PadRight(40, ' ');

            dataTableTotalesPA.Rows.Add(fila);

            
        }

        public override string ToString()
        {
            String salida="";
            for (int i = 0; i < dataTableTotalesPA.Rows.Count; i++)
            {
                for (int j = 0; j < dataTableTotalesPA.Rows[i].ItemArray.Length; j++)
                {
                    salida += dataTableTotalesPA.Rows[i][j].ToString();
                }

            }

            return salida;
        }


    }
}
