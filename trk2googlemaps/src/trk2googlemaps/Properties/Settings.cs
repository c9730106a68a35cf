/*
 * Keeps the user's settings as typed properties over ApplicationSettingsBase, and all callers
 * reach one shared instance through Default. Each getter and setter goes through the base indexer
 * under the property's own name, and the getter casts the boxed object back to the declared type.
 * Every property is user scoped, so changed values belong to the current user and are stored only
 * when the base Save is called. Until a value has been stored, the DefaultSettingValue string is
 * converted to the property's type. For example, "400" becomes decimal 400, "Blue" becomes the
 * named Color, and "True" becomes true.
 */
namespace trk2googlemaps.Properties
{
	/// <summary>
	/// 設定を保持するクラスです。
	/// </summary>
	internal sealed partial class Settings : System.Configuration.ApplicationSettingsBase
	{
		/// <summary>
		/// The static initializer runs once, so every use of Default shares this instance.
		/// Synchronized wraps it for thread-safe access to the values.
		/// </summary>
		private static Settings defaultInstance = ((Settings)(System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

		public static Settings Default
		{
			get { return defaultInstance; }
		}

		/// <summary>
		/// The default 0 matches both the first entry of FormOption.nLanguages and the first item
		/// of its language list.
		/// </summary>
		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("0")]
		public int Language
		{
			// The key string must be exactly the property's name, because the base looks the
			// setting up by that name. The cast unboxes, so the stored value must really be an
			// int; a different numeric type would throw here.
			get { return ((int)(this["Language"])); }
			set { this["Language"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("roadmap")]
		public string MapTypeOnStaicMap
		{
			get { return ((string)(this["MapTypeOnStaicMap"])); }
			set { this["MapTypeOnStaicMap"] = value; }
		}

		/// <summary>
		/// This is decimal, unlike the int MapWidth and MapHeight, so it takes a
		/// NumericUpDown.Value without a cast. The int properties need an explicit conversion from
		/// decimal.
		/// </summary>
		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("400")]
		public decimal StaticMapHeight
		{
			get { return ((decimal)(this["StaticMapHeight"])); }
			set { this["StaticMapHeight"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("512")]
		public decimal StaticMapWidth
		{
			get { return ((decimal)(this["StaticMapWidth"])); }
			set { this["StaticMapWidth"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("0")]
		public int ExportType
		{
			get { return ((int)(this["ExportType"])); }
			set { this["ExportType"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("")]
		public string ApiKey
		{
			get { return ((string)(this["ApiKey"])); }
			set { this["ApiKey"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("")]
		public string Template
		{
			get { return ((string)(this["Template"])); }
			set { this["Template"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("")]
		public string HtmlTitle
		{
			get { return ((string)(this["HtmlTitle"])); }
			set { this["HtmlTitle"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("")]
		public string HtmlComment
		{
			get { return ((string)(this["HtmlComment"])); }
			set { this["HtmlComment"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("")]
		public string KmlTitle
		{
			get { return ((string)(this["KmlTitle"])); }
			set { this["KmlTitle"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("")]
		public string KmlComment
		{
			get { return ((string)(this["KmlComment"])); }
			set { this["KmlComment"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("")]
		public string GpxTitle
		{
			get { return ((string)(this["GpxTitle"])); }
			set { this["GpxTitle"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("")]
		public string GpxComment
		{
			get { return ((string)(this["GpxComment"])); }
			set { this["GpxComment"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("")]
		public string DstFile
		{
			get { return ((string)(this["DstFile"])); }
			set { this["DstFile"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("")]
		public string DstKmlFile
		{
			get { return ((string)(this["DstKmlFile"])); }
			set { this["DstKmlFile"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("")]
		public string GpxFile
		{
			get { return ((string)(this["GpxFile"])); }
			set { this["GpxFile"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("")]
		public string PhotoFolder
		{
			get { return ((string)(this["PhotoFolder"])); }
			set { this["PhotoFolder"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("False")]
		public bool Kmz
		{
			get { return ((bool)(this["Kmz"])); }
			set { this["Kmz"] = value; }
		}

		/// <summary>
		/// The three line colours are kept separately, starting Blue, Red and Red. Each is parsed
		/// from its colour name when nothing has been stored.
		/// </summary>
		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("Blue")]
		public System.Drawing.Color LineColor
		{
			get { return ((System.Drawing.Color)(this["LineColor"])); }
			set { this["LineColor"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("Red")]
		public System.Drawing.Color LineColorKml
		{
			get { return ((System.Drawing.Color)(this["LineColorKml"])); }
			set { this["LineColorKml"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("Red")]
		public System.Drawing.Color LineColorStaticMap
		{
			get { return ((System.Drawing.Color)(this["LineColorStaticMap"])); }
			set { this["LineColorStaticMap"] = value; }
		}

		/// <summary>
		/// KML opacity starts at 100 and the static-map opacity at 80. Both defaults lie inside the
		/// 0 to 100 range of Form10's opacity spinner.
		/// </summary>
		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("100")]
		public int OpacityKml
		{
			get { return ((int)(this["OpacityKml"])); }
			set { this["OpacityKml"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("4")]
		public int ThicknessKml
		{
			get { return ((int)(this["ThicknessKml"])); }
			set { this["ThicknessKml"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("80")]
		public int OpacityStaticMap
		{
			get { return ((int)(this["OpacityStaticMap"])); }
			set { this["OpacityStaticMap"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("4")]
		public int ThicknessStaticMap
		{
			get { return ((int)(this["ThicknessStaticMap"])); }
			set { this["ThicknessStaticMap"] = value; }
		}

		/// <summary>
		/// The default 1000 lies within the 2 to 100000 range that Form10 allows for its point
		/// count.
		/// </summary>
		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("1000")]
		public int Points
		{
			get { return ((int)(this["Points"])); }
			set { this["Points"] = value; }
		}

		/// <summary>
		/// The defaults 640 and 480 fit Form10's map-size range of 1 to 4000. Being int, they need
		/// a cast to and from the spinner's decimal value.
		/// </summary>
		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("640")]
		public int MapWidth
		{
			get { return ((int)(this["MapWidth"])); }
			set { this["MapWidth"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("480")]
		public int MapHeight
		{
			get { return ((int)(this["MapHeight"])); }
			set { this["MapHeight"] = value; }
		}

		/// <summary>
		/// The default 0 lines up with the first of the six line patterns that Form10 lists, and
		/// LinePatternKml keeps a separate value of its own.
		/// </summary>
		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("0")]
		public int LinePattern
		{
			get { return ((int)(this["LinePattern"])); }
			set { this["LinePattern"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("0")]
		public int LinePatternKml
		{
			get { return ((int)(this["LinePatternKml"])); }
			set { this["LinePatternKml"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("80")]
		public int Opacity
		{
			get { return ((int)(this["Opacity"])); }
			set { this["Opacity"] = value; }
		}

		/// <summary>
		/// The default 4 falls within Form10's line-width range of 1 to 16.
		/// </summary>
		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("4")]
		public int LineWidth
		{
			get { return ((int)(this["LineWidth"])); }
			set { this["LineWidth"] = value; }
		}

		/// <summary>
		/// The default 0 lines up with the first of the two entries in Form10's altitude-mode list.
		/// </summary>
		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("0")]
		public int AltitudeMode
		{
			get { return ((int)(this["AltitudeMode"])); }
			set { this["AltitudeMode"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("True")]
		public bool PhotoChangeSize
		{
			get { return ((bool)(this["PhotoChangeSize"])); }
			set { this["PhotoChangeSize"] = value; }
		}

		/// <summary>
		/// Photo sizes are decimal like the static-map sizes, with defaults of 640 by 480.
		/// </summary>
		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("640")]
		public decimal PhotoWidth
		{
			get { return ((decimal)(this["PhotoWidth"])); }
			set { this["PhotoWidth"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("480")]
		public decimal PhotoHeight
		{
			get { return ((decimal)(this["PhotoHeight"])); }
			set { this["PhotoHeight"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("0")]
		public int PhotoAspectRatio
		{
			get { return ((int)(this["PhotoAspectRatio"])); }
			set { this["PhotoAspectRatio"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("True")]
		public bool PhotoRotate
		{
			get { return ((bool)(this["PhotoRotate"])); }
			set { this["PhotoRotate"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("")]
		public string Artist
		{
			get { return ((string)(this["Artist"])); }
			set { this["Artist"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("")]
		public string Copyright
		{
			get { return ((string)(this["Copyright"])); }
			set { this["Copyright"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("False")]
		public bool CameraMinus
		{
			get { return ((bool)(this["CameraMinus"])); }
			set { this["CameraMinus"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("0")]
		public decimal CameraDifference
		{
			get { return ((decimal)(this["CameraDifference"])); }
			set { this["CameraDifference"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("False")]
		public bool AltitudeZero
		{
			get { return ((bool)(this["AltitudeZero"])); }
			set { this["AltitudeZero"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("False")]
		public bool StartPointPrivacy
		{
			get { return ((bool)(this["StartPointPrivacy"])); }
			set { this["StartPointPrivacy"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("False")]
		public bool EndPointPrivacy
		{
			get { return ((bool)(this["EndPointPrivacy"])); }
			set { this["EndPointPrivacy"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("False")]
		public bool PositionPrivacy
		{
			get { return ((bool)(this["PositionPrivacy"])); }
			set { this["PositionPrivacy"] = value; }
		}

		/// <summary>
		/// The radius is decimal while the two coordinates below are double, so each needs its own
		/// conversion when mixed in arithmetic.
		/// </summary>
		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("100")]
		public decimal PrivacyRadius
		{
			get { return ((decimal)(this["PrivacyRadius"])); }
			set { this["PrivacyRadius"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("0")]
		public double PrivacyLongitude
		{
			get { return ((double)(this["PrivacyLongitude"])); }
			set { this["PrivacyLongitude"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("0")]
		public double PrivacyLatitude
		{
			get { return ((double)(this["PrivacyLatitude"])); }
			set { this["PrivacyLatitude"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("")]
		public string AddressDataPath
		{
			get { return ((string)(this["AddressDataPath"])); }
			set { this["AddressDataPath"] = value; }
		}

		/// <summary>
		/// The default is true, so a new user starts with this option on.
		/// </summary>
		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("True")]
		public bool CheckVersion
		{
			get { return ((bool)(this["CheckVersion"])); }
			set { this["CheckVersion"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8000/version.txt")]
		public string VersionUrl
		{
			get { return ((string)(this["VersionUrl"])); }
			set { this["VersionUrl"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8000/")]
		public string HomePageUrl
		{
			get { return ((string)(this["HomePageUrl"])); }
			set { this["HomePageUrl"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("")]
		public string FtpServer
		{
			get { return ((string)(this["FtpServer"])); }
			set { this["FtpServer"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("")]
		public string FtpFolder
		{
			get { return ((string)(this["FtpFolder"])); }
			set { this["FtpFolder"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("")]
		public string FtpId
		{
			get { return ((string)(this["FtpId"])); }
			set { this["FtpId"] = value; }
		}

		/// <summary>
		/// This default is a device path string, and whatever is stored here is returned unchanged.
		/// </summary>
		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("/dev/ttyS0")]
		public string SerialPort
		{
			get { return ((string)(this["SerialPort"])); }
			set { this["SerialPort"] = value; }
		}

		/// <summary>
		/// The default 4800 lies within FormOption's baud-rate range of 1200 to 115200. Being int,
		/// it needs a cast from that spinner's decimal value.
		/// </summary>
		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("4800")]
		public int SerialBaudRate
		{
			get { return ((int)(this["SerialBaudRate"])); }
			set { this["SerialBaudRate"] = value; }
		}
	}
}
