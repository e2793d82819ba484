/*
 * Declares the managed face of the Java clustering Algorithm interface, so C# code can add,
 * remove, clear and list items and request clusters through JNI. Each member carries a Register
 * attribute that gives the Java method name, its JNI signature, and a connector string naming a
 * handler in IAlgorithmInvoker within the GoogleMapsUtility assembly. The Java type parameter T is
 * erased, so items travel as Java.Lang.Object and collections as the non-generic ICollection.
 * JavaTypeParameters only records that T extends ClusterItem, and the C# compiler does not check
 * it for passed items.
 */
using Android.Runtime;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Gms.Maps.Utils.Clustering.Algo
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/interface[@name='Algorithm']"
	[Register ("com/google/maps/android/clustering/algo/Algorithm", "", "Android.Gms.Maps.Utils.Clustering.Algo.IAlgorithmInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string[] { "T extends com.google.maps.android.clustering.ClusterItem" })]
	public interface IAlgorithm : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/interface[@name='Algorithm']/method[@name='getItems' and count(parameter)=0]"
		ICollection Items {
			// The Register attribute sits on the getter because JNI binds the Java method
			// getItems, whose signature returns java.util.Collection, surfaced here as
			// ICollection. GetClusters likewise maps the Java Set returned for its double argument
			// onto ICollection, so set semantics are not visible in the C# type.
			[Register ("getItems", "()Ljava/util/Collection;", "GetGetItemsHandler:Android.Gms.Maps.Utils.Clustering.Algo.IAlgorithmInvoker, GoogleMapsUtility")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/interface[@name='Algorithm']/method[@name='addItem' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("addItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V", "GetAddItem_Lcom_google_maps_android_clustering_ClusterItem_Handler:Android.Gms.Maps.Utils.Clustering.Algo.IAlgorithmInvoker, GoogleMapsUtility")]
		void AddItem (Java.Lang.Object p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/interface[@name='Algorithm']/method[@name='addItems' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;T&gt;']]"
		[Register ("addItems", "(Ljava/util/Collection;)V", "GetAddItems_Ljava_util_Collection_Handler:Android.Gms.Maps.Utils.Clustering.Algo.IAlgorithmInvoker, GoogleMapsUtility")]
		void AddItems (ICollection p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/interface[@name='Algorithm']/method[@name='clearItems' and count(parameter)=0]"
		[Register ("clearItems", "()V", "GetClearItemsHandler:Android.Gms.Maps.Utils.Clustering.Algo.IAlgorithmInvoker, GoogleMapsUtility")]
		void ClearItems ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/interface[@name='Algorithm']/method[@name='getClusters' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("getClusters", "(D)Ljava/util/Set;", "GetGetClusters_DHandler:Android.Gms.Maps.Utils.Clustering.Algo.IAlgorithmInvoker, GoogleMapsUtility")]
		ICollection GetClusters (double p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/interface[@name='Algorithm']/method[@name='removeItem' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("removeItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V", "GetRemoveItem_Lcom_google_maps_android_clustering_ClusterItem_Handler:Android.Gms.Maps.Utils.Clustering.Algo.IAlgorithmInvoker, GoogleMapsUtility")]
		void RemoveItem (Java.Lang.Object p0);
	}
}
