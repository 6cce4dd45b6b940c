/*
 * Writes a timestamped log file through a single static StreamWriter, gated by LogSwitch. LogHome
 * and LogHedName set the folder and name prefix, OldFileDelete trims old files, Open creates the
 * file, the Write methods add text, and Close releases the file. A failure while opening or
 * writing turns LogSwitch off, so later logging calls do nothing instead of throwing.
 * LogSwitchInner is a second gate that only WritePrivData checks.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace pBrateraPlay {
  public class ToolLog {
    //
    //public static
    //
    /// <summary>
    /// ログ出力スイッチ
    /// 拡張メソッド操作用(スレッド以外から)
    /// true:ログ出力あり,false:ログ出力なし
    /// </summary>
    public static bool LogSwitch {
      get { return sLogSw; }
      set { sLogSw = value; }
    }
    /// <summary>
    /// 独自データ出力スイッチ
    /// true:ログ出力あり,false:ログ出力なし
    /// </summary>
    public static bool LogSwitchInner {
      get { return sLogSwPriv; }
      set { sLogSwPriv = value; }
    }
    /// <summary>
    /// ログ出力フォルダ指定
    /// フルパス/相対パス指定可
    /// </summary>
    public static string LogHome {
      set {
        if (value.Length == 0) {            // 指定がない場合
          sDirLog = sExeHome;
        }
        else if (Path.IsPathRooted(value)) {          // フルパスの場合
          sDirLog = value;
        }
        else {                                // 相対パスの場合
          sDirLog = Path.Combine(sExeHome, value);
        }
        try {                                 // フォルダ作成
          Directory.CreateDirectory(sDirLog);
        }
        catch {
          sDirLog = sExeHome;
        }
      }
    }
    /// <summary>
    /// ログ出力ファイルヘッダ名
    /// </summary>
    public static string LogHedName {
      set { sLogHedName = value; }
    }
    /// <summary>
    /// ログ出力ファイルパス
    /// </summary>
    public static string LogPath {
      get { return sLogPath; }
    }
    /// <summary>
    /// 不要なログファイルの削除
    /// 多いファイルを超えたら、古いファイルを削除。大抵1個
    /// </summary>
    public static void OldFileDelete(int fileMax) {
      string s = sLogHedName + "*.log";     // ファイル名ワイルドカード
      string[] ss = new string[0];
      try {
        // If the folder can't be listed, ss stays empty and nothing is deleted.
        ss = Directory.GetFiles(sDirLog, s);
      }
      catch { }
      if (ss.Length >= fileMax) {
        try {
          // Names share the prefix and a fixed-width yyyyMMddHHmmss stamp, so name order is time
          // order and ss[0] is the oldest. Only one file goes per call: with fileMax 5 and five
          // files, one is deleted, leaving room for the file the next Open creates.
          Array.Sort(ss);
          File.Delete(ss[0]);
        }
        catch { }
      }
    }
    /// <summary>
    /// ログファイル作成
    /// 例外が起こってもここからは報告しない
    /// </summary>
    public static void Open() {
      if (sLogSw) {
        try {
          // Each Open makes a new file named prefix + 14-digit local time + .log, so two opens in
          // the same second share a name and the second overwrites the first.
          sLogPath = Path.Combine(sDirLog, sLogHedName + DateTime.Now.ToString("yyyyMMddHHmmss") + sLogExtName);
          sFS = new StreamWriter(sLogPath, false, System.Text.Encoding.Default);
        }
        catch {
          // Turning the switch off makes every later write a no-op.
          sLogSw = false;
          sFS = null;
        }
      }
    }
    /// <summary>
    /// ログファイルへ改行ありの文字出力
    /// 例外が起こってもここからは報告しない
    /// </summary>
    /// <param name="m">出力文字列</param>
    /// <param name="f">Flushのスイッチ falseは毎回Flushしない</param>
    public static void WriteLine(string m, bool f = false) {
      if (sLogSw) {
        try {
          sFS.WriteLine(m);
          if (f) {
            sFS.Flush();
          }
        }
        catch {
          Close();
          sLogSw = false;
        }
      }
    }
    /// <summary>
    /// ログファイルへ文字出力
    /// 例外が起こってもここからは報告しない
    /// </summary>
    /// <param name="m">出力文字列</param>
    public static void Write(string m) {
      if (sLogSw) {
        try {
          sFS.Write(m);
        }
        catch {
          Close();
          sLogSw = false;
        }
      }
    }
    /// <summary>
    /// ログファイルへ改行ありの文字出力
    /// 行頭に現在時刻を付ける
    /// 例外が起こってもここからは報告しない
    /// </summary>
    /// <param name="m">出力文字列</param>
    public static void WriteLineAndDate(string m, bool f = false) {
      if (sLogSw) {
        WriteLine(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + m, f);
      }
    }
    /// <summary>
    /// 独自情報ログファイルへ改行ありの文字出力
    /// 拡張メソッド：アセンブリ外から
    /// </summary>
    /// <param name="m">出力文字列</param>
    public static void WritePrivData(string m) {
      if (sLogSwPriv) {
        // WriteLine checks LogSwitch as well, so private data is written only when both switches
        // are on.
        WriteLine(m, false);
      }
    }
    /// <summary>
    /// ログファイルクローズ
    /// 例外が起こってもここからは報告しない
    /// </summary>
    public static void Close() {
      try {
        // sFS keeps the closed writer and LogSwitch stays on, so a later write throws inside the
        // writer and the catch then turns logging off.
        if (sFS != null) {
          sFS.Close();
        }
        sLogPath = "";
      }
      catch {
      }
    }
    //
    //private static
    //
    private static bool sLogSw = false;
    private static bool sLogSwPriv = false;
    private static string sExeHome = Application.StartupPath;
    private static string sDirLog = Path.Combine(sExeHome, "log");
    private static string sLogHedName = "";
    private static string sLogExtName = ".log";
    private static StreamWriter sFS = null;
    private static string sLogPath = "";

  }
}
