/*
 * Checks that the form restores its connection settings and step data from the Setting folder at
 * start-up and writes changes back when it is closed. Both files are written before Start so the
 * form reads them while loading, and the end button closes it.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace DorreRa.Tests
{
    public class StartTests : Harness
    {
        [Fact]
        public void Start_RestoresSettingsAndStepData_AndSavesThemOnClose()
        {
            File.WriteAllText(Setting("Norratra_boot.stg"), "TFN\tmine.csv\nCUM\t8\nCUP\t2\nCLS\t1\nCAA\t10\nCTL\t10.1.2.3          LAN      NORRATRA-175A       SN1\n", Sjis);
            File.WriteAllText(Setting("Norratra_edat.stg"), StepCsv("Memo,ABC\nMode,CV\nLoop,5\nChain,2\nLast load,-1", "1.5,0,0,1,0,ON,OFF,OFF,OFF", "2.5,0,1,0,0,OFF,OFF,ON,OFF"), Sjis);
            Start();

            Assert.Equal("mine.csv", Get<TextBox>("Top_FileName_txt").Text);
            Assert.Equal("NORRATRA-1050", Get<ComboBox>("Conn_Edit_Modl_cmb").Text);
            Assert.Equal("Connect", Get<TabControl>("tabControl1").TabPages[0].Text);
            Assert.Equal("630", Get<DataGridView>("Conn_Edit_Rated_dgv")[2, 0].Value.ToString());   // 210 A x 3 units
            Assert.Equal(1, Get<ListBox>("Conn_Tbl_lst").Items.Count);
            Assert.Equal("ABC", Get<TextBox>("Edit_Func_Memo_txt").Text);
            Assert.Equal("CV", Get<ComboBox>("Edit_Func_Mode_cmb").Text);
            DataGridView steps = Get<DataGridView>("Edit_StepList_dgv");
            Assert.Equal(3, steps.RowCount);
            // The second step's value is in row 1 of the grid, which has one more row than there
            // are steps.
            Assert.Equal("2.5", steps[0, 1].Value);

            Get<TextBox>("Edit_Func_Memo_txt").Text = "XYZ";
            Get<NumericUpDown>("Conn_IpAddr_3_nud").Value = 7;
            // Ending the application writes both settings files.
            Click("EndApplication_bt");

            // The value 7 set in the last address box is written to the boot settings.
            Assert.Contains("CAD\t7", File.ReadAllText(Setting("Norratra_boot.stg"), Sjis));
            string edat = File.ReadAllText(Setting("Norratra_edat.stg"), Sjis);
            Assert.Contains("Memo,XYZ", edat);
            // The second step is saved with its step number 2 in front.
            Assert.Contains("2,2.5,0,1,0,0,OFF,OFF,ON,OFF", edat);
        }
    }
}
