/*
 * Checks one fixed-width detail line of a collections file field by field. It returns the error
 * messages found, or an empty string when the line passes. ValRegDet reads the three-digit
 * transaction code first, and that code decides which later fields are checked against values read
 * through Parametro and Funciones. Between calls on the same instance it keeps a running error
 * count in totD, a list of reference keys used to find duplicate lines, and the RegDet flag. For
 * duplicates to be found, one instance must check all the detail lines of a file; TotD and
 * getValRegDet are read afterwards.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using GeneradorPO.Utils;

namespace GeneradorPO.Recaudaciones
{
    public class ValidarPD
    {
        /// <summary>
        /// Set once any line reports an error and never cleared by this class.
        /// </summary>
        private bool RegDet = false;
        /// <summary>
        /// Running count of errors over all calls, also exposed through TotD.
        /// </summary>
        public int totD = 0;
        /// <summary>
        /// Keys of every line that reached the unique-reference check, in call order; case 10
        /// compares each new key against them.
        /// </summary>
        ArrayList refeUni = new ArrayList();
        /// <summary>
        /// The key built for the most recent line that reached the unique-reference check.
        /// </summary>
        public string rUni = "";
        ArrayList identCli = new ArrayList();

        /// <summary>
        /// contD is a starting count passed by value. Each error found adds one, and the final
        /// value is added to totD, so a caller passing 0 adds exactly the number of errors in this
        /// line.
        /// </summary>
        public string ValRegDet(string sLine, int contD)
        {
            string campo = "";
            string refe = "";
            int cTrans = 0;
            // This heading is dropped when no error is found; the method then returns an empty
            // string.
            string strErrores = "\nErrores en el Registro:\n";
            bool hayError = false;

            try
            {
                // The cases run 0 to 13 in order. Case 0 must come first, because it sets refe and
                // cTrans, which later cases depend on.
                for (int i = 0; i < 14; i++)
                {
                    switch (i)
                    {
                        case 0:
                            // This Substring sits outside the inner try, so a line shorter than
                            // three characters throws to the outer catch and is rethrown, not
                            // reported.
                            campo = sLine.Substring(0, 3);
                            try
                            {
                                // refe keeps the three characters as written, such as "051", and
                                // becomes the start of the duplicate key.
                                refe = sLine.Substring(0, 3);
                                cTrans = Convert.ToInt32(sLine.Substring(0, 3));
                                Int64 n = Convert.ToInt64(campo);
                                // An unknown code ends the check at once and no later field is
                                // read. totD is updated here because the normal update at the end
                                // is skipped.
                                if (n != 51 && n != 53 && n != 56 && n != 57 && n != 60 && n != 61 && n != 64 &&
                                    n != 66 && n != 67)
                                {
                                    strErrores += "Campo: Código transacción(1,3) - Los valores posibles que " +
                                                  "se pueden informar son: 051, 053, 056, 057, 060, 061, 064, 066, 067.\n";
                                    hayError = true;
                                    contD++;
                                    totD += contD;
                                    RegDet = true;
                                    return strErrores;
                                }
                            }
                            catch
                            {
                                // A non-numeric code such as "A51" takes the same early return.
                                strErrores +=
                                    "Campo: Código transacción(1,3) - No se reconoce como campo numérico.\n";
                                hayError = true;
                                RegDet = true;
                                contD++;
                                totD += contD;
                                return strErrores;
                            }
                            break;
                        case 1:
                            // The due date is checked only for codes 051, 053, 056 and 067.
                            if (!(cTrans == 57 || cTrans == 60 || cTrans == 61 || cTrans == 64 || cTrans == 66))
                            {
                                campo = sLine.Substring(3, 8);
                                try
                                {
                                    // The DDMMAAAA digits are rearranged as "DD/MM/AAAA" and
                                    // parsed with Convert.ToDateTime, which uses the current
                                    // culture. Non-digits or an impossible day or month throw and
                                    // are reported as a format error.
                                    DateTime dt = Convert.ToDateTime(campo.Substring(0, 2) + "/" +
                                                                     campo.Substring(2, 2) + "/" +
                                                                     campo.Substring(4, 4));
                                    // Funciones.EsFechaHabil receives the difference from today in
                                    // whole days: 1 for tomorrow, 0 for today, a negative number
                                    // for a past date.
                                    TimeSpan ts = dt - DateTime.Now.Date;
                                    if (!Funciones.EsFechaHabil(ts.Days))
                                    {
                                        strErrores += "Campo: Fecha de vencimiento(4,11) - No es fecha hábil o no " +
                                                      "es 3 días mayor a la fecha de envío del archivo.\n";
                                        hayError = true;
                                        contD++;
                                    }
                                }
                                catch
                                {
                                    strErrores +=
                                        "Campo: Fecha de vencimiento(4,11) - No se respeta el formato DDMMAAAA.\n";
                                    hayError = true;
                                    contD++;
                                }
                            }
                            break;
                        case 2:
                            campo = sLine.Substring(11, 5);
                            try
                            {
                                Int64 d = Convert.ToInt64(campo);
                                // The values are compared as numbers, so leading zeros do not
                                // matter: "00123" matches a configured "123". A failure converting
                                // either value falls into the same catch.
                                if (d != Convert.ToInt64(Parametro.getNroEmpP()))
                                {
                                    strErrores += "Campo: Código empresa(12,16) - No coincide con el asignado a la " +
                                                  "empresa.\n";
                                    hayError = true;
                                    contD++;
                                }
                            }
                            catch
                            {
                                strErrores +=
                                    "Campo: Código empresa(12,16) - No se reconoce como campo numérico.\n";
                                hayError = true;
                                contD++;
                            }
                            break;
                        case 3:
                            campo = sLine.Substring(16, 22);
                            // Only blank content is rejected; any text that is not blank is
                            // accepted.
                            if (campo.Trim() == "")
                            {
                                strErrores +=
                                    "Campo: Identificación del Cliente(17,22) - No se encuentra informado.\n";
                                hayError = true;
                                contD++;
                            }
                            break;
                        case 4:
                            // Skipped for codes 060, 064 and 066.
                            if (!(cTrans == 60 || cTrans == 64 || cTrans == 66))
                            {
                                campo = sLine.Substring(38, 1);
                                try
                                {
                                    // A single digit 0 or 1 passes and 2 to 9 fail here. A blank
                                    // or a non-digit throws into the catch.
                                    if (Convert.ToInt64(campo) > 1)
                                    {
                                        strErrores +=
                                            "Campo: Moneda(39,39) - Los valores posibles que se pueden informar son: 0 y " +
                                            "1.\n";
                                        hayError = true;
                                        contD++;
                                    }
                                }
                                catch
                                {
                                    strErrores +=
                                        "Campo: Moneda(39,39) - No se reconoce como campo numérico.\n";
                                    hayError = true;
                                    contD++;
                                }
                            }
                            break;
                        case 5:
                            // Checked for every code except 061.
                            if (cTrans != 61)
                            {
                                campo = sLine.Substring(39, 22);
                                try
                                {
                                    // The field counts as not informed only when both halves are
                                    // zero, meaning all 22 digits are zero.
                                    if (Convert.ToInt64(campo.Substring(0, 11)) == 0 &&
                                        Convert.ToInt64(campo.Substring(11, 11)) == 0)
                                    {
                                        strErrores +=
                                            "Campo: CBU(40,61) - No se encuentra informado.\n";
                                        hayError = true;
                                        contD++;
                                    }
                                }
                                catch
                                {
                                    strErrores +=
                                        "Campo: CBU(40,61) - No se reconoce como campo numérico.\n";
                                    hayError = true;
                                    contD++;
                                }
                            }
                            break;
                        case 6:
                            // Checked only for codes 051, 053, 056 and 067, like the due date. An
                            // amount of all zeros counts as not informed.
                            if (!(cTrans == 57 || cTrans == 60 || cTrans == 61 || cTrans == 64 || cTrans == 66))
                            {
                                campo = sLine.Substring(61, 10);
                                try
                                {
                                    if (Convert.ToInt64(campo) == 0)
                                    {
                                        strErrores +=
                                            "Campo: Importe(62,71) - No se encuentra informado.\n";
                                        hayError = true;
                                        contD++;
                                    }
                                }
                                catch
                                {
                                    strErrores +=
                                        "Campo: Importe(62,71) - No se reconoce como campo numérico.\n";
                                    hayError = true;
                                    contD++;
                                }
                            }
                            break;
                        case 7:
                            campo = sLine.Substring(71, 11);
                            try
                            {
                                // The CUIT must first equal the configured one as a number.
                                // Parametro.validarCUIT2 runs only when it does, so a CUIT that
                                // does not match gives one error, not two.
                                if ((Convert.ToInt64(Parametro.getCUITP())) !=
                                    Convert.ToInt64(campo))
                                {
                                    strErrores +=
                                        "Campo: CUIT(72,82) - No coincide con el asignado a la empresa.\n"; ;
                                    hayError = true;
                                    contD++;
                                }
                                else
                                {
                                    if (!Parametro.validarCUIT2(campo))
                                    {
                                        strErrores +=
                                            "Campo: CUIT(72,82) - No se reconoce como CUIT Válido.\n";
                                        hayError = true;
                                        contD++;
                                    }
                                }
                            }
                            catch
                            {
                                strErrores +=
                                    "Campo: CUIT(72,82) - No se reconoce como campo numérico.\n";
                                hayError = true;
                                contD++;
                            }
                            break;
                        case 8:
                            campo = sLine.Substring(82, 10);
                            // A blank value is reported as missing. Otherwise the trimmed value
                            // must equal getPrestP exactly, including case and inner spaces.
                            if (campo.Trim() == "" || campo == null)
                            {
                                strErrores +=
                                    "Campo: Prestación(83,82) - No se encuentra informada.\n";
                                hayError = true;
                                contD++;
                            }
                            else
                            {
                                if (!(campo.Trim() == Parametro.getPrestP()))
                                {
                                    strErrores +=
                                        "Campo: Prestación(83,82) - No coincide con la asignada a la empresa.\n"; ;
                                    hayError = true;
                                    contD++;
                                }
                            }
                            break;
                        case 9:
                            // Checked for codes 053, 056, 060, 064 and 066.
                            if (!(cTrans == 51 || cTrans == 57 || cTrans == 61 || cTrans == 67))
                            {
                                campo = sLine.Substring(92, 15);
                                try
                                {
                                    if (campo == null || campo.Trim() == "")
                                    {
                                        strErrores +=
                                            "Campo: Referencia de la operación(93,108) - No se encuentra informado.\n";
                                        hayError = true;
                                        contD++;
                                    }
                                }
                                catch
                                {
                                    strErrores +=
                                        "Campo: Referencia de la operación(93,108) - No se encuentra informado.\n";
                                    hayError = true;
                                    contD++;
                                }
                            }
                            break;
                        case 10:
                            // Checked for codes 051, 053, 056, 057 and 067.
                            if (!(cTrans == 60 || cTrans == 61 || cTrans == 64 || cTrans == 66))
                            {
                                string r = "";
                                campo = sLine.Substring(107, 15);
                                try
                                {
                                    // A blank reference is reported as missing and adds no key to
                                    // refeUni.
                                    if (campo.Trim() != "" && campo != null)
                                    {
                                        // The key joins, with no separators, the code, the trimmed
                                        // due date, client id, currency, CBU and amount, and the
                                        // trimmed reference. These fields are read whether or not
                                        // they passed their own checks.
                                        r = sLine.Substring(3, 8).Trim() +
                                            sLine.Substring(16, 22).Trim() +
                                            sLine.Substring(38, 1).Trim() +
                                            sLine.Substring(39, 22).Trim() +
                                            sLine.Substring(61, 10).Trim();
                                        rUni = refe + r + campo.Trim();
                                        // The key is stored before the comparison and kept even
                                        // when this line has errors, so a later identical line is
                                        // still reported as a duplicate.
                                        refeUni.Add(rUni);
                                        // The bound Count - 1 skips the key just added. Each
                                        // earlier equal key adds one error, so a line whose key
                                        // appeared twice before gets two errors.
                                        for (int f = 0; f < refeUni.Count - 1; f++)
                                        {
                                            if (rUni.ToString() == refeUni[f].ToString())
                                            {
                                                strErrores +=
                                                    "Campo: Referencia univoca(108,122) - Esta referencia ye existe " +
                                                    "en el archivo.\n";
                                                hayError = true;
                                                contD++;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        strErrores +=
                                            "Campo: Referencia univoca(108,122) - No se encuentra informado.\n";
                                        hayError = true;
                                        contD++;
                                    }
                                }
                                catch
                                {

                                }
                            }
                            break;
                        case 11:
                            // Checked for codes 051, 053, 056, 060 and 067, and compared as
                            // numbers, so leading zeros are ignored.
                            if (!(cTrans == 57 || cTrans == 61 || cTrans == 64 || cTrans == 66))
                            {
                                campo = sLine.Substring(122, 15);
                                try
                                {
                                    if ((Convert.ToInt64(Parametro.getCuentaP())) !=
                                        Convert.ToInt64(campo))
                                    {
                                        strErrores +=
                                            "Campo: Cuenta empresa(123,137) - No coincide con la asignada a la " +
                                            "empresa.\n"; ;
                                        hayError = true;
                                        contD++;
                                    }
                                }
                                catch
                                {
                                    strErrores +=
                                        "Campo: Cuenta empresa(123,137) - No se reconoce como campo numérico.\n";
                                    hayError = true;
                                    contD++;
                                }
                            }
                            break;
                        case 12:
                            if (!(cTrans == 51 || cTrans == 53 || cTrans == 56 || cTrans == 57 || cTrans == 60 ||
                                  cTrans == 66 || cTrans == 67))
                            {
                                // Only codes 061 and 064 reach this check.
                                campo = sLine.Substring(137, 22);
                                try
                                {
                                    // The 22 digits are parsed as 11 + 11 so that each part fits in
                                    // Int64. The values are only parsed, to prove the field is
                                    // numeric, and are not compared.
                                    Int64 p1 = Convert.ToInt64(campo.Substring(0, 11));
                                    Int64 p2 = Convert.ToInt64(campo.Substring(11, 11));
                                }
                                catch
                                {
                                    strErrores +=
                                        "Campo: CBU nueva(138,159) - No se reconoce como campo numérico.\n";
                                    hayError = true;
                                    contD++;
                                }
                            }
                            break;
                        case 13:
                            try
                            {
                                // A line shorter than 162 characters throws here, and that is
                                // reported as a wrong total record length. Any earlier field that
                                // runs past the line's end throws instead to the outer catch,
                                // which rethrows it.
                                campo = sLine.Substring(159, 3);
                                // A rejection code is required only for codes 056, 060, 064 and
                                // 066. For the other codes, the Substring above still enforces the
                                // minimum length.
                                if (!(cTrans == 51 || cTrans == 53 || cTrans == 57 || cTrans == 61 || cTrans == 67))
                                {
                                    campo = sLine.Substring(159, 3);
                                    if (campo.Trim() == "" || campo == null)
                                    {
                                        strErrores +=
                                            "Campo: Código  rechazo(159,162) - No se encuentra informado.\n";
                                        hayError = true;
                                        contD++;
                                    }
                                }
                            }
                            catch
                            {
                                strErrores +=
                                    "La longitud total del registro es incorrecta.\n";
                                hayError = true;
                                contD++;
                            }
                            break;
                    }
                }

                // Reached only after all fourteen cases. A line longer than 162 characters is not
                // rejected, because nothing past the first 162 characters is read.
                totD += contD;
                if(hayError)
                {
                    RegDet = true;
                    return strErrores;
                }
                else
                    return strErrores = "";



            }
            catch(Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Setting this resets only the error count; refeUni and RegDet keep their state.
        /// </summary>
        public int TotD
        {
            get { return totD; }
            set { totD = value; }
        }

        /// <summary>
        /// True once any line passed to ValRegDet on this instance had an error.
        /// </summary>
        public bool getValRegDet()
        {
            return RegDet;
        }
    }
}
