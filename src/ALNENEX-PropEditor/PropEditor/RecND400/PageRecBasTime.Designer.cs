namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
    partial class PageRecBasTime
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelDateFormat = new System.Windows.Forms.Label();
            this.labelAdjustHour = new System.Windows.Forms.Label();
            this.labelSummerTimeList = new System.Windows.Forms.Label();
            this.labelSummerTime = new System.Windows.Forms.Label();
            this.labelAutoAdjustTime = new System.Windows.Forms.Label();
            this.labelTimeZone = new System.Windows.Forms.Label();
            this.labelTimeFormat = new System.Windows.Forms.Label();
            this.comboTimeZone = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.comboAutoAdjustTime = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.comboAdjustHour = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.radioTimeFormat12H = new System.Windows.Forms.RadioButton();
            this.radioTimeFormat24H = new System.Windows.Forms.RadioButton();
            this.lstVwSetSummerTime = new System.Windows.Forms.ListView();
            this.panelTimeFormat = new System.Windows.Forms.Panel();
            this.panelDateFormat = new System.Windows.Forms.Panel();
            this.comboDateFormat = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.panelAdjustHour = new System.Windows.Forms.Panel();
            this.panelSummerTime = new System.Windows.Forms.Panel();
            this.radioSummerTimeOut = new System.Windows.Forms.RadioButton();
            this.radioSummerTimeAuto = new System.Windows.Forms.RadioButton();
            this.panelAutoAdjustTime = new System.Windows.Forms.Panel();
            this.panelTimeZone = new System.Windows.Forms.Panel();
            this.panelSummerTimeList = new System.Windows.Forms.Panel();
            this.labelListNum = new System.Windows.Forms.Label();
            this.panelSumtimeBulkSet = new System.Windows.Forms.Panel();
            this.pnl_Bulk_Update = new System.Windows.Forms.Panel();
            this.btn_Update = new Lorvolin.Bus.AdminConsole.PropEditorNV.ButtonExt();
            this.lbl_Bulk_Update = new System.Windows.Forms.Label();
            this.pnl_Bulk_Out_Minute = new System.Windows.Forms.Panel();
            this.cmb_Bulk_Out_Minute = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.pnl_Bulk_Out_DayOfWeek = new System.Windows.Forms.Panel();
            this.cmb_Bulk_Out_DayOfWeek = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.cmb_Bulk_Out_Week = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.pnl_Bulk_Out_Hour = new System.Windows.Forms.Panel();
            this.cmb_Bulk_Out_Hour = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.label5 = new System.Windows.Forms.Label();
            this.pnl_Bulk_In_Minute = new System.Windows.Forms.Panel();
            this.cmb_Bulk_In_Minute = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.pnl_Bulk_In_DayOfWeek = new System.Windows.Forms.Panel();
            this.cmb_Bulk_In_DayOfWeek = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.cmb_Bulk_In_Week = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.pnl_Bulk_In_Hour = new System.Windows.Forms.Panel();
            this.cmb_Bulk_In_Hour = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.pnl_Bulk_Out_Month = new System.Windows.Forms.Panel();
            this.cmb_Bulk_Out_Month = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_Bulk_Minute = new System.Windows.Forms.Label();
            this.lbl_Bulk_DayOfWeek = new System.Windows.Forms.Label();
            this.lbl_Bulk_Hour = new System.Windows.Forms.Label();
            this.lbl_Bulk_Out = new System.Windows.Forms.Label();
            this.lbl_Bulk_Month = new System.Windows.Forms.Label();
            this.pnl_Bulk_In_Month = new System.Windows.Forms.Panel();
            this.cmb_Bulk_In_Month = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_Bulk_In = new System.Windows.Forms.Label();
            this.labelBulkSetInfo = new System.Windows.Forms.Label();
            this.panelTimeFormat.SuspendLayout();
            this.panelDateFormat.SuspendLayout();
            this.panelAdjustHour.SuspendLayout();
            this.panelSummerTime.SuspendLayout();
            this.panelAutoAdjustTime.SuspendLayout();
            this.panelTimeZone.SuspendLayout();
            this.panelSummerTimeList.SuspendLayout();
            this.panelSumtimeBulkSet.SuspendLayout();
            this.pnl_Bulk_Update.SuspendLayout();
            this.pnl_Bulk_Out_Minute.SuspendLayout();
            this.pnl_Bulk_Out_DayOfWeek.SuspendLayout();
            this.pnl_Bulk_Out_Hour.SuspendLayout();
            this.pnl_Bulk_In_Minute.SuspendLayout();
            this.pnl_Bulk_In_DayOfWeek.SuspendLayout();
            this.pnl_Bulk_In_Hour.SuspendLayout();
            this.pnl_Bulk_Out_Month.SuspendLayout();
            this.pnl_Bulk_In_Month.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelDateFormat
            // 
            this.labelDateFormat.BackColor = global::Lorvolin.Bus.AdminConsole.PropEditor.MainApp.TitleColor;
            this.labelDateFormat.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelDateFormat.ForeColor = System.Drawing.Color.White;
            this.labelDateFormat.Location = new System.Drawing.Point( 0, 0 );
            this.labelDateFormat.Name = "labelDateFormat";
            this.labelDateFormat.Padding = new System.Windows.Forms.Padding( 5, 0, 5, 0 );
            this.labelDateFormat.Size = new System.Drawing.Size( 280, 32 );
            this.labelDateFormat.TabIndex = 7;
            this.labelDateFormat.Text = "日付表示形式";
            this.labelDateFormat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAdjustHour
            // 
            this.labelAdjustHour.BackColor = global::Lorvolin.Bus.AdminConsole.PropEditor.MainApp.TitleColor;
            this.labelAdjustHour.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelAdjustHour.ForeColor = System.Drawing.Color.White;
            this.labelAdjustHour.Location = new System.Drawing.Point( 0, 0 );
            this.labelAdjustHour.Name = "labelAdjustHour";
            this.labelAdjustHour.Padding = new System.Windows.Forms.Padding( 5, 0, 5, 0 );
            this.labelAdjustHour.Size = new System.Drawing.Size( 280, 32 );
            this.labelAdjustHour.TabIndex = 8;
            this.labelAdjustHour.Text = "動作時刻";
            this.labelAdjustHour.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSummerTimeList
            // 
            this.labelSummerTimeList.BackColor = global::Lorvolin.Bus.AdminConsole.PropEditor.MainApp.TitleColor;
            this.labelSummerTimeList.ForeColor = System.Drawing.Color.White;
            this.labelSummerTimeList.Location = new System.Drawing.Point( 0, 0 );
            this.labelSummerTimeList.Name = "labelSummerTimeList";
            this.labelSummerTimeList.Padding = new System.Windows.Forms.Padding( 5, 0, 5, 0 );
            this.labelSummerTimeList.Size = new System.Drawing.Size( 280, 231 );
            this.labelSummerTimeList.TabIndex = 0;
            this.labelSummerTimeList.Text = "サマータイム切り替え設定";
            this.labelSummerTimeList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSummerTime
            // 
            this.labelSummerTime.BackColor = global::Lorvolin.Bus.AdminConsole.PropEditor.MainApp.TitleColor;
            this.labelSummerTime.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelSummerTime.ForeColor = System.Drawing.Color.White;
            this.labelSummerTime.Location = new System.Drawing.Point( 0, 0 );
            this.labelSummerTime.Name = "labelSummerTime";
            this.labelSummerTime.Padding = new System.Windows.Forms.Padding( 5, 0, 5, 0 );
            this.labelSummerTime.Size = new System.Drawing.Size( 280, 32 );
            this.labelSummerTime.TabIndex = 10;
            this.labelSummerTime.Text = "サマータイム";
            this.labelSummerTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAutoAdjustTime
            // 
            this.labelAutoAdjustTime.BackColor = global::Lorvolin.Bus.AdminConsole.PropEditor.MainApp.TitleColor;
            this.labelAutoAdjustTime.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelAutoAdjustTime.ForeColor = System.Drawing.Color.White;
            this.labelAutoAdjustTime.Location = new System.Drawing.Point( 0, 0 );
            this.labelAutoAdjustTime.Name = "labelAutoAdjustTime";
            this.labelAutoAdjustTime.Padding = new System.Windows.Forms.Padding( 5, 0, 5, 0 );
            this.labelAutoAdjustTime.Size = new System.Drawing.Size( 280, 32 );
            this.labelAutoAdjustTime.TabIndex = 11;
            this.labelAutoAdjustTime.Text = "自動時刻合わせ";
            this.labelAutoAdjustTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTimeZone
            // 
            this.labelTimeZone.BackColor = global::Lorvolin.Bus.AdminConsole.PropEditor.MainApp.TitleColor;
            this.labelTimeZone.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelTimeZone.ForeColor = System.Drawing.Color.White;
            this.labelTimeZone.Location = new System.Drawing.Point( 0, 0 );
            this.labelTimeZone.Name = "labelTimeZone";
            this.labelTimeZone.Padding = new System.Windows.Forms.Padding( 5, 0, 5, 0 );
            this.labelTimeZone.Size = new System.Drawing.Size( 280, 32 );
            this.labelTimeZone.TabIndex = 12;
            this.labelTimeZone.Text = "タイムゾーン";
            this.labelTimeZone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTimeFormat
            // 
            this.labelTimeFormat.BackColor = global::Lorvolin.Bus.AdminConsole.PropEditor.MainApp.TitleColor;
            this.labelTimeFormat.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelTimeFormat.ForeColor = System.Drawing.Color.White;
            this.labelTimeFormat.Location = new System.Drawing.Point( 0, 0 );
            this.labelTimeFormat.Name = "labelTimeFormat";
            this.labelTimeFormat.Padding = new System.Windows.Forms.Padding( 5, 0, 5, 0 );
            this.labelTimeFormat.Size = new System.Drawing.Size( 280, 32 );
            this.labelTimeFormat.TabIndex = 13;
            this.labelTimeFormat.Text = "時刻表示形式";
            this.labelTimeFormat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboTimeZone
            // 
            this.comboTimeZone.DropDownHeight = 510;
            this.comboTimeZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTimeZone.FormattingEnabled = true;
            this.comboTimeZone.IntegralHeight = false;
            this.comboTimeZone.Location = new System.Drawing.Point( 295, 6 );
            this.comboTimeZone.Name = "comboTimeZone";
            this.comboTimeZone.Size = new System.Drawing.Size( 284, 21 );
            this.comboTimeZone.TabIndex = 10;
            // 
            // comboAutoAdjustTime
            // 
            this.comboAutoAdjustTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAutoAdjustTime.FormattingEnabled = true;
            this.comboAutoAdjustTime.Location = new System.Drawing.Point( 295, 6 );
            this.comboAutoAdjustTime.Name = "comboAutoAdjustTime";
            this.comboAutoAdjustTime.Size = new System.Drawing.Size( 284, 21 );
            this.comboAutoAdjustTime.TabIndex = 11;
            // 
            // comboAdjustHour
            // 
            this.comboAdjustHour.DropDownHeight = 375;
            this.comboAdjustHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAdjustHour.FormattingEnabled = true;
            this.comboAdjustHour.IntegralHeight = false;
            this.comboAdjustHour.Location = new System.Drawing.Point( 295, 6 );
            this.comboAdjustHour.Name = "comboAdjustHour";
            this.comboAdjustHour.Size = new System.Drawing.Size( 284, 21 );
            this.comboAdjustHour.TabIndex = 12;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnAdd.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnAdd.Location = new System.Drawing.Point( 572, 5 );
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size( 96, 23 );
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "追加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler( this.btnAddSummerTime_Click );
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnEdit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnEdit.Location = new System.Drawing.Point( 572, 52 );
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size( 96, 23 );
            this.btnEdit.TabIndex = 3;
            this.btnEdit.Text = "編集";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler( this.btnEditSummerTime_Click );
            // 
            // btnDel
            // 
            this.btnDel.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnDel.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnDel.Location = new System.Drawing.Point( 572, 99 );
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size( 96, 23 );
            this.btnDel.TabIndex = 4;
            this.btnDel.Text = "削除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler( this.btnDel_Click );
            // 
            // radioTimeFormat12H
            // 
            this.radioTimeFormat12H.AutoSize = true;
            this.radioTimeFormat12H.BackColor = global::Lorvolin.Bus.AdminConsole.PropEditor.MainApp.SettingColor;
            this.radioTimeFormat12H.Checked = true;
            this.radioTimeFormat12H.Location = new System.Drawing.Point( 295, 8 );
            this.radioTimeFormat12H.Name = "radioTimeFormat12H";
            this.radioTimeFormat12H.Size = new System.Drawing.Size( 46, 17 );
            this.radioTimeFormat12H.TabIndex = 8;
            this.radioTimeFormat12H.TabStop = true;
            this.radioTimeFormat12H.Text = "12h";
            this.radioTimeFormat12H.UseVisualStyleBackColor = false;
            // 
            // radioTimeFormat24H
            // 
            this.radioTimeFormat24H.AutoSize = true;
            this.radioTimeFormat24H.BackColor = global::Lorvolin.Bus.AdminConsole.PropEditor.MainApp.SettingColor;
            this.radioTimeFormat24H.Location = new System.Drawing.Point( 491, 8 );
            this.radioTimeFormat24H.Name = "radioTimeFormat24H";
            this.radioTimeFormat24H.Size = new System.Drawing.Size( 46, 17 );
            this.radioTimeFormat24H.TabIndex = 9;
            this.radioTimeFormat24H.Text = "24h";
            this.radioTimeFormat24H.UseVisualStyleBackColor = false;
            // 
            // lstVwSetSummerTime
            // 
            this.lstVwSetSummerTime.FullRowSelect = true;
            this.lstVwSetSummerTime.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstVwSetSummerTime.HideSelection = false;
            this.lstVwSetSummerTime.Location = new System.Drawing.Point( 295, 5 );
            this.lstVwSetSummerTime.Name = "lstVwSetSummerTime";
            this.lstVwSetSummerTime.Size = new System.Drawing.Size( 271, 219 );
            this.lstVwSetSummerTime.TabIndex = 1;
            this.lstVwSetSummerTime.UseCompatibleStateImageBehavior = false;
            this.lstVwSetSummerTime.View = System.Windows.Forms.View.Details;
            this.lstVwSetSummerTime.SelectedIndexChanged += new System.EventHandler( this.lstVwSetSummerTime_SelectedIndexChanged );
            // 
            // panelTimeFormat
            // 
            this.panelTimeFormat.BackColor = global::Lorvolin.Bus.AdminConsole.PropEditor.MainApp.SettingColor;
            this.panelTimeFormat.Controls.Add( this.radioTimeFormat24H );
            this.panelTimeFormat.Controls.Add( this.radioTimeFormat12H );
            this.panelTimeFormat.Controls.Add( this.labelTimeFormat );
            this.panelTimeFormat.Location = new System.Drawing.Point( 18, 54 );
            this.panelTimeFormat.Name = "panelTimeFormat";
            this.panelTimeFormat.Size = new System.Drawing.Size( 675, 32 );
            this.panelTimeFormat.TabIndex = 1;
            // 
            // panelDateFormat
            // 
            this.panelDateFormat.BackColor = global::Lorvolin.Bus.AdminConsole.PropEditor.MainApp.SettingColor;
            this.panelDateFormat.Controls.Add( this.comboDateFormat );
            this.panelDateFormat.Controls.Add( this.labelDateFormat );
            this.panelDateFormat.Location = new System.Drawing.Point( 18, 20 );
            this.panelDateFormat.Name = "panelDateFormat";
            this.panelDateFormat.Size = new System.Drawing.Size( 675, 32 );
            this.panelDateFormat.TabIndex = 0;
            // 
            // comboDateFormat
            // 
            this.comboDateFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDateFormat.FormattingEnabled = true;
            this.comboDateFormat.Location = new System.Drawing.Point( 295, 6 );
            this.comboDateFormat.Name = "comboDateFormat";
            this.comboDateFormat.Size = new System.Drawing.Size( 284, 21 );
            this.comboDateFormat.TabIndex = 7;
            // 
            // panelAdjustHour
            // 
            this.panelAdjustHour.BackColor = global::Lorvolin.Bus.AdminConsole.PropEditor.MainApp.SettingColor;
            this.panelAdjustHour.Controls.Add( this.comboAdjustHour );
            this.panelAdjustHour.Controls.Add( this.labelAdjustHour );
            this.panelAdjustHour.Location = new System.Drawing.Point( 18, 156 );
            this.panelAdjustHour.Name = "panelAdjustHour";
            this.panelAdjustHour.Size = new System.Drawing.Size( 675, 32 );
            this.panelAdjustHour.TabIndex = 4;
            // 
            // panelSummerTime
            // 
            this.panelSummerTime.BackColor = global::Lorvolin.Bus.AdminConsole.PropEditor.MainApp.SettingColor;
            this.panelSummerTime.Controls.Add( this.radioSummerTimeOut );
            this.panelSummerTime.Controls.Add( this.radioSummerTimeAuto );
            this.panelSummerTime.Controls.Add( this.labelSummerTime );
            this.panelSummerTime.Location = new System.Drawing.Point( 18, 190 );
            this.panelSummerTime.Name = "panelSummerTime";
            this.panelSummerTime.Size = new System.Drawing.Size( 675, 32 );
            this.panelSummerTime.TabIndex = 5;
            // 
            // radioSummerTimeOut
            // 
            this.radioSummerTimeOut.AutoSize = true;
            this.radioSummerTimeOut.BackColor = global::Lorvolin.Bus.AdminConsole.PropEditor.MainApp.SettingColor;
            this.radioSummerTimeOut.Checked = true;
            this.radioSummerTimeOut.Location = new System.Drawing.Point( 295, 8 );
            this.radioSummerTimeOut.Name = "radioSummerTimeOut";
            this.radioSummerTimeOut.Size = new System.Drawing.Size( 46, 17 );
            this.radioSummerTimeOut.TabIndex = 13;
            this.radioSummerTimeOut.TabStop = true;
            this.radioSummerTimeOut.Text = "Out";
            this.radioSummerTimeOut.UseVisualStyleBackColor = false;
            // 
            // radioSummerTimeAuto
            // 
            this.radioSummerTimeAuto.AutoSize = true;
            this.radioSummerTimeAuto.BackColor = global::Lorvolin.Bus.AdminConsole.PropEditor.MainApp.SettingColor;
            this.radioSummerTimeAuto.Location = new System.Drawing.Point( 491, 8 );
            this.radioSummerTimeAuto.Name = "radioSummerTimeAuto";
            this.radioSummerTimeAuto.Size = new System.Drawing.Size( 52, 17 );
            this.radioSummerTimeAuto.TabIndex = 14;
            this.radioSummerTimeAuto.Text = "Auto";
            this.radioSummerTimeAuto.UseVisualStyleBackColor = false;
            // 
            // panelAutoAdjustTime
            // 
            this.panelAutoAdjustTime.BackColor = global::Lorvolin.Bus.AdminConsole.PropEditor.MainApp.SettingColor;
            this.panelAutoAdjustTime.Controls.Add( this.comboAutoAdjustTime );
            this.panelAutoAdjustTime.Controls.Add( this.labelAutoAdjustTime );
            this.panelAutoAdjustTime.Location = new System.Drawing.Point( 18, 122 );
            this.panelAutoAdjustTime.Name = "panelAutoAdjustTime";
            this.panelAutoAdjustTime.Size = new System.Drawing.Size( 675, 32 );
            this.panelAutoAdjustTime.TabIndex = 3;
            // 
            // panelTimeZone
            // 
            this.panelTimeZone.BackColor = global::Lorvolin.Bus.AdminConsole.PropEditor.MainApp.SettingColor;
            this.panelTimeZone.Controls.Add( this.comboTimeZone );
            this.panelTimeZone.Controls.Add( this.labelTimeZone );
            this.panelTimeZone.Location = new System.Drawing.Point( 18, 88 );
            this.panelTimeZone.Name = "panelTimeZone";
            this.panelTimeZone.Size = new System.Drawing.Size( 675, 32 );
            this.panelTimeZone.TabIndex = 2;
            // 
            // panelSummerTimeList
            // 
            this.panelSummerTimeList.BackColor = global::Lorvolin.Bus.AdminConsole.PropEditor.MainApp.SettingColor;
            this.panelSummerTimeList.Controls.Add( this.labelListNum );
            this.panelSummerTimeList.Controls.Add( this.lstVwSetSummerTime );
            this.panelSummerTimeList.Controls.Add( this.labelSummerTimeList );
            this.panelSummerTimeList.Controls.Add( this.btnDel );
            this.panelSummerTimeList.Controls.Add( this.btnAdd );
            this.panelSummerTimeList.Controls.Add( this.btnEdit );
            this.panelSummerTimeList.Location = new System.Drawing.Point( 18, 224 );
            this.panelSummerTimeList.Name = "panelSummerTimeList";
            this.panelSummerTimeList.Size = new System.Drawing.Size( 675, 231 );
            this.panelSummerTimeList.TabIndex = 6;
            // 
            // labelListNum
            // 
            this.labelListNum.Location = new System.Drawing.Point( 574, 211 );
            this.labelListNum.Name = "labelListNum";
            this.labelListNum.Size = new System.Drawing.Size( 61, 13 );
            this.labelListNum.TabIndex = 5;
            this.labelListNum.Text = "0 / 64";
            // 
            // panelSumtimeBulkSet
            // 
            this.panelSumtimeBulkSet.BackColor = global::Lorvolin.Bus.AdminConsole.PropEditor.MainApp.BaseColor;
            this.panelSumtimeBulkSet.Controls.Add( this.pnl_Bulk_Update );
            this.panelSumtimeBulkSet.Controls.Add( this.lbl_Bulk_Update );
            this.panelSumtimeBulkSet.Controls.Add( this.pnl_Bulk_Out_Minute );
            this.panelSumtimeBulkSet.Controls.Add( this.pnl_Bulk_Out_DayOfWeek );
            this.panelSumtimeBulkSet.Controls.Add( this.pnl_Bulk_Out_Hour );
            this.panelSumtimeBulkSet.Controls.Add( this.label5 );
            this.panelSumtimeBulkSet.Controls.Add( this.pnl_Bulk_In_Minute );
            this.panelSumtimeBulkSet.Controls.Add( this.pnl_Bulk_In_DayOfWeek );
            this.panelSumtimeBulkSet.Controls.Add( this.pnl_Bulk_In_Hour );
            this.panelSumtimeBulkSet.Controls.Add( this.pnl_Bulk_Out_Month );
            this.panelSumtimeBulkSet.Controls.Add( this.lbl_Bulk_Minute );
            this.panelSumtimeBulkSet.Controls.Add( this.lbl_Bulk_DayOfWeek );
            this.panelSumtimeBulkSet.Controls.Add( this.lbl_Bulk_Hour );
            this.panelSumtimeBulkSet.Controls.Add( this.lbl_Bulk_Out );
            this.panelSumtimeBulkSet.Controls.Add( this.lbl_Bulk_Month );
            this.panelSumtimeBulkSet.Controls.Add( this.pnl_Bulk_In_Month );
            this.panelSumtimeBulkSet.Controls.Add( this.lbl_Bulk_In );
            this.panelSumtimeBulkSet.Controls.Add( this.labelBulkSetInfo );
            this.panelSumtimeBulkSet.Location = new System.Drawing.Point( 18, 455 );
            this.panelSumtimeBulkSet.Name = "panelSumtimeBulkSet";
            this.panelSumtimeBulkSet.Size = new System.Drawing.Size( 675, 135 );
            this.panelSumtimeBulkSet.TabIndex = 6;
            // 
            // pnl_Bulk_Update
            // 
            this.pnl_Bulk_Update.BackColor = global::Lorvolin.Bus.AdminConsole.PropEditor.MainApp.SettingColor;
            this.pnl_Bulk_Update.Controls.Add( this.btn_Update );
            this.pnl_Bulk_Update.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.pnl_Bulk_Update.Location = new System.Drawing.Point( 566, 65 );
            this.pnl_Bulk_Update.Margin = new System.Windows.Forms.Padding( 1 );
            this.pnl_Bulk_Update.Name = "pnl_Bulk_Update";
            this.pnl_Bulk_Update.Size = new System.Drawing.Size( 109, 63 );
            this.pnl_Bulk_Update.TabIndex = 11;
            this.pnl_Bulk_Update.Tag = "PANEL";
            // 
            // btn_Update
            // 
            this.btn_Update.Location = new System.Drawing.Point( 6, 22 );
            this.btn_Update.Name = "btn_Update";
            this.btn_Update.Size = new System.Drawing.Size( 96, 23 );
            this.btn_Update.TabIndex = 16;
            this.btn_Update.Tag = "BTN";
            this.btn_Update.Text = "更新";
            this.btn_Update.UseVisualStyleBackColor = true;
            // 
            // lbl_Bulk_Update
            // 
            this.lbl_Bulk_Update.BackColor = global::Lorvolin.Bus.AdminConsole.PropEditor.MainApp.TitleColor;
            this.lbl_Bulk_Update.ForeColor = System.Drawing.Color.White;
            this.lbl_Bulk_Update.Location = new System.Drawing.Point( 566, 35 );
            this.lbl_Bulk_Update.Margin = new System.Windows.Forms.Padding( 1 );
            this.lbl_Bulk_Update.Name = "lbl_Bulk_Update";
            this.lbl_Bulk_Update.Size = new System.Drawing.Size( 109, 29 );
            this.lbl_Bulk_Update.TabIndex = 17;
            this.lbl_Bulk_Update.Tag = "LABEL";
            this.lbl_Bulk_Update.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_Bulk_Out_Minute
            // 
            this.pnl_Bulk_Out_Minute.BackColor = global::Lorvolin.Bus.AdminConsole.PropEditor.MainApp.SettingColor;
            this.pnl_Bulk_Out_Minute.Controls.Add( this.cmb_Bulk_Out_Minute );
            this.pnl_Bulk_Out_Minute.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.pnl_Bulk_Out_Minute.Location = new System.Drawing.Point( 471, 97 );
            this.pnl_Bulk_Out_Minute.Margin = new System.Windows.Forms.Padding( 1 );
            this.pnl_Bulk_Out_Minute.Name = "pnl_Bulk_Out_Minute";
            this.pnl_Bulk_Out_Minute.Size = new System.Drawing.Size( 94, 31 );
            this.pnl_Bulk_Out_Minute.TabIndex = 15;
            this.pnl_Bulk_Out_Minute.Tag = "PANEL";
            // 
            // cmb_Bulk_Out_Minute
            // 
            this.cmb_Bulk_Out_Minute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Bulk_Out_Minute.Font = new System.Drawing.Font( "ＭＳ Ｐゴシック", 9.75F );
            this.cmb_Bulk_Out_Minute.FormattingEnabled = true;
            this.cmb_Bulk_Out_Minute.IntegralHeight = false;
            this.cmb_Bulk_Out_Minute.Location = new System.Drawing.Point( 15, 4 );
            this.cmb_Bulk_Out_Minute.Name = "cmb_Bulk_Out_Minute";
            this.cmb_Bulk_Out_Minute.Size = new System.Drawing.Size( 64, 21 );
            this.cmb_Bulk_Out_Minute.TabIndex = 0;
            // 
            // pnl_Bulk_Out_DayOfWeek
            // 
            this.pnl_Bulk_Out_DayOfWeek.BackColor = global::Lorvolin.Bus.AdminConsole.PropEditor.MainApp.SettingColor;
            this.pnl_Bulk_Out_DayOfWeek.Controls.Add( this.cmb_Bulk_Out_DayOfWeek );
            this.pnl_Bulk_Out_DayOfWeek.Controls.Add( this.cmb_Bulk_Out_Week );
            this.pnl_Bulk_Out_DayOfWeek.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.pnl_Bulk_Out_DayOfWeek.Location = new System.Drawing.Point( 155, 97 );
            this.pnl_Bulk_Out_DayOfWeek.Margin = new System.Windows.Forms.Padding( 1 );
            this.pnl_Bulk_Out_DayOfWeek.Name = "pnl_Bulk_Out_DayOfWeek";
            this.pnl_Bulk_Out_DayOfWeek.Size = new System.Drawing.Size( 220, 31 );
            this.pnl_Bulk_Out_DayOfWeek.TabIndex = 13;
            this.pnl_Bulk_Out_DayOfWeek.Tag = "PANEL";
            // 
            // cmb_Bulk_Out_DayOfWeek
            // 
            this.cmb_Bulk_Out_DayOfWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Bulk_Out_DayOfWeek.Font = new System.Drawing.Font( "ＭＳ Ｐゴシック", 9.75F );
            this.cmb_Bulk_Out_DayOfWeek.FormattingEnabled = true;
            this.cmb_Bulk_Out_DayOfWeek.IntegralHeight = false;
            this.cmb_Bulk_Out_DayOfWeek.Location = new System.Drawing.Point( 109, 4 );
            this.cmb_Bulk_Out_DayOfWeek.Name = "cmb_Bulk_Out_DayOfWeek";
            this.cmb_Bulk_Out_DayOfWeek.Size = new System.Drawing.Size( 100, 21 );
            this.cmb_Bulk_Out_DayOfWeek.TabIndex = 1;
            // 
            // cmb_Bulk_Out_Week
            // 
            this.cmb_Bulk_Out_Week.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Bulk_Out_Week.Font = new System.Drawing.Font( "ＭＳ Ｐゴシック", 9.75F );
            this.cmb_Bulk_Out_Week.FormattingEnabled = true;
            this.cmb_Bulk_Out_Week.IntegralHeight = false;
            this.cmb_Bulk_Out_Week.Location = new System.Drawing.Point( 9, 4 );
            this.cmb_Bulk_Out_Week.Name = "cmb_Bulk_Out_Week";
            this.cmb_Bulk_Out_Week.Size = new System.Drawing.Size( 95, 21 );
            this.cmb_Bulk_Out_Week.TabIndex = 0;
            // 
            // pnl_Bulk_Out_Hour
            // 
            this.pnl_Bulk_Out_Hour.BackColor = global::Lorvolin.Bus.AdminConsole.PropEditor.MainApp.SettingColor;
            this.pnl_Bulk_Out_Hour.Controls.Add( this.cmb_Bulk_Out_Hour );
            this.pnl_Bulk_Out_Hour.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.pnl_Bulk_Out_Hour.Location = new System.Drawing.Point( 376, 97 );
            this.pnl_Bulk_Out_Hour.Margin = new System.Windows.Forms.Padding( 1 );
            this.pnl_Bulk_Out_Hour.Name = "pnl_Bulk_Out_Hour";
            this.pnl_Bulk_Out_Hour.Size = new System.Drawing.Size( 94, 31 );
            this.pnl_Bulk_Out_Hour.TabIndex = 14;
            this.pnl_Bulk_Out_Hour.Tag = "PANEL";
            // 
            // cmb_Bulk_Out_Hour
            // 
            this.cmb_Bulk_Out_Hour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Bulk_Out_Hour.Font = new System.Drawing.Font( "ＭＳ Ｐゴシック", 9.75F );
            this.cmb_Bulk_Out_Hour.FormattingEnabled = true;
            this.cmb_Bulk_Out_Hour.IntegralHeight = false;
            this.cmb_Bulk_Out_Hour.Location = new System.Drawing.Point( 15, 4 );
            this.cmb_Bulk_Out_Hour.Name = "cmb_Bulk_Out_Hour";
            this.cmb_Bulk_Out_Hour.Size = new System.Drawing.Size( 64, 21 );
            this.cmb_Bulk_Out_Hour.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.BackColor = global::Lorvolin.Bus.AdminConsole.PropEditor.MainApp.TitleColor;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point( 0, 35 );
            this.label5.Margin = new System.Windows.Forms.Padding( 1 );
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding( 10, 0, 5, 0 );
            this.label5.Size = new System.Drawing.Size( 63, 29 );
            this.label5.TabIndex = 1;
            this.label5.Tag = "LABEL";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_Bulk_In_Minute
            // 
            this.pnl_Bulk_In_Minute.BackColor = global::Lorvolin.Bus.AdminConsole.PropEditor.MainApp.SettingColor;
            this.pnl_Bulk_In_Minute.Controls.Add( this.cmb_Bulk_In_Minute );
            this.pnl_Bulk_In_Minute.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.pnl_Bulk_In_Minute.Location = new System.Drawing.Point( 471, 65 );
            this.pnl_Bulk_In_Minute.Margin = new System.Windows.Forms.Padding( 1 );
            this.pnl_Bulk_In_Minute.Name = "pnl_Bulk_In_Minute";
            this.pnl_Bulk_In_Minute.Size = new System.Drawing.Size( 94, 31 );
            this.pnl_Bulk_In_Minute.TabIndex = 10;
            this.pnl_Bulk_In_Minute.Tag = "PANEL";
            // 
            // cmb_Bulk_In_Minute
            // 
            this.cmb_Bulk_In_Minute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Bulk_In_Minute.Font = new System.Drawing.Font( "ＭＳ Ｐゴシック", 9.75F );
            this.cmb_Bulk_In_Minute.FormattingEnabled = true;
            this.cmb_Bulk_In_Minute.IntegralHeight = false;
            this.cmb_Bulk_In_Minute.Location = new System.Drawing.Point( 15, 4 );
            this.cmb_Bulk_In_Minute.Name = "cmb_Bulk_In_Minute";
            this.cmb_Bulk_In_Minute.Size = new System.Drawing.Size( 64, 21 );
            this.cmb_Bulk_In_Minute.TabIndex = 0;
            // 
            // pnl_Bulk_In_DayOfWeek
            // 
            this.pnl_Bulk_In_DayOfWeek.BackColor = global::Lorvolin.Bus.AdminConsole.PropEditor.MainApp.SettingColor;
            this.pnl_Bulk_In_DayOfWeek.Controls.Add( this.cmb_Bulk_In_DayOfWeek );
            this.pnl_Bulk_In_DayOfWeek.Controls.Add( this.cmb_Bulk_In_Week );
            this.pnl_Bulk_In_DayOfWeek.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.pnl_Bulk_In_DayOfWeek.Location = new System.Drawing.Point( 155, 65 );
            this.pnl_Bulk_In_DayOfWeek.Margin = new System.Windows.Forms.Padding( 1 );
            this.pnl_Bulk_In_DayOfWeek.Name = "pnl_Bulk_In_DayOfWeek";
            this.pnl_Bulk_In_DayOfWeek.Size = new System.Drawing.Size( 220, 31 );
            this.pnl_Bulk_In_DayOfWeek.TabIndex = 8;
            this.pnl_Bulk_In_DayOfWeek.Tag = "PANEL";
            // 
            // cmb_Bulk_In_DayOfWeek
            // 
            this.cmb_Bulk_In_DayOfWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Bulk_In_DayOfWeek.Font = new System.Drawing.Font( "ＭＳ Ｐゴシック", 9.75F );
            this.cmb_Bulk_In_DayOfWeek.FormattingEnabled = true;
            this.cmb_Bulk_In_DayOfWeek.IntegralHeight = false;
            this.cmb_Bulk_In_DayOfWeek.Location = new System.Drawing.Point( 109, 4 );
            this.cmb_Bulk_In_DayOfWeek.Name = "cmb_Bulk_In_DayOfWeek";
            this.cmb_Bulk_In_DayOfWeek.Size = new System.Drawing.Size( 100, 21 );
            this.cmb_Bulk_In_DayOfWeek.TabIndex = 1;
            // 
            // cmb_Bulk_In_Week
            // 
            this.cmb_Bulk_In_Week.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Bulk_In_Week.Font = new System.Drawing.Font( "ＭＳ Ｐゴシック", 9.75F );
            this.cmb_Bulk_In_Week.FormattingEnabled = true;
            this.cmb_Bulk_In_Week.IntegralHeight = false;
            this.cmb_Bulk_In_Week.Location = new System.Drawing.Point( 9, 4 );
            this.cmb_Bulk_In_Week.Name = "cmb_Bulk_In_Week";
            this.cmb_Bulk_In_Week.Size = new System.Drawing.Size( 95, 21 );
            this.cmb_Bulk_In_Week.TabIndex = 0;
            // 
            // pnl_Bulk_In_Hour
            // 
            this.pnl_Bulk_In_Hour.BackColor = global::Lorvolin.Bus.AdminConsole.PropEditor.MainApp.SettingColor;
            this.pnl_Bulk_In_Hour.Controls.Add( this.cmb_Bulk_In_Hour );
            this.pnl_Bulk_In_Hour.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.pnl_Bulk_In_Hour.Location = new System.Drawing.Point( 376, 65 );
            this.pnl_Bulk_In_Hour.Margin = new System.Windows.Forms.Padding( 1 );
            this.pnl_Bulk_In_Hour.Name = "pnl_Bulk_In_Hour";
            this.pnl_Bulk_In_Hour.Size = new System.Drawing.Size( 94, 31 );
            this.pnl_Bulk_In_Hour.TabIndex = 9;
            this.pnl_Bulk_In_Hour.Tag = "PANEL";
            // 
            // cmb_Bulk_In_Hour
            // 
            this.cmb_Bulk_In_Hour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Bulk_In_Hour.Font = new System.Drawing.Font( "ＭＳ Ｐゴシック", 9.75F );
            this.cmb_Bulk_In_Hour.FormattingEnabled = true;
            this.cmb_Bulk_In_Hour.IntegralHeight = false;
            this.cmb_Bulk_In_Hour.Location = new System.Drawing.Point( 15, 4 );
            this.cmb_Bulk_In_Hour.Name = "cmb_Bulk_In_Hour";
            this.cmb_Bulk_In_Hour.Size = new System.Drawing.Size( 64, 21 );
            this.cmb_Bulk_In_Hour.TabIndex = 0;
            // 
            // pnl_Bulk_Out_Month
            // 
            this.pnl_Bulk_Out_Month.BackColor = global::Lorvolin.Bus.AdminConsole.PropEditor.MainApp.SettingColor;
            this.pnl_Bulk_Out_Month.Controls.Add( this.cmb_Bulk_Out_Month );
            this.pnl_Bulk_Out_Month.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.pnl_Bulk_Out_Month.Location = new System.Drawing.Point( 64, 97 );
            this.pnl_Bulk_Out_Month.Margin = new System.Windows.Forms.Padding( 1 );
            this.pnl_Bulk_Out_Month.Name = "pnl_Bulk_Out_Month";
            this.pnl_Bulk_Out_Month.Size = new System.Drawing.Size( 90, 31 );
            this.pnl_Bulk_Out_Month.TabIndex = 12;
            this.pnl_Bulk_Out_Month.Tag = "PANEL";
            // 
            // cmb_Bulk_Out_Month
            // 
            this.cmb_Bulk_Out_Month.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Bulk_Out_Month.Font = new System.Drawing.Font( "ＭＳ Ｐゴシック", 9.75F );
            this.cmb_Bulk_Out_Month.FormattingEnabled = true;
            this.cmb_Bulk_Out_Month.IntegralHeight = false;
            this.cmb_Bulk_Out_Month.Location = new System.Drawing.Point( 15, 4 );
            this.cmb_Bulk_Out_Month.Name = "cmb_Bulk_Out_Month";
            this.cmb_Bulk_Out_Month.Size = new System.Drawing.Size( 60, 21 );
            this.cmb_Bulk_Out_Month.TabIndex = 0;
            // 
            // lbl_Bulk_Minute
            // 
            this.lbl_Bulk_Minute.BackColor = global::Lorvolin.Bus.AdminConsole.PropEditor.MainApp.TitleColor;
            this.lbl_Bulk_Minute.ForeColor = System.Drawing.Color.White;
            this.lbl_Bulk_Minute.Location = new System.Drawing.Point( 471, 35 );
            this.lbl_Bulk_Minute.Margin = new System.Windows.Forms.Padding( 1 );
            this.lbl_Bulk_Minute.Name = "lbl_Bulk_Minute";
            this.lbl_Bulk_Minute.Size = new System.Drawing.Size( 94, 29 );
            this.lbl_Bulk_Minute.TabIndex = 5;
            this.lbl_Bulk_Minute.Tag = "LABEL";
            this.lbl_Bulk_Minute.Text = "分";
            this.lbl_Bulk_Minute.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Bulk_DayOfWeek
            // 
            this.lbl_Bulk_DayOfWeek.BackColor = global::Lorvolin.Bus.AdminConsole.PropEditor.MainApp.TitleColor;
            this.lbl_Bulk_DayOfWeek.ForeColor = System.Drawing.Color.White;
            this.lbl_Bulk_DayOfWeek.Location = new System.Drawing.Point( 155, 35 );
            this.lbl_Bulk_DayOfWeek.Margin = new System.Windows.Forms.Padding( 1 );
            this.lbl_Bulk_DayOfWeek.Name = "lbl_Bulk_DayOfWeek";
            this.lbl_Bulk_DayOfWeek.Size = new System.Drawing.Size( 220, 29 );
            this.lbl_Bulk_DayOfWeek.TabIndex = 3;
            this.lbl_Bulk_DayOfWeek.Tag = "LABEL";
            this.lbl_Bulk_DayOfWeek.Text = "曜日";
            this.lbl_Bulk_DayOfWeek.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Bulk_Hour
            // 
            this.lbl_Bulk_Hour.BackColor = global::Lorvolin.Bus.AdminConsole.PropEditor.MainApp.TitleColor;
            this.lbl_Bulk_Hour.ForeColor = System.Drawing.Color.White;
            this.lbl_Bulk_Hour.Location = new System.Drawing.Point( 376, 35 );
            this.lbl_Bulk_Hour.Margin = new System.Windows.Forms.Padding( 1 );
            this.lbl_Bulk_Hour.Name = "lbl_Bulk_Hour";
            this.lbl_Bulk_Hour.Size = new System.Drawing.Size( 94, 29 );
            this.lbl_Bulk_Hour.TabIndex = 4;
            this.lbl_Bulk_Hour.Tag = "LABEL";
            this.lbl_Bulk_Hour.Text = "時";
            this.lbl_Bulk_Hour.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Bulk_Out
            // 
            this.lbl_Bulk_Out.BackColor = global::Lorvolin.Bus.AdminConsole.PropEditor.MainApp.TitleColor;
            this.lbl_Bulk_Out.ForeColor = System.Drawing.Color.White;
            this.lbl_Bulk_Out.Location = new System.Drawing.Point( 0, 97 );
            this.lbl_Bulk_Out.Margin = new System.Windows.Forms.Padding( 1 );
            this.lbl_Bulk_Out.Name = "lbl_Bulk_Out";
            this.lbl_Bulk_Out.Padding = new System.Windows.Forms.Padding( 10, 0, 5, 0 );
            this.lbl_Bulk_Out.Size = new System.Drawing.Size( 63, 31 );
            this.lbl_Bulk_Out.TabIndex = 11;
            this.lbl_Bulk_Out.Tag = "LABEL";
            this.lbl_Bulk_Out.Text = "OUT";
            this.lbl_Bulk_Out.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Bulk_Month
            // 
            this.lbl_Bulk_Month.BackColor = global::Lorvolin.Bus.AdminConsole.PropEditor.MainApp.TitleColor;
            this.lbl_Bulk_Month.ForeColor = System.Drawing.Color.White;
            this.lbl_Bulk_Month.Location = new System.Drawing.Point( 64, 35 );
            this.lbl_Bulk_Month.Margin = new System.Windows.Forms.Padding( 1 );
            this.lbl_Bulk_Month.Name = "lbl_Bulk_Month";
            this.lbl_Bulk_Month.Size = new System.Drawing.Size( 90, 29 );
            this.lbl_Bulk_Month.TabIndex = 2;
            this.lbl_Bulk_Month.Tag = "LABEL";
            this.lbl_Bulk_Month.Text = "月";
            this.lbl_Bulk_Month.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_Bulk_In_Month
            // 
            this.pnl_Bulk_In_Month.BackColor = global::Lorvolin.Bus.AdminConsole.PropEditor.MainApp.SettingColor;
            this.pnl_Bulk_In_Month.Controls.Add( this.cmb_Bulk_In_Month );
            this.pnl_Bulk_In_Month.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.pnl_Bulk_In_Month.Location = new System.Drawing.Point( 64, 65 );
            this.pnl_Bulk_In_Month.Margin = new System.Windows.Forms.Padding( 1 );
            this.pnl_Bulk_In_Month.Name = "pnl_Bulk_In_Month";
            this.pnl_Bulk_In_Month.Size = new System.Drawing.Size( 90, 31 );
            this.pnl_Bulk_In_Month.TabIndex = 7;
            this.pnl_Bulk_In_Month.Tag = "PANEL";
            // 
            // cmb_Bulk_In_Month
            // 
            this.cmb_Bulk_In_Month.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Bulk_In_Month.Font = new System.Drawing.Font( "ＭＳ Ｐゴシック", 9.75F );
            this.cmb_Bulk_In_Month.FormattingEnabled = true;
            this.cmb_Bulk_In_Month.IntegralHeight = false;
            this.cmb_Bulk_In_Month.Location = new System.Drawing.Point( 15, 4 );
            this.cmb_Bulk_In_Month.Name = "cmb_Bulk_In_Month";
            this.cmb_Bulk_In_Month.Size = new System.Drawing.Size( 60, 21 );
            this.cmb_Bulk_In_Month.TabIndex = 0;
            // 
            // lbl_Bulk_In
            // 
            this.lbl_Bulk_In.BackColor = global::Lorvolin.Bus.AdminConsole.PropEditor.MainApp.TitleColor;
            this.lbl_Bulk_In.ForeColor = System.Drawing.Color.White;
            this.lbl_Bulk_In.Location = new System.Drawing.Point( 0, 65 );
            this.lbl_Bulk_In.Margin = new System.Windows.Forms.Padding( 1 );
            this.lbl_Bulk_In.Name = "lbl_Bulk_In";
            this.lbl_Bulk_In.Padding = new System.Windows.Forms.Padding( 10, 0, 5, 0 );
            this.lbl_Bulk_In.Size = new System.Drawing.Size( 63, 31 );
            this.lbl_Bulk_In.TabIndex = 6;
            this.lbl_Bulk_In.Tag = "LABEL";
            this.lbl_Bulk_In.Text = "IN";
            this.lbl_Bulk_In.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelBulkSetInfo
            // 
            this.labelBulkSetInfo.BackColor = global::Lorvolin.Bus.AdminConsole.PropEditor.MainApp.TitleColor;
            this.labelBulkSetInfo.ForeColor = System.Drawing.Color.White;
            this.labelBulkSetInfo.Location = new System.Drawing.Point( 0, 2 );
            this.labelBulkSetInfo.Name = "labelBulkSetInfo";
            this.labelBulkSetInfo.Padding = new System.Windows.Forms.Padding( 5, 0, 5, 0 );
            this.labelBulkSetInfo.Size = new System.Drawing.Size( 675, 32 );
            this.labelBulkSetInfo.TabIndex = 0;
            this.labelBulkSetInfo.Text = "※以下でIn/Outを設定し、[更新]ボタンをクリックすると、上記の表を一括更新できます。";
            this.labelBulkSetInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PageRecBasTime
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = global::Lorvolin.Bus.AdminConsole.PropEditor.MainApp.BaseColor;
            this.Controls.Add( this.panelSummerTimeList );
            this.Controls.Add( this.panelDateFormat );
            this.Controls.Add( this.panelTimeZone );
            this.Controls.Add( this.panelSumtimeBulkSet );
            this.Controls.Add( this.panelSummerTime );
            this.Controls.Add( this.panelAdjustHour );
            this.Controls.Add( this.panelAutoAdjustTime );
            this.Controls.Add( this.panelTimeFormat );
            this.Font = new System.Drawing.Font( "ＭＳ Ｐゴシック", 9.75F );
            this.Name = "PageRecBasTime";
            this.Load += new System.EventHandler( this.PageRecBasTime_Load );
            this.panelTimeFormat.ResumeLayout( false );
            this.panelTimeFormat.PerformLayout();
            this.panelDateFormat.ResumeLayout( false );
            this.panelAdjustHour.ResumeLayout( false );
            this.panelSummerTime.ResumeLayout( false );
            this.panelSummerTime.PerformLayout();
            this.panelAutoAdjustTime.ResumeLayout( false );
            this.panelTimeZone.ResumeLayout( false );
            this.panelSummerTimeList.ResumeLayout( false );
            this.panelSumtimeBulkSet.ResumeLayout( false );
            this.pnl_Bulk_Update.ResumeLayout( false );
            this.pnl_Bulk_Out_Minute.ResumeLayout( false );
            this.pnl_Bulk_Out_DayOfWeek.ResumeLayout( false );
            this.pnl_Bulk_Out_Hour.ResumeLayout( false );
            this.pnl_Bulk_In_Minute.ResumeLayout( false );
            this.pnl_Bulk_In_DayOfWeek.ResumeLayout( false );
            this.pnl_Bulk_In_Hour.ResumeLayout( false );
            this.pnl_Bulk_Out_Month.ResumeLayout( false );
            this.pnl_Bulk_In_Month.ResumeLayout( false );
            this.ResumeLayout( false );

        }

        #endregion
    }
}
