/*
 * Wraps an XML node describing a geographic boundary and exposes its ID attribute as SchemaString
 * values. Reads, counts, inserts, replaces and removes all go through the Altova.Xml.Node
 * base-class DOM helpers with an empty namespace and the name ID. Nothing is cached, so every call
 * sees the current DOM. Each constructor links the MyIDs collection back to this node, and
 * enumerators from that collection read the attribute through IDCount and GetIDAt.
 */
using System;

namespace WorldLabels
{
	///<summary>A Node class representing the BoundaryType type.
	///<para>Contains information about a geographic boundary</para>
	///</summary>
	public class BoundaryType : Altova.Xml.Node
	{
		public BoundaryType() : base()
		{
			// This call must run in every constructor. MyIDs already exists from its field
			// initializer, but its parent stays null until set here. An enumerator built from a
			// parent-less collection would throw NullReferenceException on its first MoveNext.
			SetCollectionParents();
		}

		public BoundaryType(System.Xml.XmlDocument doc) : base(doc)
		{
			SetCollectionParents();
		}

		public BoundaryType(System.Xml.XmlNode node) : base(node)
		{
			SetCollectionParents();
		}

		public BoundaryType(Altova.Xml.Node node) : base(node)
		{
			SetCollectionParents();
		}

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

		/// <summary>
		/// These are fixed bounds of one, returned without reading the DOM; the number actually
		/// present comes from GetIDCount.
		/// </summary>
		public int GetIDMinCount()
		{
			return 1;
		}

		public int IDMinCount
		{
			get
			{
				return 1;
			}
		}

		public int GetIDMaxCount()
		{
			return 1;
		}

		public int IDMaxCount
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// XML allows an element only one attribute of a given name, so this count is 0 or 1.
		/// </summary>
		public int GetIDCount()
		{
			return DomChildCount(NodeType.Attribute, "", "ID");
		}

		public int IDCount
		{
			get
			{
				return DomChildCount(NodeType.Attribute, "", "ID");
			}
		}

		public bool HasID()
		{
			return HasDomChild(NodeType.Attribute, "", "ID");
		}

		public Altova.Types.SchemaString GetIDAt(int index)
		{
			return new Altova.Types.SchemaString(GetDomNodeValue(GetDomChildAt(NodeType.Attribute, "", "ID", index)));
		}

		public Altova.Types.SchemaString GetID()
		{
			return GetIDAt(0);
		}

		public Altova.Types.SchemaString ID
		{
			get
			{
				return GetIDAt(0);
			}
		}

		public void RemoveIDAt(int index)
		{
			RemoveDomChildAt(NodeType.Attribute, "", "ID", index);
		}

		public void RemoveID()
		{
			// Removes at index 0 until HasID is false. Each removal shifts the rest down, so this
			// clears every match.
			while (HasID())
				RemoveIDAt(0);
		}

		public void AddID(Altova.Types.SchemaString newValue)
		{
			AppendDomChild(NodeType.Attribute, "", "ID", newValue.ToString());
		}

		public void InsertIDAt(Altova.Types.SchemaString newValue, int index)
		{
			InsertDomChildAt(NodeType.Attribute, "", "ID", index, newValue.ToString());
		}

		public void ReplaceIDAt(Altova.Types.SchemaString newValue, int index)
		{
			ReplaceDomChildAt(NodeType.Attribute, "", "ID", index, newValue.ToString());
		}

		private void SetCollectionParents()
		{
			MyIDs.Parent = this;
		}
		///<summary>Enumerator class to enumerate ID attributes via the ID or ID collection helper class
		///<para>Contains information about a geographic boundary</para>
		///</summary>
		public class IDCollection : System.Collections.IEnumerable
		{
			// Parent is BoundaryType
			private BoundaryType parent;
			public BoundaryType Parent
			{
				set
				{
					parent = value;
				}
			}

			public IDEnumerator GetEnumerator()
			{
				return new IDEnumerator(parent);
			}
	
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}
		}
		///<summary>Enumerator class to enumerate ID attributes
		///<para>Contains information about a geographic boundary</para>
		///</summary>
		public class IDEnumerator : System.Collections.IEnumerator
		{
			// Parent is BoundaryType
			private int nIndex;
			private BoundaryType parent;
	
			public IDEnumerator(BoundaryType par)
			{
				parent = par;
				nIndex = -1;
			}
	
			public void Reset()
			{
				nIndex = -1;
			}

			/// <summary>
			/// nIndex starts at -1, so the first call moves to 0. With one ID present, the calls
			/// return true (0 &lt; 1) and then false (1 &lt; 1). The count is re-read on each call,
			/// so enumeration follows the live DOM.
			/// </summary>
			public bool MoveNext()
			{
				nIndex++;
				return(nIndex < parent.IDCount);
			}

			public Altova.Types.SchemaString Current
			{
				get
				{
					return(parent.GetIDAt(nIndex));
				}
			}
	
			object System.Collections.IEnumerator.Current
			{
				get
				{
					return(Current);
				}
			}
		}

		public IDCollection MyIDs = new IDCollection();
	}
}
