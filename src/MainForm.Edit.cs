/*
 * Drives the step-editing tab: a ten-column step grid (column 0 the set value, 1-4
 * hours/minutes/seconds/milliseconds, 5-8 ON/OFF flags, 9 the CR value), plus fill, insert and
 * delete tools, a single-cell edit panel, format checks, per-memory step counts and a waveform
 * preview. Most handlers change the grid, then call SetNo_StepList_dgv to renumber the row headers
 * and Enable_Edit_Function to refresh enabled states and the memory-count table. s_BootInit makes
 * the refresh handlers do nothing during start-up. s_MaxValue, set by Edit_SelectModeView, bounds
 * the input checks and range labels. Columns 0 and 9 are kept as reciprocals through
 * Edit_Convert_Cr2mS and Edit_Convert_mS2Cr, which both compute 1000 divided by the value.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Management;	//WMI使用
using System.Windows.Forms;

namespace DorreRa
{
    public partial class MainForm : Form
    {
		#region ■ 正順書込用のコントロールイベント

		/// <summary>
		/// 行削除
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Edit_Row_Delete_bt_Click(object sender, EventArgs e)
		{
			// The selection flags are copied before anything is removed, so the removal loop reads
			// a fixed snapshot instead of the grid's changing selection.
			if (Edit_MultSelect_chk.Checked)
			{
				// The snapshot is sized from RowCount, which includes the new-row line, so it
				// covers every index the removal loop can visit.
				int MaxRow = Edit_StepList_dgv.RowCount;
				bool[] SelectRow = new bool[MaxRow];
				for (int row = 0; row < MaxRow; row++)
				{
					SelectRow[row] = Edit_StepList_dgv.Rows[row].Selected;
				}
				// Rows are removed from the bottom up so that removing one row does not shift the
				// indexes of the selected rows still waiting to be removed; the new-row line is never removed.
				for (int row = Get_Edit_StepList_MaxRow() - 1; 0 <= row; row--)
				{
					if (SelectRow[row])
					{
						Edit_StepList_dgv.Rows.RemoveAt(row);
					}
				}
				SetNo_StepList_dgv();
				Enable_Edit_Function();
			}
			else
			{
				// Single-selection path: only the row holding the current cell is removed. With no
				// selection (-1), or with the new-row line selected, the bounds test fails and
				// nothing changes.
				int row = SelectDataGridViewRow(Edit_StepList_dgv);
				if (0 <= row && row < Get_Edit_StepList_MaxRow())
				{
					Edit_StepList_dgv.Rows.RemoveAt(row);
					SetNo_StepList_dgv();
					Enable_Edit_Function();
				}
			}
		}

		/// <summary>
		/// 全行削除
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Edit_Row_AllDelete_bt_Click(object sender, EventArgs e)
		{
			// No renumbering is needed because no rows remain. The refresh writes a step count of
			// 0 for the current memory.
			Edit_StepList_dgv.Rows.Clear();
			Enable_Edit_Function();
		}
		/// <summary>
		/// 行複数選択
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Edit_MultSelect_chk_CheckedChanged(object sender, EventArgs e)
		{
			// The current cell is cleared both before and after Enable_Edit_Function switches
			// MultiSelect and SelectionMode, so no cell or row is left selected across the mode
			// change.
			Edit_StepList_dgv.CurrentCell = null;
			Enable_Edit_Function();
			Edit_StepList_dgv.CurrentCell = null;
		}
		/// <summary>
		/// フィル機能
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Edit_Fill_Execut_bt_Click(object sender, EventArgs e)
		{
			/* データを選択する */
			decimal dat = 0;
			// If either text does not parse, TryParse leaves 0, so the fill then starts from 0 or
			// steps by 0.
			decimal.TryParse(Edit_Fill_StartV_txt.Text, out dat);
			decimal step = 0;
			decimal.TryParse(Edit_Fill_StepV_txt.Text, out step);
			int sel_c = SelectDataGridViewCol(Edit_StepList_dgv);
			int sel_r = SelectDataGridViewRow(Edit_StepList_dgv);
			// The column is reset together with the row so that the CurrentCell assignment after
			// the loop points at a real cell.
			if (sel_r < 0) { sel_c = 0; sel_r = 0; }	/* 選択なしは先頭行から */
			/* セルを更新する */
			int row = sel_r;
			// The repeat count is the number of rows written. For example, with 3 data rows, a
			// start at row 1, repeat 5 and Add Row off, rows 1 and 2 are written and the loop
			// stops at row 3.
			int lop = (int)Edit_Fill_Repet_nud.Value;
			while (0 < lop)
			{
				if (Get_Edit_StepList_MaxRow() <= row)
				{
					// A row is added only when Add Row is checked and the index is below 1000,
					// which matches the limit in Edit_Row_Insert_bt_Click. Otherwise the fill
					// stops at the end of the data.
					if (Edit_Fill_AddRow_chk.Checked && row < 1000)
					{	/* 追加行有効の場合 */
						Edit_StepList_dgv.Rows.Insert(row, 1);
					}
					else
					{
						break;
					}
				}
				Set_Fill_OneData(row, dat);
				if (Edit_Fill_StepV_chk.Checked)
				{
					// The value is clamped from below at 0.1. For example, start 1 and step -0.4
					// write 1, 0.6, 0.2, then 0.1 for every later row.
					dat += step;
					if (dat < 0.1M) { dat = 0.1M; }
				}
				lop--;
				row++;
			}
			/* 表示処理 */
			SetNo_StepList_dgv();
			// The selection returns to the cell where the fill started, not to the last row
			// written.
			Edit_StepList_dgv.CurrentCell = Edit_StepList_dgv[sel_c, sel_r];
			Enable_Edit_Function();
		}
		/// <summary>
		/// フィル実行の１行あたりの処理
		/// </summary>
		/// <param name="row"></param>
		/// <param name="dat"></param>
		private void Set_Fill_OneData(int row, decimal dat)
		{
			// CR priority applies only while its checkbox is enabled, which Enable_Edit_Function
			// allows in mode index 1 alone. In that case dat is the CR value for column 9, and
			// column 0 gets its converted counterpart. Otherwise dat goes to column 0 and column 9
			// is derived from it.
			if (Edit_Fill_CrPriority_chk.Enabled && Edit_Fill_CrPriority_chk.Checked)
			{   /* CR指定優先の場合 */
				// A value under 1e-7 counts as zero and is written as OPEN, with "0" in column 0.
				// This matches Edit_Convert_mS2Cr returning "OPEN" for a zero value.
				if (dat < 0.0000001M)
				{	/* CR=OPEN(デフォルト設定) */
					Set_Edit_StepList_dgv(0, row, Edit_Fill_StartV_chk.Checked, "0");
					Set_Edit_StepList_dgv(9, row, Edit_Fill_StartV_chk.Checked, "OPEN");
				}
				else
				{	/* CR値指定 */
					// Worked example: dat 50 goes to column 9, and column 0 gets 1000 / 50 = 20,
					// formatted by Get_Data_mS2Str as "20".
					Set_Edit_StepList_dgv(0, row, Edit_Fill_StartV_chk.Checked, Edit_Convert_Cr2mS(dat.ToString(), false));
					Set_Edit_StepList_dgv(9, row, Edit_Fill_StartV_chk.Checked, dat.ToString());
				}
			}
			else
			{	/* DT指定優先の場合 */
				Set_Edit_StepList_dgv(0, row, Edit_Fill_StartV_chk.Checked, dat.ToString());
				Set_Edit_StepList_dgv(9, row, Edit_Fill_StartV_chk.Checked, Edit_Convert_mS2Cr(dat.ToString()));
			}
			// Columns 1-8 take the fill control values only where their checkboxes are ticked.
			// Unticked columns keep their content, and only blank cells get a default.
			Set_Edit_StepList_dgv(1, row, Edit_Fill_Hour_chk.Checked, Edit_Fill_Hour_nud.Value.ToString());
			Set_Edit_StepList_dgv(2, row, Edit_Fill_Minute_chk.Checked, Edit_Fill_Minute_nud.Value.ToString());
			Set_Edit_StepList_dgv(3, row, Edit_Fill_Second_chk.Checked, Edit_Fill_Second_nud.Value.ToString());
			Set_Edit_StepList_dgv(4, row, Edit_Fill_MillSec_chk.Checked, Edit_Fill_MillSec_txt.Text);
			Set_Edit_StepList_dgv(5, row, Edit_Fill_Load_chk.Checked, Edit_Fill_Load_cmb.Text);
			Set_Edit_StepList_dgv(6, row, Edit_Fill_Ramp_chk.Checked, Edit_Fill_Ramp_cmb.Text);
			Set_Edit_StepList_dgv(7, row, Edit_Fill_Trig_chk.Checked, Edit_Fill_Trig_cmb.Text);
			Set_Edit_StepList_dgv(8, row, Edit_Fill_Pause_chk.Checked, Edit_Fill_Pause_cmb.Text);
		}
		/// <summary>
		/// フィル実行のセルデータ書込み処理
		/// </summary>
		/// <param name="col"></param>
		/// <param name="row"></param>
		/// <param name="flg"></param>
		/// <param name="str"></param>
		private void Set_Edit_StepList_dgv(int col, int row, bool flg, string str)
		{
			// A true flag overwrites the cell. With a false flag, a non-empty cell is left as it
			// is and an empty cell gets a default.
			if (flg)
			{
				Edit_StepList_dgv[col, row].Value = str;
			}
			else if (Get_DataGridViewStr(col, row, Edit_StepList_dgv) == "")
			{
				if (col == 9)
				{	/* DT設定からCR値を更新する */
					// The CR default is computed from column 0 of the same row, which is why
					// Set_Fill_OneData writes column 0 before column 9 in both branches.
					Edit_StepList_dgv[col, row].Value = Edit_Convert_mS2Cr(Get_DataGridViewStr(0, row, Edit_StepList_dgv));
				}
				else
				{	/* 更新フラグがない場合の初期値 */
					// Columns 5-8 are the ON/OFF flags and default to "OFF". Columns 0-4 default
					// to "0".
					Edit_StepList_dgv[col, row].Value = (5 <= col && col < 9) ? "OFF" : "0";
				}
			}
		}

		/// <summary>
		/// 編集タブの初期化(条件を既定値に戻し、ステップをすべて消す)
		/// </summary>
		private void Init_EditTabData()
		{
			Edit_Func_Memo_txt.Text = "";
			Edit_Func_Mode_cmb.SelectedIndex = 0;
			Edit_Func_Volt_cmb.SelectedIndex = 0;
			Edit_Func_Curr_cmb.SelectedIndex = 0;
			Edit_Func_Loop_chk.Checked = false;
			Edit_Func_Loop_nud.Value = 1;
			Edit_Func_Chain_cmb.SelectedIndex = 0;
			Edit_Func_Last_chk.Checked = false;
			Edit_Func_Last_txt.Text = "0";
			Edit_Func_Open_chk.Checked = true;
			// CR_OPEN_VALUE is the text shown for an OPEN final CR, paired with the OPEN checkbox
			// set just above.
			Edit_Func_CrLast_txt.Text = CR_OPEN_VALUE;
			Edit_StepList_dgv.Rows.Clear();
		}
		/// <summary>
		/// 編集タブのコントロールの有効/無効
		/// </summary>
		private void Enable_Edit_Function()
		{
			// Nothing is refreshed while s_BootInit is set. Mode index 1 is the one that shows the
			// CR column (see Edit_SelectModeView), so cr gates every CR-only control.
			if (s_BootInit) { return; }
			bool cr = (Edit_Func_Mode_cmb.SelectedIndex == 1);
			Edit_Func_Loop_nud.Enabled = !Edit_Func_Loop_chk.Checked;
			Edit_Func_Last_txt.Enabled = Edit_Func_Last_chk.Checked;
			// The OPEN choice and the final CR text apply only in CR mode with a final load set.
			// The CR text can be edited only when OPEN is off.
			Edit_Func_Open_chk.Enabled = cr && Edit_Func_Last_chk.Checked;
			Edit_Func_CrLast_txt.Enabled = cr && Edit_Func_Last_chk.Checked && !Edit_Func_Open_chk.Checked;
			Top_CrPriority_chk.Enabled = cr;
			Edit_Fill_CrPriority_chk.Enabled = cr;
			Pre_CrPriority_chk.Enabled = cr;
			/* 複数選択は行単位で選択する */
			Edit_StepList_dgv.MultiSelect = Edit_MultSelect_chk.Checked;
			// Multi-select switches to whole-row selection for deletion and disables the
			// single-cell edit panel, since that panel works on one cell.
			Edit_StepList_dgv.SelectionMode = Edit_MultSelect_chk.Checked ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect;
			Edit_SelectData_gb.Enabled = !Edit_MultSelect_chk.Checked;
			/* メモリー選択とコピーは全メモリー保存形式の時 */
			int mem = Get_SelectMemory() + 1;
			foreach (RadioButton rd in s_Edit_SelMem_rd) { rd.Enabled = Top_SaveAll_chk.Checked; }
			Edit_ToCopy_gb.Enabled = Top_SaveAll_chk.Checked;
			// Copying to the memory being edited is blocked by disabling the button when the
			// target equals the current memory.
			Edit_ToCopy_bt.Enabled = (Edit_ToCopy_nud.Value != mem);
			// Every refresh stores the grid's current step count in the WRITE row for this memory,
			// so the total and remaining counts follow each edit.
			Set_StepSizeData((int)DATTABLE_COUNT_SIZE.WRITE, mem, Get_Edit_StepList_MaxRow());
			// s_SelCursol is true only during the mouse-click and arrow-key handlers, so only
			// those refresh the edit panel for the selected cell.
			if (s_SelCursol)
			{
				Display_StepData_gb(SelectDataGridViewCol(Edit_StepList_dgv), SelectDataGridViewRow(Edit_StepList_dgv));
			}
		}
		/// <summary>
		/// 負荷モードとレンジによる最大値・表示の切り替え
		/// </summary>
		private void Edit_SelectModeView()
		{
			int sel = Edit_Func_Mode_cmb.SelectedIndex;
			if (s_BootInit || sel < 0) { return; }
			// Voltage combo index 0 maps to rated range 0, and any other index maps to range 2.
			int vrng = (Edit_Func_Volt_cmb.SelectedIndex == 0) ? 0 : 2;
			/* Check_StepListFormat と同じ最大値 */
			s_MaxValue = (sel == 2) ? Get_NorratraRatedData(4, vrng) : Get_NorratraRatedData(sel + 2, Edit_Func_Curr_cmb.SelectedIndex);
			for (int rng = 0; rng < 3; rng++)
			{	/* CVモードの電圧レンジは High/Low のみ */
				// Rows 0-2 show each range's maximum. In mode 2 the middle row is left blank and
				// rows 0 and 2 show the voltage ranges.
				Edit_MaxInput_dgv[1, rng].Value = (sel != 2) ? Get_NorratraRatedData(sel + 2, rng).ToString() : (rng == 1) ? "" : Get_NorratraRatedData(4, rng).ToString();
			}
			// The unit is indexed by the mode index, so the mode combo must have at most four
			// entries. Column 9 is shown only in mode 1.
			string[] unit = { "[A]", "[mS]", "[V]", "[W]" };
			Edit_MaxInput_dgv.Columns[1].HeaderText = s_ButtonMsg[45, s_LanguageSet] + unit[sel];
			Edit_StepList_dgv.Columns[0].HeaderText = s_ButtonMsg[45, s_LanguageSet] + unit[sel];
			Edit_StepList_dgv.Columns[9].Visible = (sel == 1);
		}
		/// <summary>
		/// 全メモリー保存形式でのメモリー切り替え(離れるメモリーを保存し、新しいメモリーを読む)
		/// </summary>
		private void Edit_SelMem_rd_CheckedChanged(object sender, EventArgs e)
		{
			// The button being left reports the change; by then the new one is already checked.
			if (s_BootInit || ((RadioButton)sender).Checked || !Top_SaveAll_chk.Checked) { return; }
			// Array.IndexOf is zero-based, so adding 1 gives the number of the memory being left.
			int left = Array.IndexOf(s_Edit_SelMem_rd, sender) + 1;
			// The grid is saved to the file of the memory being left before the new memory's file
			// is loaded, because the load replaces the grid contents.
			Save_EditStepDataFile(SetupInitFileName(2, left));
			Set_StepSizeData((int)DATTABLE_COUNT_SIZE.WRITE, left, Get_Edit_StepList_MaxRow());
			Load_EditStepFile(true, SetupInitFileName(2, Get_SelectMemory() + 1));
		}
		private void Edit_Func_ModeChanged(object sender, EventArgs e)
		{
			// The view is updated before the enable refresh, so s_MaxValue and the column headers
			// are current when the edit panel is redrawn.
			Edit_SelectModeView();
			Enable_Edit_Function();
		}
		private void Edit_Func_RangeChanged(object sender, EventArgs e)
		{
			Edit_SelectModeView();
			Enable_Edit_Function();
		}
		private void Edit_Func_Loop_chk_CheckedChanged(object sender, EventArgs e)
		{
			Enable_Edit_Function();
		}
		private void Edit_Func_Chain_cmb_SelectedIndexChanged(object sender, EventArgs e)
		{
			Enable_Edit_Function();
		}
		private void Edit_Func_Open_chk_CheckedChanged(object sender, EventArgs e)
		{
			if (!s_BootInit && Edit_Func_Open_chk.Checked)
			{
				Edit_Func_CrLast_txt.Text = CR_OPEN_VALUE;
			}
			Enable_Edit_Function();
		}
		private void Top_CrPriority_chk_CheckedChanged(object sender, EventArgs e)
		{
			Edit_SelectModeView();
			Enable_Edit_Function();
		}
		/// <summary>
		/// 終了時の負荷設定 mS値 -> Ω値
		/// </summary>
		private void Edit_Func_Last_txt_TextChanged(object sender, EventArgs e)
		{
			// Typing a final load value in mS updates the final CR text and the OPEN checkbox
			// through Set_Edit_FuncCrLast.
			if (!s_BootInit) { Set_Edit_FuncCrLast(); }
		}
		/// <summary>
		/// 終了時の負荷設定 Ω値とOPENを mS値に合わせる
		/// </summary>
		private void Set_Edit_FuncCrLast()
		{
			// Example: "20" gives 1000 / 20 = "50", while "0" or unparsable text gives OPEN and
			// shows CR_OPEN_VALUE.
			string cr = Edit_Convert_mS2Cr(Edit_Func_Last_txt.Text);
			// The CR handler is detached during the write so that it does not convert the value
			// back into the mS box being typed in, which would start an endless exchange between
			// the two boxes.
			Edit_Func_CrLast_txt.TextChanged -= Edit_Func_CrLast_txt_TextChanged;
			Edit_Func_CrLast_txt.Text = (cr == "OPEN") ? CR_OPEN_VALUE : cr;
			Edit_Func_CrLast_txt.TextChanged += Edit_Func_CrLast_txt_TextChanged;
			Edit_Func_Open_chk.Checked = (cr == "OPEN");
		}
		/// <summary>
		/// 終了時の負荷設定 Ω値 -> mS値
		/// </summary>
		private void Edit_Func_CrLast_txt_TextChanged(object sender, EventArgs e)
		{
			if (s_BootInit) { return; }
			// This mirrors Set_Edit_FuncCrLast: the mS handler is detached so that writing the
			// converted value does not echo back into the CR box.
			Edit_Func_Last_txt.TextChanged -= Edit_Func_Last_txt_TextChanged;
			Edit_Func_Last_txt.Text = Edit_Convert_Cr2mS(Edit_Func_CrLast_txt.Text, false);
			Edit_Func_Last_txt.TextChanged += Edit_Func_Last_txt_TextChanged;
		}
		/// <summary>
		/// 範囲設定の入力値チェック(数値でない・範囲外はエラー色)
		/// </summary>
		private void Edit_Fill_DigText_TextChanged(object sender, EventArgs e)
		{
			TextBox tb = (TextBox)sender;
			// The upper limit is 999.95 for the milliseconds box, 1e10 when CR priority is active,
			// and s_MaxValue otherwise. Only the step box accepts negative values, down to -max.
			decimal max = (tb == Edit_Fill_MillSec_txt) ? 999.95M
				: (Edit_Fill_CrPriority_chk.Enabled && Edit_Fill_CrPriority_chk.Checked) ? 10000000000M : s_MaxValue;
			decimal min = (tb == Edit_Fill_StepV_txt) ? -max : 0;
			decimal val;
			// Empty text counts as valid, so clearing a box never shows the error color.
			bool ok = (tb.Text == "") || (decimal.TryParse(tb.Text, out val) && min <= val && val <= max);
			tb.BackColor = ok ? SystemColors.Window : ErrorColor_lbl.BackColor;
		}
		/// <summary>
		/// 選択データの入力値チェック(Display_StepData_gb の範囲)
		/// </summary>
		private void Edit_SelDat_Value_txt_TextChanged(object sender, EventArgs e)
		{
			int col = SelectDataGridViewCol(Edit_StepList_dgv);
			decimal[] max = { s_MaxValue, 999, 59, 59, 999.95M };
			// The limits match the labels in Display_StepData_gb. The CR column's lower bound is
			// the CR that converts back to the maximum, for example s_MaxValue 200 gives 1000 /
			// 200 = 5. Any other column gets an upper bound of 0.
			decimal hi = (col == 9) ? 10000000000M : (0 <= col && col < 5) ? max[col] : 0;
			decimal lo = (col == 9 && 0.0000001M < s_MaxValue) ? 1000M / s_MaxValue : 0;
			decimal val;
			bool ok = (Edit_SelDat_Value_txt.Text == "") || (decimal.TryParse(Edit_SelDat_Value_txt.Text, out val) && lo <= val && val <= hi);
			Edit_SelDat_Value_txt.BackColor = ok ? SystemColors.Window : ErrorColor_lbl.BackColor;
		}
		private void Edit_Func_Float_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!Check_FloatKeyTextBox(e.KeyChar, ((TextBox)sender).Text))
			{
				e.Handled = true;
			}
		}
		private void Edit_Func_PolFloat_KeyPress(object sender, KeyPressEventArgs e)
		{
			TextBox tb = (TextBox)sender;
			/* 先頭のマイナスを許可する(範囲設定のステップ値) */
			if (e.KeyChar == '-' && tb.SelectionStart == 0 && tb.Text.IndexOf('-') < 0) { return; }
			Edit_Func_Float_KeyPress(sender, e);
		}
		private void Edit_Func_Memo_txt_KeyPress(object sender, KeyPressEventArgs e)
		{
			/* CSVで読める文字: 0-9, A-Z, スペース, '-', '_' */
			char c = e.KeyChar;
			// Only digits, upper-case letters, space, '-', '_' and backspace are allowed. Any
			// other key, lower-case letters included, is discarded.
			if (('0' <= c && c <= '9') || ('A' <= c && c <= 'Z') || c == ' ' || c == '-' || c == '_' || c == '\b') { return; }
			e.Handled = true;
		}
		/// <summary>
		/// 行挿入
		/// </summary>
		private void Edit_Row_Insert_bt_Click(object sender, EventArgs e)
		{
			// The grid is capped at 1000 steps. If nothing is selected, or the index lies past the
			// data, the new row is appended at the end.
			int max = Get_Edit_StepList_MaxRow();
			if (1000 <= max) { return; }
			int row = SelectDataGridViewRow(Edit_StepList_dgv);
			if (row < 0 || max < row) { row = max; }
			Edit_StepList_dgv.Rows.Insert(row, 1);
			// Passing -1 as the column matches no column, so all ten cells get their defaults.
			Set_StepList_NoneData(-1, row);
			SetNo_StepList_dgv();
			Enable_Edit_Function();
		}
		/// <summary>
		/// 編集データをメモリーNにコピーする
		/// </summary>
		private void Edit_ToCopy_bt_Click(object sender, EventArgs e)
		{
			// The current grid is saved under the target memory's file name, and then every
			// memory's count is rebuilt.
			Save_EditStepDataFile(SetupInitFileName(2, (int)Edit_ToCopy_nud.Value));
			Set_EditStepSizeAllUpdate(Top_SaveAll_chk.Checked);
		}
		private void Edit_ToCopy_nud_ValueChanged(object sender, EventArgs e)
		{
			Enable_Edit_Function();
		}
		private void Edit_NorratraAllMemory_chk_CheckedChanged(object sender, EventArgs e)
		{
			Enable_Conn_Function();
		}
		private void Edit_MemoryInfo_dgv_Click(object sender, EventArgs e)
		{
			/* 表示のみ */
			Edit_MemoryInfo_dgv.ClearSelection();
		}
		/// <summary>
		/// メモリー情報のステップ数を設定する(mem 0 = 全メモリー)、合計と残メモリーを更新する
		/// </summary>
		private void Set_StepSizeData(int row, int mem, int count)
		{
			// Memory 0 updates columns 1-10 together. Any other memory updates only its own
			// column, and column 11 holds the total.
			for (int i = (mem == 0) ? 1 : mem; i <= ((mem == 0) ? 10 : mem); i++)
			{
				Edit_MemoryInfo_dgv[i, row].Value = count.ToString();
			}
			int total = 0;
			for (int i = 1; i <= 10; i++)
			{
				total += Get_DataGridViewInt(i, row, Edit_MemoryInfo_dgv);
			}
			Edit_MemoryInfo_dgv[11, row].Value = total.ToString();
			/* 書込み後の残り(Edit_NorratraAcc_Write_bt_Click と同じ数え方) */
			int rd = (int)DATTABLE_COUNT_SIZE.READ, wr = (int)DATTABLE_COUNT_SIZE.WRITE, sel = Get_SelectMemory() + 1;
			// In all-memory format the WRITE total counts as used. Otherwise the current memory's
			// READ count is swapped for its WRITE count. For example, READ total 600, selected
			// READ 100 and WRITE 150 give 650 used and 350 remaining.
			int used = Top_SaveAll_chk.Checked ? Get_DataGridViewInt(11, wr, Edit_MemoryInfo_dgv)
				: Get_DataGridViewInt(11, rd, Edit_MemoryInfo_dgv) - Get_DataGridViewInt(sel, rd, Edit_MemoryInfo_dgv) + Get_DataGridViewInt(sel, wr, Edit_MemoryInfo_dgv);
			Edit_RemainMemory_lbl.Text = (1000 - used).ToString();
		}
		/// <summary>
		/// 全メモリーの編集サイズ(編集中のメモリーはグリッドから、ほかは全メモリー保存形式の時ファイルから)
		/// </summary>
		private void Set_EditStepSizeAllUpdate(bool all)
		{
			int sel = Get_SelectMemory() + 1;
			for (int mem = 1; mem <= 10; mem++)
			{
				// The memory being edited is counted from the grid. The others are read from their
				// files in all-memory format and set to 0 otherwise.
				int count = (mem == sel) ? Get_Edit_StepList_MaxRow() : all ? Get_EditStepSize(SetupInitFileName(2, mem)) : 0;
				Set_StepSizeData((int)DATTABLE_COUNT_SIZE.WRITE, mem, count);
			}
		}
		#endregion

		#region ■ 正順書込の編集データチェック

		/// <summary>
		/// データチェック
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Edit_DataCheck_bt_Click(object sender, EventArgs e)
		{
            // When any error is found, the view moves to tab page index 3.
            if (0 < Check_StepListFormat(0))
            {
                tabControl1.SelectedIndex = 3;
            }
        }

		/// <summary>
		/// 編集データチェック結果表示
		/// </summary>
		/// <param name="mode"></param>
		private int Check_StepListFormat(int mode)
		{
			// Check_StepListFormat returns the number of error messages written to
			// Check_ErrorMsg_txt, so 0 means the data passed. Mode 1 also requires at least two
			// steps.
			int err = 0;
			Check_ErrorMsg_txt.Text = "";
			// Current range index 2 is rejected unless Get_NorratraLowRange reports true.
			if (!Get_NorratraLowRange() && Edit_Func_Curr_cmb.SelectedIndex == 2)
			{	/* 最大電流が1000mAを超えると高域側で出力ができない */
				Set_StepDataErrorMsg(ref err, s_MsgData[24, s_LanguageSet]);
			}
			int sel = Edit_Func_Mode_cmb.SelectedIndex;
			decimal step_max = Get_NorratraRatedData(sel + 2, Edit_Func_Curr_cmb.SelectedIndex);
			if (sel == 2)
			{	/* 負荷モードの場合、負荷電圧が最大値 */
				step_max = Get_NorratraRatedData(sel + 2, ((Edit_Func_Volt_cmb.SelectedIndex == 0) ? 0 : 2));
			}
			/* ステップデータの総数をチェック(1行は不用) */
			int step_num = Get_Edit_StepList_MaxRow();
			if (step_num < 2 && mode == 1)
			{
				Set_StepDataErrorMsg(ref err, s_MsgData[4, s_LanguageSet]);
			}
			/* ステップデータのチェック */
			for (int row = 0; row < step_num && err < 50; row++)
			{
				Chk_StepLineData(ref err, row, step_max, sel);
			}
			// The caret is moved to the start so that the first messages are the ones shown.
			Check_ErrorMsg_txt.SelectionStart = 0;
			return err;
		}
		/// <summary>
		/// ステップデータをチェックする
		/// </summary>
		/// <param name="err"></param>
		/// <param name="row"></param>
		/// <param name="sel"></param>
		private void Chk_StepLineData(ref int err, int row, decimal vmax, int sel)
		{
			string ebuf = "";
			// Column 0 must parse and lie between 0 and vmax. A parse failure and an out-of-range
			// value produce different messages.
			string str = Get_DataGridViewStr(0, row, Edit_StepList_dgv);
			decimal dat = 0.0M;
			if (!decimal.TryParse(str, out dat))
			{	/* 数値変換できない状態はエラー */
				ebuf += s_MsgData[11, s_LanguageSet] + "\r\n";
			}
			else if (dat < 0.0M || vmax < dat)
			{
				ebuf += s_MsgData[12, s_LanguageSet] + "\r\n";
			}
			/* 行時間が0s ～ 999h59m59s999msの範囲内 */
			decimal time = Get_SelRowTime(row);
			// Row times below 0.00005 or at 3600000 and above each add a message.
			if (time < 0.00005M)
			{
				ebuf += s_MsgData[5, s_LanguageSet] + "\r\n";
			}
			if (3600000 <= time)
			{
				ebuf += s_MsgData[6, s_LanguageSet] + "\r\n";
			}
			/* 項目チェック */
			for (int col = 0; col < 4; col++)
			{
				str = Get_DataGridViewStr(col + 5, row, Edit_StepList_dgv);
				// The flag text must be exactly "ON" or "OFF". Messages 7-10 map to flag columns
				// 5-8.
				if (str != "ON" && str != "OFF")
				{
					ebuf += s_MsgData[col + 7, s_LanguageSet] + "\r\n";
				}
				// CV (mode index 2) sends no Ramp, so column 6 is not checked in that mode.
				if (sel == 2 && col == 0) { col++; }
			}
			if (0 < ebuf.Length)
			{
				// All of a row's problems are grouped under one 1-based "Step n" header and count
				// as a single error.
				Set_StepDataErrorMsg(ref err, "Step " + (row + 1).ToString() + " )\r\n" + ebuf);
			}
		}
		/// <summary>
		/// エラーメッセージを編集"Edit_ErrMsg_txt"に表示する
		/// </summary>
		/// <param name="err"></param>
		/// <param name="msg"></param>
		private void Set_StepDataErrorMsg(ref int err, string msg)
		{
			err++;
			Check_ErrorMsg_txt.Text += msg + "\r\n";
		}

		/// <summary>
		/// 編集テーブルの最高行番号を応答する
		/// </summary>
		/// <returns></returns>
		private int Get_Edit_StepList_MaxRow()
		{
			// The editable new-row line is excluded while AllowUserToAddRows is on, so callers get
			// the number of real steps.
			return Edit_StepList_dgv.RowCount - (Edit_StepList_dgv.AllowUserToAddRows ? 1 : 0);
		}

		#endregion

		#region ■ 正順書込の修正ユーティリティ

		/// <summary>
		/// 10msbyteへの変換
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Edit_SelDat_Value_txt_KeyPress(object sender, KeyPressEventArgs e)
		{
			// The panel's text box shares the same key filter as the grid's edit control. What is
			// accepted depends on the grid's selected column.
			if (!Check_DigitKeyTextBox(e.KeyChar, Edit_SelDat_Value_txt.Text))
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// 選択のデータをキーボードで設定する
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Edit_SelDat_Value_txt_KeyUp(object sender, KeyEventArgs e)
		{	/* ON/OFFの設定を行う */
			// Each key release copies the panel text into the selected cell. If the new-row line
			// is selected, Set_SelectCell_StepList_dgv adds a row.
			Set_SelectCell_StepList_dgv(Edit_SelDat_Value_txt.Text);
		}
		/// <summary>
		/// 修正ユーティリティの ON設定用
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Edit_SelDat_On_rd_Click(object sender, EventArgs e)
		{
			/* データを選択する */
			int sel_c = SelectDataGridViewCol(Edit_StepList_dgv);
			int sel_r = SelectDataGridViewRow(Edit_StepList_dgv);
			/* ON/OFFの設定を行う */
			Set_SelectCell_StepList_dgv("ON");
		}
		/// <summary>
		/// 修正ユーティリティの OFF設定用
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Edit_SelDat_Off_rd_Click(object sender, EventArgs e)
		{
			/* データを選択する */
			int sel_c = SelectDataGridViewCol(Edit_StepList_dgv);
			int sel_r = SelectDataGridViewRow(Edit_StepList_dgv);
			/* ON/OFFの設定を行う */
			Set_SelectCell_StepList_dgv("OFF");
		}
		/// <summary>
		/// 行列見移ダーのナンバリング
		/// </summary>
		private void SetNo_StepList_dgv()
		{
			// Row headers are numbered from 1, and the new-row line is left unnumbered.
			int max = Get_Edit_StepList_MaxRow();
			for (int row = 1; row <= max; row++)
			{
				Edit_StepList_dgv.Rows[row - 1].HeaderCell.Value = row.ToString();
			}
		}
		/// <summary>
		/// 各セルのデータの入力制限を行う
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Edit_StepList_dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			if (e.Control is DataGridViewTextBoxEditingControl)
			{
				DataGridView dgv = (DataGridView)sender;
				DataGridViewTextBoxEditingControl tb = (DataGridViewTextBoxEditingControl)e.Control;
				// Handlers are removed before being added because WinForms can reuse the same
				// editing control, and without the removal each edit would attach them once more.
				tb.KeyPress -= new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
				tb.KeyUp -= new KeyEventHandler(dataGridViewTextBox_KeyUp);
				tb.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
				tb.KeyUp += new KeyEventHandler(dataGridViewTextBox_KeyUp);
			}
		}
		/// <summary>
		/// DataGridViewでのキー入力の制限
		/// </summary>
		/// <param name="sender"></param>
        /// <param name="e"></param>
		private void dataGridViewTextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
            if (!Check_DigitKeyTextBox(e.KeyChar, ((TextBox)sender).Text))
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// 編集画面のデータグリッドのクリックと同時にパラメータを有効/無効にする
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Edit_StepList_dgv_MouseClick(object sender, MouseEventArgs e)
		{
			// s_SelCursol is set only for this call, so Enable_Edit_Function also shows the
			// clicked cell in the edit panel.
			s_SelCursol = true;
			Enable_Edit_Function();
			s_SelCursol = false;
		}
		/// <summary>
		/// 行の追加後のDataGridViewの初期化メソッド
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Edit_StepList_dgv_UserAddedRow(object sender, DataGridViewRowEventArgs e)
		{
			// The row being typed into: Mono raises this as soon as the current cell enters the new row.
			int row = SelectDataGridViewRow(Edit_StepList_dgv);
			// The cell being typed into is skipped, so the first keystroke is not overwritten by a
			// default.
			Edit_StepList_dgv.Rows[row].HeaderCell.Value = (row + 1).ToString();
			Set_StepList_NoneData(SelectDataGridViewCol(Edit_StepList_dgv), row);
		}
		/// <summary>
		/// 新規入力行のデータ構成
		/// </summary>
		/// <param name="col"></param>
		/// <param name="row"></param>
		private void Set_StepList_NoneData(int col, int row)
		{
			// Any column except col gets a default: "0" for columns 0-4, "OFF" for 5-8 and "OPEN"
			// for 9.
			for (int i = 0; i <= 4; i++)
			{   /* 入力データは"0"を設定(あとで正しく設定される) */
				if ((col != i))
				{
					Edit_StepList_dgv[i, row].Value = "0";
				}
			}
			for (int c = 5; c <= 8; c++)
			{   /* 入力データは"OFF"を設定(あとで正しく設定される) */
				if ((col != c))
				{
					Edit_StepList_dgv[c, row].Value = "OFF";
				}
			}
			if ((col != 9))
			{   /* 入力データは"OPEN"を設定(あとで正しく設定される) */
				Edit_StepList_dgv[9, row].Value = "OPEN";
			}
		}
		/// <summary>
		/// 選択するセルをマウスとキー操作により現在の位置に合わせる
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Edit_StepList_dgv_KeyUp(object sender, KeyEventArgs e)
		{
			// Key codes 37-40 are the arrow keys, which move the selection, so the panel is
			// refreshed the same way as after a mouse click.
			if (37 <= e.KeyValue && e.KeyValue <= 40) {
				s_SelCursol = true;
				Enable_Edit_Function();
				s_SelCursol = false;
			}
			// Delete (46) and Backspace (8) blank the selected cell.
			if (e.KeyValue == 46 || e.KeyValue == 8)
			{
				Set_SelectCell_StepList_dgv("");
				Enable_Edit_Function();
            }
        }
		/// <summary>
		/// 選択セルの文字列をセットする
		/// </summary>
		/// <param name="str"></param>
		private void Set_SelectCell_StepList_dgv(string str)
		{
			int col = SelectDataGridViewCol(Edit_StepList_dgv);
			int row = SelectDataGridViewRow(Edit_StepList_dgv);
			if (0 <= col && 0 <= row)
			{	/* 選択セルの文字列を更新する */
				string buf = str;
				// Inside the data the cell is written directly. When the new-row line is selected,
				// a real row is added first, numbered and made current, and its other cells get
				// defaults.
				if (row < Get_Edit_StepList_MaxRow())
				{
					Edit_StepList_dgv[col, row].Value = buf;
				}
				else
				{	/* 表の最大数が行数を超える場合は、最下部選択行に追加・編集する */
					if (buf != null)
					{
						Edit_StepList_dgv.Rows.Add();
						Edit_StepList_dgv.Rows[row].HeaderCell.Value = (row + 1).ToString();
						Edit_StepList_dgv.CurrentCell = Edit_StepList_dgv.Rows[row].Cells[col];
						Edit_StepList_dgv[col, row].Value = buf;
						Set_StepList_NoneData(col, row);
					}
				}
			}
		}
		/// <summary>
		/// ＣＳＶファイルのドラッグ＆ドロップに対応
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Edit_StepList_DragDrop(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				string[] drop_data = (string[])e.Data.GetData(DataFormats.FileDrop);
				foreach (string str in drop_data)
				{
					int idx = str.LastIndexOf(".");
					// Only the first dropped file that has a ".csv" extension is loaded. Names
					// with no extension, or with a dot at position 0, are skipped.
					if (0 < idx && idx + 4 <= str.Length && str.Substring(idx, 4).ToLower() == ".csv")
					{ /* フォルダ以外のcsvファイル */
                        Load_CsvStepDataFile(str);
						break;
					}
				}
			}
		}
		/// <summary>
		/// double型をCrの選択値に反映しCrへ値に反映する
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Edit_CrOpen_chk_Click(object sender, EventArgs e)
		{
			/* データを選択する */
			int sel_r = SelectDataGridViewRow(Edit_StepList_dgv);
			// When OPEN is checked, column 0 becomes "0" and column 9 "OPEN". Otherwise the panel
			// CR text goes to column 9 and its reciprocal goes to column 0.
			Edit_StepList_dgv[0, sel_r].Value = Edit_Convert_Cr2mS(Edit_SelDat_Value_txt.Text, Edit_CrOpen_chk.Checked);
			Edit_StepList_dgv[9, sel_r].Value = Edit_CrOpen_chk.Checked ? "OPEN" : Edit_SelDat_Value_txt.Text;
		}
		/// <summary>
		/// クロノス管理値をCR調整値に変換する
		/// </summary>
		/// <param name="val"></param>
		/// <returns></returns>
		private string Edit_Convert_Cr2mS(string msg, bool chk)
		{
			decimal val;
			// Unparsable text, a checked OPEN flag, or a value under 1e-7 all give "0". This keeps
			// 1000 / val away from division by zero.
			if (!decimal.TryParse(msg, out val)) { return "0"; }
			if (chk || val < 0.0000001M) { return "0"; }
			return Get_Data_mS2Str(val);
		}
		/// <summary>
		/// CR調整値をクロノス管理値に変換する
		/// </summary>
		/// <param name="val"></param>
		/// <returns></returns>
		private string Edit_Convert_mS2Cr(string msg)
		{
			decimal val;
			// Unparsable text and values of 1e-7 or less give "OPEN". Otherwise the result is 1000
			// / val.
			if (decimal.TryParse(msg, out val) && 0.0000001M < val) { return Get_Data_Cr2Str(val); }
			return "OPEN";
		}
		/// <summary>
		/// Cr値の表示用の文字に変換
		/// </summary>
		/// <param name="val"></param>
		/// <returns></returns>
		private string Get_Data_Cr2Str(decimal val)
		{
			/* double型を有効桁から10進数の桁数に変換する */
			int v, n;
			// Get_Data_Cr2Str keeps about seven significant digits. The number of integer digits n
			// sets the decimal places to 7 - n, and trailing zeros and any bare point are then
			// removed. Example: val 3 gives 333.333333333, n 3, F4, "333.3333". Results above six
			// integer digits are rounded to whole numbers.
			val = 1000M / val;
			string buf = val.ToString("F9");
			n = buf.IndexOf(".");
			if (6 < n) { return val.ToString("F0"); }
			string fmt = "F" + (7 - n).ToString().Trim(); ;
			buf = val.ToString(fmt);
			v = buf.Length-1;
			while (buf.Substring(v, 1) == "0") { v--; }
			if (buf.Substring(v, 1) == ".") { v--; }
			return buf.Substring(0, v + 1);
		}
		/// <summary>
		/// ms値の表示用の文字に変換
		/// </summary>
		/// <param name="val"></param>
		/// <returns></returns>
		private string Get_Data_mS2Str(decimal val)
		{
			/* double型を有効桁から10進数の桁数に変換する */
			int v, n;
			// Get_Data_mS2Str does the same with five significant digits. Example: val 7 gives
			// 142.857142857, n 3, F2, "142.86". Val 50 gives "20.000", which is trimmed to "20".
			val = 1000M / val;
			string buf = val.ToString("F7");
			n = buf.IndexOf(".");
			if (4 < n) { return val.ToString("F0"); }
			string fmt = "F" + (5 - n).ToString().Trim();
			buf = val.ToString(fmt);
			v = buf.Length - 1;
			while (buf.Substring(v, 1) == "0") { v--; }
			if (buf.Substring(v, 1) == ".") { v--; }
			return buf.Substring(0, v + 1);
		}

        #endregion

        #region ■ 正順書込の編集ユーティリティとDataGridView(Step Table)の連動

        /// <summary>
        /// 入力制限(define使用不可で直値による処理)
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private bool Check_DigitKeyTextBox(int code, string str)
		{
			int ln;
			// Every accepted or rejected key also clears the panel's OPEN checkbox.
			Edit_CrOpen_chk.Checked = false;
			int col = SelectDataGridViewCol(Edit_StepList_dgv);
			if (5 <= col && col <= 8)
			{
				// In flag columns, '0' selects OFF and '1' selects ON. The key itself is always
				// discarded, and dataGridViewTextBox_KeyUp then writes the chosen word.
				if (code == 48) { Edit_SelDat_Off_rd.Checked = true; }
				if (code == 49) { Edit_SelDat_On_rd.Checked = true; }
				return false;
			}
			if (48 <= code && code <= 57)
			{
				ln = Edit_SelDat_Value_txt.MaxLength;
				// The length caps are 4 characters for hours, 3 for minutes and seconds, and 6 for
				// milliseconds. The cap counts the whole current text, so a full field accepts no
				// more digits even when text is selected.
				if (col == 1) { ln = 4; }
				if (col == 2 || col == 3) { ln = 3; }
				if (col == 4) { ln = 6; }
				if (ln <= str.Length) { return false; }
				return true;
			}
			if (8 == code) { return true; }
			// A decimal point is allowed once, never as the first character, and only in columns
			// 0, 4 and 9.
			if (46 == code && str.IndexOf('.') < 0 && 0 < str.Length)
			{
				switch (col)
				{
				case 0:
				case 4:
				case 9: return true;
				}
			}
			return false;
		}

		/// <summary>
		/// 入力完了後にデータを"Edit_SelDat_Value_txt"へ転送する
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dataGridViewTextBox_KeyUp(object sender, KeyEventArgs e)
		{
			string str = ((TextBox)sender).Text;
			int col = SelectDataGridViewCol(Edit_StepList_dgv);
			switch (col)
			{
			// For number columns the typed cell text is mirrored into the edit panel while typing.
			case 0: Edit_SelDat_Value_txt.Text = str; break;
			case 1: Edit_SelDat_Value_txt.Text = str; break;
			case 2: Edit_SelDat_Value_txt.Text = str; break;
			case 3: Edit_SelDat_Value_txt.Text = str; break;
			case 4: Edit_SelDat_Value_txt.Text = str; break;
			case 5:
			case 6:
			case 7:
			case 8:
				((TextBox)sender).Text = Edit_SelDat_On_rd.Checked ? "ON" : "OFF";
				break;
			case 9: Edit_SelDat_Value_txt.Text = str; break;
			}
		}
		/// <summary>
		/// 文字列を時間データ[mS]に変換する
		/// </summary>
		/// <param name="str"></param>
		/// <returns></returns>
		private decimal Get_Str2Double(bool mode, string str)
		{
			if (str.Length == 0)
			{
				// Empty text gives 0.1 when mode is true. Empty text with mode false, or text that
				// does not parse, gives the value 9000000000000000000000000000.
				if (!mode) { return 9000000000000000000000000000M; }
				else { return 0.1M; }
			}
			decimal data = 0;
			if (decimal.TryParse(str, out data)) { return data; }
			return 9000000000000000000000000000M;
		}

		#endregion

		#region ■ 正順書込の修正ユーティリティ

		/// <summary>
		/// データ入力内容の表示を行う
		/// </summary>
		/// <param name="col"></param>
		/// <param name="row"></param>
		private void Display_StepData_gb(int col, int row)
		{
			// The panel is first cleared and disabled. A negative column or row leaves it in that
			// empty state.
			string str = Get_DataGridViewStr(col, row, Edit_StepList_dgv).ToUpper();
			Edit_SelDat_Value_txt.Enabled = false;
			Edit_CrOpen_chk.Enabled = false;
			Edit_SelDat_On_rd.Enabled = false;
			Edit_SelDat_Off_rd.Enabled = false;
			Edit_SelDat_Value_lbl.Text = "";
			Edit_SelDat_Value_txt.Text = "";
			Edit_SelDat_Msg_lbl.Text = "";
			if (col < 0 || row < 0)
			{
				return;
			}
			switch (col)
			{
			case 0: Edit_SelDat_Msg_lbl.Text = "(0 ～ " + s_MaxValue.ToString() + ")"; break;
			case 1: Edit_SelDat_Msg_lbl.Text = "(0 ～ 999)"; break;
			case 2: Edit_SelDat_Msg_lbl.Text = "(0 ～ 59)"; break;
			case 3: Edit_SelDat_Msg_lbl.Text = "(0 ～ 59)"; break;
			case 4: Edit_SelDat_Msg_lbl.Text = "(0 ～ 999.95)"; break;
			case 9:
				{	/* Cr-timeセルは、s_MaxValueの設定後に判定を行う */
					if (s_MaxValue < 0.0000001M) { Edit_SelDat_Msg_lbl.Text = ""; }
					else 
					{
						// Example: s_MaxValue 200 gives "5.00000000", cut to "5.00000". F8 always
						// yields at least ten characters, so the seven-character cut is always in
						// range.
						string min = (1000.0M / s_MaxValue).ToString("F8");
						Edit_SelDat_Msg_lbl.Text = "(" + min.Substring(0, 7) + " ～ 1e+10)";
					}
				}
				break;
			default:
				// Columns 5-8 fall through to here and use the ON/OFF radios. Any text other than
				// "ON" selects OFF.
				Edit_SelDat_Value_lbl.Text = "";
				Edit_SelDat_Msg_lbl.Text = Edit_StepList_dgv.Columns[col].HeaderText;
				Edit_SelDat_Msg_lbl.TextAlign = ContentAlignment.MiddleRight;
				Edit_SelDat_On_rd.Enabled = true;
				Edit_SelDat_Off_rd.Enabled = true;
				if (str == "ON") { Edit_SelDat_On_rd.Checked = true; }
				else { Edit_SelDat_Off_rd.Checked = true; }
				return;
			}
			Edit_SelDat_Value_lbl.Text = Edit_StepList_dgv.Columns[col].HeaderText;
			Edit_SelDat_Msg_lbl.TextAlign = ContentAlignment.MiddleLeft;
			Edit_SelDat_Value_txt.Enabled = true;
			if (col == 9)
			{	/* Cr-timeセルの選択状態を判断する */
				decimal val = 0;
				// A CR cell that does not parse, such as "OPEN", checks the OPEN box and shows
				// "0".
				if (decimal.TryParse(str, out val))
				{
					Edit_CrOpen_chk.Checked = false;
					Edit_SelDat_Value_txt.Text = str;
				}
				else
				{
					Edit_CrOpen_chk.Checked = true;
					Edit_SelDat_Value_txt.Text = "0";
				}
			}
			else
			{
				Edit_SelDat_Value_txt.Text = str;
			}
			// The OPEN checkbox is enabled only for the CR column while mode index 1 is selected.
			Edit_CrOpen_chk.Enabled = (col == 9 && Edit_Func_Mode_cmb.SelectedIndex==1) ? true : false;
		}

        #endregion

        #region ■ 正順書込の波形プレビュー

		/// <summary>
		/// 各ラジオボタンの動作
		/// </summary>
		private void Enable_Pre_Function()
		{
			bool f1, f2;
			if (s_BootInit) { return; }
			f1 = Pre_Ver_Data_rd.Checked;
			f2 = Pre_Ver_Spec_rd.Checked;
			// Vertical axis: the Data radio enables the data-range labels and the Spec radio
			// enables the typed limits.
			Pre_Ver_100_lbl.Enabled = Pre_Ver_0_lbl.Enabled = f1;
			Pre_Ver_High_txt.Enabled = Pre_Ver_Low_txt.Enabled = f2;
			// Horizontal step controls are enabled only while the Step axis is chosen, and the
			// time controls only while the Time axis is chosen. In each case Data or Spec picks
			// labels or text boxes.
			if (Pre_Hori_Step_rd.Checked)
			{
				f1 = Pre_Hori_Data_rd.Checked;
				f2 = Pre_Hori_Spec_rd.Checked;
			}
			else { f1 = f2 = false; }
			Pre_Hori_S100_lbl.Enabled = Pre_Hori_S0_lbl.Enabled = f1;
			Pre_Hori_Smax_txt.Enabled = Pre_Hori_Smin_txt.Enabled = f2;
			if (Pre_Hori_Time_rd.Checked)
			{
				f1 = Pre_Hori_Data_rd.Checked;
				f2 = Pre_Hori_Spec_rd.Checked;
			}
			else { f1 = f2 = false; }
			Pre_Hori_T100_lbl.Enabled = Pre_Hori_T0_lbl.Enabled = f1;
			Pre_Hori_Tmax_txt.Enabled = Pre_Hori_Tmin_txt.Enabled = f2;
		}
		/// <summary>
		/// 各ラジオボタンの動作
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Pre_Select_rd_CheckedChanged(object sender, EventArgs e)
		{
			// Switching radio buttons raises CheckedChanged for both the old and the new button.
			// Acting only on the checked one makes the preview redraw once per switch.
			if (((RadioButton)sender).Checked)
			{
				Enable_Pre_Function();
				Draw_GraphDataPreview();
			}
		}

		/// <summary>
		/// プレビュー画面のクリア表示
		/// </summary>
		private void Init_GraphPreview()
		{
			int xs, ys, xw = G_GRAPH_BMP_WITHE, yh = G_GRAPH_BMP_HIGHT;
			/* 波形表示エリア初期化 */
			Pre_GraphBmp_pbx.Width = xw;
			Pre_GraphBmp_pbx.Height = yh;
			// The bitmap, pen and Graphics created here are shared by all later drawing, so this
			// must run before Clear_GraphPreview or any drawing call.
			s_GraphDataBoxBmp = new Bitmap(xw, yh);
			s_SelectPen = new Pen(Color.Black, 1);
			s_GraphBVcont = Graphics.FromImage(s_GraphDataBoxBmp);
			Pre_GraphBmp_pbx.Image = s_GraphDataBoxBmp;
			/* 波形表示ポート初期化 */
			s_GViewPort = new GraphViewCls[G_VIEW_PORT];
			for (int ch = 0; ch < s_GViewPort.Length; ch++)
			{
				s_GViewPort[ch] = new GraphViewCls();
			}
			xs = G_X_START_POS;
			ys = G_YVALUE_POS; xw = G_X_DATA_WITHE; yh = G_YVALUE_HIGHT;
			// Viewport 0 is the value graph. The larger y (ys + yh) is passed before ys.
			s_GViewPort[0].Init_XyPos(xs, ys + yh, xs + xw, ys);
			ys = G_YONOFF_POS; yh = G_YONOFF_HIGHT;
			// Each remaining viewport is an ON/OFF lane of height G_YONOFF_HIGHT, stacked with 7
			// pixels between lanes.
			for (int ch = 1; ch < s_GViewPort.Length; ch++)
			{
				s_GViewPort[ch].Init_XyPos(xs, ys + yh, xs + xw, ys);
				ys += (yh + 7);
			}
			/* 波形表示初期化 */
			Clear_GraphPreview();
		}
		/// <summary>
		/// 波形表示エリアのクリアを行う
		/// </summary>
		private void Clear_GraphPreview()
		{
			int ch;
			decimal xs, ys, xe, ye, yp;
			string buf = "";
			GraphPaint(0, 0, Pre_GraphBmp_pbx.Width, Pre_GraphBmp_pbx.Height, 0, 7);
			/* 表示エリア */
			s_GViewPort[0].Get_AreaPos(out xs, out ys, out xe, out ye);
			GraphPaint(xs - 1, ys - 1, xe - xs + 1 + 1, ye - ys + 2, 1, 0);
			/*  背景目盛り   / */
			yp = G_YVALUE_MAX;
			// This loop starts at 0.1 and steps by 20 below 200, so it draws ten grid lines.
			for (decimal y = 0.1M; y < 200; y += 20)
			{
				GraphLine(xs, ys + y + yp, xe, ys + y + yp, 11, 9);
			}
			for (decimal x = G_X_DATA_WITHE * 0.1M; x < G_X_DATA_WITHE * 78; x += G_X_DATA_WITHE * 0.1M)
			{
				GraphLine(xs + x, ys, xs + x, ye, 11, 9);
			}
			/*  文字列  / */
			GraphPaint(0, ys + 6, xs - 2, ye - ys - 5, 0, 7); // 文字列消去
			decimal sI = 0, I_diff = 0;
			Get_GraphAxisData(0, ref sI, ref I_diff);
			// The vertical labels count down from the axis maximum in tenths of the range.
			// Example: High 100 and Low 0 give 100, 90, down to 10.
			I_diff = I_diff / 10;
			yp = 5;
			for (decimal y = 0.1M; y < 200; y += 20)
			{
				buf = sI.ToString().Trim();
				GraphStringSet((int)xs - (buf.Length * 6) - 8, (int)(ys + y + yp), 14, 0, 9, buf);
				sI -= I_diff;
			}
			// Each ON/OFF lane gets a frame, ON and OFF guide lines with labels, and vertical grid
			// lines.
			for (ch = 1; ch < s_GViewPort.Length; ch++)
			{
				s_GViewPort[ch].Get_AreaPos(out xs, out ys, out xe, out ye);
				GraphPaint(xs - 1, ys - 1, xe - xs + 1 + 1, ye - ys + 2, 1, 15);
				yp = G_YONOFF_ON;
				GraphLine(xs, ys + yp, xe, ys + yp, 11, 9);
				GraphStringSet((int)xs - 30, (int)(ys + yp - 5), 15, 0, 9, "ON");
				yp = G_YONOFF_OFF;
				GraphLine(xs, ys + yp, xe, ys + yp, 11, 9);
				GraphStringSet((int)xs - 30, (int)(ys + yp - 5), 15, 0, 9, "OFF");
				for (decimal x = G_X_DATA_WITHE * 0.1M; x < G_X_DATA_WITHE * 78; x += G_X_DATA_WITHE * 0.1M)
				{
					GraphLine(xs + x, ys, xs + x, ye, 11, 9);
				}
			}
			// Get_GraphAxisData returns a negative span for this axis, so subtracting it makes
			// these labels count upward from the minimum.
			Get_GraphAxisData(1, ref sI, ref I_diff);
			if (Pre_Hori_Time_rd.Checked)
			{
				I_diff = I_diff / 10;
				yp = 5;
				for (decimal y = 0.1M; y < G_X_DATA_WITHE * 80.5M; y += G_X_DATA_WITHE * 0.1M)
				{
					buf = Get_TimeMillStr(sI);
					GraphStringSet((int)(xs + y) - buf.Length * 3, (int)(ye + yp), 1, 0, 9, buf);
					sI -= I_diff;
				}
			}
			else
			{
				I_diff = I_diff / 10;
				yp = 5;
				for (decimal y = 0.1M; y < G_X_DATA_WITHE * 80.5M; y += G_X_DATA_WITHE * 0.1M)
				{
					buf = sI.ToString().Trim();
					GraphStringSet((int)(xs + y) - buf.Length * 4, (int)(ye + yp), 1, 0, 9, buf);
					sI -= I_diff;
				}
			}
			/*  選択設定値  / */
			Set_GraphUnitMsg();
		}
		/// <summary>
		/// 波形エリアを有効/無効で表示する
		/// </summary>
		/// <param name="no"></param>
		private void Clear_SelectGraph(int no)
		{
			decimal xs, ys, xe, ye;
			s_GViewPort[no].Get_AreaPos(out xs, out ys, out xe, out ye);
			GraphPaint(xs - 1, ys - 1, xe - xs + 1 + 1, ye - ys + 3, 0, 7);
		}
		/// <summary>
		/// グラフの選択データから周囲値の情報を求める
		/// </summary>
		/// <param name="mode"></param>
		/// <param name="vad"></param>
		/// <param name="sub"></param>
		/// <returns></returns>
		private bool Get_GraphAxisData(int mode, ref decimal vad, ref decimal sub)
		{
			try
			{
				bool x_change = false;
				// For the vertical axis, vad is the larger value and sub becomes the positive span
				// (maximum minus minimum).
				if (mode == 0)
				{	/* 縦軸データ */
					if (Pre_Ver_Spec_rd.Checked)
					{
						vad = decimal.Parse(Pre_Ver_High_txt.Text);
						sub = decimal.Parse(Pre_Ver_Low_txt.Text);
					}
					else
					{
						vad = decimal.Parse(Pre_Ver_100_lbl.Text);
						sub = decimal.Parse(Pre_Ver_0_lbl.Text);
					}
					if (vad < sub) { x_change = true; }
				}
				else
				{
					// For the horizontal axis, vad is the smaller value and sub becomes minimum
					// minus maximum. Example: 0 and 100 give vad 0 and sub -100.
					if (Pre_Hori_Step_rd.Checked)
					{	/* 横軸データ=Step */
						if (Pre_Hori_Spec_rd.Checked)
						{
							vad = decimal.Parse(Pre_Hori_Smin_txt.Text);
							sub = decimal.Parse(Pre_Hori_Smax_txt.Text);
						}
						else
						{
							vad = decimal.Parse(Pre_Hori_S0_lbl.Text);
							sub = decimal.Parse(Pre_Hori_S100_lbl.Text);
						}
						if (sub < vad) { x_change = true; }
					}
					else
					{	/* 横軸データ=Time */
						if (Pre_Hori_Spec_rd.Checked)
						{
							vad = Get_TimeStr2Dec(Pre_Hori_Tmin_txt.Text);
							sub = Get_TimeStr2Dec(Pre_Hori_Tmax_txt.Text);
						}
						else
						{
							vad = Get_TimeStr2Dec(Pre_Hori_T0_lbl.Text);
							sub = Get_TimeStr2Dec(Pre_Hori_T100_lbl.Text);
						}
						if (sub < vad) { x_change = true; }
					}
				}
				if (x_change)
				{	/* 最小値＞最大値の場合は入替える */
					decimal val = vad;
					vad = sub;
					sub = val;
				}
				sub = vad - sub;
				return true;
			}
			catch { return false; }
		}
		/// <summary>
		/// 時間文字列を「１００ｍｓ単位」のdecimal型に変換する
		/// </summary>
		/// <param name="buf"></param>
		/// <returns></returns>
		private decimal Get_TimeStr2Dec(string buf)
		{
			char[] tCs = { ':' };
			string[] hms = buf.Split(tCs);
			// Text without ':' is parsed as a plain number. Otherwise each further field
			// multiplies the running value by 60 and adds itself, for example "1:02:03" gives
			// 3723. Fields after the third are ignored.
			if (hms.Length < 2) { return decimal.Parse(buf); }
			decimal dat = decimal.Parse(hms[0]);
			if (1 < hms.Length)
			{
				dat = dat * 60 + decimal.Parse(hms[1]);
				if (2 < hms.Length)
				{
					dat = dat * 60 + decimal.Parse(hms[2]);
				}
			}
			return dat;
		}
		#endregion
	}
}
