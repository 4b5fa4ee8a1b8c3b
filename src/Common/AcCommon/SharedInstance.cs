using System.IO;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
	/// <summary>
	/// AdminConsole の各アプリで共有する情報
	/// </summary>
	public static class SharedInstance
	{
		private static bool m_enableLog = true;		//	ログ出力は既定で有効（起動引数 False で無効）

		/// <summary>
		/// アプリケーションログ
		/// </summary>
		public static AppLogCtrl AppLog { get; set; }

		/// <summary>
		/// ログ出力の有無
		/// </summary>
		public static bool EnableLog
		{
			get { return m_enableLog; }
			set { m_enableLog = value; }
		}

		/// <summary>
		/// ログ出力の抑止
		/// </summary>
		public static bool InhibitLog { get; set; }

		/// <summary>
		/// アプリケーションのデータファイルディレクトリ
		/// </summary>
		public static string AppDataPath { get; set; }

		/// <summary>
		/// データフォルダ（exe の横の Data）
		/// </summary>
		public static string DataPath
		{
			get { return Path.Combine(Path.GetDirectoryName(typeof(SharedInstance).Assembly.Location), "Data"); }
		}

		/// <summary>
		/// NIC 制限の有無
		/// </summary>
		public static bool LimitedNIC { get; set; }

		/// <summary>
		/// 評価用フラグ（AdminConsoleConfig.xml の Evaluation）
		/// </summary>
		public static string EvaluationFlag { get; set; }

		/// <summary>
		/// SVT ツールとして動作するか
		/// </summary>
		public static bool SVTTool { get; set; }

		/// <summary>
		/// 文言管理
		/// </summary>
		public static WordingCtrl Wording { get; set; }

		/// <summary>
		/// 表示言語
		/// </summary>
		public static WordingCtrl.LanguageType Language { get; set; }

		/// <summary>
		/// ツールバージョンのヘッダ文字列
		/// </summary>
		public static string ToolVersionHdr { get; set; }

		/// <summary>
		/// TV電波方式
		/// </summary>
		public static SystemAdmin.TelevisionEncodingTypes TelevisionEncodingType { get; set; }

		/// <summary>
		/// 販売国
		/// </summary>
		public static SystemAdmin.CountryDestinationTypes CountryDestinationType { get; set; }

		/// <summary>
		/// 標準フォント名
		/// </summary>
		public static string StdFontFaceName { get; set; }

		/// <summary>
		/// 標準フォントサイズ
		/// </summary>
		public static float StdFontSize { get; set; }
	}
}
