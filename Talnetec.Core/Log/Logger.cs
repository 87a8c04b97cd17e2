using System;
using System.Collections.Concurrent;

namespace Talnetec.Core.Log
{
	/// <summary>
	/// queues log lines; the main loop prints them
	/// </summary>
	public class Logger
	{
		static ConcurrentQueue<string> queue = new ConcurrentQueue<string>();
		/// <summary>
		/// raised on the thread that writes, for every line of every logger
		/// </summary>
		public static event EventHandler<WroteEventArgs> GeneralWroteEvent;
		string name;

		public static Logger GetLogger(string name)
		{
			return new Logger { name = name };
		}

		public void Write(string line)
		{
			queue.Enqueue(name + ": " + line);
			GeneralWroteEvent?.Invoke(this, new WroteEventArgs());
		}

		public static void ProcessAllQueues()
		{
			string line;
			while (queue.TryDequeue(out line))
				Console.WriteLine(line);
		}
	}
}
