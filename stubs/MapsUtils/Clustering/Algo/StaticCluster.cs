// Replacement for the Java class com.google.maps.android.clustering.algo.StaticCluster: a cluster with a
// fixed centre and the items added to it.
using System.Collections.Generic;
using Android.Gms.Maps.Model;
using StandIn.Jvm;

namespace MapsUtils.Clustering.Algo
{
	[JavaClass ("com/google/maps/android/clustering/algo/StaticCluster", Interfaces = new [] { "com/google/maps/android/clustering/Cluster" })]
	public class StaticCluster
	{
		LatLng center;
		readonly List<object> items = new List<object> ();

		StaticCluster ()
		{
		}

		public StaticCluster (LatLng center)
		{
			this.center = center;
		}

		[JavaMethod ("<init>", "(Lcom/google/android/gms/maps/model/LatLng;)V")]
		void Init (LatLng center)
		{
			this.center = center;
		}

		[JavaMethod ("add", "(Lcom/google/maps/android/clustering/ClusterItem;)Z")]
		public bool Add (object item)
		{
			items.Add (item);
			return true;
		}

		[JavaMethod ("remove", "(Lcom/google/maps/android/clustering/ClusterItem;)Z")]
		public bool Remove (object item)
		{
			return items.Remove (item);
		}

		[JavaMethod ("getItems", "()Ljava/util/Collection;")]
		public List<object> GetItems ()
		{
			return items;
		}

		[JavaMethod ("getPosition", "()Lcom/google/android/gms/maps/model/LatLng;")]
		public LatLng GetPosition ()
		{
			return center;
		}

		[JavaMethod ("getSize", "()I")]
		public int GetSize ()
		{
			return items.Count;
		}
	}
}
