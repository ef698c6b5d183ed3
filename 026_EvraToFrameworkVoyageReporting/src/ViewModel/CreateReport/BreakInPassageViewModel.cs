/*
 * Shows the sea passage breaks recorded for one position, vessel and sea passage, and opens the
 * selected break for editing. Refresh reads the three ids from its navigation parameter and starts
 * SetBIPDetailsAsync without awaiting it. That method fetches the breaks, cleans up the old row
 * view models and wraps each result in a SeaPassageBreakViewModel. OpenCommand is enabled only
 * while SelectedItem is set, and it passes the selected row's ids to the edit page through the
 * parent navigation context.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.CreateReport
{
    public class BreakInPassageViewModel : BaseNavigationViewModel
    {
        #region Properties
        /// <summary>
        /// The list is replaced as a whole rather than changed in place, so each change goes
        /// through Set and raises PropertyChanged for the bound view.
        /// </summary>
        private List<SeaPassageBreakViewModel> _breakInPassageList;
        public List<SeaPassageBreakViewModel> BreakInPassageList
        {
            get { return _breakInPassageList; }
            set { Set(() => BreakInPassageList, ref _breakInPassageList, value); }
        }
        #endregion

        #region Selected Item
        private SeaPassageBreakViewModel _selectedItem;
        public SeaPassageBreakViewModel SelectedItem
        {
            get { return _selectedItem; }
            set { Set(() => SelectedItem, ref _selectedItem, value); }
        }
        #endregion

        #region Commands

        #region Open

        /// <summary>
        /// The command is created on the first read of OpenCommand and nulled in Cleanup, so a read
        /// after Cleanup builds a new one.
        /// </summary>
        private RelayCommand _openCommand;
        public RelayCommand OpenCommand
        {
            get
            {
                return _openCommand
                    ?? (_openCommand = new RelayCommand(
                   OnOpen,
                   CanOpen));
            }
        }

        #endregion

        #endregion

        #region Constructors

        /// <summary>
        /// Outside the designer the list stays null until Refresh loads data. In design mode two
        /// identical sample rows are built with a design navigation context, and the first one is
        /// selected so the view has something to render.
        /// </summary>
        public BreakInPassageViewModel()
            : base("Break In Passage", "Add the selected Activity", new ResourceIcon("AccountMaintenanceGeometry"))
        {
            if (IsInDesignMode)
            {
                INavigationContext navigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();

                BreakInPassageList = new List<SeaPassageBreakViewModel>()
                {
                    new SeaPassageBreakViewModel(new SeaPassageBreak()
                        {
                            ActivityTypeName = "Activity Type Name",
                            ActivityTypeNameId = "ACT9023902",
                            ActivityTypeNameType = "Activity Type Name Type",
                            BreakTime = DateTime.Now.TimeOfDay,
                            Comments = "Comments",
                            Do = 312.241f,
                            Fo = 234.234f,
                            From = DateTime.Now,
                            Go = 42.3242f,
                            IsOutOfService = 1,
                            Lsfo = 324.23453f,
                            OutDistance = 234.234f,
                            PlaId = "PLA0422902",
                            PosId = "POS9043504",
                            SpaId = "SPA9005222",
                            SpbId = "SPB9082430",
                            SpbOutServ = "SPB Out Serv",
                            To = DateTime.Now.AddDays(1),
                            VesId = "VES9002239"
                        }, navigationContext),
                    new SeaPassageBreakViewModel(new SeaPassageBreak()
                        {
                            ActivityTypeName = "Activity Type Name",
                            ActivityTypeNameId = "ACT9023902",
                            ActivityTypeNameType = "Activity Type Name Type",
                            BreakTime = DateTime.Now.TimeOfDay,
                            Comments = "Comments",
                            Do = 312.241f,
                            Fo = 234.234f,
                            From = DateTime.Now,
                            Go = 42.3242f,
                            IsOutOfService = 1,
                            Lsfo = 324.23453f,
                            OutDistance = 234.234f,
                            PlaId = "PLA0422902",
                            PosId = "POS9043504",
                            SpaId = "SPA9005222",
                            SpbId = "SPB9082430",
                            SpbOutServ = "SPB Out Serv",
                            To = DateTime.Now.AddDays(1),
                            VesId = "VES9002239"
                        }, navigationContext)
                };

                SelectedItem = BreakInPassageList.FirstOrDefault();
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Expects a Dictionary&lt;string, object&gt; whose "parameters" entry is a
        /// Dictionary&lt;string, string&gt; holding PosId, VesId and SpaId; a missing key throws
        /// KeyNotFoundException. Any other parameter type is ignored, and the current list is kept.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter is Dictionary<string, object> dicParameters)
            {
                Dictionary<string, string> stringParameters = dicParameters["parameters"] as Dictionary<string, string>;
                string posId = stringParameters["PosId"];
                string vesId = stringParameters["VesId"];
                string spaId = stringParameters["SpaId"];

                 // The load is started without awaiting, so Refresh returns at once and the list
                 // is filled when the request completes.
                 Task _ = SetBIPDetailsAsync(vesId, posId, spaId);
            }
        }

        private async Task SetBIPDetailsAsync(string vesId, string posId, string spaId)
        {
            List<SeaPassageBreak> response = null;
            // The token of any earlier load is released before a new one is created, so each load
            // runs under its own token.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            AddIsBusy();
            try
            {
                GetPosSeaBreakByPosIdVesIdSeaPassageIdRequest request = new GetPosSeaBreakByPosIdVesIdSeaPassageIdRequest()
                {
                    VesselId = vesId,
                    SpaId = spaId,
                    PosId = posId
                };

                response = await VMService.DataService.VesselServiceCoreAPI.GetPosSeaBreakByPosIdVesIdSeaPassageId(request, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                // RemoveIsBusy is in finally, so the busy state set above is removed even when the
                // request is cancelled or throws.
                RemoveIsBusy();
            }

            // These steps also run after a cancellation, because response is then still null.
            // Example: with 3 old rows and nothing returned, the old rows are cleaned up and an
            // empty list is left; if the list was still null, it stays null.
            if (BreakInPassageList != null)
            {
                BreakInPassageList.ForEach(obj => obj.Cleanup());
                // A new empty list is assigned rather than clearing in place, so Set raises a
                // change and the view drops the cleaned rows.
                BreakInPassageList = new List<SeaPassageBreakViewModel>();
            }

            // Only a non-empty result replaces the list. Each DTO gets its own row view model,
            // which shares this page's NavigationContext.
            if (response != null && response.Any())
            {
                BreakInPassageList = response.Select(obj => new SeaPassageBreakViewModel(obj, NavigationContext)).ToList();
            }
        }

        #region Commands
        /// <summary>
        /// This also serves as the RelayCommand's CanExecute, so Open is unavailable while nothing
        /// is selected.
        /// </summary>
        private bool CanOpen()
        {
            return SelectedItem != null;
        }

        private void OnOpen()
        {
            if (CanOpen())
            {
                // IsBreakInPassage set to true and IsNew set to false tell the target page to edit
                // an existing break. The break is identified by the selected row's PosId, VesId,
                // SpaId and SpbId.
                Dictionary<string, object> parameters = new Dictionary<string, object>();

                parameters.Add("IsBreakInPassage", true);
                parameters.Add("IsNew", false);
                parameters.Add("PosId", SelectedItem.PosId);
                parameters.Add("VesId", SelectedItem.VesId);
                parameters.Add("SpaId", SelectedItem.SpaId);
                parameters.Add("SpbId", SelectedItem.SpbId);

                // Navigation goes through the parent navigation context, not through this page's
                // own context.
                VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditBreakInPassageDetails(NavigationContext.ParentNavigationContext, parameters);
            }
        }
        #endregion

        /// <summary>
        /// Each row is cleaned up before the list is cleared and nulled. The selection is then
        /// cleaned up and nulled on its own, and base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (BreakInPassageList != null)
            {
                BreakInPassageList.ForEach(obj => obj.Cleanup());
                BreakInPassageList.Clear();
                BreakInPassageList = null;
            }

            if (SelectedItem != null)
            {
                SelectedItem.Cleanup();
                SelectedItem = null;
            }

            _openCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
