namespace WorldLabels
{
	using System;
	using System.Collections;
	using System.Xml;
	using Altova.Types;

	/// <summary>
	/// Wraps one DOM node holding an ID attribute and Min and Max child elements. The three public
	/// collection fields allow foreach over each kind.
	/// </summary>
	public class DisplayRange : Altova.Xml.Node
	{
		public DisplayRange.IDCollection MyIDs = new DisplayRange.IDCollection();
		public DisplayRange.MinCollection MyMins = new DisplayRange.MinCollection();
		public DisplayRange.MaxCollection MyMaxs = new DisplayRange.MaxCollection();

		// Default constructor
		public DisplayRange() : base()
		{
			SetCollectionParents();
		}

		// DOM Constructors
		public DisplayRange(XmlDocument doc) : base(doc)
		{
			SetCollectionParents();
		}
		public DisplayRange(XmlNode node) : base(node)
		{
			SetCollectionParents();
		}
		public DisplayRange(Altova.Xml.Node node) : base(node)
		{
			SetCollectionParents();
		}

		// Use After Cloning To Update Namespace Prefix
		public override void AdjustPrefix()
		{
			// Attributes are adjusted with false and the Min and Max elements with true. All three
			// lookups use the empty namespace, so only unqualified ID, Min and Max nodes are
			// reached.
			System.Xml.XmlNode child;
			for (int i = 0; i < DomChildCount(NodeType.Attribute, "", "ID"); i++)					// Adjust prefixes of attributes
			{
				child = GetDomChildAt(NodeType.Attribute, "", "ID", i);
				InternalAdjustPrefix(child, false);
			}
			for (int i = 0; i < DomChildCount(NodeType.Element, "", "Min"); i++)					// Adjust prefixes inside child elements of type
			{
				child = GetDomChildAt(NodeType.Element, "", "Min", i);
				InternalAdjustPrefix(child, true);
			}
			for (int i = 0; i < DomChildCount(NodeType.Element, "", "Max"); i++)					// Adjust prefixes inside child elements of type
			{
				child = GetDomChildAt(NodeType.Element, "", "Max", i);
				InternalAdjustPrefix(child, true);
			}
		}

		// get the minimum number of occurences of ID
		public int GetIDMinCount()
		{
			// These limits are fixed constants from the schema. GetIDCount reports how many ID
			// attributes are actually in the DOM, and that number is not kept within these limits.
			return 1;
		}

		// get the minimum number of occurences of ID
		public int IDMinCount
		{
			get
			{
				return 1;
			}
		}


		// get the maximum number of occurences of ID
		public int GetIDMaxCount()
		{
			return 1;
		}

		// get the maximum number of occurences of ID
		public int IDMaxCount
		{
			get
			{
				return 1;
			}
		}


		// get the count of ID
		public int GetIDCount()
		{
			return DomChildCount(NodeType.Attribute, "", "ID");
		}

		// get the count of ID
		public int IDCount
		{
			get
			{
				return DomChildCount(NodeType.Attribute, "", "ID");
			}
		}


		// is there at least one ID
		public bool HasID()
		{
			return HasDomChild(NodeType.Attribute, "", "ID");
		}


		// get the value of ID
		public Altova.Types.SchemaString GetIDAt(int index)
		{
			// The attribute text is wrapped as a new SchemaString each call. Edits to the returned
			// value do not change the DOM; write back with ReplaceIDAt.
			return new Altova.Types.SchemaString(GetDomNodeValue(GetDomChildAt(NodeType.Attribute, "", "ID", index)));
		}

		// get the value of ID
		public Altova.Types.SchemaString GetID()
		{
			// Reads only the first ID, at index 0.
			return GetIDAt(0);
		}


		// get the value of ID
		public Altova.Types.SchemaString ID
		{
			get
			{
				return GetIDAt(0);
			}
		}


		// Remove / Reset ID
		public void RemoveIDAt(int index)
		{
			RemoveDomChildAt(NodeType.Attribute, "", "ID", index);
		}

		/// <summary>
		/// Always removes at index 0, because each removal shifts the rest down. The loop stops
		/// once none are left, and does nothing if there were none.
		/// </summary>
		public void RemoveID()
		{
			while (HasID())
				RemoveIDAt(0);
		}


