// Tests of the clustering library: its algorithms, StaticCluster and projection, through the binding's API.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils.Clustering;
using Android.Gms.Maps.Utils.Clustering.Algo;
using Android.Gms.Maps.Utils.Projection;
using Xunit;

public class ClusteringAlgorithmTests
{
	// An app's item.
	class Item : Java.Lang.Object, IClusterItem
	{
		public Item (double latitude, double longitude) { Position = new LatLng (latitude, longitude); }
		public LatLng Position { get; }
	}

	// An app's cluster.
	class Cluster : Java.Lang.Object, ICluster
	{
		public Cluster (LatLng position, ICollection items) { Position = position; Items = items; }
		public ICollection Items { get; }
		public LatLng Position { get; }
		public int Size => Items.Count;
	}

	// An app's algorithm: all items in one cluster; it notes each zoom that it is asked for, and the thread.
	class OneClusterAlgorithm : Java.Lang.Object, IAlgorithm
	{
		readonly List<Java.Lang.Object> items = new List<Java.Lang.Object> ();
		public readonly ConcurrentQueue<(double Zoom, int Thread)> Asked = new ConcurrentQueue<(double, int)> ();

		public ICollection Items { get { lock (items) return items.ToList (); } }
		public void AddItem (Java.Lang.Object item) { lock (items) items.Add (item); }
		public void AddItems (ICollection newItems) { lock (items) items.AddRange (newItems.Cast<Java.Lang.Object> ()); }
		public void ClearItems () { lock (items) items.Clear (); }
		public void RemoveItem (Java.Lang.Object item) { lock (items) items.Remove (item); }

		public ICollection GetClusters (double zoom)
		{
			Asked.Enqueue ((zoom, Environment.CurrentManagedThreadId));
			lock (items)
				return new [] { new Cluster (new LatLng (0, 0), items.ToList ()) };
		}
	}

	static Item[] NearAndFar () => new [] { new Item (10, 10), new Item (10.001, 10.001), new Item (20, 20), new Item (-40, 120) };

	static List<ICluster> BySize (ICollection clusters) => clusters.Cast<ICluster> ().OrderByDescending (c => c.Size).ThenBy (c => c.Position.Longitude).ToList ();

	static IEnumerable<string> Describe (ICollection clusters) => BySize (clusters).Select (c => $"{c.Size}@{c.Position.Latitude:F9},{c.Position.Longitude:F9}");

	static void AssertAt (double latitude, double longitude, LatLng position)
	{
		Assert.Equal (latitude, position.Latitude, 9);
		Assert.Equal (longitude, position.Longitude, 9);
	}

	[Fact]
	public void Grid_ClustersTheItemsOfEachCell_AtItsCentre ()
	{
		var grid = new GridBasedAlgorithm ();
		var items = NearAndFar ();
		grid.AddItems (items);

		// Zoom 0: the world is 256 pixels wide, 3 cells of 100 pixels.
		var world = BySize (grid.GetClusters (0));
		Assert.Equal (new [] { 3, 1 }, world.Select (c => c.Size));
		AssertAt (0, 0, world [0].Position);
		AssertAt (0, 120, world [1].Position);

		// Zoom 10: only the near pair shares a cell; each cluster sits at its cell's centre.
		var close = BySize (grid.GetClusters (10));
		Assert.Equal (new [] { 2, 1, 1 }, close.Select (c => c.Size));
		Assert.Equal (new [] { items [0], items [1] }, close [0].Items.Cast<Item> ().OrderBy (i => i.Position.Latitude));
		var projection = new SphericalMercatorProjection (Math.Ceiling (256 * Math.Pow (2, 10) / 100));
		foreach (var cluster in close) {
			var point = projection.ToPoint (cluster.Items.Cast<Item> ().First ().Position);
			var centre = new Android.Gms.Maps.Utils.Geometry.Point (Math.Floor (point.X) + 0.5, Math.Floor (point.Y) + 0.5);
			Assert.Equal (projection.ToLatLng (centre), cluster.Position);
		}
	}

	[Fact]
	public void Grid_RemoveItemAndClearItems_ChangeItsItems ()
	{
		var grid = new GridBasedAlgorithm ();
		var kept = new Item (1, 1);
		var removed = new Item (2, 2);
		grid.AddItem (kept);
		grid.AddItem (removed);

		grid.RemoveItem (removed);
		Assert.Same (kept, Assert.Single (grid.Items.Cast<object> ()));
		Assert.Single (grid.GetClusters (5));

		grid.ClearItems ();
		Assert.Empty (grid.Items);
		Assert.Empty (grid.GetClusters (5));
	}

	[MethodImpl (MethodImplOptions.NoInlining)]
	static WeakReference GetAndDispose (IAlgorithm algorithm, double zoom)
	{
		var clusters = algorithm.GetClusters (zoom);
		((IDisposable) clusters).Dispose ();
		return new WeakReference (clusters);
	}

