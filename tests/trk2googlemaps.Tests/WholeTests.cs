/*
 * End-to-end tests that drive the main window through FormHelper: files are dropped in, handlers
 * are invoked by name and private fields are read back to check the result. Register builds a
 * shared starting state of two tracks, a waypoint file, a photo and KML output. Several tests save
 * that state as a project, clear it with New, and then reopen it or run it in batch mode. The
 * console, UI culture and PATH are changed only inside try blocks whose finally puts them back.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace trk2googlemaps.Tests
{
	public class WholeTests
	{
		static string Stubs
		{
			// Resolves five directory levels up from the test output directory; the help and
			// serial tests run executables from here.
			get { return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs")); }
		}

		/// <summary>
		/// Two tracks, a waypoint file and a photo, with the KML output chosen.
		/// </summary>
		static string[] Register(FormHelper h)
		{
			string p = Path.Combine(h.Dir, "p.jpg");
			// The photo gets an EXIF time and GPS position before it is dropped, so the drop sees
			// a tagged JPEG.
			PhotoHelper.Photo(p, "2020:05:03 19:00:00", 35.003, 135.002, true);
			string[] files = { h.Write("a.nmea", FormHelper.Track(10, 10, 0)), h.Write("b.nmea", FormHelper.Track(10, 11, 0)),
				h.Write("w.wpt", FormHelper.Nmea("GPWPL,3500.000,N,13500.000,E,HOME")), p };
			// All four paths go in one drop; the project test later finds them sorted by kind into
			// the track, waypoint and photo lists.
			h.Drop(files);
			h.Get<RadioButton>("radioButtonExportKML").Checked = true;
			h.Get<TextBox>("textBoxDstKmlFile").Text = Path.Combine(h.Dir, "out.kml");
			h.Get<TextBox>("textBoxKMLtitle").Text = "Project title";
			// Loading finishes after the drop returns, so the counts are polled: two tracks, one
			// waypoint file and one photo.
			Assert.True(FormHelper.Pump(() => h.Get<Hashtable>("tkArrays").Count == 2 && h.Get<Hashtable>("wmArrays").Count == 1 && h.Get<ArrayList>("photoArray").Count == 1));
			return files;
		}

		static string[] Items(FormHelper h, string name)
		{
			// The list boxes hold file paths as strings, so the items can be compared directly
			// with the written paths.
			return h.Get<ListBox>(name).Items.Cast<string>().ToArray();
		}

		[Fact]
		public void AProjectOpensAgainAfterNewAndStartedWithItTheProgramWritesItsOutputAndCloses()
		{
			using (FormHelper h = new FormHelper())
			{
				string[] files = Register(h);
				string t2g = Path.Combine(h.Dir, "trip.t2g");
				h.Call("SaveProject", t2g);
				// The export type and title are changed after saving, so the checks after
				// OpenProject prove the values come from the project file.
				h.Get<RadioButton>("radioButtonExportHTML").Checked = true;
				h.Get<TextBox>("textBoxKMLtitle").Text = "";
				// New must empty the lists and the loaded data before the reopen.
				h.Call("NewToolStripMenuItem_Click", null, EventArgs.Empty);
				Assert.Empty(Items(h, "listBoxSrcTrackFiles"));
				Assert.Empty(h.Get<Hashtable>("tkArrays"));
				Assert.Empty(h.Get<ArrayList>("photoArray"));

				h.Call("OpenProject", t2g);
				// Tracks come back in the order they were dropped.
				Assert.Equal(new string[] { files[0], files[1] }, Items(h, "listBoxSrcTrackFiles"));
				Assert.Equal(new string[] { files[2] }, Items(h, "listBoxSrcWaypointFiles"));
				Assert.Equal(new string[] { files[3] }, Items(h, "listBoxSrcPhotoFiles"));
				Assert.True(h.Get<RadioButton>("radioButtonExportKML").Checked);
				Assert.Equal("Project title", h.Get<TextBox>("textBoxKMLtitle").Text);
				// Reopening loads the data again, so the counts are polled once more.
				Assert.True(FormHelper.Pump(() => h.Get<Hashtable>("tkArrays").Count == 2 && h.Get<ArrayList>("photoArray").Count == 1));
			}
			using (FormHelper h = new FormHelper())
			{
				string t2g = Path.Combine(h.Dir, "trip.t2g");
				Register(h);
				h.Call("SaveProject", t2g);
				h.Call("NewToolStripMenuItem_Click", null, EventArgs.Empty);
				// The argument array holds the program name first and the project path second; the
				// object cast keeps it a single argument of Call instead of spreading it over
				// Call's parameters.
				h.Call("StartBatchMode", (object)new string[] { "trk2googlemaps.exe", t2g });
				// Batch mode ends by closing or hiding the window, so either one counts as done.
				Assert.True(FormHelper.Pump(() => h.Form.IsDisposed || !h.Form.Visible));
				// The title saved in the project must reach the KML written to the output path the
				// project stored.
				Assert.Contains("<name>Project title</name>", File.ReadAllText(Path.Combine(h.Dir, "out.kml")));
			}
		}

		[Fact]
		public void AFileThatIsNoProjectIsReportedAndTheWindowStaysAsItWas()
		{
			using (FormHelper h = new FormHelper())
			{
				string[] files = Register(h);
				string gpx = h.Write("g.t2g", "<?xml version=\"1.0\"?><gpx version=\"1.1\" creator=\"test\"></gpx>");
				// A track log and a GPX document that carries the project extension must both be
				// rejected.
				foreach (string f in new string[] { files[0], gpx })
				{
					// The next file dialog shown answers with f.
					h.Answer(d => FormHelper.ChooseFile(d, f));
					h.Call("OpenToolStripMenuItem_Click", null, EventArgs.Empty);
					// The status text names the file followed by ": ", and the track list from
					// Register must be left untouched.
					Assert.StartsWith(f + ": ", h.Get<ToolStripStatusLabel>("toolStripStatusLabel1").Text);
					Assert.Equal(new string[] { files[0], files[1] }, Items(h, "listBoxSrcTrackFiles"));
				}
			}
		}

		[Fact]
		public void InBatchModeAProjectWithNoOutputFileSaysSoAndCloses()
		{
			// Register sets only the KML output path, so neither of these export types has an
			// output file.
			foreach (string type in new string[] { "radioButtonExportHTML", "radioButtonExportPhoto" })
			{
				using (FormHelper h = new FormHelper())
				{
					string t2g = Path.Combine(h.Dir, "trip.t2g");
					Register(h);
					h.Get<RadioButton>(type).Checked = true;
					h.Call("SaveProject", t2g);
					h.Call("NewToolStripMenuItem_Click", null, EventArgs.Empty);
					bool asked = false;
					// Any dialog shown in batch mode is cancelled and recorded; the test requires
					// that none appears.
					h.Answer(d => { asked = true; d.DialogResult = DialogResult.Cancel; });
					// Console output is captured so the batch-mode message can be read; the
					// finally restores the real writer even if the wait fails.
					TextWriter console = Console.Out;
					StringWriter sw = new StringWriter();
					Console.SetOut(sw);
					try
					{
						h.Call("StartBatchMode", (object)new string[] { "trk2googlemaps.exe", t2g });
						Assert.True(FormHelper.Pump(() => h.Form.IsDisposed || !h.Form.Visible));
					}
					finally
					{
						Console.SetOut(console);
					}
					Assert.False(asked, type);
					Assert.Contains("The project names no output", sw.ToString());
				}
			}
		}

		[Fact]
		public void AnotherLanguageInTheOptionsIsSavedAndClosesTheWindowForTheRestart()
		{
			// The marker is deleted first, so its existence afterwards shows that the language
			// change created it.
			string marker = Path.GetTempPath() + "t2g__rebo.ot";
			File.Delete(marker);
			using (FormHelper h = new FormHelper())
			{
				h.Answer(d =>
				{
					((FormOption)d).comboBoxLanguage.SelectedIndex = 2;
					d.DialogResult = DialogResult.OK;
				});
				h.Call("OptionToolStripMenuItem_Click", null, EventArgs.Empty);
				Assert.True(FormHelper.Pump(() => h.Form.IsDisposed || !h.Form.Visible));
				// Reload reads the stored settings, so the check sees what was saved and not the
				// value held in memory.
				Properties.Settings.Default.Reload();
				Assert.Equal(1041, Properties.Settings.Default.Language);
				Assert.True(File.Exists(marker));
			}
			File.Delete(marker);
		}

		[Fact]
		public void TheWindowAndTheHelpAreInTheLanguageOfTheStart()
		{
			System.Globalization.CultureInfo ui = System.Threading.Thread.CurrentThread.CurrentUICulture;
			try
			{
				// 1041 is the Japanese LCID and 1033 the English (US) one; each start must use the
				// matching resources.
				foreach (int lcid in new int[] { 1041, 1033 })
				{
					// Program.Main starts the window under the culture of Settings.Language.
					System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(lcid);
					using (FormHelper h = new FormHelper())
					{
						// HelpFile is a private static property, read here through reflection;
						// only its file name is compared.
						string help = (string)typeof(Form1).GetProperty("HelpFile", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
						Assert.Equal(lcid == 1041 ? "ファイル(&F)" : "&File", h.Get<ToolStripMenuItem>("FileRootToolStripMenuItem").Text);
						Assert.Equal(lcid == 1041 ? "help.html" : "help.en.html", Path.GetFileName(help));
					}
				}
			}
			finally
			{
				// The thread's original UI culture is restored even when an assertion fails.
				System.Threading.Thread.CurrentThread.CurrentUICulture = ui;
			}
		}

		[Fact]
		public void ANewerVersionOnTheServerIsAnnouncedAndAnOlderOneIsNot()
		{
			string dir = Path.Combine(Path.GetTempPath(), "t2gver" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			int port = new Random().Next(20000, 40000);
			// Python's http.server serves the temporary directory on a random loopback port; the
			// file written there is what the version check downloads.
			Process web = Process.Start(new ProcessStartInfo("/usr/bin/python3", string.Format("-m http.server {0} --bind 127.0.0.1 --directory {1}", port, dir))
				{ UseShellExecute = false, RedirectStandardError = true });
			try
			{
				using (FormHelper h = new FormHelper())
				{
					ToolStripStatusLabel label = h.Get<ToolStripStatusLabel>("toolStripStatusLabel2");
					System.ComponentModel.BackgroundWorker bw = h.Get<System.ComponentModel.BackgroundWorker>("backgroundWorkerCheckVer");
					// The window runs its own check at startup; waiting for it keeps its result
					// from overwriting the cleared label.
					FormHelper.Pump(() => !bw.IsBusy);
					label.Text = "";
					foreach (string v in new string[] { "8.2.0", "8.3.1" })
					{
						// For 8.2.0 the label must stay empty, and for 8.3.1 it must announce the
						// new version.
						File.WriteAllText(Path.Combine(dir, "version.txt"), "<?php\r\n$version = \"" + v + "\";\r\n$url = \"http://127.0.0.1/get\";\r\n");
						string url = "http://127.0.0.1:" + port + "/version.txt";
						// Polls for up to 10 s until the server answers, since the Python process
						// starts asynchronously.
						Assert.True(FormHelper.Pump(() => GisUtil.CheckLatestVersion(url) != null, 10000));
						bw.RunWorkerAsync(url);
						Assert.True(FormHelper.Pump(() => !bw.IsBusy));
						// Runs the message loop 200 ms longer so the label update from the
						// worker's completion is processed before the label is read.
						FormHelper.Pump(() => false, 200);
						Assert.Equal(v == "8.2.0" ? "" : "Version 8.3.1 is available", label.Text);
					}
					// The download URL from the version file is kept in the label's Tag.
					Assert.Equal("http://127.0.0.1/get", label.Tag);
				}
			}
			finally
			{
				web.Kill();
				Directory.Delete(dir, true);
			}
		}

		[Fact]
		public void HelpLinksAndTheHomePageOpenTheirPageAndAboutShowsTheVersion()
		{
			string log = Path.Combine(Path.GetTempPath(), "t2gopen" + Guid.NewGuid().ToString("N"));
			string path = Environment.GetEnvironmentVariable("PATH");
			// The stub directory goes first on PATH, so programs the form launches are looked up
			// there first; the test expects one line per opened page in the file that T2G_OPEN_LOG
			// names.
			Environment.SetEnvironmentVariable("PATH", Stubs + ":" + path);
			Environment.SetEnvironmentVariable("T2G_OPEN_LOG", log);
			try
			{
				using (FormHelper h = new FormHelper())
				{
					foreach (string m in new string[] { "HelpToolStripMenuItem1_Click", "linkLabel_helpFTP_LinkClicked", "linkLabel_helpLocalFile_LinkClicked",
						"OpenHomePageToolStripMenuItem_Click", "linkLabel1_LinkClicked", "linkLabelGM_LinkClicked" })
					{
						// Each click must add exactly one line, so the count is taken before the
						// click; the array order fixes which target lands at opened[0] through
						// opened[5].
						int n = File.Exists(log) ? File.ReadAllLines(log).Length : 0;
						Click(h, m);
						Assert.True(FormHelper.Pump(() => File.Exists(log) && File.ReadAllLines(log).Length == n + 1), m);
					}
					string[] opened = File.ReadAllLines(log);
					// Help opens as a local file URL, and the two help links add their anchors to
					// the same page.
					Assert.Matches("^file:///.*/help.en.html$", opened[0]);
					Assert.EndsWith("/help.en.html#ftp", opened[1]);
					Assert.EndsWith("/help.en.html#html", opened[2]);
					Assert.Equal(Properties.Settings.Default.HomePageUrl, opened[3]);
					Assert.StartsWith("https://developers.google.com/maps/", opened[4]);
					Assert.StartsWith("https://developers.google.com/maps/", opened[5]);

					h.Call("QuickHelpToolStripMenuItem_Click", null, EventArgs.Empty);
					Assert.Equal(h.Get<TabPage>("tabPageInfoWeb"), h.Get<TabControl>("tabControlInfo").SelectedTab);
					h.Call("AboutToolStripMenuItem_Click", null, EventArgs.Empty);
					Assert.StartsWith("trk2googlemaps 8.2.213", h.Get<ToolStripStatusLabel>("toolStripStatusLabel1").Text);
				}
			}
			finally
			{
				Environment.SetEnvironmentVariable("PATH", path);
				File.Delete(log);
			}
		}

		static void Click(FormHelper h, string m)
		{
			// Link handlers take LinkLabelLinkClickedEventArgs; the other handlers take plain
			// EventArgs.
			if (m.Contains("LinkClicked"))
				h.Call(m, null, new LinkLabelLinkClickedEventArgs(null));
			else
				h.Call(m, null, EventArgs.Empty);
		}

		[Fact]
		public void NmeaFromTheSerialGpsIsSavedAsATrackAndRegistered()
		{
			using (FormHelper h = new FormHelper())
			{
				string tty = Path.Combine(h.Dir, "ttyGPS");
				// gps-device receives the 40-point log and the path where the port should appear.
				Process gps = Process.Start(new ProcessStartInfo(Path.Combine(Stubs, "gps-device"), h.Write("gps.nmea", FormHelper.Track(40, 9, 0)) + " " + tty)
					{ UseShellExecute = false });
				string saved = null;
				try
				{
					// Waits up to 10 s for the port to exist.
					Assert.True(FormHelper.Pump(() => File.Exists(tty), 10000));
					// The receiver has sent its 80 sentences (5.6 KB) before the user acquires them.
					FormHelper.Pump(() => false, 2500);
					string port = Properties.Settings.Default.SerialPort;
					// The acquire handler reads the port from settings, so the setting is swapped
					// in only for this call and put back right after it.
					Properties.Settings.Default.SerialPort = tty;
					h.Call("AquireFromUSBSerialToolStripMenuItem_Click", null, EventArgs.Empty);
					Properties.Settings.Default.SerialPort = port;
					ListBox lb = h.Get<ListBox>("listBoxSrcTrackFiles");
					Assert.Equal(1, lb.Items.Count);
					saved = (string)lb.Items[0];
					// The saved file is then loaded like a dropped one, and its point count must
					// match the 40 fixes the device was given.
					Assert.True(FormHelper.Pump(() => h.Get<Hashtable>("tkArrays")[saved] != null));
					Assert.Equal(40, ((ArrayList)h.Get<Hashtable>("tkArrays")[saved]).Count);
				}
				finally
				{
					// pkill -f matches each process whose command line contains the temporary
					// directory, which includes the device started with the port path.
					Process.Start("pkill", "-f " + h.Dir).WaitForExit();
					if (saved != null)
						File.Delete(saved);
				}
			}
		}
	}
}
