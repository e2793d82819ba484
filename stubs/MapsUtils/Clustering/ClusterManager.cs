// Replacement for the Java class com.google.maps.android.clustering.ClusterManager (and its ClusterTask): keeps
// the items in an algorithm, clusters them at the map's zoom and hands the clusters to a renderer; it is the
// map's camera-change, marker-click and info-window-click listener.
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using MapsUtils.Clustering.Algo;
using StandIn.Jvm;

namespace MapsUtils.Clustering
{
	[JavaClass ("com/google/maps/android/clustering/ClusterManager", Interfaces = new [] {
		"com/google/android/gms/maps/GoogleMap$OnCameraChangeListener",
		"com/google/android/gms/maps/GoogleMap$OnMarkerClickListener",
		"com/google/android/gms/maps/GoogleMap$OnInfoWindowClickListener" })]
	public partial class ClusterManager
	{
		const string ClusterClick = "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterClickListener;)V";
		const string ClusterInfoWindowClick = "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener;)V";
		const string ClusterItemClick = "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener;)V";
		const string ClusterItemInfoWindowClick = "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener;)V";

		GoogleMap map;
		MarkerManager markerManager;
		MarkerManager.Collection clusterMarkers, markers;
		object algorithm, renderer;
		object clusterClickListener, clusterInfoWindowClickListener, clusterItemClickListener, clusterItemInfoWindowClickListener;
		// The zoom of the last clustering; null before the first.
		float? clusteredZoom;

		ClusterManager ()
		{
		}

		[JavaMethod ("<init>", "(Landroid/content/Context;Lcom/google/android/gms/maps/GoogleMap;)V")]
		void Init (Context context, GoogleMap map)
		{
			Init (context, map, new MarkerManager (map));
		}

		[JavaMethod ("<init>", "(Landroid/content/Context;Lcom/google/android/gms/maps/GoogleMap;Lcom/google/maps/android/MarkerManager;)V")]
		void Init (Context context, GoogleMap map, MarkerManager markerManager)
		{
			this.map = map;
			this.markerManager = markerManager;
			clusterMarkers = markerManager.NewCollection ();
			markers = markerManager.NewCollection ();
			// The library's own constructor wraps a distance-based algorithm
			// (NonHierarchicalDistanceBasedAlgorithm) in this decorator. This stub wraps a
			// GridBasedAlgorithm instead, so by default items group differently than with the
			// library.
			algorithm = JavaVM.New ("com/google/maps/android/clustering/algo/PreCachingAlgorithmDecorator", "(Lcom/google/maps/android/clustering/algo/Algorithm;)V", new GridBasedAlgorithm ());
			renderer = JavaVM.New ("com/google/maps/android/clustering/view/DefaultClusterRenderer",
				"(Landroid/content/Context;Lcom/google/android/gms/maps/GoogleMap;Lcom/google/maps/android/clustering/ClusterManager;)V", context, map, this);
			JavaVM.Call (renderer, "onAdd", "()V");
		}

		[JavaMethod ("getMarkerManager", "()Lcom/google/maps/android/MarkerManager;")]
		public MarkerManager GetMarkerManager () => markerManager;

		[JavaMethod ("getClusterMarkerCollection", "()Lcom/google/maps/android/MarkerManager$Collection;")]
		public MarkerManager.Collection GetClusterMarkerCollection () => clusterMarkers;

		[JavaMethod ("getMarkerCollection", "()Lcom/google/maps/android/MarkerManager$Collection;")]
		public MarkerManager.Collection GetMarkerCollection () => markers;

		[JavaMethod ("addItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V")]
		public void AddItem (object item) => JavaVM.Call (algorithm, "addItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V", item);

		[JavaMethod ("addItems", "(Ljava/util/Collection;)V")]
		public void AddItems (object items) => JavaVM.Call (algorithm, "addItems", "(Ljava/util/Collection;)V", items);

		[JavaMethod ("removeItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V")]
		public void RemoveItem (object item) => JavaVM.Call (algorithm, "removeItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V", item);

		[JavaMethod ("clearItems", "()V")]
		public void ClearItems () => JavaVM.Call (algorithm, "clearItems", "()V");

		/// <summary>Clusters the items at the map's zoom, and hands the clusters to the renderer.</summary>
		[JavaMethod ("cluster", "()V")]
		public void Cluster ()
		{
			// Before starting a new ClusterTask, the library takes a read-write lock and cancels
			// any task still pending. This stub does neither.
			float zoom = map.CameraPosition.Zoom;
			clusteredZoom = zoom;
			new ClusterTask (this).Execute (zoom);
		}

		[JavaMethod ("onCameraChange", "(Lcom/google/android/gms/maps/model/CameraPosition;)V")]
		public void OnCameraChange (CameraPosition position)
		{
			// The library first passes each camera change on to the renderer when the renderer is
			// itself a camera-change listener. This stub only compares zooms.
			if (clusteredZoom != position.Zoom)
				JavaVM.Call (this, "cluster", "()V");
		}

