using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    /// <summary>
    /// A crew service that a mobilisation checklist can be reassigned to, as the reassign dialog
    /// lists it.
    /// </summary>
    public class ServiceDetailsForReassignChecklistViewModel : BaseEntityWrapper<ServiceDetailsForReassignChecklist>
    {
        #region Constructors

        public ServiceDetailsForReassignChecklistViewModel(ServiceDetailsForReassignChecklist entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false, false, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ServiceDetailsForReassignChecklist.CrewServiceId"/>
        /// </summary>
        public string CrewServiceId
        {
            get { return Entity?.CrewServiceId; }
        }

        #endregion
    }
}
