/*
 * Holds the fuel tank rows of a port call and decides whether they can be saved. Deleting only
 * marks the selected row with IsDeleted, so every check here skips such rows, and the optional
 * callback given at construction lets the owner react after each delete. CheckIsAnyTankEditable
 * and CheckIsAnyGradeEditable recompute two bindable flags from the view's edit right and the
 * remaining rows. Validate runs each row's own Validate, then collection-wide rules, showing one
 * warning dialog per broken rule. ValidationIndicationIsVisible repeats those rules silently,
 * without the AtLeastOneRobFuelMandatory rule. Rows are supplied from outside, since RefreshItems
 * loads nothing and Create returns null.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class PortCallFuelTankEditableCollectionViewModel : BaseEditableCollection<PortCallFuelTankDetailViewModel>
    {
        /// <summary>
        /// Run after every delete, even when no row was selected; only the two-argument constructor
        /// sets it, and Cleanup releases it.
        /// </summary>
        private Action _onFuelTankDeleted;
        private bool _isAnyTankEditable;
        private bool _isAnyGradeEditable;
        /// <summary>
        /// When true, Validate warns unless some live row has a current ROB that is either missing
        /// or above zero.
        /// </summary>
        private bool _atLeastOneRobFuelMandatory;

        public bool IsAnyTankEditable
        {
            get { return _isAnyTankEditable; }
            set { Set(() => IsAnyTankEditable, ref _isAnyTankEditable, value); }
        }

        public bool IsAnyGradeEditable
        {
            get { return _isAnyGradeEditable; }
            set { Set(() => IsAnyGradeEditable, ref _isAnyGradeEditable, value); }
        }

        public bool AtLeastOneRobFuelMandatory
        {
            get { return _atLeastOneRobFuelMandatory; }
            set { Set(() => AtLeastOneRobFuelMandatory, ref _atLeastOneRobFuelMandatory, value); }
        }

        public PortCallFuelTankEditableCollectionViewModel(INavigationContext context)
            : base(context)
        {
        }

        public PortCallFuelTankEditableCollectionViewModel(INavigationContext context, Action onfuelTankDeleted)
            : base(context)
        {
            _onFuelTankDeleted = onfuelTankDeleted;
        }

        /// <summary>
        /// Builds on the design navigation context instead of one passed in by a caller.
        /// </summary>
        public PortCallFuelTankEditableCollectionViewModel()
            : base(NavigationContext.DesignContext())
        {
        }

        /// <summary>
        /// Returns an already completed task, so refreshing never changes the rows.
        /// </summary>
        public override Task RefreshItems(CancellationToken token)
        {
            return Task.FromResult((object)null);
        }

        /// <summary>
        /// Returning null means this collection never makes new rows itself.
        /// </summary>
        public override object Create()
        {
            return null;
        }

        /// <summary>
        /// Soft delete: the row stays in Items with IsDeleted set, so every query over Items has to
        /// filter it out.
        /// </summary>
        protected override void ExecuteDelete()
        {
            if (SelectedItem != null)
            {
                SelectedItem.IsDeleted = true;
                SelectedItem = null;
            }

            if (_onFuelTankDeleted != null)
            {
                _onFuelTankDeleted();
            }

            // Runs even when nothing was selected, so commands bound to this collection
            // re-evaluate after the selection is cleared.
            RaiseCommandChanges();
        }

        public void CheckIsAnyTankEditable(bool canEditView)
        {
            // Example: canEditView false gives false whatever the rows; true with one live row
            // whose CanEditTank is true gives true.
            IsAnyTankEditable = canEditView && Items != null && Items.Any(x => !x.IsDeleted && x.CanEditTank);
        }

        public void CheckIsAnyGradeEditable(bool canEditView)
        {
            IsAnyGradeEditable = canEditView && Items != null && Items.Any(x => !x.IsDeleted && x.CanEditGrade);
        }

        public bool Validate()
        {
            // Starts valid and only ever turns false; every rule still runs, so all warnings show
            // in one pass.
            bool isValid = true;

            if (Items != null && Items.Any(x => !x.IsDeleted))
            {
                // x.Validate() is evaluated before isValid, so each live row runs its own
                // validation even after an earlier row failed.
                Items.Where(x => !x.IsDeleted).ToList().ForEach(x =>
                {
                    isValid = x.Validate() && isValid;
                });
                // Passes only if some live row has CurrentValue null or above 0; rows holding 0
                // and 0 fail, while one empty row passes.
                if (AtLeastOneRobFuelMandatory && Items != null && Items.Any() && !Items.Any(x => !x.IsDeleted && (!x.CurrentValue.HasValue || x.CurrentValue.Value > 0)))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "At least one fuel ROB required.");
                    isValid = false;
                }

                // Checked over all rows, deleted ones included; a single survey row switches on
                // the bunker-survey rules below.
                bool unitRequiresBunkerQuantityDetails = Items.Any(x => x.IsBunkerQuantitySurvey);

                // In survey mode at least one live row needs a before or current ROB above zero;
                // null counts as 0.
                if (unitRequiresBunkerQuantityDetails && !Items.Any(x => !x.IsDeleted && ((x.PreviousValue ?? 0) > 0 || (x.CurrentValue ?? 0) > 0)))
                {
                    isValid = false;
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "At least one fuel rob details is required");
                }

                // In survey mode every live row needs a before-survey value, though zero is
                // allowed.
                if (unitRequiresBunkerQuantityDetails && Items.Any(x => !x.IsDeleted && !x.PreviousValue.HasValue))
                {
                    isValid = false;
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Before survey rob cannot be blank");
                }


                // Rows missing either value skip this check; PreviousValue 120 against
                // TankCapacity 100 fails.
                if (unitRequiresBunkerQuantityDetails && Items.Any(x => !x.IsDeleted && x.PreviousValue.HasValue && x.TankCapacity.HasValue && x.PreviousValue.Value > x.TankCapacity.Value))
                {
                    isValid = false;
                    VMService.DialogService.AlertOnUI(MessageType.Warning, string.Format("ROB cannot be greater than Tank Capacity {0}", string.Empty));
                }

                // Applies in both modes; only the warning wording depends on survey mode.
                if (Items.Any(x => !x.IsDeleted && x.CurrentValue.HasValue && x.TankCapacity.HasValue && x.CurrentValue.Value > x.TankCapacity.Value))
                {
                    isValid = false;
                    VMService.DialogService.AlertOnUI(MessageType.Warning, string.Format(unitRequiresBunkerQuantityDetails ? "ROB cannot be greater than Tank Capacity {0}" : "Current ROB cannot be greater than Tank Capacity {0}", string.Empty));
                }
                // A blank grade always fails; in survey mode the warning appears only for tanks
                // holding fuel, so a blank-grade row with zero quantities fails without a message.
                if (Items.Any(x => !x.IsDeleted && string.IsNullOrWhiteSpace(x.GradeId)))
                {
                    isValid = false;
                    if (unitRequiresBunkerQuantityDetails)
                    {
                        if (Items.Any(x => !x.IsDeleted && string.IsNullOrWhiteSpace(x.GradeId) && ((x.CurrentValue ?? 0) > 0 || (x.PreviousValue ?? 0) > 0)))
                        {
                            // Distinct keeps a tank name from repeating when several rows share
                            // it.
                            var lstItemText = Items.Where(x => !x.IsDeleted && string.IsNullOrWhiteSpace(x.GradeId) && ((x.CurrentValue ?? 0) > 0 || (x.PreviousValue ?? 0) > 0)).Select(x => x.TankName).Distinct().ToList();

                            VMService.DialogService.AlertOnUI(MessageType.Warning, string.Format("Grade cannot be blank for - {0}", string.Join(", ", lstItemText)));
                        }
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Grade cannot be blank");
                    }
                }
                if (Items.Any(x => !x.IsDeleted && string.IsNullOrWhiteSpace(x.TankId)))
                {
                    isValid = false;
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Tank cannot be blank.");
                }
            }

            // An empty collection, or one holding only deleted rows, is valid.
            return isValid;
        }

        /// <summary>
        /// Gives the same outcome as Validate without any dialogs, except that the
        /// AtLeastOneRobFuelMandatory rule is not checked here.
        /// </summary>
        public virtual bool ValidationIndicationIsVisible()
        {
            bool isValid = true;

            if (Items != null && Items.Any(x => !x.IsDeleted))
            {
                Items.Where(x => !x.IsDeleted).ToList().ForEach(x =>
                {
                    isValid = x.Validate() && isValid;
                });

                bool unitRequiresBunkerQuantityDetails = Items.Any(x => x.IsBunkerQuantitySurvey);

                if (unitRequiresBunkerQuantityDetails && !Items.Any(x => !x.IsDeleted && ((x.PreviousValue ?? 0) > 0 || (x.CurrentValue ?? 0) > 0)))
                {
                    isValid = false;
                }

                if (unitRequiresBunkerQuantityDetails && Items.Any(x => !x.IsDeleted && !x.PreviousValue.HasValue))
                {
                    isValid = false;
                }

                if (unitRequiresBunkerQuantityDetails && Items.Any(x => !x.IsDeleted && x.PreviousValue.HasValue && x.TankCapacity.HasValue && x.PreviousValue.Value > x.TankCapacity.Value))
                {
                    isValid = false;
                }

                if (Items.Any(x => !x.IsDeleted && x.CurrentValue.HasValue && x.TankCapacity.HasValue && x.CurrentValue.Value > x.TankCapacity.Value))
                {
                    isValid = false;
                }

                if (Items.Any(x => !x.IsDeleted && string.IsNullOrWhiteSpace(x.GradeId)))
                {
                    isValid = false;
                }

                if (Items.Any(x => !x.IsDeleted && string.IsNullOrWhiteSpace(x.TankId)))
                {
                    isValid = false;
                }
            }

            return isValid;
        }

        public override void Cleanup()
        {
            // Drops the delete callback so this collection keeps no reference back to whoever
            // supplied it.
            _onFuelTankDeleted = null;
            base.Cleanup();
        }
    }

}
