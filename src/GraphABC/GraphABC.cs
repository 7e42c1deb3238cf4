using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using static GraphABCHelper_implementation______.GraphABCHelper_implementation______;
using static GraphABC_implementation______.GraphABC_implementation______;

namespace GraphABC {
	/// <summary>
	/// Values are fixed integers; code passing them as numbers depends on this order.
	/// </summary>
	public enum BrushStyleType {
		bsSolid = 0,
		bsClear = 1,
		bsHatch = 2,
		bsGradient = 3,
		bsNone = 4
	}
	
	/// <summary>
	/// Bold is 1, italic 2 and underline 4, so each combination is their sum.
	/// </summary>
	public enum FontStyleType {
		fsNormal = 0,
		fsBold = 1,
		fsItalic = 2,
		fsBoldItalic = 3,
		fsUnderline = 4,
		fsBoldUnderline = 5,
		fsItalicUnderline = 6,
		fsBoldItalicUnderline = 7
	}
	
	public static class GraphABC {
		
		
		
		public static void Line(int x1, int y1, int x2, int y2) {
			using (Graphics g = Graphics.FromImage(Picture)) {
				g.DrawLine(Pens.Black, x1, y1, x2, y2);
			}
		}
		
		
		
		public static void TextOut(int x, int y, object value) {
			using (Graphics g = Graphics.FromImage(Picture)) {
				g.DrawString(value.ToString(), SystemFonts.DefaultFont, Brushes.Black, x, y);
			}
		}
		
		
		
		public static void SetWindowSize(int w, int h) {
			Window.ClientSize = new Size(w, h);
		}
		
		
		
		/// <summary>
		/// Saves what the window shows: the top left part of the picture, as large as the client area.
		/// </summary>
		public static void SaveWindow(string fname) {
			using (Bitmap shown = Picture.Clone(new Rectangle(Point.Empty, Window.ClientSize), Picture.PixelFormat)) {
				shown.Save(fname, ImageFormat.Png);
			}
		}
	}
}

namespace GraphABCHelper_implementation______ {
	public static class GraphABCHelper_implementation______ {
		
		
		public static Bitmap Picture;
		
		
		
		/// <summary>
		/// The picture is as large as the screen, so that what is drawn outside the window stays on it.
		/// </summary>
		public static void Initialize() {
			Picture = new Bitmap(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);
			using (Graphics g = Graphics.FromImage(Picture)) {
				g.Clear(Color.White);
			}
		}
	}
}

namespace GraphABC_implementation______ {
	public static class GraphABC_implementation______ {
		
		
		public static Form Window;
		
		
		
		public static void Initialize() {
			Window = new Form();
			Window.ClientSize = new Size(640, 480);
			Window.BackgroundImage = Picture;
		}
	}
}
