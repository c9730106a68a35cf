/*
 * Turns a list of track points into a single line curve with ZedGraph, either on a live control or
 * in a PNG file. Build does the shared work: it chooses the axes from the graph type, walks the
 * points while adding up the distance, and replaces the pane's curves with one new curve. Draw
 * then recomputes the scales and repaints the control. SaveImage instead draws a new off-screen
 * pane onto a bitmap of the requested size.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using ZedGraph;

namespace trk2googlemaps
{
	/// <summary>
	/// トラックのグラフを描くクラスです。種類は comboBoxGraphType の項目の順です。
	/// </summary>
	public class GraphBuilder
	{
		public enum GraphType { AltitudeTime, SpeedTime, AltitudeDistance, SpeedDistance, DistanceTime }

		ZedGraphControl zgc;

		public GraphBuilder(ZedGraphControl zgc)
		{
			this.zgc = zgc;
		}

		/// <summary>
		/// Draws the points on the control.
		/// </summary>
		public void Draw(ArrayList points, GraphType type)
		{
			Build(zgc.GraphPane, points, type);
			zgc.AxisChange();
			zgc.Invalidate();
		}

		/// <summary>
		/// Saves the graph of the points as a PNG image of the given size.
		/// </summary>
		public void SaveImage(string szFile, ArrayList points, GraphType type, int w, int h)
		{
			GraphPane pane = new GraphPane(new RectangleF(0, 0, w, h), "", "", "");
			Build(pane, points, type);
			using (Bitmap bmp = new Bitmap(w, h))
			{
				using (Graphics g = Graphics.FromImage(bmp))
				{
					// The scales have to be computed against the bitmap's Graphics before Draw, or
					// the pane would be drawn with unset axis ranges.
					pane.AxisChange(g);
					pane.Draw(g);
				}
				bmp.Save(szFile, ImageFormat.Png);
			}
		}

		static void Build(GraphPane pane, ArrayList points, GraphType type)
		{
			// Clearing first makes a repeated Draw on the control's pane replace the old curve
			// instead of stacking another.
			pane.CurveList.Clear();
			bool bTime = (type == GraphType.AltitudeTime || type == GraphType.SpeedTime || type == GraphType.DistanceTime);
			pane.XAxis.Type = bTime ? AxisType.Date : AxisType.Linear;
			pane.XAxis.Title.Text = bTime ? "Time" : "Distance (km)";
			pane.YAxis.Title.Text = (type == GraphType.SpeedTime || type == GraphType.SpeedDistance) ? "Speed (km/h)"
				: (type == GraphType.DistanceTime) ? "Distance (km)" : "Altitude (m)";
			pane.Title.Text = pane.YAxis.Title.Text + " / " + pane.XAxis.Title.Text;
			PointPairList list = new PointPairList();
			double dDistance = 0;
			dPosition prev = null;
			// A null list draws an empty curve. The first point adds no distance, so x or y starts
			// at 0, and later points add CalcDistance from the point before.
			foreach (dPosition p in points ?? new ArrayList())
			{
				if (prev != null)
					dDistance += prev.CalcDistance(p);
				prev = p;
				// XDate turns the DateTime into the day-count double that a Date axis expects.
				double x = bTime ? (double)new XDate(p.dt) : dDistance;
				double y = (type == GraphType.SpeedTime || type == GraphType.SpeedDistance) ? p.dSpeed
					: (type == GraphType.DistanceTime) ? dDistance : p.nAltitude;
				list.Add(x, y);
			}
			pane.AddCurve("", list, Color.Blue, SymbolType.None);
		}
	}
}
