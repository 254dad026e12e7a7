using System.Collections.Generic;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ClientProgrammingSoftwave
{
    public partial class MainForm : Form
    {
        //==变量定义===============
        public  const int ZONE_SIZE_MAX = 64;
        public static readonly string[] DEVICE_TYPE = { "SYTETOR-SD900", "SYTETOR-SD900K" };
        public static readonly string[] FREQ_RANGE = { "136-174MHz", "220-250MHz", "350-390MHz", "400-480MHz", "450-520MHz" };

        
        public static int zoneNum = 0;                          //收发区域个数
        public static int[] channelNum = new int[ZONE_SIZE_MAX];//保存对应各收发区域的的信道个数
        public static int linkmanNum  ;                         //联系人个数
        public static int rxGroupListNum;                       //接收组个数
        public static int SMS_Num ;                             //短信数
        public static int scanListNum ;                         //扫描列表个数
        public static DataTable dtDeviceInfo = new DataTable(); //平台交互所需的部件种类
        public static DataTable dtBaseConfigInfo = new DataTable();

        public static List<string> listZoneName = new List<string>();//区域名字列表
        public static List<List<string>> listChannelName = new List<List<string>>();//信道名字列表
        public static List<DataTable> listChannelInfo = new List<DataTable>();//信道信息

        public static List<string> listRxGroupListName = new List<string>();//接收组名字列表
        public static List<string> listScanListName = new List<string>();     //扫描列表名字列表
        public static DataTable dtLinkman = new DataTable();//联系人信息
        public static DataTable dt_SMS = new DataTable();   //编辑信息
        public static List<List<int>> listRxGroupListMember = new List<List<int>>();//接收组成员信息
        public static List<DataTable> listScanListMember = new List<DataTable>();//扫描列表成员信息

        enum positionSet { First, Up, Down, Last };//用于位置控制的选择

        public static string comPort = "无"; //串口
        public static string Public_IP_Address = "0.0.0.0";  //公共平台IP地址设定全局变量,可以在各个窗体中访问
        public static string Public_LoginID = ""; //登录ID
        public static string Public_LoginPassword = ""; //登录密码

        //菜单项的控制,3个菜单"浏览"、"配置"、"一键配置"
        public static bool PublicConfig_ToolStripMenu_Visable = false;
        public static bool PublicConfig_ToolStripButton_Visable = false;

        //平台公共配置菜单项草池按键
        public static bool PF1_ShortPressEnable = true;
        public static bool PF1_LongPressEnable = true;
        public static bool PF2_ShortPressEnable = true;
        public static bool PF2_LongPressEnable = true;

        //外部P键配置菜单项草池按键控制
        public static bool P1_ShortPressEnable = true;
        public static bool P1_LongPressEnable = true;
        public static bool P2_ShortPressEnable = true;
        public static bool P2_LongPressEnable = true;

        //非标可知频率配置启用或禁用的菜单项草池按键控制
        public static bool NonstandardSubFreqEnable = true;

    }
}
