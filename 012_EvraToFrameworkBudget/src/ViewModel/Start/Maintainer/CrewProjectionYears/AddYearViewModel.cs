/*
 * Collects a from and to year for a screen titled Add Year. Each year setter marks the model dirty
 * on a real change and refreshes the Apply command, which is enabled only by that dirty flag. The
 * year range is checked only when Apply runs. On success the model sends itself in a message to
 * the parent navigation context and then closes.
 */
using System;
using System.Linq.Expressions;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.ViewModel;


namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.CrewProjectionYears
{
    public class AddYearViewModel : BaseNavigationViewModel
    {
        private DateTime _startDate;

        private DateTime? _fromYear;
        private DateTime? _toYear;

        public DateTime StartDate
        {
            get => _startDate;
            set => Set(() => StartDate, ref _startDate, value);
        }

        public DateTime? FromYear
        {
            get => _fromYear;
            // Only the dirty flag depends on Set reporting a change; RaiseCommandChanges runs on
            // every assignment, even when the same value is assigned again.
            set { if (Set(() => FromYear, ref _fromYear, value)) AddIsDirty(); RaiseCommandChanges(); }
        }
        public DateTime? ToYear
        {
            get => _toYear;
            set { if (Set(() => ToYear, ref _toYear, value)) AddIsDirty(); RaiseCommandChanges(); }
        }

        public AddYearViewModel()
            : base("Add Year")
        {
            StartDate = DateTime.Now;
        }

        private RelayCommand _applyCommand;
        public RelayCommand ApplyCommand
        {
            get { return _applyCommand ?? (_applyCommand = new RelayCommand(Apply, CanApply)); }
        }

        /// <summary>
        /// Handler for Apply command used to resumbit the view model after changes made
        /// </summary>
        public void Apply()
        {
            // Validate runs the rules added in AddValidationRules; if either year is blank or the
            // years are out of order, nothing is sent and the view stays open.
            if (this.Validate())
            {
                // The view model itself travels as the entity, addressed by the parent context's
                // ID, and it is sent before the view closes.
                Messenger.Default.Send(new EntityChangedMessage<AddYearViewModel>(this, ChangeTypes.Cancel, NavigationContext.ParentNavigationContext.ID));
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Determines whether the save command can execute
        /// </summary>
        /// <returns>True;if the command can execute, otherwise false</returns>
        public bool CanApply()
        {
            // Only a change to a year enables Apply; validity is not checked here, so an invalid
            // range leaves the command enabled until Apply rejects it.
            return IsDirty;
        }

        protected override void Initialise()
        {
            AddValidationRules();
        }

        public override void RaiseCommandChanges()
        {
            // Reading the field avoids building the command lazily just to notify, and once
            // Cleanup has nulled it no notification is sent.
            if (_applyCommand != null)
                ApplyCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        private void AddValidationRules()
        {
            // For example, From 2021 with To 2019 fails both rules, so both fields show an error;
            // equal years pass both rules.
            AddPropertyValidation(() => FromYear, () =>
            {
                if (!FromYear.HasValue)
                    return "Year cannot be blank.";
                if (ToYear.HasValue && ToYear.HasValue && FromYear.Value > ToYear.Value)
                    return "From year cannot be greater than to year.";

                return null;
            });
            AddPropertyValidation(() => ToYear, () =>
            {
                if (!ToYear.HasValue)
                    return "Year cannot be blank.";
                if (FromYear.HasValue && FromYear.HasValue && ToYear.Value < FromYear.Value)
                    return "To year cannot be less than from year.";

                return null;
            });
        }

        public override void Cleanup()
        {
            // A later RaiseCommandChanges skips the dropped command, but reading ApplyCommand
            // again would build a new one.
            _applyCommand = null;
            base.Cleanup();
        }
    }
}
