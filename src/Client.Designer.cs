namespace MiriTra
{
    partial class Client
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Client));
            menuStrip = new System.Windows.Forms.MenuStrip();
            функцииToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            форумToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            картаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            AboutCL = new System.Windows.Forms.ToolStripMenuItem();
            statusStrip = new System.Windows.Forms.StatusStrip();
            statusTextLabel = new System.Windows.Forms.ToolStripStatusLabel();
            toolStrip = new System.Windows.Forms.ToolStrip();
            toolStripButtonScreen = new System.Windows.Forms.ToolStripButton();
            tabControl = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            webBrowser = new ExtendedWebBrowser();
            ToolImage = new System.Windows.Forms.ImageList(components);
            saveDialog = new System.Windows.Forms.SaveFileDialog();
            notifyIcon = new System.Windows.Forms.NotifyIcon(components);
            menuStrip.SuspendLayout();
            statusStrip.SuspendLayout();
            toolStrip.SuspendLayout();
            tabControl.SuspendLayout();
            tabPage1.SuspendLayout();
            SuspendLayout();
            // 
            // menuStrip
            // 
            menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                функцииToolStripMenuItem,
                AboutCL});
            menuStrip.Location = new System.Drawing.Point(0, 0);
            menuStrip.Name = "menuStrip";
            menuStrip.Size = new System.Drawing.Size(794, 24);
            menuStrip.TabIndex = 0;
            menuStrip.Text = "menuStrip1";
            // 
            // функцииToolStripMenuItem
            // 
            функцииToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                форумToolStripMenuItem,
                картаToolStripMenuItem});
            функцииToolStripMenuItem.Name = "функцииToolStripMenuItem";
            функцииToolStripMenuItem.Size = new System.Drawing.Size(63, 20);
            функцииToolStripMenuItem.Text = "Функции";
            // 
            // форумToolStripMenuItem
            // 
            форумToolStripMenuItem.Image = Properties.Resources.text_dropcaps;
            форумToolStripMenuItem.Name = "форумToolStripMenuItem";
            форумToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            форумToolStripMenuItem.Text = "Форум";
            форумToolStripMenuItem.Click += форумToolStripMenuItem_Click;
            // 
            // картаToolStripMenuItem
            // 
            картаToolStripMenuItem.Image = Properties.Resources.globe_16;
            картаToolStripMenuItem.Name = "картаToolStripMenuItem";
            картаToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            картаToolStripMenuItem.Text = "Карта";
            картаToolStripMenuItem.Click += картаToolStripMenuItem_Click;
            // 
            // AboutCL
            // 
            AboutCL.Name = "AboutCL";
            AboutCL.Size = new System.Drawing.Size(84, 20);
            AboutCL.Text = "О клиенте...";
            AboutCL.Click += AboutCL_Click;
            // 
            // statusStrip
            // 
            statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                statusTextLabel});
            statusStrip.Location = new System.Drawing.Point(0, 397);
            statusStrip.Name = "statusStrip";
            statusStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            statusStrip.Size = new System.Drawing.Size(794, 22);
            statusStrip.TabIndex = 1;
            statusStrip.Text = "statusStrip1";
            // 
            // statusTextLabel
            // 
            statusTextLabel.Name = "statusTextLabel";
            statusTextLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStrip
            // 
            toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                toolStripButtonScreen});
            toolStrip.Location = new System.Drawing.Point(0, 24);
            toolStrip.Name = "toolStrip";
            toolStrip.Size = new System.Drawing.Size(794, 25);
            toolStrip.TabIndex = 2;
            toolStrip.Text = "toolStrip1";
            // 
            // toolStripButtonScreen
            // 
            toolStripButtonScreen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButtonScreen.Image = Properties.Resources.camera_black;
            toolStripButtonScreen.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButtonScreen.Name = "toolStripButtonScreen";
            toolStripButtonScreen.Size = new System.Drawing.Size(23, 22);
            toolStripButtonScreen.Text = "Скрин";
            toolStripButtonScreen.Click += toolStripButtonScreen_Click;
            // 
            // tabControl
            // 
            tabControl.Controls.Add(tabPage1);
            tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControl.ImageList = ToolImage;
            tabControl.Location = new System.Drawing.Point(0, 49);
            tabControl.Name = "tabControl";
            tabControl.SelectedIndex = 0;
            tabControl.Size = new System.Drawing.Size(794, 348);
            tabControl.TabIndex = 3;
            tabControl.MouseDoubleClick += tabControl_MouseDoubleClick;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(webBrowser);
            tabPage1.ImageIndex = 0;
            tabPage1.Location = new System.Drawing.Point(4, 23);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(786, 321);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Игра";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // webBrowser
            // 
            webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            webBrowser.Location = new System.Drawing.Point(3, 3);
            webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            webBrowser.Name = "webBrowser";
            webBrowser.ScriptErrorsSuppressed = true;
            webBrowser.Size = new System.Drawing.Size(780, 315);
            webBrowser.TabIndex = 9;
            webBrowser.Url = new System.Uri("http://www.legendworld.ru", System.UriKind.Absolute);
            webBrowser.StartNewWindow += webBrowser_NewWindow;
            webBrowser.PreviewKeyDown += webBrowser_PreviewKeyDown;
            // 
            // ToolImage
            // 
            ToolImage.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("ToolImage.ImageStream");
            ToolImage.TransparentColor = System.Drawing.Color.Transparent;
            ToolImage.Images.SetKeyName(0, "color.png");
            ToolImage.Images.SetKeyName(1, "lifebuoy.png");
            ToolImage.Images.SetKeyName(2, "user-silhouette.png");
            ToolImage.Images.SetKeyName(3, "camera-black.png");
            ToolImage.Images.SetKeyName(4, "agents.ico");
            ToolImage.Images.SetKeyName(5, "globe_16.png");
            ToolImage.Images.SetKeyName(6, "game.png");
            ToolImage.Images.SetKeyName(7, "gear_16.png");
            ToolImage.Images.SetKeyName(8, "page.png");
            ToolImage.Images.SetKeyName(9, "page_2.png");
            ToolImage.Images.SetKeyName(10, "edit-drop-cap.png");
            ToolImage.Images.SetKeyName(11, "medal-red.png");
            ToolImage.Images.SetKeyName(12, "medal-silver.png");
            ToolImage.Images.SetKeyName(13, "medal-silver-red.png");
            ToolImage.Images.SetKeyName(14, "music--minus.png");
            ToolImage.Images.SetKeyName(15, "music--plus.png");
            ToolImage.Images.SetKeyName(16, "newspaper--pencil.png");
            ToolImage.Images.SetKeyName(17, "note.png");
            ToolImage.Images.SetKeyName(18, "award_star_gold.png");
            // 
            // saveDialog
            // 
            saveDialog.Filter = "Скриншоты из игры (*.jpg)|*.jpg|Все файлы (*.*)|*.*";
            // 
            // notifyIcon
            // 
            notifyIcon.Icon = (System.Drawing.Icon)resources.GetObject("notifyIcon.Icon");
            notifyIcon.Text = "AL";
            notifyIcon.Visible = true;
            notifyIcon.MouseDoubleClick += notifyIcon_MouseDoubleClick;
            // 
            // Client
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(794, 419);
            Controls.Add(tabControl);
            Controls.Add(toolStrip);
            Controls.Add(statusStrip);
            Controls.Add(menuStrip);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MainMenuStrip = menuStrip;
            Name = "Client";
            Text = "Legendworld.ru";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            menuStrip.ResumeLayout(false);
            menuStrip.PerformLayout();
            statusStrip.ResumeLayout(false);
            statusStrip.PerformLayout();
            toolStrip.ResumeLayout(false);
            toolStrip.PerformLayout();
            tabControl.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.ToolStripStatusLabel statusTextLabel;
        private System.Windows.Forms.SaveFileDialog saveDialog;
        private System.Windows.Forms.ToolStripMenuItem функцииToolStripMenuItem;
        public System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ToolStripButton toolStripButtonScreen;
        private System.Windows.Forms.ImageList ToolImage;
        private System.Windows.Forms.ToolStripMenuItem AboutCL;
        private System.Windows.Forms.ToolStripMenuItem форумToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem картаToolStripMenuItem;
    }
}
