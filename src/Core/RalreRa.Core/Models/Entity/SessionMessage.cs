/*
 * Message text tied to a session id and to a user, with a reference to that user.
 */
using Newtonsoft.Json;

namespace RalreRa.Core.Models
{
    public class SessionMessage : BaseModel
    {
        public string Text { get; set; }

        public int SessionId { get; set; }
        public int UserId { get; set; }

        public virtual User User { get; set; }
    }
}
