/*
 * Presents the ChhId of an OperatingChartAccountRequest to views as a change-notifying property,
 * and puts a new empty request in place of a null entity.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="OperatingChartAccountRequest"/> for the pages that list and show it.
    /// </summary>
    public class OperatingChartAccountRequestViewModel : BaseEntityWrapper<OperatingChartAccountRequest>
    {
        #region Constructors

        public OperatingChartAccountRequestViewModel(OperatingChartAccountRequest entity, INavigationContext context)
            : base(entity ?? new OperatingChartAccountRequest(), context, false)
        {
        }

        public OperatingChartAccountRequestViewModel()
            : base(new OperatingChartAccountRequest(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OperatingChartAccountRequest.ChhId"/>
        /// </summary>
        public string ChhId
        {
            get { return Entity?.ChhId; }
            set
            {
                // Only a real change reaches the entity: assigning the current value again skips
                // PropertyChanged and AddConditionalIsDirty. With no entity the write is dropped
                // and the getter yields null; a case-only difference such as "a1" to "A1" still
                // counts as a change.
                if (Entity != null && !Equals(Entity.ChhId, value))
                {
                    Entity.ChhId = value;
                    RaisePropertyChanged(() => ChhId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
