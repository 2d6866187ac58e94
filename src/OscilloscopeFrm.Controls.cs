/*
 * Drives the measurement table, the input boxes, the computed channels and the capture-finish
 * logic of a multi-channel oscilloscope form built on ZedGraph. Capture data lives in shared
 * arrays (ChlXData, ChlYData, ChlYDisplayData) that CaculateChls fills for the two computed
 * channels 8 and 9 and that MeasureCurves reads at the two cursor sample indices. The show
 * checkboxes and the combo boxes all end in MeasureCurves, so any change to curves or cursors
 * updates the table. When the background upload finishes, the curves are redrawn, the data flags
 * are reset and each driver's trigger register is cleared over the serial port.
 */
namespace ServoPro
{
	using System;
	using System.ComponentModel;
	using System.IO.Ports;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;
	using WeifenLuo.WinFormsUI.Docking;
	using ZedGraph;
	public partial class OscilloscopeFrm : DockContent
	{
		/// <summary>
		/// Fills one channel's row of dgvMeasure. Row 0 holds X values and row ChlIndex+1 holds the
		/// channel; column 1 is cursor 1, column 2 is cursor 2, column 3 is their difference, and
		/// columns 4 to 7 are max, min, mean and RMS between the cursors. Slot 10 of ChlCurve gates
		/// every cursor-1 readout and slot 11 every cursor-2 readout.
		/// </summary>
		private void MeasureCurves(int ChlIndex)
		{
			// Y values are written only for a channel whose show box is checked; the X cell in row
			// 0 is shared by all channels.
			if (this.ChlCurve[10] != null)
			{
				this.dgvMeasure[1, 0].Value = this.ChlXData[this.Cursor1XIndex].ToString("f2");
				if (this.ChlShow[ChlIndex].Checked)
				{
					this.dgvMeasure[1, ChlIndex + 1].Value = this.ChlYDisplayData[ChlIndex][this.Cursor1XIndex].ToString("f2");
				}
			}
			else if (this.IsInitalFinish)
			{
				this.dgvMeasure[1, 0].Value = "-";
			}
			if (this.ChlCurve[11] != null)
			{
				this.dgvMeasure[2, 0].Value = this.ChlXData[this.Cursor2XIndex].ToString("f2");
				if (this.ChlShow[ChlIndex].Checked)
				{
					this.dgvMeasure[2, ChlIndex + 1].Value = this.ChlYDisplayData[ChlIndex][this.Cursor2XIndex].ToString("f2");
				}
			}
			else if (this.IsInitalFinish)
			{
				this.dgvMeasure[2, 0].Value = "-";
			}
			if (this.ChlCurve[10] != null && this.ChlCurve[11] != null)
			{
				// Cursor 2 minus cursor 1, so the sign follows cursor order: X values 2.00 and
				// 5.50 give 3.50, and swapping the cursors gives -3.50.
				this.dgvMeasure[3, 0].Value = (this.ChlXData[this.Cursor2XIndex] - this.ChlXData[this.Cursor1XIndex]).ToString("f2");
				if (this.ChlShow[ChlIndex].Checked)
				{
					this.dgvMeasure[3, ChlIndex + 1].Value = (this.ChlYDisplayData[ChlIndex][this.Cursor2XIndex] - this.ChlYDisplayData[ChlIndex][this.Cursor1XIndex]).ToString("f2");
				}
			}
			else if (this.IsInitalFinish)
			{
				this.dgvMeasure[3, 0].Value = "-";
			}
			if (this.ChlCurve[10] != null && this.ChlCurve[11] != null)
			{
				int First;
				int Last;
				// The cursors can sit in either order, so the loop bounds are sorted to make First
				// no greater than Last.
				if (this.Cursor2XIndex > this.Cursor1XIndex)
				{
					First = this.Cursor1XIndex;
					Last = this.Cursor2XIndex;
				}
				else
				{
					First = this.Cursor2XIndex;
					Last = this.Cursor1XIndex;
				}
				if (this.ChlShow[ChlIndex].Checked)
				{
					double Min = this.ChlYDisplayData[ChlIndex][First];
					double Max = this.ChlYDisplayData[ChlIndex][First];
					double Sum = 0.0;
					double SquareSum = 0.0;
					// The range includes both ends. Cursors at 10 and 14 cover 5 samples, and the
					// mean and RMS divide by Last - First + 1 = 5, so the divisor is never zero.
					for (int i = First; i <= Last; i++)
					{
						if (Min > this.ChlYDisplayData[ChlIndex][i])
						{
							Min = this.ChlYDisplayData[ChlIndex][i];
						}
						if (Max < this.ChlYDisplayData[ChlIndex][i])
						{
							Max = this.ChlYDisplayData[ChlIndex][i];
						}
						Sum += this.ChlYDisplayData[ChlIndex][i];
						// Abs times Abs equals the square, so for samples 3 and -4 SquareSum is 25
						// and the RMS is sqrt(25 / 2) = 3.54.
						SquareSum += Math.Abs(this.ChlYDisplayData[ChlIndex][i]) * Math.Abs(this.ChlYDisplayData[ChlIndex][i]);
					}
					this.dgvMeasure[4, 0].Value = "-";
					this.dgvMeasure[5, 0].Value = "-";
					this.dgvMeasure[6, 0].Value = "-";
					this.dgvMeasure[4, ChlIndex + 1].Value = Max.ToString("f2");
					this.dgvMeasure[5, ChlIndex + 1].Value = Min.ToString("f2");
					this.dgvMeasure[6, ChlIndex + 1].Value = (Sum / (Last - First + 1)).ToString("f2");
					this.dgvMeasure[7, ChlIndex + 1].Value = Math.Sqrt(SquareSum / (Last - First + 1)).ToString("f2");
				}
			}
		}
		/// <summary>
		/// Relabels rows 1 to 8 with a channel number and the text of the matching ChlName control,
		/// then blanks columns 1 to 7 of rows 0 to 8.
		/// </summary>
		private void ClearMeasurement()
		{
			for (int i = 1; i < 9; i++)
			{
				this.dgvMeasure[0, i].Value = "通道" + i.ToString() + " " + this.ChlName[i - 1].Text;
			}
			for (int j = 0; j < 9; j++)
			{
				for (int k = 1; k < 8; k++)
				{
					this.dgvMeasure[k, j].Value = "";
				}
			}
		}
		/// <summary>
		/// Each trigger-setting box first runs the shared character filter; Enter then calls
		/// HideCaret with the box's window handle, and a mouse press on the box calls ShowCaret.
		/// </summary>
		private void txtDriver1TrigValue_KeyPress(object sender, KeyPressEventArgs e)
		{
			this.Control_KeyPress(sender, e);
			if (e.KeyChar == '\r')
			{
				OscilloscopeFrm.HideCaret(((TextBox)sender).Handle);
			}
		}
		private void txtDriver1TrigTime_KeyPress(object sender, KeyPressEventArgs e)
		{
			this.Control_KeyPress(sender, e);
			if (e.KeyChar == '\r')
			{
				OscilloscopeFrm.HideCaret(((TextBox)sender).Handle);
			}
		}
		private void txtDriver2TrigValue_KeyPress(object sender, KeyPressEventArgs e)
		{
			this.Control_KeyPress(sender, e);
			if (e.KeyChar == '\r')
			{
				OscilloscopeFrm.HideCaret(((TextBox)sender).Handle);
			}
		}
		private void txtDriver2TrigTime_KeyPress(object sender, KeyPressEventArgs e)
		{
			this.Control_KeyPress(sender, e);
			if (e.KeyChar == '\r')
			{
				OscilloscopeFrm.HideCaret(((TextBox)sender).Handle);
			}
		}
		private void txtSampleTime_KeyPress(object sender, KeyPressEventArgs e)
		{
			this.Control_KeyPress(sender, e);
			if (e.KeyChar == '\r')
			{
				OscilloscopeFrm.HideCaret(((TextBox)sender).Handle);
				// An empty sample time only brings up an error box on Enter; the text is not
				// parsed or rejected here.
				if (this.txtSampleTime.Text == "")
				{
					MessageBox.Show("请输入正确的采样值", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
			}
		}
		/// <summary>
		/// Lets through digits, Enter, Backspace, '-' and '.', and marks any other key handled so
		/// the TextBox drops it. Only single characters are filtered; the format of the text as a
		/// whole is not checked here.
		/// </summary>
		private void Control_KeyPress(object sender, KeyPressEventArgs e)
		{
			if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '\r' || e.KeyChar == '\b' || e.KeyChar == '-' || e.KeyChar == '.')
			{
				e.Handled = false;
				return;
			}
			e.Handled = true;
		}
		/// <summary>
		/// These mouse-down handlers call ShowCaret with the box's handle, pairing with the
		/// HideCaret calls made on Enter.
		/// </summary>
		private void txtCh9Gain_MouseDown(object sender, MouseEventArgs e)
		{
			OscilloscopeFrm.ShowCaret(((TextBox)sender).Handle);
		}
		private void txtCh10Gain_MouseDown(object sender, MouseEventArgs e)
		{
			OscilloscopeFrm.ShowCaret(((TextBox)sender).Handle);
		}
		private void txtCh9Offset_MouseDown(object sender, MouseEventArgs e)
		{
			OscilloscopeFrm.ShowCaret(((TextBox)sender).Handle);
		}
		private void txtCh10Offset_MouseDown(object sender, MouseEventArgs e)
		{
			OscilloscopeFrm.ShowCaret(((TextBox)sender).Handle);
		}
		private void txtDriver1TrigValue_MouseDown(object sender, MouseEventArgs e)
		{
			OscilloscopeFrm.ShowCaret(((TextBox)sender).Handle);
		}
		private void txtDriver1TrigTime_MouseDown(object sender, MouseEventArgs e)
		{
			OscilloscopeFrm.ShowCaret(((TextBox)sender).Handle);
		}
		private void txtDriver2TrigValue_MouseDown(object sender, MouseEventArgs e)
		{
			OscilloscopeFrm.ShowCaret(((TextBox)sender).Handle);
		}
		private void txtDriver2TrigTime_MouseDown(object sender, MouseEventArgs e)
		{
			OscilloscopeFrm.ShowCaret(((TextBox)sender).Handle);
		}
		private void txtGain_MouseDown(object sender, MouseEventArgs e)
		{
			OscilloscopeFrm.ShowCaret(((TextBox)sender).Handle);
		}
		private void txtOffset_MouseDown(object sender, MouseEventArgs e)
		{
			OscilloscopeFrm.ShowCaret(((TextBox)sender).Handle);
		}
		/// <summary>
		/// Changing either source channel or the operator of computed channel 9 (index 8)
		/// recomputes it after initialisation and then refreshes its measurements.
		/// </summary>
		private void cmbCh9Ch1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.IsInitalFinish)
			{
				this.CaculateChls(8);
			}
			this.MeasureCurves(8);
		}
		private void cmbCh9Caculator_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.IsInitalFinish)
			{
				this.CaculateChls(8);
			}
			this.MeasureCurves(8);
		}
		private void cmbCh9Ch2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.IsInitalFinish)
			{
				this.CaculateChls(8);
			}
			this.MeasureCurves(8);
		}
		/// <summary>
		/// Same as above for computed channel 10 (index 9).
		/// </summary>
		private void cmbCh10Chl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.IsInitalFinish)
			{
				this.CaculateChls(9);
			}
			this.MeasureCurves(9);
		}
		private void cmbCh10Caculator_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.IsInitalFinish)
			{
				this.CaculateChls(9);
			}
			this.MeasureCurves(9);
		}
		private void cmbCh10Ch2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.IsInitalFinish)
			{
				this.CaculateChls(9);
			}
			this.MeasureCurves(9);
		}
		/// <summary>
		/// Rebuilds computed channel 8 or 9 as A + B * factor over all TotalPoints samples, then
		/// autoscales its axis and stores the resulting range. Does nothing if its point list does
		/// not exist yet.
		/// </summary>
		private void CaculateChls(int ChlIndex)
		{
			if (this.ChlList[ChlIndex] == null)
			{
				return;
			}
			this.ChlList[ChlIndex].Clear();
			for (int i = 0; i < this.TotalPoints; i++)
			{
				// Channel 8 uses selectors 0 and 1 and sign selector 0, and channel 9 uses
				// selectors 2 and 3 and sign selector 1. A selector's SelectedIndex is used
				// directly as the ChlYData row, so combo item order must match the channel order.
				int ChannelA = this.ChlCacu[(ChlIndex - 8) * 2].SelectedIndex;
				int ChannelB = this.ChlCacu[(ChlIndex - 8) * 2 + 1].SelectedIndex;
				// With a selected factor of -1, A = 5 and B = 2 give 3.
				this.ChlYDisplayData[ChlIndex][i] = this.ChlYData[ChannelA][i] + this.ChlYData[ChannelB][i] * this.ComputeSign[this.ChlSign[ChlIndex - 8].SelectedIndex];
				this.ChlList[ChlIndex].Add(this.ChlXData[i], this.ChlYDisplayData[ChlIndex][i]);
			}
			// Channel 8 is drawn on left axis 4 and channel 9 on right axis 4, the same axes that
			// the even/odd mapping in trbGain_Scroll and btnYOriginal_Click gives for channels 8
			// and 9.
			if (ChlIndex == 8)
			{
				this.MyPane.YAxisList[4].Scale.MaxAuto = true;
				this.MyPane.YAxisList[4].Scale.MinAuto = true;
			}
			else
			{
				this.MyPane.Y2AxisList[4].Scale.MaxAuto = true;
				this.MyPane.Y2AxisList[4].Scale.MinAuto = true;
			}
			// AxisChange must run first, so the autoscaled Max and Min below are current before
			// they are read.
			this.zedGraphControl1.AxisChange();
			this.zedGraphControl1.Invalidate();
			if (ChlIndex == 8)
			{
				// The computed range is written back to pin the axis and is saved as the reference
				// that btnYOriginal_Click restores.
				this.YMax[ChlIndex] = this.MyPane.YAxisList[4].Scale.Max;
				this.YMin[ChlIndex] = this.MyPane.YAxisList[4].Scale.Min;
				this.MyPane.YAxisList[4].Scale.Max = this.YMax[ChlIndex];
				this.MyPane.YAxisList[4].Scale.Min = this.YMin[ChlIndex];
				// With a range of 0 to 100 and a StepCount of 10, the step is 10.
				this.YStep[8] = (this.YMax[8] - this.YMin[8]) / this.StepCount;
				this.YMaxCurrent[8] = this.YMax[8];
				this.YMinCurrent[8] = this.YMin[8];
				return;
			}
			this.YMax[ChlIndex] = this.MyPane.Y2AxisList[4].Scale.Max;
			this.YMin[ChlIndex] = this.MyPane.Y2AxisList[4].Scale.Min;
			this.MyPane.Y2AxisList[4].Scale.Max = this.YMax[ChlIndex];
			this.MyPane.Y2AxisList[4].Scale.Min = this.YMin[ChlIndex];
			this.YStep[9] = (this.YMax[9] - this.YMin[9]) / this.StepCount;
			this.YMaxCurrent[9] = this.YMax[9];
			this.YMinCurrent[9] = this.YMin[9];
		}
		private void cmbSelChl_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Shows or hides the second driver's source label, channel 5 to 8 name and show controls,
		/// and trigger controls together.
		/// </summary>
		private void EnalbeDrive2(bool IsVisible)
		{
			this.lblSource2.Visible = IsVisible;
			this.groupBox35.Visible = IsVisible;
			this.label47.Visible = IsVisible;
			this.label50.Visible = IsVisible;
			this.label52.Visible = IsVisible;
			this.label56.Visible = IsVisible;
			this.groupBox36.Visible = IsVisible;
			this.label127.Visible = IsVisible;
			this.label124.Visible = IsVisible;
			this.label123.Visible = IsVisible;
			this.label122.Visible = IsVisible;
			this.label130.Visible = IsVisible;
			this.cmbChl5Name.Visible = IsVisible;
			this.cmbChl6Name.Visible = IsVisible;
			this.cmbChl7Name.Visible = IsVisible;
			this.cmbChl8Name.Visible = IsVisible;
			this.cmbDriver2TrigChl.Visible = IsVisible;
			this.cmbDriver2TrigWay.Visible = IsVisible;
			this.txtDriver2TrigValue.Visible = IsVisible;
			this.txtDriver2TrigTime.Visible = IsVisible;
			this.btnDriver2Set.Visible = IsVisible;
			this.chkChl5Show.Visible = IsVisible;
			this.chkChl6Show.Visible = IsVisible;
			this.chkChl7Show.Visible = IsVisible;
			this.chkChl8Show.Visible = IsVisible;
		}
		/// <summary>
		/// Persists the eight channel-name selections and the raw sample time text to application
		/// settings, and saves them at once.
		/// </summary>
		private void SaveSetting()
		{
			Properties.Settings.Default.Chl1NameIndex = this.cmbChl1Name.SelectedIndex;
			Properties.Settings.Default.Chl2NameIndex = this.cmbChl2Name.SelectedIndex;
			Properties.Settings.Default.Chl3NameIndex = this.cmbChl3Name.SelectedIndex;
			Properties.Settings.Default.Chl4NameIndex = this.cmbChl4Name.SelectedIndex;
			Properties.Settings.Default.Chl5NameIndex = this.cmbChl5Name.SelectedIndex;
			Properties.Settings.Default.Chl6NameIndex = this.cmbChl6Name.SelectedIndex;
			Properties.Settings.Default.Chl7NameIndex = this.cmbChl7Name.SelectedIndex;
			Properties.Settings.Default.Chl8NameIndex = this.cmbChl8Name.SelectedIndex;
			Properties.Settings.Default.SampleTime = this.txtSampleTime.Text;
			Properties.Settings.Default.Save();
		}
		/// <summary>
		/// As written this returns 0, so the gain, offset and Y-reset handlers always act on
		/// channel 0, which maps to left axis 0.
		/// </summary>
		private int SelChlIndex()
		{
			return 0;
		}
		/// <summary>
		/// With two drivers, all ten curves are hidden and their show boxes cleared. With one
		/// driver, only channels 0 to 3 are cleared, and curves 8 and 9 are hidden without touching
		/// their checkboxes.
		/// </summary>
		private void HideAll(object sender, EventArgs args)
		{
			if (OscilloscopeFrm.Driver_Cnt == 2)
			{
				for (int i = 0; i < 10; i++)
				{
					this.ChlCurve[i].IsVisible = false;
					this.ChlShow[i].Checked = false;
				}
			}
			else
			{
				for (int j = 0; j < 4; j++)
				{
					this.ChlCurve[j].IsVisible = false;
					this.ChlShow[j].Checked = false;
				}
				this.ChlCurve[8].IsVisible = false;
				this.ChlCurve[9].IsVisible = false;
			}
			this.zedGraphControl1.AxisChange();
			this.zedGraphControl1.Invalidate();
		}
		/// <summary>
		/// Channel n uses measurement row n+1. The row is shown and measured only when checked, and
		/// hidden otherwise.
		/// </summary>
		private void chkChl1Show_CheckedChanged(object sender, EventArgs e)
		{
			this.ShowSingleCurve(0, this.chkChl1Show.Checked);
			if (this.chkChl1Show.Checked)
			{
				this.dgvMeasure.Rows[1].Visible = true;
				this.MeasureCurves(0);
				return;
			}
			this.dgvMeasure.Rows[1].Visible = false;
		}
		private void chkChl2Show_CheckedChanged(object sender, EventArgs e)
		{
			this.ShowSingleCurve(1, this.chkChl2Show.Checked);
			if (this.chkChl2Show.Checked)
			{
				this.dgvMeasure.Rows[2].Visible = true;
				this.MeasureCurves(1);
				return;
			}
			this.dgvMeasure.Rows[2].Visible = false;
		}
		private void chkChl3Show_CheckedChanged(object sender, EventArgs e)
		{
			this.ShowSingleCurve(2, this.chkChl3Show.Checked);
			if (this.chkChl3Show.Checked)
			{
				this.dgvMeasure.Rows[3].Visible = true;
				this.MeasureCurves(2);
				return;
			}
			this.dgvMeasure.Rows[3].Visible = false;
		}
		private void chkChl4Show_CheckedChanged(object sender, EventArgs e)
		{
			this.ShowSingleCurve(3, this.chkChl4Show.Checked);
			if (this.chkChl4Show.Checked)
			{
				this.dgvMeasure.Rows[4].Visible = true;
				this.MeasureCurves(3);
				return;
			}
			this.dgvMeasure.Rows[4].Visible = false;
		}
		private void chkChl5Show_CheckedChanged(object sender, EventArgs e)
		{
			this.ShowSingleCurve(4, this.chkChl5Show.Checked);
			if (this.chkChl5Show.Checked)
			{
				this.dgvMeasure.Rows[5].Visible = true;
				this.MeasureCurves(4);
				return;
			}
			this.dgvMeasure.Rows[5].Visible = false;
		}
		private void chkChl6Show_CheckedChanged(object sender, EventArgs e)
		{
			this.ShowSingleCurve(5, this.chkChl6Show.Checked);
			if (this.chkChl6Show.Checked)
			{
				this.dgvMeasure.Rows[6].Visible = true;
				this.MeasureCurves(5);
				return;
			}
			this.dgvMeasure.Rows[6].Visible = false;
		}
		private void chkChl7Show_CheckedChanged(object sender, EventArgs e)
		{
			this.ShowSingleCurve(6, this.chkChl7Show.Checked);
			if (this.chkChl7Show.Checked)
			{
				this.dgvMeasure.Rows[7].Visible = true;
				this.MeasureCurves(6);
				return;
			}
			this.dgvMeasure.Rows[7].Visible = false;
		}
		private void chkChl8Show_CheckedChanged(object sender, EventArgs e)
		{
			this.ShowSingleCurve(7, this.chkChl8Show.Checked);
			if (this.chkChl8Show.Checked)
			{
				this.dgvMeasure.Rows[8].Visible = true;
				this.MeasureCurves(7);
				return;
			}
			this.dgvMeasure.Rows[8].Visible = false;
		}
		/// <summary>
		/// The computed channel is rebuilt before its axis is shown, so it never appears with stale
		/// data. MeasureCurves runs in both branches and only writes placeholders when the channel
		/// is unchecked.
		/// </summary>
		private void chkChl9Show_CheckedChanged(object sender, EventArgs e)
		{
			if (this.chkChl9Show.Checked)
			{
				this.dgvMeasure.Rows[9].Visible = true;
				this.CaculateChls(8);
				this.MyPane.YAxisList[4].IsVisible = true;
			}
			else
			{
				this.MyPane.YAxisList[4].IsVisible = false;
				this.dgvMeasure.Rows[9].Visible = false;
			}
			this.ShowSingleCurve(8, this.chkChl9Show.Checked);
			this.MeasureCurves(8);
		}
		private void chkChl10Show_CheckedChanged(object sender, EventArgs e)
		{
			if (this.chkChl10Show.Checked)
			{
				this.dgvMeasure.Rows[10].Visible = true;
				this.CaculateChls(9);
				this.MyPane.Y2AxisList[4].IsVisible = true;
			}
			else
			{
				this.dgvMeasure.Rows[10].Visible = false;
				this.MyPane.Y2AxisList[4].IsVisible = false;
			}
			this.ShowSingleCurve(9, this.chkChl10Show.Checked);
			this.MeasureCurves(9);
		}
		/// <summary>
		/// The first two checks return before any redraw when there are no curves or when the
		/// selected channel is hidden.
		/// </summary>
		private void trbOffset_Scroll(object sender, EventArgs e)
		{
			if (this.MyPane.CurveList.Count <= 0)
			{
				return;
			}
			int ch = this.SelChlIndex();
			if (!this.ChlShow[ch].Checked)
			{
				return;
			}
			this.zedGraphControl1.AxisChange();
			this.zedGraphControl1.Invalidate();
		}
		private void trbGain_Scroll(object sender, EventArgs e)
		{
			if (this.MyPane.CurveList.Count <= 0)
			{
				return;
			}
			int ch = this.SelChlIndex();
			if (!this.ChlShow[ch].Checked)
			{
				return;
			}
			// Even channels use left axis ch/2 and odd channels use right axis (ch-1)/2: channel 4
			// maps to left axis 2 and channel 3 to right axis 1.
			if (ch % 2 == 0)
			{
				int AxisIndex = ch / 2;
				// Records the axis range now shown as the current range, separate from the
				// reference range in YMax and YMin.
				this.YMaxCurrent[ch] = this.MyPane.YAxisList[AxisIndex].Scale.Max;
				this.YMinCurrent[ch] = this.MyPane.YAxisList[AxisIndex].Scale.Min;
			}
			else
			{
				int AxisIndex = (ch - 1) / 2;
				this.YMaxCurrent[ch] = this.MyPane.Y2AxisList[AxisIndex].Scale.Max;
				this.YMinCurrent[ch] = this.MyPane.Y2AxisList[AxisIndex].Scale.Min;
			}
			this.zedGraphControl1.AxisChange();
			this.zedGraphControl1.Invalidate();
		}
		private void trbXGain_Scroll(object sender, EventArgs e)
		{
			if (this.MyPane.CurveList.Count == 0)
			{
				return;
			}
			this.zedGraphControl1.AxisChange();
			this.zedGraphControl1.Invalidate();
		}
		private void trbXMove_Scroll(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// ShowDialog blocks until the progress form closes, so ShowBar is assigned first, letting
		/// other code call ProgressOver on that form.
		/// </summary>
		private void ShowProgress()
		{
			ProgressFrm progressFrm = new ProgressFrm("数据上传中......");
			this.ShowBar = new OscilloscopeFrm.ShowProgBar(progressFrm.ProgressOver);
			progressFrm.ShowDialog();
		}
		/// <summary>
		/// Unlike ShowProgress, this form is shown non-modally and kept in ShowStatus, so this
		/// method returns at once.
		/// </summary>
		private void ShowReadyProgress()
		{
			this.ShowStatus = new ProgressFrm("数据准备中......");
			this.ShowReadyBar = new OscilloscopeFrm.ShowProgBar(this.ShowStatus.ProgressOver);
			this.ShowStatus.Show();
		}
		/// <summary>
		/// Runs when the upload worker finishes. Curves are redrawn whether or not either driver's
		/// data completed, and the warning appears only when neither did.
		/// </summary>
		private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (this.IsDataOver[0] || this.IsDataOver[1])
			{
				this.RefreshCurves();
			}
			else
			{
				this.RefreshCurves();
				MessageBox.Show("录波数据上传失败！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			// Clears all per-driver flags so the next capture starts fresh.
			this.IsDataOver[0] = false;
			this.IsDataOver[1] = false;
			this.DataReady[0] = false;
			this.DataReady[1] = false;
			// Writes 0 to the trigger register of driver 1 and then of driver 2. If driver 1
			// fails, the method returns and driver 2 is not cleared.
			if (!SerialComm.WriteSingleRegister(OscilloscopeFrm.DriverID[0], this.TriggerAddr, 0, MainFrm.SerialPortUse))
			{
				MessageBox.Show("清空驱动器1触发失败！\n请重试", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if (OscilloscopeFrm.Driver_Cnt == 2 && !SerialComm.WriteSingleRegister(OscilloscopeFrm.DriverID[1], this.TriggerAddr, 0, MainFrm.SerialPortUse))
			{
				MessageBox.Show("清空驱动器2触发失败！\n请重试", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
		/// <summary>
		/// Runs on the worker thread and passes the worker to RequireDataThread.
		/// </summary>
		private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
		{
			this.RequireDataThread(this.backgroundWorker1);
		}
		/// <summary>
		/// Restores the selected channel's axis to the reference range saved in YMax and YMin,
		/// using the same even/odd axis mapping as trbGain_Scroll.
		/// </summary>
		private void btnYOriginal_Click(object sender, EventArgs e)
		{
			int ch = this.SelChlIndex();
			if (ch % 2 == 0)
			{
				int AxisIndex = ch / 2;
				this.MyPane.YAxisList[AxisIndex].Scale.Max = this.YMax[ch];
				this.MyPane.YAxisList[AxisIndex].Scale.Min = this.YMin[ch];
			}
			else
			{
				int AxisIndex = (ch - 1) / 2;
				this.MyPane.Y2AxisList[AxisIndex].Scale.Max = this.YMax[ch];
				this.MyPane.Y2AxisList[AxisIndex].Scale.Min = this.YMin[ch];
			}
			this.zedGraphControl1.AxisChange();
			this.zedGraphControl1.Invalidate();
		}
		/// <summary>
		/// Both labels get the same prefix, followed by the source text for each driver.
		/// </summary>
		private void UpdateSource(string Source1, string Source2)
		{
			this.lblSource1.Text = "数据源：" + Source1;
			this.lblSource2.Text = "数据源：" + Source2;
		}
	}
}
