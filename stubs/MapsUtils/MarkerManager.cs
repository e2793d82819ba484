// Replacement for the Java class com.google.maps.android.MarkerManager (and MarkerManager$Collection): groups
// a map's markers into collections and hands a marker's clicks to the listener of the collection that holds it.
using System.Collections.Generic;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using StandIn.Jvm;

namespace MapsUtils
{
	[JavaClass ("com/google/maps/android/MarkerManager", Interfaces = new [] { "com/google/android/gms/maps/GoogleMap$OnMarkerClickListener", "com/google/android/gms/maps/GoogleMap$OnInfoWindowClickListener" })]
	public class MarkerManager
	{
		GoogleMap map;
		readonly Dictionary<Marker, Collection> collectionOf = new Dictionary<Marker, Collection> ();

		MarkerManager ()
		{
		}

		public MarkerManager (GoogleMap map)
		{
			this.map = map;
		}

		[JavaMethod ("<init>", "(Lcom/google/android/gms/maps/GoogleMap;)V")]
		void Init (GoogleMap map)
		{
			this.map = map;
		}

		[JavaMethod ("newCollection", "()Lcom/google/maps/android/MarkerManager$Collection;")]
		public Collection NewCollection ()
		{
			return new Collection (this);
		}

		[JavaMethod ("onMarkerClick", "(Lcom/google/android/gms/maps/model/Marker;)Z")]
		public bool OnMarkerClick (Marker marker)
		{
			var listener = collectionOf.GetValueOrDefault (marker)?.MarkerClickListener;
			return listener != null && (bool) JavaVM.Call (listener, "onMarkerClick", "(Lcom/google/android/gms/maps/model/Marker;)Z", marker);
		}

		[JavaMethod ("onInfoWindowClick", "(Lcom/google/android/gms/maps/model/Marker;)V")]
		public void OnInfoWindowClick (Marker marker)
		{
			var listener = collectionOf.GetValueOrDefault (marker)?.InfoWindowClickListener;
			if (listener != null)
				JavaVM.Call (listener, "onInfoWindowClick", "(Lcom/google/android/gms/maps/model/Marker;)V", marker);
		}

		[JavaClass ("com/google/maps/android/MarkerManager$Collection")]
		public class Collection
		{
			readonly MarkerManager manager;
			readonly List<Marker> markers = new List<Marker> ();

			internal Collection (MarkerManager manager)
			{
				this.manager = manager;
			}

			internal object MarkerClickListener { get; private set; }
			internal object InfoWindowClickListener { get; private set; }

			[JavaMethod ("addMarker", "(Lcom/google/android/gms/maps/model/MarkerOptions;)Lcom/google/android/gms/maps/model/Marker;")]
			public Marker AddMarker (MarkerOptions options)
			{
				var marker = manager.map.AddMarker (options);
				markers.Add (marker);
				manager.collectionOf [marker] = this;
				return marker;
			}

			/// <summary>Takes the marker off the map, if this collection holds it.</summary>
			[JavaMethod ("remove", "(Lcom/google/android/gms/maps/model/Marker;)Z")]
			public bool Remove (Marker marker)
			{
				if (!markers.Remove (marker))
					return false;
				manager.collectionOf.Remove (marker);
				marker.Remove ();
				return true;
			}

			[JavaMethod ("clear", "()V")]
			public void Clear ()
			{
				foreach (var marker in markers.ToArray ())
					Remove (marker);
			}

			/// <summary>
			/// This returns a copy, whereas the library returns an unmodifiable live view. Markers
			/// added or removed later are therefore not reflected in a list already returned.
			/// </summary>
			[JavaMethod ("getMarkers", "()Ljava/util/Collection;")]
			public List<object> GetMarkers ()
			{
				return new List<object> (markers);
			}

			[JavaMethod ("setOnMarkerClickListener", "(Lcom/google/android/gms/maps/GoogleMap$OnMarkerClickListener;)V")]
			public void SetOnMarkerClickListener (object listener)
			{
				MarkerClickListener = listener;
			}

			[JavaMethod ("setOnInfoWindowClickListener", "(Lcom/google/android/gms/maps/GoogleMap$OnInfoWindowClickListener;)V")]
			public void SetOnInfoWindowClickListener (object listener)
			{
				InfoWindowClickListener = listener;
			}
		}
	}
}
