using alreTro.Common.Logging;
using CommandCore;

namespace alreTro.Sdk.InternalFactory
{
	/// <summary>
	/// Base of the factories: the service they run their operations on, and their logger.
	/// </summary>
	public abstract class BaseFactory
	{
		internal readonly DmService Api;

		internal readonly Logger Logger;

		internal BaseFactory(DmService service)
		{
			Api = service;
			Logger = new Logger(GetType().Name);
		}

		/// <summary>
		/// Runs a command, waiting for its result, and disposes it.
		/// </summary>
		internal static T Run<T>(AsyncCommand<T> command)
		{
			using (command)
			{
				return command.Run();
			}
		}
	}
}
