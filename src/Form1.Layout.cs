/*
 * Switches the main form's visible text to Chinese and lays out the basic-settings controls for
 * the current language and model. setChineseText rewrites menu, toolbar, group-box, label and
 * grid-header captions by fixed index. It rebuilds several drop-down lists while carrying over
 * each list's selected index, then calls the form's Bind methods and renumbers the grid's first
 * column. setControlPosition reads isEnglish and modelIndex to place the label/combo pairs of
 * gbNormal, and shows the lDW/cbDW and lPriorityCH/cbPriorityCH rows only for model index 2. Both
 * methods expect the controls to exist and their menus, lists and columns to be filled already,
 * because they reach them by position.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Management;

namespace _M960 {
    public partial class Form1 : Form, IMessageFilter {

        /// <summary>
        /// Port name appended to the status-bar caption in setChineseText; it is read only when
        /// that method runs, so a later change shows only after the next call.
        /// </summary>
        public string selSerialName;
        /// <summary>
        /// Chooses the English branch of setControlPosition, while false selects the Chinese
        /// coordinates; setChineseText itself neither reads nor sets it.
        /// </summary>
        public bool isEnglish;
        /// <summary>
        /// setChineseText reaches top-level items 0 to 4 by index and casts each to
        /// ToolStripMenuItem, so the menu must keep that order and type; a non-menu item there
        /// makes the cast yield null and the next DropDownItems access throw.
        /// </summary>
        private MenuStrip menuStrip1;
        private ToolStrip toolStrip1;
        private Label lFreqBand;
        private Label lVer;
        private Label lModel;
        private Label lChangePwd;
        private Label lPassword;
        private Label lNO;
        private GroupBox gbKey;
        private ComboBox cbDownLong;
        private ComboBox cbDownShort;
        private ComboBox cbUpLong;
        private ComboBox cbUpShort;
        private Label lDown;
        private Label lUp;
        private Label lLong;
        private Label lShort;
        /// <summary>
        /// Unit label beside cbVoxDelay; setControlPosition puts it on the same Y as lVoxDelay at X
        /// 153, or 147 in the Chinese layout for models other than 2.
        /// </summary>
        private Label lVoxDelayS;
        private ComboBox cbVoxDelay;
        private ComboBox cbVoxLevel;
        private ComboBox cbSqLevel;
        private Label lVoxDelay;
        private Label lVoxLevel;
        private Label lSqLevel;
        private ToolStripStatusLabel toolStripStatusLabel1;
        /// <summary>
        /// Group holding the label/combo rows that both setChineseText and setControlPosition
        /// reposition.
        /// </summary>
        private GroupBox gbNormal;
        private Label lTOTS;
        private ComboBox cbTOT;
        private ComboBox cbSleepRate;
        private ComboBox cbVoicePrompt;
        private Label lTOT;
        private Label lSleepRate;
        private Label lVoicePrompt;
        /// <summary>
        /// Must have at least 11 columns, because setChineseText writes headers 0 to 10 and
        /// overwrites column 0 of every row with a 1-based number.
        /// </summary>
        private DataGridView dataGridView1;
        private GroupBox gbModel;
        private GroupBox gbEmbed;
        private Label lAreaCode;
        private ComboBox cbVOXSw;
        private Label lVOXSw;
        private ComboBox cbAlarmLong;
        private ComboBox cbAlarmShort;
        private Label lAlarm;
        private ComboBox cbSuperSleep;
        private Label lSuperSleep;
        private ComboBox cbCopyFreq;
        private ComboBox cbCrackFreq;
        private Label lCopyFreq;
        private Label lCrackFreq;
        private Label lPriorityCH;
        private ComboBox cbPriorityCH;
        private Label lDW;
        private ComboBox cbDW;

        /// <summary>
        /// Only the value 2 is treated specially: setControlPosition gives it the tighter layout
        /// with the extra rows, and any other value, including the default 0, gets the layout with
        /// those rows hidden.
        /// </summary>
        public int modelIndex;

        /// <summary>
        /// Applies Chinese captions in place, reaching each control by field or by index. Each
        /// rebuilt list is cleared, refilled in a fixed order and given back its former
        /// SelectedIndex, so a selection keeps its position, not its text: old index 3 in cbUpShort
        /// comes back as 3, now showing 声控开关. An index of -1 is restored as no selection. An index
        /// at or beyond the new item count makes the assignment throw ArgumentOutOfRangeException.
        /// </summary>
        public void setChineseText() {
            // Concatenating a null selSerialName yields just the prefix, with no exception.
            this.toolStripStatusLabel1.Text = "通信端口:" + selSerialName;
            this.Text = GetAppName();
            menuStrip1.Items[0].Text = "文件(&F)";
            menuStrip1.Items[1].Text = "编程(&P)";
            menuStrip1.Items[2].Text = "工厂设置(&M)";
            menuStrip1.Items[3].Text = "语言(&L)";
            menuStrip1.Items[4].Text = "帮助(&H)";
            ToolStripMenuItem tsmiFile = menuStrip1.Items[0] as ToolStripMenuItem;
            tsmiFile.DropDownItems[0].Text = "新建";
            tsmiFile.DropDownItems[1].Text = "打开";
            tsmiFile.DropDownItems[2].Text = "保存";
            tsmiFile.DropDownItems[3].Text = "退出";
            ToolStripMenuItem tsmiProgram = menuStrip1.Items[1] as ToolStripMenuItem;
            tsmiProgram.DropDownItems[0].Text = "读频";
            tsmiProgram.DropDownItems[1].Text = "写频";
            // Index 2 of this drop-down is not touched and keeps its current text.
            tsmiProgram.DropDownItems[3].Text = "端口选择";
            ToolStripMenuItem tsmiManufacturers = menuStrip1.Items[2] as ToolStripMenuItem;
            tsmiManufacturers.DropDownItems[0].Text = "调试数据";
            tsmiManufacturers.DropDownItems[1].Text = "销售区域";
            tsmiManufacturers.DropDownItems[2].Text = "生成注册码";
            ToolStripMenuItem tsmiLanguage = menuStrip1.Items[3] as ToolStripMenuItem;
            tsmiLanguage.DropDownItems[0].Text = "中文 Chinese";
            tsmiLanguage.DropDownItems[1].Text = "英文 English";
            ToolStripMenuItem tsmiHelp = menuStrip1.Items[4] as ToolStripMenuItem;
            tsmiHelp.DropDownItems[0].Text = "关于";
            tsmiHelp.DropDownItems[1].Text = "区域注册";

            // Toolbar items 3, 6 and 8 are skipped and keep whatever text they already have.
            toolStrip1.Items[0].Text = "新建";
            toolStrip1.Items[1].Text = "打开";
            toolStrip1.Items[2].Text = "保存";
            toolStrip1.Items[4].Text = "读频";
            toolStrip1.Items[5].Text = "写频";
            toolStrip1.Items[7].Text = "端口选择";
            toolStrip1.Items[9].Text = "关于";
            this.gbModel.Text="机型信息";
            this.lModel.Text="机器型号";
            this.lFreqBand.Text="工作频段";
            this.lVer.Text="固件版本";
            this.lAreaCode.Text="区域码";
            // Fixed pixel positions for the model labels; only these three in gbModel are moved,
            // and the others keep their place.
            lModel.Location = new Point(7, 32);
            lFreqBand.Location = new Point(7, 59);
            lVer.Location = new Point(7, 85);
        
            this.gbEmbed.Text="嵌入信息";
            this.lNO.Text="机器编号";
            this.lPassword.Text="密码";
            this.lChangePwd.Text="新密码";
            lNO.Location = new Point(12, 32);
            lPassword.Location = new Point(37, 59);
            lChangePwd.Location = new Point(25, 85);

            this.gbKey.Text="按键设置";
            this.lUp.Text="上侧键";
            this.lDown.Text="下侧键";
            this.lAlarm.Text="警报键";
            this.lShort.Text="短按";
            this.lLong.Text="长按";
            this.lShort.Location = new Point(18, 54);
            this.lLong.Location = new Point(17, 84);
            this.lUp.Location = new Point(85, 25);
            this.lDown.Location = new Point(201, 25);
            this.lAlarm.Location = new Point(319, 25);

            this.gbNormal.Text="基本设置";
            this.lSqLevel.Text="静噪等级";
            this.lVOXSw.Text="声控开关";
            this.lVoxLevel.Text="声控等级";
            this.lVoxDelay.Text="声控延时";
            this.lVoicePrompt.Text="语音提示";
            this.lSleepRate.Text="省电状态";
            this.lSuperSleep.Text="超级省电";
            this.lTOT.Text="发射限时";
            this.lCrackFreq.Text="一键对频";
            this.lCopyFreq.Text="无线复制";
            this.lDW.Text = "双待";
            this.lPriorityCH.Text = "优先信道";
            // One Point value is reused: each pair sets X and copies the label's current Y, so
            // only the horizontal position changes. Point is a struct, so assigning loc to
            // Location copies it, and later edits to loc do not move labels already placed. A
            // label at (17, 28) ends at (14, 28). X 14 matches setControlPosition's Chinese
            // model-2 layout, whereas that method uses 12 for other models.
            Point loc = new Point();
            loc.X=14;
            loc.Y=lSqLevel.Location.Y;
            lSqLevel.Location=loc;
            loc.X=14;
            loc.Y=lVOXSw.Location.Y;
            lVOXSw.Location=loc;
            loc.X=14;
            loc.Y=lVoxLevel.Location.Y;
            lVoxLevel.Location=loc;
            loc.X=14;
            loc.Y=lVoxDelay.Location.Y;
            lVoxDelay.Location=loc;
            loc.X=14;
            loc.Y=lVoicePrompt.Location.Y;
            lVoicePrompt.Location=loc;
            loc.X=14;
            loc.Y=lSleepRate.Location.Y;
            lSleepRate.Location=loc;
            loc.X=14;
            loc.Y=lSuperSleep.Location.Y;
            lSuperSleep.Location = loc;
            loc.X=14;
            loc.Y=lTOT.Location.Y;
            lTOT.Location=loc;
            loc.X = 14;
            loc.Y = lCrackFreq.Location.Y;
            lCrackFreq.Location = loc;
            loc.X = 14;
            loc.Y = lCopyFreq.Location.Y;
            lCopyFreq.Location = loc;
            // lDW gets X 39 instead of 14, the same value setControlPosition's Chinese model-2
            // branch gives it.
            loc.X = 39;
            loc.Y = lDW.Location.Y;
            lDW.Location = loc;
            loc.X = 14;
            loc.Y = lPriorityCH.Location.Y;
            lPriorityCH.Location = loc;
            
            // The selection is saved first because removing the selected item resets SelectedIndex
            // to -1.
            int index = this.cbUpShort.SelectedIndex;
            int count = cbUpShort.Items.Count;
            // Removing index 0 count times empties the list; count is captured beforehand because
            // Items.Count shrinks with each removal.
            for (int i = 0; i < count; i++) {
                cbUpShort.Items.RemoveAt(0);
            }
            // Every key list here gets the same seven captions in the same order, positions 0 to
            // 6, so a given index shows the same function on the up, down and alarm keys.
            this.cbUpShort.Items.Add("无定义");
            this.cbUpShort.Items.Add("扫描");
            this.cbUpShort.Items.Add("监听");
            this.cbUpShort.Items.Add("声控开关");
            this.cbUpShort.Items.Add("功率切换");
            this.cbUpShort.Items.Add("本地报警");
            this.cbUpShort.Items.Add("远程报警");
            // Clearing and restoring the index can raise SelectedIndexChanged, so any handler
            // attached to these lists runs during the language switch.
            this.cbUpShort.SelectedIndex=index;

            index = this.cbUpLong.SelectedIndex;
            count = cbUpLong.Items.Count;
            for (int i = 0; i < count; i++) {
                cbUpLong.Items.RemoveAt(0);
            }
            this.cbUpLong.Items.Add("无定义");
            this.cbUpLong.Items.Add("扫描");
            this.cbUpLong.Items.Add("监听");
            this.cbUpLong.Items.Add("声控开关");
            this.cbUpLong.Items.Add("功率切换");
            this.cbUpLong.Items.Add("本地报警");
            this.cbUpLong.Items.Add("远程报警");
            this.cbUpLong.SelectedIndex = index;

            index = this.cbDownShort.SelectedIndex;
            count = cbDownShort.Items.Count;
            for (int i = 0; i < count; i++) {
                cbDownShort.Items.RemoveAt(0);
            }
            this.cbDownShort.Items.Add("无定义");
            this.cbDownShort.Items.Add("扫描");
            this.cbDownShort.Items.Add("监听");
            this.cbDownShort.Items.Add("声控开关");
            this.cbDownShort.Items.Add("功率切换");
            this.cbDownShort.Items.Add("本地报警");
            this.cbDownShort.Items.Add("远程报警");
            this.cbDownShort.SelectedIndex=index;

            index = this.cbDownLong.SelectedIndex;
            count = cbDownLong.Items.Count;
            for (int i = 0; i < count; i++) {
                cbDownLong.Items.RemoveAt(0);
            }
            this.cbDownLong.Items.Add("无定义");
            this.cbDownLong.Items.Add("扫描");
            this.cbDownLong.Items.Add("监听");
            this.cbDownLong.Items.Add("声控开关");
            this.cbDownLong.Items.Add("功率切换");
            this.cbDownLong.Items.Add("本地报警");
            this.cbDownLong.Items.Add("远程报警");
            this.cbDownLong.SelectedIndex = index;
            // Two-state lists are not rebuilt: only the captions at positions 0 and 1 are replaced
            // in place, which needs at least two items and leaves the count unchanged.
            this.cbVOXSw.Items[0] = "关";
            this.cbVOXSw.Items[1] = "开";

            index = this.cbAlarmShort.SelectedIndex;
            count = cbAlarmShort.Items.Count;
            for (int i = 0; i < count; i++) {
                cbAlarmShort.Items.RemoveAt(0);
            }
            this.cbAlarmShort.Items.Add("无定义");
            this.cbAlarmShort.Items.Add("扫描");
            this.cbAlarmShort.Items.Add("监听");
            this.cbAlarmShort.Items.Add("声控开关");
            this.cbAlarmShort.Items.Add("功率切换");
            this.cbAlarmShort.Items.Add("本地报警");
            this.cbAlarmShort.Items.Add("远程报警");
            this.cbAlarmShort.SelectedIndex = index;

            index = this.cbAlarmLong.SelectedIndex;
            count = cbAlarmLong.Items.Count;
            for (int i = 0; i < count; i++) {
                cbAlarmLong.Items.RemoveAt(0);
            }
            this.cbAlarmLong.Items.Add("无定义");
            this.cbAlarmLong.Items.Add("扫描");
            this.cbAlarmLong.Items.Add("监听");
            this.cbAlarmLong.Items.Add("声控开关");
            this.cbAlarmLong.Items.Add("功率切换");
            this.cbAlarmLong.Items.Add("本地报警");
            this.cbAlarmLong.Items.Add("远程报警");
            this.cbAlarmLong.SelectedIndex = index;

            // Three entries, with 关 at index 0 and the two language captions at 1 and 2.
            index = this.cbVoicePrompt.SelectedIndex;
            count = cbVoicePrompt.Items.Count;
            for (int i = 0; i < count; i++) {
                cbVoicePrompt.Items.RemoveAt(0);
            }
            this.cbVoicePrompt.Items.Add("关");
            this.cbVoicePrompt.Items.Add("中文");
            this.cbVoicePrompt.Items.Add("英文");
            this.cbVoicePrompt.SelectedIndex = index;

            // Five entries: 关 at index 0, then the four ratio captions 1:1 to 1:4 at indexes 1 to
            // 4.
            index = this.cbSleepRate.SelectedIndex;
            count = cbSleepRate.Items.Count;
            for (int i = 0; i < count; i++) {
                cbSleepRate.Items.RemoveAt(0);
            }
            this.cbSleepRate.Items.Add("关");
            this.cbSleepRate.Items.Add("1:1");
            this.cbSleepRate.Items.Add("1:2");
            this.cbSleepRate.Items.Add("1:3");
            this.cbSleepRate.Items.Add("1:4");
            this.cbSleepRate.SelectedIndex=index;
            this.cbSuperSleep.Items[0] = "关";
            this.cbSuperSleep.Items[1] = "开";

            // The time-out list is restored by its index, like the lists above. Both languages
            // hold the same values in the same order, so "off" is kept as well as "120".
            index = this.cbTOT.SelectedIndex;
            count = cbTOT.Items.Count;
            for (int i = 0; i < count; i++) {
                cbTOT.Items.RemoveAt(0);
            }
            // Thirteen entries: 关 at index 0, then 15, 30 and 60, then steps of 60 from 120 to 600
            // at indexes 4 through 12.
            this.cbTOT.Items.Add("关");
            this.cbTOT.Items.Add("15");
            this.cbTOT.Items.Add("30");
            this.cbTOT.Items.Add("60");
            this.cbTOT.Items.Add("120");
            this.cbTOT.Items.Add("180");
            this.cbTOT.Items.Add("240");
            this.cbTOT.Items.Add("300");
            this.cbTOT.Items.Add("360");
            this.cbTOT.Items.Add("420");
            this.cbTOT.Items.Add("480");
            this.cbTOT.Items.Add("540");
            this.cbTOT.Items.Add("600");
            this.cbTOT.SelectedIndex = index;
            // Like the other on/off lists, these are edited in place at positions 0 and 1, and
            // their count and order stay as before.
            this.cbCrackFreq.Items[0] = "关";
            this.cbCrackFreq.Items[1] = "开";
            this.cbCopyFreq.Items[0] = "关";
            this.cbCopyFreq.Items[1] = "开";
            this.cbDW.Items[0] = "关";
            this.cbDW.Items[1] = "开";

            // Headers 2 and 4 share one caption, the first following the receive-frequency column
            // and the second following the transmit-frequency column.
            this.dataGridView1.Columns[0].HeaderText="信道";
            this.dataGridView1.Columns[1].HeaderText="接收频率";
            this.dataGridView1.Columns[2].HeaderText="亚音频";
            this.dataGridView1.Columns[3].HeaderText="发射频率";
            this.dataGridView1.Columns[4].HeaderText="亚音频";
            this.dataGridView1.Columns[5].HeaderText="功率";
            this.dataGridView1.Columns[6].HeaderText="繁忙锁定";
            this.dataGridView1.Columns[7].HeaderText="带宽";
            this.dataGridView1.Columns[8].HeaderText = "扫描";
            this.dataGridView1.Columns[9].HeaderText="亚音跳频";
            this.dataGridView1.Columns[10].HeaderText = "可选功能";
            // The renumbering below runs after these four calls, so the channel numbers are
            // written onto the rows as they stand once binding finishes.
            BindDataDel();
            BindData();
            BindSubaudio();
            BindOtherData();
            // Rows.Count is read once and column 0 gets i + 1 as text, so 16 rows are labelled "1"
            // to "16".
            count = dataGridView1.Rows.Count;
            for (int i = 0; i < count; i++) {
                dataGridView1.Rows[i].Cells[0].Value = (i + 1).ToString();
            }
        }

        /// <summary>
        /// Places the gbNormal label/combo pairs at fixed pixel coordinates chosen by language and
        /// model. Each combo sits 4 pixels above its label's Y (label at 28, combo at 24), and the
        /// unit labels lVoxDelayS and lTOTS share the Y of their row's label. Model index 2 packs
        /// rows about 30 pixels apart, from 28 to 362, to fit two extra rows. Other models spread
        /// eleven rows about 36 pixels apart, ending at 356.
        /// </summary>
        private void setControlPosition() {
            // English labels start at varying X, from 1 to 37, while every combo in both English
            // layouts stays at X 73 in one column.
            if (isEnglish) {
                // Only the exact value 2 takes this branch; every other modelIndex falls to the
                // layout that hides the extra rows.
                if (modelIndex == 2) {
                    lSqLevel.Location = new Point(17, 28);
                    cbSqLevel.Location = new Point(73, 24);
                    lVOXSw.Location = new Point(4, 61);
                    cbVOXSw.Location = new Point(73, 57);
                    lVoxLevel.Location = new Point(10,93);
                    cbVoxLevel.Location=new Point(73,89);
                    lVoxDelay.Location=new Point(6,122);
                    cbVoxDelay.Location=new Point(73,118);
                    lVoxDelayS.Location=new Point(153,122);
                    lVoicePrompt.Location=new Point(1,152);
                    cbVoicePrompt.Location = new Point(73, 148);
                    lSleepRate.Location=new Point(3,182);
                    cbSleepRate.Location=new Point(73,178);
                    lSuperSleep.Location=new Point(1,212);
                    cbSuperSleep.Location = new Point(73, 208);
                    lTOT.Location=new Point(37,242);
                    cbTOT.Location = new Point(73, 238); 
                    lTOTS.Location=new Point(153,242);
                    lCrackFreq.Location=new Point(2,272);
                    cbCrackFreq.Location=new Point(73,268);
                    lCopyFreq.Location=new Point(6,302);
                    cbCopyFreq.Location=new Point(73,298);
                    // Visibility is set here as well as location, so this method is what shows or
                    // hides the extra rows; it has to run after modelIndex or isEnglish changes
                    // for the form to match.
                    lDW.Visible = true;
                    cbDW.Visible = true;
                    lPriorityCH.Visible = true;
                    cbPriorityCH.Visible = true;
                    lDW.Location = new Point(1, 332);
                    cbDW.Location = new Point(73, 328); 
                    lPriorityCH.Location = new Point(5, 362);
                    cbPriorityCH.Location = new Point(73, 358);
                } else {
                    lSqLevel.Location = new Point(17, 32);
                    cbSqLevel.Location = new Point(73, 28);
                    lVOXSw.Location = new Point(4, 67);
                    cbVOXSw.Location = new Point(73, 63);
                    lVoxLevel.Location = new Point(10, 105);
                    cbVoxLevel.Location = new Point(73, 101);
                    lVoxDelay.Location = new Point(6, 140);
                    cbVoxDelay.Location = new Point(73, 136);
                    lVoxDelayS.Location = new Point(153, 140);
                    lVoicePrompt.Location = new Point(1, 176);
                    cbVoicePrompt.Location = new Point(73, 172);
                    lSleepRate.Location = new Point(3, 212);
                    cbSleepRate.Location = new Point(73, 208);
                    lSuperSleep.Location = new Point(1, 248);
                    cbSuperSleep.Location = new Point(73, 244);
                    lTOT.Location = new Point(37, 284);
                    cbTOT.Location = new Point(73, 280);
                    lTOTS.Location = new Point(153, 284);
                    lCrackFreq.Location = new Point(2, 320);
                    cbCrackFreq.Location = new Point(73, 316);
                    lCopyFreq.Location = new Point(6, 356);
                    cbCopyFreq.Location = new Point(73, 352);
                    lDW.Visible = false;
                    cbDW.Visible = false;
                    lPriorityCH.Visible = false;
                    cbPriorityCH.Visible = false;
                }
            } else {//中文
                if (modelIndex == 2) {
                    lSqLevel.Location = new Point(14, 28);
                    cbSqLevel.Location = new Point(73, 24);
                    lVOXSw.Location = new Point(14, 61);
                    cbVOXSw.Location = new Point(73, 57);
                    lVoxLevel.Location = new Point(14, 93);
                    cbVoxLevel.Location = new Point(73, 89);
                    lVoxDelay.Location = new Point(14, 122);
                    cbVoxDelay.Location = new Point(73, 118);
                    lVoxDelayS.Location = new Point(153, 122);
                    lVoicePrompt.Location = new Point(14, 152);
                    cbVoicePrompt.Location = new Point(73, 148);
                    lSleepRate.Location = new Point(14, 182);
                    cbSleepRate.Location = new Point(73, 178);
                    lSuperSleep.Location = new Point(14, 212);
                    cbSuperSleep.Location = new Point(73, 208);
                    lTOT.Location = new Point(14, 242);
                    cbTOT.Location = new Point(73, 238);
                    lTOTS.Location = new Point(153, 242);
                    lCrackFreq.Location = new Point(14, 272);
                    cbCrackFreq.Location = new Point(73, 268);
                    lCopyFreq.Location = new Point(14, 302);
                    cbCopyFreq.Location = new Point(73, 298);
                    lDW.Visible = true;
                    cbDW.Visible = true;
                    lPriorityCH.Visible = true;
                    cbPriorityCH.Visible = true;
                    lDW.Location = new Point(39, 332);
                    cbDW.Location = new Point(73, 328); 
                    lPriorityCH.Location = new Point(14, 362);
                    cbPriorityCH.Location = new Point(73, 358);
                } else {
                    // For models other than 2 the combos move to X 67 and the unit labels to 147,
                    // six pixels left of the other three layouts.
                    lSqLevel.Location = new Point(12, 32);
                    cbSqLevel.Location = new Point(67, 28);
                    lVOXSw.Location = new Point(12, 67);
                    cbVOXSw.Location = new Point(67, 63);
                    lVoxLevel.Location = new Point(12, 105);
                    cbVoxLevel.Location = new Point(67, 101);
                    lVoxDelay.Location = new Point(12, 140);
                    cbVoxDelay.Location = new Point(67, 136);
                    lVoxDelayS.Location = new Point(147, 140);
                    lVoicePrompt.Location = new Point(12, 176);
                    cbVoicePrompt.Location = new Point(67, 172);
                    lSleepRate.Location = new Point(12, 212);
                    cbSleepRate.Location = new Point(67, 208);
                    lSuperSleep.Location = new Point(12, 248);
                    cbSuperSleep.Location = new Point(67, 244);
                    lTOT.Location = new Point(12, 284);
                    cbTOT.Location = new Point(67, 280);
                    lTOTS.Location = new Point(147, 284);
                    lCrackFreq.Location = new Point(12, 320);
                    cbCrackFreq.Location = new Point(67, 316);
                    lCopyFreq.Location = new Point(12, 356);
                    cbCopyFreq.Location = new Point(67, 352);
                    lDW.Visible = false;
                    cbDW.Visible = false;
                    lPriorityCH.Visible = false;
                    cbPriorityCH.Visible = false;
                }
            }
        }
    }
}
