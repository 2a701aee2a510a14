/*
 * Holds the main window's state: the controls it owns, the constants it lays out with, and the
 * connection and drawing objects its code shares. Constants fix text tags, two version strings,
 * two step sizes and the pixel geometry of a 970 by 400 graph bitmap. The control fields are
 * grouped by the prefixes Conn_, Edit_, Pre_, Cont_ and Top_. Connection state sits in a
 * SerialPort component, a TcpClient with its NetworkStream, an interface-mode number and two link
 * flags. Graph drawing shares one Graphics, one Pen and one Bitmap, plus a GraphViewCls array
 * sized to the bitmap width. Dispose releases the component container and then the base form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.Sockets;
using System.Management;

namespace DorreRa
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Private const strings are compiled into each use as literals, so editing a value here
        /// changes every place in this class that refers to it.
        /// </summary>
        private const string FORMAT_HEADER = "Format";
        private const string FORMAT_NORRATRA_NSQ = "NORRATRA_NormalSeq";
        private const string FORMAT_NORRATRA_BK = "bk";
        /// <summary>
        /// The program version and the data version are separate constants, so one can be raised
        /// without the other.
        /// </summary>
        private const string VERSION_SOFT = "1.04";

        private const string VERSION_DATA = "1.01";
        /// <summary>
        /// Kept as text: 1 followed by ten zeros is 10,000,000,000. That is larger than
        /// Int32.MaxValue (2,147,483,647), so parsing it needs long, decimal or double rather than
        /// int.
        /// </summary>
        private const string CR_OPEN_VALUE = "10000000000";

        /// <summary>
        /// This step size of 1 is half of YP_PROG_STEP_SIZE below, which is 2.
        /// </summary>
        private const int YP_NORRATRA_STEP_SIZE = 1;

        private const int YP_PROG_STEP_SIZE = 2;

        #region---------------------------- <Graph 參數> ----------------------------

        /// <summary>
        /// The data area runs horizontally from G_X_START_POS 120 to 120 + 800 = 920, inside the
        /// 970-pixel bitmap, which leaves 50 pixels on the right. Vertically, the value band starts
        /// at 9 and ends at 9 + 220 = 229. G_YVALUE_MAX 10 and G_YVALUE_MIN 210 both fall inside
        /// that band. Screen y grows downward, so the smaller y (10) goes with MAX and the larger y
        /// (210) with MIN. The on/off band starts at 240, below the value band, and ends at 240 +
        /// 26 = 266, still within the 400-pixel height.
        /// </summary>
        private const int G_VIEW_PORT           =   5;
        private const int G_GRAPH_BMP_WITHE     = 970;
        private const int G_GRAPH_BMP_HIGHT     = 400;
        private const int G_X_START_POS         = 120;
        private const int G_X_DATA_WITHE        = 800;
        private const int G_YVALUE_POS          =   9;
        private const int G_YVALUE_HIGHT        = 220;
        private const int G_YVALUE_MAX          =  10;
        private const int G_YVALUE_MIN          = 210;
        private const int G_YONOFF_POS          = 240;
        private const int G_YONOFF_HIGHT        =  26;
        /// <summary>
        /// Taken as offsets from G_YONOFF_POS, ON lands at 240 + 6 = 246 and OFF at 240 + 20 = 260.
        /// Both lie inside the 240–266 on/off band, and ON is higher on screen.
        /// </summary>
        private const int G_YONOFF_ON            =   6;
        private const int G_YONOFF_OFF          =  20;
    
        #endregion

        #region----------------------------<IDE宣告>----------------------------

        /// <summary>
        /// Container for designer-created components; it stays null if nothing is ever added, and
        /// Dispose checks for that.
        /// </summary>
        private IContainer components;
        private PictureBox pictureBox1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Button EndApplication_bt;
        private GroupBox Conn_Rs232c_gb;
        private ComboBox Conn_Parity_cmb;
        private Label Conn_Parity_lbl;
        private ComboBox Conn_StopBit_cmb;
        private Label Conn_StopBit_lbl;
        private ComboBox Conn_BaudRate_cmb;
        private Label Conn_BaudRate_lbl;
        private GroupBox Conn_Interface_gb;
        private RadioButton Conn_Inter_RS232_rd;
        private RadioButton Conn_Inter_Usb_rd;
        private Label Conn_Tbl_lbl;
        private Button Conn_TblDeletel_bt;
        private Label Conn_TblHead_txt;
        private ListBox Conn_Tbl_lst;
        private Button Conn_Close_bt;
        private Button Conn_Open_bt;
        private GroupBox Conn_UsbRs232_gb;
        private Label Conn_PortCon_lbl;
        private ListBox Conn_Port_lst;
        private Button Conn_PortSearch_bt;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private GroupBox Conn_NorratraInfo_gb;
        private Label Conn_EditRated_lbl;
        private Label Conn_Norratra_VerNo_lbl;
        private Label Conn_Norratra_SerNo_lbl;
        private Label Conn_Norratra_Ver_lbl;
        private Label Conn_Norratra_Ser_lbl;
        private Button Conn_FolderSel_bt;
        private TextBox Conn_FolderSel_txt;
        private Button Conn_AddrList_bt;
        private GroupBox Edit_Function_gb;
        private ComboBox Edit_Func_Chain_cmb;
        private CheckBox Edit_Func_Last_chk;
        private TextBox Edit_Func_Last_txt;
        private NumericUpDown Edit_Func_Loop_nud;
        private CheckBox Edit_Func_Loop_chk;
        private ComboBox Edit_Func_Curr_cmb;
        private ComboBox Edit_Func_Mode_cmb;
        private TextBox Edit_Func_Memo_txt;
        private ComboBox Edit_Func_Volt_cmb;
        private Label Edit_Func_Memo_lbl;
        private Label Edit_Func_Mode_lbl;
        private Label Edit_Func_Volt_lbl;
        private Label Edit_Func_Curr_lbl;
        private Label Edit_Func_Loop_lbl;
        private Label Edit_Func_Last_lbl;
        private Label Edit_Func_Chain_lbl;
        private Label Conn_Norratra_UnitName_lbl;
        private Label Conn_Norratra_Unit_lbl;
        private DataGridView Edit_StepList_dgv;
        private GroupBox Edit_FillSet_gb;
        private CheckBox Edit_Fill_StartV_chk;
        private CheckBox Edit_Fill_Minute_chk;
        private CheckBox Edit_Fill_Second_chk;
        private CheckBox Edit_Fill_MillSec_chk;
        private CheckBox Edit_Fill_Load_chk;
        private CheckBox Edit_Fill_Ramp_chk;
        private CheckBox Edit_Fill_Trig_chk;
        private CheckBox Edit_Fill_Pause_chk;
        private CheckBox Edit_Fill_Hour_chk;
        private Button Edit_Fill_Execut_bt;
        private Label Edit_Fill_Repet_lbl;
        private NumericUpDown Edit_Fill_Repet_nud;
        private NumericUpDown Edit_Fill_Second_nud;
        private NumericUpDown Edit_Fill_Minute_nud;
        private NumericUpDown Edit_Fill_Hour_nud;
        private TextBox Edit_Fill_StepV_txt;
        private ComboBox Edit_Fill_Pause_cmb;
        private ComboBox Edit_Fill_Trig_cmb;
        private ComboBox Edit_Fill_Ramp_cmb;
        private ComboBox Edit_Fill_Load_cmb;
        private TextBox Edit_Fill_StartV_txt;
        private GroupBox Edit_SelectData_gb;
        private Label Edit_SelDat_Msg_lbl;
        private RadioButton Edit_SelDat_On_rd;
        private RadioButton Edit_SelDat_Off_rd;
        private TextBox Edit_SelDat_Value_txt;
        private Label Edit_SelDat_Value_lbl;
        private RadioButton Edit_SelMem_01_rd;
        private RadioButton Edit_SelMem_02_rd;
        private RadioButton Edit_SelMem_03_rd;
        private RadioButton Edit_SelMem_04_rd;
        private RadioButton Edit_SelMem_05_rd;
        private RadioButton Edit_SelMem_06_rd;
        private RadioButton Edit_SelMem_07_rd;
        private RadioButton Edit_SelMem_08_rd;
        private RadioButton Edit_SelMem_09_rd;
        private RadioButton Edit_SelMem_10_rd;
        private CheckBox Debug_chk;
        private DataGridView Edit_MaxInput_dgv;
        private Button Edit_DataCheck_bt;
        private GroupBox Edit_NorratraAccess_gb;
        private Button Edit_NorratraAcc_Read_bt;
        private Button Edit_NorratraAcc_Write_bt;
        private Label Edit_StepList_lbl;
        private GroupBox Edit_RowEdit_gb;
        private Button Edit_Row_Delete_bt;
        private Button Edit_Row_Insert_bt;
        private Label VersionName_lbl;
        private Button Top_FileLoad_bt;
        private Button Top_FileSave_bt;
        private TextBox Top_FileName_txt;
        private Label Top_FileName_lbl;
        private GroupBox Conn_EditSetting_gb;
        private DataGridView Conn_Edit_Rated_dgv;
        private ComboBox Conn_Edit_Booster_cmb;
        private ComboBox Conn_Edit_Parallel_cmb;
        private Label Conn_Edit_Booster_lbl;
        private ComboBox Conn_Edit_Modl_cmb;
        private Label Conn_Edit_Parallel_lbl;
        private Label Conn_Edit_Modl_lbl;
        private ComboBox Conn_Language_cmb;
        private Label label26;
        private CheckBox Edit_NorratraAllMemory_chk;
        private CheckBox Top_SaveAll_chk;
        private Label Edit_MaxInput_lbl;
        private Label Check_ErrorMsg_lbl;
        private TextBox Check_ErrorMsg_txt;
        private TabPage tabPage5;
        /// <summary>
        /// Written fully qualified to pin it to the Windows Forms timer type.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// A component field that holds the serial link used when the form talks over a COM port.
        /// </summary>
        private SerialPort serialPort1;
        private Button Edit_Row_AllDelete_bt;
        private Label ErrorColor_lbl;
        private CheckBox Edit_Fill_StepV_chk;
        private CheckBox Edit_Fill_AddRow_chk;
        private DataGridViewTextBoxColumn Column10;
        private DataGridViewTextBoxColumn Column11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private GroupBox Edit_ToCopy_gb;
        private NumericUpDown Edit_ToCopy_nud;
        private Button Edit_ToCopy_bt;
        private PictureBox Pre_GraphBmp_pbx;
        private GroupBox Pre_Ver_axis_gb;
        private Button Pre_Update_bt;
        private TextBox Pre_Ver_Low_txt;
        private Label Pre_Ver_Val_lbl;
        private GroupBox Pre_Hori_axis_gb;
        private RadioButton Pre_Hori_Time_rd;
        private RadioButton Pre_Hori_Step_rd;
        private RadioButton Pre_Ver_Data_rd;
        private RadioButton Pre_Ver_Spec_rd;
        private Label Pre_Ver_0_lbl;
        private Label Pre_Ver_100_lbl;
        private TextBox Pre_Ver_High_txt;
        private Label Pre_Ttime_Sdat_lbl;
        private Label Pre_Ttime_Shed_lbl;
        private Label Pre_Ttime_Tdat_lbl;
        private Label Pre_Ttime_Thed_lbl;
        private Label Pre_Ver_High_lbl;
        private Label Pre_Ver_Low_lbl;
        private Label Pre_Hori_T0_lbl;
        private Label Pre_Hori_T100_lbl;
        private TextBox Pre_Hori_Tmax_txt;
        private TextBox Pre_Hori_Tmin_txt;
        private TextBox Pre_Hori_Smax_txt;
        private TextBox Pre_Hori_Smin_txt;
        private RadioButton Pre_Hori_Data_rd;
        private Label Pre_Hori_S0_lbl;
        private RadioButton Pre_Hori_Spec_rd;
        private Label Pre_Hori_S100_lbl;
        private Panel panel1;
        private Label Pre_Hori_End_lbl;
        private Label Pre_Hori_Start_lbl;
        private GroupBox Cont_LdSet_gb;
        private Button Cont_LdSet_B_bt;
        private Button Cont_LdSet_A_bt;
        private CheckBox Cont_LdSet_B_chk;
        private RadioButton Cont_LdSet_CC_rd;
        private RadioButton Cont_LdSet_CR_rd;
        private RadioButton Cont_LdSet_CP_rd;
        private RadioButton Cont_LdSet_CV_rd;
        private TextBox Cont_LdSet_Val_txt;
        private Button Cont_LdSet_Val_bt;
        private GroupBox Cont_LdInput_gb;
        private Button Cont_LdInput_Off_bt;
        private Button Cont_LdInput_On_bt;
        private Button Cont_LoadMode_bt;
        private Button Cont_NseqMode_bt;
        private Button Cont_DeleteResult_bt;
        private ListBox Cont_Message_lst;
        private Button Cont_CommSend_bt;
        private ComboBox Cont_CommSend_cmb;
        private Button Cont_Error_bt;
        private Button Cont_MeasWatt_bt;
        private Button Cont_MeasCurr_bt;
        private Button Cont_MeasVolt_bt;
        private Button Cont_Cls_bt;
        private GroupBox Cont_Nseq_gb;
        private Button Cont_NseqNumber_bt;
        private Button Cont_NseqStart_bt;
        private Label Cont_NseqNumber_lbl;
        private Label Cont_NseqStart_lbl;
        private NumericUpDown Cont_NseqNumber_nud;
        private NumericUpDown Cont_NseqStart_nud;
        private GroupBox Cont_Crng_gb;
        private Button Cont_Crng_L_bt;
        private Button Cont_Crng_H_bt;
        private Button Cont_Crng_M_bt;
        private GroupBox Cont_Vrng_gb;
        private Button Cont_Vrng_L_bt;
        private Button Cont_Vrng_H_bt;
        private GroupBox Cont_LdMode_gb;
        private Button Cont_LdMode_CC_bt;
        private Button Cont_LdMode_CR_bt;
        private Button Cont_LdMode_CV_bt;
        private Button Cont_LdMode_CP_bt;
        private DataGridView Edit_MemoryInfo_dgv;
        private Button Edit_NorratraAcc_Erase_bt;
        private CheckBox Edit_MultSelect_chk;
        private CheckBox Top_CrPriority_chk;
        private CheckBox Edit_CrOpen_chk;
        private Label Edit_RemainMemory_lbl;
        private Label Edit_RemainMemTxt_lbl;
        private DataGridViewTextBoxColumn Column12;
        private DataGridViewTextBoxColumn Column13;
        private DataGridViewTextBoxColumn Column14;
        private DataGridViewTextBoxColumn Column15;
        private DataGridViewTextBoxColumn Column16;
        private DataGridViewTextBoxColumn Column17;
        private DataGridViewTextBoxColumn Column18;
        private DataGridViewTextBoxColumn Column19;
        private DataGridViewTextBoxColumn Column20;
        private DataGridViewTextBoxColumn Column21;
        private DataGridViewTextBoxColumn Column22;
        private DataGridViewTextBoxColumn Column24;
        private CheckBox Edit_Fill_CrPriority_chk;
        private CheckBox Pre_CrPriority_chk;
        private RadioButton Cont_LdSet_mS_rd;
        private CheckBox Cont_LdSet_Open_chk;
        private Button Cont_NseqStat_Next_bt;
        private Button Cont_NseqStat_Continue_bt;
        private Button Cont_NseqStat_Pause_bt;
        private GroupBox Cont_NseqStat_gb;
        private Button Cont_NseqState_bt;
        private CheckBox Edit_Func_Open_chk;
        private TextBox Edit_Func_CrLast_txt;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column23;
        private TextBox Edit_Fill_MillSec_txt;
        private GroupBox Conn_Lan_gb;
        private Label Conn_SocketNo_lbl;
        private NumericUpDown Conn_IpAddr_3_nud;
        private NumericUpDown Conn_IpAddr_2_nud;
        private NumericUpDown Conn_IpAddr_1_nud;
        private NumericUpDown Conn_IpAddr_0_nud;
        private Label Conn_AddressLan_lbl;
        private Label Conn_PortNoLan_lbl;
        private RadioButton Conn_Inter_Lan_rd;
        private ListBox Lan_ReciveData_lst;
        private Label Lan_ReciveData_lbl;

        #endregion

        #region----------------------------<Class宣告>----------------------------

        /// <summary>
        ///  Graph畫面外部有邊界C#沒辦法先在graphics上繪製
        ///  resert flag然後重繪可使得畫面穩定
        /// </summary>
        private bool s_BootInit = true;

        //zoom in參數
        private bool s_SelCursol = false;

        //最大值設定
        private decimal s_MaxValue = 10;

        /// <summary>
        /// Starts at -1, a value that no zero-based index can take.
        /// </summary>
        private int s_GrapViewFunc = -1;

        //file folder setting
        private string s_SetFolder = null;

        /// <summary>
        /// Null until a model is chosen, so code that reads it must allow for null.
        /// </summary>
        private string s_EditModel = null;
        // 通信狀態 & I/F MODE
        // I/F MODE = 0:RS-232, 1:USB, 2:LAN
        private int s_IF_Mode = 0;
        /// <summary>
        /// Both link flags start false, meaning no serial or TCP link is recorded as open when the
        /// form is built.
        /// </summary>
        private bool s_ComState = false;
        private bool s_TcpState = false;
        /// <summary>
        /// Both are null until a connection is made. A NetworkStream taken from TcpClient.GetStream
        /// is bound to that client's socket, and closing the client also closes the stream. The two
        /// fields therefore belong together, and a stream left over from a closed client cannot be
        /// used.
        /// </summary>
        private TcpClient m_TcpClient;
        private NetworkStream m_NetworkStream;


        /// <summary>
        /// Public fields, readable and writable from outside the form. The buffer is 80 bytes, so
        /// its valid indices run from 0 to 79, and the position starts at 0.
        /// </summary>
        public int s_WorkPos488 = 0;
        public byte[] s_WorkBuf488 = new byte[80];
        // Language setting
        private int s_LanguageSet = 0;
        /// <summary>
        /// There are ten slots here and ten Edit_SelMem_01 … Edit_SelMem_10 radio buttons declared
        /// above. Every slot is null until it is filled, so indexing before that yields null.
        /// </summary>
        private RadioButton[] s_Edit_SelMem_rd = new RadioButton[10];

        // ステータスバー
        SendBar s_SendBar = null;
        // 送信停止
        private bool s_SendStopFlag = false;

        /// <summary>
        /// All three are null until created. As GDI+ wrappers they hold native handles while they
        /// are alive.
        /// </summary>
        private Graphics s_GraphBVcont;
        private Pen s_SelectPen;
        private Bitmap s_GraphDataBoxBmp;
        /// <summary>
        /// The array length is the bitmap width, 970, so a horizontal pixel coordinate from 0 to
        /// 969 can index it directly. Every element starts as null.
        /// </summary>
        private GraphViewCls[] s_GViewPort = new GraphViewCls[G_GRAPH_BMP_WITHE];

        #endregion


        /// <summary>
        /// Standard dispose pattern for a form. With disposing true (an explicit Dispose call), the
        /// component container and everything in it are released first. With disposing false
        /// (finalizer path), managed objects are left alone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers a form whose designer never created the container; without it,
            // Dispose would throw a NullReferenceException.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs in both cases, so the base Form always releases its own window handle and child
            // controls, even when there is no container.
            base.Dispose(disposing);
        }
    }
}
