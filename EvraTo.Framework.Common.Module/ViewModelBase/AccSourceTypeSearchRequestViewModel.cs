/*
 * Holds the filters of an AccSourceTypeSearchRequest behind properties a search view binds to: a
 * list of source-type abbreviations, a company id and an invoice accrual date. Reads pass through
 * to the wrapped request and fall back to null or DateTime.MinValue when none is wrapped. Writes
 * land in the request only if one exists and the value differs, and are followed by a change
 * notification and AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A acc source type search request, as its views show and edit it.
    /// </summary>
    public class AccSourceTypeSearchRequestViewModel : BaseEntityWrapper<AccSourceTypeSearchRequest>
    {
        #region Constructors

        public AccSourceTypeSearchRequestViewModel(AccSourceTypeSearchRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty acc source type search request; the caller fills it in.
        /// </summary>
        public AccSourceTypeSearchRequestViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new AccSourceTypeSearchRequest(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Leaves the base to its own parameterless constructor; the fallbacks in the getters cover
        /// a missing entity.
        /// </summary>
        public AccSourceTypeSearchRequestViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AccSourceTypeSearchRequest.AccSourceType"/>
        /// </summary>
        public List<AccountsSourceTypeAbbreviation> AccSourceType
        {
            get { return Entity != null ? Entity.AccSourceType : default(List<AccountsSourceTypeAbbreviation>); }
            set
            {
                // object.Equals compares lists by reference, so reassigning the current list is
                // ignored, while a new list with the same items counts as a change. Adding or
                // removing items in place never reaches this setter, so it notifies nothing and
                // marks nothing dirty.
                if (Entity != null && !Equals(Entity.AccSourceType, value))
                {
                    Entity.AccSourceType = value;
                    RaisePropertyChanged(() => AccSourceType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccSourceTypeSearchRequest.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity != null ? Entity.CoyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccSourceTypeSearchRequest.InvoiceAccrualDate"/>
        /// </summary>
        public DateTime InvoiceAccrualDate
        {
            get { return Entity != null ? Entity.InvoiceAccrualDate : default(DateTime); }
            set
            {
                // DateTime equality compares ticks only, so a value with the same ticks but a
                // different Kind counts as unchanged and is not written.
                if (Entity != null && !Equals(Entity.InvoiceAccrualDate, value))
                {
                    Entity.InvoiceAccrualDate = value;
                    RaisePropertyChanged(() => InvoiceAccrualDate);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
