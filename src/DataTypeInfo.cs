/*
 * Holds one model's description in settable properties: its name, per-graph labels, Y scale
 * titles, channel count, total graph count and a color display line value, the same kinds of
 * values that TS510 and TH500_510 keep as constants. The array setters store the given reference,
 * so later changes to that array show through, and unset members stay null or zero.
 */
namespace GraphViewer
{
	internal class DataTypeInfo
	{
		private string					_strModelName;
		private string[]				_eachGraphLabels;
		private string[]				_yScaleType;
		private int						_nChannelCount;
		
		private int						_nTotalGraphCount;
		private int						_nColorDisplayLine;
		
		public string ModelName
		{
		    get { return _strModelName; }
		    set { this._strModelName = value; }
		}
		public string[] EachGraphLabels
		{
		    get { return _eachGraphLabels; }
		    set { this._eachGraphLabels = value; }
		}
		public string[] YScaleType
		{
		    get { return _yScaleType; }
		    set { this._yScaleType = value; }
		}
		public int ChannelCount
		{
		    get { return _nChannelCount; }
		    set { this._nChannelCount = value; }
		}
		public int TotalGraphCount
		{
		    get { return _nTotalGraphCount; }
		    set { this._nTotalGraphCount = value; }
		}
		public int ColorDisplayLine
		{
		    get { return _nColorDisplayLine; }
		    set { this._nColorDisplayLine = value; }
		}
		
		public DataTypeInfo()
		{
			
		}
	}
}
