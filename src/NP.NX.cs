/*
 * Constants for the NP and NX series: three graph columns labelled SV, PV and MV, a channel count
 * of one, and one Y-scale name.
 */
using System;

namespace GraphViewer
{
    class NP_NX
    {
        public const string STR_MODEL_NAME = "NP, NX Series";
        public const int TOTAL_GRAPH_COUNT = 3;
        public const int CHANNEL_COUNT = 1;
        public const int COLOR_DISPLAY_LINE = 1;

        // 리스트뷰에 뿌려줄 Label
        public static string[] EACH_GRAPH_LABELS = { "SV", "PV", "MV" };
        // Y Scale Type
        public static string[] YSCALE_TYPE = { "PV / SV" };
    }
}
