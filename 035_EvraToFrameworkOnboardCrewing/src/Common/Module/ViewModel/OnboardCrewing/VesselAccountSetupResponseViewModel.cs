/*
 * Binds one vessel account setup row to the setup screen. Each of the three editable values reads
 * through to the wrapped entity. On a real change it writes the entity, raises its own
 * notification and calls AddConditionalIsDirty. With no entity, reads return null or the default
 * date and writes are ignored.
 */
using System;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.OnboardCrewing
{
    /// <summary>
    /// One account of a vessel's onboard account setup, as the setup screen shows and edits it.
    /// </summary>
    public class VesselAccountSetupResponseViewModel : BaseEntityWrapper<VesselAccountSetupResponse>
    {
        #region Constructors

        /// <summary>
        /// Rows are always wrapped as existing records, so false goes to the base as isNew.
        /// </summary>
        public VesselAccountSetupResponseViewModel(VesselAccountSetupResponse entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesselAccountSetupResponse.OpeningBalance"/>
        /// </summary>
        public decimal? OpeningBalance
        {
            get { return Entity?.OpeningBalance; }
            set
            {
                // The Equals guard keeps a repeated amount from raising a change or touching the
                // dirty state; clearing a set amount to null counts as a change.
                if (Entity != null && !Equals(Entity.OpeningBalance, value))
                {
                    Entity.OpeningBalance = value;
                    RaisePropertyChanged(() => OpeningBalance);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselAccountSetupResponse.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselAccountSetupResponse.TransactionMonth"/>
        /// </summary>
        public DateTime TransactionMonth
        {
            // The property is not nullable, so a missing entity reads as DateTime's default, the
            // minimum date.
            get { return Entity?.TransactionMonth ?? default(DateTime); }
            set
            {
                // Equals compares the two boxed dates by value, so writing the same date and time
                // again changes nothing and does not mark the row.
                if (Entity != null && !Equals(Entity.TransactionMonth, value))
                {
                    Entity.TransactionMonth = value;
                    RaisePropertyChanged(() => TransactionMonth);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
