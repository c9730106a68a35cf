/*
 * Reads a photo's EXIF metadata into a WaypointsMeta and builds its small preview image.
 * CreateWayPointMeta opens the file once as a Bitmap. It finds each tag by looking up the tag ID's
 * index in PropertyIdList and reading PropertyItems at that same index. It fills date, camera,
 * exposure, text and GPS fields, with defaults where a tag is absent. GPS goes through GetLatLon,
 * which reads each axis with GetCoordinate and GetReferenceFactor and shifts Tokyo-datum positions
 * with TOKYO2WGS84. The embedded EXIF thumbnail, when present and decodable, is scaled by
 * createThumbnail instead of the full image.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows;
using System.IO;
using System.Text;


namespace trk2googlemaps
{
    class PhotoManager
    {

		/// <summary>
		/// サムネイルを作成
		/// </summary>
		/// <param name="image">Bitmapオブジェクト</param>
		/// <param name="w">作成するサムネイルの横サイズ</param>
		/// <param name="h">作成するサムネイルの縦サイズ</param>
		/// <returns>作成したサムネイルのBitmapオブジェクト</returns>
		public static Bitmap createThumbnail(Image image, int w, int h, int nOrientation) 
		{
			// An orientation of -1 means the value is read from the image itself, so the image
			// must then be a Bitmap. A missing orientation tag leaves 0, which matches no case
			// below, so the image is not rotated.
			if(nOrientation==-1){
				nOrientation = 0;
				Bitmap bitmap = (Bitmap)image;
				int[] idList = bitmap.PropertyIdList;
				int rotateItem = Array.IndexOf(idList, (int)PropertyIDTags.PropertyTagOrientation);
				if ( rotateItem >= 0 ) 
				{
					PropertyItem pi = bitmap.PropertyItems[rotateItem];
					// Only the first byte of the tag value is used.
					nOrientation = pi.Value[0];
				}
			}
			// Handles the EXIF orientations that need only a rotation: 8 turns 270°, 6 turns 90°
			// and 3 turns 180°. Any other value, including the mirrored ones, leaves the image as
			// it is. RotateFlip changes the caller's image in place.
			switch (nOrientation)
			{
				case 8:
				image.RotateFlip(RotateFlipType.Rotate270FlipNone);
				break;
				case 6:
				image.RotateFlip(RotateFlipType.Rotate90FlipNone);
				break;
				case 3:
				image.RotateFlip(RotateFlipType.Rotate180FlipNone);
				break;
			}

			float wr = (float)w / (float)image.Width; 
			float hr = (float)h / (float)image.Height; 

			// The smaller of the two scale factors fits the whole image inside w by h and keeps
			// its aspect ratio. For a 3000×4000 portrait into 80×60, wr is 0.0267 and hr is 0.015,
			// so ratio is 0.015 and the thumbnail is 45×60.
			float ratio = Math.Min(wr, hr);
			wr = image.Width  * ratio;
			hr = image.Height * ratio;

			// A very thin image keeps at least one pixel each way, since Bitmap rejects a zero size.
			Bitmap thumb = new Bitmap(Math.Max(1, (int)wr), Math.Max(1, (int)hr)); 
			using (Graphics g = Graphics.FromImage(thumb))
			using (SolidBrush brush = new SolidBrush(Color.White))
			{
				// The white fill shows behind any transparent areas of the source.
				g.FillRectangle(brush, 0, 0, wr, hr);
				g.DrawImage(image, 0, 0, wr, hr ); 
			}
			return thumb;
		}

		/// <summary>
		/// Moves a Tokyo-datum position by a linear correction in degrees that depends on both
		/// coordinates. L is longitude and B is latitude, and both are updated through ref. For B =
		/// 35 and L = 139 it yields B ≈ 35.003286 and L ≈ 138.996886.
		/// </summary>
		private static void TOKYO2WGS84(ref double LTokyo, ref double BTokyo)
		{ 
			double B = BTokyo-0.00010695*BTokyo+0.000017464*LTokyo+0.0046017;
			double L = LTokyo-0.000046038*BTokyo-0.000083043*LTokyo+0.010040;
			LTokyo	= L;
			BTokyo	= B;
		}

		public static WaypointsMeta CreateWayPointMeta(String stFilename)
		{
			WaypointsMeta	wmeta	= new WaypointsMeta();
			// When the file does not exist, only the path is set and nothing else is filled in.
			if (!File.Exists(stFilename)) {
				wmeta.szPhoto	= stFilename;
				return wmeta;
			}
			// The bitmap stays open until the thumbnail step, since every tag lookup below reads
			// from it.
			Bitmap	bitmapP = new Bitmap(stFilename);
			int[] idList	= bitmapP.PropertyIdList; // 取得したいメタタグの羅列を取得

			wmeta.szPhoto = stFilename;
			FileInfo	fi = new FileInfo(stFilename);
			// File time is the fallback when the image has neither the original nor the modified
			// date tag.
			wmeta.pt.szDate	= fi.LastWriteTime.ToString("yyyy:MM:dd HH:mm:ss");
			// The original-capture tag is preferred, and the general date tag is tried only when
			// that tag is absent. So an original tag shorter than 19 bytes keeps the file time.
			// The 19 bytes have the same "yyyy:MM:dd HH:mm:ss" layout as the fallback.
			int	tagItem	= Array.IndexOf(idList, (int)PropertyIDTags.PropertyTagExifDTOrig);
			if (tagItem >= 0) {
				PropertyItem pi = bitmapP.PropertyItems[tagItem];
				if (pi.Len >= 19) {
					wmeta.pt.szDate = Encoding.ASCII.GetString(pi.Value, 0, 19).Replace("\0","").TrimEnd(null);
				}
			}
			else {
				tagItem = Array.IndexOf(idList, (int)PropertyIDTags.PropertyTagDateTime);
				if (tagItem >= 0) {
                	PropertyItem pi = bitmapP.PropertyItems[tagItem];
                	if (pi.Len >= 19) {
						wmeta.pt.szDate = Encoding.ASCII.GetString(pi.Value, 0, 19).Replace("\0","").TrimEnd(null);
					}
				}
			}

			wmeta.pt.szMaker = "";
			tagItem = Array.IndexOf(idList, (int)PropertyIDTags.PropertyTagEquipMake);
			if (tagItem >= 0) {
				PropertyItem	pi = bitmapP.PropertyItems[tagItem];
				// Maker and model read the whole value as ASCII, then drop NUL padding and
				// trailing whitespace.
				wmeta.pt.szMaker = Encoding.ASCII.GetString( pi.Value, 0, pi.Len).Replace("\0","").TrimEnd(null);
			}
			wmeta.pt.szModel = "";
			tagItem = Array.IndexOf(idList, (int)PropertyIDTags.PropertyTagEquipModel);
			if (tagItem >= 0) {
				PropertyItem pi = bitmapP.PropertyItems[tagItem];
				wmeta.pt.szModel = Encoding.ASCII.GetString( pi.Value, 0, pi.Len).Replace("\0","").TrimEnd(null);
			}

			wmeta.pt.szFNumber = "---";
			int FNumber	= Array.IndexOf(idList, (int)PropertyIDTags.PropertyTagExifFNumber);
			if (FNumber >= 0) {
				PropertyItem pi = bitmapP.PropertyItems[FNumber];
				// Shows the rational as a decimal, so 28/10 becomes "f/2.8"; "---" stays when the
				// tag is missing.
				wmeta.pt.szFNumber	= "f/" + GetUnsignedRational(pi).ToString();
			}

			wmeta.pt.szExposureTime = "";
			int ExposureTime	= Array.IndexOf(idList, (int)PropertyIDTags.PropertyTagExifExposureTime);
			if (ExposureTime >= 0) {
				PropertyItem pi = bitmapP.PropertyItems[ExposureTime];
				UInt32 val1 = System.BitConverter.ToUInt32(pi.Value, 0);
				UInt32 val2 = System.BitConverter.ToUInt32(pi.Value, 4);
				// Shows the exposure as one over denominator/numerator with two decimals. A stored
				// 1/250 gives "1/250.00", and so does 10/2500.
				wmeta.pt.szExposureTime = String.Format("1/{0:F2}", (double)val2/val1);
			}

			wmeta.szName = "";
			int	DescriptionItem = Array.IndexOf(idList, (int)PropertyIDTags.PropertyTagImageDescription);
			if ( DescriptionItem >= 0 ) 
			{
				PropertyItem pi = bitmapP.PropertyItems[DescriptionItem];
				if (pi.Value != null) {
					// The description is decoded with Encoding.Default, the platform's default
					// encoding, unlike the ASCII used for maker and model.
					wmeta.szName = System.Text.Encoding.Default.GetString(pi.Value,0,pi.Len).Replace("\0","").TrimEnd(null);
				}
			}

			wmeta.szComments = "";
			int	CommentItem = Array.IndexOf(idList, (int)PropertyIDTags.PropertyTagExifUserComment);
			if ( CommentItem >= 0 ) 
			{
				PropertyItem pi = bitmapP.PropertyItems[CommentItem];
				string	stEncoding = "";
				// The first 8 bytes name the character code, padded with NULs; anything but
				// UNICODE or JIS is read with the system default encoding.
				if (pi.Len > 8) {
					stEncoding = Encoding.ASCII.GetString(pi.Value, 0, 8).TrimEnd('\0');
					if (stEncoding == "UNICODE")	{
						wmeta.szComments = Encoding.Unicode.GetString(pi.Value, 8, pi.Len-8).Replace("\0","").TrimEnd(null);
					}
					else if (stEncoding == "JIS") {
						wmeta.szComments = Encoding.GetEncoding("iso-2022-jp").GetString(pi.Value, 8, pi.Len-8).Replace("\0","").TrimEnd(null);
					}
					else {
						wmeta.szComments = Encoding.Default.GetString(pi.Value, 8, pi.Len-8).Replace("\0","").TrimEnd(null);
					}
				}
				else {
					wmeta.szComments = "";
				}
			}

			Double	dLatitude  = -182.0;	// valid value should be from -90 to 90 (integer)
			Double	dLongitude = -182.0;	// valid value should be from -180 to 180 (integer)

			// GetLatLon overwrites both values, and a position counts only when both come back
			// above -90 and -180.
			GetLatLon(bitmapP, ref dLatitude, ref dLongitude);
			// Coordinates and altitude are assigned only when a position was found; otherwise
			// those fields are left as the new WaypointsMeta had them.
			if (dLatitude > -90.0 && dLongitude > -180.0) {
				wmeta.szLongitude	= dLongitude.ToString();
				wmeta.szLatitude	= dLatitude.ToString();
				int RationalItem = Array.IndexOf(idList, (int)PropertyIDTags.PropertyTagGpsAltitude);
				if (RationalItem >= 0) {
					PropertyItem gpsItem = bitmapP.PropertyItems[RationalItem];
					Double dAltitude		= GetUnsignedRational(gpsItem);
					RationalItem = Array.IndexOf(idList, (int)PropertyIDTags.PropertyTagGpsAltitudeRef);
					if (RationalItem >= 0) {
						gpsItem = bitmapP.PropertyItems[RationalItem];
						// An altitude reference byte of 1 marks a height below sea level, so the
						// value is negated.
						if (gpsItem.Value[0] == 1) {
							dAltitude = -dAltitude;
						}
					}
					// The int cast truncates toward zero: 12.7 gives "12" and -12.7 gives "-12".
					wmeta.szAltitude		= ((int)dAltitude).ToString();
				}
				else {
					wmeta.szAltitude		= "";
				}
			}

			int	orientItem	= Array.IndexOf(idList, (int)PropertyIDTags.PropertyTagOrientation);
			if (orientItem >= 0) {
				PropertyItem pi = bitmapP.PropertyItems[orientItem];
				// The orientation is stored here and passed to createThumbnail below. This way the
				// full image's orientation also applies to the embedded thumbnail, which is
				// decoded separately.
				wmeta.pt.nOrientation	= pi.Value[0];
			}

			Image	image;
			PropertyItem pituThb;
			int idxThb	= Array.IndexOf(idList, (int)PropertyIDTags.PropertyTagThumbnailData);
			// The small embedded EXIF thumbnail is preferred. The full bitmap is released as soon
			// as that thumbnail decodes, and kept for scaling if decoding throws.
			if (idxThb >= 0) {
				pituThb = bitmapP.PropertyItems[idxThb];
				try {
					image = Image.FromStream(new MemoryStream(pituThb.Value));
					bitmapP.Dispose();
				}
				catch {
					image = bitmapP;
				}
			}
			else {
				image = bitmapP;
			}
			wmeta.thumbnail	= createThumbnail(image, 80, 60, wmeta.pt.nOrientation);
			// Whichever image was scaled is disposed here, so the full bitmap is freed on both
			// branches above.
			image.Dispose();

			return wmeta;
		}

		private static Double GetUnsignedRational(PropertyItem pi)
		{
			// Reads the first rational as two 32-bit unsigned integers in machine byte order. A
			// zero denominator gives Infinity or NaN rather than an exception.
			UInt32	a = System.BitConverter.ToUInt32(pi.Value, 0);
			UInt32	b = System.BitConverter.ToUInt32(pi.Value, 4);
			return (Double)a/(Double)b;
		}

		private static void GetLatLon(Image image, ref Double dLatitude, ref Double dLongitude)
		{ 
			dLatitude	= GetCoordinate(image, PropertyIDTags.PropertyTagGpsLatitude, PropertyIDTags.PropertyTagGpsLatitudeRef);
			dLongitude	= GetCoordinate(image, PropertyIDTags.PropertyTagGpsLongitude, PropertyIDTags.PropertyTagGpsLongitudeRef);
			int[] idList	= image.PropertyIdList;
			int	datumItem	= Array.IndexOf(idList, (int)PropertyIDTags.PropertyTagGpsMapDatum);
			if ( datumItem >= 0 ) {
				PropertyItem pi = image.PropertyItems[datumItem];
				string stDatum	= Encoding.Default.GetString(pi.Value,0,pi.Len).Replace("\0","").TrimEnd(null);
				// The datum name is compared case-insensitively after NULs and trailing whitespace
				// are stripped. The argument order matches TOKYO2WGS84's longitude-then-latitude
				// parameters.
				if (stDatum.ToLower() == "tokyo") {
					TOKYO2WGS84(ref dLongitude, ref dLatitude);
				}
			}
		}

		private static Double GetCoordinate(Image image,
			PropertyIDTags tag,
			PropertyIDTags reftag)
		{ 
			// This value, times the reference factor, is returned when the tag is absent.
			Double dResult = -182.0;
			int[] idList=image.PropertyIdList;
			int RationalItem = Array.IndexOf(idList, (int)tag);
			if ( RationalItem >= 0 ) 
			{
				PropertyItem pi = image.PropertyItems[RationalItem];

				// Degrees are stored in bytes 0-7 of value, minutes are stored in 8-15, and seconds in 16-23
				UInt32	degreeNumerator   = System.BitConverter.ToUInt32(pi.Value,0);
				UInt32	degreeDenominator = System.BitConverter.ToUInt32(pi.Value,4);
				Double	degree			  = (Double)degreeNumerator/(Double)degreeDenominator;
				UInt32	minutesNumerator  = System.BitConverter.ToUInt32(pi.Value,8);
				UInt32	minutesDenominator= System.BitConverter.ToUInt32(pi.Value,12);
				Double	minutes			  = (Double)minutesNumerator/(Double)minutesDenominator;
				UInt32	secondsNumerator  = System.BitConverter.ToUInt32(pi.Value,16);
				UInt32	secondsDenominator= System.BitConverter.ToUInt32(pi.Value,20);
				Double	seconds			  = (Double)secondsNumerator/(Double)secondsDenominator;
				// Degrees, minutes and seconds combine as D + M/60 + S/3600. For example, 35/1,
				// 30/1 and 1800/100 give 35 + 0.5 + 0.005 = 35.505.
				dResult	= degree + minutes/60d + seconds/3600d;
			}

			return dResult * GetReferenceFactor(image, reftag);
		}

		private static int GetReferenceFactor(Image image, PropertyIDTags reftag)
		{
			int nFactor	= 1;

			int[] idList=image.PropertyIdList;
			int RefItem	= Array.IndexOf(idList, (int)reftag);
			if ( RefItem >= 0 ) 
			{
				PropertyItem pi = image.PropertyItems[RefItem];
				string	stRef		= System.Text.Encoding.ASCII.GetString(pi.Value,0,pi.Len);
				if (stRef != null && stRef != "") {
					// Only the first character counts: south or west, in either case, makes the
					// value negative. A missing or empty reference leaves it positive.
					if ((stRef[0] == 'S' || stRef[0] == 's' || stRef[0] == 'W' || stRef[0] == 'w')) {
						nFactor  = -1;
					}
				}
			}
			return nFactor;
		}
	}
}
