/*
 * Backs the general tab of the spare-part add/edit screen, which edits an
 * ENTInventorySparepartDetailsViewModel passed in through Refresh. Refresh rebuilds the
 * mapped-component and stock-location child view models and starts loading the lookup lists and
 * the stored image. It also sets up the rented-company lookup and the bar code text. Child edits
 * flow back through RaiseValueChanged, which notifies the owner via ValueChanged and recomputes
 * ROB from the stock quantities. SetSave later copies new child rows into the entity before it is
 * persisted. A messenger registration made in the constructor lets a spare-part search overwrite
 * name, maker reference and drawing position, and Cleanup removes it.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using static EvraTo.Framework.Common.Messages;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Purchasing.Messages;
using Microsoft.Win32;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.IO;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.Purchasing;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityInventory.Spares.AddEditSpares
{
    public class EntitySparesGeneralTabViewModel : TabItemViewModel<ENTInventorySparepartDetailsViewModel>
    {
        #region Delegate

        /// <summary>
        /// Raised by RaiseValueChanged after any mapped-component, stock-location or image change,
        /// so the owner can react to edits. Cleanup sets it to null, so no handler is called after
        /// that.
        /// </summary>
        public Action ValueChanged;

        #endregion

        #region Members

        /// <summary>
        /// The _company.
        /// </summary>
        private AccCompanyDetail _company;

        /// <summary>
        /// The _stock detail list.
        /// </summary>
        private EntityStockDetailCollectionViewModel _stockDetailList;

        /// <summary>
        /// The _mapped components.
        /// </summary>
        private EntitySparesMappedComponentListViewModel _mappedComponents;

        /// <summary>
        /// The _is view.
        /// </summary>
        private bool _isView;

        /// <summary>
        /// The _is unit enabled.
        /// </summary>
        private bool _isUnitEnabled;

        /// <summary>
        /// The _is critical enabled.
        /// </summary>
        private bool _isCriticalEnabled;

        /// <summary>
        /// The _unit list.
        /// </summary>
        private List<Lookup> _unitList;

        /// <summary>
        /// The _spare part type list.
        /// </summary>
        private List<PurchasingAttributeLookupCodeDetail> _sparePartTypeList;

        /// <summary>
        /// The _dangerous goods.
        /// </summary>
        private List<Lookup> _dangerousGoods;

        /// <summary>
        /// The _company lookup.
        /// </summary>
        private CompanyLookupControlViewModel _companyLookup;

        /// <summary>
        /// The _coy currency.
        /// </summary>
        private string _coyCurrency;

        /// <summary>
        /// The _selected unit.
        /// </summary>
        private Lookup _selectedUnit;

        /// <summary>
        /// The _is stock read only.
        /// </summary>
        private bool _isStockReadOnly;

        /// <summary>
        /// The _spare image source.
        /// </summary>
        private ImageSource _spareImageSource;

        /// <summary>
        /// The _progress.
        /// </summary>
        private ProgressIndicator _progress;

        /// <summary>
        /// The _add image command.
        /// </summary>
        private RelayCommand _addImageCommand;

        /// <summary>
        /// The shelf life unit list.
        /// </summary>
        private List<MaintenanceAttributeLookup> _shelfLifeUnitList;

        /// <summary>
        /// Holds the text for the bar code, built in Refresh from a fixed prefix and the
        /// parameter's EpiId.
        /// </summary>
        private string _barCodeText;

        #endregion

        #region properties
        /// <summary>
        /// Gets the stock detail list.
        /// </summary>
        public EntityStockDetailCollectionViewModel StockDetailList
        {
            get
            {
                return _stockDetailList;
            }
            set
            {
                // Set raises property-changed only when the reference differs, so the view rebinds
                // when Refresh assigns a new collection.
                Set(() => StockDetailList, ref _stockDetailList, value);
            }
        }

        /// <summary>
        /// Gets the mapped components.
        /// </summary>
        public EntitySparesMappedComponentListViewModel MappedComponents
        {
            get
            {
                return _mappedComponents;
            }
            set
            {
                Set(() => MappedComponents, ref _mappedComponents, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether is view.
        /// </summary>
        public bool IsView
        {
            get
            {
                return _isView;
            }
            set
            {
                Set(() => IsView, ref _isView, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether is unit enabled.
        /// </summary>
        public bool IsUnitEnabled
        {
            get
            {
                return _isUnitEnabled;
            }
            set
            {
                Set(() => IsUnitEnabled, ref _isUnitEnabled, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether is critical enabled.
        /// </summary>
        public bool IsCriticalEnabled
        {
            get
            {
                return _isCriticalEnabled;
            }
            set
            {
                Set(() => IsCriticalEnabled, ref _isCriticalEnabled, value);
            }
        }

        /// <summary>
        /// Gets or sets the dangerous goods.
        /// </summary>
        public List<Lookup> DangerousGoods
        {
            get
            {
                return _dangerousGoods;
            }
            set
            {
                Set(() => DangerousGoods, ref _dangerousGoods, value);
            }
        }

        /// <summary>
        /// Gets or sets the unit list.
        /// </summary>
        public List<Lookup> UnitList
        {
            get
            {
                return _unitList;
            }
            set
            {
                Set(() => UnitList, ref _unitList, value);
            }
        }

        /// <summary>
        /// Gets or sets the spare part type list.
        /// </summary>
        public List<PurchasingAttributeLookupCodeDetail> SparePartTypeList
        {
            get
            {
                return _sparePartTypeList;
            }
            set
            {
                Set(() => SparePartTypeList, ref _sparePartTypeList, value);
            }
        }


        /// <summary>
        /// Gets the company lookup.
        /// </summary>
        public CompanyLookupControlViewModel CompanyLookup
        {
            get
            {
                return _companyLookup;
            }
            set
            {
                Set(() => CompanyLookup, ref _companyLookup, value);
            }
        }

        /// <summary>
        /// Gets or sets the company currency.
        /// </summary>
        public string CoyCurrency
        {
            get
            {
                return _coyCurrency;
            }
            set
            {
                Set(() => CoyCurrency, ref _coyCurrency, value);
            }
        }

        /// <summary>
        /// Gets or sets the selected unit.
        /// </summary>
        public Lookup SelectedUnit
        {
            get
            {
                return _selectedUnit;
            }
            set
            {
                Set(() => SelectedUnit, ref _selectedUnit, value);
            }
        }

        /// <summary>
        /// Gets or sets the shelf life unit list.
        /// </summary>
        public List<MaintenanceAttributeLookup> ShelfLifeUnitList
        {
            get
            {
                return _shelfLifeUnitList;
            }
            set
            {
                Set(() => ShelfLifeUnitList, ref _shelfLifeUnitList, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether is stock read only.
        /// </summary>
        public bool IsStockReadOnly
        {
            get
            {
                return _isStockReadOnly;
            }
            set
            {
                Set(() => IsStockReadOnly, ref _isStockReadOnly, value);
            }
        }

        /// <summary>
        /// Gets or sets the spare image source.
        /// </summary>
        public ImageSource SpareImageSource
        {
            get
            {
                return _spareImageSource;
            }
            set
            {
                // Uses the string-name overload of Set instead of the expression form; the
                // notification raised is the same property name.
                Set(ref _spareImageSource, value, "SpareImageSource");
            }
        }
        /// <summary>
        /// Gets or sets the progress.
        /// </summary>
        public ProgressIndicator ProgressBar
        {
            get
            {
                return _progress;
            }

            // Unlike the other properties, this setter assigns the field directly and raises no
            // change notification, so a bound view is not told when the indicator is created or
            // cleared.
            set
            {
                _progress = value;
            }
        }

        /// <summary>
        /// Bar code
        /// </summary>
        public string BarCodeText
        {
            get
            {
                return _barCodeText;
            }
            set
            {
                Set(() => BarCodeText, ref _barCodeText, value);
            }
        }
        #endregion

        #region Command
        /// <summary>
        /// Gets the add image command.
        /// </summary>
        public RelayCommand AddImageCommand
        {
            get
            {
                // The command is built on first access and reused afterwards; Cleanup nulls the
                // field, so a later access would build a fresh one.
                return _addImageCommand ?? (_addImageCommand = new RelayCommand(AddImage));
            }
        }
        #endregion

        #region constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="EntitySparesGeneralTabViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext">
        /// The navigation context.
        /// </param>
        /// <param name="acccompany">
        /// The acccompany.
        /// </param>
        /// <param name="isView">
        /// The is view.
        /// </param>
        public EntitySparesGeneralTabViewModel(INavigationContext navigationContext, AccCompanyDetail acccompany, bool isView)
            : base(navigationContext, "GENERAL", true, true)
        {
            // Set before Refresh runs, because Refresh copies IsView into the stock list's
            // IsInViewMode.
            this.IsView = isView;
            // Subscribes SetNewDetails to spare-part search results sent with the "NewSpareToken"
            // token; Cleanup unregisters with the same token and handler, and that pairing must
            // stay in step.
            Messenger.Default.Register<SearchEntitySparePartResponseViewModel>(this, "NewSpareToken", this.SetNewDetails);
            _company = acccompany;
            // Dereferences acccompany here and its CoyId/CoyName later in Refresh, so a null
            // company is not accepted.
            this.CoyCurrency = acccompany.CoyCurr;
        }
        #endregion

        #region initialisation and loading

        /// <summary>
        /// The initialise.
        /// </summary>
        public override void Initialise()
        {
            base.Initialise();
        }
        
        /// <summary>
        /// The refresh.
        /// </summary>
        /// <param name="parameter">
        /// The parameter to set prior to loading vm.
        /// </param>
        public override void Refresh(ENTInventorySparepartDetailsViewModel parameter)
        {
            base.Refresh(parameter);

            // A single token is shared by all five loads started below, so cancelling it stops
            // them together; each loader swallows the resulting OperationCanceledException.
            var cancelToken = this.GetCurrentCancellationToken();

            // Both child view models are rebuilt on every Refresh from the entity's current
            // MappedComponents and Locations lists, replacing any previous instances.
            this.MappedComponents = new EntitySparesMappedComponentListViewModel(
                this.NavigationContext,
                _company.CoyId,
                _company.CoyName,
                this.Parameter.Entity.MappedComponents);

            // Wiring both children to RaiseValueChanged is what keeps ROB and the owner in sync
            // with edits made in either grid.
            this.MappedComponents.ValueChanged += this.RaiseValueChanged;

            this.StockDetailList = new EntityStockDetailCollectionViewModel(this.NavigationContext, this.Parameter.Entity.Locations)
            {
                IsInViewMode = this.IsView
            };

            this.StockDetailList.OnValueChanged += RaiseValueChanged;

            // The combined task is not awaited, so Refresh returns while the loads are still
            // running; each loader assigns its own property when its call completes, and the bound
            // lists fill in as they arrive.
            Task.WhenAll(
                this.GetMeasurementUnits(cancelToken),
                this.GetSparePartTypes(cancelToken),
                this.GetDangerousGoods(cancelToken),
                this.GetShelfLifeDurationUnitList(cancelToken),
                this.GetImageAsync(cancelToken));

            // Runs after the loads are started but does not depend on them; it reads the rented
            // company already stored on Parameter.
            this.InitialiseCompanyLookup();
            // For example, an EpiId of "123" gives "SPK123"; a null EpiId gives just "SPK",
            // because string concatenation treats null as empty.
            this.BarCodeText = "SPK" + this.Parameter.EpiId;
        }

       
        #endregion

        #region Validation
        /// <summary>
        /// The validate.
        /// </summary>
        /// <returns>
        /// The System.Boolean.
        /// </returns>
        public override bool Validate()
        {
            var isValid = true;

            // The child result is evaluated before isValid, so every mapped component is validated
            // even after an earlier one fails; with results true, false, true, all three run and
            // isValid ends false.
            foreach (var mappedComponent in this.MappedComponents)
            {
                isValid = mappedComponent.Validate() && isValid;
            }

            // Base validation runs only when all mapped components passed, because the &&
            // short-circuits on false.
            return isValid && base.Validate();
        }

        #endregion

        #region Data Population

        private async Task GetMeasurementUnits(CancellationToken cancelToken)
        {
            // Every loader pairs AddIsBusy with RemoveIsBusy in finally, so the busy state is
            // released on success, cancellation or any other exception.
            this.AddIsBusy();
            try
            {
                // A cancelled call leaves UnitList unchanged; other exceptions propagate out of
                // the task after the busy state is released.
                this.UnitList = await VMService.DataService.SSMarinePMSOrdersAPI.GetMeasurementUnitList(null, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// The get spare part types.
        /// </summary>
        private async Task GetSparePartTypes(CancellationToken token)
        {
            // Starts as null so that a cancelled request skips the assignment below.
            List<PurchasingAttributeLookupCodeDetail> response = null;
            this.AddIsBusy();
            try
            {
                var request = new GetPurchAttributeByLookupCodeRequest();
                // Asks only for the PARTTYPE lookup code, so the response holds just spare-part
                // type entries.
                request.LookupCodeList = new List<PurchAttributeLookupCode>() { PurchAttributeLookupCode.PARTTYPE };
                response = await VMService.DataService.PurchasingDataserviceAPI.GetPurchAttributeByLookupCode(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // An empty or missing response leaves the previous SparePartTypeList in place rather
            // than clearing it; a non-empty one is copied into a new list, which also triggers the
            // property-changed notification.
            if (response != null && response.Any())
            {
                this.SparePartTypeList = new List<PurchasingAttributeLookupCodeDetail>(response);
            }
        }

        /// <summary>
        /// initialse company lookup
        /// </summary>
        private void InitialiseCompanyLookup()
        {
            // Guards against rebuilding the lookup on repeated Refresh calls, so the first
            // instance and its selection survive later refreshes.
            if (this._companyLookup != null)
                return;

            // The lookup is limited to vessel, warehouse and spare-home company types and hides
            // currency; its selections are reported through OnSelectedCompanyChanged.
            this.CompanyLookup = new CompanyLookupControlViewModel(
                this.NavigationContext,
                new CompanyLookupParameters
                {
                    CompanyType = null,
                    SelectedItem = this.GetSavedRentedCompany() is CompanySearchResponse rented ? new BaseScrollItem<CompanySearchResponse>(rented) : null,
                    CompanyTypes = new List<CompanyTypeEnum>
                    {
                        CompanyTypeEnum.VESSELCOMPANEY,
                        CompanyTypeEnum.WAREHOUSE,
                        CompanyTypeEnum.SPAREHOME
                    },
                    ShowCurrency = false
                },
                this.OnSelectedCompanyChanged,
                false);
        }

        /// <summary>
        /// get saved rented company
        /// </summary>
        /// <returns>The saved rented company, or null.</returns>
        private CompanySearchResponse GetSavedRentedCompany()
        {
            // Builds a minimal search response from the id and name stored on Parameter so the
            // lookup can show the saved choice without a server search.
            CompanySearchResponse result = null;
            // A blank or whitespace id means no rented company is saved, and null is returned,
            // which leaves the lookup with no preselection.
            if (this.Parameter != null && !string.IsNullOrWhiteSpace(this.Parameter.RentedCompanyId))
            {
                result = new CompanySearchResponse
                {
                    CompanyId = this.Parameter.RentedCompanyId,
                    CompanyName = this.Parameter.RentedCompanyName
                };
            }

            return result;
        }

        /// <summary>
        /// Receives the lookup's new selection and mirrors it onto Parameter, which is where the
        /// rented company is kept for saving.
        /// </summary>
        private void OnSelectedCompanyChanged(BaseScrollItem<CompanySearchResponse> selectedCompany)
        {
            if (this.Parameter != null)
            {
                // Both fields are cleared first so that a null selection, or one without an
                // entity, leaves no stale company behind.
                this.Parameter.RentedCompanyId = null;
                this.Parameter.RentedCompanyName = null;

                if (selectedCompany != null && selectedCompany.Entity != null)
                {
                    this.Parameter.RentedCompanyName = selectedCompany.Entity.CompanyName;
                    this.Parameter.RentedCompanyId = selectedCompany.Entity.CompanyId;
                }
            }
        }

        /// <summary>
        ///  Gets the dangerous goods.
        /// </summary>
        /// <param name="cancelToken">The cancell token</param>
        private async Task GetDangerousGoods(CancellationToken cancelToken)
        {
            this.AddIsBusy();
            try
            {
                // Cancellation keeps any earlier list; the busy release in finally still runs.
                this.DangerousGoods = await VMService.DataService.VesselServiceCoreAPI.GetDangerousGoodsType(cancelToken);
            }
            catch (OperationCanceledException)
            {
                // do not care
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Gets the shelf life duration list
        /// </summary>
        private async Task GetShelfLifeDurationUnitList(CancellationToken cancelToken)
        {
            this.AddIsBusy();
            try
            {
                // Requests only the SHELFLIFEUNIT attribute code, so the list holds just
                // shelf-life duration units.
                this.ShelfLifeUnitList = await VMService.DataService.VesselServiceCoreAPI.GetMaintenanceAttributes(
                    new List<MaintenanceAttributeLookupCode>
                   {
                       MaintenanceAttributeLookupCode.SHELFLIFEUNIT,
                   }, cancelToken);
            }
            catch (OperationCanceledException)
            {
                // do not care
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        private async Task GetImageAsync(CancellationToken token)
        {
            // Without an EttId no download is attempted, and IsImageUploaded is left as it was.
            if (!string.IsNullOrWhiteSpace(this.Parameter.EttId))
            {
                // download from server
                string documentPath = null;

                this.AddIsBusy();
                try
                {
                    // Downloads the stored image for this EttId to a local file and returns its
                    // path; the flag on the queue request keeps the download from being shown on
                    // the UI.
                    documentPath = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(
                        new DownloadDocumentRequest()
                        {
                            EttId = this.Parameter.EttId,
                            EtxId = "GLAS00000166", 
                        },
                        new CustomQueueRequest() { HideDownloadedDocumentOnUI = true },
                        token);

                    // A null path means nothing was downloaded, and SpareImageSource keeps its
                    // current value.
                    if (documentPath != null)
                    {
                        // Render Image
                        var fileStream = File.OpenRead(documentPath);
                        // The file stream is wrapped and rewound to the start; GetImage reads it
                        // fully and disposes the wrapper afterwards.
                        ProgressStream uploadStream = new ProgressStream(fileStream) { Position = 0 };
                        this.SpareImageSource = GetImage(uploadStream);
                    }
                }
                catch (OperationCanceledException)
                {
                    // do not care
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                // Runs after the try block whether the download succeeded, returned no path or was
                // cancelled, so any parameter with an EttId is marked as already uploaded.
                this.Parameter.IsImageUploaded = true;
            }
            
        }

        /// <summary>
        /// Decodes a stream into a BitmapImage and returns null if the stream is null, unreadable
        /// or fails to decode; the passed stream is disposed in all cases.
        /// </summary>
        private BitmapImage GetImage(Stream result)
        {
            BitmapImage img = null;

            try
            {
                if (result != null && result.CanRead)
                {
                    // Copies the source in 16384-byte chunks into memory; a 40,000-byte file takes
                    // three reads of 16384, 16384 and 7232 bytes, then a fourth read returns 0 and
                    // ends the loop.
                    byte[] dataBuffer = new byte[16384];
                    using (System.IO.MemoryStream memoryStream = new MemoryStream())
                    {
                        int bytesRead;
                        while ((bytesRead = result.Read(dataBuffer, 0, dataBuffer.Length)) > 0)
                        {
                            memoryStream.Write(dataBuffer, 0, bytesRead);
                        }

                        img = new BitmapImage();
                        // The memory stream must be rewound after writing, otherwise the decoder
                        // would start reading at its end.
                        memoryStream.Seek(0, SeekOrigin.Begin);

                        img.BeginInit();
                        // OnLoad makes the image decode completely during EndInit, which is what
                        // allows the memory stream to be disposed when the using block ends
                        // without breaking the image.
                        img.CacheOption = BitmapCacheOption.OnLoad;
                        img.StreamSource = memoryStream;
                        img.EndInit();
                    }
                }
            }
            catch (Exception ex)
            {
                // Decode or read errors are logged and img stays null or half-built; the caller
                // gets no exception.
                this.VMService.LoggerService.Error("An error occurred rendering image!", ex.Message, ex, false);
            }
            finally
            {
                // Disposal is wrapped separately, and any exception it throws is swallowed so it
                // cannot hide the image result.
                try
                {
                    if (result != null)
                    {
                        result.Dispose();
                    }
                }
                catch
                {
                }
            }

            return img;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Load the new values form the database item
        /// </summary>
        /// <param name="spareDetails"></param>
        private void SetNewDetails(SearchEntitySparePartResponseViewModel spareDetails)
        {
            // Only the name, maker reference and drawing position are copied from the search
            // result; other parameter fields are left untouched.
            if (this.Parameter != null)
            {
                this.Parameter.PartName = spareDetails.EntityInventoryName;
                this.Parameter.MakerReferenceNumber = spareDetails.MakerReferenceNumber;
                this.Parameter.DrawingPosition = spareDetails.DrawingPosition;
            }
        }

        /// <summary>
        /// The on stock details changed.
        /// </summary>
        private void RaiseValueChanged()
        {
            // Raise event
            if (ValueChanged != null)
            {
                // Notifies the owner before ROB is recalculated, so handlers that read ROB inside
                // this call see the previous total.
                ValueChanged();
            }

            // An empty or missing stock list leaves ROB unchanged rather than resetting it to
            // zero.
            if (this.StockDetailList != null && this.StockDetailList.Any())
            {
                // A location whose Quantity has not been entered yet counts as zero.
                this.Parameter.ROB = this.StockDetailList.Sum(x => x.Quantity.GetValueOrDefault());
            }
        }
        #endregion

        #region methods
        /// <summary>
        /// Saves data on the viewmodel to the entity ready for persist
        /// </summary>
        public void SetSave()
        {
            // Both entity lists are created when missing so AddRange below always has a target.
            if (this.Parameter.Entity.MappedComponents == null)
            {
                this.Parameter.Entity.MappedComponents = new List<EntityMappedComponentDetail>();
            }

            if (this.MappedComponents != null && this.MappedComponents.Any())
            {
                // Only rows without an EpeId, meaning not yet stored, and not marked deleted are
                // appended; Deleted != true also lets rows with a null Deleted through.
                this.Parameter.Entity.MappedComponents.AddRange(this.MappedComponents.Where(x => string.IsNullOrWhiteSpace(x.EpeId) && x.Deleted != true).Select(x => x.Entity).ToList());
            }

            if (this.Parameter.Entity.Locations == null)
            {
                this.Parameter.Entity.Locations = new List<EntityInventoryLocation>();
            }

            if (this.StockDetailList != null && this.StockDetailList.Any())
            {
                // Applies the same rule to stock locations using EilId: only new, undeleted
                // locations are appended to the entity's list.
                this.Parameter.Entity.Locations.AddRange(this.StockDetailList.Where(x => string.IsNullOrWhiteSpace(x.EilId) && x.Deleted != true).Select(x => x.Entity).ToList());
            }
        }
        #endregion

        #region Commands

        private void AddImage()
        {
            OpenFileDialog openFile = new OpenFileDialog();
            openFile.Title = "Select an image.";
            openFile.Filter = "JPEG (*.jpg;*.jpeg)|*.jpg;*.jpeg|Portable Network Graphic (*.png)|*.png|All supported graphics (*.jpg;*.jpeg;*.png;)|*.jpg;*.jpeg;*.png;";
            // ShowDialog returns a nullable bool, so a cancelled or closed dialog (false or null)
            // does nothing.
            if (openFile.ShowDialog() == true)
            {
                if (openFile.FileName != null)
                {
                    var supportImageFormats = new string[] { "*.jpg", "*.jpeg", "*.png", "*.gif", "*.bmp" };
                    var fileExtension = System.IO.Path.GetExtension(openFile.FileName);
                    // The extension is lowercased and prefixed with "*" before matching, so
                    // "Photo.PNG" gives ".PNG", then "*.png", which is accepted.
                    if (supportImageFormats.Any(s => s.Equals("*" + fileExtension.ToLower())))
                    {
                        var file = new FileInfo(openFile.FileName);

                        var size = file.Length;

                        // Checks run in order and only the first failure is reported: larger than
                        // 51200 bytes, which the message calls 50 KB, then empty, then a file name
                        // of more than 30 characters including the extension.
                        if (size > 51200)
                        {
                            this.VMService.DialogService.AlertOnUI(MessageType.Error, "Maximum logo size allowed is 50 KB");
                        }
                        else if (size == 0)
                        {
                            this.VMService.DialogService.AlertOnUI(MessageType.Error, "Logo file size has to be greater than zero byte");
                        }
                        else if (System.IO.Path.GetFileName(openFile.FileName).Length > 30)
                        {
                            this.VMService.DialogService.AlertOnUI(MessageType.Error, "Maximum logo file name length (with file extension) allowed is 30 characters.");
                        }
                        else
                        {
                            // The image is loaded straight from the chosen path; only the path is
                            // stored on Parameter, for the save step to use.
                            this.SpareImageSource = new BitmapImage(new Uri(openFile.FileName));

                            this.Parameter.FileName = openFile.FileName;
                            // Clearing the flag marks the picked image as not yet uploaded, the
                            // opposite of what GetImageAsync sets after a download.
                            this.Parameter.IsImageUploaded = false;
                            // Raising the change also recomputes ROB and tells the owner that the
                            // tab has unsaved edits.
                            this.RaiseValueChanged();
                        }
                    }
                    else
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Error, "Invalid file selected");
                    }
                }
            }
        }

        /// <summary>
        /// Create the progress
        /// </summary>
        private void CreateProgess()
        {
            // Creates the indicator only once and subscribes to its completion, so the handler is
            // attached a single time.
            if (this.ProgressBar == null)
            {
                this.ProgressBar = new ProgressIndicator();
                this.ProgressBar.ProgressComplete += this.ProgressIndicatorOnProgressComplete;
            }
        }

        /// <summary>
        /// Cleanup of progress upon completion
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="eventArgs">The event args</param>
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            // Completion tears the indicator down, so the next CreateProgess call builds a fresh
            // one.
            this.CleanupProgess();
        }

        /// <summary>
        /// Cleanup progress
        /// </summary>
        private void CleanupProgess()
        {
            if (this.ProgressBar != null)
            {
                // Unsubscribes before dropping the reference so the indicator no longer holds a
                // handler that points back to this view model.
                this.ProgressBar.ProgressComplete -= this.ProgressIndicatorOnProgressComplete;
                this.ProgressBar = null;
            }
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// Releases the resources held by the view model.
        /// </summary>
        public override void Cleanup()
        {
            // Must use the same token and handler as the constructor's registration, or the
            // messenger would keep calling SetNewDetails after cleanup.
            Messenger.Default.Unregister<SearchEntitySparePartResponseViewModel>(this, "NewSpareToken", this.SetNewDetails);
            _company = null;

            if (_stockDetailList != null)
            {
                // Each child view model is cleaned up before its reference is dropped, so its own
                // handlers and resources are released too.
                _stockDetailList.Cleanup();
                _stockDetailList = null;
            }

            if (_mappedComponents != null)
            {
                _mappedComponents.Cleanup();
                _mappedComponents = null;
            }

            if (_sparePartTypeList != null)
            {
                // The lookup lists are cleared as well as dropped, which empties them for any view
                // still bound to them.
                _sparePartTypeList.Clear();
                _sparePartTypeList = null;
            }

            if (_companyLookup != null)
            {
                _companyLookup.Cleanup();
                _companyLookup = null;
            }

            if (_shelfLifeUnitList != null)
            {
                _shelfLifeUnitList.Clear();
                _shelfLifeUnitList = null;
            }

            if (_spareImageSource != null)
            {
                // The field is nulled directly, so unlike the property setter no property-changed
                // event is raised here.
                _spareImageSource = null;
            }

            this.CleanupProgess();
            _addImageCommand = null;
            // Dropping the handlers means child events arriving after cleanup notify nobody; base
            // cleanup runs last, after this class's own resources are released.
            ValueChanged = null;
            base.Cleanup();
        }

        #endregion
    }
}
