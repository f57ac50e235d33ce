/*
 * Shows a strip of curve controls under a ZedGraph chart and reads and changes the chart's pane
 * through the control passed to the constructor. Each checkbox toggles one curve, and the last two
 * also toggle their own Y axis. Each small bordered label shows a line color, and each value label
 * shows one curve's Y value at a point index. Load sets the first check states and colors, and
 * callers then push colors with SetYLabelColor and readings with SetYValue.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

using Crom.Controls;

namespace GraphViewer
{
	public class BottomWindowForm : DockableToolWindow
	{
		#region Constructor
		public BottomWindowForm( ZedGraphControl control)
		{
			m_zgcontrol = control;
			
			InitializeComponent();
		}
		
		#endregion
		
		#region Private members
		/// <summary>
		/// Chart shared with the owner. Every method indexes its CurveList and YAxisList directly,
		/// so the chart needs at least eight curves and eight Y axes, or an index throws.
		/// </summary>
		private ZedGraphControl m_zgcontrol;
		
		#endregion
		
		/// <summary>
		/// Maps list[0] through list[7] in order onto the eight swatches, so the list must hold at
		/// least eight colors; any extra entries are ignored.
		/// </summary>
		public void SetYLabelColor( List<Color> list)
		{
			label1.BackColor = list[0];
			label2.BackColor = list[1];
			label3.BackColor = list[2];
			label4.BackColor = list[3];
			label5.BackColor = list[4];
			label6.BackColor = list[5];
			label7.BackColor = list[6];
			label8.BackColor = list[7];
		}
		
		/// <summary>
		/// Reads point number index from each of the first eight curves and writes it with dot
		/// decimal places: 23.456 gives "23" for 0, "23.5" for 1 and "23.46" for 2. Any other dot
		/// leaves the labels unchanged but still repaints. Every curve must have more than index
		/// points.
		/// </summary>
		public void SetYValue(  int index, int dot)
		{
			double y1 = m_zgcontrol.GraphPane.CurveList[0].Points[index].Y;
			double y2 = m_zgcontrol.GraphPane.CurveList[1].Points[index].Y;
			double y3 = m_zgcontrol.GraphPane.CurveList[2].Points[index].Y;
			double y4 = m_zgcontrol.GraphPane.CurveList[3].Points[index].Y;
			double y5 = m_zgcontrol.GraphPane.CurveList[4].Points[index].Y;
			double y6 = m_zgcontrol.GraphPane.CurveList[5].Points[index].Y;
			double y7 = m_zgcontrol.GraphPane.CurveList[6].Points[index].Y;
			double y8 = m_zgcontrol.GraphPane.CurveList[7].Points[index].Y;
			
			switch( dot)
			{
				case 0:
					cc_Value1_Label.Text = y1.ToString("F0");
					cc_Value2_Label.Text = y2.ToString("F0");
					cc_Value3_Label.Text = y3.ToString("F0");
					cc_Value4_Label.Text = y4.ToString("F0");
					cc_Value5_Label.Text = y5.ToString("F0");
					cc_Value6_Label.Text = y6.ToString("F0");
					cc_Value7_Label.Text = y7.ToString("F0");
					cc_Value8_Label.Text = y8.ToString("F0");
					break;
				
				case 1:
					cc_Value1_Label.Text = y1.ToString("F1");
					cc_Value2_Label.Text = y2.ToString("F1");
					cc_Value3_Label.Text = y3.ToString("F1");
					cc_Value4_Label.Text = y4.ToString("F1");
					cc_Value5_Label.Text = y5.ToString("F1");
					cc_Value6_Label.Text = y6.ToString("F1");
					cc_Value7_Label.Text = y7.ToString("F1");
					cc_Value8_Label.Text = y8.ToString("F1");
					break;
				
				case 2:
					cc_Value1_Label.Text = y1.ToString("F2");
					cc_Value2_Label.Text = y2.ToString("F2");
					cc_Value3_Label.Text = y3.ToString("F2");
					cc_Value4_Label.Text = y4.ToString("F2");
					cc_Value5_Label.Text = y5.ToString("F2");
					cc_Value6_Label.Text = y6.ToString("F2");
					cc_Value7_Label.Text = y7.ToString("F2");
					cc_Value8_Label.Text = y8.ToString("F2");
					break;
			}
			
			Refresh();
		}
		
		/// <summary>
		/// Changing a box from unchecked to checked raises CheckedChanged, so the first six
		/// assignments run the toggle handler and show curves 0 to 5. The two MV boxes stay
		/// unchecked and raise nothing, so their curves and axes are set directly here. Axes 0 to 3
		/// and 5 are then hidden, and axis 4 is left as it is.
		/// </summary>
		void BottomWindowForm_Load(object sender, EventArgs e)
		{
			cc_H_PV_CheckBox.Checked = true;
			cc_H_SV_CheckBox.Checked = true;
			cc_L_PV_CheckBox.Checked = true;
			cc_L_SV_CheckBox.Checked = true;
			cc_T_PV_CheckBox.Checked = true;
			cc_T_SV_CheckBox.Checked = true;
			cc_H_MV_CheckBox.Checked = false;
			cc_L_MV_CheckBox.Checked = false;

			m_zgcontrol.GraphPane.YAxisList[0].IsVisible = false;
			m_zgcontrol.GraphPane.YAxisList[1].IsVisible = false;
			m_zgcontrol.GraphPane.YAxisList[2].IsVisible = false;
			m_zgcontrol.GraphPane.YAxisList[3].IsVisible = false;
			m_zgcontrol.GraphPane.YAxisList[5].IsVisible = false;
			m_zgcontrol.GraphPane.YAxisList[6].IsVisible = cc_H_MV_CheckBox.Checked;
			m_zgcontrol.GraphPane.YAxisList[7].IsVisible = cc_L_MV_CheckBox.Checked;
			
			m_zgcontrol.GraphPane.CurveList[6].IsVisible = cc_H_MV_CheckBox.Checked;
			m_zgcontrol.GraphPane.CurveList[7].IsVisible = cc_L_MV_CheckBox.Checked;
			
    		label1.BackColor = Constances.LINE_COLORS[0];
			label2.BackColor = Constances.LINE_COLORS[1];
    		label3.BackColor = Constances.LINE_COLORS[2];
			label4.BackColor = Constances.LINE_COLORS[3];
    		label5.BackColor = Constances.LINE_COLORS[4];
			label6.BackColor = Constances.LINE_COLORS[5];
    		label7.BackColor = Constances.LINE_COLORS[6];
			label8.BackColor = Constances.LINE_COLORS[7];
		}
		
		/// <summary>
		/// Takes the curve number from the sender's TabIndex minus 1001, so H.PV (1001) drives
		/// curve 0 and L.MV (1008) drives curve 7. Only results 6 and 7 also switch the matching Y
		/// axis. AxisChange recomputes the axis ranges before Refresh repaints.
		/// </summary>
		void OnBottomToolWindowCheckedChanged(object sender, EventArgs e)
		{
			CheckBox cb = (CheckBox)sender;
			int index = cb.TabIndex;
			index -= 1001;
			if( index > 5)
				m_zgcontrol.GraphPane.YAxisList[index].IsVisible = cb.Checked;
			m_zgcontrol.GraphPane.CurveList[index].IsVisible = cb.Checked;
    		m_zgcontrol.AxisChange();
    		m_zgcontrol.Refresh();
		}
		
		/// <summary>
    	/// Clean up any resources being used.
    	/// </summary>
    	protected override void Dispose( bool disposing )
    	{
    		if( disposing )
    		{
    			if( components != null )
    				components.Dispose();
    		}
    		base.Dispose( disposing );
    	}
		
		/// <summary>
		/// The checkbox TabIndex values 1001 to 1008 are what the toggle handler turns into curve
		/// numbers, so editing one changes which curve its box controls.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BottomWindowForm));			
			this.cc_H_PV_CheckBox = new System.Windows.Forms.CheckBox();
			this.cc_H_SV_CheckBox = new System.Windows.Forms.CheckBox();
			this.cc_L_PV_CheckBox = new System.Windows.Forms.CheckBox();
			this.cc_L_SV_CheckBox = new System.Windows.Forms.CheckBox();
			this.cc_T_PV_CheckBox = new System.Windows.Forms.CheckBox();
			this.cc_T_SV_CheckBox = new System.Windows.Forms.CheckBox();
			this.cc_H_MV_CheckBox = new System.Windows.Forms.CheckBox();
			this.cc_L_MV_CheckBox = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.cc_Value1_Label = new System.Windows.Forms.Label();
			this.cc_Value2_Label = new System.Windows.Forms.Label();
			this.cc_Value3_Label = new System.Windows.Forms.Label();
			this.cc_Value4_Label = new System.Windows.Forms.Label();
			this.cc_Value5_Label = new System.Windows.Forms.Label();
			this.cc_Value6_Label = new System.Windows.Forms.Label();
			this.cc_Value7_Label = new System.Windows.Forms.Label();
			this.cc_Value8_Label = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// cc_H_PV_CheckBox
			// 
			this.cc_H_PV_CheckBox.AutoSize = true;
			this.cc_H_PV_CheckBox.BackColor = System.Drawing.SystemColors.Control;
			this.cc_H_PV_CheckBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cc_H_PV_CheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cc_H_PV_CheckBox.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cc_H_PV_CheckBox.Location = new System.Drawing.Point(20, 8);
			this.cc_H_PV_CheckBox.Name = "cc_H_PV_CheckBox";
			this.cc_H_PV_CheckBox.Size = new System.Drawing.Size(75, 27);
			this.cc_H_PV_CheckBox.TabIndex = 1001;
			this.cc_H_PV_CheckBox.Text = "H.PV";
			this.cc_H_PV_CheckBox.UseVisualStyleBackColor = false;
			this.cc_H_PV_CheckBox.CheckedChanged += new System.EventHandler(this.OnBottomToolWindowCheckedChanged);
			// 
			// cc_H_SV_CheckBox
			// 
			this.cc_H_SV_CheckBox.AutoSize = true;
			this.cc_H_SV_CheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cc_H_SV_CheckBox.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cc_H_SV_CheckBox.Location = new System.Drawing.Point(20, 42);
			this.cc_H_SV_CheckBox.Name = "cc_H_SV_CheckBox";
			this.cc_H_SV_CheckBox.Size = new System.Drawing.Size(75, 27);
			this.cc_H_SV_CheckBox.TabIndex = 1002;
			this.cc_H_SV_CheckBox.Text = "H.SV";
			this.cc_H_SV_CheckBox.UseVisualStyleBackColor = true;
			this.cc_H_SV_CheckBox.CheckedChanged += new System.EventHandler(this.OnBottomToolWindowCheckedChanged);
			// 
			// cc_L_PV_CheckBox
			// 
			this.cc_L_PV_CheckBox.AutoSize = true;
			this.cc_L_PV_CheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cc_L_PV_CheckBox.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cc_L_PV_CheckBox.Location = new System.Drawing.Point(307, 8);
			this.cc_L_PV_CheckBox.Name = "cc_L_PV_CheckBox";
			this.cc_L_PV_CheckBox.Size = new System.Drawing.Size(79, 27);
			this.cc_L_PV_CheckBox.TabIndex = 1003;
			this.cc_L_PV_CheckBox.Text = "L.PV";
			this.cc_L_PV_CheckBox.UseVisualStyleBackColor = true;
			this.cc_L_PV_CheckBox.CheckedChanged += new System.EventHandler(this.OnBottomToolWindowCheckedChanged);
			// 
			// cc_L_SV_CheckBox
			// 
			this.cc_L_SV_CheckBox.AutoSize = true;
			this.cc_L_SV_CheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cc_L_SV_CheckBox.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cc_L_SV_CheckBox.Location = new System.Drawing.Point(307, 42);
			this.cc_L_SV_CheckBox.Name = "cc_L_SV_CheckBox";
			this.cc_L_SV_CheckBox.Size = new System.Drawing.Size(78, 27);
			this.cc_L_SV_CheckBox.TabIndex = 1004;
			this.cc_L_SV_CheckBox.Text = "L.SV";
			this.cc_L_SV_CheckBox.UseVisualStyleBackColor = true;
			this.cc_L_SV_CheckBox.CheckedChanged += new System.EventHandler(this.OnBottomToolWindowCheckedChanged);
			// 
			// cc_T_PV_CheckBox
			// 
			this.cc_T_PV_CheckBox.AutoSize = true;
			this.cc_T_PV_CheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cc_T_PV_CheckBox.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cc_T_PV_CheckBox.Location = new System.Drawing.Point(594, 8);
			this.cc_T_PV_CheckBox.Name = "cc_T_PV_CheckBox";
			this.cc_T_PV_CheckBox.Size = new System.Drawing.Size(78, 27);
			this.cc_T_PV_CheckBox.TabIndex = 1005;
			this.cc_T_PV_CheckBox.Text = "T.PV";
			this.cc_T_PV_CheckBox.UseVisualStyleBackColor = true;
			this.cc_T_PV_CheckBox.CheckedChanged += new System.EventHandler(this.OnBottomToolWindowCheckedChanged);
			// 
			// cc_T_SV_CheckBox
			// 
			this.cc_T_SV_CheckBox.AutoSize = true;
			this.cc_T_SV_CheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cc_T_SV_CheckBox.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cc_T_SV_CheckBox.Location = new System.Drawing.Point(594, 42);
			this.cc_T_SV_CheckBox.Name = "cc_T_SV_CheckBox";
			this.cc_T_SV_CheckBox.Size = new System.Drawing.Size(82, 27);
			this.cc_T_SV_CheckBox.TabIndex = 1006;
			this.cc_T_SV_CheckBox.Text = "T.SV";
			this.cc_T_SV_CheckBox.UseVisualStyleBackColor = true;
			this.cc_T_SV_CheckBox.CheckedChanged += new System.EventHandler(this.OnBottomToolWindowCheckedChanged);
			// 
			// cc_H_MV_CheckBox
			// 
			this.cc_H_MV_CheckBox.AutoSize = true;
			this.cc_H_MV_CheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cc_H_MV_CheckBox.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cc_H_MV_CheckBox.Location = new System.Drawing.Point(881, 8);
			this.cc_H_MV_CheckBox.Name = "cc_H_MV_CheckBox";
			this.cc_H_MV_CheckBox.Size = new System.Drawing.Size(82, 27);
			this.cc_H_MV_CheckBox.TabIndex = 1007;
			this.cc_H_MV_CheckBox.Text = "H.MV";
			this.cc_H_MV_CheckBox.UseVisualStyleBackColor = true;
			this.cc_H_MV_CheckBox.CheckedChanged += new System.EventHandler(this.OnBottomToolWindowCheckedChanged);
			// 
			// cc_L_MV_CheckBox
			// 
			this.cc_L_MV_CheckBox.AutoSize = true;
			this.cc_L_MV_CheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cc_L_MV_CheckBox.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cc_L_MV_CheckBox.Location = new System.Drawing.Point(881, 42);
			this.cc_L_MV_CheckBox.Name = "cc_L_MV_CheckBox";
			this.cc_L_MV_CheckBox.Size = new System.Drawing.Size(78, 27);
			this.cc_L_MV_CheckBox.TabIndex = 1008;
			this.cc_L_MV_CheckBox.Text = "L.MV";
			this.cc_L_MV_CheckBox.UseVisualStyleBackColor = true;
			this.cc_L_MV_CheckBox.CheckedChanged += new System.EventHandler(this.OnBottomToolWindowCheckedChanged);
			// 
			// label1
			// 
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label1.Location = new System.Drawing.Point(100, 13);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(18, 18);
			this.label1.TabIndex = 6;
			// 
			// label2
			// 
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label2.Location = new System.Drawing.Point(100, 47);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(18, 18);
			this.label2.TabIndex = 7;
			// 
			// label3
			// 
			this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label3.Location = new System.Drawing.Point(387, 13);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(18, 18);
			this.label3.TabIndex = 8;
			// 
			// label4
			// 
			this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label4.Location = new System.Drawing.Point(387, 47);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(18, 18);
			this.label4.TabIndex = 9;
			// 
			// label5
			// 
			this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label5.Location = new System.Drawing.Point(674, 13);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(18, 18);
			this.label5.TabIndex = 10;
			// 
			// label6
			// 
			this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label6.Location = new System.Drawing.Point(674, 47);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(18, 18);
			this.label6.TabIndex = 11;
			// 
			// label7
			// 
			this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label7.Location = new System.Drawing.Point(961, 13);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(18, 18);
			this.label7.TabIndex = 12;
			// 
			// label8
			// 
			this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label8.Location = new System.Drawing.Point(961, 47);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(18, 18);
			this.label8.TabIndex = 13;
			// 
			// cc_Value1_Label
			// 
			this.cc_Value1_Label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.cc_Value1_Label.Image = ((System.Drawing.Image)(resources.GetObject("cc_Value1_Label.Image")));
			this.cc_Value1_Label.Location = new System.Drawing.Point(125, 14);
			this.cc_Value1_Label.Name = "cc_Value1_Label";
			this.cc_Value1_Label.Size = new System.Drawing.Size(100, 18);
			this.cc_Value1_Label.TabIndex = 14;
			this.cc_Value1_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cc_Value2_Label
			// 
			this.cc_Value2_Label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.cc_Value2_Label.Image = ((System.Drawing.Image)(resources.GetObject("cc_Value2_Label.Image")));
			this.cc_Value2_Label.Location = new System.Drawing.Point(125, 49);
			this.cc_Value2_Label.Name = "cc_Value2_Label";
			this.cc_Value2_Label.Size = new System.Drawing.Size(100, 18);
			this.cc_Value2_Label.TabIndex = 15;
			this.cc_Value2_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cc_Value3_Label
			// 
			this.cc_Value3_Label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.cc_Value3_Label.Image = ((System.Drawing.Image)(resources.GetObject("cc_Value3_Label.Image")));
			this.cc_Value3_Label.Location = new System.Drawing.Point(413, 14);
			this.cc_Value3_Label.Name = "cc_Value3_Label";
			this.cc_Value3_Label.Size = new System.Drawing.Size(100, 18);
			this.cc_Value3_Label.TabIndex = 16;
			this.cc_Value3_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cc_Value4_Label
			// 
			this.cc_Value4_Label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.cc_Value4_Label.Image = ((System.Drawing.Image)(resources.GetObject("cc_Value4_Label.Image")));
			this.cc_Value4_Label.Location = new System.Drawing.Point(413, 49);
			this.cc_Value4_Label.Name = "cc_Value4_Label";
			this.cc_Value4_Label.Size = new System.Drawing.Size(100, 18);
			this.cc_Value4_Label.TabIndex = 17;
			this.cc_Value4_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cc_Value5_Label
			// 
			this.cc_Value5_Label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.cc_Value5_Label.Image = ((System.Drawing.Image)(resources.GetObject("cc_Value5_Label.Image")));
			this.cc_Value5_Label.Location = new System.Drawing.Point(701, 14);
			this.cc_Value5_Label.Name = "cc_Value5_Label";
			this.cc_Value5_Label.Size = new System.Drawing.Size(100, 18);
			this.cc_Value5_Label.TabIndex = 18;
			this.cc_Value5_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cc_Value6_Label
			// 
			this.cc_Value6_Label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.cc_Value6_Label.Image = ((System.Drawing.Image)(resources.GetObject("cc_Value6_Label.Image")));
			this.cc_Value6_Label.Location = new System.Drawing.Point(701, 49);
			this.cc_Value6_Label.Name = "cc_Value6_Label";
			this.cc_Value6_Label.Size = new System.Drawing.Size(100, 18);
			this.cc_Value6_Label.TabIndex = 19;
			this.cc_Value6_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cc_Value7_Label
			// 
			this.cc_Value7_Label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.cc_Value7_Label.Image = ((System.Drawing.Image)(resources.GetObject("cc_Value7_Label.Image")));
			this.cc_Value7_Label.Location = new System.Drawing.Point(989, 14);
			this.cc_Value7_Label.Name = "cc_Value7_Label";
			this.cc_Value7_Label.Size = new System.Drawing.Size(100, 18);
			this.cc_Value7_Label.TabIndex = 20;
			this.cc_Value7_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cc_Value8_Label
			// 
			this.cc_Value8_Label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.cc_Value8_Label.Image = ((System.Drawing.Image)(resources.GetObject("cc_Value8_Label.Image")));
			this.cc_Value8_Label.Location = new System.Drawing.Point(989, 49);
			this.cc_Value8_Label.Name = "cc_Value8_Label";
			this.cc_Value8_Label.Size = new System.Drawing.Size(100, 18);
			this.cc_Value8_Label.TabIndex = 21;
			this.cc_Value8_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// BottomWindowForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(538, 116);
			this.Controls.Add(this.cc_Value8_Label);
			this.Controls.Add(this.cc_Value7_Label);
			this.Controls.Add(this.cc_Value6_Label);
			this.Controls.Add(this.cc_Value5_Label);
			this.Controls.Add(this.cc_Value4_Label);
			this.Controls.Add(this.cc_Value3_Label);
			this.Controls.Add(this.cc_Value2_Label);
			this.Controls.Add(this.cc_Value1_Label);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cc_H_PV_CheckBox);
			this.Controls.Add(this.cc_H_SV_CheckBox);
			this.Controls.Add(this.cc_L_PV_CheckBox);
			this.Controls.Add(this.cc_L_SV_CheckBox);
			this.Controls.Add(this.cc_T_PV_CheckBox);
			this.Controls.Add(this.cc_T_SV_CheckBox);
			this.Controls.Add(this.cc_H_MV_CheckBox);
			this.Controls.Add(this.cc_L_MV_CheckBox);
			this.Name = "BottomWindowForm";
			this.Text = "BottomWindowForm";
			this.Load += new System.EventHandler(this.BottomWindowForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.CheckBox cc_H_PV_CheckBox;
		private System.Windows.Forms.CheckBox cc_H_SV_CheckBox;
		private System.Windows.Forms.CheckBox cc_L_PV_CheckBox;
		private System.Windows.Forms.CheckBox cc_L_SV_CheckBox;
		private System.Windows.Forms.CheckBox cc_T_PV_CheckBox;
		private System.Windows.Forms.CheckBox cc_T_SV_CheckBox;
		private System.Windows.Forms.CheckBox cc_H_MV_CheckBox;
		private System.Windows.Forms.CheckBox cc_L_MV_CheckBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label cc_Value1_Label;
		private System.Windows.Forms.Label cc_Value2_Label;
		private System.Windows.Forms.Label cc_Value3_Label;
		private System.Windows.Forms.Label cc_Value4_Label;
		private System.Windows.Forms.Label cc_Value5_Label;
		private System.Windows.Forms.Label cc_Value6_Label;
		private System.Windows.Forms.Label cc_Value7_Label;
		private System.Windows.Forms.Label cc_Value8_Label;
	}
}
