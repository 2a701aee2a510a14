/*
 * Reads and writes step-sequence memories on a connected instrument through a text command
 * protocol, and also holds the form's shared helpers for grids, dialogs, files, key filtering and
 * drawing. Downloading selects a memory, parses its header reply into the edit controls, then
 * fetches each step into Edit_StepList_dgv. Uploading sends the header, then each grid row, and
 * ends with a save command. The sequence commands pass through Send_IfData or Query_IfData, which
 * pick the serial port or the TCP stream by s_IF_Mode. Both transfers advance the send bar and
 * stop once s_SendStopFlag is set by a bad reply, an error bit in *ESR? or the bar's Stop button.
 */
using System;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Drawing;
using System.Threading;
using System.IO;
using Microsoft.Win32;
using System.IO.Ports;
using System.Text;
using System.Diagnostics;

namespace DorreRa
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Returns false when the header or first step reply cannot be parsed or carries an unknown
		/// range. A step-level failure instead sets s_SendStopFlag, which ends the loop early while
		/// the method still returns true. wt is the pause in milliseconds after each plain command.
		/// </summary>
		private bool GetNorratra_NseqData(int mem, int wt)
		{
			// Clears the status registers first, so the *ESR? read by Check_CommandError reflects
			// only this transfer.
			Send_Command2wait("*CLS", wt);
			Send_Command2wait(":NSEQ:NUMB " + mem.ToString(), wt);
			string msg = Query_IfData(":NSEQ?");
			string[] strBuff = msg.Split(',');
			if(strBuff.Length < 9)																// ステップシーケンス応答データがおかしい
			{
				return false;
			}
			// A reply of exactly 9 fields is read from index 2; any longer reply has one extra
			// leading field, so every index shifts by one. For example, with 10 fields the memo
			// comes from index 3.
			int detect = (strBuff.Length == 9) ? 0 : 1;
			Edit_Func_Memo_txt.Text = Get_StrAfterColon(strBuff[2 + detect]);
			Edit_Func_Mode_cmb.Text = Get_StrAfterColon(strBuff[3 + detect]);
			string memstr = Get_StrAfterColon(strBuff[4 + detect]);
			// The range token pairs a current letter (H, M, L) with a voltage letter (H, L). For
			// example, "IMVL" selects voltage index 1 and current index 1, the inverse of
			// Get_RangeParameters.
			switch(memstr)
			{
				case "IHVH" : Edit_Func_Volt_cmb.SelectedIndex = 0; Edit_Func_Curr_cmb.SelectedIndex = 0; break;
				case "IMVH" : Edit_Func_Volt_cmb.SelectedIndex = 0; Edit_Func_Curr_cmb.SelectedIndex = 1; break;
				case "ILVH" : Edit_Func_Volt_cmb.SelectedIndex = 0; Edit_Func_Curr_cmb.SelectedIndex = 2; break;
				case "IHVL" : Edit_Func_Volt_cmb.SelectedIndex = 1; Edit_Func_Curr_cmb.SelectedIndex = 0; break;
				case "IMVL" : Edit_Func_Volt_cmb.SelectedIndex = 1; Edit_Func_Curr_cmb.SelectedIndex = 1; break;
				case "ILVL" : Edit_Func_Volt_cmb.SelectedIndex = 1; Edit_Func_Curr_cmb.SelectedIndex = 2; break;
				default : return false;
			}
			int loopcnt = 0;
			// Any non-integer loop value is treated as infinite, and the counter is reset to 1.
			// SetNorratra_NseqData writes "INF" for that case.
			if(int.TryParse(Get_StrAfterColon(strBuff[5 + detect]), out loopcnt))				// Loopカウント設定あり
			{
				Edit_Func_Loop_chk.Checked = false;
				Edit_Func_Loop_nud.Value = loopcnt;
			}
			else																				// Loopは無限
			{
				Edit_Func_Loop_chk.Checked = true;
				Edit_Func_Loop_nud.Value = 1;
			}
			Edit_Func_Last_chk.Checked = (Get_StrAfterColon(strBuff[6 + detect]).ToUpper() == "ON") ? true : false;
			Edit_Func_Last_txt.Text = Get_StrAfterColon(strBuff[7 + detect]);
			Set_Edit_FuncCrLast();
			Edit_Func_Chain_cmb.Text = Get_StrAfterColon(strBuff[8 + detect]).ToUpper();

			// ステップ取得
			bool cvset = (Edit_Func_Mode_cmb.Text == "CV") ? true : false;
			// Only the seconds field is compared, so DoEvents runs about once per second of
			// wall-clock time rather than on every step. This keeps the Stop button responsive
			// without slowing the transfer.
			int Sec = DateTime.Now.Second;
			msg = Query_IfData(":NSEQ:EDIT?");						// Setting内容確認（1番目)
			string[] strBuff2 = msg.Split(',');
			if(strBuff2.Length < 6)																// ステップ応答データがおかしい
			{
				return false;
			}
			// The total step count is the number after the last "/" in the first field. For
			// example, a first field ending in "1/25" gives Total 25. A slash before index 4 is
			// rejected.
			int endroot = strBuff2[0].LastIndexOf("/");
			if(endroot < 4)
			{
				return false;
			}
			int Total = 0;
			if(!int.TryParse(strBuff2[0].Substring(endroot + 1), out Total))					// Totalの変換出来ず
			{
				return false;
			}
			// Reports errors from the header query by setting the stop flag, which makes the step
			// loop below skip entirely.
			Check_CommandError();
			// Rows are cleared so the row index passed to Rec_NseqStepData (cnt - 1) matches the
			// row that the call appends.
			Edit_StepList_dgv.Rows.Clear();
			for(int cnt = 1; cnt <= Total && s_SendStopFlag == false; cnt ++)
			{
				Inc_SendBarMeter();
				// Moving the edit pointer before each query makes the device return step cnt.
				// Steps are numbered from 1 on the device and from 0 in the grid.
				Send_Command2wait(":NSEQ:EDIT:POIN " + cnt.ToString(), wt);
				Rec_NseqStepData(Query_IfData(":NSEQ:EDIT?"), cvset, cnt - 1);

				int nsec = DateTime.Now.Second;
				if(Sec != nsec)
				{
					Sec = nsec;
					Application.DoEvents();
				}
			}
			Check_CommandError();
			return true;
		}
		/// <summary>
		/// Appends one grid row from a step reply. Any short reply or exception sets
		/// s_SendStopFlag, which ends the caller's loop, so one bad step stops the whole download.
		/// </summary>
		private void Rec_NseqStepData(string msg, bool cv, int row)
		{
			try
			{
				// The reply is upper-cased so the "H", "M", "S" and "MS" unit suffixes and the
				// field labels match regardless of the device's case.
				string[] strBuff = msg.ToUpper().Split(',');
				if(7 > strBuff.Length)																// Setting内容確認（応答不良)
				{
					s_SendStopFlag = true;
					return;
				}
				// The time field splits on ":" into a label followed by hours, minutes, seconds
				// and milliseconds, so at least 5 parts are required.
				string[] timeBuff = strBuff[2].Split(':');
				if(5 > timeBuff.Length)																// Setting内容確認（応答不良)
				{
					s_SendStopFlag = true;
					return;
				}
				Edit_StepList_dgv.Rows.Add();
				string step = Get_StrAfterColon(strBuff[1]); 
				Edit_StepList_dgv[0, row].Value = step;
				Edit_StepList_dgv[1, row].Value = timeBuff[1].Replace("H", "");
				Edit_StepList_dgv[2, row].Value = timeBuff[2].Replace("M", "");
				Edit_StepList_dgv[3, row].Value = timeBuff[3].Replace("S", "");
				Edit_StepList_dgv[4, row].Value = timeBuff[4].Replace("MS", "");
				// Columns 5 to 8 default to OFF, so a flag missing from the reply or with an
				// unrecognised label stays OFF.
				Edit_StepList_dgv[5, row].Value = "OFF";
				Edit_StepList_dgv[6, row].Value = "OFF";
				Edit_StepList_dgv[7, row].Value = "OFF";
				Edit_StepList_dgv[8, row].Value = "OFF";
				Set_NseqStep_OnOff(5, strBuff[3], cv, row);
				Set_NseqStep_OnOff(6, strBuff[4], cv, row);
				Set_NseqStep_OnOff(7, strBuff[5], cv, row);
				Set_NseqStep_OnOff(8, strBuff[6], cv, row);
				// Column 9 is derived from the step field through Edit_Convert_mS2Cr.
				Edit_StepList_dgv[9, row].Value = Edit_Convert_mS2Cr(step);
			}
			catch
			{
				s_SendStopFlag = true;
			}
		}
		/// <summary>
		/// The label before the last colon decides the column, not the field position, so replies
		/// that order the flags differently still land correctly. The no argument is used only when
		/// the label is unknown.
		/// </summary>
		private void Set_NseqStep_OnOff(int no, string msg, bool cv, int row)
		{
			int idx = msg.LastIndexOf(":");
			// A colon before index 2 or no colon at all means no label, so the cell keeps its OFF
			// default.
			if(2 > idx)
			{
				return;
			}
			string cmb = msg.Substring(0, idx).Trim();
			string cmd = msg.Substring(idx + 1).Trim();
			switch(cmb)
			{
				case "LOAD": no = 5; break;
				case "RAMP": no = 6; break;
				case "TRIG OUT": no = 7; break;
				case "PAUSE": no = 8; break;
			}
			string def = "ON";
			// Both "ON" and "1" count as on; every other value, including "0" or an empty string,
			// becomes OFF.
			switch(cmd)
			{
				case "ON" : break;
				case "1" : break;
				default : def = "OFF"; break;
			}
			// Ramp is forced OFF in CV mode, whatever the device reports.
			if(no == 6)
			{
				Edit_StepList_dgv[6, row].Value = cv ? "OFF" : def;
			}
			else
			{
				Edit_StepList_dgv[no, row].Value = def;
			}
		}
		/// <summary>
		/// Uploads the edit controls and grid to memory mem; st is the step on/off value placed
		/// first in the header. The result is always true; failures show up only through
		/// s_SendStopFlag.
		/// </summary>
		private bool SetNorratra_NseqData(int mem, int st, int wt)
		{
			string playdata = ":NSEQ";																// Set文字列設定
			playdata += " " + st.ToString();													// ステップ ON|OFF設定
			playdata += "," + mem.ToString();													// 再生メモリ番号
			// The memo is wrapped in double quotes so it travels as one field even if it contains
			// commas.
			playdata += ",\"" + Edit_Func_Memo_txt.Text + "\"";										// メモ（ASCII"_"(アンダーバー)の使用範囲)
			playdata += "," + Edit_Func_Mode_cmb.Text;											// 運転モード
			playdata += "," + Get_RangeParameters();											// レンジ設定(ボルト、アンペアの両側)
			playdata += "," + (Edit_Func_Loop_chk.Checked ? "INF" : Edit_Func_Loop_nud.Value.ToString());
																								// ループ回数
			playdata += "," + (Edit_Func_Last_chk.Checked ? "ON" : "OFF");						// 最終ステップ出力時、待受状態に戻るか
			playdata += "," + Edit_Func_Last_txt.Text;											// 最終ステップの設定時間
			playdata += "," + Edit_Func_Chain_cmb.Text;											// メモリチェイン
			bool cvset = (Edit_Func_Mode_cmb.Text == "CV") ? true : false;
			int max = Get_Edit_StepList_MaxRow();

			Send_Command2wait("*CLS", wt);
			Send_Command2wait(":NSEQ:NUMB " + mem.ToString(), wt);						// メモリ番号設定
			// The header gets 10 ms more wait than ordinary commands.
			Send_Command2wait(playdata, wt + 10);												// ステップシーケンス定義送信

			bool trgmode = true;
			// Probing only matters when there are rows, since it decides the order of the
			// trigger-out and ramp fields in every step command.
			if(0 < max)
			{
				trgmode = Chk_NesqCommPara(max, cvset, wt);
			}
			int Sec = DateTime.Now.Second;
			for(int cnt = 0; cnt < max && s_SendStopFlag == false; cnt ++)
			{
				Inc_SendBarMeter();
				// The probe may have overwritten step 1 on the device; the first pass of this loop
				// rewrites it with the grid's real values.
				playdata = Get_NseqStepCommands(cnt, max, cvset, trgmode);
				Send_Command2wait(playdata, wt);													// ステップ送信
				// Errors are checked only after the first step, to catch a rejected field layout
				// early without querying *ESR? on every step.
				if(cnt == 0)
				{
					Check_CommandError();
				}

				int nsec = DateTime.Now.Second;
				if(Sec != nsec)
				{
					Sec = nsec;
					Application.DoEvents();
				}
			}
			// The save gets 100 ms more wait than ordinary commands, and the final error check
			// then covers it.
			Send_Command2wait(":NSEQ:SAVE", wt + 100);											// ステップシーケンス定義　セーブ実行
			Check_CommandError();
			return true;
		}
		/// <summary>
		/// For example, voltage index 0 and current index 2 give "ILVH". Any current index other
		/// than 1 or 2 maps to "IH".
		/// </summary>
		private string Get_RangeParameters()
		{
			string rangeset = (Edit_Func_Volt_cmb.SelectedIndex == 0) ? "VH" : "VL";
			switch(Edit_Func_Curr_cmb.SelectedIndex)
			{
				case 1 :	rangeset = "IM" + rangeset; break;
				case 2 :	rangeset = "IL" + rangeset; break;
				default :	rangeset = "IH" + rangeset; break;
			}
			return rangeset;
		}
		/// <summary>
		/// Builds ":NSEQ:EDIT n,max,..." for grid row row, numbering steps from 1. For example, row
		/// 0 of 3 rows gives ":NSEQ:EDIT 1,3," followed by the cell values.
		/// </summary>
		private string Get_NseqStepCommands(int row, int max, bool cv, bool trgno)
		{
			string cmdstr = ":NSEQ:EDIT";
			cmdstr += " " + (row + 1).ToString();
			cmdstr += "," + max.ToString();
			cmdstr += "," + Get_DataGridViewStr(0, row, Edit_StepList_dgv);						// ステップTIME設定状態
			cmdstr += "," + Get_DataGridViewStr(1, row, Edit_StepList_dgv);						// ステップTIME時間
			cmdstr += "," + Get_DataGridViewStr(2, row, Edit_StepList_dgv);						// ステップTIME時刻
			cmdstr += "," + Get_DataGridViewStr(3, row, Edit_StepList_dgv);						// ステップTIME時刻
			cmdstr += "," + Get_DataGridViewStr(4, row, Edit_StepList_dgv);						// ステップTIME時刻
			cmdstr += "," + Get_DataGridViewStr(5, row, Edit_StepList_dgv);						// ロード　ON|OFF
			// trgno comes from Chk_NesqCommPara: true sends trigger-out before ramp, false sends
			// ramp first. In CV mode ramp is always sent as OFF.
			if(trgno == true)
			{
				cmdstr += "," + Get_DataGridViewStr(7, row, Edit_StepList_dgv);					// トリガアウト
				cmdstr += "," + (cv ? "OFF" : Get_DataGridViewStr(6, row, Edit_StepList_dgv));	// ランプ　ON|OFF
			}
			else
			{
				cmdstr += "," + (cv ? "OFF" : Get_DataGridViewStr(6, row, Edit_StepList_dgv));	// ランプ　ON|OFF
				cmdstr += "," + Get_DataGridViewStr(7, row, Edit_StepList_dgv);					// トリガアウト
			}
			cmdstr += "," + Get_DataGridViewStr(8, row, Edit_StepList_dgv);						// ポーズ ON|OFF
			return cmdstr;
		}
		/// <summary>
		/// Decides which field order the device expects. If no row turns trigger-out on, or ramp on
		/// outside CV mode, the order cannot matter and true is returned without any traffic.
		/// </summary>
		private bool Chk_NesqCommPara(int max, bool cv, int wt)
		{
			int cnt = 0;
			bool trgmode = true;
			// The loop stops at the first row that needs the answer.
			for(cnt = 0; cnt < max && trgmode != false; cnt ++)
			{
				if(Get_DataGridViewStr(7, cnt, Edit_StepList_dgv) == "ON")							// 1ステップ目でトリガ出力ON時
				{
					trgmode = false;
				}
				if(!cv)
				{
					if(Get_DataGridViewStr(6, cnt, Edit_StepList_dgv) == "ON")						// 1ステップ目でランプON時
					{
						trgmode = false;
					}
				}
			}
			if(trgmode == true)
			{
				return trgmode;
			}
			// The probe writes step 1 with trigger-out ON and ramp OFF in trigger-first order,
			// then reads it back. If the reply's fields 4 and 5 show exactly that, the order is
			// trigger-first; otherwise ramp-first is assumed.
			cnt = 0;
			string cmdstr = ":NSEQ:EDIT";
			cmdstr += " " + (cnt + 1).ToString();
			cmdstr += "," + max.ToString();
			cmdstr += "," + Get_DataGridViewStr(0, cnt, Edit_StepList_dgv);						// ステップTIME設定状態
			cmdstr += "," + Get_DataGridViewStr(1, cnt, Edit_StepList_dgv);						// ステップTIME時間
			cmdstr += "," + Get_DataGridViewStr(2, cnt, Edit_StepList_dgv);						// ステップTIME時刻
			cmdstr += "," + Get_DataGridViewStr(3, cnt, Edit_StepList_dgv);						// ステップTIME時刻
			cmdstr += "," + Get_DataGridViewStr(4, cnt, Edit_StepList_dgv);						// ステップTIME時刻
			cmdstr += "," + Get_DataGridViewStr(5, cnt, Edit_StepList_dgv);						// ロード　ON|OFF
			cmdstr += "," + "ON";																// トリガアウト
			cmdstr += "," + "OFF";																// ランプ　ON|OFF
			cmdstr += "," + Get_DataGridViewStr(8, cnt, Edit_StepList_dgv);						// ポーズ ON|OFF
			Send_Command2wait(cmdstr, wt);														// ステップ送信
			Send_Command2wait(":NSEQ:EDIT:POIN 1", wt);											// ステップポインター設定
			string msg = Query_IfData(":NSEQ:EDIT?").ToUpper();										// 1番目のSetting内容
			string[] stepid = msg.Split(',');
			// A reply with fewer than six fields fails the probe.
			if(stepid.Length < 6 || 0 > stepid[4].IndexOf("TRIG OUT:ON") || 0 > stepid[5].IndexOf("RAMP:OFF"))
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Per IEEE 488.2, bits 4 and 5 of the event status register (0x30) flag execution and
		/// command errors. For example, a reply of 32 gives 32 &amp; 0x30 = 32 and sets the stop
		/// flag, while 1 does not. A non-numeric or empty reply is treated as 0xFF, so it stops
		/// too.
		/// </summary>
		private void Check_CommandError()
		{
			int err = 0;
			if(!int.TryParse(Query_IfData("*ESR?"), out err))
			{
				err = 0xFF;
			}
			if(0 < (err & 0x30))
			{
				s_SendStopFlag = true;
			}
		}
		/// <summary>
		/// The sleep blocks the calling thread, so with DoEvents pumped only once per second the
		/// form stays mostly unresponsive during a transfer.
		/// </summary>
		private void Send_Command2wait(string msg, int wait)
		{
			Send_IfData(msg);
			Thread.Sleep(wait);
		}

/////////////////////////////////////////////////////////////////////////////////
//SendBar関連
/////////////////////////////////////////////////////////////////////////////////
		private string Get_StrAfterColon(string str)											// Str = Volt:800.0 を800.0 に変更
		{
			// For example, "LOAD:ON" returns "ON" and "A:B:5" returns "5". A colon at index 0 or
			// 1, or no colon, gives "".
			int index = str.LastIndexOf(":");
			if(2 <= index)
			{
				return str.Substring(index + 1).Trim();
			}
			return "";
		}
		private void SendBarForm()																// 送信バーフォーム定義
		{
			s_SendBar = new SendBar();
			// The Stop button only sets the shared flag; running loops see it at their next
			// iteration check.
			s_SendBar.SelEvent += delegate { Set_StopSendBar(); };								// デリゲード方式のSendBarのSelectEvent 処理
		}
		private void View_SendBar(int max)														// 送信バー表示
		{
			// Centres the bar over the form and clamps it to zero so it never sits off the top or
			// left of the screen.
			int vtop = this.Height / 2 + this.Top - s_SendBar.Height / 2;
			int hleft = this.Width / 2 + this.Left - s_SendBar.Width / 2;
			s_SendBar.SendInfo_pgb.Value = 0;													// メータの初期化
			// A maximum below 2 is raised to 1, so zero or one item still gives a valid progress
			// range.
			s_SendBar.SendInfo_pgb.Maximum = (2 > max) ? 1 : max;								// メータの最大値設定
			s_SendBar.SendStop_bt.Text = "Stop";
			s_SendBar.Visible = true;
			s_SendBar.Top = (0 > vtop) ? 0 : vtop;
			s_SendBar.Left = (0 > hleft) ? 0 : hleft;
		}
		private void Inc_SendBarMeter()															// 送信バーメータ加算
		{
			// The cap keeps extra increments from exceeding Maximum, which would make the
			// ProgressBar throw.
			if(s_SendBar.SendInfo_pgb.Value < s_SendBar.SendInfo_pgb.Maximum)
			{
				s_SendBar.SendInfo_pgb.Value += 1;
			}
		}
		private void Set_StopSendBar()															// 送信バー中止通知(割込みでフラグセット)
		{
			s_SendStopFlag = true;
		}

/////////////////////////////////////////////////////////////////////////////////
//送信/受信制御関数
/////////////////////////////////////////////////////////////////////////////////
		private bool Send_IfData(string msg)													// データ送信
		{
			// An empty message sends nothing and reports success.
			if("" == msg)
			{
				return true;
			}
			// Every message is terminated with "\n" before dispatch; text that already ends in one
			// is left unchanged.
			if(msg.Substring(msg.Length - 1) != "\n")
			{
				msg += "\n";
			}
			// Mode 1 is the serial port and mode 2 is TCP; any other mode sends nothing and
			// returns false.
			switch(s_IF_Mode)
			{
				case 1 : return Send_SerialData(msg);											// RS-232C
				case 2 : return Send_SocketData(msg);											// LAN
				default : return false;
			}
		}
		/// <summary>
		/// Like Send_IfData, but returns the reply line, or "" when the message is empty, the mode
		/// is unknown or no reply arrives.
		/// </summary>
		private string Query_IfData(string msg)													// 問合せ比列
		{
			if("" == msg)
			{
				return "";
			}
			if(msg.Substring(msg.Length - 1) != "\n")
			{
				msg += "\n";
			}
			switch(s_IF_Mode)
			{
				case 1 : return Query_SerialData(msg);											// RS-232C
				case 2 : return Query_SocketData(msg);											// LAN
				default : return "";
			}
		}

/////////////////////////////////////////////////////////////////////////////////
//Serialポート制御関数
/////////////////////////////////////////////////////////////////////////////////
		private int SerialOpen(string com, int rate, int stp, int pari)							// シリアルポートを初期化
		{
			int ret = 0;
			try
			{
				s_ComState = false;
				serialPort1.PortName =com;
				serialPort1.BaudRate = rate;													// ボーレートのセット
				switch(pari)																	// パリティビットのセット
				{
					case 1 : serialPort1.Parity = Parity.Odd; break;							// 奇数パリティ
					case 2 : serialPort1.Parity = Parity.Even; break;							// 偶数パリティ
					default : serialPort1.Parity = Parity.None; break;							// パリティなし
				}
				serialPort1.DataBits = 8;														// データビット数
				// Only stp == 1 gives two stop bits; every other value gives one.
				if(stp == 1)																	// ストップビット数
				{
					serialPort1.StopBits = StopBits.Two;										// ストップビット2ビット
				}
				else
				{
					serialPort1.StopBits = StopBits.One;										// ストップビット1ビット
				}
				// Query_SerialData relies on this 500 ms timeout to end ReadLine when no reply
				// comes.
				serialPort1.ReadTimeout = 500;													// タイムアウト[msec]
				serialPort1.Open();
				System.Threading.Thread.Sleep(100);												// 100msec
				s_ComState = true;
				ret = 1;
			}
			catch(Exception ee)
			{
				Disp_ErrorMsg(0, ee.Message);
				ret = 0;
			}
			return ret;
		}
		private void Close_SerialPort()															// シリアルポートを閉じる
		{
			// Does nothing unless the port was opened by SerialOpen. The status is cleared and the
			// device is sent ":UTIL:REM 0" before the port closes.
			if(s_ComState)
			{
				Send_SerialData("*CLS\n");														// エラー　ステータス クリア
				Send_SerialData(":UTIL:REM 0\n");												// ローカル
				System.Threading.Thread.Sleep(250);												// 250msec
				try
				{
					serialPort1.Close();
				}
				catch{}
				s_ComState = false;
			}
		}
		private bool Send_SerialData(string str)												// シリアルポート送信
		{
			try
			{
				serialPort1.WriteLine(str);														// 送信
				// The pause after each write is 30 ms below 50000 baud and 10 ms at or above it.
				// Any write exception returns false.
				System.Threading.Thread.Sleep((50000 > serialPort1.BaudRate) ? 30 : 10);
				return true;
			}
			catch{}
			return false;
		}
		private string Query_SerialData(string com)												// シリアルポート問合せ
		{
			// Stale bytes are drained first so an earlier unread reply is not taken as this
			// query's answer.
			while(0 < serialPort1.BytesToRead)													// 受信データクリア
			{
				serialPort1.ReadByte();															// SerialPort.DiscardInBuffer()だとバグが発生するので
			}
			if(!Send_SerialData(com))															// 送信
			{
				return "";
			}
			string str = "";
			if(Get_SerialData(ref str))
			{
				// Only the text before the first carriage return is returned.
				int index = str.IndexOf("\r");
				if(0 <= index)
				{
					return str.Substring(0, index);
				}
				return str;
			}
			return "";
		}
		private bool Get_SerialData(ref string rec)												// シリアルポート受信
		{
			try
			{
				rec = serialPort1.ReadLine();
				return true;
			}
			catch{}
			return false;
		}
		/// <summary>
		/// Reads every pending byte into s_WorkBuf488, looping because Read may return fewer bytes
		/// than asked. Returns the count; with 0 the buffer is left as it was, and -1 means an
		/// exception.
		/// </summary>
		private int ReadByte_SerialData()														// シリアルポート受信バイト数取得
		{
			try
			{
				int len = serialPort1.BytesToRead;
				if(0 < len)
				{
					s_WorkBuf488 = new byte[len];
					int cnt = 0;
					while(cnt < len)
					{
						cnt += serialPort1.Read(s_WorkBuf488, cnt, len - cnt);
					}
				}
				return len;																		// 受信バイト数
			}
			catch{}
			return -1;
		}
		private bool SendByte_SerialData(ref byte[] buf)										// シリアルポート送信(Byte型配列版)
		{
			try
			{
				serialPort1.Write(buf, 0, buf.Length);											// 送信
				System.Threading.Thread.Sleep(10);
				return true;
			}
			catch{}
			return false;
		}
/////////////////////////////////////////////////////////////////////////////////
//TCPポート制御関数
/////////////////////////////////////////////////////////////////////////////////
		private bool Open_SocketPort(string addr, string port)									// TCPポートオープン
		{
			// A throwaway client attempts an asynchronous connect; only ConnectCallBack sets
			// s_TcpState, and only if the connect completes within the 150 ms wait. This rejects
			// unreachable hosts quickly before the blocking Connect.
			s_TcpState = false;
			
			TcpClient cchk = new TcpClient();													// 接続チェック
			cchk.BeginConnect(addr, Convert.ToInt32(port), new AsyncCallback(ConnectCallBack), cchk);
			System.Threading.Thread.Sleep(150);
			cchk.Close();
			if(s_TcpState == false)																// IPアドレスのHOST無し
			{
				return false;
			}
			m_NetworkStream = null;
			m_TcpClient = null;
			try
			{
				m_TcpClient = new TcpClient();
				m_TcpClient.Connect(addr, Convert.ToInt32(port));								// IPアドレス＆ポート番号接続
				// A blocking Write waits at most 1500 ms and a blocking Read 3000 ms.
				m_TcpClient.SendTimeout = 1500;													// tos=1500ms
				m_TcpClient.ReceiveTimeout = 3000;												// toc=3000ms
				m_NetworkStream = m_TcpClient.GetStream();
				return true;
			}
			catch(Exception e)
			{
				m_NetworkStream = null;
				m_TcpClient = null;
				s_TcpState = false;
				Disp_ErrorMsg(0, e.Message);
				return false;
			}
		}
		/// <summary>
		/// Runs on a thread-pool thread. EndConnect throws if the connect failed or the probe
		/// client was already closed; the exception is swallowed, so s_TcpState stays false.
		/// </summary>
		private void ConnectCallBack(IAsyncResult ar)											// TCPポートオープンチェック
		{
			try
			{
				TcpClient chk = ar.AsyncState as TcpClient;										// TcpClientaクラスにキャスト
				if(chk.Client != null)
				{
					chk.EndConnect(ar);															// 接続完了
					s_TcpState = true;
				}
			}
			catch{}
		}
		/// <summary>
		/// Does nothing unless s_TcpState is true, so it is safe to call both from
		/// Send_SocketData's failure path and at shutdown.
		/// </summary>
		private void SocketClose()																// TCPポートクローズ
		{
			if(s_TcpState == false)
			{
				return;
			}
			// Cleared first, so a send that fails here does not close again.
			s_TcpState = false;
			Send_SocketData("*CLS\n");															// エラー　ステータス クリア
			Send_SocketData(":UTIL:REM 0\n");													// ローカル
			System.Threading.Thread.Sleep(250);													// 250msec
			// Stream and client are closed even when the connection has dropped.
			if(m_TcpClient != null)
			{
				m_NetworkStream.Close();
				m_TcpClient.Close();
			}
			// With both references null, Socket_ReadScan, ReadByte_SocketData and Query_SocketData
			// treat the link as closed.
			m_NetworkStream = null;
			m_TcpClient = null;
		}
		private bool Send_SocketData(string msg)												// ネットワーク送信設定
		{
			if(0 < msg.Length)
			{
				// Commands are sent as ASCII bytes; an empty message writes nothing and returns
				// true.
				byte [] send = System.Text.Encoding.ASCII.GetBytes(msg);
				try
				{
					m_NetworkStream.Write(send, 0, send.GetLength(0));
				}
				catch
				{
					// A failed write closes the whole connection, so later queries return "" until
					// the port is reopened.
					SocketClose();
					return false;
				}
			}
			return true;
		}
		private string Query_SocketData(string com)												// TCPポート問合せ
		{
			if(m_NetworkStream != null)
			{
				// Drains bytes already waiting so a late reply to an earlier command is not
				// returned now.
				while(0 < m_TcpClient.Available)
				{
					m_NetworkStream.ReadByte();													// 受信データクリア
				}
			}
			if(!Send_SocketData(com))															// 送信
			{
				return "";
			}
			int max = 3000;																		// タイムアウト 3000msec
			Stopwatch sw = new Stopwatch();

			sw.Start();
			// Polls every 25 ms for up to 3000 ms. Socket_ReadScan appends complete lines to
			// Lan_ReciveData_lst, and the oldest line is returned and removed. A timeout returns
			// "".
			while(sw.ElapsedMilliseconds < max)
			{
				System.Threading.Thread.Sleep(25);
				Socket_ReadScan();
				if(0 < Lan_ReciveData_lst.Items.Count)
				{
					string str = Lan_ReciveData_lst.Items[0].ToString();
					Lan_ReciveData_lst.Items.RemoveAt(0);
					sw.Stop();
					return str;
				}
			}
			sw.Stop();
			return "";
		}
		/// <summary>
		/// Lan_ReciveData_lbl holds the partial line between calls, so a reply split across reads
		/// is joined. Each LF moves the label's text into the list and starts a new line.
		/// </summary>
		private void Socket_ReadScan()															// 受信データ読込み
		{
			if(m_NetworkStream == null)
			{
				return;
			}
			int len = m_TcpClient.Available;
			if(1 > len)
			{
				return;
			}
			byte [] rec = new byte[len];
			byte [] cod = new byte[1];
			m_NetworkStream.Read(rec, 0, len);													// ネットワーク受信
			for(int cnt = 0; cnt < len; cnt ++)
			{
				byte ret = rec[cnt];
				if(0x0A == ret)															// LF(0X0A)
				{
					Lan_ReciveData_lst.Items.Add(Lan_ReciveData_lbl.Text);
					Lan_ReciveData_lbl.Text = "";
				}
				else
				{
					cod[0] = ret;
					// Each byte is decoded on its own with code page 932 and appended to the
					// partial line.
					Lan_ReciveData_lbl.Text += System.Text.Encoding.GetEncoding(932).GetString(cod);
				}
			}
		}
		/// <summary>
		/// Returns -1 with no stream, otherwise the number of bytes read into s_WorkBuf488. With 0
		/// the buffer keeps its old contents.
		/// </summary>
		private int ReadByte_SocketData()														// ネットワーク受信バイト数取得
		{
			if(m_NetworkStream == null)
			{
				return -1;
			}
			int len = m_TcpClient.Available;
			if(0 < len)
			{
				s_WorkBuf488 = new byte[len];
				m_NetworkStream.Read(s_WorkBuf488, 0, len);
			}
			return len;																			// 受信バイト数
		}
		/// <summary>
		/// An empty buffer writes nothing and returns true; a write failure returns false without
		/// closing the connection, unlike Send_SocketData.
		/// </summary>
		private bool SendByte_SocketData(ref byte[] buf)										// ネットワーク送信(Byte型配列版)
		{
			if(0 < buf.Length)
			{
				try
				{					
					m_NetworkStream.Write(buf, 0, buf.GetLength(0));
				}
				catch
				{
					return false;
				}
			}
			return true;
		}
		/// <summary>
		/// Returns -1 for an empty grid or when no cell is current.
		/// </summary>
		private int SelectDataGridViewRow(DataGridView dgv)										// DataGridView カレント行番号取得(-1はデータが表示されていない時、0以上はカレントセルの行番号)
		{
			if(0 == dgv.RowCount)																// データが表示されていない
			{
				return -1;
			}
			if(dgv.CurrentCell != null)
			{
				return dgv.CurrentCell.RowIndex;
			}
			return -1;
		}
		private int SelectDataGridViewCol(DataGridView dgv)										// DataGridView カレント列番号取得(-1はデータが表示されていない時、0以上はカレントセルの列番号)
		{
			if(0 == dgv.RowCount)																// データが表示されていない
			{
				return -1;
			}
			if(dgv.CurrentCell != null)
			{
				return dgv.CurrentCell.ColumnIndex;
			}
			return -1;
		}
		private string Get_DataGridViewStr(int col, int row, DataGridView dgv)					// Fun_EditDataGridView.cs
		{
			// Negative indexes or a row past the end give "", as does a null cell value, so
			// callers never see null.
			if(col < 0 || row < 0 || dgv.RowCount <= row)
			{
				return "";
			}
			if(dgv[col, row].Value == null)
			{
				return "";
			}
			return dgv[col, row].Value.ToString();
		}
		private int Get_DataGridViewInt(int col, int row, DataGridView dgv)						// Fun_EditDataGridView.cs
		{
			int retu = 0;
			// Unparseable text, an empty cell or an out-of-range index all give 0. For example,
			// "12" gives 12 and "1.5" gives 0.
			if(!int.TryParse(Get_DataGridViewStr(col, row, dgv), out retu))
			{
				return 0;
			}
			return retu;
		}
		private decimal Get_DataGridViewDecimal(int col, int row, DataGridView dgv)				// Fun_EditDataGridView.cs
		{
			decimal retu = 0;
			// As with the integer version, an empty or unparseable cell gives 0. For example,
			// "1.5" gives 1.5.
			if(!decimal.TryParse(Get_DataGridViewStr(col, row, dgv), out retu))
			{
				return 0;
			}
			return retu;
		}
		private void DragEnterAllEffect(object sender, System.Windows.Forms.DragEventArgs e)	// Fun_Drop.cs
		{
			e.Effect = System.Windows.Forms.DragDropEffects.All;
		}
		/// <summary>
		/// Accepts the digits 0x30 to 0x39 and backspace 0x08. A point 0x2E is accepted only when
		/// the text is non-empty and has no point yet. For example, "12" accepts ".", while "" and
		/// "1.2" do not.
		/// </summary>
		private bool Check_FloatKeyTextBox(int code, string str)								// Fun_Form.cs
		{
			if(0x30 <= code && code <= 0x39)
			{
				return true;
			}
			if(0x08 == code)
			{
				return true;
			}
			if(0x2E == code && 0 > str.IndexOf('.') && 0 < str.Length)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Looks up message code in s_MsgData for the current s_LanguageSet. Mode 0 shows an error
		/// icon, mode 1 a warning icon, and any other mode shows nothing.
		/// </summary>
		private void Disp_ErrorMsg(int mode, int code)											// Fun_Form.cs
		{
			switch(mode)
			{
				case 0 : MessageBox.Show(s_MsgData[code, s_LanguageSet], this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error); break;			// 異常終了
				case 1 : MessageBox.Show(s_MsgData[code, s_LanguageSet], this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning); break;		// 警告
				default : break;
			}
		}
		private void Disp_ErrorMsg(int mode, string msg)										// Fun_Form.cs
		{
			switch(mode)
			{
				case 0 : MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error); break;						// 異常終了
				case 1 : MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning); break;					// 警告
				default : break;
			}
		}
		private string Get_Bool2Str(bool flg)				// bool を 0/1 に変換(Fun_Reg.cs)
		{
			if(flg == false)
			{
				return "0";
			}
			return "1";
		}
		/// <summary>
		/// Only the exact string "1" is true; "0", "true", "" or any other text gives false.
		/// </summary>
		private bool Get_Str2Bool(string msg)				// 0/1 をbool に変換(Fun_Reg.cs)
		{
			if(msg != "1")
			{
				return false;
			}
			return true;
		}
		private void Check_IntText_KeyPress(object sender, KeyPressEventArgs e)					// 整数テキストボックスのキー入力文字判定イベント処理(WSG_CR_Writing.cs)
		{
			// Digits and backspace pass through; every other key is swallowed by setting Handled.
			if((((e.KeyChar >= '0') && (e.KeyChar <= '9'))) || (e.KeyChar == '\b'))				// バックスペース,半角数字
			{
				return;
			}
			e.Handled = true;																	// 動作なし
		}
		private void Check_DoubleText_KeyPress(object sender, KeyPressEventArgs e)				// 小数点のあるテキストボックスのキー入力文字判定イベント処理(WSG_CR_Writing.cs)
		{
			if((e.KeyChar >= '0') && (e.KeyChar <= '9') || (e.KeyChar == '\b'))					// バックスペース,半角数字
			{
				return;
			}
			// A point is accepted only while the text contains none.
			if(e.KeyChar == '.')																// 小数点
			{
				byte[] wCode = Encoding.ASCII.GetBytes(((TextBox)sender).Text);					// テキスト文字列をバイト配列に変換
				int dCount = 0;																	// 小数点文字カウンタへ初期値0
				for(int lp = 0; lp < wCode.Length; lp ++)										// バイト配列の要素数を【lp < wCode.Length】としてループ
				{
					if(wCode[lp] == '.') dCount ++;												// バイト配列値が小数点なら小数点文字カウンタ値を増やす
				}
				if(dCount < 1)																	// 小数点未入力状態
				{
					return;
				}
			}
			e.Handled = true;																	// 動作なし
		}
		private void Check_TimeText_KeyPress(object sender, KeyPressEventArgs e)				// 時間テキストボックスのキー入力文字判定イベント処理(WSG_CR_Writing.cs)
		{
			if((e.KeyChar >= '0') && (e.KeyChar <= '9') || (e.KeyChar == '\b'))					// バックスペース,半角数字
			{
				return;
			}
			if(e.KeyChar == ':')																// コロン
			{
				byte[] wCode = Encoding.ASCII.GetBytes(((TextBox)sender).Text);					// テキスト文字列をバイト配列に変換
				int dCount = 0;																	// コロン文字カウンタへ初期値0
				for(int lp = 0; lp < wCode.Length; lp ++)										// バイト配列の要素数を【lp < wCode.Length】としてループ
				{
					if(wCode[lp] == ':') dCount ++;												// バイト配列値がコロンならコロン文字カウンタ値を増やす
				}
				// A colon is allowed until the text already holds two. For example, "12:30"
				// accepts one more colon, but "12:30:" rejects the next.
				if(dCount < 2)																	// コロンが2個未満の時
				{
					return;
				}
			}
			// One point is allowed so the seconds part can carry a fraction.
			if(e.KeyChar == '.')																// SS.SSに対応
			{
				byte[] wCode = Encoding.ASCII.GetBytes(((TextBox)sender).Text);					// テキスト文字列をバイト配列に変換
				int dCount = 0;																	// 小数点文字カウンタへ初期値0
				for(int lp = 0; lp < wCode.Length; lp ++)										// バイト配列の要素数を【lp < wCode.Length】としてループ
				{
					if(wCode[lp] == '.') dCount ++;												// バイト配列値が小数点なら小数点文字カウンタ値を増やす
				}
				if(dCount < 1)																	// 小数点未入力状態
				{
					return;
				}
			}
			e.Handled = true;																	// 動作なし
		}
		private bool Check_Folder(string fpath)													// フォルダ判定
		{
			return Directory.Exists(fpath);
		}
		/// <summary>
		/// Joins the parts with a backslash and creates the folder only when it is missing; the
		/// joined path is returned either way.
		/// </summary>
		private string FolderMakeManage(string fpath, string name)								// フォルダの新規作成
		{
			string suacho = fpath + "\\" + name;
			if(!Directory.Exists(suacho))
			{
				Directory.CreateDirectory(suacho);
			}
			return suacho;
		}
		/// <summary>
		/// Errors are shown in a message box rather than thrown, so callers continue after a failed
		/// delete.
		/// </summary>
		private void DeleteByCheckingExistenceOfFile(string fname)								// 削除(存在するか確認)
		{
			try
			{
				if(File.Exists(fname) == true)
				{
					File.Delete(fname);
				}
			}
			catch(Exception e)
			{
				Disp_ErrorMsg(0, e.Message);
				return;
			}
		}
		/// <summary>
		/// An existing target is overwritten. A missing source does nothing and shows no message.
		/// </summary>
		private void CopyByCheckingExistenceOfFile(string mfname, string sfname)				// コピー(存在するか確認)
		{
			if(File.Exists(mfname) == true)
			{
				try
				{
					File.Copy(mfname, sfname, true);
				}
				catch(Exception e)
				{
					Disp_ErrorMsg(0, e.Message);
				}
			}
		}
		/// <summary>
		/// Cancelling returns "". The current path is shown after msg in the dialog description.
		/// </summary>
		private string SaveFolderSelect(string path, string msg)								// 保存フォルダ選択
		{
			FolderBrowserDialog dlg = new FolderBrowserDialog();
			dlg.Description = msg + path;														// ダイアログのタイトル
			dlg.SelectedPath = path;															// デフォルトの指定
			dlg.ShowNewFolderButton = true;														// フォルダの作成ボタン表示設定
			if(dlg.ShowDialog(this) != DialogResult.OK)											// ダイアログ表示
			{
				return "";
			}
			return dlg.SelectedPath;															// 指定したフォルダを戻り値
		}
		/// <summary>
		/// Returns the chosen file, or "" on cancel. The title comes from message 22 in the current
		/// language.
		/// </summary>
		private string CsvFileName_OpenDialog(string path, string fname)						// 開くダイアログ
		{
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.FileName = fname;																// デフォルトのファイル名
			dlg.InitialDirectory = path;														// 表示フォルダ
			dlg.Filter = "CSV file (*.csv)|*.csv";												// ファイルの種類
			dlg.Title = s_MsgData[22, s_LanguageSet];											// ダイアログのタイトル Ope,S,Lg
			dlg.RestoreDirectory = true;														// currentディレクトリ復帰
			dlg.CheckFileExists = true;															// 存在チェック
			dlg.CheckPathExists = true;															// フォルダ存在チェック
			if(dlg.ShowDialog() == DialogResult.OK)
			{
				return dlg.FileName.ToString();													// 個別に取得時用
			}
			return "";
		}
		/// <summary>
		/// Returns "" on cancel. over decides whether the dialog asks before overwriting. The title
		/// is message 23.
		/// </summary>
		private string CsvFileName_SaveDialog(string path, string fname, bool over)				// 保存ダイアログ
		{
			SaveFileDialog dlg = new SaveFileDialog();
			dlg.FileName = fname;																// デフォルトのファイル名
			dlg.InitialDirectory = path;														// 表示フォルダ
			dlg.Filter = "CSV file |*.csv";														// ファイルの種類(テンプレ則　テキストファイル(*.txt)|*.txt  タブ・・・*.txt)
			dlg.Title = s_MsgData[23, s_LanguageSet];											// ダイアログのタイトル Read,S,Lg
			dlg.RestoreDirectory = true;														// currentディレクトリ復帰
			dlg.OverwritePrompt = over;															// 存在時重複チェック
			dlg.CheckPathExists = true;															// フォルダ存在チェック
			if(dlg.ShowDialog() == DialogResult.OK)
			{
				return dlg.FileName;															// ファイル名を戻り値へ代入
			}
			return "";																			// 指定したファイル名を戻り値
		}
		/// <summary>
		/// Only folders are accepted; if several are dropped, the last one wins, and plain files
		/// are ignored.
		/// </summary>
		private void DragDropFolderTextBoxSet(object sender, DragEventArgs e)					// テキストボックスへフォルダD&D
		{
			if(e.Data.GetDataPresent(DataFormats.FileDrop) == true)
			{
				string[] filepass = (string[])e.Data.GetData(DataFormats.FileDrop);
				foreach(string file in filepass)												// forで取出し
				{
					if(Directory.Exists(file) == true)
					{
						((TextBox)sender).Text = file;
					}
				}
			}
		}
		private void GraphPaint(decimal xp, decimal yp, decimal xw, decimal yw, int line, int color)
		{
			if(line == 0)
			{
				s_GraphBVcont.FillRectangle(GraphColor(color), (float)xp, (float)yp, (float)xw, (float)yw);
			}
			else if(line == 100)
			{
				s_GraphBVcont.FillEllipse(GraphColor(color), (float)xp, (float)yp, (float)xw, (float)yw);
			}
			else
			{
				GraphPenSet(line % 100, color);
				if(line < 100)
				{
					s_GraphBVcont.DrawRectangle(s_SelectPen, (float)xp, (float)yp, (float)xw, (float)yw);
				}
				else
				{
					s_GraphBVcont.DrawEllipse(s_SelectPen, (float)xp, (float)yp, (float)xw, (float)yw);
				}
			}
		}
		/// <summary>
		/// Both graph methods reconfigure the shared s_SelectPen, so each drawing call must set its
		/// own pen code.
		/// </summary>
		private void GraphLine(decimal xsp, decimal ysp, decimal xep, decimal yep, int line, int color)
		{
			GraphPenSet(line, color);
			s_GraphBVcont.DrawLine(s_SelectPen, (float)xsp, (float)ysp, (float)xep, (float)yep);
		}
		private void GraphPenSet(int line, int color)											// ペンの色セットを分離(Fun_Graph.cs)
		{
			// The pen code is split by 10: the remainder is the width, the quotient the
			// dash style, with 0 or above 4 giving a solid line.
			s_SelectPen.Width = line % 10;
			s_SelectPen.Brush = GraphColor(color);
			// For example, code 32 gives width 2 and DashDot, and code 5 gives width 5 and a solid
			// line.
			switch(line / 10)
			{
				case 1 : s_SelectPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash; break;
				case 2 : s_SelectPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot; break;
				case 3 : s_SelectPen.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot; break;
				case 4 : s_SelectPen.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot; break;
				default : s_SelectPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid; break;
			}
		}
	}
}
