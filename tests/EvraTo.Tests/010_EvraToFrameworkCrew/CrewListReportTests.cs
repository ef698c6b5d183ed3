using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList;
using EvraTo.Tests.FrameworkCommon;
using Xunit;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// The crew list report dialog (CrewListReportDialogView, opened from a vessel's crew list)
    /// fills the report definition's parameters from its choices and starts the report on the
    /// shared API. The joining date is asked for only for the reliever reports; the
    /// supernumeraries report shares its definition, date of joining included, with the onboard
    /// plus relievers one, and goes out without a date when none is chosen.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CrewListReportTests
    {
        [Fact]
        public async Task TheSupernumerariesReport_WithNoJoiningDate_IsStarted()
        {
            using (var api = new LocalApi(r => r.Path == "/api/V1/SharedAPI/InitiateReportRequest" ? Tuple.Create(200, "\"R1\"") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var dialog = new CrewListReportDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "VesselId", "V1" }, { "VesselName", "PHOENIX" } });
                dialog.SelectedReportType = CrewListReportType.SupernumerariesOnly.GetKeyValue();
                dialog.JoiningDate = null;
                var report = new ReportLight { ReportParameters = new List<ReportParameter> { new ReportParameter { ParameterName = "@sVES_ID" }, new ReportParameter { ParameterName = "@dDateOfJoining" }, new ReportParameter { ParameterName = "@bFetchOnlySupernumeraries" } } };

                // What the print command runs once the dialog's choices pass validation.
                var started = (Task<string>)typeof(CrewListReportDialogViewModel).GetMethod("InitiateReportRequest", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { report });

                Assert.Equal("R1", await started);
                var sent = api.Requests.Single(r => r.Path == "/api/V1/SharedAPI/InitiateReportRequest").Body;
                Assert.Contains("[\"V1\"]", sent);
                Assert.Contains("[true]", sent);
            }
        }
    }
}