		// set the value of ID
		public void AddID(Altova.Types.SchemaString newValue)
		{
			// The value is stored as its ToString text, in the empty namespace.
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

		// get the minimum number of occurences of Min
		public int GetMinMinCount()
		{
			// Fixed schema limits of exactly one. Add and Insert do not check them, so a document
			// can end up with more than one Min.
			return 1;
		}

		// get the minimum number of occurences of Min
		public int MinMinCount
		{
			get
			{
				return 1;
			}
		}


		// get the maximum number of occurences of Min
		public int GetMinMaxCount()
		{
			return 1;
		}

		// get the maximum number of occurences of Min
		public int MinMaxCount
		{
			get
			{
				return 1;
			}
		}


		// get the count of Min
		public int GetMinCount()
		{
			return DomChildCount(NodeType.Element, "", "Min");
		}

		// get the count of Min
		public int MinCount
		{
			get
			{
				return DomChildCount(NodeType.Element, "", "Min");
			}
		}


		// is there at least one Min
		public bool HasMin()
		{
			return HasDomChild(NodeType.Element, "", "Min");
		}


		// get the value of Min
		public Altova.Types.SchemaLong GetMinAt(int index)
		{
			// The element text is parsed into a new SchemaLong each call. Text that is not a whole
			// number reaches that parse unchanged.
			return new Altova.Types.SchemaLong(GetDomNodeValue(GetDomChildAt(NodeType.Element, "", "Min", index)));
		}

		// get the value of Min
		public Altova.Types.SchemaLong GetMin()
		{
			return GetMinAt(0);
		}


		// get the value of Min
		public Altova.Types.SchemaLong Min
		{
			get
			{
				return GetMinAt(0);
			}
		}


		// Remove / Reset Min
		public void RemoveMinAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "Min", index);
		}

		/// <summary>
		/// Removes at index 0 until HasMin is false. Running it with no Min present is a no-op.
		/// </summary>
		public void RemoveMin()
		{
			while (HasMin())
				RemoveMinAt(0);
		}


		// set the value of Min
		public void AddMin(Altova.Types.SchemaLong newValue)
		{
			// The value is stored as the SchemaLong's ToString text. For example, a value of 5 is
			// written as the element text "5".
			AppendDomChild(NodeType.Element, "", "Min", newValue.ToString());
		}

		public void InsertMinAt(Altova.Types.SchemaLong newValue, int index)
		{
			InsertDomChildAt(NodeType.Element, "", "Min", index, newValue.ToString());
		}

		public void ReplaceMinAt(Altova.Types.SchemaLong newValue, int index)
		{
			ReplaceDomChildAt(NodeType.Element, "", "Min", index, newValue.ToString());
		}

		// get the minimum number of occurences of Max
		public int GetMaxMinCount()
		{
			// Fixed schema limits of exactly one. Add and Insert do not check them, so a document
			// can end up with more than one Max.
			return 1;
		}

		// get the minimum number of occurences of Max
		public int MaxMinCount
		{
			get
			{
				return 1;
			}
		}


		// get the maximum number of occurences of Max
		public int GetMaxMaxCount()
		{
			return 1;
		}

		// get the maximum number of occurences of Max
		public int MaxMaxCount
		{
			get
			{
				return 1;
			}
		}


		// get the count of Max
		public int GetMaxCount()
		{
			return DomChildCount(NodeType.Element, "", "Max");
		}

		// get the count of Max
		public int MaxCount
		{
			get
			{
				return DomChildCount(NodeType.Element, "", "Max");
			}
		}


		// is there at least one Max
		public bool HasMax()
		{
			return HasDomChild(NodeType.Element, "", "Max");
		}


		// get the value of Max
		public Altova.Types.SchemaLong GetMaxAt(int index)
		{
			return new Altova.Types.SchemaLong(GetDomNodeValue(GetDomChildAt(NodeType.Element, "", "Max", index)));
		}

		// get the value of Max
		public Altova.Types.SchemaLong GetMax()
		{
			return GetMaxAt(0);
		}


		// get the value of Max
		public Altova.Types.SchemaLong Max
		{
			get
			{
				return GetMaxAt(0);
			}
		}


