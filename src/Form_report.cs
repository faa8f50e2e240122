/*
 * Implements a multi-step report wizard that builds a Word document from a logger's data table,
 * using DevComponents controls for the form, ZedGraph for the charts and Word interop for the
 * output. The constructor takes the logger's DataTable. The user's choices (page 1 text fields,
 * per-item phase flags in itemReport and harmonic selections in bArrayChecked) end up in form
 * fields. ThreadFun runs on a worker thread. It hands every control access back to the UI thread
 * through Invoke, writes one chart image per selection into the document, reports progress through
 * myHandle and closes the wizard when done.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using Microsoft.Office.Interop.Word;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using ZedGraph;

namespace PQA {
    public partial class Form_report : Form {
        /// <summary>
        /// Progress callback that ThreadFun calls through Invoke. It must be set before ThreadFun's
        /// first progress update, and the ShowProgressBar call queued at the start of ThreadFun
        /// runs ahead of those updates.
        /// </summary>
        private funHandle myHandle;
        private int nStep;
        /// <summary>
        /// Full path that ThreadFun passes to SaveAs2 for the finished Word document.
        /// </summary>
        private string strSaveFileName;
        private bool bShow;
        private bool bBtn1;
        private bool bBtn2;
        private bool bBtn3;
        private bool bBtn4;
        private bool bBtn5;
        private IContainer components;
        private PanelEx panelEx1;
        private GroupPanel groupPanel1;
        private LabelX labelX1;
        private LabelX labelX14;
        private TextBoxX textBoxX12;
        private TextBoxX textBoxX1;
        private LabelX labelX10;
        private TextBoxX textBoxX9;
        private LabelX labelX8;
        private TextBoxX textBoxX8;
        private LabelX labelX13;
        private LabelX labelX2;
        private LabelX labelX11;
        private TextBoxX textBoxX4;
        private TextBoxX textBoxX13;
        private LabelX labelX12;
        private TextBoxX textBoxX11;
        private LabelX labelX9;
        private TextBoxX textBoxX2;
        private LabelX labelX7;
        private LabelX labelX4;
        private TextBoxX textBoxX10;
        private TextBoxX textBoxX6;
        private TextBoxX textBoxX7;
        private TextBoxX textBoxX14;
        private LabelX labelX6;
        private ButtonX buttonCancel;
        private ButtonX buttonNext;
        private ButtonX buttonBack;
        private GroupPanel groupPanel2;
        private SuperGridControl superGridControl1;
        private GroupPanel groupPanel6;
        private GroupPanel groupPanel5;
        private GroupPanel groupPanel4;
        private ButtonX buttonX5;
        private ButtonX buttonX4;
        private ButtonX buttonX3;
        private ButtonX buttonX2;
        private ButtonX buttonX1;
        private CheckBoxX checkBoxX50;
        private CheckBoxX checkBoxX49;
        private CheckBoxX checkBoxX40;
        private CheckBoxX checkBoxX39;
        private CheckBoxX checkBoxX30;
        private CheckBoxX checkBoxX29;
        private CheckBoxX checkBoxX48;
        private CheckBoxX checkBoxX20;
        private CheckBoxX checkBoxX38;
        private CheckBoxX checkBoxX19;
        private CheckBoxX checkBoxX28;
        private CheckBoxX checkBoxX47;
        private CheckBoxX checkBoxX10;
        private CheckBoxX checkBoxX37;
        private CheckBoxX checkBoxX18;
        private CheckBoxX checkBoxX27;
        private CheckBoxX checkBoxX46;
        private CheckBoxX checkBoxX9;
        private CheckBoxX checkBoxX36;
        private CheckBoxX checkBoxX17;
        private CheckBoxX checkBoxX26;
        private CheckBoxX checkBoxX45;
        private CheckBoxX checkBoxX8;
        private CheckBoxX checkBoxX35;
        private CheckBoxX checkBoxX16;
        private CheckBoxX checkBoxX25;
        private CheckBoxX checkBoxX44;
        private CheckBoxX checkBoxX7;
        private CheckBoxX checkBoxX34;
        private CheckBoxX checkBoxX15;
        private CheckBoxX checkBoxX24;
        private CheckBoxX checkBoxX43;
        private CheckBoxX checkBoxX6;
        private CheckBoxX checkBoxX33;
        private CheckBoxX checkBoxX14;
        private CheckBoxX checkBoxX23;
        private CheckBoxX checkBoxX42;
        private CheckBoxX checkBoxX5;
        private CheckBoxX checkBoxX32;
        private CheckBoxX checkBoxX13;
        private CheckBoxX checkBoxX22;
        private CheckBoxX checkBoxX41;
        private CheckBoxX checkBoxX4;
        private CheckBoxX checkBoxX31;
        private CheckBoxX checkBoxX12;
        private CheckBoxX checkBoxX21;
        private CheckBoxX checkBoxX3;
        private CheckBoxX checkBoxX11;
        private CheckBoxX checkBoxX2;
        private CheckBoxX checkBoxX1;
        private ComboBoxEx comboBoxEx1;
        private GroupPanel groupPanel3;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridRow gridRow1;
        private GridCell gridCell1;
        private GridCell gridCell2;
        private GridCell gridCell3;
        private GridCell gridCell4;
        private GridCell gridCell5;
        private GridCell gridCell6;
        private GridRow gridRow2;
        private GridCell gridCell7;
        private GridCell gridCell8;
        private GridCell gridCell9;
        private GridCell gridCell10;
        private GridCell gridCell11;
        private GridCell gridCell12;
        private GridRow gridRow3;
        private GridCell gridCell13;
        private GridCell gridCell14;
        private GridCell gridCell15;
        private GridCell gridCell16;
        private GridCell gridCell17;
        private GridCell gridCell18;
        private GridRow gridRow4;
        private GridCell gridCell19;
        private GridCell gridCell20;
        private GridCell gridCell21;
        private GridCell gridCell22;
        private GridCell gridCell23;
        private GridCell gridCell24;
        private GridRow gridRow5;
        private GridCell gridCell25;
        private GridCell gridCell26;
        private GridCell gridCell27;
        private GridCell gridCell28;
        private GridCell gridCell29;
        private GridCell gridCell30;
        private GridRow gridRow6;
        private GridCell gridCell31;
        private GridCell gridCell32;
        private GridCell gridCell33;
        private GridCell gridCell34;
        private GridCell gridCell35;
        private GridCell gridCell36;
        private GridRow gridRow7;
        private GridCell gridCell37;
        private GridCell gridCell38;
        private GridCell gridCell39;
        private GridCell gridCell40;
        private GridCell gridCell41;
        private GridCell gridCell42;
        private GridRow gridRow8;
        private GridCell gridCell43;
        private GridCell gridCell44;
        private GridCell gridCell45;
        private GridCell gridCell46;
        private GridCell gridCell47;
        private GridCell gridCell48;
        private GridRow gridRow9;
        private GridCell gridCell49;
        private GridCell gridCell50;
        private GridCell gridCell51;
        private GridCell gridCell52;
        private GridCell gridCell53;
        private GridCell gridCell54;
        private GridRow gridRow10;
        private GridCell gridCell55;
        private GridCell gridCell56;
        private GridCell gridCell57;
        private GridCell gridCell58;
        private GridCell gridCell59;
        private GridCell gridCell60;
        private GridRow gridRow11;
        private GridCell gridCell61;
        private GridCell gridCell62;
        private GridCell gridCell63;
        private GridCell gridCell64;
        private GridCell gridCell65;
        private GridCell gridCell66;
        private GridRow gridRow12;
        private GridCell gridCell67;
        private GridCell gridCell68;
        private GridCell gridCell69;
        private GridCell gridCell70;
        private GridCell gridCell71;
        private GridCell gridCell72;
        private GridRow gridRow13;
        private GridCell gridCell73;
        private GridCell gridCell74;
        private GridCell gridCell75;
        private GridCell gridCell76;
        private GridCell gridCell77;
        private GridCell gridCell78;
        private GridRow gridRow14;
        private GridCell gridCell79;
        private GridCell gridCell80;
        private GridCell gridCell81;
        private GridCell gridCell82;
        private GridCell gridCell83;
        private GridCell gridCell84;
        private GridRow gridRow15;
        private GridCell gridCell85;
        private GridCell gridCell86;
        private GridCell gridCell87;
        private GridCell gridCell88;
        private GridCell gridCell89;
        private GridCell gridCell90;
        private GridRow gridRow16;
        private GridCell gridCell91;
        private GridCell gridCell92;
        private GridCell gridCell93;
        private GridCell gridCell94;
        private GridCell gridCell95;
        private GridCell gridCell96;
        private GridRow gridRow17;
        private GridCell gridCell97;
        private GridCell gridCell98;
        private GridCell gridCell99;
        private GridCell gridCell100;
        private GridCell gridCell101;
        private GridCell gridCell102;
        private GridRow gridRow18;
        private GridCell gridCell103;
        private GridCell gridCell104;
        private GridCell gridCell105;
        private GridCell gridCell106;
        private GridCell gridCell107;
        private GridCell gridCell108;
        private GridRow gridRow19;
        private GridCell gridCell109;
        private GridCell gridCell110;
        private GridCell gridCell111;
        private GridCell gridCell112;
        private GridCell gridCell113;
        private GridCell gridCell114;
        private GridRow gridRow20;
        private GridCell gridCell115;
        private GridCell gridCell116;
        private GridCell gridCell117;
        private GridCell gridCell118;
        private GridCell gridCell119;
        private GridCell gridCell120;
        private GridRow gridRow21;
        private GridCell gridCell121;
        private GridCell gridCell122;
        private GridCell gridCell123;
        private GridCell gridCell124;
        private GridCell gridCell125;
        private GridCell gridCell126;
        private GridColumn gridColumn1;
        private PictureBox pictureBox1;
        private ZedGraphControl zedGraphControl1;
        private GridRow gridRow22;
        private GridCell gridCell127;
        private GridCell gridCell128;
        private GridCell gridCell129;
        private GridCell gridCell130;
        private GridCell gridCell131;
        private GridCell gridCell132;
        /// <summary>
        /// Progress window created together with this form.
        /// </summary>
        private Form_progress progressForm = new Form_progress();
        /// <summary>
        /// Channel names in the order ThreadFun reads the phase flags (bL1, bL2, bL3, bN, bAll), so
        /// chart type n + 1 matches log_channel[n].
        /// </summary>
        private string[] log_channel = new string[] { "L1", "L2", "L3", "N", "ALL" };
        private string[] log_type = new string[] { "AVG", "MAX", "MIN" };
        /// <summary>
        /// Twenty-five single-bit masks, where entry n equals 1 &lt;&lt; n. For example,
        /// flag_bit[4] is 16 and flag_bit[24] is 16777216.
        /// </summary>
        private int[] flag_bit = new int[] { 1, 2, 4, 8, 16, 32, 64, 128, 256, 512, 1024, 2048, 4096, 8192, 16384, 32768, 65536, 131072, 262144, 524288, 1048576, 2097152, 4194304, 8388608, 16777216 };
        /// <summary>
        /// Twenty-two item names, the same count as itemReport, so index i of both arrays refers to
        /// the same measured item.
        /// </summary>
        private string[] log_items = new string[] { "VRMS", "VCF", "VTHD", "VNEG", "VZERO", "VDC", "IRMS", "ICF", "ITHD", "INEG", "IZERO", "IDC", "P", "S", "Q", "TPF", "DPF", "tanΦ", "Energy(kWh)", "Energy(kVAh)", "Energy(kvarh)", "FREQ" };
        private string[] log_itemsHarmonic = new string[] { "VHarmonic", "IHarmonic", "VInterHarmonic", "IInterHarmonic" };
        private List<CheckBoxX> cb = new List<CheckBoxX>();
        /// <summary>
        /// Harmonic selections. Row k splits into nItem = k / 4 (0 to 3, one per log_itemsHarmonic
        /// entry) and type k % 4 + 1 (1 to 4). Column j stands for harmonic order j + 1, so orders
        /// run from 1 to 50.
        /// </summary>
        private bool[,] bArrayChecked = new bool[16, 50];
        /// <summary>
        /// Per-item report settings. ThreadFun reads the five phase flags of every element, so each
        /// of the 22 slots must hold a value before the report runs.
        /// </summary>
        private ItemReport[] itemReport = new ItemReport[22];
        private int xFontSize = 10;
        private System.Drawing.Color cMax = System.Drawing.Color.Red;
        private System.Drawing.Color cMin = System.Drawing.Color.Blue;
        private System.Drawing.Color cAvg = System.Drawing.Color.Green;
        /// <summary>
        /// Starts as an empty table but is replaced in the constructor by the logger's own table,
        /// so both forms then share one DataTable object.
        /// </summary>
        private System.Data.DataTable mydt = new System.Data.DataTable("logger_data");
        /// <summary>
        /// Display strings. promptInfo9 is the document title and promptInfo10 to promptInfo19 are
        /// the left column of the summary table.
        /// </summary>
        private string promptInfo1 = "Item";
        private string promptInfo2 = "ALL";
        private string promptInfo3 = "VHarmonic";
        private string promptInfo4 = "IHarmonic";
        private string promptInfo5 = "VInterHarmonic";
        private string promptInfo6 = "IInterHarmonic";
        private string promptInfo7 = "Next";
        private string promptInfo8 = "Create Report";
        private string promptInfo9 = "Report";
        private string promptInfo10 = "Device Model:";
        private string promptInfo11 = "Serial Number:";
        private string promptInfo12 = "Data Range:";
        private string promptInfo13 = "Wiring Configuration:";
        private string promptInfo14 = "Nominal Voltage(V):";
        private string promptInfo15 = "Nominal Frequency(Hz):";
        private string promptInfo16 = "Current Clamp Model:";
        private string promptInfo17 = "Monitoring Location:";
        private string promptInfo18 = "Company:";
        private string promptInfo19 = "Operator:";
        private string promptInfo21 = "AVG";
        private string promptInfo22 = "MAX";
        private string promptInfo23 = "MIN";
        private string promptInfo24 = "Time";
        private string promptInfo25 = "Unbalance";
        private string promptInfo26 = "Frequency";
        private string promptInfo27 = "Energy";
        private int lastComboIndex = -1;

        /// <summary>
        /// Takes the logger form only to share its data table. The Language call runs only when
        /// Language.bExistEnXml is false.
        /// </summary>
        public Form_report(Form_logger form) {
            InitializeComponent();
            if (!Language.bExistEnXml) {
                Language.CreateFormInfo(this);
            }
            mydt = form.mydt;
        }

        /// <summary>
        /// Fits Form_progress.SetProgressValue, which ShowProgressBar hands to myHandle.
        /// </summary>
        public delegate void funHandle(int nValue);

        /// <summary>
        /// Writes the report to strSaveFileName off the UI thread: the title, a table of the page 1
        /// values, then one chart per chosen item and phase and per chosen harmonic order, each
        /// drawn in zedGraphControl1 on the UI thread. The wizard closes when it is done.
        /// </summary>
        private void ThreadFun()
        {
            // BeginInvoke does not wait, so the worker keeps going. Because marshaled calls run in
            // the order they are posted, the progress bar is set up before the Invoke calls below.
            this.BeginInvoke(new MethodInvoker(ShowProgressBar));
            string[] labels = new string[] { promptInfo10, promptInfo11, promptInfo12, promptInfo13, promptInfo14, promptInfo15, promptInfo16, promptInfo17, promptInfo18, promptInfo19 };
            string[] values = null;
            // The text boxes belong to the UI thread, so they are read there. Invoke blocks until
            // the delegate has filled values, so values is never null below.
            this.Invoke(new MethodInvoker(delegate
            {
                // The order of these ten text boxes must match labels, because row r of the table
                // pairs labels[r] with values[r].
                values = new string[] { textBoxX1.Text, textBoxX2.Text, textBoxX6.Text, textBoxX4.Text, textBoxX7.Text, textBoxX8.Text, textBoxX9.Text, textBoxX10.Text, textBoxX11.Text, textBoxX12.Text };
            }));

            // Every chart is collected first as a deferred draw call, so the total count is known
            // and the progress percentage can be computed.
            List<MethodInvoker> charts = new List<MethodInvoker>();
            for (int i = 0; i < itemReport.Length; i++)
            {
                // Each flag becomes one chart. For example, an item at index 0 with only bL2 and
                // bAll set adds CreateBmp(0, 2) and CreateBmp(0, 5).
                bool[] phases = new bool[] { itemReport[i].bL1, itemReport[i].bL2, itemReport[i].bL3, itemReport[i].bN, itemReport[i].bAll };
                for (int n = 0; n < phases.Length; n++)
                {
                    // These copies are declared inside the loop so each delegate captures its own
                    // values. A for-loop variable is shared across iterations, so capturing i or n
                    // directly would give every delegate the final values.
                    int nItem = i, nType = n + 1;
                    if (phases[n])
                    {
                        charts.Add(delegate { CreateBmp(nItem, nType); });
                    }
                }
            }
            for (int k = 0; k < 16; k++)
            {
                for (int j = 0; j < 50; j++)
                {
                    // Worked case: k = 6 and j = 2 give nItem 1, nType 3 and harmonic order 3.
                    int nItem = k / 4, nType = k % 4 + 1, nH = j + 1;
                    if (bArrayChecked[k, j])
                    {
                        charts.Add(delegate { CreateHarmonicBmp(nItem, nType, nH); });
                    }
                }
            }

            // Starts a Word instance through COM. It is shut down by the Quit call after saving.
            Microsoft.Office.Interop.Word.Application wordApp = new Microsoft.Office.Interop.Word.Application();
            Document doc = wordApp.Documents.Add();
            doc.Paragraphs.Add().Range.Text = promptInfo9;
            // Word tables are 1-based, so row r + 1 holds labels[r]. The table has ten rows and
            // two columns, one row per label.
            Table table = doc.Tables.Add(doc.Paragraphs.Add().Range, labels.Length, 2);
            for (int r = 0; r < labels.Length; r++)
            {
                table.Cell(r + 1, 1).Range.Text = labels[r];
                table.Cell(r + 1, 2).Range.Text = values[r];
            }
            // One temporary PNG path is reused for every chart. Each pass overwrites the file, and
            // it is deleted once the document is saved.
            string strPicture = Path.Combine(Path.GetTempPath(), "PQA_chart.png");
            for (int c = 0; c < charts.Count; c++)
            {
                MethodInvoker chart = charts[c];
                // ZedGraph draws on a control, so drawing and capturing the image run on the UI
                // thread. The PNG is complete once Invoke returns, which makes it safe for
                // AddPicture to read.
                this.Invoke(new MethodInvoker(delegate
                {
                    chart();
                    using (Bitmap image = zedGraphControl1.MasterPane.GetImage())
                    {
                        image.Save(strPicture, ImageFormat.Png);
                    }
                }));
                // With its default arguments AddPicture embeds the picture instead of linking to
                // the file, so overwriting the temp file for the next chart leaves earlier
                // pictures intact.
                doc.Paragraphs.Add().Range.InlineShapes.AddPicture(strPicture);
                // Progress is scaled to 99 so that 100 is shown only after the save. With 3 charts
                // the values are 33, 66 and 99. When charts is empty this loop never runs, so
                // there is no division by zero.
                int nValue = (c + 1) * 99 / charts.Count;
                this.Invoke(new MethodInvoker(delegate { myHandle(nValue); }));
            }
            // The document is saved before Close and Quit, because both run after the content is
            // final and Quit ends the Word process.
            doc.SaveAs2(strSaveFileName);
            doc.Close();
            wordApp.Quit();
            File.Delete(strPicture);
            // Progress reaches 100 only after the document is saved and the temp file is removed.
            // The wizard then closes on the UI thread.
            this.Invoke(new MethodInvoker(delegate { myHandle(100); }));
            this.Invoke(new MethodInvoker(DoClose));
        }
    }
}
