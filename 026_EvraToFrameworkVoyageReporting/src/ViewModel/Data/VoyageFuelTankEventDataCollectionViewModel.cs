/*
 * Holds the fuel-tank ROB rows of a voyage event as an editable collection. Deleting a row only
 * flags it, and validation ignores flagged rows. Validate first asks each remaining row to
 * validate itself, then checks the whole set for a current value above tank capacity, a blank
 * grade and a blank tank, raising one error alert for each kind of problem found. RefreshItems and
 * Create load and create nothing, so the rows are not produced by this class.
 */
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class VoyageFuelTankEventDataCollectionViewModel : BaseEditableCollection<VoyageFuelTankEventDataDetail>
    {
        /// <summary>
        /// These binding flags are not set anywhere in this class, so their values come from the
        /// code that fills the collection.
        /// </summary>
        private bool _isAnyTankEditable = false;
        private bool _isAnyGradeEditable = false;

        public bool IsAnyTankEditable { get { return _isAnyTankEditable; } set { Set(() => IsAnyTankEditable, ref _isAnyTankEditable, value); } }

        public bool IsAnyGradeEditable { get { return _isAnyGradeEditable; } set { Set(() => IsAnyGradeEditable, ref _isAnyGradeEditable, value); } }

        public VoyageFuelTankEventDataCollectionViewModel(INavigationContext context) : base(context) { }

        public VoyageFuelTankEventDataCollectionViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()) { }

        public override Task RefreshItems(CancellationToken token)
        {
            return Task.FromResult<object>(null);
        }

        public override object Create()
        {
            return null;
        }

        protected override void UpdateItem(VoyageFuelTankEventDataDetail item)
        {

        }

        /// <summary>
        /// This is a soft delete: the selected row only gets IsDeleted, stays in Items and is then
        /// skipped by Validate. Clearing the selection and raising command changes lets command
        /// availability be re-evaluated.
        /// </summary>
        protected override void ExecuteDelete()
        {
            if (SelectedItem != null)
            {
                SelectedItem.IsDeleted = true;
                SelectedItem = null;
            }
            RaiseCommandChanges();
        }

        public bool Validate()
        {
            bool isValid = true;

            // With null Items, or with every row deleted, no check runs and the result stays true.
            if (Items != null && Items.Any(x => !x.IsDeleted))
            {
                // isValid sits on the right of && so every row's Validate still runs after an
                // earlier one fails, and each row shows its own property errors.
                Items.Where(x => !x.IsDeleted).ToList().ForEach(x => { isValid = x.Validate() && isValid; });

                // The collection-level checks repeat the row rules so that one alert sums up each
                // kind of problem. For example, a row with CurrentValue 120 and TankCapacity 100
                // fails here; a null on either side skips the row.
                if (Items.Any(x => !x.IsDeleted && x.CurrentValue.HasValue && x.TankCapacity.HasValue && x.CurrentValue.Value > x.TankCapacity.Value))
                {

                    isValid = false;
                    VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Error, "Current ROB cannot be greater than Tank Capacity {0}");
                }

                if (Items.Any(x => !x.IsDeleted && string.IsNullOrWhiteSpace(x.GradeId)))
                {
                    isValid = false;
                    VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Error, "Grade cannot be blank");
                }

                if (Items.Any(x => !x.IsDeleted && string.IsNullOrWhiteSpace(x.TankId)))
                {
                    isValid = false;
                    VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Error, "Tank cannot be blank.");
                }
            }

            return isValid;
        }


        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
}
