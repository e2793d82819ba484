/*
 * Declares the managed form of the Java ClusterItem interface, whose single getter gives an item's
 * LatLng position. It is the bound type T that the clustering algorithm and StaticCluster accept
 * as Java.Lang.Object.
 */
using Android.Runtime;
using System;
using Android.Gms.Maps.Model;

namespace Android.Gms.Maps.Utils.Clustering
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.maps.android.clustering']/interface[@name='ClusterItem']"
	[Register ("com/google/maps/android/clustering/ClusterItem", "", "Android.Gms.Maps.Utils.Clustering.IClusterItemInvoker")]
	public interface IClusterItem : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/interface[@name='ClusterItem']/method[@name='getPosition' and count(parameter)=0]"
		Gms.Maps.Model.LatLng Position {
			[Register ("getPosition", "()Lcom/google/android/gms/maps/model/LatLng;", "GetGetPositionHandler:Android.Gms.Maps.Utils.Clustering.IClusterItemInvoker, GoogleMapsUtility")]
			get;
		}

	}
}
