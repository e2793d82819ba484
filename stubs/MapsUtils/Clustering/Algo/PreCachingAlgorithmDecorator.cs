// Replacement for the Java class com.google.maps.android.clustering.algo.PreCachingAlgorithmDecorator (and
// its PrecacheRunnable): wraps an algorithm and caches its clusters per whole zoom level, computing the
// neighbouring levels on background threads.
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using StandIn.Jvm;

namespace MapsUtils.Clustering.Algo
{
	[JavaClass ("com/google/maps/android/clustering/algo/PreCachingAlgorithmDecorator", Interfaces = new [] { "com/google/maps/android/clustering/algo/Algorithm" })]
	public class PreCachingAlgorithmDecorator
	{
		const int MaxCachedLevels = 5;

		object algorithm;
		// The cached cluster sets, least recently used first.
		readonly List<(int Zoom, object Clusters)> cache = new List<(int, object)> ();
		// Counts the times the cache was emptied, so that a computation begun before that is not cached.
		int generation;

		PreCachingAlgorithmDecorator ()
		{
		}

		[JavaMethod ("<init>", "(Lcom/google/maps/android/clustering/algo/Algorithm;)V")]
		void Init (object algorithm)
		{
			this.algorithm = algorithm;
		}

		[JavaMethod ("addItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V")]
		public void AddItem (object item)
		{
			JavaVM.Call (algorithm, "addItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V", item);
			ClearCache ();
		}

		[JavaMethod ("addItems", "(Ljava/util/Collection;)V")]
		public void AddItems (ICollection items)
		{
			JavaVM.Call (algorithm, "addItems", "(Ljava/util/Collection;)V", items);
			ClearCache ();
		}

		[JavaMethod ("removeItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V")]
		public void RemoveItem (object item)
		{
			JavaVM.Call (algorithm, "removeItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V", item);
			ClearCache ();
		}

		[JavaMethod ("clearItems", "()V")]
		public void ClearItems ()
		{
			JavaVM.Call (algorithm, "clearItems", "()V");
			ClearCache ();
		}

		[JavaMethod ("getItems", "()Ljava/util/Collection;")]
		public object GetItems ()
		{
			return JavaVM.Call (algorithm, "getItems", "()Ljava/util/Collection;");
		}

		[JavaMethod ("getClusters", "(D)Ljava/util/Set;")]
		public object GetClusters (double zoom)
		{
			int discreteZoom = (int) zoom;
			var results = GetClustersInternal (discreteZoom);
			foreach (int level in new [] { discreteZoom + 1, discreteZoom - 1 })
				if (!IsCached (level))
					new Thread (new PrecacheRunnable (this, level).Run) { IsBackground = true }.Start ();
			return results;
		}

		void ClearCache ()
		{
			lock (cache) {
				cache.Clear ();
				generation++;
			}
		}

		bool IsCached (int zoom)
		{
			lock (cache)
				return cache.Exists (e => e.Zoom == zoom);
		}

		object GetClustersInternal (int zoom)
		{
			int started;
			lock (cache) {
				if (TakeCached (zoom, out var cached))
					return cached;
				started = generation;
			}
			// Unlike the Java class, which computes a missing level while holding its cache write
			// lock, this stub computes outside the lock, so two threads may compute the same
			// level; the generation check then drops a result begun before the cache was cleared.
			var clusters = JavaVM.Call (algorithm, "getClusters", "(D)Ljava/util/Set;", (double) zoom);
			lock (cache) {
				// Another thread may have cached this level meanwhile: keep that one.
				if (TakeCached (zoom, out var cached))
					return cached;
				if (started == generation) {
					cache.Add ((zoom, clusters));
					if (cache.Count > MaxCachedLevels)
						cache.RemoveAt (0);
				}
			}
			return clusters;
		}

		/// <summary>Finds a cached level and makes it the most recently used. Call with the cache locked.</summary>
		bool TakeCached (int zoom, out object clusters)
		{
			int i = cache.FindIndex (e => e.Zoom == zoom);
			clusters = i < 0 ? null : cache [i].Clusters;
			if (i >= 0) {
				var entry = cache [i];
				cache.RemoveAt (i);
				cache.Add (entry);
			}
			return i >= 0;
		}

		[JavaClass ("com/google/maps/android/clustering/algo/PreCachingAlgorithmDecorator$PrecacheRunnable", Interfaces = new [] { "java/lang/Runnable" })]
		public class PrecacheRunnable
		{
			PreCachingAlgorithmDecorator decorator;
			int zoom;

			PrecacheRunnable ()
			{
			}

			public PrecacheRunnable (PreCachingAlgorithmDecorator decorator, int zoom)
			{
				Init (decorator, zoom);
			}

			[JavaMethod ("<init>", "(Lcom/google/maps/android/clustering/algo/PreCachingAlgorithmDecorator;I)V")]
			void Init (PreCachingAlgorithmDecorator decorator, int zoom)
			{
				this.decorator = decorator;
				this.zoom = zoom;
			}

			[JavaMethod ("run", "()V")]
			public void Run ()
			{
				// The Java runnable first sleeps a random 500 to 1000 ms before computing; this
				// one starts at once.
				decorator.GetClustersInternal (zoom);
			}
		}
	}
}
