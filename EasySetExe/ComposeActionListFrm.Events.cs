/*
 * Event handlers for an action-composing dialog. They enable or disable the character combos and
 * numeric spinners as radio buttons and a check box change, and rebuild the position choices when
 * the byte length changes. They also switch between two group boxes for absolute or relative
 * cursor mode and take replacement data from a Compose10Frm dialog. Value and ComposeChar return
 * strCompose and strText, which are assigned elsewhere in the class.
 */
using System;
using System.Windows.Forms;

namespace EasySetExe
{
	/// <summary>
	/// ComposeActionListFrm の概要の説明です。
	/// </summary>
	public partial class ComposeActionListFrm : System.Windows.Forms.Form
	{

		/// <summary>
		/// colValue
		/// </summary>
		public string Value { get { return strCompose; } }


		/// <summary>
		/// colComposeChar
		/// </summary>
		public string ComposeChar { get { return strText; } }

		//操作ボタン制御メソッド

		//「業務開始位置」  「データの終わりの文字」
		private void radioUseSourceCursor1_Click(object sender, System.EventArgs e)
		{
			// Choosing the source cursor disables cmbCharacter1; the beginning and end of data
			// options re-enable it.
			cmbCharacter1.Enabled = false;
		}

		//「業務開始位置」  「データの先頭の文字」
		private void radioBeginningOfData1_Click(object sender, System.EventArgs e)
		{
			cmbCharacter1.Enabled = true;
		}

		//「業務開始位置」  「データの終わりの文字」
		private void radioEndOfData1_CheckedChanged(object sender, System.EventArgs e)
		{
			cmbCharacter1.Enabled = true;
		}

		//「業務終了位置」  「データの最後の文字」
		private void radioEndOfData2_Click(object sender, System.EventArgs e)
		{
			cmbCharacter2.Enabled = true;
		}

		//「業務終了位置」  「データの終わりの文字」
		private void radioUseSourceCursor2_Click(object sender, System.EventArgs e)
		{
			// Same pattern for the end position: only the source cursor option disables
			// cmbCharacter2.
			cmbCharacter2.Enabled = false;
		}

		//「業務終了位置」  「データの先頭の文字」
		private void radioBeginningOfData2_Click(object sender, System.EventArgs e)
		{
			cmbCharacter2.Enabled = true;
		}

		//「２」入力値   「先頭から」
		private void radioUpToTheBeginning_Click(object sender, System.EventArgs e)
		{
			// numUpDown2 takes input only for block delete; the beginning and end choices disable
			// it.
			numUpDown2.Enabled = false;
		}

		//「２」入力値   「ブロック削除」
		private void radioBlockDelete1_Click(object sender, System.EventArgs e)
		{
			numUpDown2.Enabled = true;
		}

		//「２」入力値   「終わりまで」
		private void radioUpToTheEnd_Click(object sender, System.EventArgs e)
		{
			numUpDown2.Enabled = false;
		}

		//「置換えすべてを指定」
		private void chkRelpaceAll_Click(object sender, System.EventArgs e)
		{

			// This toggles numUpDown2 from the check box alone, whichever radio option is
			// selected.
			if (chkRelpaceAll.Checked)
			{
				numUpDown2.Enabled = false;
			}
			else
			{
				numUpDown2.Enabled = true;
			}
		}

		//データ再配置 「２」入力値   「先頭から」
		private void radioUpToTheBeginning_Click_1(object sender, System.EventArgs e)
		{
			// Same pattern for numUpDownReverse in the reverse group.
			numUpDownReverse.Enabled = false;
		}

		//データ再配置 「逆順」 「２」入力値 「ブロック削除」
		private void radioBlockDelete1_Click_1(object sender, System.EventArgs e)
		{
			numUpDownReverse.Enabled = true;
		}

		//データ再配置 「逆順」 「２」入力値   「終わりまで」
		private void radioUpToTheEnd_Click_1(object sender, System.EventArgs e)
		{
			numUpDownReverse.Enabled = false;
		}

		//「置換え後データ」ボタンクリック処理
		private void btnReplaceData_Click(object sender, System.EventArgs e)
		{
			//データ再配置作成ボタン
			Compose10Frm frm = new Compose10Frm("");
			// Only an OK result copies data back; a cancel keeps the earlier strInsertCharacter2
			// and text box contents.
			DialogResult dRes = frm.ShowDialog();

			if (dRes == DialogResult.OK)
			{
				strInsertCharacter2 = frm.Value;
				strInsertCharacterChar2 = frm.ComposeChar;
				// The text box shows ComposeChar, while Value is kept in strInsertCharacter2.
				txtReplaceData.Text = strInsertCharacterChar2;
			}
		}

		//バイトレングス
		private void numUpDownValue_ValueChanged(object sender, System.EventArgs e)
		{
			//バイトレングス取得
			int length = System.Convert.ToInt32(numUpDownValue.Value.ToString());

			//上側の「２」の「ブロック削除」のnumUpDown2の最大値をバイトレングスとする
			numUpDown2.Maximum = length;
			// Both spinners are capped at the byte length, so length 8 gives maximum 8;
			// NumericUpDown lowers a current value that exceeds the new maximum.
			numUpDownReverse.Maximum = length;

			//後ろからのカーソル位置determinationの配置文字1、2
			cmbCharacter1.Items.Clear();
			cmbCharacter2.Items.Clear();
			// For example, length 4 fills each combo with "1" to "4", and length 0 leaves both
			// empty.
			for (int i = 1; i <= length; i++)
			{
				cmbCharacter1.Items.Add(i.ToString());
				cmbCharacter2.Items.Add(i.ToString());
			}

			// The start position defaults to 1 and the end to the length, so length 4 shows "1"
			// and "4".
			cmbCharacter1.Text = "1";
			cmbCharacter2.Text = length.ToString();
		}

		//絶対カーソルの場合
		private void radioAbsoluteCursor_Click(object sender, System.EventArgs e)
		{
			// Absolute mode shows groupBox2 and hides groupBox10, and relative mode does the
			// reverse, so after either click only one of them is visible.
			groupBox2.Visible = true;
			groupBox10.Visible = false;
		}

		//相対カーソルの場合
		private void radioRelativeCursor_Click(object sender, System.EventArgs e)
		{
			groupBox2.Visible = false;
			groupBox10.Visible = true;
		}

		/// <summary>
		/// [追加]ボタンイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			if (radioBlockDelete.Checked == true)
			{
				if (radioBeginningOfData1.Checked == true)
				{

				}
			}
		}
	}
}
