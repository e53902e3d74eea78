// Stand-in for the XML runtime's Document class, written from what src/ calls; the DOM work is done by System.Xml.
using System.Xml;

namespace Altova.Xml
{
	/// <summary>
	/// Loads and saves a whole document; a subclass declares the namespaces that its root needs.
	/// </summary>
	public abstract class Document
	{
		protected abstract void DeclareNamespaces(Node node);

		/// <summary>
		/// Reads the file; the document it gives is what a root type's constructor takes.
		/// </summary>
		public XmlDocument Load(string fileName)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(fileName);
			return doc;
		}

		public void Save(string fileName, Node root)
		{
			DeclareNamespaces(root);
			root.domNode.OwnerDocument.Save(fileName);
		}
	}
}
