/*
 * Checks how MainForm.deviceInfoChange turns a model and band index into the static zone size and
 * frequency limits. Also checks how getDeviceInfo and getBaseconfigInfo fill their pages from the
 * first rows of dtDeviceInfo and dtBaseConfigInfo. The tests write straight into those shared
 * static tables and then call the loaders by name.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ClientProgrammingSoftwave.Tests
{
    /// <summary>
    /// 任务2和3: 机型与频段, 基本设置
    /// </summary>
    public class DeviceAndBaseConfigTests
    {
        [Fact]
        public void ModelAndBandSetZoneSizeAndFrequencyRange()
        {
            MainForm form = new MainForm();
            // For SD970, band indexes 0 to 4 map to these MHz limits and the zone size is 64.
            // SD900 has a zone size of 2.
            int[,] bands = { { 136, 174 }, { 220, 250 }, { 350, 390 }, { 400, 480 }, { 450, 520 } };
            for (int band = 0; band < 5; band++)
            {
                Assert.True(MainForm.deviceInfoChange("SD970", band));
                Assert.Equal(new[] { bands[band, 0], bands[band, 1] }, new[] { MainForm.FREQ_MIN, MainForm.FREQ_MAX });
            }
            Assert.Equal(64, MainForm.ZONE_SIZE);
            Assert.True(MainForm.deviceInfoChange("SD900", 0));
            Assert.Equal(2, MainForm.ZONE_SIZE);
            // An unknown model returns false but still applies band 1 (220-250) and keeps SD900's
            // zone size. An out-of-range band returns false, applies SD970's size and falls back
            // to 400-480.
            Assert.False(MainForm.deviceInfoChange("SD800", 1));
            Assert.Equal(new[] { 2, 220, 250 }, new[] { MainForm.ZONE_SIZE, MainForm.FREQ_MIN, MainForm.FREQ_MAX });
            Assert.False(MainForm.deviceInfoChange("SD970", 5));
            Assert.Equal(new[] { 64, 400, 480 }, new[] { MainForm.ZONE_SIZE, MainForm.FREQ_MIN, MainForm.FREQ_MAX });

            //频率输入框按频段检查
            MainForm.deviceInfoChange("SD970", 4);
            // 510 lies outside 400-480, so it is stored only because band 4 (450-520) is in force.
            form.Type("textBox_RxFreq", "510");
            Assert.Equal("510.00000", MainForm.listChannelInfo[0].Rows[0]["RxFreq"]);

            //设备信息页显示频段的文字
            MainForm.dtDeviceInfo.Rows[0]["FreqRangeIndex"] = 4;
            MainForm.dtDeviceInfo.Rows[0]["ChangePasswordEn"] = true;
            form.Call("getDeviceInfo");
            Assert.Equal("450-520MHz UHF频段", form.Get<TextBox>("textBox_FreqRange").Text);
            Assert.True(form.Get<TextBox>("textBox_ChangePassword").Enabled);
        }

        [Fact]
        public void BaseSettingsShowEachStoredValue()
        {
            MainForm form = new MainForm();
            // The added zone gets the added channel, so zone 2 has two channels. DoubleWatchZone 1
            // and DoubleWatchChannel 1 then select 区域2 and 信道2.
            form.Press("button_ZoneAdd");
            form.Press("button_ChannelAdd");                          //区域2: 信道1, 信道2
            DataRow row = MainForm.dtBaseConfigInfo.Rows[0];
            string[] names = { "NoiseLevel", "SavePowerMode", "TOT", "VoxLevel", "VoxDelayTime", "OpenAlertTone", "LanguageDisplay",
                               "BacklightLevel", "CallHangTime", "P2_LongPress" };
            int[] values = { 9, 0, 1, 5, 3, 0, 1, 0, 4, 5 };
            for (int i = 0; i < names.Length; i++)
                row[names[i]] = values[i];
            row["LocalID"] = "1234";
            row["FreqDisplay"] = false;
            row["DoubleWatchEnable"] = true;
            row["DoubleWatchZone"] = 1;
            row["DoubleWatchChannel"] = 1;

            form.Call("getBaseconfigInfo");

            Assert.Equal(values, names.Select(n => form.Get<ComboBox>("comboBox_" + n).SelectedIndex));
            Assert.Equal("1234", form.Get<TextBox>("textBox_LocalID").Text);
            Assert.False(form.Get<CheckBox>("checkBox_FreqDisplay").Checked);
            Assert.True(form.Get<CheckBox>("checkBox_DoubleWatch").Checked);
            ComboBox zone = form.Get<ComboBox>("comboBox_DoubleWatchZone");
            ComboBox channel = form.Get<ComboBox>("comboBox_DoubleWatchChannel");
            Assert.True(zone.Enabled && channel.Enabled);
            Assert.Equal("区域2", zone.SelectedItem);
            Assert.Equal(new[] { "信道1", "信道2" }, Ui.Texts(channel));
            Assert.Equal("信道2", channel.SelectedItem);
        }

        [Fact]
        public void StoredValuesPastTheListFallBackAndAreWrittenBack()
        {
            MainForm form = new MainForm();
            DataRow row = MainForm.dtBaseConfigInfo.Rows[0];
            // Every integer column gets 99, an index past any list. The loader must replace each
            // value with a fallback index and write it back, so the row and the combos agree.
            string[] names = MainForm.dtBaseConfigInfo.Columns.Cast<DataColumn>()
                .Where(c => c.DataType == typeof(int)).Select(c => c.ColumnName).ToArray();
            foreach (string name in names)
                row[name] = 99;

            form.Call("getBaseconfigInfo");

            //代码中的回落索引, 按 dataTableBaseConfigInfoAdd 的列顺序
            int[] fallback = { 3, 2, 6, 0, 2, 1, 1, 1, 1, 1, 1, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, 3, 0, 0, 0, 0, 3, 0, 0 };
            Assert.Equal(fallback, names.Select(n => Convert.ToInt32(row[n])));
            Assert.Equal(fallback, names.Select(n => form.Get<ComboBox>("comboBox_" + n).SelectedIndex));
        }
    }
}
