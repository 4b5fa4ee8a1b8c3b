namespace Lorvolin.Bus.AdminConsole.PropEditor
{
    partial class MainForm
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
            this.menuMain = new System.Windows.Forms.MenuStrip();
            this.menuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDownload = new System.Windows.Forms.ToolStripMenuItem();
            this.menuUpload = new System.Windows.Forms.ToolStripMenuItem();
            this.panelPage = new System.Windows.Forms.Panel();
            this.menuMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuMain
            // 
            this.menuMain.BackColor = global::Lorvolin.Bus.AdminConsole.PropEditor.MainApp.MenuBaseColor;
            this.menuMain.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.menuSave,
            this.menuDownload,
            this.menuUpload} );
            this.menuMain.Location = new System.Drawing.Point( 0, 0 );
            this.menuMain.Name = "menuMain";
            this.menuMain.Size = new System.Drawing.Size( 720, 24 );
            this.menuMain.TabIndex = 0;
            // 
            // menuSave
            // 
            this.menuSave.Name = "menuSave";
            this.menuSave.Text = "保存";
            this.menuSave.Click += new System.EventHandler( this.menuSave_Click );
            // 
            // menuDownload
            // 
            this.menuDownload.Name = "menuDownload";
            this.menuDownload.Text = "ダウンロード";
            this.menuDownload.Click += new System.EventHandler( this.menuDownload_Click );
            // 
            // menuUpload
            // 
            this.menuUpload.Name = "menuUpload";
            this.menuUpload.Text = "アップロード";
            this.menuUpload.Click += new System.EventHandler( this.menuUpload_Click );
            // 
            // panelPage
            // 
            this.panelPage.AutoScroll = true;
            this.panelPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPage.Location = new System.Drawing.Point( 0, 24 );
            this.panelPage.Name = "panelPage";
            this.panelPage.Size = new System.Drawing.Size( 720, 610 );
            this.panelPage.TabIndex = 1;
            // 
            // MainForm
            // 
            this.BackColor = global::Lorvolin.Bus.AdminConsole.PropEditor.MainApp.BackgroundColor;
            this.ClientSize = new System.Drawing.Size( 720, 634 );
            this.Controls.Add( this.panelPage );
            this.Controls.Add( this.menuMain );
            this.MainMenuStrip = this.menuMain;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PropEditor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.MainForm_FormClosing );
            this.menuMain.ResumeLayout( false );
            this.menuMain.PerformLayout();
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuMain;
        private System.Windows.Forms.ToolStripMenuItem menuSave;
        private System.Windows.Forms.ToolStripMenuItem menuDownload;
        private System.Windows.Forms.ToolStripMenuItem menuUpload;
        private System.Windows.Forms.Panel panelPage;
    }
}
