using System;
using System.Windows.Forms;

using System.Data.OleDb;
using System.Threading;

using System.Management;

// <summary>
// ノーマルシーケンス書き込みプログラム メインフォームソースコードファイル
// <para></para>
// <para>このファイルは、メインフォーム処理ソースコードファイルです。
// プレビュー・概要画面・編集タブの動作をする処理が記載されています。</para>
// <para></para>
// </summary>
namespace DorreRa
{
	/// <summary>
	/// ノーマルシーケンス書き込みプログラム メインフォームクラスです。
	/// </summary>
	public partial class MainForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// ULONGをTime表示の文字列にして返却する
        /// <para></para>
        /// <para>ulongのタイムをhh:mm:ssの文字列に変換して返却する</para>
        /// <para></para>
        /// </summary>
        /// <param name="time">時間（秒）</param>
        /// <returns>Time文字列</returns>
        private string Get_TimeStr(ulong time)
        {
            // Fields are not zero-padded, so 3725 gives "1:2:5".
            UInt64 sec = time % 60;
            UInt64 min = (time / 60) % 60;
            UInt64 hour = time / 3600;

            return hour.ToString().Trim() + ":" + min.ToString().Trim() + ":" + sec.ToString().Trim();
        }

        /// <summary>
        /// ULONGを時間ミリ秒表示の文字列にして返却する
        /// <para></para>
        /// <para>decimalのタイムをhh:mm:ss.nnnnnnの文字列に変換して返却する</para>
        /// <para></para>
        /// </summary>
        /// <param name="time">時間（秒）</param>
        /// <returns>Time msec文字列</returns>
        private string Get_TimeMillStr(decimal time) 
        {
            UInt64 dwTime = (UInt64)time;

            UInt64 sec = dwTime % 60;
            UInt64 min = (dwTime / 60) % 60;
            UInt64 hour = dwTime / 3600;
            // The fraction of a second is added back onto the seconds, so 3725.25 gives
            // "1:2:5.25".
            time = (time % 1) + sec;
            return hour.ToString().Trim() + ":" + min.ToString().Trim() + ":" + time.ToString().Trim();
        }

        /// <summary>
        /// グラフ縦軸の単位文字列
        /// </summary>
        private string Get_FunctionName(int func)
        {
            switch (func)
            {
                case (int)eFUNCTION.CC: return s_ButtonMsg[25, s_LanguageSet];
                case (int)eFUNCTION.CR_MS: return s_ButtonMsg[86, s_LanguageSet];
                case (int)eFUNCTION.CV: return s_ButtonMsg[24, s_LanguageSet];
                case (int)eFUNCTION.CP: return s_ButtonMsg[87, s_LanguageSet];
                case (int)eFUNCTION.CR: return s_ButtonMsg[111, s_LanguageSet];
                default: return "";
            }
        }

        /// <summary>
        /// グラフにユニットメッセージを書く
        /// </summary>
        private void Set_GraphUnitMsg() {
            // 縦軸のユニット文字列を貼り付ける
            String lbl = Get_FunctionName(s_GrapViewFunc);
            Pre_Ver_Val_lbl.Text = lbl;
            int xp = 95;

            // 右
            decimal x = 0;
            decimal y = 0;
            decimal cx = 0;
            decimal cy = 0;
            s_GViewPort[0].Get_AreaPos(out x, out y, out cx, out cy);
            // The unit label sits left of the first viewport, offset by the label width plus 10.
            x -= xp + 10;
            y = 0;
            GraphPaint((int)x, (int)y, xp + 2, 15, 0, 7);

            GraphStringSet((int)x, (int)y, 0, 0, 10, lbl);

            for (int i = 1; i < s_GViewPort.Length; i++)
            {
                s_GViewPort[i].Get_AreaPos(out x, out y, out cx, out cy);
                x -= xp;
                y += 5;
                GraphPaint((int)x, (int)y, xp - 35, 15, 0, 7);

                GraphStringSet((int)x, (int)y, 0, 0, 10, s_ButtonMsg[49 + i, s_LanguageSet]);
            }

            // 下
            x += 470;
            cy += 21;
            GraphPaint((int)x, (int)cy, 100, 70 - 56, 0, 7);

            if (Pre_Hori_Time_rd.Checked)
            {
                GraphStringSet((int)x, (int)cy, 1, 0, 10, s_ButtonMsg[80, s_LanguageSet]);
            }
            else
            {
                GraphStringSet((int)x, (int)cy, 1, 0, 10, s_ButtonMsg[81, s_LanguageSet]);
            }

            Pre_GraphBmp_pbx.Refresh();
        }

		/// <summary>
		/// CR優先表示チェックボックス　CHKチェンジ
		/// <para></para>
		/// <para>CR優先表示チェックボックスのチェック状態が変更された時のアクションメソッドです。</para>
		/// <para></para>
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Pre_CrPriority_chk_CheckedChanged(object sender, System.EventArgs e) {
			// ステップリストの情報を解析してグラフにプロットする
			Draw_GraphDataPreview();
		}

		/// <summary>
		/// 更新ボタンクリックイベント
		/// <para></para>
		/// <para>更新ボタンが押された時のアクションを記述する</para>
		/// <para></para>
		/// </summary>
		/// <param name="sender">オブジェクト型のsender</param>
		/// <param name="e">System.EventArgs型のeventArgs</param>
		private void Pre_Update_bt_Click(object sender, System.EventArgs e) {
			// ステップリストの情報を解析してグラフにプロットする
			Draw_GraphDataPreview();
		}

