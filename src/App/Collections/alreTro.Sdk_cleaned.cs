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

namespace App.Retry
{
    internal sealed partial class RetryState
    {
        private int retries;
        private int priority;
        private bool isActive;

        public RetryState()
        {
            // A new state starts with one retry, not zero.
            Retries = 1;
        }

        public int Retries
        {
            get { return retries; }
            set { retries = value; }
        }

        public int Priority
        {
            get { return priority; }
            set { priority = value; }
        }

        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }

        public override string ToString()
        {
            return string.Format((string)MessageTables.MessageTable.GetString(17330), new object[] { GetType().Name, Retries, Priority, IsActive });
        }
    }
}

namespace App.Errors
{
    internal static class DmExceptionFactory
    {
        public static alreTro.Sdk.DmException CreateCodedException(object message, object innerException)
        {
            alreTro.Sdk.DmException exception = new alreTro.Sdk.DmException((string)message, (System.Exception)innerException);
            // Tries codes 0 to 35 in order and keeps the first whose enum name appears in the
            // inner message, so a code whose name is contained in a later name wins when both
            // match. If none match, Code keeps the value the DmException constructor gives it.
            for (int code = 0; code < 36; code++)
            {
                alreTro.Sdk.Enums.DMErrorCodes errorCode = (alreTro.Sdk.Enums.DMErrorCodes)code;
                // innerException must be a non-null Exception here, or the cast or the Message
                // access throws instead of building the result.
                if (((System.Exception)innerException).Message.Contains(errorCode.ToString()))
                {
                    exception.Code = errorCode;
                    break;
                }
            }

            return exception;
        }

        public static alreTro.Sdk.DmException WrapException(object message, object innerException)
        {
            // An existing DmException is returned as it is, so its own code and message are kept
            // and the message argument is dropped.
            if (innerException is alreTro.Sdk.DmException)
            {
                return innerException as alreTro.Sdk.DmException;
            }

            alreTro.Sdk.DmException exception = new alreTro.Sdk.DmException((string)message, (System.Exception)innerException);
            exception.Code = alreTro.Sdk.Enums.DMErrorCodes.ERROR_UNKNOWN;
            return exception;
        }

        public static alreTro.Sdk.DmException CreateWithErrorCode(object message, alreTro.Sdk.Enums.DMErrorCodes errorCode)
        {
            alreTro.Sdk.DmException exception = new alreTro.Sdk.DmException((string)message, (System.Exception)null);
            exception.Code = errorCode;
            return exception;
        }

        public static alreTro.Sdk.DmException WrapWithErrorCode(object message, object innerException, alreTro.Sdk.Enums.DMErrorCodes errorCode)
        {
            alreTro.Sdk.DmException exception = new alreTro.Sdk.DmException((string)message, (System.Exception)innerException);
            exception.Code = errorCode;
            return exception;
        }
    }
}

namespace App.Hashing
{
    internal static class Md5Hasher
    {
        public static string ComputeMd5Hash(object text)
        {
            System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();
            // A null text makes GetBytes throw.
            byte[] input = System.Text.Encoding.UTF8.GetBytes((string)text);
            byte[] hash = md5.ComputeHash(input);
            md5.Dispose();
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            foreach (byte value in hash)
            {
                // Each byte is appended as two hex digits, so the digest is always 32 characters.
                builder.Append(value.ToString("x2"));
            }

            return builder.ToString();
        }
    }
}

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
        private readonly alreTro.Sdk.Func<T> loadFunction;
        [System.NonSerialized]
        private readonly alreTro.Sdk.Base.LazyLoadSupport lazyLoadSupport;

        public LazyValue(alreTro.Sdk.Base.LazyLoadSupport support, alreTro.Sdk.Func<T> loadFunction)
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

namespace alreTro.Sdk.Sending
{
    [System.Serializable]
    public sealed partial class SendOptions
    {
        private int splitTestPercentage;
        private int splitTestPeriodHours;
        private alreTro.Sdk.Enums.SplitTestSendMode sendMode;

        public int SplitTestPercentage
        {
            get { return splitTestPercentage; }
            set { splitTestPercentage = value; }
        }

        public int SplitTestPeriodHours
        {
            get { return splitTestPeriodHours; }
            set { splitTestPeriodHours = value; }
        }

        public alreTro.Sdk.Enums.SplitTestSendMode SendMode
        {
            get { return sendMode; }
            set { sendMode = value; }
        }

        public SendOptions()
        {
        }
    }
}
