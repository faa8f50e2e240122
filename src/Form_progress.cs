using System.Windows.Forms;

namespace PQA
{
    // TODO Create Report writes the Word report (ThreadFun, Word stand-in, progress)
    public class Form_progress : Form
    {
        public void SetProgressValue(int nValue)
        {
        }
    }
}
