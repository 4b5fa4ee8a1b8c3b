/*
 * Appends timestamped lines to a log file when logging is enabled. Each Write creates the file if
 * it is absent and appends one line; a disabled logger does nothing.
 */
using System;
using System.IO;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
	/// <summary>
	/// アプリケーションログ
	/// </summary>
	public class AppLogCtrl
	{
		private string m_path;		//	ログファイル
		private bool m_enable;		//	出力の有無

		public AppLogCtrl(string path, bool enable)
		{
			m_path = path;
			m_enable = enable;
		}

		/// <summary>
		/// 時刻付きで1行追記する
		/// </summary>
		public void Write(string message)
		{
			if (!m_enable)
			{
				return;
			}
			File.AppendAllText(m_path, DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff ") + message + Environment.NewLine);
		}
	}
}
