using System.ComponentModel.DataAnnotations;

namespace RalreRa.Core.Models.Binding
{
    /// <summary>
    /// Username, Password and ConfirmPassword are required, but Code is optional. These attributes
    /// do not check that Password equals ConfirmPassword.
    /// </summary>
    public class ChangePasswordModel
    {
        /// <summary>
        /// Gets or sets the Username.
        /// </summary>
        [Required]
        public string Username { get; set; }
        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        [Required]
        public string Password { get; set; }
        /// <summary>
        /// Gets or sets the password that needs to be confirmed.
        /// </summary>
        [Required]
        public string ConfirmPassword { get; set; }

        /// <summary>
        /// Gets or sets the Claim Account Code
        /// </summary>
        public string Code { get; set; }
    }
}
