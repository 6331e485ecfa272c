namespace DiskAnalyzerPro
{
    /// <summary>
    /// Update installer held by cUpdator (oUpdateInstall). The updater only creates it; no member
    /// of it is called anywhere, so it has none.
    /// </summary>
    public class cUpdateInstall
    {
    }
}