		/// <summary>
		/// プレビューグラフにデータを描く
		/// <para></para>
		/// <para>ステップリストに並んでいるデータをグラフに並んでいるデータを解析し、グラフに上書きする</para>
		/// <para></para>
		/// </summary>
		private void Draw_GraphDataPreview() {
            if (s_BootInit) { return; }
            
			// ステップリストのフォーマットチェックをする
			int chkform = Check_StepListFormat(1);

			if (0 < chkform) {
				tabControl1.SelectedIndex = 3;
				return;
			}

			// データグリッドビューのデータ解析
			int maxRow = Get_Edit_StepList_MaxRow();

			// 測定レンジを確認する
			int snt = 0;		// ステップレンジ開始
			int sne = maxRow - 1;	// ステップレンジ最終
			int cnt;				// 交換用

			if (Pre_Hori_Spec_rd.Checked){
				if (!Int32.TryParse(Pre_Hori_Smin_txt.Text, out snt)) { return; }
				if (!Int32.TryParse(Pre_Hori_Smax_txt.Text, out sne)) { return; }
				if (sne < snt) {
					cnt = snt;
					snt = sne;
					sne = cnt;
				}
				// The user's step range is 1-based and inclusive at both ends; snt and sne are made
				// indexes of the first and last step. Less than two steps, or a negative start, draws nothing.
				snt--;
				sne--;

				if (sne - snt < 1 || snt < 0)
				{
					return;
				}
				// An unreadable time range draws nothing either.
				decimal tsp = 0, tdf = 0;
				if (Pre_Hori_Time_rd.Checked && !Get_GraphAxisData(1, ref tsp, ref tdf)) { return; }
			}

			// Show CR priority check
            if (Pre_CrPriority_chk.Enabled && Pre_CrPriority_chk.Checked)
            {
                s_GrapViewFunc = (int)eFUNCTION.CR;
            }
            else
            {
                s_GrapViewFunc = this.Edit_Func_Mode_cmb.SelectedIndex;
            }


			// グラフデータ計算
			int col = (Pre_CrPriority_chk.Checked && Pre_CrPriority_chk.Enabled) ? 9 : 0;
			decimal ymax = new decimal(0, 0, 0, false, 1);
			decimal ymin = new decimal(0, 0, 0, false, 1);
			decimal tmax = new decimal(0, 0, 0, false, 1);
			decimal tmin = new decimal(0, 0, 0, false, 1);
			decimal sedt = 0;
			decimal tmep = 0;
			decimal cntl = new decimal(0, 0, 0, false, 1);

			// 結果合計処理
			for (int i = 0; i < maxRow; i++) {
				// tmin and tmax collect the running time at the start and end of the chosen step
				// range, so a time axis over a step range covers exactly those steps.
				if (snt == i) { tmin = sedt; }
				if (decimal.TryParse(Get_DataGridViewStr(col, i, Edit_StepList_dgv), out cntl))
				{ if (ymax < cntl) { ymax = cntl; } }

				// 選択した行のTime時間を積算する
				tmep = Get_SelRowTime(i);
				// Rows with no readable or no positive time add nothing to the total.
				if(0 < tmep) { sedt += tmep; }   
				if (sne == i) { tmax = sedt; }

			}

			Pre_Ver_100_lbl.Text = ymax.ToString();
			Pre_Hori_S100_lbl.Text = maxRow.ToString();
			Pre_Ttime_Shed_lbl.Text = sedt.ToString();
			Pre_Hori_T100_lbl.Text = Get_TimeMillStr(sedt);
			Pre_Ttime_Tdat_lbl.Text = Get_TimeMillStr(sedt);
			
			Clear_GraphPreview();

			// 縦軸処理
			decimal dcnt;
			if (Pre_Ver_Spec_rd.Checked) {
				if (!decimal.TryParse(Pre_Ver_High_txt.Text, out ymax)) { return; }
				if (!decimal.TryParse(Pre_Ver_Low_txt.Text, out ymin)) { return; }
				if (ymax < ymin) {
					dcnt = ymax;
					ymax = ymin;
					ymin = dcnt;
				}
				// A span of at least 0.001 is kept so the axis scale never divides by zero.
				if (ymax - ymin < 0.001m) {
					ymax = ymin + 0.001m;
				}
			}

			// 横軸処理
			if (Pre_Hori_Step_rd.Checked) {
				tmin = snt;
				// The step axis ends one past the last index so the last step gets its full width.
				tmax = sne + 1.0m;
			}

			if (Pre_Hori_Time_rd.Checked && Pre_Hori_Spec_rd.Checked) {
				tmin = Get_TimeStr2Dec(Pre_Hori_Tmin_txt.Text);
				tmax = Get_TimeStr2Dec(Pre_Hori_Tmax_txt.Text);
				if (tmax < tmin) {
					dcnt = tmax;
					tmax = tmin;
					tmin = dcnt;
				}
				if (tmax - tmin < 0.001m) {
					tmax = tmin + 0.001m;
				}
			}

			// パス計算ビューポートにセットする
      		decimal yposs = Get_GraphYpos(0, G_YVALUE_HIGHT, G_YVALUE_MIN, G_YVALUE_MAX, ymin, ymax);
			decimal yposl = Get_GraphYpos(1, G_YVALUE_HIGHT, G_YVALUE_MIN, G_YVALUE_MAX, ymin, ymax);

			s_GViewPort[0].Init_XyData(tmin, yposs, tmax, yposl);
			// SETビューポートに合わせてWITHパス計算する
			Draw_SelectDataLine(col, 0, 2, 16, Pre_Hori_Step_rd.Checked);

			// ONOFFビューポートにセットする
      		yposs = Get_GraphYpos(0, G_YONOFF_HIGHT, G_YONOFF_OFF, G_YONOFF_ON, 0.0m, 1.0m);
			yposl = Get_GraphYpos(1, G_YONOFF_HIGHT, G_YONOFF_OFF, G_YONOFF_ON, 0.0m, 1.0m);
			for (int i = 1; i < s_GViewPort.Length; i++) {
				s_GViewPort[i].Init_XyData(tmin, yposs, tmax, yposl);
				Draw_SelectDataLine(i + 4, i, 2, 17, Pre_Hori_Step_rd.Checked);
        		// FUNCTIONがERRORの時はグラフ表示を行わない
        		if (s_GrapViewFunc == (int)eFUNCTION.ERROR && i == (int)eGRAPH_VPORT.ON) { i++; }
			}
			if (s_GrapViewFunc == (int)eFUNCTION.ERROR) { Clear_SelectGraph((int)eGRAPH_VPORT.SET); }

			Pre_GraphBmp_pbx.Refresh();
		}

		/// <summary>
		/// キャンバス演算の開始Ｙ位置を求める
		/// <para></para>
		/// <para>描画エリアの高さと上下限から、縦軸の表示値を算出する</para>
		/// <para></para>
		/// </summary>
		/// <param name="mode">モード</param>
		/// <param name="wd">高さ</param>
		/// <param name="lo">下限</param>
		/// <param name="hi">上限</param>
		/// <param name="off">最小</param>
		/// <param name="max">最大</param>
		/// <returns>演算結果</returns>
		private decimal Get_GraphYpos(int mode, int wd, int lo, int hi, decimal off, decimal max) {
            // 計算用単位
            decimal scale = (max - off) / (lo - hi);

            // 計算用幅
            decimal width = 0.0m;
		    
            // Mode 0 gives the value at the top edge (lo - wd) and mode 1 the value at lo; scale
            // maps pixels to values between off and max.
            if (mode == 0)
            {
                width = lo - wd;
            }
            else
            {
                width = lo;
            }

            // 演算結果を返す
            return width * scale + off;
	    }

		/// <summary>
		/// 行数から時間を算出する
		/// <para></para>
		/// <para>行数から時間を算出する</para>
		/// <para></para>
		/// </summary>
		/// <param name="row">行数</param>
		/// <returns>decimal時刻</returns>
		private decimal Get_SelRowTime(int row) {

			// 選択した行の情報を取り込んで時間に変換する
			decimal temp = 0;
			decimal cntl = 0;
			// HOUR値取得
			if (decimal.TryParse(Get_DataGridViewStr(1, row, Edit_StepList_dgv), out cntl)) {
				temp = cntl * 3600;
			} else { return 0; }

			// MIN値取得
			if (decimal.TryParse(Get_DataGridViewStr(2, row, Edit_StepList_dgv), out cntl)) {
				temp += cntl * 60;
			} else { return 0; }

			// SEC値取得
			if (decimal.TryParse(Get_DataGridViewStr(3, row, Edit_StepList_dgv), out cntl)) {
				temp += cntl;
			} else { return 0; }

			// MSEC値取得
			if (decimal.TryParse(Get_DataGridViewStr(4, row, Edit_StepList_dgv), out cntl)) {
				// Any unreadable part of the time (hour, minute, second or ms) makes the whole row
				// count as zero time.
				return temp + (cntl / 1000);
			} else { return 0; }

		}

