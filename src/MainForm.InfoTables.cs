/*
 * Moves configuration values between per-radio DataTables and the form's controls.
 * getBaseconfigInfo copies the single row of dtBaseConfigInfo into combo boxes, text boxes and
 * checkboxes. getListChannelInfo does the same for one channel row. Both replace any stored index
 * that is too large for its combo box with a fixed default and write that default back into the
 * table, so the table and the screen agree afterwards. Channel data is held as one DataTable per
 * zone in listChannelInfo: listChannelInfoDataTableAdd appends an empty table, a row must then
 * exist before listChannelInfoInit fills it with defaults or getListChannelInfo reads it. The
 * remaining helpers append scan-list member tables and search string lists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ClientProgrammingSoftwave
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Loads row 0 of dtBaseConfigInfo into the general-settings controls, so the table must
        /// already hold at least one row and every combo box must already hold its items. Each
        /// combo setting uses the same steps: convert the stored value with Convert.ToInt32, use it
        /// as SelectedIndex if it is below Items.Count, otherwise select a fixed default and store
        /// that default back into the row. The double-watch part comes last because its channel
        /// list is rebuilt from the chosen zone.
        /// </summary>
        private void getBaseconfigInfo()
        {
            // Loop counter used only when the double-watch channel list is refilled near the end.
            int i;

            // The test only guards against values at or past the item count. For example, a stored
            // 7 with five items fails the test, so the else branch runs.
            if (System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["NoiseLevel"]) < comboBox_NoiseLevel.Items.Count)
                comboBox_NoiseLevel.SelectedIndex = System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["NoiseLevel"]);
            else 
            {
                // Each default index must be valid for its combo box, or setting SelectedIndex
                // throws. Writing it back means a later read of the table sees the corrected
                // value, not the out-of-range one.
                comboBox_NoiseLevel.SelectedIndex = 3;
                dtBaseConfigInfo.Rows[0]["NoiseLevel"] = comboBox_NoiseLevel.SelectedIndex;
            }

            if (System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["SavePowerMode"]) < comboBox_SavePowerMode.Items.Count)
                comboBox_SavePowerMode.SelectedIndex = System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["SavePowerMode"]);
            else 
            {
                // Same fallback pattern; the default here is index 2.
                comboBox_SavePowerMode.SelectedIndex = 2;
                dtBaseConfigInfo.Rows[0]["SavePowerMode"] = comboBox_SavePowerMode.SelectedIndex;
            }

            if (System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["TOT"]) < comboBox_TOT.Items.Count)
                comboBox_TOT.SelectedIndex = System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["TOT"]);
            else
            {
                // Default index 6 requires the TOT combo box to hold at least seven items.
                comboBox_TOT.SelectedIndex = 6;
                dtBaseConfigInfo.Rows[0]["TOT"] = comboBox_TOT.SelectedIndex;
            }

            // LocalID goes straight into a text box with no range check or fallback, unlike the
            // combo-backed settings around it.
            textBox_LocalID.Text = System.Convert.ToString(dtBaseConfigInfo.Rows[0]["LocalID"]);

            // Fallback for this setting is the first item, index 0, as it is for most of the
            // key-assignment settings below.
            if (System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["VoxLevel"]) < comboBox_VoxLevel.Items.Count)
                comboBox_VoxLevel.SelectedIndex = System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["VoxLevel"]);
            else 
            {
                comboBox_VoxLevel.SelectedIndex = 0;
                dtBaseConfigInfo.Rows[0]["VoxLevel"] = comboBox_VoxLevel.SelectedIndex;
            }

            if (System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["VoxDelayTime"]) < comboBox_VoxDelayTime.Items.Count)
                comboBox_VoxDelayTime.SelectedIndex = System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["VoxDelayTime"]);
            else
            {
                comboBox_VoxDelayTime.SelectedIndex = 2;
                dtBaseConfigInfo.Rows[0]["VoxDelayTime"] = comboBox_VoxDelayTime.SelectedIndex;
            }

            if (System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["OpenAlertTone"]) < comboBox_OpenAlertTone.Items.Count)
                comboBox_OpenAlertTone.SelectedIndex = System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["OpenAlertTone"]);
            else 
            {
                comboBox_OpenAlertTone.SelectedIndex = 1;
                dtBaseConfigInfo.Rows[0]["OpenAlertTone"] = comboBox_OpenAlertTone.SelectedIndex;
            }

            if (System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["LowBatAlertTone"]) < comboBox_LowBatAlertTone.Items.Count)
                comboBox_LowBatAlertTone.SelectedIndex = System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["LowBatAlertTone"]);
            else 
            {
                comboBox_LowBatAlertTone.SelectedIndex = 1;
                dtBaseConfigInfo.Rows[0]["LowBatAlertTone"] = comboBox_LowBatAlertTone.SelectedIndex;
            }

            if (System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["KeyAlertTone"]) < comboBox_KeyAlertTone.Items.Count)
                comboBox_KeyAlertTone.SelectedIndex = System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["KeyAlertTone"]);
            else 
            {
                comboBox_KeyAlertTone.SelectedIndex = 1;
                dtBaseConfigInfo.Rows[0]["KeyAlertTone"] = comboBox_KeyAlertTone.SelectedIndex;
            }

            if (System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["DigitCallAlertTone"]) < comboBox_DigitCallAlertTone.Items.Count)
                comboBox_DigitCallAlertTone.SelectedIndex = System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["DigitCallAlertTone"]);
            else
            {
                comboBox_DigitCallAlertTone.SelectedIndex = 1;
                dtBaseConfigInfo.Rows[0]["DigitCallAlertTone"] = comboBox_DigitCallAlertTone.SelectedIndex;
            }

            if (System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["SMS_AlertTone"]) < comboBox_SMS_AlertTone.Items.Count)
                comboBox_SMS_AlertTone.SelectedIndex = System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["SMS_AlertTone"]);
            else 
            {
                comboBox_SMS_AlertTone.SelectedIndex = 1;
                dtBaseConfigInfo.Rows[0]["SMS_AlertTone"] = comboBox_SMS_AlertTone.SelectedIndex;
            }

            if (System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["Voicebroadcast"]) < comboBox_Voicebroadcast.Items.Count)
                comboBox_Voicebroadcast.SelectedIndex = System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["Voicebroadcast"]);
            else 
            {
                comboBox_Voicebroadcast.SelectedIndex = 1;
                dtBaseConfigInfo.Rows[0]["Voicebroadcast"] = comboBox_Voicebroadcast.SelectedIndex;
            }

            if (System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["LongPressTime"]) < comboBox_LongPressTime.Items.Count)
                comboBox_LongPressTime.SelectedIndex = System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["LongPressTime"]);
            else 
            {
                comboBox_LongPressTime.SelectedIndex = 1;
                dtBaseConfigInfo.Rows[0]["LongPressTime"] = comboBox_LongPressTime.SelectedIndex;
            }

            // The PF1, PF2, P1 and P2 short/long-press settings each fall back to index 0 when the
            // stored value is out of range.
            if (System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["PF1_ShortPress"]) < comboBox_PF1_ShortPress.Items.Count)
                comboBox_PF1_ShortPress.SelectedIndex = System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["PF1_ShortPress"]);
            else 
            {
                comboBox_PF1_ShortPress.SelectedIndex = 0;
                dtBaseConfigInfo.Rows[0]["PF1_ShortPress"] = comboBox_PF1_ShortPress.SelectedIndex;
            }

            if (System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["PF1_LongPress"]) < comboBox_PF1_LongPress.Items.Count)
                comboBox_PF1_LongPress.SelectedIndex = System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["PF1_LongPress"]);
            else 
            {
                comboBox_PF1_LongPress.SelectedIndex = 0;
                dtBaseConfigInfo.Rows[0]["PF1_LongPress"] = comboBox_PF1_LongPress.SelectedIndex;
            }

            if (System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["PF2_ShortPress"]) < comboBox_PF2_ShortPress.Items.Count)
                comboBox_PF2_ShortPress.SelectedIndex = System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["PF2_ShortPress"]);
            else 
            {
                comboBox_PF2_ShortPress.SelectedIndex = 0;
                dtBaseConfigInfo.Rows[0]["PF2_ShortPress"] = comboBox_PF2_ShortPress.SelectedIndex;
            }

            if (System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["PF2_LongPress"]) < comboBox_PF2_LongPress.Items.Count)
                comboBox_PF2_LongPress.SelectedIndex = System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["PF2_LongPress"]);
            else 
            {
                comboBox_PF2_LongPress.SelectedIndex = 0;
                dtBaseConfigInfo.Rows[0]["PF2_LongPress"] = comboBox_PF2_LongPress.SelectedIndex;
            }

            if (System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["P1_ShortPress"]) < comboBox_P1_ShortPress.Items.Count)
                comboBox_P1_ShortPress.SelectedIndex = System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["P1_ShortPress"]);
            else 
            {
                comboBox_P1_ShortPress.SelectedIndex = 0;
                dtBaseConfigInfo.Rows[0]["P1_ShortPress"] = comboBox_P1_ShortPress.SelectedIndex;
            }

            if (System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["P1_LongPress"]) < comboBox_P1_LongPress.Items.Count)
                comboBox_P1_LongPress.SelectedIndex = System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["P1_LongPress"]);
            else 
            {
                comboBox_P1_LongPress.SelectedIndex = 0;
                dtBaseConfigInfo.Rows[0]["P1_LongPress"] = comboBox_P1_LongPress.SelectedIndex;
            }

            if (System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["P2_ShortPress"]) < comboBox_P2_ShortPress.Items.Count)
                comboBox_P2_ShortPress.SelectedIndex = System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["P2_ShortPress"]);
            else 
            {
                comboBox_P2_ShortPress.SelectedIndex = 0;
                dtBaseConfigInfo.Rows[0]["P2_ShortPress"] = comboBox_P2_ShortPress.SelectedIndex;
            }

            if (System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["P2_LongPress"]) < comboBox_P2_LongPress.Items.Count)
                comboBox_P2_LongPress.SelectedIndex = System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["P2_LongPress"]);
            else 
            {
                comboBox_P2_LongPress.SelectedIndex = 0;
                dtBaseConfigInfo.Rows[0]["P2_LongPress"] = comboBox_P2_LongPress.SelectedIndex;
            }

            // The stored value is treated as a combo index like the others, so adding or
            // reordering items changes which entry a stored number selects.
            if (System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["LanguageDisplay"]) < comboBox_LanguageDisplay.Items.Count)
                comboBox_LanguageDisplay.SelectedIndex = System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["LanguageDisplay"]);
            else
            {
                comboBox_LanguageDisplay.SelectedIndex = 0;
                dtBaseConfigInfo.Rows[0]["LanguageDisplay"] = comboBox_LanguageDisplay.SelectedIndex;
            }

            // The default index here is 3, not 0, so the backlight-level combo box needs at least
            // four items.
            if (System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["BacklightLevel"]) < comboBox_BacklightLevel.Items.Count)
                comboBox_BacklightLevel.SelectedIndex = System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["BacklightLevel"]);
            else
            {
                comboBox_BacklightLevel.SelectedIndex = 3;
                dtBaseConfigInfo.Rows[0]["BacklightLevel"] = comboBox_BacklightLevel.SelectedIndex;
            }

            if (System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["BacklightTime"]) < comboBox_BacklightTime.Items.Count)
                comboBox_BacklightTime.SelectedIndex = System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["BacklightTime"]);
            else
            {
                comboBox_BacklightTime.SelectedIndex = 0;
                dtBaseConfigInfo.Rows[0]["BacklightTime"] = comboBox_BacklightTime.SelectedIndex;
            }

            if (System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["LockKeyTime"]) < comboBox_LockKeyTime.Items.Count)
                comboBox_LockKeyTime.SelectedIndex = System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["LockKeyTime"]);
            else
            {
                comboBox_LockKeyTime.SelectedIndex = 0;
                dtBaseConfigInfo.Rows[0]["LockKeyTime"] = comboBox_LockKeyTime.SelectedIndex;
            }

            if (System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["RemoteMoniTime"]) < comboBox_RemoteMoniTime.Items.Count)
                comboBox_RemoteMoniTime.SelectedIndex = System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["RemoteMoniTime"]);
            else
            {
                comboBox_RemoteMoniTime.SelectedIndex = 0;
                dtBaseConfigInfo.Rows[0]["RemoteMoniTime"] = comboBox_RemoteMoniTime.SelectedIndex;
            }

            if (System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["ScanListSelect"]) < comboBox_ScanListSelect.Items.Count)
                comboBox_ScanListSelect.SelectedIndex = System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["ScanListSelect"]);
            else
            {
                comboBox_ScanListSelect.SelectedIndex = 0;
                dtBaseConfigInfo.Rows[0]["ScanListSelect"] = comboBox_ScanListSelect.SelectedIndex;
            }

            // A checkbox has only two states, so there is no range check here; the stored value
            // just has to convert to bool.
            checkBox_FreqDisplay.Checked = System.Convert.ToBoolean(dtBaseConfigInfo.Rows[0]["FreqDisplay"]);

            // Fallback index 3 for call hang time; as before, the corrected value is written back
            // to the row.
            if (System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["CallHangTime"]) < comboBox_CallHangTime.Items.Count)
                comboBox_CallHangTime.SelectedIndex = System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["CallHangTime"]);
            else
            {
                comboBox_CallHangTime.SelectedIndex = 3;
                dtBaseConfigInfo.Rows[0]["CallHangTime"] = comboBox_CallHangTime.SelectedIndex;
            }

            // The checkbox is set first, because the enable state of the zone and channel pickers
            // below follows it.
            checkBox_DoubleWatch.Checked = System.Convert.ToBoolean(dtBaseConfigInfo.Rows[0]["DoubleWatchEnable"]);

            // The zone and channel pickers can only be edited while double watch is on. They are
            // still filled and validated below even when disabled, so the stored values stay in
            // range either way.
            if (checkBox_DoubleWatch.Checked)
            {
                comboBox_DoubleWatchZone.Enabled = true;
                comboBox_DoubleWatchChannel.Enabled = true;
            }
            else
            {
                comboBox_DoubleWatchZone.Enabled = false;
                comboBox_DoubleWatchChannel.Enabled = false;
            }

            if (System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["DoubleWatchZone"]) < comboBox_DoubleWatchZone.Items.Count)
                comboBox_DoubleWatchZone.SelectedIndex = System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["DoubleWatchZone"]);
            else
            {
                comboBox_DoubleWatchZone.SelectedIndex = 0;
                dtBaseConfigInfo.Rows[0]["DoubleWatchZone"] = comboBox_DoubleWatchZone.SelectedIndex;
            }

            // The channel list depends on the zone, so it is cleared and rebuilt from
            // listChannelName[zone] before the stored channel is checked. listChannelName is
            // indexed first by zone, then by channel position.
            comboBox_DoubleWatchChannel.Items.Clear();
            for (i = 0; i < listChannelName[comboBox_DoubleWatchZone.SelectedIndex].Count; i ++)
                comboBox_DoubleWatchChannel.Items.Add(listChannelName[comboBox_DoubleWatchZone.SelectedIndex][i]);

            // The check runs against the list just rebuilt. For example, if the zone has 16
            // channels and 20 is stored, index 0 is selected and stored. A zone with no channels
            // would make that fallback throw.
            if (System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["DoubleWatchChannel"]) < comboBox_DoubleWatchChannel.Items.Count)
                comboBox_DoubleWatchChannel.SelectedIndex = System.Convert.ToInt32(dtBaseConfigInfo.Rows[0]["DoubleWatchChannel"]);
            else
            {
                comboBox_DoubleWatchChannel.SelectedIndex = 0;
                dtBaseConfigInfo.Rows[0]["DoubleWatchChannel"] = comboBox_DoubleWatchChannel.SelectedIndex;
            }
        }

        /// <summary>
        /// Appends one new table with integer Zone and Channel columns and no rows to the end of
        /// listScanListMember. Each row pairs a zone index with a channel index.
        /// </summary>
        private void listScanListMemberDataTableAdd()
        {
            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[2] { new DataColumn("Zone", typeof(int)),
                                                     new DataColumn("Channel", typeof(int))});
            listScanListMember.Add(dt);
        }
        
        /// <summary>
        /// Linear search that returns the index of the first element equal to str, or -1 when there
        /// is none (including an empty list). The == operator on strings is an ordinal,
        /// case-sensitive comparison, so "A" and "a" do not match. When there are duplicates, the
        /// earliest one wins.
        /// </summary>
        private int findStringIndex(List<string> list, string str)
        {
            for (int i = 0; i < list.Count; i ++)
            {
                if (str == list[i])
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Appends one empty table to listChannelInfo, so its position in the list is the zone
        /// number later passed to listChannelInfoInit and getListChannelInfo. The table has 23
        /// typed columns and no rows; rows must be added before any channel index can be used.
        /// </summary>
        private void listChannelInfoDataTableAdd()
        {
            DataTable dt = new DataTable();
            // The trailing numbers are the column ordinals, which follow the order in this array.
            // Frequencies and CTCSS/DCS codes are kept as text, combo selections as int indexes
            // and on/off options as bool.
            dt.Columns.AddRange(new DataColumn[23] { new DataColumn("RxFreq", typeof(string)),            //0
                                                     new DataColumn("TxFreq", typeof(string)),            //1
                                                     new DataColumn("WorkMode", typeof(int)),             //2
                                                     new DataColumn("PowerLevel", typeof(int)),           //3
                                                     new DataColumn("TxLimit", typeof(int)),              //4
                                                     new DataColumn("Rx_CC", typeof(int)),                //5
                                                     new DataColumn("Tx_CC", typeof(int)),                //6
                                                     new DataColumn("TxLinkman", typeof(int)),            //7
                                                     new DataColumn("RxGroupList", typeof(int)),          //8
                                                     new DataColumn("VoiceEncryptEnable", typeof(bool)),  //9
                                                     new DataColumn("VoiceEncrypt", typeof(int)),         //10
                                                     new DataColumn("SlotSelect", typeof(int)),           //11
                                                     new DataColumn("TDMA", typeof(bool)),                //12
                                                     new DataColumn("RxSubType", typeof(int)),            //13
                                                     new DataColumn("Rx_CTCSS", typeof(string)),          //14
                                                     new DataColumn("Rx_DCS", typeof(string)),            //15
                                                     new DataColumn("TxSubType", typeof(int)),            //16
                                                     new DataColumn("Tx_CTCSS", typeof(string)),          //17
                                                     new DataColumn("Tx_DCS", typeof(string)),            //18
                                                     new DataColumn("BandWidth", typeof(int)),            //19
                                                     new DataColumn("Compand", typeof(bool)),             //20
                                                     new DataColumn("Emphasize", typeof(bool)),           //21
                                                     new DataColumn("OnlyRx", typeof(bool))});            //22

            listChannelInfo.Add(dt);
        }

        /// <summary>
        /// Overwrites all 23 columns of an existing row with defaults. It does not create the row,
        /// so zone must be below listChannelInfo.Count and channel below that table's Rows.Count.
        /// The integer defaults are combo indexes that getListChannelInfo later checks against each
        /// combo box's item count.
        /// </summary>
        private void listChannelInfoInit(int zone, int channel)
        {
            // Both frequencies start one 0.025 step above FREQ_MIN. They are formatted with five
            // decimals in the current culture; for example, a FREQ_MIN of 400 would give
            // "400.02500".
            double freq = FREQ_MIN + 0.025;
            listChannelInfo[zone].Rows[channel]["RxFreq"] = string.Format("{0:F5}", freq);              //接收频率
            listChannelInfo[zone].Rows[channel]["TxFreq"] = string.Format("{0:F5}", freq);              //发射频率
            // A WorkMode of 1 is also the value that makes getListChannelInfo skip the CTCSS/DCS
            // enable logic for this channel.
            listChannelInfo[zone].Rows[channel]["WorkMode"] = 1;                                        //工作模式
            listChannelInfo[zone].Rows[channel]["PowerLevel"] = 1;                                          //发射功率
            listChannelInfo[zone].Rows[channel]["TxLimit"] = 0;                                         //发射限时
            listChannelInfo[zone].Rows[channel]["Rx_CC"] = 1;                                           //接收色码
            listChannelInfo[zone].Rows[channel]["Tx_CC"] = 1;                                           //发射色码
            listChannelInfo[zone].Rows[channel]["TxLinkman"] = 1;                                       //发射联系人
            listChannelInfo[zone].Rows[channel]["RxGroupList"] = 1;                                     //接收群组
            listChannelInfo[zone].Rows[channel]["VoiceEncryptEnable"] = false;                          //语音加密使能
            listChannelInfo[zone].Rows[channel]["VoiceEncrypt"] = 0;                                    //语音加密
            listChannelInfo[zone].Rows[channel]["SlotSelect"] = 0;                                      //时隙选择
            listChannelInfo[zone].Rows[channel]["TDMA"] = false;                                        //TDMA锁定
            listChannelInfo[zone].Rows[channel]["RxSubType"] = 0;                                       //接收静噪类型
            // Tone codes are stored as the text shown in the tone combo boxes, because
            // getListChannelInfo assigns them through Text rather than an index.
            listChannelInfo[zone].Rows[channel]["Rx_CTCSS"] = "63.0";                                   //接收CTCSS
            listChannelInfo[zone].Rows[channel]["Rx_DCS"] = "017";                                      //接收DCS
            listChannelInfo[zone].Rows[channel]["TxSubType"] = 0;                                       //发射静噪类型
            listChannelInfo[zone].Rows[channel]["Tx_CTCSS"] = "63.0";                                   //发射CTCSS
            listChannelInfo[zone].Rows[channel]["Tx_DCS"] = "017";                                      //发射DCS
            listChannelInfo[zone].Rows[channel]["BandWidth"] = 1;                                       //带宽
            listChannelInfo[zone].Rows[channel]["Compand"] = false;                                     //压缩扩展使能
            listChannelInfo[zone].Rows[channel]["Emphasize"] = false;                                   //预加重
            listChannelInfo[zone].Rows[channel]["OnlyRx"] = false;                                      //仅接收
        }

        /// <summary>
        /// Loads one channel row into the channel editor, using the same check, fallback and
        /// write-back pattern as getBaseconfigInfo. The listed combo boxes must already hold their
        /// items. Which tone and encryption controls are enabled is decided here from WorkMode and
        /// the sub-audio type.
        /// </summary>
        private void getListChannelInfo(int zone, int channel)
        {
            // Frequencies are shown exactly as stored, with no parsing or range check.
            textBox_RxFreq.Text = System.Convert.ToString(listChannelInfo[zone].Rows[channel]["RxFreq"]);
            textBox_TxFreq.Text = System.Convert.ToString(listChannelInfo[zone].Rows[channel]["TxFreq"]);

            if (System.Convert.ToInt32(listChannelInfo[zone].Rows[channel]["WorkMode"]) < comboBox_WorkMode.Items.Count)
                comboBox_WorkMode.SelectedIndex = System.Convert.ToInt32(listChannelInfo[zone].Rows[channel]["WorkMode"]);
            else
            {
                comboBox_WorkMode.SelectedIndex = 1;
                listChannelInfo[zone].Rows[channel]["WorkMode"] = comboBox_WorkMode.SelectedIndex;
            }

            if (System.Convert.ToInt32(listChannelInfo[zone].Rows[channel]["PowerLevel"]) < comboBox_PowerLevel.Items.Count)
                comboBox_PowerLevel.SelectedIndex = System.Convert.ToInt32(listChannelInfo[zone].Rows[channel]["PowerLevel"]);
            else
            {
                // Power level also falls back to index 1 rather than 0.
                comboBox_PowerLevel.SelectedIndex = 1;
                listChannelInfo[zone].Rows[channel]["PowerLevel"] = comboBox_PowerLevel.SelectedIndex;
            }

            if (System.Convert.ToInt32(listChannelInfo[zone].Rows[channel]["TxLimit"]) < comboBox_TxLimit.Items.Count)
                comboBox_TxLimit.SelectedIndex = System.Convert.ToInt32(listChannelInfo[zone].Rows[channel]["TxLimit"]);
            else
            {
                comboBox_TxLimit.SelectedIndex = 0;
                listChannelInfo[zone].Rows[channel]["TxLimit"] = comboBox_TxLimit.SelectedIndex;
            }
            
            // A stored value of 0 is valid here, so index 0 may serve both as a real setting and
            // as the fallback.
            if (System.Convert.ToInt32(listChannelInfo[zone].Rows[channel]["Rx_CC"]) < comboBox_Rx_CC.Items.Count)
                comboBox_Rx_CC.SelectedIndex = System.Convert.ToInt32(listChannelInfo[zone].Rows[channel]["Rx_CC"]);
            else
            {
                comboBox_Rx_CC.SelectedIndex = 0;
                listChannelInfo[zone].Rows[channel]["Rx_CC"] = comboBox_Rx_CC.SelectedIndex;
            }

            if (System.Convert.ToInt32(listChannelInfo[zone].Rows[channel]["Tx_CC"]) < comboBox_Tx_CC.Items.Count)
                comboBox_Tx_CC.SelectedIndex = System.Convert.ToInt32(listChannelInfo[zone].Rows[channel]["Tx_CC"]);
            else
            {
                comboBox_Tx_CC.SelectedIndex = 0;
                listChannelInfo[zone].Rows[channel]["Tx_CC"] = comboBox_Tx_CC.SelectedIndex;
            }
            
            if (System.Convert.ToInt32(listChannelInfo[zone].Rows[channel]["TxLinkman"]) < comboBox_TxLinkman.Items.Count)
                comboBox_TxLinkman.SelectedIndex = System.Convert.ToInt32(listChannelInfo[zone].Rows[channel]["TxLinkman"]);
            else
            {
                comboBox_TxLinkman.SelectedIndex = 0;
                listChannelInfo[zone].Rows[channel]["TxLinkman"] = comboBox_TxLinkman.SelectedIndex;
            }
            
            if (System.Convert.ToInt32(listChannelInfo[zone].Rows[channel]["RxGroupList"]) < comboBox_RxGroupList.Items.Count)
                comboBox_RxGroupList.SelectedIndex = System.Convert.ToInt32(listChannelInfo[zone].Rows[channel]["RxGroupList"]);
            else
            {
                comboBox_RxGroupList.SelectedIndex = 0;
                listChannelInfo[zone].Rows[channel]["RxGroupList"] = comboBox_RxGroupList.SelectedIndex;
            }

            checkBox_VoiceEncryptEnable.Checked = System.Convert.ToBoolean(listChannelInfo[zone].Rows[channel]["VoiceEncryptEnable"]);

            // The key field follows the encryption checkbox only when WorkMode is not 0. With
            // WorkMode 0 this method leaves its Enabled state as it was.
            if (System.Convert.ToInt32(listChannelInfo[zone].Rows[channel]["WorkMode"]) != 0)
                numericUpDown_VoiceEncrypt.Enabled = checkBox_VoiceEncryptEnable.Checked;

            // There is no fallback here. Assigning Value throws if the stored number lies outside
            // the control's Minimum to Maximum range, so stored keys must stay within it.
            numericUpDown_VoiceEncrypt.Value = System.Convert.ToInt32(listChannelInfo[zone].Rows[channel]["VoiceEncrypt"]);

            if (System.Convert.ToInt32(listChannelInfo[zone].Rows[channel]["SlotSelect"]) < comboBox_SlotSelect.Items.Count)
                comboBox_SlotSelect.SelectedIndex = System.Convert.ToInt32(listChannelInfo[zone].Rows[channel]["SlotSelect"]);
            else
            {
                comboBox_SlotSelect.SelectedIndex = 0;
                listChannelInfo[zone].Rows[channel]["SlotSelect"] = comboBox_SlotSelect.SelectedIndex;
            }

            // TDMA is a plain on/off flag and needs no range check.
            checkBox_TDMA.Checked = System.Convert.ToBoolean(listChannelInfo[zone].Rows[channel]["TDMA"]);

            // The receive sub-audio type is validated before the switch below reads
            // comboBox_RxSubType.SelectedIndex.
            if (System.Convert.ToInt32(listChannelInfo[zone].Rows[channel]["RxSubType"]) < comboBox_RxSubType.Items.Count)
                comboBox_RxSubType.SelectedIndex = System.Convert.ToInt32(listChannelInfo[zone].Rows[channel]["RxSubType"]);
            else
            {
                comboBox_RxSubType.SelectedIndex = 0;
                listChannelInfo[zone].Rows[channel]["RxSubType"] = comboBox_RxSubType.SelectedIndex;
            }
            // Set through Text, so any stored string is shown even if it matches no list item, and
            // no fallback or write-back happens.
            comboBox_Rx_CTCSS.Text = System.Convert.ToString(listChannelInfo[zone].Rows[channel]["Rx_CTCSS"]);
            comboBox_Rx_DCS.Text = System.Convert.ToString(listChannelInfo[zone].Rows[channel]["Rx_DCS"]);
            // When WorkMode is 1, the tone controls keep whatever enable state they already had.
            // Otherwise only the control that matches the sub-audio type is enabled. For example,
            // index 1 enables CTCSS and disables DCS, and indexes 2 and 3 both enable DCS.
            if (System.Convert.ToInt32(listChannelInfo[zone].Rows[channel]["WorkMode"]) != 1)
            {
                // An index other than 0 to 3 matches no case and leaves both controls unchanged.
                switch (comboBox_RxSubType.SelectedIndex)
                {
                    case 0:  //无
                        comboBox_Rx_CTCSS.Enabled = false;
                        comboBox_Rx_DCS.Enabled = false;
                        break;
                    case 1:  //CTCSS
                        comboBox_Rx_CTCSS.Enabled = true;
                        comboBox_Rx_DCS.Enabled = false;
                        break;
                    case 2://DCS normal
                    case 3://DCS reverse
                        comboBox_Rx_CTCSS.Enabled = false;
                        comboBox_Rx_DCS.Enabled = true;
                        break;
                }
            }

            // The transmit side repeats the receive-side steps: validate the type, show the stored
            // codes as text, then set the enable states from WorkMode and the type.
            if (System.Convert.ToInt32(listChannelInfo[zone].Rows[channel]["TxSubType"]) < comboBox_TxSubType.Items.Count)
                comboBox_TxSubType.SelectedIndex = System.Convert.ToInt32(listChannelInfo[zone].Rows[channel]["TxSubType"]);
            else
            {
                comboBox_TxSubType.SelectedIndex = 0;
                listChannelInfo[zone].Rows[channel]["TxSubType"] = comboBox_TxSubType.SelectedIndex;
            }
            comboBox_Tx_CTCSS.Text = System.Convert.ToString(listChannelInfo[zone].Rows[channel]["Tx_CTCSS"]);
            comboBox_Tx_DCS.Text = System.Convert.ToString(listChannelInfo[zone].Rows[channel]["Tx_DCS"]);
            if (System.Convert.ToInt32(listChannelInfo[zone].Rows[channel]["WorkMode"]) != 1)
            {
                switch (comboBox_TxSubType.SelectedIndex)
                {
                    case 0:  //无
                        comboBox_Tx_CTCSS.Enabled = false;
                        comboBox_Tx_DCS.Enabled = false;
                        break;
                    case 1:  //CTCSS
                        comboBox_Tx_CTCSS.Enabled = true;
                        comboBox_Tx_DCS.Enabled = false;
                        break;
                    case 2://DCS normal
                    case 3://DCS reverse
                        comboBox_Tx_CTCSS.Enabled = false;
                        comboBox_Tx_DCS.Enabled = true;
                        break;
                }
            }


            // Bandwidth falls back to index 1, which matches the listChannelInfoInit default.
            if (System.Convert.ToInt32(listChannelInfo[zone].Rows[channel]["BandWidth"]) < comboBox_BandWidth.Items.Count)
                comboBox_BandWidth.SelectedIndex = System.Convert.ToInt32(listChannelInfo[zone].Rows[channel]["BandWidth"]);
            else
            {
                comboBox_BandWidth.SelectedIndex = 1;
                listChannelInfo[zone].Rows[channel]["BandWidth"] = comboBox_BandWidth.SelectedIndex;
            }

            // The three flags are copied straight to their checkboxes with no dependencies between
            // them.
            checkBox_Compand.Checked = System.Convert.ToBoolean(listChannelInfo[zone].Rows[channel]["Compand"]);
            checkBox_Emphasize.Checked = System.Convert.ToBoolean(listChannelInfo[zone].Rows[channel]["Emphasize"]);
            checkBox_OnlyRx.Checked = System.Convert.ToBoolean(listChannelInfo[zone].Rows[channel]["OnlyRx"]);
        }

        /// <summary>
        /// Returns true as soon as any element equals str under the ordinal string == operator, and
        /// false for an empty list. It gives the same answer as checking findStringIndex(listStr,
        /// str) &gt;= 0.
        /// </summary>
        private bool stringCompare(List<string> listStr, string str)
        {
            for (int i = 0; i < listStr.Count; i ++)
            {
                if (listStr[i] == str)
                    return true;
            }

            return false;
        }
    }
}
