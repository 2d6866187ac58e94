/*
 * Re-fits the oscilloscope graph's axes after a mouse zoom on the ZedGraph control. The X range is
 * clamped so it runs from zero to SamplePeriod × 0.1 × TotalPoints. Each left Y axis is paired by
 * index with AvgList, and each right Y2 axis with AvgList2. Each of these axes gets a fixed
 * ten-step grid and is then slid by whole steps until its midpoint lies within half a step of that
 * average. MyPane, SamplePeriod, TotalPoints and both average lists are shared with the rest of
 * the form.
 */
using System;
using System.Windows.Forms;
using ZedGraph;
using WeifenLuo.WinFormsUI.Docking;
using System.Linq;

namespace ServoPro
{
    /// <summary>
    /// 示波器窗口
    /// </summary>
    public partial class OscilloscopeFrm : DockContent
    {
        #region 函数区

        /// <summary>
        /// 鼠标缩放之后触发事件-示波器自适应
        /// </summary>
        private void zedGraphControl1_ZoomEvent(ZedGraphControl sender, ZoomState oldState, ZoomState newState)
        {
            // Pan and scroll states return at once and leave the axes where the user moved them;
            // every other zoom state type goes through the re-fit below.
            if ((newState.Type == ZoomState.StateType.Pan)
              || (newState.Type == ZoomState.StateType.Scroll))
                return;
            else
            {
                // Only a bound that goes past the data is moved, so a zoom that lies inside the
                // recorded range is kept as it is.
                if (MyPane.XAxis.Scale.Min < 0)
                    MyPane.XAxis.Scale.Min = 0;

                // The right-hand limit is the length of the whole buffer; for example,
                // SamplePeriod 10 and TotalPoints 500 cap Max at 500.
                if (MyPane.XAxis.Scale.Max > SamplePeriod * 0.1 * TotalPoints)
                    MyPane.XAxis.Scale.Max = SamplePeriod * 0.1 * TotalPoints;

                // Pass 0 handles the left Y axes against AvgList and pass 1 handles the right Y2
                // axes against AvgList2; the two bodies differ only in the lists they use.
                for (int j = 0; j < 2; j++)
                {
                    if (j == 0)
                    {
                        for (int i = 0; i < MyPane.YAxisList.Count; i++)
                        {
                            // Any exception inside is swallowed, for example an AvgList with fewer
                            // entries than there are axes; the axis then keeps whatever range and
                            // step were set before the failure.
                            try
                            {
                                // Auto steps are turned off so ZedGraph keeps the steps set here
                                // instead of working out its own on the next draw.
                                MyPane.YAxisList[i].Scale.MinorStepAuto = false;
                                MyPane.YAxisList[i].Scale.MajorStepAuto = false;
                                // Spans under ten units get the unit-step window below; wider
                                // spans keep their size and are cut into ten equal steps.
                                if (MyPane.YAxisList[i].Scale.Max - MyPane.YAxisList[i].Scale.Min < 10)
                                {
                                    MyPane.YAxisList[i].Scale.MajorStep = 1;
                                    // A narrow zoom becomes a fixed ten-unit window with unit
                                    // steps, placed from the floor of the midpoint d. An even d
                                    // gives d−5..d+5, so 2.3..7.1 (d = 4) becomes −1..9. An odd d
                                    // gives d−4..d+6, so d = 3 gives −1..9. In C# a negative odd
                                    // d has remainder −1, so it takes the even branch.
                                    int dInteger = (int)Math.Floor((MyPane.YAxisList[i].Scale.Max + MyPane.YAxisList[i].Scale.Min) / 2);
                                    MyPane.YAxisList[i].Scale.Max = dInteger % 2 == 1 ? dInteger + 6 : dInteger + 5;
                                    MyPane.YAxisList[i].Scale.Min = MyPane.YAxisList[i].Scale.Max - 10;
                                }
                                else
                                {
                                    // Example: a zoom to 3..47 gives a step of 4.4, Max snaps down
                                    // to 4.4 × floor(47 / 4.4) = 44, and Min becomes 44 − 44.044 =
                                    // −0.044.
                                    MyPane.YAxisList[i].Scale.MajorStep = (MyPane.YAxisList[i].Scale.Max - MyPane.YAxisList[i].Scale.Min) / 10;
                                    MyPane.YAxisList[i].Scale.Max = MyPane.YAxisList[i].Scale.MajorStep * Math.Floor(MyPane.YAxisList[i].Scale.Max / MyPane.YAxisList[i].Scale.MajorStep);
                                    // Min sits a thousandth of a step beyond ten full steps, so
                                    // the window is marginally wider than ten steps.
                                    MyPane.YAxisList[i].Scale.Min = MyPane.YAxisList[i].Scale.Max - MyPane.YAxisList[i].Scale.MajorStep * 10.001;
                                }
                                // The window now moves by whole MajorSteps toward this axis's
                                // average, which changes only its position and keeps the grid
                                // spacing.
                                if ((MyPane.YAxisList[i].Scale.Max + MyPane.YAxisList[i].Scale.Min) / 2 > AvgList[i])
                                {
                                    // Steps down until the midpoint is at or below the average.
                                    while ((MyPane.YAxisList[i].Scale.Max + MyPane.YAxisList[i].Scale.Min) / 2 > AvgList[i])
                                    {
                                        MyPane.YAxisList[i].Scale.Max -= MyPane.YAxisList[i].Scale.MajorStep;
                                        MyPane.YAxisList[i].Scale.Min -= MyPane.YAxisList[i].Scale.MajorStep;
                                    }
                                    // If that went past the average by more than half a step, one
                                    // step back up leaves the midpoint within half a step of it.
                                    if (AvgList[i] - (MyPane.YAxisList[i].Scale.Max + MyPane.YAxisList[i].Scale.Min) / 2 > MyPane.YAxisList[i].Scale.MajorStep / 2)
                                    {
                                        MyPane.YAxisList[i].Scale.Max += MyPane.YAxisList[i].Scale.MajorStep;
                                        MyPane.YAxisList[i].Scale.Min += MyPane.YAxisList[i].Scale.MajorStep;
                                    }
                                }
                                else
                                {
                                    // A midpoint that already equals the average needs no shift.
                                    if ((MyPane.YAxisList[i].Scale.Max + MyPane.YAxisList[i].Scale.Min) / 2 < AvgList[i])
                                    {
                                        // Mirror of the branch above: step up until the midpoint
                                        // reaches the average. With the 3..47 example and an
                                        // average of 30, the midpoint goes from 21.978 to 26.378
                                        // to 30.778.
                                        while ((MyPane.YAxisList[i].Scale.Max + MyPane.YAxisList[i].Scale.Min) / 2 < AvgList[i])
                                        {
                                            MyPane.YAxisList[i].Scale.Max += MyPane.YAxisList[i].Scale.MajorStep;
                                            MyPane.YAxisList[i].Scale.Min += MyPane.YAxisList[i].Scale.MajorStep;
                                        }
                                        // In the example, 30.778 is 0.778 past 30, which is under
                                        // half of 4.4, so no step back is taken and the window
                                        // stays at 8.756..52.8.
                                        if ((MyPane.YAxisList[i].Scale.Max + MyPane.YAxisList[i].Scale.Min) / 2 - AvgList[i] > MyPane.YAxisList[i].Scale.MajorStep / 2)
                                        {
                                            MyPane.YAxisList[i].Scale.Max -= MyPane.YAxisList[i].Scale.MajorStep;
                                            MyPane.YAxisList[i].Scale.Min -= MyPane.YAxisList[i].Scale.MajorStep;
                                        }
                                    }
                                }
                            }
                            catch
                            {

                            }
                            // Set outside the try, so the minor grid is half the major step even
                            // when the centring did not finish; a unit step gives minor ticks
                            // every 0.5.
                            MyPane.YAxisList[i].Scale.MinorStep = MyPane.YAxisList[i].Scale.MajorStep / 2;
                        }
                    }
                    else
                    {
                        // Same steps as the left-axis pass, applied to the right-hand axes with
                        // AvgList2 as the target averages.
                        for (int i = 0; i < MyPane.Y2AxisList.Count; i++)
                        {
                            try
                            {
                                MyPane.Y2AxisList[i].Scale.MinorStepAuto = false;
                                MyPane.Y2AxisList[i].Scale.MajorStepAuto = false;
                                // Spans under ten get the same unit-step, ten-unit window as the
                                // left axes, with the same odd and even midpoint rule.
                                if (MyPane.Y2AxisList[i].Scale.Max - MyPane.Y2AxisList[i].Scale.Min < 10)
                                {
                                    MyPane.Y2AxisList[i].Scale.MajorStep = 1;
                                    int dInteger = (int)Math.Floor((MyPane.Y2AxisList[i].Scale.Max + MyPane.Y2AxisList[i].Scale.Min) / 2);
                                    MyPane.Y2AxisList[i].Scale.Max = dInteger % 2 == 1 ? dInteger + 6 : dInteger + 5;
                                    MyPane.Y2AxisList[i].Scale.Min = MyPane.Y2AxisList[i].Scale.Max - 10;
                                }
                                else
                                {
                                    MyPane.Y2AxisList[i].Scale.MajorStep = (MyPane.Y2AxisList[i].Scale.Max - MyPane.Y2AxisList[i].Scale.Min) / 10;
                                    MyPane.Y2AxisList[i].Scale.Max = MyPane.Y2AxisList[i].Scale.MajorStep * Math.Floor(MyPane.Y2AxisList[i].Scale.Max / MyPane.Y2AxisList[i].Scale.MajorStep);
                                    MyPane.Y2AxisList[i].Scale.Min = MyPane.Y2AxisList[i].Scale.Max - MyPane.Y2AxisList[i].Scale.MajorStep * 10.001;
                                }
                                // The window slides toward AvgList2[i] in whole steps, then steps
                                // back once if it went past by more than half a step.
                                if ((MyPane.Y2AxisList[i].Scale.Max + MyPane.Y2AxisList[i].Scale.Min) / 2 > AvgList2[i])
                                {
                                    while ((MyPane.Y2AxisList[i].Scale.Max + MyPane.Y2AxisList[i].Scale.Min) / 2 > AvgList2[i])
                                    {
                                        MyPane.Y2AxisList[i].Scale.Max -= MyPane.Y2AxisList[i].Scale.MajorStep;
                                        MyPane.Y2AxisList[i].Scale.Min -= MyPane.Y2AxisList[i].Scale.MajorStep;
                                    }
                                    if (AvgList2[i] - (MyPane.Y2AxisList[i].Scale.Max + MyPane.Y2AxisList[i].Scale.Min) / 2 > MyPane.Y2AxisList[i].Scale.MajorStep / 2)
                                    {
                                        MyPane.Y2AxisList[i].Scale.Max += MyPane.Y2AxisList[i].Scale.MajorStep;
                                        MyPane.Y2AxisList[i].Scale.Min += MyPane.Y2AxisList[i].Scale.MajorStep;
                                    }
                                }
                                else
                                {
                                    if ((MyPane.Y2AxisList[i].Scale.Max + MyPane.Y2AxisList[i].Scale.Min) / 2 < AvgList2[i])
                                    {
                                        while ((MyPane.Y2AxisList[i].Scale.Max + MyPane.Y2AxisList[i].Scale.Min) / 2 < AvgList2[i])
                                        {
                                            MyPane.Y2AxisList[i].Scale.Max += MyPane.Y2AxisList[i].Scale.MajorStep;
                                            MyPane.Y2AxisList[i].Scale.Min += MyPane.Y2AxisList[i].Scale.MajorStep;
                                        }
                                        if ((MyPane.Y2AxisList[i].Scale.Max + MyPane.Y2AxisList[i].Scale.Min) / 2 - AvgList2[i] > MyPane.Y2AxisList[i].Scale.MajorStep / 2)
                                        {
                                            MyPane.Y2AxisList[i].Scale.Max -= MyPane.Y2AxisList[i].Scale.MajorStep;
                                            MyPane.Y2AxisList[i].Scale.Min -= MyPane.Y2AxisList[i].Scale.MajorStep;
                                        }
                                    }
                                }
                            }
                            catch
                            {
                            }
                            // As on the left axes, the minor ticks fall at half the major step
                            // even when the try block was cut short.
                            MyPane.Y2AxisList[i].Scale.MinorStep = MyPane.Y2AxisList[i].Scale.MajorStep / 2;
                        }
                    }
                }
            }
        }
        #endregion
    }
}
