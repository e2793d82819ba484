/*
 * Declares the managed form of the Java Cluster interface, which exposes a group's items, position
 * and size as read-only properties backed by Java getters through JNI. StaticCluster implements
 * it, and the Register attribute names IClusterInvoker for other Java objects.
 */
using Android.Runtime;
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Gms.Maps.Model;

namespace Android.Gms.Maps.Utils.Clustering
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.maps.android.clustering']/interface[@name='Cluster']"
	[Register ("com/google/maps/android/clustering/Cluster", "", "Android.Gms.Maps.Utils.Clustering.IClusterInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string[] { "T extends com.google.maps.android.clustering.ClusterItem" })]
	public interface ICluster : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/interface[@name='Cluster']/method[@name='getItems' and count(parameter)=0]"
		ICollection Items {
			// Items is the non-generic ICollection because the Java Collection of erased T carries
			// no element type here.
			[Register ("getItems", "()Ljava/util/Collection;", "GetGetItemsHandler:Android.Gms.Maps.Utils.Clustering.IClusterInvoker, GoogleMapsUtility")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/interface[@name='Cluster']/method[@name='getPosition' and count(parameter)=0]"
		Gms.Maps.Model.LatLng Position {
			// Each getter's connector names a handler in IClusterInvoker within the
			// GoogleMapsUtility assembly.
			[Register ("getPosition", "()Lcom/google/android/gms/maps/model/LatLng;", "GetGetPositionHandler:Android.Gms.Maps.Utils.Clustering.IClusterInvoker, GoogleMapsUtility")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/interface[@name='Cluster']/method[@name='getSize' and count(parameter)=0]"
		int Size {
			[Register ("getSize", "()I", "GetGetSizeHandler:Android.Gms.Maps.Utils.Clustering.IClusterInvoker, GoogleMapsUtility")]
			get;
		}

	}
}