		/// <summary>
		/// 指定列の最大値を返す
		/// <para></para>
		/// <para>指定した列の範囲内の最大値を返す</para>
		/// <para></para>
		/// </summary>
		/// <param name="col">列</param>
		/// <param name="lim">1:文字上限7</param>
		/// <param name="st">開始行</param>
		/// <param name="et">終了行</param>
		/// <returns>値</returns>
		private decimal GetMax_DataGridView(int col, int lim, int st, int et) {
			// データグリッドビューを解析する
			decimal result = new decimal(0, 0, 0, false, 1);
			decimal bufDec = new decimal(0, 0, 0, false, 1);
			string temp;

			for (int i = st; i <= et; i++) {
				temp = Get_DataGridViewStr(col, i, Edit_StepList_dgv).ToUpper();

				if (decimal.TryParse(temp, out bufDec)) { if (result < bufDec) { result = bufDec; } }
			}
			return result;
		}

		/// <summary>
		/// 選んだデータ列に沿って線を描く
		/// <para></para>
		/// <para>変更のあった列のデータを解析し、ステップ値によって点線を描く。</para>
		/// <para>Trueの時は一番最後の点を描き、falseの時は変更のあった点まで描く</para>
		/// <para></para>
		/// </summary>
		/// <param name="col">変更があった列</param>
		/// <param name="gr">グラフ選択</param>
		/// <param name="line">線の太さ</param>
		/// <param name="cor">線の色</param>
		/// <param name="chk">ステップシフトチェック</param>
		private void Draw_SelectDataLine(int col, int gr, int line, int cor, bool chk) {
			decimal nowX = new decimal(0, 0, 0, false, 1);
			decimal oldX = new decimal(0, 0, 0, false, 1);
			decimal nowY = new decimal(0, 0, 0, false, 1);
			decimal oldY = new decimal(0, 0, 0, false, 1);
			decimal cntl = new decimal(0, 0, 0, false, 1);
			decimal dotSx = 0;
			decimal dotSy = 0;
			decimal dotEx = 0;
			decimal dotEy = 0;
			decimal startX = 0;
			decimal startY = 0;
			decimal close_X = 0;
			decimal close_Y = 0;

      		s_GViewPort[gr].Get_XyData(out startX, out startY, out close_X, out close_Y);

			// 先頭行の値を開始点とする
			string temp = Get_DataGridViewStr(col, 0, Edit_StepList_dgv).ToUpper();
			// ON/OFF columns are plotted as 1 and 0 so they share the numeric path.
			if (temp == "ON") { temp = "1"; }
			if (temp == "OFF") { temp = "0"; }
			// CRのOPEN値だったら　相当値
			if (temp == "OPEN") { temp = CR_OPEN_VALUE; }
			if (decimal.TryParse(temp, out cntl)) {
				s_GViewPort[gr].Get_XyDot(nowX, cntl, out dotEx, out dotEy);
				nowY = cntl;
			}

			int lp_para = line;
			int ofset = line + 20;
			bool choff_flg = false;
			bool op = (s_GrapViewFunc == (int)eFUNCTION.ERROR) ? choff_flg : true;

			int maxRow = Get_Edit_StepList_MaxRow();

			for (int i = 0; i < maxRow; i++) {
				if (chk) {
					nowX += 1.0m;
				} else {
					// 選択した行のTime時間を積算する
					cntl = Get_SelRowTime(i);
					if (0.0m < cntl) { nowX += cntl; }
				}

				temp = Get_DataGridViewStr(col, i, Edit_StepList_dgv).ToUpper();
				if (temp == "ON") { temp = "1"; }
				if (temp == "OFF") { temp = "0"; }
				if (temp == "OPEN") { temp = CR_OPEN_VALUE; }

				if (decimal.TryParse(temp, out cntl)) { nowY = cntl; }

				// フラグ格納
				choff_flg = false;
				if (col == 0) {
					if (Get_DataGridViewStr(6, i, Edit_StepList_dgv) == "ON") { choff_flg = op; }
					// On the main value column, column 5 picks the line width and column 6 turns
					// on a sloped line from the previous point instead of a step.
					line = (Get_DataGridViewStr(5, i, Edit_StepList_dgv) == "ON") ? lp_para : ofset;
				}

				// 描画処理
        		// エリア内部にまずある場合にのみ処理をすすめる
				if (oldX < close_X && startX < nowX)
				{
					if ((startY <= oldY && oldY < close_Y) || (startY <= nowY && nowY < close_Y))
        			{
						decimal dx = nowX - oldX;
						decimal dy = nowY - oldY;
						decimal sr = (startX - oldX) / dx;
						decimal sx = (0.0m < sr) ? startX : oldX;
						decimal er = (nowX - close_X) / dx;
						decimal ex = (0.0m < er) ? close_X : nowX;
						decimal sy = (0.0m < sr) ? oldY + (dy * sr) : oldY;
						decimal ey = (0.0m < er) ? nowY - (dy * er) : nowY;

						s_GViewPort[gr].Get_XyDot(sx, sy, out dotSx, out dotSy);
						s_GViewPort[gr].Get_XyLine(ex, ey, out dotSx, out dotSy, out dotEx, out dotEy);
						
						if (choff_flg) {
							GraphLine(dotSx, dotSy, dotEx, dotEy, line, cor);
						} else {
							// Without a slope the change is drawn as a vertical jump at the old x
							// followed by a flat line at the new value.
							GraphLine(dotSx, dotSy, dotSx, dotEy, line, cor);
							GraphLine(dotSx, dotEy, dotEx, dotEy, line, cor);
						}
        			}
        		}

				// ステップ・時間後処理
				oldX = nowX;
				oldY = nowY;
			}
		}

