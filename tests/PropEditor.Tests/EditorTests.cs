/*
 * Drives the ND400 basic time page and the main form against the static MainApp.PropRec document,
 * loaded from shipped data files. The first test checks that the page shows the file's values,
 * relabels the adjust hour when the time format changes, and writes its controls back with
 * SaveProperties. The second test opens a setup file through MainForm and checks the mode, a
 * loaded value and the page placed in the panel.
 */
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcSettingCtrl;
using Lorvolin.Bus.AdminConsole.PropEditor;
using Lorvolin.Bus.AdminConsole.PropEditor.RecND400;
using Xunit;

namespace PropEditor.Tests
{
	public class EditorTests
	{
		[Fact]
		public void PageShowsTheTemplateRelabelsTheAdjustHourAndSavesChangedValues()
		{
			// PropRec must be loaded before LoadPage, because the page fills its controls from
			// this static document when it loads.
			TestEnv.LoadPropRec(TestEnv.Data("ND400_J.dat"));
			using (PageRecBasTime page = TestEnv.LoadPage())
			{
				ComboBoxExt timeZone = TestEnv.Field<ComboBoxExt>(page, "comboTimeZone");
				ComboBoxExt adjustHour = TestEnv.Field<ComboBoxExt>(page, "comboAdjustHour");
				Assert.Equal(2, TestEnv.Field<ComboBoxExt>(page, "comboDateFormat").GetInternalVal());
				Assert.Equal("GMT+09:00", timeZone.Text);
				Assert.Equal("03:00", adjustHour.Text);
				Assert.True(TestEnv.Field<RadioButton>(page, "radioTimeFormat24H").Checked);
				Assert.Equal(SharedInstance.StdFontSize, TestEnv.Field<Label>(page, "labelDateFormat").Font.Size);
				// Loading and filling the page alone leaves the document unchanged.
				Assert.False(MainApp.PropRec.IsChanged);

				// Checking the 12H radio regenerates the adjust hour labels. The internal value
				// stays 3, and only its text becomes "AM 3:00".
				TestEnv.Field<RadioButton>(page, "radioTimeFormat12H").Checked = true;
				Assert.Equal("AM 3:00", adjustHour.Text);
				Assert.Equal(3, adjustHour.GetInternalVal());
				//	時刻表示形式は切り替えた時点で文書に入るため、変更ありとなる
				Assert.True(MainApp.PropRec.IsChanged);

				// Setting the control alone does not change the document, because SaveProperties
				// is what copies it in.
				timeZone.SetInternalVal(60);
				Assert.True(page.SaveProperties());
				int value = 0;
				// The same variable is reused for each read, because GetValue overwrites it
				// through ref.
				MainApp.PropRec.GetValue((int)Document.Id.TIME_ZONE, ref value);
				Assert.Equal(60, value);
				MainApp.PropRec.GetValue((int)Document.Id.TIME_FORMAT, ref value);
				Assert.Equal((int)TimeFormat.Format12h, value);
				Assert.True(MainApp.PropRec.IsChanged);
			}
		}

		[Fact]
		public void MainFormLoadsTheFileIntoPropRecAndShowsThePage()
		{
			// MainForm needs the words and a device info in place before it is constructed.
			TestEnv.LoadWords(WordingCtrl.LanguageType.English);
			MainApp.DevInfo = new MngDeviceInfo();
			using (MainForm form = new MainForm(ActionMode.Debug))
			{
				// OpenSetupFile loads the file into MainApp.PropRec and also sets
				// MainApp.ApplicationMode.
				Assert.True(form.LoadFileDatas(MainApp.ApplicationModes.OpenSetupFile, TestEnv.Data("ND400_G.dat")));
				Assert.Equal(MainApp.ApplicationModes.OpenSetupFile, MainApp.ApplicationMode);
				int value = 0;
				MainApp.PropRec.GetValue((int)Document.Id.TIME_ZONE, ref value);
				Assert.Equal(-180, value);
				// The page is read back from the private panel field through reflection.
				Assert.IsType<PageRecBasTime>(TestEnv.Field<Panel>(form, "panelPage").Controls[0]);
			}
		}
	}
}
