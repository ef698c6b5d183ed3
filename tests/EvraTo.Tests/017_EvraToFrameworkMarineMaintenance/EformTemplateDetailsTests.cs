using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.EformsTemplateMaintainer;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.MarineMaintenance
{
    /// <summary>
    /// The details tab of a new e-form template (the part of the template dialog that runs
    /// without WPF; its vessel mapping tab needs a WPF collection view): a template with no folder
    /// is refused, and the folder chosen goes into the template that is saved.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class EformTemplateDetailsTests
    {
        [Fact]
        public void ATemplateWithoutAFolder_IsRefused_AndTheChosenFolderIsSaved()
        {
            PartTestHost.Program();
            var context = NavigationContext.DesignContext();
            var template = new EformTemplateViewModel(new EformTemplate { EformTypeId = "gone", IsApplicableToAllVessel = false }, context, false);
            var folders = new SpecialisedObservableCollection<EformType> { new EformType { EformTypeId = "T1", Description = "Deck" } };
            var details = new EformAddEditDetailsTabViewModel(context, template, () => { }, false, folders);

            Assert.False(details.Validate());
            Assert.Equal("Eform Folder cannot be blank.", details["SelectedType"]);

            details.SelectedType = folders[0];
            Assert.True(details.Validate());
            Assert.Equal("T1", template.Entity.EformTypeId);
        }
    }
}
