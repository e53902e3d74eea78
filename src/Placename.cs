/*
 * Wraps one XML element and gives typed access to its ID attribute and its Text, Lat, Lon and
 * Orientation child elements. Every accessor delegates to the base Node helpers, keyed by node
 * type, an empty namespace and a local name, so values are read from and written to the live DOM
 * on each call rather than cached. ID and Text convert to SchemaString, Lat and Lon to
 * SchemaDecimal, and Orientation to SchemaLong. Each item also has a My... collection whose
 * enumerator walks it by index through the matching Count and Get...At members. The constructors
 * set each collection's parent before any of these can be used.
 */
using System;

using Altova.Xml;

namespace WorldLabels
{
	public class Placename : Altova.Xml.Node
	{
		#region Constructors
		/// <summary>
		/// Every constructor ends with SetCollectionParents; a new constructor must do the same, or
		/// MoveNext on any My... enumerator dereferences a null parent and throws
		/// NullReferenceException.
		/// </summary>
		public Placename() : base()
		{
			SetCollectionParents();
		}
		
		public Placename( System.Xml.XmlDocument doc ) : base( doc )
		{
			SetCollectionParents();
		}
		
		public Placename( System.Xml.XmlNode node ) : base( node )
		{
			SetCollectionParents();
		}
		
		public Placename( Altova.Xml.Node node ) : base( node )
		{
			SetCollectionParents();
		}
		#endregion // Constructors

		#region AdjustPrefix
		/// <summary>
		/// Visits every matching child of each of the five kinds and passes it to
		/// InternalAdjustPrefix; the ID attribute is passed false and each element is passed true.
		/// </summary>
		public override void AdjustPrefix()
		{
			
			// The count is re-read on every pass, so the loop bound follows the DOM as it is at
			// that moment.
			for (int i = 0; i < DomChildCount(NodeType.Attribute, "", "ID"); ++i)
			{
				System.Xml.XmlNode DOMAttr = GetDomChildAt(NodeType.Attribute, "", "ID", i);
				InternalAdjustPrefix(DOMAttr, false);
			}
			
			// The element loops have the same shape as the attribute loop and differ only in the
			// local name and in passing true.
			for (int i = 0; i < DomChildCount(NodeType.Element, "", "Text"); ++i)
			{
				System.Xml.XmlNode DOMElem = GetDomChildAt(NodeType.Element, "", "Text", i);
				InternalAdjustPrefix(DOMElem, true);
			}
			
			for (int i = 0; i < DomChildCount(NodeType.Element, "", "Lat"); ++i)
			{
				System.Xml.XmlNode DOMElem = GetDomChildAt(NodeType.Element, "", "Lat", i);
				InternalAdjustPrefix(DOMElem, true);
			}
			
			for (int i = 0; i < DomChildCount(NodeType.Element, "", "Lon"); ++i)
			{
				System.Xml.XmlNode DOMElem = GetDomChildAt(NodeType.Element, "", "Lon", i);
				InternalAdjustPrefix(DOMElem, true);
			}
			
			for (int i = 0; i < DomChildCount(NodeType.Element, "", "Orientation"); ++i)
			{
				System.Xml.XmlNode DOMElem = GetDomChildAt(NodeType.Element, "", "Orientation", i);
				InternalAdjustPrefix(DOMElem, true);
			}
			
		}
		#endregion // AdjustPrefix
		
