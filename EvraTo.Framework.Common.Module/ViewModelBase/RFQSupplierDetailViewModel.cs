/*
 * Exposes four text fields of an RFQ supplier detail to bindings. Each reads through to the
 * wrapped entity and, on a real change, writes back, notifies and calls AddConditionalIsDirty.
 * IsLastItem is a separate flag held on the view model.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A RFQ supplier detail, as its views show and edit it.
    /// </summary>
    public class RFQSupplierDetailViewModel : BaseEntityWrapper<RFQSupplierDetail>
    {
        #region Constructors

        /// <summary>
        /// This is the only constructor, so there is no parameterless form. The entity is passed
        /// through as given, with no null replacement. If Entity ends up null, every getter returns
        /// null and every setter does nothing.
        /// </summary>
        public RFQSupplierDetailViewModel(RFQSupplierDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="RFQSupplierDetail.ItsId"/>
        /// </summary>
        public string ItsId
        {
            get { return Entity != null ? Entity.ItsId : default(string); }
            set
            {
                // The comparison is ordinal. Changing "Abc" to "abc" is a change and is written,
                // while reassigning the same text is skipped.
                if (Entity != null && !Equals(Entity.ItsId, value))
                {
                    Entity.ItsId = value;
                    RaisePropertyChanged(() => ItsId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="RFQSupplierDetail.OrderNotes"/>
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
        /// <see cref="RFQSupplierDetail.SupplierCompanyEmail"/>
        /// </summary>
        public string SupplierCompanyEmail
        {
            get { return Entity != null ? Entity.SupplierCompanyEmail : default(string); }
            set
            {
                // No format check happens here; any text, including empty, is stored as given.
                if (Entity != null && !Equals(Entity.SupplierCompanyEmail, value))
                {
                    Entity.SupplierCompanyEmail = value;
                    RaisePropertyChanged(() => SupplierCompanyEmail);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="RFQSupplierDetail.SupplierOrderId"/>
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
        /// Kept on the view model, not on the entity, and set by whoever builds the list. Set is
        /// used without AddConditionalIsDirty, so flagging the last row does not call it.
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
    }
}
