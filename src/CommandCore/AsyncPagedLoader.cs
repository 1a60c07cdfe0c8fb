using System;
using alreTro.Sdk;

namespace CommandCore
{
	/// <summary>
	/// A command that loads its results page by page: each page asks for PageSize rows past those
	/// already asked for, and the command decides in GetPageComplete whether to ask for the next.
	/// </summary>
	/// <typeparam name="T">The collection the pages fill.</typeparam>
	internal abstract class AsyncPagedLoader<T> : AsyncCommand<T>
	{
		/// <summary>
		/// The results gathered so far.
		/// </summary>
		protected T Results;

		/// <summary>
		/// The number of rows a page asks for.
		/// </summary>
		protected int PageSize = 1000;

		/// <summary>
		/// The number of rows already asked for.
		/// </summary>
		private int skip;

		protected AsyncPagedLoader(DmService service, string operationName) : base(service, operationName)
		{
		}

		/// <summary>
		/// Starts the call for one page.
		/// </summary>
		/// <param name="select">The number of rows to ask for.</param>
		/// <param name="skip">The number of rows to skip.</param>
		protected abstract void GetPage(int select, int skip);

		/// <summary>
		/// Ends the call for one page.
		/// </summary>
		protected abstract void GetPageComplete(IAsyncResult result);

		protected override void ThreadPoolExecute(object state)
		{
			int start = skip;
			skip += PageSize;
			GetPage(PageSize, start);
		}

		protected override void CallComplete(IAsyncResult result)
		{
			GetPageComplete(result);
		}
	}
}