		#region ID collection
		/// <summary>
		/// The field initializer runs before any constructor body, so the collection already exists
		/// when SetCollectionParents assigns its parent.
		/// </summary>
		public IDCollection MyIDs = new IDCollection();
		/// <summary>
		/// Holds no items itself; it only hands out enumerators bound to the owning Placename, so
		/// it always reflects the node's current ID attributes.
		/// </summary>
		public class IDCollection : System.Collections.IEnumerable
		{
			private Placename parent;                                       
			/// <summary>
			/// Write-only; the parent is read only inside this class, when GetEnumerator passes it
			/// to a new enumerator.
			/// </summary>
			public Placename Parent                                         
			{                                                               
				set { parent = value; }                                     
			}                                                               
			/// <summary>
			/// Returns a fresh enumerator on each call, so separate or nested foreach loops over
			/// the same collection keep separate positions.
			/// </summary>
			public IDEnumerator GetEnumerator() 							
			{ 																
				return new IDEnumerator(this.parent);						
			} 																
			/// <summary>
			/// The non-generic interface version forwards to the typed method, so the Current
			/// values are boxed as SchemaString objects.
			/// </summary>
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() 
			    { return GetEnumerator();} 									
		}
		/// <summary>
		/// Walks the parent's ID attributes by position without a snapshot; it holds only the
		/// parent and a current index.
		/// </summary>
		public class IDEnumerator : System.Collections.IEnumerator 			
		{ 																
			private int nIndex; 										
			private Placename parent;										
			public IDEnumerator(Placename par) 							
			{ 															
				parent = par;											
				// Starts before the first item, so the first MoveNext moves to index 0, as
				// IEnumerator requires.
				nIndex = -1; 											
			} 															
			public void Reset()									
			    { nIndex = -1; }	 															
			/// <summary>
			/// Advances, then compares with the live IDCount; with one ID, the first call gives 0
			/// &lt; 1, which is true, and the second gives 1 &lt; 1, which is false.
			/// </summary>
			public bool MoveNext() 										
			{ 															
				nIndex++; 												
				return(nIndex < parent.IDCount); 							
			} 															
			/// <summary>
			/// Reads the DOM again on every access and builds a new SchemaString each time, so two
			/// reads at the same position return distinct objects.
			/// </summary>
			public Altova.Types.SchemaString Current						
			{ 															
				get { return(parent.GetIDAt(nIndex)); }					
			} 															
			object System.Collections.IEnumerator.Current				
			    { get { return(Current); } }
		}

		#endregion // ID collection

		#region Text collection
		/// <summary>
		/// Same pattern as MyIDs, but over Text child elements, with MoveNext bounded by TextCount.
		/// </summary>
		public TextCollection MyTexts = new TextCollection();
		public class TextCollection : System.Collections.IEnumerable
		{
			private Placename parent;                                       
			public Placename Parent                                         
			{                                                               
				set { parent = value; }                                     
			}                                                               
			public TextEnumerator GetEnumerator() 							
			{ 																
				return new TextEnumerator(this.parent);						
			} 																
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() 
			    { return GetEnumerator();} 									
		}
		public class TextEnumerator : System.Collections.IEnumerator 			
		{ 																
			private int nIndex; 										
			private Placename parent;										
			public TextEnumerator(Placename par) 							
			{ 															
				parent = par;											
				nIndex = -1; 											
			} 															
			public void Reset()									
			    { nIndex = -1; }	 															
			public bool MoveNext() 										
			{ 															
				nIndex++; 												
				return(nIndex < parent.TextCount); 							
			} 															
			public Altova.Types.SchemaString Current						
			{ 															
				get { return(parent.GetTextAt(nIndex)); }					
			} 															
			object System.Collections.IEnumerator.Current				
			    { get { return(Current); } }
		}

		#endregion // Text collection
		
		#region Lat collection
		/// <summary>
		/// Same pattern as MyIDs; the enumerator yields SchemaDecimal values parsed from each Lat
		/// element.
		/// </summary>
		public LatCollection MyLats = new LatCollection();
		public class LatCollection : System.Collections.IEnumerable
		{
			private Placename parent;                                       
			public Placename Parent                                         
			{                                                               
				set { parent = value; }                                     
			}                                                               
			public LatEnumerator GetEnumerator() 							
			{ 																
				return new LatEnumerator(this.parent);						
			} 																
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() 
			    { return GetEnumerator();} 									
		}
		public class LatEnumerator : System.Collections.IEnumerator 			
		{ 																
			private int nIndex; 										
			private Placename parent;										
			public LatEnumerator(Placename par) 							
			{ 															
				parent = par;											
				nIndex = -1; 											
			} 															
			public void Reset()									
			    { nIndex = -1; }	 															
			public bool MoveNext() 										
			{ 															
				nIndex++; 												
				return(nIndex < parent.LatCount); 							
			} 															
			public Altova.Types.SchemaDecimal Current						
			{ 															
				get { return(parent.GetLatAt(nIndex)); }					
			} 															
			object System.Collections.IEnumerator.Current				
			    { get { return(Current); } }
		}

