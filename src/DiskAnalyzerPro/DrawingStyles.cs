using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.CompilerServices;


internal class LookupTables
{
    /// <summary>
    /// Both tables are null until code assigns them. With the default comparer, names match
    /// case-sensitively, and Add throws on a repeated name.
    /// </summary>
    internal static Dictionary<string, int> CodeIndex;
    internal static Dictionary<string, int> AlternateCodeIndex;
}

/// <summary>
/// This enum sits in the global namespace, so it is a separate type from any LinearGradientMode in
/// System.Drawing.Drawing2D. Converting between the two goes by number, and None is 4.
/// </summary>
public enum LinearGradientMode
{
    Horizontal,
    Vertical,
    ForwardDiagonal,
    BackwardDiagonal,
    None
}

namespace DiskAnalyzerPro
{
    /// <summary>
    /// Values run from 0 to 5 in declaration order, so an unset field reads as Flat. Reordering the
    /// members changes any stored numeric values.
    /// </summary>
    public enum TProgressBarBorderStyle
    {
        Flat,
        SunkenOut,
        SunkenInner,
        Sunken,
        Single,
        None
    }
}

namespace System.Drawing.PieChart
{
    /// <summary>
    /// Determine the color of the decorative line drawn around each slice
    /// </summary>
    public enum EdgeColorType
    {
        /// <summary>
        /// No line is drawn around the slices
        /// </summary>
        NoEdge,
        /// <summary>
        /// A line similar to the DrawItem event is drawn around each slice
        /// </summary>
        SystemColor,

        /// <summary>
        /// A line with the same color as the slice drawn around each slice
        /// </summary>
        SurfaceColor,

        /// <summary>
        /// A line with a color slightly shader than the slice drawn around each slice
        /// </summary>
        DarkerThanSurface,

        /// <summary>
        /// A line much shader than the slice drawn around each slice
        /// </summary>
        DarkerDarkerThanSurface,

        /// <summary>
        /// A line slightly brighter than the slice drawn around each slice
        /// </summary>
        LighterThanSurface,

        /// <summary>
        /// A line much brighter than the slice drawn around each slice
        /// </summary>
        LighterLighterThanSurface,

        /// <summary>
        /// A line with exact color to as the inverse color of the slice drawn around each slice
        /// </summary>
        Contrast,

        /// <summary>
        /// A line with mostly inverse color of the slice drawn around each slice
        /// </summary>
        EnhancedContrast,

        /// <summary>
        /// A line with exact inverse color of the slice drawn around each slice
        /// </summary>
        FullContrast
    }

    /// <summary>
    /// The style of pie chart shadow
    /// </summary>
    public enum ShadowStyle
    {
        /// <summary>
        /// No shadow is drawn
        /// </summary>
        NoShadow,

        /// <summary>
        /// Draw a uniform shadow around the chart
        /// </summary>
        UniformShadow,

        /// <summary>
        /// Draw a gradient shadow around the chart
        /// </summary>
        GradualShadow
    }
}
