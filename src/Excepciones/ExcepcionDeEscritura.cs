/*
 * Exception type that just forwards a caller-supplied message to Exception.
 */
using System;

namespace GeneradorPO.Excepciones
{
    public class ExcepcionDeEscritura : Exception
    {
        public ExcepcionDeEscritura(String msg) : base(msg)
        {
        }
    }
}
