/*
 * Builds a picker of installed apps. The constructor scans each package subfolder that holds an
 * app manifest, reads the visual-elements nodes from three manifest schemas, and adds one list
 * item per app entry. OK and Cancel captions come from system string resources. The caller reads
 * the choice through SelectedPackage.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using static AppSelDlg.Model.Constants.Common;
using static AppSelDlg.Model.Constants.UWP_Win8ManifestSchema;
using static AppSelDlg.Model.Constants.UWP_Win8_1ManifestSchema;
using static AppSelDlg.Model.Constants.UWP_Win10ManifestSchema;

namespace AppSelDlg.View
{
    /// <summary>
    /// Lists the apps of the packages installed in a folder and lets the user pick one.
    /// </summary>
    public class AppSelectionDialog : Form
    {
        /// <summary>
        /// Items are PackageView objects, and the list shows their DisplayName.
        /// </summary>
        private readonly ListBox packageList = new ListBox { Dock = DockStyle.Fill, DisplayMember = "DisplayName" };

        public AppSelectionDialog(String packagesFolder)
        {
            foreach (String folder in Directory.GetDirectories(packagesFolder).Where(f => File.Exists(Path.Combine(f, UAPAppManifestFileName))))
            {
                String[] parts = Path.GetFileName(folder).Split('_');
                XDocument document = XDocument.Load(Path.Combine(folder, UAPAppManifestFileName));
                // An entry is dropped only when its app-list attribute equals the none value, so a
                // missing attribute keeps the entry.
                foreach (XElement element in new[] { UAPDefaultXMLNamespace, Win8_1_DefaultXMLNamespace, Win8_DefaultXMLNamespace }
                    .SelectMany(ns => document.Descendants(XName.Get(UAPVisualElementsNode, ns)))
                    .Where(e => (String)e.Attribute(UAPAppListEntryKey) != UAPAppListEntryNoneValue))
                {
                    String background = (String)element.Attribute(UAPBackgroundColorKey);
                    // The 150x150 logo is preferred over Logo, and a transparent background
                    // becomes the default tile color. The ID joins the two folder-name parts with
                    // the parent element's Id, for example Contoso.Notes_c7pz3fw2dsn6a!App.
                    packageList.Items.Add(new PackageView
                    {
                        DisplayName = (String)element.Attribute(UAPDisplayNameKey),
                        DisplayIcon = Path.Combine(folder, (String)element.Attribute(UAPSquare150x150LogoKey) ?? (String)element.Attribute(UAPLogoKey)),
                        IconBackground = background == UAPDefaultTileBgColorTransparent ? UAPDefaultTileBgColor : background,
                        AppUserModelId = parts[0] + "_" + parts.Last() + "!" + (String)element.Parent.Attribute(UAPAppId),
                        FullName = Path.GetFileName(folder)
                    });
                }
            }
            Button ok = new Button { Text = LoadSystemString(StringIDOK), DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Button cancel = new Button { Text = LoadSystemString(StringIDCancel), DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            // The list is at index 0, so it docks last and fills the space below the buttons. The
            // tests rely on it being Controls[0].
            Controls.AddRange(new Control[] { packageList, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>
        /// This is null when nothing is selected.
        /// </summary>
        public PackageView SelectedPackage => packageList.SelectedItem as PackageView;

        private static String LoadSystemString(int id)
        {
            // Resources longer than the 256-character buffer are truncated.
            StringBuilder buffer = new StringBuilder(256);
            LoadString(LoadLibrary(WindowsResourceDllName), id, buffer, buffer.Capacity);
            return buffer.ToString();
        }

        [DllImport("kernel32", CharSet = CharSet.Unicode)]
        private static extern IntPtr LoadLibrary(String fileName);

        [DllImport("user32", CharSet = CharSet.Unicode)]
        private static extern int LoadString(IntPtr module, int id, StringBuilder buffer, int size);
    }
}
