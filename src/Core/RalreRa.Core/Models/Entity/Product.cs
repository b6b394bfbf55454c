/*
 * Product entity made of a code name, a name and the collection of licenses that belong to it.
 */
using System.Collections.Generic;
using System.Security.Cryptography;
using System.ComponentModel.DataAnnotations;
using System.Net.Mail;
using Newtonsoft.Json;
using System.ComponentModel;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Schema;
using RalreRa.Core.Enums;
using RalreRa.Core.Attributes;

namespace RalreRa.Core.Models
{
	/// <summary>
	/// The Product Model
	/// </summary>
	public class Product : BaseModel
	{
		public Product ()
		{
			// Set to an empty list, so Licenses is never null on a newly constructed product.
			this.Licenses = new List<License>();
		}

		public string CodeName { get; set; }
		public string Name { get; set; }

		public virtual ICollection<License> Licenses { get; set; }
	}
}
