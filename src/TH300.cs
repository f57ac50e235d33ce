/*
 * Constants for the TH300 model: six graph columns labelled SV, PV and MV for each of the T. and
 * H. prefixes, and two Y-scale names.
 */
using System;

namespace GraphViewer
{
    class TH300
    {
        public const string STR_MODEL_NAME = "TH300";
        public const int TOTAL_GRAPH_COUNT = 6;
        public const int CHANNEL_COUNT = 1;
        public const int COLOR_DISPLAY_LINE = 1;

        // 리스트뷰에 뿌려줄 Label
        public static string[] EACH_GRAPH_LABELS = { "T.SV", "T.PV", "T.MV", "H.SV", "H.PV", "H.MV"};
        // Y Scale Type
        public static string[] YSCALE_TYPE = { "온도 PV / SV", "습도 PV / SV" };
    }
}
