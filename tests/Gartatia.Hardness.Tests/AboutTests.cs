using System.Reflection;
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
            // Config is shared static state, so this flag stays set for any test that runs after
            // this one.
            GlobalVariables.Config.IsStandardVersion = true;
            using (frmAbout form = new frmAbout())
            {
                form.Show();
                Assert.Equal(new[] { "", "" }, new[] { form.lblCopyRight.Text, form.lblWebSite.Text });
                Assert.False(form.lblReleate.Visible);
                // The program's own product version: Mono takes Application.ProductVersion from the calling assembly.
                string version = typeof(frmAbout).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;
                Assert.Equal(version, form.lblVersion.Text);
            }
        }
    }
}
