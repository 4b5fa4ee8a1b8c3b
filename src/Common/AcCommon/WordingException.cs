/*
 * Exception for wording operations that carries an error code and the word ID involved, with both
 * also written into its message, e.g. "ErrorCode:=1 WordID:=2213023".
 */
using System;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
	/// <summary>
	/// 文言操作の例外
	/// </summary>
	public class WordingException : Exception
	{
		public WordingException(int errorCode, int wordId)
			: base("WordingException ErrorCode:=" + errorCode + " WordID:=" + wordId)
		{
			ErrorCode = errorCode;
			WordId = wordId;
		}

		/// <summary>
		/// エラーコード
		/// </summary>
		public int ErrorCode { get; private set; }

		/// <summary>
		/// ワードID
		/// </summary>
		public int WordId { get; private set; }
	}
}
