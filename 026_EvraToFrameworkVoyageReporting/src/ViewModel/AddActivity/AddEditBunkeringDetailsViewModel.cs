/*
 * Loads one bunker detail into a BunkerDetailViewModel for editing. Refresh takes "SelectedItem"
 * from a dictionary parameter. If that item has a PbnId, it fetches the full record; otherwise it
 * wraps an empty BunkerDetail as a new entry. Save and Cancel only close the screen, and Cleanup
 * releases the child view model and drops the references.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.AddActivity
{
    using System;
    
    using System.Collections.Generic;
    using System.ComponentModel;
   
    using GalaSoft.MvvmLight.Command;
    using Telerik.Windows.Controls;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Resource;
    using EvraTo.Framework.VoyageReporting.Model;


    /// <summary>
    /// This class is not used anymore.
    /// </summary>
    [Obsolete("This class is not used anymore.")]
    public class AddEditBunkeringDetailsViewModel : BaseNavigationViewModel, INotifyPropertyChanged
    {
        #region private field  

        private bool _isBreakInPassage;
        private Bunkering _bunkeringInfo;
        /// <summary>
        /// The item passed in through navigation; its PbnId decides between fetching a record and
        /// starting a new one.
        /// </summary>
        private BunkerDetail selectedItem;
        /// <summary>
        /// The child view model the view binds for editing; it is cleaned up in Cleanup.
        /// </summary>
        private BunkerDetailViewModel bunkerInfo;

        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;
        #endregion

        #region public properties

        public bool IsBreakInPassage
        {
            get => this._isBreakInPassage;
            set => this.Set(() => this.IsBreakInPassage, ref this._isBreakInPassage, value);
        }

        public Bunkering BunkeringInfo
        {
            get => this._bunkeringInfo;
            set => this.Set(() => this.BunkeringInfo, ref this._bunkeringInfo, value);
        }

        public BunkerDetail SelectedItem
        {
            get => this.selectedItem;
            set => this.Set(() => this.SelectedItem, ref this.selectedItem, value);
        }

        public BunkerDetailViewModel BunkerInfo
        {
            get => this.bunkerInfo;
            set => this.Set(() => this.BunkerInfo, ref this.bunkerInfo, value);
        }
        #endregion

        #region Constructor

        public AddEditBunkeringDetailsViewModel()
            :
            base(
                "Add Bunkering Activity",
                 "Add the selected Activity",
                 new Common.Model.Icons.ResourceIcon("AccountMaintenanceGeometry"))
        {
        }
        #endregion constructor

        #region Commands

        public RelayCommand SaveCommand => this._saveCommand ?? (this._saveCommand = new RelayCommand(this.Save, this.CanSave));

        public RelayCommand CancelCommand => this._cancelCommand ?? (this._cancelCommand = new RelayCommand(this.Cancel, this.CanCancel));

        #endregion

        #region Methods


        

        /// <summary>
        /// async void: a cancelled fetch is handled here, and the busy state is cleared either
        /// way.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            // A null or non-dictionary parameter, or one without "SelectedItem", leaves
            // SelectedItem null.
            Dictionary<string, object> param = parameter as Dictionary<string, object>;
            object selected = null;
            param?.TryGetValue("SelectedItem", out selected);
            this.SelectedItem = selected as BunkerDetail;

            // The busy count is added before the try block, so finally always balances it,
            // including when nothing is fetched.
            this.AddIsBusy();

            try
            {
            // This checks parameter, not param. A non-null parameter that is not a dictionary
            // still creates a BunkerInfo around an empty BunkerDetail.
            if (parameter != null)
            {
                this.ReleaseCurrentCancelationToken();
                System.Threading.CancellationToken token = CreateCurrentCancelationToken();

                BunkerDetail data = new BunkerDetail();
                // For example, a SelectedItem with a PbnId yields the fetched record. A null
                // SelectedItem, or one with a null PbnId, yields a blank BunkerDetail.
                if(this.SelectedItem?.PbnId != null)
                {
                    data = await this.VMService.DataService.VesselServiceCoreAPI.GetBunkerDetailById(this.SelectedItem.PbnId, token);
                }
                this.BunkerInfo = new BunkerDetailViewModel(data, this.NavigationContext);
            }
            }
            catch (OperationCanceledException)
            {
                // The load was cancelled; BunkerInfo keeps its previous value.
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // Base refresh runs only after the load has finished or been cancelled.
            base.Refresh(parameter);
        }
        /// <summary>
        /// Closing is never blocked, even with unsaved edits.
        /// </summary>
        public override bool CanClose()
        {
            return true;
        }

        protected bool CanCancel()
        {
            return true;
        }

        protected void Cancel()
        {
            base.Close();
        }
        /// <summary>
        /// Always enabled; no validation happens before closing.
        /// </summary>
        public bool CanSave()
        {
            return true;
        }

        private void Save()
        {
            this.Close();
            base.Close();
        }

        /// <summary>
        /// The child view model is cleaned up before its reference is cleared, and base cleanup
        /// runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (this.BunkeringInfo != null)
            {
                this.BunkeringInfo = null;
            }

            if (this.SelectedItem != null)
            {
                this.SelectedItem = null;
            }
            if (this.BunkerInfo != null)
            {
                this.BunkerInfo.Cleanup();
                this.BunkerInfo = null;
            }

            base.Cleanup();
        }
        #endregion Methods
    }

   

}
