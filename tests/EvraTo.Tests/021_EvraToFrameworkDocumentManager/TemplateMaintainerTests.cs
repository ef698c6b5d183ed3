/*
 * Runs the template maintainer view model against a LocalApi that lists two templates and answers
 * the activate call with the JSON each test passes in. OpenList makes every confirmation accept at
 * once, refreshes the maintainer and waits until both templates appear. Each test then selects one
 * row, runs the one command that row allows, and checks the request body, the alert shown and how
 * often the list was fetched.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.DocumentManager.ViewModel.Start.TemplateMaintainer;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.DocumentManager
{
    /// <summary>
    /// The template maintainer: it lists the library's document templates, and a template is
    /// activated (or deactivated) once the user confirms, then the list is reloaded.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class TemplateMaintainerTests
    {
        /// <summary>
        /// Requests to this path are counted to tell whether the list was reloaded after a command.
        /// </summary>
        private const string ListPath = "/api/V1/DocumentManager/GetDocumentTemplateMaintainerList";
        private const string ActivatePath = "/api/V1/DocumentManager/ActivateDeactivateDocumentTemplate";

        /// <summary>
        /// The Confirm setup has to be in place before any command runs, because its callback calls
        /// the dialog's closed action with true, so every confirmation is accepted straight away.
        /// </summary>
        private static async Task<DocumentTemplateEntityCollection> OpenList(LocalApi api, ProgramServices program)
        {
            program.Dialogs.Setup(d => d.Confirm(It.IsAny<object>(), It.IsAny<Action<bool?>>())).Callback<object, Action<bool?>>((c, closed) => closed(true));
            var maintainer = new DocumentTemplateMaintainerViewModel();
            await maintainer.RefreshAsync(null);
            // RefreshAsync does not leave the list filled when it returns, so the test polls until
            // both templates are present.
            Assert.True(await PartTestHost.Until(() => maintainer.TemplateList.Count == 2));
            return maintainer.TemplateList;
        }

        /// <summary>
        /// T1 comes back with IsDeleted true and T2 without it. The tests use this as a deactivated
        /// row and an active row. Any path other than the two constants answers 404.
        /// </summary>
        private static LocalApi Api(string answer)
        {
            return new LocalApi(r => r.Path == ListPath ? Tuple.Create(200, "[{\"DmfId\":\"T1\",\"DmfFileName\":\"Crew letter.docx\",\"IsDeleted\":true},{\"DmfId\":\"T2\",\"DmfFileName\":\"Hire.docx\"}]")
                : r.Path == ActivatePath ? Tuple.Create(200, answer) : Tuple.Create(404, ""));
        }

        [Fact]
        public async Task ADeactivatedTemplate_IsActivatedOnceConfirmed_AndTheListReloads()
        {
            using (var api = Api("{\"Result\":true}"))
            {
                var program = PartTestHost.Program();
                var list = await OpenList(api, program);
                Assert.Equal(new[] { "Crew letter.docx", "Hire.docx" }, list.Select(t => t.DmfFileName));

                // Selecting T1, which is marked deleted, should leave only the activate command
                // available.
                list.SelectedItem = list[0];
                Assert.False(list.DeactivateCommand.CanExecute(null));
                list.ActivateCommand.Execute(null);

                // Two list fetches are expected: the one made by OpenList, and the reload after a
                // successful activation.
                Assert.True(await PartTestHost.Until(() => api.Requests.Count(r => r.Path == ListPath) == 2));
                // The activate call names the template by DmfId and sends IsActivate true.
                Assert.Contains("\"DmfId\":\"T1\",\"IsActivate\":true", api.Requests.Single(r => r.Path == ActivatePath).Body);
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Success, "Template activated successfully."));
            }
        }

        [Fact]
        public async Task AnActiveTemplate_TheServerRefusesToDeactivate_IsReportedAsAnError()
        {
            // A Result of false makes the server refuse the change.
            using (var api = Api("{\"Result\":false}"))
            {
                var program = PartTestHost.Program();
                var list = await OpenList(api, program);
                list.SelectedItem = list[1];
                Assert.False(list.ActivateCommand.CanExecute(null));

                list.DeactivateCommand.Execute(null);

                // The error alert is the signal that the failed command has finished.
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Method.Name == "AlertOnUI")));
                Assert.Contains("\"DmfId\":\"T2\",\"IsActivate\":false", api.Requests.Single(r => r.Path == ActivatePath).Body);
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Error, "Error occured while deactivating template."));
                // One list fetch means a refused deactivation does not reload the list.
                Assert.Single(api.Requests, r => r.Path == ListPath);
            }
        }
    }
}
