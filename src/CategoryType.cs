/*
 * Wraps a category XML node that holds an ID attribute plus DisplayRangeID and DisplayStyleID
 * child elements, all exposed as SchemaString values. Each value has fixed min and max counts of
 * one, a live count, and indexed get, add, insert, replace and remove. These delegate to the
 * Altova.Xml.Node DOM helpers with an empty namespace. Every constructor calls
 * SetCollectionParents, so the three My collections hand out enumerators that read back through
 * this node.
 */
using System;

namespace WorldLabels
{
	///<summary>A Node class representing the CategoryType type.
	///<para>Top level category type that defines referenced lists of Display Ranges and Display Styles.</para>
	///</summary>
	public class CategoryType : Altova.Xml.Node
	{
		public CategoryType() : base()
		{
			// SetCollectionParents runs here so the three collection fields, already created by
			// their initializers, are linked before any caller can enumerate them.
			SetCollectionParents();
		}

		public CategoryType(System.Xml.XmlDocument doc) : base(doc)
		{
			SetCollectionParents();
		}

		public CategoryType(System.Xml.XmlNode node) : base(node)
		{
			SetCollectionParents();
		}

		public CategoryType(Altova.Xml.Node node) : base(node)
		{
			SetCollectionParents();
		}

		/// <summary>
		/// Handles the ID attribute first with false as the InternalAdjustPrefix flag, then each
		/// DisplayRangeID and DisplayStyleID element with true. The count for each name is taken
		/// once before its loop, so each loop runs over the count seen at its start.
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
			nCount = DomChildCount(NodeType.Element, "", "DisplayRangeID");
			for (int i = 0; i < nCount; i++)
			{
				System.Xml.XmlNode DOMNode = GetDomChildAt(NodeType.Element, "", "DisplayRangeID", i);
				InternalAdjustPrefix(DOMNode, true);
			}
			nCount = DomChildCount(NodeType.Element, "", "DisplayStyleID");
			for (int i = 0; i < nCount; i++)
			{
				System.Xml.XmlNode DOMNode = GetDomChildAt(NodeType.Element, "", "DisplayStyleID", i);
				InternalAdjustPrefix(DOMNode, true);
			}
		}

		/// <summary>
		/// These are constant bounds for the ID attribute, returned without reading the DOM.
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
		/// Counts ID attribute nodes on this element. XML allows one attribute per name on an
		/// element, so the result is 0 or 1.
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

		/// <summary>
		/// Wraps the attribute's value in a SchemaString. GetID and the ID property both pass index
		/// 0, so they read the single attribute when it is present.
		/// </summary>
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
			// Removes at index 0 until HasID is false. If no ID attribute exists, the loop body
			// never runs.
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

		/// <summary>
		/// Add, insert and replace all convert newValue with ToString before handing it to the DOM,
		/// so the stored text is whatever SchemaString renders.
		/// </summary>
		public void ReplaceIDAt(Altova.Types.SchemaString newValue, int index)
		{
			ReplaceDomChildAt(NodeType.Attribute, "", "ID", index, newValue.ToString());
		}

		public int GetDisplayRangeIDMinCount()
		{
			return 1;
		}

		public int DisplayRangeIDMinCount
		{
			get
			{
				return 1;
			}
		}

		public int GetDisplayRangeIDMaxCount()
		{
			return 1;
		}

		public int DisplayRangeIDMaxCount
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Child elements can repeat, so unlike IDCount this may be above one. Valid indexes for
		/// the DisplayRangeID accessors run from 0 to this value minus one.
		/// </summary>
		public int GetDisplayRangeIDCount()
		{
			return DomChildCount(NodeType.Element, "", "DisplayRangeID");
		}

		public int DisplayRangeIDCount
		{
			get
			{
				return DomChildCount(NodeType.Element, "", "DisplayRangeID");
			}
		}

		public bool HasDisplayRangeID()
		{
			return HasDomChild(NodeType.Element, "", "DisplayRangeID");
		}

		/// <summary>
		/// Reads the element's text through GetDomNodeValue. DisplayRangeID and GetDisplayRangeID
		/// are this call at index 0.
		/// </summary>
		public Altova.Types.SchemaString GetDisplayRangeIDAt(int index)
		{
			return new Altova.Types.SchemaString(GetDomNodeValue(GetDomChildAt(NodeType.Element, "", "DisplayRangeID", index)));
		}

		public Altova.Types.SchemaString GetDisplayRangeID()
		{
			return GetDisplayRangeIDAt(0);
		}

