/*
 * A list of objects under its own type; each constructor passes straight to the empty, copying or
 * presized List constructor.
 */
namespace App.Collections
{
    internal partial class ObjectList : System.Collections.Generic.List<object>
    {
        public ObjectList()
        {
        }

        public ObjectList(System.Collections.Generic.IEnumerable<object> collection)
            : base(collection)
        {
        }

        public ObjectList(int capacity)
            : base(capacity)
        {
        }
    }
}
