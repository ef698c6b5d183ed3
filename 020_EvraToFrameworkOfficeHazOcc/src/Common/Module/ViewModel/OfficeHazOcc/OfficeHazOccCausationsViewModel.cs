using EvraTo.Contracts.Custom.HazardousOccurrences;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc
{
    /// <summary>
    /// One cause chosen for an office report (a direct or a root cause, told apart by its lookup code), as the corrections screen lists it.
    /// </summary>
    public class OfficeHazOccCausationsViewModel : BaseEntityWrapper<OfficeHazOccCausation>
    {
        #region Constructors

        public OfficeHazOccCausationsViewModel(OfficeHazOccCausation entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
        }

        public OfficeHazOccCausationsViewModel()
        {
        }

        #endregion

        #region Properties

        public string LookupCode
        {
            get { return Entity != null ? Entity.LookupCode : default(string); }
        }

        #endregion
    }
}
