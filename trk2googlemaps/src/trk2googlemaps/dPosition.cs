using System;

namespace trk2googlemaps
{
	public class dPosition
	{
		public double dLongitude;	// 経度
		public double dLatitude;	// 緯度
		public int nAltitude;		// 高度
		public DateTime dt;			// 時刻
		public double dSpeed;		// 速度
		public double dDiff;		// 道外れ度
		public int nPriority;		// PassLogEditorのポイント順位
        public int nZoomLevel;      // ZoomLevel (for userzoom)
        public string szLocation;   // Location
		public int nPos;			// DEMとの紐付情報

		public enum PointType
		{
			None,			// not type
			Start,			// Start Point
			End,			// End Point
			FileStart,
			FileEnd,		// Last Point
			FileIsolation,	// 孤立ポイント
			Isolation,		// 孤立ポイント
			TimeDiscontinous	// 時刻の不連続
		}

		public PointType pt;
		public string szComment;
		public string szFileComment;

		public dPosition()
		{
			this.dLongitude = 0;
			this.dLatitude = 0;
			this.nAltitude = 0;
			this.dSpeed = 0;
			this.dDiff = 0;
			this.nPriority = 0;
            this.nZoomLevel = 0;
            this.nPos = -1;
			this.szComment = "";
            this.szLocation = "";
			this.szFileComment = "";
			this.pt = PointType.None;
		}

		/// <summary>
		/// Does not chain to the default constructor, so the strings stay null and nPos is 0, not
		/// -1.
		/// </summary>
		public dPosition( double dLat, double dLon, int nAlt, DateTime d  )
		{
			this.dLongitude = dLon;
			this.dLatitude = dLat;
			this.nAltitude = nAlt;
			this.dt = d;
		}

		/// <summary>
		/// 二つのポイント間のキョリを求める
		/// </summary>
		/// <param name="pos"></param>
		/// <returns></returns>
		public double CalcDistance( dPosition pos )
		{
			return GisUtil.CalcDistance( this.dLongitude, this.dLatitude, this.nAltitude, pos.dLongitude, pos.dLatitude, pos.nAltitude );
		}

		/// <summary>
		/// 緯度のを文字列化する
		/// </summary>
		/// <returns></returns>
		public string ToLatitudeString()
		{
			return GisUtil.MakeLatitudeString(this.dLatitude);
		}

		/// <summary>
		/// 経度を文字列化する
		/// </summary>
		/// <returns></returns>
		public string ToLongitudeString()
		{
			return GisUtil.MakeLongitudeString(this.dLongitude);
		}
	}
}
