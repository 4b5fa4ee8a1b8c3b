/*
 * Loads an XML file and reads element text by an XPath taken relative to the root element.
 */
using System.IO;
using System.Xml;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
	/// <summary>
	/// XML ファイルの読込
	/// </summary>
	public class XmlDoc
	{
		private XmlDocument m_doc = null;

		/// <summary>
		/// 読込む
		/// </summary>
		/// <returns>false:ファイルがない、または XML でない</returns>
		public bool Load(string path)
		{
			XmlDocument doc = new XmlDocument();
			try
			{
				doc.Load(path);
			}
			catch (IOException)
			{
				return false;
			}
			catch (XmlException)
			{
				return false;
			}
			// The stored document is replaced only on success, so a failed Load keeps any document
			// loaded earlier.
			m_doc = doc;
			return true;
		}

		/// <summary>
		/// ルート要素からのパス（例 "Color/BaseColor"）のテキストを取得する
		/// </summary>
		/// <returns>false:要素がない</returns>
		public bool GetText(string path, ref string text)
		{
			// Before any successful Load, the lookup returns false instead of querying.
			XmlNode node = (m_doc == null) ? null : m_doc.DocumentElement.SelectSingleNode(path);
			if (node == null)
			{
				return false;
			}
			text = node.InnerText;
			return true;
		}
	}
}
