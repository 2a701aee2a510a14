/*
 * Tests the main form's step-file handling end to end. Each test starts the form in the harness's
 * scratch folder and queues the paths and answers its dialogs will get. It then clicks controls by
 * field name and checks control values, grid columns and files on disk. Step files are built with
 * StepCsv and written in shift_jis. The all-memory tests rely on files named "<name>.bkNN.csv",
 * one for each memory.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DorreRa.Tests
{
    public class FileTests : Harness
    {
        /// <summary>
        /// Loading this block gives Mode CR, both range combos at index 1 and Chain 4, as the load
        /// test asserts.
        /// </summary>
        const string Conditions = "Memo,M1\nMode,CR\nVoltage range,2\nCurrent range,1\nLoop,0\nChain,4\nLast load,2.5\nCR Priority,0";
        static readonly string[] Lines = { "100,1,2,3,4.5,ON,OFF,ON,OFF", "200,0,0,1,0,OFF,ON,OFF,ON" };

        DataGridView Steps { get { return Get<DataGridView>("Edit_StepList_dgv"); } }

        /// <summary>
        /// Reads one grid column as strings; "" + Value turns an empty cell into "". The last grid
        /// row is left out: two loaded steps give a grid of three rows (see StartTests), so Column
        /// returns two values.
        /// </summary>
        string[] Column(int col) { return Enumerable.Range(0, Steps.RowCount - 1).Select(r => "" + Steps[col, r].Value).ToArray(); }

        /// <summary>
        /// Creates, or reuses, a subfolder of the scratch folder and returns its full path.
        /// </summary>
        string Folder(string name)
        {
            string dir = Path.Combine(Dir, name);
            Directory.CreateDirectory(dir);
            return dir;
        }

        [Fact]
        public void FolderSelect_IsKeptAndUsedByTheNextSaveAndLoad()
        {
            Start();
            string steps = Folder("steps");
            // The folder dialog opened by the next click receives this path.
            Paths.Enqueue(steps);
            Click("Conn_FolderSel_bt");
            Assert.Equal(steps, Get<TextBox>("Conn_FolderSel_txt").Text);
            // Only a bare file name is given, and the assertion shows the save lands in the folder
            // chosen above.
            Paths.Enqueue("a.csv");
            Click("Top_FileSave_bt");
            Assert.True(File.Exists(Path.Combine(steps, "a.csv")));
            Click("Edit_Row_AllDelete_bt");
            // After the rows are cleared, loading by bare name again resolves against the kept
            // folder, and both text boxes keep their values.
            Paths.Enqueue("a.csv");
            Click("Top_FileLoad_bt");
            Assert.Equal(steps, Get<TextBox>("Conn_FolderSel_txt").Text);
            Assert.Equal("a.csv", Get<TextBox>("Top_FileName_txt").Text);
        }

        [Fact]
        public void Load_FillsConditionsAndSteps_AndRefusesAForeignCsv()
        {
            Start();
            string file = Path.Combine(Folder("in"), "seq.csv");
            File.WriteAllText(file, StepCsv(Conditions, Lines), Sjis);
            Paths.Enqueue(file);
            Click("Top_FileLoad_bt");
            Assert.Equal("M1", Get<TextBox>("Edit_Func_Memo_txt").Text);
            Assert.Equal("CR", Get<ComboBox>("Edit_Func_Mode_cmb").Text);
            Assert.Equal(1, Get<ComboBox>("Edit_Func_Volt_cmb").SelectedIndex);
            Assert.Equal(1, Get<ComboBox>("Edit_Func_Curr_cmb").SelectedIndex);
            Assert.True(Get<CheckBox>("Edit_Func_Loop_chk").Checked);
            Assert.Equal("4", Get<ComboBox>("Edit_Func_Chain_cmb").Text);
            Assert.Equal("400", Get<TextBox>("Edit_Func_CrLast_txt").Text);
            Assert.Equal(new[] { "100", "200" }, Column(0));
            // Column 9 is not in the file's step lines; the form fills it, and a save writes it
            // back as the last field (see the save test).
            Assert.Equal(new[] { "10", "5" }, Column(9));
            Assert.Equal(new[] { "4.5", "0" }, Column(4));
            Assert.Equal("seq.csv", Get<TextBox>("Top_FileName_txt").Text);

            // This file has no format line. Dropping it on the grid must raise exactly one
            // message, entry [14,0] of the form's message table, and leave the loaded steps
            // unchanged.
            string foreign = Path.Combine(Dir, "in", "other.csv");
            File.WriteAllText(foreign, "a,b,c\n1,2,3\n");
            var drop = new DataObject(DataFormats.FileDrop, new[] { foreign });
            Raise("Edit_StepList_dgv", "OnDragDrop", new DragEventArgs(drop, 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
            Assert.Equal(Get<string[,]>("s_MsgData")[14, 0], Assert.Single(Messages));
            Assert.Equal(new[] { "100", "200" }, Column(0));
        }

        [Fact]
        public void Load_AllMemorySet_LoadsEveryMemoryAndSelectsTheChosenOne()
        {
            Start();
            // The question shown when the all-memory box is ticked is answered No.
            Answers.Enqueue(DialogResult.No);
            Click("Top_SaveAll_chk");
            string dir = Folder("set");
            File.WriteAllText(Path.Combine(dir, "run.bk01.csv"), StepCsv("Mode,CC\nChain,0", "1,0,0,1,0,ON,OFF,OFF,OFF"), Sjis);
            // Replace turns "100,…" into "10,…" and "200,…" into "20,…", so memory 3 holds steps
            // 10 and 20, which tells its data apart from the first test file's.
            File.WriteAllText(Path.Combine(dir, "run.bk03.csv"), StepCsv("Mode,CV\nChain,0", Lines.Select(l => l.Replace("00,", "0,")).ToArray()), Sjis);
            // Picking the bk03 file loads every memory of the set and selects memory 3.
            Paths.Enqueue(Path.Combine(dir, "run.bk03.csv"));
            Click("Top_FileLoad_bt");
            Assert.True(Get<RadioButton>("Edit_SelMem_03_rd").Checked);
            Assert.Equal("CV", Get<ComboBox>("Edit_Func_Mode_cmb").Text);
            Assert.Equal(new[] { "10", "20" }, Column(0));
            DataGridView info = Get<DataGridView>("Edit_MemoryInfo_dgv");
            Assert.Equal(new object[] { "1", "0", "2" }, new[] { info[1, 2].Value, info[2, 2].Value, info[3, 2].Value });
            // Checking another memory's radio button switches the grid to that memory's single
            // step.
            Get<RadioButton>("Edit_SelMem_01_rd").Checked = true;
            Assert.Equal(new[] { "1" }, Column(0));
        }

        [Fact]
        public void Save_WritesWhatReadsBackTheSame_AndTheAllMemorySet()
        {
            string dir = Folder("out");
            string file = Path.Combine(dir, "seq.csv");
            // The settings file is written before Start so that the form opens with these
            // conditions and steps.
            File.WriteAllText(Setting("Norratra_edat.stg"), StepCsv(Conditions, Lines), Sjis);
            Start();
            Paths.Enqueue(file);
            Click("Top_FileSave_bt");
            string[] saved = File.ReadAllLines(file, Sjis);
            Assert.Equal("Memo,M1", saved[1]);
            Assert.Equal("Mode,CR,(CC  CR  CV  CP)", saved[2]);
            // Saved step lines gain a leading step number and the form-filled column 9 value:
            // "100,1,2,3,4.5,ON,OFF,ON,OFF" becomes "1,100,…,OFF,10".
            Assert.Equal(new[] { "1,100,1,2,3,4.5,ON,OFF,ON,OFF,10", "2,200,0,0,1,0,OFF,ON,OFF,ON,5" }, saved.Skip(saved.Length - 2));
            Click("Edit_Row_AllDelete_bt");
            Paths.Enqueue(file);
            Click("Top_FileLoad_bt");
            Assert.Equal(new[] { "100", "200" }, Column(0));

            Answers.Enqueue(DialogResult.No);
            Click("Top_SaveAll_chk");
            // A stale member of the set; after the set is saved, only bk01, bk02 and the plain
            // file remain.
            File.WriteAllText(Path.Combine(dir, "seq.bk05.csv"), "old");
            Get<NumericUpDown>("Edit_ToCopy_nud").Value = 2;
            // Copying the current memory into memory 2 makes the bk02 file identical to bk01.
            Click("Edit_ToCopy_bt");
            Paths.Enqueue(Path.Combine(dir, "seq.bk01.csv"));
            Click("Top_FileSave_bt");
            Assert.Equal(new[] { "seq.bk01.csv", "seq.bk02.csv", "seq.csv" }, Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n));
            Assert.Equal(File.ReadAllLines(Path.Combine(dir, "seq.bk01.csv")), File.ReadAllLines(Path.Combine(dir, "seq.bk02.csv")));
            Messages.Clear();
            // The settings file is held with FileShare.None while the form closes, so the close
            // fails to write it and exactly one message is expected.
            using (new FileStream(Setting("Norratra_edat.stg"), FileMode.Open, FileAccess.Read, FileShare.None))
            {
                Form.Close();
            }
            Assert.Single(Messages);
        }

        [Fact]
        public void AllMemoryFormat_KeepsOrDropsTheDataAsAnswered()
        {
            // Step data for the form's own settings and a single-step file for memory 1 are both
            // in place before the form starts.
            File.WriteAllText(Setting("Norratra_edat.stg"), StepCsv(Conditions, Lines), Sjis);
            File.WriteAllText(Setting("Norratra_wk_01.csv"), StepCsv("Mode,CC", "3,0,0,1,0,ON,OFF,OFF,OFF"), Sjis);
            Start();
            CheckBox all = Get<CheckBox>("Top_SaveAll_chk");
            // Cancel leaves the box unticked and the other memories' buttons disabled.
            Answers.Enqueue(DialogResult.Cancel);
            Click("Top_SaveAll_chk");
            Assert.False(all.Checked);
            Assert.False(Get<RadioButton>("Edit_SelMem_02_rd").Enabled);

            // Yes ticks the box, enables the memory buttons and shows memory 1's step 3.
            Answers.Enqueue(DialogResult.Yes);
            Click("Top_SaveAll_chk");
            Assert.True(all.Checked);
            Assert.True(Get<RadioButton>("Edit_SelMem_02_rd").Enabled);
            Assert.Equal(new[] { "3" }, Column(0));

            // Unticking with Yes brings back the two steps from the settings file.
            Answers.Enqueue(DialogResult.Yes);
            Click("Top_SaveAll_chk");
            Assert.False(all.Checked);
            Assert.Equal(new[] { "100", "200" }, Column(0));

            // After a No answer the grid keeps its steps and the memory 1 file is gone.
            Answers.Enqueue(DialogResult.No);
            Click("Top_SaveAll_chk");
            Assert.Equal(new[] { "100", "200" }, Column(0));
            Assert.False(File.Exists(Setting("Norratra_wk_01.csv")));
        }
    }
}
