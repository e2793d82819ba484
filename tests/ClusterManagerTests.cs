// Tests of the clustering library on a map: ClusterManager, DefaultClusterRenderer, clicks and events, an
// app's renderers and algorithm, through the binding's API.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils;
using Android.Gms.Maps.Utils.Clustering;
using Android.Gms.Maps.Utils.Clustering.Algo;
using Android.Gms.Maps.Utils.Clustering.View;
using Xunit;

/// <summary>
/// Drives the clustering library's ClusterManager on a GoogleMap and checks the markers, taps and
/// callbacks that result. Most tests start from Clustered, which makes the manager the map's
/// camera, marker and info window listener and clusters the items once, so that later MoveCamera
/// and StandInTapMarker calls flow back into the manager. The classes at the top implement the
/// library's interfaces in C# or subclass its renderer, so the tests also check that C# items,
/// clusters, algorithms and renderers pass through the library and come back as the app's own
/// objects. Markers are read from map.StandInMarkers and told apart by title: a cluster marker
/// carries its size as text, and an item marker from the default renderer has none.
/// </summary>
public class ClusterManagerTests
{
	// An app's item.
	class Item : Java.Lang.Object, IClusterItem
	{
		/// <summary>
		/// Title is read back only by the Renderer subclass, which puts it on the item's marker.
		/// </summary>
		public Item (double latitude, double longitude, string title) { Position = new LatLng (latitude, longitude); Title = title; }
		public LatLng Position { get; }
		public string Title { get; }
	}

	// An app's cluster.
	class Cluster : Java.Lang.Object, ICluster
	{
		public Cluster (LatLng position, ICollection items) { Position = position; Items = items; }
		public ICollection Items { get; }
		public LatLng Position { get; }
		/// <summary>
		/// Size comes from Items, so a cluster over an array of n nulls, as in the bucket theory,
		/// has size n.
		/// </summary>
		public int Size => Items.Count;
	}

	// An app's algorithm: all items in one cluster at (1, 2).
	class OneClusterAlgorithm : Java.Lang.Object, IAlgorithm
	{
		readonly List<Java.Lang.Object> items = new List<Java.Lang.Object> ();
		/// <summary>
		/// Items and GetClusters hand out copies of the list. GetClusters ignores zoom, so every
		/// zoom yields one cluster.
		/// </summary>
		public ICollection Items => items.ToList ();
		public void AddItem (Java.Lang.Object item) => items.Add (item);
		public void AddItems (ICollection newItems) => items.AddRange (newItems.Cast<Java.Lang.Object> ());
		public void ClearItems () => items.Clear ();
		public void RemoveItem (Java.Lang.Object item) => items.Remove (item);
		public ICollection GetClusters (double zoom) => new [] { new Cluster (new LatLng (1, 2), items.ToList ()) };
	}

	// An app's renderer: clusters of 3 or more as clusters, with a snippet; item markers titled, with an icon.
	class Renderer : DefaultClusterRenderer
	{
		/// <summary>
		/// One call is expected per rendered cluster, so a base call that looped back into the
		/// override would raise the count.
		/// </summary>
		public int ShouldRenderCalls;

		public Renderer (Context context, GoogleMap map, ClusterManager manager) : base (context, map, manager) { }

		protected override bool ShouldRenderAsCluster (ICluster cluster)
		{
			ShouldRenderCalls++;
			// The base result is discarded; the call only checks that it runs without re-entering
			// this override.
			base.ShouldRenderAsCluster (cluster);
			return cluster.Size >= 3;
		}

		protected override void OnBeforeClusterRendered (ICluster cluster, MarkerOptions options)
		{
			options.SetSnippet (cluster.Size + " items");
		}

		protected override void OnBeforeClusterItemRendered (Java.Lang.Object item, MarkerOptions options)
		{
			base.OnBeforeClusterItemRendered (item, options);
			// These are set after the base call, so this title and icon are what the marker ends
			// up with.
			options.SetTitle (((Item) item).Title).SetIcon (BitmapDescriptorFactory.DefaultMarker (210));
		}

		/// <summary>
		/// GetBucket and GetClusterText are protected, so this public wrapper lets the bucket
		/// theory call them.
		/// </summary>
		public string Text (ICluster cluster) => GetClusterText (GetBucket (cluster));
	}

