namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
	/// <summary>
	/// 設定 XML の読込
	/// </summary>
	public class XmlCtrl : XmlDoc
	{
		/// <summary>
		/// タグのテキストを取得する
		/// </summary>
		public bool GetXmlText2(string tag, ref string text)
		{
			return GetText(tag, ref text);
		}
	}
}
