/*
 * Hosts the game in a main browser tab and opens new-window requests as extra closable tabs, each
 * with its own browser and a toolbar of back, refresh, close, copy-address and screenshot buttons.
 * Requests raised through the StartNewWindow event of any browser are cancelled and routed to
 * AddNewTab, which picks a tab title and icon from the requested address. The toolbar handlers do
 * not know which tab they belong to; they act on the selected tab, which is the one whose toolbar
 * is visible. The tab at index 0 is the designer's game tab and a double-click never closes it.
 * F12 hides the form and a tray-icon double-click shows it again.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Lib.Interface;
using System;
using MiriTra.Properties;
using System.Web;

namespace MiriTra
{
    public partial class Client : Form
    {
        /// <summary>
        /// Created and wired in InitializeComponent as the game tab's browser; CaptureScreen always
        /// measures this browser, not the one in the selected tab.
        /// </summary>
        public ExtendedWebBrowser webBrowser;

        public Client()
        {
            // Must run first: every control field is null until it returns, and the lines below
            // overwrite texts the designer set.
            InitializeComponent();
            // ToolStripManager.Renderer is static, so this renderer applies to every tool strip in
            // the application, including those AddNewTab builds later.
            ToolStripManager.Renderer = new Office2007Renderer();
            
            tabPage1.Text = "Игра";
            Text = "LegendWorld";
            toolStripButtonScreen.Image = Lib.Resource.camera;
            notifyIcon.Text = "LegendWorld.";
        }

        private void tabControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Index 0 is the game tab; double-clicking it does nothing, so the main browser is
            // never removed this way.
            if (tabControl.SelectedIndex != 0)
            {
                var tab = tabControl.SelectedTab;
                tabControl.Controls.Remove(tabControl.SelectedTab);
                // Disposing the removed page also disposes its child browser and toolbar.
                tab.Dispose();
            }
        }

        private void webBrowser_NewWindow(object sender, BrowserExtendedNavigatingEventArgs e)
        {
            // Cancelling stops a separate window from opening; the address opens as a new,
            // selected tab instead. Tab browsers get this same handler, so windows requested from
            // tabs also become tabs.
            e.Cancel = true;
            AddNewTab(e.Url.OriginalString, false);
            
        }

        private void webBrowser_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // F12 hides the whole form. Double-clicking the tray icon shows it again.
            if (e.KeyCode == Keys.F12)
                HideToTray();
        }

        /// <summary>
        /// Builds a tab with a browser and a toolbar. The title and icon come from the first
        /// matching substring in the order below. With start true the tab is added without being
        /// selected; all its callers pass false.
        /// </summary>
        public void AddNewTab(string url, bool start)
        {
            var TP = new TabPage();
            if (url.Contains("pinfo.php?"))
            {
                // Reads the "p" query parameter, wherever it stands, decoded as windows-1251, so
                // "pinfo.php?p=Abc" gives "Персонаж Abc".
                TP.Text = "Персонаж " + HttpUtility.ParseQueryString(url.Substring(url.IndexOf('?')), System.Text.Encoding.GetEncoding("windows-1251"))["p"];
                // This index is replaced by 0 further down, when the private button is added for
                // character pages.
                TP.ImageIndex = 2;
            }
            else if (url.Contains("logs.php?"))
            {
                // Same parsing as for characters but with the fid parameter: "logs.php?fid=42"
                // gives "Лог боя № 42"; if fid is absent the indexer returns null and only the
                // prefix remains.
                TP.Text = "Лог боя № " + HttpUtility.ParseQueryString(url.Substring(url.IndexOf('?')), System.Text.Encoding.GetEncoding("windows-1251"))["fid"];
                TP.ImageIndex = 4;
            }
            else if (url.Contains("legendworld.ru/forum"))
            {
                TP.Text = "Форум Игры";
                TP.ImageIndex = 16;
            }
            else if (url.Contains("world.jpg"))
            {
                TP.Text = "Карта Мира";
                TP.ImageIndex = 5;
            }
            else
            {
                // Unmatched addresses use the whole address as the tab title.
                TP.Text = url;
                TP.ImageIndex = 11;
            }

            // Tag keeps the requested address with the bare host rewritten to its www form;
            // btnSaveUrl_Click copies it while the browser's Url is still null. new Uri throws for
            // a relative or malformed string, so callers must pass an absolute address.
            var webbr = new ExtendedWebBrowser { Tag = url.Replace("http://legendworld.ru/", "http://www.legendworld.ru/"), Url = new Uri(url), ScriptErrorsSuppressed = true, Dock = DockStyle.Fill };
            webbr.PreviewKeyDown += webBrowser_PreviewKeyDown;
            webbr.StartNewWindow += webBrowser_NewWindow;
            // Only tab browsers get this handler; navigation in the game browser leaves the status
            // text alone.
            webbr.Navigated += webbr_Navigated;

            var tStrip = new ToolStrip();
            tStrip.AutoSize = true;
            tStrip.Dock = DockStyle.Top;

            var btnGoBack = new ToolStripButton("Назад");
            btnGoBack.Click += btnGoBack_Click;
            btnGoBack.Image = Lib.Resource.arrow_left;

            var btnRefresh = new ToolStripButton("Обновить");
            btnRefresh.Click += btnRefresh_Click;
            btnRefresh.ImageScaling = ToolStripItemImageScaling.None;
            btnRefresh.Image = Lib.Resource.arrow_refresh;


            var btnClose = new ToolStripButton("Закрыть");
            btnClose.Click += btnClose_Click;
            btnClose.Image = Lib.Resource.cross;
            btnClose.ImageScaling = ToolStripItemImageScaling.None;

            var Separator = new ToolStripSeparator();

            var btnPrivate = new ToolStripButton("В приват");
            btnPrivate.Image = Lib.Resource._private;
            btnPrivate.ImageScaling = ToolStripItemImageScaling.None;

            var Separator2 = new ToolStripSeparator();

            var btnSaveUrl = new ToolStripButton("Копировать адрес");
            btnSaveUrl.ToolTipText = "Копировать адрес";
            btnSaveUrl.Click += btnSaveUrl_Click;
            btnSaveUrl.ImageScaling = ToolStripItemImageScaling.None;
            btnSaveUrl.Image = Lib.Resource.world;

            var Separator3 = new ToolStripSeparator();

            var btnScreen = new ToolStripButton("Скриншот");
            btnScreen.ToolTipText = "Скриншот текущей вкладки";
            btnScreen.Click += btnScreen_Click;
            btnScreen.Image = Lib.Resource.camera;
            btnScreen.ImageScaling = ToolStripItemImageScaling.None;

            tStrip.Items.Add(btnGoBack);
            tStrip.Items.Add(btnRefresh);
            tStrip.Items.Add(btnClose);
            tStrip.Items.Add(Separator);
            // Checked again because the private button is only for character pages; for them the
            // icon becomes index 0 (color.png), overriding the earlier 2.
            if (url.Contains("pinfo.php?"))
            {
                tStrip.Items.Add(btnPrivate);
                tStrip.Items.Add(Separator2);
                TP.ImageIndex = 0;
            }
            tStrip.Items.Add(btnSaveUrl);
            tStrip.Items.Add(Separator3);
            tStrip.Items.Add(btnScreen);
            // The browser is added before the toolbar so that docking places the toolbar along the
            // top edge and the browser fills what is left.
            TP.Controls.Add(webbr);
            TP.Controls.Add(tStrip);
            tabControl.Controls.Add(TP);
            // Controls.Add appends, so TabCount - 1 is the page just added.
            if (!start)
            {
                tabControl.SelectedIndex = tabControl.TabCount - 1;
            }
        }

        private void btnSaveUrl_Click(object sender, EventArgs e)
        {
            // Copies the selected tab's current address, falling back to the Tag set in AddNewTab
            // before the first navigation has given the browser a Url.
            foreach (Control cl in tabControl.SelectedTab.Controls)
            {
                if (cl is WebBrowser)
                {
                    try
                    {
                        var wb = cl as WebBrowser;
                        if (wb.Url == null)
                        {
                            Clipboard.Clear();
                            Clipboard.SetText(wb.Tag.ToString());
                        }
                        else
                        {
                            Clipboard.Clear();
                            Clipboard.SetText(wb.Url.ToString());
                        }
                    }
                    catch (Exception) 
                    {
                        // Any failure in the try block, such as a null Tag or the clipboard being
                        // unavailable, ends here as an informational message.
                        MessageBox.Show("Подождите, ссылка странички пока неизвестна", "MiriTra", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Disposes the selected tab's browser and toolbar, then removes the page itself.
            foreach (Control cl in tabControl.SelectedTab.Controls)
            {
                if (cl is WebBrowser)
                {
                    cl.Dispose();
                }

                if (cl is ToolStrip)
                {
                    cl.Dispose();
                }
            }
            tabControl.Controls.Remove(tabControl.SelectedTab);
        }

        void webbr_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            // Clears the status text each time a tab browser finishes navigating.
            if (e != null)
            {
                if (sender is WebBrowser)
                {
                    statusTextLabel.Text = "";
                }
            }
        }

        private void btnScreen_Click(object sender, EventArgs e)
        {
            CaptureScreen();
        }

        private void CaptureScreen()
        {
            // The bitmap takes the game browser's size whichever tab is selected.
            var bmp = new System.Drawing.Bitmap(webBrowser.Width, webBrowser.Height);

            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bmp);
            // CopyFromScreen takes the pixels currently on screen at that browser's position, so
            // anything drawn over that area, such as another tab's content or another window, is
            // captured too. Capturing before the save dialog opens keeps the dialog out of the
            // picture.
            g.CopyFromScreen(webBrowser.PointToScreen(new System.Drawing.Point(0, 0)), new System.Drawing.Point(0, 0), new System.Drawing.Size(webBrowser.Width, webBrowser.Height));
            g.Dispose();

            // The image is written as JPEG whatever file name or filter is chosen; cancelling just
            // discards it.
            if (saveDialog.ShowDialog() == DialogResult.OK)
                bmp.Save(saveDialog.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);

            bmp.Dispose();
        }

        private void btnGoBack_Click(object sender, EventArgs e)
        {
            foreach (Control cl in tabControl.SelectedTab.Controls)
            {
                if (cl is WebBrowser)
                {
                    var wb = cl as WebBrowser;
                    wb.GoBack();
                }
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            foreach (Control cl in tabControl.SelectedTab.Controls)
            {
                if (cl is WebBrowser)
                {
                    var wb = cl as WebBrowser;
                    wb.Refresh();
                }
            }
        }

        #region HideToTray
        private void HideToTray()
        {
            // Only hides the form; the designer leaves the tray icon visible, and its double-click
            // handler brings the form back.
            Hide();
        }

        #endregion

        private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
             // Shows the form hidden by F12.
             Show();
        }

        private void toolStripButtonScreen_Click(object sender, EventArgs e)
        {
            CaptureScreen();
        }

        private void textBoxNavigate_MouseEnter(object sender, EventArgs e)
        {
        }

        private void textBoxNavigate_MouseLeave(object sender, EventArgs e)
        {
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void картаМираToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void AboutCL_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Персонаж: Player\nICQ: 000000000\ne-mail:author@example.com\n© 2010", "О клиенте...", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void форумToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The address contains the forum path, so AddNewTab titles the tab "Форум Игры" with
            // icon 16 (newspaper--pencil.png).
            AddNewTab("http://legendworld.ru/forum/", false);
        }

        private void картаToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Matches the world.jpg branch: title "Карта Мира", icon 5 (globe_16.png), with the
            // browser showing the image directly.
            AddNewTab("http://legendworld.ru/image/world.jpg",false);
        }
    }
}
