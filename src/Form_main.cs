using System;
using System.IO;
using System.Windows.Forms;

namespace PQA
{
    public partial class Form_main : Form
    {
        /// <summary>
        /// The file picked by File > Open; Form_pqa2 and Form_logger read it while they are built.
        /// </summary>
        public static string OpenFileName;

        public Form_main()
        {
            InitializeComponent();
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog open_dialog = new OpenFileDialog();
            open_dialog.RestoreDirectory = true;
            if (open_dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            OpenFileName = open_dialog.FileName;
            // A logger table is a .csv file; any other file is read as a PQA2 record file.
            if (Path.GetExtension(OpenFileName).ToLower() == ".csv")
            {
                new Form_logger().Show();
            }
            else
            {
                new Form_pqa2().Show();
            }
        }
    }
}
