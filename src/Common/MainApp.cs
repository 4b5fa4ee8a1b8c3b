/*
 * Starts the property editor. It reads logging and language flags from the command line, and in a
 * six-argument launch it also reads a destination, a caller key, a version string and a binary
 * path. It then loads the configuration XML, the colour XML and the word tables into the shared
 * AcCommon instance, and a named mutex blocks a second copy. Its loop then does one of three
 * things: it starts a separate admin program on a worker thread, it opens an NV or NX editor
 * controller that may ask to reopen with another version, or it runs MainForm on a default file.
 * Static fields carry the mode, version and paths between these steps, and the helpers turn
 * destination and version into file paths.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.PropEditor
{
	/// <summary>
	/// メインアプリ
	/// </summary>
	public static class MainApp
	{
		/// <summary>
		/// Joined with DataPath and passed to SetupWordEnvironment as the second of the three word
		/// files it loads.
		/// </summary>
		static string STR_WORD_FILE = "words_prop_editor.csv";

		/// <summary>
		/// Loaded from DataPath in Main; a failed load ends the run with ColorXMLReadError.
		/// </summary>
		public const string XML_PROPEDITORCOLOR_FILENAME = "EditorColor.xml";
		/// <summary>
		/// Set only in the MainForm branch of Main's loop, and disposed there after Application.Run
		/// returns.
		/// </summary>
		private static MainForm m_sMainFrom = null;											//	メインフォーム
		/// <summary>
		/// Captured once at type initialisation; Main builds the other-program paths from
		/// Application.ExecutablePath's folder instead.
		/// </summary>
		private static string m_sExePath = Application.StartupPath;		//	起動フォルダ
        public enum ApplicationModes
        {
            NewSetupFile = 0,
            OpenSetupFile = 1
        }

		/// <summary>
		/// Cleared to null after each MainForm run in Main's loop.
		/// </summary>
		private static RecProperties m_sPropRec = null;			//!< 番組情報
		private static MngDeviceInfo m_sDevInfo = null;			//!< 端末情報
		/// <summary>
		/// Set by RunOtherApplication. Main joins it before returning, so the editor waits until
		/// the launched program has exited.
		/// </summary>
		private static Thread m_otherApp = null;				//!< 他アプリスレッド
		/// <summary>
		/// Four slots filled in Main. Slots 0 and 1 hold the two admin programs named in the
		/// configuration XML, and slots 2 and 3 hold the download and upload programs taken from
		/// word texts. RunOtherApplication reads them by index.
		/// </summary>
		private static string[] m_otherAppPathFiles = null;		//!< 他アプリ：格納フォルダ
		/// <summary>
		/// Fixed when the type is initialised, so it keeps the start year for the whole run.
		/// </summary>
		private static int m_currentYear = DateTime.Now.Year;
		private static ApplicationModes s_applicationMode = ApplicationModes.NewSetupFile;
        /// <summary>
        /// Serves two purposes: positions in the startup arguments (ExeFamily = 3 picks the caller
        /// key) and slots in the other-program path array (ExePath = 0, ExeOther = 1, ExeFamily =
        /// 3). ExeOther and EnaLogging share the value 1.
        /// </summary>
        private enum IndexParam : int
		{
			ExePath = 0,		//	エンコード結果渡しのフルパス
			EnaLogging = 1,		//	Logging実施フラグ：なし
			Language = 2,       //  Langage
			ExeOther = 1,		//	（他アプリfor起動）
			ExeFamily = 3,		//	（親アプリfor引数）
		};

        /// <summary>
        /// Loaded twice in Main: once through XmlCtrl for ConfigXml, and once through XmlDoc for TV
        /// system, country and admin program names.
        /// </summary>
        public const string XML_ADMINCONSOLE_FILENAME = "AdminConsoleConfig.xml";
        const string XmlTagRecorderAdmin = "RecorderAdmin";
        const string XmlTagRecorderAdminND200exe = "ND200exe";
        const string XmlTagRecorderAdminND300exe = "ND300exe";
		const string XmlTagColor = "Color";
		const string XmlTagColorDispModelColor = "DispModelColor";
		const string XmlTagColorMenuBaseColor = "MenuBaseColor";
		const string XmlTagColorSelectMenuColor = "SelectMenuColor";
		const string XmlTagColorNoSelectMenuColor = "NoSelectMenuColor";
		const string XmlTagColorBackgroundColor = "BackgroundColor";
		const string XmlTagColorBaseColor = "BaseColor";
		const string XmlTagColorTitleColor = "TitleColor";
		const string XmlTagColorSettingColor = "SettingColor";

		const string XML_PATH_LANGUAGE = "Language";
		/// <summary>
		/// Compared with args[3] in Main. A match selects ActionMode.PSICT, the ASM key selects ASM
		/// and the offline key selects PSSCT; any other value leaves the mode at Debug.
		/// </summary>
		const string KEY_PARAM_FROM_ONLINE = "{D9B8FB3A-7FF9-4B54-AEBE-1451E8FE822A}";
		const string KEY_PARAM_FROM_ASM = "{BCE0956B-70FF-46FA-80D5-FCD602E7483A}";
		const string KEY_PARAM_FROM_OFFLINE = "{CF14D41F-D84E-43DF-A182-DE15FD014EF1}";

		/// <summary>
		/// Read only in PSSCT mode, by ReadRecInfoXml.
		/// </summary>
		public const string XML_RECINFO_FILENAME = "EditorRecInfo.xml";
		const string FileNameXML = "AdminConsoleOption.xml";

		public static string ExePath
		{
            get { return m_sExePath; }
		}

		/// <summary>
		/// アプリケーションログ
		/// </summary>
		public static AppLogCtrl AppLog
		{
			get { return AcCommon.SharedInstance.AppLog; }
		}

		/// <summary>
		/// ログ出力の有無
		/// </summary>
		public static bool EnableLogging
		{
			get { return AcCommon.SharedInstance.EnableLog; }
		}

		/// <summary>
		/// メインフォーム
		/// </summary>
		public static MainForm MainForm
		{
			get { return m_sMainFrom; }
		}

		/// <summary>
		/// 文言管理
		/// </summary>
		public static WordingCtrl WordCtrl
		{
			get { return AcCommon.SharedInstance.Wording; }
		}

		/// <summary>
		/// 番組情報
		/// </summary>
		public static RecProperties PropRec
		{
			get { return m_sPropRec; }
			set { m_sPropRec = value; }
		}

		/// <summary>
		/// アプリ連携モード
		/// </summary>
		public static ActionMode ActionCooperation
		{
			// Stays Debug unless Main matches a caller key in a launch with exactly six arguments.
			get { return m_bActionMode; }
		}

		/// <summary>
		/// 仕向け先（起動引数）
		/// </summary>
		private static string m_destination;

        

        /// <summary>
        /// Element read from the configuration XML; a non-empty value is copied into the shared
        /// EvaluationFlag.
        /// </summary>
        const string EVALUATION_OUT = "Evaluation";

		/// <summary>
		/// アプリケーションのエントリーポイント
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			// Windows ネイティブ调用的xp对话框样式
			Application.EnableVisualStyles();
			// Must run before any window is created, so it comes first in Main.
			Application.SetCompatibleTextRenderingDefault(false);


			// Registered before anything else can throw. A configuration load failure is thrown
			// before the try block below, so it reaches these handlers rather than Main's own
			// catches.
			AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
			Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);

			#region Prepare
            //ログ出し
			if (args.Length > 1)
			{
				// With two or more arguments, the first one decides logging: exactly "False" turns
				// it off and any other text turns it on. The try block below repeats this
				// decision.
				if (args[0] == "False")
				{
					AcCommon.SharedInstance.EnableLog = false;
				}
				else
				{
					AcCommon.SharedInstance.EnableLog = true;
				}
			}
			AcCommon.SharedInstance.InhibitLog = false;

			// アプリケーションのデータファイルディレクトリ
            AcCommon.SharedInstance.AppDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"Lorvolin\AdminConsole2");
						
			AcCommon.SharedInstance.LimitedNIC = false;



            // ConfigXml reads m_sXmlCtrlConfig, so this load must happen before the GetXmlText2
            // call below.
            m_sXmlCtrlConfig = new XmlCtrl();
            if (!m_sXmlCtrlConfig.Load(System.IO.Path.Combine(AcCommon.SharedInstance.DataPath, XML_ADMINCONSOLE_FILENAME)))
            {
				throw new AdminConsoleException((int)eRET.ErrXmlOpen);
            }
			// The flag is reset first, so an absent or empty Evaluation element leaves it empty.
			string strEvalOut = string.Empty;
			AcCommon.SharedInstance.EvaluationFlag = string.Empty;
			ConfigXml.GetXmlText2(EVALUATION_OUT, ref strEvalOut);
			if (!string.IsNullOrEmpty(strEvalOut))
			{
				AcCommon.SharedInstance.EvaluationFlag = strEvalOut;
			}
            AcCommon.SharedInstance.SVTTool = false;

			// The log file sits in DataPath and is created with the EnableLog value set above. It
			// exists before the argument block inside the try runs.
			AcCommon.SharedInstance.AppLog = new AppLogCtrl(Path.Combine(AcCommon.SharedInstance.DataPath, "PropEditorAction.log"), AcCommon.SharedInstance.EnableLog);
			AppLog.Write("Start PropEditor Ver." + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());

			//	二重起動防止用Mutex
			Mutex m = new Mutex(false, "LORVOLIN_PROPEDITOR_MAIN");
			#endregion
			//	Prepare------------------

			try
			{
				// The inner try turns each failure into a message box. The outer finally closes
				// the mutex handle on every path, cancels included.
				try
				{
					#region Parameter Prepare
					// With fewer than two arguments, logging is on and English is used. No
					// cooperation data is read, so ActionCooperation stays Debug and the version
					// is chosen in the selection dialog.
					if (args.Length < 2)
					{
						AcCommon.SharedInstance.EnableLog = true;
						AcCommon.SharedInstance.Language = AcCommon.WordingCtrl.LanguageType.English;   //  Default is English
					}
					else
					{
						if (args[0] == "False")
						{
							AcCommon.SharedInstance.EnableLog = false;
						}
						else
						{
							AcCommon.SharedInstance.EnableLog = true;
						}

						// English is the fallback. args[1] is lower-cased before the switch, so
						// "JA" gives Japanese; a code outside the nine cases keeps English.
						AcCommon.SharedInstance.Language = AcCommon.WordingCtrl.LanguageType.English;

						//	起動引数の言語設定が有効な場合、以後の言語を起動引数と同様にする
						switch (args[1].ToLower())
						{
							case "ja":
								AcCommon.SharedInstance.Language = AcCommon.WordingCtrl.LanguageType.Japanese;
								break;
							case "en":
								AcCommon.SharedInstance.Language = AcCommon.WordingCtrl.LanguageType.English;
								break;
							case "fr":
								AcCommon.SharedInstance.Language = AcCommon.WordingCtrl.LanguageType.French;
								break;
							case "it":
								AcCommon.SharedInstance.Language = AcCommon.WordingCtrl.LanguageType.Italian;
								break;
							case "de":
								AcCommon.SharedInstance.Language = AcCommon.WordingCtrl.LanguageType.German;
								break;
							case "es":
								AcCommon.SharedInstance.Language = AcCommon.WordingCtrl.LanguageType.Spanish;
								break;
							case "ru":
								AcCommon.SharedInstance.Language = AcCommon.WordingCtrl.LanguageType.Russian;
								break;
							case "zh":
								AcCommon.SharedInstance.Language = AcCommon.WordingCtrl.LanguageType.Chinese;
								break;
							case "th":
								AcCommon.SharedInstance.Language = AcCommon.WordingCtrl.LanguageType.Thai;
								break;
						}

						//	連携キーはバージョン番号とファイルパスまで揃っている場合のみ有効
	                    if (args.Length > 5 && args.Length < 7)
						{
							//	引数に連携元アプリのキーが指定されている場合、連携モードで動作する
							m_destination = args[2].ToUpper();
							// Runs only with exactly six arguments: args[2] is the destination,
							// args[3] the caller key (indexed through IndexParam.ExeFamily),
							// args[4] the version string and args[5] the binary path.
							if (args[(int)IndexParam.ExeFamily] == KEY_PARAM_FROM_ONLINE)
							{
								m_bActionMode = ActionMode.PSICT;
							}
							else if (args[(int)IndexParam.ExeFamily] == KEY_PARAM_FROM_ASM)
							{
								m_bActionMode = ActionMode.ASM;
							}
							else if (args[(int)IndexParam.ExeFamily] == KEY_PARAM_FROM_OFFLINE)
							{
								m_bActionMode = ActionMode.PSSCT;
							}
							// 通常モードの場合
							if (m_bActionMode != ActionMode.Debug)
							{
								// Version and path are taken only when a key matched. Both binary
								// path fields start with the same value, and the editor loop later
								// changes them separately.
								m_strVerNo = args[4];
								m_strOuterBinPath = args[5];
								m_strOpenBinPath = args[5];
							}
						}
					}
					#endregion Parameter Prepare

					// Loads the same configuration file again through XmlDoc. Every failure in
					// this block appears as ConfigXMLReadError, which shows "Failed to access
					// configXML file.".
					XmlDoc xmlDocConfig = new XmlDoc();
					if (!xmlDocConfig.Load(Path.Combine(AcCommon.SharedInstance.DataPath, XML_ADMINCONSOLE_FILENAME)))
					{
						throw new PropEditorException((int)PropEditorErrCode.ConfigXMLReadError);
					}

					// TV電波方式
					AcCommon.SharedInstance.TelevisionEncodingType = SystemAdmin.TelevisionEncodingTypes.NTSC;
					string targetTelevisionEncodingType = string.Empty;
					if (!xmlDocConfig.GetText("TelevisionEncodingType", ref targetTelevisionEncodingType))
					{
						throw new PropEditorException((int)PropEditorErrCode.ConfigXMLReadError);
					}
					// NTSC is the default; only a case-insensitive match with the PAL enum name
					// switches it.
					if (String.Compare(targetTelevisionEncodingType, SystemAdmin.TelevisionEncodingTypes.PAL.ToString(), true) == 0)
					{
						AcCommon.SharedInstance.TelevisionEncodingType = SystemAdmin.TelevisionEncodingTypes.PAL;
					}

					// 販売国
					string targetCountryDestination = string.Empty;
					if (!xmlDocConfig.GetText("CountryDestination", ref targetCountryDestination))
					{
						throw new PropEditorException((int)PropEditorErrCode.ConfigXMLReadError);
					}
					// Case-insensitive match against the enum names; anything other than Japan or
					// Brazil becomes GeneralEurope. In a cooperation launch the loop later
					// overwrites this from the destination argument.
					if (String.Compare(targetCountryDestination, SystemAdmin.CountryDestinationTypes.Japan.ToString(), true) == 0)
					{
						AcCommon.SharedInstance.CountryDestinationType = SystemAdmin.CountryDestinationTypes.Japan;
					}
					else if (String.Compare(targetCountryDestination, SystemAdmin.CountryDestinationTypes.Brazil.ToString(), true) == 0)
					{
						AcCommon.SharedInstance.CountryDestinationType = SystemAdmin.CountryDestinationTypes.Brazil;
					}
					else
					{
						AcCommon.SharedInstance.CountryDestinationType = SystemAdmin.CountryDestinationTypes.GeneralEurope;
					}

					XmlDoc xmlDocColor = new XmlDoc();
					if (!xmlDocColor.Load(Path.Combine(AcCommon.SharedInstance.DataPath, XML_PROPEDITORCOLOR_FILENAME)))
					{
						throw new PropEditorException((int)PropEditorErrCode.ColorXMLReadError);
					}

					#region EditorColor.xmlファイルより表示色を読む
					try
					{
						string sTmp = String.Empty;
						xmlDocColor.GetText("Color/DispModelColor", ref sTmp);
						// Each element holds red, green and blue separated by commas; for example,
						// "255,128,0" gives Color.FromArgb(255, 128, 0), fully opaque. Parts after
						// the third are ignored. Too few parts, a non-integer, or a value outside
						// 0–255 throws, and every such failure becomes ReadColorXMLError.
						string[] strCol = sTmp.Split(new char[] { ',' });
						DispModelColor = Color.FromArgb(int.Parse(strCol[0]), int.Parse(strCol[1]), int.Parse(strCol[2]));
						xmlDocColor.GetText("Color/MenuBaseColor", ref sTmp);
						strCol = sTmp.Split(new char[] { ',' });
						MenuBaseColor = Color.FromArgb(int.Parse(strCol[0]), int.Parse(strCol[1]), int.Parse(strCol[2]));
						xmlDocColor.GetText("Color/SelectMenuColor", ref sTmp);
						strCol = sTmp.Split(new char[] { ',' });
						SelectMenuColor = Color.FromArgb(int.Parse(strCol[0]), int.Parse(strCol[1]), int.Parse(strCol[2]));
						xmlDocColor.GetText("Color/NoSelectMenuColor", ref sTmp);
						strCol = sTmp.Split(new char[] { ',' });
						NoSelectMenuColor = Color.FromArgb(int.Parse(strCol[0]), int.Parse(strCol[1]), int.Parse(strCol[2]));
						xmlDocColor.GetText("Color/BackgroundColor", ref sTmp);
						strCol = sTmp.Split(new char[] { ',' });
						BackgroundColor = Color.FromArgb(int.Parse(strCol[0]), int.Parse(strCol[1]), int.Parse(strCol[2]));
						xmlDocColor.GetText("Color/BaseColor", ref sTmp);
						strCol = sTmp.Split(new char[] { ',' });
						BaseColor = Color.FromArgb(int.Parse(strCol[0]), int.Parse(strCol[1]), int.Parse(strCol[2]));
						xmlDocColor.GetText("Color/TitleColor", ref sTmp);
						strCol = sTmp.Split(new char[] { ',' });
						TitleColor = Color.FromArgb(int.Parse(strCol[0]), int.Parse(strCol[1]), int.Parse(strCol[2]));
						xmlDocColor.GetText("Color/SettingColor", ref sTmp);
						strCol = sTmp.Split(new char[] { ',' });
						SettingColor = Color.FromArgb(int.Parse(strCol[0]), int.Parse(strCol[1]), int.Parse(strCol[2]));
					}
					catch (Exception)
					{
						throw new PropEditorException((int)PropEditorErrCode.ReadColorXMLError);
					}
					#endregion

					#region ワード関連の設定
					// Must be assigned before SetupWordEnvironment, because WordCtrl reads the
					// word control from the shared instance.
					AcCommon.SharedInstance.Wording = new WordingCtrl();
					SetupWordEnvironment((int)AcCommon.SharedInstance.Language, Path.Combine(AcCommon.SharedInstance.DataPath, STR_WORD_FILE));

					//	ワードの取得上、Envの後でなければならない
					AcCommon.SharedInstance.ToolVersionHdr = AcCommon.SharedInstance.Wording.GetWord((int)WordIds.HdrAdminConsoleVersion);
					#endregion

					#region 起動時のエラーチェック
					// A zero timeout tests the named mutex without blocking, across processes.
					// False means another process holds it, so the user is warned and the run ends
					// as a silent cancel. This check comes after word loading because the message
					// texts are word lookups.
					if (!m.WaitOne(0, false))
					{
						MessageBox.Show(WordCtrl.GetWord((int)WordIds.msgErrMultiBoot), WordCtrl.GetWord((int)WordIds.lblStartupError), MessageBoxButtons.OK, MessageBoxIcon.Warning);
						if (AcCommon.SharedInstance.EnableLog)
						{
							AppLog.Write("Already started.");
						}
						throw new PropEditorException((int)PropEditorErrCode.Canceled);
					}
					// Only in Debug mode, that is without a matched caller key, does the editor
					// also require the main console to be running.
					if (ActionCooperation == ActionMode.Debug)
					{
						if (!Lorvolin.Bus.AdminConsole.AcForms.CmnApp.IsAliveMainConsole())
						{
							MessageBox.Show(WordCtrl.GetWord((int)WordIds.msgErrLaunchApp), WordCtrl.GetWord((int)WordIds.lblStartupError), MessageBoxButtons.OK, MessageBoxIcon.Warning);
							AppLog.Write("MainConsole is not started.");
							throw new PropEditorException((int)PropEditorErrCode.Canceled);
						}
					}

					//	他アプリケーションのパス格納
					string strAppDir = Path.GetDirectoryName(Application.ExecutablePath);
					//	(2)DownloadData.exe
					//	(3)UploadData.exe

					if (m_bActionMode == ActionMode.PSSCT)
					{
						// Only PSSCT loads EditorRecInfo.xml. ChangeBinVer searches its list when
						// an editor asks to reopen with another version.
						if (!ReadRecInfoXml())
						{
							throw new PropEditorException((int)PropEditorErrCode.ConfigXMLReadError);
						}
					}

                    // Slots 0 and 1 come from RecorderAdmin/ND300exe and RecorderAdmin/ND200exe,
                    // joined with the program folder. Slots 2 and 3 are relative paths stored as
                    // word texts.
                    m_otherAppPathFiles = new string[4];
					//	(0)ND300 RecorderAdmin、(1)ND200 RecorderAdmin
					string strAdminExe = string.Empty;
					xmlDocConfig.GetText(XmlTagRecorderAdmin + "/" + XmlTagRecorderAdminND300exe, ref strAdminExe);
					m_otherAppPathFiles[(int)IndexParam.ExePath] = Path.Combine(strAppDir, strAdminExe);
					strAdminExe = string.Empty;
					xmlDocConfig.GetText(XmlTagRecorderAdmin + "/" + XmlTagRecorderAdminND200exe, ref strAdminExe);
					m_otherAppPathFiles[(int)IndexParam.ExeOther] = Path.Combine(strAppDir, strAdminExe);
					//	(2)DownloadData.exe
					m_otherAppPathFiles[2] = Path.Combine(strAppDir, WordCtrl.GetWord((int)WordIds.PathDownload));
					//	(3)UploadData.exe
					m_otherAppPathFiles[(int)IndexParam.ExeFamily] = Path.Combine(strAppDir, WordCtrl.GetWord((int)WordIds.PathUpload));

					#endregion


					#region メインプロセス
					//	生成
					DevInfo = new MngDeviceInfo();
					//	Verの選択: このViewでVERを選択する
					SelectModelVerForm openSelView = new SelectModelVerForm();

					// Set when the version string asks for VLatest; the MainForm branch then opens
					// GetLatestBinFilePath's file instead of DevInfo.DefaultFile. Nothing resets
					// it between passes.
					bool blnVerIsLatest = false;

					// Repeats only when an NV or NX editor closes with CloseEditorFlag false. The
					// MainForm branch sets the flag true and the two admin branches break out.
					while (!m_isCloseViewFlag)
					{
						//!< ループの先頭で終了扱いにしておき、エディタ側の指示があれば継続する
						m_isCloseViewFlag = true;
						// In Debug mode the same selection dialog is shown on every pass;
						// cancelling it ends the run silently.
						if (ActionCooperation == ActionMode.Debug)
						{
							if (DialogResult.OK != openSelView.ShowDialog())
							{
								throw new PropEditorException((int)PropEditorErrCode.Canceled);
							}
							//	SelectModelVerFormからの通常移動は必ずDevInfo.VersionNoを更新している
							m_strVerNo = DevInfo.VersionString;
						}
						else
						{
							//	起動引数の仕向け先により販売国を決める
							AcCommon.SharedInstance.CountryDestinationType = AcCommon.SystemAdmin.CountryDestinationTypes.GeneralEurope;
							// The destination argument overrides the configured country: J gives
							// Japan, P GeneralEurope, G Brazil and CH China. Anything else, a
							// missing argument included, keeps the GeneralEurope set just above.
							switch (m_destination)
							{
								case "J":	//	JPN
									AcCommon.SharedInstance.CountryDestinationType = AcCommon.SystemAdmin.CountryDestinationTypes.Japan;
									break;
								case "P":	//	PAL (EMでは、EU/APAC)
									AcCommon.SharedInstance.CountryDestinationType = AcCommon.SystemAdmin.CountryDestinationTypes.GeneralEurope;
									break;
								case "G":	//	GLU (EMでは、GLOBAL)
									AcCommon.SharedInstance.CountryDestinationType = AcCommon.SystemAdmin.CountryDestinationTypes.Brazil;
									break;
								case "CH":	//	中国向け
									AcCommon.SharedInstance.CountryDestinationType = AcCommon.SystemAdmin.CountryDestinationTypes.China;
									break;
								default:
									break;
							}

							try
							{
								// The whole version string must be a ModelVerCode name, matched
								// case-sensitively; otherwise the run shows the generic
								// PropEditorException message.
								DevInfo.IdxModelVer = (int)Enum.Parse(typeof(MngDeviceInfo.ModelVerCode), m_strVerNo, false);
							}
							catch (Exception)
							{
								throw new PropEditorException((int)PropEditorErrCode.ModelVerCastError);
							}
							// 機種
							string cModel = m_strVerNo.Substring(0, 3);
							if (cModel == "Nd4")
							{
								DevInfo.IndexModel = (int)RecModel.Idxnd4;
							}
							else if (cModel == "HD6")
							{
								DevInfo.IndexModel = (int)RecModel.Idxhd6;
							}
							else if (cModel == "HD7")
							{
								DevInfo.IndexModel = (int)RecModel.Idxhd7;
							}
							else if (cModel == "Nv3")
							{
								DevInfo.IndexModel = (int)RecModel.Idxnv3;
							}
							else if (cModel == "Nv2")
							{
								DevInfo.IndexModel = (int)RecModel.Idxnv2;
							}
							else if (cModel == "Nx4")
							{
								DevInfo.IndexModel = (int)RecModel.Idxnx4;
							}
							else if (cModel == "Nx3")
							{
								DevInfo.IndexModel = (int)RecModel.Idxnx3;
							}
							else if (cModel == "Nx2")
							{
								DevInfo.IndexModel = (int)RecModel.Idxnx2;
							}
							else if (cModel == "Nx1")
							{
								DevInfo.IndexModel = (int)RecModel.Idxnx1;
							}
							else
							{
								throw new PropEditorException((int)PropEditorErrCode.ModelVerCastError);
							}

							// Ver. Nd4
							if (DevInfo.IndexModel == (int)RecModel.Idxnd4)
							{
								string verStr = String.Empty;
								// For Nd4, the text after the three-character prefix is compared
								// with "VLatest". Otherwise the last three characters are appended
								// to "Ver", so a string ending in "29x" gives "Ver29x".
								string verNo = m_strVerNo.Substring(3);
								if (verNo == "VLatest")
								{
									verStr = GetLatestVerND();
									blnVerIsLatest = true;
								}
								else
								{
									verStr = String.Format("Ver{0}", m_strVerNo.Substring(m_strVerNo.Length - 3));

								}
								try
								{
									DevInfo.IndexVersion = (int)Enum.Parse(typeof(MngDeviceInfo.VersionCode), verStr, false);
								}
								catch (Exception)
								{
									throw new PropEditorException((int)PropEditorErrCode.ModelVerCastError);
								}
								//	設定したVERから、FILIE種類と設置フォルダをつくる。
								DevInfo.SetThisProperties(DevInfo.IndexModel, DevInfo.IndexVersion, m_bActionMode);
							}

							// Ver. HD7
							else if (DevInfo.IndexModel == (int)RecModel.Idxhd7)
							{
								string verStr = String.Empty;
								// HD7 and HD6 skip five characters before checking for "VLatest",
								// and map it to Ver29x instead of calling GetLatestVerND.
								string verNo = m_strVerNo.Substring(5);
								if (verNo == "VLatest")
								{
									verStr = MngDeviceInfo.VersionCode.Ver29x.ToString();
									blnVerIsLatest = true;
								}
								else
								{
									verStr = String.Format("Ver{0}", m_strVerNo.Substring(m_strVerNo.Length - 3));
								}
								try
								{
									DevInfo.IndexVersion = (int)Enum.Parse(typeof(MngDeviceInfo.VersionCode), verStr, false);
								}
								catch (Exception)
								{
									throw new PropEditorException((int)PropEditorErrCode.ModelVerCastError);
								}
								//	設定したVERから、FILIE種類と設置フォルダをつくる。
								DevInfo.SetThisProperties(DevInfo.IndexModel, DevInfo.IndexVersion, m_bActionMode);
							}

							// Ver. HD6
							else if (DevInfo.IndexModel == (int)RecModel.Idxhd6)
							{
								string verStr = String.Empty;
								string verNo = m_strVerNo.Substring(5);
								if (verNo == "VLatest")
								{
									verStr = MngDeviceInfo.VersionCode.Ver29x.ToString();
									blnVerIsLatest = true;
								}
								else
								{
									verStr = String.Format("Ver{0}", m_strVerNo.Substring(m_strVerNo.Length - 3));
								}
								try
								{
									DevInfo.IndexVersion = (int)Enum.Parse(typeof(MngDeviceInfo.VersionCode), verStr, false);
								}
								catch (Exception)
								{
									throw new PropEditorException((int)PropEditorErrCode.ModelVerCastError);
								}
								//	設定したVERから、FILIE種類と設置フォルダをつくる。
								DevInfo.SetThisProperties(DevInfo.IndexModel, DevInfo.IndexVersion, m_bActionMode);
							}

							// バイナリファイルのパスが与えられているため、そのまま使う
							DevInfo.DefaultFile = m_strOuterBinPath;
						}
						// 設定プログラム起動・画面遷移の実行
						if (DevInfo.IdxModelVer == (int)MngDeviceInfo.ModelVerCode.Nd300)
						{
							RunOtherApplication(OtherAppIds.AdminNd300);
							break;
						}
						else if (DevInfo.IdxModelVer == (int)MngDeviceInfo.ModelVerCode.Nd200)
						{
							RunOtherApplication(OtherAppIds.AdminNd200);
							break;
						}
						else if (DevInfo.IndexModel == (int)RecModel.Idxnv3)
						{
							// The controller receives the version and the mapped mode.
							// OutPutBinPath is the file to open, and NewSetFilePath is the binary
							// path received from the caller.
							PropEditorNV.PropEditorNVMainController mainCntrl = PropEditorNV.PropEditorNVMainController.CreateController(
								m_strVerNo,
								GetActionModeNV());

							mainCntrl.OutPutBinPath = m_strOpenBinPath;
							mainCntrl.NewSetFilePath = m_strOuterBinPath; // バイナリを指定します
							mainCntrl.ShowDialog();
							// CloseEditorFlag false asks for a reopen. The version and open path
							// come back from the controller, and the caller's path is replaced by
							// the file ChangeBinVer finds for the new version, or an empty string
							// if none matches.
							m_isCloseViewFlag = mainCntrl.CloseEditorFlag;
							if (m_isCloseViewFlag == false)
							{
								// Nv-VhigestからのVer戻しはない
								m_strVerNo = mainCntrl.VerNo;
								m_strOpenBinPath = mainCntrl.OutPutBinPath;
								m_strOuterBinPath = ChangeBinVer(m_strVerNo);
							}
							mainCntrl.Dispose();
						}
						else if (DevInfo.IndexModel == (int)RecModel.Idxnv2)
						{
							// Nv2 uses the same controller type and the same reopen steps as Nv3.
							PropEditorNV.PropEditorNVMainController mainCntrl = PropEditorNV.PropEditorNVMainController.CreateController(
								m_strVerNo,
								GetActionModeNV());

							mainCntrl.OutPutBinPath = m_strOpenBinPath;
							mainCntrl.NewSetFilePath = m_strOuterBinPath; // バイナリを指定します
							mainCntrl.ShowDialog();
							m_isCloseViewFlag = mainCntrl.CloseEditorFlag;
							if (m_isCloseViewFlag == false)
							{
								// Nv-VhigestからのVer戻しはない
								m_strVerNo = mainCntrl.VerNo;
								m_strOpenBinPath = mainCntrl.OutPutBinPath;
								m_strOuterBinPath = ChangeBinVer(m_strVerNo);
							}
							mainCntrl.Dispose();
						}
						// NX
						else if (DevInfo.IndexModel == (int)RecModel.Idxnx4 ||
							DevInfo.IndexModel == (int)RecModel.Idxnx3 ||
							DevInfo.IndexModel == (int)RecModel.Idxnx2 ||
							DevInfo.IndexModel == (int)RecModel.Idxnx1)
						{
							// All four NX models share one controller type and follow the same
							// reopen steps as NV, with the mode mapped through GetActionModeNX.
							PropEditorNX.PropEditorNXMainController mainCntrl = PropEditorNX.PropEditorNXMainController.CreateController(m_strVerNo, GetActionModeNX());
							mainCntrl.OutPutBinPath = m_strOpenBinPath;
							mainCntrl.NewSetFilePath = m_strOuterBinPath; // バイナリを指定します
							mainCntrl.ShowDialog();
							m_isCloseViewFlag = mainCntrl.CloseEditorFlag;
							if (m_isCloseViewFlag == false)
							{
								// Nv-VhigestからのVer戻しはない
								m_strVerNo = mainCntrl.VerNo;
								m_strOpenBinPath = mainCntrl.OutPutBinPath;
								m_strOuterBinPath = ChangeBinVer(m_strVerNo);
							}
							mainCntrl.Dispose();
						}
						else
						{
							// Any other model, such as Nd4, HD6 or HD7, opens in MainForm as a new
							// setup file.
							m_sMainFrom = new MainForm(m_bActionMode);
							string strFilePath = string.Empty;
							if (blnVerIsLatest)
							{
								strFilePath = GetLatestBinFilePath();
							}
							else
							{
								strFilePath = DevInfo.DefaultFile;
							}
							// If the file cannot be loaded, the run ends as a silent cancel.
							if (!m_sMainFrom.LoadFileDatas(ApplicationModes.NewSetupFile, strFilePath))
							{
								throw new PropEditorException((int)PropEditorErrCode.Canceled);
							}
							// Blocks until the form closes. After cleanup the flag is set true, so
							// this branch always ends the loop.
							Application.Run(m_sMainFrom);

							//	MainFormのDisposeを追加しないと前回記録IDが保持されてしまった
							m_sMainFrom.Dispose();
							//	後始末
							m_sPropRec = null;
							GC.Collect();
							m_isCloseViewFlag = true;
						}
					}
					// Disposed once after the loop because each Debug pass reuses the same dialog.
					openSelView.Dispose();
					#endregion

					//	Wait other application's thread to finish... finally, this application will be closed.
					if (OtherAppThread != null)
					{
						// Joining keeps the mutex held until the launched program exits, because
						// the finally below closes it only after this returns.
						OtherAppThread.Join();
					}
				}
				#region Exception
				catch (WordingException wrdEx)
				{
					// Shows the wording error code and the word id that failed.
					MessageBox.Show("[システムエラー]\n文言の操作でエラーが発生しました。ErrCode:=" + wrdEx.ErrorCode + " WordID:=" + wrdEx.WordId);
				}
				catch (PropEditorException ex)
				{
					// Cancel paths end without a message. ConfigXMLReadError and the two colour
					// errors have fixed texts, and every other code, LoadWordFileError and
					// ModelVerCastError included, shows message, stack and source.
					if ((int)PropEditorErrCode.ConfigXMLReadError == ex.ErrorCode)
					{
						MessageBox.Show("Failed to access configXML file.");
					}
					else if ((int)PropEditorErrCode.Canceled == ex.ErrorCode)
					{
						//	Nop
					}
					else if ((int)PropEditorErrCode.ColorXMLReadError == ex.ErrorCode)
					{
						MessageBox.Show("Failed to access EditorColor file.");
					}
					else if ((int)PropEditorErrCode.ReadColorXMLError == ex.ErrorCode)
					{
						MessageBox.Show("Failed to read EditorColor file.");
					}
					else //	他アプリケーション(VCordなど)でエラーが出ている場合は、ここに落ちてくる
					{
						MessageBox.Show(String.Format("PropEditorException発生が発生しました。：\n Msg:={0:s}, Stack:={1:s}, Source:={2:s} ",
                                    ex.Message, ex.StackTrace, ex.Source));
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(String.Format("修正必須なエラーが発生しました。ErrText:={0:s}, Stack:={1:s}, Source:={2:s} ",
                       ex.Message, ex.StackTrace, ex.Source));
				}
				#endregion
			}
			finally
			{
				// Runs on every exit from the try blocks, so the mutex handle is released even
				// after a cancel.
				m.Close();
			}
		}

		#region Allocation unmanaged fault Handler
		// 通常のエラーの処理
		private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs args)
		{
			try
			{
				// The finally ends the process with exit code 1 even if showing the message
				// throws.
				Exception e = (Exception)args.ExceptionObject;
				MessageBox.Show(String.Format("Error Occurred : ErrText:={0:s}, Stack:={1:s}, Source:={2:s} ", e.Message, e.StackTrace, e.Source));
			}
			finally
			{
				Environment.Exit(1);
			}
		}
		// ThreadExceptionの対象になるエラーの処理
		private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
		{
			try
			{
				// The finally asks Application to exit after the message, so a UI-thread exception
				// closes the application instead of letting it continue.
				MessageBox.Show(String.Format("Error Occurred : ErrText:={0:s}, Stack:={1:s}, Source:={2:s} ", e.Exception.Message, e.Exception.StackTrace, e.Exception.Source));
			}
			finally
			{
				Application.Exit();
			}
		}
		#endregion

		/// <summary>
		/// WordCtrlに言語定義、Wordファイルを適用させる
		/// </summary>
		/// <param name="nLangID">AcCommon.WordingCtrl.LanguageTypeを設置すべきと判断する</param>
		static void SetupWordEnvironment(int nLangID, string wordFileName)
		{
			// Three word files are loaded together in this order: the common file, the given file,
			// then the NX file, all taken from DataPath.
			string [] strWordFileNameArray = new string [] {Path.Combine(AcCommon.SharedInstance.DataPath, "words_Common.csv"),      //  words_Common.csv is Shared by all applications
                                                            wordFileName ,                    // words_prop_editor.csv    wordFileName is "{MainApp.DataPath}\words_prop_editor.csv"
                                                            Path.Combine(AcCommon.SharedInstance.DataPath, "words_prop_editor_nx.csv")    //  words_prop_editor_nx.csv

            };
			// 多言語化対応
			if (WordCtrl.LoadFile(nLangID, strWordFileNameArray) != 0)
			{
				// LoadFile returns 0 on success. Any other value stops startup, and Main reports
				// it through its generic exception message.
				throw new PropEditorException((int)PropEditorErrCode.LoadWordFileError);
			}
			// フォント定義読み込み
			AcCommon.SharedInstance.StdFontFaceName = WordCtrl.GetWord((int)WordIds.FontFaceName);
			try
			{
				// The size text is converted using the current culture. Any failure, such as a
				// FormatException for non-numeric text, falls back to 13.
				AcCommon.SharedInstance.StdFontSize = Convert.ToSingle(WordCtrl.GetWord((int)WordIds.FontSize));
			}
			catch (System.InvalidCastException)
			{
				AcCommon.SharedInstance.StdFontSize = 13f;
			}
			catch (Exception)
			{
				AcCommon.SharedInstance.StdFontSize = 13f;
			}
		}

		/// <summary>
		/// ワードID
		/// </summary>
		public enum WordIds
		{
			/// <summary>
			/// ダミー
			/// </summary>
			Dummy = 0,
			/// <summary>
			/// 標準定義:フォント名設定
			/// </summary>
			FontFaceName = 110000000,
			/// <summary>
			/// 標準定義： フォントサイズ設定
			/// </summary>
			FontSize = 110000001,
			/// <summary>
            /// Errタイトル文字列ID
			/// </summary>
			lblTitleError = 110212002,

			/// <summary>
			/// 立ち上げ時のエラー文字列ID
			/// </summary>
			lblStartupError = 3011005,
			/// <summary>
			/// 二重起動指定時のエラー文字列ID
			/// </summary>
			msgErrMultiBoot = 3011006,
			/// <summary>
			/// 連携アプリ立ち上げ失敗時のエラー文字列ID
			/// </summary>
			msgErrLaunchApp = 3011007,
			/// <summary>
			/// ダウンロード･アップロードファイル不在時のエラー文字列ID
			/// </summary>
			ErrNotFoundAdminExe = 3011023,
			/// <summary>
			///  ダウンロード･アップロードファイル異常時のエラー文字列ID
			/// </summary>
			ErrInvalidAdminFileName = 3011024,
			/// <summary>
			/// ダウンロードフォルダを格納するID
			/// </summary>
			PathDownload = 3204003,
			/// <summary>
			/// アップロードフォルダを格納するID
			/// </summary>
			PathUpload = 3204004,
			/// <summary>
			///  ダウンロード・アップロードファイルの指定時に適用するファイル形式指定ID
			/// </summary>
			FilterOpenFileAdminExe = 3205002,
			/// <summary>
			/// ツールバージョンのヘッダ文字列ID
			/// </summary>
			HdrAdminConsoleVersion = 130000138,
        }

		/// <summary>
		/// 他アプリケーションを起動する
		/// </summary>
		public static void RunOtherApplication(OtherAppIds otherApp)
		{
			// For the four handled ids, argv[0] is the program path. Download and upload also get
			// the logging flag and the language name as ToString texts, for example "True" and
			// "English".
			string[] argv = null;
			if (otherApp == OtherAppIds.AdminNd300)
			{
				argv = new string[1]{
										OtherAppPathFiles[(int)IndexParam.ExePath],
									};
                       
			}
			else if (OtherAppIds.AdminNd200 == otherApp)
			{
				argv = new string[1]{
										OtherAppPathFiles[(int)IndexParam.ExeOther],
									};
			}
            
			else if (OtherAppIds.Download == otherApp)
			{
				argv = new string[3]{
										OtherAppPathFiles[2],
										AcCommon.SharedInstance.EnableLog.ToString(),
										AcCommon.SharedInstance.Language.ToString(),
									};
			}
			else if (OtherAppIds.Upload == otherApp)
			{
				argv = new string[3]{
										OtherAppPathFiles[(int)IndexParam.ExeFamily],
										AcCommon.SharedInstance.EnableLog.ToString(),
										AcCommon.SharedInstance.Language.ToString(),
									};
			}

			// Only the program path is checked. A missing file shows the launch error and no
			// thread starts, so OtherAppThread keeps its earlier value.
			if (File.Exists(argv[(int)IndexParam.ExePath]) == false)
			{
				MessageBox.Show(WordCtrl.GetWord((int)WordIds.msgErrLaunchApp), WordCtrl.GetWord((int)WordIds.lblStartupError), MessageBoxButtons.OK, MessageBoxIcon.Warning);

				return;
			}


			// Stored before Start so Main can join it after its loop.
			OtherAppThread = new Thread(new ParameterizedThreadStart(RunOtherAppThread));
			OtherAppThread.Start(argv);
		}

		/// <summary>
		/// 他アプリケーションをスレッドで起動
		/// </summary>
		/// <param name="param"></param>
		private static void RunOtherAppThread(object  param)
		{
			// Three elements mean a transfer program: the second and third are joined with one
			// space as its command line, such as "True English". Any other length starts the
			// program without arguments.
			string[] clsParam = (string[])param;
			Process nowProc;
			if(3 == clsParam.Length){
				nowProc =  Process.Start(clsParam[0], clsParam[1]+" "+clsParam[2]);
				if(AcCommon.SharedInstance.EnableLog)
				{
					AppLog.Write("Starting : OtherApp-> Param [" + clsParam[1] + " " + clsParam[2] + "]");
				}
			}
			else{
				nowProc =  Process.Start(clsParam[0]);
			}
			// Waiting here keeps this thread alive as long as the launched process runs, which is
			// what Main's join waits on.
			nowProc.WaitForExit();
		}

		/// <summary>
		/// RecorderAdminexeファイルの場所を教えて
		/// </summary>
		/// <param name="nWordIdExactlyFileName"></param>
		/// <param name="strExe"></param>
		/// <returns></returns>
		public static DialogResult SelectRecorderAdminExe(int nWordIdExactlyFileName, ref string strExe)
		{
			// Shown once, before the first file dialog.
			MessageBox.Show(WordCtrl.GetWord((int)WordIds.ErrNotFoundAdminExe), WordCtrl.GetWord((int)WordIds.lblStartupError), MessageBoxButtons.OK, MessageBoxIcon.Warning);
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.InitialDirectory = Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
			dlg.Filter = WordCtrl.GetWord((int)WordIds.FilterOpenFileAdminExe);
			dlg.DefaultExt = "exe";
			while (true)
			{
				if (DialogResult.OK != dlg.ShowDialog())
				{
					dlg.Dispose();
					return DialogResult.Cancel;
				}
				// The expected file name is a word text. Both it and the chosen file name, without
				// its folder, are upper-cased, so case does not matter. A mismatch shows an error
				// and reopens the dialog; only a matching OK or a cancel leaves the loop.
				string strTmp = WordCtrl.GetWord(nWordIdExactlyFileName);
				strTmp = strTmp.ToUpper(CultureInfo.CurrentCulture);
				string strTmp2 = dlg.FileName.ToUpper();
				strTmp2 = Path.GetFileName(strTmp2);
				if (strTmp != strTmp2)
				{
					MessageBox.Show(WordCtrl.GetWord((int)WordIds.ErrInvalidAdminFileName), WordCtrl.GetWord((int)WordIds.lblTitleError), MessageBoxButtons.OK, MessageBoxIcon.Warning);
					continue;
				}
				strExe = dlg.FileName;
				break;	//	exitwhile
			}
			dlg.Dispose();
			return DialogResult.OK;
		}

		/// <summary>
		/// カレントの装置情報
		/// </summary>
		public static MngDeviceInfo DevInfo
		{
			get
			{
				return m_sDevInfo;
			}
			set
			{
				m_sDevInfo = value;
			}
		}

		/// <summary>
		/// 他アプリスレッド
		/// </summary>
		public static Thread OtherAppThread
		{
			get
			{
				return m_otherApp;
			}
			set
			{
				m_otherApp = value;
			}
		}
		/// <summary>
		/// 他アプリパスファイル格納配列
		/// </summary>
		public static string[] OtherAppPathFiles
		{
			get
			{
				return m_otherAppPathFiles;
			}
		}

		/// <summary>
		/// 現在の年
		/// </summary>
		public static int CurrentYear
		{
			get
			{
				return m_currentYear;
			}
		}

		public static ApplicationModes ApplicationMode
		{
			get { return s_applicationMode; }
			set { s_applicationMode = value; }
		}

		/// <summary>
		/// wordによる文字列取得
		/// </summary>
		/// <param name="wordID"></param>
		/// <returns></returns>
		public static string GetWordString(int wordID)
		{
			// Returns an empty string before Main creates the word control, instead of throwing.
			if (null == AcCommon.SharedInstance.Wording)
			{
				return string.Empty;
			}
			return AcCommon.SharedInstance.Wording.GetWord(wordID);
		}

		/// <summary>
		/// AsmとPropEditorのActionModeを考慮する必要があるため
		/// </summary>
		/// <returns></returns>
		private static PropEditorNV.Define.ActionMode GetActionModeNV()
		{
			// Maps the application mode onto the NV editor's mode; for example, PSICT gives
			// ASMOutGoing. The initial value covers any mode not listed.
			PropEditorNV.Define.ActionMode cRet = PropEditorNV.Define.ActionMode.ASMPreRecovery;
			switch (ActionCooperation)
			{
				case ActionMode.PSSCT:
					cRet = PropEditorNV.Define.ActionMode.ASMPreRecovery;
					break;
				case ActionMode.PSICT:
					cRet = PropEditorNV.Define.ActionMode.ASMOutGoing;
					break;
				case ActionMode.ASM:
					cRet = PropEditorNV.Define.ActionMode.ASMInComing;
					break;
				case ActionMode.Debug:
					cRet = PropEditorNV.Define.ActionMode.Debug;
					break;
			}
			return cRet;
		}

		/// <summary>
		/// AsmとPropEditorのActionModeを考慮する必要があるため
		/// </summary>
		/// <returns></returns>
		private static PropEditorNX.Define.ActionMode GetActionModeNX()
		{
			// Same mapping as GetActionModeNV, onto the NX editor's enum.
			PropEditorNX.Define.ActionMode cRet = PropEditorNX.Define.ActionMode.ASMPreRecovery;
			switch (ActionCooperation)
			{
				case ActionMode.PSSCT:
					cRet = PropEditorNX.Define.ActionMode.ASMPreRecovery;
					break;
				case ActionMode.ASM:
					cRet = PropEditorNX.Define.ActionMode.ASMInComing;
					break;
				case ActionMode.PSICT:
					cRet = PropEditorNX.Define.ActionMode.ASMOutGoing;
					break;
				case ActionMode.Debug:
					cRet = PropEditorNX.Define.ActionMode.Debug;
					break;
			}
			return cRet;
		}

		/// <summary>
		/// システム設定でのデフォルトファイルの取得
		/// </summary>
		/// <returns></returns>
		private static string GetLatestBinFilePath()
		{
			// 最新版のデフォルトファイルは、データフォルダに仕向け先ごとに置かれている
			string strFilePath = "ND400_{0}.dat";
			// The destination code replaces {0}, so Japan gives ND400_J.dat under DataPath. The
			// codes match the destination arguments Main accepts.
			switch (AcCommon.SharedInstance.CountryDestinationType)
			{
				case AcCommon.SystemAdmin.CountryDestinationTypes.Japan:
					strFilePath = String.Format(strFilePath, "J");
					break;
				case AcCommon.SystemAdmin.CountryDestinationTypes.GeneralEurope:
					strFilePath = String.Format(strFilePath, "P");
					break;
				case AcCommon.SystemAdmin.CountryDestinationTypes.Brazil:
					strFilePath = String.Format(strFilePath, "G");
					break;
				case AcCommon.SystemAdmin.CountryDestinationTypes.China:
					strFilePath = String.Format(strFilePath, "CH");
					break;
				default:
					break;
			}
			return Path.Combine(AcCommon.SharedInstance.DataPath, strFilePath);
		}

		#region EditorRecInfo.xml読込
        /// <summary>
        /// Filled only by ReadRecInfoXml in PSSCT mode, and searched by ChangeBinVer.
        /// </summary>
        private static Lorvolin.Bus.AdminConsole.AcForms.XmlDataListClass m_xmlDataList;

		/// <summary>
		/// EditorRecInfo.xmlの読込
		/// </summary>
		/// <returns></returns>
		private static bool ReadRecInfoXml()
		{
            m_xmlDataList = new Lorvolin.Bus.AdminConsole.AcForms.XmlDataListClass();

			string strAppDir = Path.Combine(AcCommon.SharedInstance.DataPath, XML_RECINFO_FILENAME);
			// FileMode.Open throws if the file is absent. That exception passes through unchanged
			// and reaches Main's generic handler.
			System.IO.FileStream fs = new System.IO.FileStream(strAppDir, System.IO.FileMode.Open);

			// The document's root element must be named XmlDataListClass.
			System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(Lorvolin.Bus.AdminConsole.AcForms.XmlDataListClass), new System.Xml.Serialization.XmlRootAttribute("XmlDataListClass"));

			try
			{
				// The stream is closed in finally either way; a malformed document makes
				// Deserialize throw InvalidOperationException out of this method.
				m_xmlDataList = (Lorvolin.Bus.AdminConsole.AcForms.XmlDataListClass)serializer.Deserialize(fs);
			}
			finally
			{
				fs.Close();
			}
			if (m_xmlDataList == null)
			{
				return false;
			}
			return true;
		}
		#endregion

		/// <summary>
		/// バージョンに対応するバイナリファイルのパスを取得する
		/// </summary>
		/// <param name="argVer"></param>
		/// <returns></returns>
		private static string ChangeBinVer(string argVer)
		{
			string strRtn = String.Empty;
			// The first entry whose ArgVer equals the version wins; with no match the result stays
			// an empty string.
			foreach (Lorvolin.Bus.AdminConsole.AcForms.XmlDataClass data in m_xmlDataList.XmlData_List)
			{
				if (argVer == data.ArgVer)
				{
					strRtn = GetCompFilePath(data.BinVer);
					break;
				}
			}

			return strRtn;
		}

		/// <summary>
		/// 仕向け先とバージョンからバイナリファイルのパスを作る
		/// </summary>
		/// <param name="strVer"></param>
		/// <returns></returns>
		private static string GetCompFilePath(string strVer)
		{
			// Destination code and version fill the pattern; for example, Brazil with version V120
			// gives G_V120.ofd, which is then joined with DataPath.
			string strFilePath = "{0}_{1}.ofd";
			switch (AcCommon.SharedInstance.CountryDestinationType)
			{
				case AcCommon.SystemAdmin.CountryDestinationTypes.Japan:
					strFilePath = String.Format(strFilePath, "J", strVer);
					break;
				case AcCommon.SystemAdmin.CountryDestinationTypes.GeneralEurope:
					strFilePath = String.Format(strFilePath, "P", strVer);
					break;
				case AcCommon.SystemAdmin.CountryDestinationTypes.Brazil:
					strFilePath = String.Format(strFilePath, "G", strVer);
					break;
				case AcCommon.SystemAdmin.CountryDestinationTypes.China:
					strFilePath = String.Format(strFilePath, "CH", strVer);
					break;
				default:
					break;
			}
			return Path.Combine(AcCommon.SharedInstance.DataPath, strFilePath);
		}

		/// <summary>
		/// ND系の最新バージョン名を取得する
		/// </summary>
		/// <returns></returns>
		private static string GetLatestVerND()
		{
			string strVer = string.Empty;
			// Looks up the VersionCode member whose value is 35. Enum.GetName returns null if none
			// has that value, which makes Enum.Parse in Main fail with ModelVerCastError.
			strVer = Enum.GetName(typeof(MngDeviceInfo.VersionCode), 35);
			return strVer;
		}

		/// <summary>
		/// Loop control for Main: true ends the loop, and an NV or NX editor sets it false to ask
		/// for another pass.
		/// </summary>
		private static bool m_isCloseViewFlag = false;
		/// <summary>
		/// 開くバイナリファイルのパス
		/// </summary>
		private static string m_strOpenBinPath;
		/// <summary>
		/// アプリ間連携で受けた、バイナリファイルのパス
		/// </summary>
		private static string m_strOuterBinPath = string.Empty;
		/// <summary>
		/// アプリ連携モード
		/// </summary>
		private static ActionMode m_bActionMode = ActionMode.Debug;
		/// <summary>
		/// Verの格納領域
		/// </summary>
		private static string m_strVerNo = string.Empty;

		#region EditorColor.xmlのI/F：EditorColor.xmlのI/F

		/// <summary>
		/// 標準に則り、カプセル化を行うのために追加
		/// </summary>
		public static Color DispModelColor
		{
			// Each of the eight colour properties is set once in Main from EditorColor.xml, and
			// holds Color.Empty before that.
			get;
			set;
		}

		public static Color MenuBaseColor
		{
			get;
			set;
		}

		public static Color SelectMenuColor
		{
			get;
			set;
		}

		public static Color NoSelectMenuColor
		{
			get;
			set;
		}

		public static Color BackgroundColor
		{
			get;
			set;
		}

		public static Color BaseColor
		{
			get;
			set;
		}

		public static Color TitleColor
		{
			get;
			set;
		}

		public static Color SettingColor
		{
			get;
			set;
		}
		#endregion EditorColor.xmlのI/F：EditorColor.xmlのI/F

		#region PropEditorToolのエラーコード
		/// <summary>
		/// Of these codes, this file uses only ErrXmlOpen, thrown through AdminConsoleException
		/// when the configuration file fails to load before Main's try.
		/// </summary>
		public enum eRET
		{
			/// <summary>
			/// エラーも無く終了している
			/// </summary>
			OK = 0,
			/// <summary>
			/// エラーが発生した
			/// </summary>
			ERR = -1,
			/// <summary>
			/// 不明なエラー
			/// </summary>
			ErrUnknown = -1000,
			/// <summary>
			/// 起動者が不正であった
			/// </summary>
			ErrIsNotParentProcess = -999,
			/// <summary>
			/// 二重起動された
			/// </summary>
			ErrRunDuplicated = -998,
			/// <summary>
			/// 起動に必要なファイルが存在しない
			/// </summary>
			ErrNotEnoughSystemFile = -997,
			/// <summary>
			/// 云語ファイルの読込に失敗した
			/// </summary>
			ErrReadWordFile = -996,
            /// <summary>
            /// AdminConsoleConfig読込に失敗した
            /// </summary>
            ErrXmlOpen = -995,
			/// <summary>
			/// 環境からOSに警告されるエラー
			/// </summary>
			ErrSystem = -994,
			/// <summary>
			/// ASM100と連携して失敗した
			/// </summary>
			ERR_RUNNING_ASM100 = -993,
			/// <summary>
			/// 連携アプリが起動中なのでプロパティエディターは終了する
			/// </summary>
			ERR_APP_TO_BE_CLOSED = -992,
			/// <summary>
			///　装置情報から NIC のMACアドレスが取得できない
			/// </summary>
			ERR_GET_NETWORK_CARD_INFO = -991,			
		}

        /// <summary>
        /// Assigned in Main before the Evaluation lookup; null until then.
        /// </summary>
        public static XmlCtrl ConfigXml { get { return m_sXmlCtrlConfig; } }
        static XmlCtrl m_sXmlCtrlConfig = null;
		#endregion

	}
}
