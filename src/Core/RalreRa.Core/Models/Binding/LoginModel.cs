using System.ComponentModel.DataAnnotations;

namespace RalreRa.Core.Models.Binding
{
	/// <summary>
	/// The Login Model
	/// </summary>
    public class LoginModel
    {
		/// <summary>
		/// Gets or sets the username.
		/// </summary>
        [Required]
        [Display(Name = "Username")]
        public string Username { get; set; }

		/// <summary>
		/// Gets or sets the password.
		/// </summary>
		[Required]
		public string Password { get; set; }
    }
}
