/*
 * Wraps a fixed invoice cost detail for views without adding any properties of its own; the data
 * is reached only through what the base wrapper exposes.
 */
using System;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew travel fixed invoice cost detail, as its views show and edit it.
    /// </summary>
    public class CrewTravelFixedInvoiceCostDetailViewModel : BaseEntityWrapper<CrewTravelFixedInvoiceCostDetail>
    {
        #region Constructors

        /// <summary>
        /// Existing records only: the is-new argument is always false, and no constructor creates a
        /// fresh entity.
        /// </summary>
        public CrewTravelFixedInvoiceCostDetailViewModel(CrewTravelFixedInvoiceCostDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
