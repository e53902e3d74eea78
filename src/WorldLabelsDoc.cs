/*
 * Document class for this namespace; it overrides DeclareNamespaces with an empty body that does
 * not call the base version.
 */
using Altova.Xml;

namespace WorldLabels
{
	public class WorldLabelsDoc : Altova.Xml.Document
	{
		#region Constructors
		public WorldLabelsDoc()
		{
		}
		#endregion // Constructors
		
		#region Doc level member methods
		protected override void DeclareNamespaces(Altova.Xml.Node node)
		{
		}
		#endregion // Doc level member methods
	}
}
