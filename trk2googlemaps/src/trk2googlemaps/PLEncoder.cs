/*
 * Turns ordered dPosition track points into encoded-polyline strings, one per segment, with
 * matching color, opacity and width lists and a bounding rectangle. It also decides which points
 * survive at nine detail levels. CalcZoomLevel writes each point's nZoomLevel from its nPriority,
 * its Start/End markers and its spacing from earlier kept points, with -1 meaning hidden.
 * CreateEncodings reads those levels, skips hidden points, cuts segments at End and FileEnd
 * markers and may add connector segments across the gaps. Coordinates and levels go through the
 * private encoders, whose running latitude and longitude restart at each segment.
 */
using System;
using System.Collections;
using System.Drawing;

namespace trk2googlemaps
{
	public class PLEncoder
	{
		public enum ColorType
		{
			SingleColor = 0,
			LoopColor = 1
		}

		/// <summary>
		/// Overwrites the five polylineStrings entries and rect. Every flush appends one entry to
		/// each list, so the i-th color, opacity and width belong to the i-th quoted point string.
		/// A trailing segment with no End marker is flushed after the loop. tsOffset only shifts
		/// timestamps before pattern 5 compares days.
		/// </summary>
		public static void CreateEncodings(ArrayList points, Color specifiedColor,
			float lineOpacity, int lineWidth, int linePattern,
			Hashtable polylineStrings, ref dRect rect, TimeSpan tsOffset)
		{
			int iTrace = 0;
			int cntPoints = 0;
			LoopColor loopColors = new LoopColor();
			// Previous scaled latitude and longitude; zero at each segment start so the first
			// point is written absolute.
			int plat=0, plng=0;
			// Set when a segment closes; the next shown point first emits a connector from
			// lastpoint unless linePattern is 1.
			bool bDoDash = false;
			dPosition lastpoint = null;
			DateTime dtLast = new DateTime(1,1,1);
			DateTime dtCurrentDate = new DateTime(1, 1, 1);

			ColorType colortype = ColorType.SingleColor;
			// Pattern 3 advances the color every segment, 4 only after a FileEnd, and 5 when a
			// segment starts on a different day than the previous one.
			if (linePattern >= 3
				&& linePattern <= 5)
			{
				colortype = ColorType.LoopColor;
			}
			else
			{
				colortype = ColorType.SingleColor;
			}

			polylineStrings["encodedPoints"] = "";
			polylineStrings["encodedLevels"] = "";
			polylineStrings["colorString"] = "";
			polylineStrings["opacityString"] = "";
			polylineStrings["widthString"] = "";

			// Initialize
			rect.lefttop = new dPosition(-91, +181, 0, new DateTime());
			// Each corner starts beyond the valid range on the side it is tightened from, so the
			// first encoded point overwrites all four; with nothing encoded the sentinels come
			// back.
			rect.rightbottom = new dPosition(+91, -181, 0, new DateTime());

			String encodedPoints2 = "";
			String encodedLevels2 = "";

			for (iTrace = 0; iTrace < points.Count; iTrace++)
			{
				dPosition p = (dPosition)points[iTrace];

				// Hidden points are never encoded, but a hidden End or FileEnd still closes the
				// open segment if it holds points.
				if (p.nZoomLevel < 0)
				{
					if (p.pt == dPosition.PointType.End
						|| p.pt == dPosition.PointType.FileEnd)
					{
						if (encodedPoints2 != "")
						{
							polylineStrings["encodedPoints"] = (string)polylineStrings["encodedPoints"]
								+ "\"" + encodedPoints2 + "\",\r\n";
							polylineStrings["encodedLevels"] = (string)polylineStrings["encodedLevels"]
								+ "\"" + encodedLevels2 + "\",\r\n";

							if (colortype == ColorType.SingleColor)
							{
								// Packs RGB as 0xRRGGBB: 255,128,0 gives "#FF8000".
								polylineStrings["colorString"] = (string)polylineStrings["colorString"]
									+ "\"#" + (specifiedColor.R << 16 | specifiedColor.G << 8 | specifiedColor.B).ToString("X6") + "\",";
							}
							else
							{
								Color color;

								if (p.pt == dPosition.PointType.End
									&& linePattern == 4)
								{
									color = loopColors.GetCurrentColor();
								}
								else if (p.pt == dPosition.PointType.FileEnd
									&& linePattern == 4)
								{
									color = loopColors.GetCurrentColor();
									loopColors.GetNextColor();
								}
								else if (linePattern == 5)
								{
									// DateTime(1,1,1) means no segment has been colored yet, so
									// the current color is kept.
									if (dtLast == new DateTime(1,1,1)
										|| dtLast.Date == dtCurrentDate.Date)
									{
										color = loopColors.GetCurrentColor();
									}
									else
									{
										color = loopColors.GetNextColor();
									}
									dtLast = dtCurrentDate;
								}
								else
								{
									color = loopColors.GetNextColor();
								}
								polylineStrings["colorString"] = (string)polylineStrings["colorString"]
									+ "\"#" + (color.R << 16 | color.G << 8 | color.B).ToString("X6") + "\",";
							}
							polylineStrings["opacityString"] = (string)polylineStrings["opacityString"]
								+ lineOpacity.ToString("F2") + ",";
							polylineStrings["widthString"] = (string)polylineStrings["widthString"]
								+ lineWidth.ToString() + ",";
							bDoDash = true;
						}
						plat = 0;
						plng = 0;
						encodedPoints2 = "";
						encodedLevels2 = "";
						cntPoints = 0;
					}
				}
				else
				{
					// First shown point of a new segment: after a closed segment, a two-point
					// connector from lastpoint to p is written as its own entry.
					if (cntPoints == 0)
					{
						if (bDoDash && lastpoint != null && linePattern != 1)
						{
							bDoDash = false;
							AddEncodedPointAndLevel(lastpoint, ref plat, ref plng, ref encodedPoints2, ref encodedLevels2);
							AddEncodedPointAndLevel(p, ref plat, ref plng, ref encodedPoints2, ref encodedLevels2);

							polylineStrings["encodedPoints"] = (string)polylineStrings["encodedPoints"]
								+ "\"" + encodedPoints2 + "\",\r\n";
							polylineStrings["encodedLevels"] = (string)polylineStrings["encodedLevels"]
								+ "\"" + encodedLevels2 + "\",\r\n";

							// color
							if (colortype == ColorType.SingleColor)
							{
								polylineStrings["colorString"] = (string)polylineStrings["colorString"]
									+ "\"#" + (specifiedColor.R << 16 | specifiedColor.G << 8 | specifiedColor.B).ToString("X6") + "\",";
							}
							else
							{
								Color color2 = loopColors.GetCurrentColor();
								polylineStrings["colorString"] = (string)polylineStrings["colorString"]
									+ "\"#" + (color2.R << 16 | color2.G << 8 | color2.B).ToString("X6") + "\",";
							}

							// opacity & width
							if (linePattern >= 2
								&& linePattern <= 5)
							{
								// Patterns 2 to 5 halve opacity and width, with width at least 1:
								// 0.8 gives "0.40", width 5 gives 2 and width 1 gives 1. Pattern 0
								// keeps full values, and any other pattern throws once a connector
								// is needed.
								polylineStrings["opacityString"] = (string)polylineStrings["opacityString"]
									+ (lineOpacity / 2.0).ToString("F2") + ",";
								int lineWidth2 = lineWidth / 2;
								lineWidth2 = (lineWidth2 == 0 ? 1 : lineWidth2);
								polylineStrings["widthString"] = (string)polylineStrings["widthString"]
									+ lineWidth2.ToString() + ",";
							}
							else if (linePattern == 0)
							{
								polylineStrings["opacityString"] = (string)polylineStrings["opacityString"]
									+ lineOpacity.ToString("F2") + ",";
								polylineStrings["widthString"] = (string)polylineStrings["widthString"]
									+ lineWidth.ToString() + ",";
							}
							else
								throw new ArgumentException("Invalid LinePattern");

							// The connector must not shift the segment's deltas, so p is then
							// encoded absolute.
							plat = 0;
							plng = 0;
							encodedPoints2 = "";
							encodedLevels2 = "";
						}
					}
					lastpoint = p;
					AddEncodedPointAndLevel(p, ref plat, ref plng, ref encodedPoints2, ref encodedLevels2);
					// lefttop keeps the largest latitude and smallest longitude; rightbottom keeps
					// the smallest latitude and largest longitude.
					if (rect.lefttop.dLatitude < p.dLatitude) {
						rect.lefttop.dLatitude = p.dLatitude;
					}
					if (rect.lefttop.dLongitude > p.dLongitude) {
						rect.lefttop.dLongitude = p.dLongitude;
					}
					if (rect.rightbottom.dLatitude > p.dLatitude) {
						rect.rightbottom.dLatitude = p.dLatitude;
					}
					if (rect.rightbottom.dLongitude < p.dLongitude) {
						rect.rightbottom.dLongitude = p.dLongitude;
					}

					if (cntPoints == 0) {
						dtCurrentDate = p.dt + tsOffset;
					}
					cntPoints ++;
					if (p.pt == dPosition.PointType.End
						|| p.pt == dPosition.PointType.FileEnd)
					{
						polylineStrings["encodedPoints"] = (string)polylineStrings["encodedPoints"]
							+ "\"" + encodedPoints2 + "\",\r\n";
						polylineStrings["encodedLevels"] = (string)polylineStrings["encodedLevels"]
							+ "\"" + encodedLevels2 + "\",\r\n";
						// color
						if (colortype == ColorType.SingleColor)
						{
							polylineStrings["colorString"] = (string)polylineStrings["colorString"]
								+ "\"#" + (specifiedColor.R << 16 | specifiedColor.G << 8 | specifiedColor.B).ToString("X6") + "\",";
						}
						else
						{
							Color color2;
							if (p.pt == dPosition.PointType.End
								&& linePattern == 4)
							{
								color2 = loopColors.GetCurrentColor();
							}
							else if (p.pt == dPosition.PointType.FileEnd
								&& linePattern == 4)
							{
								color2 = loopColors.GetCurrentColor();
								loopColors.GetNextColor();
							}
							else if (linePattern == 5)
							{
								if (dtLast == new DateTime(1,1,1)
									|| dtLast.Date == dtCurrentDate.Date)
								{
									color2 = loopColors.GetCurrentColor();
								}
								else
								{
									color2 = loopColors.GetNextColor();
								}
								dtLast = dtCurrentDate;
							}
							else
							{
								color2 = loopColors.GetNextColor();
							}
							polylineStrings["colorString"] = (string)polylineStrings["colorString"]
								+ "\"#" + (color2.R << 16 | color2.G << 8 | color2.B).ToString("X6") + "\",";
						}
						polylineStrings["opacityString"] = (string)polylineStrings["opacityString"]
							+ lineOpacity.ToString("F2") + ",";
						polylineStrings["widthString"] = (string)polylineStrings["widthString"]
							+ lineWidth.ToString() + ",";
						plat = 0;
						plng = 0;
						encodedPoints2 = "";
						encodedLevels2 = "";
						cntPoints = 0;
						bDoDash = true;
					}
				}
			}

			// When Last is not "END" or "FILE_END"
			if (cntPoints > 0) {
				// Finish
				polylineStrings["encodedPoints"] = (string)polylineStrings["encodedPoints"]
					+ "\"" + encodedPoints2 + "\",\r\n";
				polylineStrings["encodedLevels"] = (string)polylineStrings["encodedLevels"]
					+ "\"" + encodedLevels2 + "\",\r\n";

				// color
				if (colortype == ColorType.SingleColor) {
					polylineStrings["colorString"] = (string)polylineStrings["colorString"]
						+ "\"#" + (specifiedColor.R << 16 | specifiedColor.G << 8 | specifiedColor.B).ToString("X6") + "\",";
				}
				else {
					Color color2;
					if (linePattern == 4) {
						color2 = loopColors.GetCurrentColor();
					}
					else if (linePattern == 5) {
						if (dtLast == new DateTime(1,1,1) || dtLast.Date == dtCurrentDate.Date) {
							color2 = loopColors.GetCurrentColor();
						}
						else {
							color2 = loopColors.GetNextColor();
						}
						dtLast = dtCurrentDate;
					}
					else {
						color2 = loopColors.GetNextColor();
					}
					polylineStrings["colorString"] = (string)polylineStrings["colorString"]
						+ "\"#" + (color2.R << 16 | color2.G << 8 | color2.B).ToString("X6") + "\",";
				}
				polylineStrings["opacityString"] = (string)polylineStrings["opacityString"]
					+ lineOpacity.ToString("F2") + ",";
				polylineStrings["widthString"] = (string)polylineStrings["widthString"]
					+ lineWidth.ToString() + ",";
			}
		}


