/*
 * Keeps one user-scoped integer, Level, which defaults to 2 and lives in the base class's
 * string-keyed store. Every caller shares the single synchronized instance that Default returns.
 */
namespace AddressTranslator.Properties
{
	/// <summary>
	/// 設定を保持するクラスです。
	/// </summary>
	internal sealed partial class Settings : System.Configuration.ApplicationSettingsBase
	{
		private static Settings defaultInstance = ((Settings)(System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

		public static Settings Default
		{
			get { return defaultInstance; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("2")]
		public int Level
		{
			get { return ((int)(this["Level"])); }
			set { this["Level"] = value; }
		}
	}
}
