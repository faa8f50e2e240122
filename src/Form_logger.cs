using System;
using System.IO;
using System.Windows.Forms;

namespace PQA
{
    public partial class Form_logger : Form
    {
        /// <summary>
        /// The logger table: row 0 holds the header line's texts, each later row one line of the
        /// file, with the time text in column 0.
        /// </summary>
        public System.Data.DataTable mydt = new System.Data.DataTable("logger_data");

        public Form_logger()
        {
            InitializeComponent();
            foreach (string line in File.ReadAllLines(Form_main.OpenFileName))
            {
                if (line.Trim() == "")
                {
                    continue;
                }
                string[] fields = line.Split(',');
                while (mydt.Columns.Count < fields.Length)
                {
                    mydt.Columns.Add();
                }
                mydt.Rows.Add(fields);
            }
        }

        private void buttonReport_Click(object sender, EventArgs e)
        {
            new Form_report(this).ShowDialog();
        }
    }
}
