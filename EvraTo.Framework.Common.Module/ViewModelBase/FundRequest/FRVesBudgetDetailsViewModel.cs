/*
 * Wraps FRVesBudgetDetails so that views can bind to FrmId and Amount. Both properties read from
 * Entity and write through to it. A setter with an entity present and a differing value assigns
 * it, raises change notification and calls AddConditionalIsDirty. Existing entities are the only
 * way to build this wrapper.
 */
using System;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.FundRequest
{
    /// <summary>
    /// A FR ves budget details, as its views show and edit it.
    /// </summary>
    public class FRVesBudgetDetailsViewModel : BaseEntityWrapper<FRVesBudgetDetails>
    {
        #region Constructors

        /// <summary>
        /// Only constructor. It wraps a supplied entity and passes false as the base's third
        /// argument.
        /// </summary>
        public FRVesBudgetDetailsViewModel(FRVesBudgetDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FRVesBudgetDetails.FrmId"/>
        /// </summary>
        public string FrmId
        {
            // With no entity this reads null.
            get { return Entity != null ? Entity.FrmId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FrmId, value))
                {
                    Entity.FrmId = value;
                    RaisePropertyChanged(() => FrmId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FRVesBudgetDetails.Amount"/>
        /// </summary>
        public decimal? Amount
        {
            get { return Entity != null ? Entity.Amount : default(decimal?); }
            set
            {
                // Decimal values compare numerically, so 100 and 100.00 are equal and cause no
                // write. Changing 100 to null does cause a write.
                if (Entity != null && !Equals(Entity.Amount, value))
                {
                    Entity.Amount = value;
                    RaisePropertyChanged(() => Amount);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
