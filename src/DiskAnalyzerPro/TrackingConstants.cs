/*
 * Holds the tracking strings as compile-time constants: six classes, one nested two deep, each
 * expose the same two-slot format under its own name, beside two fixed start codes and a location
 * label.
 */
namespace DiskAnalyzerPro
{
    // Usage-tracking event formats ({0} the button group, {1} the action) and labels.

    public static class UTM_Links
    {
        /// <summary>
        /// Filled with string.Format, group "main" and action "scan" give "main_scan"; if an
        /// argument is missing, Format throws.
        /// </summary>
        public const string UTM_SOURCE = "{0}_{1}";
    }

    public static class UtmTrack
    {
        public const string UTM_BTN_VALUE = "{0}_{1}";
    }

    public static class cUTMCodes
    {
        /// <summary>
        /// These are plain values with no slots and are used as they stand.
        /// </summary>
        public const string UTM_START_CONTEXTMENU = "start_contextmenu";
        public const string UTM_START_WELCOME = "start_welcome";
    }

    public static class constMessages
    {
        public const string UI_BTN_CLICK = "{0}_{1}";
    }

    public static class cnEventIDConstants
    {
        public const string BUTTON_CLICK = "{0}_{1}";
    }

    public static class cIPCServWebService
    {
        public static class APP_DETAILS
        {
            public static class EVENT_DETAILS
            {
                public const string AppBtnView = "{0}_{1}";
            }
        }
    }

    public static class cUtmTracking
    {
        public const string UTM_BTN = "{0}_{1}";

        public static class UTM_CONST_STRINGS
        {
            public const string LOCATION_VAL = "Location";
        }
    }
}
