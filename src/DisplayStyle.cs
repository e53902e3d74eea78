namespace WorldLabels
{
	///<summary>A Node class representing the DisplayStyle element.
	///<para>A display style, named by its ID in a Category's DisplayStyleID.</para>
	///</summary>
	public class DisplayStyle : Altova.Xml.Node
	{
		public DisplayStyle() : base()
		{
		}

		public DisplayStyle(System.Xml.XmlDocument doc) : base(doc)
		{
		}

		public DisplayStyle(System.Xml.XmlNode node) : base(node)
		{
		}

		public DisplayStyle(Altova.Xml.Node node) : base(node)
		{
		}

		/// <summary>
		/// Only the ID attribute is re-prefixed; false marks it as an attribute.
		/// </summary>
		public override void AdjustPrefix()
		{
			int nCount;

			nCount = DomChildCount(NodeType.Attribute, "", "ID");
			for (int i = 0; i < nCount; i++)
			{
				System.Xml.XmlNode DOMNode = GetDomChildAt(NodeType.Attribute, "", "ID", i);
				InternalAdjustPrefix(DOMNode, false);
			}
		}
	}
}
