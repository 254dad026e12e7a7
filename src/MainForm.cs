/*
 * Holds the radio programming tool's in-memory configuration as static fields on the main form: a
 * one-row device-info table, a one-row basic-settings table, a contact table, and lists for zones,
 * channels, receive group lists, scan lists and messages. The constructor resets all of these,
 * gives the two settings tables their columns and single row, and fills them with defaults for the
 * SD970 on the 400-480 MHz band. It then copies the stored values into the form's controls.
 * deviceInfoChange turns a model name and a band index into per-model limits, key-availability
 * flags and frequency bounds, all kept in static fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace ClientProgrammingSoftwave
{
    #region 自定义变量与方法
    public partial class MainForm : Form
    {
        #region 构造函数
        /// <summary>
        /// Every model field below is static, so each construction of MainForm wipes what was
        /// stored before, and building a second form discards the first one's data.
        /// </summary>
        public MainForm()
        {
            // This must run first: the DataSource assignment and getDeviceInfo further down write
            // into controls that exist only after it returns.
            InitializeComponent();

            //每次启动都从空的数据表和列表开始
            zoneNum = 0;
            // Sized from the constant ZONE_SIZE_MAX (64), not from ZONE_SIZE, because ZONE_SIZE is
            // only set later by deviceInfoChange; an SD900, limited to 2 zones, still gets 64
            // slots here.
            channelNum = new int[ZONE_SIZE_MAX];
            linkmanNum = 0;
            rxGroupListNum = 0;
            SMS_Num = 0;
            scanListNum = 0;
            // These tables start with no columns; dataTableDeviceInfoAdd and
            // dataTableBaseConfigInfoAdd give them their columns and their only row before any
            // cell is written.
            dtDeviceInfo = new DataTable();
            dtBaseConfigInfo = new DataTable();
            listZoneName = new List<string>();
            listChannelName = new List<List<string>>();
            listChannelInfo = new List<DataTable>();
            listRxGroupListName = new List<string>();
            listScanListName = new List<string>();
            dtLinkman = new DataTable();
            dt_SMS = new DataTable();
            listRxGroupListMember = new List<List<int>>();
            listScanListMember = new List<DataTable>();
            // The port name starts as the placeholder text "无" until a real port is chosen.
            comPort = "无";
            // The address starts as the all-zero IPv4 text and the two login strings start empty.
            Public_IP_Address = "0.0.0.0";
            Public_LoginID = "";
            Public_LoginPassword = "";

            //设备信息:默认机型SD970,频段400-480MHz
            dataTableDeviceInfoAdd();
            dtDeviceInfoInit();
            // DEVICE_TYPE[1] is "SD970", and band index 3 corresponds to FREQ_RANGE[3],
            // "400-480MHz UHF频段".
            dtDeviceInfo.Rows[0]["DeviceType"] = DEVICE_TYPE[1];
            dtDeviceInfo.Rows[0]["FreqRangeIndex"] = 3;
            // Passing the same model and band as the row keeps the static limits in step with the
            // table. Traced: case 1 sets ZONE_SIZE to 64 and PROGRESS_MAX to 56 + 64 * 4 = 312,
            // and band case 3 sets FREQ_MIN 400 and FREQ_MAX 480. The bool result is ignored
            // because both arguments are known entries.
            deviceInfoChange(DEVICE_TYPE[1], 3);

            //基本设置
            dataTableBaseConfigInfoAdd();
            // dtBaseConfigInfoInit assigns every one of the 32 columns, so no settings cell is
            // left as DBNull.
            dtBaseConfigInfoInit();

            //联系人
            dtLinkman.Columns.AddRange(new DataColumn[3]
            {
                new DataColumn("Name", typeof(string)),
                new DataColumn("CallType", typeof(string)),
                new DataColumn("CallID", typeof(string))
            });
            // The grid is bound only after the three columns exist. Because it is bound to the
            // shared static table, edits made in the grid change dtLinkman directly.
            dataGridView1.DataSource = dtLinkman;

            // These calls come after all the tables and lists above have been created and filled.
            // The two readers that copy table values into controls run last, so they see the
            // defaults written earlier.
            rxGroupListAdd();
            zoneAdd();
            getDeviceInfo();
            getBaseconfigInfo();
        }
        #endregion

        #region 自定义常量
        /// <summary>
        /// 区域数量最大值64个
        /// </summary>
        public const int ZONE_SIZE_MAX = 64;

        /// <summary>
        /// 信道数量最大值16个
        /// </summary>
        public const int CHANNEL_SIZE = 16;

        /// <summary>
        /// 联系人数量大小128个
        /// </summary>
        public const int LINKMAN_SIZE = 128;

        /// <summary>
        /// 短信数量最大值20个
        /// </summary>
        public const int SMS_SIZE = 20;

        /// <summary>
        /// 接收信道列表组的数量最大值为32个
        /// </summary>
        public const int RX_GROUP_LIST_SIZE = 32;

        /// <summary>
        /// 接收信道列表组中成员的数量最大值为10个
        /// </summary>
        public const int RX_GROUP_LIST_MEMBER_SIZE = 10;

        /// <summary>
        /// 扫描列表的数量最大值为8个
        /// </summary>
        public const int SCAN_LIST_SIZE = 8;

        /// <summary>
        /// 扫描列表中成员的数量最大值为16个
        /// </summary>
        public const int SCAN_LIST_MEMBER_SIZE = 16;

        /// <summary>
        /// 接收DTMF
        /// </summary>
        public const int INPUT_MAX_LENGTH_SIZE = 16;

        /// <summary>
        /// 机型
        /// </summary>
        public static readonly string[] DEVICE_TYPE =
        {
            "SD900",
            "SD970"
        };

        /// <summary>
        /// 使用频段
        /// </summary>
        public static readonly string[] FREQ_RANGE =
        {
            "136-174MHz VHF频段",
            "220-250MHz V220频段",
            "350-390MHz U300频段",
            "400-480MHz UHF频段",
            "450-520MHz UHF频段"
        };
        #endregion

        #region 自定义字段
        /// <summary>
        /// 记录对话框控件的焦点文本
        /// </summary>
        private string focusText;

        /// <summary>
        /// 管理焦点控件
        /// Textbox
        /// </summary>
        private TextBox textBoxControl;

        /// <summary>
        /// 组合框
        /// ComboBox
        /// </summary>
        private ComboBox comboBoxControl;

        /// <summary>
        /// 当前区域的索引
        /// </summary>
        private int currentZone;

        /// <summary>
        /// 当前信道的索引
        /// </summary>
        private int currentChannel;

        /// <summary>
        /// 当前接收组列表的索引
        /// </summary>
        private int currentRxGroupList;

        /// <summary>
        /// 接收组可用联系人列表中选中项的索引
        /// </summary>
        private int listView_RxGroupListUsableMemberSelectedIndex;

        /// <summary>
        /// 接收组成员列表中选中项的索引
        /// </summary>
        private int listView_RxGroupListMemberSelectedIndex;
        #endregion

        #region 自定义属性
        /// <summary>
        /// 区域的数量
        /// </summary>
        public static int zoneNum;

        /// <summary>
        /// 每个区域内的信道数量
        /// </summary>
        public static int[] channelNum;

        /// <summary>
        /// 联系人数量
        /// </summary>
        public static int linkmanNum;

        /// <summary>
        /// 接收信道列表组数量
        /// </summary>
        public static int rxGroupListNum;

        /// <summary>
        /// 短信数量
        /// </summary>
        public static int SMS_Num;

        /// <summary>
        /// 扫描列表数量
        /// </summary>
        public static int scanListNum;

        /// <summary>
        /// 设备信息表格
        /// </summary>
        public static DataTable dtDeviceInfo;

        /// <summary>
        /// 基本设置表格
        /// </summary>
        public static DataTable dtBaseConfigInfo;

        /// <summary>
        /// 存储区域名字的列表 
        /// </summary>
        public static List<string> listZoneName;

        /// <summary>
        /// 存储信道名字的列表
        /// </summary>
        public static List<List<string>> listChannelName;

        /// <summary>
        /// 存储信道信息的数据表
        /// </summary>
        public static List<DataTable> listChannelInfo;

        /// <summary>
        /// 存储接收信道列表名称的列表
        /// </summary>
        public static List<string> listRxGroupListName;

        /// <summary>
        /// 存储扫描列表名称的列表
        /// </summary>
        public static List<string> listScanListName;

        /// <summary>
        /// 存储联系人信息的表格
        /// </summary>
        public static DataTable dtLinkman;

        /// <summary>
        /// 存储短信的表格  
        /// </summary>
        public static DataTable dt_SMS;
        
        /// <summary>
        /// 存储接收信道列表中成员的列表
        /// </summary>
        public static List<List<int>> listRxGroupListMember;

        /// <summary>
        /// 存储扫描列表中成员信息的数据表
        /// </summary>
        public static List<DataTable> listScanListMember;

        /// <summary>
        /// 读写数据通信串口
        /// </summary>
        public static string comPort;

        /// <summary>
        /// Like the other model fields this is static, and the constructor resets it on each
        /// construction.
        /// </summary>
        public static string Public_IP_Address;

        public static string Public_LoginID;

        public static string Public_LoginPassword;

        #region 设备差异配置
        /// <summary>
        /// 公共菜单是否显示
        /// </summary>
        public static bool PublicConfig_ToolStripMenu_Visable;

        /// <summary>
        /// 公共按钮是否显示
        /// </summary>
        public static bool PublicConfig_ToolStripButton_Visable;

        /// <summary>
        /// PF1键短按是否显示
        /// </summary>
        public static bool PF1_ShortPressEnable;

        /// <summary>
        /// PF1键长按是否显示
        /// </summary>
        public static bool PF1_LongPressEnable;

        /// <summary>
        /// PF2键短按是否显示
        /// </summary>
        public static bool PF2_ShortPressEnable;

        /// <summary>
        /// PF2键长按是否显示
        /// </summary>
        public static bool PF2_LongPressEnable;

        /// <summary>
        /// P1键短按是否显示
        /// </summary>
        public static bool P1_ShortPressEnable;

        /// <summary>
        /// P1键长按是否显示
        /// </summary>
        public static bool P1_LongPressEnable;

        /// <summary>
        /// P2键短按是否显示
        /// </summary>
        public static bool P2_ShortPressEnable;

        /// <summary>
        /// P2键长按是否显示
        /// </summary>
        public static bool P2_LongPressEnable;

        /// <summary>
        /// 支持非标准亚音频
        /// </summary>
        public static bool NonstandardSubFreqEnable;
        #endregion
        #endregion

        #region 自定义常量
        /// <summary>
        /// 支持的区域数量的最大值
        /// </summary>
        public static int ZONE_SIZE;

        /// <summary>
        /// 进度条的最大长度
        /// </summary>
        public static int PROGRESS_MAX;

        /// <summary>
        /// 使用频段可使用频率最低值
        /// </summary>
        public static int FREQ_MIN;

        /// <summary>
        /// 使用频段可使用频率最大值
        /// </summary>
        public static int FREQ_MAX;
        #endregion

        #region 窗体控件
        /// <summary>
        /// These controls are declared here and are created by InitializeComponent. That is why the
        /// constructor calls it before touching any of them.
        /// </summary>
        private MenuStrip menuStrip1;
        private ToolStripMenuItem FileToolStripMenuItem;
        private ToolStripMenuItem ProgramToolStripMenuItem;
        private ToolStripMenuItem SettingToolStripMenuItem;
        private ToolStripMenuItem HelpToolStripMenuItem;
        private ToolStrip toolStrip1;
        private StatusStrip statusStrip1;
        private ToolStripMenuItem NewToolStripMenuItem;
        private ToolStripMenuItem OpenToolStripMenuItem;
        private ToolStripMenuItem SaveToolStripMenuItem;
        private ToolStripMenuItem QuitToolStripMenuItem;
        private ToolStripMenuItem ReadToolStripMenuItem;
        private ToolStripMenuItem WriteToolStripMenuItem;
        private ToolStripMenuItem ComToolStripMenuItem;
        private ToolStripMenuItem AboutToolStripMenuItem;
        private ToolStripButton toolStripButton_New;
        private ToolStripButton toolStripButton_Open;
        private ToolStripButton toolStripButton_Save;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton_Read;
        private ToolStripButton toolStripButton_Write;
        private SplitContainer splitContainer1;
        private TreeView treeView1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private TabPage tabPage7;
        private TextBox textBox_SoftwareVersion;
        private Label label4;
        private TextBox textBox_DeviceType;
        private Label label2;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private ComboBox comboBox_SavePowerMode;
        private Label label8;
        private ComboBox comboBox_NoiseLevel;
        private Label label7;
        private TextBox textBox_LocalID;
        private Label label10;
        private ComboBox comboBox_TOT;
        private Label label9;
        private GroupBox groupBox3;
        private ComboBox comboBox_VoxDelayTime;
        private Label label12;
        private ComboBox comboBox_VoxLevel;
        private Label label11;
        private GroupBox groupBox4;
        private ComboBox comboBox_PF2_LongPress;
        private ComboBox comboBox_PF2_ShortPress;
        private Label label17;
        private Label label16;
        private ComboBox comboBox_PF1_LongPress;
        private Label label15;
        private ComboBox comboBox_PF1_ShortPress;
        private Label label14;
        private ComboBox comboBox_LongPressTime;
        private Label label13;
        private GroupBox groupBox5;
        private Label label21;
        private Label label20;
        private Label label19;
        private Label label18;
        private ComboBox comboBox_SMS_AlertTone;
        private ComboBox comboBox_DigitCallAlertTone;
        private ComboBox comboBox_KeyAlertTone;
        private ComboBox comboBox_LowBatAlertTone;
        private ComboBox comboBox_OpenAlertTone;
        private Label label22;
        private GroupBox groupBox6;
        private Label label23;
        private Label label26;
        private Label label25;
        private Label label24;
        private ComboBox comboBox_Voicebroadcast;
        private Label label27;
        private ComboBox comboBox_LockKeyTime;
        private ComboBox comboBox_BacklightTime;
        private ComboBox comboBox_BacklightLevel;
        private ComboBox comboBox_LanguageDisplay;
        private GroupBox groupBox7;
        private GroupBox groupBox8;
        private GroupBox groupBox9;
        private Label label31;
        private TextBox textBox_RxFreq;
        private Label label30;
        private TextBox textBox_ChannelName;
        private Label label29;
        private TextBox textBox_ZoneName;
        private Label label28;
        private GroupBox groupBox11;
        private GroupBox groupBox10;
        private Label label37;
        private Label label36;
        private Label label35;
        private ComboBox comboBox_TxLimit;
        private Label label34;
        private ComboBox comboBox_PowerLevel;
        private Label label33;
        private ComboBox comboBox_WorkMode;
        private Label label32;
        private TextBox textBox_TxFreq;
        private Label label41;
        private CheckBox checkBox_TDMA;
        private ComboBox comboBox_SlotSelect;
        private CheckBox checkBox_VoiceEncryptEnable;
        private ComboBox comboBox_RxGroupList;
        private Label label40;
        private Label label39;
        private Label label38;
        private ComboBox comboBox_TxLinkman;
        private ComboBox comboBox_Tx_CC;
        private ComboBox comboBox_Rx_CC;
        private Label label43;
        private ComboBox comboBox_TxSubType;
        private ComboBox comboBox_RxSubType;
        private Label label42;
        private CheckBox checkBox_Emphasize;
        private CheckBox checkBox_Compand;
        private ComboBox comboBox_BandWidth;
        private Button button_ZoneDelete;
        private Button button_ZoneAdd;
        private Button button_ZoneLast;
        private Button button_ZoneDown;
        private Button button_ZoneUp;
        private Button button_ZoneFirst;
        private Button button_ChannelDelete;
        private Button button_ChannelAdd;
        private Button button_ChannelLast;
        private Button button_ChannelDown;
        private Button button_ChannelUp;
        private Button button_ChannelFirst;
        private ComboBox comboBox_P2_LongPress;
        private ComboBox comboBox_P1_LongPress;
        private ComboBox comboBox_P1_ShortPress;
        private GroupBox groupBox12;
        private Button button_RxGroupListMemberDelete;
        private Button button_RxGroupListMemberAdd;
        private Label label51;
        private Label label50;
        private Button button_RxGroupListDelete;
        private Button button_RxGroupListAdd;
        private Button button_RxGroupListLast;
        private Button button_RxGroupListDown;
        private Button button_RxGroupListUp;
        private Button button_RxGroupListFirst;
        private TextBox textBox_RxGroupListName;
        private Label label49;
        private GroupBox groupBox13;
        private Button button_ScanListMemberDelete;
        private Button button_ScanListMemberAdd;
        private Label label52;
        private Label label53;
        private Button button_ScanListDelete;
        private Button button_ScanListAdd;
        private Button button_ScanlistLast;
        private Button button_ScanListDown;
        private Button button_ScanListUp;
        private Button button_ScanListFirst;
        private TextBox textBox_ScanListName;
        private Label label54;
        private GroupBox groupBox14;
        private Button button_LinkmanDelete;
        private Button button_LinkmanInsert;
        private Button button_LinkmanAdd;
        /// <summary>
        /// This grid is bound to dtLinkman in the constructor, so its rows are the contact table's
        /// rows.
        /// </summary>
        private DataGridView dataGridView1;
        private GroupBox groupBox15;
        private Button button_SMS_Delete;
        private Button button_SMS_Insert;
        private Button button_SMS_Add;
        private DataGridView dataGridView2;
        private DataGridViewTextBoxColumn Column4;
        private ToolTip toolTip1;
        private ListView listView_RxGroupListMember;
        private ListView listView_RxGroupListUsableMember;
        private ListView listView_ScanListMember;
        private ListView listView_ScanListUsableMember;
        private ComboBox comboBox_Tx_DCS;
        private ComboBox comboBox_Tx_CTCSS;
        private Label label56;
        private Label label57;
        private ComboBox comboBox_Rx_DCS;
        private ComboBox comboBox_Rx_CTCSS;
        private Label label55;
        private Label label44;
        private ToolStripStatusLabel toolStripStatusLabel_Time;
        /// <summary>
        /// The type is fully qualified because System.Threading, also imported here, has its own
        /// Timer class. Without the qualification the bare name would be ambiguous.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private ToolStripStatusLabel toolStripStatusLabel_COM;
        private Label label59;
        private Label label58;
        private ComboBox comboBox_P2_ShortPress;
        private GroupBox groupBox16;
        private Label label45;
        private ComboBox comboBox_RemoteMoniTime;
        private CheckBox checkBox_OnlyRx;
        private NumericUpDown numericUpDown_VoiceEncrypt;
        private Label label46;
        private ComboBox comboBox_ScanListSelect;
        private Label label3;
        private TextBox textBox_FreqRange;
        private TextBox textBox_LastProgramDate;
        private Label label5;
        private GroupBox groupBox17;
        private CheckBox checkBox_ChangePasswordEn;
        private TextBox textBox_ChangePassword;
        private TextBox textBox_ProgramPassword;
        private Label label1;
        private Button button_DisplayPassword;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewComboBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private CheckBox checkBox_FreqDisplay;
        private ToolStripMenuItem PublicConfigToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton_PublicConfig;
        private Label label6;
        private ComboBox comboBox_CallHangTime;
        private GroupBox groupBox18;
        private Label label47;
        private Label label60;
        private ComboBox comboBox_DoubleWatchChannel;
        private ComboBox comboBox_DoubleWatchZone;
        private CheckBox checkBox_DoubleWatch;
        #endregion

        #region 自定义方法
        /// <summary>
        /// 更新机型与频段信息，机型或频段未知时返回false
        /// </summary>
        /// <param name="deviceType"></param>
        /// <returns></returns>
        public static bool deviceInfoChange(string deviceType,int freqRangeIndex)
        {
            // i is declared outside the loop so its final value survives the loop. It ends at the
            // matching index, or at DEVICE_TYPE.Length (2) when no name matches, and that value
            // then selects the default case below.
            int i;
            // result stays true unless the model switch or the band switch reaches its default
            // branch.
            bool result = true;

            for(i=0;i<DEVICE_TYPE.Length;i++)
            {
                // string.Equals on two strings compares ordinally and is case-sensitive. So
                // "sd970" or a name with extra spaces finds no match, and a null deviceType never
                // matches either and ends in the default case.
                if (string.Equals(deviceType, DEVICE_TYPE[i]))
                {
                    break;
                }
            }

            // The cases key on the position in DEVICE_TYPE, so case 0 and case 1 must keep the
            // same order as that array.
            switch(i)
            {
                //SD900
                case 0:
                    // The SD900 supports only two zones.
                    MainForm.ZONE_SIZE = 2;
                    // For two zones: 56 + 2 * 4 = 64.
                    MainForm.PROGRESS_MAX = 56 + (MainForm.ZONE_SIZE * 4);
                    MainForm.PublicConfig_ToolStripMenu_Visable = false;
                    MainForm.PublicConfig_ToolStripButton_Visable = false;
                    MainForm.PF1_ShortPressEnable = false;
                    MainForm.PF1_LongPressEnable = false;
                    // On this model only PF2 is enabled among the programmable keys, for both
                    // short and long press.
                    MainForm.PF2_ShortPressEnable = true;
                    MainForm.PF2_LongPressEnable = true;
                    MainForm.P1_ShortPressEnable = false;
                    MainForm.P1_LongPressEnable = false;
                    MainForm.P2_ShortPressEnable = false;
                    MainForm.P2_LongPressEnable = false;
                    MainForm.NonstandardSubFreqEnable = true;
                    break;

                //SD970
                case 1:
                    // The SD970 takes the full 64 zones, giving PROGRESS_MAX = 56 + 64 * 4 = 312;
                    // the second term grows by 4 for each zone.
                    MainForm.ZONE_SIZE = MainForm.ZONE_SIZE_MAX;
                    MainForm.PROGRESS_MAX = 56 + (MainForm.ZONE_SIZE * 4);
                    MainForm.PublicConfig_ToolStripMenu_Visable = false;
                    MainForm.PublicConfig_ToolStripButton_Visable = false;
                    MainForm.PF1_ShortPressEnable = false;
                    MainForm.PF1_LongPressEnable = false;
                    MainForm.PF2_ShortPressEnable = true;
                    MainForm.PF2_LongPressEnable = true;
                    // Compared with the SD900, this branch differs only in the zone count and in
                    // enabling the P1 and P2 short and long presses.
                    MainForm.P1_ShortPressEnable = true;
                    MainForm.P1_LongPressEnable = true;
                    MainForm.P2_ShortPressEnable = true;
                    MainForm.P2_LongPressEnable = true;
                    MainForm.NonstandardSubFreqEnable = true;
                    break;

                //Unknown
                default:
                    // An unrecognised model gets exactly the SD900 values, so the statics are
                    // still usable, but the call reports failure through result.
                    MainForm.ZONE_SIZE = 2;
                    MainForm.PROGRESS_MAX = 56 + (MainForm.ZONE_SIZE * 4);
                    MainForm.PublicConfig_ToolStripMenu_Visable = false;
                    MainForm.PublicConfig_ToolStripButton_Visable = false;
                    MainForm.PF1_ShortPressEnable = false;
                    MainForm.PF1_LongPressEnable = false;
                    MainForm.PF2_ShortPressEnable = true;
                    MainForm.PF2_LongPressEnable = true;
                    MainForm.P1_ShortPressEnable = false;
                    MainForm.P1_LongPressEnable = false;
                    MainForm.P2_ShortPressEnable = false;
                    MainForm.P2_LongPressEnable = false;
                    MainForm.NonstandardSubFreqEnable = true;
                    // Clearing result does not stop the method, so the band switch below still
                    // runs and sets the frequency bounds.
                    result = false;
                    break;
            }
            // This switch runs independently of the model switch, and either one can make the
            // method return false. Example: ("SD900", 9) sets ZONE_SIZE 2 and PROGRESS_MAX 64,
            // then falls back to FREQ_MIN 400 and FREQ_MAX 480, and returns false.
            switch(freqRangeIndex)
            {
                // Case numbers match positions in FREQ_RANGE, so index i here describes the same
                // band as FREQ_RANGE[i]. The bounds are whole MHz values.
                case 0:
                    //136MHz - 174MHz
                    MainForm.FREQ_MIN = 136;
                    MainForm.FREQ_MAX = 174;
                    break;

                case 1:
                    //220MHz - 250MHz
                    MainForm.FREQ_MIN = 220;
                    MainForm.FREQ_MAX = 250;
                    break;

                case 2:
                    //350MHz - 390MHz
                    MainForm.FREQ_MIN = 350;
                    MainForm.FREQ_MAX = 390;
                    break;

                case 3:
                    //400MHz - 480MHz
                    MainForm.FREQ_MIN = 400;
                    MainForm.FREQ_MAX = 480;
                    break;

                case 4:
                    //450MHz - 520MHz
                    MainForm.FREQ_MIN = 450;
                    MainForm.FREQ_MAX = 520;
                    break;

                // An unknown band index falls back to the same 400-480 bounds as index 3 but marks
                // the call as failed.
                default:
                    MainForm.FREQ_MIN = 400;
                    MainForm.FREQ_MAX = 480;
                    result = false;
                    break;
            }

            // Returns true only when both the model and the band were recognised; the static
            // fields are overwritten either way.
            return result;
        }

        #region 设备信息对应的方法
        /// <summary>
        /// 给设备信息的表格填充列
        /// </summary>
        private void dataTableDeviceInfoAdd()
        {
            // The column names must be unique within the table, so running this a second time on
            // the same table throws DuplicateNameException.
            DataColumnCollection dtDeviceInfoColumns = dtDeviceInfo.Columns;
            dtDeviceInfoColumns.AddRange(new DataColumn[7]
            {
                new DataColumn("DeviceType", typeof(string)),
                new DataColumn("FreqRangeIndex", typeof(int)),
                new DataColumn("SoftwareVersion", typeof(string)),
                new DataColumn("LastProgramDate", typeof(string)),
                new DataColumn("ProgramPassword", typeof(string)),
                new DataColumn("ChangePassword", typeof(string)),
                new DataColumn("ChangePasswordEn", typeof(bool))//bool类型
            });
            // Only this one row is ever added; every read and write of device info addresses
            // Rows[0].
            DataRow dr = dtDeviceInfo.NewRow();
            dtDeviceInfo.Rows.Add(dr);
        }

        /// <summary>
        /// 初始化设备信息的数据表
        /// </summary>
        private void dtDeviceInfoInit()
        {
            // The software version is a fixed literal, not a value read from a device.
            dtDeviceInfo.Rows[0]["SoftwareVersion"] = "V3.01.01";
            // The date is taken from the local clock when the form is built, formatted as a
            // four-digit year, a two-digit month and a two-digit day joined by hyphens.
            dtDeviceInfo.Rows[0]["LastProgramDate"] = DateTime.Now.ToString("yyyy-MM-dd");
            // The password cells are set to empty strings rather than left as DBNull, so the text
            // boxes get empty text when getDeviceInfo reads them.
            dtDeviceInfo.Rows[0]["ProgramPassword"] = "";
            dtDeviceInfo.Rows[0]["ChangePassword"] = "";
            // Starting as false means getDeviceInfo leaves the change-password box and the
            // show-password button disabled.
            dtDeviceInfo.Rows[0]["ChangePasswordEn"] = false;
        }

        /// <summary>
        /// 从内存中获得设备信息
        /// </summary>
        private void getDeviceInfo()
        {
            // Convert.ToString turns a DBNull cell into an empty string, so this line would not
            // throw even if the row were unfilled.
            this.textBox_DeviceType.Text = Convert.ToString(dtDeviceInfo.Rows[0]["DeviceType"]);
            // The stored index is converted to the band's display text. An index outside 0-4 would
            // throw IndexOutOfRangeException here.
            this.textBox_FreqRange.Text = FREQ_RANGE[Convert.ToInt32(dtDeviceInfo.Rows[0]["FreqRangeIndex"])];
            this.textBox_SoftwareVersion.Text = Convert.ToString(dtDeviceInfo.Rows[0]["SoftwareVersion"]);
            this.textBox_LastProgramDate.Text = Convert.ToString(dtDeviceInfo.Rows[0]["LastProgramDate"]);
            this.textBox_ProgramPassword.Text = Convert.ToString(dtDeviceInfo.Rows[0]["ProgramPassword"]);
            this.textBox_ChangePassword.Text = Convert.ToString(dtDeviceInfo.Rows[0]["ChangePassword"]);
            // Convert.ToBoolean throws InvalidCastException on DBNull, so dtDeviceInfoInit must
            // have written ChangePasswordEn before this method runs.
            this.checkBox_ChangePasswordEn.Checked = Convert.ToBoolean(dtDeviceInfo.Rows[0]["ChangePasswordEn"]);
            // Both the change-password box and the show-password button follow the checkbox state
            // as loaded, so they are only usable when changing the password is enabled.
            this.textBox_ChangePassword.Enabled = this.checkBox_ChangePasswordEn.Checked;
            this.button_DisplayPassword.Enabled = this.checkBox_ChangePasswordEn.Checked;
        }
        #endregion

        #region 基本设置对应的方法
        /// <summary>
        /// 给基本设置的表格填充列
        /// </summary>
        private void dataTableBaseConfigInfoAdd()
        {
            // As with device info, these column names must not already exist in the table, and
            // dtBaseConfigInfoInit later writes cells using exactly these names.
            DataColumnCollection dtBaseConfigColumns = dtBaseConfigInfo.Columns;
            // The array length 32 must equal the number of initialisers, otherwise the compiler
            // rejects it. Adding a setting means changing the length, adding the column and giving
            // it a default in dtBaseConfigInfoInit.
            dtBaseConfigColumns.AddRange(new DataColumn[32]
            {
                new DataColumn("NoiseLevel",typeof(int)),
                new DataColumn("SavePowerMode",typeof(int)),
                new DataColumn("TOT",typeof(int)),
                new DataColumn("LocalID",typeof(string)),
                new DataColumn("VoxLevel",typeof(int)),
                new DataColumn("VoxDelayTime",typeof(int)),
                new DataColumn("OpenAlertTone",typeof(int)),
                new DataColumn("LowBatAlertTone",typeof(int)),
                new DataColumn("KeyAlertTone",typeof(int)),
                new DataColumn("DigitCallAlertTone",typeof(int)),
                new DataColumn("SMS_AlertTone",typeof(int)),
                new DataColumn("Voicebroadcast",typeof(int)),
                new DataColumn("LongPressTime",typeof(int)),
                new DataColumn("PF1_ShortPress",typeof(int)),
                new DataColumn("PF1_LongPress",typeof(int)),
                new DataColumn("PF2_ShortPress",typeof(int)),
                new DataColumn("PF2_LongPress",typeof(int)),
                new DataColumn("P1_ShortPress",typeof(int)),
                new DataColumn("P1_LongPress",typeof(int)),
                new DataColumn("P2_ShortPress",typeof(int)),
                new DataColumn("P2_LongPress",typeof(int)),
                new DataColumn("LanguageDisplay",typeof(int)),
                new DataColumn("BacklightLevel",typeof(int)),
                new DataColumn("BacklightTime",typeof(int)),
                new DataColumn("LockKeyTime",typeof(int)),
                new DataColumn("RemoteMoniTime",typeof(int)),
                new DataColumn("ScanListSelect",typeof(int)),
                new DataColumn("FreqDisplay",typeof(bool)),//bool类型
                new DataColumn("CallHangTime",typeof(int)),
                new DataColumn("DoubleWatchEnable",typeof(bool)),
                new DataColumn("DoubleWatchZone",typeof(int)),
                new DataColumn("DoubleWatchChannel",typeof(int))
            });
            // This is the single settings row, and all access to it goes through Rows[0].
            DataRow dr = dtBaseConfigInfo.NewRow();
            dtBaseConfigInfo.Rows.Add(dr);
        }

        /// <summary>
        /// 初始化基本设置的数据表
        /// </summary>
        private void dtBaseConfigInfoInit()
        {
            // These defaults are written only once, into the single settings row created by
            // dataTableBaseConfigInfoAdd, so that method must run first or Rows[0] does not exist.
            dtBaseConfigInfo.Rows[0]["NoiseLevel"] = 3;
            dtBaseConfigInfo.Rows[0]["SavePowerMode"] = 2;
            dtBaseConfigInfo.Rows[0]["TOT"] = 6;
            // LocalID is the only string column in this table, so its default is the text "1"
            // rather than an integer.
            dtBaseConfigInfo.Rows[0]["LocalID"] = "1";
            dtBaseConfigInfo.Rows[0]["VoxLevel"] = 4;
            dtBaseConfigInfo.Rows[0]["VoxDelayTime"] = 2;
            dtBaseConfigInfo.Rows[0]["OpenAlertTone"] = 1;
            dtBaseConfigInfo.Rows[0]["LowBatAlertTone"] = 1;
            dtBaseConfigInfo.Rows[0]["KeyAlertTone"] = 1;
            dtBaseConfigInfo.Rows[0]["DigitCallAlertTone"] = 1;
            dtBaseConfigInfo.Rows[0]["SMS_AlertTone"] = 1;
            dtBaseConfigInfo.Rows[0]["Voicebroadcast"] = 1;
            dtBaseConfigInfo.Rows[0]["LongPressTime"] = 1;
            // All eight key-press values start at 0 for every model, including keys that
            // deviceInfoChange marks as unavailable.
            dtBaseConfigInfo.Rows[0]["PF1_ShortPress"] = 0;
            dtBaseConfigInfo.Rows[0]["PF1_LongPress"] = 0;
            dtBaseConfigInfo.Rows[0]["PF2_ShortPress"] = 0;
            dtBaseConfigInfo.Rows[0]["PF2_LongPress"] = 0;
            dtBaseConfigInfo.Rows[0]["P1_ShortPress"] = 0;
            dtBaseConfigInfo.Rows[0]["P1_LongPress"] = 0;
            dtBaseConfigInfo.Rows[0]["P2_ShortPress"] = 0;
            dtBaseConfigInfo.Rows[0]["P2_LongPress"] = 0;
            dtBaseConfigInfo.Rows[0]["LanguageDisplay"] = 0;
            dtBaseConfigInfo.Rows[0]["BacklightLevel"] = 3;
            dtBaseConfigInfo.Rows[0]["BacklightTime"] = 0;
            dtBaseConfigInfo.Rows[0]["LockKeyTime"] = 0;
            dtBaseConfigInfo.Rows[0]["RemoteMoniTime"] = 0;
            dtBaseConfigInfo.Rows[0]["ScanListSelect"] = 0;
            // FreqDisplay is a bool column, so it takes true rather than a number.
            dtBaseConfigInfo.Rows[0]["FreqDisplay"] = true;
            dtBaseConfigInfo.Rows[0]["CallHangTime"] = 3;
            // Double watch starts disabled, with zone 0 and channel 0 as its stored targets.
            dtBaseConfigInfo.Rows[0]["DoubleWatchEnable"] = false;
            dtBaseConfigInfo.Rows[0]["DoubleWatchZone"] = 0;
            dtBaseConfigInfo.Rows[0]["DoubleWatchChannel"] = 0;
        }
        #endregion
        #endregion
    }
    #endregion
}
