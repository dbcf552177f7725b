namespace AV
{
    /// <summary>
    /// The pages the main window can show
    /// </summary>
    public enum Page
    {
        Overview,
        Scan,
        ScanInProgress,
        ScanFinished,
        Manage,
        ManageAlwaysAllowed,
        Tools,
        ToolsHistory,
        ToolsSecure,
        ToolsPCExplorer
    }

    /// <summary>
    /// The scan type picked on the Overview
    /// </summary>
    public enum ChkbScanType
    {
        Quick,
        Deep,
        Custom
    }
}
