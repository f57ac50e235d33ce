/*
 * Constants for the TD500 model: four graph columns labelled PV1, SV1, PV2 and SV2, CHANNEL_COUNT
 * of one, and two Y-scale names for CH1 and CH2.
 */
using System;

namespace GraphViewer
{
    class TD500
    {
        public const string STR_MODEL_NAME = "TD500";
        public const int TOTAL_GRAPH_COUNT = 4;
        public const int CHANNEL_COUNT = 1;
        public const int COLOR_DISPLAY_LINE = 1;

        // 리스트뷰에 뿌려줄 Label
        public static string[] EACH_GRAPH_LABELS = { "PV1", "SV1", "PV2", "SV2"};
        // Y Scale Type
        public static string[] YSCALE_TYPE = { "CH1 PV / SV", "CH2 PV / SV" };
    }
}
