/*
 * Invitation input model that adds a required session identifier to its base.
 */
using System.ComponentModel.DataAnnotations;

namespace RalreRa.Core.Models
{
    public class InvitationModel : BaseInvitationModel
    {
        [Required( )]
        public int SessionId { get; set; }
    }
}
