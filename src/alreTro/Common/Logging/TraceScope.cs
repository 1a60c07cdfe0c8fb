using System.Collections.Generic;
using System.Diagnostics;

namespace alreTro.Common.Logging
{
	/// <summary>
	/// Times named operations: Start begins a clock under a name, Stop writes how long it ran.
	/// One scope serves the process, since an operation may stop on another thread than it began.
	/// </summary>
	internal sealed class TraceScope
	{
		private static readonly TraceScope current = new TraceScope();

		private readonly Dictionary<string, Stopwatch> running = new Dictionary<string, Stopwatch>();

		public static TraceScope Current()
		{
			return current;
		}

		public void Start(string name)
		{
			lock (running)
			{
				running[name] = Stopwatch.StartNew();
			}
		}

		public void Stop(string name)
		{
			Stopwatch watch;
			lock (running)
			{
				if (!running.TryGetValue(name, out watch))
				{
					return;
				}

				running.Remove(name);
			}

			Trace.WriteLine(name + " took " + watch.ElapsedMilliseconds + " ms", "TraceScope");
		}
	}
}
