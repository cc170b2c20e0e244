/*
 * Validates and maintains the grid of payment orders on the main form. validarCeldaOrdenes checks
 * one cell chosen by its column index, writes ErrorText on that cell and sometimes on a paired
 * cell, and returns whether the cell passed. validarTodoOrdenes runs it over the whole grid. The
 * grid events and the two combo boxes (payment type and communication medium) call into these
 * checks, and the combos refuse to change while any cell still fails. Otherwise the combos
 * refilter bindingSourceOrdenes and show or hide columns. The code shares form state: the
 * Advertencia, Valida, modificado and modificadoSUMA flags, the tipoPagoActual and medioActual
 * indices, and dataSetPrincipal. Rows of table 1 in dataSetPrincipal are matched to an order
 * through column 2. Table 2 is counted and written out by the save menu item. The button in column
 * 39 is switched on per row through its Tag when column 11 is validated, and it opens
 * frmComprobantes.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GeneradorPO.Utils;

#endregion

namespace GeneradorPO.Recaudaciones
{
    public partial class frmPrincipal : Form
    {
        /// <summary>
        /// Returns true when the cell passes, or when it is skipped by the guards below. On failure
        /// it returns false and leaves a message in ErrorText. Several columns also set or clear
        /// ErrorText on another column of the same row, so that a pair of dependent fields shows a
        /// consistent state. Some columns have side effects beyond validation: column 5 sets
        /// modificadoSUMA, column 11 removes vouchers and switches the button in column 39, and
        /// column 39 sets Advertencia.
        /// </summary>
        private bool validarCeldaOrdenes(int fila, int columna)
        {
            // Starts as valid, and each failing column check sets it to false. The cases that end
            // with no check leave it true.
            bool valido = true;
            // The method checks nothing for column 0, for negative row indices or for the last row
            // of the grid, and it also skips hidden cells. As a result, columns hidden by
            // cmbTipoPago_SelectedIndexChanged never produce errors.
            if (columna > 0 && fila >= 0 && (fila + 1) != this.dataGridViewOrdenes.Rows.Count)
                if (this.dataGridViewOrdenes[columna, fila].Visible == true)
                {
                    DataGridViewCell celda = this.dataGridViewOrdenes[columna, fila];
                    if (celda.ReadOnly == true)
                    {
                        // A read-only cell that still holds its new-row default passes at once.
                        // The column-specific checks are skipped. If the value is null, this
                        // shortcut does not apply and the switch runs as usual.
                        if (celda.Value != null && celda.Value.Equals(celda.DefaultNewRowValue))
                        {
                            celda.Value = celda.DefaultNewRowValue;
                            return true;
                        }
                    }
                    switch (columna)
                    {
                        case 1: //Nro Orden de pago
                            // When order numbers are generated automatically, column 1 is only
                            // locked and greyed, and it always passes. The number itself is filled
                            // in by dataGridViewOrdenes_NewRowNeeded.
                            if (Parametro.getAutoGenerarPO())
                            {
                                this.dataGridViewOrdenes[columna, fila].ReadOnly = true;
                                this.dataGridViewOrdenes[columna, fila].Style.BackColor = Color.LightGray;
                            }
                            else if ((celda.Value != null) && (celda.Value.ToString().Trim().Equals("")))
                            {
                                // This branch fires only for a non-null value that trims to an
                                // empty string. A null value goes to the else branch, which clears
                                // the error.
                                this.dataGridViewOrdenes[columna, fila].ErrorText =
                                    "La referencia al cliente no puede estar vacía.";
                                valido = false;
                            }
                            else
                            {
                                this.dataGridViewOrdenes[columna, fila].ErrorText = "";
                            }
                            break;
                        case 2: //Número de convenio
                            break;
                        case 3: //Fecha de emisión de la órden
                            // The cast to DateTime below throws if the cell holds anything that is
                            // not a DateTime. The empty catch swallows that exception, so valido
                            // keeps whatever the empty-text check already set.
                            try
                            {
                                if ((celda.Value != null) && (celda.Value.ToString().Trim().Equals("")))
                                {
                                    this.dataGridViewOrdenes[columna, fila].ErrorText =
                                        "La fecha de emisión de la órden no puede estar vacía.";
                                    valido = false;
                                }
                                else
                                {
                                    this.dataGridViewOrdenes[columna, fila].ErrorText = "";
                                }
                                // This test uses the untrimmed text, so text of only spaces still
                                // reaches the cast. It then throws and is swallowed, and the row
                                // already counts as invalid from the check above.
                                if ((celda.Value != null) && (celda.Value.ToString() != ""))
                                {
                                    DateTime fechaEmiOrden = (DateTime) celda.Value;
                                    // The emission date is compared with today's date at midnight.
                                    // A value from yesterday fails, while today at 00:00 or any
                                    // later time passes.
                                    if (fechaEmiOrden.CompareTo(DateTime.Now.Date) < 0)
                                    {
                                        this.dataGridViewOrdenes[columna, fila].ErrorText =
                                            "La fecha de emisión de la órden debe ser mayor o igual a la fecha del día.";
                                        valido = false;
                                    }
                                    else
                                    {
                                        // The order check against column 7 runs only when column 7
                                        // has text. Emission must be strictly earlier than that
                                        // date, so two equal dates fail. Both cells receive a
                                        // message, and the else branch clears both, so correcting
                                        // either date clears the pair.
                                        if ((this.dataGridViewOrdenes[7, fila].Value != null) && (!this.dataGridViewOrdenes[7, fila].Value.ToString().Trim().Equals("")))
                                        {
                                            fechaEmiOrden = (DateTime)celda.Value;
                                            if (fechaEmiOrden.CompareTo(((DateTime)this.dataGridViewOrdenes[7, fila].Value))>=0)
                                            {
                                                this.dataGridViewOrdenes[columna, fila].ErrorText = "La fecha de emisión de la órden debe ser menor que la fecha de vencimiento de CHPD.";
                                                this.dataGridViewOrdenes[7, fila].ErrorText = "La fecha de vencimiento de CHPD debe ser mayor a la de ejecución de la órden.";
                                                valido = false;
                                            }
                                            else
                                            {
                                                this.dataGridViewOrdenes[columna, fila].ErrorText = "";
                                                this.dataGridViewOrdenes[7, fila].ErrorText = "";
                                            }

                                        }
                                    }
                                }
                            }
                            catch
                            {
                            }
                            break;
                        case 4: //TIPO DE PAGO
                            break;
                        case 5: //IMPORTE
                            // Only the literal text "0" is rejected here. Any other text goes to
                            // validarImporte, whose return value becomes the error text; a
                            // message there makes the row invalid too.
                            if (celda.Value.ToString().Trim() == "0")
                            {
                                this.dataGridViewOrdenes[columna, fila].ErrorText = "El importe no puede ser cero";
                                valido = false;
                            }
                            else
                            {
                                this.dataGridViewOrdenes[columna, fila].ErrorText =
                                    validarImporte(celda.Value.ToString().Trim());
                                if (!string.IsNullOrEmpty(this.dataGridViewOrdenes[columna, fila].ErrorText)) valido = false;
                            }

                            // The flag is raised whether or not the amount passed, so any
                            // validation of column 5 marks the total as modified.
                            modificadoSUMA = true;
                            break;
                        case 6: //MONEDA DE PAGO	
                            // Only a non-null value that trims to empty is rejected. A null value
                            // passes.
                            if ((celda.Value != null) && (celda.Value.ToString().Trim().Equals("")))
                            {
                                this.dataGridViewOrdenes[columna, fila].ErrorText =
                                    "La moneda del pago no puede estar vacía.";
                                valido = false;
                            }
                            else
                                this.dataGridViewOrdenes[columna, fila].ErrorText = "";
                            break;
                        // Column 7 first checks the emission date in column 3 again, but writes
                        // that message on column 7. The due date must then be on or after today's
                        // date and strictly after the emission date. For example, an emission date
                        // of today with a due date of today fails, and both cells get the pair
                        // messages.
                        case 7: //FECHA DE VENCIMIENTO DE CHPD
                            try
                            {
                                if ((celda.Value != null) && (celda.Value.ToString().Trim().Equals("")))
                                {
                                    this.dataGridViewOrdenes[columna, fila].ErrorText =
                                        "La fecha de vencimiento de CHPD no puede estar vacía.";
                                    valido = false;
                                }
                                else if ((this.dataGridViewOrdenes[3, fila].Value != null) && (!this.dataGridViewOrdenes[3, fila].Value.ToString().Trim().Equals("")))
                                    {
                                        // Column 3 is cast to DateTime. A non-date value throws,
                                        // and the catch below swallows it and leaves the error
                                        // text unchanged.
                                        DateTime fechaEmiOrden = (DateTime)this.dataGridViewOrdenes[3, fila].Value; 
                                        if (fechaEmiOrden.CompareTo(DateTime.Now.Date) < 0)
                                        {
                                            this.dataGridViewOrdenes[columna, fila].ErrorText =
                                                "La fecha de emisión de la órden debe ser mayor o igual a la fecha del día.";
                                            valido = false;
                                        }
                                        else 
                                        {
                                            fechaEmiOrden = (DateTime)celda.Value; 
                                            if (fechaEmiOrden.CompareTo(DateTime.Now.Date) < 0)
                                            {
                                                this.dataGridViewOrdenes[columna, fila].ErrorText =
                                                    "La fecha vencimiento de CHPD debe ser mayor a la fecha actual";
                                                valido = false;
                                            }
                                            else 
                                            {
                                                fechaEmiOrden = (DateTime)celda.Value;
                                                if (fechaEmiOrden.CompareTo(((DateTime)this.dataGridViewOrdenes[3, fila].Value)) <= 0)
                                                {
                                                    this.dataGridViewOrdenes[columna, fila].ErrorText = "La fecha de vencimiento de CHPD debe ser mayor a la de ejecución de la órden.";
                                                    this.dataGridViewOrdenes[3, fila].ErrorText = "La fecha de emisión de la órden debe ser menor que la fecha de vencimiento de CHPD.";
                                                    valido = false;
                                                }
                                                else
                                                {
                                                    this.dataGridViewOrdenes[columna, fila].ErrorText = "";
                                                    this.dataGridViewOrdenes[3, fila].ErrorText = "";
                                                }
                                            }
                                        }
                                        
                                    }
                            }
                            catch
                            {
                            }
                            break;
                        case 8: //IMPRIME EXTRACTO
                            break;
                        case 9: //INSERTA CLÁUSULA NO A LA ORDEN
                            // ValClausulayCanal decides this column on its own, and the result is
                            // always written on column 9. Column 31 runs the same check, so
                            // changing either field refreshes the clause error.
                            if (ValClausulayCanal(columna, fila))
                            {
                                this.dataGridViewOrdenes[9, fila].ErrorText = "";
                                valido = true;
                            }
                            else
                            {
                                this.dataGridViewOrdenes[9, fila].ErrorText =
                                    "Inserta Clausula NO a la orden? NO puede ser 'N'. Verifique Canal de Entrega" ;
                                valido = false;
                            }
                            break;
                        case 10: //REF CLIENTE ADICIONAL
                            break;
                        case 11: //MEDIO DE COMUNICACIÓN BENEFICIARIO
                            if ((celda.Value != null) && (celda.Value.ToString().Trim().Equals("")))
                            {
                                // An empty medium removes the order's vouchers through
                                // eliminarComprobantes, using the order number from column 1,
                                // before it reports the error.
                                eliminarComprobantes(this.dataGridViewOrdenes[1, fila].Value.ToString());
                                this.dataGridViewOrdenes[columna, fila].ErrorText =
                                    "El campo no puede estar vacío.";
                                valido = false;
                            }
                            else
                            {
                                this.dataGridViewOrdenes[columna, fila].ErrorText = "";
                                // Only the exact text "ICA", after trimming, switches on the
                                // voucher button in column 39. Any other non-empty medium takes
                                // the else branch, which switches the button off and discards the
                                // vouchers.
                                if (celda.Value.ToString().Trim().Equals("ICA"))
                                {
                                    DataRow dr = this.dataSetPrincipal.Tables[1].NewRow();
                                    dr[2] = this.dataGridViewOrdenes[1, fila].Value;
                                    // The order number is read through a new row of table 1 at
                                    // column 2. The button is switched on only when that number is
                                    // not blank, so a row with no order number keeps its previous
                                    // button state.
                                    if (!dr[2].ToString().Trim().Equals(""))
                                    {
                                        ((DataGridViewButtonCell)this.dataGridViewOrdenes[39, fila]).FlatStyle =
                                            FlatStyle.Standard;
                                        ((DataGridViewButtonCell)this.dataGridViewOrdenes[39, fila]).
                                            UseColumnTextForButtonValue = true;
                                        // Mono ignores a button cell's FlatStyle, so the cell's Tag keeps it too.
                                        this.dataGridViewOrdenes[39, fila].Tag = FlatStyle.Standard;
                                    }
                                    // Column 39 is validated again at once, so Advertencia
                                    // reflects the new button state. The returned value is not
                                    // folded into valido.
                                    validarCeldaOrdenes(fila, 39);
                                }
                                else
                                {
                                    // Switching the button off means a Flat style, no column text
                                    // and a Flat Tag. The Tag is what column 39 and the
                                    // mouse-click handler test for.
                                    eliminarComprobantes(this.dataGridViewOrdenes[1, fila].Value.ToString());

                                    ((DataGridViewButtonCell)this.dataGridViewOrdenes[39, fila]).FlatStyle =
                                        FlatStyle.Flat;
                                    ((DataGridViewButtonCell)this.dataGridViewOrdenes[39, fila]).
                                        UseColumnTextForButtonValue = false;
                                    this.dataGridViewOrdenes[39, fila].Tag = FlatStyle.Flat;
                                    string nroOrd = this.dataGridViewOrdenes[1, fila].Value.ToString().Trim();
                                    // Rows in table 1 whose column 2, trimmed, matches the order
                                    // number are removed. The loop runs from the end so that
                                    // RemoveAt does not shift the rows that are still to be
                                    // visited.
                                    for (int i = this.dataSetPrincipal.Tables[1].Rows.Count - 1; i >= 0; i--)
                                        if (this.dataSetPrincipal.Tables[1].Rows[i][2].ToString().Trim().Equals(nroOrd))
                                            this.dataSetPrincipal.Tables[1].Rows.RemoveAt(i);
                                }
                            }
                            break;
                        case 12: //FECHA BENEFICIARIO	
                            break;
                        case 13: //HORA BENEFICIARIO
                            break;
                        case 14: //TELEFONO BENEFICIARIO	
                            break;
                        case 15: //FAX BENEFICIARIO	
                            break;
                        case 16: //EMAIL BENEFICIARIO
                            break;
                        case 17: //APELLIDO Y NOMBRE BENEFICIARIO	
                            if ((celda.Value != null) && (celda.Value.ToString().Trim().Equals("")))
                            {
                                this.dataGridViewOrdenes[columna, fila].ErrorText =
                                    "El nombre del beneficiario no puede estar vacío";
                                valido = false;
                            }
                            else
                                this.dataGridViewOrdenes[columna, fila].ErrorText = "";
                            break;
                        case 18: //TIPO DE DOCUMENTO DEL BENEFICIARIO	
                            break;
                        case 19: //NUMERO DE DOCUMENTO DEL BENEFICIARIO	
                            if ((celda.Value != null) && (celda.Value.ToString().Trim().Equals("")))
                            {
                                this.dataGridViewOrdenes[columna, fila].ErrorText =
                                    "El número de documento no puede estar vacío";
                                valido = false;
                            }
                            else
                            {
                                // For document types "010", "011" and "014" the number goes
                                // through Parametro.validarCUIT. Any other type passes once the
                                // field is not empty.
                                if (this.dataGridViewOrdenes[18, fila].Value.ToString().Trim().Equals("010") ||
                                    this.dataGridViewOrdenes[18, fila].Value.ToString().Trim().Equals("011") ||
                                    this.dataGridViewOrdenes[18, fila].Value.ToString().Trim().Equals("014"))
                                {
                                    // The number is padded to 11 characters with leading zeros and
                                    // split 2-8-1 with hyphens. For example, "2012345678" becomes
                                    // "02012345678" and then "02-01234567-8". Input longer than 11
                                    // characters keeps only its first 11 characters in the
                                    // formatted result.
                                    string nro = celda.Value.ToString().Trim().PadLeft(11, '0');
                                    string nuevoFormato = nro.Substring(0, 2) + "-" + nro.Substring(2, 8) +
                                                          "-" +
                                                          nro.Substring(10, 1);
                                    if (!Parametro.validarCUIT(nuevoFormato))
                                    {
                                        this.dataGridViewOrdenes[columna, fila].ErrorText =
                                            "El número de documento no corresponde a un CUIT/CUIL/CDI válido";
                                        valido = false;
                                    }
                                    else
                                    {
                                        this.dataGridViewOrdenes[columna, fila].ErrorText = "";
                                    }
                                }
                                else
                                {
                                    this.dataGridViewOrdenes[columna, fila].ErrorText = "";
                                }
                            }
                            break;
                        case 20: //TIPO DE CUENTA DEL BENEFICIARIO	
                            break;
                        case 21: //NUMERO DE CUENTA BENEFICIARIO	
                            break;
                        case 22: //MAIL AVISO BENEFICIARIO
                            // The mail is checked only while the cell is editable. A read-only
                            // mail cell keeps its current ErrorText and passes.
                            if (!this.dataGridViewOrdenes[columna, fila].ReadOnly)
                            {
                                // A non-empty mail must satisfy validarMail. An empty one goes to
                                // the else branch, which decides whether the mail is required.
                                if (!((celda.Value == null) || (celda.Value.ToString().Trim().Equals(""))))
                                {
                                    if (!validarMail(celda.Value.ToString().Trim()))
                                    {
                                        this.dataGridViewOrdenes[columna, fila].ErrorText =
                                            "El mail ingresado no es correcto.";
                                        valido = false;
                                    }
                                    else
                                    {
                                        this.dataGridViewOrdenes[columna, fila].ErrorText = "";
                                    }
                                }
                                else
                                {
                                    // An empty mail fails only when column 16 has a value and
                                    // ValidarOblig reports that the beneficiary's padron entry
                                    // requires mail. In every other empty case the ErrorText is
                                    // left as it was.
                                    if (!((this.dataGridViewOrdenes[16, fila].Value == null) ||
                                          (this.dataGridViewOrdenes[16, fila].Value.ToString().Trim().Equals(""))
                                         )
                                        )
                                        if (ValidarOblig(columna, fila))
                                        {
                                            this.dataGridViewOrdenes[columna, fila].ErrorText =
                                                "El mail no puede estar vacio.";
                                            valido = false;
                                        }
                                }
                            }
                            break;
                        case 23: //DIRECCION BENEFICIARIO	
                            break;
                        case 24: //ID APLICACION
                            break;
                        case 25:
                            break;
                        case 26:
                            break;
                        // A non-empty CBU must pass validarCBU. If it passes, the payment type is
                        // then checked: for the selected values "003", "009" and "007", the CBU is
                        // required.
                        case 27: //CBU
                            if ((celda.Value != null) && (!celda.Value.ToString().Trim().Equals("")) &&
                                (!validarCBU(celda.Value.ToString().Trim())))
                            {
                                this.dataGridViewOrdenes[columna, fila].ErrorText =
                                    "El CBU debe contener 22 dígitos numéricos.";
                                valido = false;
                            }
                            else if (this.cmbTipoPago.SelectedValue.Equals("003") ||
                                     this.cmbTipoPago.SelectedValue.Equals("009") ||
                                     this.cmbTipoPago.SelectedValue.Equals("007")
                                    )
                                if ((celda.Value == null) || (celda.Value.ToString().Trim().Equals("")))
                                {
                                    // This is reached only for those three payment types. For
                                    // other types a valid or empty CBU leaves ErrorText untouched.
                                    this.dataGridViewOrdenes[columna, fila].ErrorText =
                                        "El CBU no puede estar vacio.";
                                    valido = false;
                                }
                                else
                                {
                                    this.dataGridViewOrdenes[columna, fila].ErrorText = "";
                                }
                            break;
                        case 28: //SISTEMA CUENTA BCO BENEFICIARIO
                            // As with the other required text fields, only a non-null blank value
                            // fails, and null passes.
                            if ((celda.Value != null) && (celda.Value.ToString().Trim().Equals("")))
                            {
                                this.dataGridViewOrdenes[columna, fila].ErrorText =
                                    "El sistema de la cuenta no puede estar vacío.";
                                valido = false;
                            }
                            else
                                this.dataGridViewOrdenes[columna, fila].ErrorText = "";
                            break;
                        case 29: //MONEDA TRANSFERENCIA COMPENSACIÓN
                            if ((celda.Value != null) && (celda.Value.ToString().Trim().Equals("")))
                            {
                                this.dataGridViewOrdenes[columna, fila].ErrorText =
                                    "La moneda de la cuenta no puede estar vacía.";
                                valido = false;
                            }
                            else
                                this.dataGridViewOrdenes[columna, fila].ErrorText = "";
                            break;
                        case 30:
                            break;
                        case 31: //CANAL DE ENTRADA
                            // Column 31's own error is always cleared. The result of the
                            // clause-and-channel check is written on column 9, because the clause
                            // field is where the conflict is reported.
                            this.dataGridViewOrdenes[columna, fila].ErrorText = "";
                            
                            if (ValClausulayCanal(columna, fila))
                            {
                                this.dataGridViewOrdenes[9, fila].ErrorText = "";
                                valido = true;
                            }
                            else
                            {
                                this.dataGridViewOrdenes[9, fila].ErrorText =
                                    "Inserta Clausula NO a la orden? NO puede ser 'N'. Verifique Canal de Entrega";
                                valido = false;
                            }

                            break;

                        case 32: //ID SUCURSAL
                            // A blank branch fails. When the channel in column 31 is anything
                            // other than "COR", the branch must also parse as a 32-bit integer.
                            if ((celda.Value != null) && (celda.Value.ToString().Trim().Equals("")))
                            {
                                this.dataGridViewOrdenes[columna, fila].ErrorText =
                                    "La sucursal no puede estar vacía.";
                                valido = false;
                            }
                            else
                            {
                                this.dataGridViewOrdenes[columna, fila].ErrorText = "";
                                if (!this.dataGridViewOrdenes[31, fila].Value.ToString().Equals("COR"))
                                {
                                    try
                                    {
                                        // Parsing is used only as a test. For example, "0045"
                                        // passes, while "12A" or a number beyond the Int32 range
                                        // throws, and the catch turns that exception into the
                                        // error.
                                        Convert.ToInt32(celda.Value.ToString());
                                        this.dataGridViewOrdenes[columna, fila].ErrorText = "";
                                    }
                                    catch
                                    {
                                        this.dataGridViewOrdenes[columna, fila].ErrorText =
                                            "La Sucursal debe ser numerica.";
                                        valido = false;
                                    }
                                }
                            }
                            break;
                        case 33: //INSTRUCCIÓN DE ENTREGA
                            break;
                        case 34: //CBU DEBITO CCFI
                            // Columns 34 and 35 run the same code, so editing either one checks
                            // the pair. A filled column 34 must pass validarCBU. When column 34 is
                            // empty but column 35 is filled, the empty text is passed to
                            // validarCBU, and the outcome depends on that method.
                            if ((this.dataGridViewOrdenes[34, fila].Value.ToString().Trim().Equals("")) &&
                                (!this.dataGridViewOrdenes[35, fila].Value.ToString().Trim().Equals("")))
                            {
                                if (!validarCBU(this.dataGridViewOrdenes[34, fila].Value.ToString().Trim()))
                                {
                                    this.dataGridViewOrdenes[34, fila].ErrorText =
                                        "El CBU debe contener 22 dígitos numéricos.";
                                    valido = false;
                                }
                                else
                                    this.dataGridViewOrdenes[34, fila].ErrorText = "";
                            }
                            else
                            {
                                if (
                                    !this.dataGridViewOrdenes[34, fila].Value.ToString().Trim().Equals("") &&
                                    !validarCBU(this.dataGridViewOrdenes[34, fila].Value.ToString().Trim()))
                                {
                                    this.dataGridViewOrdenes[34, fila].ErrorText =
                                        "El CBU debe contener 22 dígitos numéricos.";
                                    valido = false;
                                }
                                else
                                    this.dataGridViewOrdenes[34, fila].ErrorText = "";
                            }

                            // The account system in column 35 is required only when column 34
                            // holds a CBU. Otherwise its error is cleared.
                            if ((this.dataGridViewOrdenes[35, fila].Value.ToString().Trim().Equals("")) &&
                                (!this.dataGridViewOrdenes[34, fila].Value.ToString().Trim().Equals("")))
                            {
                                this.dataGridViewOrdenes[35, fila].ErrorText =
                                    "El Sistema de la cuenta no puede estar vacío.";
                                valido = false;
                            }
                            else
                                this.dataGridViewOrdenes[35, fila].ErrorText = "";
                            break;

                        case 35: //SISTEMA CUENTA DÉBITO CCFI ORDENANTE
                            // This is the same pair check as for column 34, so the result does not
                            // depend on which of the two cells the user edited.
                            if ((this.dataGridViewOrdenes[34, fila].Value.ToString().Trim().Equals("")) &&
                                (!this.dataGridViewOrdenes[35, fila].Value.ToString().Trim().Equals("")))
                            {
                                if (!validarCBU(this.dataGridViewOrdenes[34, fila].Value.ToString().Trim()))
                                {
                                    this.dataGridViewOrdenes[34, fila].ErrorText =
                                        "El CBU debe contener 22 dígitos numéricos.";
                                    valido = false;
                                }
                                else
                                    this.dataGridViewOrdenes[34, fila].ErrorText = "";
                            }
                            else
                            {
                                if (
                                    !this.dataGridViewOrdenes[34, fila].Value.ToString().Trim().Equals("") &&
                                    !validarCBU(this.dataGridViewOrdenes[34, fila].Value.ToString().Trim()))
                                {
                                    this.dataGridViewOrdenes[34, fila].ErrorText =
                                        "El CBU debe contener 22 dígitos numéricos.";
                                    valido = false;
                                }
                                else
                                    this.dataGridViewOrdenes[34, fila].ErrorText = "";
                            }

                            if ((this.dataGridViewOrdenes[35, fila].Value.ToString().Trim().Equals("")) &&
                                (!this.dataGridViewOrdenes[34, fila].Value.ToString().Trim().Equals("")))
                            {
                                this.dataGridViewOrdenes[35, fila].ErrorText =
                                    "El Sistema de la cuenta no puede estar vacío.";
                                valido = false;
                            }
                            else
                                this.dataGridViewOrdenes[35, fila].ErrorText = "";
                            break;
                        case 36: //MONEDA DE PAGO
                            break;
                        case 37: //MONTO EN MONEDA
                            break;
                        case 38: //IMPORTE ENVIADO
                            break;
                        case 39: //BOTON COMPROBANTES
                            // The voucher check applies only to rows whose button is switched on,
                            // which is marked by the Standard Tag. For other rows the check only
                            // clears Advertencia and passes.
                            if (FlatStyle.Standard.Equals(this.dataGridViewOrdenes[39, fila].Tag))
                            {
                                // An empty table 1 means this order cannot have vouchers, so the
                                // row fails and the warning flag is raised.
                                if (this.dataSetPrincipal.Tables[1].Rows.Count == 0)
                                {
                                    Advertencia = true;
                                    valido = false;
                                }
                                else
                                {
                                    bool tieneComprobantes = false;
                                    for (int i = 0; i < this.dataSetPrincipal.Tables[1].Rows.Count; i++)
                                    {
                                        // A voucher belonging to this order that is missing any of
                                        // columns 1, 4, 7 or 10 raises Advertencia and stops the
                                        // scan. A complete one clears it, so the last matching
                                        // voucher examined decides the flag. An order with no
                                        // voucher of its own is invalid once the last is passed.
                                        if (this.dataSetPrincipal.Tables[1].Rows[i][2].Equals(
                                            this.dataGridViewOrdenes[1, fila].Value))
                                        {
                                            tieneComprobantes = true;
                                            if (this.dataSetPrincipal.Tables[1].Rows[i][1].ToString().Trim().Equals("") ||
                                                this.dataSetPrincipal.Tables[1].Rows[i][4].ToString().Trim().Equals("") ||
                                                this.dataSetPrincipal.Tables[1].Rows[i][7].ToString().Trim().Equals("") ||
                                                this.dataSetPrincipal.Tables[1].Rows[i][10].ToString().Trim().Equals(""))
                                            {
                                                Advertencia = true;
                                                break;
                                            }
                                            else
                                                Advertencia = false;
                                        }
                                        else if (i == this.dataSetPrincipal.Tables[1].Rows.Count - 1 && !tieneComprobantes)
                                        {
                                            // Advertencia is cleared here because the row has no
                                            // incomplete voucher. The row still fails because it
                                            // has none at all.
                                            Advertencia = false;
                                            valido = false;
                                        }
                                    }
                                }
                            }
                            else
                                Advertencia = false;

                            break;
                        case 40:
                            break;
                    }
                }
            // A cell skipped by the guard returns true without touching ErrorText.
            return valido;
        }

        /// <summary>
        /// Returns false only when column 31 equals "COR" exactly and column 9 equals "N" exactly.
        /// Neither value is trimmed and both comparisons are case-sensitive. Every other
        /// combination returns true. A null value in either cell would throw when ToString is
        /// called.
        /// </summary>
        public bool ValClausulayCanal(int columna, int fila)
        {
            if (this.dataGridViewOrdenes[31, fila].Value.ToString().Equals("COR"))
                if (this.dataGridViewOrdenes[9, fila].Value.ToString() == "N")
                    return false;
                else return true;
            else return true;
        }

        public bool ValidarOblig(int columna, int fila)
        {
            // Both this number and the number from each padron row go through the same parse: drop
            // the first character, and if that fails, parse the whole text. Matching is therefore
            // consistent between the two sides. For example, "A123" gives 123 and "5" gives 5,
            // because the one-character remainder is empty and fails, so the whole text is parsed.
            // "20123" gives 123.
            long? numDoc;
            try
            {
                numDoc = Convert.ToInt64(this.dataGridViewOrdenes[16, fila].Value.ToString().Substring(1));
            }
            catch
            {
                // If the whole text does not parse either, this second conversion throws out of
                // ValidarOblig to the caller.
                numDoc = Convert.ToInt64(this.dataGridViewOrdenes[16, fila].Value.ToString());
            }

            // The first padron row with the same number decides. Medium "EML" means the mail is
            // required and any other medium means it is not. With no matching padron row the
            // method returns true, so the mail is required. The new-row placeholder holds no
            // beneficiary.
            for (int i = 0; i < this.dataGridViewPadrones.Rows.Count; i++)
            {
                if (this.dataGridViewPadrones.Rows[i].IsNewRow) continue;
                long? numDocPadron;
                try
                {
                    numDocPadron = Convert.ToInt64(
                        this.dataGridViewPadrones[1, i].Value.ToString().Substring(1));
                }
                catch
                {
                    numDocPadron = Convert.ToInt64(
                        this.dataGridViewPadrones[1, i].Value.ToString());
                }
                // The two numbers are compared as nullable longs. The first padron row whose
                // number matches decides the result.
                if (numDocPadron == numDoc)
                {
                    //Chequea si el medio es por email
                    if (this.dataGridViewPadrones[15, i].Value.ToString().Trim().Equals("EML"))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        private void dataGridViewOrdenes_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (Advertencia == true)
            {
                if (Valida == true)
                {
                    if (e.ColumnIndex == 39 && e.RowIndex >= 0)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Only ErrorText is updated. e.Cancel is never set, so the user can leave a cell that
        /// failed. Valida is raised after each validation and is read by the painting handler.
        /// </summary>
        private void dataGridViewOrdenes_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            validarCeldaOrdenes(e.RowIndex, e.ColumnIndex);
            Valida = true;
        }

        /// <summary>
        /// Every row is checked, and checking continues after a failure, so that every cell's
        /// ErrorText is refreshed. The result is false if any checked cell failed.
        /// </summary>
        private bool validarTodoOrdenes()
        {
            bool valido = true;
            for (int i = 0; i < this.dataGridViewOrdenes.Rows.Count; i++)
                for (int j = 1; j < this.dataGridViewOrdenes.Columns.Count; j++)
                {
                    // Columns 25, 26, 30, 33 and 38 are left out of the full pass.
                    if (j == 25 || j == 26 || j == 30 || j == 33 || j == 38)
                        continue;
                    if (!validarCeldaOrdenes(i, j))
                        valido = false;
                }
            return valido;
        }

        private void dataGridViewOrdenes_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            
            modificadoSUMA = true;
            // The row just before the newly added one is validated. The index is e.Row.Index minus
            // one.
            for (int i = 1; i < this.dataGridViewOrdenes.Columns.Count; i++) 
                validarCeldaOrdenes(e.Row.Index -1 , i);
            string cbu = Parametro.getCBU().Trim();
        }

        /// <summary>
        /// Saves the padron data. It requires at least one row in table 2, a passing
        /// validarTodoPadrones and a confirmation that shows the row count. The user then picks an
        /// XML file.
        /// </summary>
        private void guardarToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Clearing the current cell moves focus away from any cell in edit, so its value is
            // committed before table 2 is counted and validated.
            this.dataGridViewPadrones.CurrentCell = null;
            if (this.dataGridViewPadrones.CurrentCell != null)
                this.dataGridViewPadrones.CurrentCell = this.dataGridViewPadrones[
                    this.dataGridViewPadrones.CurrentCell.ColumnIndex, this.dataGridViewPadrones.Rows.Count - 1];
            if (this.dataSetPrincipal.Tables[2].Rows.Count == 0)
            {
                MessageBox.Show("Debe ingresar al menos un registro!", "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
            }
            else
            {
                if (!validarTodoPadrones())
                {
                    MessageBox.Show(
                        "Hay datos inválidos ingresados, verifique que todos los datos sean válidos antes de guardar el archivo PB",
                        "Advertencia");
                }
                else
                {
                    // Cancelling this confirmation returns before any dialog or file is opened.
                    DialogResult confirm = MessageBox.Show("La cantidad de registros a grabar en el archivo es: " +
                                                           this.dataSetPrincipal.Tables[2].Rows.Count, "Advertencia",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    if (confirm == DialogResult.Cancel)
                    {
                        return;
                    }
                    SaveFileDialog sfd = new SaveFileDialog();
                    sfd.Title = "Guardar padrones";
                    sfd.InitialDirectory = directorioInstalacion + "\\Archivos Guardados";
                    // The suggested name joins the install directory, the "PB" prefix, the current
                    // convenio, the adherent, the current date and the daily PB sequence.
                    sfd.FileName = directorioInstalacion + "\\Archivos Guardados\\PB"
                                   + Parametro.getConvenioActual() + Parametro.getAdherente()
                                   + Parametro.getFechaActual() + Parametro.getSecuenciaDiariaPB();
                    // Replace works on the whole path string, so every "." in it becomes "_",
                    // including any dot inside a value taken from Parametro.
                    sfd.FileName = sfd.FileName.Replace(".", "_");
                    sfd.Filter = "Archivos XML (*.xml)|*.xml";
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            // Clearing happens on a copy, so the grids' live data keeps its orders
                            // and vouchers. Only the copy is written, with the "-Comprobantes" and
                            // "-Ordenes" tables emptied. The table names depend on the current
                            // convenio, so a missing table makes the indexer return null, and the
                            // catch reports that failure.
                            DataSet dsPadrones = this.dataSetPrincipal.Copy();
                            dsPadrones.Tables[Parametro.getConvenioActual() + "-Comprobantes"].Clear();
                            dsPadrones.Tables[Parametro.getConvenioActual() + "-Ordenes"].Clear();
                            dsPadrones.WriteXml(sfd.FileName);
                            // The saved path is recorded through Parametro only after WriteXml
                            // succeeds.
                            Parametro.setArchivoDeEntradaPB(sfd.FileName);
                        }
                        catch (Exception Ex)
                        {
                            MessageBox.Show("Se produjo el siguiente error: " + Ex.Message, "Error:",
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A click opens the voucher dialog only on a data row whose column-39 button is switched
        /// on, shown by the Standard Tag.
        /// </summary>
        private void dataGridViewOrdenes_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 39 && e.RowIndex >= 0 &&
                FlatStyle.Standard.Equals(this.dataGridViewOrdenes[39, e.RowIndex].Tag))
                try
                {
                    // Moving the current cell one row down and then back makes the grid leave the
                    // current row, so pending edits are committed before frmComprobantes reads
                    // dataSetPrincipal. If there is no row below, or no current cell, the
                    // exception goes to the catch.
                    this.dataGridViewOrdenes.CurrentCell = this.dataGridViewOrdenes[
                        this.dataGridViewOrdenes.CurrentCell.ColumnIndex, this.dataGridViewOrdenes.CurrentCell.RowIndex
                                                                          + 1];
                    this.dataGridViewOrdenes.CurrentCell = this.dataGridViewOrdenes[
                        this.dataGridViewOrdenes.CurrentCell.ColumnIndex, this.dataGridViewOrdenes.CurrentCell.RowIndex
                                                                          - 1];
                    // The dialog receives the shared dataset together with the trimmed values of
                    // columns 1, 16 and 32 of the clicked row.
                    Form frmComprobantes = new frmComprobantes(this.dataSetPrincipal,
                                                               this.dataGridViewOrdenes[1, e.RowIndex].Value.
                                                                   ToString().Trim(),
                                                               this.dataGridViewOrdenes[16, e.RowIndex].Value.
                                                                   ToString().Trim(),
                                                               this.dataGridViewOrdenes[32, e.RowIndex].Value.
                                                                   ToString().Trim());
                    frmComprobantes.ShowDialog(this);
                    // After the modal dialog closes, column 39 is validated again, so Advertencia
                    // reflects the vouchers as they now stand.
                    validarCeldaOrdenes(e.RowIndex, e.ColumnIndex);
                }
                catch (Exception ex)
                {
                    // Message, source and stack trace are written to the log. guardarLogComp then
                    // closes the form, so any failure in this handler ends the window.
                    string log = "\n" + ex.Message + "\n" + ex.Source + "\n" + ex.StackTrace + "\n\n\n";
                    guardarLogComp(log);
                }
        }

        /// <summary>
        /// Appends a timestamped entry to logErroresAplicPagos.txt in the install directory, with
        /// the file opened in append mode. It then shows the log path and closes the form.
        /// </summary>
        private void guardarLogComp(string ex)
        {
            string log = ex;
            StreamWriter text = new StreamWriter(directorioInstalacion + "\\logErroresAplicPagos.txt", true);
            text.Write(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + " - " + ex + "\n");
            text.Close();
            MessageBox.Show("Error en la aplicación. Se ha creado un archivo log en: " + directorioInstalacion +
                            "\\logErroresAplicPagos.txt", "Advertencia", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            this.Close();
        }

        private void dataGridViewOrdenes_NewRowNeeded(object sender, DataGridViewRowEventArgs e)
        {
            // With auto-generation on, the order number cell is locked, greyed and filled. With it
            // off, the cell is made editable again with a white background.
            if (Parametro.getAutoGenerarPO())
            {
                this.dataGridViewOrdenes[1, e.Row.Index].ReadOnly = true;
                this.dataGridViewOrdenes[1, e.Row.Index].Style.BackColor = Color.LightGray;
                // The generated number is the string from getFechaActual, then getHoraActual, then
                // the current millisecond appended without padding. For example, 7 ms appends "7"
                // and 70 ms appends "70".
                this.dataGridViewOrdenes[1, e.Row.Index].Value = Parametro.getFechaActual() + Parametro.getHoraActual()
                + DateTime.Now.Millisecond;
            }
            else
            {
                this.dataGridViewOrdenes[1, e.Row.Index].ReadOnly = false;
                this.dataGridViewOrdenes[1, e.Row.Index].Style.BackColor = Color.White;
            }
            // New rows inherit the payment type and the communication medium currently selected in
            // the combos. That keeps them inside the bindingSourceOrdenes filter.
            this.dataGridViewOrdenes[4, e.Row.Index].Value = this.cmbTipoPago.SelectedValue;
            this.dataGridViewOrdenes[24, e.Row.Index].Value = this.cmbMedios.SelectedValue;
        }

        private void cmbTipoPago_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The guard stops re-entry. When the revert below sets SelectedIndex back to
            // tipoPagoActual, the event fires again, but this block is skipped.
            if (!this.cmbTipoPago.SelectedIndex.Equals(this.tipoPagoActual))
            {
                if (validarTodoOrdenes())
                {
                    this.tipoPagoActual = this.cmbTipoPago.SelectedIndex;
                    // The filter pads the payment type to 3 characters with zeros and the medium
                    // to 3 characters with spaces. For example, a type of 2 and a medium of "AB"
                    // give TipoPago='002'AND MediosComunicacion=' AB'.
                    this.bindingSourceOrdenes.Filter = "TipoPago='" + this.cmbTipoPago.SelectedValue.ToString().PadLeft(3, '0') +
                        "'AND MediosComunicacion='" + this.cmbMedios.SelectedValue.ToString().PadLeft(3, ' ')
                        + "'";

                    // Type "002" shows columns 7, 8, 9 and 31 and the ChequeCruzado column, and
                    // every other type hides them. Because hidden cells are skipped by
                    // validarCeldaOrdenes, their checks stop applying.
                    if (this.cmbTipoPago.SelectedValue.ToString().PadLeft(3, '0').Equals("002"))
                    {
                        this.dataGridViewOrdenes.Columns[8].Visible = true;
                        this.dataGridViewOrdenes.Columns[9].Visible = true;
                        this.dataGridViewOrdenes.Columns[31].Visible = true;
                        this.dataGridViewOrdenes.Columns["ChequeCruzado"].Visible = true;
                    }
                    else
                    {
                        this.dataGridViewOrdenes.Columns[8].Visible = false;
                        this.dataGridViewOrdenes.Columns[9].Visible = false;
                        this.dataGridViewOrdenes.Columns[31].Visible = false;
                        this.dataGridViewOrdenes.Columns["ChequeCruzado"].Visible = false;
                    }

                    if (this.cmbTipoPago.SelectedValue.ToString().PadLeft(3, '0').Equals("002"))
                        this.dataGridViewOrdenes.Columns[7].Visible = true;
                    else
                        this.dataGridViewOrdenes.Columns[7].Visible = false;

                    // Columns 27 to 29 are shown for types "003", "009", "020" and "007".
                    if (this.cmbTipoPago.SelectedValue.ToString().PadLeft(3, '0').Equals("003") ||
                        this.cmbTipoPago.SelectedValue.ToString().PadLeft(3, '0').Equals("009") ||
                        this.cmbTipoPago.SelectedValue.ToString().PadLeft(3, '0').Equals("020") ||
                        this.cmbTipoPago.SelectedValue.ToString().PadLeft(3, '0').Equals("007")
                        )
                    {
                        this.dataGridViewOrdenes.Columns[27].Visible = true;
                        this.dataGridViewOrdenes.Columns[28].Visible = true;
                        this.dataGridViewOrdenes.Columns[29].Visible = true;
                    }
                    else
                    {
                        this.dataGridViewOrdenes.Columns[27].Visible = false;
                        this.dataGridViewOrdenes.Columns[28].Visible = false;
                        this.dataGridViewOrdenes.Columns[29].Visible = false;
                    }

                    // Column 32 is shown for types "002" and "025".
                    if (this.cmbTipoPago.SelectedValue.ToString().PadLeft(3, '0').Equals("002") ||
                        this.cmbTipoPago.SelectedValue.ToString().PadLeft(3, '0').Equals("025"))
                        this.dataGridViewOrdenes.Columns[32].Visible = true;
                    else
                        this.dataGridViewOrdenes.Columns[32].Visible = false;
                }
                else
                {
                    // The previous selection is restored before the message is shown. The
                    // re-entrant call this triggers is stopped by the guard above.
                    this.cmbTipoPago.SelectedIndex = this.tipoPagoActual;
                    MessageBox.Show("No es posible cambiar el tipo de pago mientras queden errores en el actual",
                        "Error");
                }
            }
            // The grid is validated again after either outcome, so the cells that are visible
            // under the current filter and columns get fresh ErrorText.
            validarTodoOrdenes();
        }

        private void cmbMedios_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This works like the payment-type handler. It rejects the change while any cell
            // fails, and otherwise only updates medioActual and the filter.
            if (!this.cmbMedios.SelectedIndex.Equals(this.medioActual))
            {
                if (validarTodoOrdenes())
                {
                    this.medioActual = this.cmbMedios.SelectedIndex;
                    this.bindingSourceOrdenes.Filter = "TipoPago='" + this.cmbTipoPago.SelectedValue.ToString().PadLeft(3, '0') +
                        "'AND MediosComunicacion='" + this.cmbMedios.SelectedValue.ToString().PadLeft(3, ' ')
                        + "'";
                }
                else
                {
                    // Restoring the previous index fires this handler again, and the guard above
                    // then skips the change block.
                    this.cmbMedios.SelectedIndex = this.medioActual;
                    MessageBox.Show(
                        "No es posible cambiar el medio de comunicación con el beneficiario mientras queden errores en el actual",
                        "Error");
                }
            }
            validarTodoOrdenes();
        }

        private void dataGridViewOrdenes_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            // Deleting an order marks the data as modified and the total as needing recalculation.
            modificado = true;
            modificadoSUMA = true;
        }

        private void dataGridViewPadrones_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            // Deleting a padron row raises the same two flags as deleting an order.
            modificado = true;
            modificadoSUMA = true;
        }
    }
}
