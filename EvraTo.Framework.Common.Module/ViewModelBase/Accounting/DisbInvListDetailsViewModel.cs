using System;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Accounting
{
    /// <summary>
    /// A disb inv list details, as its views show and edit it.
    /// </summary>
    public class DisbInvListDetailsViewModel : BaseEntityWrapper<DisbInvListDetails>
    {
        #region Constructors

        public DisbInvListDetailsViewModel()
        {
        }

        public DisbInvListDetailsViewModel(DisbInvListDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The comparator's warning colour: High priority is Red, Medium Amber, any other Green.
        /// </summary>
        public KPI ComparatorWarningTypeColor => Entity?.PriorityErr == "High" ? KPI.Red : Entity?.PriorityErr == "Medium" ? KPI.Amber : KPI.Green;

        /// <summary>
        /// The comparator's warning messages.
        /// </summary>
        public string WarningList => Entity?.ErrorMsg ?? string.Empty;

        #endregion
    }
}
