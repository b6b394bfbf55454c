using System;

namespace RalreRa.Core.Models
{
	/// <summary>
	/// A point drawn into a sketch.
	/// </summary>
	public class SketchPoint
	{
		/// <summary>
		/// These are whole-number values only. This type does not derive from BaseModel, so points
		/// carry no Id of their own.
		/// </summary>
		private int _X;
		private int _Y;
		private int _Time;
		private int _W;
		private int _H;
		private string _Type;

		/// <summary>
		/// X.
		/// </summary>
		public int X
		{
			get
			{
				return _X;
			}
			set
			{
				_X = value;
			}
		}

		/// <summary>
		/// Y.
		/// </summary>
		public int Y
		{
			get
			{
				return _Y;
			}
			set
			{
				_Y = value;
			}
		}

		/// <summary>
		/// Time.
		/// </summary>
		public int Time
		{
			get
			{
				return _Time;
			}
			set
			{
				_Time = value;
			}
		}

		/// <summary>
		/// W.
		/// </summary>
		public int W
		{
			get
			{
				return _W;
			}
			set
			{
				_W = value;
			}
		}

		/// <summary>
		/// H.
		/// </summary>
		public int H
		{
			get
			{
				return _H;
			}
			set
			{
				_H = value;
			}
		}

		/// <summary>
		/// Type.
		/// </summary>
		public string Type
		{
			get
			{
				return _Type;
			}
			set
			{
				_Type = value;
			}
		}
	}
}
