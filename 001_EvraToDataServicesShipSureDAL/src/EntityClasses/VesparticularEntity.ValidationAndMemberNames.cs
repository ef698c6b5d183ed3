using System;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class VesparticularEntity : CommonEntityBase
	{
		/// <summary>
		/// Stamps the audit columns by name suffix rather than by fixed field, so any field ending
		/// in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is filled.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved once per save; the service locator must be configured
			// before any save, or this call fails.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var field in Fields.GetFieldNames())
			{
				// Creator fields are set only while the record is new; on later saves they keep
				// their stored values.
				if (IsNew)
				{
					// isnew
					if (field.EndsWith("CreatedBy"))
					{
						// With no user id, the by-fields keep whatever value they already had
						// rather than being cleared.
						if (userService.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if (field.EndsWith("CreatedOn"))
					{
						// Times come from the local server clock, not UTC, so records saved from
						// servers in different time zones are not directly comparable.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}
				// update stuff
				if (field.EndsWith("UpdatedBy"))
				{
					// Updated fields are stamped on every save, including the first, so a new
					// record starts with matching created and updated values.
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so anything it sets is in place before the audit,
			// validation and key steps.
			base.OnBeforeEntitySave();

			// Setting this flag skips every audit stamp, both created and updated, which lets
			// callers keep values they have set themselves, such as during an import.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are stamped, so the validator sees the
			// creator, updater and times that will actually be saved.
			if (!ValidateThis())
			{
				var errGen = new StringBuilder();
				// With no per-field error list, the message still throws but carries only the
				// header text.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						// Each field's error text goes on its own line, so a record with three bad
						// fields yields three lines under the header.
						errGen.Append(Environment.NewLine).Append(item.Value);
					}
				}

				// Any validation failure aborts the whole save by throwing, so nothing reaches the
				// database and no key is generated for an invalid record.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errGen.ToString(), this);
			}

			if (IsNew)
			{
				// Key generation applies only to a single-column key of type string; composite
				// keys and numeric keys are left for the caller or the database to fill.
				if (PrimaryKeyFields.Count==1)
				{
					if (PrimaryKeyFields[0].DataType ==typeof(string))
					{
						// A key already assigned by the caller is never overwritten; generation
						// happens only when the single string key is still null.
						if (PrimaryKeyFields[0].CurrentValue==null)
						{
							var kg=Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// Only entities that the generator reports as following the standard
							// identifier scheme get a generated key; for any other entity the key
							// stays null and the save continues with it unset.
							if (kg.IsEvraToStandardIdentifier(this))
							{
								string kg1= kg.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue=kg1;
							}
						}
					}
				}
			}

		}
		/// <summary>
		/// Marks an error on a field from outside the entity and raises a property change, so bound
		/// views refresh and show the new error at once.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			// The change notice follows the error being set, so listeners read the new error state
			// rather than the old one.
			this.OnPropertyChanged(fieldname);
		}
		/// <summary>Member names for all navigator properties and fields in this entity. Use this class instead of literal strings to refer to the names in an entity.</summary>
		public static class MemberNames
		{ 
			#region NavigatorMemberNames
			/// <summary>Member name Acccompany.</summary>
			public static readonly string Acccompany = "Acccompany";
			/// <summary>Member name AccountMaster.</summary>
			public static readonly string AccountMaster = "AccountMaster";
			/// <summary>Member name AccountMaster_.</summary>
			public static readonly string AccountMaster_ = "AccountMaster_";
			/// <summary>Member name Company.</summary>
			public static readonly string Company = "Company";
			/// <summary>Member name Company_.</summary>
			public static readonly string Company_ = "Company_";
			/// <summary>Member name Department.</summary>
			public static readonly string Department = "Department";
			/// <summary>Member name PpmAttributeLookup.</summary>
			public static readonly string PpmAttributeLookup = "PpmAttributeLookup";
			/// <summary>Member name PpmAttributeLookup_.</summary>
			public static readonly string PpmAttributeLookup_ = "PpmAttributeLookup_";
			/// <summary>Member name PpmAttributeLookupRequestStatus.</summary>
			public static readonly string PpmAttributeLookupRequestStatus = "PpmAttributeLookupRequestStatus";
			/// <summary>Member name ParticularType.</summary>
			public static readonly string ParticularType = "ParticularType";
			/// <summary>Member name Ppmmaker.</summary>
			public static readonly string Ppmmaker = "Ppmmaker";
			/// <summary>Member name Vessel.</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name VesselComponent.</summary>
			public static readonly string VesselComponent = "VesselComponent";
			/// <summary>Member name VesselPartDesignType.</summary>
			public static readonly string VesselPartDesignType = "VesselPartDesignType";
			/// <summary>Member name CatalogEquipments.</summary>
			public static readonly string CatalogEquipments = "CatalogEquipments";
			/// <summary>Member name CatalogueEquipments.</summary>
			public static readonly string CatalogueEquipments = "CatalogueEquipments";
			/// <summary>Member name DefectWorkOrders.</summary>
			public static readonly string DefectWorkOrders = "DefectWorkOrders";
			/// <summary>Member name ElbComponentTestDetails.</summary>
			public static readonly string ElbComponentTestDetails = "ElbComponentTestDetails";
			/// <summary>Member name ElbVesselParameters.</summary>
			public static readonly string ElbVesselParameters = "ElbVesselParameters";
			/// <summary>Member name ElbVesselTabs.</summary>
			public static readonly string ElbVesselTabs = "ElbVesselTabs";
			/// <summary>Member name EnvmanOzonrecords.</summary>
			public static readonly string EnvmanOzonrecords = "EnvmanOzonrecords";
			/// <summary>Member name HotelDefectComponentDefectTypes.</summary>
			public static readonly string HotelDefectComponentDefectTypes = "HotelDefectComponentDefectTypes";
			/// <summary>Member name HotelDefectEquipmentServiceLogs.</summary>
			public static readonly string HotelDefectEquipmentServiceLogs = "HotelDefectEquipmentServiceLogs";
			/// <summary>Member name HotelDefectWorkOrders.</summary>
			public static readonly string HotelDefectWorkOrders = "HotelDefectWorkOrders";
			/// <summary>Member name HotelDefectWorkOrders__.</summary>
			public static readonly string HotelDefectWorkOrders__ = "HotelDefectWorkOrders__";
			/// <summary>Member name HotelDefectWorkOrders_.</summary>
			public static readonly string HotelDefectWorkOrders_ = "HotelDefectWorkOrders_";
			/// <summary>Member name InspectionTypeComponentMappings.</summary>
			public static readonly string InspectionTypeComponentMappings = "InspectionTypeComponentMappings";
			/// <summary>Member name VesInspectionSections.</summary>
			public static readonly string VesInspectionSections = "VesInspectionSections";
			/// <summary>Member name JsaComponentDetails.</summary>
			public static readonly string JsaComponentDetails = "JsaComponentDetails";
			/// <summary>Member name HierarchyExplorerMappings.</summary>
			public static readonly string HierarchyExplorerMappings = "HierarchyExplorerMappings";
			/// <summary>Member name PPMComponentHierarchyCounts.</summary>
			public static readonly string PPMComponentHierarchyCounts = "PPMComponentHierarchyCounts";
			/// <summary>Member name PpmVesParticRunTimes.</summary>
			public static readonly string PpmVesParticRunTimes = "PpmVesParticRunTimes";
			/// <summary>Member name PpmVesParticRuntimeHistories.</summary>
			public static readonly string PpmVesParticRuntimeHistories = "PpmVesParticRuntimeHistories";
			/// <summary>Member name ScheduleTasks.</summary>
			public static readonly string ScheduleTasks = "ScheduleTasks";
			/// <summary>Member name VesparticularAlternateDetails.</summary>
			public static readonly string VesparticularAlternateDetails = "VesparticularAlternateDetails";
			/// <summary>Member name VesParticularAttributeDetails.</summary>
			public static readonly string VesParticularAttributeDetails = "VesParticularAttributeDetails";
			/// <summary>Member name VesParticularCatalogueMappings.</summary>
			public static readonly string VesParticularCatalogueMappings = "VesParticularCatalogueMappings";
			/// <summary>Member name VesselPurchaseBaskets.</summary>
			public static readonly string VesselPurchaseBaskets = "VesselPurchaseBaskets";
			/// <summary>Member name VesselPurchaseBaskets1.</summary>
			public static readonly string VesselPurchaseBaskets1 = "VesselPurchaseBaskets1";
			/// <summary>Member name WorkOrders.</summary>
			public static readonly string WorkOrders = "WorkOrders";
			/// <summary>Member name OrderLines.</summary>
			public static readonly string OrderLines = "OrderLines";
			/// <summary>Member name OrderServiceComponentMappings.</summary>
			public static readonly string OrderServiceComponentMappings = "OrderServiceComponentMappings";
			/// <summary>Member name OrderServiceComponentMappings1.</summary>
			public static readonly string OrderServiceComponentMappings1 = "OrderServiceComponentMappings1";
			/// <summary>Member name Purchorders.</summary>
			public static readonly string Purchorders = "Purchorders";
			/// <summary>Member name InspectionFindings.</summary>
			public static readonly string InspectionFindings = "InspectionFindings";
			/// <summary>Member name ParticularSpecificValue.</summary>
			public static readonly string ParticularSpecificValue = "ParticularSpecificValue";
			/// <summary>Member name VesInventoryEquip.</summary>
			public static readonly string VesInventoryEquip = "VesInventoryEquip";
			/// <summary>Member name VesPerformances.</summary>
			public static readonly string VesPerformances = "VesPerformances";
			/// <summary>Member name VesPerformanceAirCoolers.</summary>
			public static readonly string VesPerformanceAirCoolers = "VesPerformanceAirCoolers";
			/// <summary>Member name VesPerformanceCylinders.</summary>
			public static readonly string VesPerformanceCylinders = "VesPerformanceCylinders";
			/// <summary>Member name VesPerformanceEngineReadings.</summary>
			public static readonly string VesPerformanceEngineReadings = "VesPerformanceEngineReadings";
			/// <summary>Member name VesPerformanceTurboChargers.</summary>
			public static readonly string VesPerformanceTurboChargers = "VesPerformanceTurboChargers";
			/// <summary>Member name VesselPerformanceTrials.</summary>
			public static readonly string VesselPerformanceTrials = "VesselPerformanceTrials";
			/// <summary>Member name VesselPerformanceTrialEngineParameterDetails.</summary>
			public static readonly string VesselPerformanceTrialEngineParameterDetails = "VesselPerformanceTrialEngineParameterDetails";
			/// <summary>Member name POSCorrectionCargoDischargeSetupAttributes.</summary>
			public static readonly string POSCorrectionCargoDischargeSetupAttributes = "POSCorrectionCargoDischargeSetupAttributes";
			/// <summary>Member name IncManReport.</summary>
			public static readonly string IncManReport = "IncManReport";
			/// <summary>Member name VesParticularExtraInfo.</summary>
			public static readonly string VesParticularExtraInfo = "VesParticularExtraInfo";
			/// <summary>Member name ParticularClasscode.</summary>
			public static readonly string ParticularClasscode = "ParticularClasscode";
			#endregion
		}
	}
}