		/// <summary>
		/// プレビュー数値を返す
		/// <para></para>
		/// <para>プレビュー上でのデータの表示を行う</para>
		/// <para></para>
		/// </summary>
		/// <param name="sel">0:下限 1:上限</param>
		/// <param name="mode">0:表示値 1:指定値</param>
		/// <param name="func">0:縦軸 1:ステップ 2:時間</param>
		/// <returns>値</returns>
		private decimal Pre_Get_MaxMin(int sel, int mode, int func) {
			string cnt = "";
			// The three selectors form one index: func*4 + mode*2 + sel, e.g. time axis, given
			// value, upper limit gives 2*4+1*2+1 = 11.
			switch (func * 4 + mode * 2 + sel) {
				case 0: cnt = Pre_Ver_0_lbl.Text; break;
				case 1: cnt = Pre_Ver_100_lbl.Text; break;
				case 2: cnt = Pre_Ver_Low_txt.Text; break;
				case 3: cnt = Pre_Ver_High_txt.Text; break;
				case 4: cnt = Pre_Hori_S0_lbl.Text; break;
				case 5: cnt = Pre_Hori_S100_lbl.Text; break;
				case 6: cnt = Pre_Hori_Smin_txt.Text; break;
				case 7: cnt = Pre_Hori_Smax_txt.Text; break;
				case 8: cnt = Pre_Hori_T0_lbl.Text; break;
				case 9: cnt = Pre_Hori_T100_lbl.Text; break;
				case 10: cnt = Pre_Hori_Tmin_txt.Text; break;
				case 11: cnt = Pre_Hori_Tmax_txt.Text; break;
				// 10^27 serves as the failure value for bad input or an out-of-range index.
				default: return 1000000000000000000000000000m;
			}
			decimal result = 0;

			if (func == 2) {
				// Time text is read as h:m:s from the left, so "1:30" gives 90 and "1:2:3" gives
				// 3723.
				string[] temp = cnt.Split(':');
				if (0 < temp.Length) {
					if (!decimal.TryParse(temp[0], out result)) { return 1000000000000000000000000000m; }
					if (1 < temp.Length) {
						decimal buf = 0;
						if (!decimal.TryParse(temp[1], out buf)) { return 1000000000000000000000000000m; }
						result = (result * 60) + buf;

						if (2 < temp.Length) {
							if (!decimal.TryParse(temp[2], out buf)) { return 1000000000000000000000000000m; }
							result = (result * 60) + buf;
						}
					}
				} else if (!decimal.TryParse(cnt, out result)) { return 1000000000000000000000000000m; }
			} else if (!decimal.TryParse(cnt, out result)) { return 1000000000000000000000000000m; }


			// The given upper limit is returned ten times larger; the lower limit is not scaled.
			if ((mode == 1) && (sel == 1)) { result *= 10; }
			return result;
		}


		#region 概要画面
		/// <summary>
		/// ロードモードボタンのイベント処理
		/// <para></para>
		/// <para>概要画面に存在するボタンが押された時のイベントです。</para>
		/// <para></para>
		/// </summary>
		/// <param name="sender">オブジェクト型のsender</param>
		/// <param name="e">System.EventArgs型のeventArgs</param>
		private void Cont_LdMode_bt_Click(object sender, System.EventArgs e) {
			// :MODE （指定値）
			Send_TestCommand(":MODE " + ((System.Windows.Forms.Button)sender).Text);
		}

		/// <summary>
		/// 電圧レンジボタンのイベント処理
		/// <para></para>
		/// <para>概要画面に存在するボタンが押された時のイベントです。</para>
		/// <para></para>
		/// </summary>
		/// <param name="sender">オブジェクト型のsender</param>
		/// <param name="e">System.EventArgs型のeventArgs</param>
		private void Cont_Vrng_H_bt_Click(object sender, System.EventArgs e) {
			// :VRANGE ’HIGH’
			Send_TestCommand(":VRANge HIGH");
		}

		/// <summary>
		/// 電圧レンジボタンのイベント処理
		/// <para></para>
		/// <para>概要画面に存在するボタンが押された時のイベントです。</para>
		/// <para></para>
		/// </summary>
		/// <param name="sender">オブジェクト型のsender</param>
		/// <param name="e">System.EventArgs型のeventArgs</param>
		private void Cont_Vrng_L_bt_Click(object sender, System.EventArgs e) {
			// :VRANGE ’LOW’
			Send_TestCommand(":VRANge LOW");
		}

		/// <summary>
		/// 電流レンジボタンのイベント処理
		/// <para></para>
		/// <para>概要画面に存在するボタンが押された時のイベントです。</para>
		/// <para></para>
		/// </summary>
		/// <param name="sender">オブジェクト型のsender</param>
		/// <param name="e">System.EventArgs型のeventArgs</param>
		private void Cont_Crng_H_bt_Click(object sender, System.EventArgs e) {
			// :CRANGE ’HIGH’
			Send_TestCommand(":CRANge HIGH");
		}

		/// <summary>
		/// 電流レンジボタンのイベント処理
		/// <para></para>
		/// <para>概要画面に存在するボタンが押された時のイベントです。</para>
		/// <para></para>
		/// </summary>
		/// <param name="sender">オブジェクト型のsender</param>
		/// <param name="e">System.EventArgs型のeventArgs</param>
		private void Cont_Crng_M_bt_Click(object sender, System.EventArgs e) {
			// :CRANGE ’MIDDLE’
			Send_TestCommand(":CRANge MIDDle");
		}

		/// <summary>
		/// 電流レンジボタンのイベント処理
		/// <para></para>
		/// <para>概要画面に存在するボタンが押された時のイベントです。</para>
		/// <para></para>
		/// </summary>
		/// <param name="sender">オブジェクト型のsender</param>
		/// <param name="e">System.EventArgs型のeventArgs</param>
		private void Cont_Crng_L_bt_Click(object sender, System.EventArgs e) {
			// :CRANGE ’LOW’
			Send_TestCommand(":CRANge LOW");
		}

		/// <summary>
		/// 定抵抗ラジオボタン変更のイベント処理
		/// <para></para>
		/// <para>概要画面の定抵抗ラジオボタンのチェック状態が変更された時のイベントです。</para>
		/// <para></para>
		/// </summary>
		/// <param name="sender">オブジェクト型のsender</param>
		/// <param name="e">System.EventArgs型のeventArgs</param>
		private void Cont_LdSet_CR_rd_CheckedChanged(object sender, System.EventArgs e) {
			Enable_ContLdSet_Open();
		}

		/// <summary>
		/// OPENチェックボックスの有効化処理
		/// <para></para>
		/// <para>定抵抗が選択されている時だけOPENチェックボックスを有効にします。</para>
		/// <para></para>
		/// </summary>
		private void Enable_ContLdSet_Open() {
			Cont_LdSet_Open_chk.Enabled = Cont_LdSet_CR_rd.Checked;
		}

