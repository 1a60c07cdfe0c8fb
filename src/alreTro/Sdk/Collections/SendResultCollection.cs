using System;
using alreTro.Sdk.Sending;

namespace alreTro.Sdk.Collections
{
	/// <summary>
	/// Collection of <see cref="SendResult"/> objects.
	/// </summary>
	[Serializable]
	public sealed class SendResultCollection : DmBaseCollection<SendResult>
	{
		/// <summary>
		/// Returns the .NET Type instance as a string
		/// </summary>
		public override string ObjectType { get { return GetType().FullName; } set { } }
	}
}
