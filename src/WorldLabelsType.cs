/*
 * Wraps one XML element whose children come in seven repeating kinds and gives typed access to
 * each kind: DisplayStyle, Category, Placename, PlacenameSets, Boundary, BoundaryRelation and
 * DisplayRange. Every read or write goes straight to the underlying DOM through helper calls
 * inherited from the Node base, so this object keeps no copy of the children. Each item getter
 * builds a new wrapper around the DOM node it finds. Seven nested collection objects let callers
 * use foreach over each kind, but they only work after the constructors have handed them this
 * instance through SetCollectionParents. AdjustPrefix walks all seven kinds in the same fixed
 * order and recurses into each child wrapper.
 */
using System;

namespace WorldLabels
{
	/// <summary>
	/// All DOM access comes from Altova.Xml.Node. Its helpers take a node type, a namespace
	/// argument and a local element name, and this class passes the same namespace argument for
	/// every kind.
	/// </summary>
	public class WorldLabelsType : Altova.Xml.Node
	{
        #region Attributes

        #endregion Attributes

        #region Child Elements
		/// <summary>
		/// These public enumerable views hold no items themselves. They read from this node only
		/// after SetCollectionParents has given them their parent. If one of these fields is
		/// replaced after construction, the new collection has no parent, and enumerating it
		/// dereferences null.
		/// </summary>
		public WorldLabelsType.DisplayStyleCollection MyDisplayStyles = new WorldLabelsType.DisplayStyleCollection();
		public WorldLabelsType.CategoryCollection MyCategorys = new WorldLabelsType.CategoryCollection();
		public WorldLabelsType.PlacenameCollection MyPlacenames = new WorldLabelsType.PlacenameCollection();
		public WorldLabelsType.PlacenameSetsCollection MyPlacenameSetss = new WorldLabelsType.PlacenameSetsCollection();
		public WorldLabelsType.BoundaryCollection MyBoundarys = new WorldLabelsType.BoundaryCollection();
		public WorldLabelsType.BoundaryRelationCollection MyBoundaryRelations = new WorldLabelsType.BoundaryRelationCollection();
		public WorldLabelsType.DisplayRangeCollection MyDisplayRanges = new WorldLabelsType.DisplayRangeCollection();
        #endregion Child Elements
        #region Constructors
		/// <summary>
		/// Each constructor passes its argument to the matching base constructor and then wires the
		/// seven collections. The wiring must run in every constructor, because a collection
		/// without a parent produces an enumerator whose MoveNext dereferences null.
		/// </summary>
		public WorldLabelsType() : base()
		{
			SetCollectionParents();
		}
		/// <summary>
		/// Same wiring as the parameterless form; the document is passed to the base unchanged.
		/// </summary>
		public WorldLabelsType(System.Xml.XmlDocument doc) : base(doc)
		{
			SetCollectionParents();
		}
		/// <summary>
		/// Wraps an existing DOM node; the collections are wired the same way as in the other
		/// constructors.
		/// </summary>
		public WorldLabelsType(System.Xml.XmlNode node) : base(node)
		{
			SetCollectionParents();
		}
		/// <summary>
		/// Builds from another Node; the seven collections still get this new instance as their
		/// parent, not the node passed in.
		/// </summary>
		public WorldLabelsType(Altova.Xml.Node node) : base(node)
		{
			SetCollectionParents();
		}
        #endregion Constructors
        /// <summary>
        /// Visits every child of the seven kinds, in the order DisplayStyle through DisplayRange.
        /// For each DOM node it calls InternalAdjustPrefix with true, then wraps the node and calls
        /// that wrapper's own AdjustPrefix, so the change spreads down the whole subtree.
        /// </summary>
        public override void AdjustPrefix()
        {
            // The loop bound is re-read from the DOM on every pass. With two DisplayStyle
            // children, the body runs for index 0 and index 1.
            for (int inx = 0; inx < DomChildCount(NodeType.Element, "", "DisplayStyle"); inx++)
            {
              System.Xml.XmlNode curNode = GetDomChildAt(NodeType.Element, "", "DisplayStyle", inx);
              InternalAdjustPrefix(curNode, true);
              // The null check guards only the recursive call; InternalAdjustPrefix has already
              // received the node before this line runs.
              if (curNode != null) new DisplayStyle(curNode).AdjustPrefix();
            }

            for (int inx = 0; inx < DomChildCount(NodeType.Element, "", "Category"); inx++)
            {
              System.Xml.XmlNode curNode = GetDomChildAt(NodeType.Element, "", "Category", inx);
              InternalAdjustPrefix(curNode, true);
              // Category elements are wrapped as CategoryType, so the element name and the wrapper
              // type differ here.
              if (curNode != null) new CategoryType(curNode).AdjustPrefix();
            }

            for (int inx = 0; inx < DomChildCount(NodeType.Element, "", "Placename"); inx++)
            {
              System.Xml.XmlNode curNode = GetDomChildAt(NodeType.Element, "", "Placename", inx);
              InternalAdjustPrefix(curNode, true);
              if (curNode != null) new Placename(curNode).AdjustPrefix();
            }

            for (int inx = 0; inx < DomChildCount(NodeType.Element, "", "PlacenameSets"); inx++)
            {
              System.Xml.XmlNode curNode = GetDomChildAt(NodeType.Element, "", "PlacenameSets", inx);
              InternalAdjustPrefix(curNode, true);
              if (curNode != null) new PlacenameSets(curNode).AdjustPrefix();
            }

            for (int inx = 0; inx < DomChildCount(NodeType.Element, "", "Boundary"); inx++)
            {
              System.Xml.XmlNode curNode = GetDomChildAt(NodeType.Element, "", "Boundary", inx);
              InternalAdjustPrefix(curNode, true);
              // Boundary elements are wrapped as BoundaryType, matching GetBoundaryAt below.
              if (curNode != null) new BoundaryType(curNode).AdjustPrefix();
            }

            for (int inx = 0; inx < DomChildCount(NodeType.Element, "", "BoundaryRelation"); inx++)
            {
              System.Xml.XmlNode curNode = GetDomChildAt(NodeType.Element, "", "BoundaryRelation", inx);
              InternalAdjustPrefix(curNode, true);
              // BoundaryRelation elements are wrapped as BoundayRelation, the type this class uses
              // for that kind everywhere.
              if (curNode != null) new BoundayRelation(curNode).AdjustPrefix();
            }

            for (int inx = 0; inx < DomChildCount(NodeType.Element, "", "DisplayRange"); inx++)
            {
              System.Xml.XmlNode curNode = GetDomChildAt(NodeType.Element, "", "DisplayRange", inx);
              InternalAdjustPrefix(curNode, true);
              if (curNode != null) new DisplayRange(curNode).AdjustPrefix();
            }

        }

