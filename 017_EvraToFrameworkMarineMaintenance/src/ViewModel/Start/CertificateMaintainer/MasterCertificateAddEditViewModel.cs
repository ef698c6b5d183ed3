/*
 * Drives the add, edit and view screen for a master certificate. Refresh reads the certificate id,
 * parent id and view-mode flag from a dictionary, sets the title and close label, and starts an
 * asynchronous load. The load fetches the vessel-type tree first, then restriction units, impact
 * types and the certificate itself, whose stored relations, restrictions, associations and child
 * certificates are mapped onto child view models. Vessel-type check changes come back through
 * SelectionChangeAction, which keeps parent and child states, the select-all flag and the
 * restriction target list in step. Save checks master and child rules, writes everything back into
 * the master entity, and on success messages the parent screen and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.VesselCertificates;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Completion;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CertificateMaintainer
{
	public class MasterCertificateAddEditViewModel : BaseNavigationViewModel
	{
		#region private members

		/// <summary>
		/// Used as the Messenger token when a successful save is announced, so only recipients
		/// registered under this id receive the message.
		/// </summary>
		private string _parentId;

		/// <summary>
		/// A blank id means a new certificate: the title becomes "Add Certificate" and no
		/// certificate is fetched during the load.
		/// </summary>
		private string _certificateId;

		private bool _isExpanded;

		private bool _isChildTabEnabled;

		private VescertmasterDetailsViewModel _masterCertificate;

		private CertificateAssociationCollectionViewModel _certificateAssocations;

		private CertificateAddEditCollectionViewModel _childCertificates;

		private SpecialisedObservableCollection<CertificateType> _certificateTypes;

		private SpecialisedObservableCollection<VesselCertificateImpactTypeDetails> _certificateImpactTypes;

		private SpecialisedObservableCollection<VesselTypeViewModel> _vesselTypes;

		private SpecialisedObservableCollection<VesselRestrictionTypeViewModel> _selectedVesselTypes;

		private bool _isSelectAll;

		private VesselTypeRestrictionList _restrictedVesselTypes;

		private SpecialisedObservableCollection<VesselCertificateRestrictionTypeDetails> _restrictionUnits;

		private List<RestrictionOperator> _restrictionOperators;

		/// <summary>
		/// Starts true so the certificate number stays editable when adding; only an edit of an
		/// existing certificate replaces it with the security permission.
		/// </summary>
		private bool _isEnableCertificateNo = true;

		private bool _isInViewMode;

		private string _closeButtonLabel;

		/// <summary>
		/// Created on the first read of SaveCommand; while it is still null, RaiseCommandChanges
		/// skips the can-execute refresh.
		/// </summary>
		private RelayCommand _saveCommand;

        #endregion

        #region Public properties

        /// <summary>Gets or sets the value for is child tab enabled property.</summary>
        public bool IsChildTabEnabled { get { return _isChildTabEnabled; } set { Set(() => IsChildTabEnabled, ref _isChildTabEnabled, value); } }

		/// <summary>Gets or sets the value for expanded.</summary>
		public bool IsExpanded { get { return _isExpanded; } set { Set(() => IsExpanded, ref _isExpanded, value); } }

        /// <summary>Gets or sets the value for restriction tab enabled.</summary>
        public bool IsRestrictionsEnable => VesselTypes != null && VesselTypes.Any(x => x.IsSelected || (x.ChildVesselTypes != null && x.ChildVesselTypes.Any(y => y.IsSelected)));

		/// <summary>Gets or sets the value for master certificate property.</summary>
		public VescertmasterDetailsViewModel MasterCertificate { get { return _masterCertificate; } set { Set(() => MasterCertificate, ref _masterCertificate, value); } }

		/// <summary>Gets or sets the value for certificate associations property.</summary>
		public CertificateAssociationCollectionViewModel CertificateAssocations { get { return _certificateAssocations; } set { Set(() => CertificateAssocations, ref _certificateAssocations, value); } }

		/// <summary>Gets or sets the value for child certificates property.</summary>
		public CertificateAddEditCollectionViewModel ChildCertificates { get { return _childCertificates; } set { Set(() => ChildCertificates, ref _childCertificates, value); } }

		/// <summary>Gets or sets the value for certificate types property.</summary>
		public SpecialisedObservableCollection<CertificateType> CertificateTypes { get { return _certificateTypes; } set { Set(() => CertificateTypes, ref _certificateTypes, value); } }

		/// <summary>Gets or sets the value for certificate impact types property.</summary>
		public SpecialisedObservableCollection<VesselCertificateImpactTypeDetails> CertificateImpactTypes { get { return _certificateImpactTypes; } set { Set(() => CertificateImpactTypes, ref _certificateImpactTypes, value); } }

        /// <summary>Gets or sets the value for vessel types property.</summary>
        public SpecialisedObservableCollection<VesselTypeViewModel> VesselTypes { get { return _vesselTypes; } set { Set(() => VesselTypes, ref _vesselTypes, value); } }

        /// <summary>Gets or sets the value for selected vessel type property.</summary>
        public SpecialisedObservableCollection<VesselRestrictionTypeViewModel> SelectedVesselTypes { get { return _selectedVesselTypes; } set { Set(() => SelectedVesselTypes, ref _selectedVesselTypes, value); } }

		/// <summary>Gets or sets the value for is select all.</summary>
		public bool IsSelectAll
		{
			// Returns the stored flag; SelectionChangeAction writes the field directly so that
			// recalculating it does not re-run the select-all action.
			get
			{
				return _isSelectAll;
			}
			set
			{
				// Set returns true only when the value actually changes, so the cascade below runs
				// once per real toggle.
				if (Set(() => IsSelectAll, ref _isSelectAll, value))
				{
					SelectAllAction();
					// Selection changes alter vessel-type dirty state, so Save's can-execute state
					// is refreshed here.
					RaiseCommandChanges();
				}
			}
		}

        /// <summary>Select all action.</summary>
        private void SelectAllAction()
        {
            // Nothing is done until the vessel-type list has been loaded.
            if (VesselTypes != null)
            {
                if (IsSelectAll)
                {
                    foreach (VesselTypeViewModel vesselTypeItem in VesselTypes)
                    {
                        // Checks or unchecks the general type; its children are reset only when it
                        // has any.
                        vesselTypeItem.ResetVesselTypeAsynchronously(true);
                        if (vesselTypeItem != null && vesselTypeItem.ChildVesselTypes != null && vesselTypeItem.ChildVesselTypes.Any())
                        {
                            vesselTypeItem.ResetChildVesselTypesAsynchronously(true);
                        }
                    }

                    // The value is already true at this point, so Set reports no change and the
                    // setter does not call back into this method.
                    IsSelectAll = true;
                }
                else
                {
                    foreach (VesselTypeViewModel vesselTypeItem in VesselTypes)
                    {
                        vesselTypeItem.ResetVesselTypeAsynchronously(false);
                        if (vesselTypeItem != null && vesselTypeItem.ChildVesselTypes != null && vesselTypeItem.ChildVesselTypes.Any())
                        {
                            vesselTypeItem.ResetChildVesselTypesAsynchronously(false);
                        }
                    }
                }

                // Raised explicitly so bindings refresh even when the flag value was unchanged.
                RaisePropertyChanged(() => IsSelectAll);

                // Passes a newly built item so the summary at the end of SelectionChangeAction
                // (selected list, select-all flag, restrictions tab) is rebuilt from the new check
                // states.
                SelectionChangeAction(new VesselTypeViewModel(NavigationContext));
            }
        }

        /// <summary>Gets or sets the value for restricted vessel types property.</summary>
        public VesselTypeRestrictionList RestrictedVesselTypes { get { return _restrictedVesselTypes; } set { Set(() => RestrictedVesselTypes, ref _restrictedVesselTypes, value); } }

		/// <summary>Gets or sets the value for restriction units property.</summary>
		public SpecialisedObservableCollection<VesselCertificateRestrictionTypeDetails> RestrictionUnits { get { return _restrictionUnits; } set { Set(() => RestrictionUnits, ref _restrictionUnits, value); } }

		/// <summary>Gets or sets the value for restriction operators property.</summary>
		public List<RestrictionOperator> RestrictionOperators { get { return _restrictionOperators; } set { Set(() => RestrictionOperators, ref _restrictionOperators, value); } }

        /// <summary>Gets or sets the value for is enable certificate no.</summary>
        public bool IsEnableCertificateNo { get { return _isEnableCertificateNo; } set { Set(() => IsEnableCertificateNo, ref _isEnableCertificateNo, value); } }

		/// <summary>Gets or sets the value for is in view mode.</summary>
		public bool IsInViewMode { get { return _isInViewMode; } set { Set(() => IsInViewMode, ref _isInViewMode, value); } }

		/// <summary>Gets or sets the value for close button label.</summary>
		public string CloseButtonLabel { get { return _closeButtonLabel; } set { Set(() => CloseButtonLabel, ref _closeButtonLabel, value); } }

        /// <summary>Gets the value for save.</summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
		#endregion

		#region Constructor

		/// <summary>Initializes a new instance of the <see cref="MasterCertificateAddEditViewModel" /> class.</summary>
		public MasterCertificateAddEditViewModel()
			: base("Certificate", "Certificate")
		{
			// Sample data only for the designer; at run time all lists are filled by Refresh and
			// the asynchronous load.
			if (IsInDesignMode)
			{
				// Only enum values whose key text is not blank are offered as certificate types.
				CertificateTypes = new SpecialisedObservableCollection<CertificateType>(EnumsHelper.GetValues<CertificateType>().Where(x => !string.IsNullOrWhiteSpace(EnumsHelper.GetKeyValue(x))));
				CertificateImpactTypes = new SpecialisedObservableCollection<VesselCertificateImpactTypeDetails>();
				CertificateImpactTypes.Add(new VesselCertificateImpactTypeDetails() { CrtImpid = "GLAS000001", CrtImpactTypeName = "Stop Sailing" });
				CertificateImpactTypes.Add(new VesselCertificateImpactTypeDetails() { CrtImpid = "GLAS000002", CrtImpactTypeName = "Stop Trading" });
				MasterCertificate = new VescertmasterDetailsViewModel(new VescertmasterDetails() { CrtGroup = "SOLAS 74 and Related Certificates/Documents", CrtCode = "2.3", CrtName = "Cargo Ship Safety Equipment Certificate", CrtReference = "Reg. I / 12", CrtValidity = 60, CrtimpId = "GLAS000001", CrtType = "Renewal", CrtWindowBeforeExpiry = 6, CrtWindowAfterExpiry = 6, CrtAllowDuplicate = true, CrtAppendCertName = true }, NavigationContext.DesignContext());
				ChildCertificates = new CertificateAddEditCollectionViewModel();
			}
		}

		#endregion

		#region Protected Methods

		/// <summary>Refresh.</summary>
		/// <param name="parameter">The parameter.</param>
		protected override void Refresh(object parameter)
		{
			// Any other parameter type skips the whole load and only reaches the base refresh.
			if (parameter is Dictionary<string, object> masterCertificateParameter)
			{
				// Must run first: the title, close label and certificate number flag below all
				// read the id and view-mode flag it stores.
				ExtractParameters(masterCertificateParameter);
				CertificateTypes = new SpecialisedObservableCollection<CertificateType>(EnumsHelper.GetValues<CertificateType>().Where(x => !string.IsNullOrWhiteSpace(EnumsHelper.GetKeyValue(x))));
				SetTabTitle();
				CloseButtonLabel = _isInViewMode ? "Close" : "Cancel";
				SetCertificateNumberEnability();
				// The load is started without awaiting, so base.Refresh runs while the data is
				// still being fetched; busy state is tracked inside GetDetails.
				var t = GetDetails(_certificateId);
			}

			base.Refresh(parameter);
		}

		/// <summary>Can close.</summary>
		/// <returns>A bool.</returns>
		public override bool CanClose()
		{
			// Closing needs a master certificate and is allowed when at least one of the master or
			// this screen is not busy.
			return MasterCertificate != null && (!MasterCertificate.IsBusy || !IsBusy);
		}

		/// <summary>Raise command changes.</summary>
		public override void RaiseCommandChanges()
		{
			// Checks the backing field so that raising changes never creates the command as a side
			// effect.
			if (_saveCommand != null)
			{
				SaveCommand.RaiseCanExecuteChanged();
			}

			base.RaiseCommandChanges();
		}

		#endregion

		#region Private Methods

		/// <summary>Extract parameters.</summary>
		/// <param name="masterCertificateParameter">The master certificate parameter.</param>
		private void ExtractParameters(Dictionary<string, object> masterCertificateParameter)
		{
			// The dictionary must hold all three keys; a missing key throws KeyNotFoundException
			// and a value of another type throws InvalidCastException.
			_certificateId = (string)masterCertificateParameter["CertificateId"];
			_parentId = (string)masterCertificateParameter["ParentId"];
			// Set through the property so bindings see view mode before the title and close label
			// are chosen.
			IsInViewMode = (bool)(masterCertificateParameter["IsInViewMode"]);
		}

		/// <summary>Set tab title.</summary>
		private void SetTabTitle()
		{
			// View mode wins over edit, so viewing an existing certificate still shows "View
			// Certificate".
			if (_isInViewMode)
			{
				// Set tab title for view certificate.
				Title = "View Certificate";
			}
			else if (!string.IsNullOrWhiteSpace(_certificateId))
			{
				// Set tab title for edit certificate.
				Title = "Edit Certificate";
			}
			else
			{
				// Set tab title for add certificate.
				Title = "Add Certificate";
			}
		}

        /// <summary>Set certificate number field editability.</summary>
        private void SetCertificateNumberEnability()
        {
            // Set flag for editing certificate number field
            if (!string.IsNullOrWhiteSpace(this._certificateId) && !_isInViewMode)
            {
                // Reads the permission behind this security key; without it the certificate number
                // of an existing certificate is locked.
                this.IsEnableCertificateNo = this.VMService.ModuleService.GetSecurityKey("MarineMaintenance", "22C7C43E-BCD9-4EAA-BE24-35AD3FF24D10").Permission;
            }
        }

        /// <summary>Gets the details.</summary>
        /// <param name="certificateId">The certificate id.</param>
        /// <returns>The details.</returns>
        private async Task GetDetails(string certificateId)
		{
			// Clears the previous token before a new one is taken; the same new token is then
			// handed to every fetch in this load.
			ReleaseCurrentCancelationToken();
			var token = GetCurrentCancellationToken();
			AddIsBusy();
			// Operators are a fixed local list, so they are set before any await.
			GetRestrictionOperator();
			// Vessel types are awaited alone first because GetCertificateDetails marks stored
			// relations on VesselTypes and GetVesselTypeName looks restrictions up in it; both
			// need the list filled.
			await Task.WhenAll(GetVesselTypeList(token));
			// These three fetches do not depend on each other and run at the same time.
			await Task.WhenAll(GetCertificateRestrictionTypes(token), GetCertificateImpactDetails(token), GetCertificateDetails(certificateId, token));
			if (VesselTypes != null && VesselTypes.Any())
			{
				// Runs after the stored relations have set the check states, so each vessel type
				// works from its loaded selection.
				VesselTypes.ToList().ForEach(x => x.AfterDataLoad());
			}

			RemoveIsBusy();
		}

		/// <summary>Gets the certificate impact details.</summary>
		/// <param name="token">The token.</param>
		private async Task GetCertificateImpactDetails(CancellationToken token)
		{
			try
			{
				// On cancellation the previous impact type list is kept, because the assignment
				// never happens.
				CertificateImpactTypes = new SpecialisedObservableCollection<VesselCertificateImpactTypeDetails>(await VMService.DataService.SSCertificateManagerAPI.GetCertificateImpactTypes(token));
			}
			catch (OperationCanceledException)
			{
				// Suppress OperationCanceledException - this is expected behavior
			}
		}

		/// <summary>Gets the certificate details.</summary>
		/// <param name="certificateId">The certificate id.</param>
		/// <param name="token">The token.</param>
		/// <returns>The certificate details.</returns>
		private async Task GetCertificateDetails(string certificateId, CancellationToken token)
		{
			try
			{
				// Stays null for a new certificate, which sends control to the empty-certificate
				// branch below.
				VescertmasterDetails masterCertificateEntity = null;

				if (!string.IsNullOrWhiteSpace(certificateId))
				{
					masterCertificateEntity = await VMService.DataService.SSCertificateManagerAPI.GetMasterCertificateById(certificateId, token);
				}

				if (masterCertificateEntity != null)
				{
					// The callback lets a change of the master's ship-visit flag reach the child
					// certificates.
					MasterCertificate = new VescertmasterDetailsViewModel(masterCertificateEntity, NavigationContext) { OnIsRequireShipVisitChanged = OnMasterRequireShipVisitChanged };
					// Computed right after loading so the child tab matches the stored code, name,
					// type and validity.
					CheckChildTabEnabled();
					// A successful save of the master triggers the parent notification and close
					// in MasterCertificate_SaveExecuted.
					MasterCertificate.SaveExecuted += MasterCertificate_SaveExecuted;
					CertificateAssocations = new CertificateAssociationCollectionViewModel(NavigationContext);
					// The child collection receives the master so child rows can relate to it.
					ChildCertificates = new CertificateAddEditCollectionViewModel(NavigationContext, MasterCertificate);
					RestrictedVesselTypes = new VesselTypeRestrictionList(NavigationContext);

					if (masterCertificateEntity.CertificateAssociations != null && masterCertificateEntity.CertificateAssociations.Any())
					{
						CertificateAssocations.AddRange(masterCertificateEntity.CertificateAssociations.Select(x => new CertificateAssociationDetailsViewModel(x, NavigationContext)));
						// The first row is selected so the grid opens with a current item.
						CertificateAssocations.SelectedItem = CertificateAssocations.FirstOrDefault();
					}

					if (masterCertificateEntity.ChildCertificates != null && masterCertificateEntity.ChildCertificates.Any())
					{
						// Only relations that carry a master certificate become child rows; others
						// are dropped.
						ChildCertificates.AddRange(masterCertificateEntity.ChildCertificates.Where(x => x.MasterCertificate != null).Select(y => new VescertmasterDetailsViewModel(y.MasterCertificate, NavigationContext)).ToList());
						ChildCertificates.SelectedItem = ChildCertificates.FirstOrDefault();
					}

					if (masterCertificateEntity != null)
					{
						if (VesselTypes != null && masterCertificateEntity.VesselCertificateMasterTypeRelations != null && masterCertificateEntity.VesselCertificateMasterTypeRelations.Any())
						{
							foreach (var data in masterCertificateEntity.VesselCertificateMasterTypeRelations)
							{
								// A relation with no general type, no vessel type and not partial
								// stands for every vessel type: all parents and all children are
								// checked and the loop stops.
								if (data.VgtId == null && data.VtyId  == null && data.CrtIsPartial == false)
								{
									VesselTypes.ToList().ForEach(x => x.IsSelected = true);
									foreach (var item in VesselTypes)
									{
										item.ChildVesselTypes.ToList().ForEach(x => x.IsSelected = true);
									}

									break;
								}

								// A relation with only a general type id checks that general type;
								// one with a vessel type id checks the matching child under its
								// general type.
								if (string.IsNullOrWhiteSpace(data.VtyId))
								{
									VesselTypeViewModel generalVesselType = VesselTypes.Where(x => x.VesselTypeId == data.VgtId).FirstOrDefault();
									generalVesselType.IsSelected = true;
								}
								else
								{
									VesselTypeViewModel generalVesselType = VesselTypes.Where(x => x.VesselTypeId == data.VgtId).FirstOrDefault();
									VesselTypeViewModel childVesselType = generalVesselType.ChildVesselTypes.Where(x => x.VesselTypeId == data.VtyId).FirstOrDefault();
									// Child ids not found under the general type are ignored.
									if (childVesselType != null)
									{
										generalVesselType.ChildVesselTypes.Where(x => x.VesselTypeId == data.VtyId).FirstOrDefault().IsSelected = true;
									}
								}
							}
						}

                        if (RestrictedVesselTypes != null && masterCertificateEntity.VesselCertificateRestriction != null && masterCertificateEntity.VesselCertificateRestriction.Any())
                        {
                            // Each restriction gets a display target resolved from the loaded
                            // vessel types; see GetVesselTypeName for the fallbacks.
                            RestrictedVesselTypes.AddRange(masterCertificateEntity.VesselCertificateRestriction.Select(x => new CertificateRestrictionWrapperViewModel(x, NavigationContext, GetVesselTypeName(x))).ToList());
                            RestrictedVesselTypes.SelectedItem = RestrictedVesselTypes.FirstOrDefault();
                        }
                    }
				}
				else
				{
					// A new certificate starts from an empty master view model with empty
					// association, child and restriction collections, so later code can rely on
					// them being non-null.
					MasterCertificate = new VescertmasterDetailsViewModel(NavigationContext, true, true) { OnIsRequireShipVisitChanged = OnMasterRequireShipVisitChanged };
					MasterCertificate.SaveExecuted += MasterCertificate_SaveExecuted;
					CertificateAssocations = new CertificateAssociationCollectionViewModel(NavigationContext);
					ChildCertificates = new CertificateAddEditCollectionViewModel(NavigationContext, MasterCertificate);
					RestrictedVesselTypes = new VesselTypeRestrictionList(NavigationContext);
				}

				//Subscribe to Propery Change event.
				if (MasterCertificate != null)
				{
					// Every master property change rechecks the child tab and the save state.
					MasterCertificate.PropertyChanged += MasterCertificate_PropertyChanged;
				}

				//Subscribe to external command changes.
				if (CertificateAssocations != null)
				{
					// The grids report their own command changes here so Save's can-execute state
					// follows edits made inside them.
					CertificateAssocations.RaiseExternalCommandChanges += RaiseCommandChanges;
				}

				//Subscribe to external command changes.
				if (ChildCertificates != null)
				{
					ChildCertificates.RaiseExternalCommandChanges += RaiseCommandChanges;
				}

                //Subscribe to external command changes.
                if (RestrictedVesselTypes != null)
                {
                    RestrictedVesselTypes.RaiseExternalCommandChanges += RaiseCommandChanges;
                }

            }
			catch (OperationCanceledException)
			{
				// Suppress OperationCanceledException - this is expected behavior
			}
		}

		/// <summary>Gets the vessel type name.</summary>
		/// <param name="entity">The entity.</param>
		/// <returns>The vessel type name.</returns>
		private VesselRestrictionTypeViewModel GetVesselTypeName(VesselCertificateRestrictionDetails entity)
		{
			// Returns null when the vessel type list is empty or missing.
			if (VesselTypes != null && VesselTypes.Any())
			{
				// Resolves the most specific match: a child type gives its own name and ids, a
				// general type alone gives its name with an empty child id, and no general type
				// match gives the "All" entry.
				VesselTypeViewModel parentVesselType = VesselTypes.Where(x => x.VesselTypeId == entity.VgtId).FirstOrDefault();
				if (parentVesselType != null)
				{
					VesselTypeViewModel vesselType = parentVesselType.ChildVesselTypes.Where(x => x.VesselTypeId == entity.VtyId).FirstOrDefault();
					if (vesselType != null)
					{
						return new VesselRestrictionTypeViewModel(vesselType.VesselTypeDescription, vesselType.VesselTypeId, vesselType.ParentId, vesselType.ChildId);
					}
					else
					{
						return new VesselRestrictionTypeViewModel(parentVesselType.VesselTypeDescription, parentVesselType.VesselTypeId, parentVesselType.ParentId, "", false);
					}
				}
				else
				{
					return new VesselRestrictionTypeViewModel("All", null, null, "", false);
				}
			}

			return null;
		}

        /// <summary>Gets the certificate restriction types.</summary>
        private async Task GetCertificateRestrictionTypes(CancellationToken token)
		{
			// Stays null when the fetch is cancelled, so the existing restriction units are kept.
			List<VesselCertificateRestrictionTypeDetails> restrictionUnits = null;
			try
			{
				restrictionUnits = await VMService.DataService.SSCertificateManagerAPI.GetCertificateRestrictionTypes(token);
			}
			catch (OperationCanceledException)
			{
				// Suppress OperationCanceledException - this is expected behavior
			}

			if (restrictionUnits != null)
			{
				RestrictionUnits = new SpecialisedObservableCollection<VesselCertificateRestrictionTypeDetails>(restrictionUnits);
			}
		}

		/// <summary>Master certificate property changed.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="eventArgs">The event args.</param>
		private void MasterCertificate_PropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
		{
			CheckChildTabEnabled();
			RaiseCommandChanges();

		}

		/// <summary>Check child tab enabled.</summary>
		private void CheckChildTabEnabled()
		{
			if (MasterCertificate != null)
			{
				IsChildTabEnabled = (!string.IsNullOrWhiteSpace(MasterCertificate.CertificateCode) && !string.IsNullOrWhiteSpace(MasterCertificate.CrtName) && (MasterCertificate.Type == CertificateType.Survey || (MasterCertificate.Type == CertificateType.Certificate && (MasterCertificate.CrtValidity ?? 0) > 0))) ? true : false;
			}
			else
			{
				IsChildTabEnabled = false;
			}
		}

		/// <summary>Gets the restriction operator.</summary>
		private void GetRestrictionOperator()
		{
			RestrictionOperators = new List<RestrictionOperator>() { RestrictionOperator.Greater, RestrictionOperator.GreaterorEqual, RestrictionOperator.Lesser, RestrictionOperator.LesserorEqual };
		}

		/// <summary>Gets the vessel type list.</summary>
		/// <param name="token">The token.</param>
		private async Task GetVesselTypeList(CancellationToken token)
		{
			// Starts empty so a cancelled fetch adds nothing; a null result from the service is
			// also skipped below.
			List<VesselGeneralTypeDetails> vesselGeneralTypes = new List<VesselGeneralTypeDetails>();
			try
			{
				vesselGeneralTypes = await VMService.DataService.SSMarineAPI.GetVesselTypeList(token);
			}
			catch (OperationCanceledException)
			{
				// Suppress OperationCanceledException - this is expected behavior
			}

			// The collection is created once; loaded items are appended to whatever it already
			// holds.
			if (VesselTypes == null)
			{
				VesselTypes = new SpecialisedObservableCollection<VesselTypeViewModel>();
			}

			if (vesselGeneralTypes != null)
			{
				// Each vessel type gets SelectionChangeAction as its callback, so a check change
				// on any item is routed back into this view model.
				var vesselTypeList = vesselGeneralTypes.Select(x => new VesselTypeViewModel(NavigationContext, SelectionChangeAction, x)).ToList();
				foreach (var item in vesselTypeList)
				{
					VesselTypes.Add(item);
				}
			}

            // Raised after all items are added so bindings refresh once for the whole list.
            RaisePropertyChanged(() => VesselTypes);
		}

		/// <summary>Selection change action.</summary>
		/// <param name="selectedItem">The selected item.</param>
		private void SelectionChangeAction(VesselTypeViewModel selectedItem)
		{
			// Recomputes check states after one item changes, then rebuilds the summary shared by
			// the restriction tab and the select-all box.
			List<VesselTypeViewModel> selectedVessleTypeItem = new List<VesselTypeViewModel>();
			List<VesselTypeViewModel> getVesselTypes = new List<VesselTypeViewModel>();
			int childVesselTypeCount = 0;
			var isChildMatched = false;
			if (VesselTypes != null)
			{
				// A child item updates its general type: some but not all children checked marks
				// the group as partly selected and unchecks the parent; all checked checks the
				// parent and its children; none checked only clears the partial mark. Example: 3
				// children with 2 checked gives partial, 3 checked gives a fully checked parent.
				if (selectedItem.IsParent == false)
				{
					var genralType = VesselTypes.Where(x => x.VesselTypeId == selectedItem.ParentId).FirstOrDefault();
					if (genralType != null && genralType.ChildVesselTypes.Any())
					{
						var selectedCount = genralType.ChildVesselTypes.Where(x => x.IsSelected).ToList().Count;
						// True only when at least one child is checked and not all are.
						if (genralType.ChildVesselTypes.ToList().Where(x => x.IsSelected).ToList().Any() &&
							selectedCount != genralType.ChildVesselTypes.Count)
						{
							genralType.IsGroupItemSelected = true;
							genralType.ResetVesselTypeAsynchronously(false);
						}
						else
						{
							genralType.IsGroupItemSelected = false;
							if (selectedCount == genralType.ChildVesselTypes.Count)
							{
								genralType.ResetVesselTypeAsynchronously(true);
								genralType.ResetChildVesselTypesAsynchronously(true);
							}
						}
					}
				}
				else
				{
					// A checked general type compares each child's description with the targets of
					// existing restrictions; a match forces the parent and all children on and
					// clears the partial mark.
					if (selectedItem.IsSelected)
					{
						//// On General Vessel Type Selection check for selected child type conflicts
						if (selectedItem.ChildVesselTypes != null && selectedItem.ChildVesselTypes.Any())
						{
							foreach (var item in selectedItem.ChildVesselTypes)
							{
								var isMatched = false;
								if (RestrictedVesselTypes != null && RestrictedVesselTypes.Any())
								{
									isMatched = RestrictedVesselTypes.Where(x => x.SelectedVesselType.Name == item.VesselTypeDescription).Any();
								}

								if (isMatched)
								{
									selectedItem.ResetVesselTypeAsynchronously(true);
									selectedItem.ResetChildVesselTypesAsynchronously(true);
									selectedItem.IsGroupItemSelected = false;
									isChildMatched = true;
									break;
								}
							}
						}

						// Without a restriction match the children simply follow the parent's own
						// checked state.
						if (!isChildMatched)
						{
							selectedItem.ResetVesselTypeAsynchronously(selectedItem.IsSelected);
							selectedItem.ResetChildVesselTypesAsynchronously(selectedItem.IsSelected);
						}
					}
					else
					{
						// An unchecked general type clears all of its children.
						selectedItem.ResetVesselTypeAsynchronously(selectedItem.IsSelected);
						selectedItem.ResetChildVesselTypesAsynchronously(selectedItem.IsSelected);
					}
				}

				// Collects every checked general type and child; general types without a child
				// collection are skipped and add nothing to the child count.
				foreach (var item in VesselTypes)
				{
					if (item.ChildVesselTypes != null)
					{
						if (item.IsSelected)
						{
							getVesselTypes.Add(item);
						}

						foreach (var data in item.ChildVesselTypes)
						{
							// Counts every child, checked or not, for the select-all comparison
							// below.
							childVesselTypeCount++;
							if (data.IsSelected)
							{
								getVesselTypes.Add(data);
							}
						}
					}
				}

				selectedVessleTypeItem = getVesselTypes.OrderBy(x => x.VesselTypeDescription).ToList();
				// Written to the field so the setter's select-all action does not fire. Example: 2
				// general types with 3 children each give 2 + 6 = 8, so the box shows checked only
				// when all 8 are checked.
				_isSelectAll = selectedVessleTypeItem.Count == VesselTypes.Count + childVesselTypeCount;
				// The computed property has no setter, so its change is raised by hand after the
				// checks are settled.
				RaisePropertyChanged(() => IsRestrictionsEnable);

				if (SelectedVesselTypes == null)
				{
					SelectedVesselTypes = new SpecialisedObservableCollection<VesselRestrictionTypeViewModel>();
				}

                // The list is rebuilt from scratch each time: an "All" entry first, then the
                // checked types ordered by description.
                SelectedVesselTypes.Clear();
				SelectedVesselTypes.Add(new VesselRestrictionTypeViewModel("All", null, null, "", false));
				selectedVessleTypeItem.ForEach(x => SelectedVesselTypes.Add(new VesselRestrictionTypeViewModel(x.VesselTypeDescription, x.VesselTypeId, x.ParentId, x.ChildId)));
				RaisePropertyChanged(() => IsSelectAll);
				RaiseCommandChanges();
			}
		}

		/// <summary>Can save.</summary>
		/// <returns>A bool.</returns>
		private bool CanSave()
		{
			// Save is possible once a master exists and any part has changes: the master, a new or
			// dirty association, child row or restriction, or a dirty vessel type or child vessel
			// type.
			return MasterCertificate != null && (MasterCertificate.IsDirty || (CertificateAssocations != null && CertificateAssocations.Any(x => x.IsNew || x.IsDirty)) || (ChildCertificates != null && ChildCertificates.Any(x => x.IsNew || x.IsDirty)) || (VesselTypes != null && VesselTypes.Any(x => x.IsDirty || (x.ChildVesselTypes != null && x.ChildVesselTypes.Any(y => y.IsDirty)))) || (RestrictedVesselTypes != null && RestrictedVesselTypes.Any(x => x.IsNew || x.IsDirty)));
		}

		/// <summary>Save.</summary>
		private void Save()
		{
			// Validation runs first so the master's field errors are shown even when a grid below
			// also blocks the save.
			bool isValid = MasterCertificate != null ? MasterCertificate.Validate() : false;

			// A grid still in edit mode blocks the save with a warning, whatever the master's
			// validity.
			if (CertificateAssocations != null && CertificateAssocations.IsInEditMode || ChildCertificates != null && ChildCertificates.IsInEditMode || (RestrictedVesselTypes != null && RestrictedVesselTypes.IsInEditMode))
			{
				isValid = false;
				VMService.DialogService.AlertOnUI(MessageType.Warning, "Cannot save data, because grid has some invalid data.");
			}

			if (isValid)
			{
				// Started without awaiting; busy state and errors are handled inside
				// SaveCertificateDetails.
				var t = SaveCertificateDetails();
			}
		}

		/// <summary>Save certificate details.</summary>
		private async Task SaveCertificateDetails()
		{
			AddIsBusy();

			// Entity rows without an id are cleared first because new rows are added back from the
			// view models below; this keeps a repeated save attempt from adding the same new rows
			// twice.
			MasterCertificate.Entity.CertificateAssociations.RemoveAll(x => string.IsNullOrWhiteSpace(x.CraId));
            MasterCertificate.Entity.ChildCertificates.RemoveAll(x => x.MasterCertificate == null || string.IsNullOrWhiteSpace(x.MasterCertificate.CrtId));
            MasterCertificate.Entity.VesselCertificateRestriction.RemoveAll(x => string.IsNullOrWhiteSpace(x.CrtRestId));
            MasterCertificate.Entity.VesselCertificateMasterTypeRelations.RemoveAll(x => string.IsNullOrWhiteSpace(x.CrtTypeid));
			if (ChildCertificates != null && ChildCertificates.Any())
			{
				// Child rules apply only to a valid master of type Certificate; they stop at the
				// first failure, show a warning and clear the busy state.
				if (MasterCertificate.Type == CertificateType.Certificate && MasterCertificate.IsValid)
				{
					bool isValidityAdded = ChildCertificates.Any(x => x.CrtDeleted != true && x.Type == CertificateType.Certificate && x.CrtValidity == null);

					if (isValidityAdded)
					{
						VMService.DialogService.AlertOnUI(MessageType.Warning, "Child certificate validity can not be blank.");
						RemoveIsBusy();
						return;
					}
					else
					{
						// Example: a master validity of 60 with a child validity of 72 is
						// rejected.
						bool isInvalidChild = ChildCertificates.Any(x => x.CrtDeleted != true && x.CrtValidity > MasterCertificate.CrtValidity);
						if (isInvalidChild)
						{
							VMService.DialogService.AlertOnUI(MessageType.Warning, "Child certificate validity can not be greater than parent validity.");
							RemoveIsBusy();
							return;
						}
						else
						{
							// A window may be at most half the child's validity. Example: validity
							// 12 allows a window up to 6, so a window of 7 is rejected; a child
							// with no window is not checked.
							bool isInvalidBeforeWindow = ChildCertificates.Any(x => x.CrtDeleted != true && x.CrtWindowBeforeExpiry != null && x.CrtWindowBeforeExpiry > x.CrtValidity / 2);
							if (isInvalidBeforeWindow)
							{
								VMService.DialogService.AlertOnUI(MessageType.Warning, "Certificate window before expiry cannot be greater than half of validity.");
								RemoveIsBusy();
								return;
							}

							bool isInvalidAfterWindow = ChildCertificates.Any(x => x.CrtDeleted != true && x.CrtWindowAfterExpiry != null && x.CrtWindowAfterExpiry > x.CrtValidity / 2);
							if (isInvalidAfterWindow)
							{
								VMService.DialogService.AlertOnUI(MessageType.Warning, "Certificate window after expiry cannot be greater than half of validity.");
								RemoveIsBusy();
								return;
							}
						}
					}
				}

				// Children take the master's sections, impact and sire fields, and their code is
				// the master code plus their third section. Example: master code "2.3" with
				// section 1 gives "2.3.1".
				if (MasterCertificate.Validate())
				{
					var isRequireShipVisit = MasterCertificate.CrtRequireShipVisit != null ? MasterCertificate.CrtRequireShipVisit.Value : false;
					foreach (var child in ChildCertificates)
					{
						child.CrtSection1 = MasterCertificate.CrtSection1;
						child.CrtSection2 = MasterCertificate.CrtSection2;
						child.CrtCode = MasterCertificate.CrtCode + "." + child.CrtSection3.ToString();
						child.CrtimpId = MasterCertificate.CrtimpId;
                        child.CrtIsSire = MasterCertificate.CrtIsSire;
                        child.CrtSectionSire = MasterCertificate.CrtSectionSire;
						// Only new, not deleted children are cloned into the entity; existing
						// children keep their stored relation.
						if (string.IsNullOrWhiteSpace(child.CrtId) && child.CrtDeleted != true)
						{
							VescertmasterDetails vesselCertificate = new VescertmasterDetails();
							vesselCertificate = child.Entity.GetClone();
							MasterCertificate.Entity.ChildCertificates.Add(new VescertrelationDetails() { MasterCertificate = vesselCertificate });
						}
					}
				}
			}

			// Writes child vessel type checks into the stored relations: an unchecked child marks
			// its relation deleted, a checked one revives it, and a checked child without a
			// relation adds one; partial is true whenever the general type itself is not checked.
			foreach (var parentItem in VesselTypes)
			{
				if (parentItem != null)
				{
					foreach (var childItem in parentItem.ChildVesselTypes)
					{
						var restrictionChildItem = MasterCertificate.Entity.VesselCertificateMasterTypeRelations.Where(x => x.VtyId == childItem.VesselTypeId).FirstOrDefault();
						if (restrictionChildItem != null)
						{
							if (childItem.IsSelected == false)
							{
								MasterCertificate.Entity.VesselCertificateMasterTypeRelations.Where(x => x.VtyId == childItem.VesselTypeId).FirstOrDefault().CrtTypeDelete = true;
							}
							else
							{
								restrictionChildItem.CrtTypeDelete = false;
								restrictionChildItem.CrtIsPartial = !parentItem.IsSelected;
							}
						}
						else
						{
							if (childItem.IsSelected == true)
							{
								MasterCertificate.Entity.VesselCertificateMasterTypeRelations.Add(new VesselCertificateMasterTypeRelationDetails() { VtyId = childItem.VesselTypeId, VgtId = parentItem.VesselTypeId, CrtId = MasterCertificate.CrtId, CrtIsPartial = !parentItem.IsSelected });
							}
						}
					}
				}
			}

			// Each restriction either updates the stored row with the same id or is added as new
			// with the master's id.
			foreach (var resctrition in RestrictedVesselTypes)
			{
				if (MasterCertificate.Entity.VesselCertificateRestriction.Any())
				{
					var restrictionEntity = MasterCertificate.Entity.VesselCertificateRestriction.Where(x => string.IsNullOrWhiteSpace(resctrition.Entity.CrtRestId) == false && x.CrtRestId == resctrition.Entity.CrtRestId).FirstOrDefault();
					if (restrictionEntity != null)
					{
						if (string.IsNullOrWhiteSpace(resctrition.Entity.VgtId) == false && string.IsNullOrWhiteSpace(resctrition.Entity.VtyId) == false)
						{
							// When the general type id equals the vessel type id, the restriction
							// targets the general type itself, so the vessel type id is cleared.
							restrictionEntity.VtyId = resctrition.Entity.VgtId == resctrition.Entity.VtyId ? null : resctrition.Entity.VtyId;
						}

						restrictionEntity.VgtId = resctrition.Entity.VgtId;
						restrictionEntity.Units = resctrition.Entity.Units;
						restrictionEntity.Operator = resctrition.Entity.Operator;
						restrictionEntity.CrtRstId = resctrition.Entity.CrtRstId;
					}
					else
					{
						if (string.IsNullOrWhiteSpace(resctrition.Entity.VgtId) == false && string.IsNullOrWhiteSpace(resctrition.Entity.VtyId) == false)
						{
							resctrition.Entity.VtyId = resctrition.Entity.VgtId == resctrition.Entity.VtyId ? null : resctrition.Entity.VtyId;
						}

						resctrition.Entity.CrtId = MasterCertificate.CrtId;
						MasterCertificate.Entity.VesselCertificateRestriction.Add(resctrition.Entity);
					}
				}
				else
				{
					if (string.IsNullOrWhiteSpace(resctrition.Entity.VgtId) == false && string.IsNullOrWhiteSpace(resctrition.Entity.VtyId) == false)
					{
						resctrition.Entity.VtyId = resctrition.Entity.VgtId == resctrition.Entity.VtyId ? null : resctrition.Entity.VtyId;
					}

					resctrition.Entity.CrtId = MasterCertificate.CrtId;
					MasterCertificate.Entity.VesselCertificateRestriction.Add(resctrition.Entity);
				}
			}

			if (CertificateAssocations != null && CertificateAssocations.Any())
			{
				// Only associations without an id and not marked deleted are added; stored ones
				// remain from the entity.
				MasterCertificate.Entity.CertificateAssociations.AddRange(CertificateAssocations.Where(x => string.IsNullOrWhiteSpace(x.CraId) && (x.CraDeleted == null || x.CraDeleted == false)).Select(y => y.Entity).ToList());
			}

			try
			{
				bool isValidRestrictions = true;
				// Restrictions are checked only when vessel types exist and at least one
				// restriction is not deleted; a restriction aimed at an unchecked vessel type
				// makes the save fail with a warning.
				if (VesselTypes != null && VesselTypes.Any() && RestrictedVesselTypes != null && RestrictedVesselTypes.Any(x => x.CrtRestDelete == null || x.CrtRestDelete == false))
				{
					foreach (var restriction in RestrictedVesselTypes)
					{
						// Entries whose target has no id and no parent id, such as "All", are
						// skipped.
						if (!(restriction.SelectedVesselType != null && string.IsNullOrWhiteSpace(restriction.SelectedVesselType.VesselTypeId)) || string.IsNullOrWhiteSpace(restriction.SelectedVesselType.ParentId) == false)
						{
							// Looks for an unchecked general type the target points at, either as
							// that type, its parent, or an unchecked child of it.
							var vesselType = VesselTypes
								.Where(x => ((restriction.SelectedVesselType != null && string.IsNullOrWhiteSpace(restriction.SelectedVesselType.VesselTypeId)) 
                                || (x.VesselTypeId == restriction.SelectedVesselType.VesselTypeId || x.ParentId == restriction.SelectedVesselType.VesselTypeId 
                                || x.ChildVesselTypes.Any(y => (y.VesselTypeId == restriction.SelectedVesselType.VesselTypeId || y.ParentId == restriction.SelectedVesselType.VesselTypeId) && y.IsSelected == false))) 
                                && x.IsSelected == false).FirstOrDefault();

                            if (vesselType != null)
							{
								isValidRestrictions = false;
								break;
							}
						}
					}
				}

				// Fails when no vessel type relation remains undeleted, which includes an empty
				// relation list.
				if (MasterCertificate.Entity != null && MasterCertificate.Entity.VesselCertificateMasterTypeRelations != null && MasterCertificate.Entity.VesselCertificateMasterTypeRelations.Any(x => x.CrtTypeDelete == null || x.CrtTypeDelete == false) == false)
				{
					MasterCertificate.Validate();
					VMService.DialogService.AlertOnUI(MessageType.Warning, "At least one vessel type should be selected.");
				}
				else if (isValidRestrictions == false)
				{
					VMService.DialogService.AlertOnUI(MessageType.Warning, "Restrictions are added to the not applicable vessel type(s).");
				}
				else
				{
					// Text fields are trimmed just before the save so stored values carry no
					// surrounding spaces.
					MasterCertificate.CrtParent = true;
					if (MasterCertificate.CrtGroup != null)
					{
						MasterCertificate.CrtGroup = MasterCertificate.CrtGroup.Trim();
					}

					if (MasterCertificate.CrtName != null)
					{
						MasterCertificate.CrtName = MasterCertificate.CrtName.Trim();
					}

                    if (MasterCertificate.CrtReference != null)
                    {
                        MasterCertificate.CrtReference = MasterCertificate.CrtReference.Trim();
                    }

					// The master's Save reports its outcome through SaveExecuted, which decides
					// whether the screen closes.
					await MasterCertificate.Save();
				}
			}
			catch (OperationCanceledException)
			{
				// Suppress OperationCanceledException - this is expected behavior
			}
			finally
			{
				// Clears the busy state for both the validation failures above and the save
				// itself.
				RemoveIsBusy();
			}
		}

		/// <summary>Master certificate save executed.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="eventArgs">The event args.</param>
		private void MasterCertificate_SaveExecuted(object sender, Common.Events.EventArgs<bool> eventArgs)
		{
			// Only a successful result notifies listeners and closes; a failed save leaves the
			// screen open for correction.
			if (eventArgs != null && eventArgs.Data)
			{
				// The empty message carries no data; recipients registered under the parent id use
				// it as a refresh signal.
				Messenger.Default.Send(string.Empty, _parentId);
				CloseAfterSave();
			}
		}

		/// <summary>Method to reset child certificate's vessel visit value, in case of master child value is changed.</summary>
		private void OnMasterRequireShipVisitChanged()
		{
			if (MasterCertificate != null && ChildCertificates != null)
			{
				// Only a switch to true is passed on to the children; switching it off leaves
				// their values as they are.
				var value = _masterCertificate.CrtRequireShipVisit.HasValue ? _masterCertificate.CrtRequireShipVisit.Value : false;
				if (value)
				{
					ChildCertificates.SetChildRequireShipVisit(_masterCertificate.CrtRequireShipVisit.HasValue && _masterCertificate.CrtRequireShipVisit.Value);
				}
			}
		}

		#endregion

		#region IDisposable methods

		/// <summary>Cleanup.</summary>
		public override void Cleanup()
		{
			// Each collection cleans its items, empties itself, cleans up and is set to null so
			// bindings release it.
			if (VesselTypes != null)
			{
				VesselTypes.CleanupItems();
				VesselTypes.Clear();
				VesselTypes.Cleanup();
				VesselTypes = null;
			}

			if (SelectedVesselTypes != null)
			{
				SelectedVesselTypes.CleanupItems();
				SelectedVesselTypes.Clear();
				SelectedVesselTypes.Cleanup();
				SelectedVesselTypes = null;
			}

			if (RestrictedVesselTypes != null)
			{
				RestrictedVesselTypes.CleanupItems();
				RestrictedVesselTypes.Clear();
				RestrictedVesselTypes.Cleanup();
				RestrictedVesselTypes = null;
			}

			if (RestrictionUnits != null)
			{
				RestrictionUnits.CleanupItems();
				RestrictionUnits.Clear();
				RestrictionUnits.Cleanup();
				RestrictionUnits = null;
			}

			if (RestrictionOperators != null)
			{
				RestrictionOperators.Clear();
				RestrictionOperators = null;
			}

			if (MasterCertificate != null)
			{
				// The property handler is removed before cleanup so later property changes do not
				// reach this view model.
				MasterCertificate.PropertyChanged -= MasterCertificate_PropertyChanged;
				MasterCertificate.Cleanup();
				MasterCertificate = null;
			}

			if (CertificateAssocations != null)
			{
				// The command-change handler is removed so the collection holds no reference back
				// to this view model.
				CertificateAssocations.RaiseExternalCommandChanges -= RaiseCommandChanges;
				CertificateAssocations.CleanupItems();
				CertificateAssocations.Clear();
				CertificateAssocations.Cleanup();
				CertificateAssocations = null;
			}

			if (ChildCertificates != null)
			{
				ChildCertificates.RaiseExternalCommandChanges -= RaiseCommandChanges;
				ChildCertificates.CleanupItems();
				ChildCertificates.Clear();
				ChildCertificates.Cleanup();
				ChildCertificates = null;
			}

			if (CertificateTypes != null)
			{
				CertificateTypes.CleanupItems();
				CertificateTypes.Clear();
				CertificateTypes.Cleanup();
				CertificateTypes = null;
			}

			if (CertificateImpactTypes != null)
			{
				CertificateImpactTypes.CleanupItems();
				CertificateImpactTypes.Clear();
				CertificateImpactTypes.Cleanup();
				CertificateImpactTypes = null;
			}

			if (_saveCommand != null)
			{
				// Dropping the command means a later read of SaveCommand would create a new one.
				_saveCommand = null;
			}

			base.Cleanup();
		}

		#endregion
	}
}
