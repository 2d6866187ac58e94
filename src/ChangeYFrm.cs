/*
 * Dialog that picks a channel and a new Y range. On a valid OK the caller reads ChannelIndex,
 * ChannelMax and ChannelMin, which stay untouched otherwise.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ServoPro
{
    /// <summary>
    /// 修改Y轴范围：选择通道(0..7为通道1..8，8、9为计算通道)，输入最大值、最小值
    /// </summary>
    public partial class ChangeYFrm : Form
    {
        public int ChannelIndex;
        public double ChannelMax;
        public double ChannelMin;
        //下拉框各项对应的通道号
        List<int> Channels = new List<int>();

        public ChangeYFrm(int DriverCnt)
        {
            InitializeComponent();
            for (int i = 0; i < 4 * DriverCnt; i++)
            {
                Channels.Add(i);
                cmbChannel.Items.Add("通道" + (i + 1));
            }
            // The two calculated channels always map to 8 and 9, so Channels translates list
            // positions to channel numbers. With DriverCnt 1 the list holds 0..3 then 8 and 9, so
            // position 4 gives 8.
            for (int i = 0; i < 2; i++)
            {
                Channels.Add(8 + i);
                cmbChannel.Items.Add("计算通道" + (i + 1));
            }
            cmbChannel.SelectedIndex = 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            double Max, Min;
            // Equal bounds are rejected too, and the dialog stays open.
            if (!double.TryParse(txtMax.Text, out Max) || !double.TryParse(txtMin.Text, out Min) || Max <= Min)
            {
                MessageBox.Show("请输入有效的最大值和最小值（最大值大于最小值）！", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ChannelIndex = Channels[cmbChannel.SelectedIndex];
            ChannelMax = Max;
            ChannelMin = Min;
            DialogResult = DialogResult.OK;
        }
    }
}
