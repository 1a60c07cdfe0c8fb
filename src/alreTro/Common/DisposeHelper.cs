using System;
namespace alreTro.Common
{
	/// <summary>
	/// Abstract base class providing the implementation of the dispose patterns.
	/// </summary>
	public abstract class DisposeHelper : System.IDisposable
	{
		/// <summary>
		/// Indicates whether this instance is disposed yet.
		/// </summary>
		private bool disposed;

		/// <summary>
		/// Disposes the specified resources.
		/// </summary>
		/// <param name="disposing">if set to <c>true</c> [disposing].</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected virtual void Dispose(bool disposing)
		{
			// Makes a repeat Dispose a no-op, so derived cleanup runs at most once.
			if (disposed)
			{
				return;
			}

			// Managed resources are released only when called from Dispose(); in any other call
			// they may already be collected.
			if (disposing)
			{
				DisposeManagedResources();
			}

			// Unmanaged cleanup runs on every first call, whether disposing or not, and before the
			// disposed flag is set.
			DisposeUnmangedResrouces();
			disposed = true;
		}

		/// <summary>
		/// Releases all resources.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Dispose()
		{
			Dispose(true);
			// Skips the finalizer once cleanup is done, so it cannot run a second time.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// When overridden in a derived class, this method is called when it is time to release
		/// managed resources.  The default implememtation does nothing.
		/// </summary>
		protected virtual void DisposeManagedResources()
		{
		}

		/// <summary>
		/// When overridden in a derived class, this method is called when it is time to release
		/// unmanaged resources.  The default implememtation does nothing.
		/// </summary>
		protected virtual void DisposeUnmangedResrouces()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DisposeHelper"/> class.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected DisposeHelper()
		{
		}
	}
}
