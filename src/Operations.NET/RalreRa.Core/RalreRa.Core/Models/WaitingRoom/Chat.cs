using System;
using System.Linq;
using System.ComponentModel;
using RalreRa.Core.Attributes;

namespace RalreRa.Core.Models.WaitingRoom
{
	/// <summary>
	/// Unlike BaseModel types, this has a Guid Id, and its audit fields are declared locally.
	/// </summary>
	public class Chat
	{
		private Guid _Id;
		private string _CreatedBy;
		private DateTime? _CreatedOn;
		private string _ModifiedBy;
		private DateTime? _ModifiedOn;
		private bool _IsDeleted;
		private bool _IsEnded;
		private Guid? _UserClientId;

		public Guid Id
		{
			get
			{
				return _Id;
			}
			set
			{
				_Id = value;
			}
		}

		[ReadOnly(true)]
		public string CreatedBy
		{
			get
			{
				return _CreatedBy;
			}
			set
			{
				_CreatedBy = value;
			}
		}

		/// <summary>
		/// The attribute marks these timestamps as UTC. Assign UTC values to match.
		/// </summary>
		[ReadOnly(true), DateTimeKind(DateTimeKind.Utc)]
		public DateTime? CreatedOn
		{
			get
			{
				return _CreatedOn;
			}
			set
			{
				_CreatedOn = value;
			}
		}

		[ReadOnly(true)]
		public string ModifiedBy
		{
			get
			{
				return _ModifiedBy;
			}
			set
			{
				_ModifiedBy = value;
			}
		}

		[ReadOnly(true), DateTimeKind(DateTimeKind.Utc)]
		public DateTime? ModifiedOn
		{
			get
			{
				return _ModifiedOn;
			}
			set
			{
				_ModifiedOn = value;
			}
		}

		/// <summary>
		/// If the chat has been deleted. This does not delete the object from the database (yet!)
		/// </summary>
		public bool IsDeleted
		{
			get
			{
				return _IsDeleted;
			}
			set
			{
				_IsDeleted = value;
			}
		}

		public bool IsEnded
		{
			get
			{
				return _IsEnded;
			}
			set
			{
				_IsEnded = value;
			}
		}

		/// <summary>
		/// Which client initiated the session. A pending chat request that has not yet been closed does not have this set.
		/// </summary>
		public Guid? UserClientId
		{
			get
			{
				return _UserClientId;
			}
			set
			{
				_UserClientId = value;
			}
		}

		public string Channel
		{
			get
			{
				// Example: Id d3b0…-style Guid gives "/waitingroom/chat/" plus the Guid with
				// hyphens. ChatRequest.Channel uses the same format, so the two match when
				// ChatRequest.ChatId equals Id.
				return string.Format("/waitingroom/chat/{0}", this.Id);
			}
		}
	}
}
