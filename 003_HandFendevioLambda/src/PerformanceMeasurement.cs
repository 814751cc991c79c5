/*
 * Times sections of a run and writes the timings to a file the user picks, but only when the
 * process was started with a TIMEMEASURE command-line argument; otherwise Start, End and
 * ResultSave do nothing and GetResult returns null. GetInstance hands out a shared instance.
 * Callers pair Start with End, which appends a "key,elapsed" line to an in-memory list; passing
 * true to End restarts the timer so consecutive End calls measure back-to-back laps. ResultSave
 * writes the lines either as recorded or summed per key, then empties the list.
 */
using Hand.Fendevio.Lambda;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    public class PerformanceMeasurement
    {
        /// <summary>
        /// Created when the class is first used, so the shared instance reads the command line
        /// once.
        /// </summary>
        private static PerformanceMeasurement performanceMeasurement = new PerformanceMeasurement();

        /// <summary>
        /// 処理時間を測る場合はtrueとする
        /// </summary>
        private bool isMeasure = false;

        private Stopwatch stopWatch = new Stopwatch();
        private List<string> resultList = new List<string>();
        public string Version = "";

        public PerformanceMeasurement()
        {
            //コマンドライン引数にTIMEMEASUREがあったら処理を測る
            string[] cmds = Environment.GetCommandLineArgs();
            foreach (string item in cmds)
            {
                if (item == "TIMEMEASURE")
                {
                    // The match is exact and case-sensitive, and arguments after the first match
                    // are not examined.
                    this.isMeasure = true;
                    break;
                }
            }
        }

        public static PerformanceMeasurement GetInstance()
        {
            return PerformanceMeasurement.performanceMeasurement;
        }
        #region

        /// <summary>
        /// タイマを初期化し、タイマーをスタートする
        /// </summary>
        public void Start()
        {
            // 処理時間測定モードでなければ何もしない
            if (!this.isMeasure)
            {
                return;
            }

            // Reset before Start discards time left over from an earlier measurement that was
            // never ended.
            this.stopWatch.Reset();
            this.stopWatch.Start();
        }

        /// <summary>
        /// タイマーを止め、結果のリストに積む
        /// </summary>
        /// <param name="key_">識別文字列</param>
        /// <param name="IsLap_">Trueの場合、計測を継続する事</param>
        public void End(string key_, bool IsLap_)
        {
            // 処理時間測定モードでなければ何もしない
            if (!this.isMeasure)
            {
                return;
            }

            this.stopWatch.Stop();
            TimeSpan result = this.stopWatch.Elapsed;
            this.resultList.Add(key_ + "," + result.ToString());
            // With a lap, the next End measures only from this point: End("load", true) at 2s then
            // End("draw", false) at 5s records load as 2s and draw as 3s.
            this.stopWatch.Reset();
            if (IsLap_)
            {
                // Lapの場合は計測を継続
                this.stopWatch.Start();
            }
        }

        /// <summary>
        /// 集計結果を返す
        /// </summary>
        public List<string> GetResult()
        {
            // 処理時間測定モードでなければnull
            if (!this.isMeasure)
            {
                return null;

            }
            // The live list is returned, so a caller's changes to it affect what ResultSave
            // writes.
            return this.resultList;
        }

        #endregion
        /// <summary>
        /// 処理結果をファイルに記録する
        /// </summary>
        public void ResultSave(bool isSum_)
        {
            // 処理時間測定モードでなければ何もしない
            if (!this.isMeasure)
            {
                return;

            }
            // With nothing recorded, no dialog is shown.
            if (this.resultList.Count == 0)
            {
                return;
            }
            using (SaveFileDialog ofd = new SaveFileDialog())
            {
                if (ofd.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                System.IO.StreamWriter sw = new System.IO.StreamWriter(ofd.FileName, false, Encoding.UTF8);
                try
                {
                    if (isSum_)
                    {
                        // 集計する
                        Dictionary<string, TimeSpan> sum = new Dictionary<string, TimeSpan>();

                        foreach (string line in this.resultList)
                        {
                            // Splits the "key,elapsed" text built by End back into the key and the
                            // TimeSpan string.
                            string[] item = line.Split(',');
                            if (item.Length < 2)
                            {
                                continue;
                            }

                            TimeSpan value;
                            if (!sum.TryGetValue(item[0], out value))
                            {
                                // The first entry for a key seeds its total and later ones add to
                                // it, so "load" entries of 2s and 1s become one "load,00:00:03"
                                // line.
                                sum.Add(item[0], TimeSpan.Parse(item[1]));
                                continue;
                            }
                            sum[item[0]] = value + TimeSpan.Parse(item[1]);
                        }

                        foreach (KeyValuePair<string, TimeSpan> item in sum)
                        {
                            sw.WriteLine(item.Key + "," + item.Value.ToString());
                        }
                    }
                    else
                    {
                        // 集計しない
                        foreach (string item in this.resultList)
                        {
                            sw.WriteLine(item);
                        }
                    }

                    // The list is cleared only after all lines are written, so cancelling the
                    // dialog or an exception while writing keeps the results.
                    this.resultList.Clear();
                }
                finally
                {
                    // Closing in finally releases the file even if a TimeSpan fails to parse.
                    sw.Close();
                }
            }
        }
    }
}
