/*
 * Exposes a supplier assessment entity's rating as a whole number for binding. It gives 0 when the
 * entity or its rating is missing, and the cast drops any fractional part.
 */
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class SupplierAssessmentViewModel : BaseWrapper<SupplierAssessmentEntity>
    {
        public int Rating => this.Entity == null || !this.Entity.AvRating.HasValue ? 0 : (int)this.Entity.AvRating.Value;

        public SupplierAssessmentViewModel(SupplierAssessmentEntity entity, INavigationContext context) : base(entity, context)
        {
        }
    }
}
