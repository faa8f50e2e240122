using System.Windows.Forms;

namespace PQA
{
    public partial class Form_progress : Form
    {
        public Form_progress()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Moves the bar to nValue percent; at 100 the dialog closes.
        /// </summary>
        public void SetProgressValue(int nValue)
        {
            progressBar1.Value = nValue;
            if (nValue == 100)
            {
                this.Close();
            }
        }
    }
}