        #region Element Wrapper Methods

        // DisplayStyle Element

        public int GetDisplayStyleMinCount()
        {
            // The lower bound is a constant zero, so the element may be absent entirely. The
            // property below returns the same value.
            return 0;
        }
        public int DisplayStyleMinCount
        {
            get { return 0; }
        }

        public int GetDisplayStyleMaxCount()
        {
            // The upper bound is Int32.MaxValue. Both bounds are fixed constants and are not read
            // from the document.
            return Int32.MaxValue;
        }
        public int DisplayStyleMaxCount
        {
            get { return Int32.MaxValue; }
        }

        public int GetDisplayStyleCount()
        {
            // Counts the matching children on every call, so the result reflects the DOM as it is
            // now, not a cached total.
            return DomChildCount(NodeType.Element, "", "DisplayStyle");
        }
        public int DisplayStyleCount
        {
            get { return DomChildCount(NodeType.Element, "", "DisplayStyle"); }
        }

        public bool HasDisplayStyle()
        {
            // True when at least one DisplayStyle child exists. RemoveDisplayStyle uses this as
            // its loop test.
            return HasDomChild(NodeType.Element, "", "DisplayStyle");
        }

        public DisplayStyle GetDisplayStyleAt(int index)
        {
            // Builds a new DisplayStyle wrapper around the index-th DisplayStyle child. Two calls
            // with the same index give two distinct wrapper objects over the same DOM node.
            return new DisplayStyle(GetDomChildAt(NodeType.Element, "", "DisplayStyle", index));
        }

        public DisplayStyle GetDisplayStyle()
        {
            // Shorthand for index 0. The DisplayStyle property below does the same.
            return GetDisplayStyleAt(0);
        }
        public DisplayStyle DisplayStyle
        {
            get { return GetDisplayStyleAt(0); }
        }

        public void RemoveDisplayStyleAt(int index)
        {
            // The index counts only DisplayStyle children, the same numbering GetDisplayStyleAt
            // uses.
            RemoveDomChildAt(NodeType.Element, "", "DisplayStyle", index);
        }

