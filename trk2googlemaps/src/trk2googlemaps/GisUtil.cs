/*
 * Static helpers for a GPS track program: reading name=value text over the web, distances and
 * degree-minute-second text for coordinates, picking a language-specific file, copying folders,
 * and turning a photo into resized JPEG copies with EXIF tags. CreateAndSavePhotos is the main
 * path. It loads the file through LoadImageFastFromFile and decodes nPhotoType into a thumbnail
 * size and a main size. It then draws each output through CreateThumbnail, which turns the
 * caller's image in place and turns it back afterwards. GetLatLon reads GPS EXIF rationals through
 * GetCoordinate and GetReferenceFactor. The class keeps no state, and each method works only on
 * its arguments.
 */
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.IO;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Imaging;
using EtExif;
using System.Threading;
using System;
using Image=System.Drawing.Image;
using System.Windows.Forms;
using System.Web;
using System.Xml.Serialization;


namespace trk2googlemaps
{
	internal static class GisUtil
	{
		[DllImport("gdiplus.dll", CharSet = CharSet.Unicode)]
		static extern int GdipLoadImageFromFile(string filename, out IntPtr image);

		/// <summary>
		/// Fetches the text at verinfourl as ASCII and returns its name=value lines as a
		/// dictionary. Any failure returns null, including a name that appears twice, because
		/// Dictionary.Add then throws inside the try.
		/// </summary>
		public static Dictionary<string, string> CheckLatestVersion(string verinfourl)
		{
			Encoding enc = Encoding.ASCII;

			string str;
			try
			{
				str = "";
				WebRequest req = WebRequest.Create(verinfourl);
				WebResponse res = req.GetResponse();
				using (Stream s = res.GetResponseStream())
				{
					using (StreamReader sr = new StreamReader(s, enc))
					{
						str = sr.ReadToEnd();
						// Spaces, tabs, dollar signs, double quotes and semicolons are removed
						// everywhere, values included; for example the line $a = "b"; becomes a=b.
						str = str.Replace(" ", "").Replace("$", "").Replace("\"", "").Replace(";", "").Replace("\t", "");
					}
				}

				// Splitting on both CR and LF leaves an empty string between the two characters of
				// each CRLF, which the loop skips.
				string[] ss = str.Split(new char[] { '\r', '\n' } );
				Dictionary<string, string> dic = new Dictionary<string, string>();

				foreach (string s in ss)
				{
					if (s == "")
						continue;
					// Lines starting with < or ? are ignored even when they contain an equals
					// sign.
					if (s.StartsWith("<") || s.StartsWith("?"))
						continue;
					string[] sss = s.Split(new char[] { '=' } );

					// A line with no = or with more than one is dropped, so a value can't itself
					// contain =.
					if( sss.Length == 2 )
						dic.Add(sss[0], sss[1]);
				}
				return  dic;
			}
			catch
			{
			}
			return null;
		}

		/// <summary>
		/// Get Program Folder(x86)
		/// </summary>
		/// <returns></returns>
		public static string ProgramFilesx86()
		{
			// IntPtr.Size 8 means a 64-bit process, and PROCESSOR_ARCHITEW6432 is set for a 32-bit
			// process on 64-bit Windows; in both cases the x86 folder is ProgramFiles(x86).
			if (8 == IntPtr.Size || 
					(!String.IsNullOrEmpty(Environment.GetEnvironmentVariable("PROCESSOR_ARCHITEW6432"))))
			{
				return Environment.GetEnvironmentVariable("ProgramFiles(x86)");
			}
			return Environment.GetEnvironmentVariable("ProgramFiles");
		}

