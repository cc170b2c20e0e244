/*
 * Static helpers for the data-entry screens. Two routines total a numeric DataTable column into a
 * capped amount string, one counts rows of a given TipoArch, and the rest check single values or
 * reset a grid cell. The amount string uses the current culture's decimal separator and keeps at
 * most two decimals. Nothing is kept between calls, and only getSuma2 writes back into the table
 * it is given.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Globalization;


namespace GeneradorPO
{
    public class Funciones
    {
        /// <summary>
        /// Devuelve la suma de la Columna del DataTable q se le pase por parametros.
        /// </summary>
        public static string getSuma(DataTable unaTabla, int Columna)
        {
            // The column must hold double or DBNull values, or the casts below throw. A null table
            // returns "0" with no decimal part.
            double suma = 0;
            string retorno = "0";
            if (unaTabla != null)
            {
                for (int i=0; i < unaTabla.Rows.Count; i++)
                {
                    if (unaTabla.Rows[i].ItemArray[Columna] != System.DBNull.Value)
                    {
                        // A single value above 9.999999999999E+12 is not added; it sets the
                        // running total to about that limit, replacing what earlier rows added.
                        if( (double)unaTabla.Rows[i].ItemArray[Columna] > 9.999999999999E+12 )
                        {
                            suma = (double)unaTabla.Rows[i].ItemArray[Columna] - ((double)unaTabla.Rows[i].ItemArray[Columna] - 9.999999999999E+12);
                        }
                        else
                        {
                            suma += (double)unaTabla.Rows[i].ItemArray[Columna];
                        }
                        
                        // Once the total passes 9.999999999999998E+13 it is pinned there and the
                        // remaining rows are not read.
                        if (suma > 9.999999999999998E+13)
                        {
                            suma = 9.999999999999998E+13;
                            break;
                        }
                    }
                }
                retorno = suma.ToString();

                // The total's text is cut at the culture's decimal separator, keeping at most 14
                // integer digits and 2 decimals with no rounding, and "00" is used when there is
                // no fraction. For example, 1234.567 gives "1234" + separator + "56", 250 gives
                // "250" + separator + "00", and 12.5 gives "12" + separator + "5".
                string Entero = retorno.Trim().Split(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.ToCharArray())[0];
                string Decimal = "00";
                if (retorno.Trim().Split(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.ToCharArray()).Length > 1)
                {
                    Decimal = retorno.Trim().Split(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.ToCharArray())[1];
                }

                if (Decimal.Length > 2) Decimal = Decimal.Substring(0, 2);

                if (Entero.Length > 14) Entero = Entero.Remove(14);
                retorno = Entero + NumberFormatInfo.CurrentInfo.NumberDecimalSeparator + Decimal;
            }
            return retorno;
        }

        // Le damos la cantidad de registros de un tipo de registro.
        public static string getCantReg(DataTable unaTabla, int tipoArch)
        {
            int cant = 0;
            string retorno = "0";
            if (unaTabla != null)
            {
                for (int i = 0; i < unaTabla.Rows.Count; i++)
                {
                    // Rows match when their TipoArch text equals tipoArch written as a plain
                    // integer, so a stored "01" does not match 1. A null table gives "0".
                    if(unaTabla.Rows[i]["TipoArch"].ToString()==tipoArch.ToString())
                    {
                        cant++;
                    }
                }
                retorno = cant.ToString();                
            }
            return retorno;
        }

        // Segunda funcion para sumar los importes para que el total no quede truncado.
        public static string getSuma2(DataTable unaTabla, int Columna,int tipoArch )
        {
            // Unlike getSuma, only rows of the given TipoArch are added, each value is rounded to
            // two decimals first, and a null table returns "0.00".
            double suma = 0;
            string retorno = "0.00";
            if (unaTabla != null)
            {
                for (int i = 0; i < unaTabla.Rows.Count; i++)
                {
                    if (unaTabla.Rows[i].ItemArray[Columna] != System.DBNull.Value)
                    {
                        if (unaTabla.Rows[i]["TipoArch"].ToString() == tipoArch.ToString())
                        {
                            // A value above 9.99999999999999E+12 sets the total to about
                            // 9.999999999999E+12 and also overwrites that cell in the caller's
                            // table with 9.99999999999999E+12.
                            if ((double)unaTabla.Rows[i].ItemArray[Columna] > 9.99999999999999E+12)
                            {
                                suma = System.Math.Round((double)unaTabla.Rows[i].ItemArray[Columna] - ((double)unaTabla.Rows[i].ItemArray[Columna] - 9.999999999999E+12), 2);
                                unaTabla.Rows[i][Columna] = 9.99999999999999E+12;
                            }
                            else
                            {
                                suma += System.Math.Round((double)unaTabla.Rows[i].ItemArray[Columna], 2);
                            }

                            if (suma > 1E+16)
                            {
                                suma = 1E+16;
                                break;
                            }
                        }
                    }
                }
                retorno = suma.ToString();

                string Entero = retorno.Trim().Split(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.ToCharArray())[0];
                string Decimal = "00";
                if (retorno.Trim().Split(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.ToCharArray()).Length > 1)
                {
                    Decimal = retorno.Trim().Split(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.ToCharArray())[1];
                }

                if (Decimal.Length > 2) Decimal = Decimal.Substring(0, 2);

                if (Entero.Length > 14) Entero = Entero.Remove(14);
                retorno = Entero + NumberFormatInfo.CurrentInfo.NumberDecimalSeparator + Decimal;
            }
            return retorno;
        }

        /*
         * CBU, Cuentas a DEbito,, y los importes se verifica con este metodo
         * Quiere decir que guantiza que no supera el total permitido.
         * Lo que resta es verificar casos especificos.
         */
        public static string validarImporte(string importe)
        {
            // importe must not be null, since Equals runs outside the try. An empty string counts
            // as valid.
            if (!importe.Equals(""))
            {
                try
                {
                    string decimales = "";
                    if (importe.Split(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.ToCharArray()).Length > 1)
                    {
                        decimales = importe.Split(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.ToCharArray())[1];
                    }
                    // Group separators are removed so that 1.234.567 style whole parts count
                    // only digits; an amount with no decimal separator is all whole part.
                    string enteros = importe.Split(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.ToCharArray())[0].Replace(NumberFormatInfo.CurrentInfo.NumberGroupSeparator.ToString(), "");

                    // With a comma separator, "12345678901234,5" has 14 whole digits and gets the
                    // message, while "1234567890123,45" returns "". An exception while splitting
                    // is swallowed and also returns "".
                    if (enteros.Length > 13 || decimales.Length > 2)
                    {
                        return "El valor ingresado no cumple con el formato de 13 dígitos + 2 decimales";                        
                    }
                }

                catch (System.Exception)
                { }
            }
            return "";
        }

        /*
         * Borrar una celda apretando del.
         */
        public static void borrarCelda(DataGridView grid2Delete, DataTable aTable, int fila, int columna, DataGridViewRowCancelEventArgs e)
        {
            // error is set true here, so the cell is always reset to its column's DefaultValue.
            bool error = true;
            if (error)
            {
                // When fila equals the row count, the grid's extra new row is meant, so the row
                // above is reset instead; with 5 rows, fila 5 resets row 4.
                if (fila == aTable.Rows.Count) // Si es la ultima fila lo llevo a la anterior
                {
                    grid2Delete[columna, fila - 1].Value = aTable.Columns[columna].DefaultValue;
                }
                else
                {
                    grid2Delete[columna, fila].Value = aTable.Columns[columna].DefaultValue;
                }
            }
            else
                e.Cancel = true;
        }
        /// <summary>
        /// Accepts only exactly 22 characters that each parse as a digit. Only length and digit
        /// content are checked here.
        /// </summary>
        public static bool validarCBU(string CBU)
        {
            if (CBU.Length != 22) return false;

            int x;
            for(int i = 0;i<CBU.Length;i++)
                if (!int.TryParse(CBU[i].ToString(), out x)) return false;
            return true;
        }
        /// <summary>
        /// Compares Diff with a minimum that depends on today's weekday: 3 on Sunday to Tuesday, 5
        /// on Wednesday to Friday, and 4 on Saturday. For example, on a Thursday a Diff of 4
        /// returns false and 5 returns true.
        /// </summary>
        public static bool EsFechaHabil(int Diff)
        {
            bool estado=true;
            DateTime now = DateTime.Now;
            now = now.Date;
            // DayOfWeek.ToString() gives the English enum names in any culture, so one of the
            // seven cases always matches.
            switch (now.DayOfWeek.ToString())
            {
                case "Monday":
                    if (Diff < 3)
                        estado = false;
                    break;
                case "Tuesday":
                    if (Diff < 3)
                        estado = false;
                    break;
                case "Wednesday":
                    if (Diff < 5)
                        estado = false;
                    break;
                case "Thursday":
                    if (Diff < 5)
                        estado = false;
                    break;
                case "Friday":
                    if (Diff < 5)
                        estado = false;
                    break;
                case "Saturday":
                    if (Diff < 4)
                        estado = false;
                    break;
                case "Sunday":
                    if (Diff < 3)
                        estado = false;
                    break;
            }
            return estado;
        }

    }
}
