// Stand-in for PropEditorNX, the NX recorder settings editor that MainApp hands NX versions to. The real
// editor is a separate product assembly that is not part of this repository; it shares the NV stand-in's
// window, which only shows the version, mode and file it was given.
namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
	/// <summary>
	/// NX エディタの定義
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
	/// NX エディタ（代替）
	/// </summary>
	public class PropEditorNXMainController : PropEditorNV.PropEditorNVMainController
	{
		private PropEditorNXMainController(string verNo, Define.ActionMode actionMode)
			: base("PropEditorNX", verNo, actionMode.ToString())
		{
		}

		public static PropEditorNXMainController CreateController(string verNo, Define.ActionMode actionMode)
		{
			return new PropEditorNXMainController(verNo, actionMode);
		}
	}
}
