/*
 * Fixed description of the TS510 model. Its eight labels run in the same order as the
 * BottomWindowForm checkboxes by TabIndex, curve 0 to 7.
 */
namespace GraphViewer
{
	internal class TS510
	{
		public const string					STR_MODEL_NAME = "TS510";
		public static string[]				EACH_GRAPH_LABELS = {"H.PV", "H.SV", "L.PV", "L.SV", "T.PV", "T.SV", "H.MV", "L.MV"};
		public static string[]				YSCALE_TYPE = {"고온실 PV / SV", "저온실 PV / SV", "테스트실 PV / SV"};
		
		public const int					TOTAL_GRAPH_COUNT = 8;		//전체 Graph 갯수
		public const int					CHANNEL_COUNT= 1;			//데이터의 Channel 갯수
		public const int					COLOR_DISPLAY_LINE = 1;
		
		public TS510()
		{
		}
	}
}