		/// <summary>
		/// 定常値セットボタンのイベント処理
		/// <para></para>
		/// <para>概要画面に存在するボタンが押された時のイベントです。</para>
		/// <para></para>
		/// </summary>
		/// <param name="sender">オブジェクト型のsender</param>
		/// <param name="e">System.EventArgs型のeventArgs</param>
		private void Cont_LdSet_bt_Click(object sender, System.EventArgs e) {
			// ":CURR:RECAL 1"   '定電流
			// ":COND:RECAL 1"  '定コンダクタンス
			// ":RES:RECAL 1"  '定抵抗
			// ":VOLT:RECAL 1"  '定電圧
			// ":POW:RECAL 1" '定電力
			string cnt = ":RECall " + ((System.Windows.Forms.Button)sender).Text;
			if (Cont_LdSet_CC_rd.Checked) { cnt = ":CURRent" + cnt; }
			if (Cont_LdSet_mS_rd.Checked) { cnt = ":CONDuctance" + cnt; }
			if (Cont_LdSet_CR_rd.Checked) { cnt = ":RESistance" + cnt; }
			if (Cont_LdSet_CV_rd.Checked) { cnt = ":VOLTage" + cnt; }
			if (Cont_LdSet_CP_rd.Checked) { cnt = ":POWer" + cnt; }

			// :RECALL （メモリ番号）
			Send_TestCommand(cnt);
		}

		/// <summary>
		/// 定常値設定値のセット処理
		/// <para></para>
		/// <para>テストコマンド送信処理を行います。</para>
		/// <para></para>
		/// </summary>
		/// <param name="sender">オブジェクト型のsender</param>
		/// <param name="e">System.EventArgs型のeventArgs</param>
		private void Cont_LdSet_Val_bt_Click(object sender, System.EventArgs e) {
			// ":CURR:VB 0.2"   '定電流
			// ":COND:VB 0.2"  '定コンダクタンス
			// ":RES:VB 0.2"  '定抵抗
			// ":VOLT 2.2"  '定電圧
			// ":POW 0.2" '定電力
			string cnt = ((Cont_LdSet_B_chk.Checked)?":VB ":" ") + Cont_LdSet_Val_txt.Text;
			if (Cont_LdSet_CC_rd.Checked) { cnt = ":CURRent" + cnt; }
			if (Cont_LdSet_mS_rd.Checked) { cnt = ":CONDuctance" + cnt; }
			// With OPEN checked in CR mode, the value box is ignored and 9.9e37 is sent as the
			// resistance.
			if (Cont_LdSet_CR_rd.Checked) { cnt = ":RESistance" + ((Cont_LdSet_Open_chk.Checked) ? ((Cont_LdSet_B_chk.Checked) ? ":VB " : " ") + "9.9e37": cnt); }
			if (Cont_LdSet_CV_rd.Checked) { cnt = ":VOLTage" + cnt; }
			if (Cont_LdSet_CP_rd.Checked) { cnt = ":POWer" + cnt; }

			Send_TestCommand(cnt);
		}

		/// <summary>
		/// ロードインプットボタンのイベント処理
		/// <para></para>
		/// <para>概要画面に存在するボタンが押された時のイベントです。</para>
		/// <para></para>
		/// </summary>
		/// <param name="sender">オブジェクト型のsender</param>
		/// <param name="e">System.EventArgs型のeventArgs</param>
		private void Cont_LdInput_bt_Click(object sender, System.EventArgs e) {
			// :INPUT ON or OFF
			Send_TestCommand(":INPut " + ((System.Windows.Forms.Button)sender).Text);
		}

		/// <summary>
		/// シーケンススタートボタンのイベント処理
		/// <para></para>
		/// <para>概要画面に存在するボタンが押された時のイベントです。</para>
		/// <para></para>
		/// </summary>
		/// <param name="sender">オブジェクト型のsender</param>
		/// <param name="e">System.EventArgs型のeventArgs</param>
		private void Cont_NseqStart_bt_Click(object sender, System.EventArgs e) {
			// :NSEQUENCE:START
			Send_TestCommand(":NSEQuence:STARt " + Cont_NseqStart_nud.Value.ToString());
		}

		/// <summary>
		/// シーケンスメモリナンバーボタンのイベント処理
		/// <para></para>
		/// <para>概要画面に存在するボタンが押された時のイベントです。</para>
		/// <para></para>
		/// </summary>
		/// <param name="sender">オブジェクト型のsender</param>
		/// <param name="e">System.EventArgs型のeventArgs</param>
		private void Cont_NseqNumber_bt_Click(object sender, System.EventArgs e) {
			// :NSEQUENCE:NUMBER
			Send_TestCommand(":NSEQuence:NUMBer " + Cont_NseqNumber_nud.Value.ToString());
		}

		/// <summary>
		/// シーケンスポーズボタンのイベント処理
		/// <para></para>
		/// <para>概要画面に存在するボタンが押された時のイベントです。</para>
		/// <para></para>
		/// </summary>
		/// <param name="sender">オブジェクト型のsender</param>
		/// <param name="e">System.EventArgs型のeventArgs</param>
		private void Cont_NseqStat_Pause_bt_Click(object sender, System.EventArgs e) {
			// :NSEQUENCE:STATE PAUSE
			Send_TestCommand(":NSEQuence:STATe PAUSe");
		}

		/// <summary>
		/// シーケンスコンテニューボタンのイベント処理
		/// <para></para>
		/// <para>概要画面に存在するボタンが押された時のイベントです。</para>
		/// <para></para>
		/// </summary>
		/// <param name="sender">オブジェクト型のsender</param>
		/// <param name="e">System.EventArgs型のeventArgs</param>
		private void Cont_NseqStat_Continue_bt_Click(object sender, System.EventArgs e) {
			// :NSEQUENCE:STATE CONTINUE
			Send_TestCommand(":NSEQuence:STATe CONTinue");
		}

		/// <summary>
		/// シーケンスネクスト処理のイベント処理
		/// <para></para>
		/// <para>概要画面に存在するボタンが押された時のイベントです。</para>
		/// <para></para>
		/// </summary>
		/// <param name="sender">オブジェクト型のsender</param>
		/// <param name="e">System.EventArgs型のeventArgs</param>	
		private void Cont_NseqStat_Next_bt_Click(object sender, System.EventArgs e) {
			// :NSEQUENCE:STATE NEXT
			Send_TestCommand(":NSEQuence:STATe NEXT");
		}

		/// <summary>
		/// ロードモード処理のイベント処理
		/// <para></para>
		/// <para>概要画面に存在するボタンが押された時のイベントです。</para>
		/// <para></para>
		/// </summary>
		/// <param name="sender">オブジェクト型のsender</param>
		/// <param name="e">System.EventArgs型のeventArgs</param>
		private void Cont_LoadMode_bt_Click(object sender, System.EventArgs e) {
			// :INPUT:MODE LOAD
			Send_TestCommand(":INPut:MODE LOAD");
		}

		/// <summary>
		/// シーケンスモード処理のイベント処理
		/// <para></para>
		/// <para>概要画面に存在するボタンが押された時のイベントです。</para>
		/// <para></para>
		/// </summary>
		/// <param name="sender">オブジェクト型のsender</param>
		/// <param name="e">System.EventArgs型のeventArgs</param>
		private void Cont_NseqMode_bt_Click(object sender, System.EventArgs e) {
			// :INPUT:MODE NSEQ
			Send_TestCommand(":INPut:MODE NSEQ");
		}

