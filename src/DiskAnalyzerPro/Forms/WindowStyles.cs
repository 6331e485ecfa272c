using System;

namespace DiskAnalyzerPro.Forms
{
    /// <summary>
    /// Window class styles (CS_*) for CreateParams.ClassStyle, with their Windows values.
    /// </summary>
    [Flags]
    public enum CLASS_STYLES : uint
    {
        CS_DBLCLKS = 0x0008
    }

    /// <summary>
    /// Window styles (WS_*) for CreateParams.Style, with their Windows values.
    /// </summary>
    [Flags]
    public enum WINDOW_STYLES : uint
    {
        WS_MINIMIZEBOX = 0x00020000
    }

    /// <summary>
    /// Extended window styles (WS_EX_*) for CreateParams.ExStyle, with their Windows values.
    /// </summary>
    [Flags]
    public enum WINDOW_EX_STYLES : uint
    {
        WS_EX_COMPOSITED = 0x02000000
    }
}
