/*
 * Drives a popup that lists the documents attached either to a charter/cruise record or to a
 * port-call event, chosen by the navigation parameter passed to Refresh. Refresh unpacks a
 * VoyageAttachmentParameter into mode flags, the vessel ID and one detail item, then builds or
 * refreshes a DocumentDetailCollectionViewModel keyed on that item's ID and vessel. It also starts
 * an asynchronous vessel-header lookup whose result decides whether charter mode is labelled as
 * offshore, so the title is set once straight away and again when the lookup completes. The mode
 * flags must be set before the detail item and the attachment list are built, because both branch
 * on them.
 */
using System;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Contracts.DtoClasses;
using BaseIconViewModel = EvraTo.Framework.Common.Model.Icons.BaseIconViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class AttachmentsPopupViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Vessel ID taken from the last parameter; an empty or whitespace value makes the header
        /// lookup skip the service call.
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// Set only by the vessel header lookup; it switches the charter-mode title between project
        /// and cruise wording.
        /// </summary>
        private bool _isOffshoreVessel;
        #region Properties

        #region IsOffshoreVessel
        public bool IsOffshoreVessel
        {
            get
            {
                return _isOffshoreVessel;
            }

            set
            {
                Set(() => IsOffshoreVessel, ref _isOffshoreVessel, value);
            }
        }
        #endregion
        #region CharterCruiseItem
        private Framework.Common.Module.ViewModelBase.CharterCruiseListItemViewModel _charterCruiseItem = null;

        public Framework.Common.Module.ViewModelBase.CharterCruiseListItemViewModel CharterCruiseItem
        {
            get
            {
                return _charterCruiseItem;
            }

            set
            {
                Set(() => CharterCruiseItem, ref _charterCruiseItem, value);
            }
        }
        #endregion
        #region PortCallEvent
        private Framework.Common.Module.ViewModelBase.PortCallLocationEventDetailViewModel _portCallEvent = null;

        public Framework.Common.Module.ViewModelBase.PortCallLocationEventDetailViewModel PortCallEvent
        {
            get
            {
                return _portCallEvent;
            }

            set
            {
                Set(() => PortCallEvent, ref _portCallEvent, value);
            }
        }
        #endregion
        #region IsCharterDetailsVisible
        private bool _isCharterDetailsVisible = false;

        /// <summary>
        /// True selects charter mode and false selects port-call mode; it drives the title, which
        /// detail item is built, and the attachment sub-module, category and EtxId.
        /// </summary>
        public bool IsCharterDetailsVisible
        {
            get
            {
                return _isCharterDetailsVisible;
            }

            set
            {
                Set(() => IsCharterDetailsVisible, ref _isCharterDetailsVisible, value);
            }
        }

        #region IsShorePowerEvent
        private bool _isShorePowerEvent;
        /// <summary>
        /// Only consulted in port-call mode, because charter mode takes precedence when choosing
        /// the attachment sub-module, category and EtxId.
        /// </summary>
        public bool IsShorePowerEvent
        {
            get
            {
                return _isShorePowerEvent;
            }

            set
            {
                Set(() => IsShorePowerEvent, ref _isShorePowerEvent, value);
            }
        }
        #endregion


        #endregion
        #region Items
        private Framework.Common.Module.ViewModel.Attachments.DocumentDetailCollectionViewModel _items = null;

        public Framework.Common.Module.ViewModel.Attachments.DocumentDetailCollectionViewModel Items
        {
            get
            {
                return _items;
            }

            set
            {
                Set(() => Items, ref _items, value);
            }
        }
        #endregion
        #endregion

        #region Constructor

        public AttachmentsPopupViewModel() : base()
        {
            // When IsInDesignMode is true, placeholder items are filled in so the designer shows
            // charter content; at run time these properties stay null until Refresh.
            if (this.IsInDesignMode)
            {
                Items = new Framework.Common.Module.ViewModel.Attachments.DocumentDetailCollectionViewModel();
                CharterCruiseItem = new Framework.Common.Module.ViewModelBase.CharterCruiseListItemViewModel(Framework.Common.Services.Default.NavigationContext.DesignContext());
                IsCharterDetailsVisible = true;
            }
        }

        #endregion

        #region Methods
        protected override void Refresh(object parameter)
        {
            ExtractParameter(parameter);
            // The returned task is not awaited, so the title and attachment list below are set up
            // before the vessel type is known; the lookup sets the title again when it finishes.
            Task vesselHeaderTask = GetVesselHeaderDetail(GetCurrentCancellationToken());
            SetPopupTitle();
            InitialiseItems();
        }

        private async Task GetVesselHeaderDetail(CancellationToken token)
        {
            VesselPreview vesselPreview = null;

            try
            {
                // With no vessel ID the preview stays null and the vessel is treated as not
                // offshore.
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    vesselPreview = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(_vesselId, token);
                }
            }
            catch (OperationCanceledException)
            {
            }

            // A cancelled lookup is swallowed above and leaves the preview null, so
            // IsOffshoreVessel becomes false; otherwise it is true only when the vessel's generic
            // type key equals the key for VesselGenericType.Offshore.
            IsOffshoreVessel = vesselPreview != null && vesselPreview.VgtId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(VesselGenericType.Offshore);
            SetPopupTitle();
        }

        private void SetPopupTitle()
        {
            // Example: charter mode on an offshore vessel gives "Charter/Project Documents",
            // charter mode otherwise gives "Charter/Cruise Documents", and port-call mode ignores
            // the vessel type.
            this.Title = IsCharterDetailsVisible ? IsOffshoreVessel ? "Charter/Project Documents" : "Charter/Cruise Documents" : "Port/Call Documents";
        }
        private void ExtractParameter(object parameter)
        {
            // Any other parameter type is ignored, leaving the flags, vessel ID and detail items
            // from an earlier call in place.
            if (parameter is VoyageAttachmentParameter)
            {
                var attachmentParameter = parameter as VoyageAttachmentParameter;
                IsCharterDetailsVisible = attachmentParameter.IsFromCharterCruise;
                IsShorePowerEvent = attachmentParameter.IsShorePowerEvent;
                _vesselId = attachmentParameter.VesselId;
                // Must follow the flag assignments, since InitialiseDetails branches on
                // IsCharterDetailsVisible.
                InitialiseDetails(attachmentParameter);
            }
        }

        private void InitialiseDetails(VoyageAttachmentParameter attachmentParameter)
        {
            if (IsCharterDetailsVisible)
            {
                InitialiseCharterCruiseItem(attachmentParameter);
            }
            else
            {
                InitialisePortCallEventItem(attachmentParameter);
            }
        }

        private void InitialisePortCallEventItem(VoyageAttachmentParameter attachmentParameter)
        {
            // Only the event ID, vessel ID, name and date range from the parameter are carried
            // into the detail DTO.
            PortCallEvent = new PortCallLocationEventDetailViewModel(new PortCallLocationEventDetail()
            {
                EventId = attachmentParameter.EventId,
                vesselId = attachmentParameter.VesselId,
                EventName = attachmentParameter.EventName,
                FromDate = attachmentParameter.FromDate,
                ToDate = attachmentParameter.ToDate
            }, NavigationContext);
        }

        private void InitialiseCharterCruiseItem(VoyageAttachmentParameter attachmentParameter)
        {
            // Maps the parameter onto a charter list DTO: CreatedDate becomes StartDate,
            // ReDeliveryDate becomes EndDate, and VoyageNo is stored in ChtCharterer.
            var item = new CharterCruiseListItemViewModel(new CharterCruiseListItem()
            {
                ChtId = attachmentParameter.CharterId,
                Company = new Contracts.DtoClasses.CharterCruiseListItemTypes.Company() { CmpName = attachmentParameter.CharterName },
                StartDate = attachmentParameter.CreatedDate,
                EndDate = attachmentParameter.ReDeliveryDate,
                ChtCharterer = attachmentParameter.VoyageNo,
                CharterType = attachmentParameter.Type
            }, NavigationContext);
            // Assigned separately after construction; InitialiseItems later reads this VesselId to
            // load the attachments.
            item.VesselId = attachmentParameter.VesselId;
            CharterCruiseItem = item;
        }

        private void InitialiseItems()
        {
            // Charter mode needs a built charter item; if it is missing, the port-call event is
            // used instead when one exists, and with neither nothing is loaded.
            if (IsCharterDetailsVisible && CharterCruiseItem != null)
            {
                InitialiseAttachments(CharterCruiseItem.ChtId, CharterCruiseItem.VesselId);
            }
            else if (PortCallEvent != null)
            {
                InitialiseAttachments(PortCallEvent.EventId, PortCallEvent.vesselId);
            }
        }

        private void InitialiseAttachments(string sourceId, string vesselId)
        {
            // The collection is built only on the first call; later calls reuse it with the source
            // ID, vessel and category chosen then, and only refresh it.
            if (Items == null)
            {
                // Charter mode wins over shore power, and shore power over port call, for the
                // sub-module, category and EtxId alike, so all three values always come from the
                // same branch.
                Items = new Framework.Common.Module.ViewModel.Attachments.DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters()
                {
                    SourceId = sourceId,
                    VesselId = vesselId,
                    DocumentSubModule = IsCharterDetailsVisible
                                        ? SubModule.Charter
                                        : IsShorePowerEvent
                                            ? SubModule.ShorePower
                                            : SubModule.PortCall,
                    Category = IsCharterDetailsVisible
                               ? DocumentCategory.Charter
                               : IsShorePowerEvent
                                   ? DocumentCategory.SpsDocuments
                                   : DocumentCategory.PortCall,
                    EtxId =IsCharterDetailsVisible ? "GLAS00000074": IsShorePowerEvent? "GLAS00000234" : "GLAS00000075"
                });
            }
            // Reloads the attachment list on every Refresh, whether or not the collection was just
            // created.
            Items.Refresh();
        }

        public override void Cleanup()
        {
            // Fields are cleared directly rather than through the properties, so no
            // property-change notifications are raised during teardown.
            if (_charterCruiseItem != null)
            {
                _charterCruiseItem.Cleanup();
                _charterCruiseItem = null;
            }

            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
