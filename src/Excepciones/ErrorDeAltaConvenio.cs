/*
 * Exception type whose only data is the message handed to Exception.
 */
using System;

namespace GeneradorPO.Excepciones
{
    public class ErrorDeAltaConvenio : Exception
    {
        public ErrorDeAltaConvenio(String msg) : base(msg)
        {
        }
    }

}
