/*
 * Writes every table of a DataSet to the file at the given path as one SpreadsheetML workbook.
 * exportToExcel opens an XmlWriter on the path, writes the root element and a single date style,
 * then writes one worksheet per table: a header row and then a row for each row that is not
 * deleted. Each cell goes through escribirCelda, and sheet names go through nombreHoja. The ss
 * namespace constant ties together the elements and the prefixed attributes of both helpers.
 */
using System;
using System.Data;
using System.Globalization;
using System.Xml;

namespace GeneradorPO.Utils
{
    /// <summary>
    /// Writes a DataSet as an Excel XML spreadsheet (2003): one sheet per table, a header row with
    /// the column names and one row per data row.
    /// </summary>
    class GeneradorExcel
    {
        /// <summary>
        /// The default namespace for every element, and the namespace behind the "ss" prefix of
        /// every attribute.
        /// </summary>
        private const string ss = "urn:schemas-microsoft-com:office:spreadsheet";

        public static void exportToExcel(DataSet unDataSet, string ruta)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            // Disposing the writer flushes the output and closes the file.
            using (XmlWriter escritor = XmlWriter.Create(ruta, settings))
            {
                escritor.WriteStartDocument();
                escritor.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                escritor.WriteStartElement("", "Workbook", ss);
                // Declaring the ss prefix on the root lets the later ss: attributes use it without
                // declaring it again.
                escritor.WriteAttributeString("xmlns", "ss", null, ss);
                // Dates need a style with a number format, otherwise Excel shows the serial number.
                escritor.WriteStartElement("", "Styles", ss);
                escritor.WriteStartElement("", "Style", ss);
                // Date cells refer to this ID through StyleID in escribirCelda.
                escritor.WriteAttributeString("ss", "ID", ss, "fecha");
                escritor.WriteStartElement("", "NumberFormat", ss);
                escritor.WriteAttributeString("ss", "Format", ss, "Short Date");
                // Closes NumberFormat, Style and Styles, innermost first.
                escritor.WriteEndElement();
                escritor.WriteEndElement();
                escritor.WriteEndElement();
                foreach (DataTable tabla in unDataSet.Tables)
                {
                    escritor.WriteStartElement("", "Worksheet", ss);
                    escritor.WriteAttributeString("ss", "Name", ss, nombreHoja(tabla.TableName));
                    escritor.WriteStartElement("", "Table", ss);
                    escritor.WriteStartElement("", "Row", ss);
                    foreach (DataColumn columna in tabla.Columns)
                    {
                        // Header cells are always of String type and have no style.
                        escribirCelda(escritor, "String", columna.ColumnName, null);
                    }
                    escritor.WriteEndElement();
                    foreach (DataRow fila in tabla.Rows)
                    {
                        // Reading a field of a deleted row throws DeletedRowInaccessibleException,
                        // so these rows are left out of the sheet.
                        if (fila.RowState == DataRowState.Deleted) continue;
                        escritor.WriteStartElement("", "Row", ss);
                        foreach (DataColumn columna in tabla.Columns)
                        {
                            object valor = fila[columna];
                            // A null value still writes an empty Cell, so the cells after it stay
                            // under their own column.
                            if (valor == DBNull.Value)
                                escritor.WriteElementString("", "Cell", ss, "");
                            else if (valor is DateTime)
                                escribirCelda(escritor, "DateTime", ((DateTime)valor).ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture), "fecha");
                            else if (valor is double || valor is float || valor is decimal || valor is int || valor is long || valor is short || valor is uint || valor is ulong || valor is ushort || valor is byte)
                                escribirCelda(escritor, "Number", Convert.ToString(valor, CultureInfo.InvariantCulture), null);
                            else
                                escribirCelda(escritor, "String", valor.ToString(), null);
                        }
                        escritor.WriteEndElement();
                    }
                    escritor.WriteEndElement();
                    escritor.WriteEndElement();
                }
                escritor.WriteEndElement();
                escritor.WriteEndDocument();
            }
        }

        /// <summary>
        /// Writes a Cell with an optional style ID and a Data element typed by tipo. WriteString
        /// escapes any markup characters in the text.
        /// </summary>
        private static void escribirCelda(XmlWriter escritor, string tipo, string texto, string estilo)
        {
            escritor.WriteStartElement("", "Cell", ss);
            if (estilo != null) escritor.WriteAttributeString("ss", "StyleID", ss, estilo);
            escritor.WriteStartElement("", "Data", ss);
            escritor.WriteAttributeString("ss", "Type", ss, tipo);
            escritor.WriteString(texto);
            escritor.WriteEndElement();
            escritor.WriteEndElement();
        }

        /// <summary>
        /// Excel refuses sheet names longer than 31 characters or holding : \ / ? * [ ]. The end of
        /// the table name is kept, since the tables of one data set differ in their suffix
        /// ("agreement-Ordenes", "agreement-Padron").
        /// </summary>
        private static string nombreHoja(string nombre)
        {
            // Each forbidden character becomes '_'.
            foreach (char c in ":\\/?*[]") nombre = nombre.Replace(c, '_');
            // Keeps the last 31 characters, so a 40-character name loses its first 9.
            if (nombre.Length > 31) nombre = nombre.Substring(nombre.Length - 31);
            return nombre;
        }
    }
}
