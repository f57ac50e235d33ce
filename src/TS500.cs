/*
 * Constants for the TS500 model: six graph columns in PV and SV pairs with the H., L. and T.
 * prefixes, and three Y-scale names taken from StringLib.
 */
using System;

namespace GraphViewer
{
    class TS500
    {
        public const string STR_MODEL_NAME = "TS500";
        public const int TOTAL_GRAPH_COUNT = 6;
        public const int CHANNEL_COUNT = 1;
        public const int COLOR_DISPLAY_LINE = 1;

        // 리스트뷰에 뿌려줄 Label
        public static string[] EACH_GRAPH_LABELS = { "H.PV", "H.SV", "L.PV", "L.SV", "T.PV", "T.SV"};
        // Y Scale Type
        public static string[] YSCALE_TYPE = { StringLib.YSCALE_TYPE2_HOT_CHAMBER, StringLib.YSCALE_TYPE2_COLD_CHAMBER, StringLib.YSCALE_TYPE2_TEST_CHAMBER };
    }
}
