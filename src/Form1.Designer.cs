using System;
using System.Drawing;
using System.Windows.Forms;

namespace _M960
{
    partial class Form1
    {
        private StatusStrip statusStrip1;
        private ComboBox cbBCL;
        private ComboBox cbBandwidth;
        private ComboBox cbScan;
        private ComboBox cbSpecialEncode;
        private ComboBox cbSelectedFun;

        /// <summary>
        /// Creates the window's controls. Their texts come from setChineseText / setEnglishText and
        /// the Normal Setting layout from setControlPosition; items the program has no code for are
        /// created disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new MenuStrip();
            this.toolStrip1 = new ToolStrip();
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.gbModel = new GroupBox();
            this.lModel = new Label();
            this.lFreqBand = new Label();
            this.lVer = new Label();
            this.lAreaCode = new Label();
            this.gbEmbed = new GroupBox();
            this.lNO = new Label();
            this.lPassword = new Label();
            this.lChangePwd = new Label();
            this.gbKey = new GroupBox();
            this.lUp = new Label();
            this.lDown = new Label();
            this.lAlarm = new Label();
            this.lShort = new Label();
            this.lLong = new Label();
            this.cbUpShort = new ComboBox();
            this.cbUpLong = new ComboBox();
            this.cbDownShort = new ComboBox();
            this.cbDownLong = new ComboBox();
            this.cbAlarmShort = new ComboBox();
            this.cbAlarmLong = new ComboBox();
            this.gbNormal = new GroupBox();
            this.lSqLevel = new Label();
            this.cbSqLevel = new ComboBox();
            this.lVOXSw = new Label();
            this.cbVOXSw = new ComboBox();
            this.lVoxLevel = new Label();
            this.cbVoxLevel = new ComboBox();
            this.lVoxDelay = new Label();
            this.cbVoxDelay = new ComboBox();
            this.lVoxDelayS = new Label();
            this.lVoicePrompt = new Label();
            this.cbVoicePrompt = new ComboBox();
            this.lSleepRate = new Label();
            this.cbSleepRate = new ComboBox();
            this.lSuperSleep = new Label();
            this.cbSuperSleep = new ComboBox();
            this.lTOT = new Label();
            this.cbTOT = new ComboBox();
            this.lTOTS = new Label();
            this.lCrackFreq = new Label();
            this.cbCrackFreq = new ComboBox();
            this.lCopyFreq = new Label();
            this.cbCopyFreq = new ComboBox();
            this.lDW = new Label();
            this.cbDW = new ComboBox();
            this.lPriorityCH = new Label();
            this.cbPriorityCH = new ComboBox();
            this.dataGridView1 = new DataGridView();
            this.cbBCL = new ComboBox();
            this.cbBandwidth = new ComboBox();
            this.cbScan = new ComboBox();
            this.cbSpecialEncode = new ComboBox();
            this.cbSelectedFun = new ComboBox();
            this.SuspendLayout();
            // 
            // menuStrip1: File, Program, Manufacturers, Language, Help
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
                new ToolStripMenuItem(null, null, new ToolStripItem[] {
                    new ToolStripMenuItem(null, null, this.tsmiNewClick),
                    new ToolStripMenuItem(null, null, this.tsmiOpenClick),
                    new ToolStripMenuItem(null, null, this.tsmiSaveClick),
                    new ToolStripMenuItem(null, null, this.tsmiQuitClick)}),
                new ToolStripMenuItem(null, null, new ToolStripItem[] {
                    new ToolStripMenuItem() { Enabled = false },
                    new ToolStripMenuItem() { Enabled = false },
                    new ToolStripSeparator(),
                    new ToolStripMenuItem() { Enabled = false }}),
                new ToolStripMenuItem(null, null, new ToolStripItem[] {
                    new ToolStripMenuItem() { Enabled = false },
                    new ToolStripMenuItem() { Enabled = false },
                    new ToolStripMenuItem() { Enabled = false }}),
                new ToolStripMenuItem(null, null, new ToolStripItem[] {
                    new ToolStripMenuItem(null, null, this.tsmiChineseClick),
                    new ToolStripMenuItem(null, null, this.tsmiEnglishClick)}),
                new ToolStripMenuItem(null, null, new ToolStripItem[] {
                    new ToolStripMenuItem() { Enabled = false },
                    new ToolStripMenuItem() { Enabled = false }})});
            // 
            // toolStrip1: New, Open, Save | Read, Write | Port Select | About
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                new ToolStripButton(null, null, this.tsmiNewClick),
                new ToolStripButton(null, null, this.tsmiOpenClick),
                new ToolStripButton(null, null, this.tsmiSaveClick),
                new ToolStripSeparator(),
                new ToolStripButton() { Enabled = false },
                new ToolStripButton() { Enabled = false },
                new ToolStripSeparator(),
                new ToolStripButton() { Enabled = false },
                new ToolStripSeparator(),
                new ToolStripButton() { Enabled = false }});
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.Add(this.toolStripStatusLabel1);
            // 
            // gbModel
            // 
            this.gbModel.Location = new Point(12, 55);
            this.gbModel.Size = new Size(220, 140);
            this.lModel.AutoSize = true;
            this.lFreqBand.AutoSize = true;
            this.lVer.AutoSize = true;
            this.lAreaCode.AutoSize = true;
            this.lAreaCode.Location = new Point(7, 111);
            this.gbModel.Controls.AddRange(new Control[] { this.lModel, this.lFreqBand, this.lVer, this.lAreaCode });
            // 
            // gbEmbed
            // 
            this.gbEmbed.Location = new Point(240, 55);
            this.gbEmbed.Size = new Size(220, 140);
            this.lNO.AutoSize = true;
            this.lPassword.AutoSize = true;
            this.lChangePwd.AutoSize = true;
            this.gbEmbed.Controls.AddRange(new Control[] { this.lNO, this.lPassword, this.lChangePwd });
            // 
            // gbKey
            // 
            this.gbKey.Location = new Point(12, 200);
            this.gbKey.Size = new Size(448, 120);
            this.lUp.AutoSize = true;
            this.lDown.AutoSize = true;
            this.lAlarm.AutoSize = true;
            this.lShort.AutoSize = true;
            this.lLong.AutoSize = true;
            this.cbUpShort.Location = new Point(65, 50);
            this.cbUpLong.Location = new Point(65, 80);
            this.cbDownShort.Location = new Point(180, 50);
            this.cbDownLong.Location = new Point(180, 80);
            this.cbAlarmShort.Location = new Point(295, 50);
            this.cbAlarmLong.Location = new Point(295, 80);
            this.gbKey.Controls.AddRange(new Control[] {
                this.lUp, this.lDown, this.lAlarm, this.lShort, this.lLong,
                this.cbUpShort, this.cbUpLong, this.cbDownShort, this.cbDownLong, this.cbAlarmShort, this.cbAlarmLong });
            foreach (ComboBox cb in new ComboBox[] { this.cbUpShort, this.cbUpLong, this.cbDownShort, this.cbDownLong, this.cbAlarmShort, this.cbAlarmLong })
            {
                cb.DropDownStyle = ComboBoxStyle.DropDownList;
                cb.Size = new Size(105, 20);
            }
            // 
            // gbNormal: the rows are placed by setControlPosition
            // 
            this.gbNormal.Location = new Point(470, 55);
            this.gbNormal.Size = new Size(195, 395);
            this.cbSqLevel.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9" });
            this.cbVoxLevel.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9" });
            this.cbVoxDelay.Items.AddRange(new object[] { "0.5", "1.0", "1.5", "2.0", "2.5", "3.0" });
            this.lVoxDelayS.Text = "S";
            this.lTOTS.Text = "S";
            this.cbPriorityCH.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16" });
            // The language methods rename items 0 and 1 of the on/off lists.
            this.cbVOXSw.Items.AddRange(new object[] { "", "" });
            this.cbSuperSleep.Items.AddRange(new object[] { "", "" });
            this.cbCrackFreq.Items.AddRange(new object[] { "", "" });
            this.cbCopyFreq.Items.AddRange(new object[] { "", "" });
            this.cbDW.Items.AddRange(new object[] { "", "" });
            this.gbNormal.Controls.AddRange(new Control[] {
                this.lSqLevel, this.cbSqLevel, this.lVOXSw, this.cbVOXSw, this.lVoxLevel, this.cbVoxLevel,
                this.lVoxDelay, this.cbVoxDelay, this.lVoxDelayS, this.lVoicePrompt, this.cbVoicePrompt,
                this.lSleepRate, this.cbSleepRate, this.lSuperSleep, this.cbSuperSleep, this.lTOT, this.cbTOT, this.lTOTS,
                this.lCrackFreq, this.cbCrackFreq, this.lCopyFreq, this.cbCopyFreq, this.lDW, this.cbDW,
                this.lPriorityCH, this.cbPriorityCH });
            foreach (Control c in this.gbNormal.Controls)
            {
                if (c is ComboBox)
                {
                    ((ComboBox)c).DropDownStyle = ComboBoxStyle.DropDownList;
                    c.Size = new Size(78, 20);
                }
                else
                {
                    ((Label)c).AutoSize = true;
                }
            }
            // 
            // dataGridView1: CH, Rx Freq, QT/DQT, Tx Freq, QT/DQT, Power, BCL, W/N, Scan, Spec Enc., Choose Func
            // 
            this.dataGridView1.Location = new Point(12, 455);
            this.dataGridView1.Size = new Size(856, 375);
            this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridView1.ColumnCount = 11;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.RowHeadersVisible = false;
            foreach (DataGridViewColumn column in this.dataGridView1.Columns)
            {
                column.Width = 76;
                // Row i is channel i + 1, so the rows keep their order.
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            this.dataGridView1.CellClick += new DataGridViewCellEventHandler(this.dataGridView1CellClick);
            // 
            // the channel editors, shown over a cell by dataGridView1CellClick
            // 
            this.cbBCL.SelectedIndexChanged += new EventHandler(this.cbBCLSelectedIndexChanged);
            this.cbBCL.PreviewKeyDown += new PreviewKeyDownEventHandler(this.cbBCLPreviewKeyDown);
            this.cbBandwidth.SelectedIndexChanged += new EventHandler(this.cbBandwidthSelectedIndexChanged);
            this.cbBandwidth.PreviewKeyDown += new PreviewKeyDownEventHandler(this.cbBandwidthPreviewKeyDown);
            this.cbScan.SelectedIndexChanged += new EventHandler(this.cbScanSelectedIndexChanged);
            this.cbScan.PreviewKeyDown += new PreviewKeyDownEventHandler(this.cbScanPreviewKeyDown);
            this.cbSpecialEncode.SelectedIndexChanged += new EventHandler(this.cbSpecialEncodeSelectedIndexChanged);
            this.cbSpecialEncode.PreviewKeyDown += new PreviewKeyDownEventHandler(this.cbSpecialEncodePreviewKeyDown);
            this.cbSelectedFun.SelectedIndexChanged += new EventHandler(this.cbSelectedFunSelectedIndexChanged);
            this.cbSelectedFun.PreviewKeyDown += new PreviewKeyDownEventHandler(this.cbSelectedFunPreviewKeyDown);
            foreach (ComboBox cb in this.getEditors())
            {
                cb.DropDownStyle = ComboBoxStyle.DropDownList;
                cb.Visible = false;
                this.dataGridView1.Controls.Add(cb);
            }
            // 
            // Form1
            // 
            this.ClientSize = new Size(880, 855);
            this.Controls.Add(this.gbModel);
            this.Controls.Add(this.gbEmbed);
            this.Controls.Add(this.gbKey);
            this.Controls.Add(this.gbNormal);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
