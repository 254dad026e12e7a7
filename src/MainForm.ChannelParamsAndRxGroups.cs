/*
 * Keeps the per-channel settings controls and the receive-group editor in step with the in-memory
 * channel tables and group lists. Each channel control writes its value into the row at
 * listChannelInfo[currentZone].Rows[currentChannel]: combo boxes and text fields write when they
 * lose focus, check boxes write as soon as they change. The work-mode handler and the sub-type
 * handlers switch dependent controls on and off. The receive-group code keeps four parallel
 * collections in step: the tree nodes under "接收组", listRxGroupListName, listRxGroupListMember and
 * the items of comboBox_RxGroupList. In the combo, item 0 is the "none" entry, so group k sits at
 * item k+1 and is stored as k+1 in the RxGroupList column. currentRxGroupList selects which group
 * the name box and the two member list views show.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;

namespace ClientProgrammingSoftwave
{
    public partial class MainForm
    {

        //=====================================================信道信息参数(私人、公共)=====================================================
        #region ======= 工作模式 =======
        private void comboBox_WorkMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 enables only the sub-audio controls, index 1 enables only the colour-code,
            // contact, group, slot, encryption and TDMA controls, and any other index enables both
            // sets. Item 2 of comboBox_TxLimit is relabelled to match the mode, so that combo must
            // already hold at least three items.
            if (comboBox_WorkMode.SelectedIndex == 0)
            {
                // The tone-detail boxes follow the current sub-type choice. Index 0 disables both
                // boxes, 1 enables CTCSS, and 2 or 3 enable DCS. Any other index, such as -1 when
                // nothing is selected, leaves both boxes as they were.
                comboBox_TxLimit.Items[2] = "亚音匹配";
                comboBox_Rx_CC.Enabled = false;
                comboBox_Tx_CC.Enabled = false;
                comboBox_TxLinkman.Enabled = false;
                comboBox_RxGroupList.Enabled = false;
                comboBox_SlotSelect.Enabled = false;
                checkBox_VoiceEncryptEnable.Enabled = false;
                numericUpDown_VoiceEncrypt.Enabled = false;
                checkBox_TDMA.Enabled = false;
                comboBox_BandWidth.Enabled = true;
                comboBox_RxSubType.Enabled = true;
                switch (comboBox_RxSubType.SelectedIndex)
                {
                    case 0:
                        comboBox_Rx_CTCSS.Enabled = false;
                        comboBox_Rx_DCS.Enabled = false;
                        break;
                    case 1:
                        comboBox_Rx_CTCSS.Enabled = true;
                        comboBox_Rx_DCS.Enabled = false;
                        break;
                    case 2:
                    case 3:
                        comboBox_Rx_CTCSS.Enabled = false;
                        comboBox_Rx_DCS.Enabled = true;
                        break;
                }

                comboBox_TxSubType.Enabled = true;
                switch (comboBox_TxSubType.SelectedIndex)
                {
                    case 0:
                        comboBox_Tx_CTCSS.Enabled = false;
                        comboBox_Tx_DCS.Enabled = false;
                        break;
                    case 1:
                        comboBox_Tx_CTCSS.Enabled = true;
                        comboBox_Tx_DCS.Enabled = false;
                        break;
                    case 2:
                    case 3:
                        comboBox_Tx_CTCSS.Enabled = false;
                        comboBox_Tx_DCS.Enabled = true;
                        break;
                }
            }
            else if (comboBox_WorkMode.SelectedIndex == 1)
            {
                // In this mode every sub-audio control is disabled, whatever sub-type is selected.
                // The sub-type handlers below read the stored WorkMode so that they do not turn
                // these controls back on.
                comboBox_TxLimit.Items[2] = "色码匹配";
                comboBox_Rx_CC.Enabled = true;
                comboBox_Tx_CC.Enabled = true;
                comboBox_TxLinkman.Enabled = true;
                comboBox_RxGroupList.Enabled = true;
                comboBox_SlotSelect.Enabled = true;
                checkBox_VoiceEncryptEnable.Enabled = true;
                // The key field is only editable while encryption is ticked. Its checkbox handler
                // keeps this in step later on.
                numericUpDown_VoiceEncrypt.Enabled = checkBox_VoiceEncryptEnable.Checked;
                checkBox_TDMA.Enabled = true;
                comboBox_BandWidth.Enabled = false;
                comboBox_RxSubType.Enabled = false;
                comboBox_Rx_CTCSS.Enabled = false;
                comboBox_Rx_DCS.Enabled = false;
                comboBox_TxSubType.Enabled = false;
                comboBox_Tx_CTCSS.Enabled = false;
                comboBox_Tx_DCS.Enabled = false;
            }
            else
            {
                // Combined mode enables both the digital controls and the sub-audio controls, and
                // resolves the CTCSS/DCS boxes from the sub-type as in mode 0.
                comboBox_TxLimit.Items[2] = "色码/亚音匹配";
                comboBox_Rx_CC.Enabled = true;
                comboBox_Tx_CC.Enabled = true;
                comboBox_TxLinkman.Enabled = true;
                comboBox_RxGroupList.Enabled = true;
                comboBox_SlotSelect.Enabled = true;
                checkBox_VoiceEncryptEnable.Enabled = true;
                numericUpDown_VoiceEncrypt.Enabled = checkBox_VoiceEncryptEnable.Checked;
                checkBox_TDMA.Enabled = true;
                comboBox_BandWidth.Enabled = true;
                comboBox_RxSubType.Enabled = true;
                switch (comboBox_RxSubType.SelectedIndex)
                {
                    case 0:
                        comboBox_Rx_CTCSS.Enabled = false;
                        comboBox_Rx_DCS.Enabled = false;
                        break;
                    case 1:
                        comboBox_Rx_CTCSS.Enabled = true;
                        comboBox_Rx_DCS.Enabled = false;
                        break;
                    case 2:
                    case 3:
                        comboBox_Rx_CTCSS.Enabled = false;
                        comboBox_Rx_DCS.Enabled = true;
                        break;
                }

                comboBox_TxSubType.Enabled = true;
                switch (comboBox_TxSubType.SelectedIndex)
                {
                    case 0:
                        comboBox_Tx_CTCSS.Enabled = false;
                        comboBox_Tx_DCS.Enabled = false;
                        break;
                    case 1:
                        comboBox_Tx_CTCSS.Enabled = true;
                        comboBox_Tx_DCS.Enabled = false;
                        break;
                    case 2:
                    case 3:
                        comboBox_Tx_CTCSS.Enabled = false;
                        comboBox_Tx_DCS.Enabled = true;
                        break;
                }
            }
        }

        private void comboBox_WorkMode_Leave(object sender, EventArgs e)
        {
            // The index is saved only when focus leaves the combo, so the stored WorkMode lags the
            // combo until then. The checkbox and sub-type handlers below read this stored value,
            // not the combo.
            listChannelInfo[currentZone].Rows[currentChannel]["WorkMode"] = comboBox_WorkMode.SelectedIndex;
        }
        #endregion

        #region ======= 功率等级 =======
        private void comboBox_PowerLevel_Leave(object sender, EventArgs e)
        {
            // Like the other Leave handlers, this stores the SelectedIndex as an int into the
            // current zone/channel row. An unselected combo stores -1.
            listChannelInfo[currentZone].Rows[currentChannel]["PowerLevel"] = comboBox_PowerLevel.SelectedIndex;
        }
        #endregion

        #region ======= Tx禁止 =======
        private void comboBox_TxLimit_Leave(object sender, EventArgs e)
        {
            listChannelInfo[currentZone].Rows[currentChannel]["TxLimit"] = comboBox_TxLimit.SelectedIndex;
        }
        #endregion

        #region ======= 色码 =======
        private void comboBox_Rx_CC_Leave(object sender, EventArgs e)
        {
            listChannelInfo[currentZone].Rows[currentChannel]["Rx_CC"] = comboBox_Rx_CC.SelectedIndex;
        }

        private void comboBox_Tx_CC_Leave(object sender, EventArgs e)
        {
            listChannelInfo[currentZone].Rows[currentChannel]["Tx_CC"] = comboBox_Tx_CC.SelectedIndex;
        }
        #endregion

        #region ======= Tx联系人 =======
        private void comboBox_TxLinkman_Leave(object sender, EventArgs e)
        {
            listChannelInfo[currentZone].Rows[currentChannel]["TxLinkman"] = comboBox_TxLinkman.SelectedIndex;
        }
        #endregion

        #region ======= 接收组 =======
        private void comboBox_RxGroupList_Leave(object sender, EventArgs e)
        {
            listChannelInfo[currentZone].Rows[currentChannel]["RxGroupList"] = comboBox_RxGroupList.SelectedIndex;
        }
        #endregion

        #region ======= 语音加密 =======
        private void checkBox_VoiceEncryptEnable_CheckedChanged(object sender, EventArgs e)
        {
            // This reads the stored WorkMode. In mode 0 the key field stays disabled even when the
            // box is ticked, but the ticked state is still saved below.
            if (Convert.ToInt32(listChannelInfo[currentZone].Rows[currentChannel]["WorkMode"]) != 0)
            {
                numericUpDown_VoiceEncrypt.Enabled = checkBox_VoiceEncryptEnable.Checked;
            }

            listChannelInfo[currentZone].Rows[currentChannel]["VoiceEncryptEnable"] = checkBox_VoiceEncryptEnable.Checked;
        }

        private void numericUpDown_VoiceEncrypt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (char 8) get through. Every other key is marked handled,
            // so it never reaches the control.
            if (!(char.IsNumber(e.KeyChar) || e.KeyChar == 8))
            {
                e.Handled = true;
            }
        }

        private void numericUpDown_VoiceEncrypt_Leave(object sender, EventArgs e)
        {
            // An emptied box is reset to 0 first, so the row always receives a number and never an
            // empty text.
            if (string.IsNullOrEmpty(numericUpDown_VoiceEncrypt.Text))
            {
                numericUpDown_VoiceEncrypt.Value = 0;
            }

            // The decimal Value is stored, not the Text, so the row holds the control's number.
            listChannelInfo[currentZone].Rows[currentChannel]["VoiceEncrypt"] = numericUpDown_VoiceEncrypt.Value;
        }
        #endregion

        #region ======= 时间槽 =======
        private void comboBox_SlotSelect_Leave(object sender, EventArgs e)
        {
            listChannelInfo[currentZone].Rows[currentChannel]["SlotSelect"] = comboBox_SlotSelect.SelectedIndex;
        }
        #endregion

        #region ======= TDMA =======
        private void checkBox_TDMA_CheckedChanged(object sender, EventArgs e)
        {
            // Check boxes write their bool as soon as they change, not on focus loss like the
            // combo boxes.
            listChannelInfo[currentZone].Rows[currentChannel]["TDMA"] = checkBox_TDMA.Checked;
        }
        #endregion

        #region ======= RX亚音 =======
        private void comboBox_RxSubType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped when the stored mode is 1, so the CTCSS/DCS boxes stay disabled as the
            // work-mode handler left them. The sub-type index itself is saved in every mode.
            if (Convert.ToInt32(listChannelInfo[currentZone].Rows[currentChannel]["WorkMode"]) != 1)
            {
                switch (comboBox_RxSubType.SelectedIndex)
                {
                    case 0:
                        comboBox_Rx_CTCSS.Enabled = false;
                        comboBox_Rx_DCS.Enabled = false;
                        break;
                    case 1:
                        comboBox_Rx_CTCSS.Enabled = true;
                        comboBox_Rx_DCS.Enabled = false;
                        break;
                    case 2:
                    case 3:
                        comboBox_Rx_CTCSS.Enabled = false;
                        comboBox_Rx_DCS.Enabled = true;
                        break;
                }
            }
            listChannelInfo[currentZone].Rows[currentChannel]["RxSubType"] = comboBox_RxSubType.SelectedIndex;
        }

        private void comboBox_Rx_CTCSS_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through digits, backspace (8) and '.'. The second check blocks a second '.'
            // when the text already has one.
            if (!(char.IsNumber(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == '.'))
            {
                e.Handled = true;
            }

            if (e.KeyChar == '.' && ((ComboBox)sender).Text.IndexOf('.') != -1)
            {
                e.Handled = true;
            }

            // The text is capped at five characters, for example "123.4". Once five are present, a
            // new character is accepted only if it would replace selected text. Backspace is
            // always allowed.
            if (comboBox_Rx_CTCSS.Text.Length >= 5 && e.KeyChar != 8)
            {
                if (comboBox_Rx_CTCSS.SelectedText == "")
                {
                    e.Handled = true;
                }
            }
        }

        private void comboBox_Rx_CTCSS_Leave(object sender, EventArgs e)
        {
            double temp;
            // Text that does not parse, or that lies outside 63 to 254.1, is replaced by the value
            // last stored for this channel. So the row is only ever updated with a value inside
            // that range.
            if (!double.TryParse(comboBox_Rx_CTCSS.Text, out temp) || temp < 63 || temp > 254.1)
            {
                comboBox_Rx_CTCSS.Text = Convert.ToString(listChannelInfo[currentZone].Rows[currentChannel]["Rx_CTCSS"]);
            }
            else
            {
                // The value is normalised to one decimal before it is stored as text. For example,
                // "67" becomes "67.0" and "88.54" becomes "88.5".
                comboBox_Rx_CTCSS.Text = string.Format("{0:F1}", temp);
                listChannelInfo[currentZone].Rows[currentChannel]["Rx_CTCSS"] = comboBox_Rx_CTCSS.Text;
            }
        }
        #endregion

        #region ======= RX DCS =======
        private void comboBox_Rx_DCS_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only octal digits 0–7 and backspace are accepted. Like the CTCSS box, at three
            // characters a further key needs a selection to replace.
            if (!((e.KeyChar >= '0' && e.KeyChar <= '7') || e.KeyChar == 8))
            {
                e.Handled = true;
            }

            if (comboBox_Rx_DCS.Text.Length >= 3 && e.KeyChar != 8)
            {
                if (comboBox_Rx_DCS.SelectedText == "")
                {
                    e.Handled = true;
                }
            }
        }

        private void comboBox_Rx_DCS_Leave(object sender, EventArgs e)
        {
            // The DCS code is stored as the raw text string. Apart from the KeyPress filter on the
            // typed keys, nothing checks it here.
            listChannelInfo[currentZone].Rows[currentChannel]["Rx_DCS"] = comboBox_Rx_DCS.Text;
        }
        #endregion

        #region ======= TX亚音 =======
        private void comboBox_TxSubType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mirrors the receive sub-type handler: in stored mode 1 the transmit tone boxes are
            // left disabled, and the index is still saved.
            if (Convert.ToInt32(listChannelInfo[currentZone].Rows[currentChannel]["WorkMode"]) != 1)
            {
                switch (comboBox_TxSubType.SelectedIndex)
                {
                    case 0:
                        comboBox_Tx_CTCSS.Enabled = false;
                        comboBox_Tx_DCS.Enabled = false;
                        break;
                    case 1:
                        comboBox_Tx_CTCSS.Enabled = true;
                        comboBox_Tx_DCS.Enabled = false;
                        break;
                    case 2:
                    case 3:
                        comboBox_Tx_CTCSS.Enabled = false;
                        comboBox_Tx_DCS.Enabled = true;
                        break;
                }
            }
            listChannelInfo[currentZone].Rows[currentChannel]["TxSubType"] = comboBox_TxSubType.SelectedIndex;
        }

        private void comboBox_Tx_CTCSS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsNumber(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == '.'))
            {
                e.Handled = true;
            }

            if (e.KeyChar == '.' && ((ComboBox)sender).Text.IndexOf('.') != -1)
            {
                e.Handled = true;
            }
            // Same five-character cap as the receive CTCSS box. Typing over a selection is still
            // allowed at the cap.
            if (comboBox_Tx_CTCSS.Text.Length >= 5 && e.KeyChar != 8)
            {
                if (comboBox_Tx_CTCSS.SelectedText == "")
                {
                    e.Handled = true;
                }
            }
        }

        private void comboBox_Tx_CTCSS_Leave(object sender, EventArgs e)
        {
            double temp;
            // Out-of-range or unparsable input falls back to the stored Tx_CTCSS. Otherwise the
            // value is formatted to one decimal and saved.
            if (!double.TryParse(comboBox_Tx_CTCSS.Text, out temp) || temp < 63 || temp > 254.1)
            {
                comboBox_Tx_CTCSS.Text = Convert.ToString(listChannelInfo[currentZone].Rows[currentChannel]["Tx_CTCSS"]);
            }
            else
            {
                comboBox_Tx_CTCSS.Text = string.Format("{0:F1}", temp);
                listChannelInfo[currentZone].Rows[currentChannel]["Tx_CTCSS"] = comboBox_Tx_CTCSS.Text;
            }
        }
        #endregion

        #region ======= TX DCS =======
        private void comboBox_Tx_DCS_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Octal digits and backspace only, up to three characters unless text is selected.
            if (!((e.KeyChar >= '0' && e.KeyChar <= '7') || e.KeyChar == 8))
            {
                e.Handled = true;
            }

            if (comboBox_Tx_DCS.Text.Length >= 3 && e.KeyChar != 8)
            {
                if (comboBox_Tx_DCS.SelectedText == "")
                {
                    e.Handled = true;
                }
            }
        }

        private void comboBox_Tx_DCS_Leave(object sender, EventArgs e)
        {
            listChannelInfo[currentZone].Rows[currentChannel]["Tx_DCS"] = comboBox_Tx_DCS.Text;
        }
        #endregion

        #region ======= 带宽 =======
        private void comboBox_BandWidth_Leave(object sender, EventArgs e)
        {
            listChannelInfo[currentZone].Rows[currentChannel]["BandWidth"] = comboBox_BandWidth.SelectedIndex;
        }
        #endregion

        #region ======= 压缩/扩展 =======
        private void checkBox_Compand_CheckedChanged(object sender, EventArgs e)
        {
            listChannelInfo[currentZone].Rows[currentChannel]["Compand"] = checkBox_Compand.Checked;
        }
        #endregion

        #region ======= 预加重/去 =======
        private void checkBox_Emphasize_CheckedChanged(object sender, EventArgs e)
        {
            listChannelInfo[currentZone].Rows[currentChannel]["Emphasize"] = checkBox_Emphasize.Checked;
        }
        #endregion

        #region ======= 只接收数据 =======
        private void checkBox_OnlyRx_CheckedChanged(object sender, EventArgs e)
        {
            listChannelInfo[currentZone].Rows[currentChannel]["OnlyRx"] = checkBox_OnlyRx.Checked;
        }
        #endregion
        //=====================================================发射接收组列表参数(接收组)=====================================================
        #region ======= 按键操作 =======
        //接收组列表添加
        private void rxGroupListAdd()
        {
            // The receive-group folder is found by walking the tree for a "数字服务" node with a "接收组"
            // child. If no such path exists, nothing is added.
            foreach (TreeNode node in treeView1.Nodes)
            {
                foreach (TreeNode node2 in node.Nodes)
                {
                    if (node2.Text == "数字服务")
                    {
                        foreach (TreeNode node3 in node2.Nodes)
                        {
                            if (node3.Text == "接收组")
                            {
                                // Once RX_GROUP_LIST_SIZE groups exist, the add is silently
                                // ignored.
                                if (listRxGroupListName.Count >= RX_GROUP_LIST_SIZE)
                                {
                                    return;
                                }
                                else
                                {
                                    string defaultName = "";
                                    int index;
                                    // Picks the lowest-numbered default name that is not yet in
                                    // use. For example, with "接收组列表1" and "接收组列表3" taken, index 2
                                    // is chosen. Fewer names exist than the RX_GROUP_LIST_SIZE
                                    // candidates here, so at least one candidate is always free
                                    // and the loop breaks before running out.
                                    for (index = 1; index <= RX_GROUP_LIST_SIZE; index++)
                                    {
                                        defaultName = "接收组列表" + Convert.ToString(index);
                                        if (!stringCompare(listRxGroupListName, defaultName))
                                        {
                                            break;
                                        }
                                    }

                                    // The tree node and listRxGroupListName are appended together.
                                    // This keeps tn.Index equal to the new group's position in the
                                    // list.
                                    TreeNode tn = new TreeNode(defaultName);
                                    node3.Nodes.Add(tn);
                                    textBox_RxGroupListName.Text = tn.Text;
                                    listRxGroupListName.Add(tn.Text);
                                    currentRxGroupList = tn.Index;
                                    // The group goes to the end of the combo, at item index
                                    // tn.Index + 1 behind the "none" entry, matching the numbering
                                    // used by the channel rows.
                                    comboBox_RxGroupList.Items.Add(listRxGroupListName[currentRxGroupList]);

                                    // An empty member list is added in parallel before the list
                                    // views are rebuilt, because listViewRxGroupListInit indexes
                                    // listRxGroupListMember by currentRxGroupList.
                                    List<int> member = new List<int>();
                                    listRxGroupListMember.Add(member);
                                    listViewRxGroupListInit();
                                    return;
                                }
                            }
                        }
                    }
                }
            }
        }

        //接收组列表删除
        private void rxGroupListDelete()
        {
            // The group to delete is the tree node whose text equals the name box. This relies on
            // group names being unique, which the rename handler enforces.
            foreach (TreeNode node in treeView1.Nodes)
            {
                foreach (TreeNode node2 in node.Nodes)
                {
                    if (node2.Text == "数字服务")
                    {
                        foreach (TreeNode node3 in node2.Nodes)
                        {
                            if (node3.Text == "接收组")
                            {
                                foreach (TreeNode node4 in node3.Nodes)
                                {
                                    if (node4.Text == textBox_RxGroupListName.Text)
                                    {
                                        // The last remaining group is never deleted.
                                        if (listRxGroupListName.Count <= 1)
                                        {
                                            return;
                                        }
                                        else
                                        {
                                            // After the name is removed, the selection stays at
                                            // the same position. If the deleted group was last, it
                                            // steps back one. For example, with four groups,
                                            // deleting index 3 leaves three and moves the
                                            // selection to 2.
                                            listRxGroupListName.RemoveAt(node4.Index);
                                            currentRxGroupList = node4.Index;
                                            if (currentRxGroupList == listRxGroupListName.Count)
                                            {
                                                currentRxGroupList--;
                                            }
                                            textBox_RxGroupListName.Text = listRxGroupListName[currentRxGroupList];
                                            // If the combo shows the group being deleted, it is
                                            // switched to "none" (item 0) before its item is
                                            // removed.
                                            if (comboBox_RxGroupList.SelectedIndex == node4.Index + 1)
                                            {
                                                comboBox_RxGroupList.SelectedIndex = 0;
                                            }
                                            comboBox_RxGroupList.Items.RemoveAt(node4.Index + 1);

                                            listRxGroupListMember.RemoveAt(node4.Index);

                                            //使用该接收组的信道改为无，使用其后接收组的信道索引减1
                                            for (int i = 0; i < listChannelInfo.Count; i++)
                                            {
                                                // Each channel row in every zone is remapped. Take a
                                                // deleted group at tree index 2 (stored value 3):
                                                // rows holding 3 become 0, rows holding 5 become 4,
                                                // and rows holding 1 or 2 are unchanged.
                                                for (int j = 0; j < listChannelInfo[i].Rows.Count; j++)
                                                {
                                                    int ret = Convert.ToInt32(listChannelInfo[i].Rows[j]["RxGroupList"]);
                                                    if (ret == node4.Index + 1)
                                                    {
                                                        listChannelInfo[i].Rows[j]["RxGroupList"] = 0;
                                                    }
                                                    else if (ret > node4.Index + 1)
                                                    {
                                                        listChannelInfo[i].Rows[j]["RxGroupList"] = ret - 1;
                                                    }
                                                }
                                            }

                                            // The views are rebuilt only after
                                            // listRxGroupListMember and currentRxGroupList have
                                            // been updated. Otherwise they would show the removed
                                            // group's members.
                                            listViewRxGroupListInit();
                                            // The tree node is removed last because node4.Index is
                                            // read in every step above. Returning straight away
                                            // means the foreach does not go on over the collection
                                            // it just changed.
                                            node3.Nodes.RemoveAt(node4.Index);
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        //按键定位
        private void rxGroupListPosition(positionSet p)
        {
            // First and Last jump to the ends. Up and Down return without refreshing when already
            // at the top or bottom.
            switch (p)
            {
                case positionSet.First:
                    //最上部
                    currentRxGroupList = 0;
                    break;
                case positionSet.Up:
                    //上一位
                    if (currentRxGroupList > 0) { currentRxGroupList--; }
                    else { return; }
                    break;
                case positionSet.Down:
                    //下一位
                    if (currentRxGroupList < listRxGroupListName.Count - 1) { currentRxGroupList++; }
                    else { return; }
                    break;
                case positionSet.Last:
                    //最下部
                    currentRxGroupList = listRxGroupListName.Count - 1;
                    break;
            }

            // The name box and both member lists are reloaded for the newly selected group.
            textBox_RxGroupListName.Text = listRxGroupListName[currentRxGroupList];
            listViewRxGroupListInit();
        }

        //接收组列表:最上部
        private void button_RxGroupListFirst_Click(object sender, EventArgs e)
        {
            rxGroupListPosition(positionSet.First);
        }

        //接收组列表:上一位
        private void button_RxGroupListUp_Click(object sender, EventArgs e)
        {
            rxGroupListPosition(positionSet.Up);
        }

        //接收组列表:下一位
        private void button_RxGroupListDown_Click(object sender, EventArgs e)
        {
            rxGroupListPosition(positionSet.Down);
        }

        //接收组列表:最下部
        private void button_RxGroupListLast_Click(object sender, EventArgs e)
        {
            rxGroupListPosition(positionSet.Last);
        }

        //接收组列表:添加
        private void button_RxGroupListAdd_Click(object sender, EventArgs e)
        {
            rxGroupListAdd();
        }

        //接收组列表:删除
        private void button_RxGroupListDelete_Click(object sender, EventArgs e)
        {
            rxGroupListDelete();
        }
        #endregion

        #region ======= 别名 =======

        private void textBox_RxGroupListName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Names are limited to 16 bytes in GBK, where ASCII takes one byte and a Chinese
            // character two. At 15 bytes, a two-byte character is blocked unless it replaces a
            // selection, because it would make 17. A one-byte character is still allowed and
            // brings the name to 16.
            if (Encoding.GetEncoding("GBK").GetByteCount(textBox_RxGroupListName.Text) == 15)
            {
                if (Encoding.GetEncoding("GBK").GetByteCount(e.KeyChar.ToString()) == 2)
                {
                    if (Encoding.GetEncoding("GBK").GetByteCount(textBox_RxGroupListName.SelectedText) < 1)
                    {
                        e.Handled = true;
                    }
                }
            }
            else if (Encoding.GetEncoding("GBK").GetByteCount(textBox_RxGroupListName.Text) >= 16)
            {
                // At 16 bytes or more, backspace is always allowed. Any other key goes through
                // only if the selected text it replaces is at least as many bytes as the new
                // character.
                if (e.KeyChar != 8)
                {
                    if (Encoding.GetEncoding("GBK").GetByteCount(e.KeyChar.ToString()) == 2)
                    {
                        if (Encoding.GetEncoding("GBK").GetByteCount(textBox_RxGroupListName.SelectedText) < 2)
                        {
                            e.Handled = true;
                        }
                    }
                    if (Encoding.GetEncoding("GBK").GetByteCount(e.KeyChar.ToString()) == 1)
                    {
                        if (Encoding.GetEncoding("GBK").GetByteCount(textBox_RxGroupListName.SelectedText) < 1)
                        {
                            e.Handled = true;
                        }
                    }
                }
            }
        }

        private void textBox_RxGroupListName_Enter(object sender, EventArgs e)
        {
            // The name is remembered on entry so Leave can tell whether it was edited.
            focusText = textBox_RxGroupListName.Text;
        }

        private void textBox_RxGroupListName_Leave(object sender, EventArgs e)
        {
            // Without this check, leaving with the name unchanged would find the name in the list
            // and raise the duplicate warning.
            if (focusText != textBox_RxGroupListName.Text)
            {
                // KeyPress only filters typed keys, so the full length is checked again here. Over
                // 16 GBK bytes, the name reverts to the stored one.
                if (Encoding.GetEncoding("GBK").GetByteCount(textBox_RxGroupListName.Text) > 16)
                {
                    textBox_RxGroupListName.Text = listRxGroupListName[currentRxGroupList];
                    MessageBox.Show("输入字数超出范围!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // The new name is used only if stringCompare does not find it among the
                    // existing names. Otherwise the box is restored and a message is shown.
                    if (!stringCompare(listRxGroupListName, textBox_RxGroupListName.Text))
                    {
                        // This addresses the group's node by fixed position in the tree: first
                        // root, its fourth child, that node's second child, then the child at
                        // currentRxGroupList.
                        treeView1.Nodes[0].Nodes[3].Nodes[1].Nodes[currentRxGroupList].Text = textBox_RxGroupListName.Text;
                        listRxGroupListName[currentRxGroupList] = textBox_RxGroupListName.Text;

                        // The combo entry is offset by one because item 0 is the "none" entry.
                        comboBox_RxGroupList.Items[currentRxGroupList + 1] = listRxGroupListName[currentRxGroupList];
                    }
                    else
                    {
                        textBox_RxGroupListName.Text = listRxGroupListName[currentRxGroupList];
                        MessageBox.Show("别名已存在!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }
        #endregion

        #region ======= 发射接收组列表 ======

        //接收组成员列表与可用联系人列表初始化
        private void listViewRxGroupListInit()
        {
            listView_RxGroupListMember.Items.Clear();
            listView_RxGroupListUsableMember.Items.Clear();

            // listRxGroupListMember holds row indices into dtLinkman. The member view lists their
            // names in stored order.
            foreach (int index in listRxGroupListMember[currentRxGroupList])
            {
                listView_RxGroupListMember.Items.Add(Convert.ToString(dtLinkman.Rows[index]["Name"]));
            }

            // The usable view lists every contact row not already in the current group, in
            // dtLinkman row order. Together the two views cover each contact exactly once.
            for (int i = 0; i < dtLinkman.Rows.Count; i++)
            {
                if (!listRxGroupListMember[currentRxGroupList].Contains(i))
                {
                    listView_RxGroupListUsableMember.Items.Add(Convert.ToString(dtLinkman.Rows[i]["Name"]));
                }
            }
        }

        private void listView_RxGroupListUsableMember_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            int SelectedItemIndex;

            // Highlight colours are painted by hand: every item is reset to the window colours,
            // then the selected items are repainted.
            foreach (ListViewItem item in listView_RxGroupListUsableMember.Items)
            {
                if (item != null)
                {
                    item.BackColor = SystemColors.Window;
                    item.ForeColor = Color.Black;
                }
            }

            foreach (ListViewItem item in listView_RxGroupListUsableMember.SelectedItems)
            {
                if (item != null)
                {
                    item.BackColor = SystemColors.MenuHighlight;
                    item.ForeColor = Color.White;
                }
            }

            // The focused item's index is recorded only when it is valid. IndexOf returns -1 when
            // there is no focused item, so the last recorded index is kept.
            SelectedItemIndex = listView_RxGroupListUsableMember.Items.IndexOf(listView_RxGroupListUsableMember.FocusedItem);
            if (SelectedItemIndex >= 0 && SelectedItemIndex < listView_RxGroupListUsableMember.Items.Count)
            {
                listView_RxGroupListUsableMemberSelectedIndex = SelectedItemIndex;
            }
        }

        private void listView_RxGroupListUsableMember_MouseUp(object sender, MouseEventArgs e)
        {
            ListViewItem SelectedItem;
            int SelectedItemIndex;

            // When a click leaves nothing selected but lands on an item, the focused item is
            // selected again. This keeps a selection after clicks that would clear it.
            if (listView_RxGroupListUsableMember.SelectedItems.Count == 0)
            {
                if (listView_RxGroupListUsableMember.FocusedItem != null)
                {
                    SelectedItem = listView_RxGroupListUsableMember.GetItemAt(e.X, e.Y);
                    if (SelectedItem != null)
                    {
                        listView_RxGroupListUsableMember.FocusedItem.Selected = true;
                    }
                }
            }

            // The index is recorded after the reselection above, so it reflects the item now
            // focused.
            SelectedItemIndex = listView_RxGroupListUsableMember.Items.IndexOf(listView_RxGroupListUsableMember.FocusedItem);
            if (SelectedItemIndex >= 0 && SelectedItemIndex < listView_RxGroupListUsableMember.Items.Count)
            {
                listView_RxGroupListUsableMemberSelectedIndex = SelectedItemIndex;
            }
        }

        /// <summary>
        /// Same hand-painted highlighting and index tracking as the usable-contact view, here for
        /// the group-member view.
        /// </summary>
        private void listView_RxGroupListMember_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            int SelectedItemIndex;

            foreach (ListViewItem item in listView_RxGroupListMember.Items)
            {
                if (item != null)
                {
                    item.BackColor = SystemColors.Window;
                    item.ForeColor = Color.Black;
                }
            }

            foreach (ListViewItem item in listView_RxGroupListMember.SelectedItems)
            {
                if (item != null)
                {
                    item.BackColor = SystemColors.MenuHighlight;
                    item.ForeColor = Color.White;
                }
            }

            SelectedItemIndex = listView_RxGroupListMember.Items.IndexOf(listView_RxGroupListMember.FocusedItem);
            if (SelectedItemIndex >= 0 && SelectedItemIndex < listView_RxGroupListMember.Items.Count)
            {
                listView_RxGroupListMemberSelectedIndex = SelectedItemIndex;
            }
        }

        private void listView_RxGroupListMember_MouseUp(object sender, MouseEventArgs e)
        {
            ListViewItem SelectedItem;
            int SelectedItemIndex;

            // As in the usable-contact view, a click that clears the selection while over an item
            // reselects the focused item.
            if (listView_RxGroupListMember.SelectedItems.Count == 0)
            {
                if (listView_RxGroupListMember.FocusedItem != null)
                {
                    SelectedItem = listView_RxGroupListMember.GetItemAt(e.X, e.Y);
                    if (SelectedItem != null)
                    {
                        listView_RxGroupListMember.FocusedItem.Selected = true;
                    }
                }
            }

            SelectedItemIndex = listView_RxGroupListMember.Items.IndexOf(listView_RxGroupListMember.FocusedItem);
            if (SelectedItemIndex >= 0 && SelectedItemIndex < listView_RxGroupListMember.Items.Count)
            {
                listView_RxGroupListMemberSelectedIndex = SelectedItemIndex;
            }
        }
        #endregion
    }
}
