/*
 * Checks fixed-width debit detail records one line at a time. ValRegDet reads 18 fields at fixed
 * offsets and tests each for numeric form, required values or agreement with settings from
 * Parametro. It returns a block of Spanish error messages, or an empty string when nothing fails.
 * Across calls the object keeps a running error total in totD, also exposed as TotD, and a flag
 * returned by getValRegDet that becomes true on the first failing record and is never reset.
 */
using System;
using GeneradorPO.Utils;

namespace GeneradorPO.Recaudaciones
{
    public class ValidarDA
    {
        /// <summary>
        /// Set by ValRegDet on any failing record and never cleared, so it tells whether any record
        /// checked by this instance failed.
        /// </summary>
        private bool RegDet = false;
        /// <summary>
        /// Public, and also reachable through TotD; both read and write the same counter.
        /// </summary>
        public int totD = 0;
			
			/// <summary>
			/// Validación de registros Detalle.
			/// </summary>
			
			public string ValRegDet(string sLine, int contD)
			{
				// contD arrives by value and each failed check adds 1 to it; at the end the whole
				// value, including what the caller passed in, is added to totD. Example: contD 0
				// with three failing fields adds 3, while contD 5 with no failures still adds 5.
				string campo = "";
				// This header is returned only when at least one check failed.
				string strRetorno = "\nErrores en el Registro:\n";
				
				bool error = false;

				// Short lines are padded with spaces up to the last field so every field can be
				// read; the total length is still checked in the last case.
				sLine = sLine.PadRight(193);

                // getFechaActual must give yyyyMMdd. This conversion sits outside every try, so a
                // bad value ends the call with an exception instead of an error message.
                DateTime diaActual = Convert.ToDateTime(Parametro.getFechaActual().Substring(0, 4) + "/" + Parametro.getFechaActual().Substring(4, 2) + "/" + Parametro.getFechaActual().Substring(6, 2));

				// Each pass handles one field, and the index fixes which substring is read. A
				// failing check appends its message, sets error and counts one, so each field adds
				// at most one message.
				for (int i = 0; i < 18; i++)
				{
					switch (i)
					{
						case 0:
							// Short lines were padded above, so this read does not throw.
							campo = sLine.Substring(0, 8);
							try
							{
                                // The send date fails only when it is before the current date; the
                                // same day or a later one passes.
                                DateTime fechaMenor = Convert.ToDateTime(campo.Substring(0, 4) + "/" + campo.Substring(4, 2) + "/" + campo.Substring(6, 2));

                                if (diaActual > fechaMenor)
                                {
                                    strRetorno += "Campo: Fecha de envío(1,8) - La fecha informada es menor a la fecha de envio.\n";
                                    error = true;
                                    contD++;
                                }
							}
							catch
							{
								strRetorno += "Campo: Fecha de envío(1,8) - No se respeta el formato AAAAMMDD.\n";
                                error = true;
                                contD++;
							}
							break;
						case 1:
							campo = sLine.Substring(8, 17);
							try
							{
								// Convert.ToInt64 accepts digits with optional surrounding
								// whitespace and a sign. An all-blank field, such as one produced
								// by padding, is reported as non-numeric.
								long numReservado = Convert.ToInt64(campo);
							}
							catch
							{
								strRetorno += "Campo: Uso reservado(9,17) - No se reconoce como campo numérico.\n";
                                error = true;
                                contD++;
							}
							break;
						case 2:
							campo = sLine.Substring(25, 3);
							try
							{
								// Compared as a number, so in these three characters only "550"
								// passes.
								if (Convert.ToInt64(campo) != 550)
								{
									strRetorno += "Campo: Cod. Movimiento(26,28) - No se respeta el valor '550'.\n";
                                    error = true;
                                    contD++;
								}
							}
							catch
							{
								strRetorno += "Campo: Cod. Movimiento(26,28) - No se reconoce como campo numérico.\n";
                                error = true;
                                contD++;
							}
							break;
						case 3:
							campo = sLine.Substring(28, 8);
							try
							{
								string fecha = sLine.Substring(0, 8);
								// The send date is parsed again here; if it is malformed, this
								// case reports the imputation date format, not the send date.
								DateTime fechaEnvio = Convert.ToDateTime(fecha.Substring(0, 4) + "/" + fecha.Substring(4, 2) + "/" + fecha.Substring(6, 2));
								DateTime fechaImput = Convert.ToDateTime(campo.Substring(0, 4) + "/" + campo.Substring(4, 2) + "/" + campo.Substring(6, 2));
								// Whole days from the send date to the imputation date, negative
								// when imputation comes first; only this count is passed to
								// Funciones.EsFechaHabil.
								TimeSpan fechaDif = fechaImput - fechaEnvio;
								if (!Funciones.EsFechaHabil(fechaDif.Days))
								{
									strRetorno += "Campo: Fecha de imputación(29,36) - No es fecha hábil o no es 3 días mayor a la fecha de envío del archivo.\n";
                                    error = true;
                                    contD++;
								}
							}
							catch
							{
								strRetorno += "Campo: Fecha de imputación(29,36) - No se respeta el formato AAAAMMDD.\n";
                                error = true;
                                contD++;
							}
							break;
						case 4:
							campo = sLine.Substring(36, 12);
							try
							{
								// Zero means not informed: "000000000000" gets the first message,
								// and blanks get the non-numeric one.
								if ((Convert.ToInt64(campo)) == 0)
								{
									strRetorno += "Campo: Importe(37,48) - No se encuentra informado.\n";
                                    error = true;
                                    contD++;
								}
							}
							catch
							{
								strRetorno += "Campo: Importe(37,48) - No se reconoce como campo numérico.\n";
                                error = true;
                                contD++;
							}
							break;
						case 5:
							campo = sLine.Substring(48, 5);
							try
							{
								if ((Convert.ToInt64(campo)) == 0)
								{
									strRetorno += "Campo: Sucursal de la cuenta(49,53) - No se encuentra informada.\n";
                                    error = true;
                                    contD++;
								}
							}
							catch
							{
								strRetorno += "Campo: Sucursal de la cuenta(49,53) - No se reconoce como campo numérico.\n";
                                error = true;
                                contD++;
							}
							break;
						case 6:
							campo = sLine.Substring(53, 11);
							try
							{
								if ((Convert.ToInt64(campo)) == 0)
								{
									strRetorno += "Campo: Número de la cuenta(54,64) - No se encuentra informada.\n";
                                    error = true;
                                    contD++;
								}
							}
							catch
							{
								strRetorno += "Campo: Número de la cuenta(54,64) - No se reconoce como campo numérico.\n";
                                error = true;
                                contD++;
							}
							break;
						case 7:
							campo = sLine.Substring(64, 9);
							try
							{
								// The 9-character field must read as 1000 or 2000, for example
								// "000001000".
								if (Convert.ToInt64(campo) != 1000 && Convert.ToInt64(campo) != 2000)
								{
									strRetorno += "Campo: Moneda del débito(65,73) - No se respeta el valor '1000' o '2000'.\n";
                                    error = true;
                                    contD++;
								}
							}
							catch
							{
								strRetorno += "Campo: Moneda del débito(65,73) - No se reconoce como campo numérico.\n";
                                error = true;
                                contD++;
							}
							break;
						case 8:
							campo = sLine.Substring(73, 2);
							try
							{
								// Checked in three steps: not blank, then 1 or 2, then consistent
								// with the account number.
								if (campo.Trim() == "" || campo.Trim() == null)
								{
									strRetorno += "Campo: Clase de cuenta(74,75) - No se encuentra informada.\n";
                                    error = true;
                                    contD++;
								}
								else
								{
									if (Convert.ToInt64(campo) != 1 && Convert.ToInt64(campo) != 2)
									{
										strRetorno += "Campo: Clase de cuenta(74,75) - No se respeta el valor '01' o '02'.\n";
                                        error = true;
                                        contD++;
									}
									else
									{ 
										//Se controla con el Nro de cuenta
										string nroCuenta = sLine.Substring(53, 11).PadRight(11);
										// The fifth character of the account number (index 4) must
										// be "0" for class 01 and "1" for class 02. Example:
										// account "00001234567" has "1" there, so it fits class 02
										// only.
										switch (Convert.ToInt64(campo))
										{
											case 1:
												if (nroCuenta.Substring(4, 1) != "0")
												{
													strRetorno += "Campo: Clase de cuenta(74,75) - No es compatible con el Nro. de la Cuenta.\n";
                                                    error = true;
                                                    contD++;
												}
												break;
											case 2:
												if (nroCuenta.Substring(4, 1) != "1")
												{
													strRetorno += "Campo: Clase de cuenta(74,75) - No es compatible con el Nro. de la Cuenta.\n";
                                                    error = true;
                                                    contD++;
												}
												break;
											default:
												break;
										}
									}
								}
							}
							catch
							{
								strRetorno += "Campo: Clase de cuenta(74,75) - No se reconoce como campo numérico.\n";
                                error = true;
                                contD++;
							}
							break;
						case 9:
							campo = sLine.Substring(75, 4);
							try
							{
								// Compared numerically, so leading zeros do not matter: "0012"
								// matches a setting of "12". A non-numeric setting also lands in
								// the catch and is reported as a non-numeric field.
								if (Convert.ToInt64(campo) != Convert.ToInt64(Parametro.getNroEmpresaD()))
								{
									strRetorno += "Campo: Número de empresa(76,79) - No coincide con el asignado a la Empresa.\n";
                                    error = true;
                                    contD++;
								}
							}
							catch
							{
								strRetorno += "Campo: Número de empresa(76,79) - No se reconoce como campo numérico.\n";
                                error = true;
                                contD++;
							}
							break;
						case 10:
							campo = sLine.Substring(79, 3);
							try
							{
								// Same numeric comparison as the company number, against the
								// configured agreement number.
								if (Convert.ToInt64(campo) != Convert.ToInt64(Parametro.getNroConvD()))
								{
									strRetorno += "Campo: Número de convenio(80,82) - No coincide con el asignado a la Empresa.\n";
                                    error = true;
                                    contD++;
								}
							}
							catch
							{
								strRetorno += "Campo: Número de convenio(80,82) - No se reconoce como campo numérico.\n";
                                error = true;
                                contD++;
							}
							break;
						case 11:
							campo = sLine.Substring(82, 4);
							try
							{
								// Same numeric comparison, against the configured sub-agreement
								// number.
								if (Convert.ToInt64(campo) != Convert.ToInt64(Parametro.getNroSubConvD()))
								{
									strRetorno += "Campo: Número de subconvenio(83,86) - No coincide con el asignado a la Empresa.\n";
                                    error = true;
                                    contD++;
								}
							}
							catch
							{
								strRetorno += "Campo: Número de subconvenio(83,86) - No se reconoce como campo numérico.\n";
                                error = true;
                                contD++;
							}
							break;
						case 12:
							campo = sLine.Substring(86, 12);
							try
							{
								long numReservado = Convert.ToInt64(campo);
							}
							catch
							{
								strRetorno += "Campo: Uso reservado(87,98) - No se reconoce como campo numérico.\n";
                                error = true;
                                contD++;
							}
							break;
						case 13:
							campo = sLine.Substring(98, 7);
							// A field of only blanks counts as not informed.
							if (campo.Trim() == "")
							{
								strRetorno += "Campo: Concepto del débito(99,105) - No se encuentra informado.\n";
                                error = true;
                                contD++;
							}
							else
							{
								// Compared as trimmed text, so blanks around the value are
								// ignored, but letter case and inner spaces count.
								if (campo.Trim() != Parametro.getConceptoDebR().Trim())
								{
									strRetorno += "Campo: Concepto del débito(99,105) - No coincide con el asignado a la Empresa.\n";
                                    error = true;
                                    contD++;
								}
							}
							break;
						case 14:
							campo = sLine.Substring(105, 30);
							// This field only has to be non-blank; its content is not checked.
							if (campo.Trim() == "")
							{
								strRetorno += "Campo: Concepto ampliado del débito(106,135) - No se encuentra informado.\n";
                                error = true;
                                contD++;
							}
							break;
						case 15:
							campo = sLine.Substring(135, 18);
							try
							{
								// Only trailing blanks are removed, so leading blanks count toward
								// the length. Example: with a configured length of 10,
								// "1234567890" plus 8 blanks passes, but "123456789" plus 9 blanks
								// fails. A non-numeric setting gives the same message through the
								// catch.
								if (Convert.ToInt32(Parametro.getIdentificadorR().Trim()) != campo.TrimEnd(' ').Length)
								{
									strRetorno += "Campo: Long. identificador cliente(136,153) - La longitud del identificador del cliente es erronea.\n";
                                    error = true;
                                    contD++;
								}
							}
							catch
							{
								strRetorno += "Campo: Long. identificador cliente(136,153) - La longitud del identificador del cliente es erronea.\n";
                                error = true;
                                contD++;
							}
							break;
						case 16:
							campo = sLine.Substring(153, 40);
							// This field is only read; short lines were padded above so it can
							// always be read.
							break;
						case 17:
							try
							{
								// Needs at least 215 characters. Shorter lines throw and get the
								// length message, while longer lines are not reported.
								campo = sLine.Substring(193, 22);
							}
							catch
							{
								strRetorno += "La longitud total del registro es incorrecta.\n";
                                error = true;
                                contD++;
							}
							break;
						default:
							break;
					}	//Fin switch
				}	//Fin for

                // Added on every call, whether or not this record failed.
                totD += contD;

				if (error)
				{
					// This is the only place the flag is set.
					this.RegDet = true;
					return strRetorno;
				}
				else
				{
					// With no failures the result is an empty string, so callers can test the text
					// for emptiness.
					return strRetorno = "";
				}
			}	//Fin ValRegDet


			/// <summary>
			/// Setting the property replaces the running total; assigning 0 restarts the count.
			/// </summary>
			public int TotD
			{
				get
				{
					return totD;
				}

				set
				{
					this.totD = value;
				}
			}

			/// <summary>
			/// Read this after the records have been checked, since ValRegDet is what sets the
			/// flag.
			/// </summary>
			public bool getValRegDet()
			{
				return this.RegDet;
			}
    }
}
