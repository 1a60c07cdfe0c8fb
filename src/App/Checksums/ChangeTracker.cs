/*
 * Records a checksum of the list returned by a supplied provider at construction, and later
 * reports whether a fresh checksum of the provider's current list still matches it. A static
 * helper copies a string sequence into an object list and runs it through the same accumulator
 * steps.
 */
using System;
using System.Runtime.CompilerServices;

namespace App.Checksums
{
    [Serializable]
    internal class ChangeTracker
    {
        private readonly Func<System.Collections.Generic.List<object>> _listProvider;
        /// <summary>
        /// Set only by the constructor, so IsUnchanged always compares against the list as it was
        /// when the tracker was built.
        /// </summary>
        private long _snapshot;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public long GetSnapshot() { return _snapshot; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetSnapshot(long value) { _snapshot = value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ChangeTracker(Func<System.Collections.Generic.List<object>> listProvider)
        {
            _listProvider = listProvider;
            // The provider is invoked here, so it must already be able to return a list when the
            // tracker is constructed.
            SetSnapshot(ComputeCurrent());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public long ComputeCurrent()
        {
            System.Collections.Generic.List<object> values;
            // The provider is called anew on each call, so the result reflects whatever list it
            // returns at that moment.
            values = _listProvider();
            ChecksumAccumulator accumulator;
            accumulator = new ChecksumAccumulator();
            accumulator.Update(values);
            return accumulator.GetValue();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsUnchanged() { return (GetSnapshot() == ComputeCurrent()); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static long ComputeChecksum(System.Collections.Generic.IEnumerable<string> stringList)
        {
            System.Collections.Generic.List<object> values;
            values = new System.Collections.Generic.List<object>();
            // Only the Add belongs to the loop; the braced block below runs once, after every
            // string has been copied.
            foreach (string item in stringList)
                values.Add(item);
            {
                ChecksumAccumulator accumulator;
                accumulator = new ChecksumAccumulator();
                accumulator.Update(values);
                return accumulator.GetValue();
            }
        }

    }
}
