/*
 * Main window that loads a setting file into a new property record, publishes it as
 * MainApp.PropRec and hosts the time setting page in panelPage. Save asks that page to check and
 * write back its values, then asks for a target and writes the record. The change flag is cleared
 * only after a successful write. Closing with unsaved changes asks whether to discard them, and
 * the Download and Upload menus launch other applications. Save relies on the page that
 * LoadFileDatas creates.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.PropEditor.RecND400;

namespace Lorvolin.Bus.AdminConsole.PropEditor
{
	/// <summary>
	/// メインフォーム：ND400 設定ファイルの編集
	/// </summary>
	public partial class MainForm : Form
	{
		private enum WordIds
		{
			Save = 2213911,
			Download = 2213912,
			Upload = 2213913,
			msgErrLoadFile = 2213914,
			msgConfirmDiscard = 2213915,
			FilterSettingFile = 2213916,
			msgErrSaveFile = 2213917,
			lblConfirm = 2213904,
		}

		private CommonPageSetup m_page = null;			//	表示中のページ
		private string m_filePath = string.Empty;		//	開いた設定ファイル

		public MainForm(ActionMode actionMode)
		{
			InitializeComponent();

			menuSave.Text = MainApp.GetWordString((int)WordIds.Save);
			menuDownload.Text = MainApp.GetWordString((int)WordIds.Download);
			menuUpload.Text = MainApp.GetWordString((int)WordIds.Upload);
			Text = string.Format("PropEditor {0} ({1})", MainApp.DevInfo.VersionString, actionMode);
		}

		/// <summary>
		/// 設定ファイルを読み、設定ページを表示する
		/// </summary>
		/// <returns>false:読めなかった</returns>
		public bool LoadFileDatas(MainApp.ApplicationModes mode, string path)
		{
			RecProperties propRec = new RecProperties();
			// The file is loaded into a local record first, so a failed load leaves
			// MainApp.PropRec, the mode and the path as they were.
			if (!propRec.Load(path))
			{
				MessageBox.Show(MainApp.GetWordString((int)WordIds.msgErrLoadFile) + Environment.NewLine + path, MainApp.GetWordString((int)MainApp.WordIds.lblTitleError), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			MainApp.PropRec = propRec;
			MainApp.ApplicationMode = mode;
			m_filePath = path;
			m_page = new PageRecBasTime();
			m_page.Dock = DockStyle.Fill;
			panelPage.Controls.Add(m_page);
			return true;
		}

		/// <summary>
		/// 保存
		/// </summary>
		private void menuSave_Click(object sender, EventArgs e)
		{
			// A false result means a page value was invalid, so no file dialog opens and nothing
			// is written.
			if (!m_page.SaveProperties())
			{
				return;
			}
			using (SaveFileDialog dlg = new SaveFileDialog())
			{
				dlg.Filter = MainApp.GetWordString((int)WordIds.FilterSettingFile);
				// The dialog opens on the folder and name of the file that was loaded, so that
				// file is the default target.
				dlg.InitialDirectory = Path.GetDirectoryName(m_filePath);
				dlg.FileName = Path.GetFileName(m_filePath);
				if (DialogResult.OK != dlg.ShowDialog(this))
				{
					return;
				}
				if (!MainApp.PropRec.Save(dlg.FileName))
				{
					MessageBox.Show(this, MainApp.GetWordString((int)WordIds.msgErrSaveFile) + Environment.NewLine + dlg.FileName, MainApp.GetWordString((int)MainApp.WordIds.lblTitleError), MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				// Cleared only after a successful write, so a failed save still triggers the
				// discard prompt on close.
				MainApp.PropRec.IsChanged = false;
			}
		}

		private void menuDownload_Click(object sender, EventArgs e)
		{
			MainApp.RunOtherApplication(OtherAppIds.Download);
		}

		private void menuUpload_Click(object sender, EventArgs e)
		{
			MainApp.RunOtherApplication(OtherAppIds.Upload);
		}

		/// <summary>
		/// 未保存の変更があれば破棄してよいか確認する
		/// </summary>
		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Only a No answer cancels the close. A Yes answer, or no pending change, lets the
			// form close and drop the edits.
			if (MainApp.PropRec.IsChanged &&
				DialogResult.No == MessageBox.Show(this, MainApp.GetWordString((int)WordIds.msgConfirmDiscard), MainApp.GetWordString((int)WordIds.lblConfirm), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
			{
				e.Cancel = true;
			}
		}
	}
}
