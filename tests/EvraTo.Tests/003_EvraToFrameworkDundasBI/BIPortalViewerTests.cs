using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using CefSharp;
using CefSharp.Wpf;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.DundasBI
{
    /// <summary>
    /// The BI portal viewer: the module's start page hands its navigation parameter to the browser
    /// tab, which loads the portal page of the report asked for. The test project does not
    /// reference the module, so its classes come from the copy in Modules\ that ModuleService loads.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class BIPortalViewerTests
    {
        private const string PortalUrl = "http://127.0.0.1:47913/portal/";

        private static BaseNavigationViewModel StartPage(Mock<IWpfWebBrowser> browser)
        {
            new ProgramServices(ProgramServices.Jwt("jwt-1"));
            var module = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Modules", "EvraTo.Framework.DundasBI.dll"));
            var start = (BaseNavigationViewModel)Activator.CreateInstance(module.GetType("EvraTo.Framework.DundasBI.ViewModel.Start.StartViewModel", true));

            // As the view does: the portal address from the settings, then the browser of the view.
            var viewer = start.GetType().GetProperty("ShipsureBi").GetValue(start);
            viewer.GetType().GetProperty("ReportURL").SetValue(viewer, PortalUrl);
            viewer.GetType().GetProperty("WebBrowser").SetValue(viewer, browser.Object);
            return start;
        }

        [Fact]
        public async Task OpeningAReport_LoadsItsPageOfThePortal()
        {
            var browser = new Mock<IWpfWebBrowser>();
            var start = StartPage(browser);

            await start.RefreshAsync(new Dictionary<string, object> { { "ReportId", "R7" } });

            browser.Verify(b => b.Load(PortalUrl + "homepage?reportId=R7"));
            browser.VerifySet(b => b.DownloadHandler = It.IsAny<IDownloadHandler>());
        }

        [Fact]
        public async Task WithoutAReport_ThePortalHomeIsLoaded_AndClosingBlanksThePage()
        {
            var browser = new Mock<IWpfWebBrowser>();
            var start = StartPage(browser);

            await start.RefreshAsync(null);
            browser.Verify(b => b.Load(PortalUrl));

            start.Cleanup();
            browser.Verify(b => b.Load("about:blank"));
        }
    }
}
