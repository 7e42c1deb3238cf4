using PABCSystem;
using GraphABC;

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
}
