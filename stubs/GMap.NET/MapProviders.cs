// Stand-in for GMap.NET's map providers (namespace GMap.NET.MapProviders), here only OpenStreetMap.
// The OpenStreetMap tile, geocoding and routing servers can't be reached: a route is the straight line
// from start to end with its great-circle length in km, and geocoding answers "not found".
using System;
using System.Collections.Generic;
using System.Net;
using GMap.NET;

namespace GMap.NET.MapProviders
{
	public abstract class GMapProvider
	{
		private static IWebProxy webProxy;

		/// <summary>Proxy for the servers; kept, but no request is made.</summary>
		public static IWebProxy WebProxy {
			get { return webProxy; }
			set { webProxy = value; }
		}
	}

	public static class GMapProviders
	{
		public static OpenStreetMapProvider OpenStreetMap {
			get { return OpenStreetMapProvider.Instance; }
		}
	}

	public class OpenStreetMapProvider : GMapProvider
	{
		/// <summary>Mean earth radius in km.</summary>
		private const double Erdradius = 6371.0;

		/// <summary>Spacing of the route points in km, like the nodes along a road.</summary>
		private const double Punktabstand = 0.25;

		private static readonly OpenStreetMapProvider instance = new OpenStreetMapProvider();

		private OpenStreetMapProvider()
		{
		}

		public static OpenStreetMapProvider Instance {
			get { return instance; }
		}

		/// <summary>
		/// The straight line from start to end, with a point about every 250 m (start and end included),
		/// and its great-circle distance in km. There is no road network here, so the options are not used.
		/// </summary>
		public MapRoute GetRoute(PointLatLng start, PointLatLng end, bool avoidHighways, bool walkingMode, int zoom)
		{
			double distance = Entfernung(start, end);
			int abschnitte = Math.Max(1, (int)Math.Ceiling(distance / Punktabstand));
			List<PointLatLng> points = new List<PointLatLng>();
			for (int i = 0; i <= abschnitte; i++) {
				double t = (double)i / abschnitte;
				points.Add(new PointLatLng(start.Lat + (end.Lat - start.Lat) * t,
				                           start.Lng + (end.Lng - start.Lng) * t));
			}
			return new MapRoute(points, distance);
		}

		/// <summary>Geocoding: no server, so every address is not found.</summary>
		public PointLatLng? GetPoint(string keywords, out GeoCoderStatusCode status)
		{
			status = GeoCoderStatusCode.NotFound;
			return null;
		}

		/// <summary>Reverse geocoding: no server, so no address is found for any point.</summary>
		public Placemark? GetPlacemark(PointLatLng location, out GeoCoderStatusCode status)
		{
			status = GeoCoderStatusCode.NotFound;
			return null;
		}

		/// <summary>Great-circle distance in km (haversine).</summary>
		private static double Entfernung(PointLatLng a, PointLatLng b)
		{
			double lat1 = a.Lat * Math.PI / 180.0;
			double lat2 = b.Lat * Math.PI / 180.0;
			double dLat = lat2 - lat1;
			double dLng = (b.Lng - a.Lng) * Math.PI / 180.0;
			double h = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) +
			           Math.Cos(lat1) * Math.Cos(lat2) * Math.Sin(dLng / 2) * Math.Sin(dLng / 2);
			return 2 * Erdradius * Math.Asin(Math.Min(1.0, Math.Sqrt(h)));
		}
	}
}
