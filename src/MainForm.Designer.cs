namespace ClientProgrammingSoftwave
{
    partial class MainForm
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("设备信息");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("基本设置");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("信道信息");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("联系人");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("接收组");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("数字服务", new System.Windows.Forms.TreeNode[] {
            treeNode4,
            treeNode5});
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("SD970", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode6});
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_DeviceType = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_FreqRange = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_SoftwareVersion = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_LastProgramDate = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_ProgramPassword = new System.Windows.Forms.TextBox();
            this.checkBox_ChangePasswordEn = new System.Windows.Forms.CheckBox();
            this.textBox_ChangePassword = new System.Windows.Forms.TextBox();
            this.button_DisplayPassword = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBox_NoiseLevel = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBox_SavePowerMode = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBox_TOT = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_LocalID = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBox_VoxLevel = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBox_VoxDelayTime = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.comboBox_LongPressTime = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBox_CallHangTime = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.comboBox_RemoteMoniTime = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.comboBox_ScanListSelect = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.comboBox_OpenAlertTone = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.comboBox_LowBatAlertTone = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.comboBox_KeyAlertTone = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.comboBox_DigitCallAlertTone = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.comboBox_SMS_AlertTone = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.comboBox_Voicebroadcast = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.comboBox_LanguageDisplay = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.comboBox_BacklightLevel = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.comboBox_BacklightTime = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.comboBox_LockKeyTime = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.comboBox_PF1_ShortPress = new System.Windows.Forms.ComboBox();
            this.comboBox_PF1_LongPress = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.comboBox_PF2_ShortPress = new System.Windows.Forms.ComboBox();
            this.comboBox_PF2_LongPress = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.comboBox_P1_ShortPress = new System.Windows.Forms.ComboBox();
            this.comboBox_P1_LongPress = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.comboBox_P2_ShortPress = new System.Windows.Forms.ComboBox();
            this.comboBox_P2_LongPress = new System.Windows.Forms.ComboBox();
            this.checkBox_FreqDisplay = new System.Windows.Forms.CheckBox();
            this.checkBox_DoubleWatch = new System.Windows.Forms.CheckBox();
            this.label47 = new System.Windows.Forms.Label();
            this.comboBox_DoubleWatchZone = new System.Windows.Forms.ComboBox();
            this.label60 = new System.Windows.Forms.Label();
            this.comboBox_DoubleWatchChannel = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.textBox_ZoneName = new System.Windows.Forms.TextBox();
            this.button_ZoneFirst = new System.Windows.Forms.Button();
            this.button_ZoneUp = new System.Windows.Forms.Button();
            this.button_ZoneDown = new System.Windows.Forms.Button();
            this.button_ZoneLast = new System.Windows.Forms.Button();
            this.button_ZoneAdd = new System.Windows.Forms.Button();
            this.button_ZoneDelete = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.textBox_ChannelName = new System.Windows.Forms.TextBox();
            this.button_ChannelFirst = new System.Windows.Forms.Button();
            this.button_ChannelUp = new System.Windows.Forms.Button();
            this.button_ChannelDown = new System.Windows.Forms.Button();
            this.button_ChannelLast = new System.Windows.Forms.Button();
            this.button_ChannelAdd = new System.Windows.Forms.Button();
            this.button_ChannelDelete = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.textBox_RxFreq = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.textBox_TxFreq = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.comboBox_WorkMode = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.comboBox_PowerLevel = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.comboBox_TxLimit = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.comboBox_BandWidth = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.comboBox_RxSubType = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.comboBox_Rx_CTCSS = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.comboBox_Rx_DCS = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.comboBox_TxSubType = new System.Windows.Forms.ComboBox();
            this.label56 = new System.Windows.Forms.Label();
            this.comboBox_Tx_CTCSS = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.comboBox_Tx_DCS = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.comboBox_Rx_CC = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.comboBox_Tx_CC = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.comboBox_TxLinkman = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.comboBox_RxGroupList = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.comboBox_SlotSelect = new System.Windows.Forms.ComboBox();
            this.checkBox_VoiceEncryptEnable = new System.Windows.Forms.CheckBox();
            this.label40 = new System.Windows.Forms.Label();
            this.numericUpDown_VoiceEncrypt = new System.Windows.Forms.NumericUpDown();
            this.checkBox_TDMA = new System.Windows.Forms.CheckBox();
            this.checkBox_Compand = new System.Windows.Forms.CheckBox();
            this.checkBox_Emphasize = new System.Windows.Forms.CheckBox();
            this.checkBox_OnlyRx = new System.Windows.Forms.CheckBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label49 = new System.Windows.Forms.Label();
            this.textBox_RxGroupListName = new System.Windows.Forms.TextBox();
            this.button_RxGroupListFirst = new System.Windows.Forms.Button();
            this.button_RxGroupListUp = new System.Windows.Forms.Button();
            this.button_RxGroupListDown = new System.Windows.Forms.Button();
            this.button_RxGroupListLast = new System.Windows.Forms.Button();
            this.button_RxGroupListAdd = new System.Windows.Forms.Button();
            this.button_RxGroupListDelete = new System.Windows.Forms.Button();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.listView_RxGroupListMember = new System.Windows.Forms.ListView();
            this.listView_RxGroupListUsableMember = new System.Windows.Forms.ListView();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_VoiceEncrypt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // listView_RxGroupListUsableMember
            // 
            this.listView_RxGroupListUsableMember.Location = new System.Drawing.Point(340, 75);
            this.listView_RxGroupListUsableMember.Size = new System.Drawing.Size(300, 360);
            this.listView_RxGroupListUsableMember.View = System.Windows.Forms.View.List;
            this.listView_RxGroupListUsableMember.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listView_RxGroupListUsableMember_ItemSelectionChanged);
            this.listView_RxGroupListUsableMember.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listView_RxGroupListUsableMember_MouseUp);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Panel1.Controls.Add(this.treeView1);
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Size = new System.Drawing.Size(1050, 600);
            this.splitContainer1.SplitterDistance = 180;
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode7});
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.textBox_DeviceType);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.textBox_FreqRange);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.textBox_SoftwareVersion);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.textBox_LastProgramDate);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.textBox_ProgramPassword);
            this.tabPage1.Controls.Add(this.checkBox_ChangePasswordEn);
            this.tabPage1.Controls.Add(this.textBox_ChangePassword);
            this.tabPage1.Controls.Add(this.button_DisplayPassword);
            this.tabPage1.Text = "设备信息";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.comboBox_NoiseLevel);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.comboBox_SavePowerMode);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.comboBox_TOT);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.textBox_LocalID);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.comboBox_VoxLevel);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.comboBox_VoxDelayTime);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.comboBox_LongPressTime);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.comboBox_CallHangTime);
            this.tabPage2.Controls.Add(this.label45);
            this.tabPage2.Controls.Add(this.comboBox_RemoteMoniTime);
            this.tabPage2.Controls.Add(this.label46);
            this.tabPage2.Controls.Add(this.comboBox_ScanListSelect);
            this.tabPage2.Controls.Add(this.label18);
            this.tabPage2.Controls.Add(this.comboBox_OpenAlertTone);
            this.tabPage2.Controls.Add(this.label19);
            this.tabPage2.Controls.Add(this.comboBox_LowBatAlertTone);
            this.tabPage2.Controls.Add(this.label20);
            this.tabPage2.Controls.Add(this.comboBox_KeyAlertTone);
            this.tabPage2.Controls.Add(this.label21);
            this.tabPage2.Controls.Add(this.comboBox_DigitCallAlertTone);
            this.tabPage2.Controls.Add(this.label22);
            this.tabPage2.Controls.Add(this.comboBox_SMS_AlertTone);
            this.tabPage2.Controls.Add(this.label27);
            this.tabPage2.Controls.Add(this.comboBox_Voicebroadcast);
            this.tabPage2.Controls.Add(this.label23);
            this.tabPage2.Controls.Add(this.comboBox_LanguageDisplay);
            this.tabPage2.Controls.Add(this.label24);
            this.tabPage2.Controls.Add(this.comboBox_BacklightLevel);
            this.tabPage2.Controls.Add(this.label25);
            this.tabPage2.Controls.Add(this.comboBox_BacklightTime);
            this.tabPage2.Controls.Add(this.label26);
            this.tabPage2.Controls.Add(this.comboBox_LockKeyTime);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Controls.Add(this.comboBox_PF1_ShortPress);
            this.tabPage2.Controls.Add(this.comboBox_PF1_LongPress);
            this.tabPage2.Controls.Add(this.label15);
            this.tabPage2.Controls.Add(this.comboBox_PF2_ShortPress);
            this.tabPage2.Controls.Add(this.comboBox_PF2_LongPress);
            this.tabPage2.Controls.Add(this.label16);
            this.tabPage2.Controls.Add(this.comboBox_P1_ShortPress);
            this.tabPage2.Controls.Add(this.comboBox_P1_LongPress);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.comboBox_P2_ShortPress);
            this.tabPage2.Controls.Add(this.comboBox_P2_LongPress);
            this.tabPage2.Controls.Add(this.checkBox_FreqDisplay);
            this.tabPage2.Controls.Add(this.checkBox_DoubleWatch);
            this.tabPage2.Controls.Add(this.label47);
            this.tabPage2.Controls.Add(this.comboBox_DoubleWatchZone);
            this.tabPage2.Controls.Add(this.label60);
            this.tabPage2.Controls.Add(this.comboBox_DoubleWatchChannel);
            this.tabPage2.Text = "基本设置";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label28);
            this.tabPage3.Controls.Add(this.textBox_ZoneName);
            this.tabPage3.Controls.Add(this.button_ZoneFirst);
            this.tabPage3.Controls.Add(this.button_ZoneUp);
            this.tabPage3.Controls.Add(this.button_ZoneDown);
            this.tabPage3.Controls.Add(this.button_ZoneLast);
            this.tabPage3.Controls.Add(this.button_ZoneAdd);
            this.tabPage3.Controls.Add(this.button_ZoneDelete);
            this.tabPage3.Controls.Add(this.label29);
            this.tabPage3.Controls.Add(this.textBox_ChannelName);
            this.tabPage3.Controls.Add(this.button_ChannelFirst);
            this.tabPage3.Controls.Add(this.button_ChannelUp);
            this.tabPage3.Controls.Add(this.button_ChannelDown);
            this.tabPage3.Controls.Add(this.button_ChannelLast);
            this.tabPage3.Controls.Add(this.button_ChannelAdd);
            this.tabPage3.Controls.Add(this.button_ChannelDelete);
            this.tabPage3.Controls.Add(this.label30);
            this.tabPage3.Controls.Add(this.textBox_RxFreq);
            this.tabPage3.Controls.Add(this.label31);
            this.tabPage3.Controls.Add(this.textBox_TxFreq);
            this.tabPage3.Controls.Add(this.label32);
            this.tabPage3.Controls.Add(this.comboBox_WorkMode);
            this.tabPage3.Controls.Add(this.label33);
            this.tabPage3.Controls.Add(this.comboBox_PowerLevel);
            this.tabPage3.Controls.Add(this.label34);
            this.tabPage3.Controls.Add(this.comboBox_TxLimit);
            this.tabPage3.Controls.Add(this.label41);
            this.tabPage3.Controls.Add(this.comboBox_BandWidth);
            this.tabPage3.Controls.Add(this.label42);
            this.tabPage3.Controls.Add(this.comboBox_RxSubType);
            this.tabPage3.Controls.Add(this.label43);
            this.tabPage3.Controls.Add(this.comboBox_Rx_CTCSS);
            this.tabPage3.Controls.Add(this.label44);
            this.tabPage3.Controls.Add(this.comboBox_Rx_DCS);
            this.tabPage3.Controls.Add(this.label55);
            this.tabPage3.Controls.Add(this.comboBox_TxSubType);
            this.tabPage3.Controls.Add(this.label56);
            this.tabPage3.Controls.Add(this.comboBox_Tx_CTCSS);
            this.tabPage3.Controls.Add(this.label57);
            this.tabPage3.Controls.Add(this.comboBox_Tx_DCS);
            this.tabPage3.Controls.Add(this.label35);
            this.tabPage3.Controls.Add(this.comboBox_Rx_CC);
            this.tabPage3.Controls.Add(this.label36);
            this.tabPage3.Controls.Add(this.comboBox_Tx_CC);
            this.tabPage3.Controls.Add(this.label37);
            this.tabPage3.Controls.Add(this.comboBox_TxLinkman);
            this.tabPage3.Controls.Add(this.label38);
            this.tabPage3.Controls.Add(this.comboBox_RxGroupList);
            this.tabPage3.Controls.Add(this.label39);
            this.tabPage3.Controls.Add(this.comboBox_SlotSelect);
            this.tabPage3.Controls.Add(this.checkBox_VoiceEncryptEnable);
            this.tabPage3.Controls.Add(this.label40);
            this.tabPage3.Controls.Add(this.numericUpDown_VoiceEncrypt);
            this.tabPage3.Controls.Add(this.checkBox_TDMA);
            this.tabPage3.Controls.Add(this.checkBox_Compand);
            this.tabPage3.Controls.Add(this.checkBox_Emphasize);
            this.tabPage3.Controls.Add(this.checkBox_OnlyRx);
            this.tabPage3.Text = "信道信息";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dataGridView1);
            this.tabPage4.Text = "联系人";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.label49);
            this.tabPage5.Controls.Add(this.textBox_RxGroupListName);
            this.tabPage5.Controls.Add(this.button_RxGroupListFirst);
            this.tabPage5.Controls.Add(this.button_RxGroupListUp);
            this.tabPage5.Controls.Add(this.button_RxGroupListDown);
            this.tabPage5.Controls.Add(this.button_RxGroupListLast);
            this.tabPage5.Controls.Add(this.button_RxGroupListAdd);
            this.tabPage5.Controls.Add(this.button_RxGroupListDelete);
            this.tabPage5.Controls.Add(this.label50);
            this.tabPage5.Controls.Add(this.label51);
            this.tabPage5.Controls.Add(this.listView_RxGroupListMember);
            this.tabPage5.Controls.Add(this.listView_RxGroupListUsableMember);
            this.tabPage5.Text = "接收组";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 18);
            this.label2.Text = "机型";
            // 
            // textBox_DeviceType
            // 
            this.textBox_DeviceType.Location = new System.Drawing.Point(115, 15);
            this.textBox_DeviceType.ReadOnly = true;
            this.textBox_DeviceType.Size = new System.Drawing.Size(180, 21);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 48);
            this.label3.Text = "使用频段";
            // 
            // textBox_FreqRange
            // 
            this.textBox_FreqRange.Location = new System.Drawing.Point(115, 45);
            this.textBox_FreqRange.ReadOnly = true;
            this.textBox_FreqRange.Size = new System.Drawing.Size(180, 21);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 78);
            this.label4.Text = "软件版本";
            // 
            // textBox_SoftwareVersion
            // 
            this.textBox_SoftwareVersion.Location = new System.Drawing.Point(115, 75);
            this.textBox_SoftwareVersion.ReadOnly = true;
            this.textBox_SoftwareVersion.Size = new System.Drawing.Size(180, 21);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 108);
            this.label5.Text = "最后编程日期";
            // 
            // textBox_LastProgramDate
            // 
            this.textBox_LastProgramDate.Location = new System.Drawing.Point(115, 105);
            this.textBox_LastProgramDate.ReadOnly = true;
            this.textBox_LastProgramDate.Size = new System.Drawing.Size(180, 21);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 138);
            this.label1.Text = "编程密码";
            // 
            // textBox_ProgramPassword
            // 
            this.textBox_ProgramPassword.Location = new System.Drawing.Point(115, 135);
            this.textBox_ProgramPassword.Size = new System.Drawing.Size(180, 21);
            // 
            // checkBox_ChangePasswordEn
            // 
            this.checkBox_ChangePasswordEn.AutoSize = true;
            this.checkBox_ChangePasswordEn.Location = new System.Drawing.Point(15, 167);
            this.checkBox_ChangePasswordEn.Text = "修改密码";
            // 
            // textBox_ChangePassword
            // 
            this.textBox_ChangePassword.Location = new System.Drawing.Point(115, 165);
            this.textBox_ChangePassword.Size = new System.Drawing.Size(180, 21);
            // 
            // button_DisplayPassword
            // 
            this.button_DisplayPassword.Location = new System.Drawing.Point(305, 164);
            this.button_DisplayPassword.Size = new System.Drawing.Size(75, 23);
            this.button_DisplayPassword.Text = "显示密码";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 18);
            this.label7.Text = "静噪等级";
            // 
            // comboBox_NoiseLevel
            // 
            this.comboBox_NoiseLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_NoiseLevel.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.comboBox_NoiseLevel.Location = new System.Drawing.Point(115, 15);
            this.comboBox_NoiseLevel.Size = new System.Drawing.Size(110, 20);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 48);
            this.label8.Text = "省电模式";
            // 
            // comboBox_SavePowerMode
            // 
            this.comboBox_SavePowerMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SavePowerMode.Items.AddRange(new object[] {
            "关闭",
            "1:1",
            "1:2",
            "1:4"});
            this.comboBox_SavePowerMode.Location = new System.Drawing.Point(115, 45);
            this.comboBox_SavePowerMode.Size = new System.Drawing.Size(110, 20);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(15, 78);
            this.label9.Text = "发射限时";
            // 
            // comboBox_TOT
            // 
            this.comboBox_TOT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TOT.Items.AddRange(new object[] {
            "关闭",
            "15秒",
            "30秒",
            "60秒",
            "90秒",
            "120秒",
            "180秒",
            "240秒"});
            this.comboBox_TOT.Location = new System.Drawing.Point(115, 75);
            this.comboBox_TOT.Size = new System.Drawing.Size(110, 20);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(15, 108);
            this.label10.Text = "本机ID";
            // 
            // textBox_LocalID
            // 
            this.textBox_LocalID.Location = new System.Drawing.Point(115, 105);
            this.textBox_LocalID.Size = new System.Drawing.Size(110, 21);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(15, 138);
            this.label11.Text = "声控等级";
            // 
            // comboBox_VoxLevel
            // 
            this.comboBox_VoxLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_VoxLevel.Items.AddRange(new object[] {
            "关闭",
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.comboBox_VoxLevel.Location = new System.Drawing.Point(115, 135);
            this.comboBox_VoxLevel.Size = new System.Drawing.Size(110, 20);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(15, 168);
            this.label12.Text = "声控延时";
            // 
            // comboBox_VoxDelayTime
            // 
            this.comboBox_VoxDelayTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_VoxDelayTime.Items.AddRange(new object[] {
            "0.5秒",
            "1秒",
            "1.5秒",
            "2秒"});
            this.comboBox_VoxDelayTime.Location = new System.Drawing.Point(115, 165);
            this.comboBox_VoxDelayTime.Size = new System.Drawing.Size(110, 20);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(15, 198);
            this.label13.Text = "长按时间";
            // 
            // comboBox_LongPressTime
            // 
            this.comboBox_LongPressTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_LongPressTime.Items.AddRange(new object[] {
            "0.5秒",
            "1秒",
            "1.5秒",
            "2秒"});
            this.comboBox_LongPressTime.Location = new System.Drawing.Point(115, 195);
            this.comboBox_LongPressTime.Size = new System.Drawing.Size(110, 20);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 228);
            this.label6.Text = "呼叫保持时间";
            // 
            // comboBox_CallHangTime
            // 
            this.comboBox_CallHangTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CallHangTime.Items.AddRange(new object[] {
            "1秒",
            "2秒",
            "3秒",
            "4秒",
            "5秒"});
            this.comboBox_CallHangTime.Location = new System.Drawing.Point(115, 225);
            this.comboBox_CallHangTime.Size = new System.Drawing.Size(110, 20);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(15, 258);
            this.label45.Text = "远程监听时间";
            // 
            // comboBox_RemoteMoniTime
            // 
            this.comboBox_RemoteMoniTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RemoteMoniTime.Items.AddRange(new object[] {
            "10秒",
            "20秒",
            "30秒"});
            this.comboBox_RemoteMoniTime.Location = new System.Drawing.Point(115, 255);
            this.comboBox_RemoteMoniTime.Size = new System.Drawing.Size(110, 20);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(15, 288);
            this.label46.Text = "扫描列表";
            // 
            // comboBox_ScanListSelect
            // 
            this.comboBox_ScanListSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ScanListSelect.Items.AddRange(new object[] {
            "无"});
            this.comboBox_ScanListSelect.Location = new System.Drawing.Point(115, 285);
            this.comboBox_ScanListSelect.Size = new System.Drawing.Size(110, 20);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(255, 18);
            this.label18.Text = "开机提示音";
            // 
            // comboBox_OpenAlertTone
            // 
            this.comboBox_OpenAlertTone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_OpenAlertTone.Items.AddRange(new object[] {
            "关闭",
            "开启"});
            this.comboBox_OpenAlertTone.Location = new System.Drawing.Point(355, 15);
            this.comboBox_OpenAlertTone.Size = new System.Drawing.Size(110, 20);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(255, 48);
            this.label19.Text = "低电提示音";
            // 
            // comboBox_LowBatAlertTone
            // 
            this.comboBox_LowBatAlertTone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_LowBatAlertTone.Items.AddRange(new object[] {
            "关闭",
            "开启"});
            this.comboBox_LowBatAlertTone.Location = new System.Drawing.Point(355, 45);
            this.comboBox_LowBatAlertTone.Size = new System.Drawing.Size(110, 20);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(255, 78);
            this.label20.Text = "按键提示音";
            // 
            // comboBox_KeyAlertTone
            // 
            this.comboBox_KeyAlertTone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_KeyAlertTone.Items.AddRange(new object[] {
            "关闭",
            "开启"});
            this.comboBox_KeyAlertTone.Location = new System.Drawing.Point(355, 75);
            this.comboBox_KeyAlertTone.Size = new System.Drawing.Size(110, 20);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(255, 108);
            this.label21.Text = "数字呼叫提示音";
            // 
            // comboBox_DigitCallAlertTone
            // 
            this.comboBox_DigitCallAlertTone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DigitCallAlertTone.Items.AddRange(new object[] {
            "关闭",
            "开启"});
            this.comboBox_DigitCallAlertTone.Location = new System.Drawing.Point(355, 105);
            this.comboBox_DigitCallAlertTone.Size = new System.Drawing.Size(110, 20);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(255, 138);
            this.label22.Text = "短信提示音";
            // 
            // comboBox_SMS_AlertTone
            // 
            this.comboBox_SMS_AlertTone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SMS_AlertTone.Items.AddRange(new object[] {
            "关闭",
            "开启"});
            this.comboBox_SMS_AlertTone.Location = new System.Drawing.Point(355, 135);
            this.comboBox_SMS_AlertTone.Size = new System.Drawing.Size(110, 20);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(255, 168);
            this.label27.Text = "语音播报";
            // 
            // comboBox_Voicebroadcast
            // 
            this.comboBox_Voicebroadcast.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Voicebroadcast.Items.AddRange(new object[] {
            "关闭",
            "开启"});
            this.comboBox_Voicebroadcast.Location = new System.Drawing.Point(355, 165);
            this.comboBox_Voicebroadcast.Size = new System.Drawing.Size(110, 20);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(255, 198);
            this.label23.Text = "显示语言";
            // 
            // comboBox_LanguageDisplay
            // 
            this.comboBox_LanguageDisplay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_LanguageDisplay.Items.AddRange(new object[] {
            "中文",
            "English"});
            this.comboBox_LanguageDisplay.Location = new System.Drawing.Point(355, 195);
            this.comboBox_LanguageDisplay.Size = new System.Drawing.Size(110, 20);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(255, 228);
            this.label24.Text = "背光亮度";
            // 
            // comboBox_BacklightLevel
            // 
            this.comboBox_BacklightLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BacklightLevel.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.comboBox_BacklightLevel.Location = new System.Drawing.Point(355, 225);
            this.comboBox_BacklightLevel.Size = new System.Drawing.Size(110, 20);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(255, 258);
            this.label25.Text = "背光时间";
            // 
            // comboBox_BacklightTime
            // 
            this.comboBox_BacklightTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BacklightTime.Items.AddRange(new object[] {
            "常亮",
            "5秒",
            "10秒",
            "15秒",
            "20秒"});
            this.comboBox_BacklightTime.Location = new System.Drawing.Point(355, 255);
            this.comboBox_BacklightTime.Size = new System.Drawing.Size(110, 20);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(255, 288);
            this.label26.Text = "自动锁键";
            // 
            // comboBox_LockKeyTime
            // 
            this.comboBox_LockKeyTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_LockKeyTime.Items.AddRange(new object[] {
            "关闭",
            "5秒",
            "10秒",
            "15秒"});
            this.comboBox_LockKeyTime.Location = new System.Drawing.Point(355, 285);
            this.comboBox_LockKeyTime.Size = new System.Drawing.Size(110, 20);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(495, 18);
            this.label14.Text = "PF1短按/长按";
            // 
            // comboBox_PF1_ShortPress
            // 
            this.comboBox_PF1_ShortPress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PF1_ShortPress.Items.AddRange(new object[] {
            "无",
            "监听",
            "扫描",
            "声控开关",
            "功率切换",
            "紧急报警"});
            this.comboBox_PF1_ShortPress.Location = new System.Drawing.Point(595, 15);
            this.comboBox_PF1_ShortPress.Size = new System.Drawing.Size(90, 20);
            // 
            // comboBox_PF1_LongPress
            // 
            this.comboBox_PF1_LongPress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PF1_LongPress.Items.AddRange(new object[] {
            "无",
            "监听",
            "扫描",
            "声控开关",
            "功率切换",
            "紧急报警"});
            this.comboBox_PF1_LongPress.Location = new System.Drawing.Point(690, 15);
            this.comboBox_PF1_LongPress.Size = new System.Drawing.Size(90, 20);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(495, 48);
            this.label15.Text = "PF2短按/长按";
            // 
            // comboBox_PF2_ShortPress
            // 
            this.comboBox_PF2_ShortPress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PF2_ShortPress.Items.AddRange(new object[] {
            "无",
            "监听",
            "扫描",
            "声控开关",
            "功率切换",
            "紧急报警"});
            this.comboBox_PF2_ShortPress.Location = new System.Drawing.Point(595, 45);
            this.comboBox_PF2_ShortPress.Size = new System.Drawing.Size(90, 20);
            // 
            // comboBox_PF2_LongPress
            // 
            this.comboBox_PF2_LongPress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PF2_LongPress.Items.AddRange(new object[] {
            "无",
            "监听",
            "扫描",
            "声控开关",
            "功率切换",
            "紧急报警"});
            this.comboBox_PF2_LongPress.Location = new System.Drawing.Point(690, 45);
            this.comboBox_PF2_LongPress.Size = new System.Drawing.Size(90, 20);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(495, 78);
            this.label16.Text = "P1短按/长按";
            // 
            // comboBox_P1_ShortPress
            // 
            this.comboBox_P1_ShortPress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_P1_ShortPress.Items.AddRange(new object[] {
            "无",
            "监听",
            "扫描",
            "声控开关",
            "功率切换",
            "紧急报警"});
            this.comboBox_P1_ShortPress.Location = new System.Drawing.Point(595, 75);
            this.comboBox_P1_ShortPress.Size = new System.Drawing.Size(90, 20);
            // 
            // comboBox_P1_LongPress
            // 
            this.comboBox_P1_LongPress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_P1_LongPress.Items.AddRange(new object[] {
            "无",
            "监听",
            "扫描",
            "声控开关",
            "功率切换",
            "紧急报警"});
            this.comboBox_P1_LongPress.Location = new System.Drawing.Point(690, 75);
            this.comboBox_P1_LongPress.Size = new System.Drawing.Size(90, 20);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(495, 108);
            this.label17.Text = "P2短按/长按";
            // 
            // comboBox_P2_ShortPress
            // 
            this.comboBox_P2_ShortPress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_P2_ShortPress.Items.AddRange(new object[] {
            "无",
            "监听",
            "扫描",
            "声控开关",
            "功率切换",
            "紧急报警"});
            this.comboBox_P2_ShortPress.Location = new System.Drawing.Point(595, 105);
            this.comboBox_P2_ShortPress.Size = new System.Drawing.Size(90, 20);
            // 
            // comboBox_P2_LongPress
            // 
            this.comboBox_P2_LongPress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_P2_LongPress.Items.AddRange(new object[] {
            "无",
            "监听",
            "扫描",
            "声控开关",
            "功率切换",
            "紧急报警"});
            this.comboBox_P2_LongPress.Location = new System.Drawing.Point(690, 105);
            this.comboBox_P2_LongPress.Size = new System.Drawing.Size(90, 20);
            // 
            // checkBox_FreqDisplay
            // 
            this.checkBox_FreqDisplay.AutoSize = true;
            this.checkBox_FreqDisplay.Location = new System.Drawing.Point(495, 137);
            this.checkBox_FreqDisplay.Text = "频率显示";
            // 
            // checkBox_DoubleWatch
            // 
            this.checkBox_DoubleWatch.AutoSize = true;
            this.checkBox_DoubleWatch.Location = new System.Drawing.Point(495, 167);
            this.checkBox_DoubleWatch.Text = "双守候";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(495, 198);
            this.label47.Text = "双守候区域";
            // 
            // comboBox_DoubleWatchZone
            // 
            this.comboBox_DoubleWatchZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DoubleWatchZone.Location = new System.Drawing.Point(595, 195);
            this.comboBox_DoubleWatchZone.Size = new System.Drawing.Size(185, 20);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(495, 228);
            this.label60.Text = "双守候信道";
            // 
            // comboBox_DoubleWatchChannel
            // 
            this.comboBox_DoubleWatchChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DoubleWatchChannel.Location = new System.Drawing.Point(595, 225);
            this.comboBox_DoubleWatchChannel.Size = new System.Drawing.Size(185, 20);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(15, 18);
            this.label28.Text = "区域名称";
            // 
            // textBox_ZoneName
            // 
            this.textBox_ZoneName.Location = new System.Drawing.Point(115, 15);
            this.textBox_ZoneName.Size = new System.Drawing.Size(140, 21);
            this.textBox_ZoneName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_ZoneName_KeyPress);
            this.textBox_ZoneName.Enter += new System.EventHandler(this.textBox_ZoneName_Enter);
            this.textBox_ZoneName.Leave += new System.EventHandler(this.textBox_ZoneName_Leave);
            // 
            // button_ZoneFirst
            // 
            this.button_ZoneFirst.Location = new System.Drawing.Point(270, 14);
            this.button_ZoneFirst.Size = new System.Drawing.Size(65, 23);
            this.button_ZoneFirst.Text = "第一个";
            this.button_ZoneFirst.Click += new System.EventHandler(this.button_ZoneFirst_Click);
            // 
            // button_ZoneUp
            // 
            this.button_ZoneUp.Location = new System.Drawing.Point(340, 14);
            this.button_ZoneUp.Size = new System.Drawing.Size(65, 23);
            this.button_ZoneUp.Text = "上一个";
            this.button_ZoneUp.Click += new System.EventHandler(this.button_ZoneUp_Click);
            // 
            // button_ZoneDown
            // 
            this.button_ZoneDown.Location = new System.Drawing.Point(410, 14);
            this.button_ZoneDown.Size = new System.Drawing.Size(65, 23);
            this.button_ZoneDown.Text = "下一个";
            this.button_ZoneDown.Click += new System.EventHandler(this.button_ZoneDown_Click);
            // 
            // button_ZoneLast
            // 
            this.button_ZoneLast.Location = new System.Drawing.Point(480, 14);
            this.button_ZoneLast.Size = new System.Drawing.Size(65, 23);
            this.button_ZoneLast.Text = "最后一个";
            this.button_ZoneLast.Click += new System.EventHandler(this.button_ZoneLast_Click);
            // 
            // button_ZoneAdd
            // 
            this.button_ZoneAdd.Location = new System.Drawing.Point(550, 14);
            this.button_ZoneAdd.Size = new System.Drawing.Size(65, 23);
            this.button_ZoneAdd.Text = "添加";
            this.button_ZoneAdd.Click += new System.EventHandler(this.button_ZoneAdd_Click);
            // 
            // button_ZoneDelete
            // 
            this.button_ZoneDelete.Location = new System.Drawing.Point(620, 14);
            this.button_ZoneDelete.Size = new System.Drawing.Size(65, 23);
            this.button_ZoneDelete.Text = "删除";
            this.button_ZoneDelete.Click += new System.EventHandler(this.button_ZoneDelete_Click);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(15, 48);
            this.label29.Text = "信道名称";
            // 
            // textBox_ChannelName
            // 
            this.textBox_ChannelName.Location = new System.Drawing.Point(115, 45);
            this.textBox_ChannelName.Size = new System.Drawing.Size(140, 21);
            this.textBox_ChannelName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_ChannelName_KeyPress);
            this.textBox_ChannelName.Enter += new System.EventHandler(this.textBox_ChannelName_Enter);
            this.textBox_ChannelName.Leave += new System.EventHandler(this.textBox_ChannelName_Leave);
            // 
            // button_ChannelFirst
            // 
            this.button_ChannelFirst.Location = new System.Drawing.Point(270, 44);
            this.button_ChannelFirst.Size = new System.Drawing.Size(65, 23);
            this.button_ChannelFirst.Text = "第一个";
            this.button_ChannelFirst.Click += new System.EventHandler(this.button_ChannelFirst_Click);
            // 
            // button_ChannelUp
            // 
            this.button_ChannelUp.Location = new System.Drawing.Point(340, 44);
            this.button_ChannelUp.Size = new System.Drawing.Size(65, 23);
            this.button_ChannelUp.Text = "上一个";
            this.button_ChannelUp.Click += new System.EventHandler(this.button_ChannelUp_Click);
            // 
            // button_ChannelDown
            // 
            this.button_ChannelDown.Location = new System.Drawing.Point(410, 44);
            this.button_ChannelDown.Size = new System.Drawing.Size(65, 23);
            this.button_ChannelDown.Text = "下一个";
            this.button_ChannelDown.Click += new System.EventHandler(this.button_ChannelDown_Click);
            // 
            // button_ChannelLast
            // 
            this.button_ChannelLast.Location = new System.Drawing.Point(480, 44);
            this.button_ChannelLast.Size = new System.Drawing.Size(65, 23);
            this.button_ChannelLast.Text = "最后一个";
            this.button_ChannelLast.Click += new System.EventHandler(this.button_ChannelLast_Click);
            // 
            // button_ChannelAdd
            // 
            this.button_ChannelAdd.Location = new System.Drawing.Point(550, 44);
            this.button_ChannelAdd.Size = new System.Drawing.Size(65, 23);
            this.button_ChannelAdd.Text = "添加";
            this.button_ChannelAdd.Click += new System.EventHandler(this.button_ChannelAdd_Click);
            // 
            // button_ChannelDelete
            // 
            this.button_ChannelDelete.Location = new System.Drawing.Point(620, 44);
            this.button_ChannelDelete.Size = new System.Drawing.Size(65, 23);
            this.button_ChannelDelete.Text = "删除";
            this.button_ChannelDelete.Click += new System.EventHandler(this.button_ChannelDelete_Click);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(15, 108);
            this.label30.Text = "接收频率";
            // 
            // textBox_RxFreq
            // 
            this.textBox_RxFreq.Location = new System.Drawing.Point(115, 105);
            this.textBox_RxFreq.Size = new System.Drawing.Size(140, 21);
            this.textBox_RxFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_RxFreq_KeyPress);
            this.textBox_RxFreq.Leave += new System.EventHandler(this.textBox_RxFreq_Leave);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(15, 138);
            this.label31.Text = "发射频率";
            // 
            // textBox_TxFreq
            // 
            this.textBox_TxFreq.Location = new System.Drawing.Point(115, 135);
            this.textBox_TxFreq.Size = new System.Drawing.Size(140, 21);
            this.textBox_TxFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_TxFreq_KeyPress);
            this.textBox_TxFreq.Leave += new System.EventHandler(this.textBox_TxFreq_Leave);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(15, 168);
            this.label32.Text = "工作模式";
            // 
            // comboBox_WorkMode
            // 
            this.comboBox_WorkMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_WorkMode.Items.AddRange(new object[] {
            "模拟",
            "数字",
            "混合"});
            this.comboBox_WorkMode.Location = new System.Drawing.Point(115, 165);
            this.comboBox_WorkMode.Size = new System.Drawing.Size(140, 20);
            this.comboBox_WorkMode.SelectedIndexChanged += new System.EventHandler(this.comboBox_WorkMode_SelectedIndexChanged);
            this.comboBox_WorkMode.Leave += new System.EventHandler(this.comboBox_WorkMode_Leave);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(15, 198);
            this.label33.Text = "发射功率";
            // 
            // comboBox_PowerLevel
            // 
            this.comboBox_PowerLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PowerLevel.Items.AddRange(new object[] {
            "低功率",
            "高功率"});
            this.comboBox_PowerLevel.Location = new System.Drawing.Point(115, 195);
            this.comboBox_PowerLevel.Size = new System.Drawing.Size(140, 20);
            this.comboBox_PowerLevel.Leave += new System.EventHandler(this.comboBox_PowerLevel_Leave);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(15, 228);
            this.label34.Text = "发射限制";
            // 
            // comboBox_TxLimit
            // 
            this.comboBox_TxLimit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TxLimit.Items.AddRange(new object[] {
            "始终允许",
            "信道空闲",
            "色码匹配"});
            this.comboBox_TxLimit.Location = new System.Drawing.Point(115, 225);
            this.comboBox_TxLimit.Size = new System.Drawing.Size(140, 20);
            this.comboBox_TxLimit.Leave += new System.EventHandler(this.comboBox_TxLimit_Leave);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(15, 258);
            this.label41.Text = "带宽";
            // 
            // comboBox_BandWidth
            // 
            this.comboBox_BandWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BandWidth.Items.AddRange(new object[] {
            "12.5KHz",
            "25KHz"});
            this.comboBox_BandWidth.Location = new System.Drawing.Point(115, 255);
            this.comboBox_BandWidth.Size = new System.Drawing.Size(140, 20);
            this.comboBox_BandWidth.Leave += new System.EventHandler(this.comboBox_BandWidth_Leave);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(15, 288);
            this.label42.Text = "接收亚音类型";
            // 
            // comboBox_RxSubType
            // 
            this.comboBox_RxSubType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RxSubType.Items.AddRange(new object[] {
            "无",
            "CTCSS",
            "DCS正码",
            "DCS反码"});
            this.comboBox_RxSubType.Location = new System.Drawing.Point(115, 285);
            this.comboBox_RxSubType.Size = new System.Drawing.Size(140, 20);
            this.comboBox_RxSubType.SelectedIndexChanged += new System.EventHandler(this.comboBox_RxSubType_SelectedIndexChanged);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(15, 318);
            this.label43.Text = "接收CTCSS";
            // 
            // comboBox_Rx_CTCSS
            // 
            this.comboBox_Rx_CTCSS.Location = new System.Drawing.Point(115, 315);
            this.comboBox_Rx_CTCSS.Size = new System.Drawing.Size(140, 20);
            this.comboBox_Rx_CTCSS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Rx_CTCSS_KeyPress);
            this.comboBox_Rx_CTCSS.Leave += new System.EventHandler(this.comboBox_Rx_CTCSS_Leave);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(15, 348);
            this.label44.Text = "接收DCS";
            // 
            // comboBox_Rx_DCS
            // 
            this.comboBox_Rx_DCS.Location = new System.Drawing.Point(115, 345);
            this.comboBox_Rx_DCS.Size = new System.Drawing.Size(140, 20);
            this.comboBox_Rx_DCS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Rx_DCS_KeyPress);
            this.comboBox_Rx_DCS.Leave += new System.EventHandler(this.comboBox_Rx_DCS_Leave);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(15, 378);
            this.label55.Text = "发射亚音类型";
            // 
            // comboBox_TxSubType
            // 
            this.comboBox_TxSubType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TxSubType.Items.AddRange(new object[] {
            "无",
            "CTCSS",
            "DCS正码",
            "DCS反码"});
            this.comboBox_TxSubType.Location = new System.Drawing.Point(115, 375);
            this.comboBox_TxSubType.Size = new System.Drawing.Size(140, 20);
            this.comboBox_TxSubType.SelectedIndexChanged += new System.EventHandler(this.comboBox_TxSubType_SelectedIndexChanged);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(15, 408);
            this.label56.Text = "发射CTCSS";
            // 
            // comboBox_Tx_CTCSS
            // 
            this.comboBox_Tx_CTCSS.Location = new System.Drawing.Point(115, 405);
            this.comboBox_Tx_CTCSS.Size = new System.Drawing.Size(140, 20);
            this.comboBox_Tx_CTCSS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Tx_CTCSS_KeyPress);
            this.comboBox_Tx_CTCSS.Leave += new System.EventHandler(this.comboBox_Tx_CTCSS_Leave);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(15, 438);
            this.label57.Text = "发射DCS";
            // 
            // comboBox_Tx_DCS
            // 
            this.comboBox_Tx_DCS.Location = new System.Drawing.Point(115, 435);
            this.comboBox_Tx_DCS.Size = new System.Drawing.Size(140, 20);
            this.comboBox_Tx_DCS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Tx_DCS_KeyPress);
            this.comboBox_Tx_DCS.Leave += new System.EventHandler(this.comboBox_Tx_DCS_Leave);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(340, 108);
            this.label35.Text = "接收色码";
            // 
            // comboBox_Rx_CC
            // 
            this.comboBox_Rx_CC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Rx_CC.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.comboBox_Rx_CC.Location = new System.Drawing.Point(440, 105);
            this.comboBox_Rx_CC.Size = new System.Drawing.Size(140, 20);
            this.comboBox_Rx_CC.Leave += new System.EventHandler(this.comboBox_Rx_CC_Leave);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(340, 138);
            this.label36.Text = "发射色码";
            // 
            // comboBox_Tx_CC
            // 
            this.comboBox_Tx_CC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Tx_CC.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.comboBox_Tx_CC.Location = new System.Drawing.Point(440, 135);
            this.comboBox_Tx_CC.Size = new System.Drawing.Size(140, 20);
            this.comboBox_Tx_CC.Leave += new System.EventHandler(this.comboBox_Tx_CC_Leave);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(340, 168);
            this.label37.Text = "发射联系人";
            // 
            // comboBox_TxLinkman
            // 
            this.comboBox_TxLinkman.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TxLinkman.Items.AddRange(new object[] {
            "无"});
            this.comboBox_TxLinkman.Location = new System.Drawing.Point(440, 165);
            this.comboBox_TxLinkman.Size = new System.Drawing.Size(140, 20);
            this.comboBox_TxLinkman.Leave += new System.EventHandler(this.comboBox_TxLinkman_Leave);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(340, 198);
            this.label38.Text = "接收组列表";
            // 
            // comboBox_RxGroupList
            // 
            this.comboBox_RxGroupList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RxGroupList.Items.AddRange(new object[] {
            "无"});
            this.comboBox_RxGroupList.Location = new System.Drawing.Point(440, 195);
            this.comboBox_RxGroupList.Size = new System.Drawing.Size(140, 20);
            this.comboBox_RxGroupList.Leave += new System.EventHandler(this.comboBox_RxGroupList_Leave);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(340, 228);
            this.label39.Text = "时隙";
            // 
            // comboBox_SlotSelect
            // 
            this.comboBox_SlotSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SlotSelect.Items.AddRange(new object[] {
            "时隙1",
            "时隙2"});
            this.comboBox_SlotSelect.Location = new System.Drawing.Point(440, 225);
            this.comboBox_SlotSelect.Size = new System.Drawing.Size(140, 20);
            this.comboBox_SlotSelect.Leave += new System.EventHandler(this.comboBox_SlotSelect_Leave);
            // 
            // checkBox_VoiceEncryptEnable
            // 
            this.checkBox_VoiceEncryptEnable.AutoSize = true;
            this.checkBox_VoiceEncryptEnable.Location = new System.Drawing.Point(340, 257);
            this.checkBox_VoiceEncryptEnable.Text = "语音加密";
            this.checkBox_VoiceEncryptEnable.CheckedChanged += new System.EventHandler(this.checkBox_VoiceEncryptEnable_CheckedChanged);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(340, 288);
            this.label40.Text = "加密密钥";
            // 
            // numericUpDown_VoiceEncrypt
            // 
            this.numericUpDown_VoiceEncrypt.Location = new System.Drawing.Point(440, 285);
            this.numericUpDown_VoiceEncrypt.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numericUpDown_VoiceEncrypt.Size = new System.Drawing.Size(140, 21);
            this.numericUpDown_VoiceEncrypt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_VoiceEncrypt_KeyPress);
            this.numericUpDown_VoiceEncrypt.Leave += new System.EventHandler(this.numericUpDown_VoiceEncrypt_Leave);
            // 
            // checkBox_TDMA
            // 
            this.checkBox_TDMA.AutoSize = true;
            this.checkBox_TDMA.Location = new System.Drawing.Point(340, 317);
            this.checkBox_TDMA.Text = "TDMA锁定";
            this.checkBox_TDMA.CheckedChanged += new System.EventHandler(this.checkBox_TDMA_CheckedChanged);
            // 
            // checkBox_Compand
            // 
            this.checkBox_Compand.AutoSize = true;
            this.checkBox_Compand.Location = new System.Drawing.Point(340, 347);
            this.checkBox_Compand.Text = "压缩扩展";
            this.checkBox_Compand.CheckedChanged += new System.EventHandler(this.checkBox_Compand_CheckedChanged);
            // 
            // checkBox_Emphasize
            // 
            this.checkBox_Emphasize.AutoSize = true;
            this.checkBox_Emphasize.Location = new System.Drawing.Point(340, 377);
            this.checkBox_Emphasize.Text = "预加重";
            this.checkBox_Emphasize.CheckedChanged += new System.EventHandler(this.checkBox_Emphasize_CheckedChanged);
            // 
            // checkBox_OnlyRx
            // 
            this.checkBox_OnlyRx.AutoSize = true;
            this.checkBox_OnlyRx.Location = new System.Drawing.Point(340, 407);
            this.checkBox_OnlyRx.Text = "仅接收";
            this.checkBox_OnlyRx.CheckedChanged += new System.EventHandler(this.checkBox_OnlyRx_CheckedChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "Name";
            this.Column1.HeaderText = "名称";
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "CallType";
            this.Column2.HeaderText = "呼叫类型";
            this.Column2.Items.AddRange(new object[] {
            "个呼",
            "组呼",
            "全呼"});
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "CallID";
            this.Column3.HeaderText = "呼叫ID";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(15, 18);
            this.label49.Text = "接收组名称";
            // 
            // textBox_RxGroupListName
            // 
            this.textBox_RxGroupListName.Location = new System.Drawing.Point(115, 15);
            this.textBox_RxGroupListName.Size = new System.Drawing.Size(140, 21);
            this.textBox_RxGroupListName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_RxGroupListName_KeyPress);
            this.textBox_RxGroupListName.Enter += new System.EventHandler(this.textBox_RxGroupListName_Enter);
            this.textBox_RxGroupListName.Leave += new System.EventHandler(this.textBox_RxGroupListName_Leave);
            // 
            // button_RxGroupListFirst
            // 
            this.button_RxGroupListFirst.Location = new System.Drawing.Point(270, 14);
            this.button_RxGroupListFirst.Size = new System.Drawing.Size(65, 23);
            this.button_RxGroupListFirst.Text = "第一个";
            this.button_RxGroupListFirst.Click += new System.EventHandler(this.button_RxGroupListFirst_Click);
            // 
            // button_RxGroupListUp
            // 
            this.button_RxGroupListUp.Location = new System.Drawing.Point(340, 14);
            this.button_RxGroupListUp.Size = new System.Drawing.Size(65, 23);
            this.button_RxGroupListUp.Text = "上一个";
            this.button_RxGroupListUp.Click += new System.EventHandler(this.button_RxGroupListUp_Click);
            // 
            // button_RxGroupListDown
            // 
            this.button_RxGroupListDown.Location = new System.Drawing.Point(410, 14);
            this.button_RxGroupListDown.Size = new System.Drawing.Size(65, 23);
            this.button_RxGroupListDown.Text = "下一个";
            this.button_RxGroupListDown.Click += new System.EventHandler(this.button_RxGroupListDown_Click);
            // 
            // button_RxGroupListLast
            // 
            this.button_RxGroupListLast.Location = new System.Drawing.Point(480, 14);
            this.button_RxGroupListLast.Size = new System.Drawing.Size(65, 23);
            this.button_RxGroupListLast.Text = "最后一个";
            this.button_RxGroupListLast.Click += new System.EventHandler(this.button_RxGroupListLast_Click);
            // 
            // button_RxGroupListAdd
            // 
            this.button_RxGroupListAdd.Location = new System.Drawing.Point(550, 14);
            this.button_RxGroupListAdd.Size = new System.Drawing.Size(65, 23);
            this.button_RxGroupListAdd.Text = "添加";
            this.button_RxGroupListAdd.Click += new System.EventHandler(this.button_RxGroupListAdd_Click);
            // 
            // button_RxGroupListDelete
            // 
            this.button_RxGroupListDelete.Location = new System.Drawing.Point(620, 14);
            this.button_RxGroupListDelete.Size = new System.Drawing.Size(65, 23);
            this.button_RxGroupListDelete.Text = "删除";
            this.button_RxGroupListDelete.Click += new System.EventHandler(this.button_RxGroupListDelete_Click);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(15, 48);
            this.label50.Text = "接收组成员";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(340, 48);
            this.label51.Text = "可用联系人";
            // 
            // listView_RxGroupListMember
            // 
            this.listView_RxGroupListMember.Location = new System.Drawing.Point(15, 75);
            this.listView_RxGroupListMember.Size = new System.Drawing.Size(300, 360);
            this.listView_RxGroupListMember.View = System.Windows.Forms.View.List;
            this.listView_RxGroupListMember.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listView_RxGroupListMember_ItemSelectionChanged);
            this.listView_RxGroupListMember.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listView_RxGroupListMember_MouseUp);
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(1050, 600);
            this.Controls.Add(this.splitContainer1);
            this.Text = "SD900/SD970 客户编程软件";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_VoiceEncrypt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
