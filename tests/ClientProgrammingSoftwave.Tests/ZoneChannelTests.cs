/*
 * Exercises zone and channel editing on MainForm through the Ui helpers. Deletes must keep the
 * tree view, the static lists (zone names, channel names, channel tables, channel counts, scan
 * list members) and the double-watch combos in step. Navigation buttons must land on the expected
 * entries afterwards, and adding and deleting must stop at their limits. Names must be unique and
 * fit in 16 GBK bytes. Each test builds a new MainForm and reads the static data straight off the
 * class.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ClientProgrammingSoftwave.Tests
{
    /// <summary>
    /// 任务4和5: 区域与信道
    /// </summary>
    public class ZoneChannelTests
    {
        static string[] RxFreqs(int zone)
        {
            // RxFreq values read back formatted to five decimals, e.g. typing "420" reads back as
            // "420.00000".
            return MainForm.listChannelInfo[zone].Rows.Cast<DataRow>().Select(r => Convert.ToString(r["RxFreq"])).ToArray();
        }

        static string[] ScanListMembers()
        {
            // Each member row is rendered as "zone,channel" from its first two columns.
            return MainForm.listScanListMember[0].Rows.Cast<DataRow>().Select(r => r[0] + "," + r[1]).ToArray();
        }

        static void AddScanListMembers(MainForm form, params int[] zoneChannel)
        {
            form.Call("listScanListMemberDataTableAdd");
            // Arguments are flat pairs: 0, 0, 1, 0 adds zone 0 channel 0, then zone 1 channel 0.
            // An odd count would index past the end.
            for (int i = 0; i < zoneChannel.Length; i += 2)
                MainForm.listScanListMember[0].Rows.Add(zoneChannel[i], zoneChannel[i + 1]);
        }

        [Fact]
        public void DeletingTheMiddleZoneKeepsEveryListInStep()
        {
            MainForm form = new MainForm();
            // Two adds give three zones, and the typing that follows edits the only channel of
            // 区域3.
            form.Press("button_ZoneAdd", 2);
            form.Type("textBox_RxFreq", "420");                       //区域3
            form.Press("button_ZoneUp");
            form.Press("button_ChannelAdd");                          //区域2: 两个信道
            form.Type("textBox_RxFreq", "410");
            ComboBox doubleWatchZone = form.Get<ComboBox>("comboBox_DoubleWatchZone");
            doubleWatchZone.SelectedIndex = 1;
            // Members are (0,0), (1,0), (1,1) and (2,0); the last must become (1,0) once zone
            // index 1 is gone.
            AddScanListMembers(form, 0, 0, 1, 0, 1, 1, 2, 0);

            // Deletes the current zone, 区域2, which has two channels and is also the double-watch
            // zone.
            form.Press("button_ZoneDelete");

            // The zone nodes sit under the third child of the root node.
            Assert.Equal(new[] { "区域1", "区域3" }, Ui.Texts(form.Get<TreeView>("treeView1").Nodes[0].Nodes[2].Nodes));
            Assert.Equal(new[] { "区域1", "区域3" }, MainForm.listZoneName);
            Assert.Equal(2, MainForm.listChannelInfo.Count);
            Assert.Equal(new[] { "400.02500" }, RxFreqs(0));
            Assert.Equal(new[] { "420.00000" }, RxFreqs(1));
            // Counts were 1, 2, 1; they shift left to 1, 1, and the freed third slot reads 0.
            Assert.Equal(new[] { 1, 1, 0 }, MainForm.channelNum.Take(3));
            Assert.Equal(new[] { "区域1", "区域3" }, Ui.Texts(doubleWatchZone));
            // The selected double-watch zone was deleted, so the selection falls back to index 0
            // and the channel list shows the channels of 区域1.
            Assert.Equal(0, doubleWatchZone.SelectedIndex);
            Assert.Equal(new[] { "信道1" }, Ui.Texts(form.Get<ComboBox>("comboBox_DoubleWatchChannel")));
            Assert.Equal(new[] { "0,0", "1,0" }, ScanListMembers());
            // After the delete, the form shows the zone that moved into the freed slot, 区域3.
            Assert.Equal("区域3", form.Get<TextBox>("textBox_ZoneName").Text);
            Assert.Equal("420.00000", form.Get<TextBox>("textBox_RxFreq").Text);

            //第一个/上一个/下一个/最后一个
            form.Press("button_ZoneFirst");
            Assert.Equal("区域1", form.Get<TextBox>("textBox_ZoneName").Text);
            Assert.Equal("400.02500", form.Get<TextBox>("textBox_RxFreq").Text);
            form.Press("button_ZoneDown");
            Assert.Equal("区域3", form.Get<TextBox>("textBox_ZoneName").Text);
            // Moving to another zone also shows its first channel.
            Assert.Equal("信道1", form.Get<TextBox>("textBox_ChannelName").Text);
            form.Press("button_ZoneUp");
            Assert.Equal("区域1", form.Get<TextBox>("textBox_ZoneName").Text);
            form.Press("button_ZoneLast");
            Assert.Equal("420.00000", form.Get<TextBox>("textBox_RxFreq").Text);
        }

        [Fact]
        public void DeletingTheFirstZoneShowsTheNextZonesChannelsForDoubleWatch()
        {
            MainForm form = new MainForm();
            form.Press("button_ZoneAdd");
            form.Press("button_ChannelAdd");                          //区域2: 信道1, 信道2
            // Selects 区域1 so that it is the zone deleted.
            form.Press("button_ZoneFirst");

            form.Press("button_ZoneDelete");

            Assert.Equal(new[] { "区域2" }, MainForm.listZoneName);
            Assert.Equal(new[] { "区域2" }, Ui.Texts(form.Get<ComboBox>("comboBox_DoubleWatchZone")));
            // With 区域1 gone, the double-watch channel list is rebuilt from 区域2, now at index 0.
            Assert.Equal(new[] { "信道1", "信道2" }, Ui.Texts(form.Get<ComboBox>("comboBox_DoubleWatchChannel")));
            // The count of 2 for 区域2 moves into slot 0, and its old slot reads 0.
            Assert.Equal(new[] { 2, 0 }, MainForm.channelNum.Take(2));
        }

        [Fact]
        public void DeletingTheMiddleChannelKeepsEveryListInStep()
        {
            MainForm form = new MainForm();
            form.Press("button_ZoneAdd");                             //区域2
            form.Press("button_ZoneFirst");
            form.Type("textBox_RxFreq", "401");
            form.Press("button_ChannelAdd");
            form.Type("textBox_RxFreq", "402");
            form.Press("button_ChannelAdd");
            form.Type("textBox_RxFreq", "403");
            ComboBox doubleWatchChannel = form.Get<ComboBox>("comboBox_DoubleWatchChannel");
            Assert.Equal(new[] { "信道1", "信道2", "信道3" }, Ui.Texts(doubleWatchChannel));
            doubleWatchChannel.SelectedIndex = 1;
            AddScanListMembers(form, 0, 0, 0, 1, 0, 2, 1, 0);
            form.Press("button_ChannelFirst");
            // First, then Down, selects 信道2, the middle channel, which is also the double-watch
            // channel.
            form.Press("button_ChannelDown");

            form.Press("button_ChannelDelete");

            TreeNode zone = form.Get<TreeView>("treeView1").Nodes[0].Nodes[2].Nodes[0];
            // The remaining names are not renumbered: 信道3 keeps its name.
            Assert.Equal(new[] { "信道1", "信道3" }, Ui.Texts(zone.Nodes));
            Assert.Equal(new[] { "信道1", "信道3" }, MainForm.listChannelName[0]);
            Assert.Equal(new[] { "401.00000", "403.00000" }, RxFreqs(0));
            Assert.Equal(new[] { 2, 1 }, MainForm.channelNum.Take(2));
            Assert.Equal(new[] { "信道1", "信道3" }, Ui.Texts(doubleWatchChannel));
            Assert.Equal(0, doubleWatchChannel.SelectedIndex);
            // (0,1) is dropped and (0,2) becomes (0,1); the member in zone 1 is untouched.
            Assert.Equal(new[] { "0,0", "0,1", "1,0" }, ScanListMembers());
            // The channel that slid into the deleted slot is the one shown.
            Assert.Equal("信道3", form.Get<TextBox>("textBox_ChannelName").Text);
            Assert.Equal("403.00000", form.Get<TextBox>("textBox_RxFreq").Text);

            form.Press("button_ChannelFirst");
            Assert.Equal("401.00000", form.Get<TextBox>("textBox_RxFreq").Text);
            form.Press("button_ChannelDown");
            Assert.Equal("信道3", form.Get<TextBox>("textBox_ChannelName").Text);
            form.Press("button_ChannelUp");
            Assert.Equal("信道1", form.Get<TextBox>("textBox_ChannelName").Text);
            form.Press("button_ChannelLast");
            Assert.Equal("403.00000", form.Get<TextBox>("textBox_RxFreq").Text);
        }

        [Fact]
        public void ZoneAndChannelCountsStayWithinTheirLimits()
        {
            MainForm form = new MainForm();
            // After this call, three zone adds stop at two zones, as asserted below.
            MainForm.deviceInfoChange("SD900", 3);
            form.Press("button_ZoneAdd", 3);
            Assert.Equal(new[] { "区域1", "区域2" }, MainForm.listZoneName);
            // The second delete does not remove the last remaining zone.
            form.Press("button_ZoneDelete", 2);
            Assert.Equal(1, MainForm.zoneNum);
            Assert.Single(MainForm.listZoneName);

            // Twenty adds stop at 16 channels, and the tree and the name list agree on that count.
            form.Press("button_ChannelAdd", 20);
            Assert.Equal(16, MainForm.channelNum[0]);
            Assert.Equal(16, form.Get<TreeView>("treeView1").Nodes[0].Nodes[2].Nodes[0].Nodes.Count);
            Assert.Equal("信道16", MainForm.listChannelName[0].Last());
            // Sixteen deletes from 16 channels stop at one channel and one table row.
            form.Press("button_ChannelDelete", 16);
            Assert.Equal(1, MainForm.channelNum[0]);
            Assert.Single(MainForm.listChannelInfo[0].Rows.Cast<DataRow>());
        }

        [Fact]
        public void RenamesAreUniqueAndAtMostSixteenGbkBytes()
        {
            MainForm form = new MainForm();
            form.Press("button_ZoneAdd");
            form.Press("button_ChannelAdd");                          //区域2: 信道1, 信道2
            TreeNode zones = form.Get<TreeView>("treeView1").Nodes[0].Nodes[2];

            // A duplicate name raises one box captioned 提示信息, and the old name is restored.
            Assert.Equal(new[] { "提示信息" }, Ui.Answer(() => form.Type("textBox_ZoneName", "区域1")));
            Assert.Equal("区域2", form.Get<TextBox>("textBox_ZoneName").Text);
            // Nine Chinese characters take 18 GBK bytes, which is over 16.
            Assert.Equal(new[] { "提示信息" }, Ui.Answer(() => form.Type("textBox_ZoneName", "一二三四五六七八九")));
            Assert.Equal("区域2", form.Get<TextBox>("textBox_ZoneName").Text);
            // Eight characters take exactly 16 bytes and are accepted with no box.
            Assert.Empty(Ui.Answer(() => form.Type("textBox_ZoneName", "一二三四五六七八")));
            Assert.Equal(new[] { "区域1", "一二三四五六七八" }, Ui.Texts(zones.Nodes));
            Assert.Equal(new[] { "区域1", "一二三四五六七八" }, MainForm.listZoneName);

            Assert.Equal(new[] { "提示信息" }, Ui.Answer(() => form.Type("textBox_ChannelName", "信道1")));
            Assert.Equal("信道2", form.Get<TextBox>("textBox_ChannelName").Text);
            // Seventeen ASCII letters are 17 bytes, one over the limit.
            Assert.Equal(new[] { "提示信息" }, Ui.Answer(() => form.Type("textBox_ChannelName", "ABCDEFGHIJKLMNOPQ")));
            Assert.Equal("信道2", form.Get<TextBox>("textBox_ChannelName").Text);
            // The rename applies to the current channel of zone index 1, so only that node and
            // list entry change.
            Assert.Empty(Ui.Answer(() => form.Type("textBox_ChannelName", "北京")));
            Assert.Equal(new[] { "信道1", "北京" }, Ui.Texts(zones.Nodes[1].Nodes));
            Assert.Equal(new[] { "信道1", "北京" }, MainForm.listChannelName[1]);
        }

        [Fact]
        public void NameKeysStopAtSixteenGbkBytes()
        {
            MainForm form = new MainForm();
            TextBox zoneName = form.Get<TextBox>("textBox_ZoneName");
            zoneName.Text = "ABCDEFGHIJKLMNO";                         //15字节
            // Fifteen bytes plus one ASCII byte reaches 16, so the key is accepted.
            Assert.True(form.Key("textBox_ZoneName", 'P'));
            // A Chinese character adds two bytes, making 17, so it is rejected.
            Assert.False(form.Key("textBox_ZoneName", '北'));
            zoneName.Text = "一二三四五六七八";                          //16字节
            Assert.False(form.Key("textBox_ZoneName", 'A'));
            // Backspace is still accepted at the limit.
            Assert.True(form.Key("textBox_ZoneName", '\b'));
            form.Get<TextBox>("textBox_ChannelName").Text = "一二三四五六七八";
            // Channel names follow the same 16-byte rule.
            Assert.False(form.Key("textBox_ChannelName", '北'));
        }
    }
}
