/*
 * Rebuilds a combo box from the option values that the shared property record lists for an item,
 * pairing each value with its display string from the same record.
 */
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor
{
	/// <summary>
	/// 画面共通処理
	/// </summary>
	public static class CommonForm
	{
		/// <summary>
		/// コンボボックスを項目の選択肢で作り直す
		/// </summary>
		public static void AddComboBoxItems(int id, ComboBoxExt combo)
		{
			int[] items = null;
			MainApp.PropRec.GetOption(id, ref items);
			combo.Items.Clear();
			foreach (int item in items)
			{
				combo.Add(item, MainApp.PropRec.GetString(id, item));
			}
		}
	}
}
