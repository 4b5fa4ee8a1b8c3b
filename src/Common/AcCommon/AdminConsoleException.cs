/*
 * Exception that carries a numeric error code, which the message also embeds as text, e.g. code 5
 * gives "AdminConsoleException ErrorCode:=5".
 */
using System;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
	/// <summary>
	/// AdminConsole の例外
	/// </summary>
	public class AdminConsoleException : Exception
	{
		public AdminConsoleException(int errorCode)
			: base("AdminConsoleException ErrorCode:=" + errorCode)
		{
			ErrorCode = errorCode;
		}

		/// <summary>
		/// エラーコード
		/// </summary>
		public int ErrorCode { get; private set; }
	}
}
