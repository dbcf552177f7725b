namespace AV.Translation
{
    public static partial class Strings
    {
        public const string Scan_Title = "SCAN";
        public const string Scan_btnScanNow = "Scan now";
        public const string Scan_btnBrowse = "Browse...";
        public const string Scan_No_folder_chosen = "No folder chosen";
        public const string Scan_Choose_a_folder = "Choose a folder to scan first.";
        public const string ScanFinished_Title = "SCAN FINISHED";
        public const string ScanFinished_No_risks_found = "No risks found";
        public const string ScanFinished_btnClean = "Clean";
        public const string ScanFinished_Quarantine = "Quarantine";
        public const string ScanFinished_Delete = "Delete";
        public const string ScanFinished_Report_only = "Report only";
        public const string ScanFinished_Quarantined = "Quarantined";
        public const string ScanFinished_Deleted = "Deleted";
        public const string ScanFinished_Not_cleaned = "Not cleaned";
        public const string ToolsHistory_Found_0 = "Traces found (recent items and temporary files): {0}";
        public const string ToolsHistory_Removed_0 = "Traces removed: {0}";
        public const string ToolsPCExplorer_Status = "Status";
        public const string ToolsPCExplorer_Safe = "Safe";
        public const string ToolsPCExplorer_Not_found = "Not found";
        public const string ToolsPCExplorer_Risk_0 = "Risk: {0}";
        public const string ToolsPCExplorer_btnAllow = "Allow checked";
        public const string popCancelScan_Text = "Do you really want to cancel the scan?";
        public const string popCancelScan_Yes = "Yes";
        public const string popCancelScan_No = "No";
        public const string popAddAllowed_OK = "OK";
    }
}
