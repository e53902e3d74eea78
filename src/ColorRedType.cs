using System;

namespace WorldLabels
{
	///<summary>A SchemaValue class representing values of the ColorRedType simple type.
	///<para>Intensity value of the red color component.</para>
	///</summary>
	public class ColorRedType : Altova.Types.SchemaLong
	{
		/// <summary>
		/// No string means no Validate call; only the string constructor enforces the range.
		/// </summary>
		public ColorRedType() : base()
		{
		}

		public ColorRedType(string newValue) : base(newValue)
		{
			Validate();
		}

		/// <summary>
		/// The range is inclusive from 0 to 255, so 256 and -1 both throw "Out of range".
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
