using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.ComponentModel.DataAnnotations;
using System.Net.Mail;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using System.ComponentModel;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Schema;
using RalreRa.Core.Enums;
using RalreRa.Core.Attributes;

namespace RalreRa.Core.Models
{
	/// <summary>
	/// The User Model
	/// </summary>
	public class User : BaseModel
	{
		public User ()
		{
			// Starts true, the same as RegisterModel, so a user created without setting it keeps
			// the claim email on.
			this.SendClaimAccountEmail = true;
		}

		/// <summary>
		/// Gets or sets the username.
		/// </summary>
		/// <value>The username.</value>
		public string Username { get; set; }

		public string DisplayName { get; set; }

		public bool Temporary { get; set; }

		/// <summary>
		/// JsonIgnore and ShouldSerializePasswordHash both keep the hash out of JSON. Removing one
		/// of them still leaves the other in force.
		/// </summary>
		[JsonIgnore]
		public string PasswordHash { get; set; }

		/// <summary>
		/// Devices, Roles and Groups are not created in the constructor, so they are null on a new
		/// user until they are assigned or loaded.
		/// </summary>
		public virtual List<Device> Devices { get; set; }

		public virtual List<Role> Roles { get; set; }

		public virtual List<Group> Groups { get; set; }

		/// <summary>
		/// Determines whether this instance is an admin for the relevant region.
		/// </summary>
		/// <value><c>true</c> if this instance is admin; otherwise, <c>false</c>.</value>
		public bool IsAdmin { get; set; }

		/// <summary>
		/// Determines whether this instance is global admin.
		/// Since users can administrate multiple regions, this gives the global context
		/// </summary>
		/// <value><c>true</c> if this instance is global admin; otherwise, <c>false</c>.</value>
		public bool IsSuperAdmin { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this instance is glasse admin.
		/// Glasses admins can create alias by barcode scan, and assign devices
		/// </summary>
		/// <value><c>true</c> if this instance is glasses admin; otherwise, <c>false</c>.</value>
		public bool IsGlassesAdmin { get; set; }

		/// <summary>
		/// Used to determine if the reset password process has been correctly completed.
		/// After a link request this should be set to true, after a password changed and access is gained,
		/// this should be set back to false.
		/// </summary>
		/// <value><c>true</c> if [reset requested]; otherwise, <c>false</c>.</value>
		public bool ResetRequested { get; set; }

		/// <summary>
		/// Used to determine if a password reset has timed out.
		/// </summary>
		/// <value>The reset requested on.</value>
		[DateTimeKind( DateTimeKind.Utc )]
		public DateTime ResetRequestedOn { get; set; }

		/// <summary>
		/// Logs the IP address from which a reset password request was made.
		/// </summary>
		/// <value>The reset requested from IP.</value>
		public string ResetRequestedFromIP { get; set; }

		/// <summary>
		/// Gets or sets the organization id.
		/// </summary>
		/// <value>The organization id.</value>
		public int CompanyId { get; set; }
		public virtual Company Company { get; set; }
		/// <summary>
		/// Gets or sets the presence.
		/// </summary>
		/// <value>The presence.</value>
		public Presence Presence { get; set; }

		/// <summary>
		/// Gets or sets the department id.
		/// </summary>
		/// <value>The department id.</value>
		public int? DepartmentId { get; set; }
		public virtual Department Department { get; set; }

		/// <summary>
		/// DefaultValue does not assign anything, so TrackLocation is still false after the
		/// constructor runs.
		/// </summary>
		[DefaultValue( true )]
		public bool TrackLocation { get; set; }

		/// <summary>
		/// Gets or sets the password.
		/// </summary>
		/// <value>The password.</value>
		public string Password { get; set; }

		/// <summary>
		/// Gets or sets the password that needs to be confirmed.
		/// </summary>
		/// <value>The confirmation password.</value>
		public string ConfirmPassword { get; set; }

		/// <summary>
		/// Gets or sets the Claim Account Code
		/// </summary>
		public string ClaimCode { get; set; }

		public bool SendClaimAccountEmail { get; set; }

		public string Language { get; set; }

		public string PreferredTimezone { get; set; }

		#region ShouldSerialize Methods

		/// <summary>
		/// Json.NET calls ShouldSerialize followed by the property name. Returning false always
		/// leaves the property out of output, but incoming JSON can still set it.
		/// </summary>
		public bool ShouldSerializeClaimCode ()
		{
			return false;
		}

		public bool ShouldSerializePassword ()
		{
			return false;
		}

		public bool ShouldSerializeConfirmPassword ()
		{
			return false;
		}

		public bool ShouldSerializeSendClaimAccountEmail ()
		{
			return false;
		}

		/// <summary>
		/// This repeats the JsonIgnore on PasswordHash, so the hash is left out by either rule.
		/// </summary>
		public bool ShouldSerializePasswordHash ()
		{
			return false;
		}

		/// <summary>
		/// The reset fields, including the requesting IP, are never written to JSON.
		/// ResetRequestedOn is DateTime.MinValue until a value is assigned.
		/// </summary>
		public bool ShouldSerializeResetRequested ()
		{
			return false;
		}

		public bool ShouldSerializeResetRequestedOn ()
		{
			return false;
		}

		public bool ShouldSerializeResetRequestedFromIP ()
		{
			return false;
		}
		#endregion ShouldSerialize Methods
	}
}
