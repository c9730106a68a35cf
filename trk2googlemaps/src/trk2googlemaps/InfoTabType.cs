/*
 * NONE is declared first, so an unset InfoTabType defaults to NONE.
 */
namespace trk2googlemaps
{
	/// <summary>
	/// 情報タブの種類を定義する列挙体
	/// </summary>
	internal enum InfoTabType
	{
		NONE,
		DEFAULT,
		TRK,
		WPT,
		GPX,
		PHOTO,
		PREVIEW,
		HELP,
		STATICMAP,
	}
}
