/*
 * Writes one CSV file at a time through a single static StreamWriter. CsvHome chooses and creates
 * the folder, Open creates or overwrites a file there, WriteLine and Write add text, and Close
 * releases the writer and clears CsvPath. No failure reaches the caller. A failed Open leaves the
 * writer null, and a failed write closes the file, so later writes do nothing until the next Open.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace pBrateraPlay {
  public class ToolCsv {
    //
    //public static
    //
    /// <summary>
    /// CSVファイルフォルダ指定
    /// フルパス/相対パス指定可
    /// </summary>
    public static string CsvHome {
      set {
        // An empty value means the executable folder, a rooted path is used as given, and a
        // relative one such as "motion" goes under the executable folder; if creating it fails,
        // the executable folder is used instead.
        if (value.Length == 0) {            // 指定がない場合
          sDirCsv = sExeHome;
        }
        else if (Path.IsPathRooted(value)) {          // フルパスの場合
          sDirCsv = value;
        }
        else {                                // 相対パスの場合
          sDirCsv = Path.Combine(sExeHome, value);
        }
        try {                                 // フォルダ作成
          Directory.CreateDirectory(sDirCsv);
        }
        catch {
          sDirCsv = sExeHome;
        }
      }
    }
    /// <summary>
    /// CSV出力ファイルパス
    /// </summary>
    public static String CsvPath {
      get { return sCsvPath; }
    }
    /// <summary>
    /// CSVファイルオープン
    /// 例外が起こってもここからは報告しない
    /// </summary>
    public static void Open(string fname) {
      try {
        sCsvPath = Path.Combine(sDirCsv, fname);
        // The false argument overwrites any existing file of that name.
        sFS = new StreamWriter(sCsvPath, false, System.Text.Encoding.Default);
      }
      catch {
        sFS = null;
      }
    }
    /// <summary>
    /// CSVファイルへ改行ありの文字出力
    /// 例外が起こってもここからは報告しない
    /// </summary>
    /// <param name="m">出力文字列</param>
    /// <param name="f">Flushのスイッチ falseは毎回Flushしない</param>
    public static void WriteLine(string m, bool f = false) {
      try {
        sFS.WriteLine(m);
        if (f) {
          sFS.Flush();
        }
      }
      catch {
        Close();
      }
    }
    /// <summary>
    /// CSVファイルへ文字出力
    /// </summary>
    /// <param name="m">出力文字列</param>
    public static void Write(string m) {
      try {
        sFS.Write(m);
      }
      catch {
        Close();
      }
    }
    /// <summary>
    /// CSVファイルクローズ
    /// 例外が起こってもここからは報告しない
    /// </summary>
    public static void Close() {
      try {
        if (sFS != null) {
          sFS.Close();
        }
        sCsvPath = "";
        sFS = null;
      }
      catch {
      }
    }
    //
    //private static
    //
    private static string sExeHome = Application.StartupPath;
    /// <summary>
    /// This default folder isn't created until CsvHome is set, so Open fails quietly if the folder
    /// doesn't exist.
    /// </summary>
    private static string sDirCsv = Path.Combine(sExeHome, "motion");
    private static StreamWriter sFS = null;
    private static String sCsvPath = "";
  }
}
