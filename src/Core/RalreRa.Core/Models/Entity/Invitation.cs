/*
 * Links a user, by UserId only, to a session, which it holds both by id and by reference.
 */
using System.Dynamic;
using System.ComponentModel.DataAnnotations;
using RalreRa.Core.Extensions;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Schema;
using Newtonsoft.Json;
namespace RalreRa.Core.Models
{
    public class Invitation : BaseModel
    {
        public int SessionId { get; set; }
        public virtual Session Session { get; set; }

        public int UserId { get; set; }
    }
}
