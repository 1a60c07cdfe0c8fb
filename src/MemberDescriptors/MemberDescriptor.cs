using System;
using System.Reflection;
namespace MemberDescriptors
{
	/// <summary>
	/// Provides a method of accessing a property.
	/// </summary>
	internal struct MemberDescriptor
	{
		/// <summary>
		/// The name of the property.
		/// </summary>
		private readonly string name;

		/// <summary>
		/// The member being accessed.
		/// </summary>
		private readonly System.Reflection.MemberInfo member;

		/// <summary>
		/// Specifies whether the field can be written to. Set to true if it can.
		/// </summary>
		private readonly bool canWrite;

		/// <summary>
		/// Specifies whether the field can be read. Set to true if it can.
		/// </summary>
		private readonly bool canRead;

		/// <summary>
		/// Specifies whether the field keeps its control characters rather than having them removed before processing. Set to true if it does.
		/// </summary>
		private readonly bool doNotTrim;

		/// <summary>
		/// Gets the name of the property.
		/// </summary>
		public string Name()
		{
			return name;
		}

		/// <summary>
		/// Gets the member being accessed.
		/// </summary>
		public MemberInfo Member()
		{
			return member;
		}

		/// <summary>
		/// Gets whether the field can be written to.
		/// </summary>
		/// <returns>true if the field can be written to, otherwise false.</returns>
		public bool CanWrite()
		{
			return canWrite;
		}

		/// <summary>
		/// Gets whether the field can be read from.
		/// </summary>
		/// <returns>true if the field can be read, otherwise false.</returns>
		public bool CanRead()
		{
			return canRead;
		}

		/// <summary>
		/// Gets whether the field keeps the control characters inside it rather than having them removed before it is further processed.
		/// </summary>
		/// <returns>true if the control characters are kept, otherwise false.</returns>
		public bool DoNotTrim()
		{
			return doNotTrim;
		}

		/// <summary>
		/// Creats a new instance of the <see cref="T:MemberDescriptors.MemberDescriptor" /> struct for a read/write property.
		/// </summary>
		/// <param name="name">The name of the property.</param>
		/// <param name="member">The member being accessed.</param>
		/// <param name="canWrite">The field can be written to.</param>
		/// <param name="canRead">The field can be read from.</param>
		/// <param name="doNotTrim">false if the field should have control characters removed inside it, otherwise true.</param>
		public MemberDescriptor(string name, MemberInfo member, bool canWrite, bool canRead, bool doNotTrim)
		{
			this.name = name;
			this.member = member;
			this.canWrite = canWrite;
			this.canRead = canRead;
			this.doNotTrim = doNotTrim;
		}
	}
}
