/*
 * Records a user's place in a session, with an Active flag and id plus reference for each side.
 */
using Newtonsoft.Json;

namespace RalreRa.Core.Models
{
    public class Participant : BaseModel
    {
        public int UserId { get; set; }
        public virtual User User { get; set; }

        public int SessionId { get; set; }
        public virtual Session Session { get; set; }

        public bool Active { get; set; }
    }
}
