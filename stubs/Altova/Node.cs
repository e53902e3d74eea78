// Stand-in for the XML runtime's Node class, written from what src/ calls; the DOM work is done by System.Xml.
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Altova.Xml
{
	/// <summary>
	/// Typed wrapper over one element. Children are found by kind, namespace and local name, and
	/// an index always counts among the children of that name only.
	/// </summary>
	public abstract class Node
	{
		public enum NodeType { Attribute, Element }

		internal XmlNode domNode;

		#region Constructors
		/// <summary>
		/// A new element of its own, in a document of its own, named as the type's elements are:
		/// WorldLabelsType wraps WorldLabels.
		/// </summary>
		protected Node()
		{
			XmlDocument doc = new XmlDocument();
			string name = GetType().Name;
			domNode = doc.AppendChild(doc.CreateElement(name.EndsWith("Type") ? name[..^4] : name));
		}

		protected Node(XmlDocument doc)
		{
			domNode = doc.DocumentElement;
		}

		protected Node(XmlNode node)
		{
			domNode = node;
		}

		protected Node(Node node)
		{
			domNode = node.domNode;
		}
		#endregion // Constructors

		/// <summary>
		/// Use after cloning to update the namespace prefixes of this node's children.
		/// </summary>
		public abstract void AdjustPrefix();

		#region DOM lookups
		protected int DomChildCount(NodeType type, string namespaceURI, string name)
		{
			return DomChildren(type, namespaceURI, name).Count();
		}

		protected bool HasDomChild(NodeType type, string namespaceURI, string name)
		{
			return DomChildren(type, namespaceURI, name).Any();
		}

		/// <summary>
		/// The index-th attribute or child element of that name, or null where there is none.
		/// </summary>
		protected XmlNode GetDomChildAt(NodeType type, string namespaceURI, string name, int index)
		{
			return DomChildren(type, namespaceURI, name).ElementAtOrDefault(index);
		}

		private IEnumerable<XmlNode> DomChildren(NodeType type, string namespaceURI, string name)
		{
			XmlNodeType kind = type == NodeType.Attribute ? XmlNodeType.Attribute : XmlNodeType.Element;
			System.Collections.IEnumerable nodes = type == NodeType.Attribute ? domNode.Attributes : domNode.ChildNodes;
			return nodes.Cast<XmlNode>().Where(node => node.NodeType == kind && node.LocalName == name && node.NamespaceURI == namespaceURI);
		}

		protected string GetDomNodeValue(XmlNode node)
		{
			return node.InnerText;
		}
		#endregion // DOM lookups

		#region Text values
		protected void AppendDomChild(NodeType type, string namespaceURI, string name, string value)
		{
			InsertDomChildAt(type, namespaceURI, name, DomChildCount(type, namespaceURI, name), value);
		}

		/// <summary>
		/// An element goes before the child that is now the index-th of its name, or at the end
		/// where there is none; an attribute is set, since XML holds one of a name.
		/// </summary>
		protected void InsertDomChildAt(NodeType type, string namespaceURI, string name, int index, string value)
		{
			if (type == NodeType.Attribute)
				((XmlElement)domNode).SetAttribute(name, namespaceURI, value);
			else
				domNode.InsertBefore(NewDomElement(namespaceURI, name, value), GetDomChildAt(type, namespaceURI, name, index));
		}

		protected void ReplaceDomChildAt(NodeType type, string namespaceURI, string name, int index, string value)
		{
			if (type == NodeType.Attribute)
				((XmlElement)domNode).SetAttribute(name, namespaceURI, value);
			else
				domNode.ReplaceChild(NewDomElement(namespaceURI, name, value), GetDomChildAt(type, namespaceURI, name, index));
		}

		protected void RemoveDomChildAt(NodeType type, string namespaceURI, string name, int index)
		{
			XmlNode child = GetDomChildAt(type, namespaceURI, name, index);
			if (type == NodeType.Attribute)
				((XmlElement)domNode).RemoveAttributeNode((XmlAttribute)child);
			else
				domNode.RemoveChild(child);
		}

		private XmlElement NewDomElement(string namespaceURI, string name, string value)
		{
			XmlElement element = domNode.OwnerDocument.CreateElement(name, namespaceURI);
			element.InnerText = value;
			return element;
		}
		#endregion // Text values

		#region Node values
		protected void AppendDomElement(string namespaceURI, string name, Node value)
		{
			InsertDomElementAt(namespaceURI, name, DomChildCount(NodeType.Element, namespaceURI, name), value);
		}

		/// <summary>
		/// Places a copy of the value's attributes and children under an element of that name, by
		/// the same rule as InsertDomChildAt; the value then wraps the copy in this document.
		/// </summary>
		protected void InsertDomElementAt(string namespaceURI, string name, int index, Node value)
		{
			XmlNode next = GetDomChildAt(NodeType.Element, namespaceURI, name, index);
			domNode.InsertBefore(AdoptDomElement(namespaceURI, name, value), next);
			value.AdjustPrefix();
		}

		protected void ReplaceDomElementAt(string namespaceURI, string name, int index, Node value)
		{
			XmlNode old = GetDomChildAt(NodeType.Element, namespaceURI, name, index);
			domNode.ReplaceChild(AdoptDomElement(namespaceURI, name, value), old);
			value.AdjustPrefix();
		}

		private XmlElement AdoptDomElement(string namespaceURI, string name, Node value)
		{
			XmlDocument doc = domNode.OwnerDocument;
			XmlElement element = doc.CreateElement(name, namespaceURI);
			foreach (XmlAttribute attribute in value.domNode.Attributes)
				element.Attributes.Append((XmlAttribute)doc.ImportNode(attribute, true));
			foreach (XmlNode child in value.domNode.ChildNodes)
				element.AppendChild(doc.ImportNode(child, true));
			value.domNode = element;
			return element;
		}
		#endregion // Node values

		/// <summary>
		/// An element takes the prefix that its document has in scope for its namespace, an
		/// attribute none; null is passed over.
		/// </summary>
		protected void InternalAdjustPrefix(XmlNode node, bool qualified)
		{
			if (node != null)
				node.Prefix = qualified ? node.GetPrefixOfNamespace(node.NamespaceURI) : "";
		}
	}
}
