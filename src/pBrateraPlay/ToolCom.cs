/*
 * Byte and string conversion helpers. They read big- and little-endian integers from byte arrays
 * and write a big-endian short. They check and convert decimal, hex and 0x-prefixed numeric
 * strings, encode byte arrays as ASCII or hex text, and compute an XOR check byte. The endian
 * methods share static scratch buffers, and each one fills its buffer fully and converts with
 * BitConverter before returning. The string checks and conversions wrap Convert in try/catch, so
 * bad input yields false or 0 instead of an exception.
 */
using System;
using System.Windows.Forms;
using System.Text;

namespace pBrateraPlay {
  public class ToolCom {
    //
    //public static
    //
    byte[] readGetData(Byte[] data, int pos, int n) {
      byte[] bb = new byte[n];
      for (int i = 0; i < n; i++) {
        bb[i] = data[pos + i];
      }
      return bb;
    }
    /// <summary>
    /// Writes n big-endian at spos and spos + 1 by swapping BitConverter's bytes on a little-endian
    /// host, so 0x1234 stores 0x12 and then 0x34.
    /// </summary>
    public static void SetShortByteArray(Int16 n, Byte[] src, int spos) {
      _byte2Buff = BitConverter.GetBytes(n);
      src[spos] = _byte2Buff[1];
      src[spos + 1] = _byte2Buff[0];
    }
    /// <summary>
    /// Puts the two bytes into the scratch buffer in reverse so that BitConverter on a
    /// little-endian host reads them big-endian: bytes 0x12, 0x34 give 0x1234 (4660).
    /// </summary>
    public static Int16 readShortBig(Byte[] data, int pos) {
      _byte2Buff[1] = data[pos];
      _byte2Buff[0] = data[pos + 1];
      return BitConverter.ToInt16(_byte2Buff, 0);
    }
    public static Int32 readIntBig(Byte[] data, int pos) {
      _byte4Buff[3] = data[pos];
      _byte4Buff[2] = data[pos + 1];
      _byte4Buff[1] = data[pos + 2];
      _byte4Buff[0] = data[pos + 3];
      return BitConverter.ToInt32(_byte4Buff, 0);
    }
    public static Int16 readShortLittle(Byte[] data, int pos) {
      _byte2Buff[0] = data[pos];
      _byte2Buff[1] = data[pos + 1];
      return BitConverter.ToInt16(_byte2Buff, 0);
    }
    public static Int32 readIntLittle(Byte[] data, int pos) {
      _byte4Buff[0] = data[pos];
      _byte4Buff[1] = data[pos + 1];
      _byte4Buff[2] = data[pos + 2];
      _byte4Buff[3] = data[pos + 3];
      return BitConverter.ToInt32(_byte4Buff, 0);
    }
    double readDoubleLittle(Byte[] data, int pos) {
      _byte8Buff[0] = data[pos];
      _byte8Buff[1] = data[pos + 1];
      _byte8Buff[2] = data[pos + 2];
      _byte8Buff[3] = data[pos + 3];
      _byte8Buff[4] = data[pos + 4];
      _byte8Buff[5] = data[pos + 5];
      _byte8Buff[6] = data[pos + 6];
      _byte8Buff[7] = data[pos + 7];
      return BitConverter.ToDouble(_byte8Buff, 0);
    }
    /// <summary>
    /// Scratch buffers for the byte-order helpers; each call overwrites the buffer that matches its
    /// width.
    /// </summary>
    static Byte[] _byte1Buff = new Byte[1];
    static Byte[] _byte2Buff = new Byte[2];
    static Byte[] _byte4Buff = new Byte[4];
    static Byte[] _byte8Buff = new Byte[8];
    /// <summary>
    /// 文字列屈折判定(整数と小数)
    /// </summary>
    /// <param name="s">判定する文字列</param>
    /// <returns>true:正当,false:非正当</returns>
    public static Boolean isDouble(String s) {
      try {
        Convert.ToDouble(s);
        return true;
      }
      catch (Exception) {
        return false;
      }
    }
    /// <summary>
    /// 文字列屈折判定(16進数)
    /// </summary>
    /// <param name="s">判定する文字列すべて</param>
    /// <returns>true:正当,false:非正当</returns>
    public static bool isHexString(String s) {
      try {
        // Only strings with a lowercase 0x prefix can pass, so "ff" returns false here although
        // isHexStrOnly accepts it; Convert.ToInt64 with base 16 accepts the prefix itself.
        if (s.StartsWith("0x")) {
          Convert.ToInt64(s, 16);
          return true;
        }
      }
      catch (Exception) {
        return false;
      }
      return false;
    }
    /// <summary>
    /// 文字列屈折判定(整数/16進数)
    /// </summary>
    /// <param name="s">判定する文字列</param>
    /// <returns>true:正当,false:非正当</returns>
    public static Boolean isHexInteger(String s) {
      try {
        // The prefix picks the base: "0x1A" parses as 26 and "26" as decimal; anything else,
        // including "1.5", throws and returns false.
        if (s.StartsWith("0x")) {
          Convert.ToInt64(s, 16);
        }
        else {
          Convert.ToInt64(s, 10);
        }
        return true;
      }
      catch (Exception) {
        return false;
      }
    }
    /// <summary>
    /// 文字列屈折判定(16進数)
    /// </summary>
    /// <param name="s">判定する文字列すべて</param>
    /// <returns>true:正当,false:非正当</returns>
    public static bool isHexStrOnly(String s) {
      try {
        // Base-16 parsing accepts digits with or without a 0x prefix, so both "ff" and "0xff"
        // return true.
        Convert.ToInt64(s, 16);
        return true;
      }
      catch (Exception) {
        return false;
      }
    }
    /// <summary>
    /// 文字列を16進数であるとして変換
    /// </summary>
    /// <param name="s">16進の文字列</param>
    /// <returns>変換した数値</returns>
    public static long HexToLong(string s) {
      try {
        return Convert.ToInt64(s, 16);
      }
      catch (Exception) {
        // Unparsable input returns 0, so callers can't tell it apart from "0".
        return 0;
      }
    }
    /// <summary>
    /// 文字列屈折判定(整数)
    /// </summary>
    /// <param name="s">判定する文字列</param>
    /// <returns>true:正当,false:非正当</returns>
    public static Boolean isInteger(String s) {
      try {
        Convert.ToInt64(s, 10);
        return true;
      }
      catch (Exception) {
        return false;
      }
    }
    /// <summary>
    /// Stringを整数or16進数(long)に変換(先頭に0x付)
    /// 例外は考慮(sにゼロ等)
    /// </summary>
    /// <param name="sValue">変換する数値の文字列</param>
    /// <returns>変換した数値</returns>
    public static Int64 StrToLong(String sValue) {
      // Starts at 0 so any failed parse returns 0, including a null string, whose StartsWith call
      // throws inside the try.
      Int64 n = 0;
      try {
        if (sValue.StartsWith("0x")) {
          n = Convert.ToInt64(sValue, 16);
        }
        else {
          n = Convert.ToInt64(sValue, 10);
        }
      }
      catch (Exception) {
      }
      return n;
    }
    /// <summary>
    /// 行番号文字列を整数or16進数(int)に変換
    /// 例外は考慮(sにゼロ等)
    /// </summary>
    /// <param name="sValue">オフセット文字列</param>
    /// <param name="zValue">整数文字列の場合の乗数</param>
    /// <returns>変換した数値</returns>
    public static int FstrToInt(String sValue, int zValue) {
      int n = 0;
      // Integers are parsed exactly and then scaled, so "0x10" with zValue 4 gives 16 * 4 = 64.
      if (isHexInteger(sValue)) {
        if (sValue.StartsWith("0x")) {
          n = Convert.ToInt32(sValue, 16);
        }
        else {
          n = Convert.ToInt32(sValue, 10);
        }
        n = n * zValue;
      }
      else if (isDouble(sValue)) {
        n = (int)(Convert.ToDouble(sValue) * zValue);
      }
      return n;
    }
    /// <summary>
    /// Byte配列を文字列に変換
    /// </summary>
    /// <param name="ba">Byte配列</param>
    /// <returns>文字列</returns>
    public static string ByteArrayToStr(Byte[] ba) {
      // Bytes above 0x7F have no ASCII mapping and decode as '?'.
      return System.Text.Encoding.ASCII.GetString(ba);
    }
    /// <summary>
    /// 文字列をByte配列に変換
    /// </summary>
    /// <param name="s">文字列</param>
    /// <returns>Byte配列</returns>
    public static byte[] StrToByteArray(String s) {
      // Characters outside ASCII are encoded as '?' (0x3F).
      return System.Text.Encoding.ASCII.GetBytes(s);
    }
    /// <summary>
    /// Byte配列を16進数文字列に変換
    /// </summary>
    /// <param name="ba">Byte配列</param>
    /// <returns>16進数文字列</returns>
    public static string ByteArrayToStrHex(byte[] ba, int n = 0) {
      // An n of 0 means the whole array; otherwise only the first n bytes are used, and n must not
      // exceed ba.Length. Each byte becomes two lowercase digits, so {0x0A, 0xFF} gives "0aff".
      if (n == 0) {
        n = ba.Length;
      }
      StringBuilder rbs = new StringBuilder(n * 2);
      //byte型の配列をループする
      for (int i = 0; i < n; i++) {
        //18 -> 12, 255 -> ff...
        rbs.AppendFormat("{0:x2}", ba[i]);
      }
      //結果をStringで返す
      return rbs.ToString();
    }
    /// <summary> 
    /// Byte配列を16進数文字列に変換(２次元配列)
    /// </summary>
    /// <param name="ba">Byte配列</param>
    /// <returns>16進数文字列</returns>
    public static string ByteArrayToStrHexM(byte[,] ba, int ix, int n) {
      // Formats the first n bytes of row ix of the two-dimensional array.
      StringBuilder rbs = new StringBuilder(n * 2);

      //byte型の配列をループする
      for (int i = 0; i < n; i++) {
        //18 -> 12, 255 -> ff...
        rbs.AppendFormat("{0:x2}", ba[ix, i]);
      }
      //結果をStringで返す
      return rbs.ToString();
    }
    /// <summary>
    /// 16進数文字列をByte配列に変換
    /// 16進数文字列の長さは偶数と仮定
    /// </summary>
    /// <param name="hex">16進数文字列</param>
    /// <returns>Byte配列</returns>
    public static byte[] StrHexToByteArray(String hex) {
      // Each pair of characters becomes one byte, so "0aff" gives {0x0A, 0xFF}; with an odd length
      // the last Substring runs past the end and throws.
      int n = hex.Length;
      byte[] bb = new byte[n / 2];
      for (int i = 0; i < n; i += 2) {
        bb[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
      }
      return bb;
    }
    /// <summary>
    /// 配列の一部を切り出し
    /// </summary>
    /// <param name="src">コピー元配列</param>
    /// <param name="spos">コピー元要素の開始位置</param>
    /// <param name="dst">コピー先配列</param>
    /// <param name="dpos">コピー先要素の開始位置</param>
    /// <param name="n">コピーする要素の数</param>
    public static void ByteArrayCopy(byte[] src, int spos, byte[] dst, int dpos, int n) {
      Array.Copy(src, spos, dst, dpos, n);
    }
    /// <summary>
    /// 配列の排他的論理和
    /// </summary>
    /// <param name="src">ソース配列</param>
    /// <param name="spos">ソース配列開始位置</param>
    /// <param name="n">バイト数</param>
    /// <returns></returns>
    public static int ByteChekbyte(byte[] src, int spos, int n) {
      // XORs all n bytes from spos, so 0x01, 0x03 and 0x07 give 0x05; an n of 0 returns 0.
      int o = 0;
      for (int i = 0; i < n; i++) {
        o ^= src[spos + i];          // チェックサム計算
      }
      return o;
    }

    /// <summary>
    /// Swaps the two byte pairs of a four-digit hex string, turning "1234" into "3412"; the string
    /// needs at least four characters.
    /// </summary>
    public static string StrLowHchg(string s_hex4) {
      return s_hex4.Substring(2, 2) + s_hex4.Substring(0, 2);
    }
  }
}
