/*
 * Tests the remote-control tab and the memory transfer buttons against a running unit. Device
 * sends a command directly to the unit and returns its reply, so a test can set up the unit's
 * memories before Start and afterwards check what the form wrote. When a test needs particular
 * steps, it writes a StepCsv body in Sjis to Norratra_edat.stg before Start so the form loads
 * those steps.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace DorreRa.Tests
{
    public class DeviceTests : Harness
    {
        /// <summary>
        /// Header lines of the step file. The write test expects them to reach the unit as
        /// MEMO:SEQ1, MODE:CC, LOOP:3, CHAIN:OFF and LAST:OFF, the last coming from -1.
        /// </summary>
        const string Steps = "Memo,SEQ1\nMode,CC\nLoop,3\nChain,0\nLast load,-1";

        // the newest line of the reply list, its padding folded
        string Last(ListBox list) { return Regex.Replace((string)list.Items[list.Items.Count - 1], " +", " "); }

        [Fact]
        public void RemoteTab_ButtonsSendCommandsAndShowReplies()
        {
            StartStandIn();
            Start();
            Connect();
            ListBox replies = Get<ListBox>("Cont_Message_lst");
            // Each button adds a line to Cont_Message_lst. A command without a reply ends in "->";
            // a query ends in "<- " followed by the answer.
            Click("Cont_LdMode_CC_bt");
            Assert.Equal(":MODE CC ->", Last(replies));
            Click("Cont_Vrng_L_bt");
            Click("Cont_Crng_M_bt");
            Get<RadioButton>("Cont_LdSet_CC_rd").Checked = true;
            // The value 2 goes to level A. With the B box ticked, the next value, 3, is sent as
            // :CURRent:VB.
            Get<TextBox>("Cont_LdSet_Val_txt").Text = "2";
            Click("Cont_LdSet_Val_bt");
            Get<CheckBox>("Cont_LdSet_B_chk").Checked = true;
            Get<TextBox>("Cont_LdSet_Val_txt").Text = "3";
            Click("Cont_LdSet_Val_bt");
            Assert.Equal(":CURRent:VB 3 ->", Last(replies));
            Click("Cont_LdSet_B_bt");
            Click("Cont_LdInput_On_bt");
            // With input on at level B, the readings are 3.0000 A, 11.7000 V and 35.1000 W (3 ×
            // 11.7). Switching to level A drops the current to 2.0000.
            Click("Cont_MeasCurr_bt");
            Assert.EndsWith("<- 3.0000", Last(replies));
            Click("Cont_MeasVolt_bt");
            Assert.EndsWith("<- 11.7000", Last(replies));
            Click("Cont_MeasWatt_bt");
            Assert.EndsWith("<- 35.1000", Last(replies));
            Click("Cont_LdSet_A_bt");
            Click("Cont_MeasCurr_bt");
            Assert.EndsWith("<- 2.0000", Last(replies));
            Click("Cont_LdMode_CR_bt");
            Get<RadioButton>("Cont_LdSet_CR_rd").Checked = true;
            // The open box replaces the typed value with 9.9e37 for CR level B, and at that level
            // the current reads 0.0000.
            Get<CheckBox>("Cont_LdSet_Open_chk").Checked = true;
            Click("Cont_LdSet_Val_bt");
            Assert.Equal(":RESistance:VB 9.9e37 ->", Last(replies));
            Click("Cont_LdSet_B_bt");
            Click("Cont_MeasCurr_bt");
            Assert.EndsWith("<- 0.0000", Last(replies));
            Click("Cont_LdInput_Off_bt");

            // Start 2 and count 3 are sent, and a raw :NSEQ:NUMB? typed in the free-command box
            // returns NUMBER:3.
            Get<NumericUpDown>("Cont_NseqStart_nud").Value = 2;
            Click("Cont_NseqStart_bt");
            Get<NumericUpDown>("Cont_NseqNumber_nud").Value = 3;
            Click("Cont_NseqNumber_bt");
            Get<ComboBox>("Cont_CommSend_cmb").Text = ":NSEQ:NUMB?";
            Click("Cont_CommSend_bt");
            Assert.EndsWith("<- NUMBER:3", Last(replies));
            Click("Cont_NseqMode_bt");
            Click("Cont_LdInput_On_bt");
            // The state queries check that Pause and Continue switch STATE between PAUSE and RUN
            // while NUMBER and STEP stay the same.
            Click("Cont_NseqStat_Pause_bt");
            Click("Cont_NseqState_bt");
            Assert.EndsWith("<- STATE:PAUSE,NUMBER:2,STEP:1", Last(replies));
            Click("Cont_NseqStat_Continue_bt");
            Click("Cont_NseqState_bt");
            Assert.EndsWith("<- STATE:RUN,NUMBER:2,STEP:1", Last(replies));
            Click("Cont_NseqStat_Next_bt");
            Click("Cont_LoadMode_bt");

            Click("Cont_Error_bt");
            Assert.EndsWith("<- 0,\"No error\"", Last(replies));
            // ":FOO 1" is an unknown header, so the error queue answers -113 and *ESR? reports 32,
            // the standard command-error bit. After *CLS, *ESR? reports 0.
            Get<ComboBox>("Cont_CommSend_cmb").Text = ":FOO 1";
            Click("Cont_CommSend_bt");
            Click("Cont_Error_bt");
            Assert.EndsWith("<- -113,\"Undefined header\"", Last(replies));
            Get<ComboBox>("Cont_CommSend_cmb").Text = "*ESR?";
            Click("Cont_CommSend_bt");
            Assert.EndsWith("<- 32", Last(replies));
            Click("Cont_Cls_bt");
            Get<ComboBox>("Cont_CommSend_cmb").Text = "*ESR?";
            Click("Cont_CommSend_bt");
            Assert.EndsWith("<- 0", Last(replies));
            // The send box keeps its history newest first, including the commands that the Clear
            // and Error buttons sent.
            ComboBox history = Get<ComboBox>("Cont_CommSend_cmb");
            Assert.Equal(new[] { "*ESR?", "*CLS", ":SYSTem:ERRor?", ":FOO 1" }, history.Items.Cast<string>().Take(4));
            Click("Cont_DeleteResult_bt");
            Assert.Empty(replies.Items);
        }

        [Fact]
        public void Memory_WriteEraseWriteAllRead()
        {
            // Three steps are loaded. After Write, memory-info cell (1,1) reads 3, and the unit
            // holds the header values and step 2 exactly as written, including its 250 ms.
            File.WriteAllText(Setting("Norratra_edat.stg"), StepCsv(Steps, "1.5,0,0,1,0,ON,OFF,OFF,OFF", "2.5,0,1,0,250,OFF,ON,ON,OFF", "0.5,1,0,0,0,ON,OFF,OFF,ON"), Sjis);
            StartStandIn();
            Start();
            Connect();
            DataGridView info = Get<DataGridView>("Edit_MemoryInfo_dgv");
            Click("Edit_NorratraAcc_Write_bt");
            Assert.Equal("3", info[1, 1].Value);
            Assert.Equal("START:1,NUMBER:1,MEMO:SEQ1,MODE:CC,RANGE:IHVH,LOOP:3,LAST:OFF,LAST VALUE:0,CHAIN:OFF", Device(":NSEQ?"));
            // POIN 2 selects step 2, so the next :NSEQ:EDIT? reports value 2.5 with time
            // 0H:1M:0S:250MS.
            Device(":NSEQ:EDIT:POIN 2");
            Assert.Equal("STEP:2/3,VALUE:2.5,TIME:0H:1M:0S:250MS,LOAD:OFF,TRIG OUT:ON,RAMP:ON,PAUSE:OFF", Device(":NSEQ:EDIT?"));
            // Erase brings memory 1's count back to 0.
            Click("Edit_NorratraAcc_Erase_bt");
            Assert.Equal("0", info[1, 1].Value);

            // all memories: memory 1 as edited, memory 4 a copy of it
            Answers.Enqueue(DialogResult.No);
            Click("Top_SaveAll_chk");
            Get<NumericUpDown>("Edit_ToCopy_nud").Value = 4;
            Click("Edit_ToCopy_bt");
            Messages.Clear();
            // With all memories ticked, Write sends every memory. Memories 1 to 5 count 3, 0, 0, 3
            // and 0, cell (11,1) holds the total of 6, and 1000 − 6 = 994 remain.
            Get<CheckBox>("Edit_NorratraAllMemory_chk").Checked = true;
            Click("Edit_NorratraAcc_Write_bt");
            Assert.Equal(new object[] { "3", "0", "0", "3", "0" }, Enumerable.Range(1, 5).Select(m => info[m, 1].Value));
            Assert.Equal("6", info[11, 1].Value);
            Assert.Equal("994", Get<Label>("Edit_RemainMemory_lbl").Text);

            // The local steps are cleared and then read back. Memory 4 must return from the unit
            // with no message, and its second row and memo must match what was written.
            Click("Edit_Row_AllDelete_bt");
            Click("Edit_NorratraAcc_Read_bt");
            Assert.Empty(Messages);
            Get<RadioButton>("Edit_SelMem_04_rd").Checked = true;
            DataGridView steps = Get<DataGridView>("Edit_StepList_dgv");
            Assert.Equal(new[] { "2.5", "0", "1", "0", "250", "OFF", "ON", "ON", "OFF" }, Enumerable.Range(0, 9).Select(c => steps[c, 1].Value.ToString()));
            Assert.Equal("SEQ1", Get<TextBox>("Edit_Func_Memo_txt").Text);
        }

        [Fact]
        public void Read_TakesTheInstrumentsLastLoad_AndItsOhmForm()
        {
            // The file asks for CR with last load 5 and CR priority. Read must replace these with
            // the unit's last value of 20, and the ohm box must show 1000 / 20 = 50.
            File.WriteAllText(Setting("Norratra_edat.stg"), StepCsv("Mode,CR\nLast load,5\nCR Priority,1", "10,0,0,1,0,ON,OFF,OFF,OFF"), Sjis);
            StartStandIn();
            // The unit is prepared before Start: memory 1 in CR with last ON at 20, holding one
            // step.
            Device(":NSEQ 1,1,\"\",CR,IHVH,1,ON,20,OFF");
            Device(":NSEQ:EDIT 1,1,10,0,0,1,0,ON,OFF,OFF,OFF");
            Start();
            Connect();
            Click("Edit_NorratraAcc_Read_bt");
            Assert.Equal("20", Get<TextBox>("Edit_Func_Last_txt").Text);
            Assert.Equal("50", Get<TextBox>("Edit_Func_CrLast_txt").Text);
        }

        [Fact]
        public void Open_LeavesTheUnitOnTheSelectedMemory()
        {
            StartStandIn();
            Start();
            Connect();
            // After Connect, the unit's selected memory must be number 1.
            Assert.Equal("NUMBER:1", Device(":NSEQ:NUMB?"));
        }

        [Fact]
        public void Memory_WriteRefusedWhileInputIsOn_OrPastTheStepLimit()
        {
            File.WriteAllText(Setting("Norratra_edat.stg"), StepCsv(Steps, "1.5,0,0,1,0,ON,OFF,OFF,OFF", "2.5,0,1,0,0,OFF,OFF,ON,OFF"), Sjis);
            StartStandIn();
            // With input on, Write must show only message row 25 and leave the unit with no steps.
            Device(":INP ON");
            Start();
            Connect();
            Click("Edit_NorratraAcc_Write_bt");
            Assert.Equal(Get<string[,]>("s_MsgData")[25, 0], Assert.Single(Messages));
            Assert.Equal("STEP:0/0", Device(":NSEQ:EDIT?").Split(',')[0]);

            Device(":INP OFF");
            Device(":NSEQ:NUMB 2");
            // Memory 2 is filled with 999 steps, and reconnecting reads that total into cell
            // (11,1). Two more steps would make 1001, so Write must leave memory 1 empty.
            for (int n = 1; n <= 999; n++) { Device(":NSEQ:EDIT " + n + ",999,1,0,0,1,0,ON,OFF,OFF,OFF"); }
            Click("Conn_Close_bt");
            Connect();
            Assert.Equal("999", Get<DataGridView>("Edit_MemoryInfo_dgv")[11, 1].Value);
            Click("Edit_NorratraAcc_Write_bt");
            Device(":NSEQ:NUMB 1");
            Assert.Equal("STEP:0/0", Device(":NSEQ:EDIT?").Split(',')[0]);
        }
    }
}
