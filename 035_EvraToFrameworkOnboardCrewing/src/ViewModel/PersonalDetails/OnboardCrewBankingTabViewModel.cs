/*
 * Shows a crew member's banking and allotment entries in a tab, held in a
 * BankingCollectionViewModel that is built on the first Refresh with a crew id and then cleared
 * and reloaded on later refreshes. Three paths lead to a reload: the tab's Refresh(parameter) from
 * navigation, the RefreshCommand button, and an "AllotmentSaved" bool message, which replays the
 * last stored parameter. The parameterless constructor fills the collection with two sample
 * entries for the designer. Cleanup unregisters the message handler and releases the collection,
 * so this instance stops receiving reloads.
 */
#region Namespace
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
#endregion Namespace

namespace EvraTo.Framework.OnboardCrewing.ViewModel.PersonalDetails
{
    public class OnboardCrewBankingTabViewModel : TabItemViewModel<OnboardCrewingStartParameter>
    {
        #region Fields
        /// <summary>
        /// Last parameter passed to Refresh, kept so an "AllotmentSaved" message can repeat the
        /// same reload; it stays null until the first navigation.
        /// </summary>
        private OnboardCrewingStartParameter _parameter;
        private BankingCollectionViewModel _bankingDetails;
        private RelayCommand _refreshCommand;
        #endregion Fields

        #region Properties

        #region BankingDetails
        public BankingCollectionViewModel BankingDetails
        {
            get
            {
                return _bankingDetails;
            }
            set
            {
                Set(() => BankingDetails, ref _bankingDetails, value);
            }
        }
        #endregion BankingDetails

        #region RefreshCommand
        /// <summary>
        /// Built on first access and bound to the parameterless Refresh, which does nothing until a
        /// collection exists.
        /// </summary>
        public RelayCommand RefreshCommand => _refreshCommand ?? (_refreshCommand = new RelayCommand(Refresh));
        #endregion RefreshCommand
        #endregion Properties

        #region Constructor
        public OnboardCrewBankingTabViewModel(INavigationContext context) : base(context, "BANKING")
        {
            // Reload when an allotment is added or updated from the allotment view.
            Messenger.Default.Register<bool>(this, "AllotmentSaved", AllotmentAddedUpdated);
        }

        /// <summary>
        /// Design-time constructor: it uses a design navigation context and loads sample rows only
        /// when running inside a designer.
        /// </summary>
        public OnboardCrewBankingTabViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext(), "BANKING")
        {
            if (IsInDesignMode)
            {
                GetDesignTimeData();
            }
        }

        #endregion Constructor

        #region Methods

        public override void Refresh(OnboardCrewingStartParameter parameter)
        {
            _parameter = parameter;
            // A null parameter or a blank crew id skips loading but still reaches base.Refresh, so
            // any rows already shown stay in place.
            if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.CrewId))
            {
                // The collection is built once, from the first valid parameter, and reused
                // afterwards, keeping the parameter it was created with.
                if (BankingDetails == null)
                {
                    BankingDetails = new BankingCollectionViewModel(NavigationContext,parameter);
                }
                // Clearing before Refresh makes the reload start from an empty list.
                BankingDetails.Clear();
                BankingDetails.Refresh();
            }
            
            base.Refresh(parameter);
        }

        /// <summary>
        /// Reloads the banking details for the refresh button.
        /// </summary>
        private void Refresh()
        {
            if(BankingDetails != null)
            {
                BankingDetails.Clear();
                BankingDetails.Refresh();
            }
        }

        /// <summary>
        /// The bool payload is ignored. Any "AllotmentSaved" message repeats the last navigation
        /// refresh; if none has happened yet, _parameter is null and only base.Refresh runs.
        /// </summary>
        private void AllotmentAddedUpdated(bool obj)
        {
            Refresh(_parameter);
        }

        private void GetDesignTimeData()
        {
            List<OBCrewBankingDetails> result = new List<OBCrewBankingDetails>()
            {
                new OBCrewBankingDetails()
                {
                    Description = "Account Details",
                    AlloteeName = "DOE,JOHN",
                    BankName = "HDFC",
                    Country = "IND",
                    IsSalaryAccount = true,
                    IsFixedAllotment = true,
                    DeductionPriority = 1,
                    IsActive = false
                },
                new OBCrewBankingDetails()
                {
                    Description = "Extra Allotment",
                    AlloteeName = "DOE,JANE",
                    BankName = "Sate Bank of India",
                    Country = "IND",
                    IsFixedAllotment = false,
                    IsActive = true
                }
            };
            // Design data has no crew, so a null parameter is passed and the rows are added
            // directly instead of loaded.
            BankingDetails = new BankingCollectionViewModel(NavigationContext, null);
            BankingDetails.AddRange(result.Select(x => new OBCrewBankingDetailsViewModel(x, NavigationContext)));
        }
        #endregion Methods

        public override void Cleanup()
        {
            // The token and handler match the constructor's registration, so messages stop
            // reaching this instance after cleanup.
            Messenger.Default.Unregister<bool>(this, "AllotmentSaved", AllotmentAddedUpdated);
            if (BankingDetails != null)
            {
                BankingDetails.Cleanup();
                // Setting through the property raises a change notification, so bindings let go of
                // the old collection.
                BankingDetails = null;
            }

            if (_refreshCommand != null)
            {
                _refreshCommand = null;
            }
            base.Cleanup();
        }
    }
}
