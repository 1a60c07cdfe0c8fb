/*
 * A property contract whose kind is always PropertyArt.Null; it passes an optional reason string
 * and null to the base constructor.
 */
using alreTro.Sdk.com.apiconnector;
using alreTro.Sdk.Interfaces;
using alreTro.Sdk.Serialization.Core;
using alreTro.Sdk.Utilities;

// ReSharper disable once CheckNamespace
namespace Mapping
{
    internal sealed class NullPropertyContract : PropertyContractBase
    {
        public NullPropertyContract() : base(null, null)
        {
        }

        public NullPropertyContract(string reasonForCreation) : base(reasonForCreation, null)
        {
        }

        protected override PropertyArt GetPropertyArt()
        {
            return PropertyArt.Null;
        }
    }
}