	// An app's ClusterRenderer: notes each call.
	class RecordingRenderer : Java.Lang.Object, IClusterRenderer
	{
		public readonly List<string> Calls = new List<string> ();
		public void OnAdd () => Calls.Add ("OnAdd");
		public void OnRemove () => Calls.Add ("OnRemove");
		/// <summary>
		/// Sizes are sorted so the record does not depend on the order in which clusters arrive.
		/// </summary>
		public void OnClustersChanged (ICollection clusters) => Calls.Add ($"OnClustersChanged {string.Join (",", clusters.Cast<ICluster> ().Select (c => c.Size).OrderBy (s => s))}");
		public void SetOnClusterClickListener (ClusterManager.IOnClusterClickListener l) => Calls.Add ($"ClusterClick {l != null}");
		public void SetOnClusterInfoWindowClickListener (ClusterManager.IOnClusterInfoWindowClickListener l) => Calls.Add ($"ClusterInfoWindowClick {l != null}");
		public void SetOnClusterItemClickListener (ClusterManager.IOnClusterItemClickListener l) => Calls.Add ($"ClusterItemClick {l != null}");
		public void SetOnClusterItemInfoWindowClickListener (ClusterManager.IOnClusterItemInfoWindowClickListener l) => Calls.Add ($"ClusterItemInfoWindowClick {l != null}");
	}

	// An app's cluster-click listener.
	class ClusterListener : Java.Lang.Object, ClusterManager.IOnClusterClickListener
	{
		public ICluster Clicked;
		/// <summary>
		/// Returning true marks the tap as handled, which keeps the info window closed.
		/// </summary>
		public bool OnClusterClick (ICluster cluster) { Clicked = cluster; return true; }
	}

	// Six items in a town, one cell at zoom 0, apart at zoom 20; and one far away.
	static Item[] Town (int count = 6) => Enumerable.Range (0, count).Select (i => new Item (10 + i * 0.001, 10, "town " + i)).ToArray ();

	/// <summary>
	/// This item is far enough from the town to stay a cluster of its own even at zoom 0.
	/// </summary>
	static readonly Item Loner = new Item (-40, 120, "loner");

	static GoogleMap Map (float zoom) => GoogleMap.StandInNew (CameraPosition.FromLatLngZoom (new LatLng (0, 0), zoom));

	// A map at that zoom with a cluster manager as its listener, which has clustered those items.
	static (GoogleMap Map, ClusterManager Manager) Clustered (float zoom, params Item[] items)
	{
		var map = Map (zoom);
		var manager = new ClusterManager (new Context (), map);
		// The camera listener is what makes later MoveCamera calls re-cluster. The click listeners
		// route marker and info window taps to the manager's events.
		map.SetOnCameraChangeListener (manager);
		map.SetOnMarkerClickListener (manager);
		map.SetOnInfoWindowClickListener (manager);
		manager.AddItems (items);
		manager.Cluster ();
		return (map, manager);
	}

	/// <summary>
	/// Untitled markers show as "-", and sorting makes the assertions ignore marker order.
	/// </summary>
	static string[] Titles (GoogleMap map) => map.StandInMarkers.Select (m => m.Title ?? "-").OrderBy (t => t).ToArray ();

	/// <summary>
	/// Single also requires exactly one match, so Titled (map, null) asserts a lone untitled
	/// marker.
	/// </summary>
	static Marker Titled (GoogleMap map, string title) => map.StandInMarkers.Single (m => m.Title == title);

	[Fact]
	public void Cluster_PutsAMarkerPerClusterOrItem_AndReRendersAfterItemsChange ()
	{
		var town = Town ();
		var (map, manager) = Clustered (0, town.Append (Loner).ToArray ());
		// At zoom 0 the six town items form one cluster titled by its size, and the loner gets an
		// item marker.
		Assert.Equal (new [] { "-", "6" }, Titles (map));
		Assert.Equal (Loner.Position, Titled (map, null).Position);
		var lonerMarker = Titled (map, null);

		manager.RemoveItem (town [0]);
		manager.Cluster ();
		Assert.Equal (new [] { "-", "5" }, Titles (map));
		// Re-clustering after a removal keeps the loner's marker object rather than making a new
		// one.
		Assert.Same (lonerMarker, Titled (map, null));

		// Zoom 20 splits the town, so the five remaining town items and the loner each get a
		// marker: 6 in all.
		map.MoveCamera (CameraUpdateFactory.NewLatLngZoom (new LatLng (0, 0), 20));
		Assert.Equal (6, map.StandInMarkers.Count);
		Assert.All (map.StandInMarkers, m => Assert.Null (m.Title));

		manager.ClearItems ();
		manager.Cluster ();
		Assert.Empty (map.StandInMarkers);
	}

