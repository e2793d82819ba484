// Stand-in for Play services' Marker (com.google.android.gms.maps.model.Marker): a marker on the map, made by
// GoogleMap.AddMarker from its MarkerOptions.
using Android.Runtime;

namespace Android.Gms.Maps.Model
{
	[Register ("com/google/android/gms/maps/model/Marker", DoNotGenerateAcw = true)]
	public sealed class Marker : Java.Lang.Object
	{
		GoogleMap map;

		internal Marker (GoogleMap map, MarkerOptions options)
		{
			this.map = map;
			Position = options.Position;
			Title = options.Title;
			Snippet = options.Snippet;
			Visible = options.IsVisible;
			StandInIcon = options.Icon;
		}

		public LatLng Position { get; }
		public string Title { get; }
		public string Snippet { get; }
		public bool Visible { get; }

		/// <summary>The stand-in's own: the icon that the marker was given (the real Marker only takes one).</summary>
		public BitmapDescriptor StandInIcon { get; }

		public bool IsInfoWindowShown => map != null && map.InfoWindowMarker == this;

		public void ShowInfoWindow ()
		{
			if (map != null)
				map.InfoWindowMarker = this;
		}

		/// <summary>Takes the marker off the map.</summary>
		public void Remove ()
		{
			map?.RemoveMarker (this);
			map = null;
		}
	}
}
