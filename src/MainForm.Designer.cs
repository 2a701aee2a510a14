using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Drawing;
using System.Drawing.Text;
using System.IO.Ports;
using System.IO;
using System.Management; 
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

namespace DorreRa
{
	#pragma warning disable 1591

	/// <summary>
	/// メイン フォーム クラス
	/// </summary>
	public partial class MainForm : Form
	{
		#region プログラム内部設定値 max/min
		// プログラム内部設定値--------------------------------------------------------
		#endregion

		#region LSG保有設定値
		// LSG保有設定値--------------------------------------------------------
		#endregion

		/// <summary>
		/// Some sizes use class constants instead of literals, so changing a constant resizes those
		/// controls. Properties are set between BeginInit/SuspendLayout and EndInit/ResumeLayout so
		/// layout runs once, after every value is in place.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.Lan_ReciveData_lbl = new System.Windows.Forms.Label();
			this.Lan_ReciveData_lst = new System.Windows.Forms.ListBox();
			this.Conn_Lan_gb = new System.Windows.Forms.GroupBox();
			this.Conn_SocketNo_lbl = new System.Windows.Forms.Label();
			this.Conn_IpAddr_3_nud = new System.Windows.Forms.NumericUpDown();
			this.Conn_IpAddr_2_nud = new System.Windows.Forms.NumericUpDown();
			this.Conn_IpAddr_1_nud = new System.Windows.Forms.NumericUpDown();
			this.Conn_IpAddr_0_nud = new System.Windows.Forms.NumericUpDown();
			this.Conn_AddressLan_lbl = new System.Windows.Forms.Label();
			this.Conn_PortNoLan_lbl = new System.Windows.Forms.Label();
			this.Conn_Edit_Rated_dgv = new System.Windows.Forms.DataGridView();
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Conn_EditSetting_gb = new System.Windows.Forms.GroupBox();
			this.Conn_Edit_Booster_cmb = new System.Windows.Forms.ComboBox();
			this.Conn_Edit_Parallel_cmb = new System.Windows.Forms.ComboBox();
			this.Conn_Edit_Booster_lbl = new System.Windows.Forms.Label();
			this.Conn_Edit_Modl_cmb = new System.Windows.Forms.ComboBox();
			this.Conn_Edit_Parallel_lbl = new System.Windows.Forms.Label();
			this.Conn_Edit_Modl_lbl = new System.Windows.Forms.Label();
			this.Conn_EditRated_lbl = new System.Windows.Forms.Label();
			this.Conn_Language_cmb = new System.Windows.Forms.ComboBox();
			this.label26 = new System.Windows.Forms.Label();
			this.Debug_chk = new System.Windows.Forms.CheckBox();
			this.Conn_NorratraInfo_gb = new System.Windows.Forms.GroupBox();
			this.Conn_Norratra_VerNo_lbl = new System.Windows.Forms.Label();
			this.Conn_Norratra_SerNo_lbl = new System.Windows.Forms.Label();
			this.Conn_Norratra_Ver_lbl = new System.Windows.Forms.Label();
			this.Conn_Norratra_Ser_lbl = new System.Windows.Forms.Label();
			this.Conn_Norratra_Unit_lbl = new System.Windows.Forms.Label();
			this.Conn_Norratra_UnitName_lbl = new System.Windows.Forms.Label();
			this.Conn_FolderSel_bt = new System.Windows.Forms.Button();
			this.Conn_FolderSel_txt = new System.Windows.Forms.TextBox();
			this.Conn_AddrList_bt = new System.Windows.Forms.Button();
			this.Conn_Rs232c_gb = new System.Windows.Forms.GroupBox();
			this.Conn_Parity_cmb = new System.Windows.Forms.ComboBox();
			this.Conn_Parity_lbl = new System.Windows.Forms.Label();
			this.Conn_StopBit_cmb = new System.Windows.Forms.ComboBox();
			this.Conn_StopBit_lbl = new System.Windows.Forms.Label();
			this.Conn_BaudRate_cmb = new System.Windows.Forms.ComboBox();
			this.Conn_BaudRate_lbl = new System.Windows.Forms.Label();
			this.Conn_Interface_gb = new System.Windows.Forms.GroupBox();
			this.Conn_Inter_Lan_rd = new System.Windows.Forms.RadioButton();
			this.Conn_Inter_RS232_rd = new System.Windows.Forms.RadioButton();
			this.Conn_Inter_Usb_rd = new System.Windows.Forms.RadioButton();
			this.Conn_Tbl_lbl = new System.Windows.Forms.Label();
			this.Conn_TblDeletel_bt = new System.Windows.Forms.Button();
			this.Conn_TblHead_txt = new System.Windows.Forms.Label();
			this.Conn_Tbl_lst = new System.Windows.Forms.ListBox();
			this.Conn_Close_bt = new System.Windows.Forms.Button();
			this.Conn_Open_bt = new System.Windows.Forms.Button();
			this.Conn_UsbRs232_gb = new System.Windows.Forms.GroupBox();
			this.Conn_PortCon_lbl = new System.Windows.Forms.Label();
			this.Conn_Port_lst = new System.Windows.Forms.ListBox();
			this.Conn_PortSearch_bt = new System.Windows.Forms.Button();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.Top_CrPriority_chk = new System.Windows.Forms.CheckBox();
			this.Edit_RemainMemory_lbl = new System.Windows.Forms.Label();
			this.Edit_RemainMemTxt_lbl = new System.Windows.Forms.Label();
			this.Edit_SelMem_10_rd = new System.Windows.Forms.RadioButton();
			this.Edit_SelMem_09_rd = new System.Windows.Forms.RadioButton();
			this.Edit_SelMem_08_rd = new System.Windows.Forms.RadioButton();
			this.Edit_SelMem_07_rd = new System.Windows.Forms.RadioButton();
			this.Edit_SelMem_06_rd = new System.Windows.Forms.RadioButton();
			this.Edit_SelMem_05_rd = new System.Windows.Forms.RadioButton();
			this.Edit_SelMem_04_rd = new System.Windows.Forms.RadioButton();
			this.Edit_SelMem_03_rd = new System.Windows.Forms.RadioButton();
			this.Edit_SelMem_02_rd = new System.Windows.Forms.RadioButton();
			this.Edit_SelMem_01_rd = new System.Windows.Forms.RadioButton();
			this.Edit_MemoryInfo_dgv = new System.Windows.Forms.DataGridView();
			this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Edit_ToCopy_gb = new System.Windows.Forms.GroupBox();
			this.Edit_ToCopy_nud = new System.Windows.Forms.NumericUpDown();
			this.Edit_ToCopy_bt = new System.Windows.Forms.Button();
			this.ErrorColor_lbl = new System.Windows.Forms.Label();
			this.Edit_MaxInput_lbl = new System.Windows.Forms.Label();
			this.Edit_MaxInput_dgv = new System.Windows.Forms.DataGridView();
			this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Edit_DataCheck_bt = new System.Windows.Forms.Button();
			this.Edit_NorratraAccess_gb = new System.Windows.Forms.GroupBox();
			this.Edit_NorratraAcc_Erase_bt = new System.Windows.Forms.Button();
			this.Edit_NorratraAcc_Read_bt = new System.Windows.Forms.Button();
			this.Edit_NorratraAcc_Write_bt = new System.Windows.Forms.Button();
			this.Edit_NorratraAllMemory_chk = new System.Windows.Forms.CheckBox();
			this.Edit_StepList_lbl = new System.Windows.Forms.Label();
			this.Edit_RowEdit_gb = new System.Windows.Forms.GroupBox();
			this.Edit_MultSelect_chk = new System.Windows.Forms.CheckBox();
			this.Edit_Row_AllDelete_bt = new System.Windows.Forms.Button();
			this.Edit_Row_Delete_bt = new System.Windows.Forms.Button();
			this.Edit_Row_Insert_bt = new System.Windows.Forms.Button();
			this.Edit_FillSet_gb = new System.Windows.Forms.GroupBox();
			this.Edit_Fill_MillSec_txt = new System.Windows.Forms.TextBox();
			this.Edit_Fill_CrPriority_chk = new System.Windows.Forms.CheckBox();
			this.Edit_Fill_AddRow_chk = new System.Windows.Forms.CheckBox();
			this.Edit_Fill_StepV_chk = new System.Windows.Forms.CheckBox();
			this.Edit_Fill_StartV_chk = new System.Windows.Forms.CheckBox();
			this.Edit_Fill_Minute_chk = new System.Windows.Forms.CheckBox();
			this.Edit_Fill_Second_chk = new System.Windows.Forms.CheckBox();
			this.Edit_Fill_MillSec_chk = new System.Windows.Forms.CheckBox();
			this.Edit_Fill_Load_chk = new System.Windows.Forms.CheckBox();
			this.Edit_Fill_Ramp_chk = new System.Windows.Forms.CheckBox();
			this.Edit_Fill_Trig_chk = new System.Windows.Forms.CheckBox();
			this.Edit_Fill_Pause_chk = new System.Windows.Forms.CheckBox();
			this.Edit_Fill_Hour_chk = new System.Windows.Forms.CheckBox();
			this.Edit_Fill_Execut_bt = new System.Windows.Forms.Button();
			this.Edit_Fill_Repet_lbl = new System.Windows.Forms.Label();
			this.Edit_Fill_Repet_nud = new System.Windows.Forms.NumericUpDown();
			this.Edit_Fill_Second_nud = new System.Windows.Forms.NumericUpDown();
			this.Edit_Fill_Minute_nud = new System.Windows.Forms.NumericUpDown();
			this.Edit_Fill_Hour_nud = new System.Windows.Forms.NumericUpDown();
			this.Edit_Fill_StepV_txt = new System.Windows.Forms.TextBox();
			this.Edit_Fill_Pause_cmb = new System.Windows.Forms.ComboBox();
			this.Edit_Fill_Trig_cmb = new System.Windows.Forms.ComboBox();
			this.Edit_Fill_Ramp_cmb = new System.Windows.Forms.ComboBox();
			this.Edit_Fill_Load_cmb = new System.Windows.Forms.ComboBox();
			this.Edit_Fill_StartV_txt = new System.Windows.Forms.TextBox();
			this.Edit_SelectData_gb = new System.Windows.Forms.GroupBox();
			this.Edit_CrOpen_chk = new System.Windows.Forms.CheckBox();
			this.Edit_SelDat_Msg_lbl = new System.Windows.Forms.Label();
			this.Edit_SelDat_On_rd = new System.Windows.Forms.RadioButton();
			this.Edit_SelDat_Off_rd = new System.Windows.Forms.RadioButton();
			this.Edit_SelDat_Value_txt = new System.Windows.Forms.TextBox();
			this.Edit_SelDat_Value_lbl = new System.Windows.Forms.Label();
			this.Edit_StepList_dgv = new System.Windows.Forms.DataGridView();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Edit_Function_gb = new System.Windows.Forms.GroupBox();
			this.Edit_Func_Open_chk = new System.Windows.Forms.CheckBox();
			this.Edit_Func_CrLast_txt = new System.Windows.Forms.TextBox();
			this.Edit_Func_Chain_cmb = new System.Windows.Forms.ComboBox();
			this.Edit_Func_Last_chk = new System.Windows.Forms.CheckBox();
			this.Edit_Func_Loop_nud = new System.Windows.Forms.NumericUpDown();
			this.Edit_Func_Loop_chk = new System.Windows.Forms.CheckBox();
			this.Edit_Func_Last_txt = new System.Windows.Forms.TextBox();
			this.Edit_Func_Curr_cmb = new System.Windows.Forms.ComboBox();
			this.Edit_Func_Mode_cmb = new System.Windows.Forms.ComboBox();
			this.Edit_Func_Memo_txt = new System.Windows.Forms.TextBox();
			this.Edit_Func_Volt_cmb = new System.Windows.Forms.ComboBox();
			this.Edit_Func_Memo_lbl = new System.Windows.Forms.Label();
			this.Edit_Func_Mode_lbl = new System.Windows.Forms.Label();
			this.Edit_Func_Volt_lbl = new System.Windows.Forms.Label();
			this.Edit_Func_Curr_lbl = new System.Windows.Forms.Label();
			this.Edit_Func_Loop_lbl = new System.Windows.Forms.Label();
			this.Edit_Func_Chain_lbl = new System.Windows.Forms.Label();
			this.Edit_Func_Last_lbl = new System.Windows.Forms.Label();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.Pre_CrPriority_chk = new System.Windows.Forms.CheckBox();
			this.Pre_Ttime_Sdat_lbl = new System.Windows.Forms.Label();
			this.Pre_Ttime_Shed_lbl = new System.Windows.Forms.Label();
			this.Pre_Ttime_Tdat_lbl = new System.Windows.Forms.Label();
			this.Pre_Ttime_Thed_lbl = new System.Windows.Forms.Label();
			this.Pre_Ver_axis_gb = new System.Windows.Forms.GroupBox();
			this.Pre_Ver_High_lbl = new System.Windows.Forms.Label();
			this.Pre_Ver_Data_rd = new System.Windows.Forms.RadioButton();
			this.Pre_Ver_Low_lbl = new System.Windows.Forms.Label();
			this.Pre_Ver_Spec_rd = new System.Windows.Forms.RadioButton();
			this.Pre_Ver_0_lbl = new System.Windows.Forms.Label();
			this.Pre_Ver_100_lbl = new System.Windows.Forms.Label();
			this.Pre_Ver_High_txt = new System.Windows.Forms.TextBox();
			this.Pre_Ver_Val_lbl = new System.Windows.Forms.Label();
			this.Pre_Ver_Low_txt = new System.Windows.Forms.TextBox();
			this.Pre_Update_bt = new System.Windows.Forms.Button();
			this.Pre_Hori_axis_gb = new System.Windows.Forms.GroupBox();
			this.Pre_Hori_End_lbl = new System.Windows.Forms.Label();
			this.Pre_Hori_Start_lbl = new System.Windows.Forms.Label();
			this.Pre_Hori_Spec_rd = new System.Windows.Forms.RadioButton();
			this.Pre_Hori_Data_rd = new System.Windows.Forms.RadioButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.Pre_Hori_Step_rd = new System.Windows.Forms.RadioButton();
			this.Pre_Hori_Time_rd = new System.Windows.Forms.RadioButton();
			this.Pre_Hori_T0_lbl = new System.Windows.Forms.Label();
			this.Pre_Hori_T100_lbl = new System.Windows.Forms.Label();
			this.Pre_Hori_Tmax_txt = new System.Windows.Forms.TextBox();
			this.Pre_Hori_Tmin_txt = new System.Windows.Forms.TextBox();
			this.Pre_Hori_Smax_txt = new System.Windows.Forms.TextBox();
			this.Pre_Hori_Smin_txt = new System.Windows.Forms.TextBox();
			this.Pre_Hori_S0_lbl = new System.Windows.Forms.Label();
			this.Pre_Hori_S100_lbl = new System.Windows.Forms.Label();
			this.Pre_GraphBmp_pbx = new System.Windows.Forms.PictureBox();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.Check_ErrorMsg_lbl = new System.Windows.Forms.Label();
			this.Check_ErrorMsg_txt = new System.Windows.Forms.TextBox();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.Cont_NseqState_bt = new System.Windows.Forms.Button();
			this.Cont_NseqStat_gb = new System.Windows.Forms.GroupBox();
			this.Cont_NseqStat_Pause_bt = new System.Windows.Forms.Button();
			this.Cont_NseqStat_Next_bt = new System.Windows.Forms.Button();
			this.Cont_NseqStat_Continue_bt = new System.Windows.Forms.Button();
			this.Cont_LdSet_gb = new System.Windows.Forms.GroupBox();
			this.Cont_LdSet_Open_chk = new System.Windows.Forms.CheckBox();
			this.Cont_LdSet_mS_rd = new System.Windows.Forms.RadioButton();
			this.Cont_LdSet_B_bt = new System.Windows.Forms.Button();
			this.Cont_LdSet_A_bt = new System.Windows.Forms.Button();
			this.Cont_LdSet_B_chk = new System.Windows.Forms.CheckBox();
			this.Cont_LdSet_CC_rd = new System.Windows.Forms.RadioButton();
			this.Cont_LdSet_CR_rd = new System.Windows.Forms.RadioButton();
			this.Cont_LdSet_CP_rd = new System.Windows.Forms.RadioButton();
			this.Cont_LdSet_CV_rd = new System.Windows.Forms.RadioButton();
			this.Cont_LdSet_Val_txt = new System.Windows.Forms.TextBox();
			this.Cont_LdSet_Val_bt = new System.Windows.Forms.Button();
			this.Cont_LdInput_gb = new System.Windows.Forms.GroupBox();
			this.Cont_LdInput_Off_bt = new System.Windows.Forms.Button();
			this.Cont_LdInput_On_bt = new System.Windows.Forms.Button();
			this.Cont_LoadMode_bt = new System.Windows.Forms.Button();
			this.Cont_NseqMode_bt = new System.Windows.Forms.Button();
			this.Cont_DeleteResult_bt = new System.Windows.Forms.Button();
			this.Cont_Message_lst = new System.Windows.Forms.ListBox();
			this.Cont_CommSend_bt = new System.Windows.Forms.Button();
			this.Cont_CommSend_cmb = new System.Windows.Forms.ComboBox();
			this.Cont_Error_bt = new System.Windows.Forms.Button();
			this.Cont_MeasWatt_bt = new System.Windows.Forms.Button();
			this.Cont_MeasCurr_bt = new System.Windows.Forms.Button();
			this.Cont_MeasVolt_bt = new System.Windows.Forms.Button();
			this.Cont_Cls_bt = new System.Windows.Forms.Button();
			this.Cont_Nseq_gb = new System.Windows.Forms.GroupBox();
			this.Cont_NseqNumber_bt = new System.Windows.Forms.Button();
			this.Cont_NseqStart_bt = new System.Windows.Forms.Button();
			this.Cont_NseqNumber_lbl = new System.Windows.Forms.Label();
			this.Cont_NseqStart_lbl = new System.Windows.Forms.Label();
			this.Cont_NseqNumber_nud = new System.Windows.Forms.NumericUpDown();
			this.Cont_NseqStart_nud = new System.Windows.Forms.NumericUpDown();
			this.Cont_Crng_gb = new System.Windows.Forms.GroupBox();
			this.Cont_Crng_L_bt = new System.Windows.Forms.Button();
			this.Cont_Crng_H_bt = new System.Windows.Forms.Button();
			this.Cont_Crng_M_bt = new System.Windows.Forms.Button();
			this.Cont_Vrng_gb = new System.Windows.Forms.GroupBox();
			this.Cont_Vrng_L_bt = new System.Windows.Forms.Button();
			this.Cont_Vrng_H_bt = new System.Windows.Forms.Button();
			this.Cont_LdMode_gb = new System.Windows.Forms.GroupBox();
			this.Cont_LdMode_CC_bt = new System.Windows.Forms.Button();
			this.Cont_LdMode_CR_bt = new System.Windows.Forms.Button();
			this.Cont_LdMode_CV_bt = new System.Windows.Forms.Button();
			this.Cont_LdMode_CP_bt = new System.Windows.Forms.Button();
			this.EndApplication_bt = new System.Windows.Forms.Button();
			this.VersionName_lbl = new System.Windows.Forms.Label();
			this.Top_FileLoad_bt = new System.Windows.Forms.Button();
			this.Top_FileSave_bt = new System.Windows.Forms.Button();
			this.Top_FileName_txt = new System.Windows.Forms.TextBox();
			this.Top_FileName_lbl = new System.Windows.Forms.Label();
			this.Top_SaveAll_chk = new System.Windows.Forms.CheckBox();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.Conn_Lan_gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Conn_IpAddr_3_nud)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Conn_IpAddr_2_nud)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Conn_IpAddr_1_nud)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Conn_IpAddr_0_nud)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Conn_Edit_Rated_dgv)).BeginInit();
			this.Conn_EditSetting_gb.SuspendLayout();
			this.Conn_NorratraInfo_gb.SuspendLayout();
			this.Conn_Rs232c_gb.SuspendLayout();
			this.Conn_Interface_gb.SuspendLayout();
			this.Conn_UsbRs232_gb.SuspendLayout();
			this.tabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Edit_MemoryInfo_dgv)).BeginInit();
			this.Edit_ToCopy_gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Edit_ToCopy_nud)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_MaxInput_dgv)).BeginInit();
			this.Edit_NorratraAccess_gb.SuspendLayout();
			this.Edit_RowEdit_gb.SuspendLayout();
			this.Edit_FillSet_gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Edit_Fill_Repet_nud)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_Fill_Second_nud)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_Fill_Minute_nud)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_Fill_Hour_nud)).BeginInit();
			this.Edit_SelectData_gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Edit_StepList_dgv)).BeginInit();
			this.Edit_Function_gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Edit_Func_Loop_nud)).BeginInit();
			this.tabPage3.SuspendLayout();
			this.Pre_Ver_axis_gb.SuspendLayout();
			this.Pre_Hori_axis_gb.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Pre_GraphBmp_pbx)).BeginInit();
			this.tabPage4.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.Cont_NseqStat_gb.SuspendLayout();
			this.Cont_LdSet_gb.SuspendLayout();
			this.Cont_LdInput_gb.SuspendLayout();
			this.Cont_Nseq_gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Cont_NseqNumber_nud)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Cont_NseqStart_nud)).BeginInit();
			this.Cont_Crng_gb.SuspendLayout();
			this.Cont_Vrng_gb.SuspendLayout();
			this.Cont_LdMode_gb.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::DorreRa.Properties.Resources.Norririx;
			this.pictureBox1.Location = new System.Drawing.Point(12, 6);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(110, 25);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Controls.Add(this.tabPage5);
			this.tabControl1.ItemSize = new System.Drawing.Size(200, 20);
			this.tabControl1.Location = new System.Drawing.Point(6, 38);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(1045, 515);
			this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.tabControl1.TabIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.Lan_ReciveData_lbl);
			this.tabPage1.Controls.Add(this.Lan_ReciveData_lst);
			this.tabPage1.Controls.Add(this.Conn_Lan_gb);
			this.tabPage1.Controls.Add(this.Conn_Edit_Rated_dgv);
			this.tabPage1.Controls.Add(this.Conn_EditSetting_gb);
			this.tabPage1.Controls.Add(this.Conn_EditRated_lbl);
			this.tabPage1.Controls.Add(this.Conn_Language_cmb);
			this.tabPage1.Controls.Add(this.label26);
			this.tabPage1.Controls.Add(this.Debug_chk);
			this.tabPage1.Controls.Add(this.Conn_NorratraInfo_gb);
			this.tabPage1.Controls.Add(this.Conn_FolderSel_bt);
			this.tabPage1.Controls.Add(this.Conn_FolderSel_txt);
			this.tabPage1.Controls.Add(this.Conn_AddrList_bt);
			this.tabPage1.Controls.Add(this.Conn_Rs232c_gb);
			this.tabPage1.Controls.Add(this.Conn_Interface_gb);
			this.tabPage1.Controls.Add(this.Conn_Tbl_lbl);
			this.tabPage1.Controls.Add(this.Conn_TblDeletel_bt);
			this.tabPage1.Controls.Add(this.Conn_TblHead_txt);
			this.tabPage1.Controls.Add(this.Conn_Tbl_lst);
			this.tabPage1.Controls.Add(this.Conn_Close_bt);
			this.tabPage1.Controls.Add(this.Conn_Open_bt);
			this.tabPage1.Controls.Add(this.Conn_UsbRs232_gb);
			this.tabPage1.Location = new System.Drawing.Point(4, 24);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(1037, 487);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Connect";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// Lan_ReciveData_lbl
			// 
			this.Lan_ReciveData_lbl.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.Lan_ReciveData_lbl.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Lan_ReciveData_lbl.Location = new System.Drawing.Point(589, 397);
			this.Lan_ReciveData_lbl.Name = "Lan_ReciveData_lbl";
			this.Lan_ReciveData_lbl.Size = new System.Drawing.Size(298, 17);
			this.Lan_ReciveData_lbl.TabIndex = 111;
			this.Lan_ReciveData_lbl.Visible = false;
			// 
			// Lan_ReciveData_lst
			// 
			this.Lan_ReciveData_lst.FormattingEnabled = true;
			this.Lan_ReciveData_lst.ItemHeight = 12;
			this.Lan_ReciveData_lst.Location = new System.Drawing.Point(591, 417);
			this.Lan_ReciveData_lst.Name = "Lan_ReciveData_lst";
			this.Lan_ReciveData_lst.Size = new System.Drawing.Size(296, 64);
			this.Lan_ReciveData_lst.TabIndex = 110;
			this.Lan_ReciveData_lst.Visible = false;
			// 
			// Conn_Lan_gb
			// 
			this.Conn_Lan_gb.Controls.Add(this.Conn_SocketNo_lbl);
			this.Conn_Lan_gb.Controls.Add(this.Conn_IpAddr_3_nud);
			this.Conn_Lan_gb.Controls.Add(this.Conn_IpAddr_2_nud);
			this.Conn_Lan_gb.Controls.Add(this.Conn_IpAddr_1_nud);
			this.Conn_Lan_gb.Controls.Add(this.Conn_IpAddr_0_nud);
			this.Conn_Lan_gb.Controls.Add(this.Conn_AddressLan_lbl);
			this.Conn_Lan_gb.Controls.Add(this.Conn_PortNoLan_lbl);
			this.Conn_Lan_gb.ForeColor = System.Drawing.Color.Blue;
			this.Conn_Lan_gb.Location = new System.Drawing.Point(123, 219);
			this.Conn_Lan_gb.Name = "Conn_Lan_gb";
			this.Conn_Lan_gb.Size = new System.Drawing.Size(449, 42);
			this.Conn_Lan_gb.TabIndex = 109;
			this.Conn_Lan_gb.TabStop = false;
			this.Conn_Lan_gb.Text = "LAN";
			// 
			// Conn_SocketNo_lbl
			// 
			this.Conn_SocketNo_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Conn_SocketNo_lbl.ForeColor = System.Drawing.Color.Gray;
			this.Conn_SocketNo_lbl.Location = new System.Drawing.Point(380, 16);
			this.Conn_SocketNo_lbl.Name = "Conn_SocketNo_lbl";
			this.Conn_SocketNo_lbl.Size = new System.Drawing.Size(58, 16);
			this.Conn_SocketNo_lbl.TabIndex = 6;
			this.Conn_SocketNo_lbl.Text = "2268";
			this.Conn_SocketNo_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Conn_IpAddr_3_nud
			// 
			this.Conn_IpAddr_3_nud.Location = new System.Drawing.Point(245, 15);
			this.Conn_IpAddr_3_nud.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.Conn_IpAddr_3_nud.Name = "Conn_IpAddr_3_nud";
			this.Conn_IpAddr_3_nud.Size = new System.Drawing.Size(42, 19);
			this.Conn_IpAddr_3_nud.TabIndex = 4;
			this.Conn_IpAddr_3_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.Conn_IpAddr_3_nud.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.Conn_IpAddr_3_nud.Enter += new System.EventHandler(this.IpAddr_nud_Enter);
			// 
			// Conn_IpAddr_2_nud
			// 
			this.Conn_IpAddr_2_nud.Location = new System.Drawing.Point(196, 15);
			this.Conn_IpAddr_2_nud.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.Conn_IpAddr_2_nud.Name = "Conn_IpAddr_2_nud";
			this.Conn_IpAddr_2_nud.Size = new System.Drawing.Size(42, 19);
			this.Conn_IpAddr_2_nud.TabIndex = 3;
			this.Conn_IpAddr_2_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.Conn_IpAddr_2_nud.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.Conn_IpAddr_2_nud.Enter += new System.EventHandler(this.IpAddr_nud_Enter);
			// 
			// Conn_IpAddr_1_nud
			// 
			this.Conn_IpAddr_1_nud.Location = new System.Drawing.Point(147, 15);
			this.Conn_IpAddr_1_nud.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.Conn_IpAddr_1_nud.Name = "Conn_IpAddr_1_nud";
			this.Conn_IpAddr_1_nud.Size = new System.Drawing.Size(42, 19);
			this.Conn_IpAddr_1_nud.TabIndex = 2;
			this.Conn_IpAddr_1_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.Conn_IpAddr_1_nud.Value = new decimal(new int[] { 168, 0, 0, 0 });
			this.Conn_IpAddr_1_nud.Enter += new System.EventHandler(this.IpAddr_nud_Enter);
			// 
			// Conn_IpAddr_0_nud
			// 
			this.Conn_IpAddr_0_nud.Location = new System.Drawing.Point(98, 15);
			this.Conn_IpAddr_0_nud.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.Conn_IpAddr_0_nud.Name = "Conn_IpAddr_0_nud";
			this.Conn_IpAddr_0_nud.Size = new System.Drawing.Size(42, 19);
			this.Conn_IpAddr_0_nud.TabIndex = 1;
			this.Conn_IpAddr_0_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.Conn_IpAddr_0_nud.Value = new decimal(new int[] { 192, 0, 0, 0 });
			this.Conn_IpAddr_0_nud.Enter += new System.EventHandler(this.IpAddr_nud_Enter);
			// 
			// Conn_AddressLan_lbl
			// 
			this.Conn_AddressLan_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Conn_AddressLan_lbl.Location = new System.Drawing.Point(15, 16);
			this.Conn_AddressLan_lbl.Name = "Conn_AddressLan_lbl";
			this.Conn_AddressLan_lbl.Size = new System.Drawing.Size(73, 16);
			this.Conn_AddressLan_lbl.TabIndex = 0;
			this.Conn_AddressLan_lbl.Text = "Address";
			this.Conn_AddressLan_lbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// Conn_PortNoLan_lbl
			// 
			this.Conn_PortNoLan_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Conn_PortNoLan_lbl.Location = new System.Drawing.Point(319, 18);
			this.Conn_PortNoLan_lbl.Name = "Conn_PortNoLan_lbl";
			this.Conn_PortNoLan_lbl.Size = new System.Drawing.Size(55, 13);
			this.Conn_PortNoLan_lbl.TabIndex = 5;
			this.Conn_PortNoLan_lbl.Text = "Port No.";
			this.Conn_PortNoLan_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Conn_Edit_Rated_dgv
			// 
			this.Conn_Edit_Rated_dgv.AllowUserToAddRows = false;
			this.Conn_Edit_Rated_dgv.AllowUserToDeleteRows = false;
			this.Conn_Edit_Rated_dgv.AllowUserToResizeColumns = false;
			this.Conn_Edit_Rated_dgv.AllowUserToResizeRows = false;
			this.Conn_Edit_Rated_dgv.BackgroundColor = System.Drawing.Color.White;
			this.Conn_Edit_Rated_dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.Conn_Edit_Rated_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.Conn_Edit_Rated_dgv.ColumnHeadersHeight = 22;
			this.Conn_Edit_Rated_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.dataGridViewTextBoxColumn1,
				this.dataGridViewTextBoxColumn2,
				this.dataGridViewTextBoxColumn3});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.Conn_Edit_Rated_dgv.DefaultCellStyle = dataGridViewCellStyle2;
			this.Conn_Edit_Rated_dgv.Enabled = false;
			this.Conn_Edit_Rated_dgv.Location = new System.Drawing.Point(722, 300);
			this.Conn_Edit_Rated_dgv.Name = "Conn_Edit_Rated_dgv";
			this.Conn_Edit_Rated_dgv.RowHeadersVisible = false;
			this.Conn_Edit_Rated_dgv.RowTemplate.Height = 21;
			this.Conn_Edit_Rated_dgv.Size = new System.Drawing.Size(236, 78);
			this.Conn_Edit_Rated_dgv.TabIndex = 108;
			// 
			// dataGridViewTextBoxColumn1
			// 
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Blue;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Blue;
			this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle3;
			this.dataGridViewTextBoxColumn1.HeaderText = "Range";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dataGridViewTextBoxColumn1.Width = 60;
			// 
			// dataGridViewTextBoxColumn2
			// 
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Firebrick;
			this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle4;
			this.dataGridViewTextBoxColumn2.HeaderText = "Voltage";
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dataGridViewTextBoxColumn2.Width = 80;
			// 
			// dataGridViewTextBoxColumn3
			// 
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Firebrick;
			this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle5;
			this.dataGridViewTextBoxColumn3.HeaderText = "Current";
			this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dataGridViewTextBoxColumn3.Width = 80;
			// 
			// Conn_EditSetting_gb
			// 
			this.Conn_EditSetting_gb.Controls.Add(this.Conn_Edit_Booster_cmb);
			this.Conn_EditSetting_gb.Controls.Add(this.Conn_Edit_Parallel_cmb);
			this.Conn_EditSetting_gb.Controls.Add(this.Conn_Edit_Booster_lbl);
			this.Conn_EditSetting_gb.Controls.Add(this.Conn_Edit_Modl_cmb);
			this.Conn_EditSetting_gb.Controls.Add(this.Conn_Edit_Parallel_lbl);
			this.Conn_EditSetting_gb.Controls.Add(this.Conn_Edit_Modl_lbl);
			this.Conn_EditSetting_gb.ForeColor = System.Drawing.Color.Blue;
			this.Conn_EditSetting_gb.Location = new System.Drawing.Point(709, 160);
			this.Conn_EditSetting_gb.Name = "Conn_EditSetting_gb";
			this.Conn_EditSetting_gb.Size = new System.Drawing.Size(288, 111);
			this.Conn_EditSetting_gb.TabIndex = 107;
			this.Conn_EditSetting_gb.TabStop = false;
			this.Conn_EditSetting_gb.Text = "Edit unit setting";
			// 
			// Conn_Edit_Booster_cmb
			// 
			this.Conn_Edit_Booster_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Conn_Edit_Booster_cmb.FormattingEnabled = true;
			this.Conn_Edit_Booster_cmb.Items.AddRange(new object[] {
				"OFF",
				"1",
				"2",
				"3",
				"4"});
			this.Conn_Edit_Booster_cmb.Location = new System.Drawing.Point(127, 83);
			this.Conn_Edit_Booster_cmb.Name = "Conn_Edit_Booster_cmb";
			this.Conn_Edit_Booster_cmb.Size = new System.Drawing.Size(98, 20);
			this.Conn_Edit_Booster_cmb.TabIndex = 2;
			this.Conn_Edit_Booster_cmb.SelectedIndexChanged += new System.EventHandler(this.Change_Model_SelectedIndexChanged);
			// 
			// Conn_Edit_Parallel_cmb
			// 
			this.Conn_Edit_Parallel_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Conn_Edit_Parallel_cmb.FormattingEnabled = true;
			this.Conn_Edit_Parallel_cmb.Items.AddRange(new object[] {
				"OFF",
				"2",
				"3",
				"4",
				"5"});
			this.Conn_Edit_Parallel_cmb.Location = new System.Drawing.Point(127, 53);
			this.Conn_Edit_Parallel_cmb.Name = "Conn_Edit_Parallel_cmb";
			this.Conn_Edit_Parallel_cmb.Size = new System.Drawing.Size(98, 20);
			this.Conn_Edit_Parallel_cmb.TabIndex = 1;
			this.Conn_Edit_Parallel_cmb.SelectedIndexChanged += new System.EventHandler(this.Change_Model_SelectedIndexChanged);
			// 
			// Conn_Edit_Booster_lbl
			// 
			this.Conn_Edit_Booster_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Conn_Edit_Booster_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Conn_Edit_Booster_lbl.Location = new System.Drawing.Point(23, 84);
			this.Conn_Edit_Booster_lbl.Name = "Conn_Edit_Booster_lbl";
			this.Conn_Edit_Booster_lbl.Size = new System.Drawing.Size(98, 16);
			this.Conn_Edit_Booster_lbl.TabIndex = 109;
			this.Conn_Edit_Booster_lbl.Text = "Booster number";
			this.Conn_Edit_Booster_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Conn_Edit_Modl_cmb
			// 
			this.Conn_Edit_Modl_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Conn_Edit_Modl_cmb.FormattingEnabled = true;
			this.Conn_Edit_Modl_cmb.Items.AddRange(new object[] {
				"NORRATRA-175A",
				"NORRATRA-350A",
				"NORRATRA-1050A",
				"NORRATRA-175AH",
				"NORRATRA-350AH",
				"NORRATRA-1050AH",
				"NORRATRA-175",
				"NORRATRA-350",
				"NORRATRA-1050",
				"NORRATRA-175H",
				"NORRATRA-350H",
				"NORRATRA-1050H"});
			this.Conn_Edit_Modl_cmb.Location = new System.Drawing.Point(127, 23);
			this.Conn_Edit_Modl_cmb.Name = "Conn_Edit_Modl_cmb";
			this.Conn_Edit_Modl_cmb.Size = new System.Drawing.Size(98, 20);
			this.Conn_Edit_Modl_cmb.TabIndex = 0;
			this.Conn_Edit_Modl_cmb.SelectedIndexChanged += new System.EventHandler(this.Change_Model_SelectedIndexChanged);
			// 
			// Conn_Edit_Parallel_lbl
			// 
			this.Conn_Edit_Parallel_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Conn_Edit_Parallel_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Conn_Edit_Parallel_lbl.Location = new System.Drawing.Point(23, 55);
			this.Conn_Edit_Parallel_lbl.Name = "Conn_Edit_Parallel_lbl";
			this.Conn_Edit_Parallel_lbl.Size = new System.Drawing.Size(98, 16);
			this.Conn_Edit_Parallel_lbl.TabIndex = 2;
			this.Conn_Edit_Parallel_lbl.Text = "Parallel number";
			this.Conn_Edit_Parallel_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Conn_Edit_Modl_lbl
			// 
			this.Conn_Edit_Modl_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Conn_Edit_Modl_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Conn_Edit_Modl_lbl.Location = new System.Drawing.Point(23, 25);
			this.Conn_Edit_Modl_lbl.Name = "Conn_Edit_Modl_lbl";
			this.Conn_Edit_Modl_lbl.Size = new System.Drawing.Size(98, 16);
			this.Conn_Edit_Modl_lbl.TabIndex = 0;
			this.Conn_Edit_Modl_lbl.Text = "Unit name";
			this.Conn_Edit_Modl_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Conn_EditRated_lbl
			// 
			this.Conn_EditRated_lbl.AutoSize = true;
			this.Conn_EditRated_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Conn_EditRated_lbl.Location = new System.Drawing.Point(709, 285);
			this.Conn_EditRated_lbl.Name = "Conn_EditRated_lbl";
			this.Conn_EditRated_lbl.Size = new System.Drawing.Size(67, 12);
			this.Conn_EditRated_lbl.TabIndex = 4;
			this.Conn_EditRated_lbl.Text = "Rated range";
			// 
			// Conn_Language_cmb
			// 
			this.Conn_Language_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Conn_Language_cmb.FormattingEnabled = true;
			this.Conn_Language_cmb.Items.AddRange(new object[] {
				"日本語",
				"English"});
			this.Conn_Language_cmb.Location = new System.Drawing.Point(923, 21);
			this.Conn_Language_cmb.Name = "Conn_Language_cmb";
			this.Conn_Language_cmb.Size = new System.Drawing.Size(74, 20);
			this.Conn_Language_cmb.TabIndex = 10;
			this.Conn_Language_cmb.SelectedIndexChanged += new System.EventHandler(this.Conn_Language_cmb_SelectedIndexChanged);
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label26.ForeColor = System.Drawing.Color.Blue;
			this.label26.Location = new System.Drawing.Point(931, 3);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(59, 13);
			this.label26.TabIndex = 106;
			this.label26.Text = "Language";
			this.label26.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// Debug_chk
			// 
			this.Debug_chk.AutoSize = true;
			this.Debug_chk.ForeColor = System.Drawing.Color.Red;
			this.Debug_chk.Location = new System.Drawing.Point(604, 117);
			this.Debug_chk.Name = "Debug_chk";
			this.Debug_chk.Size = new System.Drawing.Size(56, 16);
			this.Debug_chk.TabIndex = 104;
			this.Debug_chk.TabStop = false;
			this.Debug_chk.Text = "Debug";
			this.Debug_chk.UseVisualStyleBackColor = true;
			this.Debug_chk.Visible = false;
			// 
			// Conn_NorratraInfo_gb
			// 
			this.Conn_NorratraInfo_gb.Controls.Add(this.Conn_Norratra_VerNo_lbl);
			this.Conn_NorratraInfo_gb.Controls.Add(this.Conn_Norratra_SerNo_lbl);
			this.Conn_NorratraInfo_gb.Controls.Add(this.Conn_Norratra_Ver_lbl);
			this.Conn_NorratraInfo_gb.Controls.Add(this.Conn_Norratra_Ser_lbl);
			this.Conn_NorratraInfo_gb.Controls.Add(this.Conn_Norratra_Unit_lbl);
			this.Conn_NorratraInfo_gb.Controls.Add(this.Conn_Norratra_UnitName_lbl);
			this.Conn_NorratraInfo_gb.ForeColor = System.Drawing.Color.Blue;
			this.Conn_NorratraInfo_gb.Location = new System.Drawing.Point(709, 47);
			this.Conn_NorratraInfo_gb.Name = "Conn_NorratraInfo_gb";
			this.Conn_NorratraInfo_gb.Size = new System.Drawing.Size(288, 96);
			this.Conn_NorratraInfo_gb.TabIndex = 103;
			this.Conn_NorratraInfo_gb.TabStop = false;
			this.Conn_NorratraInfo_gb.Text = "NORRATRA connection information";
			// 
			// Conn_Norratra_VerNo_lbl
			// 
			this.Conn_Norratra_VerNo_lbl.BackColor = System.Drawing.Color.FromArgb(205, 255, 205);
			this.Conn_Norratra_VerNo_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Conn_Norratra_VerNo_lbl.ForeColor = System.Drawing.Color.DarkGreen;
			this.Conn_Norratra_VerNo_lbl.Location = new System.Drawing.Point(126, 70);
			this.Conn_Norratra_VerNo_lbl.Name = "Conn_Norratra_VerNo_lbl";
			this.Conn_Norratra_VerNo_lbl.Size = new System.Drawing.Size(143, 16);
			this.Conn_Norratra_VerNo_lbl.TabIndex = 3;
			this.Conn_Norratra_VerNo_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Conn_Norratra_SerNo_lbl
			// 
			this.Conn_Norratra_SerNo_lbl.BackColor = System.Drawing.Color.FromArgb(205, 255, 205);
			this.Conn_Norratra_SerNo_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Conn_Norratra_SerNo_lbl.ForeColor = System.Drawing.Color.DarkGreen;
			this.Conn_Norratra_SerNo_lbl.Location = new System.Drawing.Point(126, 47);
			this.Conn_Norratra_SerNo_lbl.Name = "Conn_Norratra_SerNo_lbl";
			this.Conn_Norratra_SerNo_lbl.Size = new System.Drawing.Size(143, 16);
			this.Conn_Norratra_SerNo_lbl.TabIndex = 1;
			this.Conn_Norratra_SerNo_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Conn_Norratra_Ver_lbl
			// 
			this.Conn_Norratra_Ver_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Conn_Norratra_Ver_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Conn_Norratra_Ver_lbl.Location = new System.Drawing.Point(25, 70);
			this.Conn_Norratra_Ver_lbl.Name = "Conn_Norratra_Ver_lbl";
			this.Conn_Norratra_Ver_lbl.Size = new System.Drawing.Size(98, 16);
			this.Conn_Norratra_Ver_lbl.TabIndex = 2;
			this.Conn_Norratra_Ver_lbl.Text = "Version";
			this.Conn_Norratra_Ver_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Conn_Norratra_Ser_lbl
			// 
			this.Conn_Norratra_Ser_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Conn_Norratra_Ser_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Conn_Norratra_Ser_lbl.Location = new System.Drawing.Point(25, 47);
			this.Conn_Norratra_Ser_lbl.Name = "Conn_Norratra_Ser_lbl";
			this.Conn_Norratra_Ser_lbl.Size = new System.Drawing.Size(98, 16);
			this.Conn_Norratra_Ser_lbl.TabIndex = 0;
			this.Conn_Norratra_Ser_lbl.Text = "Serial No.";
			this.Conn_Norratra_Ser_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Conn_Norratra_Unit_lbl
			// 
			this.Conn_Norratra_Unit_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Conn_Norratra_Unit_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Conn_Norratra_Unit_lbl.Location = new System.Drawing.Point(25, 21);
			this.Conn_Norratra_Unit_lbl.Name = "Conn_Norratra_Unit_lbl";
			this.Conn_Norratra_Unit_lbl.Size = new System.Drawing.Size(98, 19);
			this.Conn_Norratra_Unit_lbl.TabIndex = 7;
			this.Conn_Norratra_Unit_lbl.Text = "Unit name";
			this.Conn_Norratra_Unit_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Conn_Norratra_UnitName_lbl
			// 
			this.Conn_Norratra_UnitName_lbl.BackColor = System.Drawing.Color.FromArgb(205, 255, 205);
			this.Conn_Norratra_UnitName_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Conn_Norratra_UnitName_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Conn_Norratra_UnitName_lbl.ForeColor = System.Drawing.Color.DarkGreen;
			this.Conn_Norratra_UnitName_lbl.Location = new System.Drawing.Point(126, 21);
			this.Conn_Norratra_UnitName_lbl.Name = "Conn_Norratra_UnitName_lbl";
			this.Conn_Norratra_UnitName_lbl.Size = new System.Drawing.Size(143, 19);
			this.Conn_Norratra_UnitName_lbl.TabIndex = 8;
			this.Conn_Norratra_UnitName_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Conn_FolderSel_bt
			// 
			this.Conn_FolderSel_bt.Location = new System.Drawing.Point(17, 12);
			this.Conn_FolderSel_bt.Name = "Conn_FolderSel_bt";
			this.Conn_FolderSel_bt.Size = new System.Drawing.Size(95, 26);
			this.Conn_FolderSel_bt.TabIndex = 0;
			this.Conn_FolderSel_bt.Text = "Folder Select";
			this.Conn_FolderSel_bt.UseVisualStyleBackColor = true;
			this.Conn_FolderSel_bt.Click += new System.EventHandler(this.Conn_FolderSel_bt_Click);
			// 
			// Conn_FolderSel_txt
			// 
			this.Conn_FolderSel_txt.AllowDrop = true;
			this.Conn_FolderSel_txt.Location = new System.Drawing.Point(123, 16);
			this.Conn_FolderSel_txt.Name = "Conn_FolderSel_txt";
			this.Conn_FolderSel_txt.Size = new System.Drawing.Size(775, 19);
			this.Conn_FolderSel_txt.TabIndex = 1;
			this.Conn_FolderSel_txt.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDropFolderTextBoxSet);
			this.Conn_FolderSel_txt.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnterAllEffect);
			// 
			// Conn_AddrList_bt
			// 
			this.Conn_AddrList_bt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Conn_AddrList_bt.Location = new System.Drawing.Point(604, 274);
			this.Conn_AddrList_bt.Name = "Conn_AddrList_bt";
			this.Conn_AddrList_bt.Size = new System.Drawing.Size(73, 40);
			this.Conn_AddrList_bt.TabIndex = 9;
			this.Conn_AddrList_bt.Text = "Add connect list";
			this.Conn_AddrList_bt.UseVisualStyleBackColor = true;
			this.Conn_AddrList_bt.Click += new System.EventHandler(this.Conn_AddrList_bt_Click);
			// 
			// Conn_Rs232c_gb
			// 
			this.Conn_Rs232c_gb.Controls.Add(this.Conn_Parity_cmb);
			this.Conn_Rs232c_gb.Controls.Add(this.Conn_Parity_lbl);
			this.Conn_Rs232c_gb.Controls.Add(this.Conn_StopBit_cmb);
			this.Conn_Rs232c_gb.Controls.Add(this.Conn_StopBit_lbl);
			this.Conn_Rs232c_gb.Controls.Add(this.Conn_BaudRate_cmb);
			this.Conn_Rs232c_gb.Controls.Add(this.Conn_BaudRate_lbl);
			this.Conn_Rs232c_gb.ForeColor = System.Drawing.Color.Blue;
			this.Conn_Rs232c_gb.Location = new System.Drawing.Point(123, 173);
			this.Conn_Rs232c_gb.Name = "Conn_Rs232c_gb";
			this.Conn_Rs232c_gb.Size = new System.Drawing.Size(452, 42);
			this.Conn_Rs232c_gb.TabIndex = 4;
			this.Conn_Rs232c_gb.TabStop = false;
			this.Conn_Rs232c_gb.Text = "RS-232C";
			// 
			// Conn_Parity_cmb
			// 
			this.Conn_Parity_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Conn_Parity_cmb.FormattingEnabled = true;
			this.Conn_Parity_cmb.Items.AddRange(new object[] {
				"None",
				"Odd",
				"Even"});
			this.Conn_Parity_cmb.Location = new System.Drawing.Point(380, 14);
			this.Conn_Parity_cmb.Name = "Conn_Parity_cmb";
			this.Conn_Parity_cmb.Size = new System.Drawing.Size(60, 20);
			this.Conn_Parity_cmb.TabIndex = 5;
			// 
			// Conn_Parity_lbl
			// 
			this.Conn_Parity_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Conn_Parity_lbl.Location = new System.Drawing.Point(297, 16);
			this.Conn_Parity_lbl.Name = "Conn_Parity_lbl";
			this.Conn_Parity_lbl.Size = new System.Drawing.Size(73, 16);
			this.Conn_Parity_lbl.TabIndex = 4;
			this.Conn_Parity_lbl.Text = "Parity";
			this.Conn_Parity_lbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// Conn_StopBit_cmb
			// 
			this.Conn_StopBit_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Conn_StopBit_cmb.FormattingEnabled = true;
			this.Conn_StopBit_cmb.Items.AddRange(new object[] {
				"1",
				"2"});
			this.Conn_StopBit_cmb.Location = new System.Drawing.Point(251, 14);
			this.Conn_StopBit_cmb.Name = "Conn_StopBit_cmb";
			this.Conn_StopBit_cmb.Size = new System.Drawing.Size(36, 20);
			this.Conn_StopBit_cmb.TabIndex = 3;
			// 
			// Conn_StopBit_lbl
			// 
			this.Conn_StopBit_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Conn_StopBit_lbl.Location = new System.Drawing.Point(168, 16);
			this.Conn_StopBit_lbl.Name = "Conn_StopBit_lbl";
			this.Conn_StopBit_lbl.Size = new System.Drawing.Size(73, 16);
			this.Conn_StopBit_lbl.TabIndex = 2;
			this.Conn_StopBit_lbl.Text = "Stop bit";
			this.Conn_StopBit_lbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// Conn_BaudRate_cmb
			// 
			this.Conn_BaudRate_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Conn_BaudRate_cmb.FormattingEnabled = true;
			this.Conn_BaudRate_cmb.Items.AddRange(new object[] {
				"38400",
				"19200",
				" 9600"});
			this.Conn_BaudRate_cmb.Location = new System.Drawing.Point(98, 14);
			this.Conn_BaudRate_cmb.Name = "Conn_BaudRate_cmb";
			this.Conn_BaudRate_cmb.Size = new System.Drawing.Size(60, 20);
			this.Conn_BaudRate_cmb.TabIndex = 1;
			// 
			// Conn_BaudRate_lbl
			// 
			this.Conn_BaudRate_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Conn_BaudRate_lbl.Location = new System.Drawing.Point(15, 16);
			this.Conn_BaudRate_lbl.Name = "Conn_BaudRate_lbl";
			this.Conn_BaudRate_lbl.Size = new System.Drawing.Size(73, 16);
			this.Conn_BaudRate_lbl.TabIndex = 0;
			this.Conn_BaudRate_lbl.Text = "Baud rate";
			this.Conn_BaudRate_lbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// Conn_Interface_gb
			// 
			this.Conn_Interface_gb.Controls.Add(this.Conn_Inter_Lan_rd);
			this.Conn_Interface_gb.Controls.Add(this.Conn_Inter_RS232_rd);
			this.Conn_Interface_gb.Controls.Add(this.Conn_Inter_Usb_rd);
			this.Conn_Interface_gb.ForeColor = System.Drawing.Color.Blue;
			this.Conn_Interface_gb.Location = new System.Drawing.Point(17, 47);
			this.Conn_Interface_gb.Name = "Conn_Interface_gb";
			this.Conn_Interface_gb.Size = new System.Drawing.Size(95, 214);
			this.Conn_Interface_gb.TabIndex = 2;
			this.Conn_Interface_gb.TabStop = false;
			this.Conn_Interface_gb.Text = "Interface";
			// 
			// Conn_Inter_Lan_rd
			// 
			this.Conn_Inter_Lan_rd.AutoSize = true;
			this.Conn_Inter_Lan_rd.Location = new System.Drawing.Point(17, 172);
			this.Conn_Inter_Lan_rd.Name = "Conn_Inter_Lan_rd";
			this.Conn_Inter_Lan_rd.Size = new System.Drawing.Size(45, 16);
			this.Conn_Inter_Lan_rd.TabIndex = 110;
			this.Conn_Inter_Lan_rd.Text = "LAN";
			this.Conn_Inter_Lan_rd.UseVisualStyleBackColor = true;
			this.Conn_Inter_Lan_rd.Click += new System.EventHandler(this.Conn_Inter_rd_Click);
			// 
			// Conn_Inter_RS232_rd
			// 
			this.Conn_Inter_RS232_rd.AutoSize = true;
			this.Conn_Inter_RS232_rd.Location = new System.Drawing.Point(17, 52);
			this.Conn_Inter_RS232_rd.Name = "Conn_Inter_RS232_rd";
			this.Conn_Inter_RS232_rd.Size = new System.Drawing.Size(70, 16);
			this.Conn_Inter_RS232_rd.TabIndex = 1;
			this.Conn_Inter_RS232_rd.Text = "RS-232C";
			this.Conn_Inter_RS232_rd.UseVisualStyleBackColor = true;
			this.Conn_Inter_RS232_rd.Click += new System.EventHandler(this.Conn_Inter_rd_Click);
			// 
			// Conn_Inter_Usb_rd
			// 
			this.Conn_Inter_Usb_rd.AutoSize = true;
			this.Conn_Inter_Usb_rd.Checked = true;
			this.Conn_Inter_Usb_rd.Location = new System.Drawing.Point(17, 18);
			this.Conn_Inter_Usb_rd.Name = "Conn_Inter_Usb_rd";
			this.Conn_Inter_Usb_rd.Size = new System.Drawing.Size(46, 16);
			this.Conn_Inter_Usb_rd.TabIndex = 0;
			this.Conn_Inter_Usb_rd.TabStop = true;
			this.Conn_Inter_Usb_rd.Text = "USB";
			this.Conn_Inter_Usb_rd.UseVisualStyleBackColor = true;
			this.Conn_Inter_Usb_rd.Click += new System.EventHandler(this.Conn_Inter_rd_Click);
			// 
			// Conn_Tbl_lbl
			// 
			this.Conn_Tbl_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Conn_Tbl_lbl.Location = new System.Drawing.Point(17, 286);
			this.Conn_Tbl_lbl.Name = "Conn_Tbl_lbl";
			this.Conn_Tbl_lbl.Size = new System.Drawing.Size(95, 18);
			this.Conn_Tbl_lbl.TabIndex = 96;
			this.Conn_Tbl_lbl.Text = "Connect list";
			this.Conn_Tbl_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Conn_TblDeletel_bt
			// 
			this.Conn_TblDeletel_bt.Location = new System.Drawing.Point(49, 313);
			this.Conn_TblDeletel_bt.Name = "Conn_TblDeletel_bt";
			this.Conn_TblDeletel_bt.Size = new System.Drawing.Size(63, 31);
			this.Conn_TblDeletel_bt.TabIndex = 7;
			this.Conn_TblDeletel_bt.Text = "Delete";
			this.Conn_TblDeletel_bt.UseVisualStyleBackColor = true;
			this.Conn_TblDeletel_bt.Click += new System.EventHandler(this.Conn_TblDeletel_bt_Click);
			// 
			// Conn_TblHead_txt
			// 
			this.Conn_TblHead_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Conn_TblHead_txt.ForeColor = System.Drawing.Color.Blue;
			this.Conn_TblHead_txt.Location = new System.Drawing.Point(123, 273);
			this.Conn_TblHead_txt.Name = "Conn_TblHead_txt";
			this.Conn_TblHead_txt.Size = new System.Drawing.Size(452, 19);
			this.Conn_TblHead_txt.TabIndex = 94;
			this.Conn_TblHead_txt.Text = "COM/Address       I/F      Unit name           Serial No.";
			this.Conn_TblHead_txt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Conn_Tbl_lst
			// 
			this.Conn_Tbl_lst.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
			this.Conn_Tbl_lst.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Conn_Tbl_lst.FormattingEnabled = true;
			this.Conn_Tbl_lst.Location = new System.Drawing.Point(123, 295);
			this.Conn_Tbl_lst.Name = "Conn_Tbl_lst";
			this.Conn_Tbl_lst.Size = new System.Drawing.Size(452, 186);
			this.Conn_Tbl_lst.TabIndex = 8;
			this.Conn_Tbl_lst.SelectedIndexChanged += new System.EventHandler(this.Conn_Tbl_lst_SelectedIndexChanged);
			// 
			// Conn_Close_bt
			// 
			this.Conn_Close_bt.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Conn_Close_bt.ForeColor = System.Drawing.Color.Red;
			this.Conn_Close_bt.Location = new System.Drawing.Point(604, 156);
			this.Conn_Close_bt.Name = "Conn_Close_bt";
			this.Conn_Close_bt.Size = new System.Drawing.Size(73, 40);
			this.Conn_Close_bt.TabIndex = 6;
			this.Conn_Close_bt.Text = "CLOSE";
			this.Conn_Close_bt.UseVisualStyleBackColor = true;
			this.Conn_Close_bt.Click += new System.EventHandler(this.Conn_Close_bt_Click);
			// 
			// Conn_Open_bt
			// 
			this.Conn_Open_bt.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Conn_Open_bt.ForeColor = System.Drawing.Color.Green;
			this.Conn_Open_bt.Location = new System.Drawing.Point(604, 47);
			this.Conn_Open_bt.Name = "Conn_Open_bt";
			this.Conn_Open_bt.Size = new System.Drawing.Size(73, 40);
			this.Conn_Open_bt.TabIndex = 5;
			this.Conn_Open_bt.Text = "OPEN";
			this.Conn_Open_bt.UseVisualStyleBackColor = true;
			this.Conn_Open_bt.Click += new System.EventHandler(this.Conn_Open_bt_Click);
			// 
			// Conn_UsbRs232_gb
			// 
			this.Conn_UsbRs232_gb.Controls.Add(this.Conn_PortCon_lbl);
			this.Conn_UsbRs232_gb.Controls.Add(this.Conn_Port_lst);
			this.Conn_UsbRs232_gb.Controls.Add(this.Conn_PortSearch_bt);
			this.Conn_UsbRs232_gb.ForeColor = System.Drawing.Color.Blue;
			this.Conn_UsbRs232_gb.Location = new System.Drawing.Point(123, 47);
			this.Conn_UsbRs232_gb.Name = "Conn_UsbRs232_gb";
			this.Conn_UsbRs232_gb.Size = new System.Drawing.Size(452, 122);
			this.Conn_UsbRs232_gb.TabIndex = 3;
			this.Conn_UsbRs232_gb.TabStop = false;
			this.Conn_UsbRs232_gb.Text = "USB / RS-232C";
			// 
			// Conn_PortCon_lbl
			// 
			this.Conn_PortCon_lbl.AutoSize = true;
			this.Conn_PortCon_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Conn_PortCon_lbl.Location = new System.Drawing.Point(14, 18);
			this.Conn_PortCon_lbl.Name = "Conn_PortCon_lbl";
			this.Conn_PortCon_lbl.Size = new System.Drawing.Size(55, 12);
			this.Conn_PortCon_lbl.TabIndex = 2;
			this.Conn_PortCon_lbl.Text = "COM Port";
			// 
			// Conn_Port_lst
			// 
			this.Conn_Port_lst.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Conn_Port_lst.FormattingEnabled = true;
			this.Conn_Port_lst.Location = new System.Drawing.Point(84, 18);
			this.Conn_Port_lst.Name = "Conn_Port_lst";
			this.Conn_Port_lst.Size = new System.Drawing.Size(362, 95);
			this.Conn_Port_lst.TabIndex = 1;
			this.Conn_Port_lst.Click += new System.EventHandler(this.Conn_Port_lst_Click);
			// 
			// Conn_PortSearch_bt
			// 
			this.Conn_PortSearch_bt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Conn_PortSearch_bt.Location = new System.Drawing.Point(17, 37);
			this.Conn_PortSearch_bt.Name = "Conn_PortSearch_bt";
			this.Conn_PortSearch_bt.Size = new System.Drawing.Size(61, 31);
			this.Conn_PortSearch_bt.TabIndex = 0;
			this.Conn_PortSearch_bt.Text = "Search";
			this.Conn_PortSearch_bt.UseVisualStyleBackColor = true;
			this.Conn_PortSearch_bt.Click += new System.EventHandler(this.Conn_PortSearch_bt_Click);
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.Top_CrPriority_chk);
			this.tabPage2.Controls.Add(this.Edit_RemainMemory_lbl);
			this.tabPage2.Controls.Add(this.Edit_RemainMemTxt_lbl);
			this.tabPage2.Controls.Add(this.Edit_SelMem_10_rd);
			this.tabPage2.Controls.Add(this.Edit_SelMem_09_rd);
			this.tabPage2.Controls.Add(this.Edit_SelMem_08_rd);
			this.tabPage2.Controls.Add(this.Edit_SelMem_07_rd);
			this.tabPage2.Controls.Add(this.Edit_SelMem_06_rd);
			this.tabPage2.Controls.Add(this.Edit_SelMem_05_rd);
			this.tabPage2.Controls.Add(this.Edit_SelMem_04_rd);
			this.tabPage2.Controls.Add(this.Edit_SelMem_03_rd);
			this.tabPage2.Controls.Add(this.Edit_SelMem_02_rd);
			this.tabPage2.Controls.Add(this.Edit_SelMem_01_rd);
			this.tabPage2.Controls.Add(this.Edit_MemoryInfo_dgv);
			this.tabPage2.Controls.Add(this.Edit_ToCopy_gb);
			this.tabPage2.Controls.Add(this.ErrorColor_lbl);
			this.tabPage2.Controls.Add(this.Edit_MaxInput_lbl);
			this.tabPage2.Controls.Add(this.Edit_MaxInput_dgv);
			this.tabPage2.Controls.Add(this.Edit_DataCheck_bt);
			this.tabPage2.Controls.Add(this.Edit_NorratraAccess_gb);
			this.tabPage2.Controls.Add(this.Edit_StepList_lbl);
			this.tabPage2.Controls.Add(this.Edit_RowEdit_gb);
			this.tabPage2.Controls.Add(this.Edit_FillSet_gb);
			this.tabPage2.Controls.Add(this.Edit_SelectData_gb);
			this.tabPage2.Controls.Add(this.Edit_StepList_dgv);
			this.tabPage2.Controls.Add(this.Edit_Function_gb);
			this.tabPage2.Location = new System.Drawing.Point(4, 24);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(1037, 487);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Step data Edit";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// Top_CrPriority_chk
			// 
			this.Top_CrPriority_chk.AutoSize = true;
			this.Top_CrPriority_chk.ForeColor = System.Drawing.Color.FromArgb(128, 64, 0);
			this.Top_CrPriority_chk.Location = new System.Drawing.Point(723, 160);
			this.Top_CrPriority_chk.Name = "Top_CrPriority_chk";
			this.Top_CrPriority_chk.Size = new System.Drawing.Size(77, 16);
			this.Top_CrPriority_chk.TabIndex = 15;
			this.Top_CrPriority_chk.Text = "Ω Priority";
			this.Top_CrPriority_chk.UseVisualStyleBackColor = true;
			this.Top_CrPriority_chk.CheckedChanged += new System.EventHandler(this.Top_CrPriority_chk_CheckedChanged);
			// 
			// Edit_RemainMemory_lbl
			// 
			this.Edit_RemainMemory_lbl.BackColor = System.Drawing.Color.FromArgb(205, 255, 205);
			this.Edit_RemainMemory_lbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Edit_RemainMemory_lbl.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Edit_RemainMemory_lbl.ForeColor = System.Drawing.Color.Green;
			this.Edit_RemainMemory_lbl.Location = new System.Drawing.Point(813, 32);
			this.Edit_RemainMemory_lbl.Name = "Edit_RemainMemory_lbl";
			this.Edit_RemainMemory_lbl.Size = new System.Drawing.Size(67, 20);
			this.Edit_RemainMemory_lbl.TabIndex = 13;
			this.Edit_RemainMemory_lbl.Text = "0";
			this.Edit_RemainMemory_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Edit_RemainMemTxt_lbl
			// 
			this.Edit_RemainMemTxt_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Edit_RemainMemTxt_lbl.Location = new System.Drawing.Point(811, 3);
			this.Edit_RemainMemTxt_lbl.Name = "Edit_RemainMemTxt_lbl";
			this.Edit_RemainMemTxt_lbl.Size = new System.Drawing.Size(67, 26);
			this.Edit_RemainMemTxt_lbl.TabIndex = 20;
			this.Edit_RemainMemTxt_lbl.Text = "Remaining\r\nmemory";
			this.Edit_RemainMemTxt_lbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// Edit_SelMem_10_rd
			// 
			this.Edit_SelMem_10_rd.Location = new System.Drawing.Point(710, 16);
			this.Edit_SelMem_10_rd.Name = "Edit_SelMem_10_rd";
			this.Edit_SelMem_10_rd.Size = new System.Drawing.Size(35, 20);
			this.Edit_SelMem_10_rd.TabIndex = 10;
			this.Edit_SelMem_10_rd.Text = "10";
			this.Edit_SelMem_10_rd.UseVisualStyleBackColor = true;
			this.Edit_SelMem_10_rd.CheckedChanged += new System.EventHandler(this.Edit_SelMem_rd_CheckedChanged);
			// 
			// Edit_SelMem_09_rd
			// 
			this.Edit_SelMem_09_rd.Location = new System.Drawing.Point(665, 16);
			this.Edit_SelMem_09_rd.Name = "Edit_SelMem_09_rd";
			this.Edit_SelMem_09_rd.Size = new System.Drawing.Size(35, 20);
			this.Edit_SelMem_09_rd.TabIndex = 9;
			this.Edit_SelMem_09_rd.Text = "9";
			this.Edit_SelMem_09_rd.UseVisualStyleBackColor = true;
			this.Edit_SelMem_09_rd.CheckedChanged += new System.EventHandler(this.Edit_SelMem_rd_CheckedChanged);
			// 
			// Edit_SelMem_08_rd
			// 
			this.Edit_SelMem_08_rd.Location = new System.Drawing.Point(620, 16);
			this.Edit_SelMem_08_rd.Name = "Edit_SelMem_08_rd";
			this.Edit_SelMem_08_rd.Size = new System.Drawing.Size(35, 20);
			this.Edit_SelMem_08_rd.TabIndex = 8;
			this.Edit_SelMem_08_rd.Text = "8";
			this.Edit_SelMem_08_rd.UseVisualStyleBackColor = true;
			this.Edit_SelMem_08_rd.CheckedChanged += new System.EventHandler(this.Edit_SelMem_rd_CheckedChanged);
			// 
			// Edit_SelMem_07_rd
			// 
			this.Edit_SelMem_07_rd.Location = new System.Drawing.Point(575, 16);
			this.Edit_SelMem_07_rd.Name = "Edit_SelMem_07_rd";
			this.Edit_SelMem_07_rd.Size = new System.Drawing.Size(35, 20);
			this.Edit_SelMem_07_rd.TabIndex = 7;
			this.Edit_SelMem_07_rd.Text = "7";
			this.Edit_SelMem_07_rd.UseVisualStyleBackColor = true;
			this.Edit_SelMem_07_rd.CheckedChanged += new System.EventHandler(this.Edit_SelMem_rd_CheckedChanged);
			// 
			// Edit_SelMem_06_rd
			// 
			this.Edit_SelMem_06_rd.Location = new System.Drawing.Point(530, 16);
			this.Edit_SelMem_06_rd.Name = "Edit_SelMem_06_rd";
			this.Edit_SelMem_06_rd.Size = new System.Drawing.Size(35, 20);
			this.Edit_SelMem_06_rd.TabIndex = 6;
			this.Edit_SelMem_06_rd.Text = "6";
			this.Edit_SelMem_06_rd.UseVisualStyleBackColor = true;
			this.Edit_SelMem_06_rd.CheckedChanged += new System.EventHandler(this.Edit_SelMem_rd_CheckedChanged);
			// 
			// Edit_SelMem_05_rd
			// 
			this.Edit_SelMem_05_rd.Location = new System.Drawing.Point(485, 16);
			this.Edit_SelMem_05_rd.Name = "Edit_SelMem_05_rd";
			this.Edit_SelMem_05_rd.Size = new System.Drawing.Size(35, 20);
			this.Edit_SelMem_05_rd.TabIndex = 5;
			this.Edit_SelMem_05_rd.Text = "5";
			this.Edit_SelMem_05_rd.UseVisualStyleBackColor = true;
			this.Edit_SelMem_05_rd.CheckedChanged += new System.EventHandler(this.Edit_SelMem_rd_CheckedChanged);
			// 
			// Edit_SelMem_04_rd
			// 
			this.Edit_SelMem_04_rd.Location = new System.Drawing.Point(440, 16);
			this.Edit_SelMem_04_rd.Name = "Edit_SelMem_04_rd";
			this.Edit_SelMem_04_rd.Size = new System.Drawing.Size(35, 20);
			this.Edit_SelMem_04_rd.TabIndex = 4;
			this.Edit_SelMem_04_rd.Text = "4";
			this.Edit_SelMem_04_rd.UseVisualStyleBackColor = true;
			this.Edit_SelMem_04_rd.CheckedChanged += new System.EventHandler(this.Edit_SelMem_rd_CheckedChanged);
			// 
			// Edit_SelMem_03_rd
			// 
			this.Edit_SelMem_03_rd.Location = new System.Drawing.Point(395, 16);
			this.Edit_SelMem_03_rd.Name = "Edit_SelMem_03_rd";
			this.Edit_SelMem_03_rd.Size = new System.Drawing.Size(35, 20);
			this.Edit_SelMem_03_rd.TabIndex = 3;
			this.Edit_SelMem_03_rd.Text = "3";
			this.Edit_SelMem_03_rd.UseVisualStyleBackColor = true;
			this.Edit_SelMem_03_rd.CheckedChanged += new System.EventHandler(this.Edit_SelMem_rd_CheckedChanged);
			// 
			// Edit_SelMem_02_rd
			// 
			this.Edit_SelMem_02_rd.Location = new System.Drawing.Point(350, 16);
			this.Edit_SelMem_02_rd.Name = "Edit_SelMem_02_rd";
			this.Edit_SelMem_02_rd.Size = new System.Drawing.Size(35, 20);
			this.Edit_SelMem_02_rd.TabIndex = 2;
			this.Edit_SelMem_02_rd.Text = "2";
			this.Edit_SelMem_02_rd.UseVisualStyleBackColor = true;
			this.Edit_SelMem_02_rd.CheckedChanged += new System.EventHandler(this.Edit_SelMem_rd_CheckedChanged);
			// 
			// Edit_SelMem_01_rd
			// 
			this.Edit_SelMem_01_rd.Checked = true;
			this.Edit_SelMem_01_rd.Location = new System.Drawing.Point(305, 16);
			this.Edit_SelMem_01_rd.Name = "Edit_SelMem_01_rd";
			this.Edit_SelMem_01_rd.Size = new System.Drawing.Size(35, 20);
			this.Edit_SelMem_01_rd.TabIndex = 1;
			this.Edit_SelMem_01_rd.TabStop = true;
			this.Edit_SelMem_01_rd.Text = "1";
			this.Edit_SelMem_01_rd.UseVisualStyleBackColor = true;
			this.Edit_SelMem_01_rd.CheckedChanged += new System.EventHandler(this.Edit_SelMem_rd_CheckedChanged);
			// 
			// Edit_MemoryInfo_dgv
			// 
			this.Edit_MemoryInfo_dgv.AllowUserToDeleteRows = false;
			this.Edit_MemoryInfo_dgv.AllowUserToResizeColumns = false;
			this.Edit_MemoryInfo_dgv.AllowUserToResizeRows = false;
			this.Edit_MemoryInfo_dgv.BackgroundColor = System.Drawing.Color.White;
			this.Edit_MemoryInfo_dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Edit_MemoryInfo_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.Edit_MemoryInfo_dgv.ColumnHeadersVisible = false;
			this.Edit_MemoryInfo_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.Column12,
				this.Column13,
				this.Column14,
				this.Column15,
				this.Column16,
				this.Column17,
				this.Column18,
				this.Column19,
				this.Column20,
				this.Column21,
				this.Column22,
				this.Column24});
			this.Edit_MemoryInfo_dgv.Location = new System.Drawing.Point(209, 14);
			this.Edit_MemoryInfo_dgv.Name = "Edit_MemoryInfo_dgv";
			this.Edit_MemoryInfo_dgv.ReadOnly = true;
			this.Edit_MemoryInfo_dgv.RowHeadersVisible = false;
			this.Edit_MemoryInfo_dgv.RowTemplate.Height = 21;
			this.Edit_MemoryInfo_dgv.Size = new System.Drawing.Size(598, 69);
			this.Edit_MemoryInfo_dgv.TabIndex = 19;
			this.Edit_MemoryInfo_dgv.TabStop = false;
			this.Edit_MemoryInfo_dgv.Click += new System.EventHandler(this.Edit_MemoryInfo_dgv_Click);
			// 
			// Column12
			// 
			dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Blue;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Blue;
			this.Column12.DefaultCellStyle = dataGridViewCellStyle6;
			this.Column12.HeaderText = "Column12";
			this.Column12.Name = "Column12";
			this.Column12.ReadOnly = true;
			this.Column12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column12.Width = 90;
			// 
			// Column13
			// 
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Firebrick;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Firebrick;
			this.Column13.DefaultCellStyle = dataGridViewCellStyle7;
			this.Column13.HeaderText = "Column13";
			this.Column13.Name = "Column13";
			this.Column13.ReadOnly = true;
			this.Column13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column13.Width = 45;
			// 
			// Column14
			// 
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Firebrick;
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Firebrick;
			this.Column14.DefaultCellStyle = dataGridViewCellStyle8;
			this.Column14.HeaderText = "Column14";
			this.Column14.Name = "Column14";
			this.Column14.ReadOnly = true;
			this.Column14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column14.Width = 45;
			// 
			// Column15
			// 
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Firebrick;
			dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Firebrick;
			this.Column15.DefaultCellStyle = dataGridViewCellStyle9;
			this.Column15.HeaderText = "Column15";
			this.Column15.Name = "Column15";
			this.Column15.ReadOnly = true;
			this.Column15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column15.Width = 45;
			// 
			// Column16
			// 
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Firebrick;
			dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Firebrick;
			this.Column16.DefaultCellStyle = dataGridViewCellStyle10;
			this.Column16.HeaderText = "Column16";
			this.Column16.Name = "Column16";
			this.Column16.ReadOnly = true;
			this.Column16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column16.Width = 45;
			// 
			// Column17
			// 
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Firebrick;
			dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Firebrick;
			this.Column17.DefaultCellStyle = dataGridViewCellStyle11;
			this.Column17.HeaderText = "Column17";
			this.Column17.Name = "Column17";
			this.Column17.ReadOnly = true;
			this.Column17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column17.Width = 45;
			// 
			// Column18
			// 
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Firebrick;
			dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.Firebrick;
			this.Column18.DefaultCellStyle = dataGridViewCellStyle12;
			this.Column18.HeaderText = "Column18";
			this.Column18.Name = "Column18";
			this.Column18.ReadOnly = true;
			this.Column18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column18.Width = 45;
			// 
			// Column19
			// 
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle13.ForeColor = System.Drawing.Color.Firebrick;
			dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.Firebrick;
			this.Column19.DefaultCellStyle = dataGridViewCellStyle13;
			this.Column19.HeaderText = "Column19";
			this.Column19.Name = "Column19";
			this.Column19.ReadOnly = true;
			this.Column19.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column19.Width = 45;
			// 
			// Column20
			// 
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle14.ForeColor = System.Drawing.Color.Firebrick;
			dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.Firebrick;
			this.Column20.DefaultCellStyle = dataGridViewCellStyle14;
			this.Column20.HeaderText = "Column20";
			this.Column20.Name = "Column20";
			this.Column20.ReadOnly = true;
			this.Column20.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column20.Width = 45;
			// 
			// Column21
			// 
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle15.ForeColor = System.Drawing.Color.Firebrick;
			dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.Firebrick;
			this.Column21.DefaultCellStyle = dataGridViewCellStyle15;
			this.Column21.HeaderText = "Column21";
			this.Column21.Name = "Column21";
			this.Column21.ReadOnly = true;
			this.Column21.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column21.Width = 45;
			// 
			// Column22
			// 
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle16.ForeColor = System.Drawing.Color.Firebrick;
			dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle16.SelectionForeColor = System.Drawing.Color.Firebrick;
			this.Column22.DefaultCellStyle = dataGridViewCellStyle16;
			this.Column22.HeaderText = "Column22";
			this.Column22.Name = "Column22";
			this.Column22.ReadOnly = true;
			this.Column22.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column22.Width = 45;
			// 
			// Column24
			// 
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle17.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle17.ForeColor = System.Drawing.Color.Firebrick;
			dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle17.SelectionForeColor = System.Drawing.Color.Firebrick;
			this.Column24.DefaultCellStyle = dataGridViewCellStyle17;
			this.Column24.HeaderText = "Column24";
			this.Column24.Name = "Column24";
			this.Column24.ReadOnly = true;
			this.Column24.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column24.Width = 50;
			// 
			// Edit_ToCopy_gb
			// 
			this.Edit_ToCopy_gb.Controls.Add(this.Edit_ToCopy_nud);
			this.Edit_ToCopy_gb.Controls.Add(this.Edit_ToCopy_bt);
			this.Edit_ToCopy_gb.ForeColor = System.Drawing.Color.Blue;
			this.Edit_ToCopy_gb.Location = new System.Drawing.Point(891, 7);
			this.Edit_ToCopy_gb.Name = "Edit_ToCopy_gb";
			this.Edit_ToCopy_gb.Size = new System.Drawing.Size(106, 45);
			this.Edit_ToCopy_gb.TabIndex = 17;
			this.Edit_ToCopy_gb.TabStop = false;
			this.Edit_ToCopy_gb.Text = "Copy processing";
			// 
			// Edit_ToCopy_nud
			// 
			this.Edit_ToCopy_nud.Location = new System.Drawing.Point(16, 18);
			this.Edit_ToCopy_nud.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
			this.Edit_ToCopy_nud.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.Edit_ToCopy_nud.Name = "Edit_ToCopy_nud";
			this.Edit_ToCopy_nud.Size = new System.Drawing.Size(44, 19);
			this.Edit_ToCopy_nud.TabIndex = 0;
			this.Edit_ToCopy_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.Edit_ToCopy_nud.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.Edit_ToCopy_nud.ValueChanged += new System.EventHandler(this.Edit_ToCopy_nud_ValueChanged);
			// 
			// Edit_ToCopy_bt
			// 
			this.Edit_ToCopy_bt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Edit_ToCopy_bt.Location = new System.Drawing.Point(66, 17);
			this.Edit_ToCopy_bt.Name = "Edit_ToCopy_bt";
			this.Edit_ToCopy_bt.Size = new System.Drawing.Size(27, 20);
			this.Edit_ToCopy_bt.TabIndex = 1;
			this.Edit_ToCopy_bt.UseVisualStyleBackColor = true;
			this.Edit_ToCopy_bt.Click += new System.EventHandler(this.Edit_ToCopy_bt_Click);
			// 
			// ErrorColor_lbl
			// 
			this.ErrorColor_lbl.AutoSize = true;
			this.ErrorColor_lbl.BackColor = System.Drawing.Color.FromArgb(255, 205, 205);
			this.ErrorColor_lbl.Location = new System.Drawing.Point(28, 157);
			this.ErrorColor_lbl.Name = "ErrorColor_lbl";
			this.ErrorColor_lbl.Size = new System.Drawing.Size(11, 12);
			this.ErrorColor_lbl.TabIndex = 14;
			this.ErrorColor_lbl.Text = "x";
			this.ErrorColor_lbl.Visible = false;
			// 
			// Edit_MaxInput_lbl
			// 
			this.Edit_MaxInput_lbl.AutoSize = true;
			this.Edit_MaxInput_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Edit_MaxInput_lbl.Location = new System.Drawing.Point(829, 61);
			this.Edit_MaxInput_lbl.Name = "Edit_MaxInput_lbl";
			this.Edit_MaxInput_lbl.Size = new System.Drawing.Size(113, 12);
			this.Edit_MaxInput_lbl.TabIndex = 13;
			this.Edit_MaxInput_lbl.Text = "Maximum input value";
			// 
			// Edit_MaxInput_dgv
			// 
			this.Edit_MaxInput_dgv.AllowUserToAddRows = false;
			this.Edit_MaxInput_dgv.AllowUserToDeleteRows = false;
			this.Edit_MaxInput_dgv.AllowUserToResizeColumns = false;
			this.Edit_MaxInput_dgv.AllowUserToResizeRows = false;
			this.Edit_MaxInput_dgv.BackgroundColor = System.Drawing.Color.White;
			this.Edit_MaxInput_dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle18.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.Edit_MaxInput_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
			this.Edit_MaxInput_dgv.ColumnHeadersHeight = 22;
			this.Edit_MaxInput_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.Column10,
				this.Column11});
			this.Edit_MaxInput_dgv.Enabled = false;
			this.Edit_MaxInput_dgv.Location = new System.Drawing.Point(839, 76);
			this.Edit_MaxInput_dgv.Name = "Edit_MaxInput_dgv";
			this.Edit_MaxInput_dgv.RowHeadersVisible = false;
			this.Edit_MaxInput_dgv.RowTemplate.Height = 21;
			this.Edit_MaxInput_dgv.Size = new System.Drawing.Size(185, 69);
			this.Edit_MaxInput_dgv.TabIndex = 11;
			// 
			// Column10
			// 
			dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle19.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle19.ForeColor = System.Drawing.Color.Blue;
			dataGridViewCellStyle19.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle19.SelectionForeColor = System.Drawing.Color.Blue;
			this.Column10.DefaultCellStyle = dataGridViewCellStyle19;
			this.Column10.HeaderText = "Range";
			this.Column10.Name = "Column10";
			this.Column10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column10.Width = 80;
			// 
			// Column11
			// 
			dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle20.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle20.ForeColor = System.Drawing.Color.Firebrick;
			this.Column11.DefaultCellStyle = dataGridViewCellStyle20;
			this.Column11.HeaderText = "Value[A]";
			this.Column11.Name = "Column11";
			this.Column11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column11.Width = 90;
			// 
			// Edit_DataCheck_bt
			// 
			this.Edit_DataCheck_bt.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
			this.Edit_DataCheck_bt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Edit_DataCheck_bt.Location = new System.Drawing.Point(721, 183);
			this.Edit_DataCheck_bt.Name = "Edit_DataCheck_bt";
			this.Edit_DataCheck_bt.Size = new System.Drawing.Size(100, 33);
			this.Edit_DataCheck_bt.TabIndex = 16;
			this.Edit_DataCheck_bt.Text = "Data  Check";
			this.Edit_DataCheck_bt.UseVisualStyleBackColor = false;
			this.Edit_DataCheck_bt.Click += new System.EventHandler(this.Edit_DataCheck_bt_Click);
			// 
			// Edit_NorratraAccess_gb
			// 
			this.Edit_NorratraAccess_gb.Controls.Add(this.Edit_NorratraAcc_Erase_bt);
			this.Edit_NorratraAccess_gb.Controls.Add(this.Edit_NorratraAcc_Read_bt);
			this.Edit_NorratraAccess_gb.Controls.Add(this.Edit_NorratraAcc_Write_bt);
			this.Edit_NorratraAccess_gb.Controls.Add(this.Edit_NorratraAllMemory_chk);
			this.Edit_NorratraAccess_gb.ForeColor = System.Drawing.Color.Blue;
			this.Edit_NorratraAccess_gb.Location = new System.Drawing.Point(21, 7);
			this.Edit_NorratraAccess_gb.Name = "Edit_NorratraAccess_gb";
			this.Edit_NorratraAccess_gb.Size = new System.Drawing.Size(175, 74);
			this.Edit_NorratraAccess_gb.TabIndex = 0;
			this.Edit_NorratraAccess_gb.TabStop = false;
			this.Edit_NorratraAccess_gb.Text = "NORRATRA Memory access";
			// 
			// Edit_NorratraAcc_Erase_bt
			// 
			this.Edit_NorratraAcc_Erase_bt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Edit_NorratraAcc_Erase_bt.Location = new System.Drawing.Point(104, 14);
			this.Edit_NorratraAcc_Erase_bt.Name = "Edit_NorratraAcc_Erase_bt";
			this.Edit_NorratraAcc_Erase_bt.Size = new System.Drawing.Size(60, 23);
			this.Edit_NorratraAcc_Erase_bt.TabIndex = 1;
			this.Edit_NorratraAcc_Erase_bt.Text = "Erase";
			this.Edit_NorratraAcc_Erase_bt.UseVisualStyleBackColor = true;
			this.Edit_NorratraAcc_Erase_bt.Click += new System.EventHandler(this.Edit_NorratraAcc_Erase_bt_Click);
			// 
			// Edit_NorratraAcc_Read_bt
			// 
			this.Edit_NorratraAcc_Read_bt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Edit_NorratraAcc_Read_bt.Location = new System.Drawing.Point(16, 43);
			this.Edit_NorratraAcc_Read_bt.Name = "Edit_NorratraAcc_Read_bt";
			this.Edit_NorratraAcc_Read_bt.Size = new System.Drawing.Size(60, 23);
			this.Edit_NorratraAcc_Read_bt.TabIndex = 2;
			this.Edit_NorratraAcc_Read_bt.Text = "Read";
			this.Edit_NorratraAcc_Read_bt.UseVisualStyleBackColor = true;
			this.Edit_NorratraAcc_Read_bt.Click += new System.EventHandler(this.Edit_NorratraAcc_Read_bt_Click);
			// 
			// Edit_NorratraAcc_Write_bt
			// 
			this.Edit_NorratraAcc_Write_bt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Edit_NorratraAcc_Write_bt.Location = new System.Drawing.Point(104, 43);
			this.Edit_NorratraAcc_Write_bt.Name = "Edit_NorratraAcc_Write_bt";
			this.Edit_NorratraAcc_Write_bt.Size = new System.Drawing.Size(60, 23);
			this.Edit_NorratraAcc_Write_bt.TabIndex = 3;
			this.Edit_NorratraAcc_Write_bt.Text = "Write";
			this.Edit_NorratraAcc_Write_bt.UseVisualStyleBackColor = true;
			this.Edit_NorratraAcc_Write_bt.Click += new System.EventHandler(this.Edit_NorratraAcc_Write_bt_Click);
			// 
			// Edit_NorratraAllMemory_chk
			// 
			this.Edit_NorratraAllMemory_chk.AutoSize = true;
			this.Edit_NorratraAllMemory_chk.ForeColor = System.Drawing.Color.Blue;
			this.Edit_NorratraAllMemory_chk.Location = new System.Drawing.Point(16, 18);
			this.Edit_NorratraAllMemory_chk.Name = "Edit_NorratraAllMemory_chk";
			this.Edit_NorratraAllMemory_chk.Size = new System.Drawing.Size(82, 16);
			this.Edit_NorratraAllMemory_chk.TabIndex = 0;
			this.Edit_NorratraAllMemory_chk.Text = "All memory";
			this.Edit_NorratraAllMemory_chk.UseVisualStyleBackColor = true;
			this.Edit_NorratraAllMemory_chk.CheckedChanged += new System.EventHandler(this.Edit_NorratraAllMemory_chk_CheckedChanged);
			// 
			// Edit_StepList_lbl
			// 
			this.Edit_StepList_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Edit_StepList_lbl.Location = new System.Drawing.Point(6, 209);
			this.Edit_StepList_lbl.Name = "Edit_StepList_lbl";
			this.Edit_StepList_lbl.Size = new System.Drawing.Size(70, 16);
			this.Edit_StepList_lbl.TabIndex = 8;
			this.Edit_StepList_lbl.Text = "Step data";
			this.Edit_StepList_lbl.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			// 
			// Edit_RowEdit_gb
			// 
			this.Edit_RowEdit_gb.Controls.Add(this.Edit_MultSelect_chk);
			this.Edit_RowEdit_gb.Controls.Add(this.Edit_Row_AllDelete_bt);
			this.Edit_RowEdit_gb.Controls.Add(this.Edit_Row_Delete_bt);
			this.Edit_RowEdit_gb.Controls.Add(this.Edit_Row_Insert_bt);
			this.Edit_RowEdit_gb.ForeColor = System.Drawing.Color.Blue;
			this.Edit_RowEdit_gb.Location = new System.Drawing.Point(485, 152);
			this.Edit_RowEdit_gb.Name = "Edit_RowEdit_gb";
			this.Edit_RowEdit_gb.Size = new System.Drawing.Size(225, 70);
			this.Edit_RowEdit_gb.TabIndex = 13;
			this.Edit_RowEdit_gb.TabStop = false;
			this.Edit_RowEdit_gb.Text = "Row edit";
			// 
			// Edit_MultSelect_chk
			// 
			this.Edit_MultSelect_chk.AutoSize = true;
			this.Edit_MultSelect_chk.ForeColor = System.Drawing.Color.Red;
			this.Edit_MultSelect_chk.Location = new System.Drawing.Point(125, 45);
			this.Edit_MultSelect_chk.Name = "Edit_MultSelect_chk";
			this.Edit_MultSelect_chk.Size = new System.Drawing.Size(85, 16);
			this.Edit_MultSelect_chk.TabIndex = 3;
			this.Edit_MultSelect_chk.Text = "Multi Select";
			this.Edit_MultSelect_chk.UseVisualStyleBackColor = true;
			this.Edit_MultSelect_chk.CheckedChanged += new System.EventHandler(this.Edit_MultSelect_chk_CheckedChanged);
			// 
			// Edit_Row_AllDelete_bt
			// 
			this.Edit_Row_AllDelete_bt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Edit_Row_AllDelete_bt.Location = new System.Drawing.Point(125, 14);
			this.Edit_Row_AllDelete_bt.Name = "Edit_Row_AllDelete_bt";
			this.Edit_Row_AllDelete_bt.Size = new System.Drawing.Size(77, 24);
			this.Edit_Row_AllDelete_bt.TabIndex = 1;
			this.Edit_Row_AllDelete_bt.Text = "All Delete";
			this.Edit_Row_AllDelete_bt.UseVisualStyleBackColor = true;
			this.Edit_Row_AllDelete_bt.Click += new System.EventHandler(this.Edit_Row_AllDelete_bt_Click);
			// 
			// Edit_Row_Delete_bt
			// 
			this.Edit_Row_Delete_bt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Edit_Row_Delete_bt.Location = new System.Drawing.Point(25, 41);
			this.Edit_Row_Delete_bt.Name = "Edit_Row_Delete_bt";
			this.Edit_Row_Delete_bt.Size = new System.Drawing.Size(77, 24);
			this.Edit_Row_Delete_bt.TabIndex = 2;
			this.Edit_Row_Delete_bt.Text = "Delete";
			this.Edit_Row_Delete_bt.UseVisualStyleBackColor = true;
			this.Edit_Row_Delete_bt.Click += new System.EventHandler(this.Edit_Row_Delete_bt_Click);
			// 
			// Edit_Row_Insert_bt
			// 
			this.Edit_Row_Insert_bt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Edit_Row_Insert_bt.Location = new System.Drawing.Point(25, 14);
			this.Edit_Row_Insert_bt.Name = "Edit_Row_Insert_bt";
			this.Edit_Row_Insert_bt.Size = new System.Drawing.Size(77, 24);
			this.Edit_Row_Insert_bt.TabIndex = 0;
			this.Edit_Row_Insert_bt.Text = "Insert";
			this.Edit_Row_Insert_bt.UseVisualStyleBackColor = true;
			this.Edit_Row_Insert_bt.Click += new System.EventHandler(this.Edit_Row_Insert_bt_Click);
			// 
			// Edit_FillSet_gb
			// 
			this.Edit_FillSet_gb.Controls.Add(this.Edit_Fill_MillSec_txt);
			this.Edit_FillSet_gb.Controls.Add(this.Edit_Fill_CrPriority_chk);
			this.Edit_FillSet_gb.Controls.Add(this.Edit_Fill_AddRow_chk);
			this.Edit_FillSet_gb.Controls.Add(this.Edit_Fill_StepV_chk);
			this.Edit_FillSet_gb.Controls.Add(this.Edit_Fill_StartV_chk);
			this.Edit_FillSet_gb.Controls.Add(this.Edit_Fill_Minute_chk);
			this.Edit_FillSet_gb.Controls.Add(this.Edit_Fill_Second_chk);
			this.Edit_FillSet_gb.Controls.Add(this.Edit_Fill_MillSec_chk);
			this.Edit_FillSet_gb.Controls.Add(this.Edit_Fill_Load_chk);
			this.Edit_FillSet_gb.Controls.Add(this.Edit_Fill_Ramp_chk);
			this.Edit_FillSet_gb.Controls.Add(this.Edit_Fill_Trig_chk);
			this.Edit_FillSet_gb.Controls.Add(this.Edit_Fill_Pause_chk);
			this.Edit_FillSet_gb.Controls.Add(this.Edit_Fill_Hour_chk);
			this.Edit_FillSet_gb.Controls.Add(this.Edit_Fill_Execut_bt);
			this.Edit_FillSet_gb.Controls.Add(this.Edit_Fill_Repet_lbl);
			this.Edit_FillSet_gb.Controls.Add(this.Edit_Fill_Repet_nud);
			this.Edit_FillSet_gb.Controls.Add(this.Edit_Fill_Second_nud);
			this.Edit_FillSet_gb.Controls.Add(this.Edit_Fill_Minute_nud);
			this.Edit_FillSet_gb.Controls.Add(this.Edit_Fill_Hour_nud);
			this.Edit_FillSet_gb.Controls.Add(this.Edit_Fill_StepV_txt);
			this.Edit_FillSet_gb.Controls.Add(this.Edit_Fill_Pause_cmb);
			this.Edit_FillSet_gb.Controls.Add(this.Edit_Fill_Trig_cmb);
			this.Edit_FillSet_gb.Controls.Add(this.Edit_Fill_Ramp_cmb);
			this.Edit_FillSet_gb.Controls.Add(this.Edit_Fill_Load_cmb);
			this.Edit_FillSet_gb.Controls.Add(this.Edit_Fill_StartV_txt);
			this.Edit_FillSet_gb.ForeColor = System.Drawing.Color.Blue;
			this.Edit_FillSet_gb.Location = new System.Drawing.Point(829, 152);
			this.Edit_FillSet_gb.Name = "Edit_FillSet_gb";
			this.Edit_FillSet_gb.Size = new System.Drawing.Size(197, 328);
			this.Edit_FillSet_gb.TabIndex = 18;
			this.Edit_FillSet_gb.TabStop = false;
			this.Edit_FillSet_gb.Text = "Fill setting";
			// 
			// Edit_Fill_MillSec_txt
			// 
			this.Edit_Fill_MillSec_txt.Location = new System.Drawing.Point(110, 207);
			this.Edit_Fill_MillSec_txt.MaxLength = 6;
			this.Edit_Fill_MillSec_txt.Name = "Edit_Fill_MillSec_txt";
			this.Edit_Fill_MillSec_txt.Size = new System.Drawing.Size(58, 19);
			this.Edit_Fill_MillSec_txt.TabIndex = 21;
			this.Edit_Fill_MillSec_txt.Text = "0";
			this.Edit_Fill_MillSec_txt.TextChanged += new System.EventHandler(this.Edit_Fill_DigText_TextChanged);
			this.Edit_Fill_MillSec_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Edit_Func_Float_KeyPress);
			// 
			// Edit_Fill_CrPriority_chk
			// 
			this.Edit_Fill_CrPriority_chk.AutoSize = true;
			this.Edit_Fill_CrPriority_chk.ForeColor = System.Drawing.Color.FromArgb(128, 64, 0);
			this.Edit_Fill_CrPriority_chk.Location = new System.Drawing.Point(14, 18);
			this.Edit_Fill_CrPriority_chk.Name = "Edit_Fill_CrPriority_chk";
			this.Edit_Fill_CrPriority_chk.Size = new System.Drawing.Size(77, 16);
			this.Edit_Fill_CrPriority_chk.TabIndex = 0;
			this.Edit_Fill_CrPriority_chk.Text = "Ω Priority";
			this.Edit_Fill_CrPriority_chk.UseVisualStyleBackColor = true;
			// 
			// Edit_Fill_AddRow_chk
			// 
			this.Edit_Fill_AddRow_chk.ForeColor = System.Drawing.Color.Red;
			this.Edit_Fill_AddRow_chk.Location = new System.Drawing.Point(14, 41);
			this.Edit_Fill_AddRow_chk.Name = "Edit_Fill_AddRow_chk";
			this.Edit_Fill_AddRow_chk.Size = new System.Drawing.Size(171, 20);
			this.Edit_Fill_AddRow_chk.TabIndex = 2;
			this.Edit_Fill_AddRow_chk.Text = "Add lines outside the range";
			this.Edit_Fill_AddRow_chk.UseVisualStyleBackColor = true;
			// 
			// Edit_Fill_StepV_chk
			// 
			this.Edit_Fill_StepV_chk.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Edit_Fill_StepV_chk.ForeColor = System.Drawing.Color.Red;
			this.Edit_Fill_StepV_chk.Location = new System.Drawing.Point(14, 110);
			this.Edit_Fill_StepV_chk.Name = "Edit_Fill_StepV_chk";
			this.Edit_Fill_StepV_chk.Size = new System.Drawing.Size(85, 20);
			this.Edit_Fill_StepV_chk.TabIndex = 7;
			this.Edit_Fill_StepV_chk.Text = "Step Value";
			this.Edit_Fill_StepV_chk.UseVisualStyleBackColor = true;
			// 
			// Edit_Fill_StartV_chk
			// 
			this.Edit_Fill_StartV_chk.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Edit_Fill_StartV_chk.Location = new System.Drawing.Point(14, 86);
			this.Edit_Fill_StartV_chk.Name = "Edit_Fill_StartV_chk";
			this.Edit_Fill_StartV_chk.Size = new System.Drawing.Size(85, 20);
			this.Edit_Fill_StartV_chk.TabIndex = 5;
			this.Edit_Fill_StartV_chk.Text = "Start Value";
			this.Edit_Fill_StartV_chk.UseVisualStyleBackColor = true;
			// 
			// Edit_Fill_Minute_chk
			// 
			this.Edit_Fill_Minute_chk.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Edit_Fill_Minute_chk.Location = new System.Drawing.Point(14, 158);
			this.Edit_Fill_Minute_chk.Name = "Edit_Fill_Minute_chk";
			this.Edit_Fill_Minute_chk.Size = new System.Drawing.Size(85, 20);
			this.Edit_Fill_Minute_chk.TabIndex = 11;
			this.Edit_Fill_Minute_chk.Text = "Minute";
			this.Edit_Fill_Minute_chk.UseVisualStyleBackColor = true;
			// 
			// Edit_Fill_Second_chk
			// 
			this.Edit_Fill_Second_chk.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Edit_Fill_Second_chk.Location = new System.Drawing.Point(14, 182);
			this.Edit_Fill_Second_chk.Name = "Edit_Fill_Second_chk";
			this.Edit_Fill_Second_chk.Size = new System.Drawing.Size(85, 20);
			this.Edit_Fill_Second_chk.TabIndex = 13;
			this.Edit_Fill_Second_chk.Text = "Seconds";
			this.Edit_Fill_Second_chk.UseVisualStyleBackColor = true;
			// 
			// Edit_Fill_MillSec_chk
			// 
			this.Edit_Fill_MillSec_chk.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Edit_Fill_MillSec_chk.Location = new System.Drawing.Point(14, 206);
			this.Edit_Fill_MillSec_chk.Name = "Edit_Fill_MillSec_chk";
			this.Edit_Fill_MillSec_chk.Size = new System.Drawing.Size(85, 20);
			this.Edit_Fill_MillSec_chk.TabIndex = 15;
			this.Edit_Fill_MillSec_chk.Text = "Milli sec";
			this.Edit_Fill_MillSec_chk.UseVisualStyleBackColor = true;
			// 
			// Edit_Fill_Load_chk
			// 
			this.Edit_Fill_Load_chk.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Edit_Fill_Load_chk.Location = new System.Drawing.Point(14, 230);
			this.Edit_Fill_Load_chk.Name = "Edit_Fill_Load_chk";
			this.Edit_Fill_Load_chk.Size = new System.Drawing.Size(85, 20);
			this.Edit_Fill_Load_chk.TabIndex = 17;
			this.Edit_Fill_Load_chk.Text = "Load";
			this.Edit_Fill_Load_chk.UseVisualStyleBackColor = true;
			// 
			// Edit_Fill_Ramp_chk
			// 
			this.Edit_Fill_Ramp_chk.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Edit_Fill_Ramp_chk.Location = new System.Drawing.Point(14, 254);
			this.Edit_Fill_Ramp_chk.Name = "Edit_Fill_Ramp_chk";
			this.Edit_Fill_Ramp_chk.Size = new System.Drawing.Size(85, 20);
			this.Edit_Fill_Ramp_chk.TabIndex = 19;
			this.Edit_Fill_Ramp_chk.Text = "Ramp";
			this.Edit_Fill_Ramp_chk.UseVisualStyleBackColor = true;
			// 
			// Edit_Fill_Trig_chk
			// 
			this.Edit_Fill_Trig_chk.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Edit_Fill_Trig_chk.Location = new System.Drawing.Point(14, 278);
			this.Edit_Fill_Trig_chk.Name = "Edit_Fill_Trig_chk";
			this.Edit_Fill_Trig_chk.Size = new System.Drawing.Size(85, 20);
			this.Edit_Fill_Trig_chk.TabIndex = 21;
			this.Edit_Fill_Trig_chk.Text = "Trig";
			this.Edit_Fill_Trig_chk.UseVisualStyleBackColor = true;
			// 
			// Edit_Fill_Pause_chk
			// 
			this.Edit_Fill_Pause_chk.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Edit_Fill_Pause_chk.Location = new System.Drawing.Point(14, 302);
			this.Edit_Fill_Pause_chk.Name = "Edit_Fill_Pause_chk";
			this.Edit_Fill_Pause_chk.Size = new System.Drawing.Size(85, 20);
			this.Edit_Fill_Pause_chk.TabIndex = 23;
			this.Edit_Fill_Pause_chk.Text = "Pause";
			this.Edit_Fill_Pause_chk.UseVisualStyleBackColor = true;
			// 
			// Edit_Fill_Hour_chk
			// 
			this.Edit_Fill_Hour_chk.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Edit_Fill_Hour_chk.Location = new System.Drawing.Point(14, 134);
			this.Edit_Fill_Hour_chk.Name = "Edit_Fill_Hour_chk";
			this.Edit_Fill_Hour_chk.Size = new System.Drawing.Size(85, 20);
			this.Edit_Fill_Hour_chk.TabIndex = 9;
			this.Edit_Fill_Hour_chk.Text = "Hour";
			this.Edit_Fill_Hour_chk.UseVisualStyleBackColor = true;
			// 
			// Edit_Fill_Execut_bt
			// 
			this.Edit_Fill_Execut_bt.ForeColor = System.Drawing.Color.Red;
			this.Edit_Fill_Execut_bt.Location = new System.Drawing.Point(110, 13);
			this.Edit_Fill_Execut_bt.Name = "Edit_Fill_Execut_bt";
			this.Edit_Fill_Execut_bt.Size = new System.Drawing.Size(75, 24);
			this.Edit_Fill_Execut_bt.TabIndex = 1;
			this.Edit_Fill_Execut_bt.Text = "Execution";
			this.Edit_Fill_Execut_bt.UseVisualStyleBackColor = true;
			this.Edit_Fill_Execut_bt.Click += new System.EventHandler(this.Edit_Fill_Execut_bt_Click);
			// 
			// Edit_Fill_Repet_lbl
			// 
			this.Edit_Fill_Repet_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Edit_Fill_Repet_lbl.Location = new System.Drawing.Point(14, 65);
			this.Edit_Fill_Repet_lbl.Name = "Edit_Fill_Repet_lbl";
			this.Edit_Fill_Repet_lbl.Size = new System.Drawing.Size(85, 16);
			this.Edit_Fill_Repet_lbl.TabIndex = 3;
			this.Edit_Fill_Repet_lbl.Text = "Repetition";
			this.Edit_Fill_Repet_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Edit_Fill_Repet_nud
			// 
			this.Edit_Fill_Repet_nud.Location = new System.Drawing.Point(110, 64);
			this.Edit_Fill_Repet_nud.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			this.Edit_Fill_Repet_nud.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.Edit_Fill_Repet_nud.Name = "Edit_Fill_Repet_nud";
			this.Edit_Fill_Repet_nud.Size = new System.Drawing.Size(58, 19);
			this.Edit_Fill_Repet_nud.TabIndex = 4;
			this.Edit_Fill_Repet_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.Edit_Fill_Repet_nud.Value = new decimal(new int[] { 2, 0, 0, 0 });
			// 
			// Edit_Fill_Second_nud
			// 
			this.Edit_Fill_Second_nud.Location = new System.Drawing.Point(110, 183);
			this.Edit_Fill_Second_nud.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
			this.Edit_Fill_Second_nud.Name = "Edit_Fill_Second_nud";
			this.Edit_Fill_Second_nud.Size = new System.Drawing.Size(58, 19);
			this.Edit_Fill_Second_nud.TabIndex = 14;
			this.Edit_Fill_Second_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// Edit_Fill_Minute_nud
			// 
			this.Edit_Fill_Minute_nud.Location = new System.Drawing.Point(110, 159);
			this.Edit_Fill_Minute_nud.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
			this.Edit_Fill_Minute_nud.Name = "Edit_Fill_Minute_nud";
			this.Edit_Fill_Minute_nud.Size = new System.Drawing.Size(58, 19);
			this.Edit_Fill_Minute_nud.TabIndex = 12;
			this.Edit_Fill_Minute_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// Edit_Fill_Hour_nud
			// 
			this.Edit_Fill_Hour_nud.Location = new System.Drawing.Point(110, 135);
			this.Edit_Fill_Hour_nud.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			this.Edit_Fill_Hour_nud.Name = "Edit_Fill_Hour_nud";
			this.Edit_Fill_Hour_nud.Size = new System.Drawing.Size(58, 19);
			this.Edit_Fill_Hour_nud.TabIndex = 10;
			this.Edit_Fill_Hour_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// Edit_Fill_StepV_txt
			// 
			this.Edit_Fill_StepV_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Edit_Fill_StepV_txt.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.Edit_Fill_StepV_txt.Location = new System.Drawing.Point(110, 111);
			this.Edit_Fill_StepV_txt.MaxLength = 11;
			this.Edit_Fill_StepV_txt.Name = "Edit_Fill_StepV_txt";
			this.Edit_Fill_StepV_txt.Size = new System.Drawing.Size(75, 19);
			this.Edit_Fill_StepV_txt.TabIndex = 8;
			this.Edit_Fill_StepV_txt.Text = "0";
			this.Edit_Fill_StepV_txt.TextChanged += new System.EventHandler(this.Edit_Fill_DigText_TextChanged);
			this.Edit_Fill_StepV_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Edit_Func_PolFloat_KeyPress);
			// 
			// Edit_Fill_Pause_cmb
			// 
			this.Edit_Fill_Pause_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Edit_Fill_Pause_cmb.FormattingEnabled = true;
			this.Edit_Fill_Pause_cmb.Items.AddRange(new object[] {
				"OFF",
				"ON"});
			this.Edit_Fill_Pause_cmb.Location = new System.Drawing.Point(110, 302);
			this.Edit_Fill_Pause_cmb.Name = "Edit_Fill_Pause_cmb";
			this.Edit_Fill_Pause_cmb.Size = new System.Drawing.Size(58, 20);
			this.Edit_Fill_Pause_cmb.TabIndex = 24;
			// 
			// Edit_Fill_Trig_cmb
			// 
			this.Edit_Fill_Trig_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Edit_Fill_Trig_cmb.FormattingEnabled = true;
			this.Edit_Fill_Trig_cmb.Items.AddRange(new object[] {
				"OFF",
				"ON"});
			this.Edit_Fill_Trig_cmb.Location = new System.Drawing.Point(110, 278);
			this.Edit_Fill_Trig_cmb.Name = "Edit_Fill_Trig_cmb";
			this.Edit_Fill_Trig_cmb.Size = new System.Drawing.Size(58, 20);
			this.Edit_Fill_Trig_cmb.TabIndex = 22;
			// 
			// Edit_Fill_Ramp_cmb
			// 
			this.Edit_Fill_Ramp_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Edit_Fill_Ramp_cmb.FormattingEnabled = true;
			this.Edit_Fill_Ramp_cmb.Items.AddRange(new object[] {
				"OFF",
				"ON"});
			this.Edit_Fill_Ramp_cmb.Location = new System.Drawing.Point(110, 254);
			this.Edit_Fill_Ramp_cmb.Name = "Edit_Fill_Ramp_cmb";
			this.Edit_Fill_Ramp_cmb.Size = new System.Drawing.Size(58, 20);
			this.Edit_Fill_Ramp_cmb.TabIndex = 20;
			// 
			// Edit_Fill_Load_cmb
			// 
			this.Edit_Fill_Load_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Edit_Fill_Load_cmb.FormattingEnabled = true;
			this.Edit_Fill_Load_cmb.Items.AddRange(new object[] {
				"OFF",
				"ON"});
			this.Edit_Fill_Load_cmb.Location = new System.Drawing.Point(110, 230);
			this.Edit_Fill_Load_cmb.Name = "Edit_Fill_Load_cmb";
			this.Edit_Fill_Load_cmb.Size = new System.Drawing.Size(58, 20);
			this.Edit_Fill_Load_cmb.TabIndex = 18;
			// 
			// Edit_Fill_StartV_txt
			// 
			this.Edit_Fill_StartV_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Edit_Fill_StartV_txt.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.Edit_Fill_StartV_txt.Location = new System.Drawing.Point(110, 87);
			this.Edit_Fill_StartV_txt.MaxLength = 11;
			this.Edit_Fill_StartV_txt.Name = "Edit_Fill_StartV_txt";
			this.Edit_Fill_StartV_txt.Size = new System.Drawing.Size(75, 19);
			this.Edit_Fill_StartV_txt.TabIndex = 6;
			this.Edit_Fill_StartV_txt.Text = "0";
			this.Edit_Fill_StartV_txt.TextChanged += new System.EventHandler(this.Edit_Fill_DigText_TextChanged);
			this.Edit_Fill_StartV_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Edit_Func_Float_KeyPress);
			// 
			// Edit_SelectData_gb
			// 
			this.Edit_SelectData_gb.Controls.Add(this.Edit_CrOpen_chk);
			this.Edit_SelectData_gb.Controls.Add(this.Edit_SelDat_Msg_lbl);
			this.Edit_SelectData_gb.Controls.Add(this.Edit_SelDat_On_rd);
			this.Edit_SelectData_gb.Controls.Add(this.Edit_SelDat_Off_rd);
			this.Edit_SelectData_gb.Controls.Add(this.Edit_SelDat_Value_txt);
			this.Edit_SelectData_gb.Controls.Add(this.Edit_SelDat_Value_lbl);
			this.Edit_SelectData_gb.ForeColor = System.Drawing.Color.Blue;
			this.Edit_SelectData_gb.Location = new System.Drawing.Point(98, 152);
			this.Edit_SelectData_gb.Name = "Edit_SelectData_gb";
			this.Edit_SelectData_gb.Size = new System.Drawing.Size(387, 70);
			this.Edit_SelectData_gb.TabIndex = 12;
			this.Edit_SelectData_gb.TabStop = false;
			this.Edit_SelectData_gb.Text = "Select Data";
			// 
			// Edit_CrOpen_chk
			// 
			this.Edit_CrOpen_chk.AutoSize = true;
			this.Edit_CrOpen_chk.Location = new System.Drawing.Point(82, 45);
			this.Edit_CrOpen_chk.Name = "Edit_CrOpen_chk";
			this.Edit_CrOpen_chk.Size = new System.Drawing.Size(54, 16);
			this.Edit_CrOpen_chk.TabIndex = 1;
			this.Edit_CrOpen_chk.Text = "OPEN";
			this.Edit_CrOpen_chk.UseVisualStyleBackColor = true;
			this.Edit_CrOpen_chk.Click += new System.EventHandler(this.Edit_CrOpen_chk_Click);
			// 
			// Edit_SelDat_Msg_lbl
			// 
			this.Edit_SelDat_Msg_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Edit_SelDat_Msg_lbl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Edit_SelDat_Msg_lbl.Location = new System.Drawing.Point(163, 20);
			this.Edit_SelDat_Msg_lbl.Name = "Edit_SelDat_Msg_lbl";
			this.Edit_SelDat_Msg_lbl.Size = new System.Drawing.Size(137, 12);
			this.Edit_SelDat_Msg_lbl.TabIndex = 4;
			this.Edit_SelDat_Msg_lbl.Text = "(0 ～ ***)";
			this.Edit_SelDat_Msg_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Edit_SelDat_On_rd
			// 
			this.Edit_SelDat_On_rd.AutoSize = true;
			this.Edit_SelDat_On_rd.ForeColor = System.Drawing.Color.Black;
			this.Edit_SelDat_On_rd.Location = new System.Drawing.Point(312, 18);
			this.Edit_SelDat_On_rd.Name = "Edit_SelDat_On_rd";
			this.Edit_SelDat_On_rd.Size = new System.Drawing.Size(57, 16);
			this.Edit_SelDat_On_rd.TabIndex = 2;
			this.Edit_SelDat_On_rd.Text = "ON (1)";
			this.Edit_SelDat_On_rd.UseVisualStyleBackColor = true;
			this.Edit_SelDat_On_rd.Click += new System.EventHandler(this.Edit_SelDat_On_rd_Click);
			// 
			// Edit_SelDat_Off_rd
			// 
			this.Edit_SelDat_Off_rd.AutoSize = true;
			this.Edit_SelDat_Off_rd.Checked = true;
			this.Edit_SelDat_Off_rd.ForeColor = System.Drawing.Color.Black;
			this.Edit_SelDat_Off_rd.Location = new System.Drawing.Point(312, 45);
			this.Edit_SelDat_Off_rd.Name = "Edit_SelDat_Off_rd";
			this.Edit_SelDat_Off_rd.Size = new System.Drawing.Size(63, 16);
			this.Edit_SelDat_Off_rd.TabIndex = 3;
			this.Edit_SelDat_Off_rd.TabStop = true;
			this.Edit_SelDat_Off_rd.Text = "OFF (0)";
			this.Edit_SelDat_Off_rd.UseVisualStyleBackColor = true;
			this.Edit_SelDat_Off_rd.Click += new System.EventHandler(this.Edit_SelDat_Off_rd_Click);
			// 
			// Edit_SelDat_Value_txt
			// 
			this.Edit_SelDat_Value_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Edit_SelDat_Value_txt.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.Edit_SelDat_Value_txt.Location = new System.Drawing.Point(82, 17);
			this.Edit_SelDat_Value_txt.MaxLength = 11;
			this.Edit_SelDat_Value_txt.Name = "Edit_SelDat_Value_txt";
			this.Edit_SelDat_Value_txt.Size = new System.Drawing.Size(75, 19);
			this.Edit_SelDat_Value_txt.TabIndex = 0;
			this.Edit_SelDat_Value_txt.TextChanged += new System.EventHandler(this.Edit_SelDat_Value_txt_TextChanged);
			this.Edit_SelDat_Value_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Edit_SelDat_Value_txt_KeyPress);
			this.Edit_SelDat_Value_txt.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Edit_SelDat_Value_txt_KeyUp);
			// 
			// Edit_SelDat_Value_lbl
			// 
			this.Edit_SelDat_Value_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Edit_SelDat_Value_lbl.Location = new System.Drawing.Point(12, 20);
			this.Edit_SelDat_Value_lbl.Name = "Edit_SelDat_Value_lbl";
			this.Edit_SelDat_Value_lbl.Size = new System.Drawing.Size(68, 12);
			this.Edit_SelDat_Value_lbl.TabIndex = 3;
			this.Edit_SelDat_Value_lbl.Text = "Value[A]";
			this.Edit_SelDat_Value_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Edit_StepList_dgv
			// 
			this.Edit_StepList_dgv.AllowDrop = true;
			this.Edit_StepList_dgv.AllowUserToDeleteRows = false;
			this.Edit_StepList_dgv.AllowUserToResizeColumns = false;
			this.Edit_StepList_dgv.AllowUserToResizeRows = false;
			this.Edit_StepList_dgv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
			this.Edit_StepList_dgv.BackgroundColor = System.Drawing.Color.White;
			this.Edit_StepList_dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle21.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.Edit_StepList_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
			this.Edit_StepList_dgv.ColumnHeadersHeight = 20;
			this.Edit_StepList_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.Edit_StepList_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.Column1,
				this.Column2,
				this.Column3,
				this.Column4,
				this.Column5,
				this.Column6,
				this.Column7,
				this.Column8,
				this.Column9,
				this.Column23});
			this.Edit_StepList_dgv.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.Edit_StepList_dgv.Location = new System.Drawing.Point(21, 228);
			this.Edit_StepList_dgv.MultiSelect = false;
			this.Edit_StepList_dgv.Name = "Edit_StepList_dgv";
			this.Edit_StepList_dgv.RowHeadersWidth = 55;
			this.Edit_StepList_dgv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.Edit_StepList_dgv.RowTemplate.Height = 21;
			this.Edit_StepList_dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.Edit_StepList_dgv.Size = new System.Drawing.Size(735, 252);
			this.Edit_StepList_dgv.TabIndex = 14;
			this.Edit_StepList_dgv.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.Edit_StepList_dgv_EditingControlShowing);
			this.Edit_StepList_dgv.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.Edit_StepList_dgv_UserAddedRow);
			this.Edit_StepList_dgv.DragDrop += new System.Windows.Forms.DragEventHandler(this.Edit_StepList_DragDrop);
			this.Edit_StepList_dgv.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnterAllEffect);
			this.Edit_StepList_dgv.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Edit_StepList_dgv_KeyUp);
			this.Edit_StepList_dgv.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Edit_StepList_dgv_MouseClick);
			// 
			// Column1
			// 
			this.Column1.HeaderText = "Value[A]";
			this.Column1.Name = "Column1";
			this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column1.Width = 80;
			// 
			// Column2
			// 
			dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Column2.DefaultCellStyle = dataGridViewCellStyle22;
			this.Column2.HeaderText = "Hour";
			this.Column2.Name = "Column2";
			this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column2.Width = 65;
			// 
			// Column3
			// 
			dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Column3.DefaultCellStyle = dataGridViewCellStyle23;
			this.Column3.HeaderText = "Minute";
			this.Column3.Name = "Column3";
			this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column3.Width = 65;
			// 
			// Column4
			// 
			dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Column4.DefaultCellStyle = dataGridViewCellStyle24;
			this.Column4.HeaderText = "Seconds";
			this.Column4.Name = "Column4";
			this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column4.Width = 65;
			// 
			// Column5
			// 
			dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Column5.DefaultCellStyle = dataGridViewCellStyle25;
			this.Column5.HeaderText = "Milli sec";
			this.Column5.Name = "Column5";
			this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column5.Width = 65;
			// 
			// Column6
			// 
			dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Column6.DefaultCellStyle = dataGridViewCellStyle26;
			this.Column6.HeaderText = "Load";
			this.Column6.Name = "Column6";
			this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column6.Width = 60;
			// 
			// Column7
			// 
			dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Column7.DefaultCellStyle = dataGridViewCellStyle27;
			this.Column7.HeaderText = "Ramp";
			this.Column7.Name = "Column7";
			this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column7.Width = 60;
			// 
			// Column8
			// 
			dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Column8.DefaultCellStyle = dataGridViewCellStyle28;
			this.Column8.HeaderText = "Trig";
			this.Column8.Name = "Column8";
			this.Column8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column8.Width = 60;
			// 
			// Column9
			// 
			dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Column9.DefaultCellStyle = dataGridViewCellStyle29;
			this.Column9.HeaderText = "Pause";
			this.Column9.Name = "Column9";
			this.Column9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column9.Width = 60;
			// 
			// Column23
			// 
			dataGridViewCellStyle30.ForeColor = System.Drawing.Color.DarkGreen;
			this.Column23.DefaultCellStyle = dataGridViewCellStyle30;
			this.Column23.HeaderText = "Value[Ω]";
			this.Column23.Name = "Column23";
			this.Column23.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column23.Width = 75;
			// 
			// Edit_Function_gb
			// 
			this.Edit_Function_gb.Controls.Add(this.Edit_Func_Open_chk);
			this.Edit_Function_gb.Controls.Add(this.Edit_Func_CrLast_txt);
			this.Edit_Function_gb.Controls.Add(this.Edit_Func_Chain_cmb);
			this.Edit_Function_gb.Controls.Add(this.Edit_Func_Last_chk);
			this.Edit_Function_gb.Controls.Add(this.Edit_Func_Loop_nud);
			this.Edit_Function_gb.Controls.Add(this.Edit_Func_Loop_chk);
			this.Edit_Function_gb.Controls.Add(this.Edit_Func_Last_txt);
			this.Edit_Function_gb.Controls.Add(this.Edit_Func_Curr_cmb);
			this.Edit_Function_gb.Controls.Add(this.Edit_Func_Mode_cmb);
			this.Edit_Function_gb.Controls.Add(this.Edit_Func_Memo_txt);
			this.Edit_Function_gb.Controls.Add(this.Edit_Func_Volt_cmb);
			this.Edit_Function_gb.Controls.Add(this.Edit_Func_Memo_lbl);
			this.Edit_Function_gb.Controls.Add(this.Edit_Func_Mode_lbl);
			this.Edit_Function_gb.Controls.Add(this.Edit_Func_Volt_lbl);
			this.Edit_Function_gb.Controls.Add(this.Edit_Func_Curr_lbl);
			this.Edit_Function_gb.Controls.Add(this.Edit_Func_Loop_lbl);
			this.Edit_Function_gb.Controls.Add(this.Edit_Func_Chain_lbl);
			this.Edit_Function_gb.Controls.Add(this.Edit_Func_Last_lbl);
			this.Edit_Function_gb.ForeColor = System.Drawing.Color.Blue;
			this.Edit_Function_gb.Location = new System.Drawing.Point(21, 84);
			this.Edit_Function_gb.Name = "Edit_Function_gb";
			this.Edit_Function_gb.Size = new System.Drawing.Size(800, 65);
			this.Edit_Function_gb.TabIndex = 11;
			this.Edit_Function_gb.TabStop = false;
			this.Edit_Function_gb.Text = "Load condition setting";
			// 
			// Edit_Func_Open_chk
			// 
			this.Edit_Func_Open_chk.AutoSize = true;
			this.Edit_Func_Open_chk.Location = new System.Drawing.Point(732, 19);
			this.Edit_Func_Open_chk.Name = "Edit_Func_Open_chk";
			this.Edit_Func_Open_chk.Size = new System.Drawing.Size(54, 16);
			this.Edit_Func_Open_chk.TabIndex = 9;
			this.Edit_Func_Open_chk.Text = "OPEN";
			this.Edit_Func_Open_chk.UseVisualStyleBackColor = true;
			this.Edit_Func_Open_chk.CheckedChanged += new System.EventHandler(this.Edit_Func_Open_chk_CheckedChanged);
			// 
			// Edit_Func_CrLast_txt
			// 
			this.Edit_Func_CrLast_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Edit_Func_CrLast_txt.ForeColor = System.Drawing.Color.DarkGreen;
			this.Edit_Func_CrLast_txt.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.Edit_Func_CrLast_txt.Location = new System.Drawing.Point(720, 37);
			this.Edit_Func_CrLast_txt.MaxLength = 11;
			this.Edit_Func_CrLast_txt.Name = "Edit_Func_CrLast_txt";
			this.Edit_Func_CrLast_txt.Size = new System.Drawing.Size(75, 19);
			this.Edit_Func_CrLast_txt.TabIndex = 10;
			this.Edit_Func_CrLast_txt.TextChanged += new System.EventHandler(this.Edit_Func_CrLast_txt_TextChanged);
			// 
			// Edit_Func_Chain_cmb
			// 
			this.Edit_Func_Chain_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Edit_Func_Chain_cmb.FormattingEnabled = true;
			this.Edit_Func_Chain_cmb.Items.AddRange(new object[] {
				"OFF",
				"1",
				"2",
				"3",
				"4",
				"5",
				"6",
				"7",
				"8",
				"9",
				"10"});
			this.Edit_Func_Chain_cmb.Location = new System.Drawing.Point(512, 36);
			this.Edit_Func_Chain_cmb.Name = "Edit_Func_Chain_cmb";
			this.Edit_Func_Chain_cmb.Size = new System.Drawing.Size(58, 20);
			this.Edit_Func_Chain_cmb.TabIndex = 6;
			this.Edit_Func_Chain_cmb.SelectedIndexChanged += new System.EventHandler(this.Edit_Func_Chain_cmb_SelectedIndexChanged);
			// 
			// Edit_Func_Last_chk
			// 
			this.Edit_Func_Last_chk.AutoSize = true;
			this.Edit_Func_Last_chk.Location = new System.Drawing.Point(595, 38);
			this.Edit_Func_Last_chk.Name = "Edit_Func_Last_chk";
			this.Edit_Func_Last_chk.Size = new System.Drawing.Size(40, 16);
			this.Edit_Func_Last_chk.TabIndex = 7;
			this.Edit_Func_Last_chk.Text = "ON";
			this.Edit_Func_Last_chk.UseVisualStyleBackColor = true;
			this.Edit_Func_Last_chk.CheckedChanged += new System.EventHandler(this.Edit_Func_Loop_chk_CheckedChanged);
			// 
			// Edit_Func_Loop_nud
			// 
			this.Edit_Func_Loop_nud.Location = new System.Drawing.Point(436, 37);
			this.Edit_Func_Loop_nud.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			this.Edit_Func_Loop_nud.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.Edit_Func_Loop_nud.Name = "Edit_Func_Loop_nud";
			this.Edit_Func_Loop_nud.Size = new System.Drawing.Size(58, 19);
			this.Edit_Func_Loop_nud.TabIndex = 5;
			this.Edit_Func_Loop_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.Edit_Func_Loop_nud.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// Edit_Func_Loop_chk
			// 
			this.Edit_Func_Loop_chk.AutoSize = true;
			this.Edit_Func_Loop_chk.Location = new System.Drawing.Point(394, 38);
			this.Edit_Func_Loop_chk.Name = "Edit_Func_Loop_chk";
			this.Edit_Func_Loop_chk.Size = new System.Drawing.Size(36, 16);
			this.Edit_Func_Loop_chk.TabIndex = 4;
			this.Edit_Func_Loop_chk.Text = "∞";
			this.Edit_Func_Loop_chk.UseVisualStyleBackColor = true;
			this.Edit_Func_Loop_chk.CheckedChanged += new System.EventHandler(this.Edit_Func_Loop_chk_CheckedChanged);
			// 
			// Edit_Func_Last_txt
			// 
			this.Edit_Func_Last_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Edit_Func_Last_txt.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.Edit_Func_Last_txt.Location = new System.Drawing.Point(639, 37);
			this.Edit_Func_Last_txt.MaxLength = 11;
			this.Edit_Func_Last_txt.Name = "Edit_Func_Last_txt";
			this.Edit_Func_Last_txt.Size = new System.Drawing.Size(75, 19);
			this.Edit_Func_Last_txt.TabIndex = 8;
			this.Edit_Func_Last_txt.TextChanged += new System.EventHandler(this.Edit_Func_Last_txt_TextChanged);
			this.Edit_Func_Last_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Edit_Func_Float_KeyPress);
			// 
			// Edit_Func_Curr_cmb
			// 
			this.Edit_Func_Curr_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Edit_Func_Curr_cmb.FormattingEnabled = true;
			this.Edit_Func_Curr_cmb.Items.AddRange(new object[] {
				"High",
				"Middole",
				"Low"});
			this.Edit_Func_Curr_cmb.Location = new System.Drawing.Point(307, 36);
			this.Edit_Func_Curr_cmb.Name = "Edit_Func_Curr_cmb";
			this.Edit_Func_Curr_cmb.Size = new System.Drawing.Size(65, 20);
			this.Edit_Func_Curr_cmb.TabIndex = 3;
			this.Edit_Func_Curr_cmb.SelectedIndexChanged += new System.EventHandler(this.Edit_Func_RangeChanged);
			// 
			// Edit_Func_Mode_cmb
			// 
			this.Edit_Func_Mode_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Edit_Func_Mode_cmb.FormattingEnabled = true;
			this.Edit_Func_Mode_cmb.Items.AddRange(new object[] {
				"CC",
				"CR",
				"CV",
				"CP"});
			this.Edit_Func_Mode_cmb.Location = new System.Drawing.Point(125, 36);
			this.Edit_Func_Mode_cmb.Name = "Edit_Func_Mode_cmb";
			this.Edit_Func_Mode_cmb.Size = new System.Drawing.Size(65, 20);
			this.Edit_Func_Mode_cmb.TabIndex = 1;
			this.Edit_Func_Mode_cmb.SelectedIndexChanged += new System.EventHandler(this.Edit_Func_ModeChanged);
			// 
			// Edit_Func_Memo_txt
			// 
			this.Edit_Func_Memo_txt.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.Edit_Func_Memo_txt.Location = new System.Drawing.Point(15, 37);
			this.Edit_Func_Memo_txt.MaxLength = 12;
			this.Edit_Func_Memo_txt.Name = "Edit_Func_Memo_txt";
			this.Edit_Func_Memo_txt.Size = new System.Drawing.Size(90, 19);
			this.Edit_Func_Memo_txt.TabIndex = 0;
			this.Edit_Func_Memo_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Edit_Func_Memo_txt_KeyPress);
			// 
			// Edit_Func_Volt_cmb
			// 
			this.Edit_Func_Volt_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Edit_Func_Volt_cmb.FormattingEnabled = true;
			this.Edit_Func_Volt_cmb.Items.AddRange(new object[] {
				"High",
				"Low"});
			this.Edit_Func_Volt_cmb.Location = new System.Drawing.Point(216, 36);
			this.Edit_Func_Volt_cmb.Name = "Edit_Func_Volt_cmb";
			this.Edit_Func_Volt_cmb.Size = new System.Drawing.Size(65, 20);
			this.Edit_Func_Volt_cmb.TabIndex = 2;
			this.Edit_Func_Volt_cmb.SelectedIndexChanged += new System.EventHandler(this.Edit_Func_RangeChanged);
			// 
			// Edit_Func_Memo_lbl
			// 
			this.Edit_Func_Memo_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Edit_Func_Memo_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Edit_Func_Memo_lbl.Location = new System.Drawing.Point(9, 17);
			this.Edit_Func_Memo_lbl.Name = "Edit_Func_Memo_lbl";
			this.Edit_Func_Memo_lbl.Size = new System.Drawing.Size(103, 42);
			this.Edit_Func_Memo_lbl.TabIndex = 1;
			this.Edit_Func_Memo_lbl.Text = "Memo";
			this.Edit_Func_Memo_lbl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// Edit_Func_Mode_lbl
			// 
			this.Edit_Func_Mode_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Edit_Func_Mode_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Edit_Func_Mode_lbl.Location = new System.Drawing.Point(112, 17);
			this.Edit_Func_Mode_lbl.Name = "Edit_Func_Mode_lbl";
			this.Edit_Func_Mode_lbl.Size = new System.Drawing.Size(91, 42);
			this.Edit_Func_Mode_lbl.TabIndex = 2;
			this.Edit_Func_Mode_lbl.Text = "Load mede";
			this.Edit_Func_Mode_lbl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// Edit_Func_Volt_lbl
			// 
			this.Edit_Func_Volt_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Edit_Func_Volt_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Edit_Func_Volt_lbl.Location = new System.Drawing.Point(203, 17);
			this.Edit_Func_Volt_lbl.Name = "Edit_Func_Volt_lbl";
			this.Edit_Func_Volt_lbl.Size = new System.Drawing.Size(91, 42);
			this.Edit_Func_Volt_lbl.TabIndex = 3;
			this.Edit_Func_Volt_lbl.Text = "Voltage range";
			this.Edit_Func_Volt_lbl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// Edit_Func_Curr_lbl
			// 
			this.Edit_Func_Curr_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Edit_Func_Curr_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Edit_Func_Curr_lbl.Location = new System.Drawing.Point(294, 17);
			this.Edit_Func_Curr_lbl.Name = "Edit_Func_Curr_lbl";
			this.Edit_Func_Curr_lbl.Size = new System.Drawing.Size(91, 42);
			this.Edit_Func_Curr_lbl.TabIndex = 4;
			this.Edit_Func_Curr_lbl.Text = "Current range";
			this.Edit_Func_Curr_lbl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// Edit_Func_Loop_lbl
			// 
			this.Edit_Func_Loop_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Edit_Func_Loop_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Edit_Func_Loop_lbl.Location = new System.Drawing.Point(385, 17);
			this.Edit_Func_Loop_lbl.Name = "Edit_Func_Loop_lbl";
			this.Edit_Func_Loop_lbl.Size = new System.Drawing.Size(114, 42);
			this.Edit_Func_Loop_lbl.TabIndex = 5;
			this.Edit_Func_Loop_lbl.Text = "Loop";
			this.Edit_Func_Loop_lbl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// Edit_Func_Chain_lbl
			// 
			this.Edit_Func_Chain_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Edit_Func_Chain_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Edit_Func_Chain_lbl.Location = new System.Drawing.Point(499, 17);
			this.Edit_Func_Chain_lbl.Name = "Edit_Func_Chain_lbl";
			this.Edit_Func_Chain_lbl.Size = new System.Drawing.Size(85, 42);
			this.Edit_Func_Chain_lbl.TabIndex = 107;
			this.Edit_Func_Chain_lbl.Text = "Chain";
			this.Edit_Func_Chain_lbl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// Edit_Func_Last_lbl
			// 
			this.Edit_Func_Last_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Edit_Func_Last_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Edit_Func_Last_lbl.Location = new System.Drawing.Point(584, 17);
			this.Edit_Func_Last_lbl.Name = "Edit_Func_Last_lbl";
			this.Edit_Func_Last_lbl.Size = new System.Drawing.Size(209, 42);
			this.Edit_Func_Last_lbl.TabIndex = 104;
			this.Edit_Func_Last_lbl.Text = "        Last load setting";
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.Pre_CrPriority_chk);
			this.tabPage3.Controls.Add(this.Pre_Ttime_Sdat_lbl);
			this.tabPage3.Controls.Add(this.Pre_Ttime_Shed_lbl);
			this.tabPage3.Controls.Add(this.Pre_Ttime_Tdat_lbl);
			this.tabPage3.Controls.Add(this.Pre_Ttime_Thed_lbl);
			this.tabPage3.Controls.Add(this.Pre_Ver_axis_gb);
			this.tabPage3.Controls.Add(this.Pre_Update_bt);
			this.tabPage3.Controls.Add(this.Pre_Hori_axis_gb);
			this.tabPage3.Controls.Add(this.Pre_GraphBmp_pbx);
			this.tabPage3.Location = new System.Drawing.Point(4, 24);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(1037, 487);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Step data Preview";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// Pre_CrPriority_chk
			// 
			this.Pre_CrPriority_chk.AutoSize = true;
			this.Pre_CrPriority_chk.ForeColor = System.Drawing.Color.FromArgb(128, 64, 0);
			this.Pre_CrPriority_chk.Location = new System.Drawing.Point(950, 58);
			this.Pre_CrPriority_chk.Name = "Pre_CrPriority_chk";
			this.Pre_CrPriority_chk.Size = new System.Drawing.Size(77, 16);
			this.Pre_CrPriority_chk.TabIndex = 3;
			this.Pre_CrPriority_chk.Text = "Ω Priority";
			this.Pre_CrPriority_chk.UseVisualStyleBackColor = true;
			this.Pre_CrPriority_chk.CheckedChanged += new System.EventHandler(this.Pre_CrPriority_chk_CheckedChanged);
			// 
			// Pre_Ttime_Sdat_lbl
			// 
			this.Pre_Ttime_Sdat_lbl.AutoSize = true;
			this.Pre_Ttime_Sdat_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Pre_Ttime_Sdat_lbl.Location = new System.Drawing.Point(954, 35);
			this.Pre_Ttime_Sdat_lbl.Name = "Pre_Ttime_Sdat_lbl";
			this.Pre_Ttime_Sdat_lbl.Size = new System.Drawing.Size(31, 12);
			this.Pre_Ttime_Sdat_lbl.TabIndex = 5;
			this.Pre_Ttime_Sdat_lbl.Text = "[sec]";
			// 
			// Pre_Ttime_Shed_lbl
			// 
			this.Pre_Ttime_Shed_lbl.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.Pre_Ttime_Shed_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Pre_Ttime_Shed_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Pre_Ttime_Shed_lbl.Location = new System.Drawing.Point(828, 30);
			this.Pre_Ttime_Shed_lbl.Name = "Pre_Ttime_Shed_lbl";
			this.Pre_Ttime_Shed_lbl.Size = new System.Drawing.Size(123, 19);
			this.Pre_Ttime_Shed_lbl.TabIndex = 3;
			this.Pre_Ttime_Shed_lbl.Text = "0";
			this.Pre_Ttime_Shed_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Pre_Ttime_Tdat_lbl
			// 
			this.Pre_Ttime_Tdat_lbl.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.Pre_Ttime_Tdat_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Pre_Ttime_Tdat_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Pre_Ttime_Tdat_lbl.Location = new System.Drawing.Point(893, 6);
			this.Pre_Ttime_Tdat_lbl.Name = "Pre_Ttime_Tdat_lbl";
			this.Pre_Ttime_Tdat_lbl.Size = new System.Drawing.Size(92, 19);
			this.Pre_Ttime_Tdat_lbl.TabIndex = 2;
			this.Pre_Ttime_Tdat_lbl.Text = "0:00:00";
			this.Pre_Ttime_Tdat_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Pre_Ttime_Thed_lbl
			// 
			this.Pre_Ttime_Thed_lbl.AutoSize = true;
			this.Pre_Ttime_Thed_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Pre_Ttime_Thed_lbl.Location = new System.Drawing.Point(828, 9);
			this.Pre_Ttime_Thed_lbl.Name = "Pre_Ttime_Thed_lbl";
			this.Pre_Ttime_Thed_lbl.Size = new System.Drawing.Size(60, 12);
			this.Pre_Ttime_Thed_lbl.TabIndex = 1;
			this.Pre_Ttime_Thed_lbl.Text = "Total Time";
			this.Pre_Ttime_Thed_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Pre_Ver_axis_gb
			// 
			this.Pre_Ver_axis_gb.Controls.Add(this.Pre_Ver_High_lbl);
			this.Pre_Ver_axis_gb.Controls.Add(this.Pre_Ver_Data_rd);
			this.Pre_Ver_axis_gb.Controls.Add(this.Pre_Ver_Low_lbl);
			this.Pre_Ver_axis_gb.Controls.Add(this.Pre_Ver_Spec_rd);
			this.Pre_Ver_axis_gb.Controls.Add(this.Pre_Ver_0_lbl);
			this.Pre_Ver_axis_gb.Controls.Add(this.Pre_Ver_100_lbl);
			this.Pre_Ver_axis_gb.Controls.Add(this.Pre_Ver_High_txt);
			this.Pre_Ver_axis_gb.Controls.Add(this.Pre_Ver_Val_lbl);
			this.Pre_Ver_axis_gb.Controls.Add(this.Pre_Ver_Low_txt);
			this.Pre_Ver_axis_gb.ForeColor = System.Drawing.Color.Blue;
			this.Pre_Ver_axis_gb.Location = new System.Drawing.Point(30, 3);
			this.Pre_Ver_axis_gb.Name = "Pre_Ver_axis_gb";
			this.Pre_Ver_axis_gb.Size = new System.Drawing.Size(303, 78);
			this.Pre_Ver_axis_gb.TabIndex = 0;
			this.Pre_Ver_axis_gb.TabStop = false;
			this.Pre_Ver_axis_gb.Text = "Vertical axis";
			// 
			// Pre_Ver_High_lbl
			// 
			this.Pre_Ver_High_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Pre_Ver_High_lbl.Location = new System.Drawing.Point(57, 57);
			this.Pre_Ver_High_lbl.Name = "Pre_Ver_High_lbl";
			this.Pre_Ver_High_lbl.Size = new System.Drawing.Size(70, 12);
			this.Pre_Ver_High_lbl.TabIndex = 1;
			this.Pre_Ver_High_lbl.Text = "High value";
			this.Pre_Ver_High_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Pre_Ver_Data_rd
			// 
			this.Pre_Ver_Data_rd.AutoSize = true;
			this.Pre_Ver_Data_rd.Checked = true;
			this.Pre_Ver_Data_rd.Location = new System.Drawing.Point(153, 9);
			this.Pre_Ver_Data_rd.Name = "Pre_Ver_Data_rd";
			this.Pre_Ver_Data_rd.Size = new System.Drawing.Size(47, 16);
			this.Pre_Ver_Data_rd.TabIndex = 0;
			this.Pre_Ver_Data_rd.TabStop = true;
			this.Pre_Ver_Data_rd.Text = "Data";
			this.Pre_Ver_Data_rd.UseVisualStyleBackColor = true;
			this.Pre_Ver_Data_rd.CheckedChanged += new System.EventHandler(this.Pre_Select_rd_CheckedChanged);
			// 
			// Pre_Ver_Low_lbl
			// 
			this.Pre_Ver_Low_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Pre_Ver_Low_lbl.Location = new System.Drawing.Point(57, 32);
			this.Pre_Ver_Low_lbl.Name = "Pre_Ver_Low_lbl";
			this.Pre_Ver_Low_lbl.Size = new System.Drawing.Size(70, 12);
			this.Pre_Ver_Low_lbl.TabIndex = 0;
			this.Pre_Ver_Low_lbl.Text = "Low  value";
			this.Pre_Ver_Low_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Pre_Ver_Spec_rd
			// 
			this.Pre_Ver_Spec_rd.AutoSize = true;
			this.Pre_Ver_Spec_rd.Location = new System.Drawing.Point(227, 9);
			this.Pre_Ver_Spec_rd.Name = "Pre_Ver_Spec_rd";
			this.Pre_Ver_Spec_rd.Size = new System.Drawing.Size(61, 16);
			this.Pre_Ver_Spec_rd.TabIndex = 1;
			this.Pre_Ver_Spec_rd.Text = "Specify";
			this.Pre_Ver_Spec_rd.UseVisualStyleBackColor = true;
			this.Pre_Ver_Spec_rd.CheckedChanged += new System.EventHandler(this.Pre_Select_rd_CheckedChanged);
			// 
			// Pre_Ver_0_lbl
			// 
			this.Pre_Ver_0_lbl.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.Pre_Ver_0_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Pre_Ver_0_lbl.Location = new System.Drawing.Point(141, 29);
			this.Pre_Ver_0_lbl.Name = "Pre_Ver_0_lbl";
			this.Pre_Ver_0_lbl.Size = new System.Drawing.Size(70, 19);
			this.Pre_Ver_0_lbl.TabIndex = 4;
			this.Pre_Ver_0_lbl.Text = "0";
			this.Pre_Ver_0_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Pre_Ver_100_lbl
			// 
			this.Pre_Ver_100_lbl.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.Pre_Ver_100_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Pre_Ver_100_lbl.Location = new System.Drawing.Point(141, 54);
			this.Pre_Ver_100_lbl.Name = "Pre_Ver_100_lbl";
			this.Pre_Ver_100_lbl.Size = new System.Drawing.Size(70, 19);
			this.Pre_Ver_100_lbl.TabIndex = 5;
			this.Pre_Ver_100_lbl.Text = "0";
			this.Pre_Ver_100_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Pre_Ver_High_txt
			// 
			this.Pre_Ver_High_txt.Location = new System.Drawing.Point(222, 54);
			this.Pre_Ver_High_txt.Name = "Pre_Ver_High_txt";
			this.Pre_Ver_High_txt.Size = new System.Drawing.Size(70, 19);
			this.Pre_Ver_High_txt.TabIndex = 3;
			this.Pre_Ver_High_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Check_DoubleText_KeyPress);
			// 
			// Pre_Ver_Val_lbl
			// 
			this.Pre_Ver_Val_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Pre_Ver_Val_lbl.Location = new System.Drawing.Point(17, 16);
			this.Pre_Ver_Val_lbl.Name = "Pre_Ver_Val_lbl";
			this.Pre_Ver_Val_lbl.Size = new System.Drawing.Size(64, 12);
			this.Pre_Ver_Val_lbl.TabIndex = 90;
			this.Pre_Ver_Val_lbl.Text = "Current [A]";
			this.Pre_Ver_Val_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Pre_Ver_Low_txt
			// 
			this.Pre_Ver_Low_txt.Location = new System.Drawing.Point(222, 29);
			this.Pre_Ver_Low_txt.Name = "Pre_Ver_Low_txt";
			this.Pre_Ver_Low_txt.Size = new System.Drawing.Size(70, 19);
			this.Pre_Ver_Low_txt.TabIndex = 2;
			this.Pre_Ver_Low_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Check_DoubleText_KeyPress);
			// 
			// Pre_Update_bt
			// 
			this.Pre_Update_bt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Pre_Update_bt.Location = new System.Drawing.Point(828, 52);
			this.Pre_Update_bt.Name = "Pre_Update_bt";
			this.Pre_Update_bt.Size = new System.Drawing.Size(106, 29);
			this.Pre_Update_bt.TabIndex = 2;
			this.Pre_Update_bt.Text = "Update";
			this.Pre_Update_bt.UseVisualStyleBackColor = true;
			this.Pre_Update_bt.Click += new System.EventHandler(this.Pre_Update_bt_Click);
			// 
			// Pre_Hori_axis_gb
			// 
			this.Pre_Hori_axis_gb.Controls.Add(this.Pre_Hori_End_lbl);
			this.Pre_Hori_axis_gb.Controls.Add(this.Pre_Hori_Start_lbl);
			this.Pre_Hori_axis_gb.Controls.Add(this.Pre_Hori_Spec_rd);
			this.Pre_Hori_axis_gb.Controls.Add(this.Pre_Hori_Data_rd);
			this.Pre_Hori_axis_gb.Controls.Add(this.panel1);
			this.Pre_Hori_axis_gb.Controls.Add(this.Pre_Hori_T0_lbl);
			this.Pre_Hori_axis_gb.Controls.Add(this.Pre_Hori_T100_lbl);
			this.Pre_Hori_axis_gb.Controls.Add(this.Pre_Hori_Tmax_txt);
			this.Pre_Hori_axis_gb.Controls.Add(this.Pre_Hori_Tmin_txt);
			this.Pre_Hori_axis_gb.Controls.Add(this.Pre_Hori_Smax_txt);
			this.Pre_Hori_axis_gb.Controls.Add(this.Pre_Hori_Smin_txt);
			this.Pre_Hori_axis_gb.Controls.Add(this.Pre_Hori_S0_lbl);
			this.Pre_Hori_axis_gb.Controls.Add(this.Pre_Hori_S100_lbl);
			this.Pre_Hori_axis_gb.ForeColor = System.Drawing.Color.Blue;
			this.Pre_Hori_axis_gb.Location = new System.Drawing.Point(338, 3);
			this.Pre_Hori_axis_gb.Name = "Pre_Hori_axis_gb";
			this.Pre_Hori_axis_gb.Size = new System.Drawing.Size(485, 78);
			this.Pre_Hori_axis_gb.TabIndex = 1;
			this.Pre_Hori_axis_gb.TabStop = false;
			this.Pre_Hori_axis_gb.Text = "Horizontal axis";
			// 
			// Pre_Hori_End_lbl
			// 
			this.Pre_Hori_End_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Pre_Hori_End_lbl.Location = new System.Drawing.Point(87, 57);
			this.Pre_Hori_End_lbl.Name = "Pre_Hori_End_lbl";
			this.Pre_Hori_End_lbl.Size = new System.Drawing.Size(72, 12);
			this.Pre_Hori_End_lbl.TabIndex = 119;
			this.Pre_Hori_End_lbl.Text = "End value";
			this.Pre_Hori_End_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Pre_Hori_Start_lbl
			// 
			this.Pre_Hori_Start_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Pre_Hori_Start_lbl.Location = new System.Drawing.Point(87, 32);
			this.Pre_Hori_Start_lbl.Name = "Pre_Hori_Start_lbl";
			this.Pre_Hori_Start_lbl.Size = new System.Drawing.Size(72, 12);
			this.Pre_Hori_Start_lbl.TabIndex = 123;
			this.Pre_Hori_Start_lbl.Text = "Start value";
			this.Pre_Hori_Start_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Pre_Hori_Spec_rd
			// 
			this.Pre_Hori_Spec_rd.AutoSize = true;
			this.Pre_Hori_Spec_rd.Location = new System.Drawing.Point(372, 9);
			this.Pre_Hori_Spec_rd.Name = "Pre_Hori_Spec_rd";
			this.Pre_Hori_Spec_rd.Size = new System.Drawing.Size(61, 16);
			this.Pre_Hori_Spec_rd.TabIndex = 1;
			this.Pre_Hori_Spec_rd.Text = "Specify";
			this.Pre_Hori_Spec_rd.UseVisualStyleBackColor = true;
			this.Pre_Hori_Spec_rd.CheckedChanged += new System.EventHandler(this.Pre_Select_rd_CheckedChanged);
			// 
			// Pre_Hori_Data_rd
			// 
			this.Pre_Hori_Data_rd.AutoSize = true;
			this.Pre_Hori_Data_rd.Checked = true;
			this.Pre_Hori_Data_rd.Location = new System.Drawing.Point(194, 9);
			this.Pre_Hori_Data_rd.Name = "Pre_Hori_Data_rd";
			this.Pre_Hori_Data_rd.Size = new System.Drawing.Size(47, 16);
			this.Pre_Hori_Data_rd.TabIndex = 0;
			this.Pre_Hori_Data_rd.TabStop = true;
			this.Pre_Hori_Data_rd.Text = "Data";
			this.Pre_Hori_Data_rd.UseVisualStyleBackColor = true;
			this.Pre_Hori_Data_rd.CheckedChanged += new System.EventHandler(this.Pre_Select_rd_CheckedChanged);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.Pre_Hori_Step_rd);
			this.panel1.Controls.Add(this.Pre_Hori_Time_rd);
			this.panel1.Location = new System.Drawing.Point(9, 24);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(72, 51);
			this.panel1.TabIndex = 112;
			// 
			// Pre_Hori_Step_rd
			// 
			this.Pre_Hori_Step_rd.AutoSize = true;
			this.Pre_Hori_Step_rd.Checked = true;
			this.Pre_Hori_Step_rd.Location = new System.Drawing.Point(11, 6);
			this.Pre_Hori_Step_rd.Name = "Pre_Hori_Step_rd";
			this.Pre_Hori_Step_rd.Size = new System.Drawing.Size(51, 16);
			this.Pre_Hori_Step_rd.TabIndex = 0;
			this.Pre_Hori_Step_rd.TabStop = true;
			this.Pre_Hori_Step_rd.Text = "STEP";
			this.Pre_Hori_Step_rd.UseVisualStyleBackColor = true;
			this.Pre_Hori_Step_rd.CheckedChanged += new System.EventHandler(this.Pre_Select_rd_CheckedChanged);
			// 
			// Pre_Hori_Time_rd
			// 
			this.Pre_Hori_Time_rd.AutoSize = true;
			this.Pre_Hori_Time_rd.Location = new System.Drawing.Point(11, 30);
			this.Pre_Hori_Time_rd.Name = "Pre_Hori_Time_rd";
			this.Pre_Hori_Time_rd.Size = new System.Drawing.Size(49, 16);
			this.Pre_Hori_Time_rd.TabIndex = 1;
			this.Pre_Hori_Time_rd.Text = "TIME";
			this.Pre_Hori_Time_rd.UseVisualStyleBackColor = true;
			this.Pre_Hori_Time_rd.CheckedChanged += new System.EventHandler(this.Pre_Select_rd_CheckedChanged);
			// 
			// Pre_Hori_T0_lbl
			// 
			this.Pre_Hori_T0_lbl.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.Pre_Hori_T0_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Pre_Hori_T0_lbl.Location = new System.Drawing.Point(230, 29);
			this.Pre_Hori_T0_lbl.Name = "Pre_Hori_T0_lbl";
			this.Pre_Hori_T0_lbl.Size = new System.Drawing.Size(81, 19);
			this.Pre_Hori_T0_lbl.TabIndex = 4;
			this.Pre_Hori_T0_lbl.Text = "0:00:00";
			this.Pre_Hori_T0_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Pre_Hori_T100_lbl
			// 
			this.Pre_Hori_T100_lbl.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.Pre_Hori_T100_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Pre_Hori_T100_lbl.Location = new System.Drawing.Point(230, 54);
			this.Pre_Hori_T100_lbl.Name = "Pre_Hori_T100_lbl";
			this.Pre_Hori_T100_lbl.Size = new System.Drawing.Size(81, 19);
			this.Pre_Hori_T100_lbl.TabIndex = 5;
			this.Pre_Hori_T100_lbl.Text = "0:00:00";
			this.Pre_Hori_T100_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Pre_Hori_Tmax_txt
			// 
			this.Pre_Hori_Tmax_txt.Location = new System.Drawing.Point(402, 54);
			this.Pre_Hori_Tmax_txt.Name = "Pre_Hori_Tmax_txt";
			this.Pre_Hori_Tmax_txt.Size = new System.Drawing.Size(72, 19);
			this.Pre_Hori_Tmax_txt.TabIndex = 5;
			this.Pre_Hori_Tmax_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.Pre_Hori_Tmax_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Check_TimeText_KeyPress);
			// 
			// Pre_Hori_Tmin_txt
			// 
			this.Pre_Hori_Tmin_txt.Location = new System.Drawing.Point(402, 29);
			this.Pre_Hori_Tmin_txt.Name = "Pre_Hori_Tmin_txt";
			this.Pre_Hori_Tmin_txt.Size = new System.Drawing.Size(72, 19);
			this.Pre_Hori_Tmin_txt.TabIndex = 4;
			this.Pre_Hori_Tmin_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.Pre_Hori_Tmin_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Check_TimeText_KeyPress);
			// 
			// Pre_Hori_Smax_txt
			// 
			this.Pre_Hori_Smax_txt.Location = new System.Drawing.Point(332, 54);
			this.Pre_Hori_Smax_txt.Name = "Pre_Hori_Smax_txt";
			this.Pre_Hori_Smax_txt.Size = new System.Drawing.Size(62, 19);
			this.Pre_Hori_Smax_txt.TabIndex = 3;
			this.Pre_Hori_Smax_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Check_IntText_KeyPress);
			// 
			// Pre_Hori_Smin_txt
			// 
			this.Pre_Hori_Smin_txt.Location = new System.Drawing.Point(332, 29);
			this.Pre_Hori_Smin_txt.Name = "Pre_Hori_Smin_txt";
			this.Pre_Hori_Smin_txt.Size = new System.Drawing.Size(62, 19);
			this.Pre_Hori_Smin_txt.TabIndex = 2;
			this.Pre_Hori_Smin_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Check_IntText_KeyPress);
			// 
			// Pre_Hori_S0_lbl
			// 
			this.Pre_Hori_S0_lbl.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.Pre_Hori_S0_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Pre_Hori_S0_lbl.Location = new System.Drawing.Point(167, 29);
			this.Pre_Hori_S0_lbl.Name = "Pre_Hori_S0_lbl";
			this.Pre_Hori_S0_lbl.Size = new System.Drawing.Size(55, 19);
			this.Pre_Hori_S0_lbl.TabIndex = 2;
			this.Pre_Hori_S0_lbl.Text = "0";
			this.Pre_Hori_S0_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Pre_Hori_S100_lbl
			// 
			this.Pre_Hori_S100_lbl.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.Pre_Hori_S100_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Pre_Hori_S100_lbl.Location = new System.Drawing.Point(167, 54);
			this.Pre_Hori_S100_lbl.Name = "Pre_Hori_S100_lbl";
			this.Pre_Hori_S100_lbl.Size = new System.Drawing.Size(55, 19);
			this.Pre_Hori_S100_lbl.TabIndex = 3;
			this.Pre_Hori_S100_lbl.Text = "1";
			this.Pre_Hori_S100_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Pre_GraphBmp_pbx
			// 
			this.Pre_GraphBmp_pbx.Location = new System.Drawing.Point(30, 83);
			this.Pre_GraphBmp_pbx.Name = "Pre_GraphBmp_pbx";
			this.Pre_GraphBmp_pbx.Size = new System.Drawing.Size(G_GRAPH_BMP_WITHE, G_GRAPH_BMP_HIGHT);
			this.Pre_GraphBmp_pbx.TabIndex = 1;
			this.Pre_GraphBmp_pbx.TabStop = false;
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.Check_ErrorMsg_lbl);
			this.tabPage4.Controls.Add(this.Check_ErrorMsg_txt);
			this.tabPage4.Location = new System.Drawing.Point(4, 24);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new System.Drawing.Size(1037, 487);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "Step data check Result";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// Check_ErrorMsg_lbl
			// 
			this.Check_ErrorMsg_lbl.AutoSize = true;
			this.Check_ErrorMsg_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Check_ErrorMsg_lbl.Location = new System.Drawing.Point(150, 6);
			this.Check_ErrorMsg_lbl.Name = "Check_ErrorMsg_lbl";
			this.Check_ErrorMsg_lbl.Size = new System.Drawing.Size(158, 12);
			this.Check_ErrorMsg_lbl.TabIndex = 94;
			this.Check_ErrorMsg_lbl.Text = "Error content of the step data";
			// 
			// Check_ErrorMsg_txt
			// 
			this.Check_ErrorMsg_txt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
			this.Check_ErrorMsg_txt.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Check_ErrorMsg_txt.Location = new System.Drawing.Point(156, 21);
			this.Check_ErrorMsg_txt.Multiline = true;
			this.Check_ErrorMsg_txt.Name = "Check_ErrorMsg_txt";
			this.Check_ErrorMsg_txt.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.Check_ErrorMsg_txt.Size = new System.Drawing.Size(738, 452);
			this.Check_ErrorMsg_txt.TabIndex = 93;
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add(this.Cont_NseqState_bt);
			this.tabPage5.Controls.Add(this.Cont_NseqStat_gb);
			this.tabPage5.Controls.Add(this.Cont_LdSet_gb);
			this.tabPage5.Controls.Add(this.Cont_LdInput_gb);
			this.tabPage5.Controls.Add(this.Cont_LoadMode_bt);
			this.tabPage5.Controls.Add(this.Cont_NseqMode_bt);
			this.tabPage5.Controls.Add(this.Cont_DeleteResult_bt);
			this.tabPage5.Controls.Add(this.Cont_Message_lst);
			this.tabPage5.Controls.Add(this.Cont_CommSend_bt);
			this.tabPage5.Controls.Add(this.Cont_CommSend_cmb);
			this.tabPage5.Controls.Add(this.Cont_Error_bt);
			this.tabPage5.Controls.Add(this.Cont_MeasWatt_bt);
			this.tabPage5.Controls.Add(this.Cont_MeasCurr_bt);
			this.tabPage5.Controls.Add(this.Cont_MeasVolt_bt);
			this.tabPage5.Controls.Add(this.Cont_Cls_bt);
			this.tabPage5.Controls.Add(this.Cont_Nseq_gb);
			this.tabPage5.Controls.Add(this.Cont_Crng_gb);
			this.tabPage5.Controls.Add(this.Cont_Vrng_gb);
			this.tabPage5.Controls.Add(this.Cont_LdMode_gb);
			this.tabPage5.Location = new System.Drawing.Point(4, 24);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage5.Size = new System.Drawing.Size(1037, 487);
			this.tabPage5.TabIndex = 4;
			this.tabPage5.Text = "Remote Control";
			this.tabPage5.UseVisualStyleBackColor = true;
			// 
			// Cont_NseqState_bt
			// 
			this.Cont_NseqState_bt.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Cont_NseqState_bt.ForeColor = System.Drawing.Color.Green;
			this.Cont_NseqState_bt.Location = new System.Drawing.Point(58, 406);
			this.Cont_NseqState_bt.Name = "Cont_NseqState_bt";
			this.Cont_NseqState_bt.Size = new System.Drawing.Size(90, 30);
			this.Cont_NseqState_bt.TabIndex = 14;
			this.Cont_NseqState_bt.Text = "Nseq. State?";
			this.Cont_NseqState_bt.UseVisualStyleBackColor = true;
			this.Cont_NseqState_bt.Click += new System.EventHandler(this.Cont_NseqState_bt_Click);
			// 
			// Cont_NseqStat_gb
			// 
			this.Cont_NseqStat_gb.Controls.Add(this.Cont_NseqStat_Pause_bt);
			this.Cont_NseqStat_gb.Controls.Add(this.Cont_NseqStat_Next_bt);
			this.Cont_NseqStat_gb.Controls.Add(this.Cont_NseqStat_Continue_bt);
			this.Cont_NseqStat_gb.ForeColor = System.Drawing.Color.Green;
			this.Cont_NseqStat_gb.Location = new System.Drawing.Point(702, 15);
			this.Cont_NseqStat_gb.Name = "Cont_NseqStat_gb";
			this.Cont_NseqStat_gb.Size = new System.Drawing.Size(110, 170);
			this.Cont_NseqStat_gb.TabIndex = 5;
			this.Cont_NseqStat_gb.TabStop = false;
			this.Cont_NseqStat_gb.Text = "Sequence control";
			// 
			// Cont_NseqStat_Pause_bt
			// 
			this.Cont_NseqStat_Pause_bt.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Cont_NseqStat_Pause_bt.ForeColor = System.Drawing.Color.Green;
			this.Cont_NseqStat_Pause_bt.Location = new System.Drawing.Point(17, 20);
			this.Cont_NseqStat_Pause_bt.Name = "Cont_NseqStat_Pause_bt";
			this.Cont_NseqStat_Pause_bt.Size = new System.Drawing.Size(75, 30);
			this.Cont_NseqStat_Pause_bt.TabIndex = 0;
			this.Cont_NseqStat_Pause_bt.Text = "Pause";
			this.Cont_NseqStat_Pause_bt.UseVisualStyleBackColor = true;
			this.Cont_NseqStat_Pause_bt.Click += new System.EventHandler(this.Cont_NseqStat_Pause_bt_Click);
			// 
			// Cont_NseqStat_Next_bt
			// 
			this.Cont_NseqStat_Next_bt.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Cont_NseqStat_Next_bt.ForeColor = System.Drawing.Color.Green;
			this.Cont_NseqStat_Next_bt.Location = new System.Drawing.Point(17, 112);
			this.Cont_NseqStat_Next_bt.Name = "Cont_NseqStat_Next_bt";
			this.Cont_NseqStat_Next_bt.Size = new System.Drawing.Size(75, 30);
			this.Cont_NseqStat_Next_bt.TabIndex = 2;
			this.Cont_NseqStat_Next_bt.Text = "Next";
			this.Cont_NseqStat_Next_bt.UseVisualStyleBackColor = true;
			this.Cont_NseqStat_Next_bt.Click += new System.EventHandler(this.Cont_NseqStat_Next_bt_Click);
			// 
			// Cont_NseqStat_Continue_bt
			// 
			this.Cont_NseqStat_Continue_bt.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Cont_NseqStat_Continue_bt.ForeColor = System.Drawing.Color.Green;
			this.Cont_NseqStat_Continue_bt.Location = new System.Drawing.Point(17, 57);
			this.Cont_NseqStat_Continue_bt.Name = "Cont_NseqStat_Continue_bt";
			this.Cont_NseqStat_Continue_bt.Size = new System.Drawing.Size(75, 30);
			this.Cont_NseqStat_Continue_bt.TabIndex = 1;
			this.Cont_NseqStat_Continue_bt.Text = "Continue";
			this.Cont_NseqStat_Continue_bt.UseVisualStyleBackColor = true;
			this.Cont_NseqStat_Continue_bt.Click += new System.EventHandler(this.Cont_NseqStat_Continue_bt_Click);
			// 
			// Cont_LdSet_gb
			// 
			this.Cont_LdSet_gb.Controls.Add(this.Cont_LdSet_Open_chk);
			this.Cont_LdSet_gb.Controls.Add(this.Cont_LdSet_mS_rd);
			this.Cont_LdSet_gb.Controls.Add(this.Cont_LdSet_B_bt);
			this.Cont_LdSet_gb.Controls.Add(this.Cont_LdSet_A_bt);
			this.Cont_LdSet_gb.Controls.Add(this.Cont_LdSet_B_chk);
			this.Cont_LdSet_gb.Controls.Add(this.Cont_LdSet_CC_rd);
			this.Cont_LdSet_gb.Controls.Add(this.Cont_LdSet_CR_rd);
			this.Cont_LdSet_gb.Controls.Add(this.Cont_LdSet_CP_rd);
			this.Cont_LdSet_gb.Controls.Add(this.Cont_LdSet_CV_rd);
			this.Cont_LdSet_gb.Controls.Add(this.Cont_LdSet_Val_txt);
			this.Cont_LdSet_gb.Controls.Add(this.Cont_LdSet_Val_bt);
			this.Cont_LdSet_gb.ForeColor = System.Drawing.Color.Blue;
			this.Cont_LdSet_gb.Location = new System.Drawing.Point(385, 15);
			this.Cont_LdSet_gb.Name = "Cont_LdSet_gb";
			this.Cont_LdSet_gb.Size = new System.Drawing.Size(194, 170);
			this.Cont_LdSet_gb.TabIndex = 3;
			this.Cont_LdSet_gb.TabStop = false;
			this.Cont_LdSet_gb.Text = "Load set";
			// 
			// Cont_LdSet_Open_chk
			// 
			this.Cont_LdSet_Open_chk.AutoSize = true;
			this.Cont_LdSet_Open_chk.Location = new System.Drawing.Point(97, 74);
			this.Cont_LdSet_Open_chk.Name = "Cont_LdSet_Open_chk";
			this.Cont_LdSet_Open_chk.Size = new System.Drawing.Size(50, 16);
			this.Cont_LdSet_Open_chk.TabIndex = 8;
			this.Cont_LdSet_Open_chk.Text = "Open";
			this.Cont_LdSet_Open_chk.UseVisualStyleBackColor = true;
			// 
			// Cont_LdSet_mS_rd
			// 
			this.Cont_LdSet_mS_rd.AutoSize = true;
			this.Cont_LdSet_mS_rd.Location = new System.Drawing.Point(22, 96);
			this.Cont_LdSet_mS_rd.Name = "Cont_LdSet_mS_rd";
			this.Cont_LdSet_mS_rd.Size = new System.Drawing.Size(67, 16);
			this.Cont_LdSet_mS_rd.TabIndex = 3;
			this.Cont_LdSet_mS_rd.Text = "CR [mS]";
			this.Cont_LdSet_mS_rd.UseVisualStyleBackColor = true;
			// 
			// Cont_LdSet_B_bt
			// 
			this.Cont_LdSet_B_bt.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Cont_LdSet_B_bt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Cont_LdSet_B_bt.Location = new System.Drawing.Point(142, 16);
			this.Cont_LdSet_B_bt.Name = "Cont_LdSet_B_bt";
			this.Cont_LdSet_B_bt.Size = new System.Drawing.Size(45, 28);
			this.Cont_LdSet_B_bt.TabIndex = 7;
			this.Cont_LdSet_B_bt.Text = "B";
			this.Cont_LdSet_B_bt.UseVisualStyleBackColor = true;
			this.Cont_LdSet_B_bt.Click += new System.EventHandler(this.Cont_LdSet_bt_Click);
			// 
			// Cont_LdSet_A_bt
			// 
			this.Cont_LdSet_A_bt.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Cont_LdSet_A_bt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Cont_LdSet_A_bt.Location = new System.Drawing.Point(97, 16);
			this.Cont_LdSet_A_bt.Name = "Cont_LdSet_A_bt";
			this.Cont_LdSet_A_bt.Size = new System.Drawing.Size(45, 28);
			this.Cont_LdSet_A_bt.TabIndex = 6;
			this.Cont_LdSet_A_bt.Text = "A";
			this.Cont_LdSet_A_bt.UseVisualStyleBackColor = true;
			this.Cont_LdSet_A_bt.Click += new System.EventHandler(this.Cont_LdSet_bt_Click);
			// 
			// Cont_LdSet_B_chk
			// 
			this.Cont_LdSet_B_chk.AutoSize = true;
			this.Cont_LdSet_B_chk.Location = new System.Drawing.Point(22, 22);
			this.Cont_LdSet_B_chk.Name = "Cont_LdSet_B_chk";
			this.Cont_LdSet_B_chk.Size = new System.Drawing.Size(63, 16);
			this.Cont_LdSet_B_chk.TabIndex = 0;
			this.Cont_LdSet_B_chk.Text = "B value";
			this.Cont_LdSet_B_chk.UseVisualStyleBackColor = true;
			// 
			// Cont_LdSet_CC_rd
			// 
			this.Cont_LdSet_CC_rd.AutoSize = true;
			this.Cont_LdSet_CC_rd.Checked = true;
			this.Cont_LdSet_CC_rd.Location = new System.Drawing.Point(22, 52);
			this.Cont_LdSet_CC_rd.Name = "Cont_LdSet_CC_rd";
			this.Cont_LdSet_CC_rd.Size = new System.Drawing.Size(59, 16);
			this.Cont_LdSet_CC_rd.TabIndex = 1;
			this.Cont_LdSet_CC_rd.TabStop = true;
			this.Cont_LdSet_CC_rd.Text = "CC [A]";
			this.Cont_LdSet_CC_rd.UseVisualStyleBackColor = true;
			// 
			// Cont_LdSet_CR_rd
			// 
			this.Cont_LdSet_CR_rd.AutoSize = true;
			this.Cont_LdSet_CR_rd.Location = new System.Drawing.Point(22, 74);
			this.Cont_LdSet_CR_rd.Name = "Cont_LdSet_CR_rd";
			this.Cont_LdSet_CR_rd.Size = new System.Drawing.Size(63, 16);
			this.Cont_LdSet_CR_rd.TabIndex = 2;
			this.Cont_LdSet_CR_rd.Text = "CR [Ω]";
			this.Cont_LdSet_CR_rd.UseVisualStyleBackColor = true;
			this.Cont_LdSet_CR_rd.CheckedChanged += new System.EventHandler(this.Cont_LdSet_CR_rd_CheckedChanged);
			// 
			// Cont_LdSet_CP_rd
			// 
			this.Cont_LdSet_CP_rd.AutoSize = true;
			this.Cont_LdSet_CP_rd.Location = new System.Drawing.Point(22, 140);
			this.Cont_LdSet_CP_rd.Name = "Cont_LdSet_CP_rd";
			this.Cont_LdSet_CP_rd.Size = new System.Drawing.Size(59, 16);
			this.Cont_LdSet_CP_rd.TabIndex = 5;
			this.Cont_LdSet_CP_rd.Text = "CP [W]";
			this.Cont_LdSet_CP_rd.UseVisualStyleBackColor = true;
			// 
			// Cont_LdSet_CV_rd
			// 
			this.Cont_LdSet_CV_rd.AutoSize = true;
			this.Cont_LdSet_CV_rd.Location = new System.Drawing.Point(22, 118);
			this.Cont_LdSet_CV_rd.Name = "Cont_LdSet_CV_rd";
			this.Cont_LdSet_CV_rd.Size = new System.Drawing.Size(59, 16);
			this.Cont_LdSet_CV_rd.TabIndex = 4;
			this.Cont_LdSet_CV_rd.Text = "CV [V]";
			this.Cont_LdSet_CV_rd.UseVisualStyleBackColor = true;
			// 
			// Cont_LdSet_Val_txt
			// 
			this.Cont_LdSet_Val_txt.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Cont_LdSet_Val_txt.Location = new System.Drawing.Point(97, 103);
			this.Cont_LdSet_Val_txt.Name = "Cont_LdSet_Val_txt";
			this.Cont_LdSet_Val_txt.Size = new System.Drawing.Size(88, 20);
			this.Cont_LdSet_Val_txt.TabIndex = 9;
			this.Cont_LdSet_Val_txt.Text = "1";
			this.Cont_LdSet_Val_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// Cont_LdSet_Val_bt
			// 
			this.Cont_LdSet_Val_bt.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Cont_LdSet_Val_bt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Cont_LdSet_Val_bt.Location = new System.Drawing.Point(97, 130);
			this.Cont_LdSet_Val_bt.Name = "Cont_LdSet_Val_bt";
			this.Cont_LdSet_Val_bt.Size = new System.Drawing.Size(88, 30);
			this.Cont_LdSet_Val_bt.TabIndex = 10;
			this.Cont_LdSet_Val_bt.Text = "Value set";
			this.Cont_LdSet_Val_bt.UseVisualStyleBackColor = true;
			this.Cont_LdSet_Val_bt.Click += new System.EventHandler(this.Cont_LdSet_Val_bt_Click);
			// 
			// Cont_LdInput_gb
			// 
			this.Cont_LdInput_gb.Controls.Add(this.Cont_LdInput_Off_bt);
			this.Cont_LdInput_gb.Controls.Add(this.Cont_LdInput_On_bt);
			this.Cont_LdInput_gb.ForeColor = System.Drawing.Color.Blue;
			this.Cont_LdInput_gb.Location = new System.Drawing.Point(588, 15);
			this.Cont_LdInput_gb.Name = "Cont_LdInput_gb";
			this.Cont_LdInput_gb.Size = new System.Drawing.Size(105, 170);
			this.Cont_LdInput_gb.TabIndex = 4;
			this.Cont_LdInput_gb.TabStop = false;
			this.Cont_LdInput_gb.Text = "Load input";
			// 
			// Cont_LdInput_Off_bt
			// 
			this.Cont_LdInput_Off_bt.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Cont_LdInput_Off_bt.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
			this.Cont_LdInput_Off_bt.Location = new System.Drawing.Point(15, 112);
			this.Cont_LdInput_Off_bt.Name = "Cont_LdInput_Off_bt";
			this.Cont_LdInput_Off_bt.Size = new System.Drawing.Size(75, 30);
			this.Cont_LdInput_Off_bt.TabIndex = 1;
			this.Cont_LdInput_Off_bt.Text = "OFF";
			this.Cont_LdInput_Off_bt.UseVisualStyleBackColor = true;
			this.Cont_LdInput_Off_bt.Click += new System.EventHandler(this.Cont_LdInput_bt_Click);
			// 
			// Cont_LdInput_On_bt
			// 
			this.Cont_LdInput_On_bt.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Cont_LdInput_On_bt.ForeColor = System.Drawing.Color.Blue;
			this.Cont_LdInput_On_bt.Location = new System.Drawing.Point(15, 38);
			this.Cont_LdInput_On_bt.Name = "Cont_LdInput_On_bt";
			this.Cont_LdInput_On_bt.Size = new System.Drawing.Size(75, 30);
			this.Cont_LdInput_On_bt.TabIndex = 0;
			this.Cont_LdInput_On_bt.Text = "ON";
			this.Cont_LdInput_On_bt.UseVisualStyleBackColor = true;
			this.Cont_LdInput_On_bt.Click += new System.EventHandler(this.Cont_LdInput_bt_Click);
			// 
			// Cont_LoadMode_bt
			// 
			this.Cont_LoadMode_bt.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Cont_LoadMode_bt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Cont_LoadMode_bt.Location = new System.Drawing.Point(393, 191);
			this.Cont_LoadMode_bt.Name = "Cont_LoadMode_bt";
			this.Cont_LoadMode_bt.Size = new System.Drawing.Size(184, 30);
			this.Cont_LoadMode_bt.TabIndex = 7;
			this.Cont_LoadMode_bt.Text = "Load mode";
			this.Cont_LoadMode_bt.UseVisualStyleBackColor = true;
			this.Cont_LoadMode_bt.Click += new System.EventHandler(this.Cont_LoadMode_bt_Click);
			// 
			// Cont_NseqMode_bt
			// 
			this.Cont_NseqMode_bt.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Cont_NseqMode_bt.ForeColor = System.Drawing.Color.Green;
			this.Cont_NseqMode_bt.Location = new System.Drawing.Point(821, 191);
			this.Cont_NseqMode_bt.Name = "Cont_NseqMode_bt";
			this.Cont_NseqMode_bt.Size = new System.Drawing.Size(184, 30);
			this.Cont_NseqMode_bt.TabIndex = 8;
			this.Cont_NseqMode_bt.Text = "Normal Sequence mode";
			this.Cont_NseqMode_bt.UseVisualStyleBackColor = true;
			this.Cont_NseqMode_bt.Click += new System.EventHandler(this.Cont_NseqMode_bt_Click);
			// 
			// Cont_DeleteResult_bt
			// 
			this.Cont_DeleteResult_bt.Font = new System.Drawing.Font("Cambria", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Cont_DeleteResult_bt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Cont_DeleteResult_bt.Location = new System.Drawing.Point(821, 348);
			this.Cont_DeleteResult_bt.Name = "Cont_DeleteResult_bt";
			this.Cont_DeleteResult_bt.Size = new System.Drawing.Size(90, 30);
			this.Cont_DeleteResult_bt.TabIndex = 17;
			this.Cont_DeleteResult_bt.Text = "Delete result";
			this.Cont_DeleteResult_bt.UseVisualStyleBackColor = true;
			this.Cont_DeleteResult_bt.Click += new System.EventHandler(this.Cont_DeleteResult_bt_Click);
			// 
			// Cont_Message_lst
			// 
			this.Cont_Message_lst.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
			this.Cont_Message_lst.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);
			this.Cont_Message_lst.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Cont_Message_lst.FormattingEnabled = true;
			this.Cont_Message_lst.Location = new System.Drawing.Point(173, 256);
			this.Cont_Message_lst.Name = "Cont_Message_lst";
			this.Cont_Message_lst.Size = new System.Drawing.Size(624, 225);
			this.Cont_Message_lst.TabIndex = 36;
			// 
			// Cont_CommSend_bt
			// 
			this.Cont_CommSend_bt.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Cont_CommSend_bt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Cont_CommSend_bt.Location = new System.Drawing.Point(710, 223);
			this.Cont_CommSend_bt.Name = "Cont_CommSend_bt";
			this.Cont_CommSend_bt.Size = new System.Drawing.Size(87, 30);
			this.Cont_CommSend_bt.TabIndex = 10;
			this.Cont_CommSend_bt.Text = "Send";
			this.Cont_CommSend_bt.UseVisualStyleBackColor = true;
			this.Cont_CommSend_bt.Click += new System.EventHandler(this.Cont_CommSend_bt_Click);
			// 
			// Cont_CommSend_cmb
			// 
			this.Cont_CommSend_cmb.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Cont_CommSend_cmb.FormattingEnabled = true;
			this.Cont_CommSend_cmb.Location = new System.Drawing.Point(173, 227);
			this.Cont_CommSend_cmb.Name = "Cont_CommSend_cmb";
			this.Cont_CommSend_cmb.Size = new System.Drawing.Size(524, 23);
			this.Cont_CommSend_cmb.TabIndex = 9;
			// 
			// Cont_Error_bt
			// 
			this.Cont_Error_bt.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Cont_Error_bt.ForeColor = System.Drawing.Color.Blue;
			this.Cont_Error_bt.Location = new System.Drawing.Point(821, 302);
			this.Cont_Error_bt.Name = "Cont_Error_bt";
			this.Cont_Error_bt.Size = new System.Drawing.Size(90, 30);
			this.Cont_Error_bt.TabIndex = 16;
			this.Cont_Error_bt.Text = "Error?";
			this.Cont_Error_bt.UseVisualStyleBackColor = true;
			this.Cont_Error_bt.Click += new System.EventHandler(this.Cont_Error_bt_Click);
			// 
			// Cont_MeasWatt_bt
			// 
			this.Cont_MeasWatt_bt.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Cont_MeasWatt_bt.ForeColor = System.Drawing.Color.Blue;
			this.Cont_MeasWatt_bt.Location = new System.Drawing.Point(58, 348);
			this.Cont_MeasWatt_bt.Name = "Cont_MeasWatt_bt";
			this.Cont_MeasWatt_bt.Size = new System.Drawing.Size(90, 30);
			this.Cont_MeasWatt_bt.TabIndex = 13;
			this.Cont_MeasWatt_bt.Text = "Meas. Watt?";
			this.Cont_MeasWatt_bt.UseVisualStyleBackColor = true;
			this.Cont_MeasWatt_bt.Click += new System.EventHandler(this.Cont_MeasWatt_bt_Click);
			// 
			// Cont_MeasCurr_bt
			// 
			this.Cont_MeasCurr_bt.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Cont_MeasCurr_bt.ForeColor = System.Drawing.Color.Blue;
			this.Cont_MeasCurr_bt.Location = new System.Drawing.Point(58, 302);
			this.Cont_MeasCurr_bt.Name = "Cont_MeasCurr_bt";
			this.Cont_MeasCurr_bt.Size = new System.Drawing.Size(90, 30);
			this.Cont_MeasCurr_bt.TabIndex = 12;
			this.Cont_MeasCurr_bt.Text = "Meas. Curr?";
			this.Cont_MeasCurr_bt.UseVisualStyleBackColor = true;
			this.Cont_MeasCurr_bt.Click += new System.EventHandler(this.Cont_MeasCurr_bt_Click);
			// 
			// Cont_MeasVolt_bt
			// 
			this.Cont_MeasVolt_bt.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Cont_MeasVolt_bt.ForeColor = System.Drawing.Color.Blue;
			this.Cont_MeasVolt_bt.Location = new System.Drawing.Point(58, 256);
			this.Cont_MeasVolt_bt.Name = "Cont_MeasVolt_bt";
			this.Cont_MeasVolt_bt.Size = new System.Drawing.Size(90, 30);
			this.Cont_MeasVolt_bt.TabIndex = 11;
			this.Cont_MeasVolt_bt.Text = "Meas. Volt?";
			this.Cont_MeasVolt_bt.UseVisualStyleBackColor = true;
			this.Cont_MeasVolt_bt.Click += new System.EventHandler(this.Cont_MeasVolt_bt_Click);
			// 
			// Cont_Cls_bt
			// 
			this.Cont_Cls_bt.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Cont_Cls_bt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Cont_Cls_bt.Location = new System.Drawing.Point(821, 256);
			this.Cont_Cls_bt.Name = "Cont_Cls_bt";
			this.Cont_Cls_bt.Size = new System.Drawing.Size(90, 30);
			this.Cont_Cls_bt.TabIndex = 15;
			this.Cont_Cls_bt.Text = "*CLS";
			this.Cont_Cls_bt.UseVisualStyleBackColor = true;
			this.Cont_Cls_bt.Click += new System.EventHandler(this.Cont_Cls_bt_Click);
			// 
			// Cont_Nseq_gb
			// 
			this.Cont_Nseq_gb.Controls.Add(this.Cont_NseqNumber_bt);
			this.Cont_Nseq_gb.Controls.Add(this.Cont_NseqStart_bt);
			this.Cont_Nseq_gb.Controls.Add(this.Cont_NseqNumber_lbl);
			this.Cont_Nseq_gb.Controls.Add(this.Cont_NseqStart_lbl);
			this.Cont_Nseq_gb.Controls.Add(this.Cont_NseqNumber_nud);
			this.Cont_Nseq_gb.Controls.Add(this.Cont_NseqStart_nud);
			this.Cont_Nseq_gb.ForeColor = System.Drawing.Color.Green;
			this.Cont_Nseq_gb.Location = new System.Drawing.Point(821, 15);
			this.Cont_Nseq_gb.Name = "Cont_Nseq_gb";
			this.Cont_Nseq_gb.Size = new System.Drawing.Size(184, 170);
			this.Cont_Nseq_gb.TabIndex = 6;
			this.Cont_Nseq_gb.TabStop = false;
			this.Cont_Nseq_gb.Text = "Sequence select";
			// 
			// Cont_NseqNumber_bt
			// 
			this.Cont_NseqNumber_bt.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Cont_NseqNumber_bt.ForeColor = System.Drawing.Color.Green;
			this.Cont_NseqNumber_bt.Location = new System.Drawing.Point(118, 113);
			this.Cont_NseqNumber_bt.Name = "Cont_NseqNumber_bt";
			this.Cont_NseqNumber_bt.Size = new System.Drawing.Size(45, 28);
			this.Cont_NseqNumber_bt.TabIndex = 5;
			this.Cont_NseqNumber_bt.Text = "Set";
			this.Cont_NseqNumber_bt.UseVisualStyleBackColor = true;
			this.Cont_NseqNumber_bt.Click += new System.EventHandler(this.Cont_NseqNumber_bt_Click);
			// 
			// Cont_NseqStart_bt
			// 
			this.Cont_NseqStart_bt.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Cont_NseqStart_bt.ForeColor = System.Drawing.Color.Green;
			this.Cont_NseqStart_bt.Location = new System.Drawing.Point(118, 39);
			this.Cont_NseqStart_bt.Name = "Cont_NseqStart_bt";
			this.Cont_NseqStart_bt.Size = new System.Drawing.Size(45, 28);
			this.Cont_NseqStart_bt.TabIndex = 2;
			this.Cont_NseqStart_bt.Text = "Set";
			this.Cont_NseqStart_bt.UseVisualStyleBackColor = true;
			this.Cont_NseqStart_bt.Click += new System.EventHandler(this.Cont_NseqStart_bt_Click);
			// 
			// Cont_NseqNumber_lbl
			// 
			this.Cont_NseqNumber_lbl.AutoSize = true;
			this.Cont_NseqNumber_lbl.Location = new System.Drawing.Point(20, 98);
			this.Cont_NseqNumber_lbl.Name = "Cont_NseqNumber_lbl";
			this.Cont_NseqNumber_lbl.Size = new System.Drawing.Size(95, 12);
			this.Cont_NseqNumber_lbl.TabIndex = 3;
			this.Cont_NseqNumber_lbl.Text = "Sequence number";
			// 
			// Cont_NseqStart_lbl
			// 
			this.Cont_NseqStart_lbl.AutoSize = true;
			this.Cont_NseqStart_lbl.Location = new System.Drawing.Point(19, 24);
			this.Cont_NseqStart_lbl.Name = "Cont_NseqStart_lbl";
			this.Cont_NseqStart_lbl.Size = new System.Drawing.Size(71, 12);
			this.Cont_NseqStart_lbl.TabIndex = 0;
			this.Cont_NseqStart_lbl.Text = "Start number";
			// 
			// Cont_NseqNumber_nud
			// 
			this.Cont_NseqNumber_nud.Location = new System.Drawing.Point(50, 118);
			this.Cont_NseqNumber_nud.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
			this.Cont_NseqNumber_nud.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.Cont_NseqNumber_nud.Name = "Cont_NseqNumber_nud";
			this.Cont_NseqNumber_nud.Size = new System.Drawing.Size(53, 19);
			this.Cont_NseqNumber_nud.TabIndex = 4;
			this.Cont_NseqNumber_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.Cont_NseqNumber_nud.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// Cont_NseqStart_nud
			// 
			this.Cont_NseqStart_nud.Location = new System.Drawing.Point(50, 44);
			this.Cont_NseqStart_nud.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
			this.Cont_NseqStart_nud.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.Cont_NseqStart_nud.Name = "Cont_NseqStart_nud";
			this.Cont_NseqStart_nud.Size = new System.Drawing.Size(53, 19);
			this.Cont_NseqStart_nud.TabIndex = 1;
			this.Cont_NseqStart_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.Cont_NseqStart_nud.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// Cont_Crng_gb
			// 
			this.Cont_Crng_gb.Controls.Add(this.Cont_Crng_L_bt);
			this.Cont_Crng_gb.Controls.Add(this.Cont_Crng_H_bt);
			this.Cont_Crng_gb.Controls.Add(this.Cont_Crng_M_bt);
			this.Cont_Crng_gb.ForeColor = System.Drawing.Color.Blue;
			this.Cont_Crng_gb.Location = new System.Drawing.Point(271, 15);
			this.Cont_Crng_gb.Name = "Cont_Crng_gb";
			this.Cont_Crng_gb.Size = new System.Drawing.Size(105, 170);
			this.Cont_Crng_gb.TabIndex = 2;
			this.Cont_Crng_gb.TabStop = false;
			this.Cont_Crng_gb.Text = "Current range";
			// 
			// Cont_Crng_L_bt
			// 
			this.Cont_Crng_L_bt.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Cont_Crng_L_bt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Cont_Crng_L_bt.Location = new System.Drawing.Point(15, 130);
			this.Cont_Crng_L_bt.Name = "Cont_Crng_L_bt";
			this.Cont_Crng_L_bt.Size = new System.Drawing.Size(75, 30);
			this.Cont_Crng_L_bt.TabIndex = 2;
			this.Cont_Crng_L_bt.Text = "Low";
			this.Cont_Crng_L_bt.UseVisualStyleBackColor = true;
			this.Cont_Crng_L_bt.Click += new System.EventHandler(this.Cont_Crng_L_bt_Click);
			// 
			// Cont_Crng_H_bt
			// 
			this.Cont_Crng_H_bt.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Cont_Crng_H_bt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Cont_Crng_H_bt.Location = new System.Drawing.Point(15, 20);
			this.Cont_Crng_H_bt.Name = "Cont_Crng_H_bt";
			this.Cont_Crng_H_bt.Size = new System.Drawing.Size(75, 30);
			this.Cont_Crng_H_bt.TabIndex = 0;
			this.Cont_Crng_H_bt.Text = "High";
			this.Cont_Crng_H_bt.UseVisualStyleBackColor = true;
			this.Cont_Crng_H_bt.Click += new System.EventHandler(this.Cont_Crng_H_bt_Click);
			// 
			// Cont_Crng_M_bt
			// 
			this.Cont_Crng_M_bt.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Cont_Crng_M_bt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Cont_Crng_M_bt.Location = new System.Drawing.Point(15, 75);
			this.Cont_Crng_M_bt.Name = "Cont_Crng_M_bt";
			this.Cont_Crng_M_bt.Size = new System.Drawing.Size(75, 30);
			this.Cont_Crng_M_bt.TabIndex = 1;
			this.Cont_Crng_M_bt.Text = "Middole";
			this.Cont_Crng_M_bt.UseVisualStyleBackColor = true;
			this.Cont_Crng_M_bt.Click += new System.EventHandler(this.Cont_Crng_M_bt_Click);
			// 
			// Cont_Vrng_gb
			// 
			this.Cont_Vrng_gb.Controls.Add(this.Cont_Vrng_L_bt);
			this.Cont_Vrng_gb.Controls.Add(this.Cont_Vrng_H_bt);
			this.Cont_Vrng_gb.ForeColor = System.Drawing.Color.Blue;
			this.Cont_Vrng_gb.Location = new System.Drawing.Point(157, 15);
			this.Cont_Vrng_gb.Name = "Cont_Vrng_gb";
			this.Cont_Vrng_gb.Size = new System.Drawing.Size(105, 170);
			this.Cont_Vrng_gb.TabIndex = 1;
			this.Cont_Vrng_gb.TabStop = false;
			this.Cont_Vrng_gb.Text = "Voltage range";
			// 
			// Cont_Vrng_L_bt
			// 
			this.Cont_Vrng_L_bt.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Cont_Vrng_L_bt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Cont_Vrng_L_bt.Location = new System.Drawing.Point(15, 112);
			this.Cont_Vrng_L_bt.Name = "Cont_Vrng_L_bt";
			this.Cont_Vrng_L_bt.Size = new System.Drawing.Size(75, 30);
			this.Cont_Vrng_L_bt.TabIndex = 1;
			this.Cont_Vrng_L_bt.Text = "Low";
			this.Cont_Vrng_L_bt.UseVisualStyleBackColor = true;
			this.Cont_Vrng_L_bt.Click += new System.EventHandler(this.Cont_Vrng_L_bt_Click);
			// 
			// Cont_Vrng_H_bt
			// 
			this.Cont_Vrng_H_bt.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Cont_Vrng_H_bt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Cont_Vrng_H_bt.Location = new System.Drawing.Point(15, 38);
			this.Cont_Vrng_H_bt.Name = "Cont_Vrng_H_bt";
			this.Cont_Vrng_H_bt.Size = new System.Drawing.Size(75, 30);
			this.Cont_Vrng_H_bt.TabIndex = 0;
			this.Cont_Vrng_H_bt.Text = "High";
			this.Cont_Vrng_H_bt.UseVisualStyleBackColor = true;
			this.Cont_Vrng_H_bt.Click += new System.EventHandler(this.Cont_Vrng_H_bt_Click);
			// 
			// Cont_LdMode_gb
			// 
			this.Cont_LdMode_gb.Controls.Add(this.Cont_LdMode_CC_bt);
			this.Cont_LdMode_gb.Controls.Add(this.Cont_LdMode_CR_bt);
			this.Cont_LdMode_gb.Controls.Add(this.Cont_LdMode_CV_bt);
			this.Cont_LdMode_gb.Controls.Add(this.Cont_LdMode_CP_bt);
			this.Cont_LdMode_gb.ForeColor = System.Drawing.Color.Blue;
			this.Cont_LdMode_gb.Location = new System.Drawing.Point(43, 15);
			this.Cont_LdMode_gb.Name = "Cont_LdMode_gb";
			this.Cont_LdMode_gb.Size = new System.Drawing.Size(105, 170);
			this.Cont_LdMode_gb.TabIndex = 0;
			this.Cont_LdMode_gb.TabStop = false;
			this.Cont_LdMode_gb.Text = "Load mode";
			// 
			// Cont_LdMode_CC_bt
			// 
			this.Cont_LdMode_CC_bt.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Cont_LdMode_CC_bt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Cont_LdMode_CC_bt.Location = new System.Drawing.Point(15, 20);
			this.Cont_LdMode_CC_bt.Name = "Cont_LdMode_CC_bt";
			this.Cont_LdMode_CC_bt.Size = new System.Drawing.Size(75, 30);
			this.Cont_LdMode_CC_bt.TabIndex = 0;
			this.Cont_LdMode_CC_bt.Text = "CC";
			this.Cont_LdMode_CC_bt.UseVisualStyleBackColor = true;
			this.Cont_LdMode_CC_bt.Click += new System.EventHandler(this.Cont_LdMode_bt_Click);
			// 
			// Cont_LdMode_CR_bt
			// 
			this.Cont_LdMode_CR_bt.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Cont_LdMode_CR_bt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Cont_LdMode_CR_bt.Location = new System.Drawing.Point(15, 57);
			this.Cont_LdMode_CR_bt.Name = "Cont_LdMode_CR_bt";
			this.Cont_LdMode_CR_bt.Size = new System.Drawing.Size(75, 30);
			this.Cont_LdMode_CR_bt.TabIndex = 1;
			this.Cont_LdMode_CR_bt.Text = "CR";
			this.Cont_LdMode_CR_bt.UseVisualStyleBackColor = true;
			this.Cont_LdMode_CR_bt.Click += new System.EventHandler(this.Cont_LdMode_bt_Click);
			// 
			// Cont_LdMode_CV_bt
			// 
			this.Cont_LdMode_CV_bt.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Cont_LdMode_CV_bt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Cont_LdMode_CV_bt.Location = new System.Drawing.Point(15, 94);
			this.Cont_LdMode_CV_bt.Name = "Cont_LdMode_CV_bt";
			this.Cont_LdMode_CV_bt.Size = new System.Drawing.Size(75, 30);
			this.Cont_LdMode_CV_bt.TabIndex = 2;
			this.Cont_LdMode_CV_bt.Text = "CV";
			this.Cont_LdMode_CV_bt.UseVisualStyleBackColor = true;
			this.Cont_LdMode_CV_bt.Click += new System.EventHandler(this.Cont_LdMode_bt_Click);
			// 
			// Cont_LdMode_CP_bt
			// 
			this.Cont_LdMode_CP_bt.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Cont_LdMode_CP_bt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Cont_LdMode_CP_bt.Location = new System.Drawing.Point(15, 131);
			this.Cont_LdMode_CP_bt.Name = "Cont_LdMode_CP_bt";
			this.Cont_LdMode_CP_bt.Size = new System.Drawing.Size(75, 30);
			this.Cont_LdMode_CP_bt.TabIndex = 3;
			this.Cont_LdMode_CP_bt.Text = "CP";
			this.Cont_LdMode_CP_bt.UseVisualStyleBackColor = true;
			this.Cont_LdMode_CP_bt.Click += new System.EventHandler(this.Cont_LdMode_bt_Click);
			// 
			// EndApplication_bt
			// 
			this.EndApplication_bt.Location = new System.Drawing.Point(971, 5);
			this.EndApplication_bt.Name = "EndApplication_bt";
			this.EndApplication_bt.Size = new System.Drawing.Size(65, 26);
			this.EndApplication_bt.TabIndex = 6;
			this.EndApplication_bt.Text = "END";
			this.EndApplication_bt.UseVisualStyleBackColor = true;
			this.EndApplication_bt.Click += new System.EventHandler(this.EndApplication_bt_Click);
			// 
			// VersionName_lbl
			// 
			this.VersionName_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.VersionName_lbl.Cursor = System.Windows.Forms.Cursors.Default;
			this.VersionName_lbl.ForeColor = System.Drawing.Color.Blue;
			this.VersionName_lbl.Location = new System.Drawing.Point(877, 7);
			this.VersionName_lbl.Name = "VersionName_lbl";
			this.VersionName_lbl.Size = new System.Drawing.Size(88, 22);
			this.VersionName_lbl.TabIndex = 5;
			this.VersionName_lbl.Text = "Version ";
			this.VersionName_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Top_FileLoad_bt
			// 
			this.Top_FileLoad_bt.Location = new System.Drawing.Point(235, 5);
			this.Top_FileLoad_bt.Name = "Top_FileLoad_bt";
			this.Top_FileLoad_bt.Size = new System.Drawing.Size(65, 26);
			this.Top_FileLoad_bt.TabIndex = 1;
			this.Top_FileLoad_bt.Text = "Load";
			this.Top_FileLoad_bt.UseVisualStyleBackColor = true;
			this.Top_FileLoad_bt.Click += new System.EventHandler(this.Top_FileLoad_bt_Click);
			// 
			// Top_FileSave_bt
			// 
			this.Top_FileSave_bt.Location = new System.Drawing.Point(634, 5);
			this.Top_FileSave_bt.Name = "Top_FileSave_bt";
			this.Top_FileSave_bt.Size = new System.Drawing.Size(65, 26);
			this.Top_FileSave_bt.TabIndex = 3;
			this.Top_FileSave_bt.Text = "Save";
			this.Top_FileSave_bt.UseVisualStyleBackColor = true;
			this.Top_FileSave_bt.Click += new System.EventHandler(this.Top_FileSave_bt_Click);
			// 
			// Top_FileName_txt
			// 
			this.Top_FileName_txt.AllowDrop = true;
			this.Top_FileName_txt.Location = new System.Drawing.Point(308, 9);
			this.Top_FileName_txt.Name = "Top_FileName_txt";
			this.Top_FileName_txt.Size = new System.Drawing.Size(320, 19);
			this.Top_FileName_txt.TabIndex = 2;
			this.Top_FileName_txt.DragDrop += new System.Windows.Forms.DragEventHandler(this.Edit_StepList_DragDrop);
			this.Top_FileName_txt.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnterAllEffect);
			// 
			// Top_FileName_lbl
			// 
			this.Top_FileName_lbl.ForeColor = System.Drawing.Color.Blue;
			this.Top_FileName_lbl.Location = new System.Drawing.Point(153, 9);
			this.Top_FileName_lbl.Name = "Top_FileName_lbl";
			this.Top_FileName_lbl.Size = new System.Drawing.Size(67, 19);
			this.Top_FileName_lbl.TabIndex = 1;
			this.Top_FileName_lbl.Text = "File name";
			this.Top_FileName_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Top_SaveAll_chk
			// 
			this.Top_SaveAll_chk.ForeColor = System.Drawing.Color.Blue;
			this.Top_SaveAll_chk.Location = new System.Drawing.Point(714, 4);
			this.Top_SaveAll_chk.Name = "Top_SaveAll_chk";
			this.Top_SaveAll_chk.Size = new System.Drawing.Size(127, 28);
			this.Top_SaveAll_chk.TabIndex = 4;
			this.Top_SaveAll_chk.Text = "All memory storage format";
			this.Top_SaveAll_chk.UseVisualStyleBackColor = true;
			this.Top_SaveAll_chk.CheckedChanged += new System.EventHandler(this.Top_SaveAll_chk_CheckedChanged);
			this.Top_SaveAll_chk.Click += new System.EventHandler(this.Top_SaveAll_chk_Click);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1059, 557);
			this.Controls.Add(this.Top_FileLoad_bt);
			this.Controls.Add(this.Top_SaveAll_chk);
			this.Controls.Add(this.Top_FileSave_bt);
			this.Controls.Add(this.Top_FileName_txt);
			this.Controls.Add(this.Top_FileName_lbl);
			this.Controls.Add(this.VersionName_lbl);
			this.Controls.Add(this.EndApplication_bt);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.pictureBox1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "DorreRa";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.Conn_Lan_gb.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Conn_IpAddr_3_nud)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Conn_IpAddr_2_nud)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Conn_IpAddr_1_nud)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Conn_IpAddr_0_nud)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Conn_Edit_Rated_dgv)).EndInit();
			this.Conn_EditSetting_gb.ResumeLayout(false);
			this.Conn_NorratraInfo_gb.ResumeLayout(false);
			this.Conn_Rs232c_gb.ResumeLayout(false);
			this.Conn_Interface_gb.ResumeLayout(false);
			this.Conn_Interface_gb.PerformLayout();
			this.Conn_UsbRs232_gb.ResumeLayout(false);
			this.Conn_UsbRs232_gb.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Edit_MemoryInfo_dgv)).EndInit();
			this.Edit_ToCopy_gb.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Edit_ToCopy_nud)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_MaxInput_dgv)).EndInit();
			this.Edit_NorratraAccess_gb.ResumeLayout(false);
			this.Edit_NorratraAccess_gb.PerformLayout();
			this.Edit_RowEdit_gb.ResumeLayout(false);
			this.Edit_RowEdit_gb.PerformLayout();
			this.Edit_FillSet_gb.ResumeLayout(false);
			this.Edit_FillSet_gb.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Edit_Fill_Repet_nud)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_Fill_Second_nud)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_Fill_Minute_nud)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_Fill_Hour_nud)).EndInit();
			this.Edit_SelectData_gb.ResumeLayout(false);
			this.Edit_SelectData_gb.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Edit_StepList_dgv)).EndInit();
			this.Edit_Function_gb.ResumeLayout(false);
			this.Edit_Function_gb.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Edit_Func_Loop_nud)).EndInit();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.Pre_Ver_axis_gb.ResumeLayout(false);
			this.Pre_Ver_axis_gb.PerformLayout();
			this.Pre_Hori_axis_gb.ResumeLayout(false);
			this.Pre_Hori_axis_gb.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Pre_GraphBmp_pbx)).EndInit();
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			this.tabPage5.ResumeLayout(false);
			this.Cont_NseqStat_gb.ResumeLayout(false);
			this.Cont_LdSet_gb.ResumeLayout(false);
			this.Cont_LdSet_gb.PerformLayout();
			this.Cont_LdInput_gb.ResumeLayout(false);
			this.Cont_Nseq_gb.ResumeLayout(false);
			this.Cont_Nseq_gb.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Cont_NseqNumber_nud)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Cont_NseqStart_nud)).EndInit();
			this.Cont_Crng_gb.ResumeLayout(false);
			this.Cont_Vrng_gb.ResumeLayout(false);
			this.Cont_LdMode_gb.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
	#pragma warning restore 1591

}
