/*
 * Pairs a seniority id with a seniority number, both strings written through the base view model's
 * change-notifying Set, with no conversion or validation here.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    public class Seniority: BaseViewModel
    {
        private string _SeniorityId;
        public string SeniorityId
        {
            get { return _SeniorityId; }
            set { Set(() => SeniorityId, ref _SeniorityId, value); }
        }

        private string _seniorityNumber;
        public string SeniorityNumber
        {
            get { return _seniorityNumber; }
            set { Set(() => SeniorityNumber, ref _seniorityNumber, value); }
        }
    }
}
