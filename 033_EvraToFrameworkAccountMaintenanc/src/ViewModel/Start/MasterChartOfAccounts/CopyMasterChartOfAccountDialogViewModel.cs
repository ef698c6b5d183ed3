/*
 * Backs the dialog for copying a master chart. Refresh creates an empty chart header wrapper and
 * reads the source chart's company type and description from a dictionary parameter. Header
 * property changes re-query the save command, whose only requirement is a navigation context.
 * Cleanup releases the header and drops the command.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.MasterChartOfAccounts
{
    public class CopyMasterChartOfAccountDialogViewModel : BaseNavigationViewModel
    {
        #region Constructors
        public CopyMasterChartOfAccountDialogViewModel() : base("Copy Master Chart Of Account", "Copy Master Chart Of Account")
        {
            // The design-time sample values let the view render without a navigation context.
            if (this.IsInDesignMode)
            {
                this._copiedFromChhCoytype = "Sample Office";
                this.ChartHeader = new ChartHeaderWrapperViewModel()
                {
                    ChhDesc = "Chart for Design data"
                };
            }
        }

        #endregion

        #region Properties

        private ChartHeaderWrapperViewModel _chartHeader;
        public ChartHeaderWrapperViewModel ChartHeader
        {
            get { return this._chartHeader; }
            set
            {
                Set(() => this.ChartHeader, ref this._chartHeader, value);
                // Set raises nothing when the value is unchanged, and this extra call raises
                // ChartHeader regardless.
                this.RaisePropertyChanged("ChartHeader");
            }
        }

        private string _copiedFromChartDescription;
        public string CopiedFromChartDescription
        {
            get { return this._copiedFromChartDescription; }
            set
            {
                Set(() => this.CopiedFromChartDescription, ref this._copiedFromChartDescription, value);
            }
        }

        private string _copiedFromChhCoytype;
        public string CopiedFromChhCoytype
        {
            get { return this._copiedFromChhCoytype; }
            set
            {
                Set(() => this.CopiedFromChhCoytype, ref this._copiedFromChhCoytype, value);
            }
        }

        #endregion
        #region Commands
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            // Built lazily and nulled in Cleanup, so a later access creates a fresh command.
            get { return this._saveCommand ?? (this._saveCommand = new RelayCommand(this.SaveMasterChartHeader, this.CanSaveMasterChartHeader)); }
        }
        #endregion

        #region Override Methods

        private bool CanSaveMasterChartHeader()
        {
            // Unlike the add dialog, this does not require unsaved changes; a navigation context
            // is enough.
            return this.NavigationContext != null;
        }

        private void SaveMasterChartHeader()
        {
        }
        protected override void Refresh(object parameter)
        {
            this.ChartHeader = new ChartHeaderWrapperViewModel(new ChartHeader(), this.NavigationContext);

            this.ChartHeader.PropertyChanged += MasterChartHeader_PropertyChanged;

            // A null or non-dictionary parameter leaves both copied-from values as they were.
            if (parameter != null)
            {
                var param = parameter as Dictionary<String, Object>;
                if (param != null)
                {
                    // Both keys must exist, or the indexer throws. A value that is neither a
                    // string nor null fails the cast.
                    this.CopiedFromChhCoytype = (string)param["ChhCoyType"];
                    this.CopiedFromChartDescription = (string)param["ChhDesc"];
                }
            }
            base.Refresh(parameter);
        }

        void MasterChartHeader_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any change on the new header re-evaluates the save command.
            this.RaiseCommandChanges();
        }

        public override void RaiseCommandChanges()
        {
            // The command may not exist yet, hence the null-conditional call.
            this._saveCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }
        public override void Cleanup()
        {
            // The header is released through its field, so no change notification is raised during
            // teardown.
            if (this._chartHeader != null)
            {
                this._chartHeader.Cleanup();
                this._chartHeader = null;
            }
            this._saveCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
