/*
 * Wraps one SupplierAssessmentDetails and turns its nullable average rating into a display rating.
 */
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    public class SupplierAssessmentViewModel : BaseWrapper<SupplierAssessmentDetails>
    {
        #region Properties
        public int Rating
        {
            get
            {
                // AvRating n gives n + 1, so 2 gives 3; a null rating or no entity gives 0.
                return Entity != null && Entity.AvRating.HasValue ? Entity.AvRating.Value + 1 : 0;
            }
        }
        #endregion

        #region Constructors
        public SupplierAssessmentViewModel(SupplierAssessmentDetails entity):base(entity)
        {

        }
        #endregion
    }
}