	[Fact]
	public void CameraChange_ReClustersOnlyWhenTheZoomChanges ()
	{
		var (map, manager) = Clustered (0, Town ());
		// The loner is added without a Cluster call, so it appears only once something
		// re-clusters.
		manager.AddItem (Loner);

		// Only the target changes, not the zoom, and the loner is still missing, so no
		// re-clustering happened.
		map.MoveCamera (CameraUpdateFactory.NewLatLngZoom (new LatLng (30, 30), 0));
		Assert.Equal (new [] { "6" }, Titles (map));

		// A zoom change of 0.5 is enough to re-cluster.
		map.MoveCamera (CameraUpdateFactory.NewCameraPosition (CameraPosition.FromLatLngZoom (new LatLng (30, 30), 0.5f)));
		Assert.Equal (new [] { "-", "6" }, Titles (map));
	}

	[Fact]
	public void RendererSubclass_OverridesTakeEffect_AndBaseCallsDoNotRecurse ()
	{
		var (map, manager) = Clustered (0);
		var renderer = new Renderer (new Context (), map, manager);
		manager.SetRenderer (renderer);
		manager.AddItems (Town (3).Append (Loner).ToArray ());
		manager.Cluster ();

		// Three items reach the override's threshold of 3, so the town is a cluster, and the loner
		// is drawn as a titled item.
		Assert.Equal (new [] { "3", "loner" }, Titles (map));
		Assert.Equal ("defaultMarker(210)", Titled (map, "loner").StandInIcon.ToString ());
		Assert.Equal ("3 items", Titled (map, "3").Snippet);
		// The town and the loner make two clusters, so two calls show that the base call did not
		// re-enter the override.
		Assert.Equal (2, renderer.ShouldRenderCalls);
	}

	/// <summary>
	/// Sizes under 10 print as themselves. From 10 up, the text is the largest bucket not above the
	/// size, followed by a plus, so 19 gives 10+ and 999 gives 500+.
	/// </summary>
	[Theory]
	[InlineData (1, "1")]
	[InlineData (9, "9")]
	[InlineData (10, "10+")]
	[InlineData (19, "10+")]
	[InlineData (20, "20+")]
	[InlineData (999, "500+")]
	[InlineData (1000, "1000+")]
	[InlineData (5000, "1000+")]
	public void RendererSubclass_GetBucketAndGetClusterTextThroughBase_GiveTheBucketText (int size, string text)
	{
		var (map, manager) = Clustered (0);
		var renderer = new Renderer (new Context (), map, manager);

		Assert.Equal (text, renderer.Text (new Cluster (new LatLng (0, 0), new Java.Lang.Object [size])));
	}

	[Fact]
	public void Taps_ReachTheClusterAndItemEvents_WithTheClusterAndTheItem ()
	{
		var town = Town ();
		var (map, manager) = Clustered (0, town.Append (Loner).ToArray ());
		ICluster cluster = null;
		Java.Lang.Object item = null;
		manager.ClusterClick += (sender, e) => cluster = e.P0;
		manager.ClusterItemClick += (sender, e) => item = e.P0;

		map.StandInTapMarker (Titled (map, "6"));
		Assert.Equal (6, cluster.Size);
		// The clicked cluster holds exactly the six town items that were added.
		Assert.Equal (town.OrderBy (i => i.Title), cluster.Items.Cast<Item> ().OrderBy (i => i.Title));
		map.StandInTapMarker (Titled (map, null));
		Assert.Same (Loner, item);
		// Attached handlers leave Handled at its default, which counts as handled here, so no info
		// window opened.
		Assert.All (map.StandInMarkers, m => Assert.False (m.IsInfoWindowShown));
	}

	[Fact]
	public void Taps_NotHandled_OpenTheInfoWindow_WhoseTapReachesItsEvent ()
	{
		var (map, manager) = Clustered (0, Town ().Append (Loner).ToArray ());
		ICluster cluster = null;
		Java.Lang.Object item = null;
		manager.ClusterInfoWindowClick += (sender, e) => cluster = e.P0;
		manager.ClusterItemInfoWindowClick += (sender, e) => item = e.P0;
		// Clearing Handled lets the loner's info window open so that it can be tapped.
		manager.ClusterItemClick += (sender, e) => e.Handled = false;
		// A handler that is removed again leaves no listener: the click is not handled.
		System.EventHandler<ClusterManager.ClusterClickEventArgs> handler = (sender, e) => { };
		manager.ClusterClick += handler;
		manager.ClusterClick -= handler;

		var clusterMarker = Titled (map, "6");
		// Nothing handles the cluster tap, so its info window opens.
		map.StandInTapMarker (clusterMarker);
		Assert.True (clusterMarker.IsInfoWindowShown);
		map.StandInTapInfoWindow (clusterMarker);
		Assert.Equal (6, cluster.Size);

		map.StandInTapMarker (Titled (map, null));
		map.StandInTapInfoWindow (Titled (map, null));
		Assert.Same (Loner, item);
	}

