namespace DAPLibrary
{
    /// <summary>
    /// UNC paths are the network form \\server\share\...; the scan uses this to treat network
    /// roots differently.
    /// </summary>
    public static class CSUNC
    {
        public static bool IsUNC(string sPath)
        {
            return !string.IsNullOrEmpty(sPath) && sPath.StartsWith(@"\\");
        }
    }
}
