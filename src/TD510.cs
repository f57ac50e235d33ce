/*
 * Holds fixed TD510 constants and display strings: eight graph labels, four per channel, and one
 * Y-scale caption for each group of four.
 */
namespace GraphViewer
{
    class TD510
	{
		#region 정보
		// Graph Count
        public const string STR_MODEL_NAME = "TD510";
        public const int TOTAL_GRAPH_COUNT = 8;
        public const int CHANNEL_COUNT = 1;
		public const int COLOR_DISPLAY_LINE = 1;

		//Graph label
        public static string[] EACH_GRAPH_LABELS = 
        {
	        "CH1.PV", "CH1.SV", "CH1.HMV", "CH1.CMV",
	        "CH2.PV", "CH2.SV", "CH2.HMV", "CH2.CMV",
        };

        /// <summary>
        /// Entry i names the scale shared by labels 4i to 4i+3.
        /// </summary>
        public static string[] YSCALE_TYPE = 
        {
	        "CH1 PV / SV / HMV / CMV",
	        "CH2 PV / SV / HMV / CMV",
        };
		#endregion
	}
}
