// Replacement for the Java interface com.google.maps.android.clustering.algo.Algorithm.
using System.Collections;
using StandIn.Jvm;

namespace MapsUtils.Clustering.Algo
{
	[JavaClass ("com/google/maps/android/clustering/algo/Algorithm")]
	public interface Algorithm
	{
		[JavaMethod ("addItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V")]
		void AddItem (object item);

		[JavaMethod ("addItems", "(Ljava/util/Collection;)V")]
		void AddItems (ICollection items);

		[JavaMethod ("clearItems", "()V")]
		void ClearItems ();

		[JavaMethod ("removeItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V")]
		void RemoveItem (object item);

		[JavaMethod ("getClusters", "(D)Ljava/util/Set;")]
		object GetClusters (double zoom);

		[JavaMethod ("getItems", "()Ljava/util/Collection;")]
		object GetItems ();
	}
}
