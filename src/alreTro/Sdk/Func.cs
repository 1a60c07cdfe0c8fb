namespace alreTro.Sdk
{
	/// <summary>
	/// A function with no arguments that gives a value.
	/// </summary>
	public delegate T Func<T>();
}
