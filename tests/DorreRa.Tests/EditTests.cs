/*
 * Tests the step editor with no unit connected, along with the preview graph and the data check.
 * StartWith writes a CC-mode step file before Start and selects tab 1, so each test begins with a
 * known list. Each step line has nine cells in grid column order, with columns 1 to 4 as hours,
 * minutes, seconds and ms. Column reads one column without the grid's trailing new row. Select and
 * Type imitate a click and a typed edit. Pixels and Redrawn compare coarse fingerprints of the
 * preview bitmap before and after a change.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DorreRa.Tests
{
    public class EditTests : Harness
    {
        /// <summary>
        /// Looked up on every use, so it follows the form created by the latest Start.
        /// </summary>
        DataGridView Steps { get { return Get<DataGridView>("Edit_StepList_dgv"); } }

        /// <summary>
        /// RowCount − 1 leaves out the new row. Joining each value onto "" turns a null cell into
        /// an empty string.
        /// </summary>
        string[] Column(int col) { return Enumerable.Range(0, Steps.RowCount - 1).Select(r => "" + Steps[col, r].Value).ToArray(); }

        void StartWith(params string[] steps)
        {
            File.WriteAllText(Setting("Norratra_edat.stg"), StepCsv("Mode,CC", steps), Sjis);
            Start();
            Get<TabControl>("tabControl1").SelectedIndex = 1;
        }

        // a click on a cell of the step list
        void Select(int col, int row)
        {
            // Setting CurrentCell raises no mouse event, so OnMouseClick is raised as well to run
            // the form's click handling on that cell.
            Steps.CurrentCell = Steps[col, row];
            Raise("Edit_StepList_dgv", "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        [Fact]
        public void Conditions_ModeAndRangeSetTheLimits_AndTheLastLoadFollowsBothWays()
        {
            // In CC the selected value's range reads 0 to 36.75. Mode 1 (CR in mS) changes the
            // value header to mS, shows column 9 and sets the limits to 24500, 2450.0 and 245.00.
            StartWith("1,0,0,1,0,ON,OFF,OFF,OFF");
            DataGridView limits = Get<DataGridView>("Edit_MaxInput_dgv");
            ComboBox mode = Get<ComboBox>("Edit_Func_Mode_cmb");
            Select(0, 0);
            Assert.Equal("(0 ～ 36.75)", Get<Label>("Edit_SelDat_Msg_lbl").Text);
            mode.SelectedIndex = 1;
            Assert.Equal("値[mS]", Steps.Columns[0].HeaderText);
            Assert.True(Steps.Columns[9].Visible);
            Assert.Equal(new[] { "24500", "2450.0", "245.00" }, Enumerable.Range(0, 3).Select(r => "" + limits[1, r].Value));
            // Mode 2 (CV) labels the limits in V, hides column 9 again and leaves the middle limit
            // blank. Mode 3 (CP) with current range 1 gives a range of 0 to 18.375.
            mode.SelectedIndex = 2;
            Assert.Equal("値[V]", limits.Columns[1].HeaderText);
            Assert.False(Steps.Columns[9].Visible);
            Assert.Equal(new[] { "157.5", "", "15.75" }, Enumerable.Range(0, 3).Select(r => "" + limits[1, r].Value));
            mode.SelectedIndex = 3;
            Get<ComboBox>("Edit_Func_Curr_cmb").SelectedIndex = 1;
            Select(0, 0);
            Assert.Equal("(0 ～ 18.375)", Get<Label>("Edit_SelDat_Msg_lbl").Text);

            // Ticking the loop box disables the loop count. The last-load box enables its value,
            // but Open stays disabled until the mode is CR.
            Get<CheckBox>("Edit_Func_Loop_chk").Checked = true;
            Assert.False(Get<NumericUpDown>("Edit_Func_Loop_nud").Enabled);
            TextBox last = Get<TextBox>("Edit_Func_Last_txt"), ohm = Get<TextBox>("Edit_Func_CrLast_txt");
            CheckBox open = Get<CheckBox>("Edit_Func_Open_chk");
            Assert.False(last.Enabled);
            Get<CheckBox>("Edit_Func_Last_chk").Checked = true;
            Assert.True(last.Enabled);
            Assert.False(open.Enabled);
            mode.SelectedIndex = 1;
            Assert.True(open.Enabled);
            // In CR the last value in mS and the ohm box convert through 1000 / x: 4 gives 250,
            // 500 gives 2 and 8 gives 125. Open sets the ohm box to 10000000000 and the value to
            // 0, and typing a value unticks Open.
            last.Text = "4";
            Assert.Equal("250", ohm.Text);
            Assert.False(open.Checked);
            ohm.Text = "500";
            Assert.Equal("2", last.Text);
            open.Checked = true;
            Assert.Equal("10000000000", ohm.Text);
            Assert.Equal("0", last.Text);
            last.Text = "8";
            Assert.False(open.Checked);
            Assert.Equal("125", ohm.Text);
        }

        [Fact]
        public void StepList_InsertDeleteMultiDeleteDeleteAll_AndTheSelectedDataPanel()
        {
            StartWith("1,0,0,1,0,ON,OFF,OFF,OFF", "2,0,0,2,0,ON,OFF,OFF,OFF", "3,0,0,3,0,ON,OFF,OFF,OFF");
            DataGridView info = Get<DataGridView>("Edit_MemoryInfo_dgv");
            Select(0, 1);
            // Inserting at row 1 adds a row with value 0 and OPEN in column 9, renumbers the row
            // headers, and raises the edit size in memory-info row 2 to 4.
            Click("Edit_Row_Insert_bt");
            Assert.Equal(new[] { "1", "0", "2", "3" }, Column(0));
            Assert.Equal("OPEN", Steps[9, 1].Value);
            Assert.Equal("4", Steps.Rows[3].HeaderCell.Value);
            Assert.Equal("4", info[1, 2].Value);

            Select(0, 1);
            // Setting the text alone does not store it; the KeyUp copies 1.25 into the cell. The
            // value 99 is out of range, so the box takes ErrorColor_lbl's back colour.
            Get<TextBox>("Edit_SelDat_Value_txt").Text = "1.25";
            Raise("Edit_SelDat_Value_txt", "OnKeyUp", new KeyEventArgs(Keys.D5));
            Assert.Equal("1.25", Steps[0, 1].Value);
            Get<TextBox>("Edit_SelDat_Value_txt").Text = "99";
            Assert.Equal(Get<Label>("ErrorColor_lbl").BackColor, Get<TextBox>("Edit_SelDat_Value_txt").BackColor);
            // Selecting an OFF cell in column 7 checks the Off radio, and clicking On writes ON
            // back to the cell.
            Select(7, 2);
            Assert.True(Get<RadioButton>("Edit_SelDat_Off_rd").Checked);
            Click("Edit_SelDat_On_rd");
            Assert.Equal("ON", Steps[7, 2].Value);

            Select(0, 0);
            // Deleting row 0 removes the 1 and renumbers the rows from 1.
            Click("Edit_Row_Delete_bt");
            Assert.Equal(new[] { "1.25", "2", "3" }, Column(0));
            Assert.Equal("1", Steps.Rows[0].HeaderCell.Value);

            // With multi-select on, Delete removes each selected row. Rows 0 and 2 go, leaving 2
            // and an edit size of 1.
            Get<CheckBox>("Edit_MultSelect_chk").Checked = true;
            Steps.Rows[0].Selected = true;
            Steps.Rows[2].Selected = true;
            Click("Edit_Row_Delete_bt");
            Assert.Equal(new[] { "2" }, Column(0));
            Assert.Equal("1", info[1, 2].Value);

            // Delete-all leaves no step rows and an edit size of 0.
            Click("Edit_Row_AllDelete_bt");
            Assert.Empty(Column(0));
            Assert.Equal("0", info[1, 2].Value);
        }

        // a value typed into a cell, as the user types it
        void Type(int col, int row, string text)
        {
            // BeginEdit, the editing control's text and EndEdit follow the same path as keyboard
            // entry, so the grid commits the value the way a user edit would.
            Steps.CurrentCell = Steps[col, row];
            Steps.BeginEdit(true);
            Steps.EditingControl.Text = text;
            Steps.EndEdit();
        }

        [Fact]
        public void StepList_AValueTypedIntoTheNewLine_GetsTheOtherCellsDefaults()
        {
            StartWith("1,0,0,1,0,ON,OFF,OFF,OFF");
            // A value typed into the new row must give the other cells their defaults: time 0,
            // load OFF and OPEN in column 9.
            Type(0, 1, "5");
            Assert.Equal(new[] { "1", "5" }, Column(0));
            Assert.Equal(new[] { "1", "0" }, Column(3));
            Assert.Equal(new[] { "ON", "OFF" }, Column(5));
            Assert.Equal("OPEN", Steps[9, 1].Value);
        }

        [Fact]
        public void StepList_DeleteAndFillWithNoCurrentRow_DeleteNothingAndFillFromTheTop()
        {
            StartWith("1,0,0,1,0,ON,OFF,OFF,OFF");
            Click("Edit_Row_AllDelete_bt");
            // With no current cell, Delete must remove nothing, and Fill with add-rows must start
            // at the top, producing two rows with value 0.
            Steps.CurrentCell = null;
            Click("Edit_Row_Delete_bt");
            Get<CheckBox>("Edit_Fill_AddRow_chk").Checked = true;
            Click("Edit_Fill_Execut_bt");
            Assert.Equal(new[] { "0", "0" }, Column(0));
        }

        [Fact]
        public void StepList_MultiSelectDelete_WithTheNewLinePicked()
        {
            StartWith("1,0,0,1,0,ON,OFF,OFF,OFF", "2,0,0,2,0,ON,OFF,OFF,OFF");
            // Row 2 is the new row, so the multi-select Delete must remove only row 0.
            Get<CheckBox>("Edit_MultSelect_chk").Checked = true;
            Steps.Rows[0].Selected = true;
            Steps.Rows[2].Selected = true;
            Click("Edit_Row_Delete_bt");
            Assert.Equal(new[] { "2" }, Column(0));
        }

        [Fact]
        public void MemoryInfo_TheMemoryLeftKeepsItsEditSize()
        {
            StartWith("1,0,0,1,0,ON,OFF,OFF,OFF");
            // Save-all is answered No. Editing memory 7 and then switching to memory 1 must keep
            // memory 7's edit size of 1 in cell (7,2), and 1000 − 1 − 1 = 998 remain.
            Answers.Enqueue(DialogResult.No);
            Click("Top_SaveAll_chk");
            Get<RadioButton>("Edit_SelMem_07_rd").Checked = true;
            Type(0, 0, "2");
            Get<RadioButton>("Edit_SelMem_01_rd").Checked = true;
            Assert.Equal("1", Get<DataGridView>("Edit_MemoryInfo_dgv")[7, 2].Value);
            Assert.Equal("998", Get<Label>("Edit_RemainMemory_lbl").Text);
        }

        [Fact]
        public void RemainMemory_CountsTheInstrumentsOtherMemoriesAndThisEdit()
        {
            StartStandIn();
            // The unit holds 3 steps in memory 2 and the file has 2, so after Connect 1000 − 3 − 2
            // = 995 remain.
            Device(":NSEQ:NUMB 2");
            for (int n = 1; n <= 3; n++) { Device(":NSEQ:EDIT " + n + ",3,1,0,0,1,0,ON,OFF,OFF,OFF"); }
            StartWith("1,0,0,1,0,ON,OFF,OFF,OFF", "2,0,0,2,0,ON,OFF,OFF,OFF");
            Connect();
            Assert.Equal("995", Get<Label>("Edit_RemainMemory_lbl").Text);
        }

        [Fact]
        public void Fill_SetsValuesTimesAndSwitches_AddingRows()
        {
            StartWith("1,0,0,1,0,OFF,OFF,OFF,OFF");
            // Fill from row 0 with add-rows and 3 repeats. A start of 1 stepping by −0.25 gives 1,
            // 0.75 and 0.50, each with 2 s and load ON, and the edit size becomes 3.
            Get<TextBox>("Edit_Fill_StartV_txt").Text = "1";
            Get<CheckBox>("Edit_Fill_StartV_chk").Checked = true;
            Get<TextBox>("Edit_Fill_StepV_txt").Text = "-0.25";
            Get<CheckBox>("Edit_Fill_StepV_chk").Checked = true;
            Get<NumericUpDown>("Edit_Fill_Second_nud").Value = 2;
            Get<CheckBox>("Edit_Fill_Second_chk").Checked = true;
            Get<ComboBox>("Edit_Fill_Load_cmb").SelectedIndex = 1;
            Get<CheckBox>("Edit_Fill_Load_chk").Checked = true;
            Get<NumericUpDown>("Edit_Fill_Repet_nud").Value = 3;
            Get<CheckBox>("Edit_Fill_AddRow_chk").Checked = true;
            Select(0, 0);
            Click("Edit_Fill_Execut_bt");
            Assert.Equal(new[] { "1", "0.75", "0.50" }, Column(0));
            Assert.Equal(new[] { "2", "2", "2" }, Column(3));
            Assert.Equal(new[] { "ON", "ON", "ON" }, Column(5));
            Assert.Equal("3", Get<DataGridView>("Edit_MemoryInfo_dgv")[1, 2].Value);
        }

        [Fact]
        public void Copy_TheEditedStepsAppearInMemoryN()
        {
            StartWith("1.5,0,0,1,0,ON,OFF,OFF,OFF", "2.5,0,0,2,0,ON,OFF,OFF,OFF");
            Answers.Enqueue(DialogResult.No);
            Click("Top_SaveAll_chk");
            // Copying to memory 3 gives it both edited steps, while memory 2 stays empty.
            Get<NumericUpDown>("Edit_ToCopy_nud").Value = 3;
            Click("Edit_ToCopy_bt");
            Assert.Equal("2", Get<DataGridView>("Edit_MemoryInfo_dgv")[3, 2].Value);
            Get<RadioButton>("Edit_SelMem_02_rd").Checked = true;
            Assert.Empty(Column(0));
            Get<RadioButton>("Edit_SelMem_03_rd").Checked = true;
            Assert.Equal(new[] { "1.5", "2.5" }, Column(0));
        }

        [Fact]
        public void DataCheck_ListsEachBadStep()
        {
            StartWith("1.5,0,0,1,0,ON,OFF,OFF,OFF");
            // A clean list leaves the error text empty and the form stays on tab 1.
            Click("Edit_DataCheck_bt");
            Assert.Equal("", Get<TextBox>("Check_ErrorMsg_txt").Text);
            Assert.Equal(1, Get<TabControl>("tabControl1").SelectedIndex);

            // The form is closed and restarted with four steps, and the fourth gets X in column 8.
            Form.Close();
            StartWith("1.5,0,0,1,0,ON,OFF,OFF,OFF", "99,0,0,1,0,ON,OFF,OFF,OFF", "1,0,0,0,0,ON,OFF,OFF,OFF", "1,0,0,1,0,ON,OFF,OFF,OFF");
            Steps[8, 3].Value = "X";
            Click("Edit_DataCheck_bt");
            string[,] msg = Get<string[,]>("s_MsgData");
            // Each bad step adds "Step n )", its s_MsgData text and a blank line: 99 in step 2
            // gives row 12, the zero time in step 3 gives row 5 and the X in step 4 gives row 10.
            // Step 1 is absent, the check switches to tab 3, and line endings are made CRLF before
            // comparing.
            Assert.Equal("Step 2 )\r\n" + msg[12, 0] + "\r\n\r\nStep 3 )\r\n" + msg[5, 0] + "\r\n\r\nStep 4 )\r\n" + msg[10, 0] + "\r\n\r\n",
                Get<TextBox>("Check_ErrorMsg_txt").Text.Replace("\r\n", "\n").Replace("\n", "\r\n"));
            Assert.Equal(3, Get<TabControl>("tabControl1").SelectedIndex);
        }

        [Fact]
        public void Preview_DrawsWithTheModesUnit_AndTheAxesMoveTheScale()
        {
            StartWith("1.5,0,0,1,0,ON,OFF,OFF,OFF", "2.5,0,1,0,0,ON,ON,OFF,OFF", "0.5,0,0,30,0,OFF,OFF,OFF,OFF");
            Get<TabControl>("tabControl1").SelectedIndex = 2;
            // The CC preview labels the axis 電流 [A] with a top of 2.5, the largest value, 3 steps
            // across and a total time of 0:1:31 (1 s + 1 min + 30 s).
            Click("Pre_Update_bt");
            Assert.Equal("電流 [A]", Get<Label>("Pre_Ver_Val_lbl").Text);
            Assert.Equal("2.5", Get<Label>("Pre_Ver_100_lbl").Text);
            Assert.Equal("3", Get<Label>("Pre_Hori_S100_lbl").Text);
            Assert.Equal("0:1:31", Get<Label>("Pre_Hori_T100_lbl").Text);
            Bitmap graph = (Bitmap)Get<PictureBox>("Pre_GraphBmp_pbx").Image;
            // The clone keeps the first drawing for comparison, while graph is the shown bitmap
            // that later updates redraw in place.
            Bitmap data = (Bitmap)graph.Clone();

            // A specified vertical top of 10 must change the vertical-axis area, and the time
            // radio must change the horizontal-axis strip.
            Get<TextBox>("Pre_Ver_High_txt").Text = "10";
            Get<RadioButton>("Pre_Ver_Spec_rd").Checked = true;
            Assert.NotEqual(Pixels(data, 0, 0, 118, 240), Pixels(graph, 0, 0, 118, 240));
            Get<RadioButton>("Pre_Hori_Time_rd").Checked = true;
            Assert.NotEqual(Pixels(data, 100, 370, 870, 400), Pixels(graph, 100, 370, 870, 400));

            // CR with ohm priority relabels the vertical axis in ohms.
            Get<ComboBox>("Edit_Func_Mode_cmb").SelectedIndex = 1;
            Get<CheckBox>("Pre_CrPriority_chk").Checked = true;
            Click("Pre_Update_bt");
            Assert.Equal("抵抗 [Ω]", Get<Label>("Pre_Ver_Val_lbl").Text);
        }

        [Fact]
        public void DataCheck_InCvMode_SkipsRampNotTrig()
        {
            StartWith("1,0,0,1,0,ON,OFF,OFF,OFF");
            // In CV mode an empty column 6 passes the check, while an empty column 7 reports
            // message row 9.
            Get<ComboBox>("Edit_Func_Mode_cmb").SelectedIndex = 2;
            Steps[6, 0].Value = "";
            Click("Edit_DataCheck_bt");
            Assert.Equal("", Get<TextBox>("Check_ErrorMsg_txt").Text);
            Steps[7, 0].Value = "";
            Click("Edit_DataCheck_bt");
            Assert.Contains(Get<string[,]>("s_MsgData")[9, 0], Get<TextBox>("Check_ErrorMsg_txt").Text);
        }

        [Fact]
        public void Preview_OhmPriority_DrawsAnOpenStepAsOpen()
        {
            // Steps 1 and 2 share 10 mS. Setting step 2's column 9 to OPEN must change the plotted
            // area.
            StartWith("10,0,0,1,0,ON,OFF,OFF,OFF", "10,0,0,1,0,ON,OFF,OFF,OFF", "20,0,0,1,0,ON,OFF,OFF,OFF");
            Get<ComboBox>("Edit_Func_Mode_cmb").SelectedIndex = 1;
            Get<CheckBox>("Pre_CrPriority_chk").Checked = true;
            Click("Pre_Update_bt");
            Assert.True(Redrawn(9, 1, "OPEN", 120, 0, 900, 240));
        }

        // Whether changing one step cell and pressing Update redraws this area of the preview graph
        bool Redrawn(int col, int row, string value, int x0, int y0, int x1, int y1)
        {
            // The bitmap is fetched before the change and compared after it, so the result depends
            // on Update redrawing that same Image rather than replacing it.
            Bitmap graph = (Bitmap)Get<PictureBox>("Pre_GraphBmp_pbx").Image;
            string before = Pixels(graph, x0, y0, x1, y1);
            Steps[col, row].Value = value;
            Click("Pre_Update_bt");
            return before != Pixels(graph, x0, y0, x1, y1);
        }

        [Fact]
        public void Preview_TimeAxisLabelsSpanTheWholeTime()
        {
            // Steps of 1 s and 2.75 s end the time axis at 0:0:2.75, and zeroing step 2's ms cell
            // must redraw the time-axis strip.
            StartWith("1,0,0,1,0,ON,OFF,OFF,OFF", "2,0,0,1,750,ON,OFF,OFF,OFF");
            Get<RadioButton>("Pre_Hori_Time_rd").Checked = true;
            Click("Pre_Update_bt");
            Assert.Equal("0:0:2.75", Get<Label>("Pre_Hori_T100_lbl").Text);
            Assert.True(Redrawn(4, 1, "0", 100, 370, 870, 400));
        }

        [Fact]
        public void Preview_AnEmptySpecifiedTimeRange_DrawsNothing()
        {
            StartWith("30,0,0,1,0,ON,OFF,OFF,OFF", "20,0,0,1,0,ON,OFF,OFF,OFF", "10,0,0,1,0,ON,OFF,OFF,OFF");
            Get<TabControl>("tabControl1").SelectedIndex = 2;
            // Step range 1 to 3 is set, then the time radio with an empty maximum, then the step
            // radio. The test passes only if Update completes without an exception.
            Get<TextBox>("Pre_Hori_Smin_txt").Text = "1";
            Get<TextBox>("Pre_Hori_Smax_txt").Text = "3";
            Get<RadioButton>("Pre_Hori_Time_rd").Checked = true;
            Get<TextBox>("Pre_Hori_Tmax_txt").Text = "";
            Get<RadioButton>("Pre_Hori_Spec_rd").Checked = true;
            Click("Pre_Update_bt");
        }

        [Fact]
        public void Preview_ASpecifiedStepRange_DrawsFromItsFirstStep()
        {
            StartWith("10,0,0,1,0,ON,OFF,OFF,OFF", "20,0,0,1,0,ON,OFF,OFF,OFF", "30,0,0,1,0,ON,OFF,OFF,OFF");
            Get<TabControl>("tabControl1").SelectedIndex = 2;
            // With a vertical top of 40 and steps 1 to 2 specified, changing step 1's value to 5
            // must change the plot, so drawing starts at step 1.
            Get<TextBox>("Pre_Ver_High_txt").Text = "40";
            Get<RadioButton>("Pre_Ver_Spec_rd").Checked = true;
            Get<TextBox>("Pre_Hori_Smin_txt").Text = "1";
            Get<TextBox>("Pre_Hori_Smax_txt").Text = "2";
            Get<RadioButton>("Pre_Hori_Spec_rd").Checked = true;
            Click("Pre_Update_bt");
            Assert.True(Redrawn(0, 0, "5", 120, 0, 900, 240));
        }

        bool Typed(string box, char key)
        {
            // The key press is raised into the box's handler, and Handled left false means the
            // character would be accepted.
            var e = new KeyPressEventArgs(key);
            Raise(box, "OnKeyPress", e);
            return !e.Handled;
        }

        [Fact]
        public void Inputs_KeepOnlyWhatTheFileCanHold_AndShowBadValuesInTheErrorColour()
        {
            StartWith("1,0,0,1,0,ON,OFF,OFF,OFF");
            // The memo box accepts capitals and underscore but refuses lower case and comma. Minus
            // is refused for the fill start but allowed for the fill step, and a second decimal
            // point is refused.
            Assert.True(Typed("Edit_Func_Memo_txt", 'A'));
            Assert.True(Typed("Edit_Func_Memo_txt", '_'));
            Assert.False(Typed("Edit_Func_Memo_txt", 'a'));
            Assert.False(Typed("Edit_Func_Memo_txt", ','));
            Assert.False(Typed("Edit_Fill_StartV_txt", '-'));
            Assert.True(Typed("Edit_Fill_StepV_txt", '-'));
            Get<TextBox>("Edit_Func_Last_txt").Text = "1";
            Assert.True(Typed("Edit_Func_Last_txt", '.'));
            Get<TextBox>("Edit_Func_Last_txt").Text = "1.5";
            Assert.False(Typed("Edit_Func_Last_txt", '.'));

            TextBox start = Get<TextBox>("Edit_Fill_StartV_txt"), step = Get<TextBox>("Edit_Fill_StepV_txt");
            Color error = Get<Label>("ErrorColor_lbl").BackColor;
            // Start values of 40 and 36 sit on either side of the 36.75 CC range, and only 40
            // takes the error colour. A step of −36 is accepted, while x is not a number.
            start.Text = "40";
            Assert.Equal(error, start.BackColor);
            start.Text = "36";
            Assert.NotEqual(error, start.BackColor);
            step.Text = "-36";
            Assert.NotEqual(error, step.BackColor);
            step.Text = "x";
            Assert.Equal(error, step.BackColor);
        }

        static string Pixels(Bitmap b, int x0, int y0, int x1, int y1)
        {
            var sb = new System.Text.StringBuilder();
            // Samples every second pixel in both directions, writing "." for opaque white (ARGB
            // −1) and "#" for anything else, so two strings differ when the drawing inside the
            // rectangle changes.
            for (int y = y0; y < y1; y += 2) { for (int x = x0; x < x1; x += 2) { sb.Append(b.GetPixel(x, y).ToArgb() == -1 ? '.' : '#'); } }
            return sb.ToString();
        }
    }
}
