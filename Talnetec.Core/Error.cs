/*
 * The engine's own exception; the second form wraps another exception and keeps its message.
 */
using System;

namespace Talnetec.Core
{
	public class Error : Exception
	{
		public Error(string message) : base(message)
		{
		}

		public Error(Exception inner) : base(inner.Message, inner)
		{
		}
	}
}
