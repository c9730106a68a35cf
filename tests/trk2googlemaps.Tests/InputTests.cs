/*
 * Checks that dropped input files reach the form: a waypoint file, a GPX file with a broken one
 * beside it, and photos with and without an EXIF position. Each test opens the form through
 * FormHelper and drops files on the drop handler. It then pumps the message loop until the form's
 * collections and lists are filled, and reads controls and fields by name through reflection. The
 * photo test also matches a photo without a position to the track by time, then shifts that match
 * by the camera-to-GPS difference.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Xunit;

namespace trk2googlemaps.Tests
{
	public class InputTests
	{
		/// <summary>
		/// Two waypoints and one track of two segments, each with two points; only the first track
		/// point has an elevation, so its altitude can be checked against 10.
		/// </summary>
		const string Gpx = "<?xml version=\"1.0\"?><gpx version=\"1.1\" creator=\"t\" xmlns=\"http://www.topografix.com/GPX/1/1\">"
			+ "<wpt lat=\"35.1\" lon=\"135.1\"><ele>12</ele><name>Shrine</name></wpt><wpt lat=\"35.2\" lon=\"135.2\"><name>Temple</name></wpt>"
			+ "<trk><name>t</name><trkseg><trkpt lat=\"35.0\" lon=\"135.0\"><ele>10</ele><time>2020-05-03T10:00:00Z</time></trkpt>"
			+ "<trkpt lat=\"35.001\" lon=\"135.001\"><time>2020-05-03T10:00:10Z</time></trkpt></trkseg>"
			+ "<trkseg><trkpt lat=\"35.01\" lon=\"135.01\"><time>2020-05-03T10:00:20Z</time></trkpt>"
			+ "<trkpt lat=\"35.011\" lon=\"135.011\"><time>2020-05-03T10:00:30Z</time></trkpt></trkseg></trk></gpx>";

		[Fact]
		public void AWaypointFileListsItsNamesAndPositions()
		{
			using (FormHelper h = new FormHelper())
			{
				// Sentences use ddmm.mmm, so 3530.000,N and 13515.000,E are 35°30' and 135°15';
				// the third sentence is south and west, to check the hemisphere letters.
				string f = h.Write("w.wpt", FormHelper.Nmea("GPWPL,3500.000,N,13500.000,E,HOME") + FormHelper.Nmea("GPWPL,3530.000,N,13515.000,E,PARK")
					+ FormHelper.Nmea("GPWPL,3400.000,S,13500.000,W,FAR"));
				h.Drop(f);
				ListView info = h.Get<ListView>("listViewInfo");
				// Items appear only as the message loop runs after the drop, so the test waits up
				// to Pump's default of 20 s for all three.
				Assert.True(FormHelper.Pump(() => info.Items.Count == 3));
				Assert.Equal("PARK", info.Items[1].Text);
				Assert.Equal("N35°30’0.00” E135°15’0.00”", info.Items[1].SubItems[1].Text);
				Assert.StartsWith("S34", info.Items[2].SubItems[1].Text);
			}
		}

		[Fact]
		public void AGpxFileGivesItsTrackSegmentsAndWaypointsAndABrokenOneIsReported()
		{
			using (FormHelper h = new FormHelper())
			{
				string good = h.Write("good.gpx", Gpx);
				string bad = h.Write("bad.gpx", "<gpx><trk>");
				// The broken file comes first, so loading must carry on past the failure to the
				// good file.
				h.Drop(bad, good);
				ListBox lb = h.Get<ListBox>("listBoxSrcGPXFiles");
				Hashtable tk = h.Get<Hashtable>("tkArrays");
				// Waits for exactly one loaded track and one listed file, which shows the broken
				// file was left out.
				Assert.True(FormHelper.Pump(() => tk.Count == 1 && lb.Items.Count == 1));
				Assert.Contains("bad.gpx", h.Get<ToolStripStatusLabel>("toolStripStatusLabel1").Text);
				// Track arrays are keyed by the full path of their file.
				ArrayList pts = (ArrayList)tk[good];
				// Both segments land in one array; the boundary shows as End on the last point of
				// the first segment and Start on the first point of the second.
				Assert.Equal(4, pts.Count);
				Assert.Equal(dPosition.PointType.End, ((dPosition)pts[1]).pt);
				Assert.Equal(dPosition.PointType.Start, ((dPosition)pts[2]).pt);
				Assert.Equal(10, ((dPosition)pts[0]).nAltitude);
				h.Get<TabControl>("tabControlInput").SelectedTab = h.Get<TabPage>("tabPageGpx");
				h.Get<Button>("buttonGPXWptInfo").PerformClick();
				ListView info = h.Get<ListView>("listViewInfo");
				// Read without pumping, so the waypoint list must be filled by the click itself,
				// unlike the track list below.
				Assert.Equal(2, info.Items.Count);
				Assert.Equal("Temple", info.Items[1].Text);
				h.Get<Button>("buttonGPXTrkInfo").PerformClick();
				Assert.True(FormHelper.Pump(() => h.Get<ListView>("listViewTrackInfo").Items.Count == 4));
			}
		}

		[Fact]
		public void PhotosShowTheirExifAndAPhotoWithoutPositionGetsTheTracksPosition()
		{
			using (FormHelper h = new FormHelper())
			{
				// Twenty points from 10:00:00, ten seconds apart, with latitude rising by 0.0005
				// per point from 35.0.
				string trk = h.Write("a.nmea", FormHelper.Track(20, 10, 0));
				string p1 = System.IO.Path.Combine(h.Dir, "gps.jpg");
				string p2 = System.IO.Path.Combine(h.Dir, "date.jpg");
				// Photo dates are written as local time by adding the current UTC offset to UTC
				// times, so date.jpg's camera time lines up with 10:00:45 on the track.
				TimeSpan off = TimeZoneInfo.Local.GetUtcOffset(DateTime.Now);
				// This photo carries its own position and a comment, and its time, 9:00, is before
				// the track starts.
				PhotoHelper.Photo(p1, (new DateTime(2020, 5, 3, 9, 0, 0) + off).ToString("yyyy:MM:dd HH:mm:ss"), 35.5, 135.25, true, "京都の写真");
				PhotoHelper.Photo(p2, (new DateTime(2020, 5, 3, 10, 0, 45) + off).ToString("yyyy:MM:dd HH:mm:ss"), 0, 0, false);
				h.Drop(trk, p1, p2);
				ArrayList photos = h.Get<ArrayList>("photoArray");
				Hashtable tk = h.Get<Hashtable>("tkArrays");
				// A positive priority on the track's first point is taken as the sign that the
				// track has been processed, which the estimate below needs.
				Assert.True(FormHelper.Pump(() => photos.Count == 2 && tk.Count == 1 && ((dPosition)((ArrayList)tk[trk])[0]).nPriority > 0));
				Assert.Equal(2, h.Get<ImageList>("imageListIcon").Images.Count);
				WaypointsMeta gps = (WaypointsMeta)photos[0], date = (WaypointsMeta)photos[1];
				Assert.Equal(35.5, double.Parse(gps.szLatitude), 6);
				// A photo written without the GPS pointer has an empty latitude string.
				Assert.Equal("", date.szLatitude);
				Assert.Equal("京都の写真", gps.szComments);

				h.Get<TabControl>("tabControlInput").SelectedTab = h.Get<TabPage>("tabPagePht");
				h.Get<ListBox>("listBoxSrcPhotoFiles").SelectedIndex = 0;
				TextBox facts = h.Get<TextBox>("textBox_photoInfo");
				// 35.5° shows as 35°30’ in degree-minute form.
				Assert.True(FormHelper.Pump(() => facts.Text.Contains("N35°30’")));

				h.Get<TabControl>("tabControlWizard").SelectedTab = h.Get<TabPage>("tabPageTopSettings");
				h.Get<TabControl>("tabControlSetting").SelectedTab = h.Get<TabPage>("tabPageSettingPhoto");
				h.Get<Button>("button_EstimateAllPosition").PerformClick();
				// The photo with its own position keeps it after the estimate.
				Assert.Equal(35.5, double.Parse(gps.szLatitude), 6);
				// 45 s is half way between the 5th and 6th points (10 s apart, 0.0005° apart).
				Assert.Equal(35.00225, double.Parse(date.szLatitude), 6);
				h.Get<NumericUpDown>("numericUpDown_DifferenceCameraAndGPSDevice").Value = 20;
				h.Get<Button>("button_EstimateAllPosition").PerformClick();
				// With a difference of 20 the match moves to 25 s after 10:00:00, half way between
				// 35.001 at 20 s and 35.0015 at 30 s.
				Assert.Equal(35.00125, double.Parse(date.szLatitude), 6);
			}
		}
	}
}