		/// <summary>
		/// 測定電圧取得処理のイベント処理
		/// <para></para>
		/// <para>概要画面に存在するボタンが押された時のイベントです。</para>
		/// <para></para>
		/// </summary>
		/// <param name="sender">オブジェクト型のsender</param>
		/// <param name="e">System.EventArgs型のeventArgs</param>
		private void Cont_MeasVolt_bt_Click(object sender, System.EventArgs e) {
			// :MEASURE:VOLTAGE?
			Send_TestCommand(":MEASure:VOLTage?");
		}

		/// <summary>
		/// 測定電流取得処理のイベント処理
		/// <para></para>
		/// <para>概要画面に存在するボタンが押された時のイベントです。</para>
		/// <para></para>
		/// </summary>
		/// <param name="sender">オブジェクト型のsender</param>
		/// <param name="e">System.EventArgs型のeventArgs</param>
		private void Cont_MeasCurr_bt_Click(object sender, System.EventArgs e) {
			// :MEASURE:CURRENT?
			Send_TestCommand(":MEASure:CURRent?");
		}

		/// <summary>
		/// 測定電力取得処理のイベント処理
		/// <para></para>
		/// <para>概要画面に存在するボタンが押された時のイベントです。</para>
		/// <para></para>
		/// </summary>
		/// <param name="sender">オブジェクト型のsender</param>
		/// <param name="e">System.EventArgs型のeventArgs</param>
		private void Cont_MeasWatt_bt_Click(object sender, System.EventArgs e) {
			// :MEASURE:POWER?
			Send_TestCommand(":MEASure:POWer?");
		}

		/// <summary>
		/// シーケンスステート取得処理のイベント処理
		/// <para></para>
		/// <para>概要画面に存在するボタンが押された時のイベントです。</para>
		/// <para></para>
		/// </summary>
		/// <param name="sender">オブジェクト型のsender</param>
		/// <param name="e">System.EventArgs型のeventArgs</param>
		private void Cont_NseqState_bt_Click(object sender, System.EventArgs e) {
			// :NSEQUENCE:STATE?
			Send_TestCommand(":NSEQuence:STATe?");
		}

		/// <summary>
		/// 命令送信処理のイベント処理
		/// <para></para>
		/// <para>概要画面に存在するボタンが押された時のイベントです。</para>
		/// <para></para>
		/// </summary>
		/// <param name="sender">オブジェクト型のsender</param>
		/// <param name="e">System.EventArgs型のeventArgs</param>
		private void Cont_CommSend_bt_Click(object sender, System.EventArgs e) {
			// 選択されているコマンド表示文字の命令文を送る
			Send_TestCommand(Cont_CommSend_cmb.Text);
		}

		/// <summary>
		/// クリアコマンド処理のイベント処理
		/// <para></para>
		/// <para>概要画面に存在するボタンが押された時のイベントです。</para>
		/// <para></para>
		/// </summary>
		/// <param name="sender">オブジェクト型のsender</param>
		/// <param name="e">System.EventArgs型のeventArgs</param>
		private void Cont_Cls_bt_Click(object sender, System.EventArgs e) {
			// *CLS
			Send_TestCommand("*CLS");
		}

		/// <summary>
		/// エラー検出処理のイベント処理
		/// <para></para>
		/// <para>概要画面に存在するボタンが押された時のイベントです。</para>
		/// <para></para>
		/// </summary>
		/// <param name="sender">オブジェクト型のsender</param>
		/// <param name="e">System.EventArgs型のeventArgs</param>
		private void Cont_Error_bt_Click(object sender, System.EventArgs e) {
			// :SYSTEM:ERROR?
			Send_TestCommand(":SYSTem:ERRor?");
		}

		/// <summary>
		/// 設定値送信テスト
		/// <para></para>
		/// <para>概要画面に設定された値を送信する</para>
		/// <para></para>
		/// </summary>
		/// <param name="msg">送信メッセージ</param>
		private void Send_TestCommand(string msg) {
			// 命令を送信する
			if (msg == "") { return; }

			Cont_CommSend_cmb.Items.Remove(msg);
			Cont_CommSend_cmb.Items.Insert(0, msg);
			// The command history is kept most-recent-first, with no duplicates and at most 25
			// entries.
			if (25 < Cont_CommSend_cmb.Items.Count) { Cont_CommSend_cmb.Items.RemoveAt(25); }

			Cont_CommSend_cmb.Text = msg;

			// 画面に張り付ける文字列を決める
			String rmsg = msg;
			// Commands are padded to 18 characters so the reply arrows line up in the list.
			if (rmsg.Length < 18) { rmsg = (rmsg + "                      ").Substring(0, 18); }

			// A "?" after the first character makes the command a query whose reply is shown; a
			// leading "?" is sent as a plain command.
			if (0 < msg.IndexOf("?")) {
				rmsg += " <- " + Query_IfData(msg);
			} else {
				rmsg += " ->";
				Send_IfData(msg);
			}

			// 表示させる
			Add_MessageList(rmsg);
		}

		/// <summary>
		/// メッセージリストに文字列を貼り付ける
		/// <para></para>
		/// <para>概要画面に存在するメッセージ欄に命令文を貼り付ける</para>
		/// <para></para>
		/// </summary>
		/// <param name="msg">メッセージ</param>
		private void Add_MessageList(string msg) {
			Cont_Message_lst.Items.Add(msg);
			// The message list keeps only the newest 150 lines.
			if (150 < Cont_Message_lst.Items.Count) { Cont_Message_lst.Items.RemoveAt(0); }
			Cont_Message_lst.SelectedIndex = Cont_Message_lst.Items.Count - 1;
		}

		/// <summary>
		/// メッセージ消去ボタンのイベント処理
		/// <para></para>
		/// <para>概要画面に存在するボタンが押された時のイベントです。</para>
		/// <para></para>
		/// </summary>
		/// <param name="sender">オブジェクト型のsender</param>
		/// <param name="e">System.EventArgs型のeventArgs</param>	
		private void Cont_DeleteResult_bt_Click(object sender, System.EventArgs e) {
			// メッセージリストを削除
			Cont_Message_lst.Items.Clear();
		}
		#endregion


		#region 編集タブ
		/// <summary>
		/// ステップ情報を転送データから取得する
		/// <para></para>
		/// <para>指定したメモリの情報を取得し、データグリッド表示メモリ情報に入れ込む</para>
		/// <para></para>
		/// </summary>
		/// <param name="mem">指定するメモリ</param>
		private void Edit_NorratraAcc_StepSizeSet(int mem) {
			int per = 10;
			if (Conn_Inter_RS232_rd.Checked) { per *= (Conn_BaudRate_cmb.SelectedIndex + 1); }

			Send_Command2wait(":NSEQ:NUMB " + mem.ToString(), per);
			string qry = Query_IfData(":NSEQ:EDIT?");
			int scount = 0;
			if (0 < qry.Length) {
				string[] temp = qry.Split(',');
				// The step count is the number after the last "/" in the first comma-separated
				// field of the reply; if there is no "/" or no number, it stays 0.
				int cnt = temp[0].LastIndexOf("/");
				if (0 < cnt) { Int32.TryParse(temp[0].Substring(cnt + 1), out scount); }
			}
			Set_StepSizeData((int)COMMUNICATE.READ, mem, scount);
		}

