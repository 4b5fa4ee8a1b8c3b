/*
 * Helpers for the setting pages that find the lowest empty slot of an array item in the shared
 * property record and show localized delete-confirm and error message boxes.
 */
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.PropEditor
{
	/// <summary>
	/// 設定コントロール共通処理
	/// </summary>
	public static class CommonControl
	{
		private enum WordIds
		{
			msgConfirmDelete = 2213903,
			lblConfirm = 2213904,
		}

		/// <summary>
		/// 配列項目の空いている一番小さい番号（空きなしは -1）
		/// </summary>
		public static int GetSmallestNum(int id)
		{
			int length = 0;
			MainApp.PropRec.GetArrayLength(id, ref length);
			// Slots are scanned upward from 0, so the lowest empty index wins: with length 4 and
			// only slots 0 and 2 filled, the result is 1. A length of 0 skips the loop and gives
			// -1.
			for (int i = 0; i < length; i++)
			{
				bool empty = false;
				MainApp.PropRec.IsEmpty(id, i, ref empty);
				if (empty)
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// 削除の確認
		/// </summary>
		public static DialogResult ShowConfirmDeleteMsgBox(IWin32Window owner)
		{
			return MessageBox.Show(owner, MainApp.GetWordString((int)WordIds.msgConfirmDelete), MainApp.GetWordString((int)WordIds.lblConfirm), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
		}

		/// <summary>
		/// エラーを表示し、そのコントロールにフォーカスを移す
		/// </summary>
		/// <param name="err">エラーコード（メッセージのワードID）</param>
		public static void Error(IWin32Window owner, Control control, int err)
		{
			MessageBox.Show(owner, MainApp.GetWordString(err), MainApp.GetWordString((int)MainApp.WordIds.lblTitleError), MessageBoxButtons.OK, MessageBoxIcon.Warning);
			// Focus moves only after the modal box closes, so the user lands on the control whose
			// value failed.
			control.Focus();
		}
	}
}
