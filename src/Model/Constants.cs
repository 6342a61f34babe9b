/*
 * Holds the fixed names the model layer works with: the manifest file name, an app identifier, a
 * resource DLL name with two integer string IDs, and, for each manifest schema generation, its
 * default XML namespace plus element and attribute names. Nested classes group these by scope, and
 * every member is static readonly or const, so they are read through the class name without
 * creating an instance.
 */
using System;

namespace AppSelDlg.Model
{
    internal class Constants
    {
        public class Common
        {
            public static readonly String UAPAppManifestFileName = "AppxManifest.xml";
            public static readonly String UAPWindowsStoreAppAppIdName = "Microsoft.WindowsStore";
            // Windows library holding the OK and Cancel strings
            public static readonly String WindowsResourceDllName = "user32.dll";
            /// <summary>
            /// Declared const rather than static readonly, so these integer values are copied at
            /// compile time into each place that uses them.
            /// </summary>
            public const int StringIDOK = 800;
            public const int StringIDCancel = 801;
        }

        public class UWP_Win8ManifestSchema
        {
            public static readonly String Win8_DefaultXMLNamespace = "http://schemas.microsoft.com/appx/2010/manifest";
            public static readonly String UAPLogoKey = "Logo";
        }

        public class UWP_Win8_1ManifestSchema
        {
            public static readonly String Win8_1_DefaultXMLNamespace = "http://schemas.microsoft.com/appx/2013/manifest";
        }

        public class UWP_Win10ManifestSchema
        {
            public static readonly String UAPDefaultXMLNamespace = "http://schemas.microsoft.com/appx/manifest/uap/windows10";
            public static readonly String UAPVisualElementsNode = "VisualElements";
            public static readonly String UAPAppId = "Id";
            public static readonly String UAPDisplayNameKey = "DisplayName";
            public static readonly String UAPAppListEntryKey = "AppListEntry";
            public static readonly String UAPAppListEntryNoneValue = "none";
            public static readonly String UAPSquare150x150LogoKey = "Square150x150Logo";
            public static readonly String UAPBackgroundColorKey = "BackgroundColor";
            public static readonly String UAPDefaultTileBgColorTransparent = "transparent";
            /// <summary>
            /// Written as a #RRGGBB hex colour string.
            /// </summary>
            public static readonly String UAPDefaultTileBgColor = "#00aff0";
        }
    }    
}