		public Altova.Types.SchemaString DisplayRangeID
		{
			get
			{
				return GetDisplayRangeIDAt(0);
			}
		}

		public void RemoveDisplayRangeIDAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "DisplayRangeID", index);
		}

		public void RemoveDisplayRangeID()
		{
			// Removal always targets index 0 because later elements shift down. With two
			// DisplayRangeID elements, this runs twice and then HasDisplayRangeID is false.
			while (HasDisplayRangeID())
				RemoveDisplayRangeIDAt(0);
		}

		public void AddDisplayRangeID(Altova.Types.SchemaString newValue)
		{
			AppendDomChild(NodeType.Element, "", "DisplayRangeID", newValue.ToString());
		}

		/// <summary>
		/// Inserts at the given position among DisplayRangeID elements, whereas AddDisplayRangeID
		/// appends after the last one.
		/// </summary>
		public void InsertDisplayRangeIDAt(Altova.Types.SchemaString newValue, int index)
		{
			InsertDomChildAt(NodeType.Element, "", "DisplayRangeID", index, newValue.ToString());
		}

		public void ReplaceDisplayRangeIDAt(Altova.Types.SchemaString newValue, int index)
		{
			ReplaceDomChildAt(NodeType.Element, "", "DisplayRangeID", index, newValue.ToString());
		}

		public int GetDisplayStyleIDMinCount()
		{
			return 1;
		}

		public int DisplayStyleIDMinCount
		{
			get
			{
				return 1;
			}
		}

		public int GetDisplayStyleIDMaxCount()
		{
			return 1;
		}

		public int DisplayStyleIDMaxCount
		{
			get
			{
				return 1;
			}
		}

		public int GetDisplayStyleIDCount()
		{
			return DomChildCount(NodeType.Element, "", "DisplayStyleID");
		}

		public int DisplayStyleIDCount
		{
			get
			{
				return DomChildCount(NodeType.Element, "", "DisplayStyleID");
			}
		}

		public bool HasDisplayStyleID()
		{
			return HasDomChild(NodeType.Element, "", "DisplayStyleID");
		}

		/// <summary>
		/// Same read path as GetDisplayRangeIDAt, applied to DisplayStyleID elements.
		/// </summary>
		public Altova.Types.SchemaString GetDisplayStyleIDAt(int index)
		{
			return new Altova.Types.SchemaString(GetDomNodeValue(GetDomChildAt(NodeType.Element, "", "DisplayStyleID", index)));
		}

		public Altova.Types.SchemaString GetDisplayStyleID()
		{
			return GetDisplayStyleIDAt(0);
		}

		public Altova.Types.SchemaString DisplayStyleID
		{
			get
			{
				return GetDisplayStyleIDAt(0);
			}
		}

		public void RemoveDisplayStyleIDAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "DisplayStyleID", index);
		}

		public void RemoveDisplayStyleID()
		{
			// Clears every DisplayStyleID element by repeatedly removing index 0 until none
			// remains.
			while (HasDisplayStyleID())
				RemoveDisplayStyleIDAt(0);
		}

		public void AddDisplayStyleID(Altova.Types.SchemaString newValue)
		{
			AppendDomChild(NodeType.Element, "", "DisplayStyleID", newValue.ToString());
		}

		public void InsertDisplayStyleIDAt(Altova.Types.SchemaString newValue, int index)
		{
			InsertDomChildAt(NodeType.Element, "", "DisplayStyleID", index, newValue.ToString());
		}

		public void ReplaceDisplayStyleIDAt(Altova.Types.SchemaString newValue, int index)
		{
			ReplaceDomChildAt(NodeType.Element, "", "DisplayStyleID", index, newValue.ToString());
		}

		/// <summary>
		/// This must run in each constructor. The MyIDs, MyDisplayRangeIDs and MyDisplayStyleIDs
		/// fields exist from their initializers but have no parent until set here. An enumerator
		/// with a null parent throws NullReferenceException on MoveNext.
		/// </summary>
		private void SetCollectionParents()
		{
			MyIDs.Parent = this;
			MyDisplayRangeIDs.Parent = this;
			MyDisplayStyleIDs.Parent = this;
		}
		///<summary>Enumerator class to enumerate ID attributes via the ID or ID collection helper class
		///<para>Top level category type that defines referenced lists of Display Ranges and Display Styles.</para>
		///</summary>
		public class IDCollection : System.Collections.IEnumerable
		{
			// Parent is CategoryType
			private CategoryType parent;
			public CategoryType Parent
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
		///<para>Top level category type that defines referenced lists of Display Ranges and Display Styles.</para>
		///</summary>
		public class IDEnumerator : System.Collections.IEnumerator
		{
			// Parent is CategoryType
			private int nIndex;
			private CategoryType parent;
	
			public IDEnumerator(CategoryType par)
			{
				parent = par;
				nIndex = -1;
			}
	
			public void Reset()
			{
				nIndex = -1;
			}

			/// <summary>
			/// nIndex starts at -1, so the first call moves to 0. With the ID attribute present,
			/// the calls return true (0 &lt; 1) and then false (1 &lt; 1). With it absent, the
			/// first call returns false.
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
		///<summary>Enumerator class to enumerate DisplayRangeID elements via the DisplayRangeID or DisplayRangeID collection helper class
		///<para>Top level category type that defines referenced lists of Display Ranges and Display Styles.</para>
		///</summary>
		public class DisplayRangeIDCollection : System.Collections.IEnumerable
		{
			// Parent is CategoryType
			private CategoryType parent;
			public CategoryType Parent
			{
				set
				{
					parent = value;
				}
			}

			public DisplayRangeIDEnumerator GetEnumerator()
			{
				return new DisplayRangeIDEnumerator(parent);
			}
	
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}
		}
		///<summary>Enumerator class to enumerate DisplayRangeID elements
		///<para>Top level category type that defines referenced lists of Display Ranges and Display Styles.</para>
		///</summary>
		public class DisplayRangeIDEnumerator : System.Collections.IEnumerator
		{
			// Parent is CategoryType
			private int nIndex;
			private CategoryType parent;
	
			public DisplayRangeIDEnumerator(CategoryType par)
			{
				parent = par;
				nIndex = -1;
			}
	
			public void Reset()
			{
				nIndex = -1;
			}

			/// <summary>
			/// Re-reads DisplayRangeIDCount on each call, so the walk tracks the live DOM. If an
			/// element is removed mid-loop, the loop ends one step sooner.
			/// </summary>
			public bool MoveNext()
			{
				nIndex++;
				return(nIndex < parent.DisplayRangeIDCount);
			}

			/// <summary>
			/// Reads the element at the current index on every access rather than caching it, so
			/// each read of Current hits the DOM again.
			/// </summary>
			public Altova.Types.SchemaString Current
			{
				get
				{
					return(parent.GetDisplayRangeIDAt(nIndex));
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
		///<summary>Enumerator class to enumerate DisplayStyleID elements via the DisplayStyleID or DisplayStyleID collection helper class
		///<para>Top level category type that defines referenced lists of Display Ranges and Display Styles.</para>
		///</summary>
		public class DisplayStyleIDCollection : System.Collections.IEnumerable
		{
			// Parent is CategoryType
			private CategoryType parent;
			public CategoryType Parent
			{
				set
				{
					parent = value;
				}
			}

			public DisplayStyleIDEnumerator GetEnumerator()
			{
				return new DisplayStyleIDEnumerator(parent);
			}
	
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}
		}
		///<summary>Enumerator class to enumerate DisplayStyleID elements
		///<para>Top level category type that defines referenced lists of Display Ranges and Display Styles.</para>
		///</summary>
		public class DisplayStyleIDEnumerator : System.Collections.IEnumerator
		{
			// Parent is CategoryType
			private int nIndex;
			private CategoryType parent;
	
			public DisplayStyleIDEnumerator(CategoryType par)
			{
				parent = par;
				nIndex = -1;
			}
	
			public void Reset()
			{
				nIndex = -1;
			}

			/// <summary>
			/// Same pattern as the other enumerators: with two DisplayStyleID elements, calls
			/// return true for 0 and 1, then false at 2. Reset returns nIndex to -1 so the walk can
			/// restart.
			/// </summary>
			public bool MoveNext()
			{
				nIndex++;
				return(nIndex < parent.DisplayStyleIDCount);
			}

			public Altova.Types.SchemaString Current
			{
				get
				{
					return(parent.GetDisplayStyleIDAt(nIndex));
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
		/// Only SetCollectionParents links these public collection fields to this node, so a
		/// collection assigned after construction has no parent.
		/// </summary>
		public IDCollection MyIDs = new IDCollection();

		public DisplayRangeIDCollection MyDisplayRangeIDs = new DisplayRangeIDCollection();

		public DisplayStyleIDCollection MyDisplayStyleIDs = new DisplayStyleIDCollection();
	}
}
