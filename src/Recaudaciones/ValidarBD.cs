/*
 * Validates fixed-width text records: one header line marked C and detail lines marked D, each cut
 * into fields by character position and checked against format rules and against what Parametro
 * returns for the process date, the agreement number and CUIT validity. ValRegCabec and ValRegDet
 * step through their fields in order, add one Spanish line per failed field to a message and count
 * the failures, so one bad field does not stop the others from being checked. The header method
 * stores the declared record count and three amount sums. The detail method adds each line's
 * accepted amounts into totals that live on the instance and grow with every call. ValRegCabec
 * zeroes both error totals, so it has to run before the details for TotD to count them. RegCabec
 * and RegDet stay set once any header or detail fails, while errXreg reflects only the latest
 * detail line.
 */
using System;
using GeneradorPO.Utils;
using System.Windows.Forms;

namespace GeneradorPO.Recaudaciones
{
	/// <summary>
	/// One instance carries state from call to call: the amount totals and totD are never cleared
	/// by ValRegDet, so a fresh instance starts a file's totals at zero.
	/// </summary>
	public class ValidarBD
	{
        #region variables

        //variables a ser utilizadas en la validacion.
        public int totC;
        /// <summary>
        /// Running detail error count: each ValRegDet call adds its contD plus its own failures,
        /// and ValRegCabec sets it back to zero.
        /// </summary>
        public int totD;
        /// <summary>
        /// Declared sum of first due-date amounts from header positions 122-137, stored only when
        /// the value is above zero.
        /// </summary>
        public long sumaimp1;
        /// <summary>
        /// Declared second and third sums are stored whenever they are numeric, zero included.
        /// </summary>
        public long sumaimp2;
        public long sumaimp3;
        /// <summary>
        /// Total over all detail lines of the non-zero amount at positions 34-47. A line adds to it
        /// when that field passes, even if other fields on the same line fail.
        /// </summary>
        public long impmoncobro;
        /// <summary>
        /// Totals of second and third due-date amounts. An amount is added only when it is paired
        /// with its date, the earlier pairs are present and it is strictly greater than the
        /// previous amount.
        /// </summary>
        public long impmoncob2dovenc;
        public long impmoncob3ervenc;
        /// <summary>
        /// Per-line copies of the three amounts, reread at the start of each ValRegDet call. A
        /// blank, non-numeric or out-of-range slice becomes 0. Cases 14 to 17 use these values to
        /// check fields against each other.
        /// </summary>
        public long imp1;
        public long imp2;
        public long imp3;
        /// <summary>
        /// Due dates stored as AAAAMMDD integers. In that layout numeric order is calendar order,
        /// so a &lt; comparison works as a date comparison.
        /// </summary>
        public int fecha1er;
        public int fecha2do;
        public int fecha3er;
        /// <summary>
        /// Record count declared in the header, stored only when it is numeric and non-zero.
        /// </summary>
        public long cantReg;
        #endregion

