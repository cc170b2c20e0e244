/*
 * Validates cells of two editing grids, one holding collection records and one holding automatic
 * debits. Each check writes a message into the checked cell's ErrorText and reports through a bool
 * whether the cell passed. The collection checks tie columns together: the due dates in columns
 * 13, 15 and 17 must rise in order, as must the amounts in columns 7, 14 and 16, and a later stage
 * is only accepted once the earlier stage is filled in. validarTodoDebAutomaticos sends every cell
 * of the debit grid through validarCeldaDebAutomaticos when the Parametro setting allows it.
 * Checks of editable amount columns can set the form's shared modificadoSUMA flag, and a small
 * helper turns dots in a string into underscores.
 */
using System;
using System.Windows.Forms;
using GeneradorPO.Utils;

namespace GeneradorPO.Recaudaciones
{
    public partial class frmPrincipalR : Form
    {
        #region Validacion Recaudaciones
        /// <summary>
        ///     Método que se ejecuta cuando se finaliza la edición de una celda de Recaudaciones.
        /// </summary>
        private bool validarCeldaRecaudaciones(int fila, int columna)
        {
            // The result starts as true and any failing check below turns it false. The same pass
            // writes or clears the cell's ErrorText, so the grid shows the message while the
            // caller only sees the bool. Checks of columns 13 to 17 also read, and sometimes
            // write, the ErrorText of neighbouring columns in the same row.
            bool estado = true;

            // Only columns 1 to 19 of a row other than the grid's last are checked, found by
            // comparing fila + 1 with the row count. Column 0, negative rows and columns from 20
            // up return true untouched. With 5 rows, rows 0 to 3 are checked and row 4 is not.
            if ((columna > 0) && (columna < 20) && (fila >= 0) && ((fila + 1) != dataGridViewRecaudaciones.Rows.Count))
            {
                // A hidden cell is neither checked nor cleared, so any ErrorText it already
                // carries stays and the method returns true.
                if (dataGridViewRecaudaciones[columna, fila].Visible)
                {
                    DataGridViewCell cell = dataGridViewRecaudaciones[columna, fila];

                    // A read-only cell that still holds its new-row default is written back with
                    // that default and passes at once, before any column rule runs.
                    if ((cell.ReadOnly) && (cell.Value != null) && (cell.Value.Equals(cell.DefaultNewRowValue)))
                    {
                        cell.Value = cell.DefaultNewRowValue;
                        return true;
                    }
                    // Any exception thrown by the column checks, such as ToString on a null Value
                    // or a failed cast or conversion, is swallowed by the empty catch. The method
                    // then returns whatever estado was reached before the throw, and ErrorText
                    // keeps the last text written.
                    try
                    {
                        // Columns 1, 2, 6, 8, 9, 12, 18 and 19 have no rule and pass. Every other
                        // case only checks a cell that is not read-only.
                        switch (columna)
                        {
                            case 1: //Hace referencia a "Código"
                                break;
                            case 2: //Hace referencia a "Banco"
                                break;
                            case 3: //Hace referencia a "Centro Facturación"
                                if (!dataGridViewRecaudaciones[columna, fila].ReadOnly)
                                {
                                    // Only a non-null value that trims to nothing is rejected. A
                                    // null Value takes the else branch and clears the message, so
                                    // "   " fails while null passes.
                                    if ((cell.Value != null) && (cell.Value.ToString().Trim().Equals("")))
                                    {
                                        dataGridViewRecaudaciones[columna, fila].ErrorText = "El Centro de Facturación no puede estar vacío.";
                                        estado = false;
                                    }
                                    else
                                    {
                                        dataGridViewRecaudaciones[columna, fila].ErrorText = "";
                                    }
                                }
                                break;
                            case 4: //Hace referencia a "Comprobante"
                                if (!dataGridViewRecaudaciones[columna, fila].ReadOnly)
                                {
                                    // Same rule as column 3: whitespace-only text fails, while
                                    // null or any visible text clears the error.
                                    if ((cell.Value != null) && (cell.Value.ToString().Trim().Equals("")))
                                    {
                                        dataGridViewRecaudaciones[columna, fila].ErrorText = "El Número de Comprobante no puede estar vacío.";
                                        estado = false;
                                    }
                                    else
                                    {
                                        dataGridViewRecaudaciones[columna, fila].ErrorText = "";
                                    }
                                }
                                break;
                            case 5: //Hace referencia a "Importe de Moneda Origen"
                                if (!dataGridViewRecaudaciones[columna, fila].ReadOnly)
                                {
                                    // The zero test compares text, so only a value whose trimmed
                                    // string form is exactly "0" takes this branch. Any other
                                    // form, for example text "0.00", is handed to
                                    // Funciones.validarImporte. The text that call returns becomes
                                    // the cell message, and an empty result means the amount is
                                    // accepted.
                                    if (cell.Value.ToString().Trim() == "0")
                                    {
                                        dataGridViewRecaudaciones[columna, fila].ErrorText = "El Importe de Moneda Origen no puede ser cero";
                                        estado = false;
                                    }
                                    else
                                    {
                                        // The message from validarImporte is stored first and then
                                        // read back, so a non-empty text both shows on the cell
                                        // and turns estado false.
                                        dataGridViewRecaudaciones[columna, fila].ErrorText = Funciones.validarImporte(cell.Value.ToString().Trim());
                                        if (dataGridViewRecaudaciones[columna, fila].ErrorText != "") estado = false;
                                    }
                                    // The flag is raised after the checks above whether the amount
                                    // passed or failed, unless one of them threw.
                                    modificadoSUMA = true;
                                }
                                break;

                            case 6: //Hace referencia a "Clase ISO"
                                break;
                            case 7://Hace referencia a "Importe de Moneda Cobro 1vo vencimiento"

                                if (!dataGridViewRecaudaciones[columna, fila].ReadOnly)
                                {
                                    // As in column 5, only text that is exactly "0" is caught
                                    // here. Otherwise the text returned by validarImporte becomes
                                    // the cell message.
                                    if (cell.Value.ToString().Trim() == "0")
                                    {
                                        dataGridViewRecaudaciones[columna, fila].ErrorText = "El Importe de Moneda Cobro no puede ser cero";
                                        estado = false;
                                    }
                                    else
                                    {
                                        dataGridViewRecaudaciones[columna, fila].ErrorText = Funciones.validarImporte(cell.Value.ToString().Trim());
                                    }
                                    // Raised for every non-read-only edit of this column that gets
                                    // past the checks above, passing or failing.
                                    modificadoSUMA = true;
                                }
                                break;

                            case 8: //Hace referencia a "Clase ISO Cobro"
                                break;
                            case 9: //Hace referencia a "Importe de Moneda de Aplicación"
                                break;
                            case 10: //Hace referencia a "Identificación del Deudor"
                                if (!dataGridViewRecaudaciones[columna, fila].ReadOnly)
                                {
                                    // An exception in the identity check is swallowed locally, so
                                    // this case still reaches its break and the method returns the
                                    // current estado.
                                    try
                                    {
                                        if ((cell.Value != null) && (cell.Value.ToString().Trim().Equals("")))
                                        {
                                            dataGridViewRecaudaciones[columna, fila].ErrorText = "La Identificación del Deudor no puede estar vacía.";
                                            estado = false;
                                        }
                                        else
                                        {
                                            dataGridViewRecaudaciones[columna, fila].ErrorText = "";
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                                break;
                            case 11: //Hace referencia a "Razón Social del Deudor"
                                if (!dataGridViewRecaudaciones[columna, fila].ReadOnly)
                                {
                                    // Same blank rule as columns 3, 4 and 10: a non-null value
                                    // that trims to empty fails, and null passes and clears the
                                    // message.
                                    if ((cell.Value != null) && (cell.Value.ToString().Trim().Equals("")))
                                    {
                                        dataGridViewRecaudaciones[columna, fila].ErrorText = "La Razón Social del Deudor no puede estar vacía.";
                                        estado = false;
                                    }
                                    else
                                    {
                                        dataGridViewRecaudaciones[columna, fila].ErrorText = "";
                                    }
                                }
                                break;
                            case 12: //Hace referencia a "Identificación del contrato"
                                break;
                            case 13: //Hace referencia a "Fecha 1eravo vencimiento"
                                // Failures in this case are swallowed by the catch below and leave
                                // the ErrorText from before. An example is a cell holding text
                                // instead of a boxed DateTime, which makes the cast throw.
                                try
                                {
                                    if (!dataGridViewRecaudaciones[columna, fila].ReadOnly)
                                    {
                                        // Blank text fails. A non-null value must then be a
                                        // DateTime on or after today's date, and when the second
                                        // due date in column 15 exists, the first must come
                                        // strictly before it. With today as day 10, day 9 fails,
                                        // day 10 against a second date on day 10 fails, and day 10
                                        // against day 11 passes.
                                        if ((cell.Value != null) && (cell.Value.ToString().Trim().Equals("")))
                                        {
                                            dataGridViewRecaudaciones[columna, fila].ErrorText = "La Fecha 1er Vto. no puede estar vacía.";
                                            estado = false;
                                        }
                                        else if ((cell.Value != null) && (cell.Value.ToString() != ""))
                                        {
                                            DateTime fecha = (DateTime)cell.Value;
                                            // DateTime.Now.Date is today at midnight, so a date
                                            // for today gives a CompareTo of zero and passes. A
                                            // date from yesterday is negative and reaches the
                                            // error in the else branch.
                                            if (fecha.CompareTo(DateTime.Now.Date) >= 0)
                                            {
                                                // When the second date is set, both cells are judged
                                                // together. A failure marks columns 13 and 15, and a
                                                // success clears both, so an ordering message on
                                                // column 15 disappears once column 13 is corrected.
                                                if ((dataGridViewRecaudaciones[15, fila].Value != null) && (!dataGridViewRecaudaciones[15, fila].Value.ToString().Trim().Equals("")))
                                                {
                                                    fecha = (DateTime)cell.Value;
                                                    if (fecha.CompareTo((DateTime)dataGridViewRecaudaciones[15, fila].Value) >= 0)
                                                    {
                                                        dataGridViewRecaudaciones[columna, fila].ErrorText = "La Fecha 1er Vto. debe ser menor a la Fecha 2do Vto.";
                                                        dataGridViewRecaudaciones[15, fila].ErrorText = "La Fecha 2do Vto. debe ser mayor a la Fecha 1er Vto.";
                                                        estado = false;
                                                    }
                                                    else
                                                    {
                                                        dataGridViewRecaudaciones[columna, fila].ErrorText = "";
                                                        dataGridViewRecaudaciones[15, fila].ErrorText = "";
                                                    }
                                                }
                                                else
                                                {
                                                    // Without a second date only this cell's message is
                                                    // cleared, and column 15's ErrorText is left as it
                                                    // is.
                                                    dataGridViewRecaudaciones[columna, fila].ErrorText = "";
                                                }
                                            }
                                            else
                                            {
                                                dataGridViewRecaudaciones[columna, fila].ErrorText = "La Fecha 1er Vto. debe ser mayor o igual a la fecha actual.";
                                                estado = false;
                                            }
                                        }
                                        else
                                        {
                                            // Reached only for a null Value, since any non-null
                                            // value took one of the branches above. The message is
                                            // cleared and the cell passes.
                                            dataGridViewRecaudaciones[columna, fila].ErrorText = "";
                                        }
                                    }
                                }
                                catch
                                {
                                }
                                break;
                            case 14: //Hace referencia a "Importe de Moneda Cobro 2do vencimiento"
                                if (!dataGridViewRecaudaciones[columna, fila].ReadOnly)
                                {
                                    // Convert.ToDecimal of a null Value gives 0, so an empty
                                    // amount counts as zero here. This case has no inner try: a
                                    // non-numeric value, or a null in column 13 reaching ToString
                                    // in the next test, throws to the outer catch, and the method
                                    // returns estado as it stands.
                                    if (Convert.ToDecimal(cell.Value) < 0)
                                    {
                                        dataGridViewRecaudaciones[columna, fila].ErrorText = "El Importe de Moneda Cobro 2do Vencimiento no puede ser menor a cero";
                                        estado = false;
                                    }
                                    else
                                    {
                                        // The second amount is only judged on its own merits once
                                        // the first stage is complete, meaning a nonzero amount in
                                        // column 7 and a non-blank date in column 13. Otherwise
                                        // the else branch accepts only zero here.
                                        if ((Convert.ToDecimal(dataGridViewRecaudaciones[7, fila].Value) != 0) && (!dataGridViewRecaudaciones[13, fila].Value.ToString().Trim().Equals("")))
                                        {
                                            // A zero second amount with a complete first stage
                                            // leaves ErrorText as it was and passes.
                                            if (Convert.ToDecimal(dataGridViewRecaudaciones[columna, fila].Value) != 0)
                                            {
                                                dataGridViewRecaudaciones[columna, fila].ErrorText = Funciones.validarImporte(cell.Value.ToString().Trim());
                                                if (dataGridViewRecaudaciones[columna, fila].ErrorText == "")
                                                {
                                                    // A valid nonzero second amount needs the second
                                                    // date in column 15. A missing date is reported on
                                                    // column 15, not on this cell.
                                                    if ((dataGridViewRecaudaciones[15, fila].Value == null) || (dataGridViewRecaudaciones[15, fila].Value.ToString().Trim().Equals("")))
                                                    {
                                                        dataGridViewRecaudaciones[15, fila].ErrorText = "La Fecha 2do Venc. no puede estar vacia.";
                                                        estado = false;
                                                    }
                                                    else
                                                    {
                                                        if (Convert.ToDecimal(dataGridViewRecaudaciones[columna, fila].Value) == 0)
                                                        {
                                                            dataGridViewRecaudaciones[columna, fila].ErrorText = "El Imp Moneda de Cobro 2do Venc. no puede estar vacio.";
                                                            estado = false;
                                                        }
                                                        else
                                                        {
                                                            dataGridViewRecaudaciones[columna, fila].ErrorText = "";
                                                            dataGridViewRecaudaciones[15, fila].ErrorText = "";
                                                        }
                                                    }
                                                    // This check runs whether or not the date check
                                                    // failed, and the first amount must be strictly
                                                    // smaller: 100 then 100 fails, and 100 then 150
                                                    // passes. On failure the break leaves the switch at
                                                    // once, so the third-amount comparison and the
                                                    // modificadoSUMA assignment further down are skipped
                                                    // for this edit.
                                                    if (Convert.ToDecimal(dataGridViewRecaudaciones[7, fila].Value) >= Convert.ToDecimal(dataGridViewRecaudaciones[columna, fila].Value))
                                                    {
                                                        dataGridViewRecaudaciones[columna, fila].ErrorText = "El Importe de Moneda Cobro 2do Venc. debe ser mayor al Importe de Moneda Cobro 1er Venc.";
                                                        estado = false;
                                                        break;
                                                    }
                                                    else
                                                    {
                                                        dataGridViewRecaudaciones[columna, fila].ErrorText = "";
                                                    }
                                                    // A nonzero third amount in column 16 must be
                                                    // greater than this one. A third amount of 120
                                                    // against a second of 150 fails, and 200 against 150
                                                    // passes. A zero third amount is not compared.
                                                    if (Convert.ToDecimal(dataGridViewRecaudaciones[16, fila].Value) != 0)
                                                    {
                                                        if (Convert.ToDecimal(dataGridViewRecaudaciones[columna, fila].Value) >= Convert.ToDecimal(dataGridViewRecaudaciones[16, fila].Value))
                                                        {
                                                            dataGridViewRecaudaciones[columna, fila].ErrorText = "El Importe de Moneda Cobro 2do Venc. debe ser menor al Importe de Moneda Cobro 3er Venc.";
                                                            estado = false;
                                                        }
                                                        else
                                                        {
                                                            dataGridViewRecaudaciones[columna, fila].ErrorText = "";

                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // validarImporte already wrote its message into
                                                    // ErrorText, so only the result has to be turned
                                                    // false.
                                                    estado = false;
                                                }
                                            }
                                            else
                                            {
                                            }
                                        }
                                        else
                                        {
                                            // With the first stage incomplete, only a zero second
                                            // amount passes. For example, 50 with a blank first
                                            // date or a zero first amount is rejected.
                                            if (Convert.ToDecimal(dataGridViewRecaudaciones[columna, fila].Value) != 0)
                                            {
                                                dataGridViewRecaudaciones[columna, fila].ErrorText = "El Importe de Moneda Cobro 1er Venc. no se encuentra informado.";
                                                estado = false;
                                            }
                                            else
                                            {
                                                dataGridViewRecaudaciones[columna, fila].ErrorText = "";
                                            }
                                        }
                                    }
                                    // Reached by every path that neither throws nor leaves the
                                    // switch early, whether the amount passed or failed.
                                    modificadoSUMA = true;
                                }
                                break;
                            case 15:
                                // The whole column 15 rule runs inside this try. A cell or
                                // neighbour holding an unexpected type throws to the empty catch,
                                // and the method returns the estado reached so far.
                                try
                                {
                                    //Hace referencia a "Fecha 2do vencimiento"
                                    if (!dataGridViewRecaudaciones[columna, fila].ReadOnly)
                                    {
                                        // The message is cleared first and only rewritten by a
                                        // check on a path below, so a path that writes nothing
                                        // ends with no error shown.
                                        dataGridViewRecaudaciones[columna, fila].ErrorText = "";
                                        // As with the second amount, the second date is only
                                        // compared with the others once the first amount is
                                        // nonzero and the first date is not blank. A nonzero first
                                        // amount with a null column 13 throws on ToString and ends
                                        // in the catch.
                                        if ((Convert.ToDecimal(dataGridViewRecaudaciones[7, fila].Value) != 0) && (!dataGridViewRecaudaciones[13, fila].Value.ToString().Trim().Equals("")))
                                        {
                                            if ((!dataGridViewRecaudaciones[columna, fila].Value.ToString().Trim().Equals("")))
                                            {
                                                // Each of the checks below writes this cell's
                                                // ErrorText, so the text shown is the one written by
                                                // the last check that ran, while estado stays false
                                                // once any of them fails. A third date in column 17,
                                                // when set, must come strictly after this one.
                                                if ((dataGridViewRecaudaciones[17, fila].Value != null) && (!dataGridViewRecaudaciones[17, fila].Value.ToString().Trim().Equals("")))
                                                {
                                                    DateTime fecha = (DateTime)cell.Value;
                                                    if (fecha.CompareTo((DateTime)dataGridViewRecaudaciones[17, fila].Value) >= 0)
                                                    {
                                                        dataGridViewRecaudaciones[columna, fila].ErrorText = "La Fecha 2do Vto. debe ser menor a la Fecha 3er Vto.";
                                                        estado = false;

                                                    }
                                                    else
                                                    {
                                                        dataGridViewRecaudaciones[columna, fila].ErrorText = "";
                                                    }
                                                }
                                                if ((dataGridViewRecaudaciones[13, fila].Value != null) && (!dataGridViewRecaudaciones[13, fila].Value.ToString().Trim().Equals("")))
                                                {
                                                    DateTime fecha = (DateTime)cell.Value;
                                                    // The second date must be strictly later than the
                                                    // first, so the same day fails. With the first date
                                                    // on day 10, day 10 fails and day 11 passes.
                                                    if (fecha.CompareTo((DateTime)dataGridViewRecaudaciones[13, fila].Value) > 0)
                                                    {
                                                        dataGridViewRecaudaciones[columna, fila].ErrorText = "";
                                                    }
                                                    else
                                                    {
                                                        dataGridViewRecaudaciones[columna, fila].ErrorText = "La Fecha 2do Vto. debe ser mayor a la Fecha 1er Vto.";

                                                        estado = false;
                                                    }
                                                }
                                                else
                                                {
                                                    dataGridViewRecaudaciones[columna, fila].ErrorText = "La Fecha 1er Vto. no se encuantra informada.";
                                                    estado = false;
                                                }
                                                // A filled second date also needs a nonzero second
                                                // amount, reported on column 14. This check runs
                                                // whatever the date comparisons above decided.
                                                if (Convert.ToDecimal(dataGridViewRecaudaciones[14, fila].Value) == 0)
                                                {
                                                    dataGridViewRecaudaciones[14, fila].ErrorText = "El Importe de Moneda Cobro 2do Venc. no puede estar vacio.";
                                                    estado = false;
                                                }
                                            }
                                            else
                                            {
                                                // With a blank second date, a zero second amount
                                                // clears column 14's message, and a nonzero one
                                                // fails on this cell.
                                                if (Convert.ToDecimal(dataGridViewRecaudaciones[14, fila].Value) == 0)
                                                    dataGridViewRecaudaciones[14, fila].ErrorText = "";
                                                else
                                                {
                                                    dataGridViewRecaudaciones[columna, fila].ErrorText = "La Fecha 1er Vto. no se encuantra informada.";
                                                    estado = false;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // When the first stage is incomplete, only a blank
                                            // second date passes.
                                            if (!dataGridViewRecaudaciones[columna, fila].Value.ToString().Trim().Equals(""))
                                            {
                                                dataGridViewRecaudaciones[columna, fila].ErrorText = "La Fecha 1er Venc. no se encuentra informada.";
                                                estado = false;
                                            }
                                            else
                                            {
                                                dataGridViewRecaudaciones[columna, fila].ErrorText = "";
                                            }
                                        }
                                    }
                                }
                                catch
                                {
                                }
                                break;
                            case 16:
                                //Hace referencia a "Importe de Moneda Cobro 3er vencimiento"
                                if (!dataGridViewRecaudaciones[columna, fila].ReadOnly)
                                {
                                    // The third amount is gated by the second stage, a nonzero
                                    // amount in column 14 and a non-blank date in column 15, just
                                    // as the second amount is gated by the first. With no inner
                                    // try, a null in column 15 reached here throws to the outer
                                    // catch.
                                    if ((Convert.ToDecimal(dataGridViewRecaudaciones[14, fila].Value) != 0) && (!dataGridViewRecaudaciones[15, fila].Value.ToString().Trim().Equals("")))
                                    {
                                        if (Convert.ToDecimal(dataGridViewRecaudaciones[columna, fila].Value) != 0)
                                        {
                                            dataGridViewRecaudaciones[columna, fila].ErrorText = Funciones.validarImporte(cell.Value.ToString().Trim());
                                            if (dataGridViewRecaudaciones[columna, fila].ErrorText == "")
                                            {
                                                // A valid nonzero third amount needs the third date
                                                // in column 17, and the missing date is reported on
                                                // column 17.
                                                if ((dataGridViewRecaudaciones[17, fila].Value == null) || (dataGridViewRecaudaciones[17, fila].Value.ToString().Trim().Equals("")))
                                                {
                                                    dataGridViewRecaudaciones[17, fila].ErrorText = "La Fecha 3er Venc. no puede estar vacia.";
                                                    estado = false;
                                                }
                                                else
                                                {
                                                    if (Convert.ToDecimal(dataGridViewRecaudaciones[columna, fila].Value) == 0)
                                                    {
                                                        dataGridViewRecaudaciones[columna, fila].ErrorText = "Si la Fecha 3er Venc. se encuentra informada el Imp Moneda de Cobro 3er Venc. no puede ser '0'";
                                                        estado = false;
                                                    }
                                                    else
                                                    {
                                                        dataGridViewRecaudaciones[columna, fila].ErrorText = "";
                                                        dataGridViewRecaudaciones[17, fila].ErrorText = "";
                                                    }
                                                }
                                                // Two ordering checks follow, each writing this
                                                // cell's ErrorText, so the text shown comes from the
                                                // second while estado stays false if either fails.
                                                // With amounts 100, 200 and 150, the first check
                                                // passes and the second fails. With 100, 200 and
                                                // 300, both pass.
                                                if (Convert.ToDecimal(dataGridViewRecaudaciones[7, fila].Value) >= Convert.ToDecimal(dataGridViewRecaudaciones[columna, fila].Value))
                                                {
                                                    dataGridViewRecaudaciones[columna, fila].ErrorText = "El Importe de Moneda Cobro 1er Venc. debe ser menor al Importe de Moneda Cobro 3er Venc.";
                                                    estado = false;
                                                }
                                                else
                                                {
                                                    dataGridViewRecaudaciones[columna, fila].ErrorText = "";
                                                }
                                                if (Convert.ToDecimal(dataGridViewRecaudaciones[14, fila].Value) >= Convert.ToDecimal(dataGridViewRecaudaciones[columna, fila].Value))
                                                {
                                                    dataGridViewRecaudaciones[columna, fila].ErrorText = "El Importe de Moneda Cobro 3er Venc. debe ser mayor al Importe de Moneda Cobro 2do Venc.";
                                                    estado = false;
                                                }
                                                else
                                                {
                                                    dataGridViewRecaudaciones[columna, fila].ErrorText = "";
                                                }
                                            }
                                            else
                                            {
                                                // validarImporte's message is already in ErrorText,
                                                // so only estado changes.
                                                estado = false;
                                            }
                                        }
                                        else
                                        {
                                            // A zero third amount with a complete second stage
                                            // passes and clears the message.
                                            dataGridViewRecaudaciones[columna, fila].ErrorText = "";
                                        }
                                    }
                                    else
                                    {
                                        // Without a complete second stage, any nonzero third
                                        // amount is rejected, and zero passes.
                                        if (Convert.ToDecimal(dataGridViewRecaudaciones[columna, fila].Value) != 0)
                                        {
                                            dataGridViewRecaudaciones[columna, fila].ErrorText = "El Importe de Moneda Cobro 2do Venc. no se encuentra informado.";
                                            estado = false;
                                        }
                                        else
                                        {
                                            dataGridViewRecaudaciones[columna, fila].ErrorText = "";
                                        }
                                    }
                                    // Raised for every edit of this editable column that gets here
                                    // without throwing, passing or failing.
                                    modificadoSUMA = true;
                                }
                                break;
                            case 17:
                                // Same pattern as the second date: the third date is only compared
                                // once the second stage is complete. Exceptions from casts or null
                                // neighbours are swallowed by the catch below.
                                try
                                {
                                    //Hace referencia a "Fecha 3er Venc"
                                    if (!dataGridViewRecaudaciones[columna, fila].ReadOnly)
                                    {
                                        if ((Convert.ToDecimal(dataGridViewRecaudaciones[14, fila].Value) != 0) && (!dataGridViewRecaudaciones[15, fila].Value.ToString().Trim().Equals("")))
                                        {
                                            if ((!dataGridViewRecaudaciones[columna, fila].Value.ToString().Trim().Equals("")))
                                            {
                                                if ((dataGridViewRecaudaciones[15, fila].Value != null) && (!dataGridViewRecaudaciones[15, fila].Value.ToString().Trim().Equals("")))
                                                {
                                                    DateTime fecha = (DateTime)cell.Value;
                                                    // The third date must be strictly later than the
                                                    // second, so equal days fail. No comparison with
                                                    // today's date or with the first date is made here.
                                                    if (fecha.CompareTo((DateTime)dataGridViewRecaudaciones[15, fila].Value) > 0)
                                                    {
                                                        dataGridViewRecaudaciones[columna, fila].ErrorText = "";
                                                    }
                                                    else
                                                    {
                                                        dataGridViewRecaudaciones[columna, fila].ErrorText = "La Fecha 3er Vto. debe ser mayor a la Fecha 2do Vto.";
                                                        estado = false;
                                                    }
                                                }
                                                else
                                                {
                                                    dataGridViewRecaudaciones[columna, fila].ErrorText = "La Fecha 2do Vto. no se encuentra informada.";
                                                    estado = false;
                                                }
                                            }
                                            else
                                            {
                                                dataGridViewRecaudaciones[columna, fila].ErrorText = "";
                                            }
                                        }
                                        else
                                        {
                                            // Without a complete second stage, only a blank third
                                            // date passes.
                                            if (!dataGridViewRecaudaciones[columna, fila].Value.ToString().Trim().Equals(""))
                                            {
                                                dataGridViewRecaudaciones[columna, fila].ErrorText = "La Fecha 2do Venc. no se encuentra informada.";
                                                estado = false;
                                            }
                                            else
                                            {
                                                dataGridViewRecaudaciones[columna, fila].ErrorText = "";
                                            }
                                        }
                                    }
                                }
                                catch
                                {
                                }
                                break;
                            case 18://Hace referencia a "Información de Cobranza"
                                break;
                            case 19://Hace referencia a "Pago Total o Parcial"
                                break;
                        }
                    }
                    catch
                    {
                    }
                }
            }
            return estado;
        }

        private string validarImpFech2do(int columna, int fila)
        {
            // Builds one message for the second stage from the first amount in column 7, the
            // second amount in column 14 and the second date in column 15, returning an empty
            // string when they agree. Each value is read in its own try, so a cell that can't be
            // converted counts as 0 or as empty instead of throwing.
            string respuesta = "";
            decimal importe1 = 0;
            try
            {
                importe1 = Convert.ToDecimal(
                    dataGridViewRecaudaciones[7, fila].Value);
            }
            catch
            {
                importe1 = 0;
            }
            decimal importe2 = 0;
            try
            {
                importe2 = Convert.ToDecimal(
                    dataGridViewRecaudaciones[14, fila].Value);
            }
            catch
            {
                importe2 = 0;
            }
            string fecha;
            try
            {
                // Convert.ToString turns a null Value into an empty string. The text is not
                // trimmed, so a value of only spaces counts as a date being present.
                fecha = Convert.ToString(dataGridViewRecaudaciones[15, fila].Value);
            }
            catch
            {
                fecha = "";
            }
            // A first amount larger than the second is rejected only when a second amount exists.
            // For example, 100 against 0 goes on to the checks below and 100 against 50 fails.
            // Equal amounts also fall through to the checks below.
            if ((importe1 > importe2) && (importe2 != 0))
            {
                respuesta =
                    "El Importe de Moneda Cobro 1er Venc. debe ser menor al Importe de Moneda Cobro 2do Venc..";
            }
            else if ((importe2 == 0) && (fecha != ""))
            {
                respuesta = "El Importe de Moneda Cobro 2do Vencimiento debe ser imformado.";
            }
            else if ((importe2 > 0) && (fecha == ""))
            {
                respuesta = "La Fecha 2do Vto. debe ser informada.";
            }
            else
                respuesta = "";
            // Only the first matching branch sets the text. With amounts 100 and 0 and a date
            // present, the missing-second-amount message is returned. With 100 and 150 and no
            // date, the date message is returned. With 100 and 150 and a date, the empty string is
            // returned.
            return respuesta;
        }

        private string validarImpFech3er(int columna, int fila)
        {
            // Mirrors validarImpFech2do one stage later. The second amount in column 14 takes the
            // role of the lower amount, and the third amount in column 16 and third date in column
            // 17 are checked together. Cells that can't be converted fall back to 0 or an empty
            // string.
            string respuesta = "";
            decimal importe1;
            try
            {
                importe1 = Convert.ToDecimal(
                    dataGridViewRecaudaciones[14, fila].Value);
            }
            catch
            {
                importe1 = 0;
            }
            decimal importe2;
            try
            {
                importe2 = Convert.ToDecimal(
                    dataGridViewRecaudaciones[16, fila].Value);
            }
            catch
            {
                importe2 = 0;
            }
            string fecha;
            try
            {
                fecha = Convert.ToString(dataGridViewRecaudaciones[17, fila].Value);
            }
            catch
            {
                fecha = "";
            }
            // With amounts 200 and 150, the ordering message is returned. With 200 and 0 and a
            // third date, the missing-amount message is returned. With 200 and 250 and no date,
            // the date message is returned. With 0 in both and no date, the empty string is
            // returned.
            if ((importe1 > importe2) && (importe2 != 0))
            {
                respuesta =
                    "El Importe de Moneda Cobro 2do Venc. debe ser menor al Importe de Moneda Cobro 3er Venc..";
            }
            else if ((importe2 == 0) && (fecha != ""))
            {
                respuesta = "El Importe de Moneda Cobro 3er Vencimiento debe ser imformado.";
            }
            else if ((importe2 > 0) && (fecha == ""))
            {
                respuesta = "La Fecha 3er Vto. debe ser informada.";
            }
            else
                respuesta = "";
            return respuesta;
        }

        #endregion
        #region Validar Tabla DEB Automaticos
        /// <summary>
        ///     Método que se ejecuta para validar toda la tabla de Débitos automáticos
        /// </summary>
        private bool validarTodoDebAutomaticos()
        {
            // Starts true and stays false once any cell fails. The loops don't stop early, so
            // every cell gets its ErrorText refreshed in one pass.
            bool estado = true;
            // When the setting isn't exactly "S", no cell is checked and the method returns true.
            if (Parametro.getOperaConDeb() == "S")
            {
                // Every row index is passed, including the last one, which
                // validarCeldaDebAutomaticos itself skips. Every column index is passed too, and
                // columns from 18 up are skipped there.
                for (int fila = 0; fila < this.dataGridViewDebAutomaticos.Rows.Count; fila++)
                {
                    for (int columna = 0; columna < this.dataGridViewDebAutomaticos.Columns.Count; columna++)
                    {
                        if (!validarCeldaDebAutomaticos(fila, columna))
                            estado = false;
                    }
                }
            }
            return estado;
        }
        /// <summary>
        ///     Método que se ejecuta cuando se finaliza la edición de una celda de Débitos Automáticos.
        /// </summary>
        private bool validarCeldaDebAutomaticos(int fila, int columna)
        {
            // Unlike the collection grid, column 0 is checked here and there is no outer try. Each
            // case with a rule catches its own exceptions, which are thrown before estado is
            // touched, so a swallowed exception returns true for that cell.
            bool estado = true;

            // Same row filter as the collection grid: the last row is skipped, so with 5 rows only
            // rows 0 to 3 are checked.
            if (columna < 18 && (fila >= 0) && ((fila + 1) != dataGridViewDebAutomaticos.Rows.Count))
            {
                if (this.dataGridViewDebAutomaticos[columna, fila].Visible)
                {
                    DataGridViewCell cell = dataGridViewDebAutomaticos[columna, fila];

                    // As in the collection grid, a read-only cell that still holds its new-row
                    // default passes without running its rule.
                    if ((cell.ReadOnly) && (cell.Value != null) && (cell.Value.Equals(cell.DefaultNewRowValue)))
                    {
                        cell.Value = cell.DefaultNewRowValue;
                        return true;
                    }
                    // Holds the gap between the imputation date and the send date, and only the
                    // column 3 rule uses it.
                    TimeSpan dias;
                    switch (columna)
                    {
                        case 0: //Fecha de envio
                            try
                            {
                                if (!dataGridViewDebAutomaticos[columna, fila].ReadOnly)
                                {
                                    // Here null and whitespace-only values both fail, unlike the
                                    // collection grid's text checks, where null passes.
                                    if ((cell.Value == null) || (cell.Value.ToString().Trim().Equals("")))
                                    {
                                        dataGridViewDebAutomaticos[columna, fila].ErrorText = "La Fecha de envio no puede estar vacía.";
                                        estado = false;
                                    }
                                    else
                                    {
                                        DateTime fecha = (DateTime)cell.Value;
                                        // Compared with today at midnight, so today passes and
                                        // yesterday fails.
                                        if (fecha.CompareTo(DateTime.Now.Date) < 0)
                                        {
                                            dataGridViewDebAutomaticos[columna, fila].ErrorText = "La Fecha de envio debe ser mayor o igual a la Fecha actual.";
                                            estado = false;
                                        }
                                        else
                                        {
                                            dataGridViewDebAutomaticos[columna, fila].ErrorText = "";
                                        }
                                    }
                                }
                            }
                            catch
                            {
                            }

                            break;
                        case 1: //Código operación
                            break;
                        case 2: //Tipo cuenta
                            break;
                        case 3: //Fecha imputacion
                            try
                            {
                                if (!dataGridViewDebAutomaticos[columna, fila].ReadOnly
                                    && dataGridViewDebAutomaticos[columna, fila].Visible)
                                {
                                    if ((cell.Value == null) || (cell.Value.ToString().Trim().Equals("")))
                                    {
                                        dataGridViewDebAutomaticos[columna, fila].ErrorText =
                                            "La Fecha de imputación no puede estar vacía.";
                                        estado = false;
                                    }
                                    else
                                    {
                                        // The send date in column 0 is cast directly, so a null or
                                        // non-DateTime value there throws. The catch below
                                        // swallows it, and this cell passes with its old
                                        // ErrorText. dias.Days is the whole-day part of the gap,
                                        // truncated toward zero: a send date on day 10 and
                                        // imputation on day 14 give 4, and a gap of 3 days and 12
                                        // hours gives 3.
                                        dias = (DateTime)cell.Value -
                                        (DateTime)dataGridViewDebAutomaticos[0, fila].Value;
                                        // Funciones.EsFechaHabil receives only the day count, not
                                        // the dates. A false result fails the cell with the
                                        // three-business-day message before the weekday is looked
                                        // at.
                                        if (!Funciones.EsFechaHabil(dias.Days))
                                        {
                                            dataGridViewDebAutomaticos[columna, fila].ErrorText =
                                                "La Fecha de imputación debe ser 3 dias hábiles mayor a la fecha de envio.";
                                            estado = false;
                                        }
                                        else if (((DateTime)cell.Value).DayOfWeek.ToString() == "Saturday"
                                                 || ((DateTime)cell.Value).DayOfWeek.ToString() == "Sunday")
                                        {
                                            // DayOfWeek.ToString gives the enum member name, which
                                            // doesn't depend on culture, so these names match an
                                            // imputation date on a Saturday or Sunday. Such a date
                                            // fails even when the day count passed.
                                            dataGridViewDebAutomaticos[columna, fila].ErrorText =
                                                "La Fecha de imputación debe ser un día habil.";
                                            estado = false;
                                        }
                                        else
                                            dataGridViewDebAutomaticos[columna, fila].ErrorText = "";
                                    }
                                }
                            }
                            catch
                            {
                            }

                            break;
                        case 4: //Importe en Pesos
                            try
                            {
                                if (!dataGridViewDebAutomaticos[columna, fila].ReadOnly)
                                {
                                    // Convert.ToInt64 rounds a numeric value to a whole number
                                    // before the test, with ties going to even. So 0.4 and 0.5
                                    // both become 0 and fail, while 1.5 becomes 2 and passes. Text
                                    // that isn't a whole number throws, and the catch leaves the
                                    // cell passing with its old message.
                                    if (Convert.ToInt64(cell.Value) <= 0)
                                    {
                                        dataGridViewDebAutomaticos[columna, fila].ErrorText = "El Importe debe ser mayor a $ 0,00.";
                                        estado = false;
                                    }
                                    else
                                    {
                                        dataGridViewDebAutomaticos[columna, fila].ErrorText = "";
                                    }
                                }
                            }
                            catch
                            {
                            }

                            break;
                        case 5: //Sucursal de cuenta, codigo
                            try
                            {
                                if (!dataGridViewDebAutomaticos[columna, fila].ReadOnly)
                                {
                                    // A null or whitespace-only branch code fails, and any other
                                    // text passes and clears the message.
                                    if ((cell.Value == null) || (cell.Value.ToString().Trim().Equals("")))
                                    {
                                        dataGridViewDebAutomaticos[columna, fila].ErrorText = "La Sucursal de la cuenta no puede estar vacía.";
                                        estado = false;
                                    }
                                    else
                                    {
                                        dataGridViewDebAutomaticos[columna, fila].ErrorText = "";
                                    }
                                }
                            }
                            catch
                            {
                            }

                            break;
                        case 6: //Nro de cuenta
                            try
                            {
                                if (!dataGridViewDebAutomaticos[columna, fila].ReadOnly)
                                {
                                    if ((cell.Value == null) || (cell.Value.ToString().Trim().Equals("")))
                                    {
                                        dataGridViewDebAutomaticos[columna, fila].ErrorText = "El Número de la cuenta no puede estar vacío.";
                                        estado = false;
                                    }
                                    else
                                    {
                                        // Length is measured on the untrimmed text, and under 10
                                        // characters fails. The fourth character, at index 3, must
                                        // then be '0' or '1': "1230456789" passes and "1234567890"
                                        // fails.
                                        if (cell.Value.ToString().Length < 10)
                                        {
                                            dataGridViewDebAutomaticos[columna, fila].ErrorText = "El Número de la cuenta debe contener 10 dígitos.";
                                            estado = false;
                                        }
                                        else
                                        {
                                            if (cell.Value.ToString().Substring(3, 1) != "0" && cell.Value.ToString().Substring(3, 1) != "1")
                                            {
                                                dataGridViewDebAutomaticos[columna, fila].ErrorText = "El cuarto dígito del Número de la cuenta debe ser 0 o 1.";
                                                estado = false;
                                            }
                                            else
                                            {
                                                dataGridViewDebAutomaticos[columna, fila].ErrorText = "";
                                            }
                                        }
                                    }
                                }
                            }
                            catch
                            {
                            }

                            break;

                        case 7:
                            break;
                        case 8:
                            break;
                        case 9:
                            break;
                        case 10:
                            break;
                        case 11:
                            break;
                        case 12:
                            break;
                        case 13: //Concepto del debito o presentación
                            try
                            {
                                if (!dataGridViewDebAutomaticos[columna, fila].ReadOnly)
                                {
                                    // Same empty-text rule as the other debit text columns: null
                                    // or whitespace fails, and anything else clears the message.
                                    if ((cell.Value == null) || (cell.Value.ToString().Trim().Equals("")))
                                    {
                                        dataGridViewDebAutomaticos[columna, fila].ErrorText = "El Concepto del débito o presentación no puede estar vacío.";
                                        estado = false;
                                    }
                                    else
                                    {
                                        dataGridViewDebAutomaticos[columna, fila].ErrorText = "";
                                    }
                                }
                            }
                            catch
                            {
                            }

                            break;
                        case 14: //Concepto Ampliado del debito o presentación
                            try
                            {
                                if (!dataGridViewDebAutomaticos[columna, fila].ReadOnly)
                                {
                                    // The extended concept follows the same rule as column 13:
                                    // null or whitespace fails, and other text passes.
                                    if ((cell.Value == null) || (cell.Value.ToString().Trim().Equals("")))
                                    {
                                        dataGridViewDebAutomaticos[columna, fila].ErrorText = "El Concepto ampliado del débito no puede estar vacío.";
                                        estado = false;
                                    }
                                    else
                                    {
                                        dataGridViewDebAutomaticos[columna, fila].ErrorText = "";
                                    }
                                }
                            }
                            catch
                            {
                            }

                            break;
                        case 15://Identificador del cliente
                            try
                            {
                                if (!dataGridViewDebAutomaticos[columna, fila].ReadOnly)
                                {
                                    if ((cell.Value == null) || (cell.Value.ToString().Trim().Equals("")))
                                    {
                                        dataGridViewDebAutomaticos[columna, fila].ErrorText = "El Identificador del cliente no puede estar vacío.";
                                        estado = false;
                                    }
                                    else
                                    {
                                        // The required length comes from
                                        // Parametro.getIdentificadorR() and is converted to int on
                                        // each check. If that text isn't a number, the conversion
                                        // throws and the catch leaves the cell passing. With a
                                        // setting of 8, "12345678" passes and "1234567" fails,
                                        // since the untrimmed length must match exactly.
                                        if (cell.Value.ToString().Length != Convert.ToInt32(Parametro.getIdentificadorR()))
                                        {
                                            dataGridViewDebAutomaticos[columna, fila].ErrorText = "El Identificador del cliente debe contener " + Parametro.getIdentificadorR() + " caracteres.";
                                            estado = false;
                                        }
                                        else
                                        {
                                            dataGridViewDebAutomaticos[columna, fila].ErrorText = "";
                                        }
                                    }
                                }
                            }
                            catch
                            {
                            }

                            break;
                        case 16:
                            break;
                        case 17:
                            break;
                    }
                }
            }
            return estado;
        }
        #endregion
        #region Sacar Puntos de string

        private string sacarpuntos(bool sacr, string ruta)
        {
            if (sacr)
            {
                // Every dot is replaced, not only the first, so "a.b.c" becomes "a_b_c". When sacr
                // is false, the string comes back unchanged.
                ruta = ruta.Replace(".", "_");
            }
            return ruta;
        }

        #endregion
    }
}
