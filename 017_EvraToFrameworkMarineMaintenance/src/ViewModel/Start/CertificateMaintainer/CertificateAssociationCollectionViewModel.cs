/*
 * Manages the editable list of certificate associations and the lookup list of association types
 * that rows choose from. RefreshItems loads that lookup list from the vessel service, and the
 * constructor starts it through Refresh. Rows are soft-deleted through CraDeleted, and validation
 * flags a row whose CatId matches another live row. Command changes go first to the optional
 * external callback and then to the base class, and Cleanup clears the lookup list and the
 * callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight;
using EvraTo.DataServices.Shared.Contracts.Common;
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
using EvraTo.Framework.Common.Module.ViewModel.Completion;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CertificateMaintainer
{
    /// <summary>
    /// Hold a collection of <see cref="CertificateAssociationDetailsViewModel"/>
    /// </summary>
    public class CertificateAssociationCollectionViewModel : BaseEditableCollection<CertificateAssociationDetailsViewModel>
    {
        #region Properties

        /// <summary>
        /// Optional callback that RaiseCommandChanges invokes before the base refresh; Cleanup sets
        /// it to null.
        /// </summary>
        public Action RaiseExternalCommandChanges;

        private List<Lookup> _associationList;
        /// <summary>
        /// Association types loaded by RefreshItems; Set raises a change notification when the
        /// reference changes.
        /// </summary>
        public List<Lookup> AssociationList 
        {
            get { return _associationList; }
            set { Set(() => AssociationList, ref _associationList, value); }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CertificateAssociationCollectionViewModel"/> class.
        /// </summary>
        public CertificateAssociationCollectionViewModel(INavigationContext Context)
            : base(Context)
        {
            
            // Starts the refresh that fills AssociationList through RefreshItems.
            Refresh();
         
        }


        /// <summary>
        /// This constructor is only used by the designer
        /// </summary>
        public CertificateAssociationCollectionViewModel()
            : base(NavigationContext.DesignContext())
        {
           

        }

        #endregion Constructors

        #region Methods

        protected override List<MenuItem> InitialiseContextMenu()
        {
            var baseMenuItem = new List<MenuItem>();

            baseMenuItem.Add(new MenuItem { Label = "Remove Association", Command = DeleteCommand, Icon = new ResourceIcon("DeleteGeometry"), EllipseSize = 16 });

            return baseMenuItem;
        }

       
        public override async Task RefreshItems(CancellationToken token)
        {

            // Only the lookup list is fetched here; the association rows themselves are not loaded
            // by this method.
            AssociationList = await VMService.DataService.VesselServiceCoreAPI.GetCertificateAssocitionType(token);
         
        } 

        public override object Create()
        {

            // New rows start empty, with only the navigation context.
            return new CertificateAssociationDetailsViewModel(NavigationContext);
        }       

        /// <summary>
        /// Deletion is soft: the row stays in Items with CraDeleted set, and the duplicate check
        /// skips it afterwards.
        /// </summary>
        protected override void ExecuteDelete()
        {
            if (SelectedItem != null)
            {
                SelectedItem.CraDeleted = true;
                SelectedItem = null; //MVVM Light bugged
                if (Items != null && Items.Any())
                    SelectedItem = Items.FirstOrDefault(x => x.CraDeleted == null || x.CraDeleted == false);
                RaiseCommandChanges();

            }
        }

        /// <summary>
        /// An edit only refreshes command state; no field is normalised here.
        /// </summary>
        protected override void UpdateItem(CertificateAssociationDetailsViewModel item)
        {
            RaiseCommandChanges();
        }

        protected override bool ValidateItem(CertificateAssociationDetailsViewModel certificateAssociationEntity, IDictionary<string, object> oldValues)
        {
            if (certificateAssociationEntity != null)
            {
                if (Items != null && Items.Any())
                {
                    // The row counts as a duplicate when another live row has an equal CatId; the
                    // row itself and rows marked deleted are not compared.
                    certificateAssociationEntity.IsDuplicate = Items.Any(
                            x => !x.Equals(certificateAssociationEntity) && (x.CraDeleted == null || x.CraDeleted == false) && x.CatId.Equals(certificateAssociationEntity.CatId));
                }

                // IsDuplicate is set before Validate runs, so that Validate can take it into
                // account.
                return certificateAssociationEntity.Validate();
            }

            // A null entity always fails validation.
            return false;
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
        /// Only the dirty flag is cleared; the oldValues passed in are not applied back here.
        /// </summary>
        protected override void Cancel(CertificateAssociationDetailsViewModel item, IDictionary<string, object> oldValues)
        {
            if (item != null)
            {
                item.ClearIsDirty();
            }
        }

        public override void Cleanup()
        {
            // The list is emptied before the reference is dropped, and Set raises a change for the
            // null value.
            if (AssociationList != null)
            {
                AssociationList.Clear();
                AssociationList = null;
            }

            if (RaiseExternalCommandChanges != null )
            {
                RaiseExternalCommandChanges = null;
            }

            base.Cleanup();
        }

        #endregion Methods
    }
}
