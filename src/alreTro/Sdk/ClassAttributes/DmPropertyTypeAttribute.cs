using System;

namespace alreTro.Sdk.ClassAttributes
{
	/// <summary>
	/// Marks a property of an SDK object that carries the object's data.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public sealed class DmPropertyTypeAttribute : Attribute
	{
	}
}
