using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace _M960
{
    public partial class Form1
    {
        // programData: general settings (0-31), 16 channel records of 16 bytes (32-287), debug data
        // (288-335) and special codes, 5 bytes a channel (336-415).
        private int totalChannel = 16;
        private int sizeGeneralSetting = 32;
        private int addrDebugData = 288;
        private int addrSpecialCode = 336;
        private int sizeSpecialCode = 80;
        private byte[] programData = new byte[416];
        private byte[] changePassword = new byte[6];
        private byte[] specialCode = new byte[80];
        // True while code, not the user, sets an editor's selection.
        private bool bindDataFlg;
        // The row of the open editor.
        private int rowIndex;

        public Form1()
        {
            this.InitializeComponent();
            this.programDataDefault();
            this.setLanguageText();
            Application.AddMessageFilter(this);
        }

        private string GetAppName()
        {
            return "M960";
        }

        private int getChannelInfoStartPos()
        {
            return this.sizeGeneralSetting + this.rowIndex * 16;
        }

        private void clearChannelInfo(int addr)
        {
            for (int i = 0; i < 16; i++)
            {
                this.programData[addr + i] = 0xFF;
            }
        }

        /// <summary>
        /// Writes the default band edges, 400 and 470 MHz, low byte first, to debug bytes +1 to +4.
        /// </summary>
        private void SetFreqBandValue()
        {
            this.programData[this.addrDebugData + 1] = 400 & 0xFF;
            this.programData[this.addrDebugData + 2] = 400 >> 8;
            this.programData[this.addrDebugData + 3] = 470 & 0xFF;
            this.programData[this.addrDebugData + 4] = 470 >> 8;
        }

        private void sp_DataAppend(byte[] src, int srcIndex, byte[] dst, int dstIndex, int length)
        {
            Array.Copy(src, srcIndex, dst, dstIndex, length);
        }

        private bool isChannelEmpty(int addr)
        {
            return BitConverter.ToUInt32(this.programData, addr) == 0xFFFFFFFF;
        }

        /// <summary>
        /// A frequency is 8 BCD digits in 10 Hz, low byte first: 00 25 91 43 is "439.12500".
        /// </summary>
        private string getFreqText(int addr)
        {
            if (this.isChannelEmpty(addr))
            {
                return null;
            }
            return BitConverter.ToUInt32(this.programData, addr).ToString("X8").Insert(3, ".");
        }

        private void BindDataDel()
        {
            this.hideEditors();
            this.dataGridView1.Rows.Clear();
        }

        private void BindData()
        {
            for (int i = 0; i < this.totalChannel; i++)
            {
                int addr = this.sizeGeneralSetting + i * 16;
                this.dataGridView1.Rows.Add(null, this.getFreqText(addr), null, this.getFreqText(addr + 4));
            }
        }

        private void BindSubaudio()
        {
            this.BindSubaudioText("关");
        }

        private void BindSubaudioEn()
        {
            this.BindSubaudioText("Off");
        }

        /// <summary>
        /// Columns 2 and 4 show the Rx and Tx sub-audio: CTCSS as its BCD tone (0x0885 is "88.5"),
        /// CSS and DCS as "D" and the 3-digit code with "N" or "I".
        /// </summary>
        private void BindSubaudioText(string off)
        {
            for (int i = 0; i < this.totalChannel; i++)
            {
                int addr = this.sizeGeneralSetting + i * 16;
                if (this.isChannelEmpty(addr))
                {
                    continue;
                }
                for (int column = 2; column <= 4; column += 2)
                {
                    int data = BitConverter.ToUInt16(this.programData, addr + 6 + column);
                    int type = this.getSubaudioType(data);
                    string tone = data.ToString("X");
                    string text;
                    if (type == 0x00)
                    {
                        text = off;
                    }
                    else if (type == 0x01)
                    {
                        text = tone.Insert(tone.Length - 1, ".");
                    }
                    else
                    {
                        text = "D" + (data & 0x0FFF).ToString("X3") + (type == 0x02 ? "N" : "I");
                    }
                    this.dataGridView1.Rows[i].Cells[column].Value = text;
                }
            }
        }

        private void BindOtherData()
        {
            this.BindOtherText(new string[][] {
                new string[] { "高", "低" },
                new string[] { "关", "开" },
                new string[] { "宽带", "窄带" },
                new string[] { "关", "开" },
                new string[] { "关", "跳频1", "跳频2", "特殊码" },
                new string[] { "关", "扰频", "压扩" } });
        }

        private void BindOtherDataEn()
        {
            this.BindOtherText(new string[][] {
                new string[] { "High", "Low" },
                new string[] { "Off", "On" },
                new string[] { "Wide", "Narrow" },
                new string[] { "Off", "On" },
                new string[] { "Off", "Enc 1", "Enc 2", "Special" },
                new string[] { "Off", "Scramble", "Compand" } });
        }

        /// <summary>
        /// Fills columns 5-10 (Power, BCL, W/N, Scan, Spec Enc., Choose Func) from bytes 12 and 13
        /// of each channel record, and gives the editors of columns 6-10 the same lists.
        /// </summary>
        private void BindOtherText(string[][] lists)
        {
            ComboBox[] editors = this.getEditors();
            this.bindDataFlg = true;
            for (int i = 0; i < editors.Length; i++)
            {
                editors[i].Items.Clear();
                editors[i].Items.AddRange(lists[i + 1]);
            }
            this.bindDataFlg = false;

            for (int i = 0; i < this.totalChannel; i++)
            {
                int addr = this.sizeGeneralSetting + i * 16;
                if (this.isChannelEmpty(addr))
                {
                    continue;
                }
                byte flags = this.programData[addr + 12];
                int[] values = { (flags >> 2) & 1, (flags >> 3) & 1, (flags >> 4) & 1, (flags >> 5) & 1, flags >> 6, this.programData[addr + 13] };
                for (int column = 0; column < values.Length; column++)
                {
                    this.dataGridView1.Rows[i].Cells[column + 5].Value = lists[column][values[column]];
                }
            }
        }

        private void cbBCLSelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.bindDataFlg)
            {
                return;
            }

            int addr = this.getChannelInfoStartPos();

            this.dataGridView1.CurrentCell.Value = ((ComboBox)sender).Text;
            // BCL is bit 3 of byte 12.
            this.programData[addr + 12] &= 0xF7;
            this.programData[addr + 12] |= (byte)(((ComboBox)sender).SelectedIndex << 3);
        }

        /// <summary>
        /// The editors of grid columns 6 to 10, in column order.
        /// </summary>
        private ComboBox[] getEditors()
        {
            return new ComboBox[] { this.cbBCL, this.cbBandwidth, this.cbScan, this.cbSpecialEncode, this.cbSelectedFun };
        }

        private void hideEditors()
        {
            foreach (ComboBox cb in this.getEditors())
            {
                cb.Visible = false;
            }
        }

        /// <summary>
        /// A click on a channel's cell in columns 6-10 opens that column's editor over the cell,
        /// showing the cell's option; a click elsewhere closes the editors.
        /// </summary>
        private void dataGridView1CellClick(object sender, DataGridViewCellEventArgs e)
        {
            this.hideEditors();
            if (e.RowIndex < 0 || e.ColumnIndex < 6)
            {
                return;
            }

            DataGridViewCell cell = this.dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex];
            ComboBox editor = this.getEditors()[e.ColumnIndex - 6];
            this.rowIndex = e.RowIndex;
            this.dataGridView1.CurrentCell = cell;
            this.bindDataFlg = true;
            editor.SelectedIndex = editor.Items.IndexOf(cell.Value ?? "");
            this.bindDataFlg = false;
            Rectangle bounds = this.dataGridView1.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            editor.Location = bounds.Location;
            editor.Width = bounds.Width;
            editor.Visible = true;
            editor.Focus();
        }

        /// <summary>
        /// Hands an arrow key on an editor to the editor's PreviewKeyDown handler and drops the
        /// message, so the combo box does not step once more by itself.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            const int WM_KEYDOWN = 0x0100;
            if (m.Msg != WM_KEYDOWN)
            {
                return false;
            }

            Keys key = (Keys)(int)m.WParam & Keys.KeyCode;
            int i = Array.IndexOf(this.getEditors(), Control.FromChildHandle(m.HWnd));
            if (i < 0 || (key != Keys.Up && key != Keys.Down && key != Keys.Left && key != Keys.Right))
            {
                return false;
            }

            PreviewKeyDownEventHandler[] handlers = {
                this.cbBCLPreviewKeyDown, this.cbBandwidthPreviewKeyDown, this.cbScanPreviewKeyDown,
                this.cbSpecialEncodePreviewKeyDown, this.cbSelectedFunPreviewKeyDown };
            handlers[i](this.getEditors()[i], new PreviewKeyDownEventArgs(key));
            return true;
        }

        /// <summary>
        /// Shows programData in the current language and lays out the Normal Setting group.
        /// </summary>
        private void setLanguageText()
        {
            if (this.isEnglish)
            {
                this.setEnglishText();
            }
            else
            {
                this.setChineseText();
            }
            this.setControlPosition();
        }

        private void tsmiChineseClick(object sender, EventArgs e)
        {
            this.isEnglish = false;
            this.setLanguageText();
        }

        private void tsmiEnglishClick(object sender, EventArgs e)
        {
            this.isEnglish = true;
            this.setLanguageText();
        }

        private void tsmiNewClick(object sender, EventArgs e)
        {
            this.programDataDefault();
            this.setLanguageText();
        }

        private void tsmiOpenClick(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            if (dialog.ShowDialog() == DialogResult.OK && !this.openFile(dialog.FileName))
            {
                MessageBox.Show(this.isEnglish ? "The file is not a configuration of this radio." : "文件不是本机的配置文件。", this.GetAppName());
            }
        }

        /// <summary>
        /// Loads a file of programData's length: programData, specialCode from its special-code
        /// area and modelIndex from its debug byte 0. A file of another length changes nothing.
        /// </summary>
        private bool openFile(string path)
        {
            byte[] data = File.ReadAllBytes(path);
            if (data.Length != this.programData.Length)
            {
                return false;
            }

            this.programData = data;
            this.sp_DataAppend(this.programData, this.addrSpecialCode, this.specialCode, 0, this.sizeSpecialCode);
            this.modelIndex = this.programData[this.addrDebugData];
            this.setLanguageText();
            return true;
        }

        private void tsmiSaveClick(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.saveFile(dialog.FileName);
            }
        }

        private void saveFile(string path)
        {
            File.WriteAllBytes(path, this.programData);
        }

        private void tsmiQuitClick(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
