namespace alreTro.Sdk.Base
{
	/// <summary>
	/// Base of the objects whose values load on first read; says whether they may load.
	/// </summary>
	[System.Serializable]
	public abstract class LazyLoadSupport
	{
		/// <summary>
		/// True while the object may load its lazy values from the service.
		/// </summary>
		protected internal virtual bool CanLazyLoad()
		{
			return true;
		}
	}
}
