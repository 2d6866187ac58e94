/*
 * A form that plots a test result with ZedGraph, putting the command and actual values against
 * their sample index. On load it sets the window title from Result.File, builds the curves and
 * then calls AxisChange. When TestItem equals the step-test label, the axes follow the actual data
 * and the test start. Otherwise the axes follow the command data, and the X-axis title shows
 * Result.Scale and Result.Phase.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using ZedGraph;

namespace ServoPro.TestFrm
{
    public partial class StepAndWaveChartForm : Form
    {
        Result Result;
        string TestItem;
        public StepAndWaveChartForm(Result result,string testitem)
        {
            InitializeComponent();
            Result = result;
            TestItem = testitem;
        }

        private void StepAndWaveChartForm_Load(object sender, EventArgs e)
        {
            this.Text = Result.File;
            this.chartControl1.Focus();
            CreateGraph();
            chartControl1.AxisChange();
        }

        /// <summary>
        /// 主要用于绘制图表曲线
        /// </summary>
        private void CreateGraph()
        {
            // Clears the curve list first, so calling this again replaces the curves instead of
            // stacking new ones.
            GraphPane myPane = chartControl1.GraphPane;
            myPane.CurveList.Clear();
            List<double> StepCommand = new List<double>();
            List<double> SineCommand = new List<double>();
            List<double> Actual = new List<double>();
            List<double> SampleIndex = new List<double>();
            // Loops over the count of CommandData and reads ActuallyData at the same index, so
            // ActuallyData must hold at least as many points.
            for (int i=0;i<Result.CommandData.Count;i++)
            {
                if (TestItem == "阶跃测试")
                {
                    StepCommand.Add(Result.CommandData[i]);
                }
                else 
                {
                    SineCommand.Add(Result.CommandData[i]);
                }
                Actual.Add(Result.ActuallyData[i]);
                SampleIndex.Add(i);
            }
            // Only one of StepCommand and SineCommand is filled, so one of the two command curves is always empty.
            // Red shows a step and green shows a sine.
            myPane.AddCurve("指令值", SampleIndex.ToArray(), StepCommand.ToArray(), Color.Red);
            myPane.AddCurve("指令值", SampleIndex.ToArray(), SineCommand.ToArray(), Color.Green);
            myPane.AddCurve("实际值", SampleIndex.ToArray(), Actual.ToArray(), Color.Blue);

            if (TestItem == "阶跃测试")
            {
                // Pads the actual data's span by 5% on each side. For example, actual values from
                // 0 to 100 give a Y range of -5 to 105. Max and Min throw when ActuallyData is
                // empty.
                myPane.YAxis.Scale.Max = Result.ActuallyData.Max() + (Result.ActuallyData.Max() - Result.ActuallyData.Min()) * 0.05;
                myPane.YAxis.Scale.Min = Result.ActuallyData.Min() - (Result.ActuallyData.Max() - Result.ActuallyData.Min()) * 0.05;
                // Starts the X axis 20 samples before StartTimePoint, clipped at 0. A start of 150
                // gives 130, while a start of 15 gives 0.
                if (Result.StartTimePoint - 20 > 0)
                {
                    myPane.XAxis.Scale.Min = Result.StartTimePoint - 20;
                }
                else
                {
                    myPane.XAxis.Scale.Min = 0;
                }
                myPane.XAxis.Scale.Max = Result.CommandData.Count;
               
            }
            else
            {
                // Bounds come from the command values, padded by 5% of the span of the actual
                // data, not of the command data.
                myPane.YAxis.Scale.Max = Result.CommandData.Max() + (Result.ActuallyData.Max() - Result.ActuallyData.Min()) * 0.05;
                myPane.YAxis.Scale.Min = Result.CommandData.Min() - (Result.ActuallyData.Max() - Result.ActuallyData.Min()) * 0.05;
                myPane.XAxis.Scale.Max = Result.CommandData.Count;
                myPane.XAxis.Scale.Min = 0;
                myPane.XAxis.Title.Text = "衰减比:" + Result.Scale + "   相位角差" + Result.Phase;
                myPane.XAxis.Title.IsVisible = true;
            }
        }
    }
}
