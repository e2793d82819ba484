// Replacement for the Java interfaces of com.google.maps.android.clustering: ClusterItem, Cluster and
// ClusterManager's four listeners (the Java side of the classes that a C# implementation makes).
using Android.Gms.Maps.Model;
using StandIn.Jvm;

namespace MapsUtils.Clustering
{
	[JavaClass ("com/google/maps/android/clustering/ClusterItem")]
	public interface ClusterItem
	{
		[JavaMethod ("getPosition", "()Lcom/google/android/gms/maps/model/LatLng;")]
		LatLng GetPosition ();
	}

	[JavaClass ("com/google/maps/android/clustering/Cluster")]
	public interface Cluster
	{
		[JavaMethod ("getItems", "()Ljava/util/Collection;")]
		object GetItems ();

		[JavaMethod ("getPosition", "()Lcom/google/android/gms/maps/model/LatLng;")]
		LatLng GetPosition ();

		[JavaMethod ("getSize", "()I")]
		int GetSize ();
	}

	/// <summary>Holds ClusterManager's nested Java interfaces (ClusterManager$...).</summary>
	public partial class ClusterManager
	{
		[JavaClass ("com/google/maps/android/clustering/ClusterManager$OnClusterClickListener")]
		public interface OnClusterClickListener
		{
			[JavaMethod ("onClusterClick", "(Lcom/google/maps/android/clustering/Cluster;)Z")]
			bool OnClusterClick (object cluster);
		}

		[JavaClass ("com/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener")]
		public interface OnClusterInfoWindowClickListener
		{
			[JavaMethod ("onClusterInfoWindowClick", "(Lcom/google/maps/android/clustering/Cluster;)V")]
			void OnClusterInfoWindowClick (object cluster);
		}

		[JavaClass ("com/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener")]
		public interface OnClusterItemClickListener
		{
			[JavaMethod ("onClusterItemClick", "(Lcom/google/maps/android/clustering/ClusterItem;)Z")]
			bool OnClusterItemClick (object item);
		}

		[JavaClass ("com/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener")]
		public interface OnClusterItemInfoWindowClickListener
		{
			[JavaMethod ("onClusterItemInfoWindowClick", "(Lcom/google/maps/android/clustering/ClusterItem;)V")]
			void OnClusterItemInfoWindowClick (object item);
		}
	}
}
