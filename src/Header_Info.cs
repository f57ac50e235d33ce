/*
 * Carries header values as plain settable properties: a model code, a high and a low scale bound
 * for each of three channels, and an integer Dot value per channel. Nothing checks the values, so
 * a low bound above its high bound, or any Dot number, is kept as given, while the dot argument of
 * BottomWindowForm.SetYValue formats only 0, 1 or 2. Unset bounds read 0 and the code reads null.
 */
namespace GraphViewer
{
	public class Header_Info
	{
		private string				_strModelCode;
		private float					_ch1_scale_high;
		private float					_ch1_scale_low;
		private float					_ch2_scale_high;
		private float					_ch2_scale_low;
		private float					_ch3_scale_high;
		private float					_ch3_scale_low;
		
		private int						_nCh1Dot;
		private int						_nCh2Dot;
		private int						_nCh3Dot;
		
		public string ModelCode
		{
			get { return _strModelCode; }
			set { this._strModelCode = value; }
		}
		public float Ch1ScaleHigh
		{
		    get { return _ch1_scale_high; }
		    set { this._ch1_scale_high = value; }
		}
		public float Ch1ScaleLow
		{
		    get { return _ch1_scale_low; }
		    set { this._ch1_scale_low = value; }
		}
		public float Ch2ScaleHigh
		{
		    get { return _ch2_scale_high; }
		    set { this._ch2_scale_high = value; }
		}
		public float Ch2ScaleLow
		{
		    get { return _ch2_scale_low; }
		    set { this._ch2_scale_low = value; }
		}
		public float Ch3ScaleHigh
		{
		    get { return _ch3_scale_high; }
		    set { this._ch3_scale_high = value; }
		}
		public float Ch3ScaleLow
		{
		    get { return _ch3_scale_low; }
		    set { this._ch3_scale_low = value; }
		}
		
		public int Ch1_Dot
		{
		    get { return _nCh1Dot; }
		    set { this._nCh1Dot = value; }
		}
		public int Ch2_Dot
		{
		    get { return _nCh2Dot; }
		    set { this._nCh2Dot = value; }
		}
		public int Ch3_Dot
		{
		    get { return _nCh3Dot; }
		    set { this._nCh3Dot = value; }
		}
		
		public Header_Info()
		{
		}
	}
}