        public void RemoveDisplayStyle()
        {
            // Always removes index 0, because each removal shifts the remaining children down.
            // With three children the loop runs three times and stops when HasDisplayStyle returns
            // false. Removing at an increasing index would skip every other element.
            while (HasDisplayStyle())
                RemoveDisplayStyleAt(0);
        }

        public void AddDisplayStyle(DisplayStyle newValue)
        {
            // Hands newValue to AppendDomElement under the DisplayStyle name.
            AppendDomElement("", "DisplayStyle", newValue);
        }

        public void InsertDisplayStyleAt(DisplayStyle newValue, int index)
        {
            // These wrappers take the value first and the index second, while the base helper
            // takes the index before the value.
            InsertDomElementAt("", "DisplayStyle", index, newValue);
        }

        public void ReplaceDisplayStyleAt(DisplayStyle newValue, int index)
        {
            // Same value-then-index order as InsertDisplayStyleAt.
            ReplaceDomElementAt("", "DisplayStyle", index, newValue);
        }

        // Category Element

        public int GetCategoryMinCount()
        {
            // Same constant bounds as DisplayStyle: zero to Int32.MaxValue.
            return 0;
        }
        public int CategoryMinCount
        {
            get { return 0; }
        }

        public int GetCategoryMaxCount()
        {
            return Int32.MaxValue;
        }
        public int CategoryMaxCount
        {
            get { return Int32.MaxValue; }
        }

        public int GetCategoryCount()
        {
            // Live count of Category children, re-read on every call.
            return DomChildCount(NodeType.Element, "", "Category");
        }
        public int CategoryCount
        {
            get { return DomChildCount(NodeType.Element, "", "Category"); }
        }

        public bool HasCategory()
        {
            return HasDomChild(NodeType.Element, "", "Category");
        }

        public CategoryType GetCategoryAt(int index)
        {
            // Category children come back as CategoryType wrappers, a new one on each call.
            return new CategoryType(GetDomChildAt(NodeType.Element, "", "Category", index));
        }

        public CategoryType GetCategory()
        {
            return GetCategoryAt(0);
        }
        public CategoryType Category
        {
            get { return GetCategoryAt(0); }
        }

        public void RemoveCategoryAt(int index)
        {
            RemoveDomChildAt(NodeType.Element, "", "Category", index);
        }

        public void RemoveCategory()
        {
            // Removes from the front until none are left, for the same index-shift reason as
            // RemoveDisplayStyle.
            while (HasCategory())
                RemoveCategoryAt(0);
        }

        public void AddCategory(CategoryType newValue)
        {
            AppendDomElement("", "Category", newValue);
        }

        public void InsertCategoryAt(CategoryType newValue, int index)
        {
            // The value comes first, then the index, as in the other insert wrappers.
            InsertDomElementAt("", "Category", index, newValue);
        }

        public void ReplaceCategoryAt(CategoryType newValue, int index)
        {
            ReplaceDomElementAt("", "Category", index, newValue);
        }

        // Placename Element

        public int GetPlacenameMinCount()
        {
            // The Placename bounds are the same constants, zero to Int32.MaxValue.
            return 0;
        }
        public int PlacenameMinCount
        {
            get { return 0; }
        }

        public int GetPlacenameMaxCount()
        {
            return Int32.MaxValue;
        }
        public int PlacenameMaxCount
        {
            get { return Int32.MaxValue; }
        }

        public int GetPlacenameCount()
        {
            // Live count; PlacenameEnumerator.MoveNext compares against this on every step.
            return DomChildCount(NodeType.Element, "", "Placename");
        }
        public int PlacenameCount
        {
            get { return DomChildCount(NodeType.Element, "", "Placename"); }
        }

        public bool HasPlacename()
        {
            return HasDomChild(NodeType.Element, "", "Placename");
        }

        public Placename GetPlacenameAt(int index)
        {
            // A new Placename wrapper is built over the index-th Placename child on each call.
            return new Placename(GetDomChildAt(NodeType.Element, "", "Placename", index));
        }

        public Placename GetPlacename()
        {
            return GetPlacenameAt(0);
        }
        public Placename Placename
        {
            get { return GetPlacenameAt(0); }
        }

        public void RemovePlacenameAt(int index)
        {
            RemoveDomChildAt(NodeType.Element, "", "Placename", index);
        }

