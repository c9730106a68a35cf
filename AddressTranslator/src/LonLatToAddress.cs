/*
 * Converts a longitude and latitude into an address by finding the nearest stored point in a
 * gridded binary point file, then looking up its prefecture, city and town names in three text
 * files. Init must run first. It loads each level's offset table and the grid table into memory,
 * and opens the point and name files, which stay open until Dispose closes them. The five-argument
 * Convert searches the 3×3 block of grid cells around the input, keeps the nearest point by
 * calcDistance, and decodes that point's names. The two-argument Convert joins as many names as
 * nConvertLevel asks for.
 */
using System;
using System.Text;
using System.IO;

namespace AddressTranslator
{
    /// <summary>
    /// 経度緯度を住所に変換するクラスです。
    /// </summary>
    public class LonLatToAddress
    {
        private string[] strLevelNames;
        /// <summary>
        /// One reader per level over that level's .txt name file; Init opens them and keeps them
        /// open so that each lookup only needs a seek.
        /// </summary>
        private BinaryReader[] datBrs = null;
        private BinaryReader ptDat;
        private int[][] idxs;       // インデックスは[level][pref, pref+city, pref+city+town]対応
        private int[,] ptIdxs;      // 経度、緯度格子点のインデックス
        private float fLon;         // 格子点経度 (表記最小)
        private float fLat;         // 格子点緯度 (表記最小)
        private float fSkip;        // 格子点間隔
        /// <summary>
        /// Grid dimensions read from points.idx; ptIdxs is sized nLonCounts by nLatCounts, and
        /// Convert rejects cell numbers outside them.
        /// </summary>
        private int nLonCounts;
        private int nLatCounts;

        /// <summary>
        /// クラスの初期化を行います。
        /// </summary>
        /// <param name="strDataPath">データのパスです。</param>
        public void Init(string strDataPath)
        {
            //---------------------------------
            // パラメータの読み込み
            //---------------------------------
            Properties.Settings.Default.Reload();
            // nConvertLevel comes from the saved settings. Convert(float, float) throws for any
            // value other than 0, 1 or 2.
            nConvertLevel = Properties.Settings.Default.Level;

            //---------------------------------
            // データの読み込み
            //---------------------------------
            strLevelNames = new string[3] { "pref", "city", "town" };
            datBrs = new BinaryReader[3];
            idxs = new int[3][];
            for (int i = 0; i < 3; i++)
            {
                // インデックスの読み込み
                string strPath = strDataPath + "\\" + strLevelNames[i] + ".idx";
                // The .idx file is a flat array of 4-byte integers, each a byte offset into the
                // matching .txt file, indexed by a point's prefecture, city or town number.
                Byte[] bs = File.ReadAllBytes(strPath);

                // Trailing bytes that don't make a full 4-byte entry are dropped, so a 14-byte
                // file gives 3 entries.
                idxs[i] = new int[bs.Length / 4];
                for (int j = 0; j < (bs.Length / 4); j++)
                {
                    idxs[i][j] = BitConverter.ToInt32(bs, j * 4);
                }

                // 住所の読み込み
                strPath = strDataPath + "\\" + strLevelNames[i] + ".txt";
                datBrs[i] = new BinaryReader(File.OpenRead(strPath));
            }

            // 格子点の読み込み
            Byte[] bs2 = File.ReadAllBytes(strDataPath + "\\points.idx");
            // The points.idx header holds the origin longitude, origin latitude and spacing as
            // floats at bytes 0, 4 and 8, then the two grid counts as integers at 12 and 16; the
            // cell table starts at byte 32.
            fLon = BitConverter.ToSingle(bs2, 0);
            fLat = BitConverter.ToSingle(bs2, 4);
            fSkip = BitConverter.ToSingle(bs2, 8);
            nLonCounts = BitConverter.ToInt32(bs2, 12);
            nLatCounts = BitConverter.ToInt32(bs2, 16);
            ptIdxs = new int[nLonCounts, nLatCounts];
            for (int i = 0; i < nLonCounts; i++)
            {
                for (int j = 0; j < nLatCounts; j++)
                {
                    // The table is stored longitude-major, with cell (i, j) at 32 + (j +
                    // i·nLatCounts)·4; with nLatCounts = 10, cell (2, 3) is read from byte 124.
                    // Each value is a byte offset into points.dat.
                    ptIdxs[i, j] = BitConverter.ToInt32(bs2, 32 + (j + i * nLatCounts) * 4);
                }
            }
            ptDat = new BinaryReader(File.OpenRead(strDataPath + "\\points.dat"));
        }

