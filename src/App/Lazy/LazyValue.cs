namespace App.Lazy
{
    [System.Serializable]
    internal class LazyValue<T>
    {
        private T value;
        /// <summary>
        /// Kept with the value, so a value loaded before serialization is still loaded after it;
        /// the load function and the load support are lost.
        /// </summary>
        private bool isLoaded;
        [System.NonSerialized]
        private readonly System.Func<T> loadFunction;
        [System.NonSerialized]
        private readonly alreTro.Sdk.Base.LazyLoadSupport lazyLoadSupport;

        public LazyValue(alreTro.Sdk.Base.LazyLoadSupport support, System.Func<T> loadFunction)
        {
            this.loadFunction = loadFunction;
            value = default(T);
            lazyLoadSupport = support;
        }

        public bool IsLoaded
        {
            get { return isLoaded; }
        }

        public void Reset()
        {
            // Only the flag is cleared; the old value stays stored and is replaced on the next
            // successful load.
            isLoaded = false;
        }

        public T Value
        {
            get
            {
                if (!isLoaded)
                {
                    if (lazyLoadSupport != null && lazyLoadSupport.CanLazyLoad())
                    {
                        value = loadFunction();
                        // A load that yields the default value is not cached, so the next read
                        // calls loadFunction again. A real value equal to default(T), such as 0 or
                        // false, is therefore reloaded on every read.
                        if (!object.Equals(value, default(T)))
                        {
                            isLoaded = true;
                        }
                    }
                    else
                    {
                        // When loading is not allowed, or not possible after deserialization,
                        // default(T) is returned without touching the stored value or the loaded
                        // flag, so a later read can still load.
                        return default(T);
                    }
                }

                return value;
            }
            set
            {
                // Setting a value marks it loaded, even when it is the default, so the getter
                // never replaces it until Reset is called.
                this.value = value;
                isLoaded = true;
            }
        }
    }
}
