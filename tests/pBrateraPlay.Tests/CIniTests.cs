/*
 * Checks cIni on a temporary file: reading decimal and $-hex integers, falling back to the default
 * for missing or non-numeric values, reading back values written to existing and new sections,
 * failing a write into a missing folder, and cutting long strings.
 */
using System.IO;
using Xunit;

namespace pBrateraPlay.Tests {
	// cIni through the kernel32 stand-in (stubs/kernel32.c), on a file of the test's own.
	public class CIniTests {
		/// <summary>
		/// xUnit makes a new instance for each test, so each test gets a temp file of its own.
		/// </summary>
		readonly string path = Path.GetTempFileName();

		cIni Ini(string text) {
			File.WriteAllText(path, text);
			return new cIni(path);
		}

		[Fact]
		public void ReadIntegerTakesDecimalAndDollarHexElseTheDefault() {
			cIni ini = Ini("[A]\nDec = 42 \nHex=$1F\nText=abc\n");

			Assert.Equal(42, ini.ReadInteger("A", "Dec", -1));
			// "$1F" is read as hex, which is 31.
			Assert.Equal(31, ini.ReadInteger("A", "Hex", -1));
			Assert.Equal(-1, ini.ReadInteger("A", "Missing", -1));
			Assert.Equal(-1, ini.ReadInteger("A", "Text", -1));
		}

		[Fact]
		public void WrittenValuesReadBack() {
			cIni ini = Ini("[A]\nx=1\n\n[B]\ny=2\n");

			Assert.True(ini.WriteInteger("A", "x", 5));
			Assert.True(ini.WriteString("A", "z", "new"));
			Assert.True(ini.WriteInteger("C", "w", -7));
			Assert.Equal(5, ini.ReadInteger("A", "x", 0));
			Assert.Equal("new", ini.ReadString("A", "z", ""));
			Assert.Equal(-7, ini.ReadInteger("C", "w", 0));
			Assert.Equal(2, ini.ReadInteger("B", "y", 0));
			// A folder under a temp file cannot exist, so the write reports false.
			Assert.False(new cIni(Path.Combine(path, "no", "x.ini")).WriteString("A", "x", "1"));
		}

		[Fact]
		public void ReadStringCutsALongValueTo255Characters() {
			cIni ini = Ini("[A]\nlong=" + new string('x', 300) + "\n");

			// The 300-character value comes back as its first 255 characters.
			Assert.Equal(new string('x', 255), ini.ReadString("A", "long", ""));
		}
	}
}
