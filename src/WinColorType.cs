/*
 * Schema string subtype; its string constructor stores the value through the base, then calls
 * Validate.
 */
namespace WorldLabels
{
	public class WinColorType : Altova.Types.SchemaString
	{
		#region Constructors
		public WinColorType() : base() {}
		public WinColorType( string newValue ) : base(newValue) { Validate(); }
		#endregion // Constructors
		
		public void Validate()
		{
		}
	}
}
