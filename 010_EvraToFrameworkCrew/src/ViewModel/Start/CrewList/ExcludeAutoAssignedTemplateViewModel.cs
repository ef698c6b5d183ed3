/*
 * Collects one exclusion setting (a permanent flag or an end date, plus a remark) and applies it
 * to a batch of templates handed in through Refresh. Refresh stores either a list of
 * MatrixTemplateViewModel or a list of TemplateSummaryViewModel. Save runs validation, copies the
 * three values onto every item of the first non-empty list, then closes. Each real edit marks the
 * model dirty, and that re-checks whether SaveCommand can run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public class ExcludeAutoAssignedTemplateViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Set by Refresh. Save applies the values to this list when it has items, and uses the
        /// summary list only otherwise.
        /// </summary>
        private List<MatrixTemplateViewModel> _matrixTemplates;
        private List<TemplateSummaryViewModel> _newMatrixTemplates;
        #region Properties
        private DateTime? _toDate;
        public DateTime? ToDate
        {
            get { return _toDate; }
            set
            {
                // Set returns true only when the value actually changed, so assigning the same
                // date again does not mark the model dirty.
                if (Set(() => ToDate, ref _toDate, value))
                {
                    AddIsDirty();
                }
            }
        }
        private bool _isPermanentExclude;
        public bool IsPermanentExclude
        {
            get { return _isPermanentExclude; }
            set
            {
                if (Set(() => IsPermanentExclude, ref _isPermanentExclude, value))
                {
                    AddIsDirty();
                    // Toggling the flag in either direction discards any end date.
                    ToDate = null;
                    // If ToDate was already null, Set raises no notification, so this explicit
                    // raise still makes the view re-read ToDate.
                    this.RaisePropertyChanged(() => ToDate);
                }
            }
        }

        private string _excludeRemark ;

        public string ExcludeRemark
        {
            get { return _excludeRemark; }
            set
            {
                if (Set(() => ExcludeRemark, ref _excludeRemark, value))
                {
                    AddIsDirty();
                }
            }
        }


        #endregion

        #region Commands

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            // Built lazily on first access. Cleanup nulls the field, so a later access builds a
            // fresh command.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }


        #endregion
        #region Ctor
        public ExcludeAutoAssignedTemplateViewModel() : base("Exclude Auto Assigned Template",
            "Exclude Auto Assigned Template", new ResourceIcon(string.Empty))
        {
            ShowTransparentBackground = true;

            if (IsInDesignMode)
            {
                HookContext(NavigationContext.DesignContext());
            }

            CreatePropertyValidations();
        }

        #endregion

        protected override void OnIsDirtyChanged()
        {
            base.OnIsDirtyChanged();

            // CanSave depends on IsDirty, so the command must be re-queried whenever the dirty
            // state flips.
            RaiseCommandChanges();
        }

        public override void RaiseCommandChanges()
        {
            _saveCommand?.RaiseCanExecuteChanged();
          

            base.RaiseCommandChanges();
        }
        protected override void Refresh(object parameter)
        {
            // A parameter of any other type, including null, leaves both stored lists untouched.
            if (parameter is List<MatrixTemplateViewModel>)
            {
                _matrixTemplates = parameter as List<MatrixTemplateViewModel>;
            }
            else if (parameter is List<TemplateSummaryViewModel>)
            {
                _newMatrixTemplates = parameter as List<TemplateSummaryViewModel>;
            }
        }

        private void CreatePropertyValidations()
        {
            AddPropertyValidation(() => ToDate, () =>
            {
                // An end date is required only when the exclusion is not permanent.
                if (!IsPermanentExclude && !ToDate.HasValue)
                {
                    return "Till date cannot be blank.";
                }

                return null;
            });

            AddPropertyValidation(() => ExcludeRemark, () =>
            {
                if (string.IsNullOrWhiteSpace(ExcludeRemark))
                {
                    return "Remark cannot be blank.";
                }

                return null;
            });
        }

        private bool CanSave()
        {
            // Requires at least one template and an edit. For example, two templates but no edits
            // disables Save, and edits with an empty list also disable it.
            return ((_matrixTemplates != null && _matrixTemplates.Any()) ||(_newMatrixTemplates != null && _newMatrixTemplates.Any()))  && IsDirty;
        }

        private void Save()
        {
            // On failed validation nothing is written and the dialog stays open.
            if (!Validate()) return;

            if (_matrixTemplates != null && _matrixTemplates.Any())
            {
                // The items belong to the list passed to Refresh, so the caller sees these values
                // as soon as this loop runs.
                _matrixTemplates.ForEach(x =>
                {
                    x.IsPermanentExclude = IsPermanentExclude;
                    x.ToDate = ToDate;
                    x.Remarks = ExcludeRemark;
                });
            }
            else if (_newMatrixTemplates != null && _newMatrixTemplates.Any())
            {
                _newMatrixTemplates.ForEach(x =>
                {
                    x.IsPermanentExclude = IsPermanentExclude;
                    x.ExcludeToDate = ToDate;
                    x.ExcludeRemarks = ExcludeRemark;
                });
            }

            CloseAfterSave();
        }
        public override void Cleanup()
        {
            _saveCommand = null;
            if (_matrixTemplates != null)
            {
                // This list is the same object the caller passed in, so Clear empties the caller's
                // list too.
                _matrixTemplates.Clear();
                _matrixTemplates = null;
            }
            if (_newMatrixTemplates != null)
            {
                _newMatrixTemplates.Clear();
                _newMatrixTemplates = null;
            }
            base.Cleanup();
        }
    }
}
