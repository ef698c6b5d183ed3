/*
 * View model for adding or editing a master certificate and its child certificates, shown as a
 * tree with per-vessel-type columns. The entity constructor recursively builds one child view
 * model for each certificate whose parent id equals this certificate's id, passing the same
 * certificate list and column definitions down. SetCertificateFlages copies the generic column
 * definitions and marks visible and partial the columns matching the certificate's vessel general
 * types. GetRestrictionCommand starts an asynchronous load of restrictions and mapped vessel types
 * and joins them into the multi-line Restrictions text, raising change notification when done.
 * Cleanup releases the child list and the vessel type collection before the base cleanup.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CertificateMaintainer
{
    // Certificate Maintainer
    public class ParentCertificateAddEditViewModel : BaseAddEditViewModel<MasterCertificatePreview>
    {
        #region Properties
        /// <summary>
        /// Per-instance copies of the generic column definitions, rebuilt by SetCertificateFlages
        /// so visibility and partial flags can differ between certificates.
        /// </summary>
        private List<CertificateMasterGenericColumn> _columns;
        public List<CertificateMasterGenericColumn> Columns
        {
            get
            {
                return _columns;
            }
            set
            {
                Set(() => Columns, ref _columns, value);
            }
        }        
        #region Restrictions
        /// <summary>
        /// Backing field written only by GetVesselTypesAndRestrictions; the property has no setter,
        /// so change notification is raised by hand there.
        /// </summary>
        private string _restrictions;
        public string Restrictions
        {
            get
            {
                return _restrictions;
            }
        }
        #endregion Restrictions

        #region IsRestrictionsAvailable
        /// <summary>
        /// Set from the entity's own flag or from any partial vessel general type; it has no
        /// setter.
        /// </summary>
        private bool _isRestrictionsAvailable;
        public bool IsRestrictionsAvailable
        {
            get
            {
                return _isRestrictionsAvailable;
            }
        }
        #endregion IsRestrictionsAvailable

        /// <summary>
        /// True when the entity has a non-blank ParentCertificateId.
        /// </summary>
        public bool IsParent
        {
            get
            {
                return Entity != null && !string.IsNullOrWhiteSpace(Entity.ParentCertificateId);
            }
        }
        /// <summary>
        /// Child certificate view models built by the entity constructor; null when the other
        /// constructors are used.
        /// </summary>
        public List<ParentCertificateAddEditViewModel> Items { get; set; }

        #region VesselTypes
        private SpecialisedObservableCollection<VesselTypeViewModel> _vesselTypes;
        public SpecialisedObservableCollection<VesselTypeViewModel> VesselTypes
        {
            get
            {
                return _vesselTypes;
            }
            set
            {
                Set(() => VesselTypes, ref _vesselTypes, value);
            }
        }
        #endregion VesselTypes

        #region Index
        private int _index = 0;
        /// <summary>
        /// Each read returns the current value and then increments it, so successive reads yield 0,
        /// 1, 2 and so on.
        /// </summary>
        public int Index
        {
            get
            {
                return _index++;
            }
        }
        #endregion Index

        #region GetRestrictionCommand

        private RelayCommand _getRestrictionCommand;

        /// <summary>
        /// Gets the GetRestrictionCommand.
        /// </summary>
        public RelayCommand GetRestrictionCommand
        {
            get
            {
                // Created lazily on first read and reused after that.
                return _getRestrictionCommand ?? (_getRestrictionCommand = new RelayCommand(GetRestrictions));
            }
        }
        #endregion GetRestrictionCommand
        #endregion Properties

        private void GetRestrictions()
        {
            // The task is kept in a local and not awaited, so the command returns at once while
            // loading runs on.
            Task temp = GetVesselTypesAndRestrictions();
        }

        private async Task GetVesselTypesAndRestrictions()
        {
            AddIsBusy();
            // The previous token is released before a new one is taken, so each run works with its
            // own token.
            ReleaseCurrentCancelationToken();
            CancellationToken token = GetCurrentCancellationToken();

            try
            {
                StringBuilder restrictions = new StringBuilder();

                // Both lookups are keyed on the entity's CertificateId and run one after the other
                // with the same token; a cancellation in either goes to the catch below and leaves
                // Restrictions unchanged.
                List<VesselCertificateRestrictions> items = await VMService.DataService.VesselServiceCoreAPI
                                                                                .GetVesselCertificateRestrictions(Entity.CertificateId,
                                                                                                                  token);
                List<VesselCertificateMasterTypeRelationDetails> mappedVesselTypes = await VMService.DataService.SSCertificateManagerAPI
                                                                                                     .GetPartialVesCertificateTypes(Entity.CertificateId,
                                                                                                                                    token);

                if (items != null && items.Any())
                {
                    foreach (VesselCertificateRestrictions restriction in items)
                    {
                        // A newline is added only once the builder holds non-blank text, so there
                        // is no leading blank line.
                        if (!string.IsNullOrWhiteSpace(restrictions.ToString()))
                        {
                            restrictions = restrictions.Append("\n");
                        }
                        // When both descriptions are present the line starts with them, e.g.
                        // "Tanker - Oil Length > 200"; when either is blank it starts with "All
                        // Vessels - ", giving "All Vessels -  Length > 200". If Units renders as
                        // blank text, the short date is used instead, and if that is blank too the
                        // value part is empty.
                        restrictions = restrictions.Append((!(string.IsNullOrWhiteSpace(restriction.VesselGeneralTypeDescription) || string.IsNullOrWhiteSpace(restriction.VesselTypeDescription)) ? restriction.VesselGeneralTypeDescription + " - " + restriction.VesselTypeDescription : "All Vessels - ") + " " + restriction.RestrictionTypeName + " " + restriction.Operator + " " + (!string.IsNullOrWhiteSpace(restriction.Units.ToString()) ? restriction.Units.ToString() : (!string.IsNullOrWhiteSpace(restriction.RestrictionDate.ToString()) ? restriction.RestrictionDate.Value.ToShortDateString() : "")));
                    }
                }

                if (mappedVesselTypes != null && mappedVesselTypes.Any())
                {
                    foreach (VesselCertificateMasterTypeRelationDetails vesselType in mappedVesselTypes)
                    {
                        if (!string.IsNullOrWhiteSpace(restrictions.ToString()))
                        {
                            restrictions = restrictions.Append("\n");
                        }
                        // Each part is appended only if present, e.g. "Mapped To - Tanker - Oil";
                        // with no general type only " - Oil" is added.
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

                _restrictions = restrictions.ToString();

                // Needed because Restrictions has no setter to raise the notification.
                RaisePropertyChanged(() => Restrictions);
            }
            catch (OperationCanceledException)
            {
                /****** Operation got Cancelled ******/
            }

            // Reached both after success and after cancellation, balancing AddIsBusy.
            RemoveIsBusy();
        }

        #region Constructor
        /// <summary>
        /// Creates no Items or VesselTypes; only the columns are set up.
        /// </summary>
        public ParentCertificateAddEditViewModel(INavigationContext context,
                                                 List<MasterCertificatePreview> certificates,
                                                 List<CertificateMasterGenericColumn> genericColumns)
            : base(context,
                   false)
        {
            SetCertificateFlages(genericColumns);
        }

        public ParentCertificateAddEditViewModel(INavigationContext context,
                                                 MasterCertificatePreview entity,
                                                 List<MasterCertificatePreview> certificates,
                                                 List<CertificateMasterGenericColumn> genericColumns)
            : base(context,
                   entity,
                   false)
        {
            // Builds the tree recursively: each child gets the full certificate list and searches
            // it for its own children, so the parent ids in the list must not form a cycle.
            Items = certificates.Where(x => x.ParentCertificateId == Entity.CertificateId).Select(w => new ParentCertificateAddEditViewModel(NavigationContext, w, certificates, genericColumns)).ToList();
            VesselTypes = new SpecialisedObservableCollection<VesselTypeViewModel>();
            SetCertificateFlages(genericColumns);
        }

        public ParentCertificateAddEditViewModel()
        {
            // Only in design mode: copies the entity flag into IsRestrictionsAvailable and runs
            // the column setup with no columns.
            if (IsInDesignMode)
            {
                _isRestrictionsAvailable = Entity != null && Entity.IsRestrictionsAvailable;
                RaisePropertyChanged(() => IsRestrictionsAvailable);

                SetCertificateFlages(null);
            }
        }

        #endregion Constructor

        #region Save and CanDelete Methods

        public override void Save()
        {
            Validate();
        }
        public override bool CanDelete()
        {
            // Deletion requires an entity with a non-blank CertificateId.
            return Entity != null && !string.IsNullOrWhiteSpace(Entity.CertificateId);
        }
        #endregion Save and CanDelete Methods

        public override bool Validate()
        {
            return true;
        }

        #region SetCertificateFlages

        /// <summary>
        /// With a null or empty list nothing changes, including the existing Columns.
        /// </summary>
        private void SetCertificateFlages(List<CertificateMasterGenericColumn> genericColumns = null)
        {
            if (genericColumns != null && genericColumns.Any())
            {
                if (Columns != null)
                {
                    // The old list is emptied in place before being replaced, so any holder of the
                    // old reference sees it empty.
                    Columns.Clear();
                }

                // Only Header and Identifier are copied; the new columns start with default
                // visibility and partial flags.
                Columns = new List<CertificateMasterGenericColumn>(genericColumns.Select(x => new CertificateMasterGenericColumn(NavigationContext) { Header = x.Header, Identifier = x.Identifier }));

                if (Entity != null && Entity.CertificateGeneralType != null && Entity.CertificateGeneralType.Any())
                {
                    // Used to map a VesselGeneralId to its enum description by matching each
                    // value's key; an id with no match gives the description of the default enum
                    // value.
                    List<VesselGeneralTypes> vesselGeneralTypes = EnumsHelper.GetValues<VesselGeneralTypes>().ToList();
                    // Keeps only rows for this certificate that have a general id. The query is
                    // lazy, so it runs again for every column in the loop and once more for the
                    // partial check below.
                    IEnumerable<VesselGeneralTypeViewModel> types = Entity.CertificateGeneralType.Where(x => x.CertificateId == Entity.CertificateId && !string.IsNullOrWhiteSpace(x.VesselGeneralId))
                                                                          .Select(x => new VesselGeneralTypeViewModel
                                                                          {
                                                                              VesselGeneralTypeIdentifier = x.VesselGeneralId,
                                                                              VesselGeneralTypeDescription = EnumsHelper.GetDescription(vesselGeneralTypes.Where(y => EnumsHelper.GetKeyValue(y) == x.VesselGeneralId).FirstOrDefault()),
                                                                              IsPartial = x.IsPartial.GetValueOrDefault()
                                                                          });
                    foreach (CertificateMasterGenericColumn column in Columns)
                    {
                        // Matches a column to a general type by Identifier; with duplicates, the
                        // first row wins.
                        VesselGeneralTypeViewModel item = types.Where(x => x.VesselGeneralTypeIdentifier == column.Identifier).FirstOrDefault();
                        if (item != null)
                        {
                            // Only matching columns are touched; the rest keep the defaults set
                            // when they were copied.
                            column.IsPartial = item.IsPartial;
                            column.IsVisible = true;
                        }
                    }
                    if (Entity != null)
                    {
                        // True when the entity says so or when any mapped general type is partial.
                        _isRestrictionsAvailable = Entity.IsRestrictionsAvailable || (types != null && types.Where(x => x.IsPartial).Any());
                    }
                }
            }
        }

        #endregion SetCertificateFlages

        public override void Cleanup()
        {
            if (Items != null)
            {
                Items.Clear();
                Items = null;
            }

            if (VesselTypes != null)
            {
                // The items are cleaned up before the collection itself is cleaned and cleared, so
                // they can still be reached.
                VesselTypes.CleanupItems();
                VesselTypes.Cleanup();
                VesselTypes.Clear();
                VesselTypes = null;
            }

            // Runs last, after this class has released its own collections.
            base.Cleanup();
        }
    }
}
