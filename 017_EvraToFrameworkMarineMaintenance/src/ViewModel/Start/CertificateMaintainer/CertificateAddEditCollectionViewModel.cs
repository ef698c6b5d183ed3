/*
 * Manages the editable list of child certificate rows under one parent certificate, with soft
 * delete, duplicate checks and a live count of rows not marked deleted. The constructor takes the
 * parent's ship-visit flag, and Create copies the parent's name, sections, code and type into each
 * new row. Any change that affects commands goes through RaiseCommandChanges, which calls the
 * external RaiseExternalCommandChanges callback before the base refresh. Cleanup undoes the
 * dirty-event subscription, drops the callback and cleans up the parent entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Module.ViewModel.VesselCertificates;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Specialized;
using EvraTo.Framework.Common.Module.ViewModel.Completion;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CertificateMaintainer
{
    /// <summary>
    /// Hold a collection of <see cref="VescertmasterDetailsViewModel"/>
    /// </summary>
    public class CertificateAddEditCollectionViewModel : BaseEditableCollection<VescertmasterDetailsViewModel>
    {
        #region Properties

        /// <summary>
        /// Optional callback that RaiseCommandChanges invokes before the base refresh, so an owning
        /// view model can re-check its own commands; Cleanup sets it to null.
        /// </summary>
        public Action RaiseExternalCommandChanges;

        /// <summary>
        /// Ship-visit flag that new rows from Create receive; set from the parent in the
        /// constructor and replaced by SetChildRequireShipVisit.
        /// </summary>
        private bool _isMasterShipVisitRequired;

        private VescertmasterDetailsViewModel _parentEntity;

        /// <summary>
        /// Holds only the count of rows not marked deleted; it is stored here and changed only by
        /// UpdateCount.
        /// </summary>
        private int _certificateCount;
        public int CertificateCount
        {
            get { return _certificateCount; }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CertificateAddEditCollectionViewModel" /> class.
        /// </summary>
        /// <param name="context">Navigation context.</param>
        /// <param name="parentEntity">VESCertMaster entity.</param>

        public CertificateAddEditCollectionViewModel(INavigationContext context,
            VescertmasterDetailsViewModel parentEntity)
            : base(context)
        {
            // Dirty changes on the shared context re-raise command state; Cleanup removes this
            // handler, so the two must stay paired.
            if (NavigationContext != null)
            {
                NavigationContext.IsDirtyChanged += Context_IsDirtyChanged;
            }

            _parentEntity = parentEntity;


            // A null parent, or a parent with no CrtRequireShipVisit value, gives false.
            _isMasterShipVisitRequired = _parentEntity != null && _parentEntity.CrtRequireShipVisit.HasValue
                    ? _parentEntity.CrtRequireShipVisit.Value
                    : false;

            // RefreshItems in this class is empty, so no items are loaded from a service here.
            Refresh();

        }

        /// <summary>
        /// This constructor is only used by the designer
        /// </summary>
        public CertificateAddEditCollectionViewModel()
            : base(NavigationContext.DesignContext())
        {

        }
        #endregion Constructors

        #region Methods

        void Context_IsDirtyChanged(object sender, EventArgs eventArgs)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// When Items is null or empty, the stored count keeps its previous value and no property
        /// change is raised.
        /// </summary>
        private void UpdateCount()
        {
            if (Items != null && Items.Any())
            {
                // Rows with CrtDeleted null or false count as live, for example three rows with
                // one marked deleted give 2.
                _certificateCount = Items.Where(x => x.CrtDeleted == null || x.CrtDeleted == false).Count();
                RaisePropertyChanged(() => CertificateCount);
            }


        }

        /// <summary>
        /// Sets the child require ship visit from parent as dependency object
        /// </summary>
        /// <param name="isMasterShipVisitRequired">
        /// Is Master Ship Visit required value as dependency object
        /// </param>
        public void SetChildRequireShipVisit(bool isMasterShipVisitRequired)
        {
            // The new flag is kept for rows that Create adds later and is also pushed onto every
            // existing row, including rows marked deleted.
            _isMasterShipVisitRequired = isMasterShipVisitRequired;
            if (Items != null && Items.Any())
            Items.ToList().ForEach(child => child.CrtRequireShipVisit = _isMasterShipVisitRequired);
        }

        protected override List<MenuItem> InitialiseContextMenu()
        {
            return new List<MenuItem> {
                
                new MenuItem { Label = "Remove" , Command = DeleteCommand, Icon = new ResourceIcon("DeleteGeometry"), EllipseSize = 16 }

            };
        }

        public override async Task RefreshItems(CancellationToken token)
        {
        }
        /// <summary>
        /// The parent's fields are copied into the new details, with a null CrtCode turned into an
        /// empty string.
        /// </summary>
        public override object Create()
        {
            return new VescertmasterDetailsViewModel(new VescertmasterDetails(){ CrtName = _parentEntity.CrtName, CrtSection1 = _parentEntity.CrtSection1, CrtSection2 = _parentEntity.CrtSection2, 
            CrtCode = _parentEntity.CrtCode ?? "", CrtType = _parentEntity.CrtType, CrtRequireShipVisit = _isMasterShipVisitRequired }, NavigationContext);
        }

        /// <summary>
        /// Deletion is soft: the row stays in Items with CrtDeleted set, and the count and
        /// duplicate checks then skip it.
        /// </summary>
        protected override void ExecuteDelete()
        {
            if (SelectedItem != null)
            {
                SelectedItem.CrtDeleted = true;
                SelectedItem = null; //MVVM Light bugged
                if (Items != null && Items.Any())
                    SelectedItem = Items.FirstOrDefault(x => x.CrtDeleted == null || x.CrtDeleted == false);
                UpdateCount();
                RaiseCommandChanges();

            }
        }

        /// <summary>
        /// Trims the name before the count and command state are refreshed.
        /// </summary>
        protected override void UpdateItem(VescertmasterDetailsViewModel item)
        {
            if (item != null)
            {
                if (item.CrtName != null)
                {
                    item.CrtName = item.CrtName.Trim();
                }

             
            }
            UpdateCount();
            RaiseCommandChanges();
        }

        protected override bool ValidateItem(VescertmasterDetailsViewModel certificateMasterEntity, IDictionary<string, object> oldValues)
        {
            if (certificateMasterEntity != null)
            {
                if (Items != null && Items.Any())
                {
                    // Flags the row when another live row has the same CrtSection3; rows marked
                    // deleted and the row itself are not compared.
                    certificateMasterEntity.IsDuplicate = Items.Any(
                            x => !x.Equals(certificateMasterEntity) && (x.CrtDeleted == null || x.CrtDeleted == false) &&  x.CrtSection3 == certificateMasterEntity.CrtSection3);


                    // Case-insensitive name check against other live rows; two null names count
                    // as duplicates.
                    certificateMasterEntity.IsDuplicateCertificateName = Items.Any(
                            x => !x.Equals(certificateMasterEntity) && (x.CrtDeleted == null || x.CrtDeleted == false) && string.Equals(x.CrtName, certificateMasterEntity.CrtName, StringComparison.CurrentCultureIgnoreCase));
                }

                // The duplicate flags are set before Validate runs, so that Validate can take them
                // into account.
                return certificateMasterEntity.Validate();
            }

            // A null entity always fails validation.
            return false;
        }

        /// <summary>
        /// Adding or removing items in bulk recounts the live rows.
        /// </summary>
        protected override void OnCollectionRangeChanged(NotifyCollectionChangedAction action, List<VescertmasterDetailsViewModel> items)
        {
            UpdateCount();

        }

        protected override void RaiseCommandChanges()
        {
            if (RaiseExternalCommandChanges != null)
            {
                RaiseExternalCommandChanges();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Only the row's dirty flag is cleared; the oldValues passed in are not applied back here.
        /// </summary>
        protected override void Cancel(VescertmasterDetailsViewModel item, IDictionary<string, object> oldValues)
        {
            if (item != null)
            {
                item.ClearIsDirty();
            }
        }

        public override void Cleanup()
        {

            if (NavigationContext != null)
            {
                NavigationContext.IsDirtyChanged -= Context_IsDirtyChanged;
            }


            if (RaiseExternalCommandChanges != null)
            {
                RaiseExternalCommandChanges = null;
            }

            // The parent entity passed to the constructor is cleaned up here, so a caller must not
            // use it after this collection is cleaned up.
            if (_parentEntity != null)
            {
                _parentEntity.Cleanup();
                _parentEntity = null;
            }

            base.Cleanup();
        }


        #endregion Methods
    }
}
