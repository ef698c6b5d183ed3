/*
 * Drives a dialog that excludes one crew member from a promotion. Initialise creates an empty
 * request. Refresh reads the promotion id and a caller callback from the navigation dictionary
 * into that request. Save validates the request, sends it to the crewing data service with a
 * cancellation token, reports the outcome, runs the callback and closes the view. Cleanup drops
 * the request, command and callback and clears the navigation context's dirty flag.
 */
#region
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel;
#endregion
namespace EvraTo.Framework.Crew.ViewModel.Start.PromotionManagement
{
    public class ExcludeCrewPromotionViewModel : BaseNavigationViewModel
    {

        #region Fields

        /// <summary>
        /// Promotion detail id received in Refresh and copied onto the request.
        /// </summary>
        private string _crewpromotionId;
        private CrewPromotionExcludeIncludeRequestViewModel _promotionRequest;
        /// <summary>
        /// Callback supplied by the opener through the navigation dictionary. It runs after every
        /// save attempt and is released in Cleanup.
        /// </summary>
        private Action _refreshAction;

        #endregion

        #region Commands and Properties

        public CrewPromotionExcludeIncludeRequestViewModel PromotionRequest
        {
            get { return _promotionRequest; }
            set { Set(() => PromotionRequest, ref _promotionRequest, value); }
        }


        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
                    // Created lazily on first access, so RaiseCommandChanges only refreshes it
                    // once it exists.
                    get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }
        /// <summary>
        /// Result of the last save call. If the call is cancelled, this keeps its previous value,
        /// which starts as false.
        /// </summary>
        bool _isCrewExcluded = false;


        #endregion

        #region ConstructorInitializer

        public ExcludeCrewPromotionViewModel()
          : base("Exclude Crew", "Exclude Crew From Promotion", new ResourceIcon(string.Empty))
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Always enabled; the real gating happens inside Save through Validate.
        /// </summary>
        private bool CanSave()
        {
          {
                return true;
            }
        }
        async void Save()
        {
            // Nothing happens unless a request exists and both the base validation and the
            // request's own validation pass.
            if (PromotionRequest != null && Validate())
            {
                var token = CreateCurrentCancelationToken();
                // The finally block pairs this with RemoveIsBusy, so the busy state is released
                // whether the call finishes or is cancelled.
                AddIsBusy();
                try
                {
                    _isCrewExcluded = await VMService.DataService.CrewingDataserviceAPI.SaveCrewPromotionExcludeInclude(PromotionRequest.Entity, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // Only the service's boolean result picks the message, and a dialog is shown in
                // both cases.
                if (_isCrewExcluded)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Crew excluded from promotion successfully.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to exclude crew from promotion.");
                }
                    

                    // The caller's refresh runs after success and failure alike, before the view
                    // closes.
                    if (_refreshAction != null)
                {
                    _refreshAction();
                }
                
                CloseAfterSave();
                PromotionRequest.ClearIsDirty();

            }
           
           
        }

        protected override void Initialise()
        {
            // Builds an empty request bound to this view's navigation context; Refresh later fills
            // in its promotion id.
            PromotionRequest = new CrewPromotionExcludeIncludeRequestViewModel(new CrewPromotionExcludeIncludeRequest(), NavigationContext, false);
        }

        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                Dictionary<string, object> query = parameter as Dictionary<string, object>;
                // The parameter must be a dictionary holding both keys. A missing key makes the
                // indexer throw KeyNotFoundException, while a value of another type becomes null
                // through the as cast.
                _crewpromotionId = query["PromotionDetailId"] as string;
                _refreshAction = query["OnCrewExcludedForPromotionSaveAction"] as Action;
                PromotionRequest.CrewPromotionId = _crewpromotionId;
            }
        }

        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null) SaveCommand.RaiseCanExecuteChanged();
        }

        public override bool Validate()
        {
            var validPromotion = true;

            if (PromotionRequest != null) { validPromotion = PromotionRequest.Validate(); }
            // PromotionRequest.Validate runs before base.Validate and both always execute, so the
            // request's own checks are evaluated even when the base check fails.
            return base.Validate() && validPromotion;
        }

        public override void Cleanup()
        {

            _saveCommand = null;
            _promotionRequest = null;
             NavigationContext.ClearIsDirty();
            if (_refreshAction != null) { _refreshAction = null; }
        }

        #endregion
    }

}