		/// <summary>
		/// Calcurate Distance
		/// </summary>
		/// <param name="dLongitude1"></param>
		/// <param name="dLatitude1"></param>
		/// <param name="dAltitude1"></param>
		/// <param name="dLongitude2"></param>
		/// <param name="dLatitude2"></param>
		/// <param name="dAltitude2"></param>
		/// <returns></returns>
		public static double CalcDistance( double dLongitude1, double dLatitude1, double dAltitude1, double dLongitude2, double dLatitude2, double dAltitude2 )
		{
			double dLng1;
			double dLng2;
			double dLat1;
			double dLat2;
			double dPRadLng;
			double dPRadLat;
			double dParallel;

			dLng1 = dLongitude1;
			dLng2 = dLongitude2;
			dLat1 = dLatitude1;
			dLat2 = dLatitude2;
			
			// Degrees become radians for the spherical formula; the latitude correction that
			// follows shifts each latitude by a term in sin(2·lat), which is zero at the equator
			// and at the poles.
			dLng1 *= (Math.PI / 180);
			dLng2 *= (Math.PI / 180);
			dLat1 *= (Math.PI / 180);
			dLat2 *= (Math.PI / 180);

			// 赤道補正
			dLat1 -= (0.0033597588100890844) * Math.Sin(2 * dLat1);
			dLat2 -= (0.0033597588100890844) * Math.Sin(2 * dLat2);

			// dParallel is the cosine of the central angle between the two points by the spherical
			// law of cosines, and dTemp is its sine.
			dParallel = Math.Cos(dLat1) * Math.Cos(dLat2)
						* Math.Cos(dLng1 - dLng2) + Math.Sin(dLat1) * Math.Sin(dLat2);
			double dTemp = Math.Sqrt(1 - Math.Pow(dParallel, 2));
			// A cosine of exactly zero returns 0, and so does a NaN sine, which appears when
			// rounding pushes the cosine just past 1 for nearly identical points.
			if (dParallel == 0 || double.IsNaN(dTemp))
				return 0;
			if (dParallel < 0)
				dParallel = -dParallel;
			// Atan of the sine over the absolute cosine gives an angle from 0 to π/2, which is
			// scaled by 6369; IsNear multiplies the result by 1000 to compare it with metres.
			// Example: (lat 0, lon 0) to (lat 0, lon 1) has cosine 0.99985 and sine 0.017452, an
			// angle of 0.017453 rad, giving about 111.16.
			double dDist = (Math.Atan(dTemp / dParallel)) * 6369;
			return dDist;
		}

		/// <summary>
		/// Globalized File
		/// </summary>
		/// <param name="p"></param>
		/// <returns></returns>
		public static string GetGlobalizedFilename(string p)
		{
			// Inserts the language suffix before the extension: under an English UI,
			// C:\docs\help.html becomes C:\docs\help.en.html; under a Japanese UI the suffix is
			// empty and the name is unchanged.
			string entry = Path.GetDirectoryName(p) + @"\" + Path.GetFileNameWithoutExtension(p) + GetFilenameAddon() + Path.GetExtension(p);

			// check exist
			if (File.Exists(entry))
				return entry;
			// With no localised file, the path itself is accepted if it names an existing file or
			// folder; otherwise FileNotFoundException carries the original path.
			if (File.Exists(p))
				return p;
			if (Directory.Exists(p))
				return p;
			throw new FileNotFoundException("GetGlobalizedFilename faild.", p, null);
		}

		/// <summary>
		/// Get Filename Addon
		/// </summary>
		/// <returns></returns>
		public static string GetFilenameAddon()
		{
			// Only a Japanese UI culture gets the plain name; every other language, the invariant
			// culture included, gets .en.
			string str = System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;
			string strentry = "";
			if (str != "ja") // encoding ENG, FRA, DEU, ITA, NLD etc
				strentry = ".en";
			return strentry;
		}

		/// <summary>
		/// Calcurate Vertical line
		/// </summary>
		/// <param name="dpos"></param>
		/// <param name="dposCompare1"></param>
		/// <param name="dposCompare2"></param>
		/// <returns></returns>
		public static double CalcVerticalLine(dPosition dpos, dPosition dposCompare1, dPosition dposCompare2)
		{
			double dLongitude0 = dpos.dLongitude;
			double dLatitude0 = dpos.dLatitude;
			
			double dLongitude1 = dposCompare1.dLongitude;
			double dLatitude1 = dposCompare1.dLatitude;

			double dLongitude2 = dposCompare2.dLongitude;
			double dLatitude2 = dposCompare2.dLatitude;

			// Compare longitudes are moved to the same side of the 180° line as the test point:
			// with the point at 179 and an end at -179, the end becomes 181, 2° away instead of
			// 358°.
			if (dLongitude0 > 90 && dLongitude1 < -90)
				dLongitude1 = 360 + dLongitude1;
			else if (dLongitude0 < -90 && dLongitude1 > 90)
				dLongitude1 = dLongitude1 - 360;

			if (dLongitude0 > 90 && dLongitude2 < -90)
				dLongitude2 = 360 + dLongitude2;
			else if (dLongitude0 < -90 && dLongitude2 > 90)
				dLongitude2 = dLongitude2 - 360;

			// A, B and C are the coefficients of the line A·x + B·y + C = 0 through both compare
			// points, with longitude as x and latitude as y. The result is the planar distance in
			// degrees to that infinite line, not to the segment between its ends.
			double A = dLatitude2 - dLatitude1;
			double B = dLongitude1 - dLongitude2;
			double C = dLongitude2 * dLatitude1 - dLongitude1 * dLatitude2;

			double d;
			// Two identical compare points give no line, and the distance is 0. Example: for the
			// point (lon 0, lat 1) and ends (0,0) and (2,0), A=0, B=-2 and C=0, so d = |-2|/2 = 1.
			if (A * A + B * B != 0)
				d = Math.Abs(A * dLongitude0 + B * dLatitude0 + C) / Math.Sqrt(A * A + B * B);
			else
				d = 0;

			return d;
		}