		[JavaMethod ("onMarkerClick", "(Lcom/google/android/gms/maps/model/Marker;)Z")]
		public bool OnMarkerClick (Marker marker)
		{
			return (bool) JavaVM.Call (markerManager, "onMarkerClick", "(Lcom/google/android/gms/maps/model/Marker;)Z", marker);
		}

		[JavaMethod ("onInfoWindowClick", "(Lcom/google/android/gms/maps/model/Marker;)V")]
		public void OnInfoWindowClick (Marker marker)
		{
			JavaVM.Call (markerManager, "onInfoWindowClick", "(Lcom/google/android/gms/maps/model/Marker;)V", marker);
		}

		/// <summary>Moves the items of the current algorithm into the new one, and re-clusters.</summary>
		[JavaMethod ("setAlgorithm", "(Lcom/google/maps/android/clustering/algo/Algorithm;)V")]
		public void SetAlgorithm (object newAlgorithm)
		{
			// The library wraps the new algorithm in a PreCachingAlgorithmDecorator before storing
			// it. This stub stores it as given, so a replaced algorithm loses the precaching that
			// Init sets up.
			JavaVM.Call (newAlgorithm, "addItems", "(Ljava/util/Collection;)V", JavaVM.Call (algorithm, "getItems", "()Ljava/util/Collection;"));
			algorithm = newAlgorithm;
			JavaVM.Call (this, "cluster", "()V");
		}

		/// <summary>The old renderer loses the listeners and is removed; the new one is added, gets them, and re-renders.</summary>
		[JavaMethod ("setRenderer", "(Lcom/google/maps/android/clustering/view/ClusterRenderer;)V")]
		public void SetRenderer (object newRenderer)
		{
			// At this point the library's setRenderer also clears both marker collections. Here
			// only the old renderer's onRemove takes markers off the map, so a renderer whose
			// onRemove keeps them leaves them shown.
			HandListeners (null, null, null, null);
			JavaVM.Call (renderer, "onRemove", "()V");
			renderer = newRenderer;
			JavaVM.Call (renderer, "onAdd", "()V");
			HandListeners (clusterClickListener, clusterInfoWindowClickListener, clusterItemClickListener, clusterItemInfoWindowClickListener);
			JavaVM.Call (this, "cluster", "()V");
		}

		void HandListeners (object clusterClick, object clusterInfoWindowClick, object clusterItemClick, object clusterItemInfoWindowClick)
		{
			JavaVM.Call (renderer, "setOnClusterClickListener", ClusterClick, clusterClick);
			JavaVM.Call (renderer, "setOnClusterInfoWindowClickListener", ClusterInfoWindowClick, clusterInfoWindowClick);
			JavaVM.Call (renderer, "setOnClusterItemClickListener", ClusterItemClick, clusterItemClick);
			JavaVM.Call (renderer, "setOnClusterItemInfoWindowClickListener", ClusterItemInfoWindowClick, clusterItemInfoWindowClick);
		}

		[JavaMethod ("setOnClusterClickListener", ClusterClick)]
		public void SetOnClusterClickListener (object listener)
		{
			clusterClickListener = listener;
			JavaVM.Call (renderer, "setOnClusterClickListener", ClusterClick, listener);
		}

		[JavaMethod ("setOnClusterInfoWindowClickListener", ClusterInfoWindowClick)]
		public void SetOnClusterInfoWindowClickListener (object listener)
		{
			clusterInfoWindowClickListener = listener;
			JavaVM.Call (renderer, "setOnClusterInfoWindowClickListener", ClusterInfoWindowClick, listener);
		}

		[JavaMethod ("setOnClusterItemClickListener", ClusterItemClick)]
		public void SetOnClusterItemClickListener (object listener)
		{
			clusterItemClickListener = listener;
			JavaVM.Call (renderer, "setOnClusterItemClickListener", ClusterItemClick, listener);
		}

		[JavaMethod ("setOnClusterItemInfoWindowClickListener", ClusterItemInfoWindowClick)]
		public void SetOnClusterItemInfoWindowClickListener (object listener)
		{
			clusterItemInfoWindowClickListener = listener;
			JavaVM.Call (renderer, "setOnClusterItemInfoWindowClickListener", ClusterItemInfoWindowClick, listener);
		}

		/// <summary>The task that clusters: doInBackground asks the algorithm for the clusters at a zoom, and the
		/// result goes to the renderer.</summary>
		[JavaClass ("com/google/maps/android/clustering/ClusterManager$ClusterTask", Super = "android/os/AsyncTask")]
		public class ClusterTask
		{
			readonly ClusterManager manager;

			internal ClusterTask (ClusterManager manager)
			{
				this.manager = manager;
			}

			/// <summary>AsyncTask.execute as the AsyncTask stand-in runs it: at once, on the calling thread.</summary>
			internal void Execute (float zoom)
			{
				object[] zooms = { zoom };
				var clusters = JavaVM.Call (this, "doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;", (object) zooms);
				JavaVM.Call (manager.renderer, "onClustersChanged", "(Ljava/util/Set;)V", clusters);
			}

			[JavaMethod ("doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;")]
			public object DoInBackground (object[] zooms)
			{
				return JavaVM.Call (manager.algorithm, "getClusters", "(D)Ljava/util/Set;", (double) (float) zooms [0]);
			}
		}
	}
}