        public void RemovePlacename()
        {
            // Loops at index 0 until HasPlacename is false. With one child it runs once; with none
            // it does nothing.
            while (HasPlacename())
                RemovePlacenameAt(0);
        }

        public void AddPlacename(Placename newValue)
        {
            AppendDomElement("", "Placename", newValue);
        }

        public void InsertPlacenameAt(Placename newValue, int index)
        {
            // Same argument order as the other insert wrappers: value, then index.
            InsertDomElementAt("", "Placename", index, newValue);
        }

        public void ReplacePlacenameAt(Placename newValue, int index)
        {
            ReplaceDomElementAt("", "Placename", index, newValue);
        }

        // PlacenameSets Element

        public int GetPlacenameSetsMinCount()
        {
            // PlacenameSets shares the zero-to-Int32.MaxValue constant bounds.
            return 0;
        }
        public int PlacenameSetsMinCount
        {
            get { return 0; }
        }

        public int GetPlacenameSetsMaxCount()
        {
            return Int32.MaxValue;
        }
        public int PlacenameSetsMaxCount
        {
            get { return Int32.MaxValue; }
        }

        public int GetPlacenameSetsCount()
        {
            // PlacenameSets is counted on its own name, separately from Placename children.
            return DomChildCount(NodeType.Element, "", "PlacenameSets");
        }
        public int PlacenameSetsCount
        {
            get { return DomChildCount(NodeType.Element, "", "PlacenameSets"); }
        }

        public bool HasPlacenameSets()
        {
            return HasDomChild(NodeType.Element, "", "PlacenameSets");
        }

        public PlacenameSets GetPlacenameSetsAt(int index)
        {
            // Returns a new PlacenameSets wrapper; the index counts only PlacenameSets children.
            return new PlacenameSets(GetDomChildAt(NodeType.Element, "", "PlacenameSets", index));
        }

        public PlacenameSets GetPlacenameSets()
        {
            return GetPlacenameSetsAt(0);
        }
        public PlacenameSets PlacenameSets
        {
            get { return GetPlacenameSetsAt(0); }
        }

        public void RemovePlacenameSetsAt(int index)
        {
            RemoveDomChildAt(NodeType.Element, "", "PlacenameSets", index);
        }

        public void RemovePlacenameSets()
        {
            // Front-first removal until HasPlacenameSets is false; children of other kinds are
            // untouched.
            while (HasPlacenameSets())
                RemovePlacenameSetsAt(0);
        }

        public void AddPlacenameSets(PlacenameSets newValue)
        {
            AppendDomElement("", "PlacenameSets", newValue);
        }

        public void InsertPlacenameSetsAt(PlacenameSets newValue, int index)
        {
            // The value comes before the index, reordered for InsertDomElementAt.
            InsertDomElementAt("", "PlacenameSets", index, newValue);
        }

        public void ReplacePlacenameSetsAt(PlacenameSets newValue, int index)
        {
            ReplaceDomElementAt("", "PlacenameSets", index, newValue);
        }

        // Boundary Element

        public int GetBoundaryMinCount()
        {
            // Boundary uses the same constant bounds as the other kinds.
            return 0;
        }
        public int BoundaryMinCount
        {
            get { return 0; }
        }

        public int GetBoundaryMaxCount()
        {
            return Int32.MaxValue;
        }
        public int BoundaryMaxCount
        {
            get { return Int32.MaxValue; }
        }

        public int GetBoundaryCount()
        {
            // Live count of Boundary children; BoundaryEnumerator relies on it.
            return DomChildCount(NodeType.Element, "", "Boundary");
        }
        public int BoundaryCount
        {
            get { return DomChildCount(NodeType.Element, "", "Boundary"); }
        }

        public bool HasBoundary()
        {
            return HasDomChild(NodeType.Element, "", "Boundary");
        }

        public BoundaryType GetBoundaryAt(int index)
        {
            // Boundary children come back as BoundaryType, built anew on each call.
            return new BoundaryType(GetDomChildAt(NodeType.Element, "", "Boundary", index));
        }

        public BoundaryType GetBoundary()
        {
            return GetBoundaryAt(0);
        }
        public BoundaryType Boundary
        {
            get { return GetBoundaryAt(0); }
        }

        public void RemoveBoundaryAt(int index)
        {
            RemoveDomChildAt(NodeType.Element, "", "Boundary", index);
        }

