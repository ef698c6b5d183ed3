/*
 * Wraps one entity for views and exposes its PlaId, with change notification and dirty marking on
 * each real change.
 */
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="NoonReportFreshWaterLubeOil"/> for the pages that list and show it.
    /// </summary>
    public class NoonReportFreshWaterLubeOilViewModel : BaseEntityWrapper<NoonReportFreshWaterLubeOil>
    {
        #region Constructors

        /// <summary>
        /// A null entity is swapped for a new empty one, so Entity is not null after this
        /// constructor.
        /// </summary>
        public NoonReportFreshWaterLubeOilViewModel(NoonReportFreshWaterLubeOil entity, INavigationContext context)
            : base(entity ?? new NoonReportFreshWaterLubeOil(), context, false)
        {
        }

        /// <summary>
        /// Builds an empty wrapper with no navigation context.
        /// </summary>
        public NoonReportFreshWaterLubeOilViewModel()
            : base(new NoonReportFreshWaterLubeOil(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="NoonReportFreshWaterLubeOil.PlaId"/>
        /// </summary>
        public string PlaId
        {
            get { return Entity?.PlaId; }
            set
            {
                // Setting the same value again, such as "A" over "A", skips both the notification
                // and the dirty mark.
                if (Entity != null && !Equals(Entity.PlaId, value))
                {
                    Entity.PlaId = value;
                    RaisePropertyChanged(() => PlaId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
