using System;
using System.Collections.Generic;
using alreTro.Sdk.Enums;

namespace alreTro.Sdk.Sending
{
	/// <summary>
	/// One send: the campaign (or contact) sent, what it went to, its progress and the Guid the
	/// service tracks it by.
	/// </summary>
	[Serializable]
	public sealed class SendResult
	{
		public SendResult()
		{
		}

		public SendResult(int objectSentId, Guid sendGuid)
		{
			ObjectSentId = objectSentId;
			SendGuid = sendGuid;
		}

		/// <summary>
		/// The id of what was sent: the campaign for a send to address books, the contact for a
		/// send to one contact.
		/// </summary>
		public int ObjectSentId { get; set; }

		/// <summary>
		/// The ids the send went to: address books, or the one contact.
		/// </summary>
		public List<int> ObjectIds { get; set; }

		public EmailSendProgress Status { get; set; }

		/// <summary>
		/// The service's id of the send, by which its progress is read.
		/// </summary>
		public Guid SendGuid { get; set; }
	}
}
