using System;
using WorldLabels;

// Loads a labels file, prints each entry of each kind, and saves the document to a second path.
// Usage: dotnet run --project examples/LabelsExample -- labels.xml out.xml
WorldLabelsDoc doc = new WorldLabelsDoc();
WorldLabelsType root = new WorldLabelsType(doc.Load(args[0]));

int styles = 0;
foreach (DisplayStyle style in root.MyDisplayStyles)
	Console.WriteLine($"DisplayStyle {++styles}");
foreach (CategoryType category in root.MyCategorys)
	Console.WriteLine($"Category {category.ID}: range {category.DisplayRangeID}, style {category.DisplayStyleID}");
foreach (Placename place in root.MyPlacenames)
	Console.WriteLine($"Placename {place.ID}: {place.Text} at {place.Lat}, {place.Lon}, orientation {place.Orientation}");
foreach (PlacenameSets set in root.MyPlacenameSetss)
	Console.WriteLine($"PlacenameSets: placename {set.PlacenameID} in category {set.CategoryID}");
foreach (BoundaryType boundary in root.MyBoundarys)
	Console.WriteLine($"Boundary {boundary.ID}");
foreach (BoundayRelation relation in root.MyBoundaryRelations)
	Console.WriteLine($"BoundaryRelation: placename {relation.PlacenameID} in boundary {relation.BoundaryID}");
foreach (DisplayRange range in root.MyDisplayRanges)
	Console.WriteLine($"DisplayRange {range.ID}: {range.Min} to {range.Max}");

doc.Save(args[1], root);
