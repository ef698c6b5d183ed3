/*
 * Holds five optional overtime figures, each a nullable decimal written through the base view
 * model's change-notifying Set. No figure depends on another and nothing here computes a total, so
 * callers combine them.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    public class OvertimeHours: BaseViewModel
    {
        /// <summary>
        /// Because the type is nullable, an unset figure stays null rather than zero. Any sum a
        /// caller forms with lifted decimal? arithmetic becomes null if one term is null.
        /// </summary>
        private decimal? _guaranteedRating;
        public decimal? GuaranteedRating
        {
            get { return _guaranteedRating; }
            set { Set(() => GuaranteedRating, ref _guaranteedRating, value); }
        }

        private decimal? _additionalCatering;
        public decimal? AdditionalCatering
        {
            get { return _additionalCatering; }
            set { Set(() => AdditionalCatering, ref _additionalCatering, value); }
        }

        private decimal? _additionalRating;
        public decimal? AdditionalRating
        {
            get { return _additionalRating; }
            set { Set(() => AdditionalRating, ref _additionalRating, value); }
        }

        private decimal? _overlapOfficer;
        public decimal? OverlapOfficer
        {
            get { return _overlapOfficer; }
            set { Set(() => OverlapOfficer, ref _overlapOfficer, value); }
        }

        private decimal? _overlapRating;
        public decimal? OverlapRating
        {
            get { return _overlapRating; }
            set { Set(() => OverlapRating, ref _overlapRating, value); }
        }
    }
}
