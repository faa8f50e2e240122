namespace PQA
{
    // TODO Logger view and the report wizard (Form_logger, Form_report pages)
    public struct ItemReport
    {
        public string itemName;
        public bool bL1, bL2, bL3, bN, bAll;
    }
}
