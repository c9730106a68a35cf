using System.Xml.Serialization;
using System.Drawing;
using System.Windows.Forms;

namespace trk2googlemaps
{
	/// <summary>
	/// Flags and a centre/radius for hiding parts of a track; nothing here applies them.
	/// </summary>
	public class privacySettings
	{
		public bool bStartPointPrivacy;
		public bool bEndPointPrivacy;
		public bool bPrivacyPosition;
		public double dPrivacyLongitude;
		public double dPrivacyLatitude;
		public int nPrivacyRadius;
	}

	/// <summary>
	/// Cycles through a fixed list of track colours.
	/// </summary>
	public class LoopColor
	{
		public Color[] colors;
		/// <summary>
		/// Static, so every instance shares one position, and creating any instance resets it for
		/// all.
		/// </summary>
		static int nCurrent;

		public LoopColor()
		{
			colors = new Color[] { Color.Red, Color.Purple, Color.Blue, Color.SkyBlue, Color.Green, Color.Yellow, Color.Orange };
			nCurrent = 0;
		}

		/// <summary>
		/// Advances before reading, so the first call after construction returns Purple, not Red;
		/// after Orange it wraps to Red.
		/// </summary>
		public Color GetNextColor()
		{
			nCurrent = (nCurrent == colors.Length - 1) ? 0 : nCurrent+1;
			return colors[nCurrent];
		}

		public Color GetCurrentColor()
		{
			return colors[nCurrent];
		}
	}
}