	[Fact]
	public void Taps_ReachAListenerSetWithSetOnClusterClickListener ()
	{
		var (map, manager) = Clustered (0, Town ());
		var listener = new ClusterListener ();
		manager.SetOnClusterClickListener (listener);

		var marker = Titled (map, "6");
		map.StandInTapMarker (marker);
		Assert.Equal (6, listener.Clicked.Size);
		// The listener returned true, so the tap counted as handled.
		Assert.False (marker.IsInfoWindowShown);
	}

	[Fact]
	public void SetAlgorithm_WithACSharpAlgorithm_RendersItsCSharpClusters ()
	{
		// Zoom 20 keeps all seven items apart under the default algorithm.
		var (map, manager) = Clustered (20, Town ().Append (Loner).ToArray ());
		Assert.Equal (7, map.StandInMarkers.Count);
		var algorithm = new OneClusterAlgorithm ();
		ICluster clicked = null;
		manager.ClusterClick += (sender, e) => clicked = e.P0;

		manager.SetAlgorithm (algorithm);
		// SetAlgorithm hands the manager's current items to the new algorithm, and the next
		// assertions show it re-clusters at once.
		Assert.Equal (7, algorithm.Items.Count);
		var marker = Assert.Single (map.StandInMarkers);
		Assert.Equal ("7", marker.Title);
		Assert.Equal (new LatLng (1, 2), marker.Position);
		map.StandInTapMarker (marker);
		// The clicked cluster is the app's own Cluster type, not a wrapper.
		Assert.Equal (7, Assert.IsType<Cluster> (clicked).Size);
	}

	[Fact]
	public void SetRenderer_WithACSharpRenderer_AddsItAndHandsItTheListenersAndClusters ()
	{
		var (map, manager) = Clustered (0, Town ().Append (Loner).ToArray ());
		manager.ClusterClick += (sender, e) => { };
		var first = new RecordingRenderer ();
		var second = new RecordingRenderer ();

		manager.SetRenderer (first);
		// Swapping in a renderer that draws nothing leaves no markers.
		Assert.Empty (map.StandInMarkers);
		manager.SetRenderer (second);

		// Only ClusterClick has a handler, so only that listener arrives set. The clusters follow
		// the listeners without any Cluster call.
		var added = new [] { "OnAdd", "ClusterClick True", "ClusterInfoWindowClick False", "ClusterItemClick False", "ClusterItemInfoWindowClick False", "OnClustersChanged 1,6" };
		var removed = new [] { "ClusterClick False", "ClusterInfoWindowClick False", "ClusterItemClick False", "ClusterItemInfoWindowClick False", "OnRemove" };
		// Replacing a renderer clears each listener on it, then calls OnRemove.
		Assert.Equal (added.Concat (removed), first.Calls);
		Assert.Equal (added, second.Calls);
	}

	[Fact]
	public void Constructor_WithTheAppsMarkerManager_PutsTheMarkersThroughIt ()
	{
		var map = Map (0);
		var markerManager = new MarkerManager (map);
		var manager = new ClusterManager (new Context (), map, markerManager);
		// Only the manager is the map's click listener, yet taps still reach ClusterClick while
		// markers go through the app's MarkerManager.
		map.SetOnMarkerClickListener (manager);
		ICluster clicked = null;
		manager.ClusterClick += (sender, e) => clicked = e.P0;
		manager.AddItems (Town ());
		manager.Cluster ();

		Assert.Same (markerManager, manager.MarkerManager);
		map.StandInTapMarker (Titled (map, "6"));
		Assert.Equal (6, clicked.Size);
	}

	[Fact]
	public void MarkerCollections_HoldTheClusterMarkersAndTheItemMarkers ()
	{
		var (map, manager) = Clustered (0, Town ().Append (Loner).Append (new Item (-40, -100, "other")).ToArray ());

		Assert.Equal ("6", Assert.Single (manager.ClusterMarkerCollection.Markers.Cast<Marker> ()).Title);
		var items = manager.MarkerCollection.Markers.Cast<Marker> ().ToList ();
		// The two far-apart single items are the item markers, told apart by longitude because
		// they have no title.
		Assert.Equal (new [] { -100.0, 120.0 }, items.Select (m => m.Position.Longitude).OrderBy (l => l));
		// Together, the two collections hold exactly the map's markers.
		Assert.Equal (map.StandInMarkers.OrderBy (m => m.Title), items.Append (Titled (map, "6")).OrderBy (m => m.Title));
	}
}
