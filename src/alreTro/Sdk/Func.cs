namespace alreTro.Sdk
{
	/// <summary>
	/// A function with no arguments that gives a value.
	/// </summary>
	internal delegate T Func<T>();
}
