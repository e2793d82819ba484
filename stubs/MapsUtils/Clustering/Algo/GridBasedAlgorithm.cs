// Replacement for the Java class com.google.maps.android.clustering.algo.GridBasedAlgorithm: clusters the
// items that fall in the same square cell of 100 pixels of the world at a zoom.
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Gms.Maps.Model;
using MapsUtils.Projection;
using StandIn.Jvm;

namespace MapsUtils.Clustering.Algo
{
	[JavaClass ("com/google/maps/android/clustering/algo/GridBasedAlgorithm", Interfaces = new [] { "com/google/maps/android/clustering/algo/Algorithm" })]
	public class GridBasedAlgorithm
	{
		const int GridSize = 100;

		readonly HashSet<object> items = new HashSet<object> ();

		[JavaMethod ("addItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V")]
		public void AddItem (object item)
		{
			lock (items)
				items.Add (item);
		}

		[JavaMethod ("addItems", "(Ljava/util/Collection;)V")]
		public void AddItems (ICollection newItems)
		{
			lock (items)
				foreach (var item in newItems)
					items.Add (item);
		}

		[JavaMethod ("removeItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V")]
		public void RemoveItem (object item)
		{
			lock (items)
				items.Remove (item);
		}

		[JavaMethod ("clearItems", "()V")]
		public void ClearItems ()
		{
			lock (items)
				items.Clear ();
		}

		/// <summary>A copy, so that clustering on another thread may go on while items change.</summary>
		[JavaMethod ("getItems", "()Ljava/util/Collection;")]
		public List<object> GetItems ()
		{
			lock (items)
				return new List<object> (items);
		}

		[JavaMethod ("getClusters", "(D)Ljava/util/Set;")]
		public HashSet<object> GetClusters (double zoom)
		{
			long numCells = (long) Math.Ceiling (256 * Math.Pow (2, zoom) / GridSize);
			var projection = new SphericalMercatorProjection (numCells);
			var clusters = new HashSet<object> ();
			var cells = new Dictionary<(long X, long Y), StaticCluster> ();
			foreach (var item in GetItems ()) {
				var position = (LatLng) JavaVM.Call (item, "getPosition", "()Lcom/google/android/gms/maps/model/LatLng;");
				var point = projection.ToPoint (position);
				var cell = (X: (long) Math.Floor (point.X), Y: (long) Math.Floor (point.Y));
				if (!cells.TryGetValue (cell, out var cluster)) {
					cluster = new StaticCluster (projection.ToLatLng (new Geometry.Point (cell.X + 0.5, cell.Y + 0.5)));
					cells.Add (cell, cluster);
					clusters.Add (cluster);
				}
				cluster.Add (item);
			}
			return clusters;
		}
	}
}
