/*
 * Drives the screen for adding or editing one break in a sea passage. Refresh reads a nested
 * parameter dictionary: an "SpbId" loads the existing break and the list of break types together,
 * while "PosId", "VesId" and "SpaId" build a new, unsaved break and load only the types. The break
 * view model holds the data and performs the save. This class listens to its SaveExecuted event to
 * clear the dirty flag and close the screen. Cleanup unhooks that handler before releasing the
 * break, then empties the type list.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.AddActivity
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
   
    using GalaSoft.MvvmLight.Command;
    using EvraTo.Contracts.Custom.VoyageReporting;
    using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
    using EvraTo.Framework.Common.Events;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.Services.Default;
    using EvraTo.Framework.Resource;
    using EvraTo.Contracts.DtoClasses;

    public class AddEditBreakInPassageViewModel : BaseNavigationViewModel
    {
        #region Private fields

        /// <summary>
        /// Set either by loading an existing break or by creating a new one. Each instance assigned
        /// outside design mode gets SeaPassageBreakDetailSaveExecuted attached, and Cleanup removes
        /// it.
        /// </summary>
        private SeaPassageBreakViewModel _seaPassageBreakDetail;
        /// <summary>
        /// Holds only the activity types whose Type is "SeaB"; set by SetBreakTypesAsync.
        /// </summary>
        private List<PosActivityType> _breakTypes;

        private RelayCommand _saveCommand;

        #endregion Private fields


        #region Public Properties

        public SeaPassageBreakViewModel SeaPassageBreakDetail
        {
            get => this._seaPassageBreakDetail;
            set => this.Set(() => this.SeaPassageBreakDetail, ref this._seaPassageBreakDetail, value);
        }

        public List<PosActivityType> BreakTypes
        {
            get => this._breakTypes;
            set => this.Set(() => this.BreakTypes, ref this._breakTypes, value);
        }
        #endregion Public Properties

        #region Relay Commands

        /// <summary>
        /// Built on first access; its enabled state is re-evaluated when RaiseCommandChanges runs.
        /// </summary>
        public RelayCommand SaveCommand => this._saveCommand ?? (this._saveCommand = new RelayCommand(this.Save, this.CanSave));

        #endregion Relay Commands

        #region public constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditBreakInPassageViewModel"/> class.
        /// </summary>
        public AddEditBreakInPassageViewModel()
            :
            base(
                "Break In Passage",
                 "Add the selected Activity",
                 new Common.Model.Icons.ResourceIcon("AccountMaintenanceGeometry"))
        {
            // Sample data for the designer. Its ActivityTypeNameId matches the single sample
            // type's Id, so the type selection has a match. At run time both properties stay null
            // until Refresh fills them.
            if(this.IsInDesignMode)
            {
                INavigationContext designContext = Common.Services.Default.NavigationContext.DesignContext();
                this.SeaPassageBreakDetail = new SeaPassageBreakViewModel(new SeaPassageBreak()
                {
                    Comments = "Comments",
                    Fo = 234.234f,
                    Do = 23.23f,
                    Lsfo = 23543.223f,
                    Go = 432.23f,
                    From = System.DateTime.Now,
                    To = System.DateTime.Now.AddDays(3),
                    ActivityTypeNameId = "ACT0328911",
                    IsOutOfService = 1
                }, designContext);

                this.BreakTypes = new List<PosActivityType>()
                {
                    new PosActivityType { Id = "ACT0328911", Description = "Cargo Operations" }
                };
            }
            
        }

        #endregion public constructors

        #region Private methods

        protected override void Refresh(object parameter)
        {
            // The expected shape is an outer dictionary whose "parameters" entry holds the real
            // key/value pairs. A parameter that is not a dictionary does nothing.
            Dictionary<string, object> param = parameter as Dictionary<string, object>;
            if (param != null)
            {
                Dictionary<string, object> pareDic = param["parameters"] as Dictionary<string, object>;
                // SpbId wins: when it is present, the create branch is skipped even if PosId,
                // VesId and SpaId are also supplied.
                if (pareDic.ContainsKey("SpbId") == true)
                {
                    string terId = (string)pareDic["SpbId"];
                    // An empty or whitespace SpbId starts no load, so whatever is currently shown
                    // stays.
                    if (!string.IsNullOrWhiteSpace(terId))
                    {
                        // A fresh token is created for this load, and both fetches below share it.
                        this.ReleaseCurrentCancelationToken();
                        System.Threading.CancellationToken token = this.CreateCurrentCancelationToken();

                        // The two fetches run concurrently. Refresh does not wait for them; each
                        // one assigns its property when it completes.
                        System.Threading.Tasks.Task task = System.Threading.Tasks.Task.WhenAll(this.SetSeaPassageBreakDetailAsync(terId, token),
                            this.SetBreakTypesAsync(token));
                    }
                }
                else if (pareDic.ContainsKey("PosId") == true && pareDic.ContainsKey("VesId") == true && pareDic.ContainsKey("SpaId") == true)
                {
                    string posId = (string)pareDic["PosId"];
                    string vesId = (string)pareDic["VesId"];
                    string spaId = (string)pareDic["SpaId"];

                    // The new break is created synchronously, so the form has an object to bind
                    // before the type list arrives.
                    this.CreateSeaPassageBreakDetail(posId, vesId, spaId);
                    this.ReleaseCurrentCancelationToken();
                    System.Threading.CancellationToken token = this.CreateCurrentCancelationToken();
                    System.Threading.Tasks.Task task = this.SetBreakTypesAsync(token);
                }
            }
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (this._saveCommand != null)
            {
                this._saveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Creates a new sea passage break for the given position, vessel and sea passage.
        /// </summary>
        private void CreateSeaPassageBreakDetail(string posId, string vesId, string spaId)
        {
            this.SeaPassageBreakDetail = new SeaPassageBreakViewModel(this.NavigationContext, false);
            this.SeaPassageBreakDetail.VesId = vesId;
            this.SeaPassageBreakDetail.PosId = posId;
            this.SeaPassageBreakDetail.SpaId = spaId;
            this.SeaPassageBreakDetail.SetStartMarkDirty();
            // Lets a successful save of the new break close this screen.
            this.SeaPassageBreakDetail.SaveExecuted += this.SeaPassageBreakDetailSaveExecuted;
        }

        /// <summary>
        /// A cancellation is swallowed and leaves response null, so the current break is kept. The
        /// busy count is released in finally whether the call succeeds, is cancelled or throws.
        /// </summary>
        private async System.Threading.Tasks.Task SetSeaPassageBreakDetailAsync(string spbId, System.Threading.CancellationToken token)
        {
            SeaPassageBreak response = null;

            this.AddIsBusy();
            try
            {
                response = await this.VMService.DataService.VesselServiceCoreAPI.GetPosSeaBreakByPosSeaBreakId(spbId, token);
            }
            catch (System.OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // A null response, whether from cancellation or an empty result, leaves
            // SeaPassageBreakDetail unchanged.
            if (response != null)
            {
                this.SeaPassageBreakDetail = new SeaPassageBreakViewModel(response, this.NavigationContext);
                this.SeaPassageBreakDetail.SaveExecuted += this.SeaPassageBreakDetailSaveExecuted;
            }
        }

        /// <summary>
        /// Raised by the break view model once its save completes. The bool in arg is not read, so
        /// any completion clears the dirty state and then closes.
        /// </summary>
        private void SeaPassageBreakDetailSaveExecuted(object sender, EventArgs<bool> arg)
        {
            this.ClearIsDirty();
            this.CloseAfterSave();
        }

        private async System.Threading.Tasks.Task SetBreakTypesAsync(System.Threading.CancellationToken token)
        {
           List<PosActivityType> response = null;

            this.AddIsBusy();
            try
            {
                response = await this.VMService.DataService.VesselServiceCoreAPI.GetPosActivityType(PosActivityTypeLookupCode.All, token);
            }
            catch (System.OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // A null or empty result keeps the current list. Otherwise only the "SeaB" entries
            // remain: for example, types with Type "SeaB" and "Port" reduce to the single "SeaB"
            // item.
            if (response != null && response.Any())
            {
                this.BreakTypes = response.Where(obj => obj.Type == "SeaB").ToList();
            }
        }

        /// <summary>
        /// Enabled only while the navigation context reports unsaved changes; with no context the
        /// command stays disabled.
        /// </summary>
        private bool CanSave()
        {
            return (this.NavigationContext != null && this.NavigationContext.IsDirty);
        }
        private void Save()
        {
            System.Threading.Tasks.Task task = this.SaveBreakInPassageAsync();
        }

        /// <summary>
        /// The child's Save does the work, and closing happens through the SaveExecuted event
        /// rather than here.
        /// </summary>
        private async System.Threading.Tasks.Task SaveBreakInPassageAsync()
        {

            this.AddIsBusy();
            await this.SeaPassageBreakDetail.Save();
            this.RemoveIsBusy();
        }


        #endregion private methods

        #region IDispose

        /// <summary>
        /// The handler is detached first, then the child is cleaned up and released, the type list
        /// is emptied, and base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {

            if (this.SeaPassageBreakDetail != null)
            {
                this.SeaPassageBreakDetail.SaveExecuted -= this.SeaPassageBreakDetailSaveExecuted;
                this.SeaPassageBreakDetail.Cleanup();
                this.SeaPassageBreakDetail = null;
            }

            this._saveCommand = null;

            if (this.BreakTypes != null)
            {
                this.BreakTypes.Clear();
                this.BreakTypes = null;
            }

            base.Cleanup();
        }

        #endregion IDispose
    }
}