		/// <summary>
		/// Lsgのメモリ使用率計算関数
		/// <para></para>
		/// <para>LSGのメモリサイズを計算して返す</para>
		/// <para></para>
		/// </summary>
		/// <param name="sel">読み（1）・書き（2）</param>
		/// <param name="min">最低値</param>
		/// <param name="max">最大値</param>
		private int Get_NorratraTableSize(int sel, int min, int max) {
			int sum = 0;

			for (; min <= max; min++) {
				// Int32.Parse throws if a cell of the memory-info grid is not an integer; min and
				// max are column indexes and sel is the row.
				sum += Int32.Parse(Get_DataGridViewStr(min, sel, Edit_MemoryInfo_dgv));
			}
			return sum;
		}

		/// <summary>
		/// メモリから読む処理
		/// <para></para>
		/// <para>LSG本体のメモリから値を読む命令</para>
		/// <para></para>
		/// </summary>
		/// <param name="sender">オブジェクト型のsender</param>
		/// <param name="e">System.EventArgs型のeventArgs</param>
		private void Edit_NorratraAcc_Read_bt_Click(object sender, System.EventArgs e) {
			// すべてのメモリを読みたい場合
			if (Edit_NorratraAllMemory_chk.Checked) {
				int mem = Get_NorratraTableSize((int)DATTABLE_COUNT_SIZE.READ, 1, 10);
				NorratraAcc_MemoryWork((int)eMEMORY.READ, 1, 10, mem);
			} else {
				int sel = Get_SelectMemory() + 1;
				int mem = Get_NorratraTableSize((int)DATTABLE_COUNT_SIZE.READ, sel, sel);
				NorratraAcc_MemoryWork((int)eMEMORY.READ, sel, sel, mem);
			}
			Edit_SelectModeView();
			Enable_Edit_Function();
		}

		/// <summary>
		/// メモリ消去処理
		/// <para></para>
		/// <para>LSG本体のメモリの値を消去する命令</para>
		/// <para></para>
		/// </summary>
		/// <param name="sender">オブジェクト型のsender</param>
		/// <param name="e">System.EventArgs型のeventArgs</param>
		private void Edit_NorratraAcc_Erase_bt_Click(object sender, System.EventArgs e) {
			// すべてのメモリを消去したい場合
			if (Edit_NorratraAllMemory_chk.Checked) {
				NorratraAcc_MemoryWork((int)eMEMORY.ERASE, 1, 10, 10);
			} else {
				// 現在選択されているメモリを消去する
				int mem = Get_SelectMemory() + 1;
				NorratraAcc_MemoryWork((int)eMEMORY.ERASE, mem, mem, 1);
			}
		}

		/// <summary>
		/// メモリ書き処理
		/// <para></para>
		/// <para>LSG本体のメモリに値を書く命令</para>
		/// <para></para>
		/// </summary>
		/// <param name="sender">オブジェクト型のsender</param>
		/// <param name="e">System.EventArgs型のeventArgs</param>
		private void Edit_NorratraAcc_Write_bt_Click(object sender, System.EventArgs e) {
			// すべてのメモリ書きこみフラグを立てる
			if (Edit_NorratraAllMemory_chk.Checked) {
				// すべてのメモリにデータを書く
				int mem = Get_NorratraTableSize((int)DATTABLE_COUNT_SIZE.WRITE, 1, 10);
				// 1000 is the total step limit across all memories; the bar length adds one tick
				// per memory for the erase pass.
				if (mem <= 1000) {
					NorratraAcc_MemoryWork((int)eMEMORY.WRITE, 1, 10, mem + 10);
				}
			} else {
				// 現在選択されているメモリだけ書く
				int sel = Get_SelectMemory() + 1;
				// Total after the write is the current total over memories 1-10, minus the
				// selected memory's current size, plus its new size. For example 900 + 150 - 40 =
				// 1010, which is over 1000, so nothing is written.
				int to = Get_NorratraTableSize((int)DATTABLE_COUNT_SIZE.READ, 1, 10);
				int mem = Get_NorratraTableSize((int)DATTABLE_COUNT_SIZE.WRITE, sel, sel);
				to += mem - Get_NorratraTableSize((int)DATTABLE_COUNT_SIZE.READ, sel, sel);
				if (to <= 1000) {
					// One extra bar tick covers the erase pass for this single memory.
					NorratraAcc_MemoryWork((int)eMEMORY.WRITE, sel, sel, mem + 1);
				}
			}
		}

