/*
 * Wraps one XML element and gives typed string access to its PlacenameID and CategoryID child
 * elements. Each accessor delegates to the base Node DOM helpers, using the element type, an empty
 * namespace and a local name, so every read and write goes straight to the live DOM. The two My...
 * collections hand out index-based enumerators that call PlacenameIDCount or CategoryIDCount and
 * the matching Get...At method on the owning node. Every constructor sets those collections'
 * parents so enumeration can reach the node.
 */
using Altova.Xml;

namespace WorldLabels
{
	public class PlacenameSets : Altova.Xml.Node
	{
		#region Constructors
		/// <summary>
		/// Every constructor calls SetCollectionParents; one added without it would leave the
		/// enumerators with a null parent, so MoveNext would throw.
		/// </summary>
		public PlacenameSets() : base()
		{
			SetCollectionParents();
		}
		
		public PlacenameSets( System.Xml.XmlDocument doc ) : base( doc )
		{
			SetCollectionParents();
		}
		
		public PlacenameSets( System.Xml.XmlNode node ) : base( node )
		{
			SetCollectionParents();
		}
		
		public PlacenameSets( Altova.Xml.Node node ) : base( node )
		{
			SetCollectionParents();
		}
		#endregion // Constructors

		#region AdjustPrefix
		/// <summary>
		/// Passes every PlacenameID element, then every CategoryID element, to InternalAdjustPrefix
		/// with true, re-reading each count on every pass.
		/// </summary>
		public override void AdjustPrefix()
		{
			
			for (int i = 0; i < DomChildCount(NodeType.Element, "", "PlacenameID"); ++i)
			{
				System.Xml.XmlNode DOMElem = GetDomChildAt(NodeType.Element, "", "PlacenameID", i);
				InternalAdjustPrefix(DOMElem, true);
			}
			
			for (int i = 0; i < DomChildCount(NodeType.Element, "", "CategoryID"); ++i)
			{
				System.Xml.XmlNode DOMElem = GetDomChildAt(NodeType.Element, "", "CategoryID", i);
				InternalAdjustPrefix(DOMElem, true);
			}
			
		}
		#endregion // AdjustPrefix
		
		#region PlacenameID collection
		/// <summary>
		/// Initialized inline before any constructor body runs, so SetCollectionParents can assign
		/// its parent.
		/// </summary>
		public PlacenameIDCollection MyPlacenameIDs = new PlacenameIDCollection();
		public class PlacenameIDCollection : System.Collections.IEnumerable
		{
			private PlacenameSets parent;                                       
			public PlacenameSets Parent                                         
			{                                                               
				set { parent = value; }                                     
			}                                                               
			/// <summary>
			/// Returns a new enumerator for each call, so independent loops over the same node keep
			/// their own positions.
			/// </summary>
			public PlacenameIDEnumerator GetEnumerator() 							
			{ 																
				return new PlacenameIDEnumerator(this.parent);						
			} 																
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() 
			    { return GetEnumerator();} 									
		}
		/// <summary>
		/// Keeps only the parent and an index; there is no copy of the elements, so changes to the
		/// DOM show up during iteration.
		/// </summary>
		public class PlacenameIDEnumerator : System.Collections.IEnumerator 			
		{ 																
			private int nIndex; 										
			private PlacenameSets parent;										
			public PlacenameIDEnumerator(PlacenameSets par) 							
			{ 															
				parent = par;											
				nIndex = -1; 											
			} 															
			public void Reset()									
			    { nIndex = -1; }	 															
			/// <summary>
			/// Moves forward one step, then checks against the current count; with no PlacenameID
			/// element the first call gives 0 &lt; 0, which is false, and the loop body never runs.
			/// </summary>
			public bool MoveNext() 										
			{ 															
				nIndex++; 												
				return(nIndex < parent.PlacenameIDCount); 							
			} 															
			/// <summary>
			/// Builds a new SchemaString from the DOM on each read of Current.
			/// </summary>
			public Altova.Types.SchemaString Current						
			{ 															
				get { return(parent.GetPlacenameIDAt(nIndex)); }					
			} 															
			object System.Collections.IEnumerator.Current				
			    { get { return(Current); } }
		}

		#endregion // PlacenameID collection

		#region CategoryID collection
		/// <summary>
		/// Mirrors MyPlacenameIDs, but iterates the CategoryID elements.
		/// </summary>
		public CategoryIDCollection MyCategoryIDs = new CategoryIDCollection();
		public class CategoryIDCollection : System.Collections.IEnumerable
		{
			private PlacenameSets parent;                                       
			public PlacenameSets Parent                                         
			{                                                               
				set { parent = value; }                                     
			}                                                               
			public CategoryIDEnumerator GetEnumerator() 							
			{ 																
				return new CategoryIDEnumerator(this.parent);						
			} 																
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() 
			    { return GetEnumerator();} 									
		}
		public class CategoryIDEnumerator : System.Collections.IEnumerator 			
		{ 																
			private int nIndex; 										
			private PlacenameSets parent;										
			public CategoryIDEnumerator(PlacenameSets par) 							
			{ 															
				parent = par;											
				nIndex = -1; 											
			} 															
			public void Reset()									
			    { nIndex = -1; }	 															
			public bool MoveNext() 										
			{ 															
				nIndex++; 												
				return(nIndex < parent.CategoryIDCount); 							
			} 															
			public Altova.Types.SchemaString Current						
			{ 															
				get { return(parent.GetCategoryIDAt(nIndex)); }					
			} 															
			object System.Collections.IEnumerator.Current				
			    { get { return(Current); } }
		}

