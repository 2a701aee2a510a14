/*
 * Backs the connection and file controls of the main form: it looks up a model's rated limits from
 * the edit model and the parallel or booster choice, loads and saves step-data CSV files either
 * one at a time or as a set of ten memory files, and opens or closes a serial or socket link to
 * the unit. The rating getters share one column index built from two combo boxes, so the combo
 * rules kept by Enable_Conn_Function decide which table columns can be reached. s_IF_Mode holds
 * the connection state: 0 means closed, and a positive value set by the open handler enables the
 * online controls. After a port opens, Set_NorratraSpecTable queries the unit and copies its
 * model, parallel count and booster count into the combo boxes, and a failed query closes the port
 * again. Most handlers end by calling Enable_Conn_Function so that button states follow each
 * change.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Management;
using System.Threading;
using System.Net.Sockets;


namespace DorreRa
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// LSG定格電流値取得
        /// </summary>
        /// <returns>定格電流値</returns>
        private decimal Get_NorratraRatedCurrent()
        {
            // Stays 0 for a model name not listed below, so callers get 0 rather than an exception
            // for an unknown model.
            decimal max_curr = 0M;

            // Columns 0 to 4 follow the parallel choice and columns 5 to 8 the booster choice, and
            // a booster choice overrides the parallel one. For example, parallel index 2 with
            // booster index 0 reads column 2, while booster index 1 reads column 5.
            int grp_index = Conn_Edit_Parallel_cmb.SelectedIndex;
            if (0 < Conn_Edit_Booster_cmb.SelectedIndex)
            {
                grp_index = Conn_Edit_Booster_cmb.SelectedIndex + 4;
            }
            switch (s_EditModel)
            {
                // Each parallel column holds (index + 1) times the single-unit value, e.g. 35, 70,
                // 105 for one to three units. Only the 1050 models have nonzero booster columns,
                // and Enable_Conn_Function forces booster index 0 for every other model.
                case "NORRATRA-175":
                    decimal[] Max_curr1 = {
                    35M, 70M, 105M, 140M, 175M
                    , 0M, 0M, 0M, 0M};
                    max_curr = Max_curr1[grp_index];
                    break;
                case "NORRATRA-350":
                    decimal[] Max_curr2 = {
                    70M, 140M, 210M, 280M, 350M
                    , 0M, 0M, 0M, 0M};
                    max_curr = Max_curr2[grp_index];
                    break;
                // Booster column n (array index n + 4) holds 2n + 1 times the single-unit value:
                // 630 = 3 x 210 for one booster and 1890 = 9 x 210 for four.
                case "NORRATRA-1050":
                    decimal[] Max_curr3 = {
                    210M, 420M, 630M, 840M, 1050M
                    , 630M, 1050M, 1470M, 1890M};
                    max_curr = Max_curr3[grp_index];
                    break;
                case "NORRATRA-175H":
                    decimal[] Max_curr4 = {
                    8.75M, 17.5M, 26.25M, 35M, 43.75M
                    , 0M, 0M, 0M, 0M};
                    max_curr = Max_curr4[grp_index];
                    break;
                case "NORRATRA-350H":
                    decimal[] Max_curr5 = {
                    17.5M, 35M, 52.5M, 70M, 87.5M
                    , 0M, 0M, 0M, 0M};
                    max_curr = Max_curr5[grp_index];
                    break;
                case "NORRATRA-1050H":
                    decimal[] Max_curr6 = {
                    52.5M, 105M, 157.5M, 210M, 262.5M
                    , 157.5M, 262.5M, 367.5M, 472.5M};
                    max_curr = Max_curr6[grp_index];
                    break;
                default:
                    break;
            }
            return max_curr;
        }
        /// <summary>
        /// LSG定格設定電流
        /// </summary>
        /// <returns></returns>
        private decimal Get_NorratraMaxSetCurr()
        {
            decimal max_set_curr = 0M;

            // Same nine-column indexing as Get_NorratraRatedCurrent; this table must stay aligned with
            // it.
            int grp_index = Conn_Edit_Parallel_cmb.SelectedIndex;
            if (0 < Conn_Edit_Booster_cmb.SelectedIndex)
            {
                grp_index = Conn_Edit_Booster_cmb.SelectedIndex + 4;
            }
            switch (s_EditModel)
            {
                case "NORRATRA-175":
                    // Each value here is 1.05 times the rated current in the same column, e.g. 35
                    // x 1.05 = 36.75 for one NORRATRA-175 unit.
                    decimal[] Max_curr1 = {
                    36.75M, 73.5M, 110.25M, 147M, 183.75M
                    , 0M, 0M, 0M, 0M};
                    max_set_curr = Max_curr1[grp_index];
                    break;
                case "NORRATRA-350":
                    decimal[] Max_curr2 = {
                    73.5M, 147M, 220.5M, 294M, 367.5M
                    , 0M, 0M, 0M, 0M};
                    max_set_curr = Max_curr2[grp_index];
                    break;
                case "NORRATRA-1050":
                    decimal[] Max_curr3 = {
                    220.5M, 441M, 661.5M, 882M, 1102.5M
                    , 661.5M, 1102.5M, 1543.5M, 1984.5M};
                    max_set_curr = Max_curr3[grp_index];
                    break;
                case "NORRATRA-175H":
                    decimal[] Max_curr4 = {
                    9.1875M, 18.375M, 27.5625M, 36.75M, 45.9375M
                    , 0M, 0M, 0M, 0M};
                    max_set_curr = Max_curr4[grp_index];
                    break;
                case "NORRATRA-350H":
                    decimal[] Max_curr5 = {
                    18.375M, 36.75M, 55.125M, 73.5M, 91.875M
                    , 0M, 0M, 0M, 0M};
                    max_set_curr = Max_curr5[grp_index];
                    break;
                case "NORRATRA-1050H":
                    decimal[] Max_curr6 = {
                    55.125M, 110.25M, 165.375M, 220.5M, 275.625M
                    , 165.375M, 275.625M, 385.875M, 496.125M};
                    max_set_curr = Max_curr6[grp_index];
                    break;
                default:
                    break;
            }

            return max_set_curr;
        }
        /// <summary>
        /// LSG定格設定抵抗
        /// </summary>
        /// <returns></returns>
        private decimal Get_NorratraMaxSetRes()
        {
            // Uses the same column indexing as the other getters and returns 0 for an unlisted
            // model.
            decimal max_set_reg = 0M;

            int grp_index = Conn_Edit_Parallel_cmb.SelectedIndex;
            if (0 < Conn_Edit_Booster_cmb.SelectedIndex)
            {
                grp_index = Conn_Edit_Booster_cmb.SelectedIndex + 4;
            }
            switch (s_EditModel)
            {
                // Each row grows with the column the same way as the rated-current row for that
                // model, e.g. 24500, 49000, 73500 for one to three NORRATRA-175 units.
                case "NORRATRA-175":
                    decimal[] Max_curr1 = {
                    24500M, 49000M, 73500M, 98000M, 122500M
                    , 0M, 0M, 0M, 0M};
                    max_set_reg = Max_curr1[grp_index];
                    break;
                case "NORRATRA-350":
                    decimal[] Max_curr2 = {
                    49000M, 98000M, 147000M, 196000M, 245000M
                    , 0M, 0M, 0M, 0M};
                    max_set_reg = Max_curr2[grp_index];
                    break;
                case "NORRATRA-1050":
                    decimal[] Max_curr3 = {
                    147000M, 294000M, 441000M, 588000M, 735000M
                    , 441000M, 735000M, 1029000M, 1323000M};
                    max_set_reg = Max_curr3[grp_index];
                    break;
                case "NORRATRA-175H":
                    decimal[] Max_curr4 = {
                    1837.5M, 3675M, 5512.5M, 7350M, 9187.5M
                    , 0M, 0M, 0M, 0M};
                    max_set_reg = Max_curr4[grp_index];
                    break;
                case "NORRATRA-350H":
                    decimal[] Max_curr5 = {
                    3675M, 7350M, 11025M, 14700M, 18375M
                    , 0M, 0M, 0M, 0M};
                    max_set_reg = Max_curr5[grp_index];
                    break;
                case "NORRATRA-1050H":
                    decimal[] Max_curr6 = {
                    11025M, 22050M, 33075M, 44100M, 55125M
                    , 33075M, 55125M, 77175M, 99225M
                    };
                    max_set_reg = Max_curr6[grp_index];
                    break;
                default:
                    break;
            }
            return max_set_reg;
        }
        /// <summary>
        /// LSG定格設定電圧
        /// </summary>
        /// <returns></returns>
        private decimal Get_NorratraMaxSetVolt()
        {
            // Ignores the parallel and booster choice. The three H models get 840, and every other
            // name, including an unlisted one, gets 157.5.
            decimal max_set_volt = 0M;

            switch (s_EditModel)
            {
                case "NORRATRA-175H":
                case "NORRATRA-350H":
                case "NORRATRA-1050H":
                    max_set_volt = 840M;
                    break;

                default:
                    max_set_volt = 157.5M;
                    break;
            }
            return max_set_volt;
        }
        /// <summary>
        /// LSG定格電力
        /// </summary>
        /// <returns></returns>
        private decimal Get_NorratraMaxSetPower()
        {
            // Uses the shared column index, and an unlisted model yields 0.
            decimal max_set_power = 0M;

            int grp_index = Conn_Edit_Parallel_cmb.SelectedIndex;
            if (0 < Conn_Edit_Booster_cmb.SelectedIndex)
            {
                grp_index = Conn_Edit_Booster_cmb.SelectedIndex + 4;
            }
            switch (s_EditModel)
            {
                case "NORRATRA-175":
                    decimal[] Max_curr1 = {
                    183.75M, 367.5M, 551.25M, 735M, 918.75M
                    , 0M, 0M, 0M, 0M};
                    max_set_power = Max_curr1[grp_index];
                    break;
                case "NORRATRA-350":
                    decimal[] Max_curr2 = {
                    367.5M, 735M, 1102.5M, 1470M, 1837.5M
                    , 0M, 0M, 0M, 0M};
                    max_set_power = Max_curr2[grp_index];
                    break;
                case "NORRATRA-1050":
                    decimal[] Max_curr3 = {
                    1102.5M, 2205M, 3307.5M, 4410M, 5512.5M
                    , 3307.5M, 5512.5M, 7717.5M, 9922.5M};
                    max_set_power = Max_curr3[grp_index];
                    break;
                // Each H model has the same power row as its non-H model, so NORRATRA-175 and
                // NORRATRA-175H both give 183.75 for a single unit.
                case "NORRATRA-175H":
                    decimal[] Max_curr4 = {
                    183.75M, 367.5M, 551.25M, 735M, 918.75M
                    , 0M, 0M, 0M, 0M};
                    max_set_power = Max_curr4[grp_index];
                    break;
                case "NORRATRA-350H":
                    decimal[] Max_curr5 = {
                    367.5M, 735M, 1102.5M, 1470M, 1837.5M
                    , 0M, 0M, 0M, 0M};
                    max_set_power = Max_curr5[grp_index];
                    break;
                case "NORRATRA-1050H":
                    decimal[] Max_curr6 = {
                    1102.5M, 2205M, 3307.5M, 4410M, 5512.5M
                    , 3307.5M, 5512.5M, 7717.5M, 9922.5M
                    };
                    max_set_power = Max_curr6[grp_index];
                    break;
                default:
                    break;
            }
            return max_set_power;
        }
        /// <summary>
        /// LSG低レンジ使用可否を返す
        /// </summary>
        /// <returns></returns>
        private bool Get_NorratraLowRange()
        {
            // Without a booster (index 0, or -1 when nothing is selected) the low range is always
            // available.
            if (Conn_Edit_Booster_cmb.SelectedIndex < 1)
            {
                return true;
            }
            // With a booster, only NORRATRA-1050 disables the low range; every other model still
            // returns true.
            switch (s_EditModel)
            {
                case "NORRATRA-1050":
                    return false;
                case "NORRATRA-1050H":
                    return true;
                default:
                    return true;
            }
        }

        // 現在編集中のデータのCSVファイルを任意のフォルダから読み込み
        private void Top_FileLoad_bt_Click(object sender, EventArgs e)
        {
            Check_StepDataFolder();

            string fname = CsvFileName_OpenDialog(Conn_FolderSel_txt.Text, Top_FileName_txt.Text);
            // An empty name from the dialog loads nothing.
            if (0 < fname.Length)
            {
                Load_CsvStepDataFile(fname);
            }
        }

        private void Load_CsvStepDataFile(string fname)
        {
            // Setting TopMost on and then off raises the form above other windows without leaving
            // it pinned on top.
            TopMost = true;
            TopMost = false;
            // The file is checked before Set_CsvFileName runs, so a rejected file leaves the
            // folder and name boxes unchanged.
            if (!Check_EditStepCsvFile(fname))
            {
                Disp_ErrorMsg(0, 14); //エラー用メッセージ
                return;
            }
            // Also copies the folder and file name into the text boxes; the returned memory number
            // is 1 to 10 for a .BKxx name and 0 otherwise.
            int pos = Set_CsvFileName(fname);
            // 同時編集でない場合
            if (!Top_SaveAll_chk.Checked)
            {
                if (0 < pos) // _???_bkxx.csvファイルの場合
                {
                    // In single-file mode, a .BKxx name asks for confirmation first, and answering
                    // No abandons the load.
                    DialogResult res = MessageBox.Show(s_MsgData[15, s_LanguageSet], this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (res == DialogResult.No)
                    {
                        return;
                    }
                }

                Load_EditStepFile(true, fname);  // 編集データ表示実行
            }
            else    // 同時編集の場合
            {
                if (pos == 0)    // _???_bkxx.csvファイルでない場合
                {
                    Disp_ErrorMsg(0, 16); //エラー用メッセージ
                    return;
                }
                // Cuts "csv" and keeps the trailing dot; for a .BKxx name, cutting 4 more
                // characters plus that dot gives a base that FORMAT_NORRATRA_BK + "01" + ".csv" can
                // extend.
                string fstr = fname.Substring(0, fname.Length - 3);
                if (0 < pos)
                {
                    fstr = fstr.Substring(0, fstr.Length - 5);  // _bkxx.csv 5桁
                }
                // Because each default file is deleted first, any default file that exists
                // afterwards was copied from this set.
                for (int i = 1; i <= 10; i++)  // 5回繰り返し
                {
                    string smem_fname = SetupInitFileName(2, i);  // デフォルトファイルを取得
                    DeleteByCheckingExistenceOfFile(smem_fname);   //　デフォルトファイルを削除
                    CopyByCheckingExistenceOfFile(fstr + FORMAT_NORRATRA_BK + i.ToString("00") + ".csv", smem_fname); // 開始と終了データを削除してデフォルトのファイル名で保存
                }
                // Loads the memory currently selected by the radio buttons and then checks the
                // radio matching the loaded name; pos is 1 to 10 here, so pos - 1 indexes
                // s_Edit_SelMem_rd.
                Load_EditStepFile(true, SetupInitFileName(2, Get_SelectMemory() + 1));  // 編集データ表示実行
                Set_EditStepSizeAllUpdate(Top_SaveAll_chk.Checked);
                s_Edit_SelMem_rd[pos - 1].Checked = true;
            }
        }
        private void Top_FileSave_bt_Click(object sender, EventArgs e)
        {
            Check_StepDataFolder();
            // The last argument is true only in single-file mode.
            string fname = CsvFileName_SaveDialog(Conn_FolderSel_txt.Text, Top_FileName_txt.Text, !Top_SaveAll_chk.Checked);
            if (fname.Length < 1)
            {
                return;
            }
            // Also points the folder and name boxes at the chosen path before anything is saved.
            int pos = Set_CsvFileName(fname);
            if (!Top_SaveAll_chk.Checked)  // 同時編集でない場合
            {
                Save_EditStepDataFile(fname);
                return;
            }

            // In simultaneous mode the open edit is first saved to the selected memory's default
            // file, so the copies below include it.
            Save_EditStepDataFile(SetupInitFileName(2, Get_SelectMemory() + 1));  //現在のメモリーで選択
            // For a plain name the trailing dot is kept. Saving "abc.csv" gives the base
            // "<folder>\abc.", and memory 3 is then written as "<folder>\abc.BK03.csv".
            string fstr = fname.Substring(0, fname.Length - 3);
            if (0 < pos)
            {
                fstr = fstr.Substring(0, fstr.Length - 5);  // _bkxx.csv 5桁
            }
            for (int i = 1; i <= 10; i++)  // 5回繰り返し
            {
                string ymem_fname = fstr + FORMAT_NORRATRA_BK + i.ToString("00") + ".csv";
                // Memories whose grid row i, column 2 holds a value above 0 are copied out. The
                // others have their set file deleted, so the set on disk matches the grid.
                if (0 < Get_DataGridViewInt(i, 2, Edit_MemoryInfo_dgv))  // 2:Y?2 開始Y値範囲設定
                {
                    CopyByCheckingExistenceOfFile(SetupInitFileName(2, i), ymem_fname);  // 開始と終了データを削除してデフォルトのファイル名で保存
                }
                else
                {
                    DeleteByCheckingExistenceOfFile(ymem_fname);
                }
            }
            // Strips the folder and its separator from the base and then appends the selected
            // memory's suffix, e.g. "abc." + "BK" + "03" + ".csv" gives "abc.BK03.csv".
            Top_FileName_txt.Text = fstr.Substring(Conn_FolderSel_txt.Text.Length + 1);
            Top_FileName_txt.Text += FORMAT_NORRATRA_BK + (Get_SelectMemory() + 1).ToString("00") + ".csv";
        }
        //  CSVファイル名をセットし、_bkxx.csvファイルの場合はメモリー番号を返す
        private int Set_CsvFileName(string fname)
        {
            // Expects a full path with a backslash, or a rooted '/' path as Mono's dialogs give; a
            // bare name gives -1 here and Substring would throw.
            int pos = Math.Max(fname.LastIndexOf("\\"), fname.LastIndexOf("/"));
            // Expects a full path with a backslash, or a rooted '/' path as Mono's dialogs give. A
            // bare name gives -1 here, and Substring would throw.
            Conn_FolderSel_txt.Text = fname.Substring(0, pos);
            Top_FileName_txt.Text = fname.Substring(pos + 1);
            string[] files = Top_FileName_txt.Text.Split('.');
            // Needs at least three dot-separated parts. "abc.BK03.csv" splits into abc, BK03 and
            // csv, and the middle part is tested; "abc.csv" returns 0.
            if (files.Length < 3)
            {
                return 0;
            }
            string fstr = files[files.Length - 2];
            if (fstr.Length != 4)   // .BKxx 4 桁
            {
                return 0;
            }
            if (fstr.Substring(0, 2) != FORMAT_NORRATRA_BK) // .BKxx FORMAT_NORRATRA_BK=BK
            {
                return 0;
            }
            if (!Int32.TryParse(fstr.Substring(2), out pos)) // .BKxx xx 数値
            {
                return 0;
            }
            // pos is reused as the parsed memory number and must be 1 to 10.
            if ((0 >= pos) || (pos > 10)) // .BKxx xx 数値範囲 1～5
            {
                return 0;
            }
            return pos;
        }

        private void Top_SaveAll_chk_Click(object sender, EventArgs e)
        {
            // Click fires after the box has toggled, so save_all is the new state, and Cancel puts
            // the box back.
            bool save_all = ((CheckBox)sender).Checked;  // check=true そうでない=false
            DialogResult res = MessageBox.Show(s_MsgData[13, s_LanguageSet], this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (res == DialogResult.Cancel)
            {
                Top_SaveAll_chk.Checked = !save_all;
                return;
            }
            int mem = Get_SelectMemory() + 1;
            // Yes keeps the current edit. It is saved to the file of the mode being left (file 0
            // when entering simultaneous mode, the selected memory's file when leaving it), and
            // the file of the mode being entered is loaded.
            if (res == DialogResult.Yes)
            {
                if (save_all)
                {
                    Save_EditStepDataFile(SetupInitFileName(2, 0));
                    Load_EditStepFile(true, SetupInitFileName(2, mem));
                }
                else
                {
                    Save_EditStepDataFile(SetupInitFileName(2, mem));
                    Load_EditStepFile(true, SetupInitFileName(2, 0));
                }
            }
            else
            {
                // No loads nothing. Entering simultaneous mode deletes the default file of each
                // memory radio from 1 to s_Edit_SelMem_rd.Length and saves the edit to file 0;
                // leaving it saves the edit to the selected memory's file.
                if (save_all)
                {
                    for (int j = 1; j <= s_Edit_SelMem_rd.Length; j++)
                    {
                        DeleteByCheckingExistenceOfFile(SetupInitFileName(2, j));
                    }
                    Save_EditStepDataFile(SetupInitFileName(2, 0));
                }
                else
                {
                    Save_EditStepDataFile(SetupInitFileName(2, mem));
                }
            }
            // Reached after Yes or No but not after Cancel.
            Set_EditStepSizeAllUpdate(save_all);
        }
        private void Top_SaveAll_chk_CheckedChanged(object sender, EventArgs e)
        {
            Enable_Conn_Function();
            Enable_Edit_Function();
        }
        //
        // 現在選択されている開始Y点ラジオボタンの番号を返す
        private int Get_SelectMemory()
        {
            // The index is 0-based and callers add 1 to get the memory number. If no radio is
            // checked the result is 0, which means memory 1.
            for (int i = 0; i < s_Edit_SelMem_rd.Length; i++)
            {
                if (s_Edit_SelMem_rd[i].Checked)
                {
                    return i;
                }
            }
            return 0;
        }
        private void Conn_FolderSel_bt_Click(object sender, EventArgs e)
        {
            Check_StepDataFolder();
            string NewFolder = SaveFolderSelect(Conn_FolderSel_txt.Text, s_MsgData[17, s_LanguageSet] + "\r\n");
            // An empty result leaves the folder box unchanged.
            if (0 < NewFolder.Length)
            {
                Conn_FolderSel_txt.Text = NewFolder;
            }
        }

        // 接続ボタンの各テキストボックス コントロール
        private void Enable_Conn_Function()
        {
            // Skipped during startup while s_BootInit is set.
            if (s_BootInit)
            {
                return;
            }
            if (Conn_Inter_Lan_rd.Checked)
            {
                // Clearing the port selection on LAN means the Open button below depends only on
                // the connection state.
                Conn_Port_lst.SelectedIndex = -1;
            }
            bool flag = (s_IF_Mode == 0);  // LSGと接続していない状態

            Conn_Interface_gb.Enabled = flag;           // LANポートを使用して未使用中の場合
            Conn_UsbRs232_gb.Enabled = (Conn_Inter_Lan_rd.Checked) ? false : flag;           // LANを使用していない場合
            Conn_Rs232c_gb.Enabled = (flag && Conn_Inter_RS232_rd.Checked); ;                   // このPCのオプションのシリアルポートを使用の場合
            Conn_Lan_gb.Enabled = (Conn_Inter_Lan_rd.Checked) ? flag : false;
            // With serial selected, Open stays disabled until a port is picked. With LAN selected,
            // it follows the connection state.
            Conn_Open_bt.Enabled = (0 > Conn_Port_lst.SelectedIndex && !Conn_Inter_Lan_rd.Checked) ? false : flag; // ポートが選択されている、WANボードを使用している場合

            Conn_EditSetting_gb.Enabled = flag; // LANポートを使用して使用中の場合
            Conn_Tbl_lst.Enabled = flag;

            flag = (s_IF_Mode != 0);    // LSGと接続して使用中の場合
            Conn_Close_bt.Enabled = flag;
            Conn_NorratraInfo_gb.Enabled = flag;
            // On LAN the address-list button stays enabled before connecting, so an address can be
            // stored while offline.
            Conn_AddrList_bt.Enabled = (Conn_Inter_Lan_rd.Checked) ? true : flag;
            tabPage5.Enabled = flag;

            Edit_NorratraAccess_gb.Enabled = flag;
            // Reading from and writing to the unit are blocked while the all-memory box is checked
            // outside simultaneous mode.
            flag = (Edit_NorratraAllMemory_chk.Checked && !Top_SaveAll_chk.Checked);  // Multiチェック＆＆同時編集
            Edit_NorratraAcc_Read_bt.Enabled = !flag;
            Edit_NorratraAcc_Write_bt.Enabled = !flag;
            Conn_TblDeletel_bt.Enabled = (Conn_Tbl_lst.SelectedIndex < 0) ? false : true;  // 接続先が選択されたら消せる
            // For the 1050 models, parallel and booster exclude each other: each combo is enabled
            // only while the other is at index 0. Other models are held at booster index 0, so the
            // rating getters never read their zero booster columns.
            if ((s_EditModel == "NORRATRA-1050") || (s_EditModel == "NORRATRA-1050H"))
            {
                Conn_Edit_Parallel_cmb.Enabled = (Conn_Edit_Booster_cmb.SelectedIndex == 0);
                Conn_Edit_Booster_cmb.Enabled = (Conn_Edit_Parallel_cmb.SelectedIndex == 0);
            }
            else
            {
                Conn_Edit_Parallel_cmb.Enabled = true;
                Conn_Edit_Booster_cmb.Enabled = false;
                Conn_Edit_Booster_cmb.SelectedIndex = 0;
            }
        }
        private void Conn_Inter_rd_Click(object sender, EventArgs e)
        {
            Enable_Conn_Function();
        }
        private void Conn_Port_lst_Click(object sender, EventArgs e)
        {
            Enable_Conn_Function();
        }
        private void Conn_Close_bt_Click(object sender, EventArgs e)
        {
            ClosePort();
        }
        private void ClosePort()
        {
            // Clears the unit labels and closes both the serial and the socket link whichever was
            // open, then sets s_IF_Mode to 0 before re-enabling controls.
            Conn_Norratra_UnitName_lbl.Text = "";  // 名称
            Conn_Norratra_SerNo_lbl.Text = "";     // シリアルNo
            Conn_Norratra_VerNo_lbl.Text = "";     // バージョンNo

            Set_StepSizeData(1, 0, 0); // 編集数Disp
            Close_SerialPort();
            SocketClose();
            s_IF_Mode = 0;  // 未接続
            Lan_ReciveData_lst.Items.Clear();
            // Blocks the UI thread for 500 ms before the controls are re-enabled.
            Thread.Sleep(500);
            Enable_Conn_Function();
        }
        //
        // 現在選択されているポートを開く
        private void Conn_Open_bt_Click(object sender, EventArgs e)
        {
            int index = Conn_Port_lst.SelectedIndex;
            string str_ipaddr;
            Conn_Norratra_UnitName_lbl.Text = "";  // 名称
            Conn_Norratra_SerNo_lbl.Text = "";     // シリアルNo
            Conn_Norratra_VerNo_lbl.Text = "";     // バージョンNo
            if (Conn_Inter_Lan_rd.Checked)  // LANポート（Socket接続）のオープン
            {
                str_ipaddr = "";
                // A selected entry in the stored list takes priority over the four address boxes.
                if (0 <= Conn_Tbl_lst.SelectedIndex)
                {
                    // The first 15 characters hold the address, which is the length of the longest
                    // dotted form, and Replace drops the padding. Add_Conn_Tbl_lst writes entries
                    // in this layout.
                    str_ipaddr = Conn_Tbl_lst.Text.ToString().Substring(0, 15).Replace(" ", "");
                }
                else
                {
                    str_ipaddr = Conn_IpAddr_0_nud.Value.ToString("0") + "."
                                    + Conn_IpAddr_1_nud.Value.ToString("0") + "."
                                    + Conn_IpAddr_2_nud.Value.ToString("0") + "."
                                    + Conn_IpAddr_3_nud.Value.ToString("0");
                }

                // s_IF_Mode becomes 2 on a socket connection and 0 on failure.
                s_IF_Mode = Open_SocketPort(str_ipaddr, Conn_SocketNo_lbl.Text) ? 2 : 0; // 2:LAN接続 0:未接続
            }
            else                            // シリアルポート（USB or RS232C）のオープン
            {
                // The whole list entry is the port name, e.g. "COM3" or "/dev/ttyUSB0".
                string spec = Conn_Port_lst.Items[index].ToString().Trim();  // 選択されているポートのスペック部分を抜きとる

                // USB uses a fixed 115200 with index 0 for stop bits and parity, while RS232C
                // passes the combo selections. SerialOpen's return value is stored directly as
                // s_IF_Mode.
                if (Conn_Inter_Usb_rd.Checked)  // USB-USB
                {
                    s_IF_Mode = SerialOpen(spec, 115200, 0, 0);
                }
                else                                     // RS232C 転送レート，データビット:8, ストップビット,パリティ
                {
                    s_IF_Mode = SerialOpen(spec, Int32.Parse(Conn_BaudRate_cmb.Text), Conn_StopBit_cmb.SelectedIndex, Conn_Parity_cmb.SelectedIndex);
                }
            }
            // Only a positive mode triggers the unit query. If the query fails, ClosePort sets
            // s_IF_Mode back to 0.
            if (0 < s_IF_Mode)
            {
                if (!Set_NorratraSpecTable())    // ポートオープン成功でLSG仕様テーブル格納
                {
                    ClosePort();
                }
            }
            Enable_Conn_Function();
        }

        private void Conn_Language_cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 起動中はグリッドの行がまだ無いので SetupInit の最後で更新する
            if (!s_BootInit)
            {
                Update_Language();
            }
        }
        // ユニット選択（機種・並列数・ブースター数）の変更
        private void Change_Model_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 定格の切り替えは "A" の無い名前で行う (NORRATRA-175AH -> NORRATRA-175H)
            string model = Conn_Edit_Modl_cmb.Text;
            // The prefix up to and including the first hyphen is kept, so the A's in "NORRATRA"
            // survive and only the part after it loses its A's. With no hyphen, pos is 0 and A's
            // are removed from the whole name.
            int pos = model.IndexOf("-") + 1;
            s_EditModel = model.Substring(0, pos) + model.Substring(pos).Replace("A", "");
            // s_EditModel must be set first because the rated table and the combo rules read it.
            Set_ConnEdit_Rated();
            Enable_Conn_Function();
            Edit_SelectModeView();
        }
        // 定格範囲テーブルの表示
        private void Set_ConnEdit_Rated()
        {
            // 起動時は行が追加される前に呼ばれる
            if (Conn_Edit_Rated_dgv.RowCount < 3)
            {
                return;
            }
            for (int rng = 0; rng < 3; rng++)
            {
                // 電圧レンジは High/Low のみ、Middle はグレー表示
                Conn_Edit_Rated_dgv[1, rng].Value = (rng == 1) ? "" : Get_NorratraRatedData(0, rng).ToString();
                Conn_Edit_Rated_dgv[2, rng].Value = Get_NorratraRatedData(1, rng).ToString();
            }
        }
        // 接続した LSG の名称・シリアル・バージョン・並列/ブースター構成を取得する
        private bool Set_NorratraSpecTable()
        {
            // *IDN? -> メーカー,機種,シリアル番号,バージョン
            string[] idn = Query_IfData("*IDN?").Split(',');
            // A reply with fewer than four comma-separated fields rejects the connection.
            if (idn.Length < 4)
            {
                Disp_ErrorMsg(0, 0);
                return false;
            }
            // The reported model must match a combo entry exactly after trimming.
            int model = Conn_Edit_Modl_cmb.Items.IndexOf(idn[1].Trim());
            if (model < 0)
            {
                Disp_ErrorMsg(0, 1);
                return false;
            }
            // :UTIL:PAR? -> MASTER|SLAVE,並列台数
            string[] par = Query_IfData(":UTIL:PAR?").Split(',');
            // A unit that does not answer MASTER is rejected.
            if (par[0].Trim() != "MASTER")
            {
                Disp_ErrorMsg(0, 2);
                return false;
            }
            int num = 0;
            // The parallel count must parse and lie between 1 and the number of parallel entries.
            // It maps to index num - 1, so three units selects index 2.
            if (par.Length < 2 || !Int32.TryParse(par[1], out num) || num < 1 || Conn_Edit_Parallel_cmb.Items.Count < num)
            {
                Disp_ErrorMsg(0, 3);
                return false;
            }
            int boost = 0;
            // A booster reply that does not parse leaves boost at 0, and an out-of-range value
            // also falls back to index 0 below.
            Int32.TryParse(Query_IfData(":UTIL:BOOS?"), out boost);
            // Labels and combos are written only after every check has passed, so a rejected unit
            // leaves the edit selection as it was.
            Conn_Norratra_UnitName_lbl.Text = idn[1].Trim();
            Conn_Norratra_SerNo_lbl.Text = idn[2].Trim();
            Conn_Norratra_VerNo_lbl.Text = idn[3].Trim();
            Conn_Edit_Modl_cmb.SelectedIndex = model;
            Conn_Edit_Parallel_cmb.SelectedIndex = num - 1;
            Conn_Edit_Booster_cmb.SelectedIndex = (0 <= boost && boost < Conn_Edit_Booster_cmb.Items.Count) ? boost : 0;
            // メモリーごとのステップ数
            for (int mem = 1; mem <= 10; mem++)
            {
                // Step counts for all ten memories are read before the unit is switched back to
                // the selected memory.
                Edit_NorratraAcc_StepSizeSet(mem);
            }
            // 選択メモリーに戻す(NorratraAcc_MemoryWork と同じ)
            Send_Command2wait(":NSEQ:NUMB " + (Get_SelectMemory() + 1).ToString(), 10);
            return true;
        }
        // シリアルポートの検索
        private void Conn_PortSearch_bt_Click(object sender, EventArgs e)
        {
            // Rebuilding the list drops any selection, so for serial the Open button stays
            // disabled until a port is picked again.
            Conn_Port_lst.Items.Clear();
            foreach (string port in SerialPort.GetPortNames())
            {
                Conn_Port_lst.Items.Add(port);
            }
            Enable_Conn_Function();
        }
        private void IpAddr_nud_Enter(object sender, EventArgs e)
        {
            NumericUpDown nud = (NumericUpDown)sender;
            // Selecting all the text on entry lets typing replace the old octet.
            nud.Select(0, nud.Text.Length);
        }
        // 接続リストに現在のアドレスを登録
        private void Conn_AddrList_bt_Click(object sender, EventArgs e)
        {
            // The address is padded to 18 characters so that its first 15 characters can be
            // matched by Add_Conn_Tbl_lst and read back by Conn_Open_bt_Click.
            string addr = Conn_IpAddr_0_nud.Value.ToString() + "." + Conn_IpAddr_1_nud.Value.ToString() + "."
                        + Conn_IpAddr_2_nud.Value.ToString() + "." + Conn_IpAddr_3_nud.Value.ToString();
            // Conn_TblHead_txt の列に合わせる (アドレス, I/F, ユニット名, シリアル番号)
            Add_Conn_Tbl_lst(addr.PadRight(18) + "LAN".PadRight(9) + Conn_Norratra_UnitName_lbl.Text.PadRight(20) + Conn_Norratra_SerNo_lbl.Text);
        }
        private void Add_Conn_Tbl_lst(string entry)
        {
            // 同じアドレスは登録しない
            string addr = entry.PadRight(15).Substring(0, 15).Trim();
            foreach (object item in Conn_Tbl_lst.Items)
            {
                if (item.ToString().PadRight(15).Substring(0, 15).Trim() == addr)
                {
                    return;
                }
            }
            Conn_Tbl_lst.Items.Add(entry);
        }
        private void Conn_Tbl_lst_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 接続先を選択したら LAN で接続する
            if (0 <= Conn_Tbl_lst.SelectedIndex)
            {
                // Choosing LAN here makes Enable_Conn_Function clear the serial port selection.
                Conn_Inter_Lan_rd.Checked = true;
            }
            Enable_Conn_Function();
        }
        private void Conn_TblDeletel_bt_Click(object sender, EventArgs e)
        {
            if (0 <= Conn_Tbl_lst.SelectedIndex)
            {
                // Enable_Conn_Function then sets the delete button from whatever selection
                // remains.
                Conn_Tbl_lst.Items.RemoveAt(Conn_Tbl_lst.SelectedIndex);
            }
            Enable_Conn_Function();
        }
    }
}
