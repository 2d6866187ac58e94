/*
 * Builds and refreshes the oscilloscope chart's curves and Y axes from the sampled channel data.
 * BuildCurve adds one curve per channel and pairs them on left and right Y axes: four real
 * channels, eight when Driver_Cnt is 2, plus two hidden computed channels on axis pair 4.
 * RefreshCurves appends the samples to the point lists and lets ZedGraph auto-scale. It then gives
 * channels 1–4 that share a unit a common range and sets each Y axis to about ten major steps.
 * BuildCurve stores the ChlCurve entries that RefreshCurves and ShowSingleCurve use. RefreshCurves
 * fills the YMax, YMin, YStep and current-range arrays and the MaxAxis and AvgList lists, and
 * Measure passes each channel to MeasureCurves.
 */
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZedGraph;
using MathNet.Numerics.LinearAlgebra.Double;

namespace ServoPro
{
    public partial class OscilloscopeFrm : DockContent
    {
        #region Members/Functions
        /// <summary>
        /// Rebuilds every curve from scratch: clears the pane, resets axis scaling, then adds
        /// channels in pairs, so channel 2k+1 goes on left axis k and channel 2k+2 on right axis k
        /// (YAxisIndex k with IsY2Axis true). Indices 0–3 are always built, 4–7 only when
        /// Driver_Cnt is 2, and 8–9 always but hidden.
        /// </summary>
        void BuildCurve()
        {
            MyPane.CurveList.Clear();
            // Only axis pairs 0–3 are reset here; pair 4, used by the computed channels, keeps its
            // current scale settings.
            for (int i = 0; i < 4; i++)
            {
                MyPane.YAxisList[i].Scale.MaxAuto = true;
                MyPane.YAxisList[i].Scale.MinAuto = true;
                MyPane.Y2AxisList[i].Scale.MaxAuto = true;
                MyPane.Y2AxisList[i].Scale.MinAuto = true;
            }

            MyPane.XAxis.Scale.MinAuto = true;
            // The X axis ends at the full record length in time: for example 1000 points at 0.5
            // per point give a maximum of 500, while the minimum stays automatic.
            MyPane.XAxis.Scale.Max = TotalPoints * PointBetweenPointTime;//2013-8-13

            // This first AxisChange runs while the curve list is empty, applying the reset limits
            // before any curve is attached; the one at the end of the method rescales with all
            // curves in place.
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();

            // Channel 1 sets no axis index or Y2 flag, so it stays on the axis AddCurve gives by
            // default; its title goes on left axis 0.
            ChlCurve[0] = MyPane.AddCurve(cmbChl1Name.Text, ChlList[0], Chl1Color, SymbolType.None);
            MyPane.YAxisList[0].Title.Text = "通道1: " + cmbChl1Name.Text;
            ChlCurve[0].IsVisible = true;
            ChlCurve[0].Line.Width = 2;

            ChlCurve[1] = MyPane.AddCurve(cmbChl2Name.Text, ChlList[1], Chl2Color, SymbolType.None);
            // Channel 2 shares index 0 with channel 1 but on the right-hand axis list, so each
            // index holds a left/right pair of channels.
            ChlCurve[1].IsY2Axis = true;
            ChlCurve[1].YAxisIndex = 0;
            ChlCurve[1].IsVisible = true;
            ChlCurve[1].Line.Width = 2;
            MyPane.Y2AxisList[0].Title.Text = "通道2: " + cmbChl2Name.Text;

            ChlCurve[2] = MyPane.AddCurve(cmbChl3Name.Text, ChlList[2], Chl3Color, SymbolType.None);
            ChlCurve[2].YAxisIndex = 1;
            ChlCurve[2].IsVisible = true;
            ChlCurve[2].Line.Width = 2;
            MyPane.YAxisList[1].Title.Text = "通道3: " + cmbChl3Name.Text;

            ChlCurve[3] = MyPane.AddCurve(cmbChl4Name.Text, ChlList[3], Chl4Color, SymbolType.None);
            ChlCurve[3].IsY2Axis = true;
            ChlCurve[3].YAxisIndex = 1;
            ChlCurve[3].IsVisible = true;
            ChlCurve[3].Line.Width = 2;
            MyPane.Y2AxisList[1].Title.Text = "通道4: " + cmbChl4Name.Text;

            if (Driver_Cnt == 2)
            {
                // With two drivers, channels 5–8 fill axis pairs 2 and 3, and those axes are made
                // visible here; with one driver this method neither builds those curves nor shows
                // those axes.
                ChlCurve[4] = MyPane.AddCurve(cmbChl5Name.Text, ChlList[4], Chl5Color, SymbolType.None);
                ChlCurve[4].YAxisIndex = 2;
                ChlCurve[4].IsVisible = true;
                ChlCurve[4].Line.Width = 2;
                MyPane.YAxisList[2].Title.Text = "通道5: " + cmbChl5Name.Text;
                MyPane.YAxisList[2].IsVisible = true;

                ChlCurve[5] = MyPane.AddCurve(cmbChl6Name.Text, ChlList[5], Chl6Color, SymbolType.None);
                ChlCurve[5].IsY2Axis = true;
                ChlCurve[5].YAxisIndex = 2;
                ChlCurve[5].IsVisible = true;
                ChlCurve[5].Line.Width = 2;
                MyPane.Y2AxisList[2].Title.Text = "通道6: " + cmbChl6Name.Text;
                MyPane.Y2AxisList[2].IsVisible = true;

                ChlCurve[6] = MyPane.AddCurve(cmbChl7Name.Text, ChlList[6], Chl7Color, SymbolType.None);
                ChlCurve[6].YAxisIndex = 3;
                ChlCurve[6].IsVisible = true;
                ChlCurve[6].Line.Width = 2;
                MyPane.YAxisList[3].Title.Text = "通道7: " + cmbChl7Name.Text;
                MyPane.YAxisList[3].IsVisible = true;

                ChlCurve[7] = MyPane.AddCurve(cmbChl8Name.Text, ChlList[7], Chl8Color, SymbolType.None);
                ChlCurve[7].IsY2Axis = true;
                ChlCurve[7].YAxisIndex = 3;
                ChlCurve[7].IsVisible = true;
                ChlCurve[7].Line.Width = 2;
                MyPane.Y2AxisList[3].Title.Text = "通道8: " + cmbChl8Name.Text;
                MyPane.Y2AxisList[3].IsVisible = true;
            }

            // The two computed channels sit on axis pair 4 and start hidden; RefreshCurves leaves
            // their visibility alone, and ShowSingleCurve can toggle them with indices 8 and 9.
            ChlCurve[8] = MyPane.AddCurve("计算通道1", ChlList[8], Chl9Color, SymbolType.None);
            ChlCurve[8].YAxisIndex = 4;
            ChlCurve[8].IsVisible = false;
            ChlCurve[8].Line.Width = 2;

            ChlCurve[9] = MyPane.AddCurve("计算通道2", ChlList[9], Chl10Color, SymbolType.None);
            ChlCurve[9].IsY2Axis = true;
            ChlCurve[9].YAxisIndex = 4;
            ChlCurve[9].IsVisible = false;
            ChlCurve[9].Line.Width = 2;
            
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
        }

