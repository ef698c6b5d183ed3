/*
 * Presents one master certificate as a tree node with per-vessel-general-type columns and an
 * on-demand restriction summary. The entity constructor builds child nodes recursively from a flat
 * certificate list, and every constructor calls SetCertificateFlages to copy the generic columns
 * and mark which ones apply to this certificate. GetRestrictionCommand starts an asynchronous load
 * of restrictions and partial vessel-type mappings and then publishes one newline-separated text
 * through Restrictions. Restrictions and IsRestrictionsAvailable have no setters, so code that
 * writes their fields raises the notification itself where the view must refresh.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class MasterCertificateEntityViewModel : MasterCertificatePreviewViewModel
    {
        #region Private Fields
        /// <summary>
        /// Per-instance copies of the generic columns, so IsPartial and IsVisible can differ
        /// between certificates.
        /// </summary>
        private List<CertificateMasterGenericColumn> _columns;
        private string _restrictions;
        private bool _isRestrictionsAvailable;
        private SpecialisedObservableCollection<VesselTypeViewModel> _vesselTypes;
        private int _index;
        private RelayCommand _getRestrictionCommand;
        #endregion
        #region Public Properties
        public List<CertificateMasterGenericColumn> Columns
        {
            get { return _columns; }
            set { Set(() => Columns, ref _columns, value); }
        }

        /// <summary>
        /// Empty until GetVesselTypesAndRestrictions finishes; the field is then assigned and the
        /// change is raised by hand.
        /// </summary>
        public string Restrictions
        {
            get { return _restrictions; }
        }

        /// <summary>
        /// True when the entity flags restrictions or any of its vessel general types is partial;
        /// computed in SetCertificateFlages.
        /// </summary>
        public bool IsRestrictionsAvailable
        {
            get { return _isRestrictionsAvailable; }
        }

        /// <summary>
        /// Null unless the entity constructor received a non-empty certificate list.
        /// </summary>
        public List<MasterCertificateEntityViewModel> ChildCertificates { get; set; }

        public SpecialisedObservableCollection<VesselTypeViewModel> VesselTypes
        {
            get { return _vesselTypes; }
            set { Set(() => VesselTypes, ref _vesselTypes, value); }
        }

        /// <summary>
        /// Each read returns the current counter and then increments it, so successive reads on one
        /// instance yield 0, 1, 2 and so on.
        /// </summary>
        public int Index
        {
            get
            {
                return _index++;
            }
        }
        #endregion
        #region Commands
        /// <summary>
        /// Created lazily on first access and dropped in Cleanup.
        /// </summary>
        public RelayCommand GetRestrictionCommand
        {
            get
            {
                return _getRestrictionCommand ??
                    (_getRestrictionCommand = new RelayCommand(GetRestrictions));
            }
        }
        #endregion
        #region Constructor
        #region Public Constructor
        /// <summary>
        /// Builds a node without an entity: the certificate list is not used here, no children are
        /// built and VesselTypes stays null.
        /// </summary>
        public MasterCertificateEntityViewModel(INavigationContext context, List<MasterCertificatePreview> certificates, List<CertificateMasterGenericColumn> genericColumns)
            : base(context)
        {
            SetCertificateFlages(genericColumns);
        }

        #endregion
        #region Entity Constructor
        public MasterCertificateEntityViewModel(MasterCertificatePreview entity, INavigationContext context, List<MasterCertificatePreview> certificates, List<CertificateMasterGenericColumn> genericColumns)
            : base(entity, context)
        {
            // Children are the certificates whose ParentCertificateId equals this entity's
            // CertificateId; each child gets the full list so it can find its own children in
            // turn.
            if (certificates != null && certificates.Any())
                ChildCertificates = certificates.Where(x => x.ParentCertificateId == Entity.CertificateId).Select(w => new MasterCertificateEntityViewModel(w, NavigationContext, certificates, genericColumns)).ToList();

            // Only this constructor creates VesselTypes; the other constructors leave it null.
            VesselTypes = new SpecialisedObservableCollection<VesselTypeViewModel>();

            SetCertificateFlages(genericColumns);
        }
        #endregion

        #region Design Time Constructor 
        public MasterCertificateEntityViewModel()
        {
            if (IsInDesignMode)
            {
                // Assigns the field directly because the property has no setter, then raises the
                // change so designer bindings pick it up.
                _isRestrictionsAvailable = Entity != null ? Entity.IsRestrictionsAvailable : false;
                RaisePropertyChanged(() => IsRestrictionsAvailable);

                // Passing null makes SetCertificateFlages return at once, so Columns stays unset
                // at design time.
                SetCertificateFlages(null);
            }
        }
        #endregion
        #endregion
        #region Methods
        /// <summary>
        /// Starts the load without awaiting it; results reach the view through the Restrictions
        /// change notification raised when the load ends.
        /// </summary>
        private void GetRestrictions()
        {
            var getrestrictionsTask = GetVesselTypesAndRestrictions();
        }
        private async Task GetVesselTypesAndRestrictions()
        {
            AddIsBusy();
            // Releases the previous token before taking a new one, so a newer request can
            // supersede a load that is still running.
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            StringBuilder restrictions = new StringBuilder();
            List<VesselCertificateRestrictions> certificateRestrictions = null;
            List<VesselCertificateMasterTypeRelationDetails> mappedVesselTypes = null;

            // The two calls run in order; if the token is cancelled, whatever was fetched before
            // the cancellation is still formatted below and the busy state is still removed.
            try
            {
                certificateRestrictions = await VMService.DataService.VesselServiceCoreAPI.GetVesselCertificateRestrictions(Entity.CertificateId, token);
                mappedVesselTypes = await VMService.DataService.SSCertificateManagerAPI.GetPartialVesCertificateTypes(Entity.CertificateId, token);
            }
            catch (System.OperationCanceledException) { }

            if (certificateRestrictions != null && certificateRestrictions.Any())
            {
                foreach (var restriction in certificateRestrictions)
                {
                    // A separator goes in only when text is already present, so the first line has
                    // no leading newline.
                    if (!string.IsNullOrWhiteSpace(restrictions.ToString()))
                        restrictions = restrictions.Append("\n");

                    // Produces, for example, "Tanker - Crude Max Draught <= 12"; if either vessel
                    // description is blank the line starts with "All Vessels - ", and the value is
                    // Units, or the short date of RestrictionDate when the Units text is blank.
                    restrictions = restrictions.Append(
                                             ((!string.IsNullOrWhiteSpace(restriction.VesselGeneralTypeDescription)
                                               && !string.IsNullOrWhiteSpace(restriction.VesselTypeDescription)) ?
                                              restriction.VesselGeneralTypeDescription + " - " + restriction.VesselTypeDescription : "All Vessels - ") + " "
                                              + restriction.RestrictionTypeName + " " + restriction.Operator + " "
                                              + (!string.IsNullOrWhiteSpace(restriction.Units.ToString()) ? restriction.Units.ToString() :
                                                 !string.IsNullOrWhiteSpace(restriction.RestrictionDate.ToString()) ? Convert.ToDateTime(restriction.RestrictionDate).ToShortDateString() : "")
                                          );
                }
            }

            // Mapping lines follow the restriction lines in the same text, separated by the same
            // newline rule.
            if (mappedVesselTypes != null && mappedVesselTypes.Any())
            {
                foreach (var vesselType in mappedVesselTypes)
                {
                    if (!string.IsNullOrWhiteSpace(restrictions.ToString()))
                        restrictions = restrictions.Append("\n");

                    // A mapping with both parts reads "Mapped To - General - Type"; a missing
                    // general type leaves a line starting with " - Type".
                    if (vesselType.VesselGeneralType != null)
                    {
                        restrictions = restrictions.Append("Mapped To - " + vesselType.VesselGeneralType.VgtDesc);
                    }

                    if (vesselType.Vestype != null)
                    {
                        restrictions = restrictions.Append(" - " + vesselType.Vestype.VtyDesc);
                    }
                }
            }

            // Stores the built text even when empty, which clears any earlier summary.
            _restrictions = restrictions.ToString();
            RaisePropertyChanged(() => Restrictions);
            RemoveIsBusy();
        }
        /// <summary>
        /// Does nothing when genericColumns is null or empty, which leaves any existing Columns
        /// untouched.
        /// </summary>
        private void SetCertificateFlages(List<CertificateMasterGenericColumn> genericColumns)
        {
            if (genericColumns != null && genericColumns.Any())
            {
                if (Columns != null)
                {
                    Columns.Clear();
                }
                // Each column is a new object holding only Header and Identifier, so flags set
                // below do not reach the caller's list or other certificates.
                Columns = new List<CertificateMasterGenericColumn>(
                    genericColumns.Select(x => new CertificateMasterGenericColumn(NavigationContext)
                    {
                        Header = x.Header,
                        Identifier = x.Identifier
                    })
                );

                if (Entity != null)
                {
                    if (Entity.CertificateGeneralType != null && Entity.CertificateGeneralType.Any())
                    {
                        List<VesselGeneralTypes> vesselGeneralTypes = EnumsHelper.GetValues<VesselGeneralTypes>().ToList();
                        // A deferred query: it rescans CertificateGeneralType and the enum values
                        // on every enumeration, once for each column in the loop and again for the
                        // availability flag.
                        var generalTypes = from cert in Entity.CertificateGeneralType where cert.CertificateId == Entity.CertificateId && !string.IsNullOrWhiteSpace(cert.VesselGeneralId)
                                           select new VesselGeneralTypeViewModel()
                                           {
                                               // The description comes from the VesselGeneralTypes
                                               // value whose key value equals the stored id.
                                               VesselGeneralTypeIdentifier = cert.VesselGeneralId,
                                               VesselGeneralTypeDescription = EnumsHelper.GetDescription(vesselGeneralTypes.Where(y => EnumsHelper.GetKeyValue(y) == cert.VesselGeneralId).FirstOrDefault()),
                                               IsPartial = cert.IsPartial.GetValueOrDefault(),
                                           };

                        // A column is marked only when a general type with a matching identifier
                        // exists; unmatched columns keep the values they were constructed with.
                        foreach (var column in Columns)
                        {
                            var mappedColumn = generalTypes.Where(x => x.VesselGeneralTypeIdentifier == column.Identifier).FirstOrDefault();

                            if (mappedColumn != null)
                            {
                                column.IsPartial = mappedColumn.IsPartial;
                                column.IsVisible = true;
                            }
                        }

                        // Set without a change notification, so bindings read whatever value is
                        // present when they first query the property.
                        if (Entity != null)
                            _isRestrictionsAvailable = Entity.IsRestrictionsAvailable || (generalTypes != null && generalTypes.Where(x => x.IsPartial == true).Any());
                    }
                }
            }
        }
        /// <summary>
        /// Drops the command and empties and releases each owned collection before the base cleanup
        /// runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_getRestrictionCommand != null)
            {
                _getRestrictionCommand = null;
            }
            if (Columns != null)
            {
                Columns.Clear();
                Columns = null;
            }
            if (ChildCertificates != null)
            {
                ChildCertificates.Clear();
                ChildCertificates = null;
            }
            if (VesselTypes != null)
            {
                // Item cleanup runs before the collection's own cleanup and Clear, while the items
                // are still reachable.
                VesselTypes.CleanupItems();
                VesselTypes.Cleanup();
                VesselTypes.Clear();
                VesselTypes = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