		/// <summary>
		/// Copy Directory
		/// </summary>
		/// <param name="sourceDirName"></param>
		/// <param name="destDirName"></param>
		public static void CopyDirectory( string sourceDirName, string destDirName )
		{
			// The source folder's attributes are copied only onto a folder created here; an
			// existing destination keeps its own.
			if (!Directory.Exists(destDirName))
			{
				Directory.CreateDirectory(destDirName);
				File.SetAttributes(destDirName, File.GetAttributes(sourceDirName));
			}

			// A trailing separator lets file and subfolder names be appended by plain
			// concatenation.
			if( destDirName[destDirName.Length-1] != Path.DirectorySeparatorChar )
				destDirName = destDirName + Path.DirectorySeparatorChar;

			string[] files = Directory.GetFiles(sourceDirName);
			foreach (string file in files)
			{
				// Files of the same name already in the destination are overwritten.
				File.Copy( file, destDirName + Path.GetFileName(file), true);  
			}

			string[] dirs = Directory.GetDirectories(sourceDirName);
			foreach (string dir in dirs)
			{
				// Each folder's files are copied before its subfolders are recursed into, so the
				// whole tree is copied.
				CopyDirectory( dir, destDirName + Path.GetFileName(dir) );
			}
		}

		/// <summary>
		/// LoadImageFast
		/// </summary>
		/// <param name="filename"></param>
		/// <returns></returns>
		public static Image LoadImageFastFromFile( string filename )
		{
			// Image.FromStream needs the stream open for the image's lifetime, so the file is read
			// into memory and its handle closed at once. Validation is off to speed up loading.
			MemoryStream ms = new MemoryStream(File.ReadAllBytes(filename));
			return Image.FromStream(ms, false, false);
		}

		/// <summary>
		/// サーバ用のファイル名（拡張子なし）
		/// </summary>
		/// <param name="stFile"></param>
		/// <returns></returns>
		internal static string GetServerFilenameWOext(string stFile)
		{
			string szBufPrev = Path.GetFileNameWithoutExtension(stFile);
			// UrlEncode turns spaces into + and other characters into %xx; removing the % signs
			// then leaves only letters, digits and a few marks. Example: a b&c becomes a+b%26c and
			// then a+b26c; note that a&c and a26c both become a26c.
			string szBuf = HttpUtility.UrlEncode(szBufPrev);
			szBuf = szBuf.Replace("%", "");
			return szBuf;
		}

		/// <summary>
		/// 経度（DEG）の文字列を返す
		/// </summary>
		/// <param name="dLongitude"></param>
		public static string MakeLongitudeString(double dLongitude)
		{
			double dPosAbs = (dLongitude > 0) ? dLongitude : -(dLongitude);
			int d = (int)Math.Floor(dPosAbs);
			// Minutes are the whole part of the fraction times 60; seconds are what is left of the
			// total seconds within the degree after those minutes.
			int e = (int)Math.Floor(((dPosAbs * 60) % 60));
			double f = (dPosAbs * 3600) % (3600) - e * 60;
			// Zero and negative values get W and positive values get E. Example: 139.7525 gives
			// d=139, e=floor(8385.15 mod 60)=45 and f=2709-2700=9, so E139°45’9.00”.
			return string.Format("{0}{1:F0}°{2:F0}’{3:F2}”", (dLongitude > 0) ? "E" : "W", d, e, f);
		}
		
