/*
 * Wraps a CrewStatusDetail with three flags that mark its status, from-date and to-date as
 * read-only, each setter going through Set.
 */
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class CrewStatusWrapperViewModel : BaseWrapper<CrewStatusDetail>
    {
        #region Properties

        private bool _isStatusReadOnly;
        private bool _isFromDateReadOnly;
        private bool _isToDateReadOnly;

        public bool IsStatusReadOnly
        {
            get { return _isStatusReadOnly; }
            set { Set(() => IsStatusReadOnly, ref _isStatusReadOnly, value); }
        }

        public bool IsFromDateReadOnly
        {
            get { return _isFromDateReadOnly; }
            set { Set(() => IsFromDateReadOnly, ref _isFromDateReadOnly, value); }
        }

        public bool IsToDateReadOnly
        {
            get { return _isToDateReadOnly; }
            set { Set(() => IsToDateReadOnly, ref _isToDateReadOnly, value); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Sets none of the flags, so all three start false until the owner assigns them.
        /// </summary>
        public CrewStatusWrapperViewModel(CrewStatusDetail entity, INavigationContext context)
            : base(entity, context)
        {

        }
        #endregion
    }
}