		/// <summary>
		/// メモリ操作処理
		/// <para></para>
		/// <para>LSG本体のメモリに対する読み・消去・書きの操作を行う</para>
		/// <para></para>
		/// </summary>
		/// <param name="mode">0: 読み 1: 消去 2: 書き</param>
		/// <param name="min">操作開始メモリ</param>
		/// <param name="max">操作終了メモリ</param>
		/// <param name="bar">表示バーの値</param>
		private void NorratraAcc_MemoryWork(int mode, int min, int max, int bar) {
			// 0=READ 1=ERASE 2=WRITE
			// load-ON中は処理しない
			if (GetNorratra_LoadOn()) {
				Disp_ErrorMsg(1, s_MsgData[25, s_LanguageSet]);
				return;
			}

			// Wait time per command grows with the baud-rate index on RS-232, e.g. index 2 gives 30.
			int per = 10;
			if (Conn_Inter_RS232_rd.Checked) { per *= (Conn_BaudRate_cmb.SelectedIndex + 1); }

			// 現在指定されているメモリを保存
			int mem = Get_SelectMemory() + 1;
			
			// セパレートファイルかを確認
			
			int page = (Top_SaveAll_chk.Checked) ? mem : 0;

			// 今指定されているメモリのデータをsaveファイルに落としておく
			Save_EditStepDataFile(SetupInitFileName((int)eVARIABLE_NAME.EDIT_SAVE, page));

			// Writeの場合送信するメモリの内容を予めチェックしておく
			if ((int)eMEMORY.WRITE == mode) {
				// Every memory to be written is loaded and format-checked before remote mode is
				// entered, so one bad memory stops the whole write before the instrument is
				// touched.
				for (int i = min; i <= max;i++) {
					// Checking the memory's radio button first makes Load_EditStepFile fill the
					// grid that Check_StepListFormat then inspects.
					s_Edit_SelMem_rd[i - 1].Checked = true;
					Load_EditStepFile(true, SetupInitFileName((int)eVARIABLE_NAME.EDIT_SAVE, (Top_SaveAll_chk.Checked) ? i : 0));
					System.Windows.Forms.Application.DoEvents();
					// ファイルの内容をチェックする
					if (0 < Check_StepListFormat(0)) {
						tabControl1.SelectedIndex = 3;
						Disp_ErrorMsg(0, s_MsgData[18, s_LanguageSet] + "\r\n No. " + i.ToString());
						return;
					}
				}
			}

			// NORRATRA-NSEQパラメータの記憶
			string qry;
			qry = Get_StrAfterColon(Query_IfData(":NSEQ:STAR?"));
			int sta = 0;
			// The start number is read before any memory is touched so it can be written back at
			// the end; if it cannot be parsed, nothing is sent and the form stays enabled.
			if (false == Int32.TryParse(qry, out sta)) {	return; }

			// send-bar表示
			View_SendBar(bar + 1);
			System.Threading.Thread.Sleep(50);

			// remoteコントロールに移行する
			Send_Command2wait(":UTIL:REM:MODE 1", per);

			System.Threading.Thread.Sleep(70);

			// ユーザーインターフェースを禁止する -書き込み中は操作を行えなくする
			this.Enabled = false;

			s_SendStopFlag = false;

			// ファイル名を記録しておく電源OFF時の時に単体で保存される
			s_BootInit = true;

			// ---
			//  処理＿READ
			// ---
			if ((int)eMEMORY.READ == mode) {
				for (int memno = min; memno <= max && !s_SendStopFlag; memno++) {
					s_Edit_SelMem_rd[memno - 1].Checked = true;
					s_SendBar.SendInfo_lbl.Text = s_ButtonMsg[27, s_LanguageSet] + "   No. " + memno.ToString();

          			// CR priority is switched off while a memory is read and restored afterwards,
          			// so the read data is not shown in the CR-priority form.
          			bool f = Top_CrPriority_chk.Checked;
          			Top_CrPriority_chk.Checked = false;

					System.Windows.Forms.Application.DoEvents();
					// メモリ読み込み
					GetNorratra_NseqData(memno, per);
          			Top_CrPriority_chk.Checked = f;

					System.Windows.Forms.Application.DoEvents();
					// ファイルの保存して保存先をセーブファイルに指定する
					Save_EditStepDataFile(SetupInitFileName((int)eVARIABLE_NAME.EDIT_SAVE, (Top_SaveAll_chk.Checked) ? memno : 0));
					if (s_SendStopFlag) {
						Disp_ErrorMsg(0, s_MsgData[19, s_LanguageSet] + "\r\n No. " + memno.ToString());
					}
				}
			}

			// ---
			//  処理＿ERASE＋WRITE
			// ---
			if (1 <= mode) {
				s_SendBar.SendInfo_lbl.Text =s_ButtonMsg[108, s_LanguageSet];
				System.Windows.Forms.Application.DoEvents();

				// すべってのメモリを消去する
				for (int memno = min; memno <= max && !s_SendStopFlag; memno++) {
					// SENDバー増加
					Inc_SendBarMeter();

					// エラーをクリアする
					Send_Command2wait("*CLS", per);

					// メモリのセットとメモリの内容削除
					Send_Command2wait(":NSEQ:NUMB " + memno.ToString(), per);
					// Clearing a memory gets a longer wait than plain commands, and SAVE gets
					// longer still, because the instrument needs more time for these.
					Send_Command2wait(":NSEQ:ALL", per + 50);

					// 1回保存して
					Send_Command2wait(":NSEQ:SAVE", per + 100);
					// エラー送信して確認
					Check_CommandError();

					if (s_SendStopFlag) {
						Disp_ErrorMsg(0, s_MsgData[20, s_LanguageSet] + "\r\n No. " + memno.ToString());
					}
				}
			}

			// ---
			//  処理＿WRITE
			// ---
			if ((int)eMEMORY.WRITE == mode) {
				// The loop stops at the first memory whose write sets s_SendStopFlag; later
				// memories are left erased but unwritten.
				for (int memno = min; memno <= max && !s_SendStopFlag; memno++) {
					s_SendBar.SendInfo_lbl.Text = s_ButtonMsg[28, s_LanguageSet] + "   No. " + memno.ToString();
					s_Edit_SelMem_rd[memno - 1].Checked = true;

					// ファイルを読みこむ
					Load_EditStepFile(true, SetupInitFileName((int)eVARIABLE_NAME.EDIT_SAVE, (Top_SaveAll_chk.Checked) ? memno : 0));
					System.Windows.Forms.Application.DoEvents();

					// メモリ書き込み
					SetNorratra_NseqData(memno, sta, per);
					if (s_SendStopFlag) {
						Disp_ErrorMsg(0, s_MsgData[21, s_LanguageSet] + "\r\n No. " + memno.ToString());
					}
				}
			}

			// 保存スイッチ確認
			s_SendBar.SendInfo_lbl.Text = s_ButtonMsg[109, s_LanguageSet];
			System.Windows.Forms.Application.DoEvents();
			s_Edit_SelMem_rd[mem - 1].Checked = true;
			// The memory that was selected before the operation is reloaded from its save file, so
			// the grid shows the same data as before a read or write.
			Load_EditStepFile(true, SetupInitFileName((int)eVARIABLE_NAME.EDIT_SAVE, page));
			// s_BootInit is cleared only here; while it is true, Draw_GraphDataPreview returns at
			// once, so the preview is not redrawn while files are loaded during the transfer.
			s_BootInit = false;

			Inc_SendBarMeter();
			System.Windows.Forms.Application.DoEvents();

			// MEM情報を更新
			for (int i = 1; i <= 10; i++) { Edit_NorratraAcc_StepSizeSet(i); }

			// MEM情報を表示する
			Set_EditStepSizeAllUpdate(Top_SaveAll_chk.Checked);

			// 元のメモリナンバーと元のシーケンススタートナンバーを戻す
			Send_Command2wait(":NSEQ:NUMB " + mem.ToString(), per);
			Send_Command2wait(":NSEQ:STAR " + sta.ToString(), per);

			// すべて書き終えたら保存をする
			Send_Command2wait(":NSEQ:SAVE", per + 100);

			// remoteコントロールから戻る
			Send_Command2wait(":UTIL:REM:MODE 0", per);

			System.Threading.Thread.Sleep(50);

			// ローカルに戻ったことを確認する
			Query_IfData("*STB?");

			// ユーザーインターフェースを許可する
			this.Enabled = true;

			// send-barを非表示にする
			s_SendBar.Visible = false;
		}

		/// <summary>
		/// ロード情報取得処理
		/// <para></para>
		/// <para>LSG本体のロードがONになっているかを確認する</para>
		/// <para></para>
		/// </summary>
		/// <returns>true = ON false = OFF</returns>
		private bool GetNorratra_LoadOn() {
			string stat = Query_IfData(":INP?").Trim();

			// Any reply other than exactly "0" or "OFF", including an empty reply from a failed
			// query, counts as load ON, so memory work is refused whenever the state cannot be
			// confirmed.
			if ("0" == stat || "OFF" == stat ){ return false; }

			return true;
		}
		#endregion
	}
}
