/*
 * Exception subclass adding nothing beyond the message passed to its base.
 */
using System;

namespace GeneradorPO.Excepciones
{
	public class ExcepcionClienteIncorrecto : Exception
	{
		public ExcepcionClienteIncorrecto(String msg) : base(msg)
        {
		}
	}
}