		#endregion // Lat collection

		#region Lon collection
		/// <summary>
		/// Same pattern as MyLats, over Lon elements.
		/// </summary>
		public LonCollection MyLons = new LonCollection();
		public class LonCollection : System.Collections.IEnumerable
		{
			private Placename parent;                                       
			public Placename Parent                                         
			{                                                               
				set { parent = value; }                                     
			}                                                               
			public LonEnumerator GetEnumerator() 							
			{ 																
				return new LonEnumerator(this.parent);						
			} 																
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() 
			    { return GetEnumerator();} 									
		}
		public class LonEnumerator : System.Collections.IEnumerator 			
		{ 																
			private int nIndex; 										
			private Placename parent;										
			public LonEnumerator(Placename par) 							
			{ 															
				parent = par;											
				nIndex = -1; 											
			} 															
			public void Reset()									
			    { nIndex = -1; }	 															
			public bool MoveNext() 										
			{ 															
				nIndex++; 												
				return(nIndex < parent.LonCount); 							
			} 															
			public Altova.Types.SchemaDecimal Current						
			{ 															
				get { return(parent.GetLonAt(nIndex)); }					
			} 															
			object System.Collections.IEnumerator.Current				
			    { get { return(Current); } }
		}

		#endregion // Lon collection

		#region Orientation collection
		/// <summary>
		/// Same pattern; the enumerator yields SchemaLong values parsed from each Orientation
		/// element.
		/// </summary>
		public OrientationCollection MyOrientations = new OrientationCollection();
		public class OrientationCollection : System.Collections.IEnumerable
		{
			private Placename parent;                                       
			public Placename Parent                                         
			{                                                               
				set { parent = value; }                                     
			}                                                               
			public OrientationEnumerator GetEnumerator() 							
			{ 																
				return new OrientationEnumerator(this.parent);						
			} 																
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() 
			    { return GetEnumerator();} 									
		}
		public class OrientationEnumerator : System.Collections.IEnumerator 			
		{ 																
			private int nIndex; 										
			private Placename parent;										
			public OrientationEnumerator(Placename par) 							
			{ 															
				parent = par;											
				nIndex = -1; 											
			} 															
			public void Reset()									
			    { nIndex = -1; }	 															
			public bool MoveNext() 										
			{ 															
				nIndex++; 												
				return(nIndex < parent.OrientationCount); 							
			} 															
			public Altova.Types.SchemaLong Current						
			{ 															
				get { return(parent.GetOrientationAt(nIndex)); }					
			} 															
			object System.Collections.IEnumerator.Current				
			    { get { return(Current); } }
		}

		#endregion // Orientation collection

		#region ID accessor methods

		/// <summary>
		/// The min and max counts are constants for callers to read; the add, insert and remove
		/// methods in this class do not consult them.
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
		/// GetIDCount and IDCount return the same live DOM count; the property exists so the
		/// enumerator can read it.
		/// </summary>
		public int GetIDCount() 
		{ 
			return DomChildCount(NodeType.Attribute, "", "ID" ); 
		} 

		public int IDCount 
		{ 
			get
			{
				return DomChildCount(NodeType.Attribute, "", "ID" ); 
			}
		} 

		/// <summary>
		/// Checks presence in the DOM without converting any value.
		/// </summary>
		public bool HasID() 
		{ 
			return HasDomChild(NodeType.Attribute, "", "ID" ); 
		} 

