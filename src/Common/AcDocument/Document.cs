/*
 * Defines the setting item IDs. Their order matters: the ten summer-time In/Out fields are
 * consecutive, and SumTimeForm addresses them by adding an offset to SUMMER_TIME_IN_YEAR.
 */
namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	/// <summary>
	/// 録画機設定ドキュメントの定義
	/// </summary>
	public static class Document
	{
		/// <summary>
		/// 設定項目ID（設定ファイルの項目名）
		/// </summary>
		public enum Id
		{
			DATE_FORMAT,
			TIME_FORMAT,
			TIME_ZONE,
			AUTO_ADJUST_TIME,
			ADJUST_HOUR,
			SUMMER_TIME,
			//	サマータイム切り替え設定（SUMMER_TIME_IN_OUT）の1件を構成する項目
			SUMMER_TIME_IN_YEAR,
			SUMMER_TIME_IN_MONTH,
			SUMMER_TIME_IN_DAY,
			SUMMER_TIME_IN_HOUR,
			SUMMER_TIME_IN_MINUTE,
			SUMMER_TIME_OUT_YEAR,
			SUMMER_TIME_OUT_MONTH,
			SUMMER_TIME_OUT_DAY,
			SUMMER_TIME_OUT_HOUR,
			SUMMER_TIME_OUT_MINUTE,
			SUMMER_TIME_IN_OUT,
			//	サマータイム一括設定の選択肢
			ENHANCED_SUMMER_TIME_MONTH,
			SUMMER_TIME_WEEK,
			SUMMER_TIME_DAY_OF_WEEK,
		}
	}
}
