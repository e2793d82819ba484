// Example: clusters the items of a CSV file (lat,lng,title per line) at a zoom, with GridBasedAlgorithm and
// through a PreCachingAlgorithmDecorator, and projects the first item with SphericalMercatorProjection and back.
// Then it puts them on a map (the Play services stand-in) through a ClusterManager, prints the markers, taps a
// cluster marker and an item marker, and zooms two levels closer.
// Usage: dotnet run --project examples/Clustering -- <items.csv> <zoom>
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils;
using Android.Gms.Maps.Utils.Clustering;
using Android.Gms.Maps.Utils.Clustering.Algo;
using Android.Gms.Maps.Utils.Clustering.View;
using Android.Gms.Maps.Utils.Projection;

if (args.Length != 2) {
	Console.Error.WriteLine ("usage: Clustering <items.csv> <zoom>");
	return 1;
}
var culture = CultureInfo.InvariantCulture;
double zoom = double.Parse (args [1], culture);
var items = File.ReadLines (args [0])
	.Where (line => line.Trim ().Length > 0)
	.Select (line => line.Split (',', 3))
	.Select (f => new Item (double.Parse (f [0], culture), double.Parse (f [1], culture), f [2].Trim ()))
	.ToList ();

string At (LatLng p) => string.Format (culture, "({0:F5}, {1:F5})", p.Latitude, p.Longitude);

void Print (string title, ICollection clusters)
{
	Console.WriteLine ($"{title}: {clusters.Count} clusters at zoom {zoom.ToString (culture)}");
	foreach (var cluster in clusters.Cast<ICluster> ().OrderByDescending (c => c.Size))
		Console.WriteLine ($"  {cluster.Size} at {At (cluster.Position)}: {string.Join (", ", cluster.Items.Cast<Item> ().Select (i => i.Title))}");
}

var grid = new GridBasedAlgorithm ();
grid.AddItems (items);
Print ("GridBasedAlgorithm", grid.GetClusters (zoom));

var decorator = new PreCachingAlgorithmDecorator (new GridBasedAlgorithm ());
decorator.AddItems (items);
Print ("PreCachingAlgorithmDecorator", decorator.GetClusters (zoom));

if (items.Count > 0) {
	// The world at this zoom, in pixels.
	double worldWidth = 256 * Math.Pow (2, zoom);
	var projection = new SphericalMercatorProjection (worldWidth);
	var point = projection.ToPoint (items [0].Position);
	Console.WriteLine (string.Format (culture, "SphericalMercatorProjection ({0}): {1} {2} -> ({3:F3}, {4:F3}) -> {5}",
		worldWidth, items [0].Title, At (items [0].Position), point.X, point.Y, At (projection.ToLatLng (point))));
}

// The map, with the cluster manager as its camera, marker-click and info-window listener.
var context = new Context ();
var map = GoogleMap.StandInNew (CameraPosition.FromLatLngZoom (new LatLng (0, 0), (float) zoom));
var manager = new ClusterManager (context, map);
map.SetOnCameraChangeListener (manager);
map.SetOnMarkerClickListener (manager);
map.SetOnInfoWindowClickListener (manager);
manager.SetRenderer (new TitledRenderer (context, map, manager));
manager.AddItems (items);
manager.Cluster ();
PrintMarkers ();

manager.ClusterClick += (sender, e) => Console.WriteLine ($"  ClusterClick: {e.P0.Size} items at {At (e.P0.Position)}: {string.Join (", ", e.P0.Items.Cast<Item> ().Select (i => i.Title))}");
manager.ClusterItemClick += (sender, e) => Console.WriteLine ($"  ClusterItemClick: {((Item) e.P0).Title} at {At (((Item) e.P0).Position)}");
Tap ("cluster", manager.ClusterMarkerCollection);
Tap ("item", manager.MarkerCollection);

map.MoveCamera (CameraUpdateFactory.NewLatLngZoom (map.CameraPosition.Target, map.CameraPosition.Zoom + 2));
PrintMarkers ();
return 0;

void PrintMarkers ()
{
	Console.WriteLine ($"Map markers at zoom {map.CameraPosition.Zoom.ToString (culture)}: {map.StandInMarkers.Count}");
	foreach (var marker in map.StandInMarkers.OrderByDescending (m => m.Position.Latitude))
		Console.WriteLine ($"  {At (marker.Position)} {marker.Title}");
}

void Tap (string kind, MarkerManager.Collection collection)
{
	var marker = collection.Markers.Cast<Marker> ().OrderByDescending (m => m.Position.Latitude).FirstOrDefault ();
	Console.WriteLine (marker == null ? $"No {kind} marker to tap." : $"Tap the {kind} marker {marker.Title}:");
	if (marker != null)
		map.StandInTapMarker (marker);
}

// An item on the map, as an app writes it.
class Item : Java.Lang.Object, IClusterItem
{
	public Item (double latitude, double longitude, string title)
	{
		Position = new LatLng (latitude, longitude);
		Title = title;
	}

	public LatLng Position { get; }
	public string Title { get; }
}

// A renderer that titles each item's marker with the item's title.
class TitledRenderer : DefaultClusterRenderer
{
	public TitledRenderer (Context context, GoogleMap map, ClusterManager manager) : base (context, map, manager)
	{
	}

	protected override void OnBeforeClusterItemRendered (Java.Lang.Object item, MarkerOptions options)
	{
		options.SetTitle (((Item) item).Title);
	}
}
