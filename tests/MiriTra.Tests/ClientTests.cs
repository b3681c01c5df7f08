/*
 * xUnit tests that drive the Client form directly, with no page loaded, and assert the captions,
 * tabs, toolbars and dialogs a user would see. Helpers reach the form through its public controls.
 * Where WinForms hides the hook, they use reflection on non-public members: OnPreviewKeyDown and
 * OnMouseDoubleClick fake input, and the saveDialog and msgbox_text fields are set or read.
 * NewWindow plays the engine by calling a fresh WebBrowserExtendedEvents sink on the game browser.
 * Answer closes modal dialogs from a timer, so calls that block on a dialog can return. Each test
 * creates and disposes its own Client.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Lib.Interface;
using Xunit;

namespace MiriTra.Tests
{
    public class ClientTests
    {
        /// <summary>
        /// Non-public instance members, the only kind that the reflection helpers look up.
        /// </summary>
        private const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;

        [Fact]
        public void ClientStartsWithGameTabMenusAndTray()
        {
            using (var client = new Client())
            {
                Assert.Equal("LegendWorld", client.Text);
                Assert.Equal("Игра", Tabs(client).TabPages[0].Text);
                Assert.IsType<ExtendedWebBrowser>(Tabs(client).TabPages[0].Controls[0]);
                // The game browser exposed as client.webBrowser must be the same control that sits
                // on the first tab.
                Assert.Same(client.webBrowser, Tabs(client).TabPages[0].Controls[0]);
                Assert.Equal(new[] { "Функции", "О клиенте..." }, Texts(client.MainMenuStrip));
                Assert.Equal(new[] { "Форум", "Карта" }, Texts(Functions(client).DropDown));
                Assert.Equal("LegendWorld.", client.notifyIcon.Text);
                Assert.IsType<Office2007Renderer>(ToolStripManager.Renderer);
            }
        }

        [Fact]
        public void NewWindowOpensProfileAsSelectedTabAndCancelsTheWindow()
        {
            using (var client = new Client())
            {
                // True means the client set Cancel, so the engine would open no window of its own.
                Assert.True(NewWindow(client, "http://www.legendworld.ru/pinfo.php?p=%CF%F0%E8"));
                Assert.Equal(2, Tabs(client).TabCount);
                Assert.Equal(1, Tabs(client).SelectedIndex);
                Assert.Equal("Персонаж При", Tabs(client).SelectedTab.Text);
                Assert.Equal(0, Tabs(client).SelectedTab.ImageIndex);
                // The private-message button is expected on this profile tab, and the next test
                // checks that it is missing on a non-profile tab.
                Assert.Contains("В приват", Texts(Toolbar(client)));
            }
        }

        [Fact]
        public void NewTabTitleAndImageFollowTheUrl()
        {
            using (var client = new Client())
            {
                NewWindow(client, "http://www.legendworld.ru/logs.php?fid=123");
                Assert.Equal("Лог боя № 123", Tabs(client).SelectedTab.Text);
                Assert.Equal(4, Tabs(client).SelectedTab.ImageIndex);
                NewWindow(client, "http://legendworld.ru/forum/index.php");
                Assert.Equal("Форум Игры", Tabs(client).SelectedTab.Text);
                Assert.Equal(16, Tabs(client).SelectedTab.ImageIndex);
                NewWindow(client, "http://www.legendworld.ru/image/world.jpg");
                Assert.Equal("Карта Мира", Tabs(client).SelectedTab.Text);
                Assert.Equal(5, Tabs(client).SelectedTab.ImageIndex);
                NewWindow(client, "http://www.legendworld.ru/top.php");
                // A URL that matches none of the known pages becomes the tab title as it stands.
                Assert.Equal("http://www.legendworld.ru/top.php", Tabs(client).SelectedTab.Text);
                Assert.Equal(11, Tabs(client).SelectedTab.ImageIndex);
                Assert.DoesNotContain("В приват", Texts(Toolbar(client)));
            }
        }

        [Fact]
        public void MenuOpensForumAndMapTabsWithTheirToolbar()
        {
            using (var client = new Client())
            {
                Functions(client).DropDownItems[0].PerformClick();
                Assert.Equal("Форум Игры", Tabs(client).SelectedTab.Text);
                // The browser's Tag holds the address the tab was opened with, and these checks
                // read it in place of the browser's Url.
                Assert.Equal("http://www.legendworld.ru/forum/", Browser(client).Tag);
                Functions(client).DropDownItems[1].PerformClick();
                Assert.Equal(2, Tabs(client).SelectedIndex);
                Assert.Equal("Карта Мира", Tabs(client).SelectedTab.Text);
                Assert.Equal("http://www.legendworld.ru/image/world.jpg", Browser(client).Tag);
                Assert.Equal(new[] { "Назад", "Обновить", "Закрыть", "|", "Копировать адрес", "|", "Скриншот" }, Texts(Toolbar(client)));
            }
        }

        [Fact]
        public void TabToolbarCopiesGoesBackRefreshesAndCloses()
        {
            using (var client = new Client())
            {
                Functions(client).DropDownItems[0].PerformClick();
                // Seeds the clipboard, so the next assert passes only if the copy replaced this
                // text.
                Clipboard.SetText("old");
                Button(client, "Копировать адрес").PerformClick();
                Assert.Equal("http://www.legendworld.ru/forum/", Clipboard.GetText());
                Button(client, "Назад").PerformClick();
                Button(client, "Обновить").PerformClick();
                // Back and Refresh are only checked not to throw. Close must remove the forum tab
                // and leave the game tab.
                Button(client, "Закрыть").PerformClick();
                Assert.Equal(1, Tabs(client).TabCount);
            }
        }

        [Fact]
        public void CopyAddressTellsToWaitWhenTheBrowserHasNeitherUrlNorTag()
        {
            using (var client = new Client())
            {
                Functions(client).DropDownItems[0].PerformClick();
                // Clearing Tag, with the test browser having no Url, sends Copy address down its
                // wait-message branch.
                Browser(client).Tag = null;
                var box = Answer(() => Button(client, "Копировать адрес").PerformClick(), DialogResult.OK);
                Assert.Equal("MiriTra", box.Text);
                Assert.Equal("Подождите, ссылка странички пока неизвестна", MessageText(box));
            }
        }

        [Fact]
        public void DoubleClickOnTabStripClosesTheSelectedTabButNeverTheGameTab()
        {
            using (var client = new Client())
            {
                Functions(client).DropDownItems[0].PerformClick();
                // The first double-click closes the selected forum tab. The second lands on the
                // game tab, which must stay in place.
                DoubleClick(Tabs(client));
                Assert.Equal(1, Tabs(client).TabCount);
                DoubleClick(Tabs(client));
                Assert.Equal("Игра", Tabs(client).TabPages[0].Text);
            }
        }

        [Fact]
        public void ScreenshotIsSavedAsJpegOnOkAndNotOnCancel()
        {
            // A fresh GUID name means no file exists there beforehand, so the final File.Exists
            // check is meaningful.
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".jpg");
            using (var client = new Client())
            {
                client.Show();
                ((SaveFileDialog)typeof(Client).GetField("saveDialog", Hidden).GetValue(client)).FileName = path;
                // The main toolbar's first item leads to the save dialog, and OK accepts the
                // preset path.
                Answer(() => MainToolbar(client).Items[0].PerformClick(), DialogResult.OK);
                var jpeg = File.ReadAllBytes(path);
                // Checks the JPEG start-of-image marker FF D8 instead of decoding the whole file.
                Assert.Equal(new byte[] { 0xFF, 0xD8 }, jpeg.Take(2));
                // Deleting the file here means the Cancel path below is tested against a missing
                // file.
                File.Delete(path);
                Functions(client).DropDownItems[0].PerformClick();
                // Cancelling from the tab toolbar's screenshot button must leave no file at the
                // preset path.
                Answer(() => Button(client, "Скриншот").PerformClick(), DialogResult.Cancel);
                Assert.False(File.Exists(path));
            }
        }

        [Fact]
        public void F12HidesTheWindowAndTrayDoubleClickShowsIt()
        {
            using (var client = new Client())
            {
                client.Show();
                Functions(client).DropDownItems[0].PerformClick();
                // F12 is tried from a tab browser and then from the game browser, with the window
                // restored through the tray icon in between.
                PressF12(Browser(client));
                Assert.False(client.Visible);
                // NotifyIcon has no public way to raise a double-click, so its non-public
                // OnMouseDoubleClick is invoked with a two-click left-button event.
                typeof(NotifyIcon).GetMethod("OnMouseDoubleClick", Hidden).Invoke(client.notifyIcon, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0) });
                Assert.True(client.Visible);
                PressF12(client.webBrowser);
                Assert.False(client.Visible);
            }
        }

        [Fact]
        public void AboutShowsTheMessageBox()
        {
            using (var client = new Client())
            {
                var box = Answer(() => client.MainMenuStrip.Items[1].PerformClick(), DialogResult.OK);
                Assert.Equal("О клиенте...", box.Text);
                Assert.Equal("Персонаж: Player\nICQ: 000000000\ne-mail:author@example.com\n© 2010", MessageText(box));
            }
        }

        /// <summary>
        /// Plays the engine: its NewWindow3 event on a sink for the game browser. Returns the Cancel
        /// handed back to the engine.
        /// </summary>
        private static bool NewWindow(Client client, string url)
        {
            object ppDisp = null;
            var cancel = false;
            // The flags are UserInited and the context URL is the game site. Because the sink is
            // built on client.webBrowser, the raised StartNewWindow reaches the client's own
            // handler.
            new ExtendedWebBrowser.WebBrowserExtendedEvents(client.webBrowser).NewWindow3(ref ppDisp, ref cancel, (uint)UrlContext.UserInited, "http://www.legendworld.ru/", url);
            return cancel;
        }

        /// <summary>
        /// Runs a call that opens a modal dialog and, once it shows, closes it with the given result.
        /// Returns the dialog's form.
        /// </summary>
        private static Form Answer(Action modal, DialogResult result)
        {
            Form seen = null;
            // This is a WinForms timer, so Tick runs on the UI thread inside the modal dialog's
            // message loop; that is what lets it fire while modal() blocks.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    // The first modal open form is taken as the dialog. Until one appears, the
                    // tick returns and tries again 100 ms later.
                    seen = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    if (seen == null)
                        return;
                    // Stopped before the click, so the closing dialog is not clicked a second
                    // time.
                    timer.Stop();
                    ((Button)(result == DialogResult.OK ? seen.AcceptButton : seen.CancelButton)).PerformClick();
                };
                timer.Start();
                modal();
            }
            // Fails the test when modal() returned without any modal dialog having shown.
            Assert.NotNull(seen);
            return seen;
        }

        private static string MessageText(Form box)
        {
            // GetField returns null when the dialog's form type has no msgbox_text field, and
            // GetValue then throws.
            return (string)box.GetType().GetField("msgbox_text", Hidden).GetValue(box);
        }

        private static void PressF12(WebBrowser browser)
        {
            // Invoking through Control's MethodInfo still dispatches to any override, so the
            // browser's PreviewKeyDown handlers run as for a real F12 press.
            typeof(Control).GetMethod("OnPreviewKeyDown", Hidden).Invoke(browser, new object[] { new PreviewKeyDownEventArgs(Keys.F12) });
        }

        private static void DoubleClick(TabControl tabs)
        {
            // Raises MouseDoubleClick on the tab control as a two-click left-button event at (10,
            // 10).
            typeof(Control).GetMethod("OnMouseDoubleClick", Hidden).Invoke(tabs, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 10, 10, 0) });
        }

        private static TabControl Tabs(Client client)
        {
            return client.Controls.OfType<TabControl>().Single();
        }

        private static ToolStrip MainToolbar(Client client)
        {
            // Matching the exact type excludes any ToolStrip subclass such as a MenuStrip. Single
            // throws unless exactly one plain ToolStrip is found.
            return client.Controls.OfType<ToolStrip>().Single(strip => strip.GetType() == typeof(ToolStrip));
        }

        private static ToolStripMenuItem Functions(Client client)
        {
            return (ToolStripMenuItem)client.MainMenuStrip.Items[0];
        }

        private static WebBrowser Browser(Client client)
        {
            // Single throws unless the selected tab holds exactly one browser. The same holds for
            // toolbars in Toolbar below.
            return Tabs(client).SelectedTab.Controls.OfType<WebBrowser>().Single();
        }

        private static ToolStrip Toolbar(Client client)
        {
            return Tabs(client).SelectedTab.Controls.OfType<ToolStrip>().Single();
        }

        private static ToolStripItem Button(Client client, string text)
        {
            // Single throws when no button has this text or more than one has it, so a missing or
            // duplicated button fails the test.
            return Toolbar(client).Items.Cast<ToolStripItem>().Single(item => item.Text == text);
        }

        private static string[] Texts(ToolStrip strip)
        {
            // Separators map to "|", so toolbar layouts can be compared as plain string arrays.
            return strip.Items.Cast<ToolStripItem>().Select(item => item is ToolStripSeparator ? "|" : item.Text).ToArray();
        }
    }
}
