/*
 * Converts between GPX 1.1 documents and the program's own lists. Read deserializes a file with a
 * single shared XmlSerializer. GetTrack flattens all track segments into one ArrayList of
 * dPosition with start, end and isolation markers, and GetWaypoints maps waypoints to
 * WaypointsMeta. Write goes the other way: it cuts each track back into segments at those markers,
 * drops points near the privacy centres, and serializes with the same XmlSerializer. LoopColor
 * hands out colours from a fixed cycle.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml.Serialization;
using System.Drawing;
using System.Windows.Forms;

namespace trk2googlemaps
{
	/// <summary>
	/// Flags and a centre/radius for hiding parts of a track; GpxParser.Write applies them.
	/// </summary>
	public class privacySettings
	{
		public bool bStartPointPrivacy;
		public bool bEndPointPrivacy;
		public bool bPrivacyPosition;
		public double dPrivacyLongitude;
		public double dPrivacyLatitude;
		public int nPrivacyRadius;
	}

	public class LoopColor
	{
		public Color[] colors;
		/// <summary>
		/// Static, so every LoopColor shares one position, and each new instance resets it to 0.
		/// </summary>
		static int nCurrent;

		public LoopColor()
		{
			colors = new Color[] { Color.Red, Color.Purple, Color.Blue, Color.SkyBlue, Color.Green, Color.Yellow, Color.Orange };
			nCurrent = 0;
		}

		public Color GetNextColor()
		{
			// The index moves before the read, so the first call after construction returns
			// Purple, and Orange is followed by Red.
			nCurrent = (nCurrent == colors.Length - 1) ? 0 : nCurrent+1;
			return colors[nCurrent];
		}

		public Color GetCurrentColor()
		{
			return colors[nCurrent];
		}
	}

	/// <summary>
	/// GPX 1.1 ファイルを読み書きするクラスです。
	/// </summary>
	public class GpxParser
	{
		static XmlSerializer xs = new XmlSerializer(typeof(gpx.gpxType));

		public static gpx.gpxType Read(string szFile)
		{
			using (FileStream fs = File.OpenRead(szFile))
				return (gpx.gpxType)xs.Deserialize(fs);
		}

		/// <summary>
		/// All track points of the file in one list: each segment runs Start to End, the first
		/// point is FileStart and the last FileEnd. Empty when the file has no track.
		/// </summary>
		public static ArrayList GetTrack(gpx.gpxType g)
		{
			ArrayList points = new ArrayList();
			foreach (gpx.trkType trk in g.trk ?? new gpx.trkType[0])
				foreach (gpx.trksegType seg in trk.trkseg ?? new gpx.trksegType[0])
				{
					if (seg.trkpt == null || seg.trkpt.Length == 0)
						continue;
					// nFirst marks this segment's first point; a segment of one point gets
					// Isolation instead of End.
					int nFirst = points.Count;
					foreach (gpx.wptType w in seg.trkpt)
					{
						dPosition p = new dPosition();
						p.dLatitude = (double)w.lat;
						p.dLongitude = (double)w.lon;
						p.nAltitude = (int)Math.Round(w.ele);
						p.dt = w.time.ToUniversalTime();
						points.Add(p);
					}
					((dPosition)points[nFirst]).pt = dPosition.PointType.Start;
					((dPosition)points[points.Count - 1]).pt = (points.Count - 1 == nFirst) ? dPosition.PointType.Isolation : dPosition.PointType.End;
				}
			// File-level markers then overwrite the very first and last points. Example: with
			// segments of 3 and 1 points, indices 0 and 3 become FileStart and FileEnd, and index
			// 2 stays End.
			if (points.Count > 0)
			{
				((dPosition)points[0]).pt = dPosition.PointType.FileStart;
				((dPosition)points[points.Count - 1]).pt = (points.Count == 1) ? dPosition.PointType.FileIsolation : dPosition.PointType.FileEnd;
			}
			return points;
		}

		public static ArrayList GetWaypoints(gpx.gpxType g)
		{
			ArrayList wpts = new ArrayList();
			foreach (gpx.wptType w in g.wpt ?? new gpx.wptType[0])
			{
				WaypointsMeta wm = new WaypointsMeta();
				wm.szName = w.name ?? "";
				wm.szDescription = w.desc ?? "";
				wm.szComments = w.cmt ?? "";
				wm.szLatitude = ((double)w.lat).ToString();
				wm.szLongitude = ((double)w.lon).ToString();
				// A missing elevation or time leaves the constructor's empty altitude and default
				// DateTime; coordinates are written in the current culture, which matches
				// double.Parse in Write.
				if (w.eleSpecified)
					wm.szAltitude = ((int)Math.Round(w.ele)).ToString();
				if (w.timeSpecified)
					wm.dt = w.time.ToUniversalTime();
				wpts.Add(wm);
			}
			return wpts;
		}

		/// <summary>
		/// Writes the tracks (one ArrayList of dPosition per file), the waypoints and photos, with
		/// the title and comment as metadata. A point within the privacy radius (m) of its
		/// track's start, its end or the set position is left out.
		/// </summary>
		public static void Write(string szFile, string szTitle, string szComment, ICollection tracks, ArrayList wpts, bool bAltitudeZero, privacySettings ps)
		{
			gpx.gpxType g = new gpx.gpxType();
			g.version = "1.1";
			g.creator = "trk2googlemaps";
			g.metadata = new gpx.metadataType();
			g.metadata.name = szTitle;
			g.metadata.desc = szComment;
			dPosition privacy = new dPosition(ps.dPrivacyLatitude, ps.dPrivacyLongitude, 0, new DateTime());
			ArrayList trks = new ArrayList();
			foreach (ArrayList points in tracks)
			{
				if (points.Count == 0)
					continue;
				// The track's first and last points act as the start and end centres, whatever
				// their markers say.
				dPosition first = (dPosition)points[0];
				dPosition last = (dPosition)points[points.Count - 1];
				ArrayList segs = new ArrayList();
				ArrayList pts = new ArrayList();
				foreach (dPosition p in points)
				{
					bool bHide = (ps.bStartPointPrivacy && IsNear(p, first, ps.nPrivacyRadius))
						|| (ps.bEndPointPrivacy && IsNear(p, last, ps.nPrivacyRadius))
						|| (ps.bPrivacyPosition && IsNear(p, privacy, ps.nPrivacyRadius));
					if (!bHide)
						pts.Add(ToWpt(p.dLatitude, p.dLongitude, bAltitudeZero ? 0 : p.nAltitude, p.dt, null));
					// A segment closes at its marker even when that point is hidden. AddSegment
					// drops segments left empty, so a track whose points are all hidden is still
					// written, with no segments.
					if (IsSegmentEnd(p))
						AddSegment(segs, pts);
				}
				// Flushes any points that come after the last end marker.
				AddSegment(segs, pts);
				gpx.trkType trk = new gpx.trkType();
				trk.trkseg = (gpx.trksegType[])segs.ToArray(typeof(gpx.trksegType));
				trks.Add(trk);
			}
			g.trk = (gpx.trkType[])trks.ToArray(typeof(gpx.trkType));
			ArrayList w = new ArrayList();
			foreach (WaypointsMeta wm in wpts)
			{
				// Waypoints lacking either coordinate are left out, and a missing altitude is
				// written as 0.
				if (wm.szLatitude == "" || wm.szLongitude == "")
					continue;
				gpx.wptType wp = ToWpt(double.Parse(wm.szLatitude), double.Parse(wm.szLongitude),
					(bAltitudeZero || wm.szAltitude == "") ? 0 : int.Parse(wm.szAltitude), wm.dt, wm.GetName());
				wp.desc = wm.szDescription;
				w.Add(wp);
			}
			g.wpt = (gpx.wptType[])w.ToArray(typeof(gpx.wptType));
			using (StreamWriter sw = new StreamWriter(szFile))
				xs.Serialize(sw, g);
		}

		internal static bool IsSegmentEnd(dPosition p)
		{
			// Start, None and TimeDiscontinous don't close a segment.
			return p.pt == dPosition.PointType.End || p.pt == dPosition.PointType.FileEnd
				|| p.pt == dPosition.PointType.Isolation || p.pt == dPosition.PointType.FileIsolation;
		}

		static void AddSegment(ArrayList segs, ArrayList pts)
		{
			if (pts.Count == 0)
				return;
			gpx.trksegType seg = new gpx.trksegType();
			seg.trkpt = (gpx.wptType[])pts.ToArray(typeof(gpx.wptType));
			segs.Add(seg);
			pts.Clear();
		}

		static bool IsNear(dPosition p, dPosition center, int nRadius)
		{
			// With radius 0 only points at distance 0 count as near, and the centre point itself
			// always does.
			return p.CalcDistance(center) * 1000 <= nRadius;
		}

		static gpx.wptType ToWpt(double dLat, double dLon, int nAlt, DateTime dt, string szName)
		{
			gpx.wptType w = new gpx.wptType();
			w.lat = (decimal)dLat;
			w.lon = (decimal)dLon;
			w.ele = nAlt;
			w.eleSpecified = true;
			// The time is marked UTC without conversion and left out when dt has the default year
			// 1; elevation is always written.
			w.time = DateTime.SpecifyKind(dt, DateTimeKind.Utc);
			w.timeSpecified = dt.Year > 1;
			w.name = szName;
			return w;
		}
	}
}
