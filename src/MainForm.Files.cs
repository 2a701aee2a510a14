/*
 * Saves and restores the form's settings and its step-sequence data as Shift_JIS text files. The
 * boot file holds one tab-separated key and value per line. Save_BootFile writes it from the
 * controls, and Load_BootFile reads it back line by line through Read_StgFile, which sets the
 * control that belongs to each key. A step file is a comma-separated file whose first line is a
 * format header. Load_EditStepFile resets the edit tab and calls Load_EditStepData, which checks
 * that header and passes each later line to Read_EditStepCsvFile. Save_EditStepDataFile writes the
 * same layout, and the rated-data helpers scale a model's base values by range.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Management;

namespace DorreRa
{
	public partial class MainForm : Form
	{
        //-------------------------------------------------------
        //  初期設定ファイル（スタートアップ時）
        //-------------------------------------------------------
        private void Load_BootFile()
        {
            // Save_BootFile writes to the same SetupInitFileName(0, 0) path. When the file does
            // not exist, every control keeps its current value.
            string fname = SetupInitFileName(0, 0);
            if (!File.Exists(fname))
            {
                return;
            }
            StreamReader sr = null;
            // An exception from any line, such as int.Parse on text that is not a number, ends the
            // loop without any message. Lines already applied stay applied, and the lines after
            // the failing one are not read.
            try
            {
                //  設定ファイルの読み込み
                FileStream fs = new FileStream(fname, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                // The file is opened read-only and decoded as Shift_JIS, the same encoding
                // Save_BootFile writes.
                sr = new StreamReader(fs, System.Text.Encoding.GetEncoding("shift-jis"));
                // Peek returns -1 only at the end of the stream, so every line is passed on, blank
                // ones included.
                while (0 <= sr.Peek())
                {
                    Read_StgFile(sr.ReadLine());
                }
                sr.Close();
            }
            catch
            {
                if (sr != null)
                {
                    sr.Close();
                }
            }
        }
        //-------------------------------------------------------
        //  初期設定ファイル（スタートアップ時）
        //-------------------------------------------------------
        private void Read_StgFile(string str)
        {
			// Only the first two tab-separated fields are used. A line without a tab, including a
			// blank line, splits into one field and is skipped.
			string[] buf = str.Split(new char[] {'\t'});
			if (buf.Length < 2)
			{
				return;
			}
			string msg = buf[1];
			// A key that matches no case falls out of the switch and changes nothing.
			switch (buf[0])
			{
			case "TFN":		//	ステップファイル名
				Top_FileName_txt.Text = msg;
				return;
			case "TSV":		//	ステップファイル全部保存（チェック）
				Top_SaveAll_chk.Checked = Get_Str2Bool(msg);
				return;
			case "TCR":		//	CR (Top)
				Top_CrPriority_chk.Checked = Get_Str2Bool(msg);
				return;
			case "CFT":			//	フォルダ指定パス
				Conn_FolderSel_txt.Text = msg;
				break;
			// For the interface radio keys only the presence of the key matters; the value after
			// the tab is never read.
			case "CIU":			//	Interface（USB）
				Conn_Inter_Usb_rd.Checked = true;
				break;
			case "CIR":			//	Interface（RS232）
				Conn_Inter_RS232_rd.Checked = true;
				break;
			case "CIL":			//	Interface（LAN）
				Conn_Inter_Lan_rd.Checked = true;
				break;
			case "CRB":			//	RS232 Boud rate
				// A non-numeric value or an index the combo box does not have throws here, which
				// ends the whole boot load.
				Conn_BaudRate_cmb.SelectedIndex = int.Parse(msg);
				break;
			case "CSR":			//	RS232 Stop bit
				Conn_StopBit_cmb.SelectedIndex = int.Parse(msg);
				break;
			case "CRP":			//	RS232 Parity
				Conn_Parity_cmb.SelectedIndex = int.Parse(msg);
				break;
			case "CLS":			//	Display language
				Conn_Language_cmb.SelectedIndex = int.Parse(msg);
				break;
			case "CUM":			//	Device model
				Conn_Edit_Modl_cmb.SelectedIndex = int.Parse(msg);
				break;
			case "CUP":			//	Parallel operation
				Conn_Edit_Parallel_cmb.SelectedIndex = int.Parse(msg);
				break;
			case "CUB":			//	Booster/Trigger board
				Conn_Edit_Booster_cmb.SelectedIndex = int.Parse(msg);
				break;
			case "CAA":			//	DEV, IP address 0
				// A value outside the NumericUpDown's Minimum to Maximum range throws
				// ArgumentOutOfRangeException and ends the load.
				Conn_IpAddr_0_nud.Value = decimal.Parse(msg);
				break;
			case "CAB":			//	DEV, IP address 1
				Conn_IpAddr_1_nud.Value = decimal.Parse(msg);
				break;
			case "CAC":			//	DEV, IP address 2
				Conn_IpAddr_2_nud.Value = decimal.Parse(msg);
				break;
			case "CAD":			//	DEV, IP address 3
				Conn_IpAddr_3_nud.Value = decimal.Parse(msg);
				break;
			case "CTL":			//	TBL, IP address list
				// The file can hold one CTL line per list entry, and each line is handed to
				// Add_Conn_Tbl_lst on its own.
				Add_Conn_Tbl_lst(msg);
				break;
			case "EAM":			//	NORRATRA、内部メモリー数の取得
				Edit_NorratraAllMemory_chk.Checked = Get_Str2Bool(msg);
				break;
			case "ESM":			//	ラジオボタン 選択
				// The value is an index into s_Edit_SelMem_rd. An index past the end of the array
				// throws and ends the load.
				s_Edit_SelMem_rd[int.Parse(msg)].Checked = true;
				break;
			case "ETC":			//	試験終了後のステップコピー
				Edit_ToCopy_nud.Value = decimal.Parse(msg);
				break;
			case "FAR":			//	追加  クリックで行を追加する
				Edit_Fill_AddRow_chk.Checked = Get_Str2Bool(msg);
				break;
			case "FCR":			//	追加  CR優先
				Edit_Fill_CrPriority_chk.Checked = Get_Str2Bool(msg);
				break;
			case "FRP":			//	追加  繰り返し回数
				Edit_Fill_Repet_nud.Value = decimal.Parse(msg);
				break;
			case "FVC":			//	追加  開始値
				Edit_Fill_StartV_chk.Checked = Get_Str2Bool(msg);
				break;
			case "FVD":			//	追加  開始値（値）
				Edit_Fill_StartV_txt.Text = msg;
				break;
			case "FUC":			//	追加  増減値
				Edit_Fill_StepV_chk.Checked = Get_Str2Bool(msg);
				break;
			case "FUD":			//	追加  増減値（値）
				Edit_Fill_StepV_txt.Text = msg;
				break;
			case "FHC":			//	追加  process time - h
				Edit_Fill_Hour_chk.Checked = Get_Str2Bool(msg);
				break;
			case "FHD":
				Edit_Fill_Hour_nud.Value = decimal.Parse(msg);
				break;
			case "FMC":			//	追加  process time - m
				Edit_Fill_Minute_chk.Checked = Get_Str2Bool(msg);
				break;
			case "FMD":
				Edit_Fill_Minute_nud.Value = decimal.Parse(msg);
				break;
			case "FSC":			//	追加  process time - s
				Edit_Fill_Second_chk.Checked = Get_Str2Bool(msg);
				break;
			case "FSD":
				Edit_Fill_Second_nud.Value = decimal.Parse(msg);
				break;
			case "FZC":			//	追加  process time - ms
				Edit_Fill_MillSec_chk.Checked = Get_Str2Bool(msg);
				break;
			case "FZD":
				Edit_Fill_MillSec_txt.Text = msg;
				break;
			case "FLC":			//	追加  負荷
				Edit_Fill_Load_chk.Checked = Get_Str2Bool(msg);
				break;
			case "FLD":
				Edit_Fill_Load_cmb.SelectedIndex = int.Parse(msg);
				break;
			case "FRC":			//	追加  ランプ
				Edit_Fill_Ramp_chk.Checked = Get_Str2Bool(msg);
				break;
			case "FRD":
				Edit_Fill_Ramp_cmb.SelectedIndex = int.Parse(msg);
				break;
			case "FTC":			//	追加  トリガ
				Edit_Fill_Trig_chk.Checked = Get_Str2Bool(msg);
				break;
			case "FTD":
				Edit_Fill_Trig_cmb.SelectedIndex = int.Parse(msg);
				break;
			case "FPC":			//	追加  ポーズ
				Edit_Fill_Pause_chk.Checked = Get_Str2Bool(msg);
				break;
			case "FPD":
				Edit_Fill_Pause_cmb.SelectedIndex = int.Parse(msg);
				break;
			case "PVH":			//	液晶画像  縦軸 上限値
				Pre_Ver_High_txt.Text = msg;
				break;
			case "PVL":			//	液晶画像  縦軸 下限値
				Pre_Ver_Low_txt.Text = msg;
				break;
			case "PHL":			//	液晶画像  横軸（時間）  Min値
				Pre_Hori_Smin_txt.Text = msg;
				break;
			case "PHH":			//	液晶画像  横軸（時間）  Max値
				Pre_Hori_Smax_txt.Text = msg;
				break;
			case "PHS":			//	液晶画像  横軸（数値）  Min値
				Pre_Hori_Tmin_txt.Text = msg;
				break;
			case "PHE":			//	液晶画像  横軸（数値）  Max値
				Pre_Hori_Tmax_txt.Text = msg;
				break;
			case "PDV":			//	液晶画像  設定値  DATA/SPEC
				// Like the interface keys, each DATA/SPEC and STEP/TIME key selects its radio
				// button just by appearing in the file.
				Pre_Ver_Data_rd.Checked = true;
				break;
			case "PSV":
				Pre_Ver_Spec_rd.Checked = true;
				break;
			case "PDH":			//	液晶画像  横軸    DATA/SPEC
				Pre_Hori_Data_rd.Checked = true;
				break;
			case "PSH":
				Pre_Hori_Spec_rd.Checked = true;
				break;
			case "PTS":			//	横軸  STEP/TIME
				Pre_Hori_Step_rd.Checked = true;
				break;
			case "PTT":
				Pre_Hori_Time_rd.Checked = true;
				break;
			case "PCR":			//	液晶画像  CR優先
				Pre_CrPriority_chk.Checked = Get_Str2Bool(msg);
				break;
			}
		}
        //-------------------------------------------------------
        //  初期設定ファイル
        //-------------------------------------------------------
        private void Save_BootFile()
        {
        	// The file is overwritten, not appended. Every key written here has a matching case in
        	// Read_StgFile.
        	string fname = SetupInitFileName(0, 0);
            StreamWriter sw = null;
            try
            {
                sw = new StreamWriter(fname, false, System.Text.Encoding.GetEncoding("shift_jis"));
                sw.WriteLine("TFN\t"    + Top_FileName_txt.Text);
                sw.WriteLine("TSV\t"    + Get_Bool2Str(Top_SaveAll_chk.Checked));
                sw.WriteLine("TCR\t"    + Get_Bool2Str(Top_CrPriority_chk.Checked));
                sw.WriteLine("CFT\t"    + Conn_FolderSel_txt.Text);
                // Only the checked interface radio button produces a line, with 1 as a placeholder
                // value. If none is checked, no interface key is written.
                if (Conn_Inter_Usb_rd.Checked)
                {
                    sw.WriteLine("CIU\t1");
                }
                if (Conn_Inter_RS232_rd.Checked)
                {
                    sw.WriteLine("CIR\t1");
                }
                if (Conn_Inter_Lan_rd.Checked)
                {
                	sw.WriteLine("CIL\t1");
                }
                sw.WriteLine("CRB\t"    + Conn_BaudRate_cmb.SelectedIndex.ToString());
                sw.WriteLine("CSR\t"    + Conn_StopBit_cmb.SelectedIndex.ToString());
                sw.WriteLine("CRP\t"    + Conn_Parity_cmb.SelectedIndex.ToString());
                sw.WriteLine("CLS\t"    + Conn_Language_cmb.SelectedIndex.ToString());
                sw.WriteLine("CUM\t"    + Conn_Edit_Modl_cmb.SelectedIndex.ToString());
                sw.WriteLine("CUP\t"    + Conn_Edit_Parallel_cmb.SelectedIndex.ToString());
                sw.WriteLine("CUB\t"    + Conn_Edit_Booster_cmb.SelectedIndex.ToString());
                sw.WriteLine("CAA\t"    + Conn_IpAddr_0_nud.Value.ToString());
                sw.WriteLine("CAB\t"    + Conn_IpAddr_1_nud.Value.ToString());
                sw.WriteLine("CAC\t"    + Conn_IpAddr_2_nud.Value.ToString());
                sw.WriteLine("CAD\t"    + Conn_IpAddr_3_nud.Value.ToString());
				// One CTL line is written per list item, using the item's ToString text.
				for (int i = 0; i < Conn_Tbl_lst.Items.Count; i++)
				{
	                sw.WriteLine("CTL\t"    + Conn_Tbl_lst.Items[i].ToString());
				}
                sw.WriteLine("EAM\t"    + Get_Bool2Str(Edit_NorratraAllMemory_chk.Checked));
                // The index of each checked button is written. When none is checked, no ESM line
                // appears and the selection stays unchanged on load.
                for (int i = 0; i < s_Edit_SelMem_rd.Length; i++)
                {
                    if (s_Edit_SelMem_rd[i].Checked)
                    {
                        sw.WriteLine("ESM\t"    + i.ToString());
                    }
                }
                sw.WriteLine("ETC\t"    + Edit_ToCopy_nud.Value.ToString());
                sw.WriteLine("FAR\t"    + Get_Bool2Str(Edit_Fill_AddRow_chk.Checked));
                sw.WriteLine("FCR\t"    + Get_Bool2Str(Edit_Fill_CrPriority_chk.Checked));
                sw.WriteLine("FRP\t"    + Edit_Fill_Repet_nud.Value.ToString());
                sw.WriteLine("FVC\t"    + Get_Bool2Str(Edit_Fill_StartV_chk.Checked));
                sw.WriteLine("FVD\t"    + Edit_Fill_StartV_txt.Text);
                sw.WriteLine("FUC\t"    + Get_Bool2Str(Edit_Fill_StepV_chk.Checked));
                sw.WriteLine("FUD\t"    + Edit_Fill_StepV_txt.Text);
                sw.WriteLine("FHC\t"    + Get_Bool2Str(Edit_Fill_Hour_chk.Checked));
                sw.WriteLine("FHD\t"    + Edit_Fill_Hour_nud.Value.ToString());
                sw.WriteLine("FMC\t"    + Get_Bool2Str(Edit_Fill_Minute_chk.Checked));
                sw.WriteLine("FMD\t"    + Edit_Fill_Minute_nud.Value.ToString());
                sw.WriteLine("FSC\t"    + Get_Bool2Str(Edit_Fill_Second_chk.Checked));
                sw.WriteLine("FSD\t"    + Edit_Fill_Second_nud.Value.ToString());
                sw.WriteLine("FZC\t"    + Get_Bool2Str(Edit_Fill_MillSec_chk.Checked));
                sw.WriteLine("FZD\t"    + Edit_Fill_MillSec_txt.Text);
                sw.WriteLine("FLC\t"    + Get_Bool2Str(Edit_Fill_Load_chk.Checked));
                sw.WriteLine("FLD\t"    + Edit_Fill_Load_cmb.SelectedIndex.ToString());
                sw.WriteLine("FRC\t"    + Get_Bool2Str(Edit_Fill_Ramp_chk.Checked));
                sw.WriteLine("FRD\t"    + Edit_Fill_Ramp_cmb.SelectedIndex.ToString());
                sw.WriteLine("FTC\t"    + Get_Bool2Str(Edit_Fill_Trig_chk.Checked));
                sw.WriteLine("FTD\t"    + Edit_Fill_Trig_cmb.SelectedIndex.ToString());
                sw.WriteLine("FPC\t"    + Get_Bool2Str(Edit_Fill_Pause_chk.Checked));
                sw.WriteLine("FPD\t"    + Edit_Fill_Pause_cmb.SelectedIndex.ToString());
                sw.WriteLine("PVH\t"      + Pre_Ver_High_txt.Text);
                sw.WriteLine("PVL\t"      + Pre_Ver_Low_txt.Text);
                sw.WriteLine("PHL\t"      + Pre_Hori_Smin_txt.Text);
                sw.WriteLine("PHH\t"      + Pre_Hori_Smax_txt.Text);
                sw.WriteLine("PHS\t"      + Pre_Hori_Tmin_txt.Text);
                sw.WriteLine("PHE\t"      + Pre_Hori_Tmax_txt.Text);
                sw.WriteLine("PCR\t"      + Get_Bool2Str(Pre_CrPriority_chk.Checked));
                // These six radio keys are written last, one line for each checked button.
                if (Pre_Ver_Data_rd.Checked)
                {
                    sw.WriteLine("PDV\t1");
                }
                if (Pre_Ver_Spec_rd.Checked)
                {
                    sw.WriteLine("PSV\t1");
                }
                if (Pre_Hori_Data_rd.Checked)
                {
                    sw.WriteLine("PDH\t1");
                }
                if (Pre_Hori_Spec_rd.Checked)
                {
                    sw.WriteLine("PSH\t1");
                }
                if (Pre_Hori_Step_rd.Checked)
                {
                    sw.WriteLine("PTS\t1");
                }
                if (Pre_Hori_Time_rd.Checked)
                {
                    sw.WriteLine("PTT\t1");
                }
                sw.Close();
            }
            catch
            {
                // A failure while writing is not reported. The file may keep only the lines
                // written before the failure.
                if (sw != null)
                {
                    sw.Close();
                }
            }
        }
//===============================================================================================//
//      Read EDIT CSV File
//===============================================================================================//
		private void Load_EditStepFile(bool upd, string fname)
		{
			// s_BootInit is forced to true while the tab is reset and loaded, then restored to the
			// value it had before.
			bool initch = s_BootInit;
			s_BootInit = true;
			// The edit tab is reset first. A missing file therefore still leaves the tab in its
			// reset state.
			Init_EditTabData();
			// The error message appears only when the file exists, Load_EditStepData rejects it
			// and upd is true. A missing file gives no message.
			if ((File.Exists(fname)) && (!Load_EditStepData(fname)))
			{
				if (upd)
				{
				    Disp_ErrorMsg(0, 14);
				}
			}
			s_BootInit = initch;
			// With upd false, only the data is loaded; the edit functions are not enabled and the
			// mode view is not refreshed.
			if (upd)
			{
				Enable_Edit_Function();
				Edit_SelectModeView();
			}
		}

		private bool Check_EditStepCsvFile(string fname)
		{
			bool result = false;
			StreamReader sr = null;
			try
			{
		        //  ファイル読み込み
		        FileStream fs = new FileStream(fname, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
		        sr = new StreamReader(fs, System.Text.Encoding.GetEncoding("shift-jis"));
		        // An empty file, an unreadable file or a header that does not match all return
		        // false.
		        if (0 <= sr.Peek())
		        {
			        //Format,NORRATRA_NormalSeq,1.01
					string[] buf = sr.ReadLine().Split(new char[] {','});
					// The header line must have at least three comma fields, and the first two
					// must match FORMAT_HEADER and FORMAT_NORRATRA_NSQ; the third field is not checked.
					if (2 < buf.Length)
					{
				        result = ((buf[0] == FORMAT_HEADER) && (buf[1] == FORMAT_NORRATRA_NSQ)) ? true : false;
					}
				}
		        sr.Close();
			}
			catch
			{
				if (sr != null)
				{
					sr.Close();
				}
			}
			return result;
		}

		/// <summary>
		/// Returns the number of step rows in a valid step file, or 0 when the header does not
		/// match or reading fails.
		/// </summary>
		private int Get_EditStepSize(string fname)
		{
			// i counts the MODE, CHAIN and NO key lines seen so far. Rows are counted only while
			// exactly three have been seen, which is after the step table's NO heading line.
			int i = 0;
			int result = 0;
			bool frmt = false;
			StreamReader sr = null;
			try
			{
		        //  ファイル読み込み
		        FileStream fs = new FileStream(fname, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
		        sr = new StreamReader(fs, System.Text.Encoding.GetEncoding("shift-jis"));
		        if (0 <= sr.Peek())
		        {
			        //Format,NORRATRA_NormalSeq,1.01
					string[] buf_n = sr.ReadLine().Split(new char[] {','});
					if (2 < buf_n.Length)
					{
				        frmt = ((buf_n[0] == FORMAT_HEADER) && (buf_n[1] == FORMAT_NORRATRA_NSQ)) ? true : false;
					}
					if (frmt)
					{
				        while (0 <= sr.Peek())
				        {
				       		// Lines are upper-cased so that key names match regardless of case,
				       		// the same way Read_EditStepCsvFile treats them.
				       		string buf = sr.ReadLine().ToUpper();
				       		// Lines of zero or one character are skipped, so the blank line before
				       		// the table is not counted.
				       		if (1 < buf.Length)
				       		{
					       		string[] str = buf.Split(new char[] {','});
					       		switch (str[0])
					       		{
					       		case "MODE":
									i += 1;
					       			break;
					       		case "CHAIN":
									i += 1;
					       			break;
					       		case "NO":
									i += 1;
					       			break;
					       		default:
						       		// For example, after Mode, Chain and No lines, a line starting
						       		// "5," adds one. A line starting "0," or "1001," adds nothing,
						       		// and so does any line read before the heading.
						       		if (i == 3)
						       		{
							       		int tpno = 0;
												if (int.TryParse(str[0], out tpno))
								       	{
								       		if ((1 <= tpno) && (tpno <= 1000))
								       		{
									       		result += 1;
								       		}
								       	}
							       	}
					       			break;
					       		}
				       		}
				        }
					}
				}
		        sr.Close();
			}
			catch
			{
				if (sr != null)
				{
					sr.Close();
				}
				// A read error discards any partial count.
				result = 0;
			}
			return result;
		}

		private bool Load_EditStepData(string fname)
		{
			bool result = false;
			StreamReader sr = null;
			try
			{
		        //  ファイル読み込み
		        FileStream fs = new FileStream(fname, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
		        sr = new StreamReader(fs, System.Text.Encoding.GetEncoding("shift-jis"));
				// The grid is cleared before the header is checked, so a file with a wrong header
				// leaves an empty step list.
				Edit_StepList_dgv.Rows.Clear();
		        if (0 <= sr.Peek())
		        {
			        //Format,NORRATRA_NormalSeq,1.01
					string[] buf = sr.ReadLine().Split(new char[] {','});
					if (2 < buf.Length)
					{
				        result = ((buf[0] == FORMAT_HEADER) && (buf[1] == FORMAT_NORRATRA_NSQ)) ? true : false;
					}
				}
				if (result)
				{
			        // Lines are applied in file order. CR Last and the CR column of each step
			        // depend on the Mode and CR Priority values read before them.
			        while (0 <= sr.Peek())
			        {
			            Read_EditStepCsvFile(sr.ReadLine());
			        }
				}
		        sr.Close();
			}
			catch
			{
				if (sr != null)
				{
					sr.Close();
				}
			}
			// Row numbering is refreshed on every path, including a rejected or unreadable file.
			SetNo_StepList_dgv();
			return result;
		}

		private void Read_EditStepCsvFile(string input)
		{
			// The whole line is upper-cased, so keys match without regard to case and values such
			// as "on" compare equal to "ON".
			string[] str = input.ToUpper().Split(new char[] {','});
			if (str.Length < 2)
			{
				return;
			}
			int lp = 0;
			decimal tp = 0;
			// Most cases use the trimmed value. MEMO reads the untrimmed str[1], so a leading
			// space there is kept.
			string msg = str[1].Trim();
			switch (str[0])
			{
			case "MEMO":
				{
					// The memo is rebuilt from at most the first 12 bytes of its Shift_JIS form.
					// Only digits, capital letters, space, hyphen and underscore are kept, and
					// every other byte is dropped. For example, "Test run#1" becomes "TEST RUN1".
					byte[] input_data = System.Text.Encoding.GetEncoding("Shift_JIS").GetBytes(str[1]);
					Edit_Func_Memo_txt.Text = "";
					for (int i = 0; i < input_data.Length; i++)
					{
						if ((12 <= i) || (input_data.Length <= i))
						{
							break;
						}
						byte abyt = input_data[i];
				        if (((48 <= abyt) && (abyt <= 57)) || ((65 <= abyt) && (abyt <= 90)))
				        {
				        	byte[] one_data = new byte[1] {abyt};
							Edit_Func_Memo_txt.Text += System.Text.Encoding.GetEncoding("shift_jis").GetString(one_data);
				        }
				        else if (abyt == 32)
				        {
							Edit_Func_Memo_txt.Text += " ";
				        }
				        else if (abyt == 45)
				        {
							Edit_Func_Memo_txt.Text += "-";
				        }
				        else if (abyt == 95)
				        {
							Edit_Func_Memo_txt.Text += "_";
				        }
					}
				}
				break;
			case "MODE":
				// The indexes follow the file's legend CC, CR, CV, CP. Any text other than CR, CV
				// or CP selects CC, index 0.
				switch (msg)
				{
				case "CR":
					Edit_Func_Mode_cmb.SelectedIndex = 1;
					break;
				case "CV":
					Edit_Func_Mode_cmb.SelectedIndex = 2;
					break;
				case "CP":
					Edit_Func_Mode_cmb.SelectedIndex = 3;
					break;
				default:
					Edit_Func_Mode_cmb.SelectedIndex = 0;
					break;
				}
				break;
			case "VOLTAGE RANGE":
				// The file writes 0 for High and 2 for Low. Any value other than "2" selects High.
				Edit_Func_Volt_cmb.SelectedIndex = (msg == "2") ? 1 : 0;
				break;
			case "CURRENT RANGE":
				switch (msg)
				{
				case "1":
					Edit_Func_Curr_cmb.SelectedIndex = 1;
					break;
				case "2":
					Edit_Func_Curr_cmb.SelectedIndex = 2;
					break;
				default:
					Edit_Func_Curr_cmb.SelectedIndex = 0;
					break;
				}
				break;
			case "LOOP":
				// Text that does not parse, or a number outside -1 to 9999, becomes 1. Both 0 and
				// -1 then mean an endless loop, which the save writes back as "0". For example,
				// "10000" loads as 1 loop.
				if (!int.TryParse(msg, out lp))
				{
					lp = 1;
				}
				else if ((lp < -1) || (9999 < lp))
				{
					lp = 1;
				}
				if (lp < 1)
				{
					Edit_Func_Loop_chk.Checked = true;
					Edit_Func_Loop_nud.Value = 1;
				}
				else
				{
					Edit_Func_Loop_chk.Checked = false;
					Edit_Func_Loop_nud.Value = lp;
				}
				break;
			case "CHAIN":
				// A chain number that does not parse or lies outside 0 to 10 becomes 0, which is
				// OFF.
				if (!int.TryParse(msg, out lp))
				{
					lp = 0;
				}
				else if ((lp < 0) || (10 < lp))
				{
					lp = 0;
				}
				Edit_Func_Chain_cmb.SelectedIndex = lp;
				break;
			case "LAST LOAD":
				// Text that does not parse counts as -1, which is OFF, and values above
				// 10000000000 are capped. The Last text box still receives the raw msg rather than
				// the capped number.
				if (!decimal.TryParse(msg, out tp))
				{
					tp = -1;
				}
				else if (10000000000 < tp)
				{
					tp = 10000000000;
				}
				if (tp < 0)
				{
					Edit_Func_Last_chk.Checked = false;
					Edit_Func_Last_txt.Text = "0";
					tp = 0;
			    }
				else
				{
					Edit_Func_Last_chk.Checked = true;
					Edit_Func_Last_txt.Text = msg;
				}
				// A negative value is set to 0 before this test, so both an OFF value and 0 select
				// the open state with CR_OPEN_VALUE.
				if (tp <= 0.0000001M)
				{
					Edit_Func_Open_chk.Checked = true;
					Edit_Func_CrLast_txt.Text = CR_OPEN_VALUE;
				}
				else
				{
					Edit_Func_Open_chk.Checked = false;
					Edit_Func_CrLast_txt.Text = Get_Data_Cr2Str(tp);
				}
				break;
			case "CR PRIORITY":
				Top_CrPriority_chk.Checked = Get_Str2Bool(msg);
				// Leaving with return has the same effect as break here, since nothing follows the
				// switch.
				return;
			case "CR LAST":
				// CR Last is applied only when Mode is CR, Last load is on and CR Priority is on,
				// so those three lines must come earlier in the file. The save writes them in that
				// order.
				if (Edit_Func_Mode_cmb.SelectedIndex == 1)
				{
					if (Edit_Func_Last_chk.Checked)
					{
						if (Top_CrPriority_chk.Checked)
						{
							// A value such as OPEN does not parse and becomes -1, so it selects
							// the open state and sets the Last load text to "0".
							if (!decimal.TryParse(msg, out tp))
							{
								tp = -1;
							}
							else if (10000000000 < tp)
							{
								tp = 10000000000;
							}
							if (tp < 0.0000001M)
							{
								Edit_Func_Open_chk.Checked = true;
								Edit_Func_CrLast_txt.Text = CR_OPEN_VALUE;
								Edit_Func_Last_txt.Text = "0";
							}
							else
							{
								Edit_Func_Open_chk.Checked = false;
								Edit_Func_CrLast_txt.Text = msg;
								Edit_Func_Last_txt.Text = Get_Data_mS2Str(tp);
							}
						}
					}
				}
				break;
			default:
				// Rows whose first field is not a number are ignored here, and so is the NO
				// heading line. Only step numbers from 1 to 1000 are loaded.
				if (!int.TryParse(str[0], out lp))
				{
				}
				else if ((0 < lp) && (lp <= 1000))
				{
					// A step row needs at least ten fields. Rows with fewer are skipped without
					// any message.
					if (9 < str.Length)
					{
						// The row count is read before Rows.Add, so crow is the index of the row
						// that is added next.
						int crow = Get_Edit_StepList_MaxRow();
						Edit_StepList_dgv.Rows.Add();
						Set_StepList_NoneData(-1, crow);
						// A set value that does not parse, or that is negative, is stored as "0".
						if (!decimal.TryParse(str[1], out tp))
						{
							Edit_StepList_dgv[0, crow].Value = "0";
						}
						else
						{
							Edit_StepList_dgv[0, crow].Value = tp < 0 ? "0" : str[1].Trim();
						}
						// The time is collected in units of 1/100000 s: hours, minutes and seconds
						// become seconds and are multiplied by 100000, and the ms field times 100
						// is added. A total of 1000 hours or more resets the whole time to 0.
						long LongTotal = (Get_TimeDataString(str[2]) * 3600) + (Get_TimeDataString(str[3]) * 60) + Get_TimeDataString(str[4]);
						LongTotal = (LongTotal * 100000) + Get_TimeMiliDataString(str[5]);
						if (360000000000 <= LongTotal)
						{
							LongTotal = 0;
						}
						// The total is split back by repeated remainder and division. For 1 h, 2
						// min, 3 s and 12.5 ms the total is 372301250: LWork is 1250 and the
						// seconds are 3723. LongM is 3 seconds, then LongH is 2 from 62 minutes,
						// and the hours are 1.
						long LWork = LongTotal % 100000;
						LongTotal = (LongTotal - LWork) / 100000;
						long LongM = LongTotal % 60;
						LongTotal = (LongTotal - LongM) / 60;
						long LongH = LongTotal % 60;
						LongTotal = (LongTotal - LongH) / 60;
						// Columns 1 to 3 receive hours, minutes and seconds in that order,
						// whatever the local names suggest.
						Edit_StepList_dgv[1, crow].Value = LongTotal;
					    Edit_StepList_dgv[2, crow].Value = LongH;
					    Edit_StepList_dgv[3, crow].Value = LongM;
					    // Integer division by 5 rounds the sub-second part down to a multiple of
					    // 0.05 ms. For example, 1250 becomes 12.5 and 7 becomes 0.05.
					    Edit_StepList_dgv[4, crow].Value = (LWork/5*0.05).ToString();
						// Column 5 defaults to ON unless the field is exactly OFF. Columns 6 to 8
						// default to OFF unless the field is exactly ON.
						Edit_StepList_dgv[5, crow].Value = (str[6].Trim() == "OFF") ? "OFF" : "ON";
						Edit_StepList_dgv[6, crow].Value = (str[7].Trim() == "ON") ? "ON" : "OFF";
						Edit_StepList_dgv[7, crow].Value = (str[8].Trim() == "ON") ? "ON" : "OFF";
						Edit_StepList_dgv[8, crow].Value = (str[9].Trim() == "ON") ? "ON" : "OFF";
	                    // Only in CR mode with CR priority, and only when the row has more than
	                    // 10 fields, is the column at index 10 taken as the
	                    // source; the step value in column 0 is then derived from it. Otherwise
	                    // column 9 is derived from the step value.
	                    if ((Edit_Func_Mode_cmb.SelectedIndex == 1) && (Top_CrPriority_chk.Checked) && (10 < str.Length))
	                    {
							if (!decimal.TryParse(str[10], out tp))
							{
								Edit_StepList_dgv[9, crow].Value = "OPEN";
								Edit_StepList_dgv[0, crow].Value = "0";
							}
							else
							{
								// A negative CR shows as "0" in column 9, but column 0 is still
								// converted from the raw str[10] text.
								Edit_StepList_dgv[9, crow].Value = tp < 0 ? "0" : str[10].Trim();
								Edit_StepList_dgv[0, crow].Value = Edit_Convert_Cr2mS(str[10], false);
							}
	                    }
	                    else
	                    {
							Edit_StepList_dgv[9, crow].Value = Edit_Convert_mS2Cr(str[1]);
	                    }
					}
				}
				break;
			}
		}

		/// <summary>
		/// Returns the hour, minute or second count. Text that does not parse, or a value of 0 or
		/// less, or a value above 1000000, gives 0.
		/// </summary>
		private long Get_TimeDataString(string msg)
		{
			long result = 0;
			if (!long.TryParse(msg, out result))
			{
				return 0;
			}
			if ((result <= 0) || (1000000 < result))
			{
				return 0;
			}
			return result;
		}
		/// <summary>
		/// Returns milliseconds times 100, with the fraction cut off. A result of 0 or less, or
		/// above 10000000 (100000 ms), gives 0.
		/// </summary>
		private long Get_TimeMiliDataString(string msg)
		{
			double bfm = 0;
			if (!double.TryParse(msg, out bfm))
			{
				return 0;
			}
			long result = (long)(bfm * 100);
			if ((result <= 0) || (10000000 < result))
			{
				return 0;
			}
			return result;
		}

		private void Save_EditStepDataFile(string fname)
		{
			StreamWriter sw = null;
			try
			{
				sw = new StreamWriter(fname, false, System.Text.Encoding.GetEncoding("shift_jis"));
				// The first two comma fields of this line are what Check_EditStepCsvFile,
				// Get_EditStepSize and Load_EditStepData compare against their header constants.
				sw.WriteLine("Format,NORRATRA_NormalSeq,1.01");
		        sw.WriteLine("Memo,"            + Edit_Func_Memo_txt.Text);
		        // Each key line carries a bracketed legend as a third field. The loader reads only
		        // the second field, so the legend is ignored on load.
		        sw.WriteLine("Mode,"            + Edit_Func_Mode_cmb.Text + ",(CC  CR  CV  CP)");
		        sw.WriteLine("Voltage range,"   + ((Edit_Func_Volt_cmb.SelectedIndex == 0) ? "0" : "2") + ",(0:High  2:Low)");
		        sw.WriteLine("Current range,"   + Edit_Func_Curr_cmb.SelectedIndex.ToString() + ",(0:High  1:Middole  2:Low)");
		        // An endless loop is written as 0, which the loader maps back to the checked
		        // endless state.
		        sw.WriteLine("Loop,"            + (Edit_Func_Loop_chk.Checked ? "0" : Edit_Func_Loop_nud.Value.ToString()) + ",(0:∞  1～9999:Loop)");
		        sw.WriteLine("Chain,"           + (Edit_Func_Chain_cmb.SelectedIndex).ToString() + ",(0:OFF  1～10:No)");
				// OFF is written as -1 and an empty text box as 0, matching the negative and zero
				// cases of the LAST LOAD branch.
				sw.WriteLine("Last load,"       + (!Edit_Func_Last_chk.Checked ? "-1" : (Edit_Func_Last_txt.Text.Length == 0) ? "0" : Edit_Func_Last_txt.Text) + ",(-1:OFF  0～:Value)");
		        sw.WriteLine("CR Priority,"     + Get_Bool2Str(Top_CrPriority_chk.Checked) + ",(0:No  1:Yes)");
		        // The CR Last value is written only in CR mode. Otherwise the field is empty,
		        // which the loader ignores because the mode is not CR.
		        sw.WriteLine("CR Last,"         + ((Edit_Func_Mode_cmb.SelectedIndex == 1) ? (Edit_Func_Open_chk.Checked ? "OPEN" : Edit_Func_CrLast_txt.Text) : "") + ",(OPEN  0～:Value)");
				// The blank line splits into a single field, so the loader skips it.
				sw.WriteLine("");
				// The heading row starts with "No". The loader uses this line to unlock step
				// counting in Get_EditStepSize, and it fails the number test in
				// Read_EditStepCsvFile.
				string msg = "No";
				for (int i = 0; i < Edit_StepList_dgv.ColumnCount; i++)
				{
					// Column titles come from s_ButtonMsg starting at row 45. The grid's column
					// count must therefore fit within that table.
					msg += ("," + s_ButtonMsg[i + 45, 1]);
				}
				sw.WriteLine(msg);
				int mrow = Get_Edit_StepList_MaxRow();
		        for (int j = 0; j < mrow; j++)
		        {
					// Rows are numbered from 1 in grid order, which keeps them inside the 1 to
					// 1000 range the loader accepts as long as there are no more than 1000 rows.
					msg = (j + 1).ToString();
					for (int i = 0; i < Edit_StepList_dgv.ColumnCount;  i++)
					{
						if (i == 6)
						{
							// In CV mode (index 2), column 6 is always written as OFF, whatever
							// the grid holds.
							msg += ("," + ((Edit_Func_Mode_cmb.SelectedIndex == 2) ? "OFF" : Get_DataGridViewStr(i, j, Edit_StepList_dgv)));
						}
						else if (i == 9)
						{
							// Column 9, the CR value, is written only in CR mode. Otherwise it is
							// left empty, and the loader then derives it from the set value.
							msg += ("," + ((Edit_Func_Mode_cmb.SelectedIndex == 1) ? Get_DataGridViewStr(i, j, Edit_StepList_dgv) : ""));
						}
						else
						{
							msg += ("," + Get_DataGridViewStr(i, j, Edit_StepList_dgv));
						}
					}
					sw.WriteLine(msg);
				}
				sw.Close();
			}
			catch (Exception e)
			{
				if (sw != null)
				{
					sw.Close();
				}
				// Unlike the boot-file save, a write failure here shows the exception message to
				// the user.
				Disp_ErrorMsg(0, e.Message);
			}
		}
//===============================================================================================//
//      NORRATRA
//===============================================================================================//
		private decimal Get_NorratraRatedData(int func, int rng)
		{
			decimal result = 0.0M;
			// Voltage (0) and maximum set voltage (4) have two ranges: any nonzero rng gives a
			// tenth. The other functions have three ranges, where rng 2 gives a hundredth and any
			// other nonzero rng gives a tenth. For example, a base of 60 gives 6 for rng 1 and 0.6
			// for rng 2. An unknown func gives 0.
			switch (func)
			{
			case 0:
				result = Get_NorratraRatedVoltage();
				if (rng != 0)
				{
					return result * 0.1M;
				}
				return result;
			case 1:
				result = Get_NorratraRatedCurrent();
				break;
			case 2:
				result = Get_NorratraMaxSetCurr();
				break;
			case 3:
				result = Get_NorratraMaxSetRes();
				break;
			case 4:
				result = Get_NorratraMaxSetVolt();
				if (rng != 0)
				{
					return result * 0.1M;
				}
				return result;
			case 5:
				result = Get_NorratraMaxSetPower();
				break;
			}
			if (rng == 0)
			{
				return result;
			}
			else if (rng == 2)
			{
				return result * 0.01M;
			}
			return result * 0.1M;
		}

        private decimal Get_NorratraRatedVoltage()
        {
            // The three listed model strings are rated at 800; any other value of s_EditModel,
            // including null, gives 150.
            switch (s_EditModel)
            {
            case "NORRATRA-175H":
            case "NORRATRA-350H":
            case "NORRATRA-1050H":
                return 800.0M;
            }
            return 150.0M;
        }
	}
}
