/*
 * Carries no data: Logger.Write raises it only to signal that a line was queued.
 */
using System;

namespace Talnetec.Core.Log
{
	public class WroteEventArgs : EventArgs
	{
	}
}
