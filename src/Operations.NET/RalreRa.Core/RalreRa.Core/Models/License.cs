using System;
using System.ComponentModel.DataAnnotations;

namespace RalreRa.Core.Models
{
    /// <summary>
    /// A way to allow for unlimited number of internal users.
    /// </summary>
    public class License : BaseModel
    {
		/// <summary>
		/// StringLength caps the key at 4092 characters during validation only.
		/// </summary>
		private string _Key;
		/// <summary>
		/// IsRevoked and RevokedOn are independent, so setting one never updates the other. Keep
		/// them consistent.
		/// </summary>
		private bool _IsRevoked;
		private string _Description;
		private DateTime? _RevokedOn;
		private int _ProductId;
		private Product _Product;

		/// <summary>
		/// The license key.
		/// </summary>
		[StringLength(4092)]
		public string Key
		{
			get
			{
				return _Key;
			}
			set
			{
				_Key = value;
			}
		}

		/// <summary>
		/// If the license has been revoked.
		/// </summary>
		public bool IsRevoked
		{
			get
			{
				return _IsRevoked;
			}
			set
			{
				_IsRevoked = value;
			}
		}

		/// <summary>
		/// An optional description of the license.
		/// </summary>
		public string Description
		{
			get
			{
				return _Description;
			}
			set
			{
				_Description = value;
			}
		}

		/// <summary>
		/// If set, the time the license was revoked.
		/// </summary>
		public DateTime? RevokedOn
		{
			get
			{
				return _RevokedOn;
			}
			set
			{
				_RevokedOn = value;
			}
		}

		/// <summary>
		/// The product this license relates to.
		/// </summary>
		public int ProductId
		{
			get
			{
				return _ProductId;
			}
			set
			{
				_ProductId = value;
			}
		}

		/// <summary>
		/// The product this license relates to.
		/// </summary>
		public virtual Product Product
		{
			get
			{
				return _Product;
			}
			set
			{
				_Product = value;
			}
		}
	}
}
