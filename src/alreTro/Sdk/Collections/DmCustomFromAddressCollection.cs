using System;

namespace alreTro.Sdk.Collections
{
    /// <summary>
    /// Collection of <see cref="DmCustomFromAddress"/> objects.
    /// </summary>
    [Serializable]
    public sealed class DmCustomFromAddressCollection : DmBaseCollection<DmCustomFromAddress>
    {
        /// <summary>
        /// Returns the .NET Type instance as a string
        /// </summary>
        public override string ObjectType { get { return GetType().FullName; } set { } }
    }
}
