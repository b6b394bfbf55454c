using System.ComponentModel.DataAnnotations;
using RalreRa.Core.Models;
using RalreRa.Core.Attributes;
using Newtonsoft.Json;

namespace RalreRa.Core.Models.Binding
{
	/// <summary>
	/// The Register Model
	/// </summary>
	public class RegisterModel 
	{
		/// <summary>
		/// Gets or sets the username.
		/// </summary>
		/// <value>The username.</value>
		[Display(Name="Username")]
        [Required()]
		public string Username { get; set; }

        /// <summary>
        /// Gets or sets the display name.
        /// </summary>
        /// <value>The display name.</value>
        [Display(Name="Display Name")]
        public string DisplayName { get; set; }


		/// <summary>
		/// Gets or sets the password.
		/// </summary>
		/// <value>The password.</value>
        [Required()]
		public string Password { get; set; }
		/// <summary>
		/// Gets or sets the password that needs to be confirmed.
		/// </summary>
		/// <value>The confirmation password.</value>
        [Required()]
        public string ConfirmPassword { get; set; }

        /// <summary>
        /// Gets or sets the Claim Account Code
        /// </summary>
        public string ClaimCode { get; set; }
        /// <summary>
        /// DisplayName and ClaimCode are optional. This flag stays true unless the request sets it.
        /// </summary>
        public bool SendClaimAccountEmail { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="RegisterModel"/> class.
        /// </summary>
        public RegisterModel()
        {
            // A bool defaults to false, so it is set here. A binder or deserializer that calls
            // this constructor then keeps true when the field is absent.
            this.SendClaimAccountEmail = true;
        }
	}
}
