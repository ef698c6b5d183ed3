/*
 * Registers the MarineMaintenance module with the framework. GetModuleInfo describes the module
 * with a name string, an icon resource key and a boolean flag. RegisterViews then makes one
 * RegisterView call per screen or dialog entry. Every call passes the same module string as its
 * first argument, and that string matches the name given to ModuleInfo. Most calls supply both a
 * view type and a view-model type as generic arguments; five supply only the view type. The using
 * directives import the View and ViewModel namespaces of each feature so that the short type names
 * in the generic arguments resolve.
 */
#region Using Directives

using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.View;
using EvraTo.Framework.MarineMaintenance.View.Start.CertificateMaintainer;
using EvraTo.Framework.MarineMaintenance.View.Start.OfficeCertificateMaintainer;
using EvraTo.Framework.MarineMaintenance.View.Start.GenericRiskAssessment;
using EvraTo.Framework.MarineMaintenance.View.Start.GenericRiskAssessment.Hazards;
using EvraTo.Framework.MarineMaintenance.View.Start.GeneratedFormsMaintainer;
using EvraTo.Framework.MarineMaintenance.View.Start.HDMMaintainer;
using EvraTo.Framework.MarineMaintenance.View.Start.SEEMPMaintainer;
using EvraTo.Framework.MarineMaintenance.View.Start.DrillAndCampaignMaintainer;
using EvraTo.Framework.MarineMaintenance.View.Start.DrillAndCampaignMaintainer.Drill;
using EvraTo.Framework.MarineMaintenance.View.Start.DrillAndCampaignMaintainer.VesselTracker;
using EvraTo.Framework.MarineMaintenance.View.Start.EformsTemplateMaintainer;
using EvraTo.Framework.MarineMaintenance.View.Start.PortMaintainer;
using EvraTo.Framework.MarineMaintenance.View.Start.ModelMaintainer;
using EvraTo.Framework.MarineMaintenance.View.Start.DrillAndCampaignMaintainer.VesselSearch;
using EvraTo.Framework.MarineMaintenance.View.Start.MergeData;
using EvraTo.Framework.MarineMaintenance.View.Start.MergeData.MergeDataTabs.MergeDataSubTab.MergeDataMergeDialog;
using EvraTo.Framework.MarineMaintenance.View.Start.MergeData.MergeDataTabs.MergeDataSubTab.MergeDataMergeDialog.MergeDataMergeJobsSubDialog;
using EvraTo.Framework.MarineMaintenance.View.Start.PPMBuilderDatabase.ImportDatabase;
using EvraTo.Framework.MarineMaintenance.View.Start.PPMBuilderDatabase.MergeDialog;
using EvraTo.Framework.MarineMaintenance.View.Start.EPermitMaintainer;
using EvraTo.Framework.MarineMaintenance.View.Start.ChecklistMaintainer;
using EvraTo.Framework.MarineMaintenance.View.Start.AlertMaintainer;
using EvraTo.Framework.MarineMaintenance.View.Start.DesignerMaintainer;
using EvraTo.Framework.MarineMaintenance.View.Start.InspectionMaintainer;
using EvraTo.Framework.MarineMaintenance.View.Start.InspectionMaintainer.AddEditTemplate;
using EvraTo.Framework.MarineMaintenance.View.Start.InspectionMaintainer.Section;
using EvraTo.Framework.MarineMaintenance.View.Start.MakerMaintainer;
using EvraTo.Framework.MarineMaintenance.View.Start.CountryMaintainer;
using EvraTo.Framework.MarineMaintenance.View.Start.MOCTaskTemplateMaintainer;
using EvraTo.Framework.MarineMaintenance.View.Start.ComponentMaintainer;
using EvraTo.Framework.MarineMaintenance.View.Start.ComponentMaintainer.AddEditComponent;
using EvraTo.Framework.MarineMaintenance.View.Start.JobMaintainer;
using EvraTo.Framework.MarineMaintenance.View.Start.AddEditJobsMaintainer;
using EvraTo.Framework.MarineMaintenance.View.Start.SpareMaintainer;
using EvraTo.Framework.MarineMaintenance.View.Start.SpareMaintainer.AddEditSpare;
using EvraTo.Framework.MarineMaintenance.View.Start.ComponentMaintainer.CopyParentComponent;
using EvraTo.Framework.MarineMaintenance.View.Start.ReportFormMaintainer;
using EvraTo.Framework.MarineMaintenance.View.Start.SpareMaintainer.AddSpare;
using EvraTo.Framework.MarineMaintenance.View.Start.CopyToVessel;
using EvraTo.Framework.MarineMaintenance.View.Start.CopyToVessel.Jobs;
using EvraTo.Framework.MarineMaintenance.View.Start.HierarchyExplorer;
using EvraTo.Framework.MarineMaintenance.View.Start.ComponentExplorer;
using EvraTo.Framework.MarineMaintenance.View.Start.ComponentExplorerSearch;
using EvraTo.Framework.MarineMaintenance.View.Start.JobMaintainer.PushJobUpdatesToVessel;
using EvraTo.Framework.MarineMaintenance.View.Start.InspectionTypeMaintainer;
using EvraTo.Framework.MarineMaintenance.View.Start.InspectionTypeMaintainer.AddEditInspectionType;
using EvraTo.Framework.MarineMaintenance.View.Start.EnviornmentMaintainer;
using EvraTo.Framework.MarineMaintenance.View.Start.DocumentMaintainer;
using EvraTo.Framework.MarineMaintenance.View.Start.WorkFlowMaintainer;
using EvraTo.Framework.MarineMaintenance.View.Start.WorkFlowMaintainer.MapUnmapRole;
using EvraTo.Framework.MarineMaintenance.View.Start.WorkFlowMaintainer.OtherAccessibility;
using EvraTo.Framework.MarineMaintenance.View.Start.WorkFlowMaintainer.Logs;
using EvraTo.Framework.MarineMaintenance.View.Start.WorkFlowMaintainer.AddEditWorkflow;
using EvraTo.Framework.MarineMaintenance.View.Start.PPMBuilderDatabase;
using EvraTo.Framework.MarineMaintenance.View.Start.PPMBuilderDatabase.CreateDatabase;
using EvraTo.Framework.MarineMaintenance.View.Start.SparesExplorer;
using EvraTo.Framework.MarineMaintenance.View.Start.SparesExplorer.CopySpares;
using EvraTo.Framework.MarineMaintenance.View.Start.PrimaryCharter;
using EvraTo.Framework.MarineMaintenance.View.Start.ProjectMaintainer;
using EvraTo.Framework.MarineMaintenance.View.Start.ProjectMaintainer.AddProject;
using EvraTo.Framework.MarineMaintenance.View.Start.CIIMaintainer;
using EvraTo.Framework.MarineMaintenance.View.Start.ManagementOfChangeLibrary;
using EvraTo.Framework.MarineMaintenance.View.Start.ManagementOfChangeLibrary.AddMOCLDailog;
using EvraTo.Framework.MarineMaintenance.View.Start.ManagementOfChangeLibrary.AddMOCLDailog.Checklist;
using EvraTo.Framework.MarineMaintenance.View.Start.ManagementOfChangeLibrary.MapRA;
using EvraTo.Framework.MarineMaintenance.View.Start.ManagementOfChangeLibrary.MOCLFCM;
using EvraTo.Framework.MarineMaintenance.View.Start.ProjectList;
using EvraTo.Framework.MarineMaintenance.View.Start.OilBrandMaintainer;
using EvraTo.Framework.MarineMaintenance.View.Start.JSALibrary;
using EvraTo.Framework.MarineMaintenance.View.Start.SpareMaintainer.BulkImport;
using EvraTo.Framework.MarineMaintenance.View.Start.EPermitMaintainer.TemplatePermit;
using EvraTo.Framework.MarineMaintenance.View.Start.EPermitMaintainer.VersionPermit;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.AlertMaintainer;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.CertificateMaintainer;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.GenericRiskAssessment;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.GenericRiskAssessment.Hazards;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.GeneratedFormsMaintainer;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.HDMMaintainer;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.SEEMPMaintainer;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.DrillAndCampaignMaintainer;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.DrillAndCampaignMaintainer.Drill;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.DrillAndCampaignMaintainer.VesselTracker;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.EformsTemplateMaintainer;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.PortMaintainer;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.ModelMaintainer;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.DrillAndCampaignMaintainer.VesselSearch;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.MergeData;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.MergeData.MergeDataTabs.MergeDataSubTabs.MergeDataMergeDialog;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.MergeData.MergeDataTabs.MergeDataSubTabs.MergeDataMergeDialog.MergeDataMergeJobsSubDialog;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.PPMBuilderDatabase.ImportDatabase;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.PPMBuilderDatabase.MergeDialog;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.EPermitMaintainer;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.ChecklistMaintainer;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.DesignerMaintainer;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.InspectionMaintainer;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.InspectionMaintainer.AddEditTemplate;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.InspectionMaintainer.Section;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.MakerMaintainer;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.CountryMaintainer;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.MOCTaskTemplateMaintainer;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.ComponentMaintainer;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.ComponentMaintainer.AddEditComponent;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.JobMaintainer;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.AddEditJobsMaintainer;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.SpareMaintainer;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.SpareMaintainer.AddEditSpare;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.ComponentMaintainer.CopyParentComponent;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.ReportFormMaintainer;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.SpareMaintainer.AddSpare;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.CopyToVessel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.CopyToVessel.Jobs;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.HierarchyExplorer;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.ComponentExplorer;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.ComponentExplorerSearch;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.JobMaintainer.PushJobUpdatesToVessel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.InspectionTypeMaintainer;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.InspectionTypeMaintainer.AddEditInspectionType;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.EnviornmentMaintainer;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.DocumentMaintainer;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.WorkFlowMaintainer;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.WorkFlowMaintainer.MapUnmapRole;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.WorkFlowMaintainer.OtherAccessibility;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.WorkFlowMaintainer.Logs;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.WorkFlowMaintainer.AddEditWorkflow;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.PPMBuilderDatabase;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.PPMBuilderDatabase.CreateDatabase;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.SparesExplorer;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.SparesExplorer.CopySpares;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.PrimaryCharter;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.ProjectMaintainer;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.ProjectMaintainer.AddProject;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.CIIMaintainer;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.ManagementOfChangeLibrary;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.ManagementOfChangeLibrary.AddMOCLDailog;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.ManagementOfChangeLibrary.AddMOCLDailog.Checklist;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.ManagementOfChangeLibrary.MapRA;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.ProjectList;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.OilBrandMaintainer;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.JSALibrary;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.SpareMaintainer.BulkImport;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.EPermitMaintainer.TemplatePermit;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.EPermitMaintainer.VersionPermit;
#endregion

