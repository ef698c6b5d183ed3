using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.VoyageCodeMaintainer;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// The voyage code edit dialog: a voyage code that the accounts API does not find is reported
    /// and the dialog closes, instead of the load failing on the missing details.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class VoyageCodeEditTests
    {
        [Fact]
        public async Task AVoyageCodeNotFound_IsReported_AndTheLoadEnds()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/GetVoyageCodeDetailByIdAndVoyCode" ? Tuple.Create(200, "null") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var dialog = new AddEditVoyageCodeDialogViewModel();
                var parameter = new Dictionary<string, object>
                {
                    { "CoyId", "1077" },
                    { "VesselName", "Vessel" },
                    { "VoyageCode", "1077.5849" },
                    { "Action", new Action<VoyageCodeMain>(v => { }) }
                };

                await dialog.RefreshAsync(parameter);

                Assert.Contains(api.Requests, r => r.Path.EndsWith("/GetVoyageCodeDetailByIdAndVoyCode"));
                Assert.Null(dialog.VoyageCodeDetails);
                program.Dialogs.Verify(d => d.AlertOnUI(Framework.Common.Model.MessageType.Error, "No details found"));
            }
        }
    }
}
