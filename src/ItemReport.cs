namespace PQA
{
    /// <summary>
    /// One report item of Form_report's quantity grid and the phases chosen for it.
    /// </summary>
    public struct ItemReport
    {
        public string itemName;
        public bool bL1;
        public bool bL2;
        public bool bL3;
        public bool bN;
        public bool bAll;
    }
}
