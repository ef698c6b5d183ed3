/*
 * Wraps a training overlap service detail for list and detail pages and declares no properties of
 * its own.
 */
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Crew
{
    /// <summary>
    /// Wraps <see cref="TrainingOverlapServiceDetail"/> for the pages that list and show it.
    /// </summary>
    public class TrainingOverlapServiceDetailViewModel : BaseEntityWrapper<TrainingOverlapServiceDetail>
    {
        #region Constructors

        /// <summary>
        /// A null entity is replaced by an empty one, so the base always receives an entity.
        /// </summary>
        public TrainingOverlapServiceDetailViewModel(TrainingOverlapServiceDetail entity, INavigationContext context, bool isNew)
            : base(entity ?? new TrainingOverlapServiceDetail(), context, isNew)
        {
        }

        /// <summary>
        /// Starts from an empty entity with a null navigation context and false as the third
        /// argument.
        /// </summary>
        public TrainingOverlapServiceDetailViewModel()
            : base(new TrainingOverlapServiceDetail(), null, false)
        {
        }

        #endregion
    }
}
