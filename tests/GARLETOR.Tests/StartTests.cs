using System.Linq;
using System.Windows.Forms;
using GARLETOR.Frame;
using Xunit;

namespace GARLETOR.Tests
{
    public class StartTests
    {
        [Fact]
        public void Splasher_ShowsSetsStatusAndCloses()
        {
            Splasher.Show(typeof(frmSplashEn));
            frmSplashEn splash = Application.OpenForms.OfType<frmSplashEn>().Single();
            Assert.True(splash.Visible);

            Splasher.Status = "Load...";
            Assert.Equal("Load...", splash.Status);

            Splasher.Close();
            Assert.True(splash.IsDisposed);
            Assert.Empty(Application.OpenForms.OfType<frmSplash>());
        }
    }
}
