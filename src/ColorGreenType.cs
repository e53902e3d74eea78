using System;

namespace WorldLabels
{
	///<summary>A SchemaValue class representing values of the ColorGreenType simple type.
	///<para>Intensity value of the green color component.</para>
	///</summary>
	public class ColorGreenType : Altova.Types.SchemaLong
	{
		/// <summary>
		/// No value is given, so no range check runs here.
		/// </summary>
		public ColorGreenType() : base()
		{
		}

		public ColorGreenType(string newValue) : base(newValue)
		{
			Validate();
		}

		/// <summary>
		/// The range is inclusive, 0 to 255: 255 passes, 256 throws, and so does any negative
		/// value.
		/// </summary>
		public void Validate()
		{
			if (CompareTo(GetMinInclusive()) < 0)
				throw new System.Exception("Out of range");
			if (CompareTo(GetMaxInclusive()) > 0)
				throw new System.Exception("Out of range");
		}
	
		public Altova.Types.SchemaLong GetMinInclusive()
		{
			return new Altova.Types.SchemaLong("0");
		}
	
		public Altova.Types.SchemaLong GetMaxInclusive()
		{
			return new Altova.Types.SchemaLong("255");
		}
}
}
