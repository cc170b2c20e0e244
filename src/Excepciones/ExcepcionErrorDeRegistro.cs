/*
 * Message-only exception; its constructor passes the text straight to Exception.
 */
using System;

namespace GeneradorPO.Excepciones
{
    public class ExcepcionErrorDeRegistro : Exception
    {
        public ExcepcionErrorDeRegistro(String msg) : base(msg)
        {

        }
    }
}
