/*
 * Keeps named resources of type T, with separate statics for each T, and loads them on one worker
 * thread. StartWorker must run before Add, which calls PreFork on the caller's thread and queues
 * the item. The worker calls Load on each item and remembers each one that succeeds. StopWorker
 * closes the queue, waits for the worker, rethrows a failure as Error, and then calls PostJoin on
 * the caller's thread.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;

namespace Talnetec.Core
{
	/// <summary>
	/// named resources of one kind, loaded by one worker thread
	/// </summary>
	public static class Manager<T> where T : Resource
	{
		static Dictionary<string, T> items = new Dictionary<string, T>();
		static List<T> loaded = new List<T>();
		static BlockingCollection<T> queue;
		static Thread worker;
		static Exception failure;

		public static IEnumerable<T> Items
		{
			get { return items.Values; }
		}

		public static void StartWorker()
		{
			queue = new BlockingCollection<T>();
			worker = new Thread(Work);
			worker.Name = typeof(T).Name + "Worker";
			worker.Start();
		}

		static void Work()
		{
			foreach (T item in queue.GetConsumingEnumerable())
			{
				try
				{
					item.Load();
					loaded.Add(item);
				}
				catch (Exception e)
				{
					failure = e;
				}
			}
		}

		/// <summary>
		/// Waits until the queue is loaded, then finishes each item on the calling thread.
		/// </summary>
		public static void StopWorker()
		{
			// Completing the queue ends the worker's consuming loop, so Join returns once every
			// queued item has been processed.
			queue.CompleteAdding();
			worker.Join();
			if (failure != null)
				throw new Error(failure);
			foreach (T item in loaded)
				item.PostJoin();
			loaded.Clear();
		}

		public static void Add(string name, T item)
		{
			item.PreFork();
			items[name] = item;
			queue.Add(item);
		}

		public static void AddInstant(string name, T item)
		{
			item.PreFork();
			item.Load();
			item.PostJoin();
			items[name] = item;
		}

		public static T Get(string name)
		{
			T item;
			if (!items.TryGetValue(name, out item))
				throw new Error(typeof(T).Name + " not found : " + name);
			return item;
		}
	}
}
