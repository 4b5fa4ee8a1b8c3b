using System.Diagnostics;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
	/// <summary>
	/// AdminConsole アプリ共通処理
	/// </summary>
	public static class CmnApp
	{
		/// <summary>
		/// メインコンソールが起動しているか
		/// </summary>
		public static bool IsAliveMainConsole()
		{
			return Process.GetProcessesByName("MainConsole").Length > 0;
		}
	}
}
