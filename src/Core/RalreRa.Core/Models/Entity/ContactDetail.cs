/*
 * One detail entry of a contact, tied back to it by both ContactId and the Contact reference.
 */
using Newtonsoft.Json;

namespace RalreRa.Core.Models
{
	public class ContactDetail : BaseModel
	{
		public int ContactId { get; set; }
		public virtual Contact Contact { get; set; }

		public string TypeName { get; set; }
		public string Level1Name { get; set; }
		public string Level2Name { get; set; }
		public string Value { get; set; }
	}
}
