/*
 * Checks start-up. Program.Main must open a MainForm. A new form must hold one zone, one channel
 * and one receive group, show an SD970 in the 400-480 MHz band, and carry the default base
 * settings both in its controls and in dtBaseConfigInfo.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ClientProgrammingSoftwave.Tests
{
    /// <summary>
    /// 任务1: 启动
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void MainRunsTheMainWindow()
        {
            // Application.Run blocks until its form closes, so an Idle handler closes the first
            // open form. The shown check makes it act only once, because Idle keeps firing.
            Form shown = null;
            EventHandler close = (s, e) =>
            {
                if (Application.OpenForms.Count > 0 && shown == null)
                {
                    shown = Application.OpenForms[0];
                    shown.Close();
                }
            };
            Application.Idle += close;
            try
            {
                // Program is internal and Main has no access modifier, so Main is private and is
                // invoked through reflection with no arguments.
                Type program = typeof(MainForm).Assembly.GetType("ClientProgrammingSoftwave.Program");
                program.GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            }
            finally { Application.Idle -= close; }

            Assert.IsType<MainForm>(shown);
        }

        [Fact]
        public void NewWindowHoldsOneZoneChannelAndRxGroupWithDefaults()
        {
            MainForm form = new MainForm();

            TreeNode root = form.Get<TreeView>("treeView1").Nodes[0];
            Assert.Equal(new[] { "设备信息", "基本设置", "信道信息", "数字服务" }, Ui.Texts(root.Nodes));
            Assert.Equal(new[] { "区域1" }, Ui.Texts(root.Nodes[2].Nodes));
            Assert.Equal(new[] { "信道1" }, Ui.Texts(root.Nodes[2].Nodes[0].Nodes));
            Assert.Equal(new[] { "联系人", "接收组" }, Ui.Texts(root.Nodes[3].Nodes));
            Assert.Equal(new[] { "接收组列表1" }, Ui.Texts(root.Nodes[3].Nodes[1].Nodes));

            //信道页: listChannelInfoInit 的值
            Assert.Equal("区域1", form.Get<TextBox>("textBox_ZoneName").Text);
            Assert.Equal("信道1", form.Get<TextBox>("textBox_ChannelName").Text);
            Assert.Equal("400.02500", form.Get<TextBox>("textBox_RxFreq").Text);
            Assert.Equal("400.02500", form.Get<TextBox>("textBox_TxFreq").Text);
            Assert.Equal(1, form.Get<ComboBox>("comboBox_WorkMode").SelectedIndex);
            Assert.Equal(1, form.Get<ComboBox>("comboBox_PowerLevel").SelectedIndex);
            Assert.Equal(1, form.Get<ComboBox>("comboBox_Rx_CC").SelectedIndex);
            Assert.Equal("63.0", form.Get<ComboBox>("comboBox_Rx_CTCSS").Text);
            Assert.Equal("017", form.Get<ComboBox>("comboBox_Tx_DCS").Text);
            ComboBox rxGroupList = form.Get<ComboBox>("comboBox_RxGroupList");
            Assert.Equal(new[] { "无", "接收组列表1" }, Ui.Texts(rxGroupList));
            Assert.Equal("接收组列表1", rxGroupList.SelectedItem);
            Assert.Equal("接收组列表1", form.Get<TextBox>("textBox_RxGroupListName").Text);

            //设备信息页
            Assert.Equal("SD970", form.Get<TextBox>("textBox_DeviceType").Text);
            Assert.Equal("400-480MHz UHF频段", form.Get<TextBox>("textBox_FreqRange").Text);
            Assert.Equal("V3.01.01", form.Get<TextBox>("textBox_SoftwareVersion").Text);
            // The last program date shows today's date as yyyy-MM-dd.
            Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), form.Get<TextBox>("textBox_LastProgramDate").Text);
            Assert.Equal(64, MainForm.ZONE_SIZE);

            //基本设置页: dtBaseConfigInfoInit 的值, 没有一项回落
            int[] defaults = { 3, 2, 6, 4, 2, 1, 1, 1, 1, 1, 1, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, 3, 0, 0, 0, 0, 3 };
            string[] names = { "NoiseLevel", "SavePowerMode", "TOT", "VoxLevel", "VoxDelayTime", "OpenAlertTone", "LowBatAlertTone",
                               "KeyAlertTone", "DigitCallAlertTone", "SMS_AlertTone", "Voicebroadcast", "LongPressTime",
                               "PF1_ShortPress", "PF1_LongPress", "PF2_ShortPress", "PF2_LongPress", "P1_ShortPress", "P1_LongPress",
                               "P2_ShortPress", "P2_LongPress", "LanguageDisplay", "BacklightLevel", "BacklightTime", "LockKeyTime",
                               "RemoteMoniTime", "ScanListSelect", "CallHangTime" };
            DataRow baseConfig = MainForm.dtBaseConfigInfo.Rows[0];
            // The same 27 indexes must appear both as combo selections and as stored row values.
            Assert.Equal(defaults, names.Select(n => form.Get<ComboBox>("comboBox_" + n).SelectedIndex).ToArray());
            Assert.Equal(defaults, names.Select(n => Convert.ToInt32(baseConfig[n])).ToArray());
            Assert.Equal("1", form.Get<TextBox>("textBox_LocalID").Text);
            Assert.True(form.Get<CheckBox>("checkBox_FreqDisplay").Checked);
            Assert.False(form.Get<CheckBox>("checkBox_DoubleWatch").Checked);
            // Double watch starts off, so the zone combo is disabled while it already shows 区域1
            // and 信道1.
            Assert.Equal("区域1", form.Get<ComboBox>("comboBox_DoubleWatchZone").SelectedItem);
            Assert.Equal("信道1", form.Get<ComboBox>("comboBox_DoubleWatchChannel").SelectedItem);
            Assert.False(form.Get<ComboBox>("comboBox_DoubleWatchZone").Enabled);
        }
    }
}