        /// <summary>
        /// 経度緯度を住所に変換して返します。
        /// </summary>
        /// <param name="fLongitude">経度</param>
        /// <param name="fLatitude">緯度</param>
        /// <returns>住所</returns>
        public string Convert(float fLongitude, float fLatitude)
        {
            string strPref;
            string strCity;
            string strTown;
            Convert(fLongitude, fLatitude, out strPref, out strCity, out strTown);
            switch (this.nConvertLevel)
            {
                case 0: return strPref;
                // Names are concatenated with no separator, and a level whose name wasn't found
                // adds an empty string.
                case 1: return strPref + strCity;
                case 2: return strPref + strCity + strTown;
                default: throw new ArgumentException("Invalid Convert Level");
            }
        }

        /// <summary>
        /// 住所の変換に使用されるレベルです。
        /// </summary>
        public int nConvertLevel;

        /// <summary>
        /// 経度緯度を住所に変換して返します。
        /// </summary>
        /// <param name="fLongitude">経度</param>
        /// <param name="fLatitude">緯度</param>
        /// <param name="pref">都道府県名</param>
        /// <param name="city">市区町村名</param>
        /// <param name="town">字丁目名</param>
        public void Convert(float fLongitude, float fLatitude, out string pref, out string city, out string town)
        {
            // Only points whose calcDistance result is below 50000 can become the nearest.
            float fDistance = 50000.0f;
            // 一時格子点情報
            ptTable ptTemp = new ptTable();
            // ptMin holds the nearest point so far, and ptMin2 holds the point that was nearest
            // just before it. Both are filled through Copy, so they stay separate from ptTemp,
            // which is reused for every record.
            ptTable ptMin = new ptTable();
            ptTable ptMin2 = new ptTable();
            bool bChanged = false;

            // 初期化
            pref = "";
            city = "";
            town = "";

            // 格子点を探索
            int nLonCntNum;     // 格子点の位置を示すインデックス
            int nLatCntNum;

            // 格子番号を探索
            nLonCntNum = (int)((fLongitude - fLon) / fSkip);
            // The cast truncates toward zero: with origin 122.0 and spacing 0.5, longitude 139.7
            // gives 17.7 / 0.5 = 35.4, so cell 35. An input less than one spacing below the origin
            // also truncates to 0 and passes the check.
            nLatCntNum = (int)((fLatitude - fLat) / fSkip);

            // 格子番号が範囲内かチェック
            if ((nLonCntNum < 0) || (nLonCounts <= nLonCntNum) ||
                (nLatCntNum < 0) || (nLatCounts <= nLatCntNum))
            {
                // Outside the grid, all three outputs stay empty.
                return;
            }

            int nLon, nLat;
            // 格子番号の前後1つずつをチェック
            for (nLon = nLonCntNum - 1; nLon <= nLonCntNum + 1; nLon++)
            {
                // The neighbouring cells are searched because the nearest point to an input near a
                // cell edge can lie in the adjacent cell; neighbours off the grid are skipped.
                for (nLat = nLatCntNum - 1; nLat <= nLatCntNum + 1; nLat++)
                {
                    // 格子番号が範囲内かチェック
                    if ((nLon < 0) || (nLonCounts <= nLon) ||
                        (nLat < 0) || (nLatCounts <= nLat))
                    {
                        continue;
                    }

                    int nNextIdx = ptIdxs[nLon, nLat];
                    // A negative offset marks a cell with no points.
                    if (nNextIdx < 0)
                    {
                        continue;
                    }

                    // 格子点情報を読み込む
                    ptDat.BaseStream.Seek(nNextIdx, System.IO.SeekOrigin.Begin);
                    // The 16-byte cell header is read in full to move the stream to the first
                    // record; fnPointTotal gives the number of records that follow.
                    float fnLon = ptDat.ReadSingle();
                    float fnLat = ptDat.ReadSingle();
                    int fnPointCounts = ptDat.ReadInt32();
                    int fnPointTotal = ptDat.ReadInt32();

                    // 格子点数分だけ繰り返す
                    for (int i = 0; i < fnPointTotal; i++)
                    {
                        // 格子点情報を読み込む
                        ptTemp.fLon = ptDat.ReadSingle();
                        // Each record is 16 bytes (two floats, one skipped byte, the prefecture
                        // byte, the city short and the town int), so the stream lands on the next
                        // record without seeking.
                        ptTemp.fLat = ptDat.ReadSingle();
                        ptDat.ReadByte();
                        ptTemp.byPref = ptDat.ReadByte();
                        ptTemp.sCity = ptDat.ReadInt16();
                        ptTemp.nTown = ptDat.ReadInt32();

                        // 最小の格子点を探索
                        float fTemp = calcDistance(
                            fLongitude, fLatitude,
                            ptTemp.fLon, ptTemp.fLat);

                        // The comparison is strict, so on an equal distance the point found
                        // earlier is kept.
                        if (fDistance > fTemp)
                        {
                            // 最小の格子点を保存
                            fDistance = fTemp;
                            // ptMin2 must take the old ptMin before ptMin is overwritten;
                            // otherwise both would hold the new point.
                            ptMin2.Copy(ptMin);
                            ptMin.Copy(ptTemp);
                            bChanged = true;
                        }
                    }
                }
            }
            // 有効な格子点を見つけられなかった場合は終了
            if (!bChanged)
            {
                // If no point under the threshold was found in any searched cell, all outputs stay
                // empty.
                return;
            }

            // 市区町村出力処理
            if (ptMin.nTown == -1)
            {
                // A town number of -1 means the nearest point has no town. The previous nearest
                // replaces it only when that point has a town and the same city number, so the
                // city name doesn't change.
                if (ptMin2.nTown >= 0 && ptMin2.sCity == ptMin.sCity)
                {
                    ptMin.Copy(ptMin2);
                }
            }

            // 住所を出力
            for (int level = 0; level < 3; level++)
            {
                int nNextIdx;
                if (level == 0)
                {
                    // Each level's number selects the entry in that level's offset table: byPref
                    // for pref, sCity for city, nTown for town.
                    nNextIdx = idxs[level][ptMin.byPref];
                }
                else if (level == 1)
                {
                    nNextIdx = idxs[level][ptMin.sCity];
                }
                else if (ptMin.nTown == -1)
                {
                    // Without a town number, the town lookup is skipped and town stays empty.
                    break;
                }
                else
                {
                    nNextIdx = idxs[level][ptMin.nTown];
                }

                // 住所を取得
                datBrs[level].BaseStream.Seek(nNextIdx, System.IO.SeekOrigin.Begin);
                // A name is read as up to 256 raw bytes and ends at the first carriage return
                // (13). If none occurs in those bytes, bs2 stays null and this level's name stays
                // empty.
                Byte[] bs = datBrs[level].ReadBytes(256);

                int i = 0;
                Byte[] bs2 = null;
                foreach (Byte bc in bs)
                {
                    if (bc == (Byte)13)
                    {
                        bs2 = new Byte[i];
                        Buffer.BlockCopy(bs, 0, bs2, 0, i);
                        break;
                    }
                    i++;
                }

                if (bs2 != null)
                {
                    switch (level)
                    {
                        case 0: pref = Encoding.GetEncoding("Shift_JIS").GetString(bs2); break;
                        case 1: city = Encoding.GetEncoding("Shift_JIS").GetString(bs2); break;
                        case 2: town = Encoding.GetEncoding("Shift_JIS").GetString(bs2); break;
                    }
                }
            }
        }

