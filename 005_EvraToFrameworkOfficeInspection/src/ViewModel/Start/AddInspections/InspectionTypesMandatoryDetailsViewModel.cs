using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeInspection.ViewModel.Start.AddInspections
{
    /// <summary>
    /// Which of the next visit fields the chosen inspection type shows and asks for. Built empty,
    /// every flag is false: the fields are hidden and nothing is mandatory.
    /// </summary>
    public class InspectionTypesMandatoryDetailsViewModel : BaseWrapper<InspectionTypesMandatoryDetails>
    {

        #region Constructors

        /// <summary>
        /// Constructor for an inspection type the service gave no details for.
        /// </summary>
        public InspectionTypesMandatoryDetailsViewModel() : base(new InspectionTypesMandatoryDetails())
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="entity">The details of the inspection type.</param>
        /// <param name="context">The navigation context.</param>
        public InspectionTypesMandatoryDetailsViewModel(InspectionTypesMandatoryDetails entity, INavigationContext context) : base(entity, context)
        {
        }

        #endregion Constructors

        #region Properties

        public bool IsNextVisitDueVisible => Entity.IsNextVisitDueVisible;

        public bool IsNextVisitDueMandatory => Entity.IsNextVisitDueMandatory;

        public bool IsReordPurposeLableVisible => Entity.IsReordPurposeLableVisible;

        public bool IsNextVisitDueEnabled => Entity.IsNextVisitDueEnabled;

        #endregion Properties

    }

}
