using System.Windows.Forms;

namespace PQA
{
    // TODO Logger view and the report wizard (Form_logger, Form_report pages)
    public class Form_logger : Form
    {
        public System.Data.DataTable mydt;
    }
}
