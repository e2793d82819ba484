// Replacement for the Java interface com.google.maps.android.clustering.view.ClusterRenderer.
using StandIn.Jvm;

namespace MapsUtils.Clustering.View
{
	[JavaClass ("com/google/maps/android/clustering/view/ClusterRenderer")]
	public interface ClusterRenderer
	{
		[JavaMethod ("onAdd", "()V")]
		void OnAdd ();

		[JavaMethod ("onClustersChanged", "(Ljava/util/Set;)V")]
		void OnClustersChanged (object clusters);

		[JavaMethod ("onRemove", "()V")]
		void OnRemove ();

		[JavaMethod ("setOnClusterClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterClickListener;)V")]
		void SetOnClusterClickListener (object listener);

		[JavaMethod ("setOnClusterInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener;)V")]
		void SetOnClusterInfoWindowClickListener (object listener);

		[JavaMethod ("setOnClusterItemClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener;)V")]
		void SetOnClusterItemClickListener (object listener);

		[JavaMethod ("setOnClusterItemInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener;)V")]
		void SetOnClusterItemInfoWindowClickListener (object listener);
	}
}
