/*
 * Reads a binary data file laid out as a chain of records and shows its timed measurements in a
 * virtual grid, with one row per timestamp. Form_pqa2_Load walks the chain of 12-byte record
 * headers from offset 24 into listData, groups the timed records by timestamp into rowStart, and
 * sets the grid's virtual row count. The grid then asks for rows on demand through
 * superGridControl1_LoadVirtualRow, which seeks into the shared stream aFile, decodes the values
 * into cells by fixed column index and appends them to pqa2data. superGridControl1_StoreVirtualRow
 * saves each row's cell text into a dictionary kept on the grid panel. Load must finish before any
 * row is requested, and the columns must exist before cells are filled by index.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;


namespace PQA
{
    public partial class Form_pqa2 : Form
    {
        /// <summary>
        /// InitializeComponent builds the tabs and grids and hooks up the Load and virtual-row
        /// handlers. aFile is already open at this point, because field initializers run before the
        /// constructor body.
        /// </summary>
        public Form_pqa2()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Header texts for the parameter grid. The "\n" splits each header into a name line and a
        /// unit line. The column order that the cell indices rely on is set in
        /// draw_param_grid_head.
        /// </summary>
        string promptInfo1 = "Number";
        string promptInfo2 = "Time";
        string promptInfo3 = "f10s inst\n[Hz]";
        string promptInfo4 = "U L1 avg\n[V]";
        string promptInfo5 = "U L2 avg\n[V]";
        string promptInfo6 = "U L3 avg\n[V]";
        string promptInfo7 = "Pst L1 inst\n[--]";
        string promptInfo8 = "Pst L2 inst\n[--]";
        string promptInfo9 = "Pst L3 inst\n[--]";
        string promptInfo10 = "Plt L1 inst\n[--]";
        string promptInfo11 = "Plt L2 inst\n[--]";
        string promptInfo12 = "Plt L3 inst\n[--]";
        string promptInfo13 = "U0/U1 Σ avg\n[%]";
        string promptInfo14 = "U2/U1 Σ avg\n[%]";
        string promptInfo15 = "THD U L1 avg\n[%]";
        string promptInfo16 = "THD U L2 avg\n[%]";
        string promptInfo17 = "THD U L3 avg\n[%]";
        /// <summary>
        /// Header texts for the six columns of the event grid, added by draw_event_grid.
        /// </summary>
        string headerInfo1 = "Number";
        string headerInfo2 = "Type";
        string headerInfo3 = "Phase";
        string headerInfo4 = "Start_time";
        string headerInfo5 = "End_time";
        string headerInfo6 = "Duration_time";
        /// <summary>
        /// One entry per record header, in chain order. Indices into this list are what rowStart
        /// stores and what LoadVirtualRow walks.
        /// </summary>
        List<DataStruct> listData = new List<DataStruct>();
        /// <summary>
        /// Record type codes. Index 0 marks a text record read into strInst, 1 marks a text record
        /// read into strSetup, 2 a start time and 3 an end time. Indices 5 to 10 are the
        /// timestamped measurement records, and their values are consecutive, which lets Load
        /// select them with one range test.
        /// </summary>
        uint[] type = new uint[] { 0xA1000001, 0xA1000010, 0xA1000018, 0xA1000019, 0xA1000020,
                                   0xA1010000, 0xA1010001, 0xA1010002, 0xA1010003, 0xA1010004, 0xA1010005, 0xA1010080 };
        
        /// <summary>
        /// Sized for each record from RecordDataLength just before the read, so they always hold
        /// exactly the bytes read for the latest such record.
        /// </summary>
        public byte[] byInst, bySetup;
        public string TimeStamp;
        /// <summary>
        /// Scratch 4-byte buffers reused by every read of one field. BitConverter decodes them in
        /// the machine's byte order.
        /// </summary>
        public byte[] byTimeStamp = new byte[4];
        public byte[] byFreq = new byte[4];
        public byte[] byVolt1 = new byte[4];
        public byte[] byVolt2 = new byte[4];
        public byte[] byVolt3 = new byte[4];
        public byte[] byPst1 = new byte[4];
        public byte[] byPst2 = new byte[4];
        public byte[] byPst3 = new byte[4];
        public byte[] byPlt1 = new byte[4];
        public byte[] byPlt2 = new byte[4];
        public byte[] byPlt3 = new byte[4];
        public byte[] byUneg = new byte[4];
        public byte[] byUzero = new byte[4];
        public byte[] byTHD1 = new byte[4];
        public byte[] byTHD2 = new byte[4];
        public byte[] byTHD3 = new byte[4];
        public byte[] byHarm1 = new byte[4];
        public byte[] byHarm2 = new byte[4];
        public byte[] byHarm3 = new byte[4];
        public byte[] byStartTime = new byte[4];
        public byte[] byEndTime = new byte[4];

        public string[] strInfor1 = new string[4];
        public string[] strInfor2 = new string[5];
        public string strFreq;
        /// <summary>
        /// One string per harmonic order 2 to 50, so 49 entries per phase, rewritten for every
        /// harmonic record.
        /// </summary>
        private string[] strHarm1 = new string[49];
        private string[] strHarm2 = new string[49];
        private string[] strHarm3 = new string[49];

        public bool bNewData = false;

        /// <summary>
        /// The single stream that every method here reads through. It is opened read-only from
        /// Form_Main.OpenFileName when the form is constructed. Because its position is shared,
        /// every read is preceded by a Seek.
        /// </summary>
        FileStream aFile = new FileStream(Form_main.OpenFileName, FileMode.Open, FileAccess.Read);
        /// <summary>
        /// Timestamp of the row being loaded. It persists between LoadVirtualRow calls and starts
        /// at the 1970 epoch.
        /// </summary>
        DateTime lastTime = new DateTime(1970, 1, 1);
        DateTime currentTime = new DateTime(1970, 1, 1);
        /// <summary>
        /// Scratch values shared by Load and LoadVirtualRow: the next header offset while walking
        /// the chain, the record type being examined, and the clamped data length.
        /// </summary>
        uint nextOffset, DBT, DL;

        /// <summary>
        /// 数据文件链表结构体定义
        /// </summary>
        public struct DataStruct
        {
            /// <summary>
            /// Offset of this record's header. It is not stored in the file but built from the
            /// offset that was followed to reach the record.
            /// </summary>
            public byte[] byCurrent;
            /// <summary>
            /// The other three fields are read from the file in this order, and together they form
            /// the 12-byte header that precedes each record's data.
            /// </summary>
            public byte[] byNext;
            public byte[] byType;
            public byte[] byLength;
        }
        /// <summary>
        /// Collects the decoded values. LoadVirtualRow adds one list entry for each measurement
        /// record it reads, every time a row is loaded.
        /// </summary>
        public struct pqa2Data
        {
            public string strInst;
            public string strSetup;
            public string strStartTime;
            public string strEndTime;
            public List<float> freq;
            public List<voltStruct> Urms;
            public List<pstStruct> Pst;
            public List<pltStruct> Plt;
            public List<unbalStruct> Unbal;
            public List<harmStruct> Harm;
        };
        public pqa2Data pqa2data;
        public struct voltStruct
        {
            public float volt1;
            public float volt2;
            public float volt3;
        };
        public struct pstStruct
        {
            public float pst1;
            public float pst2;
            public float pst3;
        };
        public struct pltStruct
        {
            public float plt1;
            public float plt2;
            public float plt3;
        };
        public struct unbalStruct
        {
            public float uneg;
            public float uzero;
        };
        /// <summary>
        /// fHarm is indexed as [phase 0..2][harmonic], where index 0 holds order 2 and index 48
        /// holds order 50.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct harmStruct
        {
            public float[][] fHarm;
        };

        private void Form_pqa2_Load(object sender, EventArgs e)
        {
            if (Language.bExistEnXml)
            {
                Language.RefreshLanguage(this);
            }

            // The lists are created here because LoadVirtualRow adds to them. A row load before
            // Load would find them null.
            pqa2data.freq = new List<float>();
            pqa2data.Urms = new List<voltStruct>();
            pqa2data.Pst = new List<pstStruct>();
            pqa2data.Plt = new List<pltStruct>();
            pqa2data.Unbal = new List<unbalStruct>();
            pqa2data.Harm = new List<harmStruct>();

            DataStruct struct1 = new DataStruct();
            struct1.byCurrent = new byte[4];
            struct1.byNext = new byte[4];
            struct1.byType = new byte[4];
            struct1.byLength = new byte[4];

            // The first header sits at offset 24. Its offset is recorded by hand, since a header
            // stores only the next offset, the type and the data length.
            aFile.Seek(24, SeekOrigin.Begin);
            struct1.byCurrent = BitConverter.GetBytes(24);
            aFile.Read(struct1.byNext, 0, 4);
            aFile.Read(struct1.byType, 0, 4);
            aFile.Read(struct1.byLength, 0, 4);
            listData.Add(struct1);

            // A next offset of uint.MaxValue ends the chain. visitedOffsets starts with 24, so a
            // pointer back to the first record also counts as a cycle.
            nextOffset = BitConverter.ToUInt32(struct1.byNext, 0);
            HashSet<uint> visitedOffsets = new HashSet<uint>();
            visitedOffsets.Add(24);
            while (nextOffset != uint.MaxValue)
            {
                // The cast to long keeps nextOffset + 12 from wrapping for offsets near
                // uint.MaxValue. HashSet.Add returns false for an offset already seen.
                if ((long)nextOffset + 12 > aFile.Length || !visitedOffsets.Add(nextOffset))
                {
                    // A truncated header or a revisited offset stops the walk. Records added so
                    // far stay in listData and are still shown.
                    break;
                }
                DataStruct struct2 = new DataStruct();
                struct2.byCurrent = new byte[4];
                struct2.byNext = new byte[4];
                struct2.byType = new byte[4];
                struct2.byLength = new byte[4];

                // The followed offset becomes this record's own offset, so later reads can seek to
                // the header and skip its 12 bytes to reach the data.
                struct2.byCurrent = BitConverter.GetBytes(nextOffset);
                aFile.Seek(nextOffset, SeekOrigin.Begin);
                aFile.Read(struct2.byNext, 0, 4);
                aFile.Read(struct2.byType, 0, 4);
                aFile.Read(struct2.byLength, 0, 4);
                listData.Add(struct2);
                nextOffset = BitConverter.ToUInt32(struct2.byNext, 0);
            }
            
            // Columns are added before the row count is set, so each virtual row gets all 163
            // cells that LoadVirtualRow indexes into.
            draw_param_grid_head();
            draw_event_grid();
            // One row per timestamp: rowStart[i] is the first record of the i-th timestamp, or
            // record 0 for row 0, so that row also reads the header records in front of it.
            int stamp = 0;
            for (int j = 0; j < listData.Count; j++)
            {
                // Because the six timed codes are the consecutive values from type[5] to type[10],
                // this range test keeps exactly those records and skips all others.
                DBT = BitConverter.ToUInt32(listData[j].byType, 0);
                if (DBT < type[5] || DBT > type[10])
                {
                    continue;
                }
                // For timed records, the timestamp is the first 4 bytes of data after the 12-byte
                // header.
                aFile.Seek(BitConverter.ToUInt32(listData[j].byCurrent, 0) + 12L, SeekOrigin.Begin);
                aFile.Read(byTimeStamp, 0, 4);
                // For example, with records 0 to 3 as header records, 4 and 5 stamped 100, and 6
                // stamped 160, rowStart becomes [0, 6]. Row 0 starts at record 0, and row 1 starts
                // at record 6.
                if (rowStart.Count == 0 || BitConverter.ToInt32(byTimeStamp, 0) != stamp)
                {
                    rowStart.Add(rowStart.Count == 0 ? 0 : j);
                }
                stamp = BitConverter.ToInt32(byTimeStamp, 0);
            }
            // Only the row count is given to the grid. Cell values come later, one row at a time,
            // from LoadVirtualRow.
            this.superGridControl1.PrimaryGrid.VirtualRowCount = rowStart.Count;
            superGridControl1.Focus();
        }

        /// <summary>
        /// Returns a record's data length, clamped to the bytes actually left in the file after its
        /// header. For example, a header at 1000 claiming 500 bytes in a 1200-byte file gives start
        /// 1012 and available 188, so 188 is returned. A header past the end gives 0.
        /// </summary>
        private uint RecordDataLength(int j)
        {
            long start = BitConverter.ToUInt32(listData[j].byCurrent, 0) + 12L;
            long available = Math.Max(0L, aFile.Length - start);
            uint length = BitConverter.ToUInt32(listData[j].byLength, 0);
            return length > available ? (uint)available : length;
        }

        /// <summary>
        /// Record index where the current row load began. When a row ends early, it is set to the
        /// first record of the next timestamp.
        /// </summary>
        int nIndex = 0;
        /// <summary>
        /// First listData index for each grid row, built in Load and read by LoadVirtualRow.
        /// </summary>
        List<int> rowStart = new List<int>();
        /// <summary>
        /// Builds 163 columns in the order LoadVirtualRow fills them. Cells 0 to 15 hold time,
        /// frequency, three voltages, three Pst, three Plt, U0/U1, U2/U1 and three THD values.
        /// Cells 16 to 64 hold the L1 harmonics, 65 to 113 the L2 harmonics and 114 to 162 the L3
        /// harmonics.
        /// </summary>
        private void draw_param_grid_head()
        {
            // An index offset of 1 numbers the row headers from 1 instead of 0.
            this.superGridControl1.PrimaryGrid.ShowRowGridIndex = true;
            this.superGridControl1.PrimaryGrid.RowHeaderIndexOffset = 1;
            GridColumn gridColumn;
            gridColumn = new GridColumn();
            gridColumn.Name = "Time";
            gridColumn.HeaderText = promptInfo2;
            gridColumn.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            superGridControl1.PrimaryGrid.Columns.Add(gridColumn);
            gridColumn = new GridColumn();
            gridColumn.Name = "frequency";
            gridColumn.HeaderText = promptInfo3;
            gridColumn.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            superGridControl1.PrimaryGrid.Columns.Add(gridColumn);
            gridColumn = new GridColumn();
            gridColumn.Name = "voltage L1";
            gridColumn.HeaderText = promptInfo4;
            gridColumn.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            superGridControl1.PrimaryGrid.Columns.Add(gridColumn);
            gridColumn = new GridColumn();
            gridColumn.Name = "voltage L2";
            gridColumn.HeaderText = promptInfo5;
            gridColumn.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            superGridControl1.PrimaryGrid.Columns.Add(gridColumn);
            gridColumn = new GridColumn();
            gridColumn.Name = "voltage L3";
            gridColumn.HeaderText = promptInfo6;
            gridColumn.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            superGridControl1.PrimaryGrid.Columns.Add(gridColumn);
            gridColumn = new GridColumn();
            gridColumn.Name = "Pst L1";
            gridColumn.HeaderText = promptInfo7;
            gridColumn.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            superGridControl1.PrimaryGrid.Columns.Add(gridColumn);
            gridColumn = new GridColumn();
            gridColumn.Name = "Pst L2";
            gridColumn.HeaderText = promptInfo8;
            gridColumn.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            superGridControl1.PrimaryGrid.Columns.Add(gridColumn);
            gridColumn = new GridColumn();
            gridColumn.Name = "Pst L3";
            gridColumn.HeaderText = promptInfo9;
            gridColumn.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            superGridControl1.PrimaryGrid.Columns.Add(gridColumn);
            gridColumn = new GridColumn();
            gridColumn.Name = "Plt L1";
            gridColumn.HeaderText = promptInfo10;
            gridColumn.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            superGridControl1.PrimaryGrid.Columns.Add(gridColumn);
            gridColumn = new GridColumn();
            gridColumn.Name = "Plt L2";
            gridColumn.HeaderText = promptInfo11;
            gridColumn.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            superGridControl1.PrimaryGrid.Columns.Add(gridColumn);
            gridColumn = new GridColumn();
            gridColumn.Name = "Plt L3";
            gridColumn.HeaderText = promptInfo12;
            gridColumn.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            superGridControl1.PrimaryGrid.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.Name = "U0/U1";
            gridColumn.HeaderText = promptInfo13;
            gridColumn.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            superGridControl1.PrimaryGrid.Columns.Add(gridColumn);
            gridColumn = new GridColumn();
            gridColumn.Name = "U2/U1";
            gridColumn.HeaderText = promptInfo14;
            gridColumn.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            superGridControl1.PrimaryGrid.Columns.Add(gridColumn);
            gridColumn = new GridColumn();
            gridColumn.Name = "THD L1";
            gridColumn.HeaderText = promptInfo15;
            gridColumn.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            superGridControl1.PrimaryGrid.Columns.Add(gridColumn);
            gridColumn = new GridColumn();
            gridColumn.Name = "THD L2";
            gridColumn.HeaderText = promptInfo16;
            gridColumn.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            superGridControl1.PrimaryGrid.Columns.Add(gridColumn);
            gridColumn = new GridColumn();
            gridColumn.Name = "THD L3";
            gridColumn.HeaderText = promptInfo17;
            gridColumn.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            superGridControl1.PrimaryGrid.Columns.Add(gridColumn);
            // 49 columns per phase for harmonic orders 2 to 50. Adding a column before these loops
            // would shift every harmonic cell index used in LoadVirtualRow.
            for (int i = 2; i < 51; i++)
            {
                gridColumn = new GridColumn();
                gridColumn.Name = "UH" + i + " L1";
                gridColumn.HeaderText = "UH" + i + " L1 avg\n[V]";
                gridColumn.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
                superGridControl1.PrimaryGrid.Columns.Add(gridColumn);
            }
            for (int j = 2; j < 51; j++)
            {
                gridColumn = new GridColumn();
                gridColumn.Name = "UH" + j + "L2";
                gridColumn.HeaderText = "UH" + j + " L2 avg\n[V]";
                gridColumn.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
                superGridControl1.PrimaryGrid.Columns.Add(gridColumn);
            }
            for (int m = 2; m < 51; m++)
            {
                gridColumn = new GridColumn();
                gridColumn.Name = "UH" + m + "L3";
                gridColumn.HeaderText = "UH" + m + " L3 avg\n[V]";
                gridColumn.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
                superGridControl1.PrimaryGrid.Columns.Add(gridColumn);
            }
        }

        /// <summary>
        /// Adds the six event-list columns to the second grid. These columns are its only setup
        /// here.
        /// </summary>
        private void draw_event_grid()
        {
            GridColumn gridColumn;
            gridColumn = new GridColumn();
            gridColumn.Name = "Number";
            gridColumn.HeaderText = headerInfo1;
            gridColumn.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            superGridControl2.PrimaryGrid.Columns.Add(gridColumn);
            gridColumn = new GridColumn();
            gridColumn.Name = "Type";
            gridColumn.HeaderText = headerInfo2;
            gridColumn.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            superGridControl2.PrimaryGrid.Columns.Add(gridColumn);
            gridColumn = new GridColumn();
            gridColumn.Name = "Phase";
            gridColumn.HeaderText = headerInfo3;
            gridColumn.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            superGridControl2.PrimaryGrid.Columns.Add(gridColumn);
            gridColumn = new GridColumn();
            gridColumn.Name = "Start_time";
            gridColumn.HeaderText = headerInfo4;
            gridColumn.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            superGridControl2.PrimaryGrid.Columns.Add(gridColumn);
            gridColumn = new GridColumn();
            gridColumn.Name = "End_time";
            gridColumn.HeaderText = headerInfo5;
            gridColumn.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            superGridControl2.PrimaryGrid.Columns.Add(gridColumn);
            gridColumn = new GridColumn();
            gridColumn.Name = "Duration_time";
            gridColumn.HeaderText = headerInfo6;
            gridColumn.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            superGridControl2.PrimaryGrid.Columns.Add(gridColumn);
            
            // Fill stretches the six columns across the grid's width.
            this.superGridControl2.PrimaryGrid.ColumnAutoSizeMode = ColumnAutoSizeMode.Fill;
        }

        /// <summary>
        /// Fills one virtual row. It walks listData from the row's first record and keeps reading
        /// while the timed records share one timestamp, then stops at the first different timestamp
        /// or at the end of the list. Row 0 also passes over the header records, so it is the load
        /// that sets the instrument, setup, start and end strings.
        /// </summary>
        private void superGridControl1_LoadVirtualRow(object sender, GridVirtualRowEventArgs e)
        {
            DevComponents.DotNetBar.SuperGrid.GridRow gridRow = e.GridRow;
            // Each row starts at its own first record, whatever order the grid asks for rows in.
            nIndex = rowStart[gridRow.Index];
            // Stays true until the first timed record of this row is read. A timestamp change
            // before that point starts the row instead of ending it.
            bool bFirstRecord = true;
            for (int j = nIndex; j < listData.Count; j++)
            {
                // Rebuilt from the epoch on each pass, because AddSeconds returns a new value and
                // a record's time is its seconds added to 1970-01-01.
                DateTime dt1 = new DateTime(1970, 1, 1);

                DBT = BitConverter.ToUInt32(listData[j].byType, 0);

                if (DBT == type[0])
                {
                    // The clamped length keeps the buffer and the read within the file's end.
                    DL = RecordDataLength(j);
                    aFile.Seek(BitConverter.ToInt32(listData[j].byCurrent, 0), SeekOrigin.Begin);
                    aFile.Seek(12, SeekOrigin.Current);
                    byInst = new byte[DL];
                    aFile.Read(byInst, 0, (int)DL);
                    pqa2data.strInst = System.Text.Encoding.Default.GetString(byInst);
                }
                else if (DBT == type[1])
                {
                    DL = RecordDataLength(j);
                    aFile.Seek(BitConverter.ToInt32(listData[j].byCurrent, 0), SeekOrigin.Begin);
                    aFile.Seek(12, SeekOrigin.Current);
                    bySetup = new byte[DL];
                    aFile.Read(bySetup, 0, (int)DL);
                    pqa2data.strSetup = System.Text.Encoding.Default.GetString(bySetup);
                }
                else if (DBT == type[2])
                {
                    // A start or end time is one signed 32-bit count of seconds since 1970,
                    // formatted in the same way as the row times.
                    aFile.Seek(BitConverter.ToInt32(listData[j].byCurrent, 0), SeekOrigin.Begin);
                    aFile.Seek(12, SeekOrigin.Current);
                    aFile.Read(byStartTime, 0, 4);
                    dt1 = dt1.AddSeconds(BitConverter.ToInt32(byStartTime, 0));
                    pqa2data.strStartTime = dt1.ToString("yyyy/MM/dd HH:mm:ss");
                }
                else if (DBT == type[3])
                {
                    aFile.Seek(BitConverter.ToInt32(listData[j].byCurrent, 0), SeekOrigin.Begin);
                    aFile.Seek(12, SeekOrigin.Current);
                    aFile.Read(byEndTime, 0, 4);
                    dt1 = dt1.AddSeconds(BitConverter.ToInt32(byEndTime, 0));
                    pqa2data.strEndTime = dt1.ToString("yyyy/MM/dd HH:mm:ss");
                }
                else if (DBT == type[5] || DBT == type[6] || DBT == type[7] || DBT == type[8]
                    || DBT == type[9] || DBT == type[10])
                {
                    // Timed record data starts with a 4-byte timestamp, followed by the values.
                    // Records of any other type fall through every branch and are skipped.
                    aFile.Seek(BitConverter.ToInt32(listData[j].byCurrent, 0), SeekOrigin.Begin);
                    aFile.Seek(12, SeekOrigin.Current);
                    aFile.Read(byTimeStamp, 0, 4);
                    dt1 = dt1.AddSeconds(BitConverter.ToInt32(byTimeStamp, 0));            //按时间戳累加时间

                    string current_time = dt1.ToString("yyyy/MM/dd HH:mm:ss");
                    currentTime = dt1;
                    if (lastTime != currentTime)     //同一时间戳的各功能参数放在同一行，时间变化则换行
                    {
                        // A different timestamp after this row's first timed record means the next
                        // row has begun. nIndex is set to that record, and the remaining records
                        // are left for its own load.
                        if (!bFirstRecord)
                        {
                            nIndex = j;
                            return;
                        }
                        // On the row's first timed record, lastTime adopts that stamp, and every
                        // later record in this call is compared against it.
                        lastTime = currentTime;
                    }
                    //0xA1010000频率----工频并赋值
                    if (DBT == type[5])
                    {
                        // The stream now sits just after the timestamp, at the header offset plus
                        // 16, so the values are read in sequence without another seek.
                        aFile.Read(byFreq, 0, 4);
                        float ff = BitConverter.ToSingle(byFreq, 0);
                        strFreq = Convert.ToString(ff);

                        gridRow.Cells[0].Value = current_time;
                        gridRow.Cells[1].Value = strFreq;
                        pqa2data.freq.Add(ff);
                    }

                    //0xA1010001------------Urms 均方根电压
                    else if (DBT == type[6])
                    {
                        // Three consecutive floats, one per phase, placed in cells 2 to 4.
                        aFile.Read(byVolt1, 0, 4);
                        aFile.Read(byVolt2, 0, 4);
                        aFile.Read(byVolt3, 0, 4);
                        float volt1 = BitConverter.ToSingle(byVolt1, 0);
                        string strVolt1 = Convert.ToString(volt1);
                        float volt2 = BitConverter.ToSingle(byVolt2, 0);
                        string strVolt2 = Convert.ToString(volt2);
                        float volt3 = BitConverter.ToSingle(byVolt3, 0);
                        string strVolt3 = Convert.ToString(volt3);

                        gridRow.Cells[0].Value = current_time;
                        gridRow.Cells[2].Value = strVolt1;
                        gridRow.Cells[3].Value = strVolt2;
                        gridRow.Cells[4].Value = strVolt3;

                        voltStruct struct1;
                        struct1.volt1 = volt1;
                        struct1.volt2 = volt2;
                        struct1.volt3 = volt3;
                        pqa2data.Urms.Add(struct1);
                    }

                    //0xA1010002------------pst
                    else if (DBT == type[7])
                    {
                        // Same three-float layout as the voltages, placed in cells 5 to 7.
                        aFile.Read(byPst1, 0, 4);
                        aFile.Read(byPst2, 0, 4);
                        aFile.Read(byPst3, 0, 4);
                        float pst1 = BitConverter.ToSingle(byPst1, 0);
                        string strPst1 = Convert.ToString(pst1);
                        float pst2 = BitConverter.ToSingle(byPst2, 0);
                        string strPst2 = Convert.ToString(pst2);
                        float pst3 = BitConverter.ToSingle(byPst3, 0);
                        string strPst3 = Convert.ToString(pst3);

                        gridRow.Cells[0].Value = current_time;
                        gridRow.Cells[5].Value = strPst1;
                        gridRow.Cells[6].Value = strPst2;
                        gridRow.Cells[7].Value = strPst3;

                        pstStruct struct1;
                        struct1.pst1 = pst1;
                        struct1.pst2 = pst2;
                        struct1.pst3 = pst3;
                        pqa2data.Pst.Add(struct1);
                    }

                    //0xA1010003-------plt
                    else if (DBT == type[8])
                    {
                        // Same three-float layout, placed in cells 8 to 10.
                        aFile.Read(byPlt1, 0, 4);
                        aFile.Read(byPlt2, 0, 4);
                        aFile.Read(byPlt3, 0, 4);
                        float plt1 = BitConverter.ToSingle(byPlt1, 0);
                        string strPlt1 = Convert.ToString(plt1);
                        float plt2 = BitConverter.ToSingle(byPlt2, 0);
                        string strPlt2 = Convert.ToString(plt2);
                        float plt3 = BitConverter.ToSingle(byPlt3, 0);
                        string strPlt3 = Convert.ToString(plt3);

                        gridRow.Cells[0].Value = current_time;
                        gridRow.Cells[8].Value = strPlt1;
                        gridRow.Cells[9].Value = strPlt2;
                        gridRow.Cells[10].Value = strPlt3;

                        pltStruct struct1;
                        struct1.plt1 = plt1;
                        struct1.plt2 = plt2;
                        struct1.plt3 = plt3;
                        pqa2data.Plt.Add(struct1);
                    }


                    //0xA1010004------------不平衡度 U2 U0
                    else if (DBT == type[9])
                    {
                        // The negative value is read before the zero value. It goes to cell 12,
                        // the U2/U1 column, and the zero value goes to cell 11, the U0/U1 column.
                        aFile.Read(byUneg, 0, 4);
                        aFile.Read(byUzero, 0, 4);
                        float uneg = BitConverter.ToSingle(byUneg, 0);
                        string strUneg = Convert.ToString(uneg);
                        float uzero = BitConverter.ToSingle(byUzero, 0);
                        string strUzero = Convert.ToString(uzero);

                        gridRow.Cells[0].Value = current_time;
                        gridRow.Cells[12].Value = strUneg;
                        gridRow.Cells[11].Value = strUzero;

                        unbalStruct struct1;
                        struct1.uneg = uneg;
                        struct1.uzero = uzero;
                        pqa2data.Unbal.Add(struct1);
                    }

                    // 0xA1010005----------Harm 第一个参数是THD,其后为2~50次谐波
                    else if (DBT == type[10])
                    {
                        // For each phase, one THD float is followed by 49 harmonic floats, giving
                        // 3 × 50 × 4 = 600 bytes after the timestamp. Each per-phase array has 50
                        // slots, of which only the first 49 are filled.
                        harmStruct struct1;
                        struct1.fHarm = new float[3][];
                        aFile.Read(byTHD1, 0, 4);
                        float thd_U1 = BitConverter.ToSingle(byTHD1, 0);
                        string strTHD1 = Convert.ToString(thd_U1);
                        struct1.fHarm[0] = new float[50];
                        for (int m = 0; m < 49; m++)
                        {
                            aFile.Read(byHarm1, 0, 4);
                            float harmU1 = BitConverter.ToSingle(byHarm1, 0);
                            strHarm1[m] = Convert.ToString(harmU1);
                            struct1.fHarm[0][m] = harmU1;
                        }
                        gridRow.Cells[0].Value = current_time;
                        gridRow.Cells[13].Value = strTHD1;
                        for (int n = 0; n < 49; n++)
                        {
                            // Harmonic n of L1 goes to cell 16 + n. For example, n = 0, which is
                            // order 2, lands in the "UH2 L1" column. L2 uses 65 + n and L3 uses
                            // 114 + n.
                            gridRow.Cells[16 + n].Value = strHarm1[n];
                        }

                        aFile.Read(byTHD2, 0, 4);
                        float thd_U2 = BitConverter.ToSingle(byTHD2, 0);
                        string strTHD2 = Convert.ToString(thd_U2);
                        struct1.fHarm[1] = new float[50];
                        for (int m = 0; m < 49; m++)
                        {
                            aFile.Read(byHarm2, 0, 4);
                            float harmU2 = BitConverter.ToSingle(byHarm2, 0);
                            strHarm2[m] = Convert.ToString(harmU2);
                            struct1.fHarm[1][m] = harmU2;
                        }
                        gridRow.Cells[0].Value = current_time;
                        gridRow.Cells[14].Value = strTHD2;
                        for (int n = 0; n < 49; n++)
                        {
                            gridRow.Cells[65 + n].Value = strHarm2[n];
                        }

                        aFile.Read(byTHD3, 0, 4);
                        float thd_U3 = BitConverter.ToSingle(byTHD3, 0);
                        string strTHD3 = Convert.ToString(thd_U3);
                        struct1.fHarm[2] = new float[50];
                        for (int m = 0; m < 49; m++)
                        {
                            aFile.Read(byHarm3, 0, 4);
                            float harmU3 = BitConverter.ToSingle(byHarm3, 0);
                            strHarm3[m] = Convert.ToString(harmU3);
                            struct1.fHarm[2][m] = harmU3;
                        }
                        gridRow.Cells[0].Value = current_time;
                        gridRow.Cells[15].Value = strTHD3;
                        for (int n = 0; n < 49; n++)
                        {
                            gridRow.Cells[114 + n].Value = strHarm3[n];
                        }

                        // One entry per harmonic record read, with phases in the order L1, L2, L3.
                        pqa2data.Harm.Add(struct1);
                    }
                    // Set only after a timed record, so header records at the start of row 0 do
                    // not count as the row's first record.
                    bFirstRecord = false;
                }
            }
        }

        /// <summary>
        /// Saves a row's displayed values as text, keyed by row index, in a dictionary on the
        /// panel. For a descending sort, the key is mirrored to the unsorted index.
        /// </summary>
        private void superGridControl1_StoreVirtualRow(object sender, GridVirtualRowEventArgs e)
        {
            DevComponents.DotNetBar.SuperGrid.GridRow gridRow = e.GridRow;
            DevComponents.DotNetBar.SuperGrid.GridPanel gridPanel = e.GridPanel;
            int i = e.Index;
            // For example, with 10 virtual rows in descending order, displayed index 2 is stored
            // under key 10 − 2 − 1 = 7.
            if (gridPanel.SortColumns.Count > 0 && gridPanel.SortColumns[0].SortDirection == DevComponents.DotNetBar.SuperGrid.SortDirection.Descending)
            {
                i = gridPanel.VirtualRowCount - e.Index - 1;
            }
            // The dictionary lives on the panel's Tag and is created on the first store. Anything
            // else in Tag is replaced.
            Dictionary<int, string> dictionary = gridPanel.Tag as Dictionary<int, string>;
            if (dictionary == null)
            {
                dictionary = new Dictionary<int, string>();
                gridPanel.Tag = dictionary;
            }
            // Every cell's value is followed by ";", and the row's checked state is appended last.
            // For example: "2020/01/01 00:00:00;50.01;…;False". A null cell value adds nothing
            // before its separator.
            StringBuilder sb = new StringBuilder();
            for (int j = 0; j < gridPanel.Columns.Count; j++)
            {
                sb.Append(gridRow.Cells[j].Value);
                sb.Append(";");
            }
            sb.Append(gridRow.Checked);
            // Storing the same row again overwrites its earlier entry.
            dictionary[i] = sb.ToString();
        }

    }
}