        /// <summary>
        /// クラスのDisposeを行います。
        /// </summary>
        public void Dispose()
        {
            foreach (BinaryReader br in datBrs)
            {
                // After these readers are closed, Init must run again before Convert can read
                // names or points.
                br.Close();
            }
            ptDat.Close();

            // Dispose saves the current nConvertLevel so that the next Init reloads it.
            Properties.Settings.Default.Level = this.nConvertLevel;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// 2点の距離を測ります
        /// </summary>
        /// <param name="fLongitude1">地点1の経度</param>
        /// <param name="fLatitude1">地点1の緯度</param>
        /// <param name="fLongitude2">地点2の経度</param>
        /// <param name="fLatitude2">地点2の緯度</param>
        /// <returns>2点間の距離</returns>
        private float calcDistance(float fLongitude1, float fLatitude1, float fLongitude2, float fLatitude2)
        {
            double dLat1 = fLatitude1;
            double dLat2 = fLatitude2;
            double dLon1 = fLongitude1;
            double dLon2 = fLongitude2;

            dLat1 = (System.Math.PI * dLat1) / 180.0d;
            dLat2 = (System.Math.PI * dLat2) / 180.0d;
            dLon1 = (System.Math.PI * dLon1) / 180.0d;
            dLon2 = (System.Math.PI * dLon2) / 180.0d;

            // Each latitude is shifted by a term proportional to sin(2·latitude), which is zero at
            // the equator and the poles, before the angle is computed.
            dLat1 = dLat1 - 0.0033597588100890844d * System.Math.Sin(2 * dLat1);
            dLat2 = dLat2 - 0.0033597588100890844d * System.Math.Sin(2 * dLat2);

            // tmp is the cosine of the angle between the two points by the spherical law of
            // cosines, and tmp1 below is its sine, so Atan(tmp1 / tmp) yields the angle.
            double tmp = System.Math.Cos(dLat1) * System.Math.Cos(dLat2) * System.Math.Cos(dLon1 - dLon2) + System.Math.Sin(dLat1) * System.Math.Sin(dLat2);
            // Rounding can put tmp a little above 1 for the same point; the root then stays 0.
            double tmp1 = System.Math.Sqrt(System.Math.Max(0.0d, 1.0d - System.Math.Pow(tmp, 2.0d)));

            // A tmp of 0 would divide by zero in the Atan argument, so this case returns 0.
            if (tmp == 0)
            {
                return 0.0f;
            }

            // The angle in radians is multiplied by 12738 / 2 = 6369, the same unit that the 50000
            // threshold in Convert is compared against.
            return (float)(System.Math.Atan(tmp1 / tmp) * 12738.0d / 2.0d);
        }
    }

    /// <summary>
    /// 地点の構造体です
    /// </summary>
    public class ptTable
    {
        /// <summary>
        /// 都道府県番号です
        /// </summary>
        public byte byPref = 0;
        /// <summary>
        /// 市区町村番号です
        /// </summary>
        public short sCity = 0;
        /// <summary>
        /// 町丁字番号です
        /// </summary>
        public int nTown = 0;
        /// <summary>
        /// 経度です
        /// </summary>
        public float fLon = 0.0f;
        /// <summary>
        /// 緯度です
        /// </summary>
        public float fLat = 0.0f;

        /// <summary>
        /// 渡された引数のコピーを行います
        /// </summary>
        /// <param name="pt">コピーするptTable型の構造体</param>
        public void Copy(ptTable pt)
        {
            // All five fields are copied by value, so the target keeps its values when the source
            // ptTable is later overwritten.
            byPref = pt.byPref;
            sCity = pt.sCity;
            nTown = pt.nTown;
            fLon = pt.fLon;
            fLat = pt.fLat;
        }
    }

}