namespace EvraTo.Framework.MarineMaintenance
{
    /// <summary>
    /// Module entry class deriving from BaseModuleInit. It declares no fields and overrides two
    /// members, so any other module behaviour comes from the base class. With no state, each
    /// override produces the same module description or the same set of registrations every time it
    /// runs.
    /// </summary>
    public class ModuleInit : BaseModuleInit
    {
        /// <summary>
        /// Builds a new ModuleInfo on every call rather than caching one. Its first argument is the
        /// same "MarineMaintenance" literal used as the module argument of every RegisterView call
        /// below. Changing the name here without changing those calls, or the reverse, leaves the
        /// module description and its registrations under different strings.
        /// </summary>
        protected override ModuleInfo GetModuleInfo()
        {
            // The icon is a ResourceIcon built from the resource key "AlertGeometry". Because the
            // key is a plain string, a misspelt key is not caught at compile time. The third
            // constructor argument is the literal false.
            return new ModuleInfo("MarineMaintenance", new ResourceIcon("AlertGeometry"), false);
        }

        /// <summary>
        /// Runs the registrations as one straight sequence with no branches, loops or error
        /// handling. An exception thrown by any RegisterView call therefore skips every call after
        /// it in the list, and a null moduleService throws NullReferenceException at the first
        /// call. To add a screen, append a call in one of the two forms used here,
        /// RegisterView&lt;View&gt; or RegisterView&lt;View, ViewModel&gt;, with
        /// "MarineMaintenance" first and the entry name second. The entry name is a literal and is
        /// not derived from the type, so renaming a class leaves its string unchanged.
        /// </summary>
        public override void RegisterViews(IModuleService moduleService)
        {
            // Registers the module's start view with the view type alone. The class is just
            // StartView, but the name string carries the module prefix as
            // "MarineMaintenanceStartView". A text search for the class name therefore does not
            // find this entry.
            moduleService.RegisterView<StartView>("MarineMaintenance", "MarineMaintenanceStartView");
            // Registers the certificate maintainer with the view type only. The office certificate
            // maintainer on the next line uses the two-type form and pairs its view with
            // OfficeCertificateMaintainerViewModel.
            moduleService.RegisterView<CertificateMaintainerView>("MarineMaintenance", "CertificateMaintainerView");
            moduleService.RegisterView<OfficeCertificateMaintainerView, OfficeCertificateMaintainerViewModel>("MarineMaintenance", "OfficeCertificateMaintainerView");
            // A single-type registration. The class name is plural (MastersAddEditView) while the
            // name string is singular ("MasterAddEditView"), so the two spellings differ and each
            // must be kept exactly as written.
            moduleService.RegisterView<MastersAddEditView>("MarineMaintenance", "MasterAddEditView");
            // Starts the generic risk assessment entries: the listing view, an add/edit dialog and
            // two hazard dialogs. The view types come from the GenericRiskAssessment and Hazards
            // view namespaces, and the view models from the matching ViewModel namespaces.
            moduleService.RegisterView<GenericRiskAssessmentView, GenericRiskAssessmentViewModel>("MarineMaintenance", "GenericRiskAssessmentView");
            // The view class lacks the word Dialog, while its view model,
            // AddEditGenericRiskAssessmentDialogViewModel, includes it. The generic call states
            // the pairing explicitly, so the view and view model do not need matching names.
            moduleService.RegisterView<AddEditGenericRiskAssessmentView, AddEditGenericRiskAssessmentDialogViewModel>("MarineMaintenance", "AddEditGenericRiskAssessmentView");
            // This line and the next register the same view class,
            // GenericRiskAssessmentAddEditHazardDialogView, with two different view models under
            // two different names. One name ends in "HazardDialogView" and the other in
            // "OfficeHazardDialogView". Removing either line drops only that pairing. Renaming the
            // view class means changing both type arguments, but neither string.
            moduleService.RegisterView<GenericRiskAssessmentAddEditHazardDialogView, GenericRiskAssessmentAddEditHazardDialogViewModel>("MarineMaintenance", "GenericRiskAssessmentAddEditHazardDialogView");
            // The second pairing of the shared hazard dialog view, this time with
            // GenericRiskAssessmentAddEditOfficeHazardDialogViewModel. It keeps its own name
            // string, distinct from the entry above.
            moduleService.RegisterView<GenericRiskAssessmentAddEditHazardDialogView, GenericRiskAssessmentAddEditOfficeHazardDialogViewModel>("MarineMaintenance", "GenericRiskAssessmentAddEditOfficeHazardDialogView");
            // Pairs the forms start view, from the GeneratedFormsMaintainer namespaces, with its
            // view model. The scan report dialog on the next line uses the same two-type form.
            moduleService.RegisterView<FormsStartView, FormsStartViewModel>("MarineMaintenance", "FormsStartView");
            moduleService.RegisterView<ScanReportDialogView, ScanReportDialogViewModel>("MarineMaintenance", "ScanReportDialogView");
            // The SEEMP maintainer view is registered without a view model, the third single-type
            // registration in the list. The performance parameters add/edit entry on the next line
            // does take a view model, and its class, view model and name string all share the
            // spelling "Parametrs".
            moduleService.RegisterView<SEEMPMaintainerView>("MarineMaintenance", "SEEMPMaintainerView");
            moduleService.RegisterView<PerformanceParametrsAddEditView, PerformanceParametrsAddEditViewModel>("MarineMaintenance", "PerformanceParametrsAddEditView");
            // Begins the drill and campaign entries, which take their types from the
            // DrillAndCampaignMaintainer namespaces and their Drill, VesselSearch and
            // VesselTracker sub-namespaces. This start view is followed by add/edit navigation
            // views for campaigns and drills and by a reported history view. The vessel tracker
            // list for this feature is registered much further down, next to the maker entries.
            moduleService.RegisterView<DrillsAndCampaignsMaintainerStartView, DrillsAndCampaignsMaintainerStartViewModel>("MarineMaintenance", "DrillsAndCampaignsMaintainerStartView");
            moduleService.RegisterView<AddEditCampaignMaintainerNavigationView, AddEditCampaignMaintainerNavigationViewModel>("MarineMaintenance", "AddEditCampaignMaintainerNavigationView");
            moduleService.RegisterView<AddEditDrillMaintainerNavigationView, AddEditDrillMaintainerNavigationViewModel>("MarineMaintenance", "AddEditDrillMaintainerNavigationView");
            moduleService.RegisterView<DrillCampaignReportedHistoryView, DrillCampaignReportedHistoryViewModel>("MarineMaintenance", "DrillCampaignReportedHistoryView");
            // Registers vessel search navigation from the VesselSearch namespaces. The auto-assign
            // department office view and the drill details view follow, each paired with its
            // same-named view model.
            moduleService.RegisterView<VesselSearchNavigationView, VesselSearchNavigationViewModel>("MarineMaintenance", "VesselSearchNavigationView");
            moduleService.RegisterView<AutoAssignDepartmentOfficeView, AutoAssignDepartmentOfficeViewModel>("MarineMaintenance", "AutoAssignDepartmentOfficeView");
            moduleService.RegisterView<DrillMaintainerDetailsView, DrillMaintainerDetailsViewModel>("MarineMaintenance", "DrillMaintainerDetailsView");
            // Begins the eforms template entries, all of which use the two-type form. They cover
            // maintenance, viewing, HTML viewing and add/edit navigation of forms.
            moduleService.RegisterView<MaintainEformsView, MaintainEformsViewModel>("MarineMaintenance", "MaintainEformsView");
            moduleService.RegisterView<ViewEformTemplateView, ViewEformTemplateViewModel>("MarineMaintenance", "ViewEformTemplateView");
            // The name string "HtmlViewEformTemplate" drops the "View" suffix that the class name
            // HtmlViewEformTemplateView has. Anything that refers to this entry by name must use
            // the shorter string.
            moduleService.RegisterView<HtmlViewEformTemplateView, HtmlViewEformTemplateViewModel>("MarineMaintenance", "HtmlViewEformTemplate");
            moduleService.RegisterView<AddEditFormNavigationView, AddEditFormNavigationViewModel>("MarineMaintenance", "AddEditFormNavigationView");
            // Begins the port maintainer entries: a list view, a find view and an add/edit view.
            // Further port dialogs (company mapping, location transfer, history, yard berth
            // details and the yard detail log) are registered later, so the port screens are not
            // contiguous in this list.
            moduleService.RegisterView<PortMaintainerView, PortMaintainerViewModel>("MarineMaintenance", "PortMaintainerView");
            moduleService.RegisterView<FindPortView, FindPortViewModel>("MarineMaintenance", "FindPortView");
            moduleService.RegisterView<AddEditPortView,AddEditPortViewModel>("MarineMaintenance", "AddEditPortView");
            // Registers the model maintainer, its find view and its add/edit navigation view, all
            // from the ModelMaintainer namespaces. The spacing in the generic arguments of these
            // calls varies, but the call form is the same.
            moduleService.RegisterView<ModelMaintainerView,ModelMaintainerViewModel>("MarineMaintenance", "ModelMaintainerView");
            moduleService.RegisterView<FindModelView, FindModelViewModel>("MarineMaintenance", "FindModelView");
            moduleService.RegisterView<AddEditModelNavigationView, AddEditModelNavigationViewModel>("MarineMaintenance", "AddEditModelNavigationView");
            // Add/edit alert view paired with its view model. The alert maintainer dialogs and the
            // alert navigation view are registered at separate points later in the list.
            moduleService.RegisterView<AddEditAlertView, AddEditAlertViewModel>("MarineMaintenance", "AddEditAlertView");
            moduleService.RegisterView<MapPortCompanyView, MapPortCompanyViewModel>("MarineMaintenance", "MapPortCompanyView");
            // The class is AddEditEformTemplateView, but the name string reverses the word order
            // to "EformTemplateAddEditView". This entry belongs with the eforms group above, even
            // though it sits among unrelated registrations.
            moduleService.RegisterView<AddEditEformTemplateView, AddEditEformTemplateViewModel>("MarineMaintenance", "EformTemplateAddEditView");
            // Registers the generic risk assessment list report dialog, separate from the other
            // generic risk assessment entries near the top. The vessel mapping wizard and mapped
            // vessel list navigation on the next lines follow the same two-type form.
            moduleService.RegisterView<GenericRAListReportDialogView, GenericRAListReportDialogViewModel>("MarineMaintenance", "GenericRAListReportDialogView");
            moduleService.RegisterView<MapVesselWizardView, MapVesselWizardViewModel>("MarineMaintenance", "MapVesselWizardView");
            moduleService.RegisterView<MappedVesselListNavigationView, MappedVesselListNavigationViewModel>("MarineMaintenance", "MappedVesselListNavigationView");
            // Begins the merge data entries: navigation, the merge dialog, its jobs sub-dialog and
            // a spares merge dialog. In the using directives, the view and view-model namespace
            // paths differ in one segment, MergeDataSubTab versus MergeDataSubTabs, so both
            // spellings must stay as they are for these types to resolve.
            moduleService.RegisterView<MergeDataNavigationView, MergeDataNavigationViewModel>("MarineMaintenance", "MergeDataNavigationView");
            moduleService.RegisterView<MergeDataMergeDialogView, MergeDataMergeDialogViewModel>("MarineMaintenance", "MergeDataMergeDialogView");
            moduleService.RegisterView<MergeDataJobsMergeSubDialogView, MergeDataJobsMergeSubDialogViewModel>("MarineMaintenance", "MergeDataJobsMergeSubDialogView");
            moduleService.RegisterView<MergeSparesDialogView, MergeSparesDialogViewModel>("MarineMaintenance", "MergeSparesDialogView");
            // Begins the PPM entries: the database import dialog and merge data navigation,
            // followed by PMS record merge dialogs for records and jobs. A further PMS merge
            // dialog for components is registered later, beside the PPM builder database entries.
            moduleService.RegisterView<PPMImportDatabaseDialogView, PPMImportDatabaseDialogViewModel>("MarineMaintenance", "PPMImportDatabaseDialogView");
            moduleService.RegisterView<PPMMergeDataNavigationView, PPMMergeDataNavigationViewModel>("MarineMaintenance", "PPMMergeDataNavigationView");
            moduleService.RegisterView<MergePMSRecordsDialogView, MergePMSRecordsDialogViewModel>("MarineMaintenance", "MergePMSRecordsDialogView");
            moduleService.RegisterView<MergePMSRecordsMergeJobsDialogView, MergePMSRecordsMergeJobsDialogViewModel>("MarineMaintenance", "MergePMSRecordsMergeJobsDialogView");
            // Registers the e-permit maintainer start view and its template edit dialog. The
            // checklist maintainer entries on the following lines come from the
            // ChecklistMaintainer namespaces.
            moduleService.RegisterView<EPermitMaintainerStartView, EPermitMaintainerStartViewModel>("MarineMaintenance", "EPermitMaintainerStartView");
            moduleService.RegisterView<EditEPermitTemplateDialogView, EditEPermitTemplateDialogViewModel>("MarineMaintenance", "EditEPermitTemplateDialogView");
            moduleService.RegisterView<ChecklistMaintainerStartView, ChecklistMaintainerStartViewModel>("MarineMaintenance", "ChecklistMaintainerStartView");
            moduleService.RegisterView<AddEditChecklistQuestionDialogView, AddEditChecklistQuestionDialogViewModel>("MarineMaintenance", "AddEditChecklistQuestionDialogView");
            // Registers the e-permit HTML preview dialog, after the checklist entries rather than
            // with the other e-permit entries above.
            moduleService.RegisterView<EPermitPreviewHTMLDialogView, EPermitPreviewHTMLDialogViewModel>("MarineMaintenance", "EPermitPreviewHTMLDialogView");
            // Port transfer location and port history dialogs. They add to the port maintainer
            // group registered earlier and use the same PortMaintainer namespaces.
            moduleService.RegisterView<PortMaintainerTransferLocationDialogView, PortMaintainerTransferLocationDialogViewModel>("MarineMaintenance", "PortMaintainerTransferLocationDialogView");
            moduleService.RegisterView<PortMaintainerHistoryDialogView, PortMaintainerHistoryDialogViewModel>("MarineMaintenance", "PortMaintainerHistoryDialogView");
            // Registers the authority alert mapping dialog and the alert maintainer add/edit
            // dialog, both from the AlertMaintainer namespaces.
            moduleService.RegisterView<MapAuthorityAlertDialogView, MapAuthorityAlertDialogViewModel>("MarineMaintenance", "MapAuthorityAlertDialogView");
            moduleService.RegisterView<AddEditAlertMaintainerDialogView, AddEditAlertMaintainerDialogViewModel>("MarineMaintenance", "AddEditAlertMaintainerDialogView");
            // Begins the designer maintainer entries: listing, find, add/edit and logs, each a
            // view paired with a view model of the same stem.
            moduleService.RegisterView<DesignerMaintainerListingView, DesignerMaintainerListingViewModel>("MarineMaintenance", "DesignerMaintainerListingView");
            moduleService.RegisterView<FindDesignerNavigationView, FindDesignerNavigationViewModel>("MarineMaintenance", "FindDesignerNavigationView");
            moduleService.RegisterView<AddEditDesignerNavigationView, AddEditDesignerNavigationViewModel>("MarineMaintenance", "AddEditDesignerNavigationView");
            moduleService.RegisterView<DesignerLogsNavigationView, DesignerLogsNavigationViewModel>("MarineMaintenance", "DesignerLogsNavigationView");
            // Begins the inspection maintainer entries. The template add/edit view comes from the
            // AddEditTemplate sub-namespace, and the section and subsection views come from the
            // Section sub-namespace. The multi-select hierarchy view sits between them.
            moduleService.RegisterView<InspectionMaintainerStartView, InspectionMaintainerStartViewModel>("MarineMaintenance", "InspectionMaintainerStartView");
            moduleService.RegisterView<InspectionAddEditTemplateView, InspectionAddEditTemplateViewModel>("MarineMaintenance", "InspectionAddEditTemplateView");
            moduleService.RegisterView<AddSubSectionView, AddSubSectionViewModel>("MarineMaintenance", "AddSubSectionView");
            moduleService.RegisterView<MultiSelectHierarchyView, MultiSelectHierarchyViewModel>("MarineMaintenance", "MultiSelectHierarchyView");
            moduleService.RegisterView<AddSectionView, AddSectionViewModel>("MarineMaintenance", "AddSectionView");
            // Begins the maker maintainer entries, which include supplier attachment, mapped
            // supplier, usage, mapped model and mapped designer views, and the model and designer
            // link dialogs. They continue through the design link dialog.
            moduleService.RegisterView<MakerMaintainerNavigationView, MakerMaintainerNavigationViewModel>("MarineMaintenance", "MakerMaintainerNavigationView");
            moduleService.RegisterView<FindMakerNavigationView, FindMakerNavigationViewModel>("MarineMaintenance", "FindMakerNavigationView");
            moduleService.RegisterView<AddEditMakerNavigationView, AddEditMakerNavigationViewModel>("MarineMaintenance", "AddEditMakerNavigationView");
            moduleService.RegisterView<AttachSupplierWithMakerNavigationView, AttachSupplierWithMakerNavigationViewModel>("MarineMaintenance", "AttachSupplierWithMakerNavigationView");
            moduleService.RegisterView<MappedSupplierNavigationView, MappedSupplierNavigationViewModel>("MarineMaintenance", "MappedSupplierNavigationView");
            moduleService.RegisterView<UsageListNavigationView, UsageListNavigationViewModel>("MarineMaintenance", "UsageListNavigationView");
            moduleService.RegisterView<MappedModelNavigationView, MappedModelNavigationViewModel>("MarineMaintenance", "MappedModelNavigationView");
            // The view model here is named MappedDesignerNavigationModel and has no "View"
            // segment. The generic argument has to use the class name exactly as it is declared,
            // while the name string still follows the view class.
            moduleService.RegisterView<MappedDesignerNavigationView, MappedDesignerNavigationModel>("MarineMaintenance", "MappedDesignerNavigationView");
            moduleService.RegisterView<MappedSupplierMakerNavigationView, MappedSupplierMakerNavigationViewModel>("MarineMaintenance", "MappedSupplierMakerNavigationView");
            moduleService.RegisterView<MakerModelUsageDialogView, MakerModelUsageDialogViewModel>("MarineMaintenance", "MakerModelUsageDialogView");
            // Registers the responsible office mapping view with its view model. It sits among the
            // maker entries, but its namespace is not implied by its position in the list.
            moduleService.RegisterView<MapResponsibleOfficeView, MapResponsibleOfficeViewModel>("MarineMaintenance", "MapResponsibleOfficeView");
            moduleService.RegisterView<LinkModelDialogView, LinkModelDialogViewModel>("MarineMaintenance", "LinkModelDialogView");
            // LinkDesignDialogView is paired with LinkDesignerDialogViewModel; the view says
            // "Design" and the view model says "Designer". The name string follows the view class.
            moduleService.RegisterView<LinkDesignDialogView, LinkDesignerDialogViewModel>("MarineMaintenance", "LinkDesignDialogView");
            // The vessel tracker list for drills and campaigns, taken from the VesselTracker
            // sub-namespaces. It is registered apart from the other drill and campaign entries
            // above.
            moduleService.RegisterView<DrillCampaignVesselTrackerListView, DrillCampaignVesselTrackerListViewModel>("MarineMaintenance", "DrillCampaignVesselTrackerListView");
            // Begins the country maintainer entries. They cover continent and region detail
            // dialogs, the mapped port view, add/edit views for continents, regions and countries,
            // a country alert add/edit view and a port alert details dialog.
            moduleService.RegisterView<CountryMaintainerView, CountryMaintainerViewModel>("MarineMaintenance", "CountryMaintainerView");
            moduleService.RegisterView<ContinentDetailsDialogView, ContinentDetailsDialogViewModel>("MarineMaintenance", "ContinentDetailsDialogView");
            moduleService.RegisterView<RegionDetailsDialogView, RegionDetailsDialogViewModel>("MarineMaintenance", "RegionDetailsDialogView");
            moduleService.RegisterView<ContinentRegionMappedPortView, ContinentRegionMappedPortViewModel>("MarineMaintenance", "ContinentRegionMappedPortView");
            moduleService.RegisterView<AddEditContinentView, AddEditContinentViewModel>("MarineMaintenance", "AddEditContinentView");
            moduleService.RegisterView<AddEditRegionsView, AddEditRegionsViewModel>("MarineMaintenance", "AddEditRegionsView");
            moduleService.RegisterView<AddEditCountryView, AddEditCountryViewModel>("MarineMaintenance", "AddEditCountryView");
            moduleService.RegisterView<AddEditCountryAlertView, AddEditCountryAlertViewModel>("MarineMaintenance", "AddEditCountryAlertView");
            moduleService.RegisterView<ViewPortAlertDetailsDialogView, ViewPortAlertDetailsDialogViewModel>("MarineMaintenance", "ViewPortAlertDetailsDialogView");
            // Begins the MOC task template entries: the maintainer view, the template add/edit
            // dialog, task and subtask detail dialogs, a task detail edit view, checklist and
            // permit views, and a confirmation dialog. All use the two-type form.
            moduleService.RegisterView<MOCTaskTemplateMaintainerView, MOCTaskTemplateMaintainerViewModel>("MarineMaintenance", "MOCTaskTemplateMaintainerView");
            moduleService.RegisterView<AddEditMOCTaskTemplateDialogView, AddEditMOCTaskTemplateDialogViewModel>("MarineMaintenance", "AddEditMOCTaskTemplateDialogView");
            moduleService.RegisterView<AddMOCTemplateTaskDialogView, AddMOCTemplateTaskDialogViewModel>("MarineMaintenance", "AddMOCTemplateTaskDialogView");
            moduleService.RegisterView<AddMOCTemplateSubTaskDetailDialogView, AddMOCTemplateSubTaskDetailDialogViewModel>("MarineMaintenance", "AddMOCTemplateSubTaskDetailDialogView");
            // EditMOCTemplateTaskDetailsView is a different class from EditMOCTaskDetailsView,
            // which is registered later with the management of change library. The two names
            // differ only by the word Template.
            moduleService.RegisterView<EditMOCTemplateTaskDetailsView, EditMOCTemplateTaskDetailsViewModel>("MarineMaintenance", "EditMOCTemplateTaskDetailsView");
            moduleService.RegisterView<MOCTemplateTaskChecklistDialogView, MOCTemplateTaskChecklistDialogViewModel>("MarineMaintenance", "MOCTemplateTaskChecklistDialogView");
            moduleService.RegisterView<MOCTemplateTaskBreakDownAddEditPermitView, MOCTemplateTaskBreakDownAddEditPermitViewModel>("MarineMaintenance", "MOCTemplateTaskBreakDownAddEditPermitView");
            moduleService.RegisterView<AddMOCTemplateTaskConfirmationDialogView, AddMOCTemplateTaskConfirmationDialogViewModel>("MarineMaintenance", "AddMOCTemplateTaskConfirmationDialogView");
            // Begins the component maintainer entries: the start view, add/edit view, add/edit
            // navigation view and copy-to-vessel navigation view. The add/edit types come from the
            // AddEditComponent sub-namespaces.
            moduleService.RegisterView<ComponentMaintainerStartView, ComponentMaintainerStartViewModel>("MarineMaintenance", "ComponentMaintainerStartView");
            moduleService.RegisterView<AddEditComponentMaintainerView, AddEditComponentMaintainerViewModel>("MarineMaintenance", "AddEditComponentMaintainerView");
            moduleService.RegisterView<AddEditComponentMaintainerNavigationView, AddEditComponentMaintainerNavigationViewModel>("MarineMaintenance", "AddEditComponentMaintainerNavigationView");
            moduleService.RegisterView<ComponentMaintainerCopyToVesselNavigationView, ComponentMaintainerCopyToVesselNavigationViewModel>("MarineMaintenance", "ComponentMaintainerCopyToVesselNavigationView");
            // Begins the jobs maintainer entries, with types from both the JobMaintainer and
            // AddEditJobsMaintainer namespaces. The system area tree, component mapping and
            // copy-to-vessel dialogs follow.
            moduleService.RegisterView<JobsMaintainerStartView, JobsMaintainerStartViewModel>("MarineMaintenance", "JobsMaintainerStartView");
            moduleService.RegisterView<AddEditJobsMaintainerNavigationView, AddEditJobsMaintainerNavigationViewModel>("MarineMaintenance", "AddEditJobsMaintainerNavigationView");
            moduleService.RegisterView<JobsMaintainerSystemAreaTreeDialogView, JobsMaintainerSystemAreaTreeDialogViewModel>("MarineMaintenance", "JobsMaintainerSystemAreaTreeDialogView");
            // The name string ends in "DialogViewModel" even though the first type argument is a
            // view class, JobsMaintainerMapComponentDialogView. The string is a literal, so
            // anything that refers to this entry must use that exact text rather than the view
            // class name.
            moduleService.RegisterView<JobsMaintainerMapComponentDialogView, JobsMaintainerMapComponentDialogViewModel>("MarineMaintenance", "JobsMaintainerMapComponentDialogViewModel");
            moduleService.RegisterView<JobsMaintainerCopyToVesselDialogView, JobsMaintainerCopyToVesselDialogViewModel>("MarineMaintenance", "JobsMaintainerCopyToVesselDialogView");
            // Registers the spare maintainer start view and its add/edit view. The add/edit types
            // come from the AddEditSpare sub-namespaces.
            moduleService.RegisterView<SpareMaintainerStartView, SpareMaintainerStartViewModel>("MarineMaintenance", "SpareMaintainerStartView");
            moduleService.RegisterView<AddEditSpareMaintainerView, AddEditSpareMaintainerViewModel>("MarineMaintenance", "AddEditSpareMaintainerView");
            // Registers the jobs parameter management dialog among the spare entries. The generic
            // spare add and map dialogs on the next lines come from the SpareMaintainer
            // namespaces.
            moduleService.RegisterView<JobsMaintainerManageParametersDialogView, JobsMaintainerManageParametersDialogViewModel>("MarineMaintenance", "JobsMaintainerManageParametersDialogView");
            moduleService.RegisterView<AddNewGenericSpareDialogView, AddNewGenericSpareDialogViewModel>("MarineMaintenance", "AddNewGenericSpareDialogView");
            moduleService.RegisterView<MapGenericSpareDialogView, MapGenericSpareDialogViewModel>("MarineMaintenance", "MapGenericSpareDialogView");
            // Registers the generic job mapping view with its view model. It appears just before
            // the report form entries.
            moduleService.RegisterView<MapGenericJobView, MapGenericJobViewModel>("MarineMaintenance", "MapGenericJobView");
            // Begins the report form library entries: the start view, the mapping view, the
            // reassignment view, the form viewer and the system tree view, all from the
            // ReportFormMaintainer namespaces.
            moduleService.RegisterView<ReportFormLibraryStartView, ReportFormLibraryStartViewModel>("MarineMaintenance", "ReportFormLibraryStartView");
            moduleService.RegisterView<MapReportFormLibraryView, MapReportFormLibraryViewModel>("MarineMaintenance", "MapReportFormLibraryView");
            moduleService.RegisterView<ReassignReportFormView, ReassignReportFormViewModel>("MarineMaintenance", "ReassignReportFormView");
            moduleService.RegisterView<ViewReportFormView, ViewReportFormViewModel>("MarineMaintenance", "ViewReportFormView");
            moduleService.RegisterView<ReportFormSystemTreeView, ReportFormSystemTreeViewModel>("MarineMaintenance", "ReportFormSystemTreeView");
            // Registers the generic copy description and find generic spares dialogs, each paired
            // with its same-named view model.
            moduleService.RegisterView<GenericCopyDescriptionDialogView, GenericCopyDescriptionDialogViewModel>("MarineMaintenance", "GenericCopyDescriptionDialogView");
            moduleService.RegisterView<FindGenericSparesDialogView, FindGenericSparesDialogViewModel>("MarineMaintenance", "FindGenericSparesDialogView");
            // Three copy-to-vessel wizards, for components, jobs and spares. Each has its own view
            // and view model from the CopyToVessel namespaces or their Jobs sub-namespace.
            moduleService.RegisterView<CopyComponentToVesselWizardView, CopyComponentToVesselWizardViewModel>("MarineMaintenance", "CopyComponentToVesselWizardView");
            moduleService.RegisterView<CopyJobToVesselWizardView, CopyJobToVesselWizardViewModel>("MarineMaintenance", "CopyJobToVesselWizardView");
            moduleService.RegisterView<CopySpareToVesselWizardView, CopySpareToVesselWizardViewModel>("MarineMaintenance", "CopySpareToVesselWizardView");
            // Registers the component-to-job mapping dialog and the unmapped components dialog. In
            // the second of these, the class, view model and name string all share the spelling
            // "Componets".
            moduleService.RegisterView<MapComponentToJobDialogView, MapComponentToJobDialogViewModel>("MarineMaintenance", "MapComponentToJobDialogView");
            moduleService.RegisterView<ViewUnmapComponetsDialogView, ViewUnmapComponetsDialogViewModel>("MarineMaintenance", "ViewUnmapComponetsDialogView");
            // Registers the hierarchy explorer and the component explorer start view. The
            // explorer's copy-to-library and copy-to-another-vessel dialogs and the component
            // explorer search view follow.
            moduleService.RegisterView<MaintainerHierarchyExplorerView, MaintainerHierarchyExplorerViewModel>("MarineMaintenance", "MaintainerHierarchyExplorerView");
            moduleService.RegisterView<ComponentExplorerStartView, ComponentExplorerStartViewModel>("MarineMaintenance", "ComponentExplorerStartView");
            moduleService.RegisterView<CopyToLibraryDialogView, CopyToLibraryDialogViewModel>("MarineMaintenance", "CopyToLibraryDialogView");
            moduleService.RegisterView<CopyToAnotherVesselDialogView, CopyToAnotherVesselDialogViewModel>("MarineMaintenance", "CopyToAnotherVesselDialogView");
            moduleService.RegisterView<ComponentExplorerSearchView, ComponentExplorerSearchViewModel>("MarineMaintenance", "ComponentExplorerSearchView");
            // Registers the push job updates wizard from the JobMaintainer.PushJobUpdatesToVessel
            // namespaces. The copy parent component view after it comes from the
            // ComponentMaintainer.CopyParentComponent namespaces.
            moduleService.RegisterView<PushJobUpdatesWizardView, PushJobUpdatesWizardViewModel>("MarineMaintenance", "PushJobUpdatesWizardView");
            moduleService.RegisterView<CopyParentComponentView, CopyParentComponentViewModel>("MarineMaintenance", "CopyParentComponentView");
            // Begins the inspection type maintainer entries: the start view, the add/edit view, a
            // mapped vessel type count view, a mapped questions dialog and two role mapping
            // dialogs.
            moduleService.RegisterView<InspectionTypeMaintainerStartView, InspectionTypeMaintainerStartViewModel>("MarineMaintenance", "InspectionTypeMaintainerStartView");
            moduleService.RegisterView<AddEditInspectionTypeView, AddEditInspectionTypeViewModel>("MarineMaintenance", "AddEditInspectionTypeView");
            moduleService.RegisterView<NavigateMappedVesselTypeCountView, NavigateMappedVesselTypeCountViewModel>("MarineMaintenance", "NavigateMappedVesselTypeCountView");
            moduleService.RegisterView<ViewMappedQuestionsDialogView, ViewMappedQuestionsDialogViewModel>("MarineMaintenance", "ViewMappedQuestionsDialogView");
            moduleService.RegisterView<InspectionTypeRoleRankMappingDialogView, InspectionTypeRoleRankMappingDialogViewModel>("MarineMaintenance", "InspectionTypeRoleRankMappingDialogView");
            moduleService.RegisterView<InspectionTypeMappedOfficeAndVesselRolesDialogView, InspectionTypeMappedOfficeAndVesselRolesDialogViewModel>("MarineMaintenance", "InspectionTypeMappedOfficeAndVesselRolesDialogView");
            // Begins the environment maintainer entries. The namespace and class spelling
            // "Enviornment" must be kept, because the using directives and type names depend on
            // it. The group covers additional-detail mapping, library, event-mapping and
            // user-defined list views.
            moduleService.RegisterView<EnviornmentMaintainerNavigationView,EnviornmentMaintainerNavigationViewModel>("MarineMaintenance", "EnviornmentMaintainerNavigationView");
            moduleService.RegisterView<MappedAdditionalDetailsDialogView,MappedAdditionalDetailsDialogViewModel>("MarineMaintenance", "MappedAdditionalDetailsDialogView");
            moduleService.RegisterView<AddEditMappedAdditionalDetailsPopUpView,AddEditMappedAdditionalDetailsPopUpViewModel>("MarineMaintenance", "AddEditMappedAdditionalDetailsPopUpView");
            moduleService.RegisterView<AddMappedAdditionalDetailsView, AddMappedAdditionalDetailsViewModel>("MarineMaintenance", "AddMappedAdditionalDetailsView");
            moduleService.RegisterView<MapAdditionalDetailsWithEventDialogView, MapAdditionalDetailsWithEventDialogViewModel>("MarineMaintenance", "MapAdditionalDetailsWithEventDialogView");
            moduleService.RegisterView<AdditionalDetailsLibraryDialogView, AdditionalDetailsLibraryDialogViewModel>("MarineMaintenance", "AdditionalDetailsLibraryDialogView");
            // The name string ends in "DialogViewModel", while the registered view is
            // AddEditAdditionalDetailsDialogView. The entry is therefore known by a string that
            // matches the view model's name, not the view's.
            moduleService.RegisterView<AddEditAdditionalDetailsDialogView, AddEditAdditionalDetailsDialogViewModel>("MarineMaintenance", "AddEditAdditionalDetailsDialogViewModel");
            moduleService.RegisterView<MapEventsWithAdditionalDetailDialogView, MapEventsWithAdditionalDetailDialogViewModel>("MarineMaintenance", "MapEventsWithAdditionalDetailDialogView");
            // The class begins MappedAddtionalDetails..., but the name string begins
            // "MapAddtionalDetails...". Both keep the spelling "Addtional", so only the Mapped/Map
            // difference separates the class name from the entry name.
            moduleService.RegisterView<MappedAddtionalDetailsWithAnswerTypeDetailsDialogView,MappedAddtionalDetailsWithAnswerTypeDetailsDialogViewModel>("MarineMaintenance", "MapAddtionalDetailsWithAnswerTypeDetailsDialogView");
            moduleService.RegisterView<MappedEventsWithAdditionalDetailsDialogView,MappedEventsWithAdditionalDetailsDialogViewModel>("MarineMaintenance", "MappedEventsWithAdditionalDetailsDialogView");
            moduleService.RegisterView<AddEditEnvmanAdditionalUserDefinedListView, AddEditEnvmanAdditionalUserDefinedListViewModel>("MarineMaintenance", "AddEditEnvmanAdditionalUserDefinedListView");
            // The document maintainer start view is registered with the view type alone. It is the
            // fifth and last single-type registration in the list.
            moduleService.RegisterView<MarineDocumentMaintainerStartView>("MarineMaintenance", "MarineDocumentMaintainerStartView");
            // Registers the crew meeting guidelines update view. It comes right before the
            // workflow entries.
            moduleService.RegisterView<UpdateCrewMeetingGuidelinesView, UpdateCrewMeetingGuidelinesViewModel>("MarineMaintenance", "UpdateCrewMeetingGuidelinesView");
            // Begins the workflow maintainer entries. The navigation view is followed by role
            // mapping, other accessibility and audit log dialogs from the MapUnmapRole,
            // OtherAccessibility and Logs sub-namespaces.
            moduleService.RegisterView<WorkflowMaintainerNavigationView, WorkflowMaintainerNavigationViewModel>("MarineMaintenance", "WorkflowMaintainerNavigationView");
            // The name string ends in "DialogViewModel", while the view type is
            // MapUnmapRoleDialogView. Anything that refers to this entry by name must use the
            // string as it is written here.
            moduleService.RegisterView<MapUnmapRoleDialogView, MapUnmapRoleDialogViewModel>("MarineMaintenance", "MapUnmapRoleDialogViewModel");
            moduleService.RegisterView<OtherAccessibilityDialogView, OtherAccessibilityDialogViewModel>("MarineMaintenance", "OtherAccessibilityDialogView");
            moduleService.RegisterView<WorkflowAuditLogDialogView, WorkflowAuditLogDialogViewModel>("MarineMaintenance", "WorkflowAuditLogDialogView");
            // Twelve add/edit workflow views follow, one per workflow kind, from JSA through
            // invoicing. Each is paired with its own view model from the AddEditWorkflow
            // namespaces. Office variants, such as the office MOC and office hazard occurrence
            // workflows, are separate classes with separate entries.
            moduleService.RegisterView<AddEditJSAWorkflowView, AddEditJSAWorkflowViewModel>("MarineMaintenance", "AddEditJSAWorkflowView");
            moduleService.RegisterView<AddEditHazOccWorkflowView, AddEditHazOccWorkflowViewModel>("MarineMaintenance", "AddEditHazOccWorkflowView");
            moduleService.RegisterView<AddEditSEEMPWorkflowView, AddEditSEEMPWorkflowViewModel>("MarineMaintenance", "AddEditSEEMPWorkflowView");
            moduleService.RegisterView<AddEditInspectionWorkflowView, AddEditInspectionWorkflowViewModel>("MarineMaintenance", "AddEditInspectionWorkflowView");
            moduleService.RegisterView<AddEditMOCWorkflowView, AddEditMOCWorkflowViewModel>("MarineMaintenance", "AddEditMOCWorkflowView");
            moduleService.RegisterView<AddEditOfficeMOCWorkflowView, AddEditOfficeMOCWorkflowViewModel>("MarineMaintenance", "AddEditOfficeMOCWorkflowView");
            moduleService.RegisterView<AddEditWeeklyMinutesWorkflowView, AddEditWeeklyMinutesWorkflowViewModel>("MarineMaintenance", "AddEditWeeklyMinutesWorkflowView");
            moduleService.RegisterView<AddEditEnvironmentalManagementWorkflowView, AddEditEnvironmentalManagementWorkflowViewModel>("MarineMaintenance", "AddEditEnvironmentalManagementWorkflowView");
            moduleService.RegisterView<AddEditVoyageReportingWorkflowView, AddEditVoyageReportingWorkflowViewModel>("MarineMaintenance", "AddEditVoyageReportingWorkflowView");
            moduleService.RegisterView<AddEditOfficeHazOccWorkflowView, AddEditOfficeHazOccWorkflowViewModel>("MarineMaintenance", "AddEditOfficeHazOccWorkflowView");
            moduleService.RegisterView<AddEditPurchasingWorkflowView, AddEditPurchasingWorkflowViewModel>("MarineMaintenance", "AddEditPurchasingWorkflowView");
            moduleService.RegisterView<AddEditInvoicingWorkflowView, AddEditInvoicingWorkflowViewModel>("MarineMaintenance", "AddEditInvoicingWorkflowView");
            // Begins the PPM builder database entries: the start view, a creation wizard, a vessel
            // mapping dialog and the PMS component merge dialog. The last of these belongs with
            // the PMS record merge dialogs registered earlier.
            moduleService.RegisterView<PPMBuilderDatabaseStartView, PPMBuilderDatabaseStartViewModel>("MarineMaintenance", "PPMBuilderDatabaseStartView");
            moduleService.RegisterView<CreatePPMBuilderDatabaseWizardView, CreatePPMBuilderDatabaseWizardViewModel>("MarineMaintenance", "CreatePPMBuilderDatabaseWizardView");
            moduleService.RegisterView<MapVesselDialogView, MapVesselDialogViewModel>("MarineMaintenance", "MapVesselDialogView");
            moduleService.RegisterView<MergePMSRecordsMergeComponentsDialogView, MergePMSRecordsMergeComponentsDialogViewModel>("MarineMaintenance", "MergePMSRecordsMergeComponentsDialogView");
            // Registers the spares explorer start view, its copy spares wizard and its unmap
            // components dialog. The wizard comes from the CopySpares sub-namespaces.
            moduleService.RegisterView<SparesExplorerStartView, SparesExplorerStartViewModel>("MarineMaintenance", "SparesExplorerStartView");
            moduleService.RegisterView<SpareExplorerCopySparesWizardView, SpareExplorerCopySparesWizardViewModel>("MarineMaintenance", "SpareExplorerCopySparesWizardView");
            moduleService.RegisterView<SpareExplorerUnmapComponentsDialogView, SpareExplorerUnmapComponentsDialogViewModel>("MarineMaintenance", "SpareExplorerUnmapComponentsDialogView");
            // Registers the primary charter navigation view and its add/edit dialog, both from the
            // PrimaryCharter namespaces.
            moduleService.RegisterView<PrimaryCharterNavigationView, PrimaryCharterNavigationViewModel>("MarineMaintenance", "PrimaryCharterNavigationView");
            moduleService.RegisterView<AddEditPrimaryCharterDialogView, AddEditPrimaryCharterDialogViewModel>("MarineMaintenance", "AddEditPrimaryCharterDialogView");
            // Begins the project maintainer entries: navigation, an add project dialog from the
            // AddProject sub-namespaces, and linked order/defect, completion and logs dialogs.
            moduleService.RegisterView<ProjectMaintainerNavigationView, ProjectMaintainerNavigationViewModel>("MarineMaintenance", "ProjectMaintainerNavigationView");
            moduleService.RegisterView<AddProjectDialogView, AddProjectDialogViewModel>("MarineMaintenance", "AddProjectDialogView");
            moduleService.RegisterView<LinkedOrderDefectDialogView, LinkedOrderDefectDialogViewModel>("MarineMaintenance", "LinkedOrderDefectDialogView");
            moduleService.RegisterView<CompleteProjectDialogView, CompleteProjectDialogViewModel>("MarineMaintenance", "CompleteProjectDialogView");
            moduleService.RegisterView<ProjectLogsDialogView, ProjectLogsDialogViewModel>("MarineMaintenance", "ProjectLogsDialogView");
            // Begins the CII maintainer entries: the start view, a correction setup dialog, a
            // rating range view and a rating recalculation dialog.
            moduleService.RegisterView<CIIMaintainerStartView, CIIMaintainerStartViewModel>("MarineMaintenance", "CIIMaintainerStartView");
            moduleService.RegisterView<AddEditCIICorrectionSetupDialogView, AddEditCIICorrectionSetupDialogViewModel>("MarineMaintenance", "AddEditCIICorrectionSetupDialogView");
            moduleService.RegisterView<CIIRatingRangeView, CIIRatingRangeViewModel>("MarineMaintenance", "CIIRatingRangeView");
            moduleService.RegisterView<RecalculateRatingDialogView, RecalculateRatingDialogViewModel>("MarineMaintenance", "RecalculateRatingDialogView");
            // Begins the management of change library entries. The add dialogs come from the
            // AddMOCLDailog namespaces, keeping that spelling, together with their Checklist,
            // MapRA and MOCLFCM sub-namespaces. The group covers tasks, permits, checklists,
            // confirmation, risk assessment mapping, FCM and additional hazards.
            moduleService.RegisterView<ManagementOfChangeLibraryStartView, ManagementOfChangeLibraryStartViewModel>("MarineMaintenance", "ManagementOfChangeLibraryStartView");
            moduleService.RegisterView<AddMOCLDialogView, AddMOCLDialogViewModel>("MarineMaintenance", "AddMOCLDialogView");
            moduleService.RegisterView<AddMOCLTaskDialogView, AddMOCLTaskDialogViewModel>("MarineMaintenance", "AddMOCLTaskDialogView");
            moduleService.RegisterView<MOCLTaskAddEditPermitView, MOCLTaskAddEditPermitViewModel>("MarineMaintenance", "MOCLTaskAddEditPermitView");
            moduleService.RegisterView<MOCLChecklistDialogView, MOCLChecklistDialogViewModel>("MarineMaintenance", "MOCLChecklistDialogView");
            moduleService.RegisterView<AddMOCLTaskConfirmationDialogView, AddMOCLTaskConfirmationDialogViewModel>("MarineMaintenance", "AddMOCLTaskConfirmationDialogView");
            moduleService.RegisterView<MOCLMapRADialogView, MOCLMapRADialogViewModel>("MarineMaintenance", "MOCLMapRADialogView");
            moduleService.RegisterView<AddMOCLFCMDialogView, AddMOCLFCMDialogViewModel>("MarineMaintenance", "AddMOCLFCMDialogView");
            // The name string is the short "AddEditMOCLHazard", not derived from the view class
            // name MOCLAddEditAdditionalHazardDialogView. Renaming the class leaves this name as
            // it is.
            moduleService.RegisterView<MOCLAddEditAdditionalHazardDialogView, MOCLAddEditAdditionalHazardDialogViewModel>("MarineMaintenance", "AddEditMOCLHazard");
            // Registers the task detail edit view for the management of change library. It is a
            // different class from the template task detail edit view registered with the MOC task
            // templates.
            moduleService.RegisterView<EditMOCTaskDetailsView, EditMOCTaskDetailsViewModel>("MarineMaintenance", "EditMOCTaskDetailsView");
            moduleService.RegisterView<AddMOCLSubTaskDetailDialogView, AddMOCLSubTaskDetailDialogViewModel>("MarineMaintenance", "AddMOCLSubTaskDetailDialogView");
            // Registers the project list start view, from the ProjectList namespaces, separate
            // from the project maintainer entries above.
            moduleService.RegisterView<ProjectListStartView, ProjectListStartViewModel>("MarineMaintenance", "ProjectListStartView");
            // Registers the oil brand maintainer start view, its add/edit details dialog and its
            // detail logs dialog.
            moduleService.RegisterView<OilBrandMaintainerStartView, OilBrandMaintainerStartViewModel>("MarineMaintenance", "OilBrandMaintainerStartView");
            moduleService.RegisterView<AddEditOilBrandDetailsDialogView, AddEditOilBrandDetailsDialogViewModel>("MarineMaintenance", "AddEditOilBrandDetailsDialogView");
            moduleService.RegisterView<OilBrandDetailLogsDialogView, OilBrandDetailLogsDialogViewModel>("MarineMaintenance", "OilBrandDetailLogsDialogView");
            // Registers the job safety analysis library start view and its creation wizard, both
            // from the JSALibrary namespaces.
            moduleService.RegisterView<JobSafetyAnalysisLibraryStartView, JobSafetyAnalysisLibraryStartViewModel>("MarineMaintenance", "JobSafetyAnalysisLibraryStartView");
            moduleService.RegisterView<CreateJsaLibraryWizardView, CreateJsaLibraryWizardViewModel>("MarineMaintenance", "CreateJsaLibraryWizardView");
            // Registers the spare bulk import view and its linked component summary dialog, both
            // from the SpareMaintainer.BulkImport namespaces.
            moduleService.RegisterView<SpareMaintainerBulkImportView, SpareMaintainerBulkImportViewModel>("MarineMaintenance", "SpareMaintainerBulkImportView");
            moduleService.RegisterView<BulkImportLinkedComponentSummaryDialogView, BulkImportLinkedComponentSummaryDialogViewModel>("MarineMaintenance", "BulkImportLinkedComponentSummaryDialogView");
            // Registers the e-permit template maintainer and its template and version add/edit
            // dialogs. These come from the TemplatePermit and VersionPermit sub-namespaces, apart
            // from the e-permit entries registered earlier.
            moduleService.RegisterView<EPermitTemplateMaintainerStartView, EPermitTemplateMaintainerStartViewModel>("MarineMaintenance", "EPermitTemplateMaintainerStartView");
            moduleService.RegisterView<AddEditPermitTemplateDialogView, AddEditPermitTemplateDialogViewModel>("MarineMaintenance", "AddEditPermitTemplateDialogView");
            moduleService.RegisterView<AddEditPermitVersionDialogView, AddEditPermitVersionDialogViewModel>("MarineMaintenance", "AddEditPermitVersionDialogView");
            // Registers the yard berth detail add/edit view and the port yard detail log. They
            // complete the port maintainer screens, which are spread across several points in this
            // list.
            moduleService.RegisterView<AddEditYardBerthDetailView, AddEditYardBerthDetailViewModel>("MarineMaintenance", "AddEditYardBerthDetailView");
            moduleService.RegisterView<PortMaintainerYardDetailLogView, PortMaintainerYardDetailLogViewModel>("MarineMaintenance", "PortMaintainerYardDetailLogView");
            // The alert maintainer navigation view is the final registration. Since the calls run
            // in sequence, this entry is made only if every call before it completed without
            // throwing.
            moduleService.RegisterView<AlertMaintainerNavigationView, AlertMaintainerNavigationViewModel>("MarineMaintenance", "AlertMaintainerNavigationView");
        }
    }
}
