using System;

namespace WorldLabels
{
	///<summary>A SchemaValue class representing values of the ColorBlueType simple type.
	///<para>Intensity value of the blue color component.</para>
	///</summary>
	public class ColorBlueType : Altova.Types.SchemaLong
	{
		/// <summary>
		/// The parameterless constructor skips Validate, so range checks apply only when a string
		/// is parsed.
		/// </summary>
		public ColorBlueType() : base()
		{
		}

		public ColorBlueType(string newValue) : base(newValue)
		{
			Validate();
		}

		/// <summary>
		/// The bounds are inclusive: 0 and 255 pass, while -1 or 256 throw "Out of range".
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
