/*
 * Backs the joiners-and-leavers tab. Each Refresh takes the vessel id passed as the parameter,
 * then rebuilds or reuses a JoinerAndLeaverCollectionViewModel, sets its search request and asks
 * it to load. The owner supplies a selection callback and a parent id through the main
 * constructor, and the callback fires on selection only while crew change is not accessible.
 * IsCrewChangeAccessible should be set before Refresh builds the collection, because its value is
 * copied into the collection when the collection is constructed. The parameterless constructor
 * serves the designer and fills the collection with fixed sample rows, and Cleanup releases the
 * collection and drops the callback.
 */
using System;
using System.Linq;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement.JoinerAndLeaverTab
{
    /// <summary>  
    /// Description : ViewModel for Manage crew Joiner and Leaver Tab
    /// </summary>
    public class JoinerAndLeaverTabViewModel : TabItemViewModel
    {
        #region Private Members
        /// <summary>
        /// Callback from the owner, called with true by OnSelected; it is public and settable, may
        /// be null, and is set to null by Cleanup.
        /// </summary>
        public Action<bool> OnTabSelected;
        /// <summary>
        /// Vessel id from the last Refresh parameter; it is null when that parameter was null or
        /// not a string.
        /// </summary>
        string _vesselId;
        /// <summary>
        /// Parent id from the constructor, passed unchanged into every new collection view model
        /// that Refresh builds.
        /// </summary>
        string _parentId;
        #endregion

        #region Public Properties
        /// <summary>
        /// Holds the crew rows; Refresh drops and replaces it when it has rows, and Cleanup cleans
        /// it up and sets it to null.
        /// </summary>
        JoinerAndLeaverCollectionViewModel _joinerLeaverDetails;
        /// <summary>
        /// Use this to property to Get/Set a JoinerLeaverDetails 
        /// </summary>
        public JoinerAndLeaverCollectionViewModel JoinerLeaverDetails
        {
            get { return _joinerLeaverDetails; }
            set { Set(() => JoinerLeaverDetails, ref _joinerLeaverDetails, value); }
        }

        /// <summary>
        /// Read by OnSelected on every selection, but copied into a collection only when Refresh
        /// builds a new one, so a later change does not reach a collection that already exists.
        /// </summary>
        bool _isCrewChangeAccessible;
        /// <summary>
        /// Use this property to Get/Set IsCrewChangeAccessible
        /// </summary>
        public bool IsCrewChangeAccessible
        {
            get { return _isCrewChangeAccessible; }
            set
            {
                Set(() => IsCrewChangeAccessible, ref _isCrewChangeAccessible, value);
            }
        }

        bool _isCrewTeamsStructureAccessible;
        /// <summary>
        /// Gets or sets a value indicating whether? JoinerAndLeaverTabViewModel? 'is crewteamsstructureaccessible'.
        /// </summary>
        public bool IsCrewTeamsStructureAccessible
        {
            get { return _isCrewTeamsStructureAccessible; }
            set { Set(() => IsCrewTeamsStructureAccessible, ref _isCrewTeamsStructureAccessible, value); }
        }

        bool _navigatePDViewEnable; 
        /// <summary>
        /// Gets or sets value to change NavigateToPDViewEnable message
        /// </summary>
        public bool NavigatePDViewEnable
        {
            get { return _navigatePDViewEnable; }
            set { Set(() => NavigatePDViewEnable, ref _navigatePDViewEnable, value); }
        }
        #endregion

        #region Constructors

        #region JoinerAndLeaverTabViewModel Constructor
        /// <summary>
        /// Constructor for JoinerAndLeaverTabViewModel
        /// </summary>
        public JoinerAndLeaverTabViewModel(INavigationContext context, Action<bool> onSelectionChanged, string parentId)
            : base(context, "JOINERS AND LEAVERS")
        {
            // The callback may be null here; OnSelected checks for null before calling it.
            OnTabSelected = onSelectionChanged;
            _parentId = parentId;
        }


        /// <summary>
        /// Constructor for JoinerAndLeaverTabViewModel
        /// </summary>
        public JoinerAndLeaverTabViewModel()
            : base(NavigationContext.DesignContext(), "JOINERS AND LEAVERS")
        {
            //Below code is used for Design time,not used Production
            if (IsInDesignMode)
            {
                GetDummyData();
            }
        }
        #endregion

        #endregion

        #region Methods

        #region Refresh Method
        /// <summary>
        /// Description : To Refresh Tab Items
        /// </summary>
        /// <param name="parameter"></param>
        public override void Refresh(object parameter)
        {
            // A null or non-string parameter gives a null id, which later stops
            // GetJoinerLeaverData from requesting a load.
            _vesselId = parameter as string;
            // A collection with rows is cleaned up and dropped so a fresh one is built for the new
            // vessel; an empty collection is kept and reused, still holding the vessel id, parent
            // id and access flag it was built with.
            if (JoinerLeaverDetails != null && JoinerLeaverDetails.Any())
            {
                JoinerLeaverDetails.Cleanup();
                JoinerLeaverDetails = null;
            }
            if (JoinerLeaverDetails == null)
            {
                // Runs on the first Refresh and after a populated collection was dropped above;
                // the current IsCrewChangeAccessible value is fixed into the new collection at
                // this point.
                JoinerLeaverDetails = new JoinerAndLeaverCollectionViewModel(NavigationContext, _vesselId, _parentId, IsCrewChangeAccessible);
            }
            // The collection gets its search request and load request before base.Refresh runs
            // with the same parameter.
            GetJoinerLeaverData();
            base.Refresh(parameter);
        }
        #endregion

        #region GetJoinerLeaverData Method
        /// <summary>
        /// Description : To Call Joiner Leaver details data
        /// </summary>
        private void GetJoinerLeaverData()
        {
            // A new request replaces any earlier one on every call, so a reused collection still
            // searches for the current vessel id.
            JoinerLeaverDetails.SearchRequest = new OBCrewListRequest() { VesselId = _vesselId };
            // With a blank vessel id, for example after Refresh was called with null, the request
            // is stored but the collection is not refreshed, so no load is requested.
            if (JoinerLeaverDetails.SearchRequest != null && !string.IsNullOrWhiteSpace(JoinerLeaverDetails.SearchRequest.VesselId))
            {
                JoinerLeaverDetails.Refresh();
            }
        }
        #endregion

        #region OnSelected
        /// <summary>
        /// Description : To notify tab selection when crew change is not accessible
        /// </summary>
        protected override void OnSelected()
        {
            // When crew change is accessible the callback is skipped and only the base selection
            // logic runs; otherwise the owner is told with true before base.OnSelected.
            if (!IsCrewChangeAccessible)
            {
                if (OnTabSelected != null)
                {
                    OnTabSelected(true);
                }
            }
            base.OnSelected();
        }

        #endregion

        #region GetDummyData Method
        /// <summary>
        /// Description : To get dummy Joiner Leaver Data
        /// </summary>
        void GetDummyData()
        {
            // Design-time collection with null vessel and parent ids and no crew-change access; it
            // gets no search request, so nothing loads and only the rows added below appear.
            JoinerLeaverDetails = new JoinerAndLeaverCollectionViewModel(NavigationContext, null,null, false);

            // Fixed sample rows covering several ranks, both departments, and zero and non-zero
            // overlap days, for the designer to render.
            var joinerleaverData = (new System.Collections.Generic.List<OBJoinerLeaverViewModel>
                        {
                             new OBJoinerLeaverViewModel(NavigationContext)
                            {
                                Rank = "3/OFF",
                                DepartmentName = "Engg",
                                OffSignerFullName = "SMITH, John",
                                OffSignerCrewDueRelief = new DateTime(2018, 7, 16),
                                CabinName = "DK1/FZ1-Cabin2",
                                OnSignerFullName = "DOE, JAMES ALLEN",
                                OnSignerCrewSignOn = new DateTime(2018, 7, 14),
                                OverLapDays = 2,
                                ContractLength = 1
                            },

                                new OBJoinerLeaverViewModel(NavigationContext)
                                {
                                    Rank = "Bosun",
                                DepartmentName = "Engg",
                                OffSignerFullName = "DOE, JAMES ALLEN",
                                OffSignerCrewDueRelief = new DateTime(2018, 7, 17),
                                CabinName = "DK1/FZ1-Cabin1",
                                OnSignerFullName = "BROWN, PETER LEE",
                                    OnSignerCrewSignOn = new DateTime(2018, 7, 18),
                                    OverLapDays = 0,
                                    ContractLength = 120
                                },
                                new OBJoinerLeaverViewModel(NavigationContext)
                                {
                                    Rank = "A/B",
                                    DepartmentName = "Engg",
                                    OffSignerFullName = "GREEN, MARK DAVID",
                                    OffSignerCrewDueRelief = new DateTime(2018, 7, 20),
                                    CabinName = "DK1/FZ1-Cabin 13",
                                    OnSignerFullName = "WHITE, PAUL HENRY",
                                    OnSignerCrewSignOn = new DateTime(2018, 7, 13),
                                    OverLapDays = 7,
                                    ContractLength = 60
                                },
                                new OBJoinerLeaverViewModel(NavigationContext)
                                {
                                    Rank = "Filter",
                                    DepartmentName = "Deck",
                                    OffSignerFullName = "DOE, JAMES ALLEN",
                                    OffSignerCrewDueRelief = new DateTime(2018, 7, 17),
                                    CabinName = "DK1/FZ1-Cabin1",
                                    OnSignerFullName = "BROWN, PETER LEE",
                                    OnSignerCrewSignOn = new DateTime(2018, 7, 18),
                                    OverLapDays = 0,
                                    ContractLength = 120
                                },
                                new OBJoinerLeaverViewModel(NavigationContext)
                                {
                                    Rank = "Oiler",
                                    DepartmentName = "Deck",
                                    OffSignerFullName = "BLACK, THOMAS JR.REED",
                                    OffSignerCrewDueRelief = new DateTime(2018, 7, 18),
                                    CabinName = "DK1/FZ1-Cabin1",
                                    OnSignerFullName = "GREEN, MARK DAVID",
                                    OnSignerCrewSignOn = new DateTime(2018, 7, 19),
                                    OverLapDays = 0,
                                    ContractLength = 120
                                },
                                new OBJoinerLeaverViewModel(NavigationContext)
                                {
                                    Rank = "3/OFF",
                                    DepartmentName = "Deck",
                                    OffSignerFullName = "GRAY, SIMON JR",
                                    OffSignerCrewDueRelief = new DateTime(2018, 7, 9),
                                    CabinName = "DK1/FZ1-Cabin1",
                                    OnSignerFullName = "STONE, ADAM CARL",
                                    OnSignerCrewSignOn = new DateTime(2018, 7, 9),
                                    OverLapDays = 1,
                                    ContractLength = 120
                                },
                                new OBJoinerLeaverViewModel(NavigationContext)
                                {
                                    Rank = "Ast.Bosun",
                                    DepartmentName = "Deck",
                                    OffSignerFullName = "DOE, JAMES ALLEN",
                                    OffSignerCrewDueRelief = new DateTime(2018, 7, 21),
                                    CabinName = "DK1/FZ1-Cabin 1",
                                    OnSignerFullName = "GREEN, MARK DAVID",
                                    OnSignerCrewSignOn = new DateTime(2018, 7, 22),
                                    OverLapDays = 0,
                                    ContractLength = 60
                                },
                                new OBJoinerLeaverViewModel(NavigationContext)
                                {
                                    Rank = "A/B",
                                    DepartmentName = "Deck",
                                    OffSignerFullName = "HILL, ROBERT KENT",
                                    OffSignerCrewDueRelief = new DateTime(2018, 7, 20),
                                    CabinName = "DK1/FZ1-Cabin1",
                                    OnSignerFullName = "FORD, NEIL OWEN",
                                    OnSignerCrewSignOn = new DateTime(2018, 7, 21),
                                    OverLapDays = 0,
                                    ContractLength = 60
                                },
                                new OBJoinerLeaverViewModel(NavigationContext)
                                {
                                    Rank = "Bosun",
                                    DepartmentName = "Deck",
                                    OffSignerFullName = "BLACK, THOMAS JR.REED",
                                    OffSignerCrewDueRelief = new DateTime(2018, 7, 16),
                                    CabinName = "DK1/FZ1-Cabin1",
                                    OnSignerFullName = "STONE, ADAM CARL",
                                    OnSignerCrewSignOn = new DateTime(2018, 7, 14),
                                    OverLapDays = 3,
                                    ContractLength = 60
                                }
                        });
            // Rows are appended directly, bypassing the search request and refresh path used at
            // run time.
            JoinerLeaverDetails.AddRange(joinerleaverData);
        }
        #endregion

        #region Clean Up

        /// <summary>
        /// Clean Up
        /// </summary>
        public override void Cleanup()
        {
           
            // Works on the field rather than the property, so the property setter is bypassed
            // while tearing down.
            if(_joinerLeaverDetails!=null)
            {
                _joinerLeaverDetails.Cleanup();
                _joinerLeaverDetails = null;
            }

            // Dropping the callback stops this tab from holding a reference to the owner's
            // delegate after cleanup.
            if (OnTabSelected != null)
            {
                OnTabSelected = null;
            }

            // Base cleanup runs last, after the collection has been released.
            base.Cleanup();
        }
        #endregion

        #endregion

    }
}
