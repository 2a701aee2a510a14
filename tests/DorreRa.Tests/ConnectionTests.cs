/*
 * xUnit tests that drive MainForm through the Harness base. Each test calls Start to open the
 * form, may call StartStandIn with command-line-style options and Connect to open that unit, then
 * reads controls by name through Get and checks labels, enabled states and the Messages list
 * against rows of s_MsgData. They cover the language switch, opening and closing over LAN, refusal
 * of unknown or slave units, the serial port search, the saved connection list, and the rated
 * table that follows the model, parallel and booster choices.
 */
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DorreRa.Tests
{
    public class ConnectionTests : Harness
    {
        [Fact]
        public void Language_SwitchesEveryLabel()
        {
            Start();
            ComboBox language = Get<ComboBox>("Conn_Language_cmb");
            // Index 1 switches to English and index 0 back to Japanese. Both directions are
            // checked on a tab page, a button, a grid header and a combo item.
            language.SelectedIndex = 1;
            Assert.Equal("Step data Edit", Get<TabControl>("tabControl1").TabPages[1].Text);
            Assert.Equal("Search", Get<Button>("Conn_PortSearch_bt").Text);
            Assert.Equal("Hour", Get<DataGridView>("Edit_StepList_dgv").Columns[1].HeaderText);
            Assert.Equal("Odd", Get<ComboBox>("Conn_Parity_cmb").Items[1]);
            language.SelectedIndex = 0;
            Assert.Equal("ステップデータ 編集", Get<TabControl>("tabControl1").TabPages[1].Text);
            Assert.Equal("時", Get<DataGridView>("Edit_StepList_dgv").Columns[1].HeaderText);
            Assert.Equal("奇数", Get<ComboBox>("Conn_Parity_cmb").Items[1]);
        }

        [Fact]
        public void Lan_OpenShowsTheUnit_AndCloseClearsIt()
        {
            // The options set the model, serial, version and parallel count the unit reports. Open
            // must copy each one onto the unit labels and the edit combos.
            StartStandIn("--model NORRATRA-1050AH --serial A77 --version 2.10 --parallel 3");
            Start();
            Connect();
            Assert.Empty(Messages);
            Assert.Equal("NORRATRA-1050AH", Get<Label>("Conn_Norratra_UnitName_lbl").Text);
            Assert.Equal("A77", Get<Label>("Conn_Norratra_SerNo_lbl").Text);
            Assert.Equal("2.10", Get<Label>("Conn_Norratra_VerNo_lbl").Text);
            Assert.Equal("NORRATRA-1050AH", Get<ComboBox>("Conn_Edit_Modl_cmb").Text);
            Assert.Equal("3", Get<ComboBox>("Conn_Edit_Parallel_cmb").Text);
            // Once connected, the edit-setting group is locked and tabPage5 is unlocked.
            // Memory-info cell (10,1) reads 0 and the remaining count is the full 1000.
            Assert.False(Get<GroupBox>("Conn_EditSetting_gb").Enabled);
            Assert.True(Get<TabPage>("tabPage5").Enabled);
            DataGridView info = Get<DataGridView>("Edit_MemoryInfo_dgv");
            Assert.Equal("0", info[10, 1].Value);
            Assert.Equal("1000", Get<Label>("Edit_RemainMemory_lbl").Text);

            // Close must blank the unit labels, disable tabPage5 again and re-enable Open.
            Click("Conn_Close_bt");
            Assert.Equal("", Get<Label>("Conn_Norratra_UnitName_lbl").Text);
            Assert.False(Get<TabPage>("tabPage5").Enabled);
            Assert.True(Get<Button>("Conn_Open_bt").Enabled);
        }

        [Fact]
        public void Lan_CloseAfterTheUnitHasGone_StillCloses()
        {
            StartStandIn();
            Start();
            Connect();
            // The unit is stopped before Close, so Close must still finish and re-enable Open when
            // nothing answers any more.
            StopStandIn();
            Click("Conn_Close_bt");
            Assert.True(Get<Button>("Conn_Open_bt").Enabled);
        }

        [Theory]
        [InlineData("--model NORRATRA-9999", 1)]
        [InlineData("--slave --parallel 2", 2)]
        public void Lan_RefusesAnUnknownOrSlaveUnit(string options, int message)
        {
            // Each case pairs options with the s_MsgData row whose text must be the only message
            // shown. The blank unit name and the disabled Close show that the open was abandoned.
            StartStandIn(options);
            Start();
            Connect();
            Assert.Equal(new[] { Get<string[,]>("s_MsgData")[message, 0] }, Messages);
            Assert.Equal("", Get<Label>("Conn_Norratra_UnitName_lbl").Text);
            Assert.False(Get<Button>("Conn_Close_bt").Enabled);
        }

        [Fact]
        public void Serial_SearchListsThePorts_AndAPortThatCannotOpenStaysClosed()
        {
            Start();
            Click("Conn_PortSearch_bt");
            ListBox ports = Get<ListBox>("Conn_Port_lst");
            // The list must equal SerialPort.GetPortNames in the same order.
            Assert.Equal(SerialPort.GetPortNames(), ports.Items.Cast<string>());
            // A port name added by hand cannot be opened here, so Open must show exactly one
            // message and leave Close disabled.
            ports.Items.Add("/dev/ttyDORRERA9");
            ports.SelectedIndex = ports.Items.Count - 1;
            Click("Conn_Port_lst");
            Click("Conn_Open_bt");
            Assert.Single(Messages);
            Assert.False(Get<Button>("Conn_Close_bt").Enabled);
        }

        [Fact]
        public void ConnectionList_AddSelectOpenDelete_AndKeptInSettings()
        {
            StartStandIn();
            Start();
            Loopback(1);
            // Pressing Add twice for the same address must still leave a single entry. Its first
            // 15 characters, trimmed, are the loopback address.
            Click("Conn_AddrList_bt");
            Click("Conn_AddrList_bt");
            ListBox list = Get<ListBox>("Conn_Tbl_lst");
            Assert.Equal("127.0.0.1", ((string)Assert.Single(list.Items)).Substring(0, 15).Trim());
            Loopback(2);   // nothing listens there
            // Picking the saved entry must reconnect to the first address and not to the one
            // Loopback(2) set; the NORRATRA-175A name proves the open reached the unit.
            list.SelectedIndex = 0;
            Assert.True(Get<Button>("Conn_TblDeletel_bt").Enabled);
            Click("Conn_Open_bt");
            Assert.Equal("NORRATRA-175A", Get<Label>("Conn_Norratra_UnitName_lbl").Text);
            Click("Conn_Close_bt");
            // Closing and starting the form again shows the entry was kept in settings. Deleting
            // it empties the list and disables Delete, because nothing is left to select.
            Form.Close();

            Start();
            list = Get<ListBox>("Conn_Tbl_lst");
            Assert.Single(list.Items);
            list.SelectedIndex = 0;
            Click("Conn_TblDeletel_bt");
            Assert.Empty(list.Items);
            Assert.False(Get<Button>("Conn_TblDeletel_bt").Enabled);
        }

        [Fact]
        public void UnitSelection_FillsTheRatedTable_And1050LocksParallelAgainstBooster()
        {
            Start();
            DataGridView rated = Get<DataGridView>("Conn_Edit_Rated_dgv");
            ComboBox model = Get<ComboBox>("Conn_Edit_Modl_cmb"), parallel = Get<ComboBox>("Conn_Edit_Parallel_cmb"), booster = Get<ComboBox>("Conn_Edit_Booster_cmb");
            // 350AH with parallel index 4 must fill rated column 1 with 800.0, blank and 80.00,
            // and column 2 with 87.5, 8.75 and 0.875, while Booster stays disabled.
            model.Text = "NORRATRA-350AH";
            parallel.SelectedIndex = 4;
            Assert.Equal(new[] { "800.0", "", "80.00" }, Enumerable.Range(0, 3).Select(r => rated[1, r].Value.ToString()));
            Assert.Equal(new[] { "87.5", "8.75", "0.875" }, Enumerable.Range(0, 3).Select(r => rated[2, r].Value.ToString()));
            Assert.False(booster.Enabled);

            // For 1050 the lock works both ways. Choosing a booster disables Parallel (column 2
            // row 0 becomes 1050, column 1 becomes 150.0), and once the booster is back at 0,
            // choosing a parallel count disables Booster.
            model.Text = "NORRATRA-1050";
            parallel.SelectedIndex = 0;
            booster.SelectedIndex = 2;
            Assert.Equal("1050", rated[2, 0].Value.ToString());
            Assert.Equal("150.0", rated[1, 0].Value.ToString());
            Assert.False(parallel.Enabled);
            booster.SelectedIndex = 0;
            parallel.SelectedIndex = 1;
            Assert.False(booster.Enabled);

            // Changing only the model rewrites column 2 row 0: 175 gives 70, and 350 with parallel
            // index 4 gives 350.
            model.Text = "NORRATRA-175";
            Assert.Equal("70", rated[2, 0].Value.ToString());
            model.Text = "NORRATRA-350";
            parallel.SelectedIndex = 4;
            Assert.Equal("350", rated[2, 0].Value.ToString());
        }
    }
}