		/// <summary>
		/// 緯度（DEG）の文字列を返す
		/// </summary>
		/// <param name="dLatitude"></param>
		public static string MakeLatitudeString(double dLatitude)
		{
			double dPosAbs = (dLatitude > 0) ? dLatitude : -(dLatitude);
			int d = (int)Math.Floor(dPosAbs);
			int e = (int)Math.Floor(((dPosAbs * 60) % 60));
			double f = (dPosAbs * 3600) % (3600) - e * 60;
			// Works as for longitude, with N and S: -35.5 gives S35°30’0.00”, and 0 gives
			// S0°0’0.00”.
			return string.Format("{0}{1:F0}°{2:F0}’{3:F2}”", (dLatitude > 0) ? "N" : "S", d, e, f);
		}

		/// <summary>
		/// サムネールとオリジナルを作成する(Exifも含む）
		/// </summary>
		/// <param name="szPath"></param>
		/// <param name="szPhoto"></param>
		/// <param name="thumbSize"></param>
		/// <param name="wm"></param>
		/// <param name="nPhotoType"></param>
		/// <param name="IsExif"></param>
		/// <param name="szArtist"></param>
		/// <param name="szCopyright"></param>
		/// <param name="szSoftware"></param>
		public static void CreateAndSavePhotos(string szPath, string szPhoto, ref Size thumbSize, WaypointsMeta wm, int nPhotoType, bool IsExif, string szArtist, string szCopyright, string szSoftware)
		{
			Image image;
			try
			{
				image = LoadImageFastFromFile(szPhoto);
			}
			catch
			{ 
				// A file that can't be loaded as an image is passed over silently: nothing is
				// written, and thumbSize stays as the caller set it.
				return;
			}

			//	回転情報を取得
			int[] pi = image.PropertyIdList;
			int nAspectOrig = 0;
			// The orientation tag's first value byte becomes nAspectOrig; it stays 0 when the tag
			// is absent, which later means no turn.
			int idx = Array.IndexOf<int>(pi, (int)PropertyIDTags.PropertyTagOrientation);
			PropertyItem pt;
			if (idx >= 0)
			{
				pt = image.PropertyItems[idx];
				nAspectOrig = pt.Value[0];
			}

			//apply all bits,Low 4bit
			int nTypeNum = (nPhotoType & 0x00f0) >> 4;
			// nPhotoType packs three choices. Bits 4–7 index the thumbnail sizes and bits 0–3
			// index the main sizes. Any bit in 0xf000 turns off orientation correction for the
			// main image. Example: 0x0012 gives a 256-pixel thumbnail and a 1024-pixel main image.
			// A main index of 0 also names the output through GetServerFilenameWOext.
			int sizeNum = (nPhotoType & 0x000f);

			// original filename
			string szFilename = (sizeNum == 0)? GisUtil.GetServerFilenameWOext(szPhoto):Path.GetFileNameWithoutExtension(szPhoto);

			// aspect位相回転
			bool bAspect = ((nPhotoType & 0xf000) != 0) ? false : true;

			// サムネール作成
			Image imageOut;
			// Index 3 (-1) makes no thumbnail. The thumbnail is always turned by the photo's
			// orientation, whatever bAspect says.
			int[] thumbSizes = { 128, 256, 175, -1 };
			//Make and Save Thumb
			if (thumbSizes[nTypeNum] > 0)
			{
				// Main index 5 with a thumbnail throws, so when index 5 reads thumbSize below it
				// still holds the caller's value.
				if (sizeNum == 5) // D2relToThumb
					throw new ArgumentException("Invalid nPhotoType");

				imageOut = CreateThumbnail(image, thumbSizes[nTypeNum], thumbSizes[nTypeNum], nAspectOrig);

				// The thumbnail fits a square box of the chosen side and is saved as
				// name-thumb.jpg in szPath; its real size goes back through thumbSize.
				imageOut.Save(Path.Combine(szPath, szFilename + "-thumb.jpg"), ImageFormat.Jpeg);
				thumbSize = imageOut.Size;
				imageOut.Dispose();
			}

			// make and save
			int[] fileSizes = { 320, 640, 1024, 1280, -1, -1, -1 };
			// Indices 0–3 give a square box of 320, 640, 1024 or 1280 pixels; 4 keeps the full
			// size, 5 uses thumbSize, and 6 writes no main image.
			int w = fileSizes[sizeNum];
			int h = fileSizes[sizeNum];
			if (sizeNum == 5)
			{
				w = thumbSize.Width;
				h = thumbSize.Height;
			}
			if (sizeNum == 6)
			{
				image.Dispose();
				return;
			}

			Bitmap final;
			// Original Resize
			if (fileSizes.Length > sizeNum && sizeNum != 4)
			{
				// On this resized path the image is turned only when bAspect is set; passing 1
				// means no turn.
				imageOut = CreateThumbnail(image, w, h, bAspect ? nAspectOrig : 1);
				if (IsExif == true)
				{
					final = (Bitmap)imageOut;
					// The EXIF steps run in order inside one try. The first exception, such as
					// double.Parse on an empty latitude, skips all later steps, but the image is
					// still saved.
					try
					{
						// exifをコピー
						final.CopyPropertyItem((Bitmap)image);
						// The pixels are already upright, so orientation 1 keeps viewers from
						// turning them a second time.
						if( bAspect )
							final.AddOrientation(1);
						final.ModifyExifSizeTag();
						final.AddExifSoftwareTag(szSoftware);
						if (wm.szDescription != "")
							final.AddComment(wm.szDescription);
						if (szArtist != "")
							final.AddAuthor(szArtist);
						if (szCopyright != "")
							final.AddCopyright(szCopyright);
						final.AddGpsTag(double.Parse(wm.szLatitude), double.Parse(wm.szLongitude), (wm.szAltitude != "") ? double.Parse(wm.szAltitude) : (double?)null, null, null);
					}
					catch( Exception )
					{
					}
				}
				imageOut.Save(Path.Combine(szPath, szFilename + ".jpg"), ImageFormat.Jpeg);
				imageOut.Dispose();
				// This path returns early, so the loaded photo is released here as well.
				image.Dispose();
				return;
			}

			// 回転情報調整付き: a photo with no orientation (0) or an upright one (1) keeps its size.
			if ( (nAspectOrig > 1) && (bAspect != false) )
			{
				// A box as large as the longer side each way fits any turn without shrinking.
				imageOut = CreateThumbnail(image, Math.Max(image.Width, image.Height), Math.Max(image.Width, image.Height), nAspectOrig);
				// A turned copy is a new bitmap, so here final and image are different objects.
				final = (Bitmap)imageOut;
			}
			else
			{
				// Without a turn, the loaded photo itself is tagged and saved.
				final = (Bitmap)image;
			}

			if( IsExif == true )
			{
				// When final is the photo itself it already has the properties, so the copy step
				// is skipped in that case.
				try
				{
					// exifをコピー
					if (final != image)
						final.CopyPropertyItem((Bitmap)image);
					if( bAspect )
						final.AddOrientation(1);
					final.ModifyExifSizeTag();
					final.AddExifSoftwareTag(szSoftware);
					if (wm.szDescription != "")
						final.AddComment(wm.szDescription);
					if (szArtist != "")
						final.AddAuthor(szArtist);
					if (szCopyright != "")
						final.AddCopyright(szCopyright);
					final.AddGpsTag(double.Parse(wm.szLatitude), double.Parse(wm.szLongitude), (wm.szAltitude != "") ? double.Parse(wm.szAltitude) : (double?)null, null, null);
				}
				catch( Exception )
				{
				}
			}

			final.Save(Path.Combine(szPath, szFilename + ".jpg"), ImageFormat.Jpeg);
			final.Dispose();
			// When final is the photo, the Dispose above has already released it, so it isn't
			// disposed twice.
			if (final != image)
				image.Dispose();
		}

