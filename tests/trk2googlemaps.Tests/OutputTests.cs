/*
 * Checks each output the form writes from one shared set of inputs: the map page with its side
 * files, KML and KMZ, a static map URL, a GPX file with privacy settings, resized photos, and an
 * FTP upload of the page. Register drops two track logs, a waypoint file and two photos with
 * positions, then waits until all are loaded and processed. Each test then sets controls by name,
 * calls a button handler through reflection, and reads back the files or control text. Array pulls
 * a script array out of the page so that its entries can be counted.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace trk2googlemaps.Tests
{
	public class OutputTests
	{
		/// <summary>
		/// Two tracks (the second with a gap, so three segments), two waypoints and two photos
		/// with a position.
		/// </summary>
		static void Register(FormHelper h)
		{
			// Twenty points from 10:00:00, starting at 35.0, 135.0.
			string a = h.Write("a.nmea", FormHelper.Track(20, 10, 0));
			// Two logs in one file; the second starts 30 minutes later and 0.1° further on.
			string b = h.Write("b.nmea", FormHelper.Track(10, 11, 0, 35.2, 135.2) + FormHelper.Track(10, 11, 30, 35.3, 135.3));
			// 3506.000 is 35°6', so PARK is 0.1° from HOME in each direction.
			string w = h.Write("w.wpt", FormHelper.Nmea("GPWPL,3500.000,N,13500.000,E,HOME") + FormHelper.Nmea("GPWPL,3506.000,N,13506.000,E,PARK"));
			string p1 = Path.Combine(h.Dir, "p1.jpg"), p2 = Path.Combine(h.Dir, "p2.jpg");
			// The photo times fall outside both tracks, and each position lies near track a or
			// track b.
			PhotoHelper.Photo(p1, "2020:05:03 19:00:00", 35.003, 135.002, true);
			PhotoHelper.Photo(p2, "2020:05:03 20:00:00", 35.204, 135.203, true);
			h.Drop(a, b, w, p1, p2);
			Hashtable tk = h.Get<Hashtable>("tkArrays");
			// Waits for both photos, the one waypoint file and both tracks, with each track's
			// first point carrying a positive priority as the sign that it has been processed.
			Assert.True(FormHelper.Pump(() => h.Get<ArrayList>("photoArray").Count == 2 && h.Get<Hashtable>("wmArrays").Count == 1 && tk.Count == 2
				&& ((dPosition)((ArrayList)tk[a])[0]).nPriority > 0 && ((dPosition)((ArrayList)tk[b])[0]).nPriority > 0));
		}

		/// <summary>
		/// Takes the text between "var name = [" and the first "];" followed by CRLF. Singleline
		/// lets the list span lines, and the lazy match stops at the first close. Entries are split
		/// on commas, trimmed, and dropped when empty, so "[ \"a\", \"b\", ]" gives two entries.
		/// </summary>
		static string[] Array(string html, string name)
		{
			Match m = Regex.Match(html, "var " + name + @" = \[(.*?)\];\r\n", RegexOptions.Singleline);
			Assert.True(m.Success);
			return m.Groups[1].Value.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).Where(s => s != "").ToArray();
		}

		[Fact]
		public void ThePageDrawsEverySegmentWaypointAndPhotoAndTheDetailDialogChangesIt()
		{
			using (FormHelper h = new FormHelper())
			{
				Register(h);
				h.Get<TextBox>("textBoxHTMLtitle").Text = "Trip & walk";
				TextBox c = h.Get<TextBox>("textBoxHTMLcomment");
				c.Text = "a fine day";
				// Selects characters 2 to 5 of "a fine day", the word "fine", which the bold
				// handler then wraps as checked below.
				c.Select(2, 4);
				// The sender tells ModifyComment which tag to insert.
				h.Call("ModifyComment", h.Get<Button>("buttonModifyBold"), EventArgs.Empty);
				h.Get<TextBox>("textBox_apiKey").Text = "KEY123";
				string page = Path.Combine(h.Dir, "trip.html");
				h.Get<TextBox>("textBox_dstFile").Text = page;
				h.Call("buttonRunClick", null, EventArgs.Empty);
				string html = File.ReadAllText(page);
				// The ampersand in the title is escaped in the page.
				Assert.Contains("<title>Trip &amp; walk</title>", html);
				Assert.Contains("<div>a <b>fine</b> day</div>", html);
				Assert.Contains("key=KEY123&", html);
				// Three segments and the two lines joining them.
				string[] enc = Array(html, "encodedPoints");
				Assert.Equal(5, enc.Length);
				Assert.All(Array(html, "colors"), s => Assert.Equal("\"#0000FF\"", s));
				Assert.Equal(5, Array(html, "opacities").Length);
				Assert.Equal(5, Array(html, "widths").Length);
				// Four markers: the two waypoints and the two photos.
				Assert.Equal(4, Regex.Matches(html, @"\{ lat: [\d.]+, lng: [\d.]+, name:").Count);
				Assert.Contains("name: \"PARK\"", html);
				// The photo link is written inside a script string, so its quotes are escaped with
				// backslashes.
				Assert.Contains("<a href=\\\"p2.jpg\\\"><img src=\\\"p2-thumb.jpg\\\">", html);
				// Side files take the page's base name, trip, and the photos and their thumbnails
				// are copied beside the page.
				foreach (string f in new string[] { "p1.jpg", "p1-thumb.jpg", "p2.jpg", "p2-thumb.jpg", "trip-graph.png", "trip.kmz", "trip.gpx" })
					Assert.True(File.Exists(Path.Combine(h.Dir, f)), f);

				// Fewer points, and a colour per segment.
				Form10 f10 = h.Get<Form10>("f10");
				// The detail dialog is the form's own f10, so this handler runs when the click
				// handler shows it, and setting DialogResult closes it with OK.
				f10.Shown += delegate
				{
					f10.numericUpDownPoints.Value = 2;
					f10.comboBoxLinePattern.SelectedIndex = 3;
					f10.DialogResult = DialogResult.OK;
				};
				h.Call("buttonHtmlDetail_Click", null, EventArgs.Empty);
				h.Call("buttonRunClick", null, EventArgs.Empty);
				html = File.ReadAllText(page);
				// With fewer points the encoded strings are shorter in total.
				Assert.True(Array(html, "encodedPoints").Sum(s => s.Length) < enc.Sum(s => s.Length));
				Assert.True(Array(html, "colors").Distinct().Count() > 1);
			}
		}

		[Fact]
		public void ATemplateThatDisablesPhotosKmzGpxAndGraphWritesThePageAlone()
		{
			using (FormHelper h = new FormHelper())
			{
				Register(h);
				// A template with every disable flag set, added to the list and selected as a user
				// would pick it.
				TemplateInfo ti = new TemplateInfo();
				ti.strId = "simple";
				foreach (TemplateInfo.Flags f in Enum.GetValues(typeof(TemplateInfo.Flags)))
					ti.SetDisableFlag(f);
				ComboBox cb = h.Get<ComboBox>("comboBox_template");
				cb.Items.Add(ti);
				cb.SelectedItem = ti;
				string page = Path.Combine(h.Dir, "only.html");
				h.Get<TextBox>("textBox_dstFile").Text = page;
				h.Call("buttonRunClick", null, EventArgs.Empty);
				// Only the two waypoints are drawn, since photos are disabled.
				Assert.Equal(2, Regex.Matches(File.ReadAllText(page), @"\{ lat: [\d.]+, lng: [\d.]+, name:").Count);
				// Of the files named only* or p1*, leaving out the source photo, the page is the
				// only one written: no thumbnail, graph, KMZ or GPX.
				Assert.Equal(new string[] { "only.html" }, Directory.GetFiles(h.Dir, "*").Select(Path.GetFileName).Where(f => f.StartsWith("only") || f.StartsWith("p1")).ToArray()
					.Where(f => f != "p1.jpg").ToArray());

				// With no template selected the run stops and says so in the status bar.
				cb.SelectedIndex = -1;
				h.Call("buttonRunClick", null, EventArgs.Empty);
				Assert.Contains("template was not read", h.Get<ToolStripStatusLabel>("toolStripStatusLabel1").Text);
			}
		}

		[Fact]
		public void FtpChecksTheLoginAndUploadsEveryFileOfThePage()
		{
			string root = Path.Combine(Path.GetTempPath(), "t2gftp" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(root, "site"));
			// A random port from 20000 to 39999 lowers the chance of clashing with a port already
			// in use.
			int port = new Random().Next(20000, 40000);
			// Starts a local FTP server with pyftpdlib over the temporary root, giving one user
			// write access.
			Process ftpd = Process.Start(new ProcessStartInfo("/usr/bin/python3", string.Format("-m pyftpdlib -i 127.0.0.1 -p {0} -u walker -P secret -d {1} -w", port, root))
				{ UseShellExecute = false, RedirectStandardError = true });
			try
			{
				// Polls for up to 10 s until the server accepts a TCP connection.
				Assert.True(FormHelper.Pump(() => { try { new TcpClient("127.0.0.1", port).Close(); return true; } catch (SocketException) { return false; } }, 10000));
				using (FormHelper h = new FormHelper())
				{
					Register(h);
					ToolStripStatusLabel status = h.Get<ToolStripStatusLabel>("toolStripStatusLabel1");
					// The server is given as host:port.
					h.Get<TextBox>("textBox_server").Text = "127.0.0.1:" + port;
					h.Get<TextBox>("textBox_uploadfolder").Text = "site";
					h.Get<TextBox>("textBox_id").Text = "walker";
					h.Get<MaskedTextBox>("maskedTextBox_password").Text = "wrong";
					h.Call("button_login_Click", null, EventArgs.Empty);
					// A wrong password must be reported before the right one is tried.
					Assert.StartsWith("Login failed", status.Text);
					h.Get<MaskedTextBox>("maskedTextBox_password").Text = "secret";
					h.Call("button_login_Click", null, EventArgs.Empty);
					Assert.StartsWith("Logged in", status.Text);
					// No destination file is set here, so the page and its side files are named
					// index.
					h.Call("button_runandup_Click", null, EventArgs.Empty);
					Assert.True(FormHelper.Pump(() => status.Text.Contains("uploaded")), status.Text);
					// Ordinal order puts index-graph.png before index.gpx, since '-' sorts before
					// '.'.
					Assert.Equal(new string[] { "index-graph.png", "index.gpx", "index.html", "index.kmz", "p1-thumb.jpg", "p1.jpg", "p2-thumb.jpg", "p2.jpg" },
						Directory.GetFiles(Path.Combine(root, "site")).Select(Path.GetFileName).OrderBy(f => f, StringComparer.Ordinal).ToArray());
				}
			}
			finally
			{
				// The server is stopped and its root removed even when an assertion fails.
				ftpd.Kill();
				Directory.Delete(root, true);
			}
		}

		[Fact]
		public void KmlHasALinePerSegmentAndAPlacemarkPerWaypointAndPhotoAndKmzHoldsThePhotos()
		{
			using (FormHelper h = new FormHelper())
			{
				Register(h);
				h.Get<TextBox>("textBoxKMLtitle").Text = "K title";
				h.Get<TextBox>("textBoxKMLcomment").Text = "<i>c</i>";
				// The KML line colour is a field, not a control, so it is set directly.
				h.Set("lineColorKml", Color.FromArgb(0, 128, 0));
				h.Get<TrackBar>("trackBarOpacityKml").Value = 50;
				h.Get<TrackBar>("trackBarLineThickness").Value = 3;
				h.Get<RadioButton>("radioButtonKml").Checked = true;
				string kml = Path.Combine(h.Dir, "t.kml");
				h.Get<TextBox>("textBoxDstKmlFile").Text = kml;
				h.Call("buttonRunKml_Click", null, EventArgs.Empty);
				XNamespace k = "http://www.opengis.net/kml/2.2";
				XDocument d = XDocument.Load(kml);
				Assert.Equal("K title", d.Root.Element(k + "Document").Element(k + "name").Value);
				Assert.Equal("<i>c</i>", d.Root.Element(k + "Document").Element(k + "description").Value);
				// One line per segment, without the joining lines the page has.
				Assert.Equal(3, d.Descendants(k + "LineString").Count());
				// KML colours are aabbggrr, so opacity 50 appears as alpha 7f and green 128 as
				// 008000.
				Assert.All(d.Descendants(k + "LineStyle"), s => Assert.Equal("7f008000", s.Element(k + "color").Value));
				Assert.All(d.Descendants(k + "LineStyle"), s => Assert.Equal("3", s.Element(k + "width").Value));
				// Waypoints come first, then the photos, named by their file names.
				Assert.Equal(new string[] { "HOME", "PARK", "p1.jpg", "p2.jpg" }, d.Descendants(k + "Point").Select(p => p.Parent.Element(k + "name").Value).ToArray());

				h.Get<RadioButton>("radioButtonKmz").Checked = true;
				h.Call("buttonRunKml_Click", null, EventArgs.Empty);
				// Choosing KMZ changes the destination's extension to .kmz.
				Assert.Equal(Path.Combine(h.Dir, "t.kmz"), h.Get<TextBox>("textBoxDstKmlFile").Text);
				using (ZipArchive za = ZipFile.OpenRead(Path.Combine(h.Dir, "t.kmz")))
				{
					// The archive holds the document first, then each photo, which doc.kml refers
					// to by its bare name.
					Assert.Equal(new string[] { "doc.kml", "p1.jpg", "p2.jpg" }, za.Entries.Select(en => en.FullName).ToArray());
					Assert.Contains("<img src=\"p1.jpg\"", new StreamReader(za.GetEntry("doc.kml").Open()).ReadToEnd());
				}
			}
		}

		[Fact]
		public void TheStaticMapUrlHasSizeTypeColourWeightAndAPathPerSegmentAndIsCopied()
		{
			using (FormHelper h = new FormHelper())
			{
				Register(h);
				h.Get<NumericUpDown>("numericUpDownWidthStaticMap").Value = 300;
				h.Get<NumericUpDown>("numericUpDownHeightStaticMap").Value = 200;
				h.Get<ComboBox>("comboBoxMapTypeStaticMap").Text = "satellite";
				h.Get<PictureBox>("pictureBoxColorStaticMap").BackColor = Color.Red;
				h.Get<TrackBar>("trackBarOpacityStaticMap").Value = 50;
				h.Get<TrackBar>("trackBarThicknessStaticMap").Value = 5;
				h.Get<TextBox>("textBox_apiKey").Text = "KEY123";
				h.Call("buttonRunStaticMap_Click", null, EventArgs.Empty);
				string url = h.Get<TextBox>("textBoxStaticMapResult").Text;
				Assert.StartsWith("https://maps.googleapis.com/maps/api/staticmap?size=300x200&maptype=satellite&path=", url);
				// One path per segment, three in all, each with colour FF0000 plus alpha 7F for
				// opacity 50, and weight 5.
				Assert.Equal(3, Regex.Matches(url, @"&path=color:0xFF00007F\|weight:5\|enc:[^&|]+").Count);
				Assert.EndsWith("&key=KEY123", url);
				h.Call("buttonCopyStaticMapTextToClipBoard_Click", null, EventArgs.Empty);
				Assert.Equal(url, Clipboard.GetText());
			}
		}

		[Fact]
		public void GpxReadsBackWithAltitudeZeroAndNothingNearTheStartOrTheSetPosition()
		{
			using (FormHelper h = new FormHelper())
			{
				Register(h);
				ArrayList a = (ArrayList)h.Get<Hashtable>("tkArrays")[Path.Combine(h.Dir, "a.nmea")];
				// The eleventh point of track a is put in prevdpos, where the set-position handler
				// takes it from.
				dPosition set = (dPosition)a[10];
				h.Set("prevdpos", set);
				h.Call("button_setPrivacyPosition_Click", null, EventArgs.Empty);
				h.Get<CheckBox>("checkBox_altitudeZero").Checked = true;
				h.Get<CheckBox>("checkBox_startpoint_privacy").Checked = true;
				// Only start points are hidden, together with the set position.
				h.Get<CheckBox>("checkBox_endpoint_privacy").Checked = false;
				h.Get<CheckBox>("checkBox_settingPosition").Checked = true;
				h.Get<NumericUpDown>("numericUpDown_privacy_radius").Value = 100;
				string f = Path.Combine(h.Dir, "o.gpx");
				h.Get<TextBox>("textBoxGPXfile").Text = f;
				h.Call("buttonRunGPX_Click", null, EventArgs.Empty);
				gpx.gpxType g = GpxParser.Read(f);
				// One track per log file, and four waypoints: two from the file and two from the
				// photos.
				Assert.Equal(2, g.trk.Length);
				Assert.Equal(4, g.wpt.Length);
				ArrayList b = (ArrayList)h.Get<Hashtable>("tkArrays")[Path.Combine(h.Dir, "b.nmea")];
				// kept drops points within 0.1 by CalcDistance of either track's start or of the
				// set position, and the output must match it point for point.
				Func<dPosition, bool> kept = p => p.CalcDistance((dPosition)a[0]) > 0.1 && p.CalcDistance((dPosition)b[0]) > 0.1 && p.CalcDistance(set) > 0.1;
				ArrayList back = GpxParser.GetTrack(g);
				Assert.Equal(a.Cast<dPosition>().Concat(b.Cast<dPosition>()).Count(kept), back.Count);
				// The two logs hold 40 points together, so at least three must be gone.
				Assert.True(back.Count < 38);
				Assert.All(back.Cast<dPosition>(), p => Assert.True(p.nAltitude == 0 && kept(p)));
			}
		}

		[Fact]
		public void PhotosAreWrittenResizedAsThePhotoSettingsSay()
		{
			using (FormHelper h = new FormHelper())
			{
				Register(h);
				string dir = Path.Combine(h.Dir, "out");
				Directory.CreateDirectory(dir);
				h.Get<TextBox>("textBoxPhotoFolder").Text = dir;
				// Aspect index 0 keeps the 4:3 shape of the 64 by 48 source, so a width of 32 sets
				// a height of 24.
				h.Get<ComboBox>("comboBoxPhotoAspectRatio").SelectedIndex = 0;
				h.Get<RadioButton>("radioButtonPhotoChangeSize").Checked = true;
				h.Get<NumericUpDown>("numericUpDownPhotoWidth").Value = 32;
				Assert.Equal(24, h.Get<NumericUpDown>("numericUpDownPhotoHeight").Value);
				ToolStripStatusLabel status = h.Get<ToolStripStatusLabel>("toolStripStatusLabel1");
				h.Call("buttonRunPhotoWithGio_Click", null, EventArgs.Empty);
				// Photos are written while messages are pumped, so the test waits for the status
				// count.
				Assert.True(FormHelper.Pump(() => status.Text.StartsWith("2 photo(s) written")), status.Text);
				foreach (string f in new string[] { "p1.jpg", "p2.jpg" })
					using (Image i = Image.FromFile(Path.Combine(dir, f)))
						Assert.Equal(new Size(32, 24), i.Size);

				// At the original size a photo with no orientation keeps its size.
				h.Get<RadioButton>("radioButtonPhotoOriginalSize").Checked = true;
				h.Get<RadioButton>("radioButtonPhotoRotateByOrientation").Checked = true;
				// Clears the status so that the earlier message can't satisfy the next wait.
				status.Text = "";
				h.Call("buttonRunPhotoWithGio_Click", null, EventArgs.Empty);
				Assert.True(FormHelper.Pump(() => status.Text.StartsWith("2 photo(s) written")), status.Text);
				using (Image i = Image.FromFile(Path.Combine(dir, "p1.jpg")))
					Assert.Equal(new Size(64, 48), i.Size);
			}
		}
	}
}
