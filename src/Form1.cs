/*
 * Part of the main form that edits a byte image of the radio's settings held in programData. Each
 * channel editor combo box can be stepped with the arrow keys. Its change handler copies the
 * chosen text into the grid's current cell and packs the selected index into byte 12 or 13 of the
 * current channel's record. All the change handlers stand down while bindDataFlg is set, so
 * filling controls from programData does not write back into it. programDataDefault rebuilds the
 * whole image from defaults, and setEnglishText relabels the window and reloads the combo lists in
 * English while keeping each selection by index.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace _M960
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Moves the selection one step and stops at either end instead of wrapping. KeyData must
        /// equal the bare key, so Shift+Down or Ctrl+Up falls through unchanged. With nothing
        /// selected (index -1), Down selects item 0 and Up does nothing, because -1 is not greater
        /// than 0.
        /// </summary>
        private void cbBCLPreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            int selector;
            if (e.KeyData == Keys.Down || e.KeyData == Keys.Right)
            {
                selector = this.cbBCL.SelectedIndex;
                // The upper guard stops the index at Count - 1. With 3 items, index 2 stays at 2.
                if (selector < this.cbBCL.Items.Count - 1)
                {
                    selector++;
                    this.cbBCL.SelectedIndex = selector;
                }
            }
            else if (e.KeyData == Keys.Up || e.KeyData == Keys.Left)
            {
                selector = this.cbBCL.SelectedIndex;
                if (selector > 0)
                {
                    selector--;
                    this.cbBCL.SelectedIndex = selector;
                }
            }
        }

        /// <summary>
        /// Writes the bandwidth choice into bit 4 of byte 12 of the current channel record. Index 0
        /// leaves the bit clear and index 1 sets it (0x10).
        /// </summary>
        private void cbBandwidthSelectedIndexChanged(object sender, EventArgs e)
        {
            // The flag is set while controls are being filled from programData, and those
            // programmatic changes must not be echoed back into the image.
            if (this.bindDataFlg)
            {
                return;
            }

            int addr = this.getChannelInfoStartPos();

            this.dataGridView1.CurrentCell.Value = ((ComboBox)sender).Text;
            // 0xEF clears only bit 4. The other flags that share byte 12 (scan in bit 5, special
            // encode in bits 6 and 7) are kept.
            this.programData[addr + 12] &= 0xEF;
            this.programData[addr + 12] |= (byte)(((ComboBox)sender).SelectedIndex << 4);
        }

        /// <summary>
        /// Same arrow-key stepping as the BCL box, clamped to the bandwidth list.
        /// </summary>
        private void cbBandwidthPreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            int selector;
            if (e.KeyData == Keys.Down || e.KeyData == Keys.Right)
            {
                selector = this.cbBandwidth.SelectedIndex;
                if (selector < this.cbBandwidth.Items.Count - 1)
                {
                    selector++;
                    this.cbBandwidth.SelectedIndex = selector;
                }
            }
            else if (e.KeyData == Keys.Up || e.KeyData == Keys.Left)
            {
                selector = this.cbBandwidth.SelectedIndex;
                if (selector > 0)
                {
                    selector--;
                    this.cbBandwidth.SelectedIndex = selector;
                }
            }
        }

        /// <summary>
        /// Writes the scan choice into bit 5 of byte 12 of the current channel record. Index 1 sets
        /// 0x20 and index 0 leaves it clear.
        /// </summary>
        private void cbScanSelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.bindDataFlg)
            {
                return;
            }

            int addr = this.getChannelInfoStartPos();

            this.dataGridView1.CurrentCell.Value = ((ComboBox)sender).Text;
            // 0xDF clears only bit 5, so the bandwidth and special-encode bits of the same byte
            // survive.
            this.programData[addr + 12] &= 0xDF;
            this.programData[addr + 12] |= (byte)(((ComboBox)sender).SelectedIndex << 5);

        }

        /// <summary>
        /// Same clamped arrow-key stepping, here for the scan list.
        /// </summary>
        private void cbScanPreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            int selector;
            if (e.KeyData == Keys.Down || e.KeyData == Keys.Right)
            {
                selector = this.cbScan.SelectedIndex;
                if (selector < this.cbScan.Items.Count - 1)
                {
                    selector++;
                    this.cbScan.SelectedIndex = selector;
                }
            }
            else if (e.KeyData == Keys.Up || e.KeyData == Keys.Left)
            {
                selector = this.cbScan.SelectedIndex;
                if (selector > 0)
                {
                    selector--;
                    this.cbScan.SelectedIndex = selector;
                }
            }
        }

        /// <summary>
        /// Indexes 0 to 2 are stored in the top two bits of byte 12. Higher indexes are instead
        /// kept in this row's 5-byte entry in the special-code area, at addrSpecialCode + rowIndex
        /// * 5; for row 2 that is offset 10 into the area.
        /// </summary>
        private void cbSpecialEncodeSelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.bindDataFlg)
            {
                return;
            }

            int addr = this.getChannelInfoStartPos();

            this.dataGridView1.CurrentCell.Value = ((ComboBox)sender).Text;

            // For index 0, 1 or 2, bits 6 and 7 become 0x00, 0x40 or 0x80. The first byte of the
            // row's special-code entry is then zeroed.
            if (((ComboBox)sender).SelectedIndex < 3)
            {
                this.programData[addr + 12] &= 0x3F;
                this.programData[addr + 12] |= (byte)(((ComboBox)sender).SelectedIndex << 6);
                this.programData[this.addrSpecialCode + this.rowIndex * 5] = 0;
            }
            else
            {
                // On the index 3 and up branch, bits 6 and 7 of byte 12 are not touched and keep
                // whatever value they last held. Only the first byte of the row's entry is copied
                // back from the specialCode array, at the same rowIndex * 5 offset.
                this.programData[this.addrSpecialCode + this.rowIndex * 5] = this.specialCode[this.rowIndex * 5];
            }
        }

        /// <summary>
        /// Same clamped arrow-key stepping, here for the special-encode list.
        /// </summary>
        private void cbSpecialEncodePreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            int selector;
            if (e.KeyData == Keys.Down || e.KeyData == Keys.Right)
            {
                selector = this.cbSpecialEncode.SelectedIndex;
                if (selector < this.cbSpecialEncode.Items.Count - 1)
                {
                    selector++;
                    this.cbSpecialEncode.SelectedIndex = selector;
                }
            }
            else if (e.KeyData == Keys.Up || e.KeyData == Keys.Left)
            {
                selector = this.cbSpecialEncode.SelectedIndex;
                if (selector > 0)
                {
                    selector--;
                    this.cbSpecialEncode.SelectedIndex = selector;
                }
            }
        }

        /// <summary>
        /// Unlike the flag handlers, this choice owns byte 13 of the channel record outright.
        /// </summary>
        private void cbSelectedFunSelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.bindDataFlg)
            {
                return;
            }

            int addr = this.getChannelInfoStartPos();

            this.dataGridView1.CurrentCell.Value = ((ComboBox)sender).Text;

            // Clearing with 0x00 then OR-ing makes the byte equal the selected index; index 4
            // stores 0x04.
            this.programData[addr + 13] &= 0x00;
            this.programData[addr + 13] |= (byte)((ComboBox)sender).SelectedIndex;
        }

        /// <summary>
        /// Same clamped arrow-key stepping, here for the function list.
        /// </summary>
        private void cbSelectedFunPreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            int selector;
            if (e.KeyData == Keys.Down || e.KeyData == Keys.Right)
            {
                selector = this.cbSelectedFun.SelectedIndex;
                if (selector < this.cbSelectedFun.Items.Count - 1)
                {
                    selector++;
                    this.cbSelectedFun.SelectedIndex = selector;
                }
            }
            else if (e.KeyData == Keys.Up || e.KeyData == Keys.Left)
            {
                selector = this.cbSelectedFun.SelectedIndex;
                if (selector > 0)
                {
                    selector--;
                    this.cbSelectedFun.SelectedIndex = selector;
                }
            }
        }

        /// <summary>
        /// Classifies a 16-bit sub-audio word into 0 (off), 1 (CTCSS), 2 (CSS) or 3 (DCS) from its
        /// two top bits. The order of the tests matters. 0xFFFF has both top bits set, so it must
        /// be caught before the DCS test. The DCS mask includes the CSS bit, so it must be tested
        /// before CSS. Examples: 0xC123 gives 3, 0x8123 gives 2, and 0x0885 has neither top bit and
        /// gives 1.
        /// </summary>
        private int getSubaudioType(int data)
        {
            const int CSS = 0x8000;
            const int DCS = 0xc000;

            if (data == 0xffff)
            {
                return 0x00; // Off
            }
            else if ((data & DCS) == DCS)
            {
                return 0x03; // DCS
            }
            else if ((data & CSS) == CSS)
            {
                return 0x02; // CSS
            }

            return 0x01; // CTCSS
        }

        /// <summary>
        /// Resets the whole image to defaults: header, general settings, every channel record, the
        /// debug block and the special-code area. Model index 0 or 2 gets different values for a
        /// few general-setting bytes.
        /// </summary>
        public void programDataDefault()
        {
            const byte NOT_PROGRAMMED_FLAG = 0xFF;
            const byte FILL_VALUE = 0x00;
            byte[] freqBandValue;

            int i = 0;
            int channel = 0;

            // Handshake
            this.programData[0] = 0xFF;
            this.programData[1] = 0xFF;
            this.programData[2] = 0xFF;

            // Model Information
            for (i = 0; i < 8; i++)
            {
                this.programData[i + 3] = FILL_VALUE;
            }
            for (i = 0; i < 6; i++)
            {
                this.programData[i + 11] = FILL_VALUE;
            }

            // Change Password
            for (i = 0; i < 6; i++)
            {
                // The change-password buffer is a separate array, not part of programData.
                this.changePassword[i] = FILL_VALUE;
            }

            // Normal Setting
            this.programData[17] = 3;
            this.programData[18] = 5;  // UP_ShortKey
            this.programData[19] = 6; // UP_LongKey
            this.programData[20] = 1;
            this.programData[21] = 7;       // Power
            // The 0x3C value goes into byte 23 for model index 0 or 2 and into byte 22 for any
            // other model. The other byte of the pair is zeroed.
            if (this.modelIndex == 0 || this.modelIndex == 2)
            {
                this.programData[22] = FILL_VALUE;
                this.programData[23] = 0x3C;       // TOT
            }
            else
            {
                this.programData[22] = 0x3C;
                this.programData[23] = FILL_VALUE;
            }
            // The four ORs give byte 24 the value 0x0F (bits 0 to 3 set). The final OR with 0
            // changes nothing.
            this.programData[24] = 0x01;
            this.programData[24] |= 0x02;
            this.programData[24] |= 0x04;
            this.programData[24] |= 0x08;
            this.programData[24] |= 0;
            this.programData[25] = 0x02;
            this.programData[26] = 0x03;
            this.programData[27] = 0x01;
            if (this.modelIndex == 0 || this.modelIndex == 2)
            {
                this.programData[28] = 0x06; // Tail
            }
            else
            {
                this.programData[28] = 0x04; // Tail
            }
            this.programData[29] = 0x06;
            this.programData[30] = 0x05; // Local Alarm


            // Channel Information
            for (channel = 0; channel < this.totalChannel; channel++)
            {
                int startAddr = this.sizeGeneralSetting + channel * 16;
                this.clearChannelInfo(startAddr);
            }
            
            // Debug Data
            programData[this.addrDebugData] = (byte)this.modelIndex; // Model Index
            SetFreqBandValue();
            // This local array is written verbatim to offsets +5 to +13 of the debug block.
            // SetFreqBandValue is called just before it, and this array is a local that that call
            // cannot reach.
            freqBandValue = new byte[9] { 
                             0x58,
                             0x6c,
                             0x74, 0x40,
                             0x38, 0x39, 0x38, 0x2B, 0x2D 
                            };
            for (i = 0; i < freqBandValue.Length; i++)
            {
                this.programData[i + this.addrDebugData + 5] = freqBandValue[i];

            }
            // Offset +14 gets 0x80. Offsets +15 to +40 (26 bytes) are then all set to 0x1F.
            programData[this.addrDebugData + 14] = 0x80;
            for (i = 0; i < 26; i++)
            {
                programData[i + this.addrDebugData + 15] = 0x1F;
            }

            // The special-code area is first filled with 0xFF. sp_DataAppend is then called with
            // the same start and length and with specialCode as its source.
            for (i = this.addrSpecialCode; i < this.addrSpecialCode + this.sizeSpecialCode; i++)
            {
                this.programData[i] = NOT_PROGRAMMED_FLAG;
            }

            sp_DataAppend(this.specialCode, 0, this.programData, this.addrSpecialCode, this.sizeSpecialCode);
        }

        /// <summary>
        /// Switches the visible text to English without losing the current edits. Menu and toolbar
        /// entries are addressed by fixed index. For this to work, their order in the designer has
        /// to match these indexes.
        /// </summary>
        public void setEnglishText()
        {
            this.toolStripStatusLabel1.Text = "Port:" + this.selSerialName;
            
            // 主界面
            this.Text = this.GetAppName();
            // The &F style markers give each top-level menu its Alt access key.
            this.menuStrip1.Items[0].Text = "File(&F)";
            this.menuStrip1.Items[1].Text = "Program(&P)";
            this.menuStrip1.Items[2].Text = "Manufacturers(&M)";
            this.menuStrip1.Items[3].Text = "Language(&L)";
            this.menuStrip1.Items[4].Text = "Help(&H)";

            ToolStripMenuItem tsmiFile = (ToolStripMenuItem)(this.menuStrip1.Items[0]);
            tsmiFile.DropDownItems[0].Text = "New";
            tsmiFile.DropDownItems[1].Text = "Open";
            tsmiFile.DropDownItems[2].Text = "Save";
            tsmiFile.DropDownItems[3].Text = "Quit";

            ToolStripMenuItem tsmiProgram = (ToolStripMenuItem)(this.menuStrip1.Items[1]);
            tsmiProgram.DropDownItems[0].Text = "Read";
            tsmiProgram.DropDownItems[1].Text = "Write";
            // Program menu entry 2 is left unchanged. So are toolbar items 3, 6 and 8 further
            // down.
            tsmiProgram.DropDownItems[3].Text = "Port Select";

            ToolStripMenuItem tsmiManufacturers = (ToolStripMenuItem)(this.menuStrip1.Items[2]);
            tsmiManufacturers.DropDownItems[0].Text = "Debug Data";
            tsmiManufacturers.DropDownItems[1].Text = "Sale Area";
            tsmiManufacturers.DropDownItems[2].Text = "Generate Reg Code";

            ToolStripMenuItem tsmiLanguage = (ToolStripMenuItem)(this.menuStrip1.Items[3]);
            tsmiLanguage.DropDownItems[0].Text = "Chinese 中文";
            tsmiLanguage.DropDownItems[1].Text = "English 英文";

            ToolStripMenuItem tsmiHelp = (ToolStripMenuItem)(this.menuStrip1.Items[4]);
            tsmiHelp.DropDownItems[0].Text = "About";
            tsmiHelp.DropDownItems[1].Text = "Registration Area";

            this.toolStrip1.Items[0].Text = "New";
            this.toolStrip1.Items[1].Text = "Open";
            this.toolStrip1.Items[2].Text = "Save";
            this.toolStrip1.Items[4].Text = "Read";
            this.toolStrip1.Items[5].Text = "Write";
            this.toolStrip1.Items[7].Text = "Port Select";
            this.toolStrip1.Items[9].Text = "About";

            this.gbModel.Text = "Model Info";
            this.lModel.Text = "Model Type";
            this.lFreqBand.Text = "FreqBand";
            this.lVer.Text = "Version";
            this.lAreaCode.Text = "AreaCode";
            // Only these labels get a new X position, for the English text. The later
            // general-setting labels keep their current Y and change only X.
            this.lModel.Location = new Point(19, 32);
            this.lFreqBand.Location = new Point(1, 59);
            this.lVer.Location = new Point(11, 85);

            this.gbEmbed.Text = "Embedded Info";
            this.lNO.Text = "NO.";
            this.lPassword.Text = "Password";
            this.lChangePwd.Text = "AlterPwd";
            this.lNO.Location = new Point(37, 32);
            this.lPassword.Location = new Point(5, 59);
            this.lChangePwd.Location = new Point(10, 85);

            this.gbKey.Text = "Key Setting";
            this.lUp.Text = "Up";
            this.lDown.Text = "Down";
            this.lAlarm.Text = "Alarm";
            this.lShort.Text = "Short";
            this.lLong.Text = "Long";
            this.lShort.Location = new Point(12, 55);
            this.lLong.Location = new Point(15, 82);
            this.lUp.Location = new Point(93, 28);
            this.lDown.Location = new Point(201, 28);
            this.lAlarm.Location = new Point(319, 28);

            this.gbNormal.Text = "Normal Setting";
            this.lSqLevel.Text = "SqLevel";
            this.lVOXSw.Text = "VoxSwitch";
            this.lVoxLevel.Text = "VoxLevel";
            this.lVoxDelay.Text = "VoxDelay";
            this.lVoicePrompt.Text = "VoiceType";
            this.lSleepRate.Text = "SleepRate";
            this.lSuperSleep.Text = "SuperSave";
            this.lTOT.Text = "TOT";
            this.lCrackFreq.Text = "CrackFreq";
            this.lCopyFreq.Text = "CopyFreq ";
            this.lDW.Text = "DualWatch";
            this.lPriorityCH.Text = "PriorityCH";

            Point pos = new Point();
            pos.X = 17; pos.Y = this.lSqLevel.Location.Y;
            this.lSqLevel.Location = pos;
            pos.X = 4; pos.Y = this.lVOXSw.Location.Y;
            this.lVOXSw.Location = pos;
            pos.X = 10; pos.Y = this.lVoxLevel.Location.Y;
            this.lVoxLevel.Location = pos;
            pos.X = 6; pos.Y = this.lVoxDelay.Location.Y;
            this.lVoxDelay.Location = pos;
            pos.X = 1; pos.Y = this.lVoicePrompt.Location.Y;
            this.lVoicePrompt.Location = pos;
            pos.X = 3; pos.Y = this.lSleepRate.Location.Y;
            this.lSleepRate.Location = pos;
            pos.X = 1; pos.Y = this.lSuperSleep.Location.Y;
            this.lSuperSleep.Location = pos;
            pos.X = 37; pos.Y = this.lTOT.Location.Y;
            this.lTOT.Location = pos;
            pos.X = 2; pos.Y = this.lCrackFreq.Location.Y;
            this.lCrackFreq.Location = pos;
            pos.X = 6; pos.Y = this.lCopyFreq.Location.Y;
            this.lCopyFreq.Location = pos;
            pos.X = 1; pos.Y = this.lDW.Location.Y;
            this.lDW.Location = pos;
            pos.X = 5; pos.Y = this.lPriorityCH.Location.Y;
            this.lPriorityCH.Location = pos;

            int selectIndex;
            int len;

            // 按键设置
            selectIndex = this.cbUpShort.SelectedIndex;
            len = this.cbUpShort.Items.Count;
            for (int i = 0; i < len; i++)
            {
                // Removing at 0 once per original item, with the count taken before the loop,
                // empties the list no matter how many items it started with.
                this.cbUpShort.Items.RemoveAt(0);
            }
            this.cbUpShort.Items.Add("None");
            this.cbUpShort.Items.Add("Scan");
            this.cbUpShort.Items.Add("Monitor");
            this.cbUpShort.Items.Add("VOX");
            this.cbUpShort.Items.Add("Power");
            this.cbUpShort.Items.Add("Local Alarm");
            this.cbUpShort.Items.Add("Remote Alarm");
            this.cbUpShort.SelectedIndex = selectIndex;

            selectIndex = this.cbUpLong.SelectedIndex;
            len = this.cbUpLong.Items.Count;
            for (int i = 0; i < len; i++)
            {
                this.cbUpLong.Items.RemoveAt(0);
            }
            this.cbUpLong.Items.Add("None");
            this.cbUpLong.Items.Add("Scan");
            this.cbUpLong.Items.Add("Monitor");
            this.cbUpLong.Items.Add("VOX");
            this.cbUpLong.Items.Add("Power");
            this.cbUpLong.Items.Add("Local Alarm");
            this.cbUpLong.Items.Add("Remote Alarm");
            this.cbUpLong.SelectedIndex = selectIndex;

            selectIndex = this.cbDownShort.SelectedIndex;
            len = this.cbDownShort.Items.Count;
            for (int i = 0; i < len; i++)
            {
                this.cbDownShort.Items.RemoveAt(0);
            }
            this.cbDownShort.Items.Add("None");
            this.cbDownShort.Items.Add("Scan");
            this.cbDownShort.Items.Add("Monitor");
            this.cbDownShort.Items.Add("VOX");
            this.cbDownShort.Items.Add("Power");
            this.cbDownShort.Items.Add("Local Alarm");
            this.cbDownShort.Items.Add("Remote Alarm");
            this.cbDownShort.SelectedIndex = selectIndex;

            selectIndex = this.cbDownLong.SelectedIndex;
            len = this.cbDownLong.Items.Count;
            for (int i = 0; i < len; i++)
            {
                this.cbDownLong.Items.RemoveAt(0);
            }
            this.cbDownLong.Items.Add("None");
            this.cbDownLong.Items.Add("Scan");
            this.cbDownLong.Items.Add("Monitor");
            this.cbDownLong.Items.Add("VOX");
            this.cbDownLong.Items.Add("Power");
            this.cbDownLong.Items.Add("Local Alarm");
            this.cbDownLong.Items.Add("Remote Alarm");
            this.cbDownLong.SelectedIndex = selectIndex;

            // Two-item boxes are relabelled in place instead of rebuilt. Their selection is never
            // disturbed, but they must already hold at least two items.
            this.cbVOXSw.Items[0] = "Off";
            this.cbVOXSw.Items[1] = "On";

            selectIndex = this.cbAlarmShort.SelectedIndex;
            len = this.cbAlarmShort.Items.Count;
            for (int i = 0; i < len; i++)
            {
                this.cbAlarmShort.Items.RemoveAt(0);
            }
            this.cbAlarmShort.Items.Add("None");
            this.cbAlarmShort.Items.Add("Scan");
            this.cbAlarmShort.Items.Add("Monitor");
            this.cbAlarmShort.Items.Add("VOX");
            this.cbAlarmShort.Items.Add("Power");
            this.cbAlarmShort.Items.Add("Local Alarm");
            this.cbAlarmShort.Items.Add("Remote Alarm");
            this.cbAlarmShort.SelectedIndex = selectIndex;

            selectIndex = this.cbAlarmLong.SelectedIndex;
            len = this.cbAlarmLong.Items.Count;
            for (int i = 0; i < len; i++)
            {
                this.cbAlarmLong.Items.RemoveAt(0);
            }
            this.cbAlarmLong.Items.Add("None");
            this.cbAlarmLong.Items.Add("Scan");
            this.cbAlarmLong.Items.Add("Monitor");
            this.cbAlarmLong.Items.Add("VOX");
            this.cbAlarmLong.Items.Add("Power");
            this.cbAlarmLong.Items.Add("Local Alarm");
            this.cbAlarmLong.Items.Add("Remote Alarm");
            this.cbAlarmLong.SelectedIndex = selectIndex;

            // 其他设置
            selectIndex = this.cbVoicePrompt.SelectedIndex;
            // The voice prompt list is rebuilt with three entries in the order Off, Chinese,
            // English, and the saved index is put back.
            len= this.cbVoicePrompt.Items.Count;
            for (int i = 0; i < len; i++)
            {
                this.cbVoicePrompt.Items.RemoveAt(0);
            }
            this.cbVoicePrompt.Items.Add("Off");
            this.cbVoicePrompt.Items.Add("Chinese");
            this.cbVoicePrompt.Items.Add("English");
            this.cbVoicePrompt.SelectedIndex = selectIndex;

            selectIndex = this.cbSleepRate.SelectedIndex;
            len = this.cbSleepRate.Items.Count;
            for (int i = 0; i < len; i++)
            {
                this.cbSleepRate.Items.RemoveAt(0);
            }
            // Sleep rate keeps index 0 as Off, followed by four ratio settings.
            this.cbSleepRate.Items.Add("Off");
            this.cbSleepRate.Items.Add("1:1");
            this.cbSleepRate.Items.Add("1:2");
            this.cbSleepRate.Items.Add("1:3");
            this.cbSleepRate.Items.Add("1:4");
            this.cbSleepRate.SelectedIndex = selectIndex;

            this.cbSuperSleep.Items[0] = "Off";
            this.cbSuperSleep.Items[1] = "On";

            // TOT is restored by index, as the other lists are, so "Off" is kept too.
            selectIndex = this.cbTOT.SelectedIndex;
            len = this.cbTOT.Items.Count;
            for (int i = 0; i < len; i++)
            {
                this.cbTOT.Items.RemoveAt(0);
            }
            // The thirteen TOT entries run from Off through 600. The position in the list is what
            // gets restored, not the number shown.
            this.cbTOT.Items.Add("Off");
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
            this.cbTOT.SelectedIndex = selectIndex;

            this.cbCrackFreq.Items[0] = "Off";
            this.cbCrackFreq.Items[1] = "On";

            this.cbCopyFreq.Items[0] = "Off";
            this.cbCopyFreq.Items[1] = "On";

            this.cbDW.Items[0] = "Off";
            this.cbDW.Items[1] = "On";

            // GridView
            this.dataGridView1.Columns[0].HeaderText = "CH";
            this.dataGridView1.Columns[1].HeaderText = "Rx Freq";
            this.dataGridView1.Columns[2].HeaderText = "QT/DQT";
            this.dataGridView1.Columns[3].HeaderText = "Tx Freq";
            this.dataGridView1.Columns[4].HeaderText = "QT/DQT";
            this.dataGridView1.Columns[5].HeaderText = "Power";
            this.dataGridView1.Columns[6].HeaderText = "BCL";
            this.dataGridView1.Columns[7].HeaderText = "W/N";
            this.dataGridView1.Columns[8].HeaderText = "Scan";
            this.dataGridView1.Columns[9].HeaderText = "Spec Enc.";
            this.dataGridView1.Columns[10].HeaderText = "Choose Func";
            this.BindDataDel();
            this.BindData();
            this.BindSubaudioEn();
            this.BindOtherDataEn();
            // Row numbering runs after the bind calls, so it is the last write to column 0. Row i
            // shows i + 1, so the first row reads "1".
            len = this.dataGridView1.Rows.Count;
            for (int i = 0; i < len; i++)
            {
                this.dataGridView1.Rows[i].Cells[0].Value = (i + 1).ToString();
            }
        }
    }

}