        public void RemoveBoundary()
        {
            // Repeatedly removes index 0 so that index shifts never skip an element.
            while (HasBoundary())
                RemoveBoundaryAt(0);
        }

        public void AddBoundary(BoundaryType newValue)
        {
            AppendDomElement("", "Boundary", newValue);
        }

        public void InsertBoundaryAt(BoundaryType newValue, int index)
        {
            // Value first, then index, as in every insert wrapper here.
            InsertDomElementAt("", "Boundary", index, newValue);
        }

        public void ReplaceBoundaryAt(BoundaryType newValue, int index)
        {
            ReplaceDomElementAt("", "Boundary", index, newValue);
        }

        // BoundaryRelation Element

        public int GetBoundaryRelationMinCount()
        {
            // BoundaryRelation shares the zero-to-Int32.MaxValue constant bounds.
            return 0;
        }
        public int BoundaryRelationMinCount
        {
            get { return 0; }
        }

        public int GetBoundaryRelationMaxCount()
        {
            return Int32.MaxValue;
        }
        public int BoundaryRelationMaxCount
        {
            get { return Int32.MaxValue; }
        }

        public int GetBoundaryRelationCount()
        {
            // Counts elements named BoundaryRelation; the wrapper type used for them is
            // BoundayRelation.
            return DomChildCount(NodeType.Element, "", "BoundaryRelation");
        }
        public int BoundaryRelationCount
        {
            get { return DomChildCount(NodeType.Element, "", "BoundaryRelation"); }
        }

        public bool HasBoundaryRelation()
        {
            return HasDomChild(NodeType.Element, "", "BoundaryRelation");
        }

        public BoundayRelation GetBoundaryRelationAt(int index)
        {
            // The element named BoundaryRelation is wrapped as BoundayRelation, a new wrapper per
            // call.
            return new BoundayRelation(GetDomChildAt(NodeType.Element, "", "BoundaryRelation", index));
        }

        public BoundayRelation GetBoundaryRelation()
        {
            return GetBoundaryRelationAt(0);
        }
        public BoundayRelation BoundaryRelation
        {
            get { return GetBoundaryRelationAt(0); }
        }

        public void RemoveBoundaryRelationAt(int index)
        {
            RemoveDomChildAt(NodeType.Element, "", "BoundaryRelation", index);
        }

        public void RemoveBoundaryRelation()
        {
            // Clears every BoundaryRelation child by removing the first one until
            // HasBoundaryRelation returns false.
            while (HasBoundaryRelation())
                RemoveBoundaryRelationAt(0);
        }

        public void AddBoundaryRelation(BoundayRelation newValue)
        {
            AppendDomElement("", "BoundaryRelation", newValue);
        }

        public void InsertBoundaryRelationAt(BoundayRelation newValue, int index)
        {
            // Value-first argument order, reordered for the base helper.
            InsertDomElementAt("", "BoundaryRelation", index, newValue);
        }

        public void ReplaceBoundaryRelationAt(BoundayRelation newValue, int index)
        {
            ReplaceDomElementAt("", "BoundaryRelation", index, newValue);
        }

        // DisplayRange Element

        public int GetDisplayRangeMinCount()
        {
            // DisplayRange uses the same constant bounds as the other six kinds.
            return 0;
        }
        public int DisplayRangeMinCount
        {
            get { return 0; }
        }

        public int GetDisplayRangeMaxCount()
        {
            return Int32.MaxValue;
        }
        public int DisplayRangeMaxCount
        {
            get { return Int32.MaxValue; }
        }

        public int GetDisplayRangeCount()
        {
            // Live count of DisplayRange children, read by DisplayRangeEnumerator.MoveNext.
            return DomChildCount(NodeType.Element, "", "DisplayRange");
        }
        public int DisplayRangeCount
        {
            get { return DomChildCount(NodeType.Element, "", "DisplayRange"); }
        }

        public bool HasDisplayRange()
        {
            return HasDomChild(NodeType.Element, "", "DisplayRange");
        }

        public DisplayRange GetDisplayRangeAt(int index)
        {
            // Builds a new DisplayRange wrapper around the index-th DisplayRange child.
            return new DisplayRange(GetDomChildAt(NodeType.Element, "", "DisplayRange", index));
        }

        public DisplayRange GetDisplayRange()
        {
            return GetDisplayRangeAt(0);
        }
        public DisplayRange DisplayRange
        {
            get { return GetDisplayRangeAt(0); }
        }

