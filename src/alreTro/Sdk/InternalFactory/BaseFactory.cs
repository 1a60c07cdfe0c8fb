using alreTro.Common.Logging;

namespace alreTro.Sdk.InternalFactory
{
	/// <summary>
	/// Base of the factories: the service they run their jobs on, and their logger.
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
	}
}
