/*
 * Fixed description of the TH510 model: six graph labels, two Y scale titles, and counts of six
 * graphs and one channel.
 */
namespace GraphViewer
{
	internal class TH500_510
	{
		public const string					STR_MODEL_NAME = "TH510";
		public static string[]				EACH_GRAPH_LABELS = {"T.PV", "T.SV", "T.MV", "H.PV", "H.SV", "H.MV"};
		public static string[]				YSCALE_TYPE = {"온도 PV / SV", "습도 PV / SV"};
		
		public const int					TOTAL_GRAPH_COUNT = 6;		//전체 Graph 갯수
		public const int					CHANNEL_COUNT = 1;			//데이터의 Channel 갯수
		public const int					COLOR_DISPLAY_LINE = 1;
		
		public TH500_510()
		{
		}
	}
}
