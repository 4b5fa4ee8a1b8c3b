/*
 * Loads comma-separated word files into an ID-to-text map for one display language and serves
 * lookups from that map, throwing for an unknown ID.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
	/// <summary>
	/// 文言管理：ワードファイル（"ID,日本語,英語,…" の CSV）から表示言語の文言を読む
	/// </summary>
	public class WordingCtrl
	{
		/// <summary>
		/// 表示言語（ワードファイルの列順）
		/// </summary>
		public enum LanguageType
		{
			Japanese,
			English,
			French,
			Italian,
			German,
			Spanish,
			Russian,
			Chinese,
			Thai,
			/// <summary>
			/// RU and DE are aliases with the Russian and German values, so they add no columns.
			/// </summary>
			RU = Russian,
			DE = German,
		}

		/// <summary>
		/// エラーコード
		/// </summary>
		private enum ErrCode
		{
			OK = 0,
			FileNotFound = 1,		//	ワードファイルがない
			InvalidLine = 2,		//	行の形式が不正
			UnknownWord = 3,		//	未定義のワードID
		}

		private Dictionary<int, string> m_words = new Dictionary<int, string>();		//	ワードID→文言

		/// <summary>
		/// ワードファイルを読む
		/// </summary>
		/// <param name="languageId">LanguageType</param>
		/// <param name="files">ワードファイル</param>
		/// <returns>0:正常 それ以外:エラーコード</returns>
		public int LoadFile(int languageId, string[] files)
		{
			// Thai is the last distinct column value (8), so each line must have 10 cells: the ID
			// followed by nine languages.
			int columns = (int)LanguageType.Thai + 2;		//	ID列 + 言語数
			m_words.Clear();
			// All files fill the same map in order, so a later line with the same ID overwrites
			// the earlier text. A missing file stops the load and leaves the map partly filled.
			foreach (string file in files)
			{
				if (!File.Exists(file))
				{
					return (int)ErrCode.FileNotFound;
				}
				foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
				{
					if (line.Length == 0)
					{
						continue;
					}
					string[] cells = line.Split(',');
					int id;
					// A wrong cell count or a non-numeric ID aborts the whole load. An
					// out-of-range languageId fails on the first nonblank line.
					if (cells.Length != columns || !int.TryParse(cells[0], out id) || languageId < 0 || languageId >= columns - 1)
					{
						return (int)ErrCode.InvalidLine;
					}
					//	未訳は英語
					string text = cells[languageId + 1];
					// An empty cell falls back to the English column. For example, French (2)
					// reads cell 3 and uses cell 2 when cell 3 is blank.
					m_words[id] = (text.Length != 0) ? text : cells[(int)LanguageType.English + 1];
				}
			}
			return (int)ErrCode.OK;
		}

		/// <summary>
		/// 文言を取得する
		/// </summary>
		public string GetWord(int id)
		{
			string text;
			if (!m_words.TryGetValue(id, out text))
			{
				throw new WordingException((int)ErrCode.UnknownWord, id);
			}
			return text;
		}
	}
}