        //更新曲线
        void RefreshCurves()
        {
            // Number of real channels to refresh: 8 with two drivers, otherwise 4. The computed
            // channels 8 and 9 get no points in this method.
            int UsedChannelNum;

            if (Driver_Cnt == 2)
            {
                UsedChannelNum = 8;
            }
            else
            {
                UsedChannelNum = 4;
            }

            // Turning auto scaling back on for the used axis pairs and for pair 4 lets the
            // AxisChange below fit the new data instead of keeping the fixed limits written at the
            // end of the previous refresh.
            for (int i = 0; i < UsedChannelNum / 2; i++)
            {
                MyPane.YAxisList[i].Scale.MaxAuto = true;
                MyPane.YAxisList[i].Scale.MinAuto = true;
                MyPane.Y2AxisList[i].Scale.MaxAuto = true;
                MyPane.Y2AxisList[i].Scale.MinAuto = true;
            }
            MyPane.YAxisList[4].Scale.MaxAuto = true;
            MyPane.YAxisList[4].Scale.MinAuto = true;
            MyPane.Y2AxisList[4].Scale.MaxAuto = true;
            MyPane.Y2AxisList[4].Scale.MinAuto = true;

            // Each of the TotalPoints samples is copied into the display buffer and appended to
            // the channel's point list, with every channel using the same ChlXData time values.
            for (int i = 0; i < UsedChannelNum; i++)
            {
                for (int j = 0; j < TotalPoints; j++)
                {
                    ChlYDisplayData[i][j] = ChlYData[i][j];
                    ChlList[i].Add(ChlXData[j], ChlYDisplayData[i][j]);
                }

                // Marks each used channel visible, which undoes any hiding done through
                // ShowSingleCurve for those channels.
                ChlCurve[i].IsVisible = true;
            }

            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();

            // These reads take the ranges AxisChange just computed for channels 1–4, in the order
            // left 0, right 0, left 1, right 1.
            YMax[0] = MyPane.YAxisList[0].Scale.Max;
            YMax[1] = MyPane.Y2AxisList[0].Scale.Max;
            YMax[2] = MyPane.YAxisList[1].Scale.Max;
            YMax[3] = MyPane.Y2AxisList[1].Scale.Max;

            YMin[0] = MyPane.YAxisList[0].Scale.Min;
            YMin[1] = MyPane.Y2AxisList[0].Scale.Min;
            YMin[2] = MyPane.YAxisList[1].Scale.Min;
            YMin[3] = MyPane.Y2AxisList[1].Scale.Min;

            /*******以下if判断，使得单位相同的曲线使用相同的坐标范围*******/
            //1st chl
            if (string.Equals(ChannelUnit[0], ChannelUnit[1]))
            {
                // Channels with equal unit strings both take the larger maximum, and pairs with
                // differing units keep their own. Trace with all four units equal and YMax 5, 8,
                // 3, 10: pair 1–2 gives 8, 8, 3, 10; pair 1–3 gives 8, 8, 8, 10; pair 1–4 gives
                // 10, 8, 8, 10; then pair 2–1 and the later pairs raise the rest, ending at 10 for
                // all four. On a tie the else branch copies an equal value, so nothing changes.
                if (YMax[0] > YMax[1])
                {
                    YMax[1] = YMax[0];
                }
                else
                {
                    YMax[0] = YMax[1];
                }
            }

            if (string.Equals(ChannelUnit[0], ChannelUnit[2]))
            {
                if (YMax[0] > YMax[2])
                {
                    YMax[2] = YMax[0];
                }
                else
                {
                    YMax[0] = YMax[2];
                }
            }

            if (string.Equals(ChannelUnit[0], ChannelUnit[3]))
            {
                if (YMax[0] > YMax[3])
                {
                    YMax[3] = YMax[0];
                }
                else
                {
                    YMax[0] = YMax[3];
                }
            }

            //2nd chl
            if (string.Equals(ChannelUnit[1], ChannelUnit[0]))
            {
                if (YMax[1] > YMax[0])
                {
                    YMax[0] = YMax[1];
                }
                else
                {
                    YMax[1] = YMax[0];
                }
            }

            if (string.Equals(ChannelUnit[1], ChannelUnit[2]))
            {
                if (YMax[1] > YMax[2])
                {
                    YMax[2] = YMax[1];
                }
                else
                {
                    YMax[1] = YMax[2];
                }
            }

            if (string.Equals(ChannelUnit[1], ChannelUnit[3]))
            {
                if (YMax[1] > YMax[3])
                {
                    YMax[3] = YMax[1];
                }
                else
                {
                    YMax[1] = YMax[3];
                }
            }

            //3rd chl
            if (string.Equals(ChannelUnit[2], ChannelUnit[0]))
            {
                if (YMax[2] > YMax[0])
                {
                    YMax[0] = YMax[2];
                }
                else
                {
                    YMax[2] = YMax[0];
                }
            }

            if (string.Equals(ChannelUnit[2], ChannelUnit[1]))
            {
                if (YMax[2] > YMax[1])
                {
                    YMax[1] = YMax[2];
                }
                else
                {
                    YMax[2] = YMax[1];
                }
            }

            if (string.Equals(ChannelUnit[2], ChannelUnit[3]))
            {
                if (YMax[2] > YMax[3])
                {
                    YMax[3] = YMax[2];
                }
                else
                {
                    YMax[2] = YMax[3];
                }
            }

            //1st chl
            if (string.Equals(ChannelUnit[0], ChannelUnit[1]))
            {
                // The same pairings run for minimums, each matched pair taking the smaller value.
                // With all units equal and YMin −2, 0, −5, 1: pair 1–2 gives −2, −2, −5, 1; pair
                // 1–3 gives −5, −2, −5, 1; pair 1–4 gives −5, −2, −5, −5; pair 2–1 then brings
                // channel 2 to −5.
                if (YMin[0] > YMin[1])
                {
                    YMin[0] = YMin[1];
                }
                else
                {
                    YMin[1] = YMin[0];
                }
            }

            if (string.Equals(ChannelUnit[0], ChannelUnit[2]))
            {
                if (YMin[0] > YMin[2])
                {
                    YMin[0] = YMin[2];
                }
                else
                {
                    YMin[2] = YMin[0];
                }
            }

            if (string.Equals(ChannelUnit[0], ChannelUnit[3]))
            {
                if (YMin[0] > YMin[3])
                {
                    YMin[0] = YMin[3];
                }
                else
                {
                    YMin[3] = YMin[0];
                }
            }

            //2nd chl
            if (string.Equals(ChannelUnit[1], ChannelUnit[0]))
            {
                if (YMin[1] > YMin[0])
                {
                    YMin[1] = YMin[0];
                }
                else
                {
                    YMin[0] = YMin[1];
                }
            }

            if (string.Equals(ChannelUnit[1], ChannelUnit[2]))
            {
                if (YMin[1] > YMin[2])
                {
                    YMin[1] = YMin[2];
                }
                else
                {
                    YMin[2] = YMin[1];
                }
            }

            if (string.Equals(ChannelUnit[1], ChannelUnit[3]))
            {
                if (YMin[1] > YMin[3])
                {
                    YMin[1] = YMin[3];
                }
                else
                {
                    YMin[3] = YMin[1];
                }
            }

            //3rd chl
            if (string.Equals(ChannelUnit[2], ChannelUnit[0]))
            {
                if (YMin[2] > YMin[0])
                {
                    YMin[2] = YMin[0];
                }
                else
                {
                    YMin[0] = YMin[2];
                }
            }

            if (string.Equals(ChannelUnit[2], ChannelUnit[1]))
            {
                if (YMin[2] > YMin[1])
                {
                    YMin[2] = YMin[1];
                }
                else
                {
                    YMin[1] = YMin[2];
                }
            }

            if (string.Equals(ChannelUnit[2], ChannelUnit[3]))
            {
                if (YMin[2] > YMin[3])
                {
                    YMin[2] = YMin[3];
                }
                else
                {
                    YMin[3] = YMin[2];
                }
            }

            // Only channels 1–4 take part in unit matching; their matched limits are written back
            // to axis pairs 0 and 1, while channels 5–8 keep the ranges AxisChange gave them.
            MyPane.YAxisList[0].Scale.Max = YMax[0];
            MyPane.Y2AxisList[0].Scale.Max = YMax[1];
            MyPane.YAxisList[1].Scale.Max = YMax[2];
            MyPane.Y2AxisList[1].Scale.Max = YMax[3];

            MyPane.YAxisList[0].Scale.Min = YMin[0];
            MyPane.Y2AxisList[0].Scale.Min = YMin[1];
            MyPane.YAxisList[1].Scale.Min = YMin[2];
            MyPane.Y2AxisList[1].Scale.Min = YMin[3];

            // Entries 4–7 are read only with two drivers; with one driver they keep whatever
            // values they held before this call.
            if (Driver_Cnt == 2)
            {
                YMax[4] = MyPane.YAxisList[2].Scale.Max;
                YMax[5] = MyPane.Y2AxisList[2].Scale.Max;
                YMax[6] = MyPane.YAxisList[3].Scale.Max;
                YMax[7] = MyPane.Y2AxisList[3].Scale.Max;

                YMin[4] = MyPane.YAxisList[2].Scale.Min;
                YMin[5] = MyPane.Y2AxisList[2].Scale.Min;
                YMin[6] = MyPane.YAxisList[3].Scale.Min;
                YMin[7] = MyPane.Y2AxisList[3].Scale.Min;
            }

            for (int i = 0; i < 8; i++)
            {
                // Each channel's range is split into StepCount equal steps; if StepCount were 4, a
                // range from −2 to 10 would give a step of 3. The current maximum and minimum
                // start equal to the computed range.
                YStep[i] = (YMax[i] - YMin[i]) / StepCount;
                YMaxCurrent[i] = YMax[i];
                YMinCurrent[i] = YMin[i];
            }

            // Pass 0 lays out the left axes and pass 1 the right axes, using the same rules with
            // separate lists: AvgList and MaxAxis for the left, AvgList2 and MaxAxis2 for the
            // right. Each refresh records its centres afresh for the zoom handler.
            MaxAxis.Clear(); AvgList.Clear(); MaxAxis2.Clear(); AvgList2.Clear();
            for (int j = 0; j < 2; j++)
            {
                if (j == 0)
                {
                    // Walks every left axis in the list, including hidden ones and pair 4, so
                    // index i of MaxAxis and AvgList matches left axis i.
                    for (int i = 0; i < MyPane.YAxisList.Count; i++)
                    {
                        try
                        {
                            // Turning off automatic steps keeps the fixed major and minor steps
                            // set below from being recomputed by later AxisChange calls.
                            MyPane.YAxisList[i].Scale.MinorStepAuto = false;
                            MyPane.YAxisList[i].Scale.MajorStepAuto = false;
                            // A range narrower than 10 gets a fixed window of width 10 with a step
                            // of 1, placed around the floor of its midpoint. A midpoint of 3.4
                            // gives data 3, which is odd, so the window is -1 to 9. A midpoint of
                            // 4.2 gives data 4, so the window is -1 to 9. In C# a negative odd
                            // number % 2 is -1, so a negative odd midpoint takes the even branch.
                            if (MyPane.YAxisList[i].Scale.Max - MyPane.YAxisList[i].Scale.Min < 10)
                            {
                                MyPane.YAxisList[i].Scale.MajorStep = 1;
                                int data = (int)Math.Floor((MyPane.YAxisList[i].Scale.Max + MyPane.YAxisList[i].Scale.Min) / 2.0);
                                MyPane.YAxisList[i].Scale.Max = (data % 2 == 1) ? data + 6 : data + 5;
                                MyPane.YAxisList[i].Scale.Min = MyPane.YAxisList[i].Scale.Max - 10;
                            }
                            else
                            {
                                // A range of at least 10 is split into ten major steps. Max is
                                // floored to a multiple of the step and Min placed a thousandth of
                                // a step more than ten steps below it. For auto limits 3 to 57 the
                                // step is 5.4, Max becomes 54 (ten steps) and Min 54 − 54.0054 =
                                // −0.0054.
                                MyPane.YAxisList[i].Scale.MajorStep = (MyPane.YAxisList[i].Scale.Max - MyPane.YAxisList[i].Scale.Min) / 10;
                                MyPane.YAxisList[i].Scale.Max = MyPane.YAxisList[i].Scale.MajorStep * Math.Floor(MyPane.YAxisList[i].Scale.Max / MyPane.YAxisList[i].Scale.MajorStep);
                                MyPane.YAxisList[i].Scale.Min = MyPane.YAxisList[i].Scale.Max - MyPane.YAxisList[i].Scale.MajorStep * 10.001;
                            }
                            //变零线       
                            if ((MyPane.YAxisList[i].Scale.Max + MyPane.YAxisList[i].Scale.Min) / 2 > AvgList[i])
                            {
                                // The window moves down one major step at a time until its centre
                                // is at or below AvgList[i], the recorded centre for this axis.
                                // The check below moves it back up one step if it ended more than
                                // half a step below, leaving the centre within half a step of the
                                // recorded value. With step 2, centre 10 and recorded 5.5, the
                                // centre goes 8, 6, 4 and then back to 6.
                                while ((MyPane.YAxisList[i].Scale.Max + MyPane.YAxisList[i].Scale.Min) / 2 > AvgList[i])
                                {
                                    MyPane.YAxisList[i].Scale.Max -= MyPane.YAxisList[i].Scale.MajorStep;
                                    MyPane.YAxisList[i].Scale.Min -= MyPane.YAxisList[i].Scale.MajorStep;
                                }
                                if (AvgList[i] - (MyPane.YAxisList[i].Scale.Max + MyPane.YAxisList[i].Scale.Min) / 2
                                    > MyPane.YAxisList[i].Scale.MajorStep / 2)
                                {
                                    MyPane.YAxisList[i].Scale.Max += MyPane.YAxisList[i].Scale.MajorStep;
                                    MyPane.YAxisList[i].Scale.Min += MyPane.YAxisList[i].Scale.MajorStep;
                                }
                            }
                            else if ((MyPane.YAxisList[i].Scale.Max + MyPane.YAxisList[i].Scale.Min) / 2 < AvgList[i])
                            {
                                // Mirror case: the window climbs one step at a time until its
                                // centre reaches or passes the recorded centre, then steps back
                                // down if it overshot by more than half a step.
                                while ((MyPane.YAxisList[i].Scale.Max + MyPane.YAxisList[i].Scale.Min) / 2 < AvgList[i])
                                {
                                    MyPane.YAxisList[i].Scale.Max += MyPane.YAxisList[i].Scale.MajorStep;
                                    MyPane.YAxisList[i].Scale.Min += MyPane.YAxisList[i].Scale.MajorStep;
                                }
                                if ((MyPane.YAxisList[i].Scale.Max + MyPane.YAxisList[i].Scale.Min) / 2 - AvgList[i]
                                    > MyPane.YAxisList[i].Scale.MajorStep / 2)
                                {
                                    MyPane.YAxisList[i].Scale.Max -= MyPane.YAxisList[i].Scale.MajorStep;
                                    MyPane.YAxisList[i].Scale.Min -= MyPane.YAxisList[i].Scale.MajorStep;
                                }
                            }
                        }
                        catch { }
                        // This runs after the catch, so every axis gets a minor step of half its
                        // major step and has its Max and centre recorded, even if the try block
                        // stopped partway with the limits it had reached by then.
                        MyPane.YAxisList[i].Scale.MinorStep = MyPane.YAxisList[i].Scale.MajorStep / 2;
                        MaxAxis.Add(MyPane.YAxisList[i].Scale.Max);
                        AvgList.Add((MyPane.YAxisList[i].Scale.Max + MyPane.YAxisList[i].Scale.Min) / 2);
                    }
                }
                else
                {
                    for (int i = 0; i < MyPane.Y2AxisList.Count; i++)
                    {
                        try
                        {
                            MyPane.Y2AxisList[i].Scale.MinorStepAuto = false;
                            MyPane.Y2AxisList[i].Scale.MajorStepAuto = false;
                            if (MyPane.Y2AxisList[i].Scale.Max - MyPane.Y2AxisList[i].Scale.Min < 10)
                            {
                                MyPane.Y2AxisList[i].Scale.MajorStep = 1;
                                int data = (int)Math.Floor((MyPane.Y2AxisList[i].Scale.Max + MyPane.Y2AxisList[i].Scale.Min) / 2.0);
                                MyPane.Y2AxisList[i].Scale.Max = (data % 2 == 1) ? data + 6 : data + 5;
                                MyPane.Y2AxisList[i].Scale.Min = MyPane.Y2AxisList[i].Scale.Max - 10;
                            }
                            else
                            {
                                MyPane.Y2AxisList[i].Scale.MajorStep = (MyPane.Y2AxisList[i].Scale.Max - MyPane.Y2AxisList[i].Scale.Min) / 10;
                                MyPane.Y2AxisList[i].Scale.Max = MyPane.Y2AxisList[i].Scale.MajorStep * Math.Floor(MyPane.Y2AxisList[i].Scale.Max / MyPane.Y2AxisList[i].Scale.MajorStep);
                                MyPane.Y2AxisList[i].Scale.Min = MyPane.Y2AxisList[i].Scale.Max - MyPane.Y2AxisList[i].Scale.MajorStep * 10.001;
                            }
                            //变零线       
                            if ((MyPane.Y2AxisList[i].Scale.Max + MyPane.Y2AxisList[i].Scale.Min) / 2 > AvgList2[i])
                            {
                                while ((MyPane.Y2AxisList[i].Scale.Max + MyPane.Y2AxisList[i].Scale.Min) / 2 > AvgList2[i])
                                {
                                    MyPane.Y2AxisList[i].Scale.Max -= MyPane.Y2AxisList[i].Scale.MajorStep;
                                    MyPane.Y2AxisList[i].Scale.Min -= MyPane.Y2AxisList[i].Scale.MajorStep;
                                }
                                if (AvgList2[i] - (MyPane.Y2AxisList[i].Scale.Max + MyPane.Y2AxisList[i].Scale.Min) / 2
                                    > MyPane.Y2AxisList[i].Scale.MajorStep / 2)
                                {
                                    MyPane.Y2AxisList[i].Scale.Max += MyPane.Y2AxisList[i].Scale.MajorStep;
                                    MyPane.Y2AxisList[i].Scale.Min += MyPane.Y2AxisList[i].Scale.MajorStep;
                                }
                            }
                            else if ((MyPane.Y2AxisList[i].Scale.Max + MyPane.Y2AxisList[i].Scale.Min) / 2 < AvgList2[i])
                            {
                                while ((MyPane.Y2AxisList[i].Scale.Max + MyPane.Y2AxisList[i].Scale.Min) / 2 < AvgList2[i])
                                {
                                    MyPane.Y2AxisList[i].Scale.Max += MyPane.Y2AxisList[i].Scale.MajorStep;
                                    MyPane.Y2AxisList[i].Scale.Min += MyPane.Y2AxisList[i].Scale.MajorStep;
                                }
                                if ((MyPane.Y2AxisList[i].Scale.Max + MyPane.Y2AxisList[i].Scale.Min) / 2 - AvgList2[i]
                                    > MyPane.Y2AxisList[i].Scale.MajorStep / 2)
                                {
                                    MyPane.Y2AxisList[i].Scale.Max -= MyPane.Y2AxisList[i].Scale.MajorStep;
                                    MyPane.Y2AxisList[i].Scale.Min -= MyPane.Y2AxisList[i].Scale.MajorStep;
                                }
                            }
                        }
                        catch { }
                        // As in the left-axis pass, this runs after the catch, so each right axis
                        // is recorded in index order even when the try block stopped early.
                        MyPane.Y2AxisList[i].Scale.MinorStep = MyPane.Y2AxisList[i].Scale.MajorStep / 2;
                        MaxAxis2.Add(MyPane.Y2AxisList[i].Scale.Max);
                        AvgList2.Add((MyPane.Y2AxisList[i].Scale.Max + MyPane.Y2AxisList[i].Scale.Min) / 2);
                    }
                }
            }
        }

        /// <summary>
        /// ChannelNo indexes ChlCurve directly (0–9, where 8 and 9 are the computed channels) and
        /// must be within the array's bounds. An index with no curve stored is skipped, but the
        /// axes are still recomputed and the control redrawn either way.
        /// </summary>
        private void ShowSingleCurve(int ChannelNo, bool IsShow)
        {
            if (ChlCurve[ChannelNo] != null)
            {
                ChlCurve[ChannelNo].IsVisible = IsShow;
            }

            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
        }
        #endregion

        #region Measure
        /// <summary>
        /// Calls MeasureCurves once per real channel, 0–3 or 0–7 depending on Driver_Cnt, then for
        /// computed channels 8 and 9, whether or not those curves are visible.
        /// </summary>
        void Measure()
        {
            int ChannelCount;
            if (Driver_Cnt == 2)
            {
                ChannelCount = 8;
            }
            else
            {
                ChannelCount = 4;
            }

            for (int ChannelNo = 0; ChannelNo < ChannelCount; ChannelNo++)
            {
                MeasureCurves(ChannelNo);
            }

            //计算通道1
            MeasureCurves(8);

            //计算通道2
            MeasureCurves(9);
        }
        #endregion
    }
}
