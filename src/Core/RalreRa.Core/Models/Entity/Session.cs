using System;
using System.Collections.Generic;
using System.Threading;
using RalreRa.Core.Extensions;
using Newtonsoft.Json;
using RalreRa.Core.Attributes;
using RalreRa.Core.Web;
using RalreRa.Core;

namespace RalreRa.Core.Models
{
	public class Session : BaseModel
	{
		//Sesions are not activated unless the meeting has fewer than 5 minutes to begin
		public static DateTime ScheduledSessionActivitionTime ()
		{
			// Now plus five minutes, in UTC. With a start of 10:04 UTC and a time of 10:00 UTC,
			// the session is already active.
			return DateTime.UtcNow.AddMinutes( 5 );
		}

		public int UserId { get; set; }
		public virtual User User { get; set; }

		public string Name { get; set; }

		public string SessionCode { get; set; }

		public bool EnableRecurringSchedule { get; set; }
		public string RecurringSchedule { get; set; }

		/// <summary>
		/// Gets a value indicating whether this instance is mine.
		/// </summary>
		/// <value><c>true</c> if this instance is mine; otherwise, <c>false</c>.</value>
		public bool IsMine {
			get {
				// The null-conditional makes this return false, not throw, when there is no
				// current principal.
				var identity = Thread.CurrentPrincipal?.Identity;
				if (identity is MWIdentity)
					return this.UserId == ((MWIdentity)identity).UserID;
				return false;
			}
		}
		public bool Pinned { get; set; }

		public bool IsActive {
			get {
				// A session with no start time is always active.
				return ! this.StartTime.HasValue || this.StartTime.Value <= ScheduledSessionActivitionTime ();
			}
		}

		/// <summary>
		/// Neither collection is created in a constructor, so both are null on a new session until
		/// they are assigned or loaded.
		/// </summary>
		public virtual ICollection<Invitation> Invitations { get; set; }
		public virtual ICollection<Participant> Participants { get; set; }

		[DateTimeKind(DateTimeKind.Utc)]
		public DateTime? StartTime { get; set; }
	}
}
