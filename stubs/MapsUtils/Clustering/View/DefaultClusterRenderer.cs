// Replacement for the Java class com.google.maps.android.clustering.view.DefaultClusterRenderer (and its
// MarkerCache): shows each cluster as one marker titled with its bucket text, or its items as a marker each,
// in the cluster manager's two marker collections, and hands marker clicks to the cluster and item listeners.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using StandIn.Jvm;

namespace MapsUtils.Clustering.View
{
	[JavaClass ("com/google/maps/android/clustering/view/DefaultClusterRenderer", Interfaces = new [] { "com/google/maps/android/clustering/view/ClusterRenderer" })]
	public class DefaultClusterRenderer
	{
		const string Cluster = "Lcom/google/maps/android/clustering/Cluster;";
		const string Item = "Lcom/google/maps/android/clustering/ClusterItem;";
		const string GetItems = "()Ljava/util/Collection;";
		const string GetPosition = "()Lcom/google/android/gms/maps/model/LatLng;";
		static readonly int[] Buckets = { 10, 20, 50, 100, 200, 500, 1000 };

		object clusterManager;
		MarkerManager.Collection clusterMarkers, markers;
		// The markers shown: a cluster's by a ClusterKey, an item's by the item.
		MarkerCache clusterCache = new MarkerCache (), itemCache = new MarkerCache ();
		object clusterClickListener, clusterInfoWindowClickListener, clusterItemClickListener, clusterItemInfoWindowClickListener;

		DefaultClusterRenderer ()
		{
		}

		[JavaMethod ("<init>", "(Landroid/content/Context;Lcom/google/android/gms/maps/GoogleMap;Lcom/google/maps/android/clustering/ClusterManager;)V")]
		void Init (Context context, GoogleMap map, ClusterManager clusterManager)
		{
			// The context and map are ignored here. The library uses them for its icon generator
			// and for marker animation.
			this.clusterManager = clusterManager;
		}

		/// <summary>Listens for clicks on the markers of the cluster manager's two collections.</summary>
		[JavaMethod ("onAdd", "()V")]
		public void OnAdd ()
		{
			clusterMarkers = (MarkerManager.Collection) JavaVM.Call (clusterManager, "getClusterMarkerCollection", "()Lcom/google/maps/android/MarkerManager$Collection;");
			markers = (MarkerManager.Collection) JavaVM.Call (clusterManager, "getMarkerCollection", "()Lcom/google/maps/android/MarkerManager$Collection;");
			Listen (clusterMarkers, new MarkerClicks (this, true));
			Listen (markers, new MarkerClicks (this, false));
		}

		static void Listen (MarkerManager.Collection collection, MarkerClicks clicks)
		{
			collection.SetOnMarkerClickListener (clicks);
			collection.SetOnInfoWindowClickListener (clicks);
		}

		/// <summary>Stops listening and takes its markers off the map.</summary>
		[JavaMethod ("onRemove", "()V")]
		public void OnRemove ()
		{
			Listen (clusterMarkers, null);
			Listen (markers, null);
			RemoveStale (clusterCache, new MarkerCache (), clusterMarkers);
			RemoveStale (itemCache, new MarkerCache (), markers);
			clusterCache = new MarkerCache ();
			itemCache = new MarkerCache ();
		}

		/// <summary>Renders the new set: markers that stay are kept; those that the set no longer needs leave the map.</summary>
		[JavaMethod ("onClustersChanged", "(Ljava/util/Set;)V")]
		public void OnClustersChanged (IEnumerable clusters)
		{
			// The library renders on a background thread and animates markers between their old
			// and new positions as clusters split or merge. This stub works on the calling thread
			// and moves no marker: each old marker either stays where it is or is removed.
			MarkerCache oldClusters = clusterCache, oldItems = itemCache;
			clusterCache = new MarkerCache ();
			itemCache = new MarkerCache ();
			foreach (var cluster in clusters.Cast<object> ().ToList ()) {
				if ((bool) JavaVM.Call (this, "shouldRenderAsCluster", "(" + Cluster + ")Z", cluster))
					RenderCluster (cluster, oldClusters);
				else
					foreach (var item in ((IEnumerable) JavaVM.Call (cluster, "getItems", GetItems)).Cast<object> ().ToList ())
						RenderItem (item, oldItems);
			}
			RemoveStale (oldClusters, clusterCache, clusterMarkers);
			RemoveStale (oldItems, itemCache, markers);
		}

