/*
 * Sets up and tears down the main window. The constructor runs the designer setup and then
 * SetupInit, which resets the connection and edit combo boxes to their first entries, adds the
 * fixed rows of the rated, memory-info and max-input grids, and resolves the Setting folder. It
 * then loads the saved settings and the last step data, and only after that applies the language
 * captions. Two string tables hold the texts, with one row per message and one column per
 * language: column 0 is Japanese and column 1 is English. s_BootInit stays true from the start of
 * SetupInit until the loads finish. On closing, the connections are shut and the settings and step
 * data files are written back, so the next start can read them again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using System.IO;
namespace DorreRa
{
    public partial class MainForm : Form
    {
        #region "定義"

        /// <summary>
        /// エラーメッセージID
        /// </summary>
        string[,] s_MsgData = new string[,] {
                {"データの受信に失敗しました",  "Failed to receive the data."}, //0
                {"登録されていない機器です",     "It is a device not registered."},
                {"マスター設定ではありません",  "It is not a master setting."},
                {"並列台数の取得に失敗しました","It failed to acquire parallel number."},
                {"グラフの表示は２ステップ以上です。","Graph display is more than 2 steps."},  //4
                {" ・Time 設定は 0.05ミリ秒以上です", "  Time setting is 0.05 milli seconds or more."},
                {" ・Time 設定は 3600000秒(1000:00:00)未満です", "  Time setting is less than 3600000 seconds(1000:00:00)."},
                {" ・LoadはONかOFFの設定です", "  Load is a setting of ON or OFF."},
                {" ・ランプはONかOFFの設定です", "  Ramp is a setting of ON or OFF."},
                {" ・トリガはONかOFFの設定です", "  Trig is a setting of ON or OFF."},
                {" ・一時停止はONかOFFの設定です", "  Pause is a setting of ON or OFF."},  //10            
                {" ・数値として認識できません", "  It can not be recognized as a numerical value."},
                {" ・設定レンジ定格外です" , "  Setting range It is outside the rating."},
                {"前回の設定内容を使用しますか？", "Would you like to use the previous settings?"},
                {"選択ファイルは本アプリケーションのcsvファイルではありません", "The selected file is not the csv file of this application."},
                {"全メモリーファイルを単体メモリファイルとして読み込みますか？", "Do you read all the memory files as a single memory file?"},//15
                {"全メモリーファイル名を選択してください。" , "Please select all memory file names."},
                {"ステップデータの保存フォルダを選択してください。", "Please select a folder to store the step data."},
                {"ステップデータのエラーで処理を中断しました。", "Processing was stopped by an error of step data."},
                {"読み込みエラーで処理を中断しました。", "Processing was stopped by a read error."},
                {"消去エラーで処理を中断しました。", "Processing was stopped by an erasure error."},//20
                {"書き込みエラーで処理を中断しました。", "Processing was stopped by a write error."},
                {"開くファイルを選択", "Please select a file to load."},
                {"保存ファイル名の設定", "Please set the save file name."},
                {"電流レンジのLOWは設定できません。", "The Current range LOW cannot be set."},
                {"ロード設定がOFFの時に操作できます。", "It can be operated when the load setting is OFF."},   //25
            
                {"",""}  //26
            };

        //"ファイル名","開 く","保 存","全メモリー保存形式", "フォルダ選択","接  続","値","時","分","秒","ミリ秒","負荷","ランプ"
        string[,] s_ButtonMsg = new string[,]{
                {"ファイル名","File name"},  //0
                {"開 く","Load" }, //
                {"保 存", "Save" },//
                {"全メモリー保存形式","All memory storage format"},  //3
                {"フォルダ選択", "Folder Select" }, //
                {"インタフェース", "Interface"},   //5
                {"COMポート", "COM Port" }, //
                {"検 索", "Search" }, //
                {"ボーレート", "Baud rate" },//
                {"ストップビット", "Stop bit" }, //
                {"パリティ", "Parity" },  //10
                {"接続リスト","Connect list"}, //
                {"削 除","Delete" }, //
                {"COM/アドレス      I/F      ユニット名          シリアル番号","COM/Address       I/F      Unit name           Serial No."},//
                {"接続リスト\r\n登録","Add\r\nconnect list"},  //
                {"LSG接続情報","NORRATRA connection information" },  //15
                {"ユニット名","Unit name" }, //
                {"シリアル番号", "Serial No." },//
                {"バージョン","Version" }, //
                {"ユニット選択", "Unit selection" }, //
                {"並列数","Parallel number" },  //20
                {"ブースター数","Booster number"}, //
                {"定格範囲","Rated range" }, //
                {"レンジ","Range" }, //
                {"電圧 [V]","Voltage [V]" }, //
                {"電流 [A]","Current [A]" },  //25
                {"NORRATRA メモリー操作","NORRATRA Memory access"}, //
                {"読 込","Read" }, //
                {"書 込","Write" }, //
                {"全メモリー","All memory" }, //
                {"選択メモリー","Select Memory"}, //30
                {"負荷条件設定","Load condition setting"}, //
                {"メモ","Memo" }, //
                {"負荷モード","Load mede" }, //
                {"電圧レンジ","Voltage range" }, //
                {"電流レンジ","Current range"}, //35
                {"ループ","Loop"}, //
                {"チェーン","Chain"}, //
                {"終了時の負荷設定","Last load setting"}, //
                {"選択データ","Select Data"}, //
                {"行編集","Row edit"}, //40
                {"挿  入","Insert"}, //
                {"削  除","Delete"}, //
                {"全削除","All Delete" }, //
                {"ステップデータ","Step data" }, //
                {"値","Value" }, //45
                {"時","Hour" }, //
                {"分","Minute" }, //
                {"秒","Seconds" }, //
                {"ミリ秒","Milli sec" }, //
                {"負荷","Load" }, //50
                {"ランプ","Ramp"}, //
                {"トリガ","Trig" }, //
                {"一時停止","Pause"}, //
                {"値[Ω]","Value[Ω]"}, //
                {"最大入力値","Maximum input value"}, //55
                {"範囲設定","Fill setting"}, //
                {"実 行","Execution" }, //
                {"範囲外は行を追加する","Add lines outside the range"}, //
                {"繰り返し数","Repetition"}, //
                {"開始値","Start Value"}, //60
                {"ステップ値","Step Value" }, //
                {"コピー処理","Copy processing"}, //
                {"接  続","Connect"}, //
                {"ステップデータ 編集","Step data Edit"}, //
                {"ステップデータ 表示","Step data Preview"}, //65
                {"ステップデータ 確認結果","Step data check Result"}, //
                {"リモート 制御","Remote Control"}, //
                {"無し","None"}, //
                {"奇数","Odd"}, //
                {"偶数","Even"}, //70
                {"垂直軸","Vertical axis"}, //
                {"水平軸","Horizontal axis"}, //
                {"データ","Data"}, //
                {"指定","Specify"}, //
                {"ステップ","STEP" }, //75
                {"時間","TIME"}, //
                {"オフセット","Offset"}, //
                {"実行時間","Total Time"}, //
                {"更 新","Update"}, //
                {"時間 ->","TIME ->"}, //80
                {"ステップ ->","STEP ->"}, //
                {"上限値","High value"}, //
                {"下限値","Low value"}, //
                {"開始値","Start value"}, //
                {"終了値","End value"}, //85
                {"抵抗 [mS]","Resistance[mS]"}, //
                {"電力 [W]","Power [W]"}, //
                { "ステップデータのエラー内容","Error content of the step data"}, //
                { "負荷モード","Load mode" }, //
                { "電圧レンジ","Voltage range" }, //90
                { "電流レンジ","Current range" }, //
                { "負荷設定","Load set" }, //
                { "負荷入力","Load input" }, //
                { "シーケンス選択","Sequence select" }, //
                { "開始番号","Start number" }, //95
                { "シーケンス番号","Sequence number" }, //
                { "B値","B value" }, //
                {"結果削除", "Delete result" }, //
                { "負荷モード","Load mode" }, //
                { "ノーマルシーケンスモード","Normal Sequence mode" }, //100
                { "値[Ω]","Value[Ω]" }, //
                { "Ω 優先","Ω Priority" }, //
                { "複数選択","Multi Select" }, //
                { "LSGサイズ","NORRATRA size" }, //
                { "編集サイズ","EDIT size" }, //105
                { "合計","Total" }, //
                { "残メモリー","Remaining\r\nmemory" }, //
                { "消\u3000去","Erase" }, //
                { "メモリー確認","Memory check" }, //
                { "データ 確認","Data  Check" }, //110
                {"抵抗 [Ω]","Resistance[Ω]" }, //
                { "シーケンス制御","Sequence control" }, //
                { "アドレス","Address" }, //
                { "ポート番号","Port No." }, //
                { "",""} //115
            };

        #endregion

        #region "起動設定"

        /// <summary>
        /// InitializeComponent must come first because SetupInit writes to the rows, items and text
        /// of the designer-created controls, which do not exist before that call.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            SetupInit();
             
        }

        /// <summary>
        /// Rewrites the visible captions from s_ButtonMsg for the language chosen in
        /// Conn_Language_cmb. It then re-runs the edit enabling, the mode view and the graph unit
        /// routines after the captions have changed.
        /// </summary>
        private void Update_Language()
        {
            // The combo's SelectedIndex is used directly as the column of the string table, so 0
            // picks Japanese and 1 picks English. The table has only these two columns, so any
            // other index, including -1 when nothing is selected, throws IndexOutOfRangeException
            // on the first lookup below.
            s_LanguageSet = Conn_Language_cmb.SelectedIndex;

            // Each lookup is s_ButtonMsg[row, language]. For example, with English selected, row 1
            // gives "Load" for the file load button and row 2 gives "Save".
            Top_FileName_lbl.Text = s_ButtonMsg[0, s_LanguageSet];
            Top_FileLoad_bt.Text = s_ButtonMsg[1, s_LanguageSet];
            Top_FileSave_bt.Text = s_ButtonMsg[2, s_LanguageSet];
            Top_SaveAll_chk.Text = s_ButtonMsg[3, s_LanguageSet];
            Conn_FolderSel_bt.Text = s_ButtonMsg[4, s_LanguageSet];

            // Rows 5 to 14 label the interface group in table order: port, search, baud rate, stop
            // bit, parity, connect list, delete, the list header line and the add button.
            Conn_Interface_gb.Text = s_ButtonMsg[5, s_LanguageSet];
            Conn_PortCon_lbl.Text = s_ButtonMsg[6, s_LanguageSet];
            Conn_PortSearch_bt.Text = s_ButtonMsg[7, s_LanguageSet];
            Conn_BaudRate_lbl.Text = s_ButtonMsg[8, s_LanguageSet];
            Conn_StopBit_lbl.Text = s_ButtonMsg[9, s_LanguageSet];
            Conn_Parity_lbl.Text = s_ButtonMsg[10, s_LanguageSet];
            Conn_Tbl_lbl.Text = s_ButtonMsg[11, s_LanguageSet];
            Conn_TblDeletel_bt.Text = s_ButtonMsg[12, s_LanguageSet];
            Conn_TblHead_txt.Text = s_ButtonMsg[13, s_LanguageSet];
            Conn_AddrList_bt.Text = s_ButtonMsg[14, s_LanguageSet];

            // Rows 15 to 18 caption the connection information group and its unit name, serial
            // number and version labels.
            Conn_NorratraInfo_gb.Text = s_ButtonMsg[15, s_LanguageSet];
            Conn_Norratra_Unit_lbl.Text = s_ButtonMsg[16, s_LanguageSet];
            Conn_Norratra_Ser_lbl.Text = s_ButtonMsg[17, s_LanguageSet];
            Conn_Norratra_Ver_lbl.Text = s_ButtonMsg[18, s_LanguageSet];

            Conn_EditSetting_gb.Text = s_ButtonMsg[19, s_LanguageSet];

            // Row 16 is reused here on purpose, so the model label matches the NORRATRA unit name
            // label.
            Conn_Edit_Modl_lbl.Text = s_ButtonMsg[16, s_LanguageSet];
            Conn_Edit_Parallel_lbl.Text = s_ButtonMsg[20, s_LanguageSet];
            Conn_Edit_Booster_lbl.Text = s_ButtonMsg[21, s_LanguageSet];
            Conn_EditRated_lbl.Text = s_ButtonMsg[22, s_LanguageSet];

            // Rated grid headers: column 0 gets Range, column 1 Voltage [V] and column 2 Current
            // [A]. They sit above the High, Middole and Low names that SetupInit writes into
            // column 0.
            Conn_Edit_Rated_dgv.Columns[0].HeaderText = s_ButtonMsg[23, s_LanguageSet];
            Conn_Edit_Rated_dgv.Columns[1].HeaderText = s_ButtonMsg[24, s_LanguageSet];
            Conn_Edit_Rated_dgv.Columns[2].HeaderText = s_ButtonMsg[25, s_LanguageSet];

            Edit_NorratraAccess_gb.Text = s_ButtonMsg[26, s_LanguageSet];
            Edit_NorratraAcc_Read_bt.Text = s_ButtonMsg[27, s_LanguageSet];
            Edit_NorratraAcc_Write_bt.Text = s_ButtonMsg[28, s_LanguageSet];
            Edit_NorratraAllMemory_chk.Text = s_ButtonMsg[29, s_LanguageSet];
            // DataGridView indexers are [column, row], so this labels column 0 of row 0. That row
            // must already exist, and SetupInit adds the three memory-info rows before it calls
            // this method.
            Edit_MemoryInfo_dgv[0, 0].Value = s_ButtonMsg[30, s_LanguageSet];

            Edit_Function_gb.Text = s_ButtonMsg[31, s_LanguageSet];
            Edit_Func_Memo_lbl.Text = s_ButtonMsg[32, s_LanguageSet];
            Edit_Func_Mode_lbl.Text = s_ButtonMsg[33, s_LanguageSet];
            Edit_Func_Volt_lbl.Text = s_ButtonMsg[34, s_LanguageSet];
            Edit_Func_Curr_lbl.Text = s_ButtonMsg[35, s_LanguageSet];
            Edit_Func_Loop_lbl.Text = s_ButtonMsg[36, s_LanguageSet];
            Edit_Func_Chain_lbl.Text = s_ButtonMsg[37, s_LanguageSet];
            Edit_Func_Last_lbl.Text = "        " + s_ButtonMsg[38, s_LanguageSet];
            Edit_SelectData_gb.Text = s_ButtonMsg[39, s_LanguageSet];
            Edit_RowEdit_gb.Text = s_ButtonMsg[40, s_LanguageSet];
            Edit_Row_Insert_bt.Text = s_ButtonMsg[41, s_LanguageSet];
            Edit_Row_Delete_bt.Text = s_ButtonMsg[42, s_LanguageSet];
            Edit_Row_AllDelete_bt.Text = s_ButtonMsg[43, s_LanguageSet];
            Edit_StepList_lbl.Text = s_ButtonMsg[44, s_LanguageSet];

            // Step list columns 0 to 9 take rows 45 to 54 in order: value, hour, minute, seconds,
            // milli sec, load, ramp, trig, pause and value[Ω]. The grid needs at least ten
            // columns.
            Edit_StepList_dgv.Columns[0].HeaderText = s_ButtonMsg[45, s_LanguageSet];
            Edit_StepList_dgv.Columns[1].HeaderText = s_ButtonMsg[46, s_LanguageSet];
            Edit_StepList_dgv.Columns[2].HeaderText = s_ButtonMsg[47, s_LanguageSet];
            Edit_StepList_dgv.Columns[3].HeaderText = s_ButtonMsg[48, s_LanguageSet];
            Edit_StepList_dgv.Columns[4].HeaderText = s_ButtonMsg[49, s_LanguageSet];
            Edit_StepList_dgv.Columns[5].HeaderText = s_ButtonMsg[50, s_LanguageSet];
            Edit_StepList_dgv.Columns[6].HeaderText = s_ButtonMsg[51, s_LanguageSet];
            Edit_StepList_dgv.Columns[7].HeaderText = s_ButtonMsg[52, s_LanguageSet];
            Edit_StepList_dgv.Columns[8].HeaderText = s_ButtonMsg[53, s_LanguageSet];
            Edit_StepList_dgv.Columns[9].HeaderText = s_ButtonMsg[54, s_LanguageSet];

            Edit_MaxInput_lbl.Text = s_ButtonMsg[55, s_LanguageSet];
            // The max input grid's first column reuses the Range header from row 23 rather than a
            // row of its own.
            Edit_MaxInput_dgv.Columns[0].HeaderText = s_ButtonMsg[23, s_LanguageSet];
            Edit_FillSet_gb.Text = s_ButtonMsg[56, s_LanguageSet];
            Edit_Fill_Execut_bt.Text = s_ButtonMsg[57, s_LanguageSet];
            Edit_Fill_AddRow_chk.Text = s_ButtonMsg[58, s_LanguageSet];
            Edit_Fill_Repet_lbl.Text = s_ButtonMsg[59, s_LanguageSet];
            Edit_Fill_StartV_chk.Text = s_ButtonMsg[60, s_LanguageSet];
            Edit_Fill_StepV_chk.Text = s_ButtonMsg[61, s_LanguageSet];
            // The fill check boxes reuse the step list header rows 46 to 53, so each fill option
            // reads the same as the column it fills.
            Edit_Fill_Hour_chk.Text = s_ButtonMsg[46, s_LanguageSet];
            Edit_Fill_Minute_chk.Text = s_ButtonMsg[47, s_LanguageSet];
            Edit_Fill_Second_chk.Text = s_ButtonMsg[48, s_LanguageSet];
            Edit_Fill_MillSec_chk.Text = s_ButtonMsg[49, s_LanguageSet];
            Edit_Fill_Load_chk.Text = s_ButtonMsg[50, s_LanguageSet];
            Edit_Fill_Ramp_chk.Text = s_ButtonMsg[51, s_LanguageSet];
            Edit_Fill_Trig_chk.Text = s_ButtonMsg[52, s_LanguageSet];
            Edit_Fill_Pause_chk.Text = s_ButtonMsg[53, s_LanguageSet];
            Edit_ToCopy_gb.Text = s_ButtonMsg[62, s_LanguageSet];

            // Tab captions come from rows 63 to 67 in page order, so the tab control must hold at
            // least five pages.
            tabControl1.TabPages[0].Text = s_ButtonMsg[63, s_LanguageSet];
            tabControl1.TabPages[1].Text = s_ButtonMsg[64, s_LanguageSet];
            tabControl1.TabPages[2].Text = s_ButtonMsg[65, s_LanguageSet];
            tabControl1.TabPages[3].Text = s_ButtonMsg[66, s_LanguageSet];
            tabControl1.TabPages[4].Text = s_ButtonMsg[67, s_LanguageSet];

            // Rows 68 to 70 are the none, odd and even parity names. Assigning Items by index
            // replaces an existing entry and does not add one, so the combo must already hold
            // three items.
            Conn_Parity_cmb.Items[0] = s_ButtonMsg[68, s_LanguageSet];
            Conn_Parity_cmb.Items[1] = s_ButtonMsg[69, s_LanguageSet];
            Conn_Parity_cmb.Items[2] = s_ButtonMsg[70, s_LanguageSet];

            Pre_Ver_axis_gb.Text = s_ButtonMsg[71, s_LanguageSet];
            Pre_Hori_axis_gb.Text = s_ButtonMsg[72, s_LanguageSet];

            // The same row gives the Data and Specify captions on both the vertical and the
            // horizontal axis groups.
            Pre_Ver_Data_rd.Text = s_ButtonMsg[73, s_LanguageSet];
            Pre_Hori_Data_rd.Text = s_ButtonMsg[73, s_LanguageSet];
            Pre_Ver_Spec_rd.Text = s_ButtonMsg[74, s_LanguageSet];
            Pre_Hori_Spec_rd.Text = s_ButtonMsg[74, s_LanguageSet];
            Pre_Hori_Step_rd.Text = s_ButtonMsg[75, s_LanguageSet];
            Pre_Hori_Time_rd.Text = s_ButtonMsg[76, s_LanguageSet];
            Pre_Ttime_Thed_lbl.Text = s_ButtonMsg[78, s_LanguageSet];
            Pre_Update_bt.Text = s_ButtonMsg[79, s_LanguageSet];

            // Rows 82 to 85 label the preview's high and low vertical limits and the start and end
            // horizontal limits.
            Pre_Ver_High_lbl.Text = s_ButtonMsg[82, s_LanguageSet];
            Pre_Ver_Low_lbl.Text = s_ButtonMsg[83, s_LanguageSet];
            Pre_Hori_Start_lbl.Text = s_ButtonMsg[84, s_LanguageSet];
            Pre_Hori_End_lbl.Text = s_ButtonMsg[85, s_LanguageSet];

            Check_ErrorMsg_lbl.Text = s_ButtonMsg[88, s_LanguageSet];

            // The remote control groups and buttons take their own rows, 89 to 100, separate from
            // the edit tab rows.
            Cont_LdMode_gb.Text = s_ButtonMsg[89, s_LanguageSet];
            Cont_Vrng_gb.Text = s_ButtonMsg[90, s_LanguageSet];
            Cont_Crng_gb.Text = s_ButtonMsg[91, s_LanguageSet];
            Cont_LdSet_gb.Text = s_ButtonMsg[92, s_LanguageSet];
            Cont_LdInput_gb.Text = s_ButtonMsg[93, s_LanguageSet];
            Cont_Nseq_gb.Text = s_ButtonMsg[94, s_LanguageSet];
            Cont_NseqStart_lbl.Text = s_ButtonMsg[95, s_LanguageSet];
            Cont_NseqNumber_lbl.Text = s_ButtonMsg[96, s_LanguageSet];
            Cont_LdSet_B_chk.Text = s_ButtonMsg[97, s_LanguageSet];
            Cont_DeleteResult_bt.Text = s_ButtonMsg[98, s_LanguageSet];
            Cont_LoadMode_bt.Text = s_ButtonMsg[99, s_LanguageSet];
            Cont_NseqMode_bt.Text = s_ButtonMsg[100, s_LanguageSet];
            // This overwrites the column 9 header set earlier from row 54, so the last write
            // stands. Rows 54 and 101 hold the same text in both languages.
            Edit_StepList_dgv.Columns[9].HeaderText = s_ButtonMsg[101, s_LanguageSet];
            // Row 102 captions all three priority check boxes: on the top bar, in the fill group
            // and in the preview.
            Top_CrPriority_chk.Text = s_ButtonMsg[102, s_LanguageSet];
            Edit_Fill_CrPriority_chk.Text = s_ButtonMsg[102, s_LanguageSet];
            Pre_CrPriority_chk.Text = s_ButtonMsg[102, s_LanguageSet];
            Edit_MultSelect_chk.Text = s_ButtonMsg[103, s_LanguageSet];

            // Rows 1 and 2 of the memory info grid are labelled in column 0. Cell [11, 0], which
            // SetupInit paints blue, gets the total caption.
            Edit_MemoryInfo_dgv[0, 1].Value = s_ButtonMsg[104, s_LanguageSet];
            Edit_MemoryInfo_dgv[0, 2].Value = s_ButtonMsg[105, s_LanguageSet];
            Edit_MemoryInfo_dgv[11, 0].Value = s_ButtonMsg[106, s_LanguageSet];
            Edit_RemainMemTxt_lbl.Text = s_ButtonMsg[107, s_LanguageSet];
            Edit_NorratraAcc_Erase_bt.Text = s_ButtonMsg[108, s_LanguageSet];
            Edit_DataCheck_bt.Text = s_ButtonMsg[110, s_LanguageSet];


            Cont_NseqStat_gb.Text = s_ButtonMsg[112, s_LanguageSet];
            Conn_AddressLan_lbl.Text = s_ButtonMsg[113, s_LanguageSet];
            Conn_PortNoLan_lbl.Text = s_ButtonMsg[114, s_LanguageSet];

            Enable_Edit_Function();
            Edit_SelectModeView();
            Set_GraphUnitMsg();
        }

        /// <summary>
        /// Initializes the controls and loads the saved state. The order matters here: the Setting
        /// folder is set first because SetupInitFileName builds paths from it, the grid rows are
        /// added before any cell is written, and Update_Language runs only after every row it
        /// labels exists.
        /// </summary>
        private void SetupInit()
        {
            // Stays true while controls are set and files are loaded. It is cleared just before
            // Update_Language and the enable routines run.
            s_BootInit = true;

            // FolderMakeManage gets the current working directory and the name Setting, and its
            // result becomes s_SetFolder, the base of every path SetupInitFileName returns. The
            // working directory is where the process runs, which may differ from the program's
            // folder.
            s_SetFolder = FolderMakeManage(Directory.GetCurrentDirectory(), "Setting");
            // Appends the version to the label's designer text. The constructor runs SetupInit
            // once per form, so the version appears once.
            VersionName_lbl.Text += VERSION_SOFT;

            // Index 0 is picked in each serial combo so that none of them starts blank. These
            // lines need each combo to hold at least one item.
            Conn_BaudRate_cmb.SelectedIndex = 0;
            Conn_StopBit_cmb.SelectedIndex = 0;
            Conn_Parity_cmb.SelectedIndex = 0;

            // Row heights must be set on the template before rows are added, since already-added
            // rows keep the height they were created with. Mono draws no text in a row lower than
            // a line of the cell's font.
            Conn_Edit_Rated_dgv.RowTemplate.Height = 19;
            Edit_StepList_dgv.RowTemplate.Height = 18;
            Edit_MaxInput_dgv.RowTemplate.Height = 19;
            Edit_MemoryInfo_dgv.RowTemplate.Height = 22;

            // Clearing removes any rows the designer put in. The Rows.Add calls below then start
            // at index 0, so the rows land at the indexes the cell writes use.
            Edit_StepList_dgv.Rows.Clear();
            Edit_MaxInput_dgv.Rows.Clear();
            Edit_MemoryInfo_dgv.Rows.Clear();

            //ラジオボタン管理
            s_Edit_SelMem_rd = new RadioButton[] {
                Edit_SelMem_01_rd,
                Edit_SelMem_02_rd,
                Edit_SelMem_03_rd,
                Edit_SelMem_04_rd,
                Edit_SelMem_05_rd,
                Edit_SelMem_06_rd,
                Edit_SelMem_07_rd,
                Edit_SelMem_08_rd,
                Edit_SelMem_09_rd,
                Edit_SelMem_10_rd
                };

            // Language 0 selects Japanese until Update_Language reads this index at the end of
            // SetupInit.
            Conn_Language_cmb.SelectedIndex = 0;
            Conn_Edit_Modl_cmb.SelectedIndex = 0;
            Conn_Edit_Parallel_cmb.SelectedIndex = 0;
            Conn_Edit_Booster_cmb.SelectedIndex = 0;

            // Adds three rows for the High, Middole and Low ranges. The cell writes [0, 0] to [0,
            // 2] that follow need these rows to exist.
            Conn_Edit_Rated_dgv.Rows.Add();
            Conn_Edit_Rated_dgv.Rows.Add();
            Conn_Edit_Rated_dgv.Rows.Add();

            Conn_Edit_Rated_dgv[0, 0].Value = "High";
            Conn_Edit_Rated_dgv[0, 1].Value = "Middole";
            Conn_Edit_Rated_dgv[0, 2].Value = "Low";

            // Shades the voltage cell (column 1) of the Middole row grey.
            Conn_Edit_Rated_dgv[1, 1].Style.BackColor =Color.Gainsboro;

            // Set_ConnEdit_Rated runs only after the three rated rows exist.
            Set_ConnEdit_Rated();
            // Checks the folder text as the designer left it. This runs before Load_BootFile
            // further down.
            Check_StepDataFolder();

 

            // Three fixed rows for the select memory, NORRATRA size and edit size lines labelled in
            // Update_Language; adding by the user is turned off so the count stays at three.
            Edit_MemoryInfo_dgv.Rows.Add();
            Edit_MemoryInfo_dgv.Rows.Add();
            Edit_MemoryInfo_dgv.Rows.Add();

            Edit_MemoryInfo_dgv.AllowUserToAddRows = false;
            // Cell [11, 0] holds the total caption written in Update_Language, and its text is
            // drawn in blue.
            Edit_MemoryInfo_dgv[11, 0].Style.ForeColor = Color.Blue;
                
            // Each edit and fill combo starts on its first entry.
            Edit_Func_Mode_cmb.SelectedIndex = 0;
            Edit_Func_Volt_cmb.SelectedIndex = 0;
            Edit_Func_Curr_cmb.SelectedIndex = 0;
            Edit_Func_Chain_cmb.SelectedIndex = 0;

            Edit_Fill_Load_cmb.SelectedIndex = 0;
            Edit_Fill_Ramp_cmb.SelectedIndex = 0;
            Edit_Fill_Trig_cmb.SelectedIndex = 0;
            Edit_Fill_Pause_cmb.SelectedIndex = 0;

            // The max input grid gets the same three range rows as the rated grid, named High,
            // Middole and Low in column 0.
            Edit_MaxInput_dgv.Rows.Add();
            Edit_MaxInput_dgv.Rows.Add();
            Edit_MaxInput_dgv.Rows.Add();

            Edit_MaxInput_dgv[0, 0].Value = "High";
            Edit_MaxInput_dgv[0, 1].Value = "Middole";
            Edit_MaxInput_dgv[0, 2].Value = "Low";

            // The chained assignment sets all four to "0", so the preview's vertical labels and
            // limit boxes start at zero. The time fields on the next lines start at 0:00:00.
            Pre_Ver_100_lbl.Text = Pre_Ver_0_lbl.Text = Pre_Ver_High_txt.Text = Pre_Ver_Low_txt.Text = "0";
            Pre_Hori_S0_lbl.Text = Pre_Hori_S100_lbl.Text = Pre_Hori_Smin_txt.Text = Pre_Hori_Smax_txt.Text = "0";
            Pre_Hori_T0_lbl.Text = Pre_Hori_T100_lbl.Text = Pre_Hori_Tmin_txt.Text = Pre_Hori_Tmax_txt.Text = "0:00:00";
            Pre_Ttime_Tdat_lbl.Text = "0:00:00";
            Pre_Ttime_Shed_lbl.Text = "0";

            // Both links are marked closed before any file load or refresh that follows.
            s_TcpState = false;
            s_ComState = false;

            // Restores the saved settings, then the last edited step data from Norratra_edat.stg; the
            // first argument false is passed to Load_EditStepFile for this start-up load.
            Load_BootFile();

            // Mode 1 resolves to the same file that MainForm_FormClosing writes, so the step data
            // saved at the last close is loaded again here.
            Load_EditStepFile(false, SetupInitFileName(1, 0));
            // The preview graph is set up after the step data has been loaded.
            Init_GraphPreview();

            SendBarForm();
            // Marks the end of the loading phase, before the caption and enable refresh calls.
            s_BootInit = false;

            // Captions are applied only now, after every grid row they address exists.
            Update_Language();
            Enable_Conn_Function();
            Enable_Edit_Function();
            Edit_SelectModeView();
            Enable_Pre_Function();
            // Passes the current state of the all-memory save check box.
            Set_EditStepSizeAllUpdate(Top_SaveAll_chk.Checked);
            Enable_ContLdSet_Open();

        }

        /// <summary>
        /// Close raises FormClosing, so leaving through this button also saves the settings and the
        /// step data.
        /// </summary>
        private void EndApplication_bt_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Closes the serial port and then the socket, and after that writes the boot settings and
        /// the edit step file. Both file paths come from s_SetFolder, which SetupInit sets.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {

            Close_SerialPort();
            // TCP/IPの場合、閉じるとしてマークを付ける
            SocketClose();

            Save_BootFile();
            // Writes the step data to the same path that Load_EditStepFile read at start-up.
            Save_EditStepDataFile(SetupInitFileName(1, 0));
        }

        /// <summary>
        /// 各種ファイル名を設定します。
        /// </summary>
        /// <param name="mode"></param>
        /// <param name="no"></param>
        /// <returns></returns>
        private string SetupInitFileName(int mode, int no)
        {
            // Maps a mode to a path under s_SetFolder: 0 gives the boot settings, 1 the edited
            // step data and 2 a numbered work CSV. Any other mode returns an empty string. The
            // paths are joined with a backslash.
            switch (mode)
            {
                case 0:
                    return s_SetFolder + "\\Norratra_boot.stg";
                case 1:
                    return s_SetFolder + "\\Norratra_edat.stg";
                case 2:
                    // The "00" format pads to at least two digits. For example, no = 3 gives
                    // Norratra_wk_03.csv and no = 123 gives Norratra_wk_123.csv.
                    return s_SetFolder + "\\Norratra_wk_" + no.ToString("00") + ".csv";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Treats a folder text without a colon, and not rooted at '/', as having no drive path and
        /// replaces it with the default folder, creating it through FolderMakeManage if needed.
        /// </summary>
        private void Check_StepDataFolder()
        {
            // For example, "C:\data" contains a colon and "/home/data" starts with '/', so both
            // are kept. An empty text or "data\steps" has neither, so it is replaced.
            if (Conn_FolderSel_txt.Text.IndexOf(":") < 0 && !Conn_FolderSel_txt.Text.StartsWith("/"))
            {
                // The replacement path is built from the current working directory and the name
                // Form.
                Conn_FolderSel_txt.Text = FolderMakeManage(Directory.GetCurrentDirectory(), "Form");
            }
        }

        #endregion

    }
}
