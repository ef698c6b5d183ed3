/*
 * Opens the edit-permit dialog on a saved permit view model. It checks that the loaded lookup
 * selects the permit's type, and that setting the requested time writes through to the permit's
 * entity.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.AddMOC;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.OfficeManagementOfChange
{
    /// <summary>
    /// Editing a permit of a task: the permit types come from the office MOC API's lookups, the
    /// saved permit fills the date and time pickers, and a new time keeps the saved day.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class EditTaskPermitTests
    {
        [Fact]
        public async Task ANewTimeForASavedPermit_KeepsItsDay()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v2/OfficeMOCAPI/GetOfficeMOCAttributeLookup"
                ? Tuple.Create(200, "[{\"MoaId\":\"HOT\",\"MoaName\":\"Hot work\"}]") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                // The saved permit holds type HOT and a request time of 09:30.
                var permit = new OfficeMOCTaskPermitViewModel(new OfficeMOCTaskPermit { MtpId = "MTP1", MoaId = "HOT", RequestDate = new DateTime(2024, 3, 5, 9, 30, 0) }, context);
                var dialog = new OfficeTaskBreakDownAddEditPermitViewModel();
                // Passing SelectedPermit puts the dialog in edit mode, which its title shows.
                dialog.NavigateTo(new NavigationInfo(context, true), new Dictionary<string, object> { { "ParentId", "TASK1" }, { "SelectedPermit", permit } });
                Assert.True(await PartTestHost.Until(() => dialog.Title == "Edit Permit"));
                Assert.Equal("HOT", dialog.SelectedType.Identifier);

                // The new time lies on the saved day, at 14:00, and the permit object passed in is
                // updated in place.
                dialog.RequestedTime = new DateTime(2024, 3, 5, 14, 0, 0);

                Assert.Equal(new DateTime(2024, 3, 5, 14, 0, 0), permit.Entity.RequestDate);
                await PartTestHost.Settle(api);
            }
        }
    }
}