		/// <summary>
		/// Scales by 1e5 with Math.Floor rather than rounding, writes the difference from plat/plng
		/// and stores the new base. A base of 3568120 and a scaled 3568125 emit 5, encoded "I".
		/// Levels are written absolute.
		/// </summary>
		private static void AddEncodedPointAndLevel(dPosition point, ref int plat, ref int plng, ref string encodedPoints, ref string encodedLevels) {
			double dlat = point.dLatitude;
			double dlng = point.dLongitude;
			int currentlevel = point.nZoomLevel;

			double late5 = Math.Floor(dlat * 1E5);
			double lnge5 = Math.Floor(dlng * 1E5);

			double dLat = late5 - plat;
			double dLon = lnge5 - plng;

			plat = (int)late5;
			plng = (int)lnge5;

			encodedPoints = encodedPoints
				+ encodeSignedNumber((int)dLat) + encodeSignedNumber((int)dLon);
			encodedLevels = encodedLevels + encodeNumber(currentlevel);
		}

		/// <summary>
		/// Points whose nPriority lies outside 1..nPoints get -1. Priority below 10, Start/End
		/// markers and the first shown point after a hidden Start get 8. Other points get the
		/// highest level whose anchor lies farther than that level's threshold. An anchor is the
		/// last point kept at that level or above.
		/// </summary>
		public static void CalcZoomLevel(ArrayList points, int nPoints)
		{
			bool bDot = false;
			dPosition p;
			int maxZoomLevel = 9;	//0:Least point - 8:Most point
			dPosition[] pointsCoverArea = new dPosition[maxZoomLevel];
			int i, j;

			int nCurrentStart = 0;
			int nCurrentEnd = 0;
			int nSegmentEnd;

			// Points before the first positive priority are hidden, and that point anchors every
			// level. If none is found, index 0 still gets level 8.
			for (j = 0; j < points.Count-1; j++) {
				p = (dPosition)points[j];
				if (p.nPriority > 0) {
					for (i = 0; i < maxZoomLevel; i++) {
						pointsCoverArea[i] = p;
					}
					nCurrentStart = j;
					break;
				}
				else {
					p.nZoomLevel = -1;
				}
			}
			p = (dPosition)points[nCurrentStart];
			p.nZoomLevel = maxZoomLevel - 1;
			int nCurrentStartLast = nCurrentStart;

			for (i = nCurrentStart+1; i < points.Count; i++) {
				p = (dPosition)points[i];
				if (p.nPriority <= 0 || p.nPriority > nPoints) {
					// Over Display Threshold
					p.nZoomLevel = -1;
					if (p.pt == dPosition.PointType.Start
						|| p.pt == dPosition.PointType.FileStart) {
						bDot = true;
					}
					// A hidden End closes its segment at the last shown point before it, which
					// becomes level 8 and the anchor of all levels.
					if (p.pt == dPosition.PointType.End || p.pt == dPosition.PointType.FileEnd) {
						for (j = i-1; j > nCurrentStart; j--) {
							p = (dPosition)points[j];
							if (p.nPriority > 0 && p.nPriority <= nPoints) {
								nSegmentEnd = j;
								p.nZoomLevel = maxZoomLevel - 1;
								for (j = maxZoomLevel - 1; j >= 0 ; j--) {
									pointsCoverArea[j] = p;
								}

								SetMaxZoomLevelInMiddlePoint(points, nCurrentStartLast, nSegmentEnd);
								break;
							}
						}
					}
				}
				else if (p.nPriority < 10
					|| p.pt == dPosition.PointType.Start
					|| p.pt == dPosition.PointType.End
					|| p.pt == dPosition.PointType.FileStart
					|| p.pt == dPosition.PointType.FileEnd
					|| bDot) {
					p.nZoomLevel = maxZoomLevel - 1;
					// Copy Last
					for (j = maxZoomLevel - 1; j >= 0 ; j--) {
						pointsCoverArea[j] = p;
					}
					if (p.pt == dPosition.PointType.Start
						|| p.pt == dPosition.PointType.FileStart
						|| bDot) {
						nCurrentStartLast = i;
					}
					else if (p.pt == dPosition.PointType.End
							|| p.pt == dPosition.PointType.FileEnd) {
						nSegmentEnd = i;
						SetMaxZoomLevelInMiddlePoint(points, nCurrentStartLast, nSegmentEnd);
					}
					bDot = false;
				}
				else {
					nCurrentEnd = i;
					for (j = maxZoomLevel - 1; j >= 0 ; j--) {
						// 2^(18/9) is 4, so the thresholds quarter per level: level 8 needs more
						// than 80, level 7 20, level 6 5, down to about 0.0012 at level 0. p
						// anchors its level and all lower ones; if no threshold is exceeded,
						// nZoomLevel is left unchanged.
						double dMaxDist = 80 / Math.Pow(Math.Pow((double)2, 18 / (double)maxZoomLevel), (maxZoomLevel-1-j));
						if (pointsCoverArea[j].CalcDistance(p) > dMaxDist) {
							p.nZoomLevel = j;
							for (int k = j; k >= 0 ; k--) {
								pointsCoverArea[k] = p;
							}
							break;
						}
					}
				}
			}
			// nCurrentEnd is the last point that went through the distance branch, or 0; it is
			// raised to 8 and closes the final segment.
			p = (dPosition)points[nCurrentEnd];
			p.nZoomLevel = maxZoomLevel - 1;
			nSegmentEnd = nCurrentEnd;
			
			SetMaxZoomLevelInMiddlePoint(points, nCurrentStartLast, nSegmentEnd);
		}

