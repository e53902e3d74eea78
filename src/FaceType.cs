/*
 * Schema string subtype whose string constructor passes the value to the base, then calls
 * Validate.
 */
namespace WorldLabels
{
	public class FaceType : Altova.Types.SchemaString
	{
		#region Constructors
		public FaceType() : base() {}
		public FaceType( string newValue ) : base(newValue) { Validate(); }
		#endregion // Constructors
		
		public void Validate()
		{
		}
	}
}
