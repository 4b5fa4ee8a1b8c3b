/*
 * Base for the setting pages. Subclasses override SaveProperties to check their values and write
 * them back, returning false on a bad value, and override ApplyStandardFormProperty to adjust
 * themselves, which OnLoad runs before the Load event fires. Two recursive helpers walk the whole
 * control tree to set fonts and combo box drop-down heights.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.PropEditor
{
	/// <summary>
	/// 設定ページの基底
	/// </summary>
	public class CommonPageSetup : UserControl
	{
		/// <summary>
		/// 画面の値を設定ドキュメントに反映する
		/// </summary>
		/// <returns>false:不正な値があった</returns>
		public virtual bool SaveProperties()
		{
			return true;
		}

		/// <summary>
		/// 標準のフォーム設定（ページ表示時）
		/// </summary>
		protected virtual void ApplyStandardFormProperty()
		{
		}

		protected override void OnLoad(EventArgs e)
		{
			// Runs before base.OnLoad, so the page's adjustments are in place by the time Load
			// handlers see the controls.
			ApplyStandardFormProperty();
			base.OnLoad(e);
		}

		/// <summary>
		/// 配下のすべてのコントロールのフォントを変える
		/// </summary>
		protected void UpdateFontAll(Control parent, string fontName, float fontSize)
		{
			foreach (Control control in parent.Controls)
			{
				control.Font = new Font(fontName, fontSize);
				// The recursion reaches controls nested in containers, and each control gets its
				// own new Font.
				UpdateFontAll(control, fontName, fontSize);
			}
		}

		/// <summary>
		/// 配下のすべてのコンボボックスのドロップダウンの高さを変える
		/// </summary>
		protected void SetComboboxProperties(Control parent, int dropDownHeight)
		{
			foreach (Control control in parent.Controls)
			{
				ComboBox combo = control as ComboBox;
				if (combo != null)
				{
					combo.DropDownHeight = dropDownHeight;
				}
				SetComboboxProperties(control, dropDownHeight);
			}
		}
	}
}
