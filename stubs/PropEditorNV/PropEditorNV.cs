// Stand-in for PropEditorNV, the NV recorder settings editor that MainApp hands NV versions to. The real
// editor is a separate product assembly that is not part of this repository; this window only shows the
// version, mode and file it was given, and reports that the editor was closed.
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.PropEditorNV
{
	/// <summary>
	/// 拡張ボタン
	/// </summary>
	public class ButtonExt : Button
	{
	}

	/// <summary>
	/// NV エディタの定義
	/// </summary>
	public class Define
	{
		/// <summary>
		/// 動作モード
		/// </summary>
		public enum ActionMode
		{
			ASMPreRecovery,
			ASMOutGoing,
			ASMInComing,
			Debug,
		}
	}

	/// <summary>
	/// NV エディタ（代替）
	/// </summary>
	public class PropEditorNVMainController : Form
	{
		private string m_mode;		//	動作モード名

		protected PropEditorNVMainController(string title, string verNo, string mode)
		{
			Text = title;
			VerNo = verNo;
			m_mode = mode;
			ClientSize = new System.Drawing.Size(480, 120);
			StartPosition = FormStartPosition.CenterScreen;
			FormClosed += delegate { CloseEditorFlag = true; };
		}

		public static PropEditorNVMainController CreateController(string verNo, Define.ActionMode actionMode)
		{
			return new PropEditorNVMainController("PropEditorNV", verNo, actionMode.ToString());
		}

		public string OutPutBinPath { get; set; }
		public string NewSetFilePath { get; set; }
		public string VerNo { get; set; }
		public bool CloseEditorFlag { get; set; }

		protected override void OnLoad(System.EventArgs e)
		{
			Label label = new Label();
			label.Dock = DockStyle.Fill;
			label.Text = string.Format("Version: {0}\nMode: {1}\nFile: {2}", VerNo, m_mode, NewSetFilePath);
			Controls.Add(label);
			base.OnLoad(e);
		}
	}
}
