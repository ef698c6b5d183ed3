/*
 * Holds the state for a voyage-activity detail form: yes/no flags, the selected break-in-passage
 * reason, category and type lookup lists, a voyage preview, and cancel and save-and-new commands.
 * Choosing a break-in-passage entry recomputes IsCharterersOrder, and choosing a category entry
 * replaces ActivityType with that category's own type list. All lookup lists are built in code
 * from hard-coded identifier and description pairs. Cancel closes the view through the base class,
 * while save-and-new only raises IsNewActivity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Contracts.Custom.VoyageReporting;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Contracts;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start;
using System.ComponentModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.AddActivity
{
    /// <summary>
    /// Every property setter below goes through the MVVM Light Set helper, which stores the value,
    /// raises PropertyChanged and returns true only when the new value differs from the old one;
    /// the selection setters rely on that return value so their follow-up work runs once per real
    /// change.
    /// </summary>
    [Obsolete("This class is not used anymore.")]
    public class ActivityDetailSECAViewModel : BaseNavigationViewModel, INotifyPropertyChanged
    {

        #region property declaration

        /// <summary>
        /// Set to true by SaveAndNew and never reset within this class.
        /// </summary>
        private bool _isNewActivity;
        public bool IsNewActivity
        {
            get { return _isNewActivity; }
            set
            {
                Set(() => IsNewActivity, ref _isNewActivity, value);
            }
        }

        private bool _isBreakInPassage;
        public bool IsBreakInPassage
        {
            get { return _isBreakInPassage; }
            set { Set(() => IsBreakInPassage, ref _isBreakInPassage, value); }
        }

        private bool _isSECAActivity;
        public bool IsSECAActivity
        {
            get { return _isSECAActivity; }
            set { Set(() => IsSECAActivity, ref _isSECAActivity, value); }
        }

        private bool _isCharterersOrder;
        public bool IsCharterersOrder
        {
            get { return _isCharterersOrder; }
            set { Set(() => IsCharterersOrder, ref _isCharterersOrder, value); }
        }

        /// <summary>
        /// Backs the break-in-passage selection; its setter keeps IsCharterersOrder in step with
        /// the chosen entry.
        /// </summary>
        private Lookup _selectedBreakInPassage;
        public Lookup SelectedBreakInPassage
        {

            get
            {
                return _selectedBreakInPassage;
            }
            set
            {
                // Assigning the same Lookup again returns false here, so IsCharterersOrder is not
                // recomputed.
                if (Set(() => SelectedBreakInPassage, ref _selectedBreakInPassage, value))
                {

                    // A null selection passes null on, which GetSelectedBreakInPassage treats as
                    // "not charterer's orders" and so clears the flag.
                    GetSelectedBreakInPassage(SelectedBreakInPassage != null ? SelectedBreakInPassage.Identifier : null);

                }

            }

        }

       

        /// <summary>
        /// Filled by GetBreakInPassage with six fixed reasons whose identifiers run from "0" to
        /// "5".
        /// </summary>
        private List<Lookup> _breakInPassage;

        public List<Lookup> BreakInPassage
        {
            get { return _breakInPassage; }
            set { Set(() => BreakInPassage, ref _breakInPassage, value); }
        }

        /// <summary>
        /// Filled by GetActivityCategoryLookup; its identifiers "0" to "8" are the keys that
        /// GetSelectedTypeList matches on.
        /// </summary>
        private List<Lookup> _activityCategory;

        public List<Lookup> ActivityCategory
        {
            get { return _activityCategory; }
            set { Set(() => ActivityCategory, ref _activityCategory, value); }
        }

        /// <summary>
        /// Replaced as a whole list each time a category with a known type list is selected, never
        /// edited item by item apart from the Clear in GetSelectedTypeList.
        /// </summary>
        private List<Lookup> _activityType;

        public List<Lookup> ActivityType
        {
            get { return _activityType; }
            set { Set(() => ActivityType, ref _activityType, value); }
        }


        /// <summary>
        /// Selected entry from ActivityCategory; changing it reloads ActivityType for that
        /// category.
        /// </summary>
        private Lookup _selectedCategoryBasedAttribute;
        public Lookup SelectedCategoryBasedAttribute
        {

            get { return _selectedCategoryBasedAttribute; }
            set
            {
                if (Set(() => SelectedCategoryBasedAttribute, ref _selectedCategoryBasedAttribute, value))
                {
                    OnSelectedCategoryBasedAttributeChanged();



                }

            }

        }

        private VoyageListPreviewViewModel _voyageList;
        public VoyageListPreviewViewModel VoyageList
        {
            get { return _voyageList; }
            set { Set(() => VoyageList, ref _voyageList, value); }
        }


        private RelayCommand _cancelCommand;

        public RelayCommand CancelCommand
        {
            // The command is built on first read and then reused; with no can-execute delegate it
            // is always enabled.
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel)); }
        }
        private RelayCommand _saveandNewCommand;

        public RelayCommand SaveandNewCommand
        {
            get
            {
                // CanSaveAndNew always returns true, so this command never disables itself.
                return _saveandNewCommand ??
                       (_saveandNewCommand = new RelayCommand(SaveAndNew, CanSaveAndNew));
            }
        }
       

        #endregion Property Declaration-End






        /// <summary>
        /// Initializes a new instance of the <see cref="ActivityDetailSECAViewModel" /> class.
        /// </summary>
        public ActivityDetailSECAViewModel()
            : base("SECA Change Over", "Displays the SECA information for a particular voyage activity", new ResourceIcon("ReportGeometry"))
        {


        }




        /// <summary>
        /// Refresh the view model
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        protected override void Refresh(object parameter)
        {
            // Adds nothing to the base refresh, so the parameter is handled only by
            // BaseNavigationViewModel.
            base.Refresh(parameter);

        }




        #region Implementation


        private void OnSelectedCategoryBasedAttributeChanged()
        {
            // Both the selection and its Identifier must be non-null; otherwise ActivityType keeps
            // whatever list it already had.
            if (SelectedCategoryBasedAttribute != null && SelectedCategoryBasedAttribute.Identifier != null)
            {
                GetSelectedTypeList(SelectedCategoryBasedAttribute.Identifier);
            }

        }


        private bool CanCancel()
        {
            return true;
        }

        private void Cancel()
        {
            // Closing is left to the base navigation view model.
            Close();
        }

        private bool CanSaveAndNew()
        {
            return true;
        }

        private void SaveAndNew()
        {

            // Does not save anything itself; it only flags that a new activity is wanted, which
            // observers of IsNewActivity react to.
            IsNewActivity = true;

        }


        private void GetTestData()
        {

            // Builds a fixed sample voyage preview with sample dates, ports and identifiers, bound
            // to the current NavigationContext.
            VoyageList = new VoyageListPreviewViewModel(new VoyageListPreview
            {
                Charterer = "Harbourline Carriers Inc.",
                StartDate = new DateTime(2017, 3, 5),
                StartPortName = "Aberdeen",
                StartPortCountryCode = "GBR",
                EndDate = new DateTime(2017, 3, 17),
                EndPortName = "Shanghai",
                EndPortCountryCode = "CHN",
                VesselId = "GLAS00002011",
                VesselName = "Sea Cat",
                VoyageId = "GLAS00000630",
                VoyageNumber = "3489/PBEAC/VC/0001"
            }, NavigationContext);

        }


        private void GetActivityCategoryLookup()
        {

            // Category identifiers are strings, so GetSelectedTypeList compares them as strings,
            // for example "1" for Cargo Operations.
            ActivityCategory = new List<Lookup>
                    {
                            new Lookup {Identifier ="0", Description="Bunkering"},
                            new Lookup {Identifier ="1", Description="Cargo Operations"},
                            new Lookup {Identifier ="2", Description="Delay"},
                            new Lookup {Identifier ="3", Description="Environmental"},
                            new Lookup {Identifier ="4", Description="Charterer"},
                            new Lookup {Identifier ="5", Description="Ship Operations"},
                            new Lookup {Identifier ="6", Description="Manoeuvring"},
                            new Lookup {Identifier ="7", Description="Operator"},
                            new Lookup {Identifier ="8", Description="Sea Passage"}
                     };

        }

        private void GetBreakInPassage()
        {
            // Identifier "5" is the only entry that GetSelectedBreakInPassage treats specially.
            BreakInPassage = new List<Lookup>
            {
                new Lookup {Identifier ="0", Description="Mechanical Defect"},
                new Lookup {Identifier ="1", Description="Commercial Reason"},
                new Lookup {Identifier ="2", Description="Shore Reason/ Cargo Op's Delay Commenced/Resumed"},
                new Lookup {Identifier ="3", Description="Other delays Commenced/Resumed"},
                new Lookup {Identifier ="4", Description="Drifting"},
                new Lookup {Identifier ="5", Description="Charterers Orders"}

            };



        }
        private void GetSelectedBreakInPassage(string identifier)
        {
            // Example: picking the entry with Identifier "5" sets IsCharterersOrder to true;
            // picking "0" or clearing the selection sets it to false.
            if (identifier == "5")
                IsCharterersOrder = true;
            else
                IsCharterersOrder = false;


        }

        private void GetSelectedTypeList(string identifier)
        {


            // Each category is tested with its own if, and at most one can match; identifiers "2",
            // "6", "7" and any unknown value match none, leaving ActivityType unchanged. Type
            // identifiers carry the category number as their first digit, so Bunkering ("0")
            // yields 101 to 103.
            if (identifier == "0")
            {
                var lookupBunkeringcat = new List<Lookup>();
                lookupBunkeringcat.Add(new Lookup { Identifier = "101", Description = "Bunkering Commenced/Completed" });

                lookupBunkeringcat.Add(new Lookup { Identifier = "102", Description = "Bunker Survey Commenced/Completed" });
                lookupBunkeringcat.Add(new Lookup { Identifier = "103", Description = "Debunkering Commenced/Completed" });

                if (ActivityType != null)
                {
                    // Clear empties the old list object in place, so any binding or caller still
                    // holding that instance sees it empty before the new list is assigned.
                    ActivityType.Clear();
                    ActivityType = null;
                }
                // This temporary empty list is replaced by the category list on the next line;
                // each assignment goes through Set and raises its own change notification.
                ActivityType = new List<Lookup>();
                ActivityType = lookupBunkeringcat;

            }


            // Cargo Operations yields fourteen types, identifiers 201 to 214.
            if (identifier == "1")
            {
                var lookupCargoOperationCat = new List<Lookup>();
                lookupCargoOperationCat.Add(new Lookup { Identifier = "201", Description = "Cargo Sampling" });
                lookupCargoOperationCat.Add(new Lookup { Identifier = "202", Description = "Inert Gas System (IGS) Start/Stop" });
                lookupCargoOperationCat.Add(new Lookup { Identifier = "203", Description = "Ship to Ship Transfer (STS)" });
                lookupCargoOperationCat.Add(new Lookup { Identifier = "204", Description = "COW Commenced/Completed" });
                lookupCargoOperationCat.Add(new Lookup { Identifier = "205", Description = "Cargo Calculation Commenced/Completed" });
                lookupCargoOperationCat.Add(new Lookup { Identifier = "206", Description = "Discharging Commenced/Completed" });
                lookupCargoOperationCat.Add(new Lookup { Identifier = "207", Description = "Draft Survey Commenced/Completed" });
                lookupCargoOperationCat.Add(new Lookup { Identifier = "208", Description = "Hold Cleaning prior Load Commenced/Completed" });
                lookupCargoOperationCat.Add(new Lookup { Identifier = "209", Description = "Hold Survey Commenced/Completed" });
                lookupCargoOperationCat.Add(new Lookup { Identifier = "210", Description = "Hose Connection Commenced/Completed" });
                lookupCargoOperationCat.Add(new Lookup { Identifier = "211", Description = "Hose Disconnection Commenced/Completed" });
                lookupCargoOperationCat.Add(new Lookup { Identifier = "212", Description = "Loading Commenced/Completed" });
                lookupCargoOperationCat.Add(new Lookup { Identifier = "213", Description = "Stevedore Damage Repairs Commenced/Completed" });
                lookupCargoOperationCat.Add(new Lookup { Identifier = "214", Description = "Stevedore Damage Survey Commenced/Completed" });



                if (ActivityType != null)
                {
                    ActivityType.Clear();
                    ActivityType = null;
                }
                ActivityType = new List<Lookup>();
                ActivityType = lookupCargoOperationCat;

            }



            // Environmental ("3") yields three types, 301 to 303.
            if (identifier == "3")
            {
                var lookupEnvironmentCat = new List<Lookup>();
                lookupEnvironmentCat.Add(new Lookup { Identifier = "301", Description = "Dry Dock" });
                lookupEnvironmentCat.Add(new Lookup { Identifier = "302", Description = "Ice Navigation" });
                lookupEnvironmentCat.Add(new Lookup { Identifier = "303", Description = "CDI Inspection" });

                if (ActivityType != null)
                {
                    ActivityType.Clear();
                    ActivityType = null;
                }
                ActivityType = new List<Lookup>();
                ActivityType = lookupEnvironmentCat;

            }



            // Charterer ("4") yields two types, 401 and 402.
            if (identifier == "4")
            {
                var lookupChartererCat = new List<Lookup>();
                lookupChartererCat.Add(new Lookup { Identifier = "401", Description = "THRUSTERS" });
                lookupChartererCat.Add(new Lookup { Identifier = "402", Description = "LSA" });

                if (ActivityType != null)
                {
                    ActivityType.Clear();
                    ActivityType = null;
                }
                ActivityType = new List<Lookup>();
                ActivityType = lookupChartererCat;

            }



            // Ship Operations ("5") yields a single type, 501.
            if (identifier == "5")
            {
                var lookupShipOperationCat = new List<Lookup>();
                lookupShipOperationCat.Add(new Lookup { Identifier = "501", Description = "Test" });


                if (ActivityType != null)
                {
                    ActivityType.Clear();
                    ActivityType = null;
                }
                ActivityType = new List<Lookup>();
                ActivityType = lookupShipOperationCat;

            }


            // Sea Passage ("8") yields three types.
            if (identifier == "8")
            {
                var lookupSeaPassageCat = new List<Lookup>();
                lookupSeaPassageCat.Add(new Lookup { Identifier = "801", Description = "Cargo Care" });
                lookupSeaPassageCat.Add(new Lookup { Identifier = "802", Description = "Break In Passage" });
                // This entry carries identifier 303, the same identifier and description as the
                // CDI Inspection type under Environmental.
                lookupSeaPassageCat.Add(new Lookup { Identifier = "303", Description = "CDI Inspection" });

                if (ActivityType != null)
                {
                    ActivityType.Clear();
                    ActivityType = null;
                }
                ActivityType = new List<Lookup>();
                ActivityType = lookupSeaPassageCat;
            }
        }

        #endregion Implementation

        /// <summary>
        /// Adds no cleanup of its own, so commands and lists are left to be released with the
        /// instance.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
        }


    }
}
