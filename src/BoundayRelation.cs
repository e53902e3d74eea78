/*
 * Wraps an XML node that relates a placename to a boundary, exposing the PlacenameID and
 * BoundaryID child elements as SchemaString values. Both elements get the same accessor set: fixed
 * min and max counts of one, live counts, and indexed get, add, insert, replace and remove. Each
 * of these delegates to the Altova.Xml.Node DOM helpers with an empty namespace. Each constructor
 * points the MyPlacenameIDs and MyBoundaryIDs collections back at this node, so their enumerators
 * can read through PlacenameIDCount, BoundaryIDCount and the indexed getters.
 */
namespace WorldLabels
{
	///<summary>A Node class representing the BoundayRelation type.
	///<para>Relates placenames to boundaries.</para>
	///</summary>
	public class BoundayRelation : Altova.Xml.Node
	{
		public BoundayRelation() : base()
		{
			// This runs after the MyPlacenameIDs and MyBoundaryIDs field initializers, so both
			// collections exist here. Without this call, their enumerators would hold a null
			// parent.
			SetCollectionParents();
		}

		public BoundayRelation(System.Xml.XmlDocument doc) : base(doc)
		{
			SetCollectionParents();
		}

		public BoundayRelation(System.Xml.XmlNode node) : base(node)
		{
			SetCollectionParents();
		}

		public BoundayRelation(Altova.Xml.Node node) : base(node)
		{
			SetCollectionParents();
		}

		/// <summary>
		/// Visits every PlacenameID element and then every BoundaryID element, passing true as the
		/// InternalAdjustPrefix flag. BoundaryType passes false for its ID attribute instead.
		/// </summary>
		public override void AdjustPrefix()
		{
			int nCount;

			nCount = DomChildCount(NodeType.Element, "", "PlacenameID");
			for (int i = 0; i < nCount; i++)
			{
				System.Xml.XmlNode DOMNode = GetDomChildAt(NodeType.Element, "", "PlacenameID", i);
				InternalAdjustPrefix(DOMNode, true);
			}
			nCount = DomChildCount(NodeType.Element, "", "BoundaryID");
			for (int i = 0; i < nCount; i++)
			{
				System.Xml.XmlNode DOMNode = GetDomChildAt(NodeType.Element, "", "BoundaryID", i);
				InternalAdjustPrefix(DOMNode, true);
			}
		}

		/// <summary>
		/// These are fixed bounds returned without touching the DOM; the number of PlacenameID
		/// elements actually present comes from GetPlacenameIDCount.
		/// </summary>
		public int GetPlacenameIDMinCount()
		{
			return 1;
		}

		public int PlacenameIDMinCount
		{
			get
			{
				return 1;
			}
		}

		public int GetPlacenameIDMaxCount()
		{
			return 1;
		}

		public int PlacenameIDMaxCount
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Element names can repeat, so this may exceed one. Index arguments for the PlacenameID
		/// accessors run from 0 to this count minus one.
		/// </summary>
		public int GetPlacenameIDCount()
		{
			return DomChildCount(NodeType.Element, "", "PlacenameID");
		}

		public int PlacenameIDCount
		{
			get
			{
				return DomChildCount(NodeType.Element, "", "PlacenameID");
			}
		}

		public bool HasPlacenameID()
		{
			return HasDomChild(NodeType.Element, "", "PlacenameID");
		}

		/// <summary>
		/// Reads the text value of the element at index through GetDomNodeValue and wraps it.
		/// GetPlacenameID and the PlacenameID property are this call with index 0.
		/// </summary>
		public Altova.Types.SchemaString GetPlacenameIDAt(int index)
		{
			return new Altova.Types.SchemaString(GetDomNodeValue(GetDomChildAt(NodeType.Element, "", "PlacenameID", index)));
		}

		public Altova.Types.SchemaString GetPlacenameID()
		{
			return GetPlacenameIDAt(0);
		}

		public Altova.Types.SchemaString PlacenameID
		{
			get
			{
				return GetPlacenameIDAt(0);
			}
		}