		#endregion // CategoryID collection

		#region PlacenameID accessor methods

		/// <summary>
		/// The min and max are constants; nothing in this class checks them when adding or
		/// inserting.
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
		/// The method and the property give the same live count; the enumerator uses the property.
		/// </summary>
		public int GetPlacenameIDCount() 
		{ 
			return DomChildCount(NodeType.Element, "", "PlacenameID" ); 
		} 

		public int PlacenameIDCount 
		{ 
			get
			{
				return DomChildCount(NodeType.Element, "", "PlacenameID" ); 
			}
		} 

		public bool HasPlacenameID() 
		{ 
			return HasDomChild(NodeType.Element, "", "PlacenameID" ); 
		} 

		/// <summary>
		/// Finds the index-th PlacenameID element, reads its node value and wraps it in a new
		/// SchemaString.
		/// </summary>
		public Altova.Types.SchemaString GetPlacenameIDAt(int index)
		{
			return new Altova.Types.SchemaString( GetDomNodeValue(GetDomChildAt(NodeType.Element, "", "PlacenameID", index)));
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

		/// <summary>
		/// Removes index 0 again and again while any match remains, so all PlacenameID elements go.
		/// </summary>
		public void RemovePlacenameID()
		{
			while( HasPlacenameID() )
				RemovePlacenameIDAt(0);
		} 

		/// <summary>
		/// Writes newValue.ToString() as the text of a new element; a null argument throws
		/// NullReferenceException.
		/// </summary>
		public void AddPlacenameID(Altova.Types.SchemaString newValue) 
		{ 
			AppendDomChild(NodeType.Element, "", "PlacenameID", newValue.ToString() );
		} 

		public void InsertPlacenameIDAt(Altova.Types.SchemaString newValue, int index)
		{ 
			InsertDomChildAt(NodeType.Element, "", "PlacenameID", index, newValue.ToString() );
		} 

		public void ReplacePlacenameIDAt(Altova.Types.SchemaString newValue, int index)
		{ 
			ReplaceDomChildAt(NodeType.Element, "", "PlacenameID", index, newValue.ToString() );
		} 
		#endregion // PlacenameID accessor methods

		#region CategoryID accessor methods

		/// <summary>
		/// The CategoryID block mirrors the PlacenameID block, acting on elements named CategoryID.
		/// </summary>
		public int GetCategoryIDMinCount() 
		{ 
			return 1; 
		} 

		public int CategoryIDMinCount 
		{ 
			get
			{
				return 1; 
			}
		} 

		public int GetCategoryIDMaxCount() 
		{ 
			return 1; 
		} 

		public int CategoryIDMaxCount 
		{ 
			get
			{
				return 1; 
			}
		} 

		public int GetCategoryIDCount() 
		{ 
			return DomChildCount(NodeType.Element, "", "CategoryID" ); 
		} 

		public int CategoryIDCount 
		{ 
			get
			{
				return DomChildCount(NodeType.Element, "", "CategoryID" ); 
			}
		} 

		public bool HasCategoryID() 
		{ 
			return HasDomChild(NodeType.Element, "", "CategoryID" ); 
		} 

		/// <summary>
		/// Converts the index-th CategoryID element's node value to a new SchemaString.
		/// </summary>
		public Altova.Types.SchemaString GetCategoryIDAt(int index)
		{
			return new Altova.Types.SchemaString( GetDomNodeValue(GetDomChildAt(NodeType.Element, "", "CategoryID", index)));
		} 

		public Altova.Types.SchemaString GetCategoryID()
		{
			return GetCategoryIDAt(0);
		} 


		public Altova.Types.SchemaString CategoryID
		{ 
			get
			{
				return GetCategoryIDAt(0);
			}
		} 

		public void RemoveCategoryIDAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "CategoryID", index);
		} 

		/// <summary>
		/// Removes every CategoryID element by repeatedly taking the first one.
		/// </summary>
		public void RemoveCategoryID()
		{
			while( HasCategoryID() )
				RemoveCategoryIDAt(0);
		} 

		public void AddCategoryID(Altova.Types.SchemaString newValue) 
		{ 
			AppendDomChild(NodeType.Element, "", "CategoryID", newValue.ToString() );
		} 

		public void InsertCategoryIDAt(Altova.Types.SchemaString newValue, int index)
		{ 
			InsertDomChildAt(NodeType.Element, "", "CategoryID", index, newValue.ToString() );
		} 

		public void ReplaceCategoryIDAt(Altova.Types.SchemaString newValue, int index)
		{ 
			ReplaceDomChildAt(NodeType.Element, "", "CategoryID", index, newValue.ToString() );
		} 
		#endregion // CategoryID accessor methods
		
		#region Collections setup
		/// <summary>
		/// Points both collections at this node; it must run in each constructor before any
		/// enumeration.
		/// </summary>
		private void SetCollectionParents() 
		{ 
			MyPlacenameIDs.Parent = this;
			MyCategoryIDs.Parent = this;
		} 
		#endregion // Collections setup
	}
}
