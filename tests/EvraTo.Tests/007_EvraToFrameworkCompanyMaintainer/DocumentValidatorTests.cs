using System.Configuration;
using CefSharp.Wpf;
using EvraTo.Framework.Common.Chromium;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Start.DocumentValidator;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.CompanyMaintainer
{
    /// <summary>
    /// The document validator is the supplier document approval site in the screen's browser: on
    /// navigation the browser opens the site's home page and takes the program's download handler.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class DocumentValidatorTests
    {
        [Fact]
        public void Navigating_OpensTheApprovalSitesHomePage_WithTheDownloadHandler()
        {
            CompanyMaintainerTestHost.Program();
            var browser = new Mock<IWpfWebBrowser>();
            browser.SetupProperty(b => b.DownloadHandler);
            var screen = new DocumentValidatorStartViewModel { WebBrowser = browser.Object };

            screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext()), null);

            var home = ConfigurationManager.AppSettings["VSuppDocApproval"] + "homepage";
            Assert.Equal(home, screen.URL);
            browser.Verify(b => b.Load(home));
            Assert.IsType<DownloadHandler>(browser.Object.DownloadHandler);
        }
    }
}
