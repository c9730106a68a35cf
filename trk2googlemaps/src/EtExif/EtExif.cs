/*
 * Extension methods that add or replace EXIF and GPS tags on a GDI+ Bitmap. Each public method
 * encodes its value as bytes of an EXIF field type and hands them to Set, which builds a
 * PropertyItem and stores it on the bitmap. Storing an Id that already exists replaces the old
 * tag. Ascii, Rational and Dms build the byte layouts for strings, unsigned rationals and
 * degree-minute-second triples. The tags reach a file only when the bitmap is saved afterwards.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.Serialization;
using System.Text;
using trk2googlemaps;

namespace EtExif
{
	/// <summary>
	/// GDI+ の PropertyItem で EXIF タグを書き換える Bitmap の拡張メソッドです。
	/// </summary>
	public static class ExifExtensions
	{
		/// <summary>
		/// These are the EXIF/TIFF field type codes as stored in PropertyItem.Type.
		/// </summary>
		const short TypeAscii = 2, TypeShort = 3, TypeLong = 4, TypeRational = 5, TypeByte = 1, TypeUndefined = 7;

		public static void CopyPropertyItem(this Bitmap bmp, Bitmap src)
		{
			// Copies every tag of src; a tag with the same Id on bmp is replaced.
			foreach (PropertyItem pi in src.PropertyItems)
				bmp.SetPropertyItem(pi);
		}

		public static void AddOrientation(this Bitmap bmp, int nOrientation)
		{
			Set(bmp, PropertyIDTags.PropertyTagOrientation, TypeShort, BitConverter.GetBytes((ushort)nOrientation));
		}

		/// <summary>
		/// Sets the EXIF pixel sizes to the bitmap's own size.
		/// </summary>
		public static void ModifyExifSizeTag(this Bitmap bmp)
		{
			Set(bmp, PropertyIDTags.PropertyTagExifPixXDim, TypeLong, BitConverter.GetBytes((uint)bmp.Width));
			Set(bmp, PropertyIDTags.PropertyTagExifPixYDim, TypeLong, BitConverter.GetBytes((uint)bmp.Height));
		}

		public static void AddExifSoftwareTag(this Bitmap bmp, string szSoftware)
		{
			Set(bmp, PropertyIDTags.PropertyTagSoftwareUsed, TypeAscii, Ascii(szSoftware));
		}

		public static void AddComment(this Bitmap bmp, string szComment)
		{
			// This is the 8-byte character-code prefix of the EXIF UserComment tag; the text
			// follows it as UTF-16 little endian.
			byte[] head = Encoding.ASCII.GetBytes("UNICODE\0");
			byte[] body = Encoding.Unicode.GetBytes(szComment);
			byte[] v = new byte[head.Length + body.Length];
			head.CopyTo(v, 0);
			body.CopyTo(v, head.Length);
			Set(bmp, PropertyIDTags.PropertyTagExifUserComment, TypeUndefined, v);
		}

		public static void AddAuthor(this Bitmap bmp, string szArtist)
		{
			Set(bmp, PropertyIDTags.PropertyTagArtist, TypeAscii, Ascii(szArtist));
		}

		public static void AddCopyright(this Bitmap bmp, string szCopyright)
		{
			Set(bmp, PropertyIDTags.PropertyTagCopyright, TypeAscii, Ascii(szCopyright));
		}

		/// <summary>
		/// Writes latitude, longitude, altitude (m), the time and the map datum into the GPS tags;
		/// a null argument leaves its tag out.
		/// </summary>
		public static void AddGpsTag(this Bitmap bmp, double dLatitude, double dLongitude, double? dAltitude, DateTime? dt, string szMapDatum)
		{
			// Sets the GPS tag version to 2.2.0.0.
			Set(bmp, PropertyIDTags.PropertyTagGpsVer, TypeByte, new byte[] { 2, 2, 0, 0 });
			Set(bmp, PropertyIDTags.PropertyTagGpsLatitudeRef, TypeAscii, Ascii(dLatitude < 0 ? "S" : "N"));
			// The sign goes to the N/S reference and the magnitude to the rational triple, because
			// these rationals are unsigned.
			Set(bmp, PropertyIDTags.PropertyTagGpsLatitude, TypeRational, Dms(Math.Abs(dLatitude)));
			Set(bmp, PropertyIDTags.PropertyTagGpsLongitudeRef, TypeAscii, Ascii(dLongitude < 0 ? "W" : "E"));
			Set(bmp, PropertyIDTags.PropertyTagGpsLongitude, TypeRational, Dms(Math.Abs(dLongitude)));
			if (dAltitude != null)
			{
				// A reference of 1 means below sea level; for example, 12.34 m is stored as
				// 1234/100.
				Set(bmp, PropertyIDTags.PropertyTagGpsAltitudeRef, TypeByte, new byte[] { (byte)(dAltitude < 0 ? 1 : 0) });
				Set(bmp, PropertyIDTags.PropertyTagGpsAltitude, TypeRational, Rational(Math.Abs(dAltitude.Value), 100));
			}
			if (dt != null)
			{
				// Only the whole hours, minutes and seconds of dt are written, as given and
				// without any time zone change; for example, 19:00:00.7 gives 19/1, 0/1, 0/1.
				TimeSpan t = dt.Value.TimeOfDay;
				byte[] v = new byte[24];
				Array.Copy(Rational(t.Hours, 1), 0, v, 0, 8);
				Array.Copy(Rational(t.Minutes, 1), 0, v, 8, 8);
				Array.Copy(Rational(t.Seconds, 1), 0, v, 16, 8);
				Set(bmp, PropertyIDTags.PropertyTagGpsGpsTime, TypeRational, v);
			}
			if (szMapDatum != null)
				Set(bmp, PropertyIDTags.PropertyTagGpsMapDatum, TypeAscii, Ascii(szMapDatum));
		}

		/// <summary>
		/// Len must equal the byte count of value; SetPropertyItem replaces any tag with the same
		/// Id.
		/// </summary>
		static void Set(Bitmap bmp, PropertyIDTags id, short type, byte[] value)
		{
			// PropertyItem has no public constructor.
			PropertyItem pi = (PropertyItem)FormatterServices.GetUninitializedObject(typeof(PropertyItem));
			pi.Id = (int)id;
			pi.Type = type;
			pi.Len = value.Length;
			pi.Value = value;
			bmp.SetPropertyItem(pi);
		}

		static byte[] Ascii(string s)
		{
			// EXIF ASCII values end with a NUL, and that NUL counts in Len.
			return Encoding.ASCII.GetBytes(s + "\0");
		}

		static byte[] Rational(double d, uint denominator)
		{
			byte[] v = new byte[8];
			// The numerator is d times the denominator, rounded, and the denominator follows it;
			// each takes 4 bytes in the machine's byte order, and d must be non-negative to fit
			// the uint.
			BitConverter.GetBytes((uint)Math.Round(d * denominator)).CopyTo(v, 0);
			BitConverter.GetBytes(denominator).CopyTo(v, 4);
			return v;
		}

		static byte[] Dms(double d)
		{
			byte[] v = new byte[24];
			// Minutes are the whole part of m, and seconds keep three decimals; for example,
			// 35.003 gives 35/1, 0/1 and seconds of 10.8 stored as 10800/1000.
			double m = (d - Math.Floor(d)) * 60;
			Array.Copy(Rational(Math.Floor(d), 1), 0, v, 0, 8);
			Array.Copy(Rational(Math.Floor(m), 1), 0, v, 8, 8);
			Array.Copy(Rational((m - Math.Floor(m)) * 60, 1000), 0, v, 16, 8);
			return v;
		}
	}
}
