/*
 * Fills a new DataTypeInfo from the constants of the model class that matches the given
 * Constances.FILE_TYPE: model name, per-graph labels, Y scale type, channel count, total graph
 * count and display line colour. Only TS510 and TH500_510 are handled. Any other value falls to
 * the default branch and returns a fresh DataTypeInfo with none of these set.
 */
namespace GraphViewer
{
	internal class Utility
	{
		/// <summary>
		/// 파일 유형에 맞는 모델 정보(그래프 갯수, 레이블 등)를 돌려준다.
		/// </summary>
		public static DataTypeInfo GetDataTypeInfo( Constances.FILE_TYPE fileType )
		{
			DataTypeInfo info = new DataTypeInfo();
			
			switch( fileType )
			{
				case Constances.FILE_TYPE.TS510:
					info.ModelName = TS510.STR_MODEL_NAME;
					info.EachGraphLabels = TS510.EACH_GRAPH_LABELS;
					info.YScaleType = TS510.YSCALE_TYPE;
					info.ChannelCount = TS510.CHANNEL_COUNT;
					info.TotalGraphCount = TS510.TOTAL_GRAPH_COUNT;
					info.ColorDisplayLine = TS510.COLOR_DISPLAY_LINE;
					break;
				case Constances.FILE_TYPE.TH500_510:
					info.ModelName = TH500_510.STR_MODEL_NAME;
					info.EachGraphLabels = TH500_510.EACH_GRAPH_LABELS;
					info.YScaleType = TH500_510.YSCALE_TYPE;
					info.ChannelCount = TH500_510.CHANNEL_COUNT;
					info.TotalGraphCount = TH500_510.TOTAL_GRAPH_COUNT;
					info.ColorDisplayLine = TH500_510.COLOR_DISPLAY_LINE;
					break;
				default:
					break;
			}
			
			return info;
		}
	}
}