        public void RemoveDisplayRangeAt(int index)
        {
            RemoveDomChildAt(NodeType.Element, "", "DisplayRange", index);
        }

        public void RemoveDisplayRange()
        {
            // Front-first removal loop; with no DisplayRange children it returns at once.
            while (HasDisplayRange())
                RemoveDisplayRangeAt(0);
        }

        public void AddDisplayRange(DisplayRange newValue)
        {
            AppendDomElement("", "DisplayRange", newValue);
        }

        public void InsertDisplayRangeAt(DisplayRange newValue, int index)
        {
            InsertDomElementAt("", "DisplayRange", index, newValue);
        }

        public void ReplaceDisplayRangeAt(DisplayRange newValue, int index)
        {
            // Replace uses the same value-then-index order as insert.
            ReplaceDomElementAt("", "DisplayRange", index, newValue);
        }

        #endregion Element Wrapper Methods

        /// <summary>
        /// Gives each of the seven collections a reference back to this node. The collections only
        /// forward to this node's count and item methods, so they read the same DOM this node
        /// wraps. It is called from all four constructors after the base constructor has run.
        /// </summary>
        private void SetCollectionParents()
        {
			MyDisplayStyles.Parent = this;
			MyCategorys.Parent = this;
			MyPlacenames.Parent = this;
			MyPlacenameSetss.Parent = this;
			MyBoundarys.Parent = this;
			MyBoundaryRelations.Parent = this;
			MyDisplayRanges.Parent = this;
		}

		#region System.Collections.IEnumerable interface for DisplayStyleCollection

		/// <summary>
		/// Enumerable view over the DisplayStyle children. The public GetEnumerator returns the
		/// typed enumerator, so foreach yields DisplayStyle without a cast, while the explicit
		/// interface method serves non-generic callers.
		/// </summary>
		public class DisplayStyleCollection : System.Collections.IEnumerable
		{
			/// <summary>
			/// The property is write-only. Its value is read only by GetEnumerator, which passes it
			/// to each new enumerator.
			/// </summary>
			public WorldLabelsType Parent
			{
				set { parent = value; }
			}
			private WorldLabelsType parent;

            /// <summary>
            /// Each call starts a fresh enumerator at position -1, so separate foreach loops never
            /// share a position.
            /// </summary>
            public DisplayStyleEnumerator GetEnumerator() 
			{
				return new DisplayStyleEnumerator(parent);
			}

			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() 
			{
				return GetEnumerator();
			}
		}

		#endregion

		#region System.Collections.IEnumerator interface for DisplayStyleCollection

		/// <summary>
		/// A cursor over the parent's DisplayStyle children by index. It reads the count and each
		/// item live from the DOM at every step.
		/// </summary>
		public class DisplayStyleEnumerator : System.Collections.IEnumerator
		{
			private int nIndex;
			private WorldLabelsType parent;

			public DisplayStyleEnumerator(WorldLabelsType par) 
			{
                parent = par;
				// Starts before the first item, so MoveNext must run before Current is read.
				nIndex = -1;
			}

			public void Reset() 
			{
				// Returns the cursor to before the first item; the next MoveNext goes to index 0.
				nIndex = -1;
			}

			public bool MoveNext() 
			{
				// Advances first, then tests against the current count. With two children,
				// successive calls return true, true, false. Because the count is re-read each
				// time, adding or removing children during a loop changes where the loop stops.
				nIndex++;
				return(nIndex < parent.DisplayStyleCount);
			}

			public DisplayStyle Current
			{
				get 
				{
					// Wraps the node again on each read, so repeated reads of Current give
					// distinct wrapper objects for the same element.
					return(parent.GetDisplayStyleAt(nIndex));
				}
			}

			object System.Collections.IEnumerator.Current
			{
				get 
				{
					// Returns the typed Current as object for the non-generic interface.
					return(Current);
				}
			}
		}

		#endregion
		#region System.Collections.IEnumerable interface for CategoryCollection

		/// <summary>
		/// Category counterpart of DisplayStyleCollection. foreach over it yields CategoryType
		/// items.
		/// </summary>
		public class CategoryCollection : System.Collections.IEnumerable
		{
			public WorldLabelsType Parent
			{
				set { parent = value; }
			}
			private WorldLabelsType parent;

            public CategoryEnumerator GetEnumerator() 
			{
				// A fresh cursor at -1 on every call, built over the stored parent.
				return new CategoryEnumerator(parent);
			}

			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() 
			{
				return GetEnumerator();
			}
		}

