using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using trk2googlemaps;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace trk2googlemaps.Tests
{
	/// <summary>
	/// Opens Form1 as the program does and reaches its controls and handlers.
	/// </summary>
	public class FormHelper : IDisposable
	{
		public Form1 Form;
		public string Dir;

		/// <summary>
		/// The program reads its templates and help page beside the running exe, which in a test run
		/// is the test host.
		/// </summary>
		static FormHelper()
		{
			string src = AppDomain.CurrentDomain.BaseDirectory;
			if (Path.GetFullPath(Application.StartupPath) == Path.GetFullPath(src).TrimEnd('/'))
				return;
			GisUtil.CopyDirectory(Path.Combine(src, "Templates"), Path.Combine(Application.StartupPath, "Templates"));
			foreach (string help in new string[] { "help.html", "help.en.html" })
				File.Copy(Path.Combine(src, help), Path.Combine(Application.StartupPath, help), true);
		}

		public FormHelper(bool reset = true)
		{
			Dir = Path.Combine(Path.GetTempPath(), "t2gtest" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Dir);
			// The program saves its settings on closing; each test starts as on a new machine, with none saved.
			if (reset)
			{
				string data = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
				if (Directory.Exists(data))
					foreach (string dir in Directory.GetDirectories(data, "trk2googlemaps.Tests*", SearchOption.AllDirectories))
						Directory.Delete(dir, true);
				Properties.Settings.Default.Reload();
			}
			Form = new Form1();
			Set("bBatchMode", true);
			Form.Show();
			Pump(() => false, 300);
		}

		System.Windows.Forms.Timer answering = new System.Windows.Forms.Timer { Interval = 50 };

		/// <summary>
		/// Hands the next window that the program shows over this one to answer, as a user answers it.
		/// </summary>
		public void Answer(Action<Form> answer)
		{
			answering = new System.Windows.Forms.Timer { Interval = 50 };
			answering.Tick += delegate
			{
				Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != Form && f.Visible);
				if (dialog == null)
					return;
				answering.Stop();
				answer(dialog);
			};
			answering.Start();
		}

		/// <summary>
		/// Types the file into a file dialog and presses Open.
		/// </summary>
		public static void ChooseFile(Form dialog, string file)
		{
			dialog.ActiveControl.Text = file;
			Func<Control, Button> open = null;
			open = c => c.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Open") ?? c.Controls.Cast<Control>().Select(open).FirstOrDefault(b => b != null);
			open(dialog).PerformClick();
		}

		public T Get<T>(string name)
		{
			return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(Form);
		}

		public void Set(string name, object value)
		{
			typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).SetValue(Form, value);
		}

		public object Call(string name, params object[] args)
		{
			return typeof(Form1).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(Form, args);
		}

		/// <summary>
		/// Runs the message loop until the condition holds or the time is up.
		/// </summary>
		public static bool Pump(Func<bool> until, int ms = 20000)
		{
			DateTime end = DateTime.Now.AddMilliseconds(ms);
			while (DateTime.Now < end)
			{
				Application.DoEvents();
				if (until())
					return true;
				Thread.Sleep(20);
			}
			return until();
		}

		/// <summary>
		/// Drops files on the drop button, as a user does.
		/// </summary>
		public void Drop(params string[] files)
		{
			DataObject data = new DataObject(DataFormats.FileDrop, files);
			Call("button_Drop_DragDrop", Get<Button>("button_Drop"), new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
		}

		public string Write(string name, string text)
		{
			string f = Path.Combine(Dir, name);
			File.WriteAllText(f, text);
			return f;
		}

		/// <summary>
		/// A sentence with its checksum.
		/// </summary>
		public static string Nmea(string body)
		{
			int sum = 0;
			foreach (char c in body)
				sum ^= c;
			return "$" + body + "*" + sum.ToString("X2") + "\r\n";
		}

		/// <summary>
		/// A track log of n points one second apart going north-east, from the time given.
		/// </summary>
		public static string Track(int n, int hour, int minute, double lat = 35.0, double lon = 135.0)
		{
			StringBuilder sb = new StringBuilder();
			DateTime t = new DateTime(2020, 5, 3, hour, minute, 0);
			for (int i = 0; i < n; i++, t = t.AddSeconds(10))
			{
				double la = lat + i * 0.0005, lo = lon + i * 0.0003 * (i % 3);
				string tm = t.ToString("HHmmss") + ".00";
				string sla = string.Format("{0:00}{1:00.0000}", Math.Floor(la), (la - Math.Floor(la)) * 60);
				string slo = string.Format("{0:000}{1:00.0000}", Math.Floor(lo), (lo - Math.Floor(lo)) * 60);
				sb.Append(Nmea("GPGGA," + tm + "," + sla + ",N," + slo + ",E,1,08,1.0," + (100 + i) + ".0,M,0.0,M,,"));
				sb.Append(Nmea("GPRMC," + tm + ",A," + sla + ",N," + slo + ",E,10.0,0.0," + t.ToString("ddMMyy") + ",,,A"));
			}
			return sb.ToString();
		}

		public void Dispose()
		{
			answering.Dispose();
			Form.Dispose();
			Application.DoEvents();
			try
			{
				Directory.Delete(Dir, true);
			}
			catch (IOException)
			{
			}
		}
	}
}
