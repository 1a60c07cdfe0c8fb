/*
 * Builds a suppressed contact from a suppression summary. The service's contact factory first
 * creates a regular contact from the summary's suppressed contact, and that contact's identity and
 * mail fields are then copied onto this one. The removal date and reason are also copied. Data
 * fields are never available, because both the property and its lazy loader return null.
 */
using System;
using System.Runtime.CompilerServices;
using alreTro.Sdk.Collections;
using alreTro.Sdk.Contacts;
using alreTro.Sdk.ClassAttributes;
using alreTro.Sdk.Enums;
using alreTro.Sdk.com.apiconnector;

namespace alreTro.Sdk.Objects.Contacts
{
	/// <summary>
	/// Defines a suppressed contact object.
	/// </summary>
	[Serializable]
	public class DmSupressedContact : DmContact
	{
		DateTime _dateSuppressed;
		SupressionCause _supressionCause;
		#region ' Ctors and dtor '

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal DmSupressedContact(DmService api, APIContactSuppressionSummary suppressionSummary)
			: base(api)
		{
			DmContact contact;

			// The factory-made contact serves only as a source of values and is not kept after the
			// copy.
			contact = api.DmContactFactory.CreateContact(suppressionSummary.SuppressedContact);
			Id = contact.Id;
			Audience = contact.Audience;
			Email = contact.Email;
			EmailType = contact.EmailType;
			Notes = contact.Notes;
			OptIn = contact.OptIn;
			// The setters for date and cause are internal, so code outside the assembly cannot
			// change these values after construction.
			DateSuppressed = suppressionSummary.DateRemoved;
			// A plain cast: the enum values must line up with the summary's reason values, and an
			// unmatched value becomes an unnamed enum value rather than an error.
			SupressionCause = (SupressionCause) suppressionSummary.Reason;
		}

		#endregion

		#region ' Properties '

		/// <summary>
		/// Gets the date the contact was suppressed.
		/// </summary>
		[DmPropertyType]
		public DateTime DateSuppressed
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _dateSuppressed; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set { _dateSuppressed = value; }
		}

		/// <summary>
		/// Gets the reason of suppresion.
		/// </summary>
		[DmPropertyType]
		public SupressionCause SupressionCause
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _supressionCause; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set { _supressionCause = value; }
		}

		/// <summary>
		/// Returns null, as a suppressed contact may not contain any data fields.
		/// </summary>
		[DmPropertyType]
		public override DmDataFieldValueCollection DataFields
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return null; }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override DmDataFieldValueCollection LazyLoadDataFields()
		{
			return null;
		}

		#endregion
		
	}
}
