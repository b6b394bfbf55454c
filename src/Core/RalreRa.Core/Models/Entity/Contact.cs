/*
 * Contact entity holding optional owner user, contact type and name parts, plus a collection of
 * detail entries that point back to it.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using RalreRa.Core.Enums;

namespace RalreRa.Core.Models
{
	public class Contact : BaseModel
	{
		public Contact ()
		{
			// Starts with an empty detail list, so details can be added to a new contact without a
			// null check.
			this.ContactDetails = new List<ContactDetail>();
		}
		public int? OwnerUserId { get; set; }
		public ContactType ContactType { get; set; }

		public string DisplayName { get; set; }
		public string GivenName { get; set; }
		public string FamilyName { get; set; }
		public string MiddleName { get; set; }
		public string Suffix { get; set; }

		public virtual ICollection<ContactDetail> ContactDetails { get; set; }
	}
}
