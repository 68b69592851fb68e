/*
 * NUnit tests that drive RegForm through a real message loop. Run opens the form, runs a test body
 * once it is shown, and uses a timer to close each message box and record its text. The app's
 * internal settings, resources and private members are reached by reflection. The SetUp reassigns
 * every setting so that saves keep their values. A stub browser placed ahead on PATH and a local
 * python icon server, reached through a proxy, stand in for the browser and the network.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using learningByWebBrowser;
using NUnit.Framework;

namespace Tests
{
    [TestFixture]
    public class RegFormTests
    {
        /// <summary>
        /// These flags find a member whatever its visibility and whether it is static, which covers
        /// private fields, the protected OnClick and OnTick, and the internal resource properties.
        /// </summary>
        const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
        /// <summary>
        /// Three directories above the test binary's base directory; it holds the stub browser and
        /// iconserver.py.
        /// </summary>
        static readonly string Stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../stubs"));

        static ApplicationSettingsBase Settings
        {
            // Properties.Settings is internal to the app assembly, so it is looked up by name and
            // its static Default is read. The base type is enough to index by name and call
            // Reload.
            get { return (ApplicationSettingsBase)typeof(RegForm).Assembly.GetType("learningByWebBrowser.Properties.Settings").GetProperty("Default").GetValue(null, null); }
        }

        // Under nunit there is no entry assembly, so Mono's settings provider reads no app.config and
        // would save each untouched default as empty; setting every value keeps it as it is.
        [SetUp]
        public void KeepSettingsOnSave()
        {
            foreach (SettingsProperty property in Settings.Properties) Settings[property.Name] = Settings[property.Name];
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            // The search is recursive, so controls inside containers are found. The first match is
            // used, and a missing name throws, which fails the test.
            return (T)form.Controls.Find(name, true)[0];
        }

        static void Click(Form form, string button)
        {
            Find<Button>(form, button).PerformClick();
        }

        // Opens RegForm as Program does and runs the job once the form has loaded; every message
        // box shown meanwhile is closed and its text returned.
        static List<string> Run(Action<RegForm> job)
        {
            List<string> messages = new List<string>();
            Exception failure = null;
            RegForm form = new RegForm();
            // A Windows Forms timer ticks only while messages are pumped. While the job runs
            // synchronously inside Shown, that happens only inside a modal message box's own loop,
            // and there it closes the box.
            System.Windows.Forms.Timer boxes = new System.Windows.Forms.Timer { Interval = 50 };
            boxes.Tick += delegate
            {
                // The open forms are copied first because closing a form changes OpenForms during
                // enumeration.
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    FieldInfo text = open.GetType().GetField("msgbox_text", Hidden);
                    // Only visible forms carrying that private field count as message boxes, so
                    // RegForm itself is never closed here.
                    if (text != null && open.Visible)
                    {
                        messages.Add((string)text.GetValue(open));
                        open.Close();
                    }
                }
            };
            form.Shown += delegate
            {
                boxes.Start();
                // An exception is held rather than thrown, because here it would surface inside
                // the message loop. It is rethrown once Application.Run has returned.
                try { job(form); }
                catch (Exception e) { failure = e; }
                boxes.Stop();
                // The job may already have closed the form, as the exit test does. Closing the
                // form is what ends Application.Run.
                if (!form.IsDisposed) form.Close();
            };
            Application.Run(form);
            if (failure != null) throw failure;
            return messages;
        }

        [Test]
        public void LoadShowsMachineCodeAndUnregisteredButton()
        {
            Run(form =>
            {
                // The expected hash comes from the same Computer calls, so the test holds on any
                // machine. MD5's 16 bytes print as 32 uppercase hex digits.
                string code = Computer.GetRegCode(Computer.GetMachCode());
                StringAssert.IsMatch("^[0-9A-F]{32}$", code);
                Assert.AreEqual("38[CYNELIO]:" + code, Find<TextBox>(form, "textBox_MachineCode").Text);
                StringAssert.StartsWith("learningByWebBrowser，小店现在开始做港货代购业务了", form.Text);
                Button reg = Find<Button>(form, "button_Reg");
                Assert.IsTrue(reg.Enabled);
                Assert.AreEqual("注册", reg.Text);
                Assert.AreEqual("", Find<TextBox>(form, "textBox_PasteSn").Text);
            });
        }

        [Test]
        public void ExitMenuClosesWindow()
        {
            Run(form =>
            {
                MenuStrip menu = Find<MenuStrip>(form, "menuStrip1");
                ((ToolStripMenuItem)menu.Items[0]).DropDownItems[0].PerformClick();
                // Closing the form through the menu leaves it no longer visible.
                Assert.IsFalse(form.Visible);
            });
        }

        [Test]
        public void WrongOrEmptyCodeIsRefusedAndSaved()
        {
            // A wrong code and an empty code must each show exactly one error box, leave the form
            // open, and still store the typed text.
            foreach (string typed in new[] { "wrong-code", "" })
            {
                List<string> messages = Run(form =>
                {
                    Find<TextBox>(form, "textBox_PasteSn").Text = typed;
                    Click(form, "button_Reg");
                    Assert.IsTrue(form.Visible);
                });
                Assert.AreEqual(1, messages.Count);
                StringAssert.StartsWith("注册码错误!", messages[0]);
                // Reload rereads the saved store, so the check covers what was persisted, not just
                // what was held in memory.
                Settings.Reload();
                Assert.AreEqual(typed, Settings["FieldName"]);
            }
            // A new form opened after the failed attempts still offers registration.
            Run(form => Assert.IsTrue(Find<Button>(form, "button_Reg").Enabled));
        }

        [Test]
        public void CopyPutsMachineCodeOnClipboard()
        {
            string shown = null;
            List<string> messages = Run(form =>
            {
                shown = Find<TextBox>(form, "textBox_MachineCode").Text;
                Click(form, "button_CopyMachineCode");
                Assert.AreEqual(shown, Clipboard.GetText());
                Find<TextBox>(form, "textBox_MachineCode").Text = "";
                // With the box emptied, this second click must add no message, so the two clicks
                // together show only one box.
                Click(form, "button_CopyMachineCode");
            });
            CollectionAssert.AreEqual(new[] { "恭喜!,注册码已经复制到剪贴板!" }, messages);
        }

        [Test]
        public void PasteTakesOnlyClipboardText()
        {
            Run(form =>
            {
                TextBox paste = Find<TextBox>(form, "textBox_PasteSn");
                Clipboard.SetText("pasted-code");
                Click(form, "button_PasteSn");
                Assert.AreEqual("pasted-code", paste.Text);
                // Setting an image leaves no text on the clipboard. Pasting must then keep the
                // earlier text rather than clear it.
                Clipboard.SetImage(new Bitmap(4, 4));
                Click(form, "button_PasteSn");
                Assert.AreEqual("pasted-code", paste.Text);
            });
        }

        [Test]
        public void IconsOpenContactPagesInExternalBrowser()
        {
            string record = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "iexplore.log");
            // Deleted first so that only this run's launches are counted.
            File.Delete(record);
            // Putting the stubs first makes the form's browser launch resolve to the stub. The
            // colon separator assumes a Unix PATH.
            Environment.SetEnvironmentVariable("PATH", Stubs + ":" + Environment.GetEnvironmentVariable("PATH"));
            Run(form =>
            {
                foreach (string box in new[] { "pictureBox_QQ", "pictureBox_QQun", "pictureBox_ww", "pictureBox_WQ" })
                {
                    // PictureBox has no PerformClick, so the protected OnClick is invoked to raise
                    // Click.
                    typeof(Control).GetMethod("OnClick", Hidden).Invoke(Find<PictureBox>(form, box), new object[] { EventArgs.Empty });
                }
            });
            // The browsers are separate processes, so the test polls for up to 100 × 100 ms = 10 s
            // until four lines appear.
            for (int i = 0; i < 100 && (!File.Exists(record) || File.ReadAllLines(record).Length < 4); i++) Thread.Sleep(100);
            // Equivalence rather than equality, because the processes may finish in any order.
            CollectionAssert.AreEquivalent(new[] {
                "http://wpa.qq.com/msgrd?v=3&uin=123456789&site=qq&menu=yes",
                "http://wp.qq.com/wpa/qunwpa?idkey=EXAMPLE_GROUP_KEY_2",
                "http://www.taobao.com/webww/?spm=a1z10.1.0.0.ZI46WU&ver=1&&touid=cntaobaoshop_example&siteid=cntaobao&status=2&portalId=&gid=&itemsId=shop_example",
                "http://www.taobao.com/go/act/other/wwgroup.php?uid=&tribeid=100000002" }, File.ReadAllLines(record));
        }

        // Ticks the icon timer three times without waiting its 30 and 10 seconds, checks that each
        // fetch disposes the images the one before it showed, and returns the top-left pixel of each
        // of the four boxes after the last.
        static Color[] IconFetches(int proxyPort)
        {
            // Every default web request goes to this local port. With no server listening there,
            // the downloads fail.
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", proxyPort);
            Color[] pixels = null;
            Run(form =>
            {
                System.Windows.Forms.Timer timer = (System.Windows.Forms.Timer)typeof(RegForm).GetField("timer_ico", Hidden).GetValue(form);
                PictureBox[] boxes = Array.ConvertAll(new[] { "pictureBox_QQ", "pictureBox_ww", "pictureBox_WQ", "pictureBox_QQun" }, box => Find<PictureBox>(form, box));
                Image[] shown = new Image[4];
                for (int fetch = 0; fetch < 3; fetch++)
                {
                    // Invoking OnTick runs the tick handler at once instead of waiting for the
                    // interval.
                    typeof(System.Windows.Forms.Timer).GetMethod("OnTick", Hidden).Invoke(timer, new object[] { EventArgs.Empty });
                    Assert.AreEqual(1, timer.Tag);
                    // Reading Width of a disposed GDI+ image throws ArgumentException, so each
                    // image from the previous fetch must be disposed.
                    foreach (Image old in shown.Where(image => image != null)) Assert.Throws<ArgumentException>(() => { int width = old.Width; });
                    shown = Array.ConvertAll(boxes, box => box.Image);
                }
                pixels = Array.ConvertAll(shown, image => ((Bitmap)image).GetPixel(0, 0));
            });
            return pixels;
        }

        // The top-left pixels of Properties.Resources' QQ, WW, WL and QL, in the boxes' order.
        static Color[] Bundled()
        {
            Type resources = typeof(RegForm).Assembly.GetType("learningByWebBrowser.Properties.Resources");
            return Array.ConvertAll(new[] { "QQ", "WW", "WL", "QL" },
                name => ((Bitmap)resources.GetProperty(name, Hidden).GetValue(null, null)).GetPixel(0, 0));
        }

        static int FreePort()
        {
            // Port 0 lets the system choose a free port. It is released again before use, so it is
            // free but not reserved.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Test]
        public void IconTickShowsDownloadedIcons()
        {
            int port = FreePort();
            Process server = Process.Start(new ProcessStartInfo("python3", Stubs + "/iconserver.py " + port) { UseShellExecute = false });
            try
            {
                // The test waits up to 10 s for the server to accept connections. If it never
                // does, the fetch still runs and the asserts fail.
                for (int i = 0; i < 100; i++)
                {
                    try { new TcpClient("127.0.0.1", port).Close(); break; }
                    catch (SocketException) { Thread.Sleep(100); }
                }
                Color[] pixels = IconFetches(port);
                // No fetched pixel may match a bundled one, and all four must differ, so each box
                // shows its own downloaded image.
                CollectionAssert.IsEmpty(pixels.Intersect(Bundled()));
                Assert.AreEqual(4, pixels.Select(pixel => pixel.ToArgb()).Distinct().Count());
            }
            finally { server.Kill(); }
        }

        [Test]
        public void IconTickFallsBackToBundledImages()
        {
            // Nothing listens on a freshly freed port, so every download fails and each box must
            // keep its bundled image, in order.
            CollectionAssert.AreEqual(Bundled(), IconFetches(FreePort()));
        }
    }
}
