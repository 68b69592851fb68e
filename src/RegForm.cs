/*
 * Runs the registration window: on load it builds the machine code shown to the user, checks
 * whether the stored registration already passes, starts a timer that fetches four contact icons,
 * and opens the store page in the embedded browser. The register button rebuilds the expected code
 * from the same machine-code parts and compares it with the pasted text, saving the result to user
 * settings. The icon timer's Tag is the state shared between ticks, with 0 meaning the first fetch
 * is pending. The remaining handlers copy and paste through the clipboard, open contact pages in
 * an external browser, and point the embedded browser at fixed pages.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Net;

namespace learningByWebBrowser
{
    public partial class RegForm : Form
    {
        /// <summary>
        /// 申明一下全局链接信息参数
        /// </summary>
        private const string wwgif = "http://amos.alicdn.com/online.aw?v=2&uid=shop_example&site=cntaobao&s=2&charset=utf-8";
        private const string wwmsg = "http://amos.alicdn.com/msg.aw?v=2&uid=shop_example&site=cntaobao&s=2&charset=utf-8";
        private const string wlgif = "http://img04.taobaocdn.com/tps/i4/T1fdykXgtiXXXXXXXX-63-20.gif";
        private const string wlmsg = "http://www.taobao.com/go/act/other/wwgroup.php?uid=&tribeid=100000001";

        private const string qqgif = "http://wpa.qq.com/pa?p=2:123456789:52";
        private const string qqmsg = "tencent://message/?uin=123456789";
        private const string qlgif = "http://pub.idqqimg.com/wpa/images/group.png";
        private const string qlmsg = "http://wp.qq.com/wpa/qunwpa?idkey=EXAMPLE_GROUP_KEY_1";

        public RegForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 这就是昂贵的注册窗体代码啦，慎重修改
        /// </summary>
        private void RegForm_Load(object sender, EventArgs e)
        {
            //获取程序运行名称
            String title = System.Windows.Forms.Application.ProductName;
            //显示程序名称
            this.Text = title + "，小店现在开始做港货代购业务了，找我们代购港货可以优惠使用我们的软件，现在的优惠活动足够让您惊喜，详情微信（QQ）123456789。";

            // The displayed code is Softmum, then Regnum, then Check, then the hashed machine
            // code, in that order; button_Reg_Click reads Softmum again as a length, so it must
            // hold an integer.
            textBox_MachineCode.Text = Properties.Settings.Default.Softmum + Properties.Settings.Default.Regnum
                + Properties.Settings.Default.Check + Computer.GetRegCode(Computer.GetMachCode());
            /*检查是否已经注册*/
            if (Computer.RegCodeCheck())
            {
                // Once registered, the saved code fills the paste box and every input button is
                // disabled, so the form becomes read-only.
                button_Reg.Enabled = false;
                button_Reg.Text = "已注册";
                textBox_PasteSn.Text = Properties.Settings.Default.FieldName;
                button_CopyMachineCode.Enabled = false;
                button_PasteSn.Enabled = false;
            }
            else
            {
                button_Reg.Enabled = true;
            }

            // Tag 0 marks the first fetch, which comes 30 seconds after load; this overrides the
            // designer's 60-second interval, and the timer is not enabled before this point.
            timer_ico.Tag = 0;
            timer_ico.Interval = 30000;
            timer_ico.Enabled = true;

            // The store page starts loading as soon as the form loads, independently of the icon
            // timer.
            webBrowser1.Navigate(@"http://shop.example");
        }


        /// <summary>
        /// 图片加载时间，防止系统加载等待时间过长
        /// </summary>
        private void timer_ico_Tick(object sender, EventArgs e)
        {
            // The cast assumes only a WinForms Timer raises this event; any other sender would
            // make timer null.
            System.Windows.Forms.Timer timer = sender as System.Windows.Forms.Timer;
            if (timer.Tag != null && (int)timer.Tag == 0)
            {
                // Ticks stop during the first fetch, and Tag moves to 1 so every later tick takes
                // the refetch branch.
                timer.Enabled = false;
                timer.Tag = 1;
                try
                {
                    // Downloads run in order on the UI thread, so the window waits for each
                    // response; a failure on any of the four skips the rest and goes to the catch.
                    // DownloadData closes each response, and each image keeps its own copy of the
                    // bytes.
                    ReplaceImage(pictureBox_QQ, Image.FromStream(new MemoryStream(new WebClient().DownloadData(qqgif))));
                    ReplaceImage(pictureBox_ww, Image.FromStream(new MemoryStream(new WebClient().DownloadData(wwgif))));
                    ReplaceImage(pictureBox_WQ, Image.FromStream(new MemoryStream(new WebClient().DownloadData(wlgif))));
                    ReplaceImage(pictureBox_QQun, Image.FromStream(new MemoryStream(new WebClient().DownloadData(qlgif))));

                }
                catch
                {
                    // The fallback replaces all four images, including any that downloaded before
                    // the failure.
                    ReplaceImage(pictureBox_QQ, Properties.Resources.QQ);
                    ReplaceImage(pictureBox_ww, Properties.Resources.WW);
                    ReplaceImage(pictureBox_WQ, Properties.Resources.WL);
                    ReplaceImage(pictureBox_QQun, Properties.Resources.QL);
                }

                // After the first fetch the timer restarts at 10 seconds and keeps refreshing the
                // icons until the form closes.
                timer.Interval = 10000;
                timer.Enabled = true;
            }
            else if (timer.Tag != null)
            {
                // Later ticks repeat the same fetch with the same all-or-nothing fallback, but
                // leave the timer running.
                try
                {
                    ReplaceImage(pictureBox_QQ, Image.FromStream(new MemoryStream(new WebClient().DownloadData(qqgif))));
                    ReplaceImage(pictureBox_ww, Image.FromStream(new MemoryStream(new WebClient().DownloadData(wwgif))));
                    ReplaceImage(pictureBox_WQ, Image.FromStream(new MemoryStream(new WebClient().DownloadData(wlgif))));
                    ReplaceImage(pictureBox_QQun, Image.FromStream(new MemoryStream(new WebClient().DownloadData(qlgif))));
                }
                catch
                {
                    ReplaceImage(pictureBox_QQ, Properties.Resources.QQ);
                    ReplaceImage(pictureBox_ww, Properties.Resources.WW);
                    ReplaceImage(pictureBox_WQ, Properties.Resources.WL);
                    ReplaceImage(pictureBox_QQun, Properties.Resources.QL);
                }
            }
        }

        /// <summary>
        /// 换上新图片，并释放图片框原来的图片
        /// </summary>
        private static void ReplaceImage(PictureBox box, Image image)
        {
            Image old = box.Image;
            box.Image = image;
            if (old != null)
            {
                old.Dispose();
            }
        }

        private void RegForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopping the timer here prevents ticks from reaching picture boxes on a closing
            // form.
            timer_ico.Enabled = false;
        }


        /// <summary>
        /// 复制机器码按钮方法
        /// </summary>
        private void button_CopyMachineCode_Click(object sender, EventArgs e)
        {
            if (textBox_MachineCode.Text != "")
            {
                // SelectAll followed by SelectedText copies the whole machine-code text; an empty
                // box copies nothing and shows no message.
                textBox_MachineCode.SelectAll();
                Clipboard.SetDataObject(textBox_MachineCode.SelectedText);
                MessageBox.Show("恭喜!,注册码已经复制到剪贴板!");
            }
        }

        /// <summary>
        /// 粘贴注册码按钮方法
        /// </summary>
        private void button_PasteSn_Click(object sender, EventArgs e)
        {
            IDataObject data = Clipboard.GetDataObject();
            // Only text clipboard content is accepted; otherwise the paste box stays unchanged.
            if (data.GetDataPresent(DataFormats.Text))
            {
                textBox_PasteSn.Text = (String)data.GetData(DataFormats.Text);
            }
        }

        /// <summary>
        /// 注册按钮方法
        /// </summary>
        private void button_Reg_Click(object sender, EventArgs e)
        {
            // The expected code is Encrypt(Regnum + hashed machine code), cut to its first
            // int.Parse(Softmum) characters; for example, with Softmum "8" and a 32-character
            // encrypted string, the user must paste exactly its first 8 characters.
            string machineCode = Computer.GetRegCode(Computer.GetMachCode());
            string productCode = Properties.Settings.Default.Regnum;
            string str = productCode + machineCode;
            string pasteSn = Computer.Encrypt(str);
            // This throws if Softmum is not an integer or is longer than the encrypted string.
            string registCode = pasteSn.Substring(0, int.Parse(Properties.Settings.Default.Softmum));
            // The comparison is exact and case-sensitive, with no trimming, so pasted whitespace
            // makes it fail.
            if (textBox_PasteSn.Text == registCode)
            {
                MessageBox.Show("恭喜!,注册成功!");
                string fieldName = (this.textBox_PasteSn.Text);
                // On success the pasted code and the link_button flag are saved, and the form
                // closes.
                Properties.Settings.Default.FieldName = fieldName;
                Properties.Settings.Default.Save();
                Properties.Settings.Default.link_button = "true";
                Properties.Settings.Default.Save();
                Close();
            }
            else
            {
                // A wrong code is still saved to FieldName, replacing any earlier value.
                string fieldName = (this.textBox_PasteSn.Text);
                Properties.Settings.Default.FieldName = fieldName;
                Properties.Settings.Default.Save();
                MessageBox.Show("注册码错误!,请检查后重新输入!\n获取（需付费哟）请联系微信（QQ）:123456789;\n淘宝地址：http://shop.example");
            }
        }

        /// <summary>
        /// qq控制
        /// </summary>
        private void pictureBox_QQ_Click(object sender, EventArgs e)
        {
            // Each contact icon starts the external browser executable with a fixed contact page
            // as its argument.
            Process.Start("iexplore.exe", "http://wpa.qq.com/msgrd?v=3&uin=123456789&site=qq&menu=yes");
        }

        /// <summary>
        /// qq群控制
        /// </summary>
        private void pictureBox_QQun_Click(object sender, EventArgs e)
        {
            Process.Start("iexplore.exe", "http://wp.qq.com/wpa/qunwpa?idkey=EXAMPLE_GROUP_KEY_2");
        }

        /// <summary>
        /// cntaobao控制
        /// </summary>
        private void pictureBox_ww_Click(object sender, EventArgs e)
        {
            Process.Start("iexplore.exe", "http://www.taobao.com/webww/?spm=a1z10.1.0.0.ZI46WU&ver=1&&touid=cntaobaoshop_example&siteid=cntaobao&status=2&portalId=&gid=&itemsId=shop_example");
        }

        /// <summary>
        /// 千牛势力群控制
        /// </summary>
        private void pictureBox_WQ_Click(object sender, EventArgs e)
        {
            Process.Start("iexplore.exe", "http://www.taobao.com/go/act/other/wwgroup.php?uid=&tribeid=100000002");
        }
        private void label_Try_Click(object sender, EventArgs e)
        {

        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        private void link()
        {
            try
            {
                // Reads the href of the focused page element; any failure, such as a missing
                // element or an invalid address, is ignored.
                string url = webBrowser1.Document.ActiveElement.GetAttribute("href");
                webBrowser1.Url = new Uri(url);
            }
            catch { }


            // Before navigating to the status-bar text, all links in the page are retargeted so
            // they open inside this control.
            SetAllWebItemSelf(webBrowser1.Document.All);
            webBrowser1.Navigate(webBrowser1.StatusText);
        }

        private void SetAllWebItemSelf(HtmlElementCollection items)
        {
            try
            {
                // An exception escaping the loop ends the whole walk, so the remaining elements
                // stay as they were.
                foreach (HtmlElement x in items)
                {
                    //去掉一些框架（就是Frame属性）
                    if (!x.TagName.ToLower().Equals("iframe", StringComparison.OrdinalIgnoreCase))
                    {
                        try
                        {
                            // Setting target to _self makes a link load in the embedded browser
                            // rather than a new window; an element that rejects the attribute is
                            // skipped.
                            x.SetAttribute("target", "_self");
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        try
                        {
                            // An iframe is matched to its frame by the element's name, and the
                            // walk recurses into that frame's elements; an unnamed or inaccessible
                            // frame is skipped.
                            HtmlElementCollection hec = x.Document.Window.Frames[x.Name].Document.All;
                            SetAllWebItemSelf(hec);//表示调用本方法，
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {
            }
        }

        private void webBrowser1_NewWindow(object sender, CancelEventArgs e)
        {
            link();
            e.Cancel = true;
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
        }

        private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void 关注微信软件大优惠ToolStripMenuItem_Click(object sender, EventArgs e)
        {         
            webBrowser1.Navigate(@"http://mp.weixin.qq.com/s?__biz=EXAMPLE_BIZ&mid=100000001&idx=1&sn=EXAMPLE_SN_1#rd");
        }

        private void 代购港货软件可免费ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            webBrowser1.Navigate(@"http://mp.weixin.qq.com/s?__biz=EXAMPLE_BIZ&mid=100000001&idx=2&sn=EXAMPLE_SN_2#rd");
        }

        private void 更多优惠敬请期待中ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            webBrowser1.Navigate(@"http://mp.weixin.qq.com/s?__biz=EXAMPLE_BIZ&mid=100000001&idx=3&sn=EXAMPLE_SN_3#rd");
        }

        private void 帮助说明ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            webBrowser1.Navigate(@"http://mp.weixin.qq.com/s?__biz=EXAMPLE_BIZ&mid=100000001&idx=4&sn=EXAMPLE_SN_4#rd");
        }

        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void 联系我们ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            webBrowser1.Navigate(@"http://user.qzone.qq.com/123456789/blog/100000001");
        }

        
    }
}
