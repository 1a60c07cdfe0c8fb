/*
 * Holds a settable ServiceContext in a ContextHolderBase subclass.
 */
namespace ContextHolders
{
    internal sealed class ContextHolder : ContextHolderBase
    {
        public ServiceContext Context { get; set; }
    }
}
