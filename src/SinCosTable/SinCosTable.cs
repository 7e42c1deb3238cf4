/*
 * Computes sine, cosine and tangent for angles in all four quarters, draws them as a text grid on
 * the shared GraphABC picture, fits the window to it and saves it as PNG. Main must initialize
 * first, since drawing needs Picture and Window, and must set angles before rendering; the render
 * loops reuse the static Index counter.
 */
using System;
using System.Windows.Forms;
using static PABCSystem.PABCSystem;
using static GraphABC.GraphABC;

namespace SinCosTable {
	[Marker]
	public class SinCosTable {
		
		
		
		public static int Index;
		
		
		public static int ColumnIndex;
		
		
		public static int[] degrees;
		
		
		public static double[] radians;
		
		
		public static bool IsInitialized;
		
		
		public static int[] angles;
		
		
		/// <summary>
		/// Rounds to a power of ten; with ten = -3, 0.8660254 scales to 866.0254, rounds to 866,
		/// then divides back to 0.866.
		/// </summary>
		public static double MyRound(double number, int ten) {
			double result = 0;
			if ((ten == 0))
			{
				result = Round(number);
			}
			if ((ten > 0))
			{
				result = (MyRound(number / 10, ten-1)*10);
			}
			if ((ten < 0))
			{
				result = (MyRound(number * 10, ten+1)/10);
			}
			return result;
		}
		
		
		
		public static void RenderTableImage() {
			int lastLine = 100;
			Index = 0;
			// Rows 30 and columns 50 pixels apart match the text positions below.
			if ((Index <= lastLine)) {
				while (true) {
					Line(0, (Index * 30), 2000, (Index * 30));
					Line((Index * 50), 0, (Index * 50), 2000);
					if ((Index >= lastLine)) break;
					Index += 1;
				}
			}
			Array.Resize<int>(ref degrees, Length(angles) * 4);
			int lastQuarter = 3;
			Index = 0;
			if ((Index <= lastQuarter)) {
				while (true) {
					int lastAngle = High(angles);
					ColumnIndex = Low(angles);
					if ((ColumnIndex <= lastAngle)) {
						while (true) {
							// With angles {0, 30, 45, 60}, degrees holds 16 entries; slot 2*4+1 is
							// 30+180 = 210.
							degrees[Index * Length(angles) + ColumnIndex] = (angles[ColumnIndex] + (90 * Index));
							if ((ColumnIndex >= lastAngle)) break;
							ColumnIndex += 1;
						}
					}
					if ((Index >= lastQuarter)) break;
					Index += 1;
				}
			}
			Array.Resize<double>(ref radians, Length(degrees));
			int lastDegree = High(degrees);
			Index = Low(degrees);
			if ((Index <= lastDegree)) {
				while (true) {
					radians[Index] = ((degrees[Index] * Math.PI) / 180);
					if ((Index >= lastDegree)) break;
					Index += 1;
				}
			}
			TextOut(5, 5, "a°");
			TextOut(5, 35, "sin(a)");
			TextOut(5, 65, "cos(a)");
			TextOut(5, 95, "tn(a)");
			int lastColumn = High(degrees);
			Index = Low(degrees);
			if ((Index <= lastColumn)) {
				while (true) {
					TextOut(((Index * 50) + 55), 5, degrees[Index]);
					TextOut(((Index * 50) + 55), 35, MyRound(Sin(radians[Index]), -3));
					TextOut(((Index * 50) + 55), 65, MyRound(Cos(radians[Index]), -3));
					// Tangent is undefined at 90 and 270 degrees, so text replaces the number.
					if ((degrees[Index] != 90) & (degrees[Index] != 270))
					{
						TextOut(((Index * 50) + 55), 95, MyRound(Tan(radians[Index]), -3));
					}
					else
					{
						TextOut(((Index * 50) + 55), 95, "infinity");
					}
					if ((Index >= lastColumn)) break;
					Index += 1;
				}
			}
			// 16 columns give 16*50+51 = 851: the label column, the data columns and one pixel for
			// the last grid line; 121 likewise covers four 30-pixel rows.
			SetWindowSize((Length(degrees) * 50) + 51, 121);
			// Comes after SetWindowSize because SaveWindow copies only a client-area-sized part of
			// the picture.
			SaveWindow("D:\\SinCosTable.png");
		}
		
		
		
		public static void EnsureInitialized() {
			if (!IsInitialized) {
				IsInitialized = true;
				IsConsoleApplication = false;
				__CONFIG__.Add("locale", "ru");
				__CONFIG__.Add("full_locale", "ru-RU");
				// Order matters: Picture is created before Window, which takes it as its
				// background image.
				PABCSystem_implementation______.PABCSystem_implementation______.Initialize();
				GraphABCHelper_implementation______.GraphABCHelper_implementation______.Initialize();
				GraphABC_implementation______.GraphABC_implementation______.Initialize();
			}
		}
		
		
		
		public static void DoNothing() {
		}
		
		
		
		[STAThread]
		public static void Main() {
			EnsureInitialized();
			angles = new int[] { 0, 30, 45, 60 };
			RenderTableImage();
			Application.Run(GraphABC_implementation______.GraphABC_implementation______.Window);
		}
	}
}

namespace SinCosTable {
	public class MarkerAttribute : Attribute {
	}
}
