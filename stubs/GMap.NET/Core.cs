// Stand-in for GMap.NET (core part, namespace GMap.NET): geographic point, placemark, route and the
// cache/access mode of the map manager. Only what ILS_Sim_V4 (GIS.cs, Route.cs) uses.
using System;
using System.Collections.Generic;

namespace GMap.NET
{
	/// <summary>A point in degrees of latitude and longitude.</summary>
	public struct PointLatLng
	{
		private double lat;
		private double lng;

		public PointLatLng(double lat, double lng)
		{
			this.lat = lat;
			this.lng = lng;
		}

		public double Lat {
			get { return lat; }
		}

		public double Lng {
			get { return lng; }
		}
	}

	/// <summary>Where map data may come from. Kept by the manager; this stand-in has no server and no cache.</summary>
	public enum AccessMode
	{
		ServerAndCache
	}

	/// <summary>Answer of a geocoding request.</summary>
	public enum GeoCoderStatusCode
	{
		Unknown,
		Success,
		NotFound
	}

	/// <summary>An address found for a point.</summary>
	public struct Placemark
	{
		private string address;

		public Placemark(string address)
		{
			this.address = address;
		}

		public string Address {
			get { return address; }
		}
	}

	/// <summary>A route between two points: its points in driving order and its length in km.</summary>
	public class MapRoute
	{
		private List<PointLatLng> points;
		private double distance;

		public MapRoute(IEnumerable<PointLatLng> points, double distance)
		{
			this.points = new List<PointLatLng>(points);
			this.distance = distance;
		}

		public List<PointLatLng> Points {
			get { return points; }
		}

		/// <summary>Length in km.</summary>
		public double Distance {
			get { return distance; }
		}
	}

	/// <summary>The map control's manager (reached as GMapControl.Manager): keeps the access mode.</summary>
	public class GMapManager
	{
		private AccessMode mode = AccessMode.ServerAndCache;

		public AccessMode Mode {
			get { return mode; }
			set { mode = value; }
		}
	}
}
