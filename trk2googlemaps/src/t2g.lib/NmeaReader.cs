using System;
using System.Collections;
using System.Globalization;
using System.IO;
using trk2googlemaps;

namespace t2g.lib
{
	/// <summary>
	/// NMEA 0183 のログ ($GPRMC, $GPGGA, $GPWPL) を読み込むクラスです。
	/// </summary>
	public class NmeaReader
	{
		/// <summary>
		/// Extensions of the files the reader takes.
		/// </summary>
		public static readonly string[] strSupport = { ".nmea", ".nma", ".log", ".txt" };
		public static readonly string[] strSupportWpt = { ".wpt", ".wpl" };

		/// <summary>
		/// Reads a track log. Progress goes to cb as (0, percent, file name). The first point is
		/// FileStart and the last FileEnd; a file without a valid $GPRMC sentence throws.
		/// </summary>
		public static ArrayList ReadTrack(string szFile, Callback cb)
		{
			ArrayList points = new ArrayList();
			string[] lines = File.ReadAllLines(szFile);
			string szGgaTime = null;
			string szRmcTime = null;
			int nGgaAlt = 0;
			for (int i = 0; i < lines.Length; i++)
			{
				if (cb != null && i % 500 == 0)
					cb(0, i * 100 / lines.Length, szFile);
				string[] f = Split(lines[i]);
				if (f == null)
					continue;
				if (f[0].EndsWith("GGA") && f.Length > 9 && f[9] != "")
				{
					szGgaTime = f[1];
					nGgaAlt = (int)Math.Round(double.Parse(f[9], CultureInfo.InvariantCulture));
					// A $GPGGA after its $GPRMC gives the altitude to that point.
					if (szRmcTime == szGgaTime)
						((dPosition)points[points.Count - 1]).nAltitude = nGgaAlt;
				}
				else if (f[0].EndsWith("RMC") && f.Length > 9 && f[2] == "A")
				{
					dPosition p = new dPosition();
					p.dLatitude = ToDegree(f[3], f[4]);
					p.dLongitude = ToDegree(f[5], f[6]);
					p.dt = DateTime.ParseExact(f[9] + f[1].Split('.')[0], "ddMMyyHHmmss", CultureInfo.InvariantCulture);
					if (f[7] != "")
						p.dSpeed = double.Parse(f[7], CultureInfo.InvariantCulture) * 1.852;
					if (f[1] == szGgaTime)
						p.nAltitude = nGgaAlt;
					szRmcTime = f[1];
					points.Add(p);
				}
			}
			if (points.Count == 0)
				throw new InvalidDataException(Path.GetFileName(szFile) + ": no NMEA $GPRMC sentence");
			((dPosition)points[0]).pt = dPosition.PointType.FileStart;
			((dPosition)points[points.Count - 1]).pt = (points.Count == 1) ? dPosition.PointType.FileIsolation : dPosition.PointType.FileEnd;
			if (cb != null)
				cb(0, 100, szFile);
			return points;
		}

		/// <summary>
		/// Reads the $GPWPL sentences of a file; a file without one throws.
		/// </summary>
		public static ArrayList ReadWaypoints(string szFile)
		{
			ArrayList wpts = new ArrayList();
			foreach (string line in File.ReadAllLines(szFile))
			{
				string[] f = Split(line);
				if (f == null || !f[0].EndsWith("WPL") || f.Length < 6)
					continue;
				WaypointsMeta wm = new WaypointsMeta();
				wm.szLatitude = ToDegree(f[1], f[2]).ToString();
				wm.szLongitude = ToDegree(f[3], f[4]).ToString();
				wm.szName = f[5];
				wpts.Add(wm);
			}
			if (wpts.Count == 0)
				throw new InvalidDataException(Path.GetFileName(szFile) + ": no NMEA $GPWPL sentence");
			return wpts;
		}

		/// <summary>
		/// Splits a sentence into fields without the '$' and the checksum; null when the line is
		/// no sentence or its checksum is wrong.
		/// </summary>
		static string[] Split(string line)
		{
			line = line.Trim();
			if (!line.StartsWith("$") || line.Length < 7)
				return null;
			int nStar = line.IndexOf('*');
			string body = (nStar >= 0) ? line.Substring(1, nStar - 1) : line.Substring(1);
			if (nStar >= 0)
			{
				int sum = 0;
				foreach (char c in body)
					sum ^= c;
				int given;
				if (!int.TryParse(line.Substring(nStar + 1), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out given) || given != sum)
					return null;
			}
			return body.Split(',');
		}

		/// <summary>
		/// ddmm.mmmm と N/S/E/W を度に変換します。
		/// </summary>
		static double ToDegree(string szValue, string szHemisphere)
		{
			double v = double.Parse(szValue, CultureInfo.InvariantCulture);
			double d = Math.Floor(v / 100) + (v % 100) / 60;
			return (szHemisphere == "S" || szHemisphere == "W") ? -d : d;
		}
	}
}
