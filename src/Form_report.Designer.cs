namespace PQA
{
    partial class Form_report
    {
        // TODO Logger view and the report wizard (Form_logger, Form_report pages)
        private void InitializeComponent()
        {
        }
    }
}
