/*
 * Exposes a file handle from an IFileHandleProvider object as a FileStream, raising the provider's
 * HRESULT as an exception when it reports an error.
 */
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Microsoft.Win32;
using Microsoft.Win32.SafeHandles;

namespace FileStreamInterop
{
    class HandleFileStream : System.IO.FileStream
    {
        public HandleFileStream(object unmanagedHandle, FileAccess access)
            : base(ToManagedSafeFileHandle(unmanagedHandle), access)
        {
        }

        private static SafeFileHandle ToManagedSafeFileHandle(object unmanagedHandle)
        {
            // The cast throws InvalidCastException if the object does not implement
            // IFileHandleProvider.
            var provider = (IFileHandleProvider)unmanagedHandle;

            if (provider.HasError()) {
                Marshal.ThrowExceptionForHR(provider.GetErrorCode());
            }

            return (SafeFileHandle)provider.GetHandle();
        }
    }
}