		/// <summary>
		/// CreateThumbnail
		/// </summary>
		/// <param name="image"></param>
		/// <param name="w"></param>
		/// <param name="h"></param>
		/// <returns></returns>
		static private Image CreateThumbnail(Image image, int w, int h, int nOrientation)
		{
			// Both tables cover only orientations 3, 6 and 8, and dicback holds the inverse of
			// each turn in dicorg. For any other value the lookup throws KeyNotFoundException,
			// which is swallowed, so the image is drawn unturned and the undo is skipped the same
			// way.
			Dictionary<int, RotateFlipType> dicorg = new Dictionary<int, RotateFlipType> { 
						{ 3, RotateFlipType.Rotate180FlipNone }, 
						{ 6, RotateFlipType.Rotate90FlipNone }, 
						{ 8, RotateFlipType.Rotate270FlipNone } };

			Dictionary<int, RotateFlipType> dicback = new Dictionary<int, RotateFlipType> { 
						{ 3, RotateFlipType.Rotate180FlipNone }, 
						{ 8, RotateFlipType.Rotate90FlipNone }, 
						{ 6, RotateFlipType.Rotate270FlipNone } };
			if (nOrientation != 1)
			{
				try
				{
					// The caller's image is turned in place, so Width and Height below are taken
					// after the turn: a 4000×3000 photo with orientation 6 is measured as
					// 3000×4000.
					image.RotateFlip(dicorg[nOrientation]);
				}
				catch
				{
				}
			}

			float dWRatio = (float)w / image.Width;
			float dHRatio = (float)h / image.Height;
			// The smaller ratio fits both sides in the box, and the cap at 1 means an image is
			// never enlarged. Example: 4000×3000 into 256×256 gives ratios 0.064 and 0.0853, so
			// the output is 256×192.
			float dRatio = Math.Min(dWRatio, dHRatio);
			if (dRatio > 1.0f) 
				dRatio = 1.0f;
			dWRatio = image.Width * dRatio;
			dHRatio = image.Height * dRatio;

			// A side that scales below one pixel is kept at one.
			Bitmap imageout = new Bitmap(Math.Max(1, (int)dWRatio), Math.Max(1, (int)dHRatio)); 
			Graphics gout = Graphics.FromImage(imageout); 
			// White is painted first so transparent parts of the source come out white.
			using (SolidBrush brush = new SolidBrush(Color.White))
				gout.FillRectangle(brush, 0, 0, dWRatio, dHRatio); 
			gout.DrawImage(image, 0, 0, dWRatio, dHRatio); 
			gout.Dispose();

			// Turning back restores the caller's image, which CreateAndSavePhotos draws again for
			// the main copy and may save directly.
			if (nOrientation != 1)
			{
				try
				{
					image.RotateFlip(dicback[nOrientation]);
				}
				catch
				{
				}
			}
			return imageout;
		}

