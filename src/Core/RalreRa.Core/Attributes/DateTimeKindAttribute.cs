using System;

namespace RalreRa.Core.Attributes
{
	/// <summary>
	/// Marks the kind (UTC or local) of the dates that a property holds.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class DateTimeKindAttribute : Attribute
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeKindAttribute"/> class.
		/// </summary>
		/// <param name="kind">The kind of the dates.</param>
		public DateTimeKindAttribute(DateTimeKind kind)
		{
			this.Kind = kind;
		}

		/// <summary>
		/// The kind of the dates.
		/// </summary>
		public DateTimeKind Kind { get; private set; }
	}
}
