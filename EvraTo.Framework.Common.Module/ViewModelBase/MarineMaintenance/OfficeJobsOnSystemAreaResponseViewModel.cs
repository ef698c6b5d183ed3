/*
 * Wraps an office job on a system area for read-only display. JobId and JobName have no setters,
 * so nothing in this class writes to the entity or raises a change for them. Both read null when
 * there is no entity.
 */
using EvraTo.Framework.Common.Model.PMSBuilder;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.MarineMaintenance
{
    /// <summary>
    /// Wraps <see cref="OfficeJobsOnSystemAreaResponse"/> for the pages that list and show it.
    /// </summary>
    public class OfficeJobsOnSystemAreaResponseViewModel : BaseEntityWrapper<OfficeJobsOnSystemAreaResponse>
    {
        #region Constructors

        /// <summary>
        /// Unlike the sibling wrappers, this one lets the caller choose the third base argument
        /// through isNew. A null entity becomes an empty one.
        /// </summary>
        public OfficeJobsOnSystemAreaResponseViewModel(OfficeJobsOnSystemAreaResponse entity, INavigationContext context, bool isNew)
            : base(entity ?? new OfficeJobsOnSystemAreaResponse(), context, isNew)
        {
        }

        /// <summary>
        /// Empty entity, no navigation context and false as the third base argument.
        /// </summary>
        public OfficeJobsOnSystemAreaResponseViewModel()
            : base(new OfficeJobsOnSystemAreaResponse(), null, false)
        {
        }

        #endregion

        /// <summary>
        /// <see cref="OfficeJobsOnSystemAreaResponse.JobId"/>
        /// </summary>
        public string JobId => Entity?.JobId;

        /// <summary>
        /// <see cref="OfficeJobsOnSystemAreaResponse.JobName"/>
        /// </summary>
        public string JobName => Entity?.JobName;
    }
}
