using System.Windows.Forms;
using Gartatia.Hardness.Model;
using Gartatia.Hardness.UI;
using Xunit;

namespace Gartatia.Hardness.Tests
{
    public class AboutTests
    {
        [Fact]
        public void StandardVersionBlanksCopyrightAndSiteHidesTheNoteAndShowsTheVersion()
        {
            GlobalVariables.Config.IsStandardVersion = true;
            using (frmAbout form = new frmAbout())
            {
                form.Show();
                Assert.Equal(new[] { "", "" }, new[] { form.lblCopyRight.Text, form.lblWebSite.Text });
                Assert.False(form.lblReleate.Visible);
                Assert.Equal(Application.ProductVersion, form.lblVersion.Text);
            }
        }
    }
}
