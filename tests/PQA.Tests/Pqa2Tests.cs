/*
 * Drives Form_pqa2 against binary files built in memory and checks what its grids and pqa2data
 * show. Data packs values into bytes. Harmonics, Measurements and Headers turn those bytes into
 * typed records. Chain lays the records after a 24-byte header as a list in which each record
 * gives the offset of the next. Open writes the bytes to a temp file, names it in the static
 * Form_main.OpenFileName, then builds and shows the form, which loads nothing until a grid cell is
 * read. The forms and files are kept in lists so Dispose can release them after each test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using DevComponents.DotNetBar.SuperGrid;
using PQA;
using Xunit;

namespace PQA.Tests
{
    public class Pqa2Tests : IDisposable
    {
        private readonly List<Form> forms = new List<Form>();
        private readonly List<string> files = new List<string>();

        /// <summary>
        /// xUnit builds a new instance for each test and calls Dispose after it. The forms are
        /// disposed first, then the temp files Open wrote are deleted.
        /// </summary>
        public void Dispose()
        {
            forms.ForEach(f => f.Dispose());
            files.ForEach(File.Delete);
        }

        /// <summary>A record's data: Int32 timestamps and counts, float32 values, ASCII text.</summary>
        private static byte[] Data(params object[] values)
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);
            foreach (object value in values)
            {
                // BinaryWriter writes each int and float as 4 little-endian bytes and a byte array
                // raw, with no length or terminator. So Data(1000, 50f) is 8 bytes, and a string
                // takes one byte per character. Any other value type fails the string cast.
                if (value is int) writer.Write((int)value);
                else if (value is float) writer.Write((float)value);
                else writer.Write(Encoding.ASCII.GetBytes((string)value));
            }
            return stream.ToArray();
        }

        /// <summary>
        /// One harmonics record holds the timestamp, then for each of three phases a value phase +
        /// 0.5 followed by 49 values phase * 100 + order for orders 2 to 50, 151 values in all. The
        /// grid shows the three phase + 0.5 values at columns 13 to 15, then each phase's 49
        /// values, so 102 lands at 16, 202 at 65 and 302 at 114.
        /// </summary>
        private static byte[] Harmonics(int timestamp)
        {
            List<object> values = new List<object> { timestamp };
            for (int phase = 1; phase <= 3; phase++)
            {
                values.Add(phase + 0.5f);
                for (int order = 2; order <= 50; order++) values.Add(phase * 100f + order);
            }
            return Data(values.ToArray());
        }

        /// <summary>A 24-byte file header, then the records chained in order from offset 24.</summary>
        private static byte[] Chain(params Tuple<uint, byte[]>[] records)
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);
            // The 24 zero bytes fill the file header, so the first record always starts at offset
            // 24.
            writer.Write(new byte[24]);
            for (int i = 0; i < records.Length; i++)
            {
                // Each record is a 12-byte head (next offset, type, data length) followed by its
                // data, so next is where the following record starts. For example, a first record
                // with 8 data bytes gives next = 24 + 12 + 8 = 44. The last record's next is
                // uint.MaxValue to end the chain.
                long next = stream.Position + 12 + records[i].Item2.Length;
                writer.Write(i == records.Length - 1 ? uint.MaxValue : (uint)next);
                writer.Write(records[i].Item1);
                writer.Write(records[i].Item2.Length);
                writer.Write(records[i].Item2);
            }
            return stream.ToArray();
        }

        private static Tuple<uint, byte[]> R(uint type, byte[] data)
        {
            return Tuple.Create(type, data);
        }

        /// <summary>
        /// Each of the six records starts with the timestamp t. The record of type 0xA1010004
        /// stores 2.5 then 0.7, yet the grid shows 0.7 first, at column 11 under U0/U1, and 2.5 at
        /// column 12 under U2/U1.
        /// </summary>
        private static Tuple<uint, byte[]>[] Measurements(int t, float f)
        {
            return new[] {
                R(0xA1010000, Data(t, f)),
                R(0xA1010001, Data(t, 230f, 231f, 232f)),
                R(0xA1010002, Data(t, 0.1f, 0.2f, 0.3f)),
                R(0xA1010003, Data(t, 0.4f, 0.5f, 0.6f)),
                R(0xA1010004, Data(t, 2.5f, 0.7f)),
                R(0xA1010005, Harmonics(t)) };
        }

        /// <summary>
        /// The asserts tie these records to strInst, strSetup and the start and end times 1000 and
        /// 2000, which differ from the measurement timestamps.
        /// </summary>
        private static readonly Tuple<uint, byte[]>[] Headers = {
            R(0xA1000001, Data("Analyser 1")),
            R(0xA1000010, Data("Setup 1")),
            R(0xA1000018, Data(1000)),
            R(0xA1000019, Data(2000)) };

        /// <summary>
        /// Headers come first, then two timestamps 60 seconds apart, which give the two grid rows
        /// most tests read.
        /// </summary>
        private static byte[] TwoTimestamps()
        {
            return Chain(Headers.Concat(Measurements(1000, 50f)).Concat(Measurements(1060, 50.5f)).ToArray());
        }

        /// <summary>
        /// The form is told its file only through the static Form_main.OpenFileName, so the path is
        /// set before the constructor runs. Show creates the controls the tests look up by name.
        /// </summary>
        private Form_pqa2 Open(byte[] contents)
        {
            string file = Path.GetTempFileName();
            files.Add(file);
            File.WriteAllBytes(file, contents);
            Form_main.OpenFileName = file;
            Form_pqa2 form = new Form_pqa2();
            forms.Add(form);
            form.Show();
            return form;
        }

        private static SuperGridControl Grid(Form form, string name)
        {
            // Find searches nested controls too; indexing [0] throws if no control has that name.
            return (SuperGridControl)form.Controls.Find(name, true)[0];
        }

        private static object Cell(SuperGridControl grid, int row, int column)
        {
            return grid.GetCell(grid.PrimaryGrid, row, column).Value;
        }

        private static string Time(int seconds)
        {
            // Counts seconds from 1970-01-01 with no time zone shift, so Time(1000) is 00:16:40 on
            // that day. The '/' and ':' in the format are the current culture's separators.
            return new DateTime(1970, 1, 1).AddSeconds(seconds).ToString("yyyy/MM/dd HH:mm:ss");
        }

        [Fact]
        public void ParamListShowsOneRowPerTimestampWithEachValueUnderItsHeader()
        {
            Form_pqa2 form = Open(TwoTimestamps());
            SuperGridControl grid = Grid(form, "superGridControl1");

            // 163 = time + frequency + nine values from three three-value records + two ratio
            // columns + three per-phase values + 3 × 49 harmonics.
            Assert.Equal(163, grid.PrimaryGrid.Columns.Count);
            Assert.Equal(2, grid.PrimaryGrid.VirtualRowCount);
            Assert.Equal(6, Grid(form, "superGridControl2").PrimaryGrid.Columns.Count);
            // Row 1 holds the later timestamp 1060. The values follow the column order traced
            // above.
            string[] expected = { Time(1060), "50.5", "230", "231", "232", "0.1", "0.2", "0.3", "0.4", "0.5", "0.6", "0.7", "2.5", "1.5", "2.5", "3.5" };
            for (int column = 0; column < expected.Length; column++)
            {
                Assert.Equal(expected[column], Cell(grid, 1, column));
            }
            Assert.Equal("U0/U1", grid.PrimaryGrid.Columns[11].Name);
            Assert.Equal("U2/U1", grid.PrimaryGrid.Columns[12].Name);
            Assert.Equal("102", Cell(grid, 1, 16));
            Assert.Equal("202", Cell(grid, 1, 65));
            Assert.Equal("302", Cell(grid, 1, 114));
            Assert.Equal("350", Cell(grid, 1, 162));
            Assert.Equal(Time(1000), Cell(grid, 0, 0));
            Assert.Equal("Analyser 1", form.pqa2data.strInst);
            Assert.Equal("Setup 1", form.pqa2data.strSetup);
            Assert.Equal(Time(1000), form.pqa2data.strStartTime);
            Assert.Equal(Time(2000), form.pqa2data.strEndTime);
        }

        [Fact]
        public void RowAskedForBeforeTheRowAboveShowsItsOwnTimestamp()
        {
            Form_pqa2 form = Open(TwoTimestamps());
            SuperGridControl grid = Grid(form, "superGridControl1");
            // freq is still empty after the form is shown, so asking for row 1 before row 0 checks
            // that each row gets its own timestamp rather than the first one read.
            Assert.Empty(form.pqa2data.freq);

            Assert.Equal(Time(1060), Cell(grid, 1, 0));
            Assert.Equal("50.5", Cell(grid, 1, 1));
            Assert.Equal(Time(1000), Cell(grid, 0, 0));
            Assert.Equal("50", Cell(grid, 0, 1));
        }

        [Theory]
        [InlineData(24u)]
        [InlineData(100000u)]
        public void ChainThatLoopsBackOrPointsPastTheEndStops(uint badNext)
        {
            // The first record holds 8 data bytes, so the second record, and its next field,
            // starts at 24 + 12 + 8 = 44. Writing 24 there points back at the first record; 100000
            // points past the end of the file. Either way one row must come out and the second
            // record's 230 must still be read.
            byte[] contents = Chain(Measurements(1000, 50f).Take(2).ToArray());
            int second = 24 + 12 + 8;
            BitConverter.GetBytes(badNext).CopyTo(contents, second);

            SuperGridControl grid = Grid(Open(contents), "superGridControl1");

            Assert.Equal(1, grid.PrimaryGrid.VirtualRowCount);
            Assert.Equal("230", Cell(grid, 0, 2));
        }

        [Fact]
        public void RecordLongerThanTheFileIsCut()
        {
            byte[] contents = Chain(R(0xA1010000, Data(1000, 50f)), R(0xA1000001, Data("Analyser 1")));
            // The second record starts at 44, so 44 + 4 + 4 = 52 is its length field. The value
            // 1000 is far more than the 10 bytes left, and the instrument name must still be read
            // from what remains.
            BitConverter.GetBytes(1000).CopyTo(contents, 24 + 20 + 8);

            Form_pqa2 form = Open(contents);
            // Reading a cell makes the form load the records before strInst is checked.
            Cell(Grid(form, "superGridControl1"), 0, 0);

            Assert.Equal("Analyser 1", form.pqa2data.strInst);
        }

        [Fact]
        public void EditedCellIsKeptInThePanelTag()
        {
            SuperGridControl grid = Grid(Open(TwoTimestamps()), "superGridControl1");
            // The grid's first child is a DataGridView, so the edit goes through its usual begin,
            // change and end steps.
            DataGridView view = (DataGridView)grid.Controls[0];

            view.CurrentCell = view[1, 0];
            view.BeginEdit(true);
            view.EditingControl.Text = "49.9";
            view.EndEdit();

            // Tag maps a row index to that row's values joined with ';'. The edited 49.9 replaces
            // 50 in row 0, and the stored text ends with False.
            string stored = ((Dictionary<int, string>)grid.PrimaryGrid.Tag)[0];
            Assert.StartsWith(Time(1000) + ";49.9;230;", stored);
            Assert.EndsWith(";False", stored);
        }

        [Fact]
        public void LanguageFileWrittenByCreateFormInfoIsApplied()
        {
            // CreateFormInfo writes the form's texts to Language.strXmlFile. Changing promptInfo3
            // under Form_pqa2 and setting bExistEnXml makes the next form use Frequenz as the
            // header of column 1.
            Language.CreateFormInfo(Open(TwoTimestamps()));
            XDocument doc = XDocument.Load(Language.strXmlFile);
            doc.Root.Element("Form_pqa2").Element("promptInfo3").Value = "Frequenz";
            doc.Save(Language.strXmlFile);
            Language.bExistEnXml = true;
            try
            {
                SuperGridControl grid = Grid(Open(TwoTimestamps()), "superGridControl1");
                Assert.Equal("Frequenz", grid.PrimaryGrid.Columns[1].HeaderText);
            }
            finally
            {
                // The static flag and the file are reset even when the assert fails, so later
                // tests see the default texts.
                Language.bExistEnXml = false;
                File.Delete(Language.strXmlFile);
            }
        }
    }
}