		void RenderCluster (object cluster, MarkerCache old)
		{
			var position = (LatLng) JavaVM.Call (cluster, "getPosition", GetPosition);
			var key = new ClusterKey (cluster, position);
			var marker = old.GetMarker (key);
			if (marker == null) {
				int bucket = (int) JavaVM.Call (this, "getBucket", "(" + Cluster + ")I", cluster);
				var options = new MarkerOptions ().SetPosition (position).SetTitle ((string) JavaVM.Call (this, "getClusterText", "(I)Ljava/lang/String;", bucket));
				JavaVM.Call (this, "onBeforeClusterRendered", "(" + Cluster + "Lcom/google/android/gms/maps/model/MarkerOptions;)V", cluster, options);
				marker = clusterMarkers.AddMarker (options);
				JavaVM.Call (this, "onClusterRendered", "(" + Cluster + "Lcom/google/android/gms/maps/model/Marker;)V", cluster, marker);
			}
			clusterCache.Put (key, marker);
		}

		void RenderItem (object item, MarkerCache old)
		{
			var marker = old.GetMarker (item);
			if (marker == null) {
				var options = new MarkerOptions ().SetPosition ((LatLng) JavaVM.Call (item, "getPosition", GetPosition));
				JavaVM.Call (this, "onBeforeClusterItemRendered", "(" + Item + "Lcom/google/android/gms/maps/model/MarkerOptions;)V", item, options);
				marker = markers.AddMarker (options);
				JavaVM.Call (this, "onClusterItemRendered", "(" + Item + "Lcom/google/android/gms/maps/model/Marker;)V", item, marker);
			}
			itemCache.Put (item, marker);
		}

		static void RemoveStale (MarkerCache old, MarkerCache current, MarkerManager.Collection collection)
		{
			foreach (var marker in old.Markers)
				if (current.GetKey (marker) == null)
					collection.Remove (marker);
		}

		[JavaMethod ("shouldRenderAsCluster", "(" + Cluster + ")Z")]
		public bool ShouldRenderAsCluster (object cluster)
		{
			return (int) JavaVM.Call (cluster, "getSize", "()I") > 4;
		}

		/// <summary>The size up to 10; above, the largest bucket that is not above the size.</summary>
		[JavaMethod ("getBucket", "(" + Cluster + ")I")]
		public int GetBucket (object cluster)
		{
			int size = (int) JavaVM.Call (cluster, "getSize", "()I");
			return size <= Buckets [0] ? size : Buckets.Last (b => b <= size);
		}

		[JavaMethod ("getClusterText", "(I)Ljava/lang/String;")]
		public string GetClusterText (int bucket)
		{
			return bucket < Buckets [0] ? bucket.ToString () : bucket + "+";
		}

		// This method is empty here. The library's version sets the marker icon to a bitmap of the
		// bucket text, which is why this stub shows that text as the marker title instead.
		[JavaMethod ("onBeforeClusterRendered", "(" + Cluster + "Lcom/google/android/gms/maps/model/MarkerOptions;)V")]
		public void OnBeforeClusterRendered (object cluster, MarkerOptions options)
		{
		}

		[JavaMethod ("onClusterRendered", "(" + Cluster + "Lcom/google/android/gms/maps/model/Marker;)V")]
		public void OnClusterRendered (object cluster, Marker marker)
		{
		}

		[JavaMethod ("onBeforeClusterItemRendered", "(" + Item + "Lcom/google/android/gms/maps/model/MarkerOptions;)V")]
		public void OnBeforeClusterItemRendered (object item, MarkerOptions options)
		{
		}

		[JavaMethod ("onClusterItemRendered", "(" + Item + "Lcom/google/android/gms/maps/model/Marker;)V")]
		public void OnClusterItemRendered (object item, Marker marker)
		{
		}

		[JavaMethod ("setOnClusterClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterClickListener;)V")]
		public void SetOnClusterClickListener (object listener) => clusterClickListener = listener;

		[JavaMethod ("setOnClusterInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener;)V")]
		public void SetOnClusterInfoWindowClickListener (object listener) => clusterInfoWindowClickListener = listener;

		[JavaMethod ("setOnClusterItemClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener;)V")]
		public void SetOnClusterItemClickListener (object listener) => clusterItemClickListener = listener;

