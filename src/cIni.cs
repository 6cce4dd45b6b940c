/*
 * Reads and writes string and integer values in one INI file through the Win32 profile API, using
 * the file path fixed at construction. Reads go through GetIniString, which fills a fixed-size
 * buffer, and ReadInteger parses that text as decimal or as "$"-prefixed hex. Writes go through
 * SetIniString, which reports the API's nonzero result as true.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

public class cIni {
    /// <summary>
    /// Buffer size in characters; longer values come back cut to fit it.
    /// </summary>
    const uint BUFF_LEN = 256;

    /// <summary>
    /// Passed to every API call; the class keeps no open handle between calls.
    /// </summary>
    private string m_strIniFileName;

    //--- Get ini file Private Settingstring function
    [DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileString")]
    private static extern uint GetPrivateProfileString(
        string lpApplicationName,      // セクション名
        string lpKeyName,              // キー名
        string lpDefault,              // 規定値
        System.Text.StringBuilder StringBuilder,      // 設定が格納されるバッファ
        uint nSize,                    // 設定を複素するバッファのサイズ
        string lpFileName              // INIファイル名
     );

    //--- Write ini file Private Settingstring function
    [DllImport("kernel32.dll", EntryPoint = "WritePrivateProfileString")]
    private static extern uint WritePrivateProfileString(
        string lpApplicationName,
        string lpEntryName,
        string lpEntryString,
        string lpFileName
     );

	//Wrapperメソッド =========================================

    /// <summary>
    /// コンストラクタ : 初期化ファイル名
    /// </summary>
    public cIni( string strIniFileName ) {
        m_strIniFileName = strIniFileName;
    }

    /// <summary>
    /// finalizeしなくていいように作ったメソッド
    /// </summary>
    public void Close() {
        // Calls a method with an empty body, so nothing is released here.
        this.Finalize();
    }

    /// <summary>
    /// finalize
    /// </summary>
    private void Finalize() {
    }

    /// <summary>
    /// 文字列の取得（規定値あり）
    /// </summary>
    /// <param name="lpszSection">セクション</param>
    /// <param name="lpszEntry">エントリー</param>
    /// <param name="lpszDefault">規定値</param>
    public string GetIniString(string lpszSection, string lpszEntry, string lpszDefault) {
        System.Text.StringBuilder sb = new System.Text.StringBuilder( (int)cIni.BUFF_LEN );
        // The API's returned length is ignored; the result is whatever text ends up in the buffer.
        GetPrivateProfileString(
            lpszSection,
            lpszEntry,
            lpszDefault,
            sb,
            Convert.ToUInt32( sb.Capacity ),
            m_strIniFileName
        );
        return sb.ToString();
    }

    /// <summary>
    /// 文字列の取得（規定値なし）
    /// </summary>
    public string GetIniString(string lpszSection, string lpszEntry) {
        // With a null default the API returns an empty string for a missing key.
        string strDefault = null;

        System.Text.StringBuilder sb = new System.Text.StringBuilder( (int)cIni.BUFF_LEN );
        GetPrivateProfileString(
            lpszSection,
            lpszEntry,
            strDefault,
            sb,
            Convert.ToUInt32( sb.Capacity ),
            m_strIniFileName
            );

        return sb.ToString();
    }

    public bool SetIniString( string lpszSection, string lpszEntry, string lpszString ) {
        // The API returns nonzero on success and zero on failure.
        if ( WritePrivateProfileString( lpszSection, lpszEntry, lpszString, m_strIniFileName ) > 0 )
            return true;
        return false;
    }

    /// <summary>
    /// 文字列の読み込み
    /// </summary>
    public string ReadString( string lpszSection, string lpszEntry, string lpszDefault ) {
        return this.GetIniString( lpszSection, lpszEntry, lpszDefault );
    }

    /// <summary>
    /// 整数値の読み込み
    /// </summary>
    public int ReadInteger( string lpszSection, string lpszEntry, int nDefault ) {
        int rInt;
        // The default is passed as text, so a missing key returns that text and parses back to
        // nDefault.
        string sKeyCode = GetIniString( lpszSection, lpszEntry, nDefault.ToString() );
        // A leading "$" marks hex, so "$1F" gives 31.
        if ( sKeyCode.Length > 0 && sKeyCode.Substring( 0, 1 ) == "$" ) {
            try {
                // Base-16 parsing reads "FFFFFFFF" as -1, its two's-complement value.
                rInt = Convert.ToInt32( sKeyCode.Substring( 1, sKeyCode.Length - 1 ), 16 );
            }
            catch ( Exception ) {
                rInt = nDefault;
            }
        }
        else {
            try {
                // Text such as "12abc" throws here and falls back to nDefault.
                rInt = Int32.Parse( sKeyCode );
            }
            catch ( Exception ) {
                rInt = nDefault;
            }
        }
        return rInt;
    }

    /// <summary>
    /// 文字列の書き込み
    /// </summary>
    public bool WriteString( string lpszSection, string lpszEntry, string lpszString ) {
        return SetIniString( lpszSection, lpszEntry, lpszString );

    }

    /// <summary>
    /// 整数値の書き込み
    /// </summary>
    public bool WriteInteger( string lpszSection, string lpszEntry, int lpszInt ) {
        // Written as decimal, so ReadInteger reads it back through the non-hex path.
        return SetIniString( lpszSection, lpszEntry, lpszInt.ToString() );
    }
}
