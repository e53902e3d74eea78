/*
 * Checks the WorldLabels wrappers against the Labels XML. Every test builds its own root from a
 * temp copy of that XML, so edits never carry over between tests. Tests read values through the
 * typed accessors or edit them, and some save the result and load it again. Lists are compared as
 * text through the Each helper.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;
using Altova.Types;
using WorldLabels;
using Xunit;

public class LabelsTests
{
	// Kinds interleaved on purpose: every index counts among its own kind only.
	const string Labels = @"<WorldLabels>
  <DisplayStyle ID='capital'/><Category ID='capitals'><DisplayRangeID>near</DisplayRangeID><DisplayStyleID>capital</DisplayStyleID></Category>
  <DisplayStyle ID='town'/><Category ID='towns'><DisplayRangeID>far</DisplayRangeID><DisplayStyleID>town</DisplayStyleID></Category>
  <Placename ID='paris'><Text>Paris</Text><Lat>48.8566</Lat><Lon>2.3522</Lon><Orientation>0</Orientation></Placename>
  <Boundary ID='france'/>
  <Placename ID='lima'><Text>Lima</Text><Lat>-12.0464</Lat><Lon>-77.0428</Lon><Orientation>45</Orientation></Placename>
  <Boundary ID='peru'/>
  <PlacenameSets><PlacenameID>paris</PlacenameID><CategoryID>capitals</CategoryID></PlacenameSets>
  <PlacenameSets><PlacenameID>lima</PlacenameID><CategoryID>towns</CategoryID></PlacenameSets>
  <BoundaryRelation><PlacenameID>paris</PlacenameID><BoundaryID>france</BoundaryID></BoundaryRelation>
  <BoundaryRelation><PlacenameID>lima</PlacenameID><BoundaryID>peru</BoundaryID></BoundaryRelation>
  <DisplayRange ID='near'><Min>0</Min><Max>5000</Max></DisplayRange>
  <DisplayRange ID='far'><Min>5000</Min><Max>20000</Max></DisplayRange>
</WorldLabels>";

	/// <summary>
	/// Path.GetTempFileName creates an empty file with a unique name, and the XML is then written
	/// over it.
	/// </summary>
	static string WriteFile(string xml)
	{
		string path = Path.GetTempFileName();
		File.WriteAllText(path, xml);
		return path;
	}

	/// <summary>
	/// The WorldLabelsDoc is dropped after loading. Tests that save keep their own instance
	/// instead, so they can call Save on it.
	/// </summary>
	static WorldLabelsType Load(string xml)
	{
		return new WorldLabelsType(new WorldLabelsDoc().Load(WriteFile(xml)));
	}

	/// <summary>
	/// The items come as an untyped IEnumerable, so the foreach casts each one to T. A projection
	/// that returns the item itself relies on its ToString: lima's MyLats gives "-12.0464".
	/// </summary>
	static List<string> Each<T>(System.Collections.IEnumerable items, Func<T, object> value)
	{
		List<string> texts = new List<string>();
		foreach (T item in items)
			texts.Add(value(item).ToString());
		return texts;
	}

	/// <summary>
	/// A new Placename lives in a document of its own until it is added. Adding copies its
	/// attributes and children into the root's document and rebinds this same wrapper to that copy.
	/// </summary>
	static Placename NewPlacename(string id, string text)
	{
		Placename place = new Placename();
		place.AddID(new SchemaString(id));
		place.AddText(new SchemaString(text));
		place.AddLat(new SchemaDecimal("1.5"));
		place.AddLon(new SchemaDecimal("-2.25"));
		place.AddOrientation(new SchemaLong("90"));
		return place;
	}

	static List<string> PlacenameIDs(WorldLabelsType root)
	{
		return Each<Placename>(root.MyPlacenames, place => place.ID);
	}

	[Fact]
	public void ReadsEachKindByIndexAndWithForeach()
	{
		WorldLabelsType root = Load(Labels);

		// Indexes count only elements of the same name: lima is the seventh child of the root but
		// Placename 1.
		Placename lima = root.GetPlacenameAt(1);
		Assert.Equal(new[] { "lima", "Lima", "-12.0464", "-77.0428", "45" },
			new[] { lima.ID.ToString(), lima.Text.ToString(), lima.Lat.ToString(), lima.Lon.ToString(), lima.Orientation.ToString() });
		CategoryType towns = root.GetCategoryAt(1);
		Assert.Equal(new[] { "towns", "far", "town" },
			new[] { towns.ID.ToString(), towns.DisplayRangeID.ToString(), towns.DisplayStyleID.ToString() });
		Assert.Equal("towns", root.GetPlacenameSetsAt(1).CategoryID.ToString());
		Assert.Equal("peru", root.GetBoundaryAt(1).ID.ToString());
		Assert.Equal("lima", root.GetBoundaryRelationAt(1).PlacenameID.ToString());
		Assert.Equal("20000", root.GetDisplayRangeAt(1).Max.ToString());
		// DisplayStyle exposes no values, so it is checked by count alone.
		Assert.Equal(2, root.DisplayStyleCount);

		Assert.Equal(new[] { "paris", "lima" }, PlacenameIDs(root));
		Assert.Equal(new[] { "capitals", "towns" }, Each<CategoryType>(root.MyCategorys, category => category.ID));
		Assert.Equal(new[] { "capitals", "towns" }, Each<PlacenameSets>(root.MyPlacenameSetss, set => set.CategoryID));
		Assert.Equal(new[] { "france", "peru" }, Each<BoundaryType>(root.MyBoundarys, boundary => boundary.ID));
		Assert.Equal(new[] { "france", "peru" }, Each<BoundayRelation>(root.MyBoundaryRelations, relation => relation.BoundaryID));
		Assert.Equal(new[] { "near", "far" }, Each<DisplayRange>(root.MyDisplayRanges, range => range.ID));
		Assert.Equal(2, Each<DisplayStyle>(root.MyDisplayStyles, style => style).Count);

		// A child's My* lists enumerate its own repeated values in the same way, here one each.
		Assert.Equal(new[] { "-12.0464" }, Each<SchemaDecimal>(lima.MyLats, lat => lat));
		Assert.Equal(new[] { "town" }, Each<SchemaString>(towns.MyDisplayStyleIDs, id => id));
		Assert.Equal(new[] { "lima" }, Each<SchemaString>(root.GetPlacenameSetsAt(1).MyPlacenameIDs, id => id));
		Assert.Equal(new[] { "peru" }, Each<SchemaString>(root.GetBoundaryAt(1).MyIDs, id => id));
		Assert.Equal(new[] { "peru" }, Each<SchemaString>(root.GetBoundaryRelationAt(1).MyBoundaryIDs, id => id));
		Assert.Equal(new[] { "5000" }, Each<SchemaLong>(root.GetDisplayRangeAt(1).MyMins, min => min));
	}

	[Fact]
	public void EditsAddInsertReplaceAndRemoveAmongTheirKind()
	{
		WorldLabelsType root = Load(Labels);
		Placename added = NewPlacename("oslo", "Oslo");
		root.AddPlacename(added);
		// Inserting at 1 places rome before lima, the current Placename 1, while Add appended oslo
		// after the last Placename.
		root.InsertPlacenameAt(NewPlacename("rome", "Rome"), 1);
		Assert.Equal(new[] { "paris", "rome", "lima", "oslo" }, PlacenameIDs(root));
		Assert.Equal("-2.25", root.GetPlacenameAt(3).Lon.ToString());

		// These edits go through the wrapper that was added, which now points at the copy inside
		// root, so root.GetPlacenameAt(3) sees them.
		added.ReplaceTextAt(new SchemaString("Kristiania"), 0);
		added.InsertLatAt(new SchemaDecimal("59.9"), 0);
		Assert.Equal("Kristiania", root.GetPlacenameAt(3).Text.ToString());
		Assert.Equal(new[] { "59.9", "1.5" }, Each<SchemaDecimal>(root.GetPlacenameAt(3).MyLats, lat => lat));

		// After the replace the order is cairo, rome, lima, oslo, so removing index 2 drops lima.
		// The Boundary count shows that other kinds are untouched.
		root.ReplacePlacenameAt(NewPlacename("cairo", "Cairo"), 0);
		root.RemovePlacenameAt(2);
		Assert.Equal(new[] { "cairo", "rome", "oslo" }, PlacenameIDs(root));
		Assert.Equal(2, root.BoundaryCount);

		// Without an index, every Placename is expected to be removed while the Categories stay.
		root.RemovePlacename();
		Assert.False(root.HasPlacename());
		Assert.Equal(2, root.CategoryCount);
	}

	[Fact]
	public void SavedEditsLoadBack()
	{
		WorldLabelsDoc doc = new WorldLabelsDoc();
		WorldLabelsType root = new WorldLabelsType(doc.Load(WriteFile(Labels)));
		root.AddPlacename(NewPlacename("oslo", "Oslo"));
		// Category 0 is capitals, changed from near to far. Removing BoundaryRelation 0 leaves
		// peru's relation first, which the reload checks.
		root.GetCategoryAt(0).ReplaceDisplayRangeIDAt(new SchemaString("far"), 0);
		root.RemoveBoundaryRelationAt(0);
		string path = Path.GetTempFileName();
		doc.Save(path, root);

		WorldLabelsType loaded = Load(File.ReadAllText(path));
		Assert.Equal(new[] { "paris", "lima", "oslo" }, PlacenameIDs(loaded));
		Assert.Equal("90", loaded.GetPlacenameAt(2).Orientation.ToString());
		Assert.Equal("far", loaded.Category.DisplayRangeID.ToString());
		Assert.Equal("peru", loaded.BoundaryRelation.BoundaryID.ToString());

		// The parameterless constructor names the root WorldLabels by stripping "Type" from
		// WorldLabelsType.
		WorldLabelsType created = new WorldLabelsType();
		created.AddPlacename(NewPlacename("oslo", "Oslo"));
		doc.Save(path, created);
		XmlDocument saved = new XmlDocument();
		saved.Load(path);
		Assert.Equal("WorldLabels", saved.DocumentElement.Name);
		Assert.Equal(new[] { "oslo" }, PlacenameIDs(Load(File.ReadAllText(path))));
	}

	[Fact]
	public void DisplayStylesCountAddInsertReplaceAndRemove()
	{
		WorldLabelsDoc doc = new WorldLabelsDoc();
		WorldLabelsType root = new WorldLabelsType(doc.Load(WriteFile(Labels)));
		// The ID list goes capital, town, "" after Add. Insert at 0 copies town's attributes,
		// giving town, capital, town, "". Replace at 2 puts a copy of capital over that town, and
		// removing index 1 leaves town, capital, "".
		root.AddDisplayStyle(new DisplayStyle());
		root.InsertDisplayStyleAt(new DisplayStyle(root.GetDisplayStyleAt(1)), 0);
		root.ReplaceDisplayStyleAt(new DisplayStyle(root.GetDisplayStyleAt(1)), 2);
		root.RemoveDisplayStyleAt(1);
		root.AdjustPrefix();
		string path = Path.GetTempFileName();
		doc.Save(path, root);

		XmlDocument saved = new XmlDocument();
		saved.Load(path);
		List<string> ids = new List<string>();
		foreach (XmlElement style in saved.GetElementsByTagName("DisplayStyle"))
			ids.Add(style.GetAttribute("ID"));
		// The added DisplayStyle has no ID attribute, and XmlElement.GetAttribute returns "" for a
		// missing one.
		Assert.Equal(new[] { "town", "capital", "" }, ids);
		Assert.Equal(3, root.DisplayStyleCount);

		root.RemoveDisplayStyle();
		Assert.Equal(0, root.DisplayStyleCount);
		Assert.Equal(2, root.CategoryCount);
	}

	[Fact]
	public void ColorTypesTakeZeroTo255AndTextTypesTakeAnyText()
	{
		// Each colour type is expected to accept 0 and 255 and reject -1 and 256. Assert.Throws
		// needs the exact type Exception, not a subclass.
		Func<string, object>[] colors = { v => new ColorRedType(v), v => new ColorGreenType(v), v => new ColorBlueType(v) };
		foreach (Func<string, object> color in colors)
		{
			Assert.Equal("0", color("0").ToString());
			Assert.Equal("255", color("255").ToString());
			Assert.Equal("Out of range", Assert.Throws<Exception>(() => color("-1")).Message);
			Assert.Equal("Out of range", Assert.Throws<Exception>(() => color("256")).Message);
		}
		Assert.Equal("Times New Roman", new FaceType("Times New Roman").ToString());
		Assert.Equal("", new WinColorType("").ToString());
	}

	[Fact]
	public void BadNumbersThrowWhenReadNotWhenLoaded()
	{
		// Loading succeeds even with the bad values, because text is parsed only when an accessor
		// is read. "1.5" fails SchemaLong, whose NumberStyles.Integer allows no point.
		WorldLabelsType root = Load(Labels.Replace("<Lat>48.8566</Lat>", "<Lat>north</Lat>").Replace("<Orientation>45<", "<Orientation>1.5<"));
		Assert.Throws<FormatException>(() => root.GetPlacenameAt(0).Lat);
		Assert.Throws<FormatException>(() => root.GetPlacenameAt(1).Orientation);
		Assert.Equal("2.3522", root.GetPlacenameAt(0).Lon.ToString());
	}

	[Fact]
	public void DecimalsReadAndWriteWithAPointWhateverTheCulture()
	{
		// de-DE writes decimals with a comma. SchemaDecimal parses and prints with the invariant
		// culture, so "48.8566" keeps its point.
		CultureInfo before = CultureInfo.CurrentCulture;
		CultureInfo.CurrentCulture = new CultureInfo("de-DE");
		try
		{
			Placename place = Load(Labels).GetPlacenameAt(0);
			Assert.Equal("48.8566", place.Lat.ToString());
			place.ReplaceLonAt(new SchemaDecimal("-0.5"), 0);
			Assert.Equal("-0.5", place.Lon.ToString());
		}
		finally
		{
			// CurrentCulture belongs to the thread, so it is restored here so that later tests on
			// that thread do not run under de-DE.
			CultureInfo.CurrentCulture = before;
		}
	}
}
