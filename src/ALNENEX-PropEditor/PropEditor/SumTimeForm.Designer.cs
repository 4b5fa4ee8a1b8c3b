namespace Lorvolin.Bus.AdminConsole.PropEditor
{
    partial class SumTimeForm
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelIn = new System.Windows.Forms.Label();
            this.labelOut = new System.Windows.Forms.Label();
            this.dtpIn = new System.Windows.Forms.DateTimePicker();
            this.dtpOut = new System.Windows.Forms.DateTimePicker();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelIn
            // 
            this.labelIn.BackColor = global::Lorvolin.Bus.AdminConsole.PropEditor.MainApp.TitleColor;
            this.labelIn.ForeColor = System.Drawing.Color.White;
            this.labelIn.Location = new System.Drawing.Point( 12, 12 );
            this.labelIn.Name = "labelIn";
            this.labelIn.Size = new System.Drawing.Size( 80, 23 );
            this.labelIn.TabIndex = 0;
            this.labelIn.Text = "IN";
            this.labelIn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelOut
            // 
            this.labelOut.BackColor = global::Lorvolin.Bus.AdminConsole.PropEditor.MainApp.TitleColor;
            this.labelOut.ForeColor = System.Drawing.Color.White;
            this.labelOut.Location = new System.Drawing.Point( 12, 44 );
            this.labelOut.Name = "labelOut";
            this.labelOut.Size = new System.Drawing.Size( 80, 23 );
            this.labelOut.TabIndex = 2;
            this.labelOut.Text = "OUT";
            this.labelOut.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpIn
            // 
            this.dtpIn.CustomFormat = "yyyy/MM/dd HH:mm";
            this.dtpIn.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpIn.Location = new System.Drawing.Point( 98, 12 );
            this.dtpIn.Name = "dtpIn";
            this.dtpIn.Size = new System.Drawing.Size( 174, 23 );
            this.dtpIn.TabIndex = 1;
            // 
            // dtpOut
            // 
            this.dtpOut.CustomFormat = "yyyy/MM/dd HH:mm";
            this.dtpOut.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOut.Location = new System.Drawing.Point( 98, 44 );
            this.dtpOut.Name = "dtpOut";
            this.dtpOut.Size = new System.Drawing.Size( 174, 23 );
            this.dtpOut.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point( 116, 80 );
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size( 75, 23 );
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler( this.btnOK_Click );
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point( 197, 80 );
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size( 75, 23 );
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "キャンセル";
            // 
            // SumTimeForm
            // 
            this.AcceptButton = this.btnOK;
            this.BackColor = global::Lorvolin.Bus.AdminConsole.PropEditor.MainApp.SettingColor;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size( 284, 115 );
            this.Controls.Add( this.labelIn );
            this.Controls.Add( this.dtpIn );
            this.Controls.Add( this.labelOut );
            this.Controls.Add( this.dtpOut );
            this.Controls.Add( this.btnOK );
            this.Controls.Add( this.btnCancel );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SumTimeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "サマータイム切り替え設定";
            this.Load += new System.EventHandler( this.SumTimeForm_Load );
            this.ResumeLayout( false );

        }

        #endregion

        private System.Windows.Forms.Label labelIn;
        private System.Windows.Forms.Label labelOut;
        private System.Windows.Forms.DateTimePicker dtpIn;
        private System.Windows.Forms.DateTimePicker dtpOut;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
