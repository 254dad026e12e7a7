/*
 * Covers the receive group lists, kept in parallel shared statics. listRxGroupListName holds the
 * names. listRxGroupListMember holds, per group, row indexes into dtLinkman. There are also the
 * tree nodes under 接收组 and a channel combo where 无 is index 0 and group n is index n. Deleting and
 * renaming must keep all of these aligned and renumber each channel's stored RxGroupList.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ClientProgrammingSoftwave.Tests
{
    /// <summary>
    /// 任务8和9: 接收组列表与成员
    /// </summary>
    public class RxGroupListTests
    {
        /// <summary>
        /// Appends contacts to the shared dtLinkman; a contact's member index is its row position,
        /// starting at 0.
        /// </summary>
        static void AddContacts(params string[] names)
        {
            foreach (string name in names)
                MainForm.dtLinkman.Rows.Add(name, "个呼", "1");
        }

        [Fact]
        public void DeletingTheMiddleGroupKeepsEveryListInStep()
        {
            MainForm form = new MainForm();
            AddContacts("张三", "李四", "王五");
            // With the default group plus two added, there are three groups. Group 1 holds 张三,
            // group 2 holds 李四 and group 3 holds 王五.
            form.Press("button_RxGroupListAdd", 2);
            for (int i = 0; i < 3; i++)
                MainForm.listRxGroupListMember[i].Add(i);
            ComboBox rxGroupList = form.Get<ComboBox>("comboBox_RxGroupList");
            Assert.Equal(new[] { "无", "接收组列表1", "接收组列表2", "接收组列表3" }, Ui.Texts(rxGroupList));
            // Channel 3 takes group 3, channel 2 takes group 2 and channel 1 keeps group 1. Group
            // 2 is then selected for deletion.
            form.Press("button_ChannelAdd", 2);                       //信道1..3 分别用接收组列表1..3
            form.Choose("comboBox_RxGroupList", 3);
            form.Press("button_ChannelUp");
            form.Choose("comboBox_RxGroupList", 2);
            form.Press("button_RxGroupListFirst");
            form.Press("button_RxGroupListDown");

            form.Press("button_RxGroupListDelete");

            // After deleting group 2, channel 2 drops to 0 (无), channel 3 shifts from 3 to 2 and
            // channel 1 stays at 1. The page shows 接收组列表3, which moved into the freed slot.
            // Channel 2 is current, so the combo shows 0.
            Assert.Equal(new[] { "接收组列表1", "接收组列表3" }, Ui.Texts(form.Get<TreeView>("treeView1").Nodes[0].Nodes[3].Nodes[1].Nodes));
            Assert.Equal(new[] { "接收组列表1", "接收组列表3" }, MainForm.listRxGroupListName);
            Assert.Equal(new[] { 0, 2 }, MainForm.listRxGroupListMember.SelectMany(m => m));
            Assert.Equal(new[] { "无", "接收组列表1", "接收组列表3" }, Ui.Texts(rxGroupList));
            Assert.Equal(0, rxGroupList.SelectedIndex);
            Assert.Equal(new[] { 1, 0, 2 }, MainForm.listChannelInfo[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["RxGroupList"])));
            Assert.Equal("接收组列表3", form.Get<TextBox>("textBox_RxGroupListName").Text);
            Assert.Equal(new[] { "王五" }, Ui.Texts(form.Get<ListView>("listView_RxGroupListMember")));

            form.Press("button_RxGroupListFirst");
            Assert.Equal("接收组列表1", form.Get<TextBox>("textBox_RxGroupListName").Text);
            form.Press("button_RxGroupListDown");
            Assert.Equal("接收组列表3", form.Get<TextBox>("textBox_RxGroupListName").Text);
            form.Press("button_RxGroupListUp");
            Assert.Equal("接收组列表1", form.Get<TextBox>("textBox_RxGroupListName").Text);
            form.Press("button_RxGroupListLast");
            Assert.Equal("接收组列表3", form.Get<TextBox>("textBox_RxGroupListName").Text);

            // A unique name gets no message and renames the tree node and the combo item in place.
            Assert.Empty(Ui.Answer(() => form.Type("textBox_RxGroupListName", "调度组")));
            Assert.Equal("调度组", form.Get<TreeView>("treeView1").Nodes[0].Nodes[3].Nodes[1].Nodes[1].Text);
            Assert.Equal(new[] { "无", "接收组列表1", "调度组" }, Ui.Texts(rxGroupList));
        }

        [Fact]
        public void GroupCountAndNamesFollowTheRules()
        {
            MainForm form = new MainForm();
            // Deleting the only group is refused, and adding stops at 32 groups, so with 无 the
            // combo has 33 items.
            form.Press("button_RxGroupListDelete");
            Assert.Single(MainForm.listRxGroupListName);

            form.Press("button_RxGroupListAdd", 40);
            Assert.Equal(32, MainForm.listRxGroupListName.Count);
            Assert.Equal(33, form.Get<ComboBox>("comboBox_RxGroupList").Items.Count);
            Assert.Equal("接收组列表32", form.Get<TextBox>("textBox_RxGroupListName").Text);

            // A duplicate name, or one longer than eight CJK characters, gets 提示信息, and the box
            // and the stored name revert.
            Assert.Equal(new[] { "提示信息" }, Ui.Answer(() => form.Type("textBox_RxGroupListName", "接收组列表1")));
            Assert.Equal("接收组列表32", form.Get<TextBox>("textBox_RxGroupListName").Text);
            Assert.Equal(new[] { "提示信息" }, Ui.Answer(() => form.Type("textBox_RxGroupListName", "一二三四五六七八A")));
            Assert.Equal("接收组列表32", MainForm.listRxGroupListName.Last());
            form.Get<TextBox>("textBox_RxGroupListName").Text = "一二三四五六七八";
            Assert.False(form.Key("textBox_RxGroupListName", '北'));
        }

        [Fact]
        public void MemberViewsShowTheCurrentGroupsContacts()
        {
            using (MainForm form = new MainForm())
            {
                AddContacts("张三", "李四");
                // Group 1 holds contact 1 (李四). Each contact is expected in exactly one of the two
                // views: the members view or the usable view.
                MainForm.listRxGroupListMember[0].Add(1);
                form.Press("button_RxGroupListAdd");
                ListView members = form.Get<ListView>("listView_RxGroupListMember");
                ListView usable = form.Get<ListView>("listView_RxGroupListUsableMember");
                Assert.Empty(Ui.Texts(members));
                Assert.Equal(new[] { "张三", "李四" }, Ui.Texts(usable));

                form.Press("button_RxGroupListFirst");
                Assert.Equal(new[] { "李四" }, Ui.Texts(members));
                Assert.Equal(new[] { "张三" }, Ui.Texts(usable));

                form.Press("button_RxGroupListLast");
                //选中一项: 高亮并记住其索引 (列表在窗口显示后才有选中事件)
                form.Show();
                form.Get<TabControl>("tabControl1").SelectedIndex = 4;
                usable.Items[1].Focused = true;
                usable.Items[1].Selected = true;
                Assert.Equal(SystemColors.MenuHighlight, usable.Items[1].BackColor);
                Assert.Equal(SystemColors.Window, usable.Items[0].BackColor);
                Assert.Equal(1, form.Get<int>("listView_RxGroupListUsableMemberSelectedIndex"));
            }
        }
    }
}
