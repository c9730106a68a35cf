/*
 * Writes a 64 by 48 green JPEG with a hand-built EXIF block. The block holds a TIFF header, a
 * first directory pointing to the EXIF directory (and to the GPS directory when bGps is set), then
 * the date, the position rationals and the optional comment. All offsets are fixed and counted
 * from the TIFF header, and they shift by x when a comment entry is present. The block goes into
 * an APP1 segment placed right after the JPEG start marker.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;

namespace trk2googlemaps.Tests
{
	/// <summary>
	/// Makes JPEG files with an EXIF date and, when given, a GPS position and a
	/// UNICODE user comment.
	/// </summary>
	static class PhotoHelper
	{
		public static void Photo(string f, string szDate, double lat, double lon, bool bGps, string szComment = null)
		{
			Bitmap bmp = new Bitmap(64, 48);
			using (Graphics g = Graphics.FromImage(bmp))
				g.Clear(Color.Green);
			MemoryStream jpg = new MemoryStream();
			bmp.Save(jpg, ImageFormat.Jpeg);
			MemoryStream t = new MemoryStream();
			BinaryWriter w = new BinaryWriter(t);
			w.Write(new byte[] { 0x49, 0x49, 0x2A, 0 });
			w.Write(8);
			// A comment tag moves the data after it by one 12-byte entry.
			byte[] comment = szComment == null ? new byte[0] : Encoding.ASCII.GetBytes("UNICODE\0").Concat(Encoding.Unicode.GetBytes(szComment)).ToArray();
			int x = szComment != null ? 12 : 0;
			w.Write((short)(bGps ? 2 : 1));
			// The first directory ends at 8 + 2 + 24 + 4 = 38, where the EXIF directory starts;
			// when GPS is off, the unused pointer's 12 bytes are zeroed so the offsets stay the
			// same.
			Entry(w, 0x8769, 4, 1, 38);
			if (bGps)
				Entry(w, 0x8825, 4, 1, 56 + x);
			else
				w.Write(new byte[12]);
			w.Write(0);
			w.Write((short)(1 + x / 12));
			// The GPS directory, 2 + 48 + 4 = 54 bytes, puts the date at 110 (+x); the count of 20
			// is the 19-character date plus its null.
			Entry(w, 0x9003, 2, 20, 110 + x);
			if (szComment != null)
				Entry(w, 0x9286, 7, comment.Length, 178 + x);
			w.Write(0);
			w.Write((short)4);
			// A two-byte reference fits the four-byte value field, so 'N' is stored inline
			// followed by zeros; the references are always N and E.
			Entry(w, 1, 2, 2, 'N');
			// Three 8-byte rationals each: latitude at 130 and longitude 24 bytes later at 154,
			// with the comment after them at 178 (all +x).
			Entry(w, 2, 5, 3, 130 + x);
			Entry(w, 3, 2, 2, 'E');
			Entry(w, 4, 5, 3, 154 + x);
			w.Write(0);
			w.Write(Encoding.ASCII.GetBytes(szDate + "\0"));
			foreach (double d in new double[] { lat, lon })
			{
				w.Write((int)Math.Floor(d)); w.Write(1);
				w.Write((int)Math.Floor((d % 1) * 60)); w.Write(1);
				// Degrees and minutes are whole rationals over 1, and seconds are kept in
				// thousandths, so 35.003 gives 35/1, 0/1 and 10800/1000.
				w.Write((int)Math.Round(((d * 60) % 1) * 60 * 1000)); w.Write(1000);
			}
			w.Write(comment);
			byte[] tiff = t.ToArray();
			byte[] j = jpg.ToArray();
			using (FileStream fs = File.Create(f))
			{
				fs.Write(j, 0, 2);
				int len = tiff.Length + 8;
				// The segment length counts its own two length bytes, the six bytes of "Exif\0\0"
				// and the TIFF block, written high byte first.
				fs.Write(new byte[] { 0xFF, 0xE1, (byte)(len >> 8), (byte)len }, 0, 4);
				fs.Write(Encoding.ASCII.GetBytes("Exif\0\0"), 0, 6);
				fs.Write(tiff, 0, tiff.Length);
				fs.Write(j, 2, j.Length - 2);
			}
		}

		/// <summary>
		/// Writes one 12-byte directory entry in BinaryWriter's little-endian order: tag, type,
		/// count, then a value or an offset.
		/// </summary>
		static void Entry(BinaryWriter w, int tag, int type, int count, int value)
		{
			w.Write((ushort)tag);
			w.Write((ushort)type);
			w.Write(count);
			w.Write(value);
		}
	}
}
