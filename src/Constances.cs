/*
 * Holds shared settings: file type codes, sheet limits, open-file filter pieces and eight curve
 * colors.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GraphViewer
{
	internal class Constances
	{
		public enum FILE_TYPE
		{
			TS510 = 1,
			TH500_510,
			ALL
		}
		public Constances()
		{
		}
		
		public static int	EXCEL_SHEET_MAX_ROW_COUNT = 87600;
		public static int	EXCEL_SHEET_MAX_COLUM_COUNT = 8;
		/// <summary>
		/// Each later piece starts with a bar, so joining all three in order forms one dialog
		/// filter string.
		/// </summary>
		public static string[] STR_FILE_FILTERS  = new string[]{"TS510 Files (*.TS5)|*.TS5",
																	"|TS510 Data Files (*.DAT)|*.DAT", "|All Files (*.*)|*.*"};
		public static Color[] LINE_COLORS = {Color.Red, Color.Brown, Color.Blue, Color.Yellow, 
												Color.Green, Color.Pink, Color.BlueViolet, Color.GreenYellow};
	}
}
