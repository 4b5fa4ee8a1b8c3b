/*
 * Holds a recorder's settings as integer arrays keyed by Document.Id: one slot for each plain item
 * and 64 slots for each summer-time field, where one summer-time entry is the same index across
 * all the fields. The constructor builds the table and marks every entry empty. Load and Save move
 * the table to and from text lines of the form NAME=value or NAME[index]=value. GetOption,
 * GetString and CheckValue give the editor the allowed values, their display text and a range
 * check.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcSettingCtrl;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	/// <summary>
	/// 録画機の設定ドキュメント
	/// 設定ファイルは1行に "項目名=値"、配列項目は "項目名[番号]=値"
	/// </summary>
	public class RecProperties
	{
		/// <summary>
		/// チェック結果（エラーコードは表示するメッセージのワードID）
		/// </summary>
		public enum ErrCode
		{
			OK = 0,
			OutOfRange = 2213901,		//	選択肢にない値
			InOutOrder = 2213902,		//	IN が OUT より前でない
		}

		/// <summary>
		/// 選択肢の文言ID（基準 + 値）
		/// </summary>
		private enum WordIds
		{
			Week = 2213000,				//	1～5：第1週～最終週
			DayOfWeek = 2213010,		//	1～7：月曜～日曜
			Month = 2213020,			//	1～12：1月～12月
		}

		/// <summary>
		/// 99 lies outside every field's option list (hours 0-23, minutes 0-59, months 1-12, days
		/// 1-31, years 2000-2034), so it cannot be mistaken for a real value, and CheckValue
		/// reports it as OutOfRange.
		/// </summary>
		private const int EMPTY = 99;					//	空欄
		private const int SUMMER_TIME_COUNT = 64;		//	サマータイム切り替え設定の件数
		/// <summary>
		/// FIRST_FIELD through LAST_FIELD must form a contiguous run in Document.Id, and every id
		/// from DATE_FORMAT up to just before FIRST_FIELD is treated as a single item; the loops
		/// here and in Save rely on that order.
		/// </summary>
		private const Document.Id FIRST_FIELD = Document.Id.SUMMER_TIME_IN_YEAR;
		private const Document.Id LAST_FIELD = Document.Id.SUMMER_TIME_OUT_MINUTE;

		private static readonly string[] s_dateFormats = { "MM/DD/YYYY", "YYYY/MM/DD", "YYYY年MM月DD日", "DD/MM/YYYY" };
		//	UTC からの時差（分）
		private static readonly int[] s_timeZones = { -720, -660, -600, -570, -540, -480, -420, -360, -300, -240, -210, -180, -120, -60,
			0, 60, 120, 180, 210, 240, 270, 300, 330, 345, 360, 390, 420, 480, 525, 540, 570, 600, 630, 660, 720, 765, 780, 840 };
		/// <summary>
		/// Group 1 is the item name, group 2 the optional bracket, group 3 the index and group 4
		/// the signed value; the nine-digit limit keeps int.Parse within range, e.g.
		/// SUMMER_TIME_IN_YEAR[3]=2025.
		/// </summary>
		private static readonly Regex s_line = new Regex(@"^([A-Z_]+)(\[(\d{1,9})\])?=(-?\d{1,9})$");

		/// <summary>
		/// The constructor fixes the keys and the arrays are never replaced; Load and SetValue
		/// write into them in place.
		/// </summary>
		private Dictionary<Document.Id, int[]> m_values = new Dictionary<Document.Id, int[]>();		//	項目→値（配列項目は件数分）

		public RecProperties()
		{
			for (Document.Id id = Document.Id.DATE_FORMAT; id < FIRST_FIELD; id++)
			{
				m_values[id] = new int[1];
			}
			for (Document.Id id = FIRST_FIELD; id <= LAST_FIELD; id++)
			{
				m_values[id] = new int[SUMMER_TIME_COUNT];
			}
			// Only the summer-time slots start as EMPTY; single items keep 0 until they are loaded
			// or set.
			for (int i = 0; i < SUMMER_TIME_COUNT; i++)
			{
				Erase((int)Document.Id.SUMMER_TIME_IN_OUT, i);
			}
		}

		/// <summary>
		/// 変更の有無
		/// </summary>
		public bool IsChanged { get; set; }

		#region 値
		public void GetValue(int id, ref int value)
		{
			GetValue(id, 0, ref value);
		}

		public void GetValue(int id, int index, ref int value)
		{
			// An id not in the table throws KeyNotFoundException and an index past the array
			// throws IndexOutOfRangeException; the overloads without an index use index 0.
			value = m_values[(Document.Id)id][index];
		}

		public void SetValue(int id, int value)
		{
			SetValue(id, 0, value);
		}

		public void SetValue(int id, int index, int value)
		{
			m_values[(Document.Id)id][index] = value;
		}

		/// <summary>
		/// 配列項目の件数
		/// </summary>
		public void GetArrayLength(int id, ref int length)
		{
			// SUMMER_TIME_IN_OUT reports 64 without a table lookup; any other id gives its stored
			// length, which is 1 for a single item.
			length = ((Document.Id)id == Document.Id.SUMMER_TIME_IN_OUT) ? SUMMER_TIME_COUNT : m_values[(Document.Id)id].Length;
		}

		/// <summary>
		/// サマータイム切り替え設定の1件が空か（構成する項目がすべて空欄）
		/// </summary>
		public void IsEmpty(int id, int index, ref bool empty)
		{
			empty = true;
			// The entry is empty only if all fields at this index hold 99; a single set field, say
			// IN_MONTH=3, makes it non-empty.
			for (Document.Id field = FIRST_FIELD; field <= LAST_FIELD; field++)
			{
				if (m_values[field][index] != EMPTY)
				{
					empty = false;
				}
			}
		}

		/// <summary>
		/// サマータイム切り替え設定の1件を空にする
		/// </summary>
		public void Erase(int id, int index)
		{
			for (Document.Id field = FIRST_FIELD; field <= LAST_FIELD; field++)
			{
				m_values[field][index] = EMPTY;
			}
		}
		#endregion

		#region 選択肢
		/// <summary>
		/// 項目の選択肢
		/// </summary>
		public void GetOption(int id, ref int[] values)
		{
			switch ((Document.Id)id)
			{
				case Document.Id.DATE_FORMAT:
					values = Range(0, s_dateFormats.Length - 1);
					break;
				case Document.Id.TIME_FORMAT:
					values = Range((int)TimeFormat.Format12h, (int)TimeFormat.Format24h);
					break;
				case Document.Id.TIME_ZONE:
					// Cloned so that a caller cannot alter the shared offset table.
					values = (int[])s_timeZones.Clone();
					break;
				case Document.Id.AUTO_ADJUST_TIME:
					values = Range(0, 1);
					break;
				case Document.Id.SUMMER_TIME:
					values = Range((int)SummerTime.Option.Out, (int)SummerTime.Option.Auto);
					break;
				case Document.Id.ADJUST_HOUR:
				case Document.Id.SUMMER_TIME_IN_HOUR:
				case Document.Id.SUMMER_TIME_OUT_HOUR:
					values = Range(0, 23);
					break;
				case Document.Id.SUMMER_TIME_IN_YEAR:
				case Document.Id.SUMMER_TIME_OUT_YEAR:
					values = Range(2000, 2034);
					break;
				case Document.Id.SUMMER_TIME_IN_MONTH:
				case Document.Id.SUMMER_TIME_OUT_MONTH:
				case Document.Id.ENHANCED_SUMMER_TIME_MONTH:
					values = Range(1, 12);
					break;
				case Document.Id.SUMMER_TIME_IN_DAY:
				case Document.Id.SUMMER_TIME_OUT_DAY:
					values = Range(1, 31);
					break;
				case Document.Id.SUMMER_TIME_IN_MINUTE:
				case Document.Id.SUMMER_TIME_OUT_MINUTE:
					values = Range(0, 59);
					break;
				case Document.Id.SUMMER_TIME_WEEK:
					values = Range(1, 5);
					break;
				case Document.Id.SUMMER_TIME_DAY_OF_WEEK:
					values = Range(1, 7);
					break;
				default:
					// Ids without a list get an empty array, so CheckValue rejects every value for
					// them.
					values = new int[0];
					break;
			}
		}

		/// <summary>
		/// 選択肢の表示文字列
		/// </summary>
		public string GetString(int id, int value)
		{
			switch ((Document.Id)id)
			{
				case Document.Id.DATE_FORMAT:
					// The value is an index into s_dateFormats, so anything outside 0-3 throws.
					return s_dateFormats[value];
				case Document.Id.TIME_FORMAT:
					return ((int)TimeFormat.Format12h == value) ? "12h" : "24h";
				case Document.Id.TIME_ZONE:
					// Offsets are in minutes: -570 gives GMT-09:30 and 345 gives GMT+05:45.
					return string.Format("GMT{0}{1:00}:{2:00}", (value < 0) ? "-" : "+", Math.Abs(value) / 60, Math.Abs(value) % 60);
				case Document.Id.AUTO_ADJUST_TIME:
					return (0 == value) ? "Off" : "On";
				case Document.Id.SUMMER_TIME:
					return ((int)SummerTime.Option.Out == value) ? "Out" : "Auto";
				case Document.Id.ADJUST_HOUR:
					//	時刻表示形式に従う
					int timeFormat = 0;
					GetValue((int)Document.Id.TIME_FORMAT, ref timeFormat);
					if ((int)TimeFormat.Format12h == timeFormat)
					{
						// (value + 11) % 12 + 1 maps 0 to 12 and 13 to 1, so 0 shows as AM 12:00,
						// 12 as PM 12:00 and 13 as PM 1:00.
						return string.Format("{0} {1}:00", (value < 12) ? "AM" : "PM", (value + 11) % 12 + 1);
					}
					return string.Format("{0:00}:00", value);
				case Document.Id.SUMMER_TIME_IN_MONTH:
				case Document.Id.SUMMER_TIME_OUT_MONTH:
					// The word ID is the base plus the value, e.g. March (3) looks up 2213023.
					return SharedInstance.Wording.GetWord((int)WordIds.Month + value);
				case Document.Id.SUMMER_TIME_WEEK:
					return SharedInstance.Wording.GetWord((int)WordIds.Week + value);
				case Document.Id.SUMMER_TIME_DAY_OF_WEEK:
					return SharedInstance.Wording.GetWord((int)WordIds.DayOfWeek + value);
				default:
					// Shown with at least two digits: minute 5 becomes 05, and year 2025 stays
					// 2025.
					return value.ToString("00");
			}
		}

		/// <summary>
		/// 値が選択肢にあるか
		/// </summary>
		/// <returns>0:あり それ以外:ErrCode</returns>
		public int CheckValue(int id, int value)
		{
			int[] values = null;
			GetOption(id, ref values);
			// The result is an ErrCode value, which is also the word ID of the message to show.
			return (Array.IndexOf(values, value) < 0) ? (int)ErrCode.OutOfRange : (int)ErrCode.OK;
		}

		private static int[] Range(int first, int last)
		{
			// Both ends are inclusive: Range(1, 5) gives {1, 2, 3, 4, 5}.
			int[] values = new int[last - first + 1];
			for (int i = 0; i < values.Length; i++)
			{
				values[i] = first + i;
			}
			return values;
		}
		#endregion

		#region ファイル
		/// <summary>
		/// 設定ファイルを読む
		/// </summary>
		/// <returns>false:ファイルがない、または解釈できない行がある</returns>
		public bool Load(string path)
		{
			string[] lines;
			try
			{
				lines = File.ReadAllLines(path);
			}
			catch (IOException)
			{
				// FileNotFoundException and DirectoryNotFoundException derive from IOException, so
				// a missing file also ends here.
				return false;
			}
			foreach (string line in lines)
			{
				Match match = s_line.Match(line);
				// A line that fails the pattern, including a blank line, or that names an unknown
				// item stops the load; values from earlier lines stay applied.
				if (!match.Success || !Enum.IsDefined(typeof(Document.Id), match.Groups[1].Value))
				{
					return false;
				}
				int[] values;
				Document.Id id = (Document.Id)Enum.Parse(typeof(Document.Id), match.Groups[1].Value);
				//	配列項目は番号つき、単一項目は番号なし
				int index = match.Groups[2].Success ? int.Parse(match.Groups[3].Value, CultureInfo.InvariantCulture) : 0;
				// A bracket is required exactly when the item has more than one slot:
				// DATE_FORMAT[0]=1 and a bare SUMMER_TIME_IN_YEAR=2025 are both rejected, as is an
				// index of 64 or more.
				if (!m_values.TryGetValue(id, out values) || match.Groups[2].Success != (1 < values.Length) || index >= values.Length)
				{
					return false;
				}
				// The value is stored without CheckValue; slots not named in the file keep what
				// they held.
				values[index] = int.Parse(match.Groups[4].Value, CultureInfo.InvariantCulture);
			}
			return true;
		}

		/// <summary>
		/// 設定ファイルに書く（空のサマータイム切り替え設定は書かない）
		/// </summary>
		public bool Save(string path)
		{
			StringBuilder text = new StringBuilder();
			for (Document.Id id = Document.Id.DATE_FORMAT; id < FIRST_FIELD; id++)
			{
				// Plain items are always written, one line each, in enum order.
				text.AppendLine(string.Format(CultureInfo.InvariantCulture, "{0}={1}", id, m_values[id][0]));
			}
			for (int i = 0; i < SUMMER_TIME_COUNT; i++)
			{
				bool empty = true;
				IsEmpty((int)Document.Id.SUMMER_TIME_IN_OUT, i, ref empty);
				if (empty)
				{
					// Skipped entries are not written at all; reading the file into a new instance
					// leaves them EMPTY, as set by the constructor.
					continue;
				}
				for (Document.Id field = FIRST_FIELD; field <= LAST_FIELD; field++)
				{
					// The entry index i is written as-is, so Load puts each field back in the same
					// slot even when earlier entries were skipped.
					text.AppendLine(string.Format(CultureInfo.InvariantCulture, "{0}[{1}]={2}", field, i, m_values[field][i]));
				}
			}
			try
			{
				File.WriteAllText(path, text.ToString());
			}
			catch (IOException)
			{
				// Only IOException is turned into false here.
				return false;
			}
			return true;
		}
		#endregion
	}
}
