using System;

namespace Lorvolin.Bus.AdminConsole.PropEditor
{
	/// <summary>
	/// アプリ連携モード
	/// </summary>
	public enum ActionMode
	{
		Debug,		//	単独起動
		PSICT,		//	オンラインから
		ASM,		//	ASM から
		PSSCT,		//	オフラインから
	}

	/// <summary>
	/// 機種
	/// </summary>
	public enum RecModel
	{
		Idxnd4,
		Idxhd6,
		Idxhd7,
		Idxnv3,
		Idxnv2,
		Idxnx4,
		Idxnx3,
		Idxnx2,
		Idxnx1,
	}

	/// <summary>
	/// 起動する他アプリケーション
	/// </summary>
	public enum OtherAppIds
	{
		AdminNd300,
		AdminNd200,
		Download,
		Upload,
	}

	/// <summary>
	/// PropEditor のエラーコード
	/// </summary>
	public enum PropEditorErrCode
	{
		ConfigXMLReadError,
		Canceled,
		ColorXMLReadError,
		ReadColorXMLError,
		LoadWordFileError,
		ModelVerCastError,
	}

	/// <summary>
	/// PropEditor の例外
	/// </summary>
	public class PropEditorException : Exception
	{
		public PropEditorException(int errorCode)
			: base(((PropEditorErrCode)errorCode).ToString())
		{
			ErrorCode = errorCode;
		}

		/// <summary>
		/// エラーコード
		/// </summary>
		public int ErrorCode { get; private set; }
	}
}
