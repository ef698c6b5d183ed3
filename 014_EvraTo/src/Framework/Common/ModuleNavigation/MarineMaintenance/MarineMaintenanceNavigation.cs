/*
 * Maps each screen request of the marine maintenance area to one call on the navigation service
 * inherited from BaseModuleNavigationService. Every call passes the same module constant and a
 * fixed view name string. Callers hand in a navigation context and a payload. Most methods forward
 * the payload unchanged; some pack loose arguments into a string-keyed dictionary, and the
 * receiving view has to read those keys with exactly the same spelling. Four service calls are
 * used: Navigate with no payload, NavigateDialog with a context and usually a payload,
 * NavigateExisting with a payload and sometimes a context, and NavigateNew once. The class keeps
 * no state of its own beyond the constant, so its methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance
{
    /// <summary>
    /// Each public method here is a thin adapter. It chooses a view name and a service call, and
    /// may reshape its arguments into a dictionary, then returns without waiting for or reading any
    /// result. The class therefore has nothing to validate and nothing to roll back.
    /// </summary>
    public class MarineMaintenanceNavigation : BaseModuleNavigationService, IMarineMaintenanceNavigation
    {
        /// <summary>
        /// Every navigation call in this class passes this value as its first argument, so all the
        /// view names below are requested under this one module. Changing the string moves every
        /// request to a different module at once.
        /// </summary>
        private const string ModuleName = "MarineMaintenance";

        /// <summary>
        /// The only dependency is the navigation service, which is handed to the base class. The
        /// methods below reach it through the inherited NavigationService property rather than
        /// through a field of their own.
        /// </summary>
        public MarineMaintenanceNavigation(INavigationService navigationService)
           : base(navigationService)
        {

        }

        /// <summary>
        /// This method takes no context or payload and uses the plain Navigate overload. The target
        /// view therefore gets nothing from the caller.
        /// </summary>
        public void NavigateCertificateMaintainer()
        {
            this.NavigationService.Navigate(ModuleName, "CertificateMaintainerView");
        }

        /// <summary>
        /// The three loose arguments are packed into one dictionary so that a single payload object
        /// can travel through NavigateDialog. isInViewMode defaults to false when the caller leaves
        /// it out, which means the dictionary always carries an explicit IsInViewMode entry.
        /// </summary>
        public void NavigateAddEditMasterCertificate(INavigationContext navigationContext, string parentId, string certificateId, bool isInViewMode = false)
        {
            // These key strings are the contract with the receiving view, which must look them up
            // with the same spelling. A null parentId or certificateId is still stored, as a null
            // value under its key. Listing the same key twice in this initializer would make
            // Dictionary.Add throw an ArgumentException when the method runs.
            var navigationParam = new Dictionary<string, object>()
            {
                { "ParentId", parentId },
                { "CertificateId", certificateId },
                { "IsInViewMode", isInViewMode }
            };
            this.NavigationService.NavigateDialog(ModuleName, "MasterAddEditView", navigationContext, navigationParam);
        }

        /// <summary>
        /// Like NavigateCertificateMaintainer, this uses the payload-free Navigate overload.
        /// </summary>
        public void NavigateGenericRiskAssessment()
        {
            NavigationService.Navigate(ModuleName, "GenericRiskAssessmentView");
        }
        /// <summary>
        /// The id string itself is the payload, not wrapped in a dictionary. The receiving view
        /// gets a bare string, or null if the caller passes null.
        /// </summary>
        public void NavigateAddEditGenericRiskAssessment(INavigationContext navigationContext, string riskAssessmentGenericId)
        {
            NavigationService.NavigateDialog(ModuleName, "AddEditGenericRiskAssessmentView", navigationContext, riskAssessmentGenericId);
        }
        /// <summary>
        /// The flag does not go into the payload. It only chooses which of two view names is
        /// requested, and selectedHazard is passed in both cases. For example, isOfficeTemplate
        /// true requests GenericRiskAssessmentAddEditOfficeHazardDialogView. The default false
        /// requests GenericRiskAssessmentAddEditHazardDialogView.
        /// </summary>
        public void NavigationGenericRiskManagerAddEditHazard(INavigationContext context, Contracts.Custom.Risk_Assessment.GenericHazardsDetail selectedHazard, bool isOfficeTemplate = false)
        {
            NavigationService.NavigateDialog(ModuleName, isOfficeTemplate ? "GenericRiskAssessmentAddEditOfficeHazardDialogView" :
                "GenericRiskAssessmentAddEditHazardDialogView", context, selectedHazard);
        }

        /// <summary>
        /// The nullable DateTime is boxed to object when it is passed. A value arrives as a boxed
        /// DateTime, and a null selectedYear arrives as a null reference, so the receiver must
        /// handle both.
        /// </summary>
        public void NavigatePerformanceParametrsAddEditView(INavigationContext navigationContext, DateTime? selectedYear)
        {
            NavigationService.NavigateDialog(ModuleName, "PerformanceParametrsAddEditView", navigationContext, selectedYear);
        }

        /// <summary>
        /// The start parameter object is forwarded unchanged as the dialog payload.
        /// </summary>
        public void NavigateAddEditCampaign(INavigationContext context, MarineMaintenanceStartParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "AddEditCampaignMaintainerNavigationView", context, parameter);
        }

        /// <summary>
        /// This mirrors NavigateAddEditCampaign, with the same payload type and call, but requests
        /// the drill view name instead.
        /// </summary>
        public void NavigateAddEditDrill(INavigationContext context, MarineMaintenanceStartParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "AddEditDrillMaintainerNavigationView", context, parameter);
        }

        /// <summary>
        /// The payload is typed as object, so the compiler accepts anything here. The receiving
        /// view decides what it can use.
        /// </summary>
        public void NavigateDrillHistory(INavigationContext context, object parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "DrillCampaignReportedHistoryView", context, parameter);
        }
        /// <summary>
        /// This uses NavigateExisting, which takes no navigation context, so only the library
        /// parameter travels with the request.
        /// </summary>
        public void NavigateAddEditSpare(PMSLibraryNavigationParameter parameter)
        {
            NavigationService.NavigateExisting(ModuleName, "AddEditSpareMaintainerView", parameter);
        }
        /// <summary>
        /// Here the navigation context itself is passed as the NavigateExisting payload. No
        /// separate parameter object is sent.
        /// </summary>
        public void NavigateJobsMaintainer(INavigationContext navigationContext)
        {
            NavigationService.NavigateExisting(ModuleName, "JobsMaintainerStartView", navigationContext);
        }
        /// <summary>
        /// The six arguments are packed into a dictionary passed to NavigateExisting. Some keys
        /// differ from the argument names: createCopy is stored under CopyJobKey and systemAreaId
        /// under SystemAreaKey. The receiving view must read those names, not the argument names.
        /// </summary>
        public void NavigateAddEditJobsMaintainer(string jobId, string systemAreaId, string parentId, bool createCopy, bool isInViewMode, INavigationContext navigationContext)
        {
            // Both booleans are boxed into the object-valued dictionary. The reader has to unbox
            // them as bool, and a cast to any other type would fail at run time.
            var navigationParam = new Dictionary<string, object>()
            {
                { "JobId", jobId },
                { "ParentId", parentId },
                { "CopyJobKey", createCopy },
                { "SystemAreaKey", systemAreaId },
                { "IsInViewMode", isInViewMode }

            };
            this.NavigationService.NavigateExisting(ModuleName, "AddEditJobsMaintainerNavigationView", navigationParam);
        }

        /// <summary>
        /// The system area id is stored under CategoryId, not under a SystemArea key, and jobName
        /// goes under JobNameKey. The receiving tree dialog reads the values by those names.
        /// </summary>
        public void NavigateSystemAreaTreeDialog(INavigationContext navigationContext, string parentId, string systemAreaId, bool isJobDetails, string jobName, string jobId, bool isAddNewJob)
        {
            // The explicit object casts only make the boxing visible. The dictionary's value type
            // is already object, so the stored values would be the same without them.
            var navigationParam = new Dictionary<string, object>()
            {
                { "ParentId", (object)parentId },
                { "CategoryId", (object)systemAreaId },
                { "IsJobDetailsKey", (object)isJobDetails },
                { "JobNameKey", (object)jobName },
                { "JobId", (object)jobId },
                { "IsAdd", (object)isAddNewJob }
            };
            this.NavigationService.NavigateDialog(ModuleName, "JobsMaintainerSystemAreaTreeDialogView", navigationContext, navigationParam);
        }

        /// <summary>
        /// All nine flags and both id arguments go into one dictionary. isJobDetails is the only
        /// optional argument and defaults to true, unlike the defaulted flags of other methods in
        /// this class, which default to false.
        /// </summary>
        public void NavigateMapComponentDialog(INavigationContext navigationContext, string parentId, List<string> componentIds, bool isCalendar, bool isRunningHours, bool isRevolution, bool isEvents, bool isStandingWO, bool isFromSpareMaintainerBulkImport, bool isJobDetails = true)
        {
            // The dictionary holds the same list instance the caller passed, not a copy. Changes
            // the caller later makes to componentIds can be seen through ComponentIdListKey.
            var navigationParam = new Dictionary<string, object>()
            {
                { "ParentId", (object)parentId },
                { "ComponentIdListKey", (object)componentIds },
                { "IsCalendarKey", (object)isCalendar },
                { "IsRunningHoursKey", (object)isRunningHours },
                { "IsRevolutionsKey", (object)isRevolution },
                { "IsEventsKey", (object)isEvents },
                { "IsStandingWO", (object)isStandingWO },
                { "IsJobDetailsKey", (object)isJobDetails },
                { "IsFromSpareMaintainerBulkImport", (object)isFromSpareMaintainerBulkImport },
                { "ComponentId", (object)componentIds.FirstOrDefault() }
            };
            // The requested name ends in ViewModel instead of View, and it is passed exactly as
            // written.
            this.NavigationService.NavigateDialog(ModuleName, "JobsMaintainerMapComponentDialogViewModel", navigationContext, navigationParam);
        }

        /// <summary>
        /// The caller builds the dictionary, so the key names are not controlled by this class.
        /// They are forwarded to NavigateExisting unchanged.
        /// </summary>
        public void NavigateViewEformTemplate(Dictionary<string, object> parameters)
        {
            NavigationService.NavigateExisting(ModuleName, "ViewEformTemplateView", parameters);
        }
        /// <summary>
        /// This is the dialog counterpart of NavigateViewEformTemplate. The caller's dictionary is
        /// forwarded together with the context.
        /// </summary>
        public void NavigateEformTemplateAddEditView(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "EformTemplateAddEditView", context, parameters);
        }
        /// <summary>
        /// The argument order here is the template id followed by the context. That is the reverse
        /// of the context-then-payload order used by the NavigateDialog calls. The order matches
        /// this NavigateExisting overload, which takes the payload before the context.
        /// </summary>
        public void NavigateHtmlViewEformTemplate(INavigationContext navigationContext, string templateId)
        {
            NavigationService.NavigateExisting(ModuleName, "HtmlViewEformTemplate", templateId, navigationContext);
        }
        /// <summary>
        /// Three ids are packed under FormId, ParentId and TemplateId. Any of them may be null and
        /// is stored as a null value rather than left out.
        /// </summary>
        public void NavigateAddEditForm(INavigationContext navigationContext, string parentId, string formId, string templateId)
        {
            var navigationParam = new Dictionary<string, object>()
            {
                { "FormId", formId },
                { "ParentId", parentId },
                { "TemplateId", templateId },

            };
            this.NavigationService.NavigateDialog(ModuleName, "AddEditFormNavigationView", navigationContext, navigationParam);
        }
        /// <summary>
        /// The activity type is boxed as the payload, so the receiver reads it back as a
        /// PosActivityType value.
        /// </summary>
        public void NavigateToFindPortView(INavigationContext navigationContext, PosActivityType itemType)
        {
            NavigationService.NavigateDialog(ModuleName, "FindPortView", navigationContext, itemType);
        }
        /// <summary>
        /// The maintenance parameter is forwarded as is. Whatever it contains tells the target what
        /// to add or edit.
        /// </summary>
        public void NavigateToAddEditPortView(INavigationContext navigationContext, MarineMaintenanceParameter param)
        {
            NavigationService.NavigateDialog(ModuleName, "AddEditPortView", navigationContext, param);
        }

        /// <summary>
        /// A port details object is the payload. The history dialog gets the object itself, not
        /// just an id.
        /// </summary>
        public void NavigateToPortMaintainerHistoryDialogView(INavigationContext navigationContext, Contracts.Custom.Maintainer.PortDetails port)
        {
            NavigationService.NavigateDialog(ModuleName, "PortMaintainerHistoryDialogView", navigationContext, port);
        }

        /// <summary>
        /// The transfer dialog receives its own parameter type, which is passed through unchanged.
        /// </summary>
        public void NavigateToPortMaintainerTransferLocationDialogView(INavigationContext navigationContext, PortMaintainerNavigationParameter param)
        {
            NavigationService.NavigateDialog(ModuleName, "PortMaintainerTransferLocationDialogView", navigationContext, param);
        }

        /// <summary>
        /// This NavigateDialog call carries only the context, so the find dialog receives no
        /// payload from here.
        /// </summary>
        public void NavigateToFindDesignerNavigationView(INavigationContext context)
        {
            NavigationService.NavigateDialog(ModuleName, "FindDesignerNavigationView", context);
        }

        /// <summary>
        /// edtId is stored under DesignerId. isFromMaker defaults to false but is always written
        /// into the dictionary, so the receiver can rely on the key being there.
        /// </summary>
        public void NavigateToAddEditDesignerNavigationView(INavigationContext context, string edtId, bool isFromMaker = false)
        {
            var navigationParam = new Dictionary<string, object>
            {
                { "DesignerId", edtId },
                { "IsFromMaker", isFromMaker }
            };

            NavigationService.NavigateDialog(ModuleName, "AddEditDesignerNavigationView", context, navigationParam);
        }

        /// <summary>
        /// A bare id string is sent to the logs dialog, not a dictionary.
        /// </summary>
        public void NavigateToDesignerLogsNavigationView(INavigationContext context, string edtId)
        {
            NavigationService.NavigateDialog(ModuleName, "DesignerLogsNavigationView", context, edtId);
        }

        /// <summary>
        /// The same context object fills both the context argument and the payload argument. The
        /// find dialog therefore receives the context as its parameter as well.
        /// </summary>
        public void NavigateToFindModelView(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog(ModuleName, "FindModelView", navigationContext, navigationContext);
        }

        /// <summary>
        /// pttId is stored under ModelId, next to IsFromMaker, which defaults to false, and
        /// ModelName. The receiving dialog reads all three by these keys.
        /// </summary>
        public void NavigateToAddEditModelNavigationView(INavigationContext context, string pttId, string modelName, bool isFromMaker = false)
        {
            var navigationParam = new Dictionary<string, object>
            {
                { "ModelId", pttId },
                { "IsFromMaker", isFromMaker },
                { "ModelName", modelName }
            };

            NavigationService.NavigateDialog(ModuleName, "AddEditModelNavigationView", context, navigationParam);
        }

        /// <summary>
        /// The alert editor takes a dictionary built by the caller, so its keys are set outside
        /// this class.
        /// </summary>
        public void NavigateToAddEditAlert(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "AddEditAlertView", context, parameters);
        }

        /// <summary>
        /// The caller-built dictionary is passed through for the port-to-company mapping view.
        /// </summary>
        public void NavigateToMapPortCompany(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "MapPortCompanyView", context, parameters);
        }

        /// <summary>
        /// The caller's dictionary is forwarded. The name requested is
        /// AddNewGenericSpareDialogView, which differs from the method name.
        /// </summary>
        public void NavigateAddNewSpareDialog(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "AddNewGenericSpareDialogView", context, parameters);
        }

        /// <summary>
        /// This is the mapping counterpart of NavigateAddNewSpareDialog. It takes the same kind of
        /// dictionary and requests MapGenericSpareDialogView.
        /// </summary>
        public void NavigateMapSpareDialog(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "MapGenericSpareDialogView", context, parameters);
        }

        /// <summary>
        /// The only payload is the boxed isActive flag, so the report dialog gets true or false and
        /// nothing else.
        /// </summary>
        public void NavigateGenericRAListReportDialogView(INavigationContext context, bool isActive)
        {
            NavigationService.NavigateDialog(ModuleName, "GenericRAListReportDialogView", context, isActive);
        }

        /// <summary>
        /// The payload is untyped object and is forwarded unchanged to the vessel mapping wizard.
        /// </summary>
        public void NavigateEformMapVesselWizardView(INavigationContext context, object parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "MapVesselWizardView", context, parameters);
        }

        /// <summary>
        /// The payload is forwarded to the mapped vessel list in the same untyped way as the wizard
        /// above.
        /// </summary>
        public void NavigateEformMappedVesselListNavigationView(INavigationContext context, object parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "MappedVesselListNavigationView", context, parameters);
        }

        /// <summary>
        /// The merge methods below all pass a MarineMaintenanceParameter through unchanged. Only
        /// the requested view name differs between them.
        /// </summary>
        public void NavigateMergeDataMergeDialogView(INavigationContext context, MarineMaintenanceParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "MergeDataMergeDialogView", context, parameter);
        }

        /// <summary>
        /// The merge method for the job sub-dialog, following the same pass-through pattern with
        /// its own view name.
        /// </summary>
        public void NavigateToMergeDataMergeJobSubDialog(INavigationContext navigationContext, MarineMaintenanceParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "MergeDataJobsMergeSubDialogView", navigationContext, parameter);
        }

        /// <summary>
        /// The spare merge dialog gets the caller's parameter object unchanged.
        /// </summary>
        public void NavigateToMergeSparesDialog(INavigationContext navigationContext, MarineMaintenanceParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "MergeSparesDialogView", navigationContext, parameter);
        }

        /// <summary>
        /// The import database dialog is requested through NavigateDialog with the parameter
        /// forwarded.
        /// </summary>
        public void NavigateToPPMImportDatabaseDialog(INavigationContext navigationContext, MarineMaintenanceParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "PPMImportDatabaseDialogView", navigationContext, parameter);
        }

        /// <summary>
        /// Unlike the merge dialogs around it, this uses NavigateExisting without a context, so
        /// only the parameter travels with the request.
        /// </summary>
        public void NavigateToPPMMergeDataNavigationView(MarineMaintenanceParameter parameter)
        {
            NavigationService.NavigateExisting(ModuleName, "PPMMergeDataNavigationView", parameter);
        }

        /// <summary>
        /// This opens the first of three PMS record merge views, each receiving the same parameter
        /// type.
        /// </summary>
        public void NavigateToMergePMSRecordsDialogView(INavigationContext context, MarineMaintenanceParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "MergePMSRecordsDialogView", context, parameter);
        }

        /// <summary>
        /// The jobs step of the PMS record merge, forwarded in the same way.
        /// </summary>
        public void NavigateToMergePMSRecordsMergeJobDialogView(INavigationContext context, MarineMaintenanceParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "MergePMSRecordsMergeJobsDialogView", context, parameter);
        }

        /// <summary>
        /// The components step of the PMS record merge. The parameter is passed unchanged as in the
        /// two methods above.
        /// </summary>
        public void NavigateToMergePMSRecordsMergeComponentsDialogView(INavigationContext context, MarineMaintenanceParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "MergePMSRecordsMergeComponentsDialogView", context, parameter);
        }

        /// <summary>
        /// The checklist question editor receives the maintenance parameter unchanged.
        /// </summary>
        public void NavigateToAddEditChecklistQuestionDialogView(INavigationContext context, MarineMaintenanceParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "AddEditChecklistQuestionDialogView", context, parameter);
        }

        /// <summary>
        /// The authority alert mapping dialog receives the maintenance parameter as its payload.
        /// </summary>
        public void NavigateToMapAuthorityAlertDialogView(INavigationContext navigationContext, MarineMaintenanceParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "MapAuthorityAlertDialogView", navigationContext, parameter);
        }

        /// <summary>
        /// This uses the PMS library parameter type rather than MarineMaintenanceParameter, and it
        /// is forwarded as the dialog payload.
        /// </summary>
        public void NavigateToCopyParentComponent(INavigationContext navigationContext, PMSLibraryNavigationParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "CopyParentComponentView", navigationContext, parameter);
        }

        /// <summary>
        /// This goes through NavigateExisting with only the parameter. The context argument does
        /// not appear in the call.
        /// </summary>
        public void NavigateToAddEditInspectionTemplateView(INavigationContext context, object parameter)
        {
            NavigationService.NavigateExisting(ModuleName, "InspectionAddEditTemplateView", parameter);
        }

        /// <summary>
        /// The sub-section dialog receives an untyped payload, passed through as is.
        /// </summary>
        public void NavigateToAddSubSectionView(INavigationContext context, object parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "AddSubSectionView", context, parameter);
        }

        /// <summary>
        /// The untyped payload is forwarded to the multi-select hierarchy dialog.
        /// </summary>
        public void NavigateMultiSelectHierarchyView(INavigationContext context, object parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "MultiSelectHierarchyView", context, parameter);
        }

        /// <summary>
        /// The section dialog, with the same untyped pass-through as AddSubSectionView.
        /// </summary>
        public void NavigateToAddSectionView(INavigationContext context, object parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "AddSectionView", context, parameter);
        }

        /// <summary>
        /// A bare parentId string is the payload of the find maker dialog.
        /// </summary>
        public void NavigateToFindMakerNavigationView(INavigationContext context, string parentId)
        {
            NavigationService.NavigateDialog(ModuleName, "FindMakerNavigationView", context, parentId);
        }

        /// <summary>
        /// The methods from here to MakerModelUsage each forward one untyped object, often a maker
        /// id, to a different maker-related dialog. No dictionary is built.
        /// </summary>
        public void NavigateToAddEditMakerNavigationView(INavigationContext context, object makerId)
        {
            NavigationService.NavigateDialog(ModuleName, "AddEditMakerNavigationView", context, makerId);
        }

        /// <summary>
        /// The maker argument is forwarded unchanged to the mapped supplier dialog.
        /// </summary>
        public void NavigateToMappedSupplierNavigationView(INavigationContext context, object makerId)
        {
            NavigationService.NavigateDialog(ModuleName, "MappedSupplierNavigationView", context, makerId);
        }

        /// <summary>
        /// The usage list dialog receives the maker argument as its payload.
        /// </summary>
        public void NavigateToUsageListNavigationView(INavigationContext context, object makerId)
        {
            NavigationService.NavigateDialog(ModuleName, "UsageListNavigationView", context, makerId);
        }

        /// <summary>
        /// The mapped model dialog receives the maker argument as its payload.
        /// </summary>
        public void NavigateToMappedModelNavigationView(INavigationContext context, object makerId)
        {
            NavigationService.NavigateDialog(ModuleName, "MappedModelNavigationView", context, makerId);
        }

        /// <summary>
        /// The mapped designer dialog receives the maker argument as its payload.
        /// </summary>
        public void NavigateToMappedDesignerNavigationView(INavigationContext context, object makerId)
        {
            NavigationService.NavigateDialog(ModuleName, "MappedDesignerNavigationView", context, makerId);
        }

        /// <summary>
        /// The payload here is a supplier detail object rather than a maker id, and it is forwarded
        /// unchanged.
        /// </summary>
        public void NavigateToMappedSupplierMakerNavigationView(INavigationContext context, object supplierDetail)
        {
            NavigationService.NavigateDialog(ModuleName, "MappedSupplierMakerNavigationView", context, supplierDetail);
        }

        /// <summary>
        /// The payload is a model detail object, passed to the usage dialog as given.
        /// </summary>
        public void NavigateToMakerModelUsageDialog(INavigationContext context, object modelDetail)
        {
            NavigationService.NavigateDialog(ModuleName, "MakerModelUsageDialogView", context, modelDetail);
        }

        /// <summary>
        /// The untyped param is forwarded to MapResponsibleOfficeView, whose name does not end in
        /// NavigationView as the method name does.
        /// </summary>
        public void NavigateToMapResponsibleOfficeNavigationView(INavigationContext context, object param)
        {
            this.NavigationService.NavigateDialog(ModuleName, "MapResponsibleOfficeView", context, param);
        }

        /// <summary>
        /// The caller-built dictionary goes to the link model dialog.
        /// </summary>
        public void NavigateToLinkModelDialog(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "LinkModelDialogView", context, parameters);
        }

        /// <summary>
        /// The requested name is LinkDesignDialogView, without "er", and it is passed exactly as
        /// written.
        /// </summary>
        public void NavigateToLinkDesignerDialog(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "LinkDesignDialogView", context, parameters);
        }

        /// <summary>
        /// A start parameter is sent through NavigateExisting, so no navigation context goes with
        /// it.
        /// </summary>
        public void NavigateVesselTracker(MarineMaintenanceStartParameter parameter)
        {
            this.NavigationService.NavigateExisting(ModuleName, "DrillCampaignVesselTrackerListView", parameter);
        }

        /// <summary>
        /// The caller's dictionary is forwarded to the country alert editor.
        /// </summary>
        public void NavigateToAddEditCountryAlert(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "AddEditCountryAlertView", context, parameters);
        }

        /// <summary>
        /// The method name has the spelling Countinent, but the requested view name is
        /// ContinentDetailsDialogView. Only the context is passed.
        /// </summary>
        public void NavigateCountinentDetailsPopupView(INavigationContext context)
        {
            NavigationService.NavigateDialog(ModuleName, "ContinentDetailsDialogView", context);
        }

        /// <summary>
        /// This is the region counterpart of the continent popup, also carrying only the context.
        /// </summary>
        public void NavigateRegionDetailsPopupView(INavigationContext context)
        {
            NavigationService.NavigateDialog(ModuleName, "RegionDetailsDialogView", context);
        }

        /// <summary>
        /// Both ids go into the dictionary even when they are null, so the receiving view can tell
        /// from the values alone whether a continent, a region or both were given.
        /// </summary>
        public void NavigateContinentRegionMappedPort(INavigationContext context, string ContinentId, string RegionId)
        {
            var navigationParam = new Dictionary<string, object>()
            {
                { "ContinentId", ContinentId },
                { "RegionId", RegionId },
            };
            NavigationService.NavigateDialog(ModuleName, "ContinentRegionMappedPortView", context, navigationParam);
        }

        /// <summary>
        /// The single selected id is still wrapped in a one-entry dictionary under ContinentId,
        /// rather than passed as a bare string.
        /// </summary>
        public void CountryNavigateAddEditContinent(INavigationContext parentContext, string selectedCountinentId)
        {
            var navigationParam = new Dictionary<string, object>()
            {
                { "ContinentId", selectedCountinentId }
            };
            this.NavigationService.NavigateDialog(ModuleName, "AddEditContinentView", parentContext, navigationParam);
        }

        /// <summary>
        /// The region id goes under RegionId and parentId under ParentId. The continent editor
        /// above shares the ContinentId key name with NavigateContinentRegionMappedPort.
        /// </summary>
        public void CountryNavigateAddEditRegions(INavigationContext parentContext, string selectedRegionsId, string parentId)
        {
            var navigationParam = new Dictionary<string, object>()
            {
                { "RegionId", selectedRegionsId },
                { "ParentId", parentId }
            };
            this.NavigationService.NavigateDialog(ModuleName, "AddEditRegionsView", parentContext, navigationParam);
        }

        /// <summary>
        /// The view flag is stored under IsViewMode. Other editors in this class use IsInViewMode,
        /// so each receiving view must read the key written for it here.
        /// </summary>
        public void NavigateToAddEditCountryView(INavigationContext navigationContext, string countryId, bool isForViewpurpose, string parentId)
        {
            var navigationParam = new Dictionary<string, object>()
            {
                { "CountryId", countryId },
                { "IsViewMode", isForViewpurpose },
                { "ParentId", parentId },
            };
            NavigationService.NavigateDialog(ModuleName, "AddEditCountryView", navigationContext, navigationParam);
        }

        /// <summary>
        /// The selected alert object is forwarded as the payload of the details dialog.
        /// </summary>
        public void NavigateViewPortAlertDetailsDialogView(INavigationContext navigationContext, object selectedPortAlert)
        {
            NavigationService.NavigateDialog(ModuleName, "ViewPortAlertDetailsDialogView", navigationContext, selectedPortAlert);
        }
        /// <summary>
        /// The MOC task template dialogs from here to the confirmation dialog all take a
        /// caller-built dictionary and forward it unchanged.
        /// </summary>
        public void NavigateToAddEditMOCTaskTemplateDialogView(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "AddEditMOCTaskTemplateDialogView", context, parameters);
        }

        /// <summary>
        /// The add-task dialog for MOC templates requests AddMOCTemplateTaskDialogView.
        /// </summary>
        public void NavigateAddTaskDialogView(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "AddMOCTemplateTaskDialogView", context, parameters);
        }

        /// <summary>
        /// The sub-task detail dialog for MOC templates takes the same dictionary pass-through.
        /// </summary>
        public void NavigateAddSubTaskDialogView(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "AddMOCTemplateSubTaskDetailDialogView", context, parameters);
        }

        /// <summary>
        /// The edit-task view for MOC templates requests EditMOCTemplateTaskDetailsView, which is a
        /// different name from the library edit view further down.
        /// </summary>
        public void NavigateEditTaskDialogView(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "EditMOCTemplateTaskDetailsView", context, parameters);
        }

        /// <summary>
        /// The checklist dialog for MOC template tasks receives the caller's dictionary.
        /// </summary>
        public void NavigateChecklistDialogView(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "MOCTemplateTaskChecklistDialogView", context, parameters);
        }

        /// <summary>
        /// The permit editor for template task breakdowns receives the caller's dictionary.
        /// </summary>
        public void NavigateAddEditTaskPermitView(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "MOCTemplateTaskBreakDownAddEditPermitView", navigationContext, parameters);
        }

        /// <summary>
        /// The confirmation dialog that closes the MOC template task group above.
        /// </summary>
        public void NavigateAddTaskConfirmationDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "AddMOCTemplateTaskConfirmationDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// The component editor goes through NavigateExisting with only the library parameter.
        /// </summary>
        public void NavigateAddEditComponent(PMSLibraryNavigationParameter parameter)
        {
            NavigationService.NavigateExisting(ModuleName, "AddEditComponentMaintainerNavigationView", parameter);
        }

        /// <summary>
        /// The generic job mapping dialog receives the library parameter unchanged.
        /// </summary>
        public void NavigateMapGenericJobView(INavigationContext navigationContext, PMSLibraryNavigationParameter parameter)
        {
            this.NavigationService.NavigateDialog(ModuleName, "MapGenericJobView", navigationContext, parameter);
        }

        /// <summary>
        /// The method name says Forms, but the requested view is ReassignReportFormView, in the
        /// singular.
        /// </summary>
        public void NavigateToReassignReportFormsView(INavigationContext navigationContext, PMSLibraryNavigationParameter parameter)
        {
            this.NavigationService.NavigateDialog(ModuleName, "ReassignReportFormView", navigationContext, parameter);
        }

        /// <summary>
        /// The report form library mapping dialog receives the library parameter unchanged.
        /// </summary>
        public void NavigateToMapReportFormLibraryView(INavigationContext navigationContext, PMSLibraryNavigationParameter parameter)
        {
            this.NavigationService.NavigateDialog(ModuleName, "MapReportFormLibraryView", navigationContext, parameter);
        }

        /// <summary>
        /// This uses NavigateExisting with the parameter alone, so the navigationContext argument
        /// does not appear in the call.
        /// </summary>
        public void NavigateComponentCopyToVesselView(INavigationContext navigationContext, PMSLibraryNavigationParameter parameter)
        {
            NavigationService.NavigateExisting(ModuleName, "CopyComponentToVesselWizardView", parameter);
        }

        /// <summary>
        /// This follows the same pattern as the component copy wizard above, but requests the job
        /// copy wizard.
        /// </summary>
        public void NavigateJobCopyToVesselView(INavigationContext navigationContext, PMSLibraryNavigationParameter parameter)
        {
            NavigationService.NavigateExisting(ModuleName, "CopyJobToVesselWizardView", parameter);
        }

        /// <summary>
        /// The spare copy wizard has no context argument at all and sends only the parameter.
        /// </summary>
        public void NavigateSpareCopyToVesselView(PMSLibraryNavigationParameter parameter)
        {
            NavigationService.NavigateExisting(ModuleName, "CopySpareToVesselWizardView", parameter);
        }

        /// <summary>
        /// The component-to-job mapping dialog receives the library parameter unchanged.
        /// </summary>
        public void NavigateMapComponentToJobDialog(INavigationContext navigationContext, PMSLibraryNavigationParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "MapComponentToJobDialogView", navigationContext, parameter);
        }

        /// <summary>
        /// The selected vessel object and the boxed flag are packed under SelectedVessel and
        /// IsUnmapDialog. The spare explorer variant further down builds the same two keys.
        /// </summary>
        public void NavigateUnmapComponentFromVesselDialog(INavigationContext context, object selectedVessel, bool isUnmapDialog)
        {
            var navigationParam = new Dictionary<string, object>
            {
                { "SelectedVessel", selectedVessel },
                { "IsUnmapDialog", isUnmapDialog }
            };
            // The requested name is spelled ViewUnmapComponetsDialogView and is passed exactly as
            // written.
            NavigationService.NavigateDialog(ModuleName, "ViewUnmapComponetsDialogView", context, navigationParam);
        }

        /// <summary>
        /// The report form viewer receives an untyped payload.
        /// </summary>
        public void NavigateToViewReportForm(INavigationContext navigationContext, object parameter)
        {
            this.NavigationService.NavigateDialog(ModuleName, "ViewReportFormView", navigationContext, parameter);
        }

        /// <summary>
        /// The report form system tree receives an untyped payload in the same way.
        /// </summary>
        public void NavigateToReportFormSystemTreeView(INavigationContext navigationContext, object parameter)
        {
            this.NavigationService.NavigateDialog(ModuleName, "ReportFormSystemTreeView", navigationContext, parameter);
        }

        /// <summary>
        /// The generic copy description dialog receives the caller's dictionary.
        /// </summary>
        public void NavigateGenericCopyDescriptionDialog(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            this.NavigationService.NavigateDialog(ModuleName, "GenericCopyDescriptionDialogView", navigationContext, parameter);
        }

        /// <summary>
        /// The generic spare search dialog receives the caller's dictionary.
        /// </summary>
        public void NavigateFindGenericSparesDialog(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            this.NavigationService.NavigateDialog(ModuleName, "FindGenericSparesDialogView", navigationContext, parameter);
        }

        /// <summary>
        /// The method name has the spelling Heirarchy, while the requested view name is
        /// MaintainerHierarchyExplorerView.
        /// </summary>
        public void NavigateMaintainerHeirarchyExplorerDialog(INavigationContext navigationContext, PMSLibraryNavigationParameter parameters)
        {
            this.NavigationService.NavigateDialog(ModuleName, "MaintainerHierarchyExplorerView", navigationContext, parameters);
        }

        /// <summary>
        /// The copy-to-library dialog receives the library parameter unchanged.
        /// </summary>
        public void NavigateCopyToLibraryDIalog(INavigationContext navigationContext, PMSLibraryNavigationParameter parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "CopyToLibraryDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// The copy-to-another-vessel dialog receives the library parameter unchanged.
        /// </summary>
        public void NavigateCopyToAnotherVesselDialog(INavigationContext navigationContext, PMSLibraryNavigationParameter parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "CopyToAnotherVesselDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// Although the method name ends in Dialog, this uses NavigateExisting with the parameter
        /// only.
        /// </summary>
        public void NavigateToSpareMaintainerBulkImportDialog(INavigationContext navigationContext, PMSLibraryNavigationParameter parameters)
        {
            NavigationService.NavigateExisting(ModuleName, "SpareMaintainerBulkImportView", parameters);
        }

        /// <summary>
        /// The linked component summary of the bulk import is opened with NavigateDialog.
        /// </summary>
        public void NavigateToBulkImportLinkedComponentSummaryDialogView(INavigationContext navigationContext, PMSLibraryNavigationParameter parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "BulkImportLinkedComponentSummaryDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// The component explorer search dialog receives the library parameter unchanged.
        /// </summary>
        public void NavigateToComponentExplorerSearchView(INavigationContext navigationContext, PMSLibraryNavigationParameter parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "ComponentExplorerSearchView", navigationContext, parameters);
        }

        /// <summary>
        /// The push job updates wizard is requested as a dialog with the maintenance parameter.
        /// </summary>
        public void NavigatePushJobUpdatesWizardView(INavigationContext context, MarineMaintenanceParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "PushJobUpdatesWizardView", context, parameter);
        }

        /// <summary>
        /// The inspection type editor receives the maintenance parameter unchanged.
        /// </summary>
        public void NavigateAddEditInspectionType(INavigationContext context, MarineMaintenanceParameter parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "AddEditInspectionTypeView", context, parameters);
        }
        /// <summary>
        /// The requested view name is NavigateMappedVesselTypeCountView, which differs from the
        /// method name, and it is passed exactly as written.
        /// </summary>
        public void NavigateInspectionMappedVesselTypeView(INavigationContext context, MarineMaintenanceParameter parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "NavigateMappedVesselTypeCountView", context, parameters);
        }
        /// <summary>
        /// The mapped questions dialog receives the maintenance parameter unchanged.
        /// </summary>
        public void NavigateViewMappedQuestionsDialogView(INavigationContext context, MarineMaintenanceParameter parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "ViewMappedQuestionsDialogView", context, parameters);
        }

        /// <summary>
        /// The additional details dialogs from here to the answer type mapping each forward one
        /// untyped payload. Only the view name changes between them.
        /// </summary>
        public void NavigateToMappedAdditionalDetailsDialog(INavigationContext context, object parameter)
        {
            this.NavigationService.NavigateDialog(ModuleName, "MappedAdditionalDetailsDialogView", context, parameter);
        }

        /// <summary>
        /// The editor requested here is AddEditMappedAdditionalDetailsPopUpView.
        /// </summary>
        public void NavigateToAddEditMappedAdditionalDetailsView(INavigationContext context, object parameter)
        {
            this.NavigationService.NavigateDialog(ModuleName, "AddEditMappedAdditionalDetailsPopUpView", context, parameter);
        }

        /// <summary>
        /// The add-only dialog is requested under AddMappedAdditionalDetailsView.
        /// </summary>
        public void NavigateToAddMappedAdditionalDetailsDialog(INavigationContext context, object parameter)
        {
            this.NavigationService.NavigateDialog(ModuleName, "AddMappedAdditionalDetailsView", context, parameter);
        }

        /// <summary>
        /// The dialog that maps additional details to an event.
        /// </summary>
        public void NavigateToMapAdditionalDetailsWithEventDialog(INavigationContext context, object parameter)
        {
            this.NavigationService.NavigateDialog(ModuleName, "MapAdditionalDetailsWithEventDialogView", context, parameter);
        }

        /// <summary>
        /// The library dialog carries only the context, with no payload.
        /// </summary>
        public void NavigateToAdditionalDetailsLibraryDialog(INavigationContext context)
        {
            this.NavigationService.NavigateDialog(ModuleName, "AdditionalDetailsLibraryDialogView", context);
        }

        /// <summary>
        /// The requested name ends in DialogViewModel and is passed exactly as written.
        /// </summary>
        public void NavigateToAddEditAdditionalDetailsDialog(INavigationContext context, object parameter)
        {
            this.NavigationService.NavigateDialog(ModuleName, "AddEditAdditionalDetailsDialogViewModel", context, parameter);
        }

        /// <summary>
        /// The mapping in the reverse direction, from events to an additional detail.
        /// </summary>
        public void NavigateToMapEventsWithAdditionalDetailDialog(INavigationContext context, object parameter)
        {
            this.NavigationService.NavigateDialog(ModuleName, "MapEventsWithAdditionalDetailDialogView", context, parameter);
        }

        /// <summary>
        /// The list of events already mapped to additional details.
        /// </summary>
        public void NavigateToMappedEventsWithAdditionalDetailsDialog(INavigationContext context, object parameter)
        {
            this.NavigationService.NavigateDialog(ModuleName, "MappedEventsWithAdditionalDetailsDialogView", context, parameter);
        }

        /// <summary>
        /// The method and view names both use the spelling Addtional, and they are kept exactly as
        /// written.
        /// </summary>
        public void NavigateToMapAddtionalDetailsWithAnswerTypeDetailsDialog(INavigationContext context, object parameter)
        {
            this.NavigationService.NavigateDialog(ModuleName, "MapAddtionalDetailsWithAnswerTypeDetailsDialogView", context, parameter);
        }

        /// <summary>
        /// The user-defined list editor receives an untyped payload.
        /// </summary>
        public void NavigateToAddEditEnvmanAdditionalUserDefinedListView(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "AddEditEnvmanAdditionalUserDefinedListView", navigationContext, parameter);
        }

        /// <summary>
        /// This is the only method here that takes a document maintainer parameter, which is
        /// forwarded unchanged.
        /// </summary>
        public void NavigateToUpdateCrewMeetingGuidelinesView(INavigationContext context, MarineDocumentMaintainerNavigationParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "UpdateCrewMeetingGuidelinesView", context, parameter);
        }

        /// <summary>
        /// The workflow editors from here to the invoicing editor each forward a
        /// MarineMaintenanceParameter to their own view name. Apart from the audit log method, they
        /// differ only in that name.
        /// </summary>
        public void NavigateToAddEditJSAWorkflowView(INavigationContext context, MarineMaintenanceParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "AddEditJSAWorkflowView", context, parameter);
        }

        /// <summary>
        /// The HazOcc workflow editor, with the shared pass-through pattern.
        /// </summary>
        public void NavigateToAddEditHazOccWorkflowView(INavigationContext context, MarineMaintenanceParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "AddEditHazOccWorkflowView", context, parameter);
        }

        /// <summary>
        /// The requested name ends in DialogViewModel and is passed exactly as written.
        /// </summary>
        public void NavigateToMapUnmapRoleDialog(INavigationContext context, MarineMaintenanceParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "MapUnmapRoleDialogViewModel", context, parameter);
        }

        /// <summary>
        /// The other accessibility dialog receives the maintenance parameter.
        /// </summary>
        public void NavigateToOtherAccessibilityDialog(INavigationContext context, MarineMaintenanceParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "OtherAccessibilityDialogView", context, parameter);
        }

        /// <summary>
        /// The SEEMP workflow editor.
        /// </summary>
        public void NavigateToAddEditSEEMPWorkflowView(INavigationContext context, MarineMaintenanceParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "AddEditSEEMPWorkflowView", context, parameter);
        }

        /// <summary>
        /// The inspection workflow editor.
        /// </summary>
        public void NavigateToAddEditInspectionWorkflowView(INavigationContext context, MarineMaintenanceParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "AddEditInspectionWorkflowView", context, parameter);
        }

        /// <summary>
        /// The MOC workflow editor. A separate office MOC variant follows.
        /// </summary>
        public void NavigateToAddEditMOCWorkflowView(INavigationContext context, MarineMaintenanceParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "AddEditMOCWorkflowView", context, parameter);
        }

        /// <summary>
        /// The office MOC workflow editor, kept apart from the MOC editor above by its view name.
        /// </summary>
        public void NavigateToAddEditOfficeMOCWorkflowView(INavigationContext context, MarineMaintenanceParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "AddEditOfficeMOCWorkflowView", context, parameter);
        }

        /// <summary>
        /// The weekly minutes workflow editor.
        /// </summary>
        public void NavigateToAddEditWeeklyMinutesWorkflowView(INavigationContext context, MarineMaintenanceParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "AddEditWeeklyMinutesWorkflowView", context, parameter);
        }

        /// <summary>
        /// The environmental management workflow editor.
        /// </summary>
        public void NavigateToAddEditEnvironmentalManagementWorkflowView(INavigationContext context, MarineMaintenanceParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "AddEditEnvironmentalManagementWorkflowView", context, parameter);
        }

        /// <summary>
        /// The voyage reporting workflow editor.
        /// </summary>
        public void NavigateToAddEditVoyageReportingWorkflowView(INavigationContext context, MarineMaintenanceParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "AddEditVoyageReportingWorkflowView", context, parameter);
        }

        /// <summary>
        /// A bare workflow id string is the audit log payload, unlike the parameter objects of the
        /// surrounding editors.
        /// </summary>
        public void NavigateToWorkflowAuditLogViewDialog(INavigationContext context, string workflowId)
        {
            NavigationService.NavigateDialog(ModuleName, "WorkflowAuditLogDialogView", context, workflowId);
        }

        /// <summary>
        /// The office HazOcc workflow editor, kept apart from the HazOcc editor by its view name.
        /// </summary>
        public void NavigateToAddEditOfficeHazOccWorkflowView(INavigationContext context, MarineMaintenanceParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "AddEditOfficeHazOccWorkflowView", context, parameter);
        }

        /// <summary>
        /// The purchasing workflow editor.
        /// </summary>
        public void NavigateToAddEditPurchasingWorkflowView(INavigationContext context, MarineMaintenanceParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "AddEditPurchasingWorkflowView", context, parameter);
        }

        /// <summary>
        /// The invoicing workflow editor.
        /// </summary>
        public void NavigateToAddEditInvoicingWorkflowView(INavigationContext context, MarineMaintenanceParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "AddEditInvoicingWorkflowView", context, parameter);
        }

        /// <summary>
        /// The database builder wizard goes through NavigateExisting with the parameter alone.
        /// </summary>
        public void NavigateToCreatePPMBuilderDatabaseWizardView(MarineMaintenanceParameter parameter)
        {
            NavigationService.NavigateExisting(ModuleName, "CreatePPMBuilderDatabaseWizardView", parameter);
        }

        /// <summary>
        /// The vessel mapping dialog receives the maintenance parameter unchanged.
        /// </summary>
        public void NavigateToMapVesselDialogView(INavigationContext context, MarineMaintenanceParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "MapVesselDialogView", context, parameter);
        }

        /// <summary>
        /// The spare explorer copy wizard goes through NavigateExisting with the library parameter.
        /// </summary>
        public void NavigateSpareExplorerCopySparesView(PMSLibraryNavigationParameter parameter)
        {
            NavigationService.NavigateExisting(ModuleName, "SpareExplorerCopySparesWizardView", parameter);
        }

        /// <summary>
        /// This builds the same SelectedVessel and IsUnmapDialog dictionary as
        /// NavigateUnmapComponentFromVesselDialog, but requests the spare explorer view.
        /// </summary>
        public void NavigateSpareExplorerUnmapComponentsDialog(INavigationContext context, object selectedVessel, bool isUnmapDialog)
        {
            var navigationParam = new Dictionary<string, object>
            {
                { "SelectedVessel", selectedVessel },
                { "IsUnmapDialog", isUnmapDialog }
            };
            NavigationService.NavigateDialog(ModuleName, "SpareExplorerUnmapComponentsDialogView", context, navigationParam);
        }

        /// <summary>
        /// The primary charter editor receives the maintenance parameter unchanged.
        /// </summary>
        public void NavigateToAddEditPrimaryCharterDialog(INavigationContext context, MarineMaintenanceParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "AddEditPrimaryCharterDialogView", context, parameter);
        }

        /// <summary>
        /// The project dialogs from here to the logs dialog each forward the maintenance parameter
        /// to their own view name.
        /// </summary>
        public void NavigateToAddProjectDialogView(INavigationContext context, MarineMaintenanceParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "AddProjectDialogView", context, parameter);
        }

        /// <summary>
        /// The method name ends in NavigateView, but the requested name is
        /// LinkedOrderDefectDialogView.
        /// </summary>
        public void NavigateToLinkedOrderDefectNavigateView(INavigationContext context, MarineMaintenanceParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "LinkedOrderDefectDialogView", context, parameter);
        }


        /// <summary>
        /// The dialog for completing a project.
        /// </summary>
        public void NavigateToCompleteProjectDialogView(INavigationContext context, MarineMaintenanceParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "CompleteProjectDialogView", context, parameter);
        }

        /// <summary>
        /// The dialog for project logs.
        /// </summary>
        public void NavigateToProjectLogsDialogView(INavigationContext context, MarineMaintenanceParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "ProjectLogsDialogView", context, parameter);
        }

        /// <summary>
        /// This calls NavigateExisting with the context as its payload. The parameter argument does
        /// not appear in the call.
        /// </summary>
        public void NavigateToProjectMaintainerView(INavigationContext context, MarineMaintenanceParameter parameter)
        {
            NavigationService.NavigateExisting(ModuleName, "ProjectMaintainerNavigationView", context);
        }

        /// <summary>
        /// The CII correction setup editor receives the maintenance parameter.
        /// </summary>
        public void NavigateToAddEditCIICorrectionSetupDialogView(INavigationContext navigationContext, MarineMaintenanceParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "AddEditCIICorrectionSetupDialogView", navigationContext, parameter);
        }

        /// <summary>
        /// The CII rating range view is opened through NavigateDialog.
        /// </summary>
        public void NavigateToCIIRatingRangeView(INavigationContext navigationContext, MarineMaintenanceParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "CIIRatingRangeView", navigationContext, parameter);
        }

        /// <summary>
        /// The rating recalculation dialog receives the maintenance parameter.
        /// </summary>
        public void NavigateToRecalculateRatingDialogView(INavigationContext navigationContext, MarineMaintenanceParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "RecalculateRatingDialogView", navigationContext, parameter);
        }

        /// <summary>
        /// The MOC library group starts here with its own parameter type. The method name has the
        /// spelling Dailog, and the requested view is AddMOCLDialogView.
        /// </summary>
        public void NavigateAddMOCLDailogView(INavigationContext context, ManagementOfChangeLibraryParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "AddMOCLDialogView", context, parameter);
        }

        /// <summary>
        /// The MOC library dialogs from here to the checklist take caller-built dictionaries. Their
        /// view names parallel the MOC template ones above but are separate names.
        /// </summary>
        public void NavigateAddMOCLTaskConfirmationDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "AddMOCLTaskConfirmationDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// The requested name is EditMOCTaskDetailsView, not EditMOCTemplateTaskDetailsView, so the
        /// library and template edits reach different targets.
        /// </summary>
        public void NavigateMOCLEditTaskDialogView(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "EditMOCTaskDetailsView", context, parameters);
        }

        /// <summary>
        /// The sub-task detail dialog for the MOC library.
        /// </summary>
        public void NavigateMOCLAddSubTaskDialogView(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "AddMOCLSubTaskDetailDialogView", context, parameters);
        }

        /// <summary>
        /// The add-task dialog for the MOC library.
        /// </summary>
        public void NavigateMOCLAddTaskDialogView(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "AddMOCLTaskDialogView", context, parameters);
        }

        /// <summary>
        /// This method drops the Navigate prefix but works like the others, forwarding the
        /// dictionary to MOCLTaskAddEditPermitView.
        /// </summary>
        public void MOCLTaskAddEditPermitView(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "MOCLTaskAddEditPermitView", context, parameters);
        }

        /// <summary>
        /// The checklist dialog for the MOC library.
        /// </summary>
        public void NavigateMOCLChecklistDialogView(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "MOCLChecklistDialogView", context, parameters);
        }

        /// <summary>
        /// The risk assessment mapping dialog is requested under MOCLMapRADialogView, with an
        /// untyped payload.
        /// </summary>
        public void NavigateMOCLMapRiskAssessmentView(INavigationContext context, object parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "MOCLMapRADialogView", context, parameter);
        }

        /// <summary>
        /// Five arguments are packed into a dictionary. The receiver has to match the key
        /// RiskAssesssmentVesselId letter for letter, as written here.
        /// </summary>
        public void NavigationMOCLAddFCMDialog(INavigationContext context, string vesselId, string riskAssesssmentVesselId, object selectedHazard, int? maxHazardNumber, string popUpOrigin)
        {
            var navigationParam = new Dictionary<string, object>
            {
                { "VesselId", vesselId },
                { "RiskAssesssmentVesselId", riskAssesssmentVesselId },
                { "SelectedHazard", selectedHazard },
                { "MaxHazardNumber", maxHazardNumber },
                 { "PopUpOrigin", popUpOrigin }
            };
            NavigationService.NavigateDialog(ModuleName, "AddMOCLFCMDialogView", context, navigationParam);
        }

        /// <summary>
        /// The hazard editor for the MOC library is requested as AddEditMOCLHazard, with an untyped
        /// payload.
        /// </summary>
        public void NavigateManagementOfChangeLibraryAddEditHazard(INavigationContext context, object parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "AddEditMOCLHazard", context, parameter);
        }

        /// <summary>
        /// The ePermit editor receives an untyped payload under EditEPermitTemplateDialogView.
        /// </summary>
        public void NavigateToEditEPermitDialog(INavigationContext navigationContext, object navigationParameter)
        {
            this.NavigationService.NavigateDialog(ModuleName, "EditEPermitTemplateDialogView", navigationContext, navigationParameter);
        }

        /// <summary>
        /// The permit template editor receives the maintenance parameter unchanged.
        /// </summary>
        public void NavigateToAddEditPermitTemplateDialog(INavigationContext navigationContext, MarineMaintenanceParameter navigationParameter)
        {
            this.NavigationService.NavigateDialog(ModuleName, "AddEditPermitTemplateDialogView", navigationContext, navigationParameter);

        }

        /// <summary>
        /// The permit version editor receives the maintenance parameter unchanged.
        /// </summary>
        public void NavigateToAddEditPermitVersionDialog(INavigationContext navigationContext, MarineMaintenanceParameter navigationParameter)
        {
            this.NavigationService.NavigateDialog(ModuleName, "AddEditPermitVersionDialogView", navigationContext, navigationParameter);
        }

        /// <summary>
        /// The HTML preview dialog for ePermits receives the maintenance parameter unchanged.
        /// </summary>
        public void NavigateToPreviewHTMLEPermitDialog(INavigationContext navigationContext, MarineMaintenanceParameter parameters)
        {
            this.NavigationService.NavigateDialog(ModuleName, "EPermitPreviewHTMLDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// The requested name is InspectionTypeRoleRankMappingDialogView, which is more specific
        /// than the method name.
        /// </summary>
        public void NavigateRoleRankMappingDialogView(INavigationContext navigationContext, MarineMaintenanceParameter param)
        {
            NavigationService.NavigateDialog(ModuleName, "InspectionTypeRoleRankMappingDialogView", navigationContext, param);
        }

        /// <summary>
        /// The dialog listing office and vessel roles mapped to an inspection type.
        /// </summary>
        public void NavigateToInspectionTypeMappedRolesDialog(INavigationContext navigationContext, MarineMaintenanceParameter param)
        {
            this.NavigationService.NavigateDialog(ModuleName, "InspectionTypeMappedOfficeAndVesselRolesDialogView", navigationContext, param);
        }

        /// <summary>
        /// The oil brand editor receives the maintenance parameter unchanged.
        /// </summary>
        public void NavigateToAddEditOilBrandDetailsDialogView(INavigationContext context, MarineMaintenanceParameter parameter)
        {
            this.NavigationService.NavigateDialog(ModuleName, "AddEditOilBrandDetailsDialogView", context, parameter);
        }

        /// <summary>
        /// The oil brand logs dialog is requested under OilBrandDetailLogsDialogView, with Detail
        /// in the singular.
        /// </summary>
        public void NavigateToOilBrandDetailsLogsDialogView(INavigationContext context, MarineMaintenanceParameter parameter)
        {
            this.NavigationService.NavigateDialog(ModuleName, "OilBrandDetailLogsDialogView", context, parameter);
        }

        /// <summary>
        /// This is the only NavigateNew call in the class. The boxed flag is the payload and the
        /// context comes after it. With the default false, the flag sent is false.
        /// </summary>
        public void NavigateToModelMaintainerView(INavigationContext context, bool isOpenAddModelPopup = false)
        {
            NavigationService.NavigateNew(ModuleName, "ModelMaintainerView", isOpenAddModelPopup, context);
        }

        /// <summary>
        /// This goes through NavigateExisting with only the parameter. The requested name spells
        /// Jsa in mixed case.
        /// </summary>
        public void NavigateToCreateJSALibraryWizardView(INavigationContext navigationContext, MarineMaintenanceParameter parameter)
        {
            NavigationService.NavigateExisting(ModuleName, "CreateJsaLibraryWizardView", parameter);
        }

        /// <summary>
        /// The scan report dialog carries only the context, with no payload.
        /// </summary>
        public void NavigateToScanReportDialogView(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog(ModuleName, "ScanReportDialogView", navigationContext);
        }

        /// <summary>
        /// The yard berth editor receives the maintenance parameter unchanged.
        /// </summary>
        public void NavigateToAddEditYardBerthDetailView(INavigationContext navigationContext, MarineMaintenanceParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "AddEditYardBerthDetailView", navigationContext, parameter);
        }

        /// <summary>
        /// A bare yard id string is the payload of the yard detail log dialog.
        /// </summary>
        public void NavigateToPortMaintainerYardDetailLogView(INavigationContext navigationContext, string yrdId)
        {
            NavigationService.NavigateDialog(ModuleName, "PortMaintainerYardDetailLogView", navigationContext, yrdId);
        }

        /// <summary>
        /// The alert maintainer editor receives the maintenance parameter. It is a different target
        /// from the AddEditAlertView requested by NavigateToAddEditAlert.
        /// </summary>
        public void NavigateToAddEditAlertMaintainerDialogView(INavigationContext context, MarineMaintenanceParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "AddEditAlertMaintainerDialogView", context, parameter);
        }
    }
}
