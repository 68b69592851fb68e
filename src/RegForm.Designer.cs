namespace learningByWebBrowser
{
    partial class RegForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegForm));
            this.timer_ico = new System.Windows.Forms.Timer(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.优惠促销ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关注微信软件大优惠ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.代购港货软件可免费ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.更多优惠敬请期待中ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助说明ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.联系我们ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox_QQun = new System.Windows.Forms.PictureBox();
            this.pictureBox_WQ = new System.Windows.Forms.PictureBox();
            this.pictureBox_ww = new System.Windows.Forms.PictureBox();
            this.pictureBox_QQ = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.button_PasteSn = new System.Windows.Forms.Button();
            this.button_CopyMachineCode = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button_Reg = new System.Windows.Forms.Button();
            this.textBox_PasteSn = new System.Windows.Forms.TextBox();
            this.textBox_MachineCode = new System.Windows.Forms.TextBox();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_QQun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_WQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ww)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_QQ)).BeginInit();
            this.SuspendLayout();
            // 
            // timer_ico
            // 
            this.timer_ico.Interval = 60000;
            this.timer_ico.Tick += new System.EventHandler(this.timer_ico_Tick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.menuStrip1);
            this.splitContainer1.Panel1.Controls.Add(this.pictureBox_QQun);
            this.splitContainer1.Panel1.Controls.Add(this.pictureBox_WQ);
            this.splitContainer1.Panel1.Controls.Add(this.pictureBox_ww);
            this.splitContainer1.Panel1.Controls.Add(this.pictureBox_QQ);
            this.splitContainer1.Panel1.Controls.Add(this.label4);
            this.splitContainer1.Panel1.Controls.Add(this.button_PasteSn);
            this.splitContainer1.Panel1.Controls.Add(this.button_CopyMachineCode);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.button_Reg);
            this.splitContainer1.Panel1.Controls.Add(this.textBox_PasteSn);
            this.splitContainer1.Panel1.Controls.Add(this.textBox_MachineCode);
            this.splitContainer1.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer1_Panel1_Paint);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.webBrowser1);
            this.splitContainer1.Size = new System.Drawing.Size(1008, 698);
            this.splitContainer1.SplitterDistance = 80;
            this.splitContainer1.TabIndex = 0;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件ToolStripMenuItem,
            this.优惠促销ToolStripMenuItem,
            this.帮助说明ToolStripMenuItem,
            this.联系我们ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1008, 25);
            this.menuStrip1.TabIndex = 107;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 文件ToolStripMenuItem
            // 
            this.文件ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.退出ToolStripMenuItem});
            this.文件ToolStripMenuItem.Name = "文件ToolStripMenuItem";
            this.文件ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.文件ToolStripMenuItem.Text = "文件";
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.退出ToolStripMenuItem.Text = "退出";
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
            // 
            // 优惠促销ToolStripMenuItem
            // 
            this.优惠促销ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.关注微信软件大优惠ToolStripMenuItem,
            this.代购港货软件可免费ToolStripMenuItem,
            this.更多优惠敬请期待中ToolStripMenuItem});
            this.优惠促销ToolStripMenuItem.Name = "优惠促销ToolStripMenuItem";
            this.优惠促销ToolStripMenuItem.Size = new System.Drawing.Size(68, 21);
            this.优惠促销ToolStripMenuItem.Text = "优惠促销";
            // 
            // 关注微信软件大优惠ToolStripMenuItem
            // 
            this.关注微信软件大优惠ToolStripMenuItem.Name = "关注微信软件大优惠ToolStripMenuItem";
            this.关注微信软件大优惠ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.关注微信软件大优惠ToolStripMenuItem.Text = "关注微信，软件大优惠";
            this.关注微信软件大优惠ToolStripMenuItem.Click += new System.EventHandler(this.关注微信软件大优惠ToolStripMenuItem_Click);
            // 
            // 代购港货软件可免费ToolStripMenuItem
            // 
            this.代购港货软件可免费ToolStripMenuItem.Name = "代购港货软件可免费ToolStripMenuItem";
            this.代购港货软件可免费ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.代购港货软件可免费ToolStripMenuItem.Text = "代购港货，软件可免费";
            this.代购港货软件可免费ToolStripMenuItem.Click += new System.EventHandler(this.代购港货软件可免费ToolStripMenuItem_Click);
            // 
            // 更多优惠敬请期待中ToolStripMenuItem
            // 
            this.更多优惠敬请期待中ToolStripMenuItem.Name = "更多优惠敬请期待中ToolStripMenuItem";
            this.更多优惠敬请期待中ToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.更多优惠敬请期待中ToolStripMenuItem.Text = "更多优惠，敬请期待中";
            this.更多优惠敬请期待中ToolStripMenuItem.Click += new System.EventHandler(this.更多优惠敬请期待中ToolStripMenuItem_Click);
            // 
            // 帮助说明ToolStripMenuItem
            // 
            this.帮助说明ToolStripMenuItem.Name = "帮助说明ToolStripMenuItem";
            this.帮助说明ToolStripMenuItem.Size = new System.Drawing.Size(68, 21);
            this.帮助说明ToolStripMenuItem.Text = "帮助说明";
            this.帮助说明ToolStripMenuItem.Click += new System.EventHandler(this.帮助说明ToolStripMenuItem_Click);
            // 
            // 联系我们ToolStripMenuItem
            // 
            this.联系我们ToolStripMenuItem.Name = "联系我们ToolStripMenuItem";
            this.联系我们ToolStripMenuItem.Size = new System.Drawing.Size(68, 21);
            this.联系我们ToolStripMenuItem.Text = "联系我们";
            this.联系我们ToolStripMenuItem.Click += new System.EventHandler(this.联系我们ToolStripMenuItem_Click);
            // 
            // pictureBox_QQun
            // 
            this.pictureBox_QQun.Location = new System.Drawing.Point(798, 43);
            this.pictureBox_QQun.Name = "pictureBox_QQun";
            this.pictureBox_QQun.Size = new System.Drawing.Size(20, 20);
            this.pictureBox_QQun.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_QQun.TabIndex = 106;
            this.pictureBox_QQun.TabStop = false;
            this.pictureBox_QQun.Click += new System.EventHandler(this.pictureBox_QQun_Click);
            // 
            // pictureBox_WQ
            // 
            this.pictureBox_WQ.Location = new System.Drawing.Point(931, 44);
            this.pictureBox_WQ.Name = "pictureBox_WQ";
            this.pictureBox_WQ.Size = new System.Drawing.Size(20, 20);
            this.pictureBox_WQ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_WQ.TabIndex = 105;
            this.pictureBox_WQ.TabStop = false;
            this.pictureBox_WQ.Click += new System.EventHandler(this.pictureBox_WQ_Click);
            // 
            // pictureBox_ww
            // 
            this.pictureBox_ww.Location = new System.Drawing.Point(903, 44);
            this.pictureBox_ww.Name = "pictureBox_ww";
            this.pictureBox_ww.Size = new System.Drawing.Size(18, 18);
            this.pictureBox_ww.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_ww.TabIndex = 104;
            this.pictureBox_ww.TabStop = false;
            this.pictureBox_ww.Click += new System.EventHandler(this.pictureBox_ww_Click);
            // 
            // pictureBox_QQ
            // 
            this.pictureBox_QQ.Location = new System.Drawing.Point(757, 44);
            this.pictureBox_QQ.Name = "pictureBox_QQ";
            this.pictureBox_QQ.Size = new System.Drawing.Size(18, 18);
            this.pictureBox_QQ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_QQ.TabIndex = 103;
            this.pictureBox_QQ.TabStop = false;
            this.pictureBox_QQ.Click += new System.EventHandler(this.pictureBox_QQ_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(697, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 19);
            this.label4.TabIndex = 102;
            this.label4.Text = "联系我们:";
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // button_PasteSn
            // 
            this.button_PasteSn.Location = new System.Drawing.Point(613, 52);
            this.button_PasteSn.Name = "button_PasteSn";
            this.button_PasteSn.Size = new System.Drawing.Size(43, 23);
            this.button_PasteSn.TabIndex = 100;
            this.button_PasteSn.Text = "粘贴";
            this.button_PasteSn.UseVisualStyleBackColor = true;
            this.button_PasteSn.Click += new System.EventHandler(this.button_PasteSn_Click);
            // 
            // button_CopyMachineCode
            // 
            this.button_CopyMachineCode.Location = new System.Drawing.Point(613, 26);
            this.button_CopyMachineCode.Name = "button_CopyMachineCode";
            this.button_CopyMachineCode.Size = new System.Drawing.Size(42, 23);
            this.button_CopyMachineCode.TabIndex = 99;
            this.button_CopyMachineCode.Text = "复制";
            this.button_CopyMachineCode.UseVisualStyleBackColor = true;
            this.button_CopyMachineCode.Click += new System.EventHandler(this.button_CopyMachineCode_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(10, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 16);
            this.label2.TabIndex = 98;
            this.label2.Text = "注册码:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(11, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 16);
            this.label1.TabIndex = 97;
            this.label1.Text = "机器码:";
            // 
            // button_Reg
            // 
            this.button_Reg.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Reg.ForeColor = System.Drawing.Color.Red;
            this.button_Reg.Location = new System.Drawing.Point(660, 33);
            this.button_Reg.Name = "button_Reg";
            this.button_Reg.Size = new System.Drawing.Size(31, 40);
            this.button_Reg.TabIndex = 96;
            this.button_Reg.Text = "注册";
            this.button_Reg.UseVisualStyleBackColor = true;
            this.button_Reg.Click += new System.EventHandler(this.button_Reg_Click);
            // 
            // textBox_PasteSn
            // 
            this.textBox_PasteSn.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_PasteSn.Location = new System.Drawing.Point(75, 52);
            this.textBox_PasteSn.Name = "textBox_PasteSn";
            this.textBox_PasteSn.Size = new System.Drawing.Size(532, 23);
            this.textBox_PasteSn.TabIndex = 94;
            // 
            // textBox_MachineCode
            // 
            this.textBox_MachineCode.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_MachineCode.Location = new System.Drawing.Point(76, 26);
            this.textBox_MachineCode.Name = "textBox_MachineCode";
            this.textBox_MachineCode.Size = new System.Drawing.Size(532, 23);
            this.textBox_MachineCode.TabIndex = 95;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.Size = new System.Drawing.Size(1008, 614);
            this.webBrowser1.TabIndex = 0;
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            this.webBrowser1.NewWindow += new System.ComponentModel.CancelEventHandler(this.webBrowser1_NewWindow);
            // 
            // RegForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 698);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(1024, 768);
            this.MinimumSize = new System.Drawing.Size(1024, 736);
            this.Name = "RegForm";
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.Text = "RegForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RegForm_FormClosing);
            this.Load += new System.EventHandler(this.RegForm_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_QQun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_WQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ww)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_QQ)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Timer timer_ico;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.PictureBox pictureBox_QQun;
        private System.Windows.Forms.PictureBox pictureBox_WQ;
        private System.Windows.Forms.PictureBox pictureBox_ww;
        private System.Windows.Forms.PictureBox pictureBox_QQ;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button_PasteSn;
        private System.Windows.Forms.Button button_CopyMachineCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_Reg;
        private System.Windows.Forms.TextBox textBox_PasteSn;
        private System.Windows.Forms.TextBox textBox_MachineCode;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 文件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 优惠促销ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关注微信软件大优惠ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 代购港货软件可免费ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 更多优惠敬请期待中ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帮助说明ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 联系我们ToolStripMenuItem;
    }
}
