/*
 * Runs the built program under mono, waits for the PNG it writes, then checks the picture's size
 * and that its lower-right corner holds a dark pixel; a second test pins MyRound results.
 */
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using Xunit;
using static SinCosTable.SinCosTable;

namespace Tests {
	public class SinCosTableTests {
		
		
		
		[Fact]
		public void ProgramSavesTheWholeTable() {
			string png = "D:\\SinCosTable.png";
			File.Delete(png);
			Process program = Process.Start(new ProcessStartInfo("mono", "SinCosTable.exe") { UseShellExecute = false });
			// Polls every 100 ms for at most 600 tries, about 60 seconds.
			for (int i = 0; i < 600 && !File.Exists(png); i++) {
				Thread.Sleep(100);
			}
			Thread.Sleep(500);
			program.Kill();
			program.WaitForExit();
			// If the file never appeared, this constructor throws and the test fails.
			using (Bitmap image = new Bitmap(png)) {
				Assert.Equal(new Size(851, 121), image.Size);
				bool dark = false;
				for (int x = 801; x < 850; x++) {
					for (int y = 91; y < 120; y++) {
						dark |= image.GetPixel(x, y).GetBrightness() < 0.5;
					}
				}
				Assert.True(dark);
			}
		}
		
		
		
		[Fact]
		public void MyRoundFollowsTheRulesOfTen() {
			// The last argument asks for equality to 9 decimal places.
			Assert.Equal(0.707, MyRound(0.70711, -3), 9);
			Assert.Equal(3, MyRound(2.5, 0));
			Assert.Equal(-3, MyRound(-2.5, 0));
			Assert.Equal(1200, MyRound(1234, 2));
		}
	}
}
