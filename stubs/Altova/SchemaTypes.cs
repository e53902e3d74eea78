// Stand-in for the XML runtime's schema value types, written from what src/ calls.
using System.Globalization;

namespace Altova.Types
{
	public class SchemaString
	{
		private string value;

		public SchemaString() : this("") {}
		public SchemaString(string newValue) { value = newValue; }

		public override string ToString()
		{
			return value;
		}
	}

	/// <summary>
	/// A whole number; text that is not one throws when parsed.
	/// </summary>
	public class SchemaLong
	{
		private long value;

		public SchemaLong() {}
		public SchemaLong(string newValue) { value = long.Parse(newValue, NumberStyles.Integer, CultureInfo.InvariantCulture); }

		public int CompareTo(SchemaLong other)
		{
			return value.CompareTo(other.value);
		}

		public override string ToString()
		{
			return value.ToString(CultureInfo.InvariantCulture);
		}
	}

	/// <summary>
	/// A decimal written with '.', whatever the machine's culture.
	/// </summary>
	public class SchemaDecimal
	{
		private decimal value;

		public SchemaDecimal(string newValue)
		{
			value = decimal.Parse(newValue, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite
				| NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture);
		}

		public override string ToString()
		{
			return value.ToString(CultureInfo.InvariantCulture);
		}
	}
}