		/// <summary>
		/// Checks indices nCurrentStart+1 through nCurrentEnd-2, so 10 and 15 give 11 to 13. Among
		/// points with non-negative priority it picks the largest GisUtil.CalcVerticalLine value
		/// against the two ends and sets that point to 8, the top level. If no value exceeds 0,
		/// nothing changes.
		/// </summary>
		private static void SetMaxZoomLevelInMiddlePoint(ArrayList points,
			int nCurrentStart, int nCurrentEnd) {
			dPosition max = null;
			double dMax = 0.0;

			dPosition p1 = (dPosition)points[nCurrentStart];
			dPosition p2 = (dPosition)points[nCurrentEnd];

			for (int j = nCurrentStart+1; j < nCurrentEnd - 1; j ++) {
				dPosition p = (dPosition)points[j];
				if (p.nPriority >= 0) {
					double dist = GisUtil.CalcVerticalLine(p, p1, p2);
					if (dMax < dist) {
						max = p;
						dMax = dist;
					}
				}
			}
			if (max != null) {
				max.nZoomLevel = 8;
			}
		}

		/// <summary>
		/// Doubles the value and inverts negatives so the sign lands in bit 0: 5 becomes 10, -1
		/// becomes 1, -3 becomes 5.
		/// </summary>
		private static String encodeSignedNumber(int num) {
			int sgn_num = num << 1;
			if (num < 0) {
				sgn_num = ~(sgn_num);
			}
			return(encodeNumber(sgn_num));
		}

		/// <summary>
		/// Emits 5 bits at a time, low bits first, with 0x20 set while more follow, and adds 63 to
		/// make printable characters. 200 gives 40+63 'g' then 6+63 'E', so "gE"; 0 gives "?".
		/// </summary>
		private static String encodeNumber(int num) {
			string encodeString = "";
			while (num >= 0x20) {
				encodeString += (Char.ConvertFromUtf32((0x20 | (num & 0x1f)) + 63));
				num >>= 5;
			}
			encodeString += (Char.ConvertFromUtf32(num + 63));
			return(encodeString);
		}
	}
}
