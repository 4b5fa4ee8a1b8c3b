/*
 * Checks the startup pieces that MainApp joins: the wording CSV and its font settings, the config
 * and colour XML files, the version file lookup for offline cooperation, the device info defaults,
 * the model selection form, the MainConsole process check and the action mode mapping for the NV
 * and NX editors. Private statics are reached through TestEnv reflection. Static settings such as
 * CountryDestinationType and m_bActionMode are changed along the way, and the last test restores
 * the action mode.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.PropEditor;
using Xunit;

namespace PropEditor.Tests
{
	public class StartupTests
	{
		[Fact]
		public void StartUpReadsTheShippedWordsConfigColoursAndRecInfoAsMainAppJoinsThem()
		{
			TestEnv.LoadWords(WordingCtrl.LanguageType.Japanese);
			Assert.Equal("日付表示形式", SharedInstance.Wording.GetWord(2212001));
			// The standard font face and size are set as part of loading the words.
			Assert.Equal("MS UI Gothic", SharedInstance.StdFontFaceName);
			Assert.Equal(8f, SharedInstance.StdFontSize);

			string text = string.Empty;
			XmlDoc config = new XmlDoc();
			Assert.True(config.Load(TestEnv.Data(MainApp.XML_ADMINCONSOLE_FILENAME)));
			// GetText reports success as a bool and writes the text through ref. A slash path
			// addresses a nested element.
			Assert.True(config.GetText("CountryDestination", ref text));
			Assert.Equal("Japan", text);
			Assert.True(config.GetText("RecorderAdmin/ND300exe", ref text));
			Assert.Equal("RecorderAdminND300.exe", text);

			XmlDoc color = new XmlDoc();
			Assert.True(color.Load(TestEnv.Data(MainApp.XML_PROPEDITORCOLOR_FILENAME)));
			Assert.True(color.GetText("Color/TitleColor", ref text));
			// A colour is stored as three comma-separated parts.
			Assert.Equal(3, text.Split(',').Length);

			//	オフライン連携：EditorRecInfo.xml から版のファイルを引く
			SharedInstance.CountryDestinationType = SystemAdmin.CountryDestinationTypes.GeneralEurope;
			// ReadRecInfoXml has to run before ChangeBinVer, which looks up the version name in
			// what was read. The file it returns depends on CountryDestinationType, as the General
			// Europe and China results show.
			Assert.True((bool)TestEnv.CallStatic(typeof(MainApp), "ReadRecInfoXml"));
			Assert.Equal(TestEnv.Data("P_NX4_V100.ofd"), TestEnv.CallStatic(typeof(MainApp), "ChangeBinVer", "Nx4V100"));

			SharedInstance.CountryDestinationType = SystemAdmin.CountryDestinationTypes.China;
			Assert.Equal(TestEnv.Data("CH_NX4_V100.ofd"), TestEnv.CallStatic(typeof(MainApp), "ChangeBinVer", "Nx4V100"));
			MngDeviceInfo info = new MngDeviceInfo();
			info.IdxModelVer = (int)MngDeviceInfo.ModelVerCode.Nd4V35x;
			// The model, version and action mode together produce VersionString and DefaultFile.
			// With the China destination still set, the default is the CH data file.
			info.SetThisProperties((int)RecModel.Idxnd4, (int)MngDeviceInfo.VersionCode.Ver35x, ActionMode.Debug);
			Assert.Equal("Nd4V35x", info.VersionString);
			Assert.Equal(TestEnv.Data("ND400_CH.dat"), info.DefaultFile);
			Assert.True(File.Exists(info.DefaultFile));
		}

		[Fact]
		public void WordingReportsMissingFilesBadLinesAndUnknownIdsAndFallsBackToEnglish()
		{
			WordingCtrl words = new WordingCtrl();
			// LoadFile returns nonzero on failure, both for a missing file and for a line it
			// cannot parse.
			Assert.NotEqual(0, words.LoadFile((int)WordingCtrl.LanguageType.English, new string[] { TestEnv.Data("none.csv") }));
			string bad = Path.GetTempFileName();
			File.WriteAllText(bad, "3000002,only,two\n");
			Assert.NotEqual(0, words.LoadFile((int)WordingCtrl.LanguageType.English, new string[] { bad }));

			// French loads from the common file, and GetWord returns the English "Cancel" for this
			// id.
			Assert.Equal(0, words.LoadFile((int)WordingCtrl.LanguageType.French, new string[] { TestEnv.Data("words_Common.csv") }));
			Assert.Equal("Cancel", words.GetWord(3000002));
			// An unknown id throws, and the exception carries the id, instead of returning empty
			// text.
			WordingException ex = Assert.Throws<WordingException>(() => words.GetWord(1));
			Assert.Equal(1, ex.WordId);
		}

		[Fact]
		public void XmlDocRefusesMissingOrBrokenFilesAndAbsentPaths()
		{
			XmlDoc doc = new XmlDoc();
			Assert.False(doc.Load(TestEnv.Data("none.xml")));
			string broken = Path.GetTempFileName();
			File.WriteAllText(broken, "<Color><BaseColor>");
			// A truncated document fails to parse, so Load returns false just as it does for a
			// missing file.
			Assert.False(doc.Load(broken));

			Assert.True(doc.Load(TestEnv.Data(MainApp.XML_PROPEDITORCOLOR_FILENAME)));
			string text = "kept";
			// On a missing path GetText returns false and leaves the ref argument as it was.
			Assert.False(doc.GetText("Color/NoSuchColor", ref text));
			Assert.Equal("kept", text);
		}

		[Fact]
		public void SelectModelVerFormFillsDeviceInfoAsMainAppReadsTheNames()
		{
			TestEnv.LoadWords(WordingCtrl.LanguageType.English);
			MainApp.DevInfo = new MngDeviceInfo();
			using (SelectModelVerForm form = new SelectModelVerForm())
			{
				ListBox list = TestEnv.Field<ListBox>(form, "listModelVer");
				// The list holds version names. Calling btnOK_Click directly fills MainApp.DevInfo
				// without showing the form.
				list.SelectedItem = "Nd4VLatest";
				TestEnv.Call(form, "btnOK_Click", form, EventArgs.Empty);
				// Nd4VLatest maps to model nd4 with Ver35x, and HD700VLatest below maps to hd7
				// with Ver29x.
				Assert.Equal((int)MngDeviceInfo.ModelVerCode.Nd4VLatest, MainApp.DevInfo.IdxModelVer);
				Assert.Equal((int)RecModel.Idxnd4, MainApp.DevInfo.IndexModel);
				Assert.Equal((int)MngDeviceInfo.VersionCode.Ver35x, MainApp.DevInfo.IndexVersion);

				list.SelectedItem = "HD700VLatest";
				TestEnv.Call(form, "btnOK_Click", form, EventArgs.Empty);
				Assert.Equal((int)RecModel.Idxhd7, MainApp.DevInfo.IndexModel);
				Assert.Equal((int)MngDeviceInfo.VersionCode.Ver29x, MainApp.DevInfo.IndexVersion);

				list.SelectedItem = "Nx2V100";
				TestEnv.Call(form, "btnOK_Click", form, EventArgs.Empty);
				Assert.Equal((int)RecModel.Idxnx2, MainApp.DevInfo.IndexModel);
				Assert.Equal("Nx2V100", MainApp.DevInfo.VersionString);
			}
		}

		[Fact]
		public void MainConsoleCheckFindsAProcessOfThatNameAndAStartWithoutTheCooperationArgumentsAsksForTheModel()
		{
			// /bin/sleep is copied under the name MainConsole into a fresh temporary folder, so a
			// process of that name runs for 30 seconds while IsAliveMainConsole looks it up by
			// name.
			string exe = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName, "MainConsole");
			File.Copy("/bin/sleep", exe, true);
			ProcessStartInfo start = new ProcessStartInfo(exe, "30");
			start.UseShellExecute = false;
			using (Process process = Process.Start(start))
			{
				try
				{
					Assert.True(CmnApp.IsAliveMainConsole());

					//	ログ・言語・仕向け先だけの起動は、単独起動としてモデル選択画面まで進む
					string shown = null;
					// Main runs a message loop. This idle handler closes the first form it sees
					// and records its type and caption, so Main can return. The null check keeps
					// it to one form.
					EventHandler closeFirstForm = delegate
					{
						if (null == shown && 0 < Application.OpenForms.Count)
						{
							Form form = Application.OpenForms[Application.OpenForms.Count - 1];
							shown = form.GetType().Name + ": " + form.Text;
							form.Close();
						}
					};
					Application.Idle += closeFirstForm;
					try
					{
						// The array is cast to object so that params passes it as Main's single
						// argument instead of spreading it.
						TestEnv.CallStatic(typeof(MainApp), "Main", (object)new string[] { "True", "en", "J" });
					}
					finally
					{
						// The handler is removed even when Main throws, so it cannot close forms
						// in later tests.
						Application.Idle -= closeFirstForm;
					}
					Assert.StartsWith(typeof(SelectModelVerForm).Name, shown);
				}
				finally
				{
					// The sleep process is killed even when an assertion fails.
					process.Kill();
					process.WaitForExit();
				}
			}
		}

		[Fact]
		public void CooperationKeysMapToTheNvAndNxEditorModes()
		{
			// GetActionModeNX and GetActionModeNV read this private static, and finally puts it
			// back to Debug.
			FieldInfo mode = typeof(MainApp).GetField("m_bActionMode", BindingFlags.Static | BindingFlags.NonPublic);
			try
			{
				// PSSCT maps to NX ASMPreRecovery, PSICT to NV ASMOutGoing, and ASM to NX
				// ASMInComing.
				mode.SetValue(null, ActionMode.PSSCT);
				Assert.Equal(Lorvolin.Bus.AdminConsole.PropEditorNX.Define.ActionMode.ASMPreRecovery, TestEnv.CallStatic(typeof(MainApp), "GetActionModeNX"));
				mode.SetValue(null, ActionMode.PSICT);
				Assert.Equal(Lorvolin.Bus.AdminConsole.PropEditorNV.Define.ActionMode.ASMOutGoing, TestEnv.CallStatic(typeof(MainApp), "GetActionModeNV"));
				mode.SetValue(null, ActionMode.ASM);
				Assert.Equal(Lorvolin.Bus.AdminConsole.PropEditorNX.Define.ActionMode.ASMInComing, TestEnv.CallStatic(typeof(MainApp), "GetActionModeNX"));
			}
			finally
			{
				mode.SetValue(null, ActionMode.Debug);
			}
		}
	}
}
