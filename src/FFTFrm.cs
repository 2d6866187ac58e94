/*
 * Plots an amplitude spectrum for each of the first ChannelCount data series as one ZedGraph
 * curve. Each series can first be cut to the inclusive sample range between the two cursors. The
 * samples then go through Spectrum, which turns N real samples into N/2+1 single-sided magnitudes.
 * Each magnitude is placed at frequency k·SampleRate/N, where N is the length after cutting.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Numerics;
using System.Windows.Forms;
using MathNet.Numerics.IntegralTransforms;
using ZedGraph;

namespace ServoPro
{
    /// <summary>
    /// FFT分析：前 ChannelCount 个通道的幅值谱(0..Fs/2)；可只取两光标之间的数据
    /// </summary>
    public partial class FFTFrm : Form
    {
        /// <summary>
        /// Curve colours repeat from the start after ten channels.
        /// </summary>
        static readonly Color[] CurveColor = { Color.Red, Color.Blue, Color.Green, Color.Orange, Color.Purple, Color.Brown, Color.Black, Color.Magenta, Color.Teal, Color.Gray };

        public FFTFrm(double SampleRate, int ChannelCount, IEnumerable<double>[] Data, int Cursor1, int Cursor2, bool UseCursor)
        {
            InitializeComponent();
            GraphPane Pane = zedGraphControl1.GraphPane;
            Pane.Title.Text = "FFT";
            Pane.XAxis.Title.Text = "频率(Hz)";
            Pane.YAxis.Title.Text = "幅值";
            for (int i = 0; i < ChannelCount && i < Data.Length; i++)
            {
                double[] Samples = Data[i].ToArray();
                if (UseCursor && Samples.Length > 0)
                {
                    // Cursors may come in either order and are clamped to the data; e.g. cursors
                    // 900 and 100 on 500 samples give Start 100, End 499, 400 samples, while
                    // cursors 600 and 700 give a negative count, so Take(0) leaves no samples.
                    int Start = Math.Max(0, Math.Min(Cursor1, Cursor2));
                    int End = Math.Min(Samples.Length - 1, Math.Max(Cursor1, Cursor2));
                    Samples = Samples.Skip(Start).Take(Math.Max(0, End - Start + 1)).ToArray();
                }
                double[] Amplitude = Spectrum(Samples);
                PointPairList List = new PointPairList();
                for (int k = 0; k < Amplitude.Length; k++)
                {
                    // Bin spacing is SampleRate/N; with 1000 Hz and 400 samples, bin 200 sits at
                    // 500 Hz; an empty sample set yields no bins, so this division never runs with
                    // N = 0.
                    List.Add(k * SampleRate / Samples.Length, Amplitude[k]);
                }
                Pane.AddCurve("通道" + (i + 1), List, CurveColor[i % CurveColor.Length], SymbolType.None);
            }
            zedGraphControl1.IsShowPointValues = true;
            zedGraphControl1.AxisChange();
        }

        /// <summary>
        /// 单边幅值谱，k = 0..N/2
        /// </summary>
        public static double[] Spectrum(double[] Samples)
        {
            int N = Samples.Length;
            if (N == 0)
                return new double[0];
            Complex[] X = Samples.Select(v => new Complex(v, 0)).ToArray();
            // The loop below divides each bin by N itself, so the transform is used without its
            // own scaling.
            Fourier.Forward(X, FourierOptions.Matlab);
            double[] Amplitude = new double[N / 2 + 1];
            for (int k = 0; k < Amplitude.Length; k++)
            {
                // DC and, for even N only, the Nyquist bin appear once in the full spectrum, while
                // every other bin folds in its negative-frequency twin and is doubled; N = 8 gives
                // factors 1,2,2,2,1, and N = 7 gives 1,2,2,2.
                Amplitude[k] = X[k].Magnitude / N * (k == 0 || 2 * k == N ? 1 : 2);
            }
            return Amplitude;
        }
    }
}
