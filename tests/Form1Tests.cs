/*
 * Drives Form1 through reflection and through its own event paths, checking how the 416-byte
 * programData image is shown in the channel grid and written back by the cell editors, the key
 * filter, the menus and the file round trip. Private fields and methods are reached by name
 * through Field and Call, so renaming a member breaks these tests at run time, not at compile
 * time. Most tests build channel 3 with FormWithChannel3 and then click its row, which sets the
 * row that the editor handlers write to.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using _M960;
using Xunit;

namespace M960.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// Reaches private and public instance members alike, since most of Form1's state is
        /// private.
        /// </summary>
        private const BindingFlags Member = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>
        /// Byte 64, the record of channel 3 shown in grid row 2: 32 bytes of general settings plus
        /// two 16-byte records.
        /// </summary>
        private const int Channel3 = 32 + 2 * 16;

        private static T Field<T>(Form1 form, string name)
        {
            // GetField returns null for an unknown name, so a misspelled field fails here with a
            // NullReferenceException.
            return (T)typeof(Form1).GetField(name, Member).GetValue(form);
        }

        private static object Call(Form1 form, string name, params object[] args)
        {
            // Exceptions thrown by the invoked method arrive wrapped in a
            // TargetInvocationException.
            return typeof(Form1).GetMethod(name, Member).Invoke(form, args);
        }

        private static DataGridView Grid(Form1 form)
        {
            return Field<DataGridView>(form, "dataGridView1");
        }

        private static ToolStripItem Menu(Form1 form, int menu, int item)
        {
            // menu picks the top-level item and item its drop-down entry, in the order
            // InitializeComponent adds them: menu 0 item 0 is New, and menu 3 items 0 and 1 are
            // Chinese and English.
            return ((ToolStripMenuItem)Field<MenuStrip>(form, "menuStrip1").Items[menu]).DropDownItems[item];
        }

        /// <summary>A new form whose channel 3 is 439.12500 MHz, sub-audio 88.5 / D023N, all options 0.</summary>
        private static Form1 FormWithChannel3()
        {
            Form1 form = new Form1();
            // Bytes 0-3 and 4-7 hold Rx and Tx 439.12500 (0x43912500, low byte first), bytes 8-9
            // hold 0x0885 and bytes 10-11 hold 0x8023, and option bytes 12 and 13 are zero.
            byte[] record = { 0x00, 0x25, 0x91, 0x43, 0x00, 0x25, 0x91, 0x43, 0x85, 0x08, 0x23, 0x80, 0, 0, 0xFF, 0xFF };
            Array.Copy(record, 0, Field<byte[]>(form, "programData"), Channel3, 16);
            // Rebinds the grid so that row 2 shows the record written above.
            form.setChineseText();
            return form;
        }

        private static ComboBox Click(Form1 form, int column, string editor)
        {
            // DataGridViewCellEventArgs takes the column first, then the row; row 2 sets rowIndex
            // and opens the editor over channel 3's cell.
            Call(form, "dataGridView1CellClick", Grid(form), new DataGridViewCellEventArgs(column, 2));
            return Field<ComboBox>(form, editor);
        }

        [Fact]
        public void StartShowsFactoryDataInChinese()
        {
            Form1 form = new Form1();
            DataGridView grid = Grid(form);
            byte[] data = Field<byte[]>(form, "programData");

            Assert.Equal(16, grid.Rows.Count);
            Assert.Equal("1", grid.Rows[0].Cells[0].Value);
            Assert.Equal("16", grid.Rows[15].Cells[0].Value);
            Assert.Null(grid.Rows[2].Cells[1].Value);
            Assert.Equal("接收频率", grid.Columns[1].HeaderText);
            Assert.Equal(0x3C, data[23]);
            // Bytes 32 and 47 are the first and last bytes of channel 1, and byte 287 is the last
            // byte of channel 16, so the factory channels read as empty.
            Assert.Equal(new byte[] { 0xFF, 0xFF, 0xFF }, new[] { data[32], data[47], data[287] });
            // The debug bytes are model 0, then 400 as 0x90 0x01 and 470 as 0xD6 0x01, low byte
            // first, as SetFreqBandValue writes them.
            Assert.Equal(new byte[] { 0, 0x90, 0x01, 0xD6, 0x01, 0x58 }, new ArraySegment<byte>(data, 288, 6));
        }

        [Fact]
        public void SubaudioColumnsShowEachCodeType()
        {
            Form1 form = FormWithChannel3();
            byte[] data = Field<byte[]>(form, "programData");
            // Copies channel 3 into channel 4 (row 3), then gives it Rx code 0xC023 and Tx code
            // 0xFFFF.
            Array.Copy(data, Channel3, data, Channel3 + 16, 16);
            data[Channel3 + 16 + 8] = 0x23;
            data[Channel3 + 16 + 9] = 0xC0;
            data[Channel3 + 16 + 10] = 0xFF;
            data[Channel3 + 16 + 11] = 0xFF;
            DataGridView grid = Grid(form);

            form.setChineseText();
            Assert.Equal("439.12500", grid.Rows[2].Cells[1].Value);
            // 0x0885 becomes 88.5 by a point before its last hex digit; 0x8023 and 0xC023 keep 023
            // from their low 12 bits and add N or I, and 0xFFFF counts as off.
            Assert.Equal(new object[] { "88.5", "D023N", "D023I", "关" },
                new[] { grid.Rows[2].Cells[2].Value, grid.Rows[2].Cells[4].Value, grid.Rows[3].Cells[2].Value, grid.Rows[3].Cells[4].Value });
            // Row 4 (channel 5) is still empty, and empty records get no sub-audio text.
            Assert.Null(grid.Rows[4].Cells[2].Value);

            form.setEnglishText();
            Assert.Equal("Off", grid.Rows[3].Cells[4].Value);
            Assert.Equal("D023I", grid.Rows[3].Cells[2].Value);
        }

        [Theory]
        [InlineData(6, "cbBCL", 12, 0x08, "开")]
        [InlineData(7, "cbBandwidth", 12, 0x10, "窄带")]
        [InlineData(8, "cbScan", 12, 0x20, "开")]
        [InlineData(10, "cbSelectedFun", 13, 0x01, "扰频")]
        public void EditorWritesCellAndRecord(int column, string name, int offset, int stored, string text)
        {
            Form1 form = FormWithChannel3();
            byte[] data = Field<byte[]>(form, "programData");
            // 0x44 sets bits 2 and 6 of byte 12 without rebinding, so each editor must keep those
            // bits when it writes its own.
            data[Channel3 + 12] = 0x44;

            ComboBox editor = Click(form, column, name);
            // The cell still shows option 0 from the binding made while byte 12 was 0, and the
            // editor opens at the cell's text.
            Assert.Equal(0, editor.SelectedIndex);

            editor.SelectedIndex = 1;
            Assert.Equal(text, Grid(form).Rows[2].Cells[column].Value);
            // Byte 12 editors OR their bit into 0x44, so BCL gives 0x44 | 0x08 = 0x4C; the byte 13
            // editor stores the index itself.
            Assert.Equal(offset == 12 ? 0x44 | stored : stored, data[Channel3 + offset]);

            editor.SelectedIndex = 0;
            // Going back to index 0 clears only the editor's own bit.
            Assert.Equal(offset == 12 ? 0x44 : 0, data[Channel3 + offset]);
        }

        [Fact]
        public void SpecialEncodeSetsBitsOrRestoresTheRowsCode()
        {
            Form1 form = FormWithChannel3();
            byte[] data = Field<byte[]>(form, "programData");
            // Offset 10 in specialCode and in the area at 336 is row 2's first special-code byte:
            // 2 * 5.
            Field<byte[]>(form, "specialCode")[10] = 0x55;
            data[336 + 10] = 0x77;
            data[Channel3 + 12] = 0x30;

            ComboBox editor = Click(form, 9, "cbSpecialEncode");
            editor.SelectedIndex = 1;
            // Index 1 in bits 6-7 is 0x40, so 0x30 becomes 0x70, and the row's special-code byte
            // is cleared.
            Assert.Equal(0x70, data[Channel3 + 12]);
            Assert.Equal(0, data[336 + 10]);
            Assert.Equal("跳频1", Grid(form).Rows[2].Cells[9].Value);

            editor.SelectedIndex = 3;
            // Index 3 leaves byte 12 unchanged and copies the row's byte back from specialCode.
            Assert.Equal(0x70, data[Channel3 + 12]);
            Assert.Equal(0x55, data[336 + 10]);
        }

        [Fact]
        public void ArrowKeyMovesOneOptionAndStopsAtTheEnds()
        {
            Form1 form = FormWithChannel3();
            ComboBox editor = Click(form, 9, "cbSpecialEncode");
            // 0x0100 is WM_KEYDOWN, the only message PreFilterMessage acts on; the editor's handle
            // lets the filter find it in getEditors.
            Message down = Message.Create(editor.Handle, 0x0100, (IntPtr)Keys.Down, IntPtr.Zero);
            Message up = Message.Create(editor.Handle, 0x0100, (IntPtr)Keys.Up, IntPtr.Zero);

            // Application.FilterMessage runs the filter that Form1's constructor registers; true
            // means the message was handled and dropped.
            Assert.True(Application.FilterMessage(ref down));
            Assert.Equal(1, editor.SelectedIndex);
            // One step down selects option 1, which sets 0x40 in byte 12 of the zeroed record.
            Assert.Equal(0x40, Field<byte[]>(form, "programData")[Channel3 + 12]);
            Application.FilterMessage(ref down);
            Application.FilterMessage(ref down);
            Application.FilterMessage(ref down);
            // Three more Down keys stop at 3, the last of the four options.
            Assert.Equal(3, editor.SelectedIndex);
            Application.FilterMessage(ref up);
            Assert.Equal(2, editor.SelectedIndex);

            // cbTOT is not a channel editor, so its key passes through.
            Message other = Message.Create(Field<ComboBox>(form, "cbTOT").Handle, 0x0100, (IntPtr)Keys.Down, IntPtr.Zero);
            Assert.False(Application.FilterMessage(ref other));
        }

        [Fact]
        public void NewRestoresTheFactoryData()
        {
            Form1 form = new Form1();
            // On factory data the cell is empty and no item equals the empty string, so the editor
            // opens with nothing selected.
            ComboBox editor = Click(form, 7, "cbBandwidth");
            Assert.Equal(-1, editor.SelectedIndex);
            editor.SelectedIndex = 0;
            // Choosing Wide clears bit 4 of the 0xFF filler and writes 0xEF, even into an empty
            // record.
            Assert.Equal(0xEF, Field<byte[]>(form, "programData")[Channel3 + 12]);

            Menu(form, 0, 0).PerformClick();
            // New must rebuild programData equal to a fresh form's and rebind the grid, which
            // clears the edited cell.
            Assert.Equal(Field<byte[]>(new Form1(), "programData"), Field<byte[]>(form, "programData"));
            Assert.Null(Grid(form).Rows[2].Cells[7].Value);
            Assert.Equal("3", Grid(form).Rows[2].Cells[0].Value);
        }

        [Fact]
        public void LanguageSwitchKeepsSelections()
        {
            Form1 form = new Form1();
            ComboBox upShort = Field<ComboBox>(form, "cbUpShort");
            ComboBox tot = Field<ComboBox>(form, "cbTOT");
            // The selections are set before switching, so the test sees them survive the renaming
            // of the items.
            upShort.SelectedIndex = 3;
            tot.SelectedIndex = 0;

            Menu(form, 3, 1).PerformClick();
            Assert.True(form.isEnglish);
            Assert.Equal("Rx Freq", Grid(form).Columns[1].HeaderText);
            Assert.Equal("VOX", upShort.Text);
            Assert.Equal("Off", tot.Text);

            Menu(form, 3, 0).PerformClick();
            Assert.False(form.isEnglish);
            Assert.Equal("接收频率", Grid(form).Columns[1].HeaderText);
            Assert.Equal("声控开关", upShort.Text);
            Assert.Equal("关", tot.Text);
        }

        [Fact]
        public void SaveThenOpenGivesBackTheSameBytes()
        {
            string path = Path.GetTempFileName();
            Form1 saved = FormWithChannel3();
            // Index 2 in byte 13 selects 压扩 in column 10.
            Field<byte[]>(saved, "programData")[Channel3 + 13] = 2;
            Call(saved, "saveFile", path);

            Form1 opened = new Form1();
            Assert.True((bool)Call(opened, "openFile", path));
            Assert.Equal(Field<byte[]>(saved, "programData"), Field<byte[]>(opened, "programData"));
            Assert.Equal("压扩", Grid(opened).Rows[2].Cells[10].Value);
            File.Delete(path);
        }

        [Fact]
        public void OpeningAModel2FileShowsDualWatchAndItsChannels()
        {
            string path = Path.GetTempFileName();
            Form1 source = FormWithChannel3();
            byte[] data = Field<byte[]>(source, "programData");
            // Byte 288 is the model byte that openFile copies into modelIndex, and byte 346 is row
            // 2's first special-code byte.
            data[288] = 2;
            data[336 + 10] = 0x21;
            File.WriteAllBytes(path, data);

            Form1 form = new Form1();
            // Visible reads false for controls of a form that is not shown, so the form is shown
            // before the Visible checks.
            form.Show();
            // Model 0 leaves lDW hidden; after opening, model 2 must show it and cbPriorityCH.
            Assert.False(Field<Label>(form, "lDW").Visible);
            Assert.True((bool)Call(form, "openFile", path));
            Assert.Equal(2, form.modelIndex);
            Assert.Equal(0x21, Field<byte[]>(form, "specialCode")[10]);
            Assert.True(Field<Label>(form, "lDW").Visible);
            Assert.True(Field<ComboBox>(form, "cbPriorityCH").Visible);
            Assert.Equal("439.12500", Grid(form).Rows[2].Cells[3].Value);
            form.Close();
            File.Delete(path);
        }

        [Fact]
        public void OpeningAFileOfAnotherLengthChangesNothing()
        {
            string path = Path.GetTempFileName();
            // A 10-byte file fails the length check; had byte 0 been used as the model, modelIndex
            // would read 2.
            File.WriteAllBytes(path, new byte[10] { 2, 2, 2, 2, 2, 2, 2, 2, 2, 2 });
            Form1 form = new Form1();
            // The copy allows a check that the contents are unchanged, which comparing with the
            // live array itself would not show.
            byte[] before = (byte[])Field<byte[]>(form, "programData").Clone();

            Assert.False((bool)Call(form, "openFile", path));
            Assert.Equal(before, Field<byte[]>(form, "programData"));
            Assert.Equal(0, form.modelIndex);
            File.Delete(path);
        }
    }
}
