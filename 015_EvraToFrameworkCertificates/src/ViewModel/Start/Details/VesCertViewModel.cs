/*
 * View model for one vessel certificate in a selectable list, filled from a
 * VesselCertificateDetail and its child certificates, each of which gets its own nested instance.
 * Documents arrive and leave through messenger broadcasts that carry a token, and only the
 * instance whose IsSelectedStep is true acts on them. Port and company lookups write their picks
 * into LocationId/Location and IssuedById/IssuedBy, and DateTo is recomputed whenever DateFrom or
 * Validity changes. Cleanup must be called to undo the messenger registrations and event hooks,
 * recursing into the child instances.
 */
using System;
using GalaSoft.MvvmLight.Messaging;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Certificates.ViewModel.Start.CertificateDocuments;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Details
{
	public class VesCertViewModel : BaseAddEditViewModel<VesselCertificateDetail>
	{
		/// <summary>
		/// With a null entity only the base constructor runs, so Items, the lookups and every
		/// display field stay at their defaults.
		/// </summary>
		public VesCertViewModel(INavigationContext navigationContext, VesselCertificateDetail entity)
			: base(navigationContext, entity, false)
		{
			if (entity != null)
			{
				// Each instance, children included, registers its own handlers under the same
				// tokens, so one broadcast reaches all live instances; Cleanup unregisters with
				// the same tokens and handlers.
				Messenger.Default.Register<EntityChangedMessage<CertificateDocumentAddEditViewModel>>(this, "AddDocument", AddDocument);
				Messenger.Default.Register<EntityChangedMessage<CertificateDocumentAddEditViewModel>>(this, "DeleteDocument", DocumentDeleted);

				Items = new CertificateDocumentsListViewModel(NavigationContext, entity.VesselId, string.Empty, null);
				// The handler is detached in Cleanup before Items is cleared.
				Items.CollectionRangeChanged += Items_CollectionRangeChanged;

				BindLookControls();
				// Worked example: Section1 2, Section2 5 and a null Section3 give "2.5"; with
				// Section3 1 the code is "2.5.1", and the display text adds a space and the
				// certificate name.
				CertificateCode = entity.Section1 + "." + entity.Section2 + (entity.Section3 == null ? "" : "." + entity.Section3);
				CertificateDisplayList = entity.Section1 + "." + entity.Section2 + (entity.Section3 == null ? "" : "." + entity.Section3) + " " + entity.CertificateName;
				Annotation = entity.CertificateAnnotation;
				Name = entity.CertificateName;
				IsCertificateExist = !string.IsNullOrWhiteSpace(entity.VesselCertificateId);
				CertificateNamePreview = entity.CertificateName;
				IsNewTemplate = string.IsNullOrWhiteSpace(entity.CertificateId);
				CertificateId = entity.CertificateId;
				CertificateSectionOne = entity.Section1;
				CertificateSectionTwo = entity.Section2;
				CertificateSectionThree = entity.Section3;
				// Type is set before the statutory check below, because the Type setter forces
				// IsValidityRequired to true and the check must be able to turn it back off.
				// Validity's setter runs SetDateToField here, but DateFrom is still null, so
				// DateTo is not touched.
				Type = entity.CertifcateType;
				Validity = entity.CertificateValidity;
				VesselCertificateId = entity.VesselCertificateId;
				IsChecked = IsCertificateExist;
				WindowBeforeExpiry = entity.CertificateWindowBeforeExpiry;
				WindowAfterExpiry = entity.CertificateWindowAfterExpiry;
				// Convert.ToString of a null value yields an empty string, so a missing flag
				// becomes false and a set value is kept.
				entity.AppendCertificateName = string.IsNullOrWhiteSpace(Convert.ToString(entity.AppendCertificateName)) ? false : entity.AppendCertificateName;
                // This overrides the IsChecked value set from IsCertificateExist above: a
                // mandatory child, a certificate with no third section, or one already on the
                // vessel is always checked and locked.
                if (entity.ChildIsMandatory == true || entity.Section3 == null || IsCertificateExist)
                {
                    IsCheckBoxEnable = false;
                    IsChecked=true;
                }
                else
                {
                    IsCheckBoxEnable = true;
                }
                // Statutory or untyped certificates carry no validity data, so the validity fields
                // are cleared and DateTo is reset; setting Validity to null leaves DateTo alone
                // because SetDateToField needs both values.
                if (Type == null || Type == EnumsHelper.GetKeyValue(CertificateType.Statutory))
				{
					IsValidityRequired = false;
					DateTo = null;
					Validity = null;
					WindowBeforeExpiry = null;
					WindowAfterExpiry = null;
				}

				// A parent with children is forced checked and locked, whatever the earlier
				// branches set.
				if (entity.ChildCertificates != null && entity.ChildCertificates.Any())
				{
					IsCheckBoxEnable = false;
					IsChecked = true;
					// Each child is built by this same constructor, so it registers for messages,
					// creates its own document list and may recurse into its own children. The
					// backing field is assigned directly, so no change notification is raised for
					// ChildCertificateTemplates.
					_childCertificateTemplates = entity.ChildCertificates.Select(w => new VesCertViewModel(navigationContext, w)).ToList();
					_childCertificateTemplates.ForEach(w=> w.ParentCertificateId = entity.CertificateId);
				}
			}
		}

		/// <summary>
		/// Parameterless constructor for the designer; outside design mode Items stays null.
		/// </summary>
		public VesCertViewModel()
		{
			if (IsInDesignMode)
			{
				Items = new CertificateDocumentsListViewModel(NavigationContext, string.Empty, "GLAS00000001", null);
			}
		}

		/// <summary>
		/// Because every instance receives the broadcast, IsSelectedStep picks the single instance
		/// that takes the document.
		/// </summary>
		private void AddDocument(EntityChangedMessage<CertificateDocumentAddEditViewModel> selectedDocument)
		{
			if (IsSelectedStep)
			{
				Items.Add(selectedDocument.Entity);
			}
		}

		/// <summary>
		/// Only the selected instance reacts, and a document that is not in its list is ignored.
		/// </summary>
		private void DocumentDeleted(EntityChangedMessage<CertificateDocumentAddEditViewModel> obj)
		{
			if (IsSelectedStep)
			{
				if (Items != null)
				{
					if (Items.Contains(obj.Entity))
					{
						Items.Remove(obj.Entity);
					}
				}
			}
		}

		/// <summary>
		/// After any range change the first document not flagged deleted becomes selected; an empty
		/// list or one with only deleted documents selects null.
		/// </summary>
		private void Items_CollectionRangeChanged(object sender, NotifyCollectionRangeChangedEventArgs<CertificateDocumentAddEditViewModel> eventArgument)
		{
			Items.SelectedItem = Items.FirstOrDefault(x => !x.IsDeleted);
		}

		public CertificateDocumentsListViewModel Items
		{
			get { return _items; }
			set { Set(() => Items, ref _items, value); }
		}

		public bool IsSelectedStep
		{
			get { return _isSelectedStep; }
			set { Set(() => IsSelectedStep, ref _isSelectedStep, value); }
		}

		public bool IsFileSelected
		{
			get { return _isFileSelected; }
			set { Set(() => IsFileSelected, ref _isFileSelected, value); }
		}

		public CompanyLookupControlViewModel CompanyLookupData
		{
			get { return _companyLookup; }
			set { Set(() => CompanyLookupData, ref _companyLookup, value); }
		}

		public PortLookupControlViewModel PortLookupControl
		{
			get { return _portLookupControl; }
			set { Set(() => PortLookupControl, ref _portLookupControl, value); }
		}

		public List<VesCertViewModel> ChildCertificateTemplates
		{
			get { return _childCertificateTemplates; }
			set { Set(() => ChildCertificateTemplates, ref _childCertificateTemplates, value); }
		}

		public string CertificateDisplayList
		{
			get { return _certificateDisplayList; }
			set { Set(() => CertificateDisplayList, ref _certificateDisplayList, value); }
		}

		public bool IsParent
		{
			get { return _isParent; }
			set { Set(() => IsParent, ref _isParent, value); }
		}

		public string CertificateNumber { get; set; }

		public string ParentCertificateId { get; set; }

		public int? CertificateSectionOne { get; set; }

		public int? CertificateSectionTwo { get; set; }

		public int? CertificateSectionThree { get; set; }

		public string CertificateNamePreview
		{
			get { return _certificateNamePreview; }
			set { Set(() => CertificateNamePreview, ref _certificateNamePreview, value); }
		}

		public DateTime? DateFrom
		{
			get { return _dateFrom; }
			set
			{
				// Set returns true only when the value actually changed, so DateTo is recomputed
				// only on a real change.
				if (Set(() => DateFrom, ref _dateFrom, value))
				{
					SetDateToField();
				}
			}
		}

		public DateTime? DateTo
		{
			get { return _dateTo; }
			set { Set(() => DateTo, ref _dateTo, value); }
		}

		public string IssuedById
		{
			get { return _issuedById; }
			set { Set(() => IssuedById, ref _issuedById, value); }
		}

		public string IssuedBy
		{
			get { return _issuedBy; }
			set { Set(() => IssuedBy, ref _issuedBy, value); }
		}

		public string LocationId
		{
			get { return _locationId; }
			set { Set(() => LocationId, ref _locationId, value); }
		}

		public string Location
		{
			get { return _location; }
			set { Set(() => Location, ref _location, value); }
		}

		public bool IsNotesPresent
		{
			get { return _isNotesPresent; }
			set { Set(() => IsNotesPresent, ref _isNotesPresent, value); }
		}

		public string Notes
		{
			get { return _notes; }
			set
			{
				// Non-blank input is trimmed before storing, so "  abc " is stored as "abc";
				// whitespace-only input is stored as given and leaves IsNotesPresent false.
				if (Set(() => Notes, ref _notes, !string.IsNullOrWhiteSpace(value) ? value.Trim() : value))
				{
					IsNotesPresent = !string.IsNullOrWhiteSpace(Notes);
				}
			}
		}

		public string Name
		{
			get { return _name; }
			set { Set(() => Name, ref _name, value); }
		}

		public bool IsValidityRequired
		{
			get { return _isValidityRequired; }
			set { Set(() => IsValidityRequired, ref _isValidityRequired, value); }
		}

		public int? Validity
		{
			get { return _validity; }
			set
			{
				if (Set(() => Validity, ref _validity, value))
				{
					SetDateToField();
				}
			}
		}

		public string Type
		{
			get { return _type; }
			set
			{
				// Any change of Type makes validity required again; only the constructor turns it
				// off for statutory types.
				if (Set(() => Type, ref _type, value))
				{
					IsValidityRequired = true;
				}
			}
		}

		public string VesselCertificateId { get; set; }

		public int? WindowBeforeExpiry
		{
			get { return _windowBeforeExpiry; }
			set { Set(() => WindowBeforeExpiry, ref _windowBeforeExpiry, value); }
		}

		public int? WindowAfterExpiry
		{
			get { return _windowAfterExpiry; }
			set { Set(() => WindowAfterExpiry, ref _windowAfterExpiry, value); }
		}

		public string CertificateId
		{
			get { return _certificateId; }
			set { Set(() => CertificateId, ref _certificateId, value); }
		}

		public bool IsCertificateExist
		{
			get { return _isCertificateExist; }
			set { Set(() => IsCertificateExist, ref _isCertificateExist, value); }
		}

        public bool? IsCheckBoxEnable
		{
			get { return _isCheckBoxEnable; }
			set { Set(() => IsCheckBoxEnable, ref _isCheckBoxEnable, value); }
		}

		public string OtherName
		{
			get { return _otherName; }
			set { Set(() => OtherName, ref _otherName, value); }
		}

		public bool IsNewTemplate
		{
			get { return _isNewTemplate; }
			set { Set(() => IsNewTemplate, ref _isNewTemplate, value); }
		}

		public string Description
		{
			get { return _description; }
			set { Set(() => Description, ref _description, value); }
		}

		public string Annotation
		{
			get { return _annotation; }
			set
			{
				// The trimmed value is written back through this setter: " x " is stored, then
				// replaced by "x", and the second pass stops because trimming "x" changes nothing.
				// Only space characters are trimmed.
				if (Set(() => Annotation, ref _annotation, value))
				{
					if (!string.IsNullOrWhiteSpace(Annotation))
					{
						Annotation = Annotation.Trim(' ');
					}
				}
			}
		}

		public bool IsChecked
		{
			get { return _isChecked; }
			set { Set(() => IsChecked, ref _isChecked, value); }
		}

        /// <summary>
        /// An entity that is missing or has no vessel certificate id counts as an addition, and any
        /// other as an edit.
        /// </summary>
        public KPI CertificateAddedKPI => (Entity==null || string.IsNullOrWhiteSpace(Entity.VesselCertificateId)) ? KPI.ENUM_VesCert_CertificateAddedInVesCert : KPI.ENUM_VesCert_CertificateEditedInVesCert;

        public string FilePathLocal
		{
			get => _filePathLocal;
			set
			{
				// Unlike FileTitle, command state is refreshed even when the path did not change.
				Set(() => FilePathLocal, ref _filePathLocal, value);
				RaiseCommandChanges();
			}
		}

		public string FileTitle
		{
			get => _fileTitle;
			set
			{
				if (Set(() => FileTitle, ref _fileTitle, value))
				{
					RaiseCommandChanges();
				}
			}
		}

		public string CertificateCode
		{
			get => _certificateCode;
			set => Set(() => CertificateCode, ref _certificateCode, value);
		}

		/// <summary>
		/// The port lookup starts with no selection. The company lookup is given every
		/// CompanyTypeEnum value and a placeholder item wrapping an empty response, then its
		/// selection is set to null.
		/// </summary>
		public void BindLookControls()
		{
			// Port Lookup
			PortLookupWrapper selectedPort = null;
			PortLookupControl = new PortLookupControlViewModel(NavigationContext, selectedPort, null, PortLookupControlOnSelectedItemChanged);

			// company Lookup in UI
			var lookupparamters = new CompanyLookupParameters();
			var selecteditem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse());
			lookupparamters.SelectedItem = selecteditem;
			var companytypes = new List<CompanyTypeEnum>();

			foreach (var ut in EnumsHelper.GetValues<CompanyTypeEnum>())
			{
				companytypes.Add(ut);
			}

			lookupparamters.CompanyTypes = companytypes;
			CompanyLookupData = new CompanyLookupControlViewModel(NavigationContext, lookupparamters, CompanyLookupOnSelectedItemChanged, false);
			CompanyLookupData.SelectedItem = null;
		}

		/// <summary>
		/// A port with a blank identifier leaves the current location unchanged; only a null port
		/// or a null entity clears it.
		/// </summary>
		private void PortLookupControlOnSelectedItemChanged(PortLookupWrapper port)
		{
			if ((port != null) && (port.Entity != null))
			{
				if (!string.IsNullOrWhiteSpace(port.Entity.PortIdentifier))
				{
					LocationId = port.Entity.PortIdentifier;
					Location = port.Entity.PortName;
				}
			}
			else
			{
				LocationId = null;
				Location = null;
			}
		}

		/// <summary>
		/// A null response or entity clears the issuer, so both fields are always set or cleared
		/// together.
		/// </summary>
		private void CompanyLookupOnSelectedItemChanged(BaseScrollItem<CompanySearchResponse> response)
		{
			if ((response != null) && (response.Entity != null))
			{
				IssuedById = response.Entity.CompanyId;
				IssuedBy = response.Entity.CompanyName;
			}
			else
			{
				IssuedById = null;
				IssuedBy = null;
			}
		}

		/// <summary>
		/// DateTo is the day before DateFrom plus Validity months: the 15th with Validity 6 gives
		/// the 14th six months later. If either value is null, DateTo keeps its old value.
		/// </summary>
		private void SetDateToField()
		{
			if (DateFrom.HasValue && Validity.HasValue)
			{
				DateTo = DateFrom.Value.AddMonths(Validity.Value).AddDays(-1);
			}
		}

		/// <summary>
		/// Messages are unregistered and the range handler is detached before Items is cleared, so
		/// the clear does not run the selection handler. Children are cleaned before the base
		/// class.
		/// </summary>
		public override void Cleanup()
		{
			Messenger.Default.Unregister<EntityChangedMessage<CertificateDocumentAddEditViewModel>>(this, "AddDocument", AddDocument);
			Messenger.Default.Unregister<EntityChangedMessage<CertificateDocumentAddEditViewModel>>(this, "DeleteDocument", DocumentDeleted);
			if (Items != null)
			{
				Items.CollectionRangeChanged -= Items_CollectionRangeChanged;
				Items.CleanupItems();
				Items.Clear();
				Items.Cleanup();
				Items = null;
			}

			if (CompanyLookupData != null)
			{
				CompanyLookupData.CleanupItems();
				CompanyLookupData.Cleanup();
				CompanyLookupData = null;
			}

			if (PortLookupControl != null)
			{
				PortLookupControl.CleanupItems();
				PortLookupControl.Cleanup();
				PortLookupControl = null;
			}

			CleanupChildCertificateTemplates();

			base.Cleanup();
		}

		/// <summary>
		/// Each child's Cleanup unregisters that child's own messages and frees its own lookups and
		/// documents.
		/// </summary>
		private void CleanupChildCertificateTemplates()
		{
			if (ChildCertificateTemplates != null)
			{
				ChildCertificateTemplates.ForEach(w => w.Cleanup());
				ChildCertificateTemplates.Clear();
				ChildCertificateTemplates = null;
			}
		}

		private CertificateDocumentsListViewModel _items;
		private bool _isSelectedStep;
		private bool _isFileSelected;
		private CompanyLookupControlViewModel _companyLookup;
		private PortLookupControlViewModel _portLookupControl;
		private List<VesCertViewModel> _childCertificateTemplates;
		private string _certificateDisplayList;
		private bool _isParent;
		private string _certificateNamePreview;
		private DateTime? _dateFrom;
		private DateTime? _dateTo;
		private string _issuedById;
		private string _issuedBy;
		private string _locationId;
		private string _location;
		private bool _isNotesPresent;
		private string _notes;
		private string _name;
		/// <summary>
		/// Starts true, so validity counts as required until the constructor sees a statutory or
		/// untyped certificate.
		/// </summary>
		private bool _isValidityRequired = true;
		private int? _validity;

		private string _type;

		private int? _windowBeforeExpiry;
		private int? _windowAfterExpiry;

		private string _certificateId;

		private bool _isCertificateExist;
		private bool? _isCheckBoxEnable;
		private string _otherName;

		private bool _isNewTemplate;

		private string _description;
		private string _annotation;
		private bool _isChecked;

		private string _filePathLocal;
		private string _fileTitle;

		private string _certificateCode;
	}
}
