/*
 * Backs a change-details tab whose main working part is an attachment list for a
 * management-of-change record. Each Refresh builds the attachment collection on first use and
 * points it at the current record and vessel taken from the tab's Parameter. It then reloads the
 * collection and forwards its collection-changed event through the ExternalChanges callback to
 * whoever owns the tab. Cleanup releases the child collections and drops that callback.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using System.Linq;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.Approve
{
    public class MOCChangeDetailsTabViewModel : TabItemViewModel<ManagementOfChangeDetailViewModel>
    {
        #region Public Fields
        /// <summary>
        /// Callback set by the owner of the tab and invoked whenever the attachment collection
        /// reports a change; when it is left unset, the change is simply not forwarded.
        /// </summary>
        public Action ExternalChanges;
        private DocumentDetailCollectionViewModel _attachments;
        private Lookup _selectedType;
        private string _vesselCurrency;
        private SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>> _affectedAreaList;
        private string _clientName;
        private bool _isPostponeWorkOrderViaMoc;
        #endregion


        #region Public Properties
        public DocumentDetailCollectionViewModel Attachments
        {
            get { return _attachments; }
            set { Set(() => Attachments, ref _attachments, value); }
        }

        public Lookup SelectedType
        {
            get { return _selectedType; }
            set { Set(() => SelectedType, ref _selectedType, value); }
        }

        public string VesselCurrency
        {
            get { return _vesselCurrency; }
            set { Set(() => VesselCurrency, ref _vesselCurrency, value); }
        }


        public SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>> AffectedAreaList
        {
            get { return _affectedAreaList; }
            set { Set(() => AffectedAreaList, ref _affectedAreaList, value); }
        }

        public string ClientName
        {
            get { return _clientName; }
            set { Set(() => ClientName, ref _clientName, value); }
        }

        public bool IsPostponeWorkOrderViaMoc
        {
            get { return _isPostponeWorkOrderViaMoc; }
            set { Set(() => IsPostponeWorkOrderViaMoc, ref _isPostponeWorkOrderViaMoc, value); }
        }
        #endregion

        public MOCChangeDetailsTabViewModel(INavigationContext context) : base(context, "CHANGE DETAILS", true, false)
        {
        }

        /// <summary>
        /// The argument is not read here; the attachment ids come from the base class's Parameter
        /// inside InitialiseAttachments.
        /// </summary>
        public override void Refresh(ManagementOfChangeDetailViewModel parameter)
        {
            InitialiseAttachments();
        }

        private void InitialiseAttachments()
        {
            // The collection is built only once, so its category, sub-module and document type are
            // set a single time; later refreshes reuse it and only change its ids.
            if (Attachments == null)
            {
                Attachments = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters
                {
                    DocumentSubModule = SubModule.MANAGEMENT_OF_CHANGE,
                    Category = DocumentCategory.MANAGEMENT_OF_CHANGE,
                    IsFinalSave = false,
                    DctId = DocumentCategoryType.Document.GetKeyValue(),
                    EtxId = "GLAS00000090"
                });
            }

            // With no Parameter or no attachment parameters, the ids keep their earlier values and
            // the reload below still runs with them. For example, opening record A and then record
            // B reuses one collection whose SourceId moves from A's ModId to B's.
            if (Parameter != null && Attachments.Parameters != null)
            {
                Attachments.Parameters.SourceId = this.Parameter.ModId;
                Attachments.Parameters.VesselId = this.Parameter.VesselId;
            }

            Attachments.Refresh();
            // The handler is removed before it is added, so one collection change raises
            // ExternalChanges once however often Refresh runs.
            Attachments.OnDocumentCollectionChanged -= RaiseExternalChanges;
            Attachments.OnDocumentCollectionChanged += RaiseExternalChanges;
        }

        private void RaiseExternalChanges()
        {
            // Nothing happens when no owner has set the callback.
            if (this.ExternalChanges != null)
            {
                this.ExternalChanges();
            }
        }

        /// <summary>
        /// Children are cleaned before base.Cleanup, and ExternalChanges is cleared so that no
        /// owner callback is kept past teardown.
        /// </summary>
        public override void Cleanup()
        {
            if (AffectedAreaList != null)
            {
                AffectedAreaList.Cleanup();
                AffectedAreaList = null;
            }

            if (Attachments != null)
{
Attachments.Cleanup();
Attachments = null;
}

if (SelectedType != null)
{
SelectedType = null;
}

if (_attachments != null)
{
_attachments.OnDocumentCollectionChanged -= RaiseExternalChanges;
_attachments.Cleanup();
_attachments = null;
}
ExternalChanges = null;
base.Cleanup();
}
}
}
