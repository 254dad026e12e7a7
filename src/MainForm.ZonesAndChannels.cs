/*
 * Manages the zone and channel lists shown under the tree node titled 信道信息, and lets the user add,
 * delete, navigate and rename them. Several structures are kept aligned by index: the tree nodes,
 * listZoneName, listChannelName, listChannelInfo tables, channelNum counts, the double-watch combo
 * boxes, and the zone/channel numbers stored in listScanListMember rows. Every add or delete
 * updates all of these, then sets currentZone and currentChannel and refreshes the editors through
 * getListChannelInfo. The name and frequency text boxes check keystrokes in KeyPress and check the
 * whole value again in Leave. On Leave, a bad value is replaced by the stored one and a message is
 * shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Media;
using System.Text;
using System.Windows.Forms;

namespace ClientProgrammingSoftwave
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Appends a zone with one default channel under every 信道信息 node, but returns after the
        /// first one it finds. If ZONE_SIZE zones already exist, it does nothing.
        /// </summary>
        private void zoneAdd()
        {
            foreach (TreeNode n in treeView1.Nodes)
            {
                foreach (TreeNode nn in n.Nodes)
                {
                    if (nn.Text == "信道信息")
                    {
                        // zoneNum is raised before anything is built, so the count already
                        // includes the new zone when it is used below.
                        if (zoneNum < ZONE_SIZE)
                            zoneNum++;
                        else
                            return;

                        string zoneName = "";
                        // Picks the first name 区域1..区域N that is not already in listZoneName. For
                        // example, if 区域1 and 区域3 exist, the loop stops at 区域2.
                        for (int i = 1; i <= ZONE_SIZE; i++)
                        {
                            zoneName = "区域" + i.ToString();
                            if (!stringCompare(listZoneName, zoneName))//别名是否存在
                                break;
                        }

                        // The tree node, listZoneName and the double-watch zone combo each get one
                        // entry at the end, so their indexes stay equal.
                        TreeNode newZone = new TreeNode(zoneName);//区域节点
                        nn.Nodes.Add(newZone);
                        textBox_ZoneName.Text = newZone.Text;
                        listZoneName.Add(newZone.Text);
                        comboBox_DoubleWatchZone.Items.Add(newZone.Text);

                        // The node was just appended, so its Index is the new zone's position in
                        // every parallel list.
                        currentZone = newZone.Index;

                        // Called before listChannelInfo[currentZone] is used below, so a table has
                        // to exist at that index.
                        listChannelInfoDataTableAdd();

                        // A new zone starts with exactly one channel, which matches the single
                        // channel node and row created below.
                        channelNum[currentZone] = 1;

                        TreeNode newChannel = new TreeNode("信道" + channelNum[currentZone].ToString());//信道节点
                        newZone.Nodes.Add(newChannel);
                        textBox_ChannelName.Text = newChannel.Text;

                        // The list is attached first and filled afterwards; both are the same
                        // reference, so the order makes no difference.
                        List<string> tmplist = new List<string>();
                        listChannelName.Add(tmplist);
                        tmplist.Add(newChannel.Text);

                        currentChannel = newChannel.Index;

                        // Adds an empty row for the channel, lets listChannelInfoInit fill its
                        // defaults, then loads it into the editors.
                        DataRow dr = listChannelInfo[currentZone].NewRow();
                        listChannelInfo[currentZone].Rows.Add(dr);
                        listChannelInfoInit(currentZone, currentChannel);
                        getListChannelInfo(currentZone, currentChannel);

                        treeView1.ExpandAll();

                        // Returning here keeps the zone from being added under a second 信道信息 node.
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the zone whose tree text matches textBox_ZoneName. It shifts every index-keyed
        /// structure down to close the gap, and it never removes the last remaining zone.
        /// </summary>
        private void zoneDelete()
        {
            foreach (TreeNode n in treeView1.Nodes)
            {
                foreach (TreeNode nn in n.Nodes)
                {
                    if (nn.Text == "信道信息")
                    {
                        foreach (TreeNode nx in nn.Nodes)
                        {
                            if (nx.Text == textBox_ZoneName.Text)
                            {
                                // At least one zone must remain; with one zone left, nothing is
                                // changed.
                                if (zoneNum > 1)//至少保留一个
                                    zoneNum--;
                                else
                                    return;

                                // These names are removed before the channel combo is refilled
                                // below, so listChannelName[0] there already means the zone that
                                // is now first.
                                listZoneName.RemoveAt(nx.Index);
                                listChannelName.RemoveAt(nx.Index);
                                // Deleting a later zone leaves index 0 valid. If the deleted zone
                                // was the double-watch zone, the selection moves to zone 0 and its
                                // channels are loaded before the item is removed.
                                if (nx.Index > 0)//防止删除的区域为第一个
                                {
                                    if (comboBox_DoubleWatchZone.SelectedIndex == nx.Index)
                                    {
                                        comboBox_DoubleWatchZone.SelectedIndex = 0;//该区域正在使用，设置为第0个区域

                                        comboBox_DoubleWatchChannel.Items.Clear();
                                        for (int i = 0; i < listChannelName[0].Count; i++)
                                        {
                                            comboBox_DoubleWatchChannel.Items.Add(listChannelName[0][i]);
                                        }
                                        comboBox_DoubleWatchChannel.SelectedIndex = 0;//选择第0个信道
                                    }
                                    comboBox_DoubleWatchZone.Items.RemoveAt(nx.Index);
                                }
                                else
                                {
                                    // Deleting zone 0 removes the first combo item, so the zone
                                    // that moved into slot 0 is selected and its channel list is
                                    // reloaded.
                                    comboBox_DoubleWatchZone.Items.RemoveAt(nx.Index);
                                    comboBox_DoubleWatchZone.SelectedIndex = 0;//选择第0个区域

                                    comboBox_DoubleWatchChannel.Items.Clear();
                                    for (int i = 0; i < listChannelName[0].Count; i++)
                                    {
                                        comboBox_DoubleWatchChannel.Items.Add(listChannelName[0][i]);
                                    }
                                    comboBox_DoubleWatchChannel.SelectedIndex = 0;//选择第0个信道
                                }

                                listChannelInfo.RemoveAt(nx.Index);

                                // Closes the gap in the fixed-size channelNum array. With counts
                                // [2,5,3,0] and zone 1 deleted, the result is [2,3,0,0], and the
                                // last slot is cleared.
                                for (int i = nx.Index; i < ZONE_SIZE - 1; i++)
                                {
                                    channelNum[i] = channelNum[i + 1];
                                }
                                channelNum[ZONE_SIZE - 1] = 0;

                                // Keeps the selection at the same position, or steps back when the
                                // last zone was removed. With 3 zones and index 2 deleted, zoneNum
                                // becomes 2, so currentZone goes from 2 to 1.
                                currentZone = nx.Index;
                                if (currentZone == zoneNum)
                                {
                                    currentZone--;
                                }
                                currentChannel = 0;
                                textBox_ZoneName.Text = listZoneName[currentZone];
                                textBox_ChannelName.Text = listChannelName[currentZone][currentChannel];
                                getListChannelInfo(currentZone, currentChannel);

                                // Column 0 of each scan-list member row holds a zone index. Rows
                                // that point at the deleted zone are dropped.
                                for (int i = 0; i < listScanListMember.Count; i++)
                                {
                                    // j only advances when a row is kept, because RemoveAt moves
                                    // the next row into slot j.
                                    for (int j = 0; j < listScanListMember[i].Rows.Count; )
                                    {
                                        int ret = Convert.ToInt32(listScanListMember[i].Rows[j][0]);
                                        if (ret == nx.Index)
                                        {
                                            listScanListMember[i].Rows.RemoveAt(j);
                                        }
                                        else
                                        {
                                            j++;
                                        }
                                    }
                                }

                                // Renumbers the members of later zones. With zone 1 deleted, a
                                // member in zone 3 now refers to zone 2.
                                for (int i = 0; i < listScanListMember.Count; i++)
                                {
                                    for (int j = 0; j < listScanListMember[i].Rows.Count; j++)
                                    {
                                        int ret = Convert.ToInt32(listScanListMember[i].Rows[j][0]);
                                        if (ret > nx.Index)
                                        {
                                            listScanListMember[i].Rows[j][0] = ret - 1;
                                        }
                                    }
                                }
                                // Every step above reads nx.Index, so the node is removed last.
                                // Returning right away also stops the foreach over the collection
                                // that was just changed.
                                nn.Nodes.RemoveAt(nx.Index);
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Selects a navigation action: jump to the first item, step up, step down, or jump to the
        /// last.
        /// </summary>
        private enum positionSet
        {
            First,//第一个
            Up,//上移
            Down,//下移
            Last,//最后
        }

        /// <summary>
        /// Moves the zone selection and always resets to that zone's first channel. A step past
        /// either end returns early, so the editors are not refreshed.
        /// </summary>
        private void zonePosition(positionSet p)
        {
            switch (p)
            {
                case positionSet.First:
                    {
                        currentZone = 0;
                        currentChannel = 0;
                        break;
                    }
                case positionSet.Up:
                    {
                        if (currentZone > 0)
                            currentZone--;
                        else
                            return;
                        currentChannel = 0;
                        break;
                    }
                case positionSet.Down:
                    {
                        if (currentZone < listZoneName.Count - 1)
                            currentZone++;
                        else
                            return;
                        currentChannel = 0;
                        break;
                    }
                case positionSet.Last:
                    {
                        // The last zone index comes from listZoneName.Count, which matches zoneNum
                        // while the lists stay aligned.
                        currentZone = listZoneName.Count - 1;
                        currentChannel = 0;
                        break;
                    }
            }
            // Shows the selected zone's name, its current channel's name and the channel's stored
            // settings.
            textBox_ZoneName.Text = listZoneName[currentZone];
            textBox_ChannelName.Text = listChannelName[currentZone][currentChannel];
            getListChannelInfo(currentZone, currentChannel);
        }

        /// <summary>
        /// Adds a channel to the zone named in textBox_ZoneName, up to CHANNEL_SIZE channels. The
        /// new channel gets the first free default name and its own initialised data row.
        /// </summary>
        private void channelAdd()
        {
            foreach (TreeNode n in treeView1.Nodes)
            {
                foreach (TreeNode nn in n.Nodes)
                {
                    if (nn.Text == "信道信息")
                    {
                        foreach (TreeNode nx in nn.Nodes)
                        {
                            if (nx.Text == textBox_ZoneName.Text)
                            {
                                currentZone = nx.Index;
                                // When the zone is full, the method returns before any list or
                                // node is touched.
                                if (channelNum[currentZone] < CHANNEL_SIZE)//最多添加16个信道
                                    channelNum[currentZone]++;
                                else
                                    return;

                                string channelName = "";
                                // Picks the first 信道N that is not taken within this zone only. If
                                // 信道1 and 信道2 exist, the new channel is named 信道3. Names may
                                // repeat across zones.
                                for (int i = 1; i <= CHANNEL_SIZE; i++)//最大添加16个信道
                                {
                                    channelName = "信道" + i.ToString();
                                    if (!stringCompare(listChannelName[currentZone], channelName))
                                        break;
                                }

                                TreeNode newChannel = new TreeNode(channelName);
                                nx.Nodes.Add(newChannel);
                                textBox_ChannelName.Text = newChannel.Text;
                                listChannelName[currentZone].Add(newChannel.Text);

                                currentChannel = newChannel.Index;
                                // The double-watch channel combo lists only the selected
                                // double-watch zone's channels, so it grows only when that zone is
                                // the one being edited.
                                if (comboBox_DoubleWatchZone.SelectedIndex == currentZone)
                                {
                                    comboBox_DoubleWatchChannel.Items.Add(newChannel.Text);//若相应区域某信道被选中作为双守候信道之一，则同步增加
                                }

                                // The row is appended at the same index as the new tree node and
                                // name entry, then filled with defaults and displayed.
                                DataRow dr = listChannelInfo[currentZone].NewRow();
                                listChannelInfo[currentZone].Rows.Add(dr);
                                listChannelInfoInit(currentZone, currentChannel);
                                getListChannelInfo(currentZone, currentChannel);

                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the channel named in textBox_ChannelName from the zone named in
        /// textBox_ZoneName. It keeps one channel minimum and shifts scan-list references so they
        /// match the new indexes.
        /// </summary>
        private void channelDelete()
        {
            foreach (TreeNode n in treeView1.Nodes)
            {
                foreach (TreeNode nn in n.Nodes)
                {
                    if (nn.Text == "信道信息")
                    {
                        foreach (TreeNode nx in nn.Nodes)
                        {
                            if (nx.Text == textBox_ZoneName.Text)
                            {
                                currentZone = nx.Index;
                                foreach (TreeNode nn1 in nx.Nodes)
                                {
                                    if (nn1.Text == textBox_ChannelName.Text)
                                    {
                                        // A zone keeps at least one channel; with one channel
                                        // left, nothing is changed.
                                        if (channelNum[currentZone] > 1)//至少保留1个
                                            channelNum[currentZone]--;
                                        else
                                            return;

                                        // The name and the data row are removed at the tree node's
                                        // index, which is still valid because the node itself is
                                        // removed last.
                                        listChannelName[currentZone].RemoveAt(nn1.Index);
                                        listChannelInfo[currentZone].Rows.RemoveAt(nn1.Index);

                                        // Only matters when this zone feeds the double-watch
                                        // channel combo. The selection moves to channel 0 if the
                                        // deleted channel was selected, or was itself channel 0.
                                        if (comboBox_DoubleWatchZone.SelectedIndex == currentZone)
                                        {
                                            if (nn1.Index > 0)//防止删除的区域为第一个
                                            {
                                                if (comboBox_DoubleWatchChannel.SelectedIndex == nn1.Index)
                                                {
                                                    comboBox_DoubleWatchChannel.SelectedIndex = 0;//该信道正在使用，设置为第0个信道
                                                }
                                                comboBox_DoubleWatchChannel.Items.RemoveAt(nn1.Index);
                                            }
                                            else
                                            {
                                                comboBox_DoubleWatchChannel.Items.RemoveAt(nn1.Index);
                                                comboBox_DoubleWatchChannel.SelectedIndex = 0;//选择第0个信道
                                            }
                                        }

                                        // Stays on the same position, or steps back if the last
                                        // channel was removed. With 4 channels and index 3
                                        // deleted, the count drops to 3, so the selection moves to
                                        // index 2.
                                        currentChannel = nn1.Index;
                                        if (currentChannel == channelNum[currentZone])
                                        {
                                            currentChannel--;
                                        }
                                        textBox_ChannelName.Text = listChannelName[currentZone][currentChannel];
                                        getListChannelInfo(currentZone, currentChannel);

                                        // A member row refers to this channel when column 0 equals
                                        // the zone and column 1 equals the channel index. Those
                                        // rows are dropped, and j only advances past rows that are
                                        // kept.
                                        for (int i = 0; i < listScanListMember.Count; i++)
                                        {
                                            for (int j = 0; j < listScanListMember[i].Rows.Count; )
                                            {
                                                if (Convert.ToInt32(listScanListMember[i].Rows[j][0]) == currentZone)
                                                {
                                                    int ret = Convert.ToInt32(listScanListMember[i].Rows[j][1]);
                                                    if (ret == nn1.Index)
                                                    {
                                                        listScanListMember[i].Rows.RemoveAt(j);
                                                    }
                                                    else
                                                    {
                                                        j++;
                                                    }
                                                }
                                                else
                                                {
                                                    j++;
                                                }
                                            }
                                        }

                                        // Later channels in the same zone move down by one. Rows
                                        // for other zones are left alone.
                                        for (int i = 0; i < listScanListMember.Count; i++)
                                        {
                                            for (int j = 0; j < listScanListMember[i].Rows.Count; j++)
                                            {
                                                if (Convert.ToInt32(listScanListMember[i].Rows[j][0]) == currentZone)
                                                {
                                                    int ret = Convert.ToInt32(listScanListMember[i].Rows[j][1]);
                                                    if (ret > nn1.Index)
                                                    {
                                                        listScanListMember[i].Rows[j][1] = ret - 1;
                                                    }
                                                }
                                            }
                                        }

                                        // The node is removed after all lookups of nn1.Index, and
                                        // the method returns at once so the foreach loops do not
                                        // continue over the changed collection.
                                        nx.Nodes.RemoveAt(nn1.Index);
                                        return;
                                    }
                                }

                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Moves the channel selection within currentZone. A step past either end returns early
        /// without refreshing the editors.
        /// </summary>
        private void channelPosition(positionSet p)
        {
            switch (p)
            {
                case positionSet.First:
                    {
                        currentChannel = 0;
                        break;
                    }
                case positionSet.Up:
                    {
                        if (currentChannel > 0)
                            currentChannel--;
                        else
                            return;
                        break;
                    }
                case positionSet.Down:
                    {
                        // The upper bound comes from the current zone's name list, so the step
                        // stops at that zone's last channel.
                        if (currentChannel < listChannelName[currentZone].Count - 1)
                            currentChannel++;
                        else
                            return;
                        break;
                    }
                case positionSet.Last:
                    {
                        currentChannel = listChannelName[currentZone].Count - 1;
                        break;
                    }
            }
            textBox_ChannelName.Text = listChannelName[currentZone][currentChannel];
            getListChannelInfo(currentZone, currentChannel);
        }

        /// <summary>
        /// The zone and channel navigation buttons pass the matching positionSet value; the add and
        /// delete buttons call the handlers above.
        /// </summary>
        void button_ZoneFirst_Click(object sender, EventArgs e)//区域第一个
        {
            zonePosition(positionSet.First);
        }

        void button_ZoneUp_Click(object sender, EventArgs e)//区域上移
        {
            zonePosition(positionSet.Up);
        }

        void button_ZoneDown_Click(object sender, EventArgs e)//区域下移
        {
            zonePosition(positionSet.Down);
        }

        void button_ZoneLast_Click(object sender, EventArgs e)//区域最后一个
        {
            zonePosition(positionSet.Last);
        }

        void button_ZoneAdd_Click(object sender, EventArgs e)//区域添加
        {
            zoneAdd();
        }

        void button_ZoneDelete_Click(object sender, EventArgs e)//区域删除
        {
            zoneDelete();
        }


        void button_ChannelFirst_Click(object sender, EventArgs e)//信道第一个
        {
            channelPosition(positionSet.First);
        }

        void button_ChannelUp_Click(object sender, EventArgs e)//信道上移
        {
            channelPosition(positionSet.Up);
        }

        void button_ChannelDown_Click(object sender, EventArgs e)//信道下移
        {
            channelPosition(positionSet.Down);
        }

        void button_ChannelLast_Click(object sender, EventArgs e)//信道最后一个
        {
            channelPosition(positionSet.Last);
        }

        void button_ChannelAdd_Click(object sender, EventArgs e)//信道添加
        {
            channelAdd();
        }

        void button_ChannelDelete_Click(object sender, EventArgs e)//信道删除
        {
            channelDelete();
        }

        /// <summary>
        /// Keeps the zone name within 16 bytes of GBK-encoded text while typing. A Chinese
        /// character counts as 2 bytes and an ASCII character as 1.
        /// </summary>
        void textBox_ZoneName_KeyPress(object sender, KeyPressEventArgs e)//区域别名
        {
            int ret = Encoding.GetEncoding("GBK").GetByteCount(textBox_ZoneName.Text);
            // At 15 bytes, a 2-byte character would reach 17. It is blocked unless it replaces a
            // selection, since any selection frees at least one byte.
            if (ret == 15)
            {
                ret = Encoding.GetEncoding("GBK").GetByteCount(e.KeyChar.ToString());
                if (ret == 2)
                {
                    ret = Encoding.GetEncoding("GBK").GetByteCount(textBox_ZoneName.SelectedText);
                    if (ret < 1)
                    {
                        e.Handled = true;
                    }
                }
            }
            else if (Encoding.GetEncoding("GBK").GetByteCount(textBox_ZoneName.Text) >= 16)
            {
                // At 16 bytes or more, every key except backspace (code 8) is blocked. A 2-byte
                // character needs at least 2 selected bytes to replace, and a 1-byte character
                // needs at least 1.
                if (e.KeyChar != 8)
                {
                    ret = Encoding.GetEncoding("GBK").GetByteCount(e.KeyChar.ToString());
                    if (ret == 2)
                    {
                        ret = Encoding.GetEncoding("GBK").GetByteCount(textBox_ZoneName.SelectedText);
                        if (ret < 2)
                        {
                            e.Handled = true;
                        }
                    }

                    // The 1-byte check runs separately, because a key is either one or two bytes
                    // in GBK.
                    ret = Encoding.GetEncoding("GBK").GetByteCount(e.KeyChar.ToString());
                    if (ret == 1)
                    {
                        ret = Encoding.GetEncoding("GBK").GetByteCount(textBox_ZoneName.SelectedText);
                        if (ret < 1)
                        {
                            e.Handled = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// focusText is shared by both name boxes. It holds the value on entry, so Leave can tell
        /// whether anything changed.
        /// </summary>
        void textBox_ZoneName_Enter(object sender, EventArgs e)//区域别名 光标进入
        {
            focusText = textBox_ZoneName.Text;
        }

        /// <summary>
        /// Applies a changed zone name only if it fits in 16 bytes and is not already used by
        /// another zone. Otherwise it restores the stored name and shows a message.
        /// </summary>
        void textBox_ZoneName_Leave(object sender, EventArgs e)//区域别名 光标移出
        {
            if (focusText != textBox_ZoneName.Text)
            {
                // The byte limit is checked again here because KeyPress only screens typed
                // characters, and text can arrive by other means, such as pasting.
                if (Encoding.GetEncoding("GBK").GetByteCount(textBox_ZoneName.Text) <= 16)
                {
                    if (!stringCompare(listZoneName, textBox_ZoneName.Text))//别名是否存在
                    {
                        // Renames by fixed path: the third child of the first root is taken to be
                        // the 信道信息 node. The tree node, the list entry and the combo item at
                        // currentZone are all updated together.
                        treeView1.Nodes[0].Nodes[2].Nodes[currentZone].Text = textBox_ZoneName.Text;
                        listZoneName[currentZone] = textBox_ZoneName.Text;
                        comboBox_DoubleWatchZone.Items[currentZone] = textBox_ZoneName.Text;
                    }
                    else
                    {
                        textBox_ZoneName.Text = listZoneName[currentZone];
                        MessageBox.Show("别名已存在!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    textBox_ZoneName.Text = listZoneName[currentZone];
                    MessageBox.Show("输入字数超出范围!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Applies the same 16-byte GBK typing limit as the zone name box, this time to channel
        /// names.
        /// </summary>
        void textBox_ChannelName_KeyPress(object sender, KeyPressEventArgs e)//信道别名
        {
            int ret = Encoding.GetEncoding("GBK").GetByteCount(textBox_ChannelName.Text);
            if (ret == 15)
            {
                ret = Encoding.GetEncoding("GBK").GetByteCount(e.KeyChar.ToString());
                if (ret == 2)
                {
                    ret = Encoding.GetEncoding("GBK").GetByteCount(textBox_ChannelName.SelectedText);
                    if (ret < 1)
                    {
                        e.Handled = true;
                    }
                }
            }
            else if (Encoding.GetEncoding("GBK").GetByteCount(textBox_ChannelName.Text) >= 16)
            {
                if (e.KeyChar != 8)
                {
                    ret = Encoding.GetEncoding("GBK").GetByteCount(e.KeyChar.ToString());
                    if (ret == 2)
                    {
                        ret = Encoding.GetEncoding("GBK").GetByteCount(textBox_ChannelName.SelectedText);
                        if (ret < 2)
                        {
                            e.Handled = true;
                        }
                    }

                    ret = Encoding.GetEncoding("GBK").GetByteCount(e.KeyChar.ToString());
                    if (ret == 1)
                    {
                        ret = Encoding.GetEncoding("GBK").GetByteCount(textBox_ChannelName.SelectedText);
                        if (ret < 1)
                        {
                            e.Handled = true;
                        }
                    }
                }
            }
        }

        void textBox_ChannelName_Enter(object sender, EventArgs e)//信道别名
        {
            focusText = textBox_ChannelName.Text;
        }

        /// <summary>
        /// Applies a changed channel name after the same length check. Uniqueness is checked only
        /// against channels in the current zone.
        /// </summary>
        void textBox_ChannelName_Leave(object sender, EventArgs e)//信道别名
        {
            if (focusText != textBox_ChannelName.Text)
            {
                if (Encoding.GetEncoding("GBK").GetByteCount(textBox_ChannelName.Text) <= 16)
                {
                    if (!stringCompare(listChannelName[currentZone], textBox_ChannelName.Text))//别名是否存在
                    {
                        treeView1.Nodes[0].Nodes[2].Nodes[currentZone].Nodes[currentChannel].Text = textBox_ChannelName.Text;
                        listChannelName[currentZone][currentChannel] = textBox_ChannelName.Text;
                        // The double-watch channel combo is renamed only when it currently lists
                        // this zone's channels.
                        if (comboBox_DoubleWatchZone.SelectedIndex == currentZone)
                        {
                            comboBox_DoubleWatchChannel.Items[currentChannel] = textBox_ChannelName.Text;//若相应区域被选作双守候区域，则同步更新
                        }
                    }
                    else
                    {
                        textBox_ChannelName.Text = listChannelName[currentZone][currentChannel];
                        MessageBox.Show("别名已存在!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    textBox_ChannelName.Text = listChannelName[currentZone][currentChannel];
                    MessageBox.Show("输入字数超出范围!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Allows only digits, backspace (8) and a single decimal point, and caps the text at 9
        /// characters unless the key replaces a selection.
        /// </summary>
        void textBox_RxFreq_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            if (e.KeyChar == '.' && ((TextBox)sender).Text.IndexOf('.') != -1)
            {
                e.Handled = true;
            }

            if (textBox_RxFreq.Text.Length >= 9 && e.KeyChar != 8)
            {
                if (textBox_RxFreq.SelectedText == "")
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Accepts the received frequency only if it parses and lies within FREQ_MIN..FREQ_MAX.
        /// Text that fails either check is replaced by the row's stored value, with a warning.
        /// </summary>
        void textBox_RxFreq_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(textBox_RxFreq.Text) >= FREQ_MIN && Convert.ToDouble(textBox_RxFreq.Text) <= FREQ_MAX)
                {

                }
                else
                {
                    textBox_RxFreq.Text = listChannelInfo[currentZone].Rows[currentChannel]["RxFreq"].ToString();
                    MessageBox.Show("超出范围!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch (Exception)
            {
                textBox_RxFreq.Text = listChannelInfo[currentZone].Rows[currentChannel]["RxFreq"].ToString();
                MessageBox.Show("输入错误!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Snaps down to a 0.00005 step. For 400.12347, rounding gives 400.1235, which is
            // greater than the input, so the result becomes 400.12345. For 400.12342, rounding
            // gives 400.1234, which is kept and shown as 400.12340.
            double freq = Convert.ToDouble(textBox_RxFreq.Text);
            double ret = Math.Round(freq, 4, MidpointRounding.AwayFromZero);
            if (ret > freq)
            {
                ret -= 0.00005;
            }
            textBox_RxFreq.Text = string.Format("{0:F5}", ret);
            // The row stores the formatted five-decimal text, not the double.
            listChannelInfo[currentZone].Rows[currentChannel]["RxFreq"] = textBox_RxFreq.Text;
        }

        /// <summary>
        /// Uses the same keystroke rules as the receive frequency box, applied to the transmit
        /// frequency.
        /// </summary>
        void textBox_TxFreq_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            if (e.KeyChar == '.' && ((TextBox)sender).Text.IndexOf('.') != -1)
            {
                e.Handled = true;
            }

            if (textBox_TxFreq.Text.Length >= 9 && e.KeyChar != 8)
            {
                if (textBox_TxFreq.SelectedText == "")
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Validates the transmit frequency the same way and writes it to the TxFreq column.
        /// </summary>
        void textBox_TxFreq_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(textBox_TxFreq.Text) >= FREQ_MIN && Convert.ToDouble(textBox_TxFreq.Text) <= FREQ_MAX)
                {

                }
                else
                {
                    textBox_TxFreq.Text = listChannelInfo[currentZone].Rows[currentChannel]["TxFreq"].ToString();
                    MessageBox.Show("超出范围!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch (Exception)
            {
                textBox_TxFreq.Text = listChannelInfo[currentZone].Rows[currentChannel]["TxFreq"].ToString();
                MessageBox.Show("输入错误!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Uses the same 0.00005 snapping as the receive side; for example, 430.00003 becomes
            // 430.00000.
            double freq = Convert.ToDouble(textBox_TxFreq.Text);
            double ret = Math.Round(freq, 4, MidpointRounding.AwayFromZero);
            if (ret > freq)
            {
                ret -= 0.00005;
            }
            textBox_TxFreq.Text = string.Format("{0:F5}", ret);
            listChannelInfo[currentZone].Rows[currentChannel]["TxFreq"] = textBox_TxFreq.Text;
        }
    }
}
