/*
 * Drives a fresh MainForm through the channel page and checks what the controls show and what is
 * stored in MainForm.listChannelInfo[0], whose Rows[0] is channel 1. Every test starts from the
 * new-window channel, whose frequencies are 400.02500. The entries that are accepted and refused
 * imply a 400-480 MHz band.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ClientProgrammingSoftwave.Tests
{
    /// <summary>
    /// 任务6和7: 频率与信道参数
    /// </summary>
    public class ChannelInfoTests
    {
        [Fact]
        public void FrequenciesInsideTheBandAreRoundedAndStored()
        {
            // 430.123456 is expected as 430.12345 and 479.99999 as 479.99995. Each drops to the
            // next lower multiple of 0.00005 rather than to the nearest one. The stored values are
            // those same strings, not numbers.
            MainForm form = new MainForm();
            form.Type("textBox_RxFreq", "430.123456");
            form.Type("textBox_TxFreq", "479.99999");

            Assert.Equal("430.12345", form.Get<TextBox>("textBox_RxFreq").Text);
            Assert.Equal("479.99995", form.Get<TextBox>("textBox_TxFreq").Text);
            DataRow channel = MainForm.listChannelInfo[0].Rows[0];
            Assert.Equal(new object[] { "430.12345", "479.99995" }, new[] { channel["RxFreq"], channel["TxFreq"] });
        }

        [Fact]
        public void FrequenciesOutsideTheBandOrNotNumbersBringTheStoredOneBack()
        {
            // 480.1 lies just above the band and 399.9 just below it, 4a0 is not a number and the
            // empty string has no value. Each is expected to give one 警告 warning and to restore
            // the stored 400.02500. The final TxFreq check shows that a refused entry never
            // reaches the row.
            MainForm form = new MainForm();
            Assert.Equal(new[] { "警告" }, Ui.Answer(() => form.Type("textBox_RxFreq", "480.1")));
            Assert.Equal("400.02500", form.Get<TextBox>("textBox_RxFreq").Text);
            Assert.Equal(new[] { "警告" }, Ui.Answer(() => form.Type("textBox_RxFreq", "4a0")));
            Assert.Equal("400.02500", form.Get<TextBox>("textBox_RxFreq").Text);
            Assert.Equal(new[] { "警告" }, Ui.Answer(() => form.Type("textBox_TxFreq", "399.9")));
            Assert.Equal("400.02500", form.Get<TextBox>("textBox_TxFreq").Text);
            Assert.Equal(new[] { "警告" }, Ui.Answer(() => form.Type("textBox_TxFreq", "")));
            Assert.Equal("400.02500", MainForm.listChannelInfo[0].Rows[0]["TxFreq"]);
        }

        [Fact]
        public void FrequencyKeysTakeDigitsOneDotAndBackspace()
        {
            MainForm form = new MainForm();
            TextBox rx = form.Get<TextBox>("textBox_RxFreq");
            // True means the key press is let through. With 430 in the box, a digit, a first dot
            // and backspace pass, while a letter and a minus sign are refused.
            rx.Text = "430";
            Assert.Equal(new[] { true, true, true, false, false },
                         new[] { '5', '.', '\b', 'a', '-' }.Select(k => form.Key("textBox_RxFreq", k)));
            // A second dot is refused. At five decimals a sixth digit is refused, but backspace
            // still passes so the user can edit.
            rx.Text = "430.1";
            Assert.False(form.Key("textBox_RxFreq", '.'));
            rx.Text = "430.12345";
            Assert.False(form.Key("textBox_RxFreq", '6'));
            Assert.True(form.Key("textBox_RxFreq", '\b'));
            Assert.False(form.Key("textBox_TxFreq", 'a'));
        }

        [Fact]
        public void WorkModeEnablesTheDigitalOrAnalogControls()
        {
            MainForm form = new MainForm();
            Func<string, bool> enabled = name => form.Get<Control>(name).Enabled;
            ComboBox txLimit = form.Get<ComboBox>("comboBox_TxLimit");

            // Indexes 0, 1 and 2 of comboBox_WorkMode are analog, digital and mixed. The third
            // TxLimit item is relabelled for each mode.
            form.Choose("comboBox_WorkMode", 0);                      //模拟
            Assert.Equal("亚音匹配", txLimit.Items[2]);
            Assert.False(enabled("comboBox_Rx_CC") || enabled("comboBox_RxGroupList") || enabled("checkBox_VoiceEncryptEnable"));
            Assert.True(enabled("comboBox_BandWidth") && enabled("comboBox_RxSubType") && enabled("comboBox_TxSubType"));
            Assert.False(enabled("comboBox_Rx_CTCSS") || enabled("comboBox_Rx_DCS"));
            // Sub-type 1 enables the CTCSS box and sub-type 3 the DCS box, for each direction
            // separately. So RX CTCSS and TX DCS turn on while RX DCS and TX CTCSS stay off.
            form.Get<ComboBox>("comboBox_RxSubType").SelectedIndex = 1;
            form.Get<ComboBox>("comboBox_TxSubType").SelectedIndex = 3;
            Assert.True(enabled("comboBox_Rx_CTCSS") && enabled("comboBox_Tx_DCS"));
            Assert.False(enabled("comboBox_Rx_DCS") || enabled("comboBox_Tx_CTCSS"));

            form.Choose("comboBox_WorkMode", 1);                      //数字
            Assert.Equal("色码匹配", txLimit.Items[2]);
            Assert.True(enabled("comboBox_Rx_CC") && enabled("comboBox_SlotSelect") && enabled("checkBox_TDMA"));
            Assert.False(enabled("comboBox_BandWidth") || enabled("comboBox_RxSubType") || enabled("comboBox_Rx_CTCSS"));
            Assert.False(enabled("numericUpDown_VoiceEncrypt"));
            form.Get<CheckBox>("checkBox_VoiceEncryptEnable").Checked = true;
            Assert.True(enabled("numericUpDown_VoiceEncrypt"));

            // Mixed mode enables both the digital and the analog controls. The sub-types 1 and 3
            // chosen in analog mode survive the pass through digital and are stored with WorkMode
            // 2.
            form.Choose("comboBox_WorkMode", 2);                      //混合
            Assert.Equal("色码/亚音匹配", txLimit.Items[2]);
            Assert.True(enabled("comboBox_Rx_CC") && enabled("comboBox_BandWidth") && enabled("comboBox_Rx_CTCSS") && enabled("comboBox_Tx_DCS"));
            Assert.Equal(new object[] { 2, 1, 3 }, new[] { "WorkMode", "RxSubType", "TxSubType" }.Select(n => MainForm.listChannelInfo[0].Rows[0][n]));
        }

        [Fact]
        public void EachChannelKeepsItsOwnParameters()
        {
            // Channel 1 gets non-default values everywhere. A new channel must then show the
            // defaults, and going back to channel 1 must restore every value, so each channel
            // keeps its own row.
            MainForm form = new MainForm();
            string[] combos = { "PowerLevel", "TxLimit", "Rx_CC", "Tx_CC", "RxGroupList", "SlotSelect", "BandWidth" };
            int[] values = { 0, 2, 5, 15, 0, 1, 0 };
            for (int i = 0; i < combos.Length; i++)
                form.Choose("comboBox_" + combos[i], values[i]);
            string[] checks = { "VoiceEncryptEnable", "TDMA", "Compand", "Emphasize", "OnlyRx" };
            foreach (string name in checks)
                form.Get<CheckBox>("checkBox_" + name).Checked = true;
            NumericUpDown voiceEncrypt = form.Get<NumericUpDown>("numericUpDown_VoiceEncrypt");
            voiceEncrypt.Value = 1234;                            //用上下箭头选择密钥
            Ui.Raise(voiceEncrypt, "OnLeave");
            Assert.False(form.Key("numericUpDown_VoiceEncrypt", 'a'));
            // 100 is expected back as 100.0, so CTCSS values keep one decimal, while DCS codes
            // keep three digits such as 023.
            form.Type("comboBox_Rx_CTCSS", "88.5");
            form.Type("comboBox_Tx_CTCSS", "100");
            form.Type("comboBox_Rx_DCS", "023");
            form.Type("comboBox_Tx_DCS", "754");

            //CTCSS 只接受 63-254.1, DCS 按键只接受八进制数字
            form.Type("comboBox_Rx_CTCSS", "300");
            // 300 lies above 254.1 and 62.9 lies below 63, so each box keeps its previous value.
            Assert.Equal("88.5", form.Get<ComboBox>("comboBox_Rx_CTCSS").Text);
            form.Type("comboBox_Tx_CTCSS", "62.9");
            Assert.Equal("100.0", form.Get<ComboBox>("comboBox_Tx_CTCSS").Text);
            form.Get<ComboBox>("comboBox_Rx_DCS").Text = "02";
            Assert.Equal(new[] { true, false, false }, new[] { '7', '8', 'a' }.Select(k => form.Key("comboBox_Rx_DCS", k)));
            Assert.False(form.Key("comboBox_Tx_DCS", '9'));
            Assert.False(form.Key("comboBox_Rx_CTCSS", 'a'));

            DataRow first = MainForm.listChannelInfo[0].Rows[0];
            Assert.Equal(values, combos.Select(n => Convert.ToInt32(first[n])));
            Assert.All(checks, n => Assert.True((bool)first[n]));
            Assert.Equal(new object[] { 1234, "88.5", "100.0", "023", "754" },
                         new[] { "VoiceEncrypt", "Rx_CTCSS", "Tx_CTCSS", "Rx_DCS", "Tx_DCS" }.Select(n => first[n]));

            form.Press("button_ChannelAdd");                          //信道2: 默认值
            // New-channel defaults in combos order are PowerLevel 1, TxLimit 0, Rx_CC 1, Tx_CC 1,
            // RxGroupList 1, SlotSelect 0 and BandWidth 1.
            Assert.Equal(new[] { 1, 0, 1, 1, 1, 0, 1 }, combos.Select(n => form.Get<ComboBox>("comboBox_" + n).SelectedIndex));
            Assert.All(checks, n => Assert.False(form.Get<CheckBox>("checkBox_" + n).Checked));
            Assert.Equal("63.0", form.Get<ComboBox>("comboBox_Rx_CTCSS").Text);
            Assert.Equal(0, voiceEncrypt.Value);

            form.Press("button_ChannelFirst");
            Assert.Equal(values, combos.Select(n => form.Get<ComboBox>("comboBox_" + n).SelectedIndex));
            Assert.All(checks, n => Assert.True(form.Get<CheckBox>("checkBox_" + n).Checked));
            Assert.Equal(new[] { "88.5", "100.0", "023", "754" },
                         new[] { "Rx_CTCSS", "Tx_CTCSS", "Rx_DCS", "Tx_DCS" }.Select(n => form.Get<ComboBox>("comboBox_" + n).Text));
            Assert.Equal(1234, voiceEncrypt.Value);
            // Channel 2's own row still holds OnlyRx false, so the checkboxes set on channel 1 did
            // not spill into it.
            Assert.False((bool)MainForm.listChannelInfo[0].Rows[1]["OnlyRx"]);
        }
    }
}
