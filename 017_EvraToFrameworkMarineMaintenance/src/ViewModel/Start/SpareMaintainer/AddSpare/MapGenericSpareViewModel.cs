/*
 * Holds the search criteria and the paged result list of the map-spares view, and sends the parts
 * the user selected to a parent through Messenger. The parts already added are passed to the
 * result collection at construction. The collection reports selection changes through
 * OnSelectedItemsChanged, which the hosting dialog uses to re-check its map command. A search
 * requires a non-blank part name: it hands the criteria to the collection, marks the view as
 * searched, raises OnSearched and then reloads the collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.Windows.Documents.Proofing.Dictionaries.En_US;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model;
using System.Windows;
using EvraTo.Framework.Resource.Properties;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.SpareMaintainer.AddSpare
{
    public class MapGenericSpareViewModel : BaseViewModel
    {
        #region Public Events 
        /// <summary>
        /// Callbacks set by the host; each is invoked only when it is non-null.
        /// </summary>
        public Action OnSelectedItemsChanged = null;
        public Action OnSearched = null;
        #endregion 
        /// <summary>
        /// The added part ids
        /// </summary>
        private List<string> _addedPartIds;

        #region Property
        /// <summary>
        /// Becomes true after the first valid search and is not reset, not even by ClearSearch.
        /// </summary>
        private bool _isSearched = false;
        #endregion

        #region Collection Name

        private GenericSpareDetailsScrollCollection _partList;
        #endregion

        #region Property Name

        private bool _isVisible;
        private string _partName;
        private string _drawingPosition;
        private string _makerReference;
        private string _plateSheetNumber;

        #endregion

        #region Command Name

        private RelayCommand _searchCommand;
        private RelayCommand _clearCommand;

        #endregion

        #region Collection Properties
        /// <summary>
        /// Read-only; only SearchSpares changes the value behind it.
        /// </summary>
        public bool IsSearched
        {
            get { return this._isSearched; }
        }
        /// <summary>
        /// All spare parts.
        /// </summary>
        public GenericSpareDetailsScrollCollection PartList
        {
            set { Set(() => this.PartList, ref this._partList, value); }
            get { return this._partList; }
        }
        #endregion

        #region Properties

        public bool IsVisible
        {
            set { Set(() => this.IsVisible, ref this._isVisible, value); }
            get { return this._isVisible; }
        }
        public string PartName
        {
            set { Set(() => this.PartName, ref this._partName, value); }
            get { return this._partName; }
        }
        public string DrawingPosition
        {
            set { Set(() => this.DrawingPosition, ref this._drawingPosition, value); }
            get { return this._drawingPosition; }
        }
        public string MakerReference
        {
            set { Set(() => this.MakerReference, ref this._makerReference, value); }
            get { return this._makerReference; }
        }
        public string PlateSheetNumber
        {
            set { Set(() => this.PlateSheetNumber, ref this._plateSheetNumber, value); }
            get { return this._plateSheetNumber; }
        }
        #endregion

        #region Commands

        /// <summary>
        /// Gets the search command.
        /// </summary>
        /// <value>
        /// The search command.
        /// </value>
        public RelayCommand SearchCommand
        {
            get
            {
                return this._searchCommand ?? (this._searchCommand =
                    new RelayCommand(SearchSpares));
            }
        }

        /// <summary>
        /// Gets the Clear command.
        /// </summary>
        /// <value>
        /// The clear command.
        /// </value>
        public RelayCommand ClearCommand
        {
            get
            {
                return this._clearCommand ?? (this._clearCommand =
                    new RelayCommand(ClearSearch));
            }
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="MapGenericSpareViewModel" /> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="addedPartIds">Part's Id which are added in list.</param>
        public MapGenericSpareViewModel(INavigationContext context, List<string> addedPartIds) : base(context)
        {
            // The ids must be stored before OnInitialised, which hands them to the new collection.
            this._addedPartIds = addedPartIds;
            OnInitialised();
        }

        /// <summary>
        /// Parameterless constructor for the designer, using a design navigation context and an
        /// empty collection.
        /// </summary>
        public MapGenericSpareViewModel() : base(NavigationContext.DesignContext())
        {
            if (this.IsInDesignMode)
            {
                PartList = new GenericSpareDetailsScrollCollection();
            }
        }

        #region private methods  

        private void RaiseOnSearched()
        {
            if (OnSearched != null)
            {
                this.OnSearched();
            }
        }

        /// <summary>
        /// Sends only when something is selected; the message is the list of selected parts as
        /// GenericSpareSearchResponseViewModel, and the parent id itself is the Messenger token, so
        /// the receiver must register with exactly that id.
        /// </summary>
        public void MapSpares(string parentId)
        {
            if (this.PartList != null && this.PartList.Count(part => part.IsSelected) > 0)
            {
                var partList = PartList.Where(part => part.IsSelected).Select(part => part as GenericSpareSearchResponseViewModel).ToList();
                Messenger.Default.Send(partList, parentId);
            }
        }

        private void RaiseOnSelectedItemsChanged()
        {
            if (OnSelectedItemsChanged != null)
            {
                this.OnSelectedItemsChanged();
            }
        }

        private void SearchSpares()
        {
            // Does nothing when validation fails, that is when the part name is blank, even if
            // other criteria are filled.
            if (Validate())
            {
                if (this._partList != null)
                {
                    // The request goes to the collection first, then OnSearched runs, and only
                    // then does the collection reload with the new criteria.
                    _partList.RefreshSparesDetails(new SearchSparePartRequestViewModel(new SearchSparePartRequest { DrawingPosition = DrawingPosition, MakerReferenceNumber = _makerReference, PartName = _partName, PlateSheetNumber = _plateSheetNumber }, NavigationContext));
                    this._isSearched = true;
                    RaiseOnSearched();
                    this._partList.Refresh();
                }
            }
        }

        /// <summary>
        /// clears the search.
        /// </summary>
        private void ClearSearch()
        {
            // Clears the criteria only; the results and IsSearched stay as they are.
            PartName = null;
            DrawingPosition = null;
            MakerReference = null;
            PlateSheetNumber = null;
        }

        #endregion

        #region Validation Methods
        /// <summary>
        /// Creates the validations.
        /// </summary>
        private void CreateValidations()
        {
            // The blank-name message makes Validate fail, so a search always needs a part name; "
            // " counts as blank and is rejected.
            AddPropertyValidation(() => PartName, () => string.IsNullOrWhiteSpace(PartName)
                                                                ? "Part name cannot be blank."
                                                                : string.Empty);
        }
		#endregion

        #region Intialization methods

        private void OnInitialised()
        {
            // RaiseOnSelectedItemsChanged is given to the collection so each selection change
            // reaches the host's OnSelectedItemsChanged.
            this.PartList = new GenericSpareDetailsScrollCollection(NavigationContext, RaiseOnSelectedItemsChanged, null);
            // Tells the collection which parts are already added.
            this.PartList.SetAddedPartIds(this._addedPartIds);
            CreateValidations();
        }

        #endregion

        #region Cleanup method
        /// <summary>
        /// To cleanup the resources.
        /// </summary>
        public override void Cleanup()
        {
            // Cleans up the collection and drops the selection callback so the host's
            // RaiseCommandChanges is no longer reached.
            if (_partList != null)
            {
                _partList.Cleanup();
                _partList = null;
            }
            if (OnSelectedItemsChanged != null)
            {
                OnSelectedItemsChanged = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
