/*
 * Drives the Form_report wizard over a three-row CSV written by the constructor, clicking cells,
 * boxes and buttons and reading back both the controls and the form's private state.
 * Form_main.OpenFileName must name the file before the form is built, since the form reads it
 * then. Reflection reaches the private itemReport array, the protected DataGridView.OnCellClick,
 * strSaveFileName and ThreadFun. Phases turns a grid row's five phase boxes into a short string,
 * so one assert checks a whole row. xUnit builds a new instance for each test, so each test gets a
 * fresh file and form, and Dispose removes both.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using DocumentFormat.OpenXml.Packaging;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using PQA;
using Xunit;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace PQA.Tests
{
    public class ReportTests : IDisposable
    {
        private readonly string file = Path.GetTempFileName() + ".csv";
        private readonly Form_report report;
        private readonly SuperGridControl grid;

        public ReportTests()
        {
            // Each header names a quantity with an optional phase tag (L1, L2, L3, N, ALL). The
            // three rows run one minute apart, from 10:00:00 to 10:02:00, which the wizard shows
            // as the data range.
            File.WriteAllLines(file, new[] {
                "Time,VRMS(V) L1 AVG,VRMS(V) L2 AVG,VRMS(V) L3 AVG,IRMS(A) N AVG,Energy(kWh) ALL,FREQ(Hz) AVG,PF L1 AVG,VHarmonic(V) L1 3'th AVG,VTHD(%) L1 AVG,VTHD(%) L2 AVG",
                "2026/12/01 10:00:00,230,231,232,1.5,0,50,0.9,2.5,3,3.1",
                "2026/12/01 10:01:00,229,230,231,1.6,0.5,50.1,0.91,2.6,3.2,3.3",
                "2026/12/01 10:02:00,231,232,233,1.4,1,49.9,0.92,2.4,3.1,3.0" });
            // Form_report reads the file named in the static Form_main.OpenFileName, so the path
            // is set before the form is built.
            Form_main.OpenFileName = file;
            report = new Form_report(new Form_logger());
            report.Show();
            grid = Find<SuperGridControl>("superGridControl1");
        }

        public void Dispose()
        {
            report.Dispose();
            File.Delete(file);
            File.Delete(Language.strXmlFile);
        }

        private T Find<T>(string name) where T : Control
        {
            return (T)report.Controls.Find(name, true)[0];
        }

        private ItemReport[] ItemReports()
        {
            // itemReport is private, so reflection reads it. It is indexed like the grid rows:
            // items[15] and row 15 both name PF.
            return (ItemReport[])typeof(Form_report).GetField("itemReport", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(report);
        }

        private GridCell Cell(int row, int column)
        {
            return grid.GetCell(grid.PrimaryGrid, row, column);
        }

        /// <summary>A user's click on a cell of the quantity grid.</summary>
        private void ClickCell(int row, int column)
        {
            // OnCellClick is protected; invoking it raises CellClick as a mouse click would.
            // DataGridViewCellEventArgs takes the column first, then the row.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid.Controls[0], new object[] { new DataGridViewCellEventArgs(column, row) });
        }

        /// <summary>Whether each of L1, L2, L3, N, ALL is unlocked, and whether it is checked.</summary>
        private string Phases(int row)
        {
            string phases = "";
            for (int column = 1; column < 6; column++)
            {
                // Reads columns 1 to 5. A locked cell gives '-', otherwise 'X' when checked and
                // 'o' when not. So "XXX--" means L1 to L3 are checked and N and ALL are locked.
                phases += Cell(row, column).ReadOnly ? "-" : (bool)Cell(row, column).Value ? "X" : "o";
            }
            return phases;
        }

        [Fact]
        public void WizardUnlocksAndChecksOnlyThePhasesInTheHeaders()
        {
            // textBoxX6 holds the first and last CSV times.
            Assert.Equal("2026/12/01 10:00:00 - 2026/12/01 10:02:00", Find<TextBoxX>("textBoxX6").Text);
            // Row 0 unlocks L1 to L3, row 6 only N, row 18 only ALL, and rows 21 and 15 only L1.
            // Rows 1 and 16 have no box unlocked, and itemReport's flags match the grid.
            Assert.Equal("XXX--", Phases(0));
            Assert.Equal("-----", Phases(1));
            Assert.Equal("---X-", Phases(6));
            Assert.Equal("----X", Phases(18));
            Assert.Equal("X----", Phases(21));
            Assert.Equal("PF", Cell(15, 0).Value);
            Assert.Equal("X----", Phases(15));
            ItemReport[] items = ItemReports();
            Assert.Equal("PF", items[15].itemName);
            Assert.True(items[0].bL1 && items[0].bL2 && items[0].bL3 && !items[0].bN && !items[0].bAll);
            Assert.True(items[6].bN && !items[6].bL1);
            Assert.True(items[18].bAll && items[21].bL1 && items[15].bL1);
            Assert.False(items[1].bL1 || items[16].bL1);
        }

        [Fact]
        public void ClickOnBoxMirrorsIntoItemReportAndClickOnNameClearsThenFillsTheRow()
        {
            // A click on an unlocked box flips it and the matching flag in itemReport, and a
            // second click restores it. A click on a locked box, such as L1 in row 1, changes
            // nothing.
            ClickCell(0, 2);
            Assert.Equal("XoX--", Phases(0));
            Assert.False(ItemReports()[0].bL2);
            ClickCell(0, 2);
            Assert.True(ItemReports()[0].bL2);
            ClickCell(1, 1);
            Assert.Equal("-----", Phases(1));
            Assert.False(ItemReports()[1].bL1);

            // The first click on the name column clears every unlocked box of the row; the second
            // checks them all again. The locked N and ALL stay off.
            ClickCell(0, 0);
            Assert.Equal("ooo--", Phases(0));
            Assert.False(ItemReports()[0].bL1 || ItemReports()[0].bL3);
            ClickCell(0, 0);
            Assert.Equal("XXX--", Phases(0));
            Assert.True(ItemReports()[0].bL1 && ItemReports()[0].bL2 && ItemReports()[0].bL3 && !ItemReports()[0].bN);
        }

        [Fact]
        public void HarmonicBoxesAreKeptPerComboEntryAndABlockButtonSetsItsTen()
        {
            // Two Next clicks reach the harmonics page. Its 16 combo entries each keep their own
            // set of boxes.
            Find<Button>("buttonNext").PerformClick();
            Find<Button>("buttonNext").PerformClick();
            ComboBoxEx combo = Find<ComboBoxEx>("comboBoxEx1");
            Assert.Equal(16, combo.Items.Count);
            Find<CheckBoxX>("checkBoxX3").Checked = true;

            // Entry 5 shows its own boxes, so the X3 ticked for entry 0 is not shown. buttonX2
            // ticks exactly the ten boxes X11 to X20 and leaves X10 and X21 alone.
            combo.SelectedIndex = 5;
            Assert.False(Find<CheckBoxX>("checkBoxX3").Checked);
            Find<Button>("buttonX2").PerformClick();
            Assert.True(Find<CheckBoxX>("checkBoxX11").Checked && Find<CheckBoxX>("checkBoxX20").Checked);
            Assert.False(Find<CheckBoxX>("checkBoxX10").Checked || Find<CheckBoxX>("checkBoxX21").Checked);

            // Returning to entry 0 and then to entry 5 shows each entry's saved boxes again.
            combo.SelectedIndex = 0;
            Assert.True(Find<CheckBoxX>("checkBoxX3").Checked);
            Assert.False(Find<CheckBoxX>("checkBoxX11").Checked);
            combo.SelectedIndex = 5;
            Assert.True(Find<CheckBoxX>("checkBoxX15").Checked);
        }

        [Fact]
        public void NextAndBackMoveThroughThePages()
        {
            Button next = Find<Button>("buttonNext");
            // Pages go groupPanel1, then 2, then 4. On the last page Next reads Create Report, and
            // Back restores Next>.
            next.PerformClick();
            Assert.True(Find<GroupPanel>("groupPanel2").Visible);
            Assert.False(Find<GroupPanel>("groupPanel1").Visible);
            next.PerformClick();
            Assert.True(Find<GroupPanel>("groupPanel4").Visible);
            Assert.False(Find<GroupPanel>("groupPanel2").Visible);
            Assert.Equal("Create Report", next.Text);

            Find<Button>("buttonBack").PerformClick();
            Assert.True(Find<GroupPanel>("groupPanel2").Visible);
            Assert.False(Find<GroupPanel>("groupPanel4").Visible);
            Assert.Equal("Next>", next.Text);
        }

        [Fact]
        public void CreateReportWritesTheWordDocumentAndClosesTheWizard()
        {
            // The boxes are listed in the order of the report table's rows, so box i must appear
            // beside label i as "value i". textBoxX6 loses its range text here.
            string[] boxes = { "textBoxX1", "textBoxX2", "textBoxX6", "textBoxX4", "textBoxX7", "textBoxX8", "textBoxX9", "textBoxX10", "textBoxX11", "textBoxX12" };
            for (int i = 0; i < boxes.Length; i++)
            {
                Find<TextBoxX>(boxes[i]).Text = "value " + i;
            }
            // Unchecks L3 of row 0. A first click on a name clears a row, so rows 6, 15, 18 and 21
            // all end up cleared.
            ClickCell(0, 3);
            foreach (int row in new[] { 6, 15, 18, 21 })
            {
                ClickCell(row, 0);
            }
            // X3 and X5 are ticked for the combo's current entry, 0. Moving to entry 1 does not
            // carry them over, since each entry keeps its own boxes.
            Find<CheckBoxX>("checkBoxX3").Checked = true;
            Find<CheckBoxX>("checkBoxX5").Checked = true;
            Find<ComboBoxEx>("comboBoxEx1").SelectedIndex = 1;
            string docx = Path.GetTempFileName() + ".docx";
            // strSaveFileName is private and set by reflection, standing in for the file the user
            // would choose.
            typeof(Form_report).GetField("strSaveFileName", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(report, docx);

            // Started the way Create Report starts it, once the file is chosen.
            new Thread((ThreadStart)Delegate.CreateDelegate(typeof(ThreadStart), report, "ThreadFun")) { IsBackground = true }.Start();
            // The UI thread pumps messages with DoEvents until ThreadFun's work disposes the form
            // or 60 seconds pass; a timeout fails the IsDisposed assert. The thread is a
            // background one, so it cannot keep the test process alive.
            DateTime end = DateTime.Now.AddSeconds(60);
            while (!report.IsDisposed && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }

            Assert.True(report.IsDisposed);
            using (WordprocessingDocument document = WordprocessingDocument.Open(docx, false))
            {
                W.Body body = document.MainDocumentPart.Document.Body;
                // The saved .docx is read back with OpenXml. The first paragraph is the title, the
                // one table pairs each label with its box text, and six pictures are embedded.
                Assert.Equal("Report", body.Elements<W.Paragraph>().First().InnerText);
                string[] labels = { "Device Model:", "Serial Number:", "Data Range:", "Wiring Configuration:", "Nominal Voltage(V):", "Nominal Frequency(Hz):", "Current Clamp Model:", "Monitoring Location:", "Company:", "Operator:" };
                Assert.Equal(labels.Select((label, i) => label + "|value " + i),
                    body.Elements<W.Table>().Single().Elements<W.TableRow>().Select(row => string.Join("|", row.Elements<W.TableCell>().Select(cell => cell.InnerText))));
                Assert.Equal(6, body.Descendants<DocumentFormat.OpenXml.Drawing.Pictures.Picture>().Count());
            }
            File.Delete(docx);
        }
    }
}