		public void RemovePlacenameIDAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "PlacenameID", index);
		}

		public void RemovePlacenameID()
		{
			// Always removes index 0 because each removal shifts later elements down. With two
			// PlacenameID elements, the first pass removes the original first and the second pass
			// removes the former second. HasPlacenameID then returns false.
			while (HasPlacenameID())
				RemovePlacenameIDAt(0);
		}

		/// <summary>
		/// Appends after any existing PlacenameID elements, storing newValue.ToString() as the
		/// element text. InsertPlacenameIDAt places the value at a chosen index instead.
		/// </summary>
		public void AddPlacenameID(Altova.Types.SchemaString newValue)
		{
			AppendDomChild(NodeType.Element, "", "PlacenameID", newValue.ToString());
		}

		public void InsertPlacenameIDAt(Altova.Types.SchemaString newValue, int index)
		{
			InsertDomChildAt(NodeType.Element, "", "PlacenameID", index, newValue.ToString());
		}

		public void ReplacePlacenameIDAt(Altova.Types.SchemaString newValue, int index)
		{
			ReplaceDomChildAt(NodeType.Element, "", "PlacenameID", index, newValue.ToString());
		}

		public int GetBoundaryIDMinCount()
		{
			return 1;
		}

		public int BoundaryIDMinCount
		{
			get
			{
				return 1;
			}
		}

		public int GetBoundaryIDMaxCount()
		{
			return 1;
		}

		public int BoundaryIDMaxCount
		{
			get
			{
				return 1;
			}
		}

		public int GetBoundaryIDCount()
		{
			return DomChildCount(NodeType.Element, "", "BoundaryID");
		}

		public int BoundaryIDCount
		{
			get
			{
				return DomChildCount(NodeType.Element, "", "BoundaryID");
			}
		}

		public bool HasBoundaryID()
		{
			return HasDomChild(NodeType.Element, "", "BoundaryID");
		}

		/// <summary>
		/// Same read path as GetPlacenameIDAt, but over BoundaryID elements.
		/// </summary>
		public Altova.Types.SchemaString GetBoundaryIDAt(int index)
		{
			return new Altova.Types.SchemaString(GetDomNodeValue(GetDomChildAt(NodeType.Element, "", "BoundaryID", index)));
		}

		public Altova.Types.SchemaString GetBoundaryID()
		{
			return GetBoundaryIDAt(0);
		}

		public Altova.Types.SchemaString BoundaryID
		{
			get
			{
				return GetBoundaryIDAt(0);
			}
		}

		public void RemoveBoundaryIDAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "BoundaryID", index);
		}

		public void RemoveBoundaryID()
		{
			while (HasBoundaryID())
				RemoveBoundaryIDAt(0);
		}

		public void AddBoundaryID(Altova.Types.SchemaString newValue)
		{
			AppendDomChild(NodeType.Element, "", "BoundaryID", newValue.ToString());
		}

		public void InsertBoundaryIDAt(Altova.Types.SchemaString newValue, int index)
		{
			InsertDomChildAt(NodeType.Element, "", "BoundaryID", index, newValue.ToString());
		}

		public void ReplaceBoundaryIDAt(Altova.Types.SchemaString newValue, int index)
		{
			ReplaceDomChildAt(NodeType.Element, "", "BoundaryID", index, newValue.ToString());
		}

		private void SetCollectionParents()
		{
			MyPlacenameIDs.Parent = this;
			MyBoundaryIDs.Parent = this;
		}
		///<summary>Enumerator class to enumerate PlacenameID elements via the PlacenameID or PlacenameID collection helper class
		///<para>Relates placenames to boundaries.</para>
		///</summary>
		public class PlacenameIDCollection : System.Collections.IEnumerable
		{
			// Parent is BoundayRelation
			private BoundayRelation parent;
			public BoundayRelation Parent
			{
				set
				{
					parent = value;
				}
			}

			public PlacenameIDEnumerator GetEnumerator()
			{
				return new PlacenameIDEnumerator(parent);
			}
	
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}
		}
		///<summary>Enumerator class to enumerate PlacenameID elements
		///<para>Relates placenames to boundaries.</para>
		///</summary>
		public class PlacenameIDEnumerator : System.Collections.IEnumerator
		{
			// Parent is BoundayRelation
			private int nIndex;
			private BoundayRelation parent;
	
			public PlacenameIDEnumerator(BoundayRelation par)
			{
				parent = par;
				nIndex = -1;
			}
	
			public void Reset()
			{
				nIndex = -1;
			}

			/// <summary>
			/// Starts from -1, so the first call lands on 0. PlacenameIDCount is re-read on every
			/// call, so elements added or removed mid-loop change how far the walk runs.
			/// </summary>
			public bool MoveNext()
			{
				nIndex++;
				return(nIndex < parent.PlacenameIDCount);
			}

			public Altova.Types.SchemaString Current
			{
				get
				{
					return(parent.GetPlacenameIDAt(nIndex));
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
		///<summary>Enumerator class to enumerate BoundaryID elements via the BoundaryID or BoundaryID collection helper class
		///<para>Relates placenames to boundaries.</para>
		///</summary>
		public class BoundaryIDCollection : System.Collections.IEnumerable
		{
			// Parent is BoundayRelation
			private BoundayRelation parent;
			public BoundayRelation Parent
			{
				set
				{
					parent = value;
				}
			}

			public BoundaryIDEnumerator GetEnumerator()
			{
				return new BoundaryIDEnumerator(parent);
			}
	
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}
		}
		///<summary>Enumerator class to enumerate BoundaryID elements
		///<para>Relates placenames to boundaries.</para>
		///</summary>
		public class BoundaryIDEnumerator : System.Collections.IEnumerator
		{
			// Parent is BoundayRelation
			private int nIndex;
			private BoundayRelation parent;
	
			public BoundaryIDEnumerator(BoundayRelation par)
			{
				parent = par;
				nIndex = -1;
			}
	
			public void Reset()
			{
				nIndex = -1;
			}

			/// <summary>
			/// Mirrors the PlacenameID enumerator. With three BoundaryID elements, calls return
			/// true for indexes 0, 1 and 2, then false when nIndex reaches 3.
			/// </summary>
			public bool MoveNext()
			{
				nIndex++;
				return(nIndex < parent.BoundaryIDCount);
			}

			public Altova.Types.SchemaString Current
			{
				get
				{
					return(parent.GetBoundaryIDAt(nIndex));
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

		/// <summary>
		/// Only SetCollectionParents ties these public collection fields to this node, so a
		/// collection assigned after construction has no parent.
		/// </summary>
		public PlacenameIDCollection MyPlacenameIDs = new PlacenameIDCollection();

		public BoundaryIDCollection MyBoundaryIDs = new BoundaryIDCollection();
	}
}