		#endregion

		#region System.Collections.IEnumerator interface for CategoryCollection

		/// <summary>
		/// Index cursor over Category children, reading live from the parent's DOM.
		/// </summary>
		public class CategoryEnumerator : System.Collections.IEnumerator
		{
			private int nIndex;
			private WorldLabelsType parent;

			public CategoryEnumerator(WorldLabelsType par) 
			{
                parent = par;
				nIndex = -1;
			}

			public void Reset() 
			{
				nIndex = -1;
			}

			public bool MoveNext() 
			{
				nIndex++;
				// Uses the same advance-then-compare step as the DisplayStyle enumerator. With
				// zero Category children, the first call returns false.
				return(nIndex < parent.CategoryCount);
			}

			public CategoryType Current
			{
				get 
				{
					// Returns a new CategoryType wrapper for the current index on each read.
					return(parent.GetCategoryAt(nIndex));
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

		#endregion
		#region System.Collections.IEnumerable interface for PlacenameCollection

		/// <summary>
		/// Enumerable view over Placename children, which foreach yields as Placename.
		/// </summary>
		public class PlacenameCollection : System.Collections.IEnumerable
		{
			public WorldLabelsType Parent
			{
				set { parent = value; }
			}
			private WorldLabelsType parent;

            public PlacenameEnumerator GetEnumerator() 
			{
				// Each foreach gets its own enumerator, starting before the first item.
				return new PlacenameEnumerator(parent);
			}

			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() 
			{
				return GetEnumerator();
			}
		}

		#endregion

		#region System.Collections.IEnumerator interface for PlacenameCollection

		/// <summary>
		/// Walks Placename children by index, using the parent's live count and getter.
		/// </summary>
		public class PlacenameEnumerator : System.Collections.IEnumerator
		{
			private int nIndex;
			private WorldLabelsType parent;

			public PlacenameEnumerator(WorldLabelsType par) 
			{
                parent = par;
				nIndex = -1;
			}

			public void Reset() 
			{
				nIndex = -1;
			}

			public bool MoveNext() 
			{
				nIndex++;
				// The count is read fresh on each step, so removing a Placename mid-loop ends the
				// loop earlier.
				return(nIndex < parent.PlacenameCount);
			}

			public Placename Current
			{
				get 
				{
					// Builds a new Placename wrapper each time Current is read.
					return(parent.GetPlacenameAt(nIndex));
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

		#endregion
		#region System.Collections.IEnumerable interface for PlacenameSetsCollection

		/// <summary>
		/// Enumerable view over PlacenameSets children.
		/// </summary>
		public class PlacenameSetsCollection : System.Collections.IEnumerable
		{
			public WorldLabelsType Parent
			{
				set { parent = value; }
			}
			private WorldLabelsType parent;

            public PlacenameSetsEnumerator GetEnumerator() 
			{
				// Passes the stored parent to a new enumerator positioned at -1.
				return new PlacenameSetsEnumerator(parent);
			}

			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() 
			{
				return GetEnumerator();
			}
		}

		#endregion

		#region System.Collections.IEnumerator interface for PlacenameSetsCollection

		/// <summary>
		/// An index cursor over PlacenameSets children; it holds only the parent and a position.
		/// </summary>
		public class PlacenameSetsEnumerator : System.Collections.IEnumerator
		{
			private int nIndex;
			private WorldLabelsType parent;

			public PlacenameSetsEnumerator(WorldLabelsType par) 
			{
                parent = par;
				nIndex = -1;
			}

			public void Reset() 
			{
				nIndex = -1;
			}

			public bool MoveNext() 
			{
				nIndex++;
				// True while the advanced index is below the live PlacenameSets count.
				return(nIndex < parent.PlacenameSetsCount);
			}

			public PlacenameSets Current
			{
				get 
				{
					// Each read wraps the current PlacenameSets child anew.
					return(parent.GetPlacenameSetsAt(nIndex));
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

		#endregion
		#region System.Collections.IEnumerable interface for BoundaryCollection

		/// <summary>
		/// Enumerable view over Boundary children, which foreach yields as BoundaryType.
		/// </summary>
		public class BoundaryCollection : System.Collections.IEnumerable
		{
			public WorldLabelsType Parent
			{
				set { parent = value; }
			}
			private WorldLabelsType parent;

            public BoundaryEnumerator GetEnumerator() 
			{
				// A new cursor for each enumeration, so loops never interfere through shared
				// position.
				return new BoundaryEnumerator(parent);
			}

			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() 
			{
				return GetEnumerator();
			}
		}

		#endregion

		#region System.Collections.IEnumerator interface for BoundaryCollection

		/// <summary>
		/// Walks Boundary children by index, reading the parent's DOM at each step.
		/// </summary>
		public class BoundaryEnumerator : System.Collections.IEnumerator
		{
			private int nIndex;
			private WorldLabelsType parent;

			public BoundaryEnumerator(WorldLabelsType par) 
			{
                parent = par;
				nIndex = -1;
			}

			public void Reset() 
			{
				nIndex = -1;
			}

			public bool MoveNext() 
			{
				nIndex++;
				// Advances, then compares with the live Boundary count. With three children it
				// returns true three times, then false.
				return(nIndex < parent.BoundaryCount);
			}

			public BoundaryType Current
			{
				get 
				{
					// Returns a new BoundaryType wrapper for the current index.
					return(parent.GetBoundaryAt(nIndex));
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

		#endregion
		#region System.Collections.IEnumerable interface for BoundaryRelationCollection

		/// <summary>
		/// Enumerable view over BoundaryRelation elements, yielded as BoundayRelation.
		/// </summary>
		public class BoundaryRelationCollection : System.Collections.IEnumerable
		{
			public WorldLabelsType Parent
			{
				set { parent = value; }
			}
			private WorldLabelsType parent;

            public BoundaryRelationEnumerator GetEnumerator() 
			{
				// Starts a fresh cursor over the stored parent.
				return new BoundaryRelationEnumerator(parent);
			}

			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() 
			{
				return GetEnumerator();
			}
		}

		#endregion

		#region System.Collections.IEnumerator interface for BoundaryRelationCollection

		/// <summary>
		/// An index cursor over BoundaryRelation children; the count and items come live from the
		/// parent.
		/// </summary>
		public class BoundaryRelationEnumerator : System.Collections.IEnumerator
		{
			private int nIndex;
			private WorldLabelsType parent;

			public BoundaryRelationEnumerator(WorldLabelsType par) 
			{
                parent = par;
				nIndex = -1;
			}

			public void Reset() 
			{
				nIndex = -1;
			}

			public bool MoveNext() 
			{
				nIndex++;
				// Compares the advanced index with the parent's current BoundaryRelationCount.
				return(nIndex < parent.BoundaryRelationCount);
			}

			public BoundayRelation Current
			{
				get 
				{
					// Each read builds a new BoundayRelation wrapper over the current element.
					return(parent.GetBoundaryRelationAt(nIndex));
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

		#endregion
		#region System.Collections.IEnumerable interface for DisplayRangeCollection

		/// <summary>
		/// Enumerable view over DisplayRange children, the last of the seven kinds.
		/// </summary>
		public class DisplayRangeCollection : System.Collections.IEnumerable
		{
			public WorldLabelsType Parent
			{
				set { parent = value; }
			}
			private WorldLabelsType parent;

            public DisplayRangeEnumerator GetEnumerator() 
			{
				// Each enumeration gets its own cursor, positioned at -1.
				return new DisplayRangeEnumerator(parent);
			}

			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() 
			{
				return GetEnumerator();
			}
		}

		#endregion

		#region System.Collections.IEnumerator interface for DisplayRangeCollection

		/// <summary>
		/// Walks DisplayRange children by index through the parent's live count and getter.
		/// </summary>
		public class DisplayRangeEnumerator : System.Collections.IEnumerator
		{
			private int nIndex;
			private WorldLabelsType parent;

			public DisplayRangeEnumerator(WorldLabelsType par) 
			{
                parent = par;
				nIndex = -1;
			}

			public void Reset() 
			{
				nIndex = -1;
			}

			public bool MoveNext() 
			{
				nIndex++;
				// Advances, then tests against the count read now. With one DisplayRange child,
				// calls return true and then false.
				return(nIndex < parent.DisplayRangeCount);
			}

			public DisplayRange Current
			{
				get 
				{
					// Wraps the current DisplayRange child anew on every read.
					return(parent.GetDisplayRangeAt(nIndex));
				}
			}

			object System.Collections.IEnumerator.Current
			{
				get 
				{
					// Exposes the typed Current as object for non-generic enumeration.
					return(Current);
				}
			}
		}

		#endregion
	}
}