		// Remove / Reset Max
		public void RemoveMaxAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "Max", index);
		}

		/// <summary>
		/// Removes at index 0 until HasMax is false. Running it with no Max present is a no-op.
		/// </summary>
		public void RemoveMax()
		{
			while (HasMax())
				RemoveMaxAt(0);
		}


		// set the value of Max
		public void AddMax(Altova.Types.SchemaLong newValue)
		{
			AppendDomChild(NodeType.Element, "", "Max", newValue.ToString());
		}

		public void InsertMaxAt(Altova.Types.SchemaLong newValue, int index)
		{
			InsertDomChildAt(NodeType.Element, "", "Max", index, newValue.ToString());
		}

		public void ReplaceMaxAt(Altova.Types.SchemaLong newValue, int index)
		{
			ReplaceDomChildAt(NodeType.Element, "", "Max", index, newValue.ToString());
		}
		/// <summary>
		/// Every constructor calls this so the three collections point at this node. Without it
		/// their enumerators would hold a null parent and fail on the first MoveNext.
		/// </summary>
		private void SetCollectionParents()
		{
			MyIDs.Parent = this;
			MyMins.Parent = this;
			MyMaxs.Parent = this;
		}
		/// <summary>
		/// Reads through the parent on every access and holds no copy of the values.
		/// </summary>
		public class IDCollection : System.Collections.IEnumerable
		{
			private DisplayRange parent;
			public DisplayRange Parent
			{
				set
				{
					parent = value;
				}
			}

			public DisplayRange.IDEnumerator GetEnumerator()
			{
				return new DisplayRange.IDEnumerator(parent);
			}

			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}
		}
		public class IDEnumerator : System.Collections.IEnumerator
		{
			private int nIndex;
			private DisplayRange parent;
			/// <summary>
			/// Starts at -1, so Current is only valid after the first MoveNext has returned true.
			/// </summary>
			public IDEnumerator(DisplayRange par)
			{
				parent = par;
				nIndex = -1;
			}
			public void Reset()
			{
				nIndex = -1;
			}
			/// <summary>
			/// The count is read again on each step, so adding or removing ID attributes while
			/// enumerating changes how far the walk goes. Removing the current item shifts later
			/// items down one index, so the next one gets skipped.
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
					return Current;
				}
			}

		}

		public class MinCollection : System.Collections.IEnumerable
		{
			private DisplayRange parent;
			public DisplayRange Parent
			{
				set
				{
					parent = value;
				}
			}

			public DisplayRange.MinEnumerator GetEnumerator()
			{
				return new DisplayRange.MinEnumerator(parent);
			}

			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}
		}
		public class MinEnumerator : System.Collections.IEnumerator
		{
			private int nIndex;
			private DisplayRange parent;
			public MinEnumerator(DisplayRange par)
			{
				parent = par;
				nIndex = -1;
			}
			public void Reset()
			{
				nIndex = -1;
			}
			/// <summary>
			/// Same rule as the ID enumerator: the count is read live, so changing Min children
			/// during a walk shifts indices.
			/// </summary>
			public bool MoveNext()
			{
				nIndex++;
				return(nIndex < parent.MinCount);
			}
			public Altova.Types.SchemaLong Current
			{
				get
				{
					return(parent.GetMinAt(nIndex));
				}
			}

			object System.Collections.IEnumerator.Current
			{
				get
				{
					return Current;
				}
			}

		}

		public class MaxCollection : System.Collections.IEnumerable
		{
			private DisplayRange parent;
			public DisplayRange Parent
			{
				set
				{
					parent = value;
				}
			}

			public DisplayRange.MaxEnumerator GetEnumerator()
			{
				return new DisplayRange.MaxEnumerator(parent);
			}

			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}
		}
		public class MaxEnumerator : System.Collections.IEnumerator
		{
			private int nIndex;
			private DisplayRange parent;
			public MaxEnumerator(DisplayRange par)
			{
				parent = par;
				nIndex = -1;
			}
			public void Reset()
			{
				nIndex = -1;
			}
			/// <summary>
			/// Same rule as the ID enumerator: the count is read live, so changing Max children
			/// during a walk shifts indices.
			/// </summary>
			public bool MoveNext()
			{
				nIndex++;
				return(nIndex < parent.MaxCount);
			}
			public Altova.Types.SchemaLong Current
			{
				get
				{
					return(parent.GetMaxAt(nIndex));
				}
			}

			object System.Collections.IEnumerator.Current
			{
				get
				{
					return Current;
				}
			}

		}

	}

} // namespace
