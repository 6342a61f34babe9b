/*
 * Uses a stub packages folder with one listed app. The test checks that the dialog builds a single
 * item that shows its name, and that after OK it exposes the expected app user model ID and tile
 * background.
 */
using System.Windows.Forms;
using AppSelDlg.View;
using Xunit;

public class AppSelectionDialogTests
{
    [Fact]
    public void PicksAListedApp()
    {
        AppSelectionDialog dialog = new AppSelectionDialog("../../../../stubs/WindowsApps");
        ListBox list = (ListBox)dialog.Controls[0];
        Assert.Single(list.Items);
        dialog.Show();
        list.SelectedIndex = 0;
        Assert.Equal("Notes", list.Text);
        dialog.AcceptButton.PerformClick();
        Assert.Equal("OK", ((Button)dialog.AcceptButton).Text);
        Assert.Equal("Contoso.Notes_c7pz3fw2dsn6a!App", dialog.SelectedPackage.AppUserModelId);
        Assert.Equal("#00aff0", dialog.SelectedPackage.IconBackground);
    }
}
