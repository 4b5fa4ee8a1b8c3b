using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
	/// <summary>
	/// EditorRecInfo.xml：バージョンとバイナリの対応一覧
	/// </summary>
	public class XmlDataListClass
	{
		public List<XmlDataClass> XmlData_List { get; set; }
	}

	/// <summary>
	/// EditorRecInfo.xml の1件
	/// </summary>
	public class XmlDataClass
	{
		/// <summary>
		/// 起動引数のバージョン
		/// </summary>
		public string ArgVer { get; set; }

		/// <summary>
		/// バイナリのバージョン
		/// </summary>
		public string BinVer { get; set; }
	}
}