        /// <summary>
        /// Returns the header's message text. contC is passed by value, so the resulting count is
        /// read from TotC, not from the caller's variable. A non-empty return does not by itself
        /// mean failure: marker words for the parsed count and sums are added to the text, so
        /// getValRegCabec is the pass/fail signal.
        /// </summary>
        public string ValRegCabec(string sLine, int contC, int regL)
        {
            // Both totals start at zero here, so any detail count built up before this call is
            // lost.
            totC = 0;
            totD = 0;
            string campo = "";
            string Mensaje = "\nErrores en el Registro de Control:\n";
            // Set by any failed field. It decides whether RegCabec is raised at the end.
            bool matoError = false;
            bool entro = false;                                 //variable que indica que se paso por esta subrutina.
            // Each case cuts its own fixed slice of the line. The line is padded with blanks up to
            // the end of the last fixed field, so a short record is reported by case 9 instead of
            // throwing out of the method.
            sLine = sLine.PadRight(169);
            // The loop-and-switch runs each case once, in order 0 to 9, one per field. Every field
            // is checked and reported even after an earlier one has failed.
            for (int i = 0; i < 10; i++)
            {
                switch (i)
                {
                    case 0:
                        campo = sLine.Substring(0, 1);
                        if (campo != "C")
                        {
                            Mensaje += "Campo: Tipo de registro(0,1) - Se esperaba C." + "\n";
                            matoError = true;
                            contC++;
                        }
                        break;
                    case 1:
                        campo = sLine.Substring(1, 8);
                        try
                        {
                            // Both dates are rebuilt as AAAA/MM/DD text and parsed. A header date
                            // equal to the process date passes; only an earlier one fails. Any
                            // exception in this block, including one from a short value returned
                            // by getFechaActual, goes to the catch and is reported as a format
                            // error of this field.
                            if (Convert.ToDateTime(Convert.ToDateTime(Parametro.getFechaActual().Substring(0, 4) + "/" + Parametro.getFechaActual().Substring(4, 2) + "/" + Parametro.getFechaActual().Substring(6, 2))) > Convert.ToDateTime(campo.Substring(0, 4) + "/" + campo.Substring(4, 2) + "/" + campo.Substring(6, 2)))
                            {
                                Mensaje += "Campo: Fecha de proceso(2,9) - La fecha informada es menor a la fecha de proceso." + "\n";
                                matoError = true;
                                contC++;
                            }
                        }
                        catch
                        {
                            Mensaje += "Campo: Fecha de proceso(2,9) - No se respeta el formato AAAAMMDD." + "\n";
                            matoError = true;
                            contC++;
                        }
                        break;
                    case 2:
                        campo = sLine.Substring(9, 11);
                        try
                        {
                            // The result of the numeric conversion is discarded. It only rejects
                            // letters or blanks before the value is passed to validarCUIT2.
                            Convert.ToInt64(campo);
                            if (!Parametro.validarCUIT2(campo))
                            {
                                Mensaje += "Campo: CUIT Empresa(10,20) - No se reconoce como CUIT Válido." + "\n";
                                matoError = true;
                                contC++;
                            }
                        }
                        catch
                        {
                            Mensaje += "Campo: CUIT Empresa(10,20) - No se reconoce como CUIT Válido." + "\n";
                            matoError = true;
                            contC++;
                        }
                        break;
                    case 3:
                        campo = sLine.Substring(20, 12);
                        try
                        {

                            // Compared as numbers, so leading zeros do not matter: 000000001234 in
                            // the record matches an agreement number of 1234. If getNroConvenioR
                            // returns non-numeric text, the catch reports the record's field as
                            // non-numeric.
                            if (Convert.ToInt64(campo) != Convert.ToInt64(Parametro.getNroConvenioR()))
                            {
                                Mensaje += "Campo: Convenio(21,32) - No coincide con el asignado a la Empresa." + "\n";
                                matoError = true;
                                contC++;
                            }
                        }
                        catch
                        {
                            Mensaje += "Campo: Convenio(21,32) - No se reconoce como campo numérico." + "\n";
                            matoError = true;
                            contC++;
                        }
                        break;
                    case 4:
                        campo = sLine.Substring(32, 80);
                        // A field of only spaces counts as missing, and so does a field made up
                        // entirely of the padding added above.
                        if (campo.Trim() == "")
                        {
                            Mensaje += "Campo: Razón Social empresa(33,112) - No se encuentra informada." + "\n";
                            matoError = true;
                            contC++;
                        }
                        break;
                    case 5:
                        campo = sLine.Substring(112, 9);
                        try
                        {
                            // Zero is rejected, but the value has no other bound. On success it
                            // goes into cantReg.
                            if (Convert.ToInt64(campo) == 0)
                            {
                                Mensaje += "Campo: Cantidad de Registros(113,121) - No puede ser '0'." + "\n";
                                matoError = true;
                                contC++;

                            }
                            else
                            {
                                cantReg = Convert.ToInt64(campo);
                                // Besides storing the value, a marker word is added to the message
                                // and entro is set. The marker stays in the returned text whether
                                // or not another field fails.
                                Mensaje += "cantreg" + "\n";
                                entro = true;

                            }
                        }
                        catch
                        {
                            Mensaje += "Campo: Cantidad de Registros(113,121) - No se reconoce como campo numérico." + "\n";
                            matoError = true;
                            contC++;

                        }
                        break;
                    case 6:
                        campo = sLine.Substring(121, 16);
                        try
                        {
                            // Unlike the record count, any value at or below zero fails here, even
                            // though the message mentions only zero.
                            if (Convert.ToInt64(campo) <= 0)
                            {
                                Mensaje += "Campo: Sumatoria de Importes 1er vto.(122,137) - No puede ser '0'." + "\n";
                                matoError = true;
                                contC++;

                            }
                            else
                            {
                                sumaimp1 = Convert.ToInt64(campo);
                                Mensaje += "sumaimp1" + "\n";
                                entro = true;
                            }
                        }
                        catch
                        {
                            Mensaje += "Campo: Sumatoria de Importes 1er vto.(122,137) - No se reconoce como campo numérico." + "\n";
                            matoError = true;
                            contC++;
                        }
                        break;
                    case 7:
                        campo = sLine.Substring(137, 16);
                        try
                        {
                            // The second and third sums only need to be numeric. Zero is accepted
                            // and stored.
                            sumaimp2 = Convert.ToInt64(campo);
                            Mensaje += "sumaimp2" + "\n";
                            entro = true;
                        }
                        catch
                        {
                            Mensaje += "Campo: Sumatoria de Importes 2do vto.(138,153) - No se reconoce como campo numérico." + "\n";
                            matoError = true;
                            contC++;
                        }
                        break;
                    case 8:
                        campo = sLine.Substring(153, 16);
                        try
                        {
                            sumaimp3 = Convert.ToInt64(campo);
                            Mensaje += "sumaimp3" + "\n";
                            entro = true;
                        }
                        catch
                        {
                            Mensaje += "Campo: Sumatoria de Importes 3er vto.(154,169) - No se reconoce como campo numérico." + "\n";
                            matoError = true;
                            contC++;
                        }
                        break;
                    case 9:
                        try
                        {
                            // After padding, the line has at least 169 characters. This slice
                            // succeeds only when the line has 169 + 187 = 356 characters or more.
                            // A shorter line throws here and is reported as a wrong total length.
                            campo = sLine.Substring(169, 187);
                        }
                        catch
                        {
                            Mensaje += "La longitud total del registro es incorrecta." + "\n";
                            matoError = true;
                            contC++;
                        }
                        break;
                }
            }
            // contC arrives with whatever count the caller passed, so totC ends as that starting
            // value plus the failures found here. With contC 0 and two bad fields, totC becomes 2.
            totC += contC;
            if (matoError)
            {
                // RegCabec is only ever set to true in this class. Once a header fails,
                // getValRegCabec keeps returning true for the life of the instance.
                RegCabec = true;
                return Mensaje;
            }
            else
            {
                // With no failures, the return is the header line followed by the four marker
                // words from cases 5 to 8.
                if (entro)
                    return Mensaje;
                else
                    return Mensaje = "";
            }
        }

