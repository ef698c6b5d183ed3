/*
 * Loads the personal details tab for report R1 from a stub that answers only the incident-details
 * path. The module service is mocked to deny every HazOcc security key. The test checks that
 * executing the edit command leaves the tab read-only.
 */
using System;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.HazardousOccurrences;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OfficeHazOcc.ViewModel.Personal;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.OfficeHazOcc
{
    /// <summary>
    /// A report's personal details, loaded from the HazOcc API: opened for editing only by a user
    /// who holds the HazOcc edit key.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class PersonalDetailsTests
    {
        [Fact]
        public async Task AUserWithoutTheEditKey_CannotOpenAnOpenReportsPersonalDetailsForEditing()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("GetIncidentDetAccById/R1") ? Tuple.Create(200, "{\"VesselId\":\"V1\"}") : Tuple.Create(404, "")))
            {
                var modules = new Mock<IModuleService>();
                PartTestHost.Program(modules: modules);
                // Any key name under OfficeHazOcc is denied, so the test holds whichever key the
                // tab asks for.
                modules.Setup(m => m.GetSecurityKey("OfficeHazOcc", It.IsAny<string>())).Returns(new ControlPermission { Permission = false });
                var context = NavigationContext.DesignContext();
                var tab = new OfficeHazOccPersonalDetailViewModel(context);
                tab.Refresh(new IncidentPreviewViewModel(new IncidentPreview { Identifier = "R1", VesselId = "V1", IncidentCommon = new IncidentCommon() }, context));
                // Waiting for Incident means edit is tried on a loaded, open report.
                Assert.True(await PartTestHost.Until(() => tab.Incident != null));

                tab.EditReportCommand.Execute(null);

                // Executing the command must not take the tab out of read-only mode.
                Assert.True(tab.IsReadOnlyMode);
                await PartTestHost.Settle(api);
            }
        }
    }
}