		/// <summary>
		/// Finds the index-th ID attribute, takes its node value and wraps it in a new
		/// SchemaString; the index is used by GetDomChildAt as given.
		/// </summary>
		public Altova.Types.SchemaString GetIDAt(int index)
		{
			return new Altova.Types.SchemaString( GetDomNodeValue(GetDomChildAt(NodeType.Attribute, "", "ID", index)));
		} 

		/// <summary>
		/// Shorthand for the first ID, index 0; the ID property below does the same.
		/// </summary>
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

		/// <summary>
		/// Removes only the match at that position in the DOM.
		/// </summary>
		public void RemoveIDAt(int index)
		{
			RemoveDomChildAt(NodeType.Attribute, "", "ID", index);
		} 

		/// <summary>
		/// Removes the first match again and again until HasID reports none, so every ID attribute
		/// goes, not only one.
		/// </summary>
		public void RemoveID()
		{
			while( HasID() )
				RemoveIDAt(0);
		} 

		/// <summary>
		/// Appends the value's ToString text; a null newValue throws NullReferenceException before
		/// the DOM is touched.
		/// </summary>
		public void AddID(Altova.Types.SchemaString newValue) 
		{ 
			AppendDomChild(NodeType.Attribute, "", "ID", newValue.ToString() );
		} 

		/// <summary>
		/// Same conversion as AddID, but the new node goes at the given position among the matches.
		/// </summary>
		public void InsertIDAt(Altova.Types.SchemaString newValue, int index)
		{ 
			InsertDomChildAt(NodeType.Attribute, "", "ID", index, newValue.ToString() );
		} 

		/// <summary>
		/// Swaps the text at the given position for the ToString of newValue.
		/// </summary>
		public void ReplaceIDAt(Altova.Types.SchemaString newValue, int index)
		{ 
			ReplaceDomChildAt(NodeType.Attribute, "", "ID", index, newValue.ToString() );
		} 
		#endregion // ID accessor methods

		#region Text accessor methods

		/// <summary>
		/// The Text block mirrors the ID block, but acts on child elements named Text instead of an
		/// attribute.
		/// </summary>
		public int GetTextMinCount() 
		{ 
			return 1; 
		} 

		public int TextMinCount 
		{ 
			get
			{
				return 1; 
			}
		} 

		public int GetTextMaxCount() 
		{ 
			return 1; 
		} 

		public int TextMaxCount 
		{ 
			get
			{
				return 1; 
			}
		} 

		public int GetTextCount() 
		{ 
			return DomChildCount(NodeType.Element, "", "Text" ); 
		} 

		public int TextCount 
		{ 
			get
			{
				return DomChildCount(NodeType.Element, "", "Text" ); 
			}
		} 

		public bool HasText() 
		{ 
			return HasDomChild(NodeType.Element, "", "Text" ); 
		} 

		/// <summary>
		/// The value is the node value of the index-th Text element, wrapped as a SchemaString.
		/// </summary>
		public Altova.Types.SchemaString GetTextAt(int index)
		{
			return new Altova.Types.SchemaString( GetDomNodeValue(GetDomChildAt(NodeType.Element, "", "Text", index)));
		} 

		public Altova.Types.SchemaString GetText()
		{
			return GetTextAt(0);
		} 


		public Altova.Types.SchemaString Text
		{ 
			get
			{
				return GetTextAt(0);
			}
		} 

