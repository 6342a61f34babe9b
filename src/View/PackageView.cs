/*
 * Carries one package's display data as settable properties with no logic: text fields for the
 * name, icon, colours and identifiers, plus an integer width.
 */
using System;

namespace AppSelDlg.View
{
    public class PackageView
    {
        public String DisplayName { get; set; }
        public String DisplayIcon { get; set; }
        public String IconBackground { get; set; }
        public String ForegroundText { get; set; }
        public String AppUserModelId { get; set; }
        public String FullName { get; set; }
        public int Width { get; set; }       
    }
}
