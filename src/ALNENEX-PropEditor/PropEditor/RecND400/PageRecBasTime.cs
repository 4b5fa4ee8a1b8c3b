/*
 * Edits the device's basic time settings: date and time display format, time zone, automatic time
 * adjustment and its hour, the summer-time mode, and a fixed-size table of summer-time IN/OUT
 * switch slots. Load reads every value from MainApp.PropRec into the controls, and it also fills
 * the bulk-rule combos. The scalar settings are written back only when SaveProperties passes
 * validation. The time-format radios write as soon as they change. The Add, Edit and Delete
 * buttons and the bulk Update button write the slot table straight into PropRec and set IsChanged.
 * The bulk path turns one IN rule and one OUT rule (month, week, weekday, hour, minute) into a
 * date for each year, starting at the current year. That date is written into consecutive slots.
 * Load must run before the table and the bulk combos are used, because it sets the slot count and
 * the combo contents.
 */
using System;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcSettingCtrl;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.PropEditorNV;
using Lorvolin.Bus.AdminConsole.PropEditorNX;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
	public partial class PageRecBasTime: CommonPageSetup
	{
        /// <summary>
        /// One side (IN or OUT) of the bulk rule, read from five combos by GetBulkSetting and
        /// consumed by btn_Update_Click; 99 in any field means "not chosen yet".
        /// </summary>
        private class BulkSetting {
            public int Month { get; set; }
            public int Week { get; set; }
            public int DayOfWeek { get; set; }
            public int Hour { get; set; }
            public int Minute { get; set; }

            /// <summary>
            /// Every field starts at 99, so a new instance fails Validate until all five have been
            /// copied from combos that hold a real selection.
            /// </summary>
            public BulkSetting() {
                this.Month = 99;
                this.Week = 99;
                this.DayOfWeek = 99;
                this.Hour = 99;
                this.Minute = 99;
            }

            /// <summary>
            /// Returns true only when none of the five fields is 99. No other range check is done
            /// here, so any other value, including -1 or 0, passes.
            /// </summary>
            public bool Validate() {
                if( this.Month == 99 ) {
                    return false;
                }
                if( this.Week  == 99 ) {
                    return false;
                }
                if( this.DayOfWeek == 99 ) {
                    return false;
                }
                if( this.Hour == 99 ) {
                    return false;
                }
                if (this.Minute == 99) {
                    return false;
                }
                return true;
            }
        }

		#region begin、Enum定義
		/// <summary>
		/// Keys passed to MainApp.WordCtrl.GetWord for control captions. ListIn/SumTimeInTitle and
		/// ListOut/SumTimeOutTitle share values, so the table headers and the bulk row titles
		/// always show the same text.
		/// </summary>
		protected enum WordIds : int
		{
			Dummy									= 0,
			DateFormat								= 2212001,
			TimeFormat								= 2212002,
			TimeZone								= 2212003,
			AutoAdjustTime							= 2212004,
			AdjustHour								= 2212005,
			SummerTime								= 2212006,
			SummerTimeList							= 2212007,
			ListNo									= 2212010,
			ListIn									= 2212008,
			ListOut									= 2212009,
			Add										= 3000004,
			Edit									= 3000005,
			Del										= 3000006,
            SumTimeMonth                            = 4000033,
            SumTimeHour                             = 4000035,
            SumTimeMinute                           = 4000036,
            SumTimeDayOfWeek                        = 4110009,
            SumTimeInTitle                          = 2212008,
            SumTimeOutTitle                         = 2212009,
            SumTimeBulkDescription                  = 4110008,
            SumTimeBulkUpdate                       = 4000797,
		}
		/// <summary>
		/// Column indices of lstVwSetSummerTime; they must follow the order in which the
		/// constructor adds the three columns.
		/// </summary>
		protected enum ColNo : int
		{
			SeqNo									= 0,
			SummerTimeIn							= 1,
			SummerTimeOut							= 2
		}
		#endregion

        /// <summary>
        /// Capacity of the SUMMER_TIME_IN_OUT array, set in Load. It bounds the list scan, the
        /// "shown / capacity" label, the Add button state and the bulk generation loop.
        /// </summary>
        private int m_cntSummerTime;

        /// <summary>
        /// Refreshed from the combos on every bulk combo change and read by btn_Update_Click, which
        /// relies on the button only being enabled when both passed Validate.
        /// </summary>
        private PageRecBasTime.BulkSetting _inBulkSetting;
        private PageRecBasTime.BulkSetting _outBulkSetting;


		#region begin、コントロール
		private Label labelDateFormat;
		private Label labelAdjustHour;
		private Label labelSummerTimeList;
        private Label labelSummerTime;
        private Label labelAutoAdjustTime;
        private Label labelTimeZone;
        private Label labelTimeFormat;
        private ComboBoxExt comboTimeZone;
        private ComboBoxExt comboAutoAdjustTime;
        private ComboBoxExt comboAdjustHour;
        private Button btnAdd;
        private Button btnEdit;
        private Button btnDel;
        private RadioButton radioTimeFormat12H;
        private RadioButton radioTimeFormat24H;
        private ListView lstVwSetSummerTime;
        private Panel panelTimeFormat;
        private Panel panelDateFormat;
        private ComboBoxExt comboDateFormat;
        private Panel panelAdjustHour;
        private Panel panelSummerTime;
        private Panel panelAutoAdjustTime;
        private RadioButton radioSummerTimeOut;
        private RadioButton radioSummerTimeAuto;
        private Panel panelTimeZone;
        private Panel panelSummerTimeList;
        private Label labelListNum;
        private Label labelBulkSetInfo;
        private Panel panelSumtimeBulkSet;
        private ButtonExt btn_Update;
        private Panel pnl_Bulk_Out_Minute;
        private ComboBoxExt cmb_Bulk_Out_Minute;
        private Panel pnl_Bulk_Out_DayOfWeek;
        private ComboBoxExt cmb_Bulk_Out_DayOfWeek;
        private ComboBoxExt cmb_Bulk_Out_Week;
        private Panel pnl_Bulk_Out_Hour;
        private ComboBoxExt cmb_Bulk_Out_Hour;
        private System.Windows.Forms.Label label5;
        private Panel pnl_Bulk_In_Minute;
        private ComboBoxExt cmb_Bulk_In_Minute;
        private Panel pnl_Bulk_In_DayOfWeek;
        private ComboBoxExt cmb_Bulk_In_DayOfWeek;
        private ComboBoxExt cmb_Bulk_In_Week;
        private Panel pnl_Bulk_In_Hour;
        private ComboBoxExt cmb_Bulk_In_Hour;
        private Panel pnl_Bulk_Out_Month;
        private ComboBoxExt cmb_Bulk_Out_Month;
        private Label lbl_Bulk_Minute;
        private Label lbl_Bulk_DayOfWeek;
        private Label lbl_Bulk_Hour;
        private Label lbl_Bulk_Out;
        private Label lbl_Bulk_Month;
        private Panel pnl_Bulk_In_Month;
        private ComboBoxExt cmb_Bulk_In_Month;
        private Label lbl_Bulk_In;
        private Panel pnl_Bulk_Update;
        private System.Windows.Forms.Label lbl_Bulk_Update;
		#endregion

		#region begin、コンストラクタ
		/// <summary>
		/// Builds the controls, then replaces the designer captions with texts from the word table,
		/// so the Japanese designer strings only show if this step is removed.
		/// </summary>
		public PageRecBasTime()
		{
			InitializeComponent();

			// ワーディング設定
			labelDateFormat.Text					= MainApp.WordCtrl.GetWord( ( int )WordIds.DateFormat );
			labelTimeFormat.Text					= MainApp.WordCtrl.GetWord( ( int )WordIds.TimeFormat );
			labelTimeZone.Text						= MainApp.WordCtrl.GetWord( ( int )WordIds.TimeZone );
			labelAutoAdjustTime.Text				= MainApp.WordCtrl.GetWord( ( int )WordIds.AutoAdjustTime );
			labelAdjustHour.Text					= MainApp.WordCtrl.GetWord( ( int )WordIds.AdjustHour );
			labelSummerTime.Text					= MainApp.WordCtrl.GetWord( ( int )WordIds.SummerTime );
			labelSummerTimeList.Text				= MainApp.WordCtrl.GetWord( ( int )WordIds.SummerTimeList );
			btnAdd.Text								= MainApp.WordCtrl.GetWord( ( int )WordIds.Add );
			btnEdit.Text							= MainApp.WordCtrl.GetWord( ( int )WordIds.Edit );
			btnDel.Text								= MainApp.WordCtrl.GetWord( ( int )WordIds.Del );

            // Labels of Sum Time Bulk Set.
            this.labelBulkSetInfo.Text      = MainApp.WordCtrl.GetWord((int)WordIds.SumTimeBulkDescription);
            this.lbl_Bulk_Month.Text        = MainApp.WordCtrl.GetWord((int)WordIds.SumTimeMonth);
            this.lbl_Bulk_DayOfWeek.Text    = MainApp.WordCtrl.GetWord((int)WordIds.SumTimeDayOfWeek);
            this.lbl_Bulk_Hour.Text         = MainApp.WordCtrl.GetWord((int)WordIds.SumTimeHour);
            this.lbl_Bulk_Minute.Text       = MainApp.WordCtrl.GetWord((int)WordIds.SumTimeMinute);
            this.lbl_Bulk_In.Text           = MainApp.WordCtrl.GetWord((int)WordIds.SumTimeInTitle);
            this.lbl_Bulk_Out.Text          = MainApp.WordCtrl.GetWord((int)WordIds.SumTimeOutTitle);
            this.btn_Update.Text            = MainApp.WordCtrl.GetWord((int)WordIds.SumTimeBulkUpdate);


			// Enumワーディング設定
			radioTimeFormat12H.Text					= MainApp.PropRec.GetString( ( int )Document.Id.TIME_FORMAT, ( int )TimeFormat.Format12h );
			// Radio captions come from PropRec's option strings for the same option values that
			// are stored in the Tags below, so text and value stay paired.
			radioTimeFormat24H.Text					= MainApp.PropRec.GetString( ( int )Document.Id.TIME_FORMAT, ( int )TimeFormat.Format24h );
			radioSummerTimeOut.Text					= MainApp.PropRec.GetString( ( int )Document.Id.SUMMER_TIME, ( int )SummerTime.Option.Out );
			radioSummerTimeAuto.Text				= MainApp.PropRec.GetString( ( int )Document.Id.SUMMER_TIME, ( int )SummerTime.Option.Auto );
			// 文字列オプションタグ入力
			radioTimeFormat12H.Tag					= ( int )TimeFormat.Format12h;
			// Tags hold the int option values; SaveProperties and radioTimeFormatCheckedChanged
			// unbox them with (int), so they must stay boxed ints.
			radioTimeFormat24H.Tag					= ( int )TimeFormat.Format24h;
			radioSummerTimeOut.Tag					= ( int )SummerTime.Option.Out;
			radioSummerTimeAuto.Tag					= ( int )SummerTime.Option.Auto;

			// サマータイム切り替え設定リスト初期化
			lstVwSetSummerTime.Columns.Add( MainApp.WordCtrl.GetWord( ( int )WordIds.ListNo ) );
			lstVwSetSummerTime.Columns.Add( MainApp.WordCtrl.GetWord( ( int )WordIds.ListIn ) );
			lstVwSetSummerTime.Columns.Add( MainApp.WordCtrl.GetWord( ( int )WordIds.ListOut ) );
			// The widths add up to 267, which fits inside the 271-pixel list view, so no
			// horizontal scroll bar appears.
			lstVwSetSummerTime.Columns[ ( int )ColNo.SeqNo ].Width			= 35;
			lstVwSetSummerTime.Columns[ ( int )ColNo.SummerTimeIn ].Width	= 116;
			lstVwSetSummerTime.Columns[ ( int )ColNo.SummerTimeOut ].Width 	= 116;

			// Both radios share one handler, so one user click raises it twice, once for the radio
			// that unchecks and once for the radio that checks. Both calls read the final state.
			radioTimeFormat12H.CheckedChanged += new EventHandler( radioTimeFormatCheckedChanged );
			radioTimeFormat24H.CheckedChanged += new EventHandler( radioTimeFormatCheckedChanged );

            // Both bulk sides start unset, matching the 99 preset that Load puts in the bulk
            // combos.
            this._inBulkSetting = new BulkSetting();
            this._outBulkSetting = new BulkSetting();

            // Update stays disabled until BulkSet_SelectedIndexChanged finds both sides complete.
            this.btn_Update.Enabled = false;
            this.btn_Update.Click += new EventHandler(btn_Update_Click);
		}
		#endregion

		#region begin、共通
		/// <summary>
		/// For Russian and German the standard font is applied one point smaller; every other
		/// language gets the standard size. Both branches set the combo boxes the same way.
		/// </summary>
		protected override void ApplyStandardFormProperty()
		{
			if (AcCommon.SharedInstance.Language == AcCommon.WordingCtrl.LanguageType.RU ||
                AcCommon.SharedInstance.Language == AcCommon.WordingCtrl.LanguageType.DE)
			{
				UpdateFontAll(this, AcCommon.SharedInstance.StdFontFaceName, AcCommon.SharedInstance.StdFontSize - 1);
				SetComboboxProperties(this, 500);
			}
			else
			{
				UpdateFontAll(this, AcCommon.SharedInstance.StdFontFaceName, AcCommon.SharedInstance.StdFontSize);
				SetComboboxProperties(this, 500);
			}
		}
		#endregion

		#region begin、Form
		/// <summary>
		/// Fills each option combo from PropRec's option codes and their display strings, selects
		/// the stored values, reads the slot capacity and draws the table, and then prepares the
		/// bulk combos.
		/// </summary>
		private void PageRecBasTime_Load(object sender, EventArgs e)
		{
			int[]						items			= null;
			int							id				= 0;

			// 日付表示形式コンボボックス初期化処理
			id						= ( int )Document.Id.DATE_FORMAT;
			// GetOption replaces items with the option codes for id; each code is added with its
			// display string so that SetInternalVal/GetInternalVal work in codes rather than
			// indexes.
			MainApp.PropRec.GetOption( id, ref items );
			for( int i = 0; i < items.Length; i++ )
			{
				comboDateFormat.Add( items[ i ], MainApp.PropRec.GetString( id, items[ i ] ) );
			}

			// タイムゾーンコンボボックス初期化処理
			id						= ( int )Document.Id.TIME_ZONE;
			MainApp.PropRec.GetOption( id, ref items );
			for( int i = 0; i < items.Length; i++ )
			{
				comboTimeZone.Add( items[ i ], MainApp.PropRec.GetString( id, items[ i ] ) );
			}

			// 自動時刻合わせコンボボックス初期化処理
			id						= ( int )Document.Id.AUTO_ADJUST_TIME;
			MainApp.PropRec.GetOption( id, ref items );
			for( int i = 0; i < items.Length; i++ )
			{
				comboAutoAdjustTime.Add( items[ i ], MainApp.PropRec.GetString( id, items[ i ] ) );
			}

			// 動作時刻コンボボックス初期化処理
			id						= ( int )Document.Id.ADJUST_HOUR;
			MainApp.PropRec.GetOption( id, ref items );
			for( int i = 0; i < items.Length; i++ )
			{
				comboAdjustHour.Add( items[ i ], MainApp.PropRec.GetString( id, items[ i ] ) );
			}

			// 時刻表示形式初期化処理
			id						= 0;
			MainApp.PropRec.GetValue( ( int )Document.Id.TIME_FORMAT, ref id );
			// Only a stored value equal to one of the two options changes the radios; any other
			// value leaves the designer default (12h checked). Changing Checked here already fires
			// radioTimeFormatCheckedChanged, which writes the same value back without setting
			// IsChanged.
			if( ( int )TimeFormat.Format12h == id )
			{
				radioTimeFormat12H.Checked	= true;
				radioTimeFormat24H.Checked	= false;
			}
			else if( ( int )TimeFormat.Format24h == id )
			{
				radioTimeFormat12H.Checked	= false;
				radioTimeFormat24H.Checked	= true;
			}
			// サマータイム初期化処理
			id						= 0;
			MainApp.PropRec.GetValue( ( int )Document.Id.SUMMER_TIME, ref id );
			// Same pattern for summer time: an unknown stored value keeps the designer default,
			// Out.
			if( ( int )SummerTime.Option.Out == id )
			{
				radioSummerTimeOut.Checked	= true;
				radioSummerTimeAuto.Checked	= false;
			}
			else if( ( int )SummerTime.Option.Auto == id )
			{
				radioSummerTimeOut.Checked	= false;
				radioSummerTimeAuto.Checked	= true;
			}
			// 日付表示形式初期値設定
			id						= 0;
			MainApp.PropRec.GetValue( ( int )Document.Id.DATE_FORMAT, ref id );
			comboDateFormat.SetInternalVal( id );
			// The stored date format is kept to choose which month list the bulk combos use below.
			int							dateFormat		= id;
			// タイムゾーン初期値設定
			id						= 0;
			MainApp.PropRec.GetValue( ( int )Document.Id.TIME_ZONE, ref id );
			comboTimeZone.SetInternalVal( id );
			// 自動時刻合わせ初期値設定
			id						= 0;
			MainApp.PropRec.GetValue( ( int )Document.Id.AUTO_ADJUST_TIME, ref id );
			comboAutoAdjustTime.SetInternalVal( id );
			// 動作時刻初期値設定
			id						= 0;
			MainApp.PropRec.GetValue( ( int )Document.Id.ADJUST_HOUR, ref id );
			comboAdjustHour.SetInternalVal( id );
			// サマータイム切り替え設定リスト表示
			MainApp.PropRec.GetArrayLength( ( int )Document.Id.SUMMER_TIME_IN_OUT, ref m_cntSummerTime );
			// サマータイム切り替え設定リスト表示初期化処理
			WriteSummerTimeList();
			// 追加削除編集ボタン入力制限
			btnEdit.Enabled = false;
			// Edit and Delete wait for a selection; lstVwSetSummerTime_SelectedIndexChanged
			// enables them.
			btnDel.Enabled = false;

            // 一括変更用コンボボックス

            bool isJapan = false;
            // Date format codes 1 and 2 select the month options of ENHANCED_SUMMER_TIME_MONTH;
            // all other codes use SUMMER_TIME_IN_MONTH. IN and OUT always get the same list.
            if( dateFormat == 1 || dateFormat == 2 ) {
                isJapan = true;
            }

            if( isJapan ) {
                id = ( int )Document.Id.ENHANCED_SUMMER_TIME_MONTH;
            }
            else {
                id = ( int )Document.Id.SUMMER_TIME_IN_MONTH;
            }
            MainApp.PropRec.GetOption( id, ref items );
            for( int i = 0; i < items.Length; i++ ) {
                this.cmb_Bulk_In_Month.Add( items[ i ], MainApp.PropRec.GetString( id, items[ i ] ) );
                this.cmb_Bulk_Out_Month.Add( items[ i ], MainApp.PropRec.GetString( id, items[ i ] ) );
            }
            // 99 is the same unset marker that BulkSetting uses, so a combo left at this preset
            // makes Validate fail. The change handlers are attached only after every preset, so
            // filling the combos never runs GetBulkSetting.
            this.cmb_Bulk_In_Month.SetInternalVal( 99 );
            this.cmb_Bulk_Out_Month.SetInternalVal( 99 );

            id = ( int )Document.Id.SUMMER_TIME_WEEK;
            MainApp.PropRec.GetOption( id, ref items );
            for( int i = 0; i < items.Length; i++ ) {
                this.cmb_Bulk_In_Week.Add( items[ i ], MainApp.PropRec.GetString( id, items[ i ] ) );
                this.cmb_Bulk_Out_Week.Add( items[ i ], MainApp.PropRec.GetString( id, items[ i ] ) );
            }
            this.cmb_Bulk_In_Week.SetInternalVal( 99 );
            this.cmb_Bulk_Out_Week.SetInternalVal( 99 );

            id = ( int )Document.Id.SUMMER_TIME_DAY_OF_WEEK;
            MainApp.PropRec.GetOption( id, ref items );
            for( int i = 0; i < items.Length; i++ ) {
                this.cmb_Bulk_In_DayOfWeek.Add( items[ i ], MainApp.PropRec.GetString( id, items[ i ] ) );
                this.cmb_Bulk_Out_DayOfWeek.Add( items[ i ], MainApp.PropRec.GetString( id, items[ i ] ) );
            }
            this.cmb_Bulk_In_DayOfWeek.SetInternalVal( 99 );
            this.cmb_Bulk_Out_DayOfWeek.SetInternalVal( 99 );

            // Both sides take their hour options from SUMMER_TIME_OUT_HOUR, and their minute
            // options further down from SUMMER_TIME_IN_MINUTE, so IN and OUT always offer
            // identical lists.
            id = ( int )Document.Id.SUMMER_TIME_OUT_HOUR;
            MainApp.PropRec.GetOption( id, ref items );
            for( int i = 0; i < items.Length; i++ ) {
                this.cmb_Bulk_In_Hour.Add( items[ i ], MainApp.PropRec.GetString( id, items[ i ] ) );
                this.cmb_Bulk_Out_Hour.Add( items[ i ], MainApp.PropRec.GetString( id, items[ i ] ) );
            }
            this.cmb_Bulk_In_Hour.SetInternalVal( 99 );
            this.cmb_Bulk_Out_Hour.SetInternalVal( 99 );

            id = ( int )Document.Id.SUMMER_TIME_IN_MINUTE;
            MainApp.PropRec.GetOption( id, ref items );
            for( int i = 0; i < items.Length; i++ ) {
                this.cmb_Bulk_In_Minute.Add( items[ i ], MainApp.PropRec.GetString( id, items[ i ] ) );
                this.cmb_Bulk_Out_Minute.Add( items[ i ], MainApp.PropRec.GetString( id, items[ i ] ) );
            }
            this.cmb_Bulk_In_Minute.SetInternalVal( 99 );
            this.cmb_Bulk_Out_Minute.SetInternalVal( 99 );

            // 一括変更用コンボボックスのイベントハンドラ登録
            this.cmb_Bulk_In_Month.SelectedIndexChanged += new EventHandler( BulkSet_SelectedIndexChanged );
            this.cmb_Bulk_In_Week.SelectedIndexChanged += new EventHandler(BulkSet_SelectedIndexChanged);
            this.cmb_Bulk_In_DayOfWeek.SelectedIndexChanged += new EventHandler(BulkSet_SelectedIndexChanged);
            this.cmb_Bulk_In_Hour.SelectedIndexChanged += new EventHandler(BulkSet_SelectedIndexChanged);
            this.cmb_Bulk_In_Minute.SelectedIndexChanged += new EventHandler(BulkSet_SelectedIndexChanged);

            // All ten combos share one handler; any change re-reads both sides, so Update is
            // enabled only while all ten hold a real value.
            this.cmb_Bulk_Out_Month.SelectedIndexChanged += new EventHandler(BulkSet_SelectedIndexChanged);
            this.cmb_Bulk_Out_Week.SelectedIndexChanged += new EventHandler(BulkSet_SelectedIndexChanged);
            this.cmb_Bulk_Out_DayOfWeek.SelectedIndexChanged += new EventHandler(BulkSet_SelectedIndexChanged);
            this.cmb_Bulk_Out_Hour.SelectedIndexChanged += new EventHandler(BulkSet_SelectedIndexChanged);
            this.cmb_Bulk_Out_Minute.SelectedIndexChanged += new EventHandler(BulkSet_SelectedIndexChanged);
        }

		/// <summary>
		/// Edit needs exactly one selected row, because it edits SelectedItems[0]; Delete accepts
		/// one or more rows.
		/// </summary>
		private void lstVwSetSummerTime_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Exact type check: a sender of a ListView subclass would also be ignored.
			if( typeof( ListView ) !=  sender.GetType() )
			{
				return;
			}
			// 追加削除ボタン入力制限があるかどうか
			if( 1 == ( ( ListView ) sender ).SelectedItems.Count )
			{
				btnEdit.Enabled = true;
			}
			else
			{
				btnEdit.Enabled = false;
			}
			if( 0 < ( ( ListView ) sender ).SelectedItems.Count )
			{
				btnDel.Enabled = true;
			}
			else
			{
				btnDel.Enabled = false;
			}
		}

		/// <summary>
		/// Fills a free slot through SumTimeForm. The button is enabled only while
		/// WriteSummerTimeList finds fewer filled slots than the capacity.
		/// </summary>
		private void btnAddSummerTime_Click(object sender, EventArgs e)
		{
			// 最大空き番号を取得
			int				index			= CommonControl.GetSmallestNum( ( int )Document.Id.SUMMER_TIME_IN_OUT );
			// The slot comes from CommonControl.GetSmallestNum over SUMMER_TIME_IN_OUT; the form
			// is prefilled with whatever PropRec currently holds for that slot.
			SumTimeForm		form			= new SumTimeForm();
			form.Index			= index;
			// 入力時刻初期値設定
			int				year			= 0;
			int				month			= 0;
			int				day				= 0;
			int				hour			= 0;
			int				minute			= 0;
			// GetOutTime overwrites all five variables afterwards, so reusing them for the OUT
			// side is safe.
			GetInTime( index, ref year, ref month, ref day, ref hour, ref minute );
			form.TimeInYear			= year;
			form.TimeInMonth		= month;
			form.TimeInDay			= day;
			form.TimeInHour			= hour;
			form.TimeInMin			= minute;
			// 出力時刻初期値設定
			GetOutTime( index, ref year, ref month, ref day, ref hour, ref minute );
			form.TimeOutYear		= year;
			form.TimeOutMonth		= month;
			form.TimeOutDay			= day;
			form.TimeOutHour		= hour;
			form.TimeOutMin			= minute;
			// フォーム表示
			if( DialogResult.Cancel == form.ShowDialog() )
			{
				// A cancel writes nothing and leaves IsChanged alone.
				form.Dispose();
				return;
			}
			// 値セット
			SetInTime( index, form.TimeInYear, form.TimeInMonth, form.TimeInDay, form.TimeInHour, form.TimeInMin );
			SetOutTime( index, form.TimeOutYear, form.TimeOutMonth, form.TimeOutDay, form.TimeOutHour, form.TimeOutMin );
			// The slot has already been written to PropRec, before SaveProperties runs;
			// SetInTime/SetOutTime set IsChanged only for fields that differ.
			form.Dispose();
			// リスト更新
			WriteSummerTimeList();
			// リストの行ハイライト表示	
			SetLineHighlight( index );
		}

		/// <summary>
		/// Edits the slot behind the first selected row through the same get-form-set sequence that
		/// Add uses.
		/// </summary>
		private void btnEditSummerTime_Click(object sender, EventArgs e)
		{
			if( 0 >= lstVwSetSummerTime.SelectedItems.Count )
			{
				return;
			}
			ListViewItem		item		= lstVwSetSummerTime.SelectedItems[ 0 ];
			// Tag holds the zero-based slot index set by WriteSummerTimeList, not the row
			// position, so gaps from empty slots don't matter.
			int					index		= ( int )item.Tag;
			int					year		= 0;
			int					month		= 0;
			int					day			= 0;
			int					hour		= 0;
			int					minute		= 0;
			SumTimeForm			form		= new SumTimeForm();
			form.Index							= index;
			// 入力時刻初期値設定
			GetInTime( index, ref year, ref month, ref day, ref hour, ref minute );
			form.TimeInYear						= year;
			form.TimeInMonth					= month;
			form.TimeInDay						= day;
			form.TimeInHour						= hour;
			form.TimeInMin						= minute;
			// 出力時刻初期値設定
			GetOutTime( index, ref year, ref month, ref day, ref hour, ref minute );
			form.TimeOutYear					= year;
			form.TimeOutMonth					= month;
			form.TimeOutDay						= day;
			form.TimeOutHour					= hour;
			form.TimeOutMin						= minute;
			// ダイヤログ表示
			if( DialogResult.Cancel == form.ShowDialog() )
			{
				form.Dispose();
				return;
			}
			// 値セット
			SetInTime( index, form.TimeInYear, form.TimeInMonth, form.TimeInDay, form.TimeInHour, form.TimeInMin );
			SetOutTime( index, form.TimeOutYear, form.TimeOutMonth, form.TimeOutDay, form.TimeOutHour, form.TimeOutMin );
			form.Dispose();
			// リスト更新
			WriteSummerTimeList();
			// リストの行ハイライト表示	
			SetLineHighlight( index );
		}

		/// <summary>
		/// Asks for confirmation, then erases every selected slot. A "No" answer leaves everything
		/// untouched.
		/// </summary>
		private void btnDel_Click(object sender, EventArgs e)
		{
			if( 0 >= lstVwSetSummerTime.SelectedItems.Count )
			{
				return;
			}
			if( DialogResult.No == CommonControl.ShowConfirmDeleteMsgBox( this ) )
			{
				return;
			}
			// Walks the selection from the end by position; the rows themselves aren't removed
			// inside the loop, only their slots are erased, and the list is rebuilt afterwards.
			for( int i = lstVwSetSummerTime.SelectedItems.Count; 0 < i; i-- )
			{
				ListViewItem	item		= lstVwSetSummerTime.SelectedItems[ i - 1 ];
				int				index		= ( int )item.Tag;
				// 削除
				MainApp.PropRec.Erase( ( int )Document.Id.SUMMER_TIME_IN_OUT, index );
				// Each erase marks the document changed directly; deletions don't wait for
				// SaveProperties.
				MainApp.PropRec.IsChanged	= true;
			}
			// リストの削除
			WriteSummerTimeList();
			// Rebuilding the list clears the selection, so both selection-dependent buttons are
			// turned off to match.
			btnEdit.Enabled = false;
			btnDel.Enabled = false;
		}
		#endregion

		#region begin、アプリケーションイベント
		/// <summary>
		/// Works in two phases: it validates all six scalar values first and returns false at the
		/// first nonzero CheckValue result, with nothing written. Only when all pass does it write
		/// the values that differ from PropRec.
		/// </summary>
		public override bool SaveProperties()
		{
			int				err;
			int				value;
			// 日付表示形式値
			value = comboDateFormat.GetInternalVal();
			// A nonzero result is an error code; CommonControl.Error receives the control to point
			// the user at.
			err = MainApp.PropRec.CheckValue( ( int )Document.Id.DATE_FORMAT, value );
			if( 0 != err )
			{
				CommonControl.Error( this, comboDateFormat, err );
				return false;
			}
			// 時刻表示形式
			int						timeFormat;
			if( radioTimeFormat12H.Checked )
			{
				timeFormat				= ( int )radioTimeFormat12H.Tag;
			}
			else
			{
				timeFormat				= ( int )radioTimeFormat24H.Tag;
			}
			err = MainApp.PropRec.CheckValue( ( int )Document.Id.TIME_FORMAT, timeFormat );
			if( 0 != err )
			{
				// Errors for the time format are reported on the 24h radio whichever radio is
				// checked.
				CommonControl.Error( this, radioTimeFormat24H, err );
				return false;
			}
			// タイムゾーン
			int						timeZone;
			timeZone = comboTimeZone.GetInternalVal();
			err = MainApp.PropRec.CheckValue( ( int )Document.Id.TIME_ZONE, timeZone );
			if ( 0 != err )
			{
				CommonControl.Error( this, comboTimeZone, err );
				return false;
			}
			// 自動時刻合わせ
			int						autoAdjustTime;
			autoAdjustTime = comboAutoAdjustTime.GetInternalVal();
			err = MainApp.PropRec.CheckValue( ( int )Document.Id.AUTO_ADJUST_TIME, autoAdjustTime );
			if ( 0 != err )
			{
				CommonControl.Error( this, comboAutoAdjustTime, err );
				return false;
			}
			// 動作時刻
			int						adjustHour;
			adjustHour = comboAdjustHour.GetInternalVal();
			err = MainApp.PropRec.CheckValue( ( int )Document.Id.ADJUST_HOUR, adjustHour );
			if ( 0 != err )
			{
				CommonControl.Error( this, comboAdjustHour, err );
				return false;
			}
			// サマータイム
			int						summerTime;
			if( radioSummerTimeOut.Checked )
			{
				summerTime				= ( int )radioSummerTimeOut.Tag;
			}
			else
			{
				summerTime				= ( int )radioSummerTimeAuto.Tag;
			}
			err = MainApp.PropRec.CheckValue( ( int )Document.Id.SUMMER_TIME, summerTime );
			if( 0 != err )
			{
				CommonControl.Error( this, radioSummerTimeOut, err );
				return false;
			}
			// サマータイム切り替え設定は、リストでチェック済み

			// 保存処理
			// 日付表示形式値保存
			int						currentDateFormat	= 0;
			// Write phase: each value is compared with the stored one, so IsChanged is raised only
			// by real differences.
			MainApp.PropRec.GetValue( ( int )Document.Id.DATE_FORMAT, ref currentDateFormat );
			if( value != currentDateFormat )
			{
				MainApp.PropRec.SetValue( ( int )Document.Id.DATE_FORMAT, value );
				MainApp.PropRec.IsChanged	= true;
			}
			// 時刻表示形式
			value = 0;
			// value held the date format until here and is now reused as scratch for each stored
			// value.
			MainApp.PropRec.GetValue( ( int )Document.Id.TIME_FORMAT, ref value );
			if( timeFormat != value )
			{
				MainApp.PropRec.SetValue( ( int )Document.Id.TIME_FORMAT, timeFormat );
				MainApp.PropRec.IsChanged	= true;
			}
			// タイムゾーン
			value = 0;
			MainApp.PropRec.GetValue( ( int )Document.Id.TIME_ZONE, ref value );
			if( timeZone != value )
			{
				MainApp.PropRec.SetValue( ( int )Document.Id.TIME_ZONE, timeZone );
				MainApp.PropRec.IsChanged	= true;
			}
			// 自動時刻合わせ
			value = 0;
			MainApp.PropRec.GetValue( ( int )Document.Id.AUTO_ADJUST_TIME, ref value );
			if( autoAdjustTime != value )
			{
				MainApp.PropRec.SetValue( ( int )Document.Id.AUTO_ADJUST_TIME, autoAdjustTime );
				MainApp.PropRec.IsChanged	= true;
			}
			// 動作時刻
			value = 0;
			MainApp.PropRec.GetValue( ( int )Document.Id.ADJUST_HOUR, ref value );
			if( adjustHour != value )
			{
				MainApp.PropRec.SetValue( ( int )Document.Id.ADJUST_HOUR, adjustHour );
				MainApp.PropRec.IsChanged	= true;
			}
			// サマータイム
			value = 0;
			MainApp.PropRec.GetValue( ( int )Document.Id.SUMMER_TIME, ref value );
			if( summerTime != value )
			{
				MainApp.PropRec.SetValue( ( int )Document.Id.SUMMER_TIME, summerTime );
				MainApp.PropRec.IsChanged	= true;
			}

			// The summer-time slots aren't handled here; they were already written by the list
			// buttons and the bulk update.
			return true;
		}
		#endregion

		#region begin、リスト表示関連
		/// <summary>
		/// Rebuilds the table from PropRec by scanning slots 0 to m_cntSummerTime-1 and skipping
		/// empty ones. It then updates the count label and the Add button. Every change to the slot
		/// table calls this afterwards.
		/// </summary>
		protected void WriteSummerTimeList()
		{
			// リストボックスをクリア
			lstVwSetSummerTime.Items.Clear();
			// アイテム作成
			ListViewItem			listItem		= null;
			for( int i = 0; i < m_cntSummerTime; i++ )
			{
				bool			empty		= true;
				// Only slots reported as not empty get a row; a cleared slot leaves a gap in the
				// row numbers.
				MainApp.PropRec.IsEmpty( ( int )Document.Id.SUMMER_TIME_IN_OUT, i, ref empty );
				if( empty )
				{
					continue;
				}
				// The row shows the one-based slot number while Tag keeps the zero-based index;
				// slot 0 appears as "1".
				listItem	= new ListViewItem( string.Format( null, "{0}", i + 1 ) );
				listItem.Tag			= i;
				// リストに1行追加
				lstVwSetSummerTime.Items.Add( listItem );
				// 入力時刻
				int				year		= 0;
				int				month		= 0;
				int				day			= 0;
				int				hour		= 0;
				int				minute 		= 0;
				GetInTime( i, ref year, ref month, ref day, ref hour, ref minute );
				string				timeString		= "";
				// The year is printed unpadded and the other parts with two digits: month 3, day
				// 9, hour 1, minute 5 render as "03/09 01:05" after the year.
				timeString = year.ToString( ( IFormatProvider )null ) + "/";
				timeString = timeString + month.ToString( "00", null ) + "/";
				timeString = timeString + day.ToString( "00", null ) + " ";
				timeString = timeString + hour.ToString( "00", null ) + ":";
				timeString = timeString + minute.ToString( "00", null );
				listItem.SubItems.Add( timeString );
				// 出力時刻 
				GetOutTime( i, ref year, ref month, ref day, ref hour, ref minute );
				// The OUT values overwrite all five variables, so the IN values don't leak into
				// this string.
				timeString = year.ToString( ( IFormatProvider )null ) + "/";
				timeString = timeString + month.ToString( "00", null ) + "/";
				timeString = timeString + day.ToString( "00", null ) + " ";
				timeString = timeString + hour.ToString( "00", null ) + ":";
				timeString = timeString + minute.ToString( "00", null );
				listItem.SubItems.Add( timeString );
			}
			// リストボックスのアイテム数表示
			labelListNum.Text = string.Format( null, "{0:d} / {1:d}", lstVwSetSummerTime.Items.Count, m_cntSummerTime );
			//登録数最大で Add 不可
			if( m_cntSummerTime == lstVwSetSummerTime.Items.Count )
			{
				// When every slot is filled, for example 64 of 64, Add is disabled, so
				// GetSmallestNum is never asked for a slot when none is free.
				btnAdd.Enabled = false;
				return;
			}
			else
			{
				btnAdd.Enabled = true;
				return;
			}  
		}

		/// <summary>
		/// Reads the five IN fields of one slot through the ref parameters; callers preset them to
		/// 0 before the call.
		/// </summary>
		protected void GetInTime( int index, ref int year, ref int month, ref int day, ref int hour, ref int minute )
		{
			// 入力時刻データベース格納
			MainApp.PropRec.GetValue( ( int )Document.Id.SUMMER_TIME_IN_YEAR, index, ref year );
			MainApp.PropRec.GetValue( ( int )Document.Id.SUMMER_TIME_IN_MONTH, index, ref month );
			MainApp.PropRec.GetValue( ( int )Document.Id.SUMMER_TIME_IN_DAY, index, ref day );
			MainApp.PropRec.GetValue( ( int )Document.Id.SUMMER_TIME_IN_HOUR, index, ref hour );
			MainApp.PropRec.GetValue( ( int )Document.Id.SUMMER_TIME_IN_MINUTE, index, ref minute );
		}
		
		/// <summary>
		/// OUT counterpart of GetInTime, reading the five OUT fields of the same slot index.
		/// </summary>
		protected void GetOutTime( int index, ref int year, ref int month, ref int day, ref int hour, ref int minute )
		{
			// 出力時刻データベース格納
			MainApp.PropRec.GetValue( ( int )Document.Id.SUMMER_TIME_OUT_YEAR, index, ref year );
			MainApp.PropRec.GetValue( ( int )Document.Id.SUMMER_TIME_OUT_MONTH, index, ref month );
			MainApp.PropRec.GetValue( ( int )Document.Id.SUMMER_TIME_OUT_DAY, index, ref day );
			MainApp.PropRec.GetValue( ( int )Document.Id.SUMMER_TIME_OUT_HOUR, index, ref hour );
			MainApp.PropRec.GetValue( ( int )Document.Id.SUMMER_TIME_OUT_MINUTE, index, ref minute );
		}

		/// <summary>
		/// Reads the slot's current IN values first and writes only the fields that differ, so
		/// rewriting identical values leaves IsChanged untouched.
		/// </summary>
		protected void SetInTime( int index, int year, int month, int day, int hour, int minute )
		{
			// 初期値を読み込む
			int				currentYear				= 0;
			int				currentMonth			= 0;
			int				currentDay				= 0;
			int				currentHour				= 0;
			int				currentMinute			= 0;
			GetInTime( index, ref currentYear, ref currentMonth, ref currentDay, ref currentHour, ref currentMinute );
			//入力時刻データベース格納
			if( year != currentYear )
			{
				MainApp.PropRec.SetValue( ( int )Document.Id.SUMMER_TIME_IN_YEAR, index, year );
				MainApp.PropRec.IsChanged	= true;
			}
			if( month != currentMonth )
			{
				MainApp.PropRec.SetValue( ( int )Document.Id.SUMMER_TIME_IN_MONTH, index, month );
				MainApp.PropRec.IsChanged	= true;
			}
			if( day != currentDay )
			{
				MainApp.PropRec.SetValue( ( int )Document.Id.SUMMER_TIME_IN_DAY, index, day );
				MainApp.PropRec.IsChanged	= true;
			}
			if( hour != currentHour )
			{
				MainApp.PropRec.SetValue( ( int )Document.Id.SUMMER_TIME_IN_HOUR, index, hour );
				MainApp.PropRec.IsChanged	= true;
			}
			if( minute != currentMinute )
			{
				MainApp.PropRec.SetValue( ( int )Document.Id.SUMMER_TIME_IN_MINUTE, index, minute );
				MainApp.PropRec.IsChanged	= true;
			}
		}

		/// <summary>
		/// OUT counterpart of SetInTime with the same rule: only differing fields are written and
		/// flagged.
		/// </summary>
		protected void SetOutTime( int index, int year, int month, int day, int hour, int minute )
		{
			// 初期値を読み込む
			int				currentYear				= 0;
			int				currentMonth			= 0;
			int				currentDay				= 0;
			int				currentHour				= 0;
			int				currentMinute			= 0;
			GetOutTime( index, ref currentYear, ref currentMonth, ref currentDay, ref currentHour, ref currentMinute );
			//入力時刻データベース格納
			if( year != currentYear )
			{
				MainApp.PropRec.SetValue( ( int )Document.Id.SUMMER_TIME_OUT_YEAR, index, year );
				MainApp.PropRec.IsChanged	= true;
			}
			if( month != currentMonth )
			{
				MainApp.PropRec.SetValue( ( int )Document.Id.SUMMER_TIME_OUT_MONTH, index, month );
				MainApp.PropRec.IsChanged	= true;
			}
			if( day != currentDay )
			{
				MainApp.PropRec.SetValue( ( int )Document.Id.SUMMER_TIME_OUT_DAY, index, day );
				MainApp.PropRec.IsChanged	= true;
			}
			if( hour != currentHour )
			{
				MainApp.PropRec.SetValue( ( int )Document.Id.SUMMER_TIME_OUT_HOUR, index, hour );
				MainApp.PropRec.IsChanged	= true;
			}
			if( minute != currentMinute )
			{
				MainApp.PropRec.SetValue( ( int )Document.Id.SUMMER_TIME_OUT_MINUTE, index, minute );
				MainApp.PropRec.IsChanged	= true;
			}
		}

		/// <summary>
		/// Finds the row whose Tag equals the slot index and selects and focuses it; if the slot
		/// has no row, for example because it is empty, nothing is selected.
		/// </summary>
		protected void SetLineHighlight( int tblNum )
		{
			// リスト内テーブル番号を検索
			int				selectedItem		= -1;
			for( int i = 0; i < lstVwSetSummerTime.Items.Count; i++ )
			{
				if( tblNum == ( int )lstVwSetSummerTime.Items[ i ].Tag )
				{
					selectedItem				= i;
				}
			}
			// 値があるかどうか
			if( -1 != selectedItem )
			{
				// Selecting a row raises lstVwSetSummerTime_SelectedIndexChanged, which enables
				// Edit and Delete for the highlighted row.
				lstVwSetSummerTime.Items[ selectedItem ].Selected = true;
				lstVwSetSummerTime.Items[ selectedItem ].Focused = true;
			}
		}

		#endregion

		/// <summary>
		/// Writes the chosen time format to PropRec at once rather than in SaveProperties, then
		/// rebuilds the adjust-hour combo while keeping its selected value.
		/// </summary>
		private void radioTimeFormatCheckedChanged(object sender, EventArgs e)
		{
			int					value;
			// 現在のユーザ設定値取得
			if( radioTimeFormat12H.Checked )
			{
				value					= ( int )radioTimeFormat12H.Tag;
			}
			else
			{
				value					= ( int )radioTimeFormat24H.Tag;
			}
			// ユーザ設定値の変更
			int					currentValue	= 0;
			MainApp.PropRec.GetValue( ( int )Document.Id.TIME_FORMAT, ref currentValue );
			// IsChanged is raised only for a real change, so the programmatic Checked updates in
			// Load don't mark the document dirty.
			if( value != currentValue )
			{
				MainApp.PropRec.IsChanged	= true;
			}
			// The store is updated before the adjust-hour items are rebuilt below.
			MainApp.PropRec.SetValue( ( int )Document.Id.TIME_FORMAT, value );
			// 動作時刻コンボボックスが空項目の場合は更新しない
			if( 0 >= comboAdjustHour.Items.Count )
			{
				// Skips the rebuild while the combo is still empty, before Load has filled it.
				return;
			}
			// 動作時刻コンボボックスの更新
			int					itemValue		= comboAdjustHour.GetInternalVal();

			// The combo's previous code is reapplied after the rebuild so the selected hour is
			// kept.
			CommonForm.AddComboBoxItems( ( int )Document.Id.ADJUST_HOUR, comboAdjustHour );
			comboAdjustHour.SetInternalVal( itemValue );
		}

        /// <summary>
        /// Update is enabled exactly when GetBulkSetting reports both sides complete and the year
        /// limit not passed.
        /// </summary>
        private void BulkSet_SelectedIndexChanged( object sender, EventArgs e ) {
            this.btn_Update.Enabled = this.GetBulkSetting();
        }

        /// <summary>
        /// Copies all ten combo values into the two BulkSetting objects, even when the IN side
        /// already failed, so both objects always reflect the current combos.
        /// </summary>
        private bool GetBulkSetting() {
            bool ret = true;

            this._inBulkSetting.Month = this.cmb_Bulk_In_Month.GetInternalVal();
            this._inBulkSetting.Week = this.cmb_Bulk_In_Week.GetInternalVal();
            this._inBulkSetting.DayOfWeek = this.cmb_Bulk_In_DayOfWeek.GetInternalVal();
            this._inBulkSetting.Hour = this.cmb_Bulk_In_Hour.GetInternalVal();
            this._inBulkSetting.Minute = this.cmb_Bulk_In_Minute.GetInternalVal();

            // IN側の設定はすべて設定されていないと読み飛ばす
            if( !this._inBulkSetting.Validate() ) {
                ret = false;
            }


            this._outBulkSetting.Month = this.cmb_Bulk_Out_Month.GetInternalVal();
            this._outBulkSetting.Week = this.cmb_Bulk_Out_Week.GetInternalVal();
            this._outBulkSetting.DayOfWeek = this.cmb_Bulk_Out_DayOfWeek.GetInternalVal();
            this._outBulkSetting.Hour = this.cmb_Bulk_Out_Hour.GetInternalVal();
            this._outBulkSetting.Minute = this.cmb_Bulk_Out_Minute.GetInternalVal();

            if( !this._outBulkSetting.Validate() ) {
                ret = false;
            }

            // From a current year after 2034 the result is always false, so Update can't be
            // enabled at all.
            if( DateTime.Now.Year > 2034 ) {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Replaces the whole table with generated entries. It erases every listed slot and works
        /// out whether IN falls in the year before OUT. It then fills slots 0, 1, 2… with one
        /// IN/OUT pair per year.
        /// </summary>
        private void btn_Update_Click(object sender, EventArgs e) {
            // 登録内容を削除
            for( int i = lstVwSetSummerTime.Items.Count; 0 < i; i-- ) {
                // The loop reads rows from the list built before this method ran, so every slot
                // that was shown gets erased.
                ListViewItem item = lstVwSetSummerTime.Items[ i - 1 ];
                int index = ( int )item.Tag;
                // 削除
                MainApp.PropRec.Erase( ( int )Document.Id.SUMMER_TIME_IN_OUT, index );
            }

            // The clock is read once so that every slot is computed from the same year.
            DateTime now = DateTime.Now;

            // 現在の年からサマータイムの切り替え情報を自動で作成する
            int yearAdj = 0;
            {
                // Probe for the current year only: yearAdj is still 0 here, so the IN and OUT
                // probes both use now.Year.
                DateTime adjYearCheckIn = new DateTime( now.Year + yearAdj, this._inBulkSetting.Month, 1 );
                DateTime adjYearCheckInSetDay = this.GetTargetDateTime( adjYearCheckIn, this.ConvertDayOfWeek_SystemToRecProp( this._inBulkSetting.DayOfWeek ), this._inBulkSetting.Week );

                DateTime adjYearCheckOut = new DateTime( now.Year, this._outBulkSetting.Month, 1 );
                DateTime adjYearCheckOutSetDay = this.GetTargetDateTime( adjYearCheckOut, this.ConvertDayOfWeek_SystemToRecProp( this._outBulkSetting.DayOfWeek ), this._outBulkSetting.Week );

                // 開始時刻は年度をまたがないように、IN <= OUTであることを確認し、IN > OUTであった場合はINの年をマイナス１する
                if( adjYearCheckInSetDay > adjYearCheckOutSetDay ) {
                    // For example, IN in month 10 and OUT in month 4 puts IN after OUT in the same
                    // year, so every IN below moves back one year. Slot 0 then runs from month 10
                    // of last year to month 4 of this year.
                    yearAdj = -1;
                }
            }

            // Slot i holds the pair for year now.Year + i (the IN year also gets yearAdj), up to
            // the capacity.
            for( int i = 0; i < this.m_cntSummerTime; i++ ) {
                // Stops at the first OUT year past 2034; later slots stay empty because every
                // listed slot was erased above.
                if( (now.Year + i) > 2034 ) {
                    break;
                }
                // The day comes from the rule, and the hour and minute are copied unchanged from
                // the bulk setting.
                DateTime checkIn = new DateTime( now.Year + i + yearAdj, this._inBulkSetting.Month, 1 );
                DateTime checkInSetDay = this.GetTargetDateTime( checkIn, this.ConvertDayOfWeek_SystemToRecProp( this._inBulkSetting.DayOfWeek ), this._inBulkSetting.Week );

                this.SetInTime( i, 
                                 checkInSetDay.Year,
                                 checkInSetDay.Month,
                                 checkInSetDay.Day,
                                 this._inBulkSetting.Hour,
                                 this._inBulkSetting.Minute );


                // The OUT year never takes yearAdj.
                DateTime checkOut = new DateTime( now.Year + i, this._outBulkSetting.Month, 1);
                DateTime checkOutSetDay = this.GetTargetDateTime( checkOut, this.ConvertDayOfWeek_SystemToRecProp( this._outBulkSetting.DayOfWeek ), this._outBulkSetting.Week );

                this.SetOutTime( i, 
                                 checkOutSetDay.Year,
                                 checkOutSetDay.Month,
                                 checkOutSetDay.Day,
                                 this._outBulkSetting.Hour,
                                 this._outBulkSetting.Minute );
            }

            // Redraws the table so the new slots and the count label are shown.
            this.WriteSummerTimeList();
        }

        /// <summary>
        /// Returns the date of the targetWeek-th targetDayOfWeek in baseDay's month, or the last
        /// such weekday when targetWeek is 5. baseDay is expected to be the 1st of the month, as
        /// every caller passes it.
        /// </summary>
        public DateTime GetTargetDateTime( DateTime baseDay, DayOfWeek targetDayOfWeek, int targetWeek ) {

            // The initial value is always replaced by one of the two branches.
            DateTime retTime = new DateTime();

            // Week code 5 counts back from the month's last day instead of forward from the 1st.
            if( targetWeek == 5 ) {
                //月末
                DateTime endDay = this.MakeEndOfMonth( baseDay.Year, baseDay.Month );

                if( targetDayOfWeek == endDay.DayOfWeek ) {
                    retTime = endDay;
                }
                else {
                    // Steps back to the nearest earlier target weekday: if the last day is a
                    // Thursday (4) and Sunday (0) is wanted, the step is (6 - 0 + 4) % 7 + 1 = 4
                    // days, from the 31st to the 27th.
                    retTime = endDay.AddDays( -( ( 6 - ( int )targetDayOfWeek + ( int )endDay.DayOfWeek ) % 7 + 1 ) );
                }
            }
            else {

                // その月の１日を基準とする
                DateTime baseTime;

                if( targetDayOfWeek == baseDay.DayOfWeek ) {
                    baseTime = baseDay;
                }
                else {
                    // Moves forward to the first target weekday: if the 1st is a Wednesday (3) and
                    // Sunday (0) is wanted, (6 - 3 + 0) % 7 + 1 = 4 days, giving the 5th.
                    baseTime = baseDay.AddDays( ( 6 - ( int )baseDay.DayOfWeek + ( int )targetDayOfWeek ) % 7 + 1 );
                }

                // Week codes 1 to 4 add 0, 7, 14 or 21 days; any other code adds 0 and so gives
                // the first occurrence. Week 2 from the 5th gives the 12th.
                int weekCnt = 0;
                if( targetWeek == 1 ) {
                    weekCnt = 0;
                }
                else if( targetWeek == 2 ) {
                    weekCnt = 7;
                }
                else if( targetWeek == 3 ) {
                    weekCnt = 14;
                }
                else if( targetWeek == 4 ) {
                    weekCnt = 21;
                }

                retTime = baseTime.AddDays( weekCnt );
            }

            return retTime;
        }


        /// <summary>
        /// Maps the stored weekday codes 1 to 7 (Monday to Sunday) onto System.DayOfWeek, where
        /// Sunday is 0.
        /// </summary>
        private DayOfWeek ConvertDayOfWeek_SystemToRecProp(int recDayOfWeek ) {
            DayOfWeek retDayOfWeek = DayOfWeek.Sunday;

            // Codes outside 1 to 7 fall through and return Sunday.
            switch( recDayOfWeek ) {
                case 1:
                    retDayOfWeek = DayOfWeek.Monday;
                    break;
                case 2:
                    retDayOfWeek = DayOfWeek.Tuesday;
                    break;
                case 3:
                    retDayOfWeek = DayOfWeek.Wednesday;
                    break;
                case 4:
                    retDayOfWeek = DayOfWeek.Thursday;
                    break;
                case 5:
                    retDayOfWeek = DayOfWeek.Friday;
                    break;
                case 6:
                    retDayOfWeek = DayOfWeek.Saturday;
                    break;
                case 7:
                    retDayOfWeek = DayOfWeek.Sunday;
                    break;
            }

            return retDayOfWeek;
        }

        /// <summary>
        /// 指定した年月の使える日で一番最後の日を返す
        /// </summary>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <returns></returns>
        private DateTime MakeEndOfMonth(int year, int month) {
            DateTime tmpStart = new DateTime( year, month, 1 );

            // Adding a month to the 1st and then subtracting one day lands on the last day; month
            // 2 of a leap year gives the 29th.
            DateTime tmpNextMonthEndStart = tmpStart.AddMonths(1);

            DateTime tmpEnd = tmpNextMonthEndStart.AddDays( -1 );

            return tmpEnd;
        }



	}
}
