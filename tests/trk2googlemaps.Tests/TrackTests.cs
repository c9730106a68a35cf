/*
 * Checks how the form handles track logs: loading and listing them with their points, CSV and
 * graphs, and turning a track's marked points into a waypoint list. It also covers how PreProcess
 * marks point types and ranks points, and how an address data folder fills in the location of
 * track points and waypoints. Most tests drop files through FormHelper and pump the message loop
 * until the tracks are processed, shown by a positive priority on the first point. The PreProcess
 * test calls the static method directly on hand-built points.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace trk2googlemaps.Tests
{
	public class TrackTests
	{
		[Fact]
		public void TrackLogsAreListedWithTheirPointsCsvAndGraphs()
		{
			using (FormHelper h = new FormHelper())
			{
				// a has five points; b joins two four-point logs, the second from 10:30 at 35.1,
				// so b has two segments.
				string a = h.Write("a.nmea", FormHelper.Track(5, 9, 0));
				string b = h.Write("b.log", FormHelper.Track(4, 10, 0) + FormHelper.Track(4, 10, 30, 35.1));
				// A text file that is not a log, which must stay out of the list.
				string bad = h.Write("c.txt", "not a log\r\n");
				h.Drop(a, b, bad);
				Hashtable tk = h.Get<Hashtable>("tkArrays");
				ListBox lb = h.Get<ListBox>("listBoxSrcTrackFiles");
				Assert.True(FormHelper.Pump(() => lb.Items.Count == 2 && tk.Count == 2 && ((dPosition)((ArrayList)tk[b])[0]).nPriority > 0));
				Assert.DoesNotContain(bad, lb.Items.Cast());

				lb.SelectedItem = b;
				ListView lv = h.Get<ListView>("listViewTrackInfo");
				Assert.True(FormHelper.Pump(() => lv.Items.Count == 8));
				ListViewItem first = lv.Items[0];
				// The first point of b: latitude with six decimals, and altitude 100, as Track
				// gives point 0.
				Assert.Equal("35.000000", first.SubItems[2].Text);
				Assert.Equal("100", first.SubItems[4].Text);
				Assert.Equal("FileStart", first.SubItems[9].Text);
				// Point 3 ends the first log and point 4 starts the second; the last point is
				// FileEnd.
				Assert.Equal("End", lv.Items[3].SubItems[9].Text);
				Assert.Equal("Start", lv.Items[4].SubItems[9].Text);
				Assert.Equal("FileEnd", lv.Items[7].SubItems[9].Text);
				Assert.True(double.Parse(lv.Items[1].SubItems[5].Text) > 10);

				string csv = Path.Combine(h.Dir, "points.csv");
				h.Call("SaveCSV", csv);
				string[] rows = File.ReadAllLines(csv);
				// A header row plus one row per point: 1 + 8.
				Assert.Equal(9, rows.Length);
				Assert.Contains("\"FileStart\"", rows[1]);

				ComboBox graph = h.Get<ComboBox>("comboBoxGraphType");
				ZedGraphControl zgc = h.Get<ZedGraphControl>("zedGraphControl1");
				for (int i = 0; i < graph.Items.Count; i++)
				{
					graph.SelectedIndex = i;
					// Every graph type plots all eight points.
					Assert.Equal(8, zgc.GraphPane.CurveList[0].Points.Count);
				}
				graph.SelectedIndex = 4;
				Assert.True(zgc.GraphPane.CurveList[0].Points[7].Y > zgc.GraphPane.CurveList[0].Points[1].Y);
			}
		}

		[Fact]
		public void MarkedPointsOfATrackBecomeAWaypointList()
		{
			using (FormHelper h = new FormHelper())
			{
				// Two logs of four and three points in one file, so two segments.
				string a = h.Write("a.nmea", FormHelper.Track(4, 10, 0) + FormHelper.Track(3, 10, 30));
				h.Drop(a);
				Hashtable tk = h.Get<Hashtable>("tkArrays");
				Assert.True(FormHelper.Pump(() => tk.Count == 1 && ((dPosition)((ArrayList)tk[a])[0]).nPriority > 0));
				h.Get<ListBox>("listBoxSrcTrackFiles").SelectedIndex = 0;
				h.Get<Button>("buttonTrk2Wpt").PerformClick();
				Assert.Contains("Waypoints of a.nmea", h.Get<ListBox>("listBoxSrcWaypointFiles").Items.Cast());
				ListView info = h.Get<ListView>("listViewInfo");
				// Two segments give four marked points, with FileStart first, each listed under
				// its type name.
				Assert.Equal(4, info.Items.Count);
				Assert.Equal("FileStart", info.Items[0].Text);
			}
		}

		[Fact]
		public void PreProcessMarksSegmentsIsolatedPointsAndRanksSegmentEndsFirst()
		{
			DateTime t = new DateTime(2020, 1, 1, 0, 0, 0);
			ArrayList pts = new ArrayList();
			double[] lat = { 35, 35.001, 35.0105, 35.003, 35.004, 35.1, 35.2, 35.201 };
			// Point 3's time, 15, comes before point 2's 20; point 5 at 1000 s lies far in time
			// from both its neighbours, at 40 and 2000.
			int[] sec = { 0, 10, 20, 15, 40, 1000, 2000, 2010 };
			for (int i = 0; i < lat.Length; i++)
				pts.Add(new dPosition(lat[i], 135 + i * 0.001, 0, t.AddSeconds(sec[i])));
			// PreProcess works in place, setting pt and nPriority on the points of the list it is
			// given.
			Form1.PreProcess(pts, null);
			dPosition.PointType[] expected = { dPosition.PointType.FileStart, dPosition.PointType.None, dPosition.PointType.None,
				dPosition.PointType.TimeDiscontinous, dPosition.PointType.End, dPosition.PointType.Isolation, dPosition.PointType.Start, dPosition.PointType.FileEnd };
			for (int i = 0; i < pts.Count; i++)
				Assert.Equal(expected[i], ((dPosition)pts[i]).pt);
			// Five segment ends take 1..5; of the middles the point farthest off the line comes first.
			Assert.Equal(6, ((dPosition)pts[2]).nPriority);
			Assert.True(((dPosition)pts[4]).nPriority <= 5);
		}

		[Fact]
		public void TheAddressDataFolderGivesPointsTheirAddress()
		{
			using (FormHelper h = new FormHelper())
			{
				string dir = Path.Combine(h.Dir, "address");
				Directory.CreateDirectory(dir);
				foreach (string level in new string[] { "pref", "city", "town" })
				{
					// Each level's index starts at offset 0 in its text file, which holds the
					// level name in upper case ending in CR.
					File.WriteAllBytes(Path.Combine(dir, level + ".idx"), BitConverter.GetBytes(0));
					File.WriteAllText(Path.Combine(dir, level + ".txt"), level.ToUpper() + "\r", Encoding.ASCII);
				}
				// town.idx gets a second offset, 5, which is the length of "TOWN\r" and so where
				// "HILL\r" starts.
				File.WriteAllBytes(Path.Combine(dir, "town.idx"), new byte[] { 0, 0, 0, 0, 5, 0, 0, 0 });
				File.AppendAllText(Path.Combine(dir, "town.txt"), "HILL\r");
				MemoryStream idx = new MemoryStream();
				BinaryWriter w = new BinaryWriter(idx);
				w.Write(134f); w.Write(34f); w.Write(1f); w.Write(2); w.Write(2); w.Write(new byte[12]);
				w.Write(0); w.Write(-1); w.Write(-1); w.Write(-1);
				File.WriteAllBytes(Path.Combine(dir, "points.idx"), idx.ToArray());
				MemoryStream dat = new MemoryStream();
				w = new BinaryWriter(dat);
				w.Write(134f); w.Write(34f); w.Write(1); w.Write(2);
				// This record sits at 135, 35, the start of track a and the HOME waypoint, and
				// ends in 0. The next record, ending in 1, sits at 35.46875, which is HILL's
				// 3528.125: 35 + 28.125/60.
				w.Write(135f); w.Write(35f); w.Write((byte)0); w.Write((byte)0); w.Write((short)0); w.Write(0);
				// At this latitude the cosine of a zero distance comes out a little above one.
				w.Write(135f); w.Write(35.46875f); w.Write((byte)0); w.Write((byte)0); w.Write((short)0); w.Write(1);
				File.WriteAllBytes(Path.Combine(dir, "points.dat"), dat.ToArray());

				string a = h.Write("a.nmea", FormHelper.Track(3, 9, 0));
				string wpt = h.Write("w.wpt", FormHelper.Nmea("GPWPL,3500.000,N,13500.000,E,HOME") + FormHelper.Nmea("GPWPL,3528.125,N,13500.000,E,HILL"));
				h.Drop(a, wpt);
				Hashtable tk = h.Get<Hashtable>("tkArrays");
				Assert.True(FormHelper.Pump(() => tk.Count == 1 && ((dPosition)((ArrayList)tk[a])[0]).nPriority > 0 && h.Get<Hashtable>("wmArrays").Count == 1));
				// Setting the folder after loading fills in the location of points already
				// registered.
				h.Call("SetAddressPath", dir);
				// The three levels' names are joined with no separator.
				Assert.Equal("PREFCITYTOWN", ((dPosition)((ArrayList)tk[a])[0]).szLocation);
				Assert.Equal("PREFCITYHILL", ((WaypointsMeta)((ArrayList)h.Get<Hashtable>("wmArrays")[wpt])[1]).szLocation);

				// A new level in the options reaches the registered points, their list and the waypoints.
				h.Get<ListBox>("listBoxSrcTrackFiles").SelectedIndex = 0;
				ListView list = h.Get<ListView>("listViewTrackInfo");
				Assert.True(FormHelper.Pump(() => list.Items.Count == 3));
				// The answer is armed before the call, since the options dialog is open while the
				// handler runs; it picks level index 0 and closes the dialog with OK.
				h.Answer(d =>
				{
					((FormOption)d).comboBoxLevel.SelectedIndex = 0;
					d.DialogResult = DialogResult.OK;
				});
				h.Call("OptionToolStripMenuItem_Click", null, EventArgs.Empty);
				// Level 0 keeps only the first name.
				Assert.Equal("PREF", ((dPosition)((ArrayList)tk[a])[0]).szLocation);
				Assert.True(FormHelper.Pump(() => list.Items.Count == 3 && list.Items[0].SubItems[10].Text == "PREF"));
				Assert.Equal("PREF", ((WaypointsMeta)((ArrayList)h.Get<Hashtable>("wmArrays")[wpt])[0]).szLocation);
				// Calls the closing handler directly, with no sender and no event data.
				h.Call("Form1_FormClosed", null, null);
			}
		}
	}

	/// <summary>
	/// Lets a list box's items be passed to Assert.Contains and Assert.DoesNotContain as
	/// IEnumerable&lt;object&gt;.
	/// </summary>
	static class ListBoxExtensions
	{
		public static System.Collections.Generic.IEnumerable<object> Cast(this ListBox.ObjectCollection c)
		{
			foreach (object o in c)
				yield return o;
		}
	}
}
