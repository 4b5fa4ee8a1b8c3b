/*
 * Combo box whose items carry an integer value beside the shown text. Add stores both, and
 * selection is set and read back by matching that integer.
 */
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
	/// <summary>
	/// 内部値つきコンボボックス
	/// </summary>
	public class ComboBoxExt : ComboBox
	{
		private const int NO_SELECT = 99;		//	未選択の内部値

		/// <summary>
		/// 項目（表示文字列と内部値）
		/// </summary>
		private class Item
		{
			public int InternalVal;
			public string Text;

			public override string ToString()
			{
				return Text;
			}
		}

		/// <summary>
		/// 項目を追加する
		/// </summary>
		public void Add(int internalVal, string text)
		{
			Item item = new Item();
			item.InternalVal = internalVal;
			item.Text = text;
			Items.Add(item);
		}

		/// <summary>
		/// 内部値の項目を選択する（該当なしは未選択）
		/// </summary>
		public void SetInternalVal(int internalVal)
		{
			// The first item with the value wins. With no match, -1 clears the selection.
			int index = -1;
			for (int i = 0; i < Items.Count; i++)
			{
				if (((Item)Items[i]).InternalVal == internalVal)
				{
					index = i;
					break;
				}
			}
			SelectedIndex = index;
		}

		/// <summary>
		/// 選択項目の内部値（未選択は 99）
		/// </summary>
		public int GetInternalVal()
		{
			Item item = SelectedItem as Item;
			if (item == null)
			{
				// No selection returns 99.
				return NO_SELECT;
			}
			return item.InternalVal;
		}
	}
}