		/// <summary>
		/// Reads an EXIF unsigned rational from the first eight value bytes, numerator then
		/// denominator, in this machine's byte order; a zero denominator gives infinity, or NaN for
		/// 0/0.
		/// </summary>
		private static double GetUnsignedRational(PropertyItem pi)
		{
			uint numerator   = BitConverter.ToUInt32(pi.Value, 0);
			uint denominator = BitConverter.ToUInt32(pi.Value, 4);
			return (double)numerator / denominator;
		}

		private static void GetLatLon(Image image, ref double dLatitude, ref double dLongitude)
		{
			dLatitude  = GetCoordinate(image, PropertyIDTags.PropertyTagGpsLatitude,  PropertyIDTags.PropertyTagGpsLatitudeRef);
			dLongitude = GetCoordinate(image, PropertyIDTags.PropertyTagGpsLongitude, PropertyIDTags.PropertyTagGpsLongitudeRef);
		}

		/// <summary>
		/// Sums three rationals as degrees, minutes/60 and seconds/3600. Example: 35/1, 30/1 and
		/// 1530/100 give 35 + 0.5 + 0.00425 = 35.50425.
		/// </summary>
		private static double GetCoordinate(Image image, PropertyIDTags tag, PropertyIDTags reftag)
		{
			// A missing coordinate tag gives -182, or 182 when a south or west reference tag is
			// present.
			double dVal = -182;
			PropertyItem pi;

			int[] pil = image.PropertyIdList;
			int idx = Array.IndexOf<int>(pil, (int)tag);
			if (idx >= 0)
			{
				pi = image.PropertyItems[idx];
				dVal = (double)BitConverter.ToUInt32(pi.Value, 0) / BitConverter.ToUInt32(pi.Value,  4) +
					   (double)BitConverter.ToUInt32(pi.Value, 8) / BitConverter.ToUInt32(pi.Value, 12) / 60 +
					   (double)BitConverter.ToUInt32(pi.Value,16) / BitConverter.ToUInt32(pi.Value, 20) / 3600;
			}

			return dVal * GetReferenceFactor(image, reftag);
		}

		private static int GetReferenceFactor(Image image, PropertyIDTags reftag)
		{
			int nVal = 1;
			PropertyItem pi;

			int[] pil = image.PropertyIdList;
			int idx = Array.IndexOf<int>(pil, (int)reftag);
			if (idx >= 0)
			{
				pi = image.PropertyItems[idx];
				// The stored letter ends with a NUL, which is dropped before comparing.
				string szRef = Encoding.ASCII.GetString(pi.Value, 0, pi.Len).TrimEnd('\0');
				// Only S or W, in either case, gives -1; a missing tag or any other letter gives
				// 1.
				if ((szRef == "S") || (szRef == "s") || (szRef == "W") || (szRef == "w"))
					nVal = -1;
			}

			return nVal;
		}
	}
}
