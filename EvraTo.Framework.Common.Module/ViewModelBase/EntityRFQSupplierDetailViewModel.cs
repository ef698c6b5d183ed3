/*
 * Wraps one supplier of an RFQ for its screen. Order notes, supplier email and supplier order id
 * pass through to the EntityRFQSupplierDetail. Print and email selection, the print request, the
 * attachable documents and the CC recipients live only in this view model. Whatever action is
 * assigned to RaiseParentCommandChanges is called back when either selection flag's Set returns
 * true. Only the constructor that takes documents creates DocumentsList and CCRecipientsList; the
 * other constructor leaves both null until they are assigned.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity RFQ supplier detail, as its views show and edit it.
    /// </summary>
    public class EntityRFQSupplierDetailViewModel : BaseEntityWrapper<EntityRFQSupplierDetail>
    {
        #region Constructors

        /// <summary>
        /// This constructor leaves DocumentsList and CCRecipientsList null, so any binding or code
        /// that uses them must cope with null or assign them first.
        /// </summary>
        public EntityRFQSupplierDetailViewModel(EntityRFQSupplierDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A supplier of the RFQ; documents are the order's documents the user may attach to the
        /// supplier's email.
        /// </summary>
        public EntityRFQSupplierDetailViewModel(EntityRFQSupplierDetail entity, INavigationContext navigationContext, List<EntityTechnicalDocument> documents, bool isStartMarkingDirty)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
            // A null documents list becomes an empty collection. Otherwise each document is
            // wrapped in its own EntityTechnicalDocumentViewModel that shares this navigation
            // context, so three documents give three entries.
            DocumentsList = new SpecialisedObservableCollection<EntityTechnicalDocumentViewModel>(navigationContext, (documents ?? new List<EntityTechnicalDocument>()).Select(x => new EntityTechnicalDocumentViewModel(x, navigationContext)));
            // Starts empty and holds plain address strings, not view models.
            CCRecipientsList = new ObservableCollection<string>();
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntityRFQSupplierDetail.OrderNotes"/>
        /// </summary>
        public string OrderNotes
        {
            get { return Entity != null ? Entity.OrderNotes : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OrderNotes, value))
                {
                    Entity.OrderNotes = value;
                    RaisePropertyChanged(() => OrderNotes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityRFQSupplierDetail.SupplierCompanyEmail"/>
        /// </summary>
        public string SupplierCompanyEmail
        {
            get { return Entity != null ? Entity.SupplierCompanyEmail : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierCompanyEmail, value))
                {
                    Entity.SupplierCompanyEmail = value;
                    RaisePropertyChanged(() => SupplierCompanyEmail);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityRFQSupplierDetail.SupplierOrderId"/>
        /// </summary>
        public string SupplierOrderId
        {
            get { return Entity != null ? Entity.SupplierOrderId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierOrderId, value))
                {
                    Entity.SupplierOrderId = value;
                    RaisePropertyChanged(() => SupplierOrderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Kept only in this view model. Nothing here sets it, so it stays false unless it is set
        /// from outside.
        /// </summary>
        private bool _isLastItem;
        /// <summary>
        /// True for the last supplier of the list.
        /// </summary>
        public bool IsLastItem
        {
            get { return _isLastItem; }
            set { Set(() => IsLastItem, ref _isLastItem, value); }
        }
        #endregion

        /// <summary>
        /// Run when a change of the supplier affects the screen's commands.
        /// </summary>
        public Action RaiseParentCommandChanges { get; set; }

        private bool _isPrintSelected;

        public bool IsPrintSelected
        {
            get { return _isPrintSelected; }
            set
            {
                // The callback runs only when Set returns true. The null-conditional skips it when
                // no callback is assigned.
                if (Set(() => IsPrintSelected, ref _isPrintSelected, value))
                {
                    RaiseParentCommandChanges?.Invoke();
                }
            }
        }

        private bool _isEmailSelected;

        public bool IsEmailSelected
        {
            get { return _isEmailSelected; }
            set
            {
                // Same pattern as IsPrintSelected: the callback runs only when Set returns true
                // and is skipped if unassigned.
                if (Set(() => IsEmailSelected, ref _isEmailSelected, value))
                {
                    RaiseParentCommandChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// PrintRequestId and IsPrintRequested below are plain notifying state. Neither reaches the
        /// entity, and neither invokes RaiseParentCommandChanges.
        /// </summary>
        private string _printRequestId;

        public string PrintRequestId
        {
            get { return _printRequestId; }
            set { Set(() => PrintRequestId, ref _printRequestId, value); }
        }

        private bool _isPrintRequested;

        public bool IsPrintRequested
        {
            get { return _isPrintRequested; }
            set { Set(() => IsPrintRequested, ref _isPrintRequested, value); }
        }

        /// <summary>
        /// Assigning a new collection goes through Set. Edits to the existing collection do not
        /// pass through this setter.
        /// </summary>
        private SpecialisedObservableCollection<EntityTechnicalDocumentViewModel> _documentsList;

        public SpecialisedObservableCollection<EntityTechnicalDocumentViewModel> DocumentsList
        {
            get { return _documentsList; }
            set { Set(() => DocumentsList, ref _documentsList, value); }
        }

        /// <summary>
        /// Like DocumentsList, this collection is created only by the constructor that takes
        /// documents.
        /// </summary>
        private ObservableCollection<string> _cCRecipientsList;

        public ObservableCollection<string> CCRecipientsList
        {
            get { return _cCRecipientsList; }
            set { Set(() => CCRecipientsList, ref _cCRecipientsList, value); }
        }
    }
}