        /// <summary>
        /// Returns an empty string when every field passes; otherwise it returns the header line
        /// plus one line per failure. The line is not padded as in ValRegCabec, and most slices are
        /// cut outside any try. A line shorter than 273 characters therefore throws
        /// ArgumentOutOfRangeException out of the method. Lines from 273 up to 355 characters are
        /// reported by case 19 instead.
        /// </summary>
        public string ValRegDet(string sLine, int contD, int regL)
        {
            string campo = "";
            string Mensaje = "\nErrores en el Registro de Detalle:\n";
            bool matoError = false;
            // The three amounts and three due dates are read before the field loop because cases
            // 13 to 17 compare them with each other. Any slice that is blank, non-numeric or past
            // the end of the line becomes 0, which the later rules treat as not given.
            try
            {
                imp1 = Convert.ToInt64(sLine.Substring(33, 14).Trim());
            }
            catch { imp1 = 0; }
            try
            {
                imp2 = Convert.ToInt64(sLine.Substring(229, 14).Trim());
            }
            catch { imp2 = 0; }
            try
            {
                imp3 = Convert.ToInt64(sLine.Substring(251, 14).Trim());
            }
            catch { imp3 = 0; }
            try
            {
                fecha1er = Convert.ToInt32(sLine.Substring(221, 8).Trim());
            }
            catch { fecha1er = 0; }
            try
            {
                fecha2do = Convert.ToInt32(sLine.Substring(243, 8).Trim());
            }
            catch { fecha2do = 0; }
            try
            {
                fecha3er = Convert.ToInt32(sLine.Substring(265, 8).Trim());
            }
            catch { fecha3er = 0; }

            // Cases run once each, in order 0 to 19. The cross-field checks work on the values
            // read above, not on results from earlier cases.
            for (int i = 0; i < 20; i++)
            {
                switch (i)
                {
                    case 0:
                        campo = sLine.Substring(0, 1);
                        if (campo != "D")
                        {
                            Mensaje += "Campo: Tipo de registro(0,1) - Se esperaba D." + "\n";
                            matoError = true;
                            contD++;
                        }
                        break;
                    case 1:
                        campo = sLine.Substring(1, 2).Trim();
                        // Compared after trimming, so the two letters must match one of the codes
                        // exactly in upper case.
                        if (campo != "FC" && campo != "NC" && campo != "OP" && campo != "ND")
                        {
                            Mensaje += "Campo: Tipo de operación(2,3) - Se esperaba 'FC','NC','OP' o 'ND'." + "\n";
                            matoError = true;
                            contD++;
                        }
                        break;
                    case 2:
                        campo = sLine.Substring(3, 1).Trim();
                        if (campo != "A" && campo != "B" && campo != "C")
                        {
                            Mensaje += "Campo: Letra(4,4) - Se esperaba 'A','B' o 'C'." + "\n";
                            matoError = true;
                            contD++;
                        }
                        break;
                    case 3:
                        campo = sLine.Substring(4, 4);
                        try
                        {
                            Convert.ToInt64(campo);
                        }
                        catch
                        {
                            Mensaje += "Campo: Centro(5,8) - No se reconoce como campo numérico." + "\n";
                            matoError = true;
                            contD++;
                        }
                        break;
                    case 4:
                        campo = sLine.Substring(8, 8);
                        try
                        {
                            Convert.ToInt64(campo);
                        }
                        catch
                        {
                            Mensaje += "Campo: Número(9,16) - No se reconoce como campo numérico." + "\n";
                            matoError = true;
                            contD++;
                        }
                        break;
                    case 5:
                        campo = sLine.Substring(16, 14);
                        try
                        {
                            if (Convert.ToInt64(campo) == 0)
                            {
                                Mensaje += "Campo: Importe moneda de origen(17,30) - No puede informarse en '0'." + "\n";
                                matoError = true;
                                contD++;
                            }
                        }
                        catch
                        {
                            Mensaje += "Campo: Importe moneda de origen(17,30) - No se reconoce como campo numérico." + "\n";
                            matoError = true;
                            contD++;
                        }
                        break;
                    case 6:
                        campo = sLine.Substring(30, 3);
                        try
                        {
                            // Compared as a number, so 001, 002 and 003 pass, as does any other
                            // text that converts to 1, 2 or 3.
                            Int64 aux1 = Convert.ToInt64(campo);
                            if (aux1 != 1 && aux1 != 2 && aux1 != 3)
                            {
                                Mensaje += "Campo: Cod. moneda de origen(31,33) - Se esperaba '001','002' o '003'." + "\n";
                                matoError = true;
                                contD++;
                            }

                        }
                        catch
                        {
                            Mensaje += "Campo: Cod. moneda de origen(31,33) - No se reconoce como campo numérico." + "\n";
                            matoError = true;
                            contD++;
                        }
                        break;
                    case 7:
                        campo = sLine.Substring(33, 14).Trim();
                        try
                        {
                            if (Convert.ToInt64(campo) == 0)
                            {
                                Mensaje += "Campo: Importe moneda de cobro(34,47) - No puede informarse en '0'." + "\n";
                                matoError = true;
                                contD++;
                            }
                            else
                            {
                                // The same slice was read into imp1 above. Only here is a non-zero
                                // value added to impmoncobro, which nothing in this class resets,
                                // so it totals every line this instance validates.
                                impmoncobro += Convert.ToInt64(campo);
                            }
                        }
                        catch
                        {
                            Mensaje += "Campo: Importe moneda de cobro(34,47) - No se reconoce como campo numérico." + "\n";
                            matoError = true;
                            contD++;
                        }
                        break;
                    case 8:
                        campo = sLine.Substring(47, 12).Trim();
                        try
                        {
                            // Numeric comparison with the agreement number, as in the header, so
                            // leading zeros are ignored.
                            if (Convert.ToInt64(campo) != Convert.ToInt64(Parametro.getNroConvenioR()))
                            {
                                Mensaje += "Campo: Nro. Convenio(9,16) - No coincide con el asignado a la Empresa." + "\n";
                                matoError = true;
                                contD++;
                            }
                        }
                        catch
                        {
                            Mensaje += "Campo: Nro. Convenio(9,16) - No se reconoce como campo numérico." + "\n";
                            matoError = true;
                            contD++;
                        }
                        break;
                    case 9:
                        campo = sLine.Substring(59, 11).Trim();
                        try
                        {
                            Convert.ToInt64(campo);
                            // The CUIT is tested with validarCUIT2 alone, the same test the header
                            // applies to its own CUIT.
                            if (!Parametro.validarCUIT2(campo))
                            {
                                Mensaje += "Campo: CUIT Empresa(60,70) - Difiere del informado en la Cabecera." + "\n";
                                matoError = true;
                                contD++;
                            }
                        }
                        catch
                        {
                            Mensaje += "Campo: CUIT Empresa(60,70) - No se reconoce como CUIT Válido." + "\n";
                            matoError = true;
                            contD++;
                        }
                        break;
                    case 10:
                        campo = sLine.Substring(70, 11).Trim();
                        try
                        {
                            Int64 aux = Convert.ToInt64(campo);
                            // Only an id whose numeric value has exactly 11 digits is checked as a
                            // CUIT. For example, 00012345678 converts to 12345678, which has eight
                            // digits, so it passes like any other numeric id. A blank field fails
                            // the conversion and is reported as non-numeric.
                            if (aux.ToString().Length == 11)
                            {
                                if (!Parametro.validarCUIT2(campo))
                                {
                                    Mensaje += "Campo: Identificación del deudor(71,81) - No se reconoce como CUIT Válido." + "\n";
                                    matoError = true;
                                    contD++;
                                }
                            }
                        }
                        catch
                        {
                            Mensaje += "Campo: Identificación del deudor(71,81) - No se reconoce como campo numérico." + "\n";
                            matoError = true;
                            contD++;
                        }
                        break;
                    case 11:
                        campo = sLine.Substring(81, 80).Trim();
                        try
                        {
                            if (campo.Trim() == "")
                            {
                                Mensaje += "Campo: Razón social del Deudor(82,161) - No se encuantra informado." + "\n";
                                matoError = true;
                                contD++;
                            }
                        }
                        catch { }
                        break;
                    case 12:
                        campo = sLine.Substring(161, 60).Trim();
                        break;

                    case 13:
                        campo = sLine.Substring(221, 8).Trim();
                        try
                        {
                            // The first due date must not be earlier than the process date; an
                            // equal date passes. Only when it passes is it compared with the
                            // second due date, which is read straight from the line.
                            if (Convert.ToDateTime(Convert.ToDateTime(Parametro.getFechaActual().Substring(0, 4) + "/" + Parametro.getFechaActual().Substring(4, 2) + "/" + Parametro.getFechaActual().Substring(6, 2))) > Convert.ToDateTime(campo.Substring(0, 4) + "/" + campo.Substring(4, 2) + "/" + campo.Substring(6, 2)))
                            {
                                Mensaje += "Campo: Fecha 1er vto.(222,229) - La Fecha de 1er. vto informada es menor a la fecha de proceso." + "\n";
                                matoError = true;
                                contD++;
                            }
                            else
                            {
                                // A second due date of 0 means none was given and skips the order
                                // check. An absent second date must therefore be zeros: a blank
                                // slice makes this conversion throw, and the catch reports it as a
                                // format error of the first due date.
                                int aux = Convert.ToInt32(sLine.Substring(243, 8).Trim());
                                if (aux != 0)
                                {
                                    // The second date must be strictly later than the first, so
                                    // equal dates fail.
                                    if (!(aux > Convert.ToInt32(campo)))
                                    {
                                        Mensaje += "Campo: Fecha 1er vto.(222,229) - La Fecha de 1er. vto informada debe ser menor a la Fecha de 2do vencimiento informada." + "\n";
                                        matoError = true;
                                        contD++;
                                    }


                                }
                            }
                        }
                        catch
                        {
                            Mensaje += "Campo: Fecha 1er vto.(222,229) - No se respeta el formato AAAAMMDD." + "\n";
                            matoError = true;
                            contD++;
                        }
                        break;
                    case 14:
                        campo = sLine.Substring(229, 14).Trim();
                        try
                        {
                            // After trimming, the value equals its zero-padded form only when it
                            // still has all 14 characters. Any leading or trailing blank is
                            // therefore reported as not filled with zeros. For example,
                            // 00000000012345 passes, while a field with three leading blanks trims
                            // to 11 characters and fails.
                            if (campo == campo.PadLeft(14, '0'))
                            {
                                // The second amount and date come as a pair. If both are set, the
                                // first pair must be set and imp1 must be less than imp2. If both
                                // are zero, there is no second due date. If exactly one is set, it
                                // is an error.
                                if (imp2 != 0 && fecha2do != 0)
                                {
                                    if (imp1 != 0 && fecha1er != 0)
                                    {
                                        // Example: with imp1 1000 and imp2 1200 the check passes
                                        // and 1200 is added to impmoncob2dovenc. With imp2 1000 it
                                        // fails, because the increase must be strict.
                                        if (!(imp1 < imp2))
                                        {
                                            Mensaje += "Campo: Importe moneda de cobro 2do vto.(230,243) - Debe ser mayor al Importe moneda de cobro 1er vto.." + "\n";
                                            matoError = true;
                                            contD++;
                                        }
                                        else
                                            impmoncob2dovenc += Convert.ToInt64(campo);
                                    }
                                    else
                                    {
                                        Mensaje += "Campo: Importe moneda de cobro 2do vto.(230,243) - No puede ser informado." + "\n";
                                        matoError = true;
                                        contD++;
                                    }
                                }
                                else
                                {
                                    if (imp2 == 0 && fecha2do == 0)
                                    { }
                                    else
                                    {
                                        Mensaje += "Campo: Importe moneda de cobro 2do vto.(230,243) - No puede ser informado." + "\n";
                                        matoError = true;
                                        contD++;
                                    }
                                }
                            }
                            else
                            {
                                Mensaje += "Campo: Importe moneda de cobro 2do vto.(230,243) - Debe estar completo con ceros." + "\n";
                                matoError = true;
                                contD++;
                            }
                        }
                        catch
                        {
                            Mensaje += "Campo: Importe moneda de cobro 2do vto.(230,243) - No se reconoce como campo numérico." + "\n";
                            matoError = true;
                            contD++;
                        }
                        break;
                    case 15:
                        campo = sLine.Substring(243, 8).Trim();
                        try
                        {
                            // Same rule as the amounts: after trimming, all 8 characters must
                            // remain, so blanks are rejected.
                            if (campo == campo.PadLeft(8, '0'))
                            {
                                if (imp2 != 0 && fecha2do != 0)
                                {
                                    // When the first pair is missing, nothing is reported here,
                                    // because case 14 has already reported the second amount.
                                    if (imp1 != 0 && fecha1er != 0)
                                    {
                                        // The parsed date is discarded. This call only rejects
                                        // impossible dates such as month 13, which the catch
                                        // reports as a format error.
                                        Convert.ToDateTime(campo.Substring(0, 4) + "/" + campo.Substring(4, 2) + "/" + campo.Substring(6, 2));
                                        if (!(fecha1er < Convert.ToInt32(campo)))
                                        {
                                            Mensaje += "Campo: Fecha 2do vto.(244,251) - La Fecha de 2do. vto informada debe ser mayor a la Fecha de 1er vencimiento informada." + "\n";
                                            matoError = true;
                                            contD++;
                                        }
                                        else
                                        {
                                            // A third due date, when given, must be strictly later
                                            // than the second.
                                            if (fecha3er != 0)
                                            {
                                                if (!(Convert.ToInt32(campo) < fecha3er))
                                                {
                                                    Mensaje += "Campo: Fecha 2do vto.(244,251) - La Fecha de 2do. vto informada debe ser menor a la Fecha de 3er vencimiento informada." + "\n";
                                                    matoError = true;
                                                    contD++;
                                                }
                                            }

                                        }
                                    }
                                }
                                else
                                {
                                    if (imp2 == 0 && fecha2do == 0)
                                    { }
                                    else
                                    {
                                        Mensaje += "Campo: Fecha 2do vto.(244,251) - No puede ser inbformada." + "\n";
                                        matoError = true;
                                        contD++;
                                    }
                                }
                            }
                            else
                            {
                                Mensaje += "Campo: Fecha 2do vto.(244,251) - Debe estar completa con ceros." + "\n";
                                matoError = true;
                                contD++;
                            }
                        }
                        catch
                        {
                            Mensaje += "Campo: Fecha 2do vto.(244,251) - No se respeta el formato AAAAMMDD." + "\n";
                            matoError = true;
                            contD++;
                        }
                        break;
                    case 16:
                        campo = sLine.Substring(251, 14).Trim();
                        try
                        {
                            if (campo == campo.PadLeft(14, '0'))
                            {
                                // The third pair follows the same rule as the second, but it needs
                                // both earlier pairs set and imp2 strictly less than imp3.
                                if (imp3 != 0 && fecha3er != 0)
                                {
                                    if (imp1 != 0 && fecha1er != 0 && imp2 != 0 && fecha2do != 0)
                                    {
                                        if (!(imp2 < imp3))
                                        {
                                            Mensaje += "Campo: Importe moneda de cobro 3er vto.(252,265) - Debe ser mayor al Importe moneda de cobro 2do vto.." + "\n";
                                            matoError = true;
                                            contD++;
                                        }
                                        else
                                            impmoncob3ervenc += Convert.ToInt64(campo);
                                    }
                                    else
                                    {
                                        Mensaje += "Campo: Importe moneda de cobro 3er vto.(252,265) - No puede ser informado." + "\n";
                                        matoError = true;
                                        contD++;
                                    }
                                }
                                else
                                {
                                    if (imp3 == 0 && fecha3er == 0)
                                    { }
                                    else
                                    {
                                        Mensaje += "Campo: Importe moneda de cobro 3er vto.(252,265) - No puede ser informado." + "\n";
                                        matoError = true;
                                        contD++;
                                    }
                                }
                            }
                            else
                            {
                                Mensaje += "Campo: Importe moneda de cobro 3er vto.(252,265) - Debe estar completo con ceros." + "\n";
                                matoError = true;
                                contD++;
                            }
                        }
                        catch
                        {
                            Mensaje += "Campo: Importe moneda de cobro 3er vto.(252,265) - No se reconoce como campo numérico." + "\n";
                            matoError = true;
                            contD++;
                        }
                        break;
                    case 17:
                        campo = sLine.Substring(265, 8).Trim();
                        try
                        {
                            if (campo == campo.PadLeft(8, '0'))
                            {

                                // Applies the order rule between the second and third dates from
                                // the third date's side. It also rejects a third date on a line
                                // where either earlier pair is incomplete.
                                if (fecha3er != 0 && imp3 != 0)
                                {
                                    if (imp1 != 0 && fecha1er != 0 && imp2 != 0 && fecha2do != 0)
                                    {
                                        // The parsed date is discarded. An impossible date throws
                                        // and is reported as a format error.
                                        Convert.ToDateTime(campo.Substring(0, 4) + "/" + campo.Substring(4, 2) + "/" + campo.Substring(6, 2));
                                        if (!(fecha2do < fecha3er))
                                        {
                                            Mensaje += "Campo: Fecha 3er vto.(266,273) - La Fecha de 3er. vto informada debe ser mayor a la Fecha de 2do vencimiento informada." + "\n";
                                            matoError = true;
                                            contD++;
                                        }
                                    }
                                    else
                                    {
                                        Mensaje += "Campo: Fecha 3er vto.(266,273) - La Fecha de 3er. vto no puede ser informada." + "\n";
                                        matoError = true;
                                        contD++;
                                    }
                                }
                                else
                                {
                                    if (fecha3er == 0 && imp3 == 0)
                                    { }
                                    else
                                    {
                                        Mensaje += "Campo: Fecha 3er vto.(266,273) - La Fecha de 3er. vto no puede ser informada." + "\n";
                                        matoError = true;
                                        contD++;
                                    }
                                }
                            }
                            else
                            {
                                Mensaje += "Campo: Fecha 3er vto.(266,273) - Debe estar completa con ceros." + "\n";
                                matoError = true;
                                contD++;
                            }
                        }
                        catch
                        {
                            Mensaje += "Campo: Fecha 3er vto.(266,273) - No se respeta el formato AAAAMMDD." + "\n";
                            matoError = true;
                            contD++;
                        }
                        break;
                    case 18:
                        try
                        {
                        }
                        catch
                        { }
                        break;

                    case 19:
                        try
                        {
                            // As in the header, this slice needs at least 294 + 62 = 356
                            // characters. A shorter line that got this far is reported as a wrong
                            // total length.
                            campo = sLine.Substring(294, 62).Trim();
                        }
                        catch
                        {
                            Mensaje += "La longitud total del registro es incorrecta." + "\n";
                            matoError = true;
                            contD++;
                        }
                        break;
                }
            }
            // totD keeps growing across calls. For example, with totD 3 from earlier lines, contD
            // 0 and two failures here, it becomes 5.
            totD += contD;
            if (matoError)
            {
                // RegDet is never cleared here, so it shows whether any detail line has failed.
                // errXreg is rewritten on every call and reflects only this line.
                RegDet = true;
                errXreg = true;
                return Mensaje;
            }
            else
            {
                errXreg = false;
                // A passing line returns an empty string, unlike the header, which returns its
                // marker text.
                return Mensaje = "";
            }

        }

        /// <summary>
        /// The property and the public field share the same storage, so writing either one changes
        /// what the other reads.
        /// </summary>
        public int TotC
        {
            get { return this.totC; }
            set { this.totC = value; }
        }

        public int TotD
        {
            get { return this.totD; }
            set { this.totD = value; }
        }

        /// <summary>
        /// True once any header validated by this instance has failed.
        /// </summary>
        public bool getValRegCabec()
        {
            return RegCabec;
        }
        /// <summary>
        /// True once any detail line has failed since the instance was created.
        /// </summary>
        public bool getValRegDet()
        {
            return RegDet;
        }
        /// <summary>
        /// Result of the most recent ValRegDet call only; false before any call.
        /// </summary>
        public bool errXREG()
        {
            return errXreg;
        }

        /// <summary>
        /// These flags start false. The only assignments to RegCabec and RegDet in this class set
        /// them to true.
        /// </summary>
        private bool RegCabec=false;
        private bool RegDet=false;
        private bool errXreg=false;
    }//fin class
}//end