		public void RemoveTextAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "Text", index);
		} 

		public void RemoveText()
		{
			while( HasText() )
				RemoveTextAt(0);
		} 

		public void AddText(Altova.Types.SchemaString newValue) 
		{ 
			AppendDomChild(NodeType.Element, "", "Text", newValue.ToString() );
		} 

		public void InsertTextAt(Altova.Types.SchemaString newValue, int index)
		{ 
			InsertDomChildAt(NodeType.Element, "", "Text", index, newValue.ToString() );
		} 

		public void ReplaceTextAt(Altova.Types.SchemaString newValue, int index)
		{ 
			ReplaceDomChildAt(NodeType.Element, "", "Text", index, newValue.ToString() );
		} 
		#endregion // Text accessor methods

		#region Lat accessor methods

		/// <summary>
		/// The Lat block mirrors the Text block, with SchemaDecimal values.
		/// </summary>
		public int GetLatMinCount() 
		{ 
			return 1; 
		} 

		public int LatMinCount 
		{ 
			get
			{
				return 1; 
			}
		} 

		public int GetLatMaxCount() 
		{ 
			return 1; 
		} 

		public int LatMaxCount 
		{ 
			get
			{
				return 1; 
			}
		} 

		public int GetLatCount() 
		{ 
			return DomChildCount(NodeType.Element, "", "Lat" ); 
		} 

		public int LatCount 
		{ 
			get
			{
				return DomChildCount(NodeType.Element, "", "Lat" ); 
			}
		} 

		public bool HasLat() 
		{ 
			return HasDomChild(NodeType.Element, "", "Lat" ); 
		} 

		/// <summary>
		/// The element's text is handed to the SchemaDecimal constructor, so any parsing of the
		/// number happens there.
		/// </summary>
		public Altova.Types.SchemaDecimal GetLatAt(int index)
		{
			return new Altova.Types.SchemaDecimal( GetDomNodeValue(GetDomChildAt(NodeType.Element, "", "Lat", index)));
		} 

		public Altova.Types.SchemaDecimal GetLat()
		{
			return GetLatAt(0);
		} 


		public Altova.Types.SchemaDecimal Lat
		{ 
			get
			{
				return GetLatAt(0);
			}
		} 

		public void RemoveLatAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "Lat", index);
		} 

		public void RemoveLat()
		{
			while( HasLat() )
				RemoveLatAt(0);
		} 

		/// <summary>
		/// The decimal is written back as its ToString form, which is the text stored in the
		/// element.
		/// </summary>
		public void AddLat(Altova.Types.SchemaDecimal newValue) 
		{ 
			AppendDomChild(NodeType.Element, "", "Lat", newValue.ToString() );
		} 

		public void InsertLatAt(Altova.Types.SchemaDecimal newValue, int index)
		{ 
			InsertDomChildAt(NodeType.Element, "", "Lat", index, newValue.ToString() );
		} 

		public void ReplaceLatAt(Altova.Types.SchemaDecimal newValue, int index)
		{ 
			ReplaceDomChildAt(NodeType.Element, "", "Lat", index, newValue.ToString() );
		} 
		#endregion // Lat accessor methods

		#region Lon accessor methods

		/// <summary>
		/// The Lon block mirrors the Lat block for elements named Lon.
		/// </summary>
		public int GetLonMinCount() 
		{ 
			return 1; 
		} 

		public int LonMinCount 
		{ 
			get
			{
				return 1; 
			}
		} 

		public int GetLonMaxCount() 
		{ 
			return 1; 
		} 

		public int LonMaxCount 
		{ 
			get
			{
				return 1; 
			}
		} 

		public int GetLonCount() 
		{ 
			return DomChildCount(NodeType.Element, "", "Lon" ); 
		} 

		public int LonCount 
		{ 
			get
			{
				return DomChildCount(NodeType.Element, "", "Lon" ); 
			}
		} 

		public bool HasLon() 
		{ 
			return HasDomChild(NodeType.Element, "", "Lon" ); 
		} 

		public Altova.Types.SchemaDecimal GetLonAt(int index)
		{
			return new Altova.Types.SchemaDecimal( GetDomNodeValue(GetDomChildAt(NodeType.Element, "", "Lon", index)));
		} 

		public Altova.Types.SchemaDecimal GetLon()
		{
			return GetLonAt(0);
		} 


		public Altova.Types.SchemaDecimal Lon
		{ 
			get
			{
				return GetLonAt(0);
			}
		} 

		public void RemoveLonAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "Lon", index);
		} 

		public void RemoveLon()
		{
			while( HasLon() )
				RemoveLonAt(0);
		} 

		public void AddLon(Altova.Types.SchemaDecimal newValue) 
		{ 
			AppendDomChild(NodeType.Element, "", "Lon", newValue.ToString() );
		} 

		public void InsertLonAt(Altova.Types.SchemaDecimal newValue, int index)
		{ 
			InsertDomChildAt(NodeType.Element, "", "Lon", index, newValue.ToString() );
		} 

		public void ReplaceLonAt(Altova.Types.SchemaDecimal newValue, int index)
		{ 
			ReplaceDomChildAt(NodeType.Element, "", "Lon", index, newValue.ToString() );
		} 
		#endregion // Lon accessor methods

		#region Orientation accessor methods

		/// <summary>
		/// The Orientation block mirrors the others, with SchemaLong values.
		/// </summary>
		public int GetOrientationMinCount() 
		{ 
			return 1; 
		} 

		public int OrientationMinCount 
		{ 
			get
			{
				return 1; 
			}
		} 

		public int GetOrientationMaxCount() 
		{ 
			return 1; 
		} 

		public int OrientationMaxCount 
		{ 
			get
			{
				return 1; 
			}
		} 

		public int GetOrientationCount() 
		{ 
			return DomChildCount(NodeType.Element, "", "Orientation" ); 
		} 

		public int OrientationCount 
		{ 
			get
			{
				return DomChildCount(NodeType.Element, "", "Orientation" ); 
			}
		} 

		public bool HasOrientation() 
		{ 
			return HasDomChild(NodeType.Element, "", "Orientation" ); 
		} 

		/// <summary>
		/// The element's text goes to the SchemaLong constructor, which does any conversion to a
		/// whole number.
		/// </summary>
		public Altova.Types.SchemaLong GetOrientationAt(int index)
		{
			return new Altova.Types.SchemaLong( GetDomNodeValue(GetDomChildAt(NodeType.Element, "", "Orientation", index)));
		} 

		public Altova.Types.SchemaLong GetOrientation()
		{
			return GetOrientationAt(0);
		} 


		public Altova.Types.SchemaLong Orientation
		{ 
			get
			{
				return GetOrientationAt(0);
			}
		} 

		public void RemoveOrientationAt(int index)
		{
			RemoveDomChildAt(NodeType.Element, "", "Orientation", index);
		} 

		/// <summary>
		/// Removes from index 0 until none remain; the enumerator over MyOrientations then stops at
		/// once, since OrientationCount is zero.
		/// </summary>
		public void RemoveOrientation()
		{
			while( HasOrientation() )
				RemoveOrientationAt(0);
		} 

		public void AddOrientation(Altova.Types.SchemaLong newValue) 
		{ 
			AppendDomChild(NodeType.Element, "", "Orientation", newValue.ToString() );
		} 

		public void InsertOrientationAt(Altova.Types.SchemaLong newValue, int index)
		{ 
			InsertDomChildAt(NodeType.Element, "", "Orientation", index, newValue.ToString() );
		} 

		public void ReplaceOrientationAt(Altova.Types.SchemaLong newValue, int index)
		{ 
			ReplaceDomChildAt(NodeType.Element, "", "Orientation", index, newValue.ToString() );
		} 
		#endregion // Orientation accessor methods
		
		#region Collections setup
		/// <summary>
		/// Binds each of the five collections to this instance; every constructor calls it, and it
		/// needs the field initializers to have run first.
		/// </summary>
		private void SetCollectionParents() 
		{ 
			MyIDs.Parent = this;
			MyTexts.Parent = this;
			MyLats.Parent = this;
			MyLons.Parent = this;
			MyOrientations.Parent = this;
		} 
		#endregion // Collections setup
	}
}
