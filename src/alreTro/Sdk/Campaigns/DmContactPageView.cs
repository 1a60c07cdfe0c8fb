namespace alreTro.Sdk.Campaigns
{
	using System;
	using System.Collections.Generic;
	using Common;
	using Common.Logging;
	using FaroncglZn7bMpGvbyv;
	using Interfaces;

	/// <summary>
	/// Url and DateViewed have only private setters, so outside code never changes them after
	/// construction.
	/// </summary>
	[Serializable]
	public class DmContactPageView : IDmObject
	{
		#region Private fields

		private readonly StateTracker dmObjectState;

		#endregion

		#region Properties

		/// <summary>
		/// Url that the contact viewed on the newsletter.
		/// </summary>
		public Uri Url { get; private set; }

		/// <summary>
		/// Date that the url was viewed.
		/// </summary>
		public DateTime DateViewed { get; private set; }

		#endregion

		#region Constructors

		public DmContactPageView()
		{
			// Create our dirty state object
			dmObjectState =
				new StateTracker(
					delegate
					{
						// Snapshot of every field that counts toward dirtiness; a new property
						// left out of this list never marks the object dirty.
						List<object> fields = new List<object>
						                  	{
						                  		Url,
						                  		DateViewed
						                  	};
						return fields;
					});
		}

		#endregion

		#region IDmObject Implementation

		/// <summary>
		/// Has this object been changed since it was created and/or the Dirty flag cleared?
		/// This property is no longer settable, the object must know how to restore itself
		/// to a neutral state.
		/// </summary>
		public bool IsDirty
		{
			// Compares the current field values against those the tracker holds, so the result
			// follows the fields rather than a stored flag.
			get { return dmObjectState.ObjectState(); }
		}

		/// <summary>
		/// The type of the object being operated upon.
		/// </summary>
		public string ObjectType
		{
			get { return GetType().FullName; }
			// The setter is ignored, so the reported type always stays this class's full name.
			set
			{
				// Swallow calls to this - we're already the right type.
			}
		}

		#endregion
	}
}
