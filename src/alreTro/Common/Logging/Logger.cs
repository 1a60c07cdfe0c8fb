using System;
using System.Diagnostics;

namespace alreTro.Common.Logging
{
	/// <summary>
	/// Writes the SDK's diagnostics to the trace listeners, under the name of the part that logs.
	/// </summary>
	internal sealed class Logger
	{
		private readonly string category;

		public Logger(string category)
		{
			this.category = category;
		}

		public void Log(string format, params object[] args)
		{
			Trace.WriteLine(args.Length == 0 ? format : string.Format(format, args), category);
		}

		public void LogException(string message, Exception exception)
		{
			Trace.WriteLine(message + ": " + exception, category);
		}
	}
}
