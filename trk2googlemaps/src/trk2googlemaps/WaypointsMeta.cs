/*
 * Holds one waypoint or photo for display and GPX output, with coordinates and altitude kept as
 * text and parsed with double.Parse when needed. The default constructor sets every string to
 * empty, so other code compares against "" without null checks; the second constructor fills the
 * fields from a track point. PhotoTags carries camera details.
 */
using System;
using System.Drawing;

namespace trk2googlemaps
{
	public class WaypointsMeta
	{
		public string szName;
		public string szDescription;
		public string szLongitude;
		public string szLatitude;
		public string szAltitude;
		public string szPhoto;
		public string szComments;
		public string szLocation;
		public DateTime dt;

		public PhotoTypeTags ptt;
		public Bitmap thumbnail;
		public PhotoTags pt;
		public double dDist;

		public string szMarkerIconUrl;
		public string szShadowIconUrl;
		public Size iconSize;
		public Size shadowSize;
		public Point iconAnchor;
		public Point infoWindowAnchor;
		public int nCounter;


		public enum PhotoTypeTags
		{
			PhotoTypeRegistered,
			PhotoTypeByFile,
			PhotoTypeNone
		}

		public WaypointsMeta()
		{
			szName = "";
			szDescription = "";
			szLongitude = "";
			szLatitude = "";
			szAltitude = "";
			szPhoto = "";
			szComments = "";
			szLocation = "";
			dDist = -1;

			szMarkerIconUrl = "";
			szShadowIconUrl = "";

			ptt = PhotoTypeTags.PhotoTypeNone;
			pt = new PhotoTags();
			dt = new DateTime();
			iconSize = new Size(0, 0);
			shadowSize = new Size(0, 0);
			iconAnchor = new Point(0, 0);
			infoWindowAnchor = new Point(0, 0);

			nCounter = -1;
		}

		public WaypointsMeta( dPosition dpos, TimeSpan tsOffset ) : this()
		{
			szName = dpos.szComment;
			szDescription = "";
			szLongitude = dpos.dLongitude.ToString();
			szLatitude = dpos.dLatitude.ToString();
			szAltitude = dpos.nAltitude.ToString();
			// The comment text shows the time shifted by tsOffset, while dt keeps the unshifted
			// time.
			szComments = (dpos.dt+tsOffset).ToString();
			szLocation = dpos.szLocation;
			dt = dpos.dt;
		}

		/// <summary>
		/// Get latitude string in DEG format
		/// </summary>
		/// <returns></returns>
		public string GetLatitudeDEG()
		{
			if (szLatitude.Length == 0)
				return "";
			// Only an empty latitude returns ""; non-numeric text makes double.Parse throw.
			double da = double.Parse(szLatitude);
			return trk2googlemaps.GisUtil.MakeLatitudeString(da);
		}

		/// <summary>
		/// Get longitude string in DEG format
		/// </summary>
		/// <returns></returns>
		public string GetLongitudeDEG()
		{
			if (szLongitude.Length == 0)
				return "";
			double da = double.Parse(szLongitude);
			return trk2googlemaps.GisUtil.MakeLongitudeString(da);
		}

		/// <summary>
		/// The name, or for a photo without one its file name.
		/// </summary>
		public string GetName()
		{
			// When both szName and szPhoto are empty, the result is empty.
			return (szName != "") ? szName : System.IO.Path.GetFileName(szPhoto);
		}

		/// <summary>
		/// The description, the comments and the address, as one line.
		/// </summary>
		public string GetDescription()
		{
			// Trim only clears the ends: with empty comments, description a and location c give "a
			// c" with two spaces.
			return (szDescription + " " + szComments + " " + szLocation).Trim();
		}
	}
	
	public class PhotoTags
	{
		public string szDate;
		public string szExposureTime;
		public string szFNumber;
		public string szMaker;
		public string szModel;
		public int nOrientation;
	}
}