		[JavaMethod ("setOnClusterItemInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener;)V")]
		public void SetOnClusterItemInfoWindowClickListener (object listener) => clusterItemInfoWindowClickListener = listener;

		/// <summary>A cluster marker's clicks go to the cluster listeners with its cluster, an item marker's to the item
		/// listeners with its item; with no click listener, a click is not handled.</summary>
		[JavaClass ("com/google/maps/android/clustering/view/DefaultClusterRenderer$MarkerClicks", Interfaces = new [] { "com/google/android/gms/maps/GoogleMap$OnMarkerClickListener", "com/google/android/gms/maps/GoogleMap$OnInfoWindowClickListener" })]
		public class MarkerClicks
		{
			readonly DefaultClusterRenderer renderer;
			readonly bool clusters;

			internal MarkerClicks (DefaultClusterRenderer renderer, bool clusters)
			{
				this.renderer = renderer;
				this.clusters = clusters;
			}

			[JavaMethod ("onMarkerClick", "(Lcom/google/android/gms/maps/model/Marker;)Z")]
			public bool OnMarkerClick (Marker marker)
			{
				var listener = clusters ? renderer.clusterClickListener : renderer.clusterItemClickListener;
				return listener != null && (bool) (clusters
					? JavaVM.Call (listener, "onClusterClick", "(" + Cluster + ")Z", ((ClusterKey) renderer.clusterCache.GetKey (marker)).Cluster)
					: JavaVM.Call (listener, "onClusterItemClick", "(" + Item + ")Z", renderer.itemCache.GetKey (marker)));
			}

			[JavaMethod ("onInfoWindowClick", "(Lcom/google/android/gms/maps/model/Marker;)V")]
			public void OnInfoWindowClick (Marker marker)
			{
				var listener = clusters ? renderer.clusterInfoWindowClickListener : renderer.clusterItemInfoWindowClickListener;
				if (listener == null)
					return;
				if (clusters)
					JavaVM.Call (listener, "onClusterInfoWindowClick", "(" + Cluster + ")V", ((ClusterKey) renderer.clusterCache.GetKey (marker)).Cluster);
				else
					JavaVM.Call (listener, "onClusterItemInfoWindowClick", "(" + Item + ")V", renderer.itemCache.GetKey (marker));
			}
		}

		/// <summary>What a cluster marker shows: equal for clusters at the same position with the same items.</summary>
		sealed class ClusterKey
		{
			public readonly object Cluster;
			readonly LatLng position;
			readonly HashSet<object> items;

			public ClusterKey (object cluster, LatLng position)
			{
				Cluster = cluster;
				this.position = position;
				items = new HashSet<object> (((IEnumerable) JavaVM.Call (cluster, "getItems", GetItems)).Cast<object> ());
			}

			public override bool Equals (object obj) => obj is ClusterKey other && other.position.Equals (position) && other.items.SetEquals (items);

			public override int GetHashCode () => position.GetHashCode ();
		}

		/// <summary>The markers shown, each with what it shows (its key), both ways.</summary>
		[JavaClass ("com/google/maps/android/clustering/view/DefaultClusterRenderer$MarkerCache")]
		public class MarkerCache
		{
			readonly Dictionary<object, Marker> markerOf = new Dictionary<object, Marker> ();
			readonly Dictionary<Marker, object> keyOf = new Dictionary<Marker, object> ();

			internal IEnumerable<Marker> Markers => keyOf.Keys;

			[JavaMethod ("get", "(Ljava/lang/Object;)Lcom/google/android/gms/maps/model/Marker;")]
			public Marker GetMarker (object key) => markerOf.GetValueOrDefault (key);

			[JavaMethod ("get", "(Lcom/google/android/gms/maps/model/Marker;)Ljava/lang/Object;")]
			public object GetKey (Marker marker) => keyOf.GetValueOrDefault (marker);

			[JavaMethod ("put", "(Ljava/lang/Object;Lcom/google/android/gms/maps/model/Marker;)V")]
			public void Put (object key, Marker marker)
			{
				markerOf [key] = marker;
				keyOf [marker] = key;
			}

			[JavaMethod ("remove", "(Lcom/google/android/gms/maps/model/Marker;)V")]
			public void Remove (Marker marker)
			{
				if (keyOf.Remove (marker, out var key))
					markerOf.Remove (key);
			}
		}
	}
}
