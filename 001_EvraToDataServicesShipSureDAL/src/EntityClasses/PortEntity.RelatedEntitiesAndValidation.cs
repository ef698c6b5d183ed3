using System;
using System.Linq;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;
using ServiceLocator = Microsoft.Practices.ServiceLocation.ServiceLocator;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGenProNamespace_Begin__
	// __LLBLGenProNamespace_End__
	/// <summary>Entity class which represents the entity 'Port'.<br/><br/></summary>
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	public partial class PortEntity : CommonEntityBase// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInheritInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		#region Static Class for member name definitions

		/// <summary>Member names as strings. Can be used for various purposes, e.g. in the UI to indicate a member or as field names of a resultset etc. Using these statics prevents magic strings. Additionally, the IntelliSense of Visual Studio will provide you with the names of the members. The use of this class prevents the use of the member names of the entity field definitions class, which can change over time.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Country</summary>
			public static readonly string Country = "Country";
			/// <summary>Member name CatalogSuppliers</summary>
			public static readonly string CatalogSuppliers = "CatalogSuppliers";
			/// <summary>Member name CompanyPorts</summary>
			public static readonly string CompanyPorts = "CompanyPorts";
			/// <summary>Member name CrewAppraisals</summary>
			public static readonly string CrewAppraisals = "CrewAppraisals";
			/// <summary>Member name CrewAppraisals1</summary>
			public static readonly string CrewAppraisals1 = "CrewAppraisals1";
			/// <summary>Member name CrwLineUps</summary>
			public static readonly string CrwLineUps = "CrwLineUps";
			/// <summary>Member name CrewServiceDetailsDisport</summary>
			public static readonly string CrewServiceDetailsDisport = "CrewServiceDetailsDisport";
			/// <summary>Member name CrewServiceDetailsLoadPort</summary>
			public static readonly string CrewServiceDetailsLoadPort = "CrewServiceDetailsLoadPort";
			/// <summary>Member name CrwportAirportMappings</summary>
			public static readonly string CrwportAirportMappings = "CrwportAirportMappings";
			/// <summary>Member name CrwVesselDefaultStops</summary>
			public static readonly string CrwVesselDefaultStops = "CrwVesselDefaultStops";
			/// <summary>Member name PortExtenstions</summary>
			public static readonly string PortExtenstions = "PortExtenstions";
			/// <summary>Member name PositionListAssumptions</summary>
			public static readonly string PositionListAssumptions = "PositionListAssumptions";
			/// <summary>Member name CRWOBAccountDetails</summary>
			public static readonly string CRWOBAccountDetails = "CRWOBAccountDetails";
			/// <summary>Member name RenteviaDetails</summary>
			public static readonly string RenteviaDetails = "RenteviaDetails";
			/// <summary>Member name EnvmanAdvnotificationheaders</summary>
			public static readonly string EnvmanAdvnotificationheaders = "EnvmanAdvnotificationheaders";
			/// <summary>Member name EnvmanAdvnotificationheadersLastDelPort</summary>
			public static readonly string EnvmanAdvnotificationheadersLastDelPort = "EnvmanAdvnotificationheadersLastDelPort";
			/// <summary>Member name EnvmanAdvnotificationheadersLastPort</summary>
			public static readonly string EnvmanAdvnotificationheadersLastPort = "EnvmanAdvnotificationheadersLastPort";
			/// <summary>Member name EnvmanAdvnotificationheadersNextDelPort</summary>
			public static readonly string EnvmanAdvnotificationheadersNextDelPort = "EnvmanAdvnotificationheadersNextDelPort";
			/// <summary>Member name EnvmanAdvnotificationheadersNextPort</summary>
			public static readonly string EnvmanAdvnotificationheadersNextPort = "EnvmanAdvnotificationheadersNextPort";
			/// <summary>Member name EnvmanAdvnotificationrecords</summary>
			public static readonly string EnvmanAdvnotificationrecords = "EnvmanAdvnotificationrecords";
			/// <summary>Member name EnvmanInadportheaders</summary>
			public static readonly string EnvmanInadportheaders = "EnvmanInadportheaders";
			/// <summary>Member name EnvmanInternalWasteDischarges</summary>
			public static readonly string EnvmanInternalWasteDischarges = "EnvmanInternalWasteDischarges";
			/// <summary>Member name EnvmanOilheaders</summary>
			public static readonly string EnvmanOilheaders = "EnvmanOilheaders";
			/// <summary>Member name EnvmanOzonrecords</summary>
			public static readonly string EnvmanOzonrecords = "EnvmanOzonrecords";
			/// <summary>Member name EnvmanSewagerecord</summary>
			public static readonly string EnvmanSewagerecord = "EnvmanSewagerecord";
			/// <summary>Member name PPMLandingFormDetails</summary>
			public static readonly string PPMLandingFormDetails = "PPMLandingFormDetails";
			/// <summary>Member name PortAlerts</summary>
			public static readonly string PortAlerts = "PortAlerts";
			/// <summary>Member name PortServices</summary>
			public static readonly string PortServices = "PortServices";
			/// <summary>Member name Purchorder</summary>
			public static readonly string Purchorder = "Purchorder";
			/// <summary>Member name Purchorder1</summary>
			public static readonly string Purchorder1 = "Purchorder1";
			/// <summary>Member name PURCHSmartSplitApplicableVessels</summary>
			public static readonly string PURCHSmartSplitApplicableVessels = "PURCHSmartSplitApplicableVessels";
			/// <summary>Member name PurchsmartSplitApplicableVessels_</summary>
			public static readonly string PurchsmartSplitApplicableVessels_ = "PurchsmartSplitApplicableVessels_";
			/// <summary>Member name SupplierOrders</summary>
			public static readonly string SupplierOrders = "SupplierOrders";
			/// <summary>Member name EUMRVVoyageDetails</summary>
			public static readonly string EUMRVVoyageDetails = "EUMRVVoyageDetails";
			/// <summary>Member name EumrvvoyageDetails1</summary>
			public static readonly string EumrvvoyageDetails1 = "EumrvvoyageDetails1";
			/// <summary>Member name InsuranceClaims</summary>
			public static readonly string InsuranceClaims = "InsuranceClaims";
			/// <summary>Member name InsuranceClaims_</summary>
			public static readonly string InsuranceClaims_ = "InsuranceClaims_";
			/// <summary>Member name PoslistFromPorts</summary>
			public static readonly string PoslistFromPorts = "PoslistFromPorts";
			/// <summary>Member name PoslistPortTo</summary>
			public static readonly string PoslistPortTo = "PoslistPortTo";
			/// <summary>Member name VesDryDockIwsdetails</summary>
			public static readonly string VesDryDockIwsdetails = "VesDryDockIwsdetails";
			/// <summary>Member name Vessels</summary>
			public static readonly string Vessels = "Vessels";
			/// <summary>Member name Voyages</summary>
			public static readonly string Voyages = "Voyages";
			/// <summary>Member name Voyages1</summary>
			public static readonly string Voyages1 = "Voyages1";
			/// <summary>Member name CrewPersonalDetailsTempSignOffPort</summary>
			public static readonly string CrewPersonalDetailsTempSignOffPort = "CrewPersonalDetailsTempSignOffPort";
			/// <summary>Member name CrewPersonalDetailsTempSignOnPort</summary>
			public static readonly string CrewPersonalDetailsTempSignOnPort = "CrewPersonalDetailsTempSignOnPort";
			/// <summary>Member name IncManDetAccReport</summary>
			public static readonly string IncManDetAccReport = "IncManDetAccReport";
			/// <summary>Member name IncManDetAccReport1</summary>
			public static readonly string IncManDetAccReport1 = "IncManDetAccReport1";
			/// <summary>Member name IncManDetPassAccReport</summary>
			public static readonly string IncManDetPassAccReport = "IncManDetPassAccReport";
			/// <summary>Member name IncManDetPassAccReport1</summary>
			public static readonly string IncManDetPassAccReport1 = "IncManDetPassAccReport1";
			/// <summary>Member name IncManDetPassAccReport2</summary>
			public static readonly string IncManDetPassAccReport2 = "IncManDetPassAccReport2";
			/// <summary>Member name IncManReport</summary>
			public static readonly string IncManReport = "IncManReport";
			/// <summary>Member name Inspection</summary>
			public static readonly string Inspection = "Inspection";
			/// <summary>Member name Inspection1</summary>
			public static readonly string Inspection1 = "Inspection1";
			/// <summary>Member name Posseapassage</summary>
			public static readonly string Posseapassage = "Posseapassage";
			/// <summary>Member name Posseapassage1</summary>
			public static readonly string Posseapassage1 = "Posseapassage1";
			/// <summary>Member name Vescertificate</summary>
			public static readonly string Vescertificate = "Vescertificate";
		}
		#endregion

		/// <summary>Retrieves the related entity of type 'IncManReportEntity', using a navigator property.<br/><br/></summary>
		/// <returns>Fetched related entity.</returns>
		[Browsable(false)]
		public virtual IncManReportEntity IncManReport
		{
			get { return _incManReport; }
			set
			{
				// During deserialization the link is restored without raising change
				// notifications. The related entity is told to point back at this port through its
				// "Port" navigator.
				if(IsDeserializing)
				{
					SetupSyncIncManReport(value);
					CallSetRelatedEntityDuringDeserialization(value, "Port");
				}
				else
				{
					// Clearing the reference raises the notification only when a port was linked
					// before, so setting null twice raises no second event.
					if(value==null)
					{
						bool propChanged = (_incManReport != null);
						DesetupSyncIncManReport(true, true);
						if(propChanged)
						{
							OnPropertyChanged("IncManReport");
						}
					}
					else
					{
						// For a different entity, the related entity is told to point back at this
						// port first and then the local link is set up. Assigning the entity that
						// is already linked does nothing.
						if(_incManReport!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "Port");
							SetupSyncIncManReport(value);
						}
					}
				}
			}
		}

		/// <summary>Retrieves the related entity of type 'InspectionEntity', using a navigator property.<br/><br/></summary>
		/// <returns>Fetched related entity.</returns>
		[Browsable(false)]
		public virtual InspectionEntity Inspection
		{
			get { return _inspection; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncInspection(value);
					CallSetRelatedEntityDuringDeserialization(value, "Port");
				}
				else
				{
					if(value==null)
					{
						bool propChanged = (_inspection != null);
						DesetupSyncInspection(true, true);
						if(propChanged)
						{
							OnPropertyChanged("Inspection");
						}
					}
					else
					{
						if(_inspection!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "Port");
							SetupSyncInspection(value);
						}
					}
				}
			}
		}

		/// <summary>Retrieves the related entity of type 'InspectionEntity', using a navigator property.<br/><br/></summary>
		/// <returns>Fetched related entity.</returns>
		[Browsable(false)]
		public virtual InspectionEntity Inspection1
		{
			get { return _inspection1; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncInspection1(value);
					// This side links through the "ToPort" navigator, not "Port", so Inspection
					// and Inspection1 stay separate relations to the same entity type.
					CallSetRelatedEntityDuringDeserialization(value, "ToPort");
				}
				else
				{
					if(value==null)
					{
						bool propChanged = (_inspection1 != null);
						DesetupSyncInspection1(true, true);
						if(propChanged)
						{
							OnPropertyChanged("Inspection1");
						}
					}
					else
					{
						if(_inspection1!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "ToPort");
							SetupSyncInspection1(value);
						}
					}
				}
			}
		}

		/// <summary>Retrieves the related entity of type 'PosseapassageEntity', using a navigator property.<br/><br/></summary>
		/// <returns>Fetched related entity.</returns>
		[Browsable(false)]
		public virtual PosseapassageEntity Posseapassage
		{
			get { return _posseapassage; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncPosseapassage(value);
					CallSetRelatedEntityDuringDeserialization(value, "Port");
				}
				else
				{
					if(value==null)
					{
						bool propChanged = (_posseapassage != null);
						DesetupSyncPosseapassage(true, true);
						if(propChanged)
						{
							OnPropertyChanged("Posseapassage");
						}
					}
					else
					{
						if(_posseapassage!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "Port");
							SetupSyncPosseapassage(value);
						}
					}
				}
			}
		}

		/// <summary>Retrieves the related entity of type 'PosseapassageEntity', using a navigator property.<br/><br/></summary>
		/// <returns>Fetched related entity.</returns>
		[Browsable(false)]
		public virtual PosseapassageEntity Posseapassage1
		{
			get { return _posseapassage1; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncPosseapassage1(value);
					// This side links through the "Port1" navigator, which keeps it apart from the
					// Posseapassage relation that uses "Port".
					CallSetRelatedEntityDuringDeserialization(value, "Port1");
				}
				else
				{
					if(value==null)
					{
						bool propChanged = (_posseapassage1 != null);
						DesetupSyncPosseapassage1(true, true);
						if(propChanged)
						{
							OnPropertyChanged("Posseapassage1");
						}
					}
					else
					{
						if(_posseapassage1!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "Port1");
							SetupSyncPosseapassage1(value);
						}
					}
				}
			}
		}

		/// <summary>Retrieves the related entity of type 'VescertificateEntity', using a navigator property.<br/><br/></summary>
		/// <returns>Fetched related entity.</returns>
		[Browsable(false)]
		public virtual VescertificateEntity Vescertificate
		{
			get { return _vescertificate; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncVescertificate(value);
					CallSetRelatedEntityDuringDeserialization(value, "Port");
				}
				else
				{
					if(value==null)
					{
						bool propChanged = (_vescertificate != null);
						DesetupSyncVescertificate(true, true);
						if(propChanged)
						{
							OnPropertyChanged("Vescertificate");
						}
					}
					else
					{
						if(_vescertificate!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "Port");
							SetupSyncVescertificate(value);
						}
					}
				}
			}
		}

		/// <summary>Gets a value indicating whether this entity inherits from a parent entity and the inheritance info providers are defined.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
		
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
						/// <summary>Gets a value indicating the LLBLGen Pro runtime library entity type value of this entity. Used by the factory to create a proper IEntity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity; } }

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		partial void InitClassFields();

		/// <inheritdoc/>
		protected override void OnInitialized()
		{
			// The base initialisation runs first so the fields exist before InitClassFields sets
			// up the class state, including the validation rules that ValidateThis reads.
			base.OnInitialized();

			InitClassFields();
		}

		/// <summary>Raised when the validity of the entity changes</summary>
		public event EventHandler ValidationChanged;


		/// <summary>Flag if the entity is valid and can be saved sensibly</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on a real change, so setting the same value twice raises no
				// notification.
				if (_isValid != value)
				{
					_isValid = value;

					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>Runs the local validation rules, sets an error on each failing field and triggers the property notification
		/// for the UI to refresh immediately.</summary>
		/// <returns>true or false based on the validation</returns>
		public bool ValidateThis()
		{
			// Each rule maps a field name to a function that returns an error message, with null
			// or empty meaning the field passed. Passing rules do not clear an error set earlier,
			// so an error stays on the field until it is removed elsewhere.
			foreach (var rule in _validationRules)
			{
				var validationResult = rule.Value();
				if (!string.IsNullOrEmpty(validationResult))
				{
					SetEntityFieldError(rule.Key, validationResult, false);
					OnPropertyChanged(rule.Key); // prompt visual refresh in suscribed bindings per property
				}
			}

			// Validity comes from every error recorded on the entity, not only from the errors the
			// rules just produced, so an error set through SetRelatedEntityFieldError also makes
			// the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Fields are matched by name suffix, not by exact name, so any field whose name ends in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. A new entity gets both the
		/// created and the updated pair; an existing one gets only the updated pair.
		/// </summary>
		private void SetAuditFields()
		{
			// The context user service is resolved from the service locator on every save, so a
			// registration must exist or the save fails before validation runs.
			var contextUserService = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing CreatedBy value as it is rather than
						// clearing it. The current user is fetched again for the assignment, so
						// both calls should return the same user.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC, and each field reads the
						// clock separately, so CreatedOn and UpdatedOn on a new row may differ
						// slightly.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>switch to bypass auditing before any save</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// The order is fixed: audit stamping first, then validation, then key generation. Stamping
		/// before validation lets rules that check the audit fields see their new values. Throwing
		/// on invalid data stops the save before any key is generated.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// With ByPassAutoAuditing set, the CreatedBy, CreatedOn, UpdatedBy and UpdatedOn
			// fields keep whatever values the caller gave them, for example when copying records
			// with their original stamps.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			//final checks before save
			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				//UI may prevent this so sense check it here, never allow save unless data is valid so good to error here
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
			}



			// Only a new entity with a single string key that is still null gets a generated key,
			// so a key already assigned by the caller is kept. Composite, numeric or identity keys
			// are left to the database or the caller. This runs after validation, so an entity
			// that fails validation never reaches the generator.
			if (IsNew && PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string) && PrimaryKeyFields[0].CurrentValue == null)
			{
				var primaryKeyGenerator = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
				// The generator decides whether this entity uses the standard identifier scheme.
				// When it does not, the key stays null and the save goes ahead with whatever the
				// database does for a null key.
				if(primaryKeyGenerator.IsEvraToStandardIdentifier(this))
				{
					string newPrimaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
					PrimaryKeyFields[0].CurrentValue = newPrimaryKey;
				}
			}
		}


		/// <summary>Set an error on a field in the entity</summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is added without clearing others on the field. The property notification
			// makes bound controls show the error at once.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname); // prompt visual refresh in suscribed bindings per property
		}
		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
