/*
 * Collects a real-time sampling setup: a data source listed from the MainFrm slave ids, four
 * channel choices and a sample interval of 1 to 1000 ms. Callers fill the channel lists with Add
 * before the form loads and subscribe to OKClick, which receives all six values as text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ServoPro
{
    public partial class RealTimeSetting : Form
    {
        /// <summary>
        /// 传递数据
        /// </summary>
        public delegate void ChangeText(string Source, string Channel1, string Channel2, string Channel3, string Channel4, string Interval);
        public event ChangeText OKClick;
        public RealTimeSetting()
        {
            InitializeComponent();

            cmbDataOrigin.Focus();
        }

        /// <summary>
        /// 添加item
        /// </summary>
        public void Add(string[] AddItem)
        {
            // The same array goes into all four lists, and Load then selects indexes 0 to 3, so it
            // must hold at least four items.
            cmbChannel1.Items.AddRange(AddItem);
            cmbChannel2.Items.AddRange(AddItem);
            cmbChannel3.Items.AddRange(AddItem);
            cmbChannel4.Items.AddRange(AddItem);
        }

        private void RealTimeSetting_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < MainFrm.SlaveId.Count; i++)
            {
                // For example, a first slave id of 5 gives "驱动器1     站号5".
                cmbDataOrigin.Items.Add("驱动器" + (i + 1).ToString() + "     站号" + MainFrm.SlaveId[i].ToString());
            }
            cmbDataOrigin.SelectedIndex = 0;
            cmbChannel1.SelectedIndex = 0;
            cmbChannel2.SelectedIndex = 1;
            cmbChannel3.SelectedIndex = 2;
            cmbChannel4.SelectedIndex = 3;
        }

        /// <summary>
        /// 确定按钮事件
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The interval arrives as decimal text, for example "1", and a handler must be
            // subscribed for this call to succeed.
            OKClick(cmbDataOrigin.Text, cmbChannel1.Text, cmbChannel2.Text, cmbChannel3.Text, cmbChannel4.Text, nudownFequency.Value.ToString());
            this.Close();
        }
    }
}