	[Fact]
	public void Decorator_ClustersThatTheAppDisposes_AreReleased_AndServedAgainByANewPeer ()
	{
		var decorator = new PreCachingAlgorithmDecorator (new GridBasedAlgorithm ());
		decorator.AddItems (NearAndFar ());
		var disposed = GetAndDispose (decorator, 10);
		GC.Collect ();
		GC.WaitForPendingFinalizers ();
		GC.Collect ();
		Assert.False (disposed.IsAlive);
		Assert.Equal (3, decorator.GetClusters (10).Count);
	}

	[Fact]
	public void Decorator_ServesTheWrappedClusters_CachedPerWholeZoom_UntilItemsChange ()
	{
		var grid = new GridBasedAlgorithm ();
		var decorator = new PreCachingAlgorithmDecorator (grid);
		decorator.AddItems (NearAndFar ());
		Assert.Equal (4, decorator.Items.Count);

		var clusters = decorator.GetClusters (10);
		Assert.Equal (Describe (grid.GetClusters (10)), Describe (clusters));
		Assert.Same (clusters, decorator.GetClusters (10.9));

		decorator.AddItem (new Item (50, 50));
		var after = decorator.GetClusters (10);
		Assert.NotSame (clusters, after);
		Assert.Equal (4, after.Count);
	}

	[Fact]
	public void PrecacheRunnable_Run_CachesItsZoom ()
	{
		var algorithm = new OneClusterAlgorithm ();
		var decorator = new PreCachingAlgorithmDecorator (algorithm);

		new PreCachingAlgorithmDecorator.PrecacheRunnable (decorator, 7).Run ();
		Assert.Equal (1, algorithm.Asked.Count (a => a.Zoom == 7));

		decorator.GetClusters (7.5);
		Assert.Equal (1, algorithm.Asked.Count (a => a.Zoom == 7));
	}

	[Fact]
	public void StaticCluster_AddRemoveSizeAndPosition ()
	{
		var cluster = new StaticCluster (new LatLng (1, 2));
		var a = new Item (1, 2);
		var b = new Item (1.5, 2.5);

		Assert.True (cluster.Add (a));
		Assert.True (cluster.Add (b));
		Assert.Equal (2, cluster.Size);
		Assert.True (cluster.Remove (a));
		Assert.False (cluster.Remove (a));
		Assert.Same (b, Assert.Single (cluster.Items.Cast<object> ()));
		Assert.Equal (1, cluster.Size);
		Assert.Equal (new LatLng (1, 2), cluster.Position);
	}

	[Theory]
	[InlineData (0, 0, 128, 128)]
	[InlineData (0, 90, 192, 128)]
	[InlineData (0, -180, 0, 128)]
	[InlineData (85.0511287798066, 0, 128, 0)]
	public void Projection_MapsKnownPoints_AndBack (double latitude, double longitude, double x, double y)
	{
		var projection = new SphericalMercatorProjection (256);

		var point = projection.ToPoint (new LatLng (latitude, longitude));
		Assert.Equal (x, point.X, 6);
		Assert.Equal (y, point.Y, 6);
		AssertAt (latitude, longitude, projection.ToLatLng (point));
	}

	[Fact]
	public void Decorator_OverACSharpAlgorithm_ServesAndCachesItsClusters ()
	{
		var algorithm = new OneClusterAlgorithm ();
		var decorator = new PreCachingAlgorithmDecorator (algorithm);
		var item = new Item (3, 4);
		decorator.AddItem (item);
		Assert.Same (item, Assert.Single (decorator.Items.Cast<object> ()));

		var clusters = decorator.GetClusters (5.2);
		var cluster = Assert.IsType<Cluster> (Assert.Single (clusters.Cast<object> ()));
		Assert.Same (item, Assert.Single (cluster.Items.Cast<object> ()));
		Assert.Same (clusters, decorator.GetClusters (5.8));
		Assert.Equal (1, algorithm.Asked.Count (a => a.Zoom == 5));

		// The levels beside it are computed on other threads.
		Assert.True (SpinWait.SpinUntil (() => algorithm.Asked.Select (a => a.Zoom).Distinct ().Count () == 3, 5000));
		Assert.Equal (new [] { 4.0, 5.0, 6.0 }, algorithm.Asked.Select (a => a.Zoom).Distinct ().OrderBy (z => z));
		Assert.All (algorithm.Asked.Where (a => a.Zoom != 5), a => Assert.NotEqual (Environment.CurrentManagedThreadId, a.Thread));

		decorator.RemoveItem (item);
		Assert.Equal (0, Assert.IsType<Cluster> (Assert.Single (decorator.GetClusters (5).Cast<object> ())).Size);
		Assert.Equal (2, algorithm.Asked.Count (a => a.Zoom == 5));
	}
}
