namespace PQA
{
    partial class Form_report
    {
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX6 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX4 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX7 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX8 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX9 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX10 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX11 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX12 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.superGridControl1 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridRow1 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell1 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell2 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell3 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell4 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell5 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell6 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow2 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell7 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell8 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell9 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell10 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell11 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell12 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow3 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell13 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell14 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell15 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell16 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell17 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell18 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow4 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell19 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell20 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell21 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell22 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell23 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell24 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow5 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell25 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell26 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell27 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell28 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell29 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell30 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow6 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell31 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell32 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell33 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell34 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell35 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell36 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow7 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell37 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell38 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell39 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell40 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell41 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell42 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow8 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell43 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell44 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell45 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell46 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell47 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell48 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow9 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell49 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell50 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell51 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell52 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell53 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell54 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow10 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell55 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell56 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell57 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell58 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell59 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell60 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow11 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell61 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell62 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell63 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell64 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell65 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell66 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow12 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell67 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell68 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell69 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell70 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell71 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell72 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow13 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell73 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell74 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell75 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell76 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell77 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell78 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow14 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell79 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell80 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell81 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell82 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell83 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell84 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow15 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell85 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell86 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell87 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell88 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell89 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell90 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow16 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell91 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell92 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell93 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell94 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell95 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell96 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow17 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell97 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell98 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell99 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell100 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell101 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell102 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow18 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell103 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell104 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell105 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell106 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell107 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell108 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow19 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell109 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell110 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell111 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell112 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell113 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell114 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow20 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell115 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell116 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell117 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell118 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell119 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell120 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow21 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell121 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell122 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell123 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell124 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell125 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell126 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow22 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell127 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell128 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell129 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell130 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell131 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell132 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.checkBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX4 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX5 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX6 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX7 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX8 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX9 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX10 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX11 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX12 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX13 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX14 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX15 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX16 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX17 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX18 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX19 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX20 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX21 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX22 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX23 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX24 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX25 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX26 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX27 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX28 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX29 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX30 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX31 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX32 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX33 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX34 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX35 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX36 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX37 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX38 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX39 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX40 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX41 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX42 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX43 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX44 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX45 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX46 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX47 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX48 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX49 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX50 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.buttonBack = new DevComponents.DotNetBar.ButtonX();
            this.buttonNext = new DevComponents.DotNetBar.ButtonX();
            this.buttonCancel = new DevComponents.DotNetBar.ButtonX();
            this.zedGraphControl1 = new ZedGraph.ZedGraphControl();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.groupPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.textBoxX1);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.textBoxX2);
            this.groupPanel1.Controls.Add(this.labelX6);
            this.groupPanel1.Controls.Add(this.textBoxX6);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.textBoxX4);
            this.groupPanel1.Controls.Add(this.labelX7);
            this.groupPanel1.Controls.Add(this.textBoxX7);
            this.groupPanel1.Controls.Add(this.labelX8);
            this.groupPanel1.Controls.Add(this.textBoxX8);
            this.groupPanel1.Controls.Add(this.labelX9);
            this.groupPanel1.Controls.Add(this.textBoxX9);
            this.groupPanel1.Controls.Add(this.labelX10);
            this.groupPanel1.Controls.Add(this.textBoxX10);
            this.groupPanel1.Controls.Add(this.labelX11);
            this.groupPanel1.Controls.Add(this.textBoxX11);
            this.groupPanel1.Controls.Add(this.labelX12);
            this.groupPanel1.Controls.Add(this.textBoxX12);
            this.groupPanel1.Location = new System.Drawing.Point(12, 12);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(596, 520);
            this.groupPanel1.TabIndex = 0;
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(20, 27);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(170, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "Device Model:";
            // 
            // textBoxX1
            // 
            this.textBoxX1.Location = new System.Drawing.Point(200, 24);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new System.Drawing.Size(370, 21);
            this.textBoxX1.TabIndex = 1;
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(20, 67);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(170, 23);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "Serial Number:";
            // 
            // textBoxX2
            // 
            this.textBoxX2.Location = new System.Drawing.Point(200, 64);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.Size = new System.Drawing.Size(370, 21);
            this.textBoxX2.TabIndex = 3;
            // 
            // labelX6
            // 
            this.labelX6.Location = new System.Drawing.Point(20, 107);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(170, 23);
            this.labelX6.TabIndex = 4;
            this.labelX6.Text = "Data Range:";
            // 
            // textBoxX6
            // 
            this.textBoxX6.Location = new System.Drawing.Point(200, 104);
            this.textBoxX6.Name = "textBoxX6";
            this.textBoxX6.Size = new System.Drawing.Size(370, 21);
            this.textBoxX6.TabIndex = 5;
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(20, 147);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(170, 23);
            this.labelX4.TabIndex = 6;
            this.labelX4.Text = "Wiring Configuration:";
            // 
            // textBoxX4
            // 
            this.textBoxX4.Location = new System.Drawing.Point(200, 144);
            this.textBoxX4.Name = "textBoxX4";
            this.textBoxX4.Size = new System.Drawing.Size(370, 21);
            this.textBoxX4.TabIndex = 7;
            // 
            // labelX7
            // 
            this.labelX7.Location = new System.Drawing.Point(20, 187);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(170, 23);
            this.labelX7.TabIndex = 8;
            this.labelX7.Text = "Nominal Voltage(V):";
            // 
            // textBoxX7
            // 
            this.textBoxX7.Location = new System.Drawing.Point(200, 184);
            this.textBoxX7.Name = "textBoxX7";
            this.textBoxX7.Size = new System.Drawing.Size(370, 21);
            this.textBoxX7.TabIndex = 9;
            // 
            // labelX8
            // 
            this.labelX8.Location = new System.Drawing.Point(20, 227);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(170, 23);
            this.labelX8.TabIndex = 10;
            this.labelX8.Text = "Nominal Frequency(Hz):";
            // 
            // textBoxX8
            // 
            this.textBoxX8.Location = new System.Drawing.Point(200, 224);
            this.textBoxX8.Name = "textBoxX8";
            this.textBoxX8.Size = new System.Drawing.Size(370, 21);
            this.textBoxX8.TabIndex = 11;
            // 
            // labelX9
            // 
            this.labelX9.Location = new System.Drawing.Point(20, 267);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(170, 23);
            this.labelX9.TabIndex = 12;
            this.labelX9.Text = "Current Clamp Model:";
            // 
            // textBoxX9
            // 
            this.textBoxX9.Location = new System.Drawing.Point(200, 264);
            this.textBoxX9.Name = "textBoxX9";
            this.textBoxX9.Size = new System.Drawing.Size(370, 21);
            this.textBoxX9.TabIndex = 13;
            // 
            // labelX10
            // 
            this.labelX10.Location = new System.Drawing.Point(20, 307);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(170, 23);
            this.labelX10.TabIndex = 14;
            this.labelX10.Text = "Monitoring Location:";
            // 
            // textBoxX10
            // 
            this.textBoxX10.Location = new System.Drawing.Point(200, 304);
            this.textBoxX10.Name = "textBoxX10";
            this.textBoxX10.Size = new System.Drawing.Size(370, 21);
            this.textBoxX10.TabIndex = 15;
            // 
            // labelX11
            // 
            this.labelX11.Location = new System.Drawing.Point(20, 347);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(170, 23);
            this.labelX11.TabIndex = 16;
            this.labelX11.Text = "Company:";
            // 
            // textBoxX11
            // 
            this.textBoxX11.Location = new System.Drawing.Point(200, 344);
            this.textBoxX11.Name = "textBoxX11";
            this.textBoxX11.Size = new System.Drawing.Size(370, 21);
            this.textBoxX11.TabIndex = 17;
            // 
            // labelX12
            // 
            this.labelX12.Location = new System.Drawing.Point(20, 387);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(170, 23);
            this.labelX12.TabIndex = 18;
            this.labelX12.Text = "Operator:";
            // 
            // textBoxX12
            // 
            this.textBoxX12.Location = new System.Drawing.Point(200, 384);
            this.textBoxX12.Name = "textBoxX12";
            this.textBoxX12.Size = new System.Drawing.Size(370, 21);
            this.textBoxX12.TabIndex = 19;
            // 
            // groupPanel2
            // 
            this.groupPanel2.Controls.Add(this.superGridControl1);
            this.groupPanel2.Location = new System.Drawing.Point(12, 12);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(596, 520);
            this.groupPanel2.TabIndex = 1;
            // 
            // superGridControl1
            // 
            this.superGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superGridControl1.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.superGridControl1.Location = new System.Drawing.Point(3, 17);
            this.superGridControl1.Name = "superGridControl1";
            // 
            // 
            // 
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.superGridControl1.PrimaryGrid.Rows.Add(this.gridRow1);
            this.superGridControl1.PrimaryGrid.Rows.Add(this.gridRow2);
            this.superGridControl1.PrimaryGrid.Rows.Add(this.gridRow3);
            this.superGridControl1.PrimaryGrid.Rows.Add(this.gridRow4);
            this.superGridControl1.PrimaryGrid.Rows.Add(this.gridRow5);
            this.superGridControl1.PrimaryGrid.Rows.Add(this.gridRow6);
            this.superGridControl1.PrimaryGrid.Rows.Add(this.gridRow7);
            this.superGridControl1.PrimaryGrid.Rows.Add(this.gridRow8);
            this.superGridControl1.PrimaryGrid.Rows.Add(this.gridRow9);
            this.superGridControl1.PrimaryGrid.Rows.Add(this.gridRow10);
            this.superGridControl1.PrimaryGrid.Rows.Add(this.gridRow11);
            this.superGridControl1.PrimaryGrid.Rows.Add(this.gridRow12);
            this.superGridControl1.PrimaryGrid.Rows.Add(this.gridRow13);
            this.superGridControl1.PrimaryGrid.Rows.Add(this.gridRow14);
            this.superGridControl1.PrimaryGrid.Rows.Add(this.gridRow15);
            this.superGridControl1.PrimaryGrid.Rows.Add(this.gridRow16);
            this.superGridControl1.PrimaryGrid.Rows.Add(this.gridRow17);
            this.superGridControl1.PrimaryGrid.Rows.Add(this.gridRow18);
            this.superGridControl1.PrimaryGrid.Rows.Add(this.gridRow19);
            this.superGridControl1.PrimaryGrid.Rows.Add(this.gridRow20);
            this.superGridControl1.PrimaryGrid.Rows.Add(this.gridRow21);
            this.superGridControl1.PrimaryGrid.Rows.Add(this.gridRow22);
            this.superGridControl1.Size = new System.Drawing.Size(590, 500);
            this.superGridControl1.TabIndex = 0;
            this.superGridControl1.Text = "superGridControl1";
            this.superGridControl1.CellClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.superGridControl1_CellClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Name = "Item";
            this.gridColumn1.Width = 150;
            // 
            // gridColumn2
            // 
            this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn2.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            this.gridColumn2.Name = "L1";
            this.gridColumn2.Width = 80;
            // 
            // gridColumn3
            // 
            this.gridColumn3.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn3.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            this.gridColumn3.Name = "L2";
            this.gridColumn3.Width = 80;
            // 
            // gridColumn4
            // 
            this.gridColumn4.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn4.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            this.gridColumn4.Name = "L3";
            this.gridColumn4.Width = 80;
            // 
            // gridColumn5
            // 
            this.gridColumn5.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn5.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            this.gridColumn5.Name = "N";
            this.gridColumn5.Width = 80;
            // 
            // gridColumn6
            // 
            this.gridColumn6.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn6.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            this.gridColumn6.Name = "ALL";
            this.gridColumn6.Width = 80;
            // 
            // gridRow1
            // 
            this.gridRow1.Cells.Add(this.gridCell1);
            this.gridRow1.Cells.Add(this.gridCell2);
            this.gridRow1.Cells.Add(this.gridCell3);
            this.gridRow1.Cells.Add(this.gridCell4);
            this.gridRow1.Cells.Add(this.gridCell5);
            this.gridRow1.Cells.Add(this.gridCell6);
            // 
            // gridCell1
            // 
            this.gridCell1.ReadOnly = true;
            this.gridCell1.Value = "VRMS";
            // 
            // gridRow2
            // 
            this.gridRow2.Cells.Add(this.gridCell7);
            this.gridRow2.Cells.Add(this.gridCell8);
            this.gridRow2.Cells.Add(this.gridCell9);
            this.gridRow2.Cells.Add(this.gridCell10);
            this.gridRow2.Cells.Add(this.gridCell11);
            this.gridRow2.Cells.Add(this.gridCell12);
            // 
            // gridCell7
            // 
            this.gridCell7.ReadOnly = true;
            this.gridCell7.Value = "VCF";
            // 
            // gridRow3
            // 
            this.gridRow3.Cells.Add(this.gridCell13);
            this.gridRow3.Cells.Add(this.gridCell14);
            this.gridRow3.Cells.Add(this.gridCell15);
            this.gridRow3.Cells.Add(this.gridCell16);
            this.gridRow3.Cells.Add(this.gridCell17);
            this.gridRow3.Cells.Add(this.gridCell18);
            // 
            // gridCell13
            // 
            this.gridCell13.ReadOnly = true;
            this.gridCell13.Value = "VTHD";
            // 
            // gridRow4
            // 
            this.gridRow4.Cells.Add(this.gridCell19);
            this.gridRow4.Cells.Add(this.gridCell20);
            this.gridRow4.Cells.Add(this.gridCell21);
            this.gridRow4.Cells.Add(this.gridCell22);
            this.gridRow4.Cells.Add(this.gridCell23);
            this.gridRow4.Cells.Add(this.gridCell24);
            // 
            // gridCell19
            // 
            this.gridCell19.ReadOnly = true;
            this.gridCell19.Value = "VNEG";
            // 
            // gridRow5
            // 
            this.gridRow5.Cells.Add(this.gridCell25);
            this.gridRow5.Cells.Add(this.gridCell26);
            this.gridRow5.Cells.Add(this.gridCell27);
            this.gridRow5.Cells.Add(this.gridCell28);
            this.gridRow5.Cells.Add(this.gridCell29);
            this.gridRow5.Cells.Add(this.gridCell30);
            // 
            // gridCell25
            // 
            this.gridCell25.ReadOnly = true;
            this.gridCell25.Value = "VZERO";
            // 
            // gridRow6
            // 
            this.gridRow6.Cells.Add(this.gridCell31);
            this.gridRow6.Cells.Add(this.gridCell32);
            this.gridRow6.Cells.Add(this.gridCell33);
            this.gridRow6.Cells.Add(this.gridCell34);
            this.gridRow6.Cells.Add(this.gridCell35);
            this.gridRow6.Cells.Add(this.gridCell36);
            // 
            // gridCell31
            // 
            this.gridCell31.ReadOnly = true;
            this.gridCell31.Value = "VDC";
            // 
            // gridRow7
            // 
            this.gridRow7.Cells.Add(this.gridCell37);
            this.gridRow7.Cells.Add(this.gridCell38);
            this.gridRow7.Cells.Add(this.gridCell39);
            this.gridRow7.Cells.Add(this.gridCell40);
            this.gridRow7.Cells.Add(this.gridCell41);
            this.gridRow7.Cells.Add(this.gridCell42);
            // 
            // gridCell37
            // 
            this.gridCell37.ReadOnly = true;
            this.gridCell37.Value = "IRMS";
            // 
            // gridRow8
            // 
            this.gridRow8.Cells.Add(this.gridCell43);
            this.gridRow8.Cells.Add(this.gridCell44);
            this.gridRow8.Cells.Add(this.gridCell45);
            this.gridRow8.Cells.Add(this.gridCell46);
            this.gridRow8.Cells.Add(this.gridCell47);
            this.gridRow8.Cells.Add(this.gridCell48);
            // 
            // gridCell43
            // 
            this.gridCell43.ReadOnly = true;
            this.gridCell43.Value = "ICF";
            // 
            // gridRow9
            // 
            this.gridRow9.Cells.Add(this.gridCell49);
            this.gridRow9.Cells.Add(this.gridCell50);
            this.gridRow9.Cells.Add(this.gridCell51);
            this.gridRow9.Cells.Add(this.gridCell52);
            this.gridRow9.Cells.Add(this.gridCell53);
            this.gridRow9.Cells.Add(this.gridCell54);
            // 
            // gridCell49
            // 
            this.gridCell49.ReadOnly = true;
            this.gridCell49.Value = "ITHD";
            // 
            // gridRow10
            // 
            this.gridRow10.Cells.Add(this.gridCell55);
            this.gridRow10.Cells.Add(this.gridCell56);
            this.gridRow10.Cells.Add(this.gridCell57);
            this.gridRow10.Cells.Add(this.gridCell58);
            this.gridRow10.Cells.Add(this.gridCell59);
            this.gridRow10.Cells.Add(this.gridCell60);
            // 
            // gridCell55
            // 
            this.gridCell55.ReadOnly = true;
            this.gridCell55.Value = "INEG";
            // 
            // gridRow11
            // 
            this.gridRow11.Cells.Add(this.gridCell61);
            this.gridRow11.Cells.Add(this.gridCell62);
            this.gridRow11.Cells.Add(this.gridCell63);
            this.gridRow11.Cells.Add(this.gridCell64);
            this.gridRow11.Cells.Add(this.gridCell65);
            this.gridRow11.Cells.Add(this.gridCell66);
            // 
            // gridCell61
            // 
            this.gridCell61.ReadOnly = true;
            this.gridCell61.Value = "IZERO";
            // 
            // gridRow12
            // 
            this.gridRow12.Cells.Add(this.gridCell67);
            this.gridRow12.Cells.Add(this.gridCell68);
            this.gridRow12.Cells.Add(this.gridCell69);
            this.gridRow12.Cells.Add(this.gridCell70);
            this.gridRow12.Cells.Add(this.gridCell71);
            this.gridRow12.Cells.Add(this.gridCell72);
            // 
            // gridCell67
            // 
            this.gridCell67.ReadOnly = true;
            this.gridCell67.Value = "IDC";
            // 
            // gridRow13
            // 
            this.gridRow13.Cells.Add(this.gridCell73);
            this.gridRow13.Cells.Add(this.gridCell74);
            this.gridRow13.Cells.Add(this.gridCell75);
            this.gridRow13.Cells.Add(this.gridCell76);
            this.gridRow13.Cells.Add(this.gridCell77);
            this.gridRow13.Cells.Add(this.gridCell78);
            // 
            // gridCell73
            // 
            this.gridCell73.ReadOnly = true;
            this.gridCell73.Value = "P";
            // 
            // gridRow14
            // 
            this.gridRow14.Cells.Add(this.gridCell79);
            this.gridRow14.Cells.Add(this.gridCell80);
            this.gridRow14.Cells.Add(this.gridCell81);
            this.gridRow14.Cells.Add(this.gridCell82);
            this.gridRow14.Cells.Add(this.gridCell83);
            this.gridRow14.Cells.Add(this.gridCell84);
            // 
            // gridCell79
            // 
            this.gridCell79.ReadOnly = true;
            this.gridCell79.Value = "S";
            // 
            // gridRow15
            // 
            this.gridRow15.Cells.Add(this.gridCell85);
            this.gridRow15.Cells.Add(this.gridCell86);
            this.gridRow15.Cells.Add(this.gridCell87);
            this.gridRow15.Cells.Add(this.gridCell88);
            this.gridRow15.Cells.Add(this.gridCell89);
            this.gridRow15.Cells.Add(this.gridCell90);
            // 
            // gridCell85
            // 
            this.gridCell85.ReadOnly = true;
            this.gridCell85.Value = "Q";
            // 
            // gridRow16
            // 
            this.gridRow16.Cells.Add(this.gridCell91);
            this.gridRow16.Cells.Add(this.gridCell92);
            this.gridRow16.Cells.Add(this.gridCell93);
            this.gridRow16.Cells.Add(this.gridCell94);
            this.gridRow16.Cells.Add(this.gridCell95);
            this.gridRow16.Cells.Add(this.gridCell96);
            // 
            // gridCell91
            // 
            this.gridCell91.ReadOnly = true;
            this.gridCell91.Value = "TPF";
            // 
            // gridRow17
            // 
            this.gridRow17.Cells.Add(this.gridCell97);
            this.gridRow17.Cells.Add(this.gridCell98);
            this.gridRow17.Cells.Add(this.gridCell99);
            this.gridRow17.Cells.Add(this.gridCell100);
            this.gridRow17.Cells.Add(this.gridCell101);
            this.gridRow17.Cells.Add(this.gridCell102);
            // 
            // gridCell97
            // 
            this.gridCell97.ReadOnly = true;
            this.gridCell97.Value = "DPF";
            // 
            // gridRow18
            // 
            this.gridRow18.Cells.Add(this.gridCell103);
            this.gridRow18.Cells.Add(this.gridCell104);
            this.gridRow18.Cells.Add(this.gridCell105);
            this.gridRow18.Cells.Add(this.gridCell106);
            this.gridRow18.Cells.Add(this.gridCell107);
            this.gridRow18.Cells.Add(this.gridCell108);
            // 
            // gridCell103
            // 
            this.gridCell103.ReadOnly = true;
            this.gridCell103.Value = "tanΦ";
            // 
            // gridRow19
            // 
            this.gridRow19.Cells.Add(this.gridCell109);
            this.gridRow19.Cells.Add(this.gridCell110);
            this.gridRow19.Cells.Add(this.gridCell111);
            this.gridRow19.Cells.Add(this.gridCell112);
            this.gridRow19.Cells.Add(this.gridCell113);
            this.gridRow19.Cells.Add(this.gridCell114);
            // 
            // gridCell109
            // 
            this.gridCell109.ReadOnly = true;
            this.gridCell109.Value = "Energy(kWh)";
            // 
            // gridRow20
            // 
            this.gridRow20.Cells.Add(this.gridCell115);
            this.gridRow20.Cells.Add(this.gridCell116);
            this.gridRow20.Cells.Add(this.gridCell117);
            this.gridRow20.Cells.Add(this.gridCell118);
            this.gridRow20.Cells.Add(this.gridCell119);
            this.gridRow20.Cells.Add(this.gridCell120);
            // 
            // gridCell115
            // 
            this.gridCell115.ReadOnly = true;
            this.gridCell115.Value = "Energy(kVAh)";
            // 
            // gridRow21
            // 
            this.gridRow21.Cells.Add(this.gridCell121);
            this.gridRow21.Cells.Add(this.gridCell122);
            this.gridRow21.Cells.Add(this.gridCell123);
            this.gridRow21.Cells.Add(this.gridCell124);
            this.gridRow21.Cells.Add(this.gridCell125);
            this.gridRow21.Cells.Add(this.gridCell126);
            // 
            // gridCell121
            // 
            this.gridCell121.ReadOnly = true;
            this.gridCell121.Value = "Energy(kvarh)";
            // 
            // gridRow22
            // 
            this.gridRow22.Cells.Add(this.gridCell127);
            this.gridRow22.Cells.Add(this.gridCell128);
            this.gridRow22.Cells.Add(this.gridCell129);
            this.gridRow22.Cells.Add(this.gridCell130);
            this.gridRow22.Cells.Add(this.gridCell131);
            this.gridRow22.Cells.Add(this.gridCell132);
            // 
            // gridCell127
            // 
            this.gridCell127.ReadOnly = true;
            this.gridCell127.Value = "FREQ";
            // 
            // groupPanel4
            // 
            this.groupPanel4.Controls.Add(this.comboBoxEx1);
            this.groupPanel4.Controls.Add(this.buttonX1);
            this.groupPanel4.Controls.Add(this.buttonX2);
            this.groupPanel4.Controls.Add(this.buttonX3);
            this.groupPanel4.Controls.Add(this.buttonX4);
            this.groupPanel4.Controls.Add(this.buttonX5);
            this.groupPanel4.Controls.Add(this.checkBoxX1);
            this.groupPanel4.Controls.Add(this.checkBoxX2);
            this.groupPanel4.Controls.Add(this.checkBoxX3);
            this.groupPanel4.Controls.Add(this.checkBoxX4);
            this.groupPanel4.Controls.Add(this.checkBoxX5);
            this.groupPanel4.Controls.Add(this.checkBoxX6);
            this.groupPanel4.Controls.Add(this.checkBoxX7);
            this.groupPanel4.Controls.Add(this.checkBoxX8);
            this.groupPanel4.Controls.Add(this.checkBoxX9);
            this.groupPanel4.Controls.Add(this.checkBoxX10);
            this.groupPanel4.Controls.Add(this.checkBoxX11);
            this.groupPanel4.Controls.Add(this.checkBoxX12);
            this.groupPanel4.Controls.Add(this.checkBoxX13);
            this.groupPanel4.Controls.Add(this.checkBoxX14);
            this.groupPanel4.Controls.Add(this.checkBoxX15);
            this.groupPanel4.Controls.Add(this.checkBoxX16);
            this.groupPanel4.Controls.Add(this.checkBoxX17);
            this.groupPanel4.Controls.Add(this.checkBoxX18);
            this.groupPanel4.Controls.Add(this.checkBoxX19);
            this.groupPanel4.Controls.Add(this.checkBoxX20);
            this.groupPanel4.Controls.Add(this.checkBoxX21);
            this.groupPanel4.Controls.Add(this.checkBoxX22);
            this.groupPanel4.Controls.Add(this.checkBoxX23);
            this.groupPanel4.Controls.Add(this.checkBoxX24);
            this.groupPanel4.Controls.Add(this.checkBoxX25);
            this.groupPanel4.Controls.Add(this.checkBoxX26);
            this.groupPanel4.Controls.Add(this.checkBoxX27);
            this.groupPanel4.Controls.Add(this.checkBoxX28);
            this.groupPanel4.Controls.Add(this.checkBoxX29);
            this.groupPanel4.Controls.Add(this.checkBoxX30);
            this.groupPanel4.Controls.Add(this.checkBoxX31);
            this.groupPanel4.Controls.Add(this.checkBoxX32);
            this.groupPanel4.Controls.Add(this.checkBoxX33);
            this.groupPanel4.Controls.Add(this.checkBoxX34);
            this.groupPanel4.Controls.Add(this.checkBoxX35);
            this.groupPanel4.Controls.Add(this.checkBoxX36);
            this.groupPanel4.Controls.Add(this.checkBoxX37);
            this.groupPanel4.Controls.Add(this.checkBoxX38);
            this.groupPanel4.Controls.Add(this.checkBoxX39);
            this.groupPanel4.Controls.Add(this.checkBoxX40);
            this.groupPanel4.Controls.Add(this.checkBoxX41);
            this.groupPanel4.Controls.Add(this.checkBoxX42);
            this.groupPanel4.Controls.Add(this.checkBoxX43);
            this.groupPanel4.Controls.Add(this.checkBoxX44);
            this.groupPanel4.Controls.Add(this.checkBoxX45);
            this.groupPanel4.Controls.Add(this.checkBoxX46);
            this.groupPanel4.Controls.Add(this.checkBoxX47);
            this.groupPanel4.Controls.Add(this.checkBoxX48);
            this.groupPanel4.Controls.Add(this.checkBoxX49);
            this.groupPanel4.Controls.Add(this.checkBoxX50);
            this.groupPanel4.Location = new System.Drawing.Point(12, 12);
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new System.Drawing.Size(596, 520);
            this.groupPanel4.TabIndex = 2;
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx1.Location = new System.Drawing.Point(20, 24);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.Size = new System.Drawing.Size(240, 20);
            this.comboBoxEx1.TabIndex = 0;
            this.comboBoxEx1.SelectedIndexChanged += new System.EventHandler(this.comboBoxEx1_SelectedIndexChanged);
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(20, 72);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(70, 25);
            this.buttonX1.TabIndex = 1;
            this.buttonX1.Text = "1-10";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.Location = new System.Drawing.Point(20, 132);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(70, 25);
            this.buttonX2.TabIndex = 2;
            this.buttonX2.Text = "11-20";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.Location = new System.Drawing.Point(20, 192);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(70, 25);
            this.buttonX3.TabIndex = 3;
            this.buttonX3.Text = "21-30";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // buttonX4
            // 
            this.buttonX4.Location = new System.Drawing.Point(20, 252);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(70, 25);
            this.buttonX4.TabIndex = 4;
            this.buttonX4.Text = "31-40";
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            // 
            // buttonX5
            // 
            this.buttonX5.Location = new System.Drawing.Point(20, 312);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(70, 25);
            this.buttonX5.TabIndex = 5;
            this.buttonX5.Text = "41-50";
            this.buttonX5.Click += new System.EventHandler(this.buttonX5_Click);
            // 
            // checkBoxX1
            // 
            this.checkBoxX1.Location = new System.Drawing.Point(100, 72);
            this.checkBoxX1.Name = "checkBoxX1";
            this.checkBoxX1.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX1.TabIndex = 6;
            this.checkBoxX1.Text = "1";
            // 
            // checkBoxX2
            // 
            this.checkBoxX2.Location = new System.Drawing.Point(148, 72);
            this.checkBoxX2.Name = "checkBoxX2";
            this.checkBoxX2.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX2.TabIndex = 7;
            this.checkBoxX2.Text = "2";
            // 
            // checkBoxX3
            // 
            this.checkBoxX3.Location = new System.Drawing.Point(196, 72);
            this.checkBoxX3.Name = "checkBoxX3";
            this.checkBoxX3.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX3.TabIndex = 8;
            this.checkBoxX3.Text = "3";
            // 
            // checkBoxX4
            // 
            this.checkBoxX4.Location = new System.Drawing.Point(244, 72);
            this.checkBoxX4.Name = "checkBoxX4";
            this.checkBoxX4.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX4.TabIndex = 9;
            this.checkBoxX4.Text = "4";
            // 
            // checkBoxX5
            // 
            this.checkBoxX5.Location = new System.Drawing.Point(292, 72);
            this.checkBoxX5.Name = "checkBoxX5";
            this.checkBoxX5.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX5.TabIndex = 10;
            this.checkBoxX5.Text = "5";
            // 
            // checkBoxX6
            // 
            this.checkBoxX6.Location = new System.Drawing.Point(340, 72);
            this.checkBoxX6.Name = "checkBoxX6";
            this.checkBoxX6.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX6.TabIndex = 11;
            this.checkBoxX6.Text = "6";
            // 
            // checkBoxX7
            // 
            this.checkBoxX7.Location = new System.Drawing.Point(388, 72);
            this.checkBoxX7.Name = "checkBoxX7";
            this.checkBoxX7.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX7.TabIndex = 12;
            this.checkBoxX7.Text = "7";
            // 
            // checkBoxX8
            // 
            this.checkBoxX8.Location = new System.Drawing.Point(436, 72);
            this.checkBoxX8.Name = "checkBoxX8";
            this.checkBoxX8.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX8.TabIndex = 13;
            this.checkBoxX8.Text = "8";
            // 
            // checkBoxX9
            // 
            this.checkBoxX9.Location = new System.Drawing.Point(484, 72);
            this.checkBoxX9.Name = "checkBoxX9";
            this.checkBoxX9.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX9.TabIndex = 14;
            this.checkBoxX9.Text = "9";
            // 
            // checkBoxX10
            // 
            this.checkBoxX10.Location = new System.Drawing.Point(532, 72);
            this.checkBoxX10.Name = "checkBoxX10";
            this.checkBoxX10.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX10.TabIndex = 15;
            this.checkBoxX10.Text = "10";
            // 
            // checkBoxX11
            // 
            this.checkBoxX11.Location = new System.Drawing.Point(100, 132);
            this.checkBoxX11.Name = "checkBoxX11";
            this.checkBoxX11.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX11.TabIndex = 16;
            this.checkBoxX11.Text = "11";
            // 
            // checkBoxX12
            // 
            this.checkBoxX12.Location = new System.Drawing.Point(148, 132);
            this.checkBoxX12.Name = "checkBoxX12";
            this.checkBoxX12.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX12.TabIndex = 17;
            this.checkBoxX12.Text = "12";
            // 
            // checkBoxX13
            // 
            this.checkBoxX13.Location = new System.Drawing.Point(196, 132);
            this.checkBoxX13.Name = "checkBoxX13";
            this.checkBoxX13.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX13.TabIndex = 18;
            this.checkBoxX13.Text = "13";
            // 
            // checkBoxX14
            // 
            this.checkBoxX14.Location = new System.Drawing.Point(244, 132);
            this.checkBoxX14.Name = "checkBoxX14";
            this.checkBoxX14.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX14.TabIndex = 19;
            this.checkBoxX14.Text = "14";
            // 
            // checkBoxX15
            // 
            this.checkBoxX15.Location = new System.Drawing.Point(292, 132);
            this.checkBoxX15.Name = "checkBoxX15";
            this.checkBoxX15.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX15.TabIndex = 20;
            this.checkBoxX15.Text = "15";
            // 
            // checkBoxX16
            // 
            this.checkBoxX16.Location = new System.Drawing.Point(340, 132);
            this.checkBoxX16.Name = "checkBoxX16";
            this.checkBoxX16.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX16.TabIndex = 21;
            this.checkBoxX16.Text = "16";
            // 
            // checkBoxX17
            // 
            this.checkBoxX17.Location = new System.Drawing.Point(388, 132);
            this.checkBoxX17.Name = "checkBoxX17";
            this.checkBoxX17.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX17.TabIndex = 22;
            this.checkBoxX17.Text = "17";
            // 
            // checkBoxX18
            // 
            this.checkBoxX18.Location = new System.Drawing.Point(436, 132);
            this.checkBoxX18.Name = "checkBoxX18";
            this.checkBoxX18.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX18.TabIndex = 23;
            this.checkBoxX18.Text = "18";
            // 
            // checkBoxX19
            // 
            this.checkBoxX19.Location = new System.Drawing.Point(484, 132);
            this.checkBoxX19.Name = "checkBoxX19";
            this.checkBoxX19.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX19.TabIndex = 24;
            this.checkBoxX19.Text = "19";
            // 
            // checkBoxX20
            // 
            this.checkBoxX20.Location = new System.Drawing.Point(532, 132);
            this.checkBoxX20.Name = "checkBoxX20";
            this.checkBoxX20.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX20.TabIndex = 25;
            this.checkBoxX20.Text = "20";
            // 
            // checkBoxX21
            // 
            this.checkBoxX21.Location = new System.Drawing.Point(100, 192);
            this.checkBoxX21.Name = "checkBoxX21";
            this.checkBoxX21.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX21.TabIndex = 26;
            this.checkBoxX21.Text = "21";
            // 
            // checkBoxX22
            // 
            this.checkBoxX22.Location = new System.Drawing.Point(148, 192);
            this.checkBoxX22.Name = "checkBoxX22";
            this.checkBoxX22.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX22.TabIndex = 27;
            this.checkBoxX22.Text = "22";
            // 
            // checkBoxX23
            // 
            this.checkBoxX23.Location = new System.Drawing.Point(196, 192);
            this.checkBoxX23.Name = "checkBoxX23";
            this.checkBoxX23.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX23.TabIndex = 28;
            this.checkBoxX23.Text = "23";
            // 
            // checkBoxX24
            // 
            this.checkBoxX24.Location = new System.Drawing.Point(244, 192);
            this.checkBoxX24.Name = "checkBoxX24";
            this.checkBoxX24.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX24.TabIndex = 29;
            this.checkBoxX24.Text = "24";
            // 
            // checkBoxX25
            // 
            this.checkBoxX25.Location = new System.Drawing.Point(292, 192);
            this.checkBoxX25.Name = "checkBoxX25";
            this.checkBoxX25.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX25.TabIndex = 30;
            this.checkBoxX25.Text = "25";
            // 
            // checkBoxX26
            // 
            this.checkBoxX26.Location = new System.Drawing.Point(340, 192);
            this.checkBoxX26.Name = "checkBoxX26";
            this.checkBoxX26.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX26.TabIndex = 31;
            this.checkBoxX26.Text = "26";
            // 
            // checkBoxX27
            // 
            this.checkBoxX27.Location = new System.Drawing.Point(388, 192);
            this.checkBoxX27.Name = "checkBoxX27";
            this.checkBoxX27.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX27.TabIndex = 32;
            this.checkBoxX27.Text = "27";
            // 
            // checkBoxX28
            // 
            this.checkBoxX28.Location = new System.Drawing.Point(436, 192);
            this.checkBoxX28.Name = "checkBoxX28";
            this.checkBoxX28.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX28.TabIndex = 33;
            this.checkBoxX28.Text = "28";
            // 
            // checkBoxX29
            // 
            this.checkBoxX29.Location = new System.Drawing.Point(484, 192);
            this.checkBoxX29.Name = "checkBoxX29";
            this.checkBoxX29.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX29.TabIndex = 34;
            this.checkBoxX29.Text = "29";
            // 
            // checkBoxX30
            // 
            this.checkBoxX30.Location = new System.Drawing.Point(532, 192);
            this.checkBoxX30.Name = "checkBoxX30";
            this.checkBoxX30.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX30.TabIndex = 35;
            this.checkBoxX30.Text = "30";
            // 
            // checkBoxX31
            // 
            this.checkBoxX31.Location = new System.Drawing.Point(100, 252);
            this.checkBoxX31.Name = "checkBoxX31";
            this.checkBoxX31.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX31.TabIndex = 36;
            this.checkBoxX31.Text = "31";
            // 
            // checkBoxX32
            // 
            this.checkBoxX32.Location = new System.Drawing.Point(148, 252);
            this.checkBoxX32.Name = "checkBoxX32";
            this.checkBoxX32.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX32.TabIndex = 37;
            this.checkBoxX32.Text = "32";
            // 
            // checkBoxX33
            // 
            this.checkBoxX33.Location = new System.Drawing.Point(196, 252);
            this.checkBoxX33.Name = "checkBoxX33";
            this.checkBoxX33.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX33.TabIndex = 38;
            this.checkBoxX33.Text = "33";
            // 
            // checkBoxX34
            // 
            this.checkBoxX34.Location = new System.Drawing.Point(244, 252);
            this.checkBoxX34.Name = "checkBoxX34";
            this.checkBoxX34.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX34.TabIndex = 39;
            this.checkBoxX34.Text = "34";
            // 
            // checkBoxX35
            // 
            this.checkBoxX35.Location = new System.Drawing.Point(292, 252);
            this.checkBoxX35.Name = "checkBoxX35";
            this.checkBoxX35.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX35.TabIndex = 40;
            this.checkBoxX35.Text = "35";
            // 
            // checkBoxX36
            // 
            this.checkBoxX36.Location = new System.Drawing.Point(340, 252);
            this.checkBoxX36.Name = "checkBoxX36";
            this.checkBoxX36.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX36.TabIndex = 41;
            this.checkBoxX36.Text = "36";
            // 
            // checkBoxX37
            // 
            this.checkBoxX37.Location = new System.Drawing.Point(388, 252);
            this.checkBoxX37.Name = "checkBoxX37";
            this.checkBoxX37.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX37.TabIndex = 42;
            this.checkBoxX37.Text = "37";
            // 
            // checkBoxX38
            // 
            this.checkBoxX38.Location = new System.Drawing.Point(436, 252);
            this.checkBoxX38.Name = "checkBoxX38";
            this.checkBoxX38.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX38.TabIndex = 43;
            this.checkBoxX38.Text = "38";
            // 
            // checkBoxX39
            // 
            this.checkBoxX39.Location = new System.Drawing.Point(484, 252);
            this.checkBoxX39.Name = "checkBoxX39";
            this.checkBoxX39.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX39.TabIndex = 44;
            this.checkBoxX39.Text = "39";
            // 
            // checkBoxX40
            // 
            this.checkBoxX40.Location = new System.Drawing.Point(532, 252);
            this.checkBoxX40.Name = "checkBoxX40";
            this.checkBoxX40.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX40.TabIndex = 45;
            this.checkBoxX40.Text = "40";
            // 
            // checkBoxX41
            // 
            this.checkBoxX41.Location = new System.Drawing.Point(100, 312);
            this.checkBoxX41.Name = "checkBoxX41";
            this.checkBoxX41.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX41.TabIndex = 46;
            this.checkBoxX41.Text = "41";
            // 
            // checkBoxX42
            // 
            this.checkBoxX42.Location = new System.Drawing.Point(148, 312);
            this.checkBoxX42.Name = "checkBoxX42";
            this.checkBoxX42.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX42.TabIndex = 47;
            this.checkBoxX42.Text = "42";
            // 
            // checkBoxX43
            // 
            this.checkBoxX43.Location = new System.Drawing.Point(196, 312);
            this.checkBoxX43.Name = "checkBoxX43";
            this.checkBoxX43.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX43.TabIndex = 48;
            this.checkBoxX43.Text = "43";
            // 
            // checkBoxX44
            // 
            this.checkBoxX44.Location = new System.Drawing.Point(244, 312);
            this.checkBoxX44.Name = "checkBoxX44";
            this.checkBoxX44.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX44.TabIndex = 49;
            this.checkBoxX44.Text = "44";
            // 
            // checkBoxX45
            // 
            this.checkBoxX45.Location = new System.Drawing.Point(292, 312);
            this.checkBoxX45.Name = "checkBoxX45";
            this.checkBoxX45.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX45.TabIndex = 50;
            this.checkBoxX45.Text = "45";
            // 
            // checkBoxX46
            // 
            this.checkBoxX46.Location = new System.Drawing.Point(340, 312);
            this.checkBoxX46.Name = "checkBoxX46";
            this.checkBoxX46.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX46.TabIndex = 51;
            this.checkBoxX46.Text = "46";
            // 
            // checkBoxX47
            // 
            this.checkBoxX47.Location = new System.Drawing.Point(388, 312);
            this.checkBoxX47.Name = "checkBoxX47";
            this.checkBoxX47.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX47.TabIndex = 52;
            this.checkBoxX47.Text = "47";
            // 
            // checkBoxX48
            // 
            this.checkBoxX48.Location = new System.Drawing.Point(436, 312);
            this.checkBoxX48.Name = "checkBoxX48";
            this.checkBoxX48.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX48.TabIndex = 53;
            this.checkBoxX48.Text = "48";
            // 
            // checkBoxX49
            // 
            this.checkBoxX49.Location = new System.Drawing.Point(484, 312);
            this.checkBoxX49.Name = "checkBoxX49";
            this.checkBoxX49.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX49.TabIndex = 54;
            this.checkBoxX49.Text = "49";
            // 
            // checkBoxX50
            // 
            this.checkBoxX50.Location = new System.Drawing.Point(532, 312);
            this.checkBoxX50.Name = "checkBoxX50";
            this.checkBoxX50.Size = new System.Drawing.Size(46, 25);
            this.checkBoxX50.TabIndex = 55;
            this.checkBoxX50.Text = "50";
            // 
            // buttonBack
            // 
            this.buttonBack.Location = new System.Drawing.Point(365, 546);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(75, 28);
            this.buttonBack.TabIndex = 3;
            this.buttonBack.Text = "<Back";
            this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // buttonNext
            // 
            this.buttonNext.Location = new System.Drawing.Point(449, 546);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(75, 28);
            this.buttonNext.TabIndex = 4;
            this.buttonNext.Text = "Next>";
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(533, 546);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 28);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // zedGraphControl1
            // 
            this.zedGraphControl1.Location = new System.Drawing.Point(12, 12);
            this.zedGraphControl1.Name = "zedGraphControl1";
            this.zedGraphControl1.Size = new System.Drawing.Size(800, 500);
            this.zedGraphControl1.TabIndex = 6;
            this.zedGraphControl1.Visible = false;
            // 
            // Form_report
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 586);
            this.Controls.Add(this.zedGraphControl1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonNext);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.groupPanel4);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_report";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Report";
            this.Load += new System.EventHandler(this.Form_report_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel4.ResumeLayout(false);
            this.groupPanel4.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
