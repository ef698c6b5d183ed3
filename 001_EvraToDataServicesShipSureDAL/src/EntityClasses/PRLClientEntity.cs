using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PRLClient'.<br/><br/></summary>
	[Serializable]
	public class PRLClientEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTravelTrackerEntity> _crewTravelTrackers;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientAccumulatorMappingEntity> _pRLClientAccumulatorMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientContributionRateEntity> _pRLClientContributionRates;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlclientDefaultPayCentreEntity> _prlclientDefaultPayCentres;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientExcelTemplateMappingEntity> _pRLClientExcelTemplateMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlClientExcludeStatusEntity> _prlClientExcludeStatuses;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientMovementEntity> _pRLClientMovements;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientPermTranEntity> _pRLClientPermTrans;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientVesselEntity> _pRLClientVessels;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity> _prlCrewArs, _prlCrewArs1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPayAccMapEntity> _pRLPayAccMaps;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPayscaleTemplateEntity> _prlPayscaleTemplates;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLValidationsClientMappingEntity> _pRLValidationsClientMappings;
		private AcccompanyEntity _acccompany;
		private CompanyEntity _company;
		private PRLAttributeLookupEntity _pRLAttributeLookup;
		private PRLExportTemplateEntity _pRLExportTemplate;
		private PRLFrequencyEntity _pRLFrequency;
		private PRLScheduleActivitiesTemplateEntity _pRLScheduleActivitiesTemplate;
		private PrltravelPayCalculationEntity _prltravelPayCalculation;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		static PRLClientEntity()
		{
			// The custom-property tables are set up once per type, before any instance exists.
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public PRLClientEntity():base("PRLClientEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The fields object will be set on this entity.</param>
		public PRLClientEntity(IEntityFields2 fields):base("PRLClientEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PRLClientEntity</param>
		public PRLClientEntity(IValidator validator):base("PRLClientEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="cliId">PK value for PRLClient which data should be fetched into this PRLClient object</param>
		public PRLClientEntity(System.String cliId):base("PRLClientEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value. Nothing is fetched from the database here.
			this.CliId = cliId;
		}

		/// <summary> CTor</summary>
		/// <param name="cliId">PK value for PRLClient which data should be fetched into this PRLClient object</param>
		/// <param name="validator">The custom validator object for this PRLClientEntity</param>
		public PRLClientEntity(System.String cliId, IValidator validator):base("PRLClientEntity")
		{
			InitClassEmpty(validator, null);
			this.CliId = cliId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param><param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PRLClientEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization these members are not read here, which matches GetObjectData
			// writing them only when not fast. The two methods have to use the same condition and
			// the same key names.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_crewTravelTrackers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTravelTrackerEntity>)info.GetValue("_crewTravelTrackers", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTravelTrackerEntity>));
				_pRLClientAccumulatorMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientAccumulatorMappingEntity>)info.GetValue("_pRLClientAccumulatorMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientAccumulatorMappingEntity>));
				_pRLClientContributionRates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientContributionRateEntity>)info.GetValue("_pRLClientContributionRates", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientContributionRateEntity>));
				_prlclientDefaultPayCentres = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlclientDefaultPayCentreEntity>)info.GetValue("_prlclientDefaultPayCentres", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlclientDefaultPayCentreEntity>));
				_pRLClientExcelTemplateMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientExcelTemplateMappingEntity>)info.GetValue("_pRLClientExcelTemplateMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientExcelTemplateMappingEntity>));
				_prlClientExcludeStatuses = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlClientExcludeStatusEntity>)info.GetValue("_prlClientExcludeStatuses", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlClientExcludeStatusEntity>));
				_pRLClientMovements = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientMovementEntity>)info.GetValue("_pRLClientMovements", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientMovementEntity>));
				_pRLClientPermTrans = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientPermTranEntity>)info.GetValue("_pRLClientPermTrans", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientPermTranEntity>));
				_pRLClientVessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientVesselEntity>)info.GetValue("_pRLClientVessels", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientVesselEntity>));
				_prlCrewArs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity>)info.GetValue("_prlCrewArs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity>));
				_prlCrewArs1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity>)info.GetValue("_prlCrewArs1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity>));
				_pRLPayAccMaps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPayAccMapEntity>)info.GetValue("_pRLPayAccMaps", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPayAccMapEntity>));
				_prlPayscaleTemplates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPayscaleTemplateEntity>)info.GetValue("_prlPayscaleTemplates", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPayscaleTemplateEntity>));
				_pRLValidationsClientMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLValidationsClientMappingEntity>)info.GetValue("_pRLValidationsClientMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLValidationsClientMappingEntity>));
				_acccompany = (AcccompanyEntity)info.GetValue("_acccompany", typeof(AcccompanyEntity));
				// After deserialization the AfterSave handler has to be hooked again, because the
				// event subscription is not restored along with the object.
				if(_acccompany!=null)
				{
					_acccompany.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pRLAttributeLookup = (PRLAttributeLookupEntity)info.GetValue("_pRLAttributeLookup", typeof(PRLAttributeLookupEntity));
				if(_pRLAttributeLookup!=null)
				{
					_pRLAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pRLExportTemplate = (PRLExportTemplateEntity)info.GetValue("_pRLExportTemplate", typeof(PRLExportTemplateEntity));
				if(_pRLExportTemplate!=null)
				{
					_pRLExportTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pRLFrequency = (PRLFrequencyEntity)info.GetValue("_pRLFrequency", typeof(PRLFrequencyEntity));
				if(_pRLFrequency!=null)
				{
					_pRLFrequency.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pRLScheduleActivitiesTemplate = (PRLScheduleActivitiesTemplateEntity)info.GetValue("_pRLScheduleActivitiesTemplate", typeof(PRLScheduleActivitiesTemplateEntity));
				if(_pRLScheduleActivitiesTemplate!=null)
				{
					_pRLScheduleActivitiesTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_prltravelPayCalculation = (PrltravelPayCalculationEntity)info.GetValue("_prltravelPayCalculation", typeof(PrltravelPayCalculationEntity));
				if(_prltravelPayCalculation!=null)
				{
					_prltravelPayCalculation.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Runs after all members are restored, so the fixup sees the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary>Performs the field change action (cascade set of (related) FK fields) when field with index fieldIndex had its value changed.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When an FK field changes, the matching related entity is unhooked without resetting
			// the FK, so the new value the caller just set is kept. Fields with no relation fall
			// through to the base.
			switch((PRLClientFieldIndex)fieldIndex)
			{
				case PRLClientFieldIndex.CmpId:
					DesetupSyncCompany(true, false);
					break;
				case PRLClientFieldIndex.CoyId:
					DesetupSyncAcccompany(true, false);
					break;
				case PRLClientFieldIndex.PalIdStatus:
					DesetupSyncPRLAttributeLookup(true, false);
					break;
				case PRLClientFieldIndex.PdtIdTimesheetTemplate:
					DesetupSyncPRLExportTemplate(true, false);
					break;
				case PRLClientFieldIndex.PpqId:
					DesetupSyncPRLFrequency(true, false);
					break;
				case PRLClientFieldIndex.PstId:
					DesetupSyncPRLScheduleActivitiesTemplate(true, false);
					break;
				case PRLClientFieldIndex.TppIdTravelPay:
					DesetupSyncPrltravelPayCalculation(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Acccompany":
					this.Acccompany = (AcccompanyEntity)entity;
					break;
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "PRLAttributeLookup":
					this.PRLAttributeLookup = (PRLAttributeLookupEntity)entity;
					break;
				case "PRLExportTemplate":
					this.PRLExportTemplate = (PRLExportTemplateEntity)entity;
					break;
				case "PRLFrequency":
					this.PRLFrequency = (PRLFrequencyEntity)entity;
					break;
				case "PRLScheduleActivitiesTemplate":
					this.PRLScheduleActivitiesTemplate = (PRLScheduleActivitiesTemplateEntity)entity;
					break;
				case "PrltravelPayCalculation":
					this.PrltravelPayCalculation = (PrltravelPayCalculationEntity)entity;
					break;
				case "CrewTravelTrackers":
					this.CrewTravelTrackers.Add((CrewTravelTrackerEntity)entity);
					break;
				case "PRLClientAccumulatorMappings":
					this.PRLClientAccumulatorMappings.Add((PRLClientAccumulatorMappingEntity)entity);
					break;
				case "PRLClientContributionRates":
					this.PRLClientContributionRates.Add((PRLClientContributionRateEntity)entity);
					break;
				case "PrlclientDefaultPayCentres":
					this.PrlclientDefaultPayCentres.Add((PrlclientDefaultPayCentreEntity)entity);
					break;
				case "PRLClientExcelTemplateMappings":
					this.PRLClientExcelTemplateMappings.Add((PRLClientExcelTemplateMappingEntity)entity);
					break;
				case "PrlClientExcludeStatuses":
					this.PrlClientExcludeStatuses.Add((PrlClientExcludeStatusEntity)entity);
					break;
				case "PRLClientMovements":
					this.PRLClientMovements.Add((PRLClientMovementEntity)entity);
					break;
				case "PRLClientPermTrans":
					this.PRLClientPermTrans.Add((PRLClientPermTranEntity)entity);
					break;
				case "PRLClientVessels":
					this.PRLClientVessels.Add((PRLClientVesselEntity)entity);
					break;
				case "PrlCrewArs":
					this.PrlCrewArs.Add((PrlCrewArEntity)entity);
					break;
				case "PrlCrewArs1":
					this.PrlCrewArs1.Add((PrlCrewArEntity)entity);
					break;
				case "PRLPayAccMaps":
					this.PRLPayAccMaps.Add((PRLPayAccMapEntity)entity);
					break;
				case "PrlPayscaleTemplates":
					this.PrlPayscaleTemplates.Add((PrlPayscaleTemplateEntity)entity);
					break;
				case "PRLValidationsClientMappings":
					this.PRLValidationsClientMappings.Add((PRLValidationsClientMappingEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations the entity has for a field of the type 'entityFieldType'</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation.</param>
		/// <returns>a list of EntityRelation objects</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations the entity has for the field with the name specified. If the field is not found, it returns an empty collection</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation.</param>
		/// <returns>a list of EntityRelation objects</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "Acccompany":
					toReturn.Add(PRLClientEntity.Relations.AcccompanyEntityUsingCoyId);
					break;
				case "Company":
					toReturn.Add(PRLClientEntity.Relations.CompanyEntityUsingCmpId);
					break;
				case "PRLAttributeLookup":
					toReturn.Add(PRLClientEntity.Relations.PRLAttributeLookupEntityUsingPalIdStatus);
					break;
				case "PRLExportTemplate":
					toReturn.Add(PRLClientEntity.Relations.PRLExportTemplateEntityUsingPdtIdTimesheetTemplate);
					break;
				case "PRLFrequency":
					toReturn.Add(PRLClientEntity.Relations.PRLFrequencyEntityUsingPpqId);
					break;
				case "PRLScheduleActivitiesTemplate":
					toReturn.Add(PRLClientEntity.Relations.PRLScheduleActivitiesTemplateEntityUsingPstId);
					break;
				case "PrltravelPayCalculation":
					toReturn.Add(PRLClientEntity.Relations.PrltravelPayCalculationEntityUsingTppIdTravelPay);
					break;
				case "CrewTravelTrackers":
					toReturn.Add(PRLClientEntity.Relations.CrewTravelTrackerEntityUsingCliId);
					break;
				case "PRLClientAccumulatorMappings":
					toReturn.Add(PRLClientEntity.Relations.PRLClientAccumulatorMappingEntityUsingCliId);
					break;
				case "PRLClientContributionRates":
					toReturn.Add(PRLClientEntity.Relations.PRLClientContributionRateEntityUsingCliId);
					break;
				case "PrlclientDefaultPayCentres":
					toReturn.Add(PRLClientEntity.Relations.PrlclientDefaultPayCentreEntityUsingCliId);
					break;
				case "PRLClientExcelTemplateMappings":
					toReturn.Add(PRLClientEntity.Relations.PRLClientExcelTemplateMappingEntityUsingCliId);
					break;
				case "PrlClientExcludeStatuses":
					toReturn.Add(PRLClientEntity.Relations.PrlClientExcludeStatusEntityUsingCliId);
					break;
				case "PRLClientMovements":
					toReturn.Add(PRLClientEntity.Relations.PRLClientMovementEntityUsingCliId);
					break;
				case "PRLClientPermTrans":
					toReturn.Add(PRLClientEntity.Relations.PRLClientPermTranEntityUsingCliId);
					break;
				case "PRLClientVessels":
					toReturn.Add(PRLClientEntity.Relations.PRLClientVesselEntityUsingCliId);
					break;
				case "PrlCrewArs":
					toReturn.Add(PRLClientEntity.Relations.PrlCrewArEntityUsingCliId);
					break;
				case "PrlCrewArs1":
					// PrlCrewArs1 goes through the CliIdRecovery column of PrlCrewAr, not CliId.
					// The two collections on the same type are separate relations.
					toReturn.Add(PRLClientEntity.Relations.PrlCrewArEntityUsingCliIdRecovery);
					break;
				case "PRLPayAccMaps":
					toReturn.Add(PRLClientEntity.Relations.PRLPayAccMapEntityUsingCliId);
					break;
				case "PrlPayscaleTemplates":
					toReturn.Add(PRLClientEntity.Relations.PrlPayscaleTemplateEntityUsingCliId);
					break;
				case "PRLValidationsClientMappings":
					toReturn.Add(PRLClientEntity.Relations.PRLValidationsClientMappingEntityUsingCliId);
					break;
				// An unknown field name gives an empty collection, not an error.
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it doesn't check the relation but the entity</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the relation is a single sided / one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Acccompany":
					SetupSyncAcccompany(relatedEntity);
					break;
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "PRLAttributeLookup":
					SetupSyncPRLAttributeLookup(relatedEntity);
					break;
				case "PRLExportTemplate":
					SetupSyncPRLExportTemplate(relatedEntity);
					break;
				case "PRLFrequency":
					SetupSyncPRLFrequency(relatedEntity);
					break;
				case "PRLScheduleActivitiesTemplate":
					SetupSyncPRLScheduleActivitiesTemplate(relatedEntity);
					break;
				case "PrltravelPayCalculation":
					SetupSyncPrltravelPayCalculation(relatedEntity);
					break;
				case "CrewTravelTrackers":
					this.CrewTravelTrackers.Add((CrewTravelTrackerEntity)relatedEntity);
					break;
				case "PRLClientAccumulatorMappings":
					this.PRLClientAccumulatorMappings.Add((PRLClientAccumulatorMappingEntity)relatedEntity);
					break;
				case "PRLClientContributionRates":
					this.PRLClientContributionRates.Add((PRLClientContributionRateEntity)relatedEntity);
					break;
				case "PrlclientDefaultPayCentres":
					this.PrlclientDefaultPayCentres.Add((PrlclientDefaultPayCentreEntity)relatedEntity);
					break;
				case "PRLClientExcelTemplateMappings":
					this.PRLClientExcelTemplateMappings.Add((PRLClientExcelTemplateMappingEntity)relatedEntity);
					break;
				case "PrlClientExcludeStatuses":
					this.PrlClientExcludeStatuses.Add((PrlClientExcludeStatusEntity)relatedEntity);
					break;
				case "PRLClientMovements":
					this.PRLClientMovements.Add((PRLClientMovementEntity)relatedEntity);
					break;
				case "PRLClientPermTrans":
					this.PRLClientPermTrans.Add((PRLClientPermTranEntity)relatedEntity);
					break;
				case "PRLClientVessels":
					this.PRLClientVessels.Add((PRLClientVesselEntity)relatedEntity);
					break;
				case "PrlCrewArs":
					this.PrlCrewArs.Add((PrlCrewArEntity)relatedEntity);
					break;
				case "PrlCrewArs1":
					this.PrlCrewArs1.Add((PrlCrewArEntity)relatedEntity);
					break;
				case "PRLPayAccMaps":
					this.PRLPayAccMaps.Add((PRLPayAccMapEntity)relatedEntity);
					break;
				case "PrlPayscaleTemplates":
					this.PrlPayscaleTemplates.Add((PrlPayscaleTemplateEntity)relatedEntity);
					break;
				case "PRLValidationsClientMappings":
					this.PRLValidationsClientMappings.Add((PRLValidationsClientMappingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to remove as an related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// Unsetting from the other side passes signal false to avoid a loop back into that
				// side, and resets the FK field.
				case "Acccompany":
					DesetupSyncAcccompany(false, true);
					break;
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "PRLAttributeLookup":
					DesetupSyncPRLAttributeLookup(false, true);
					break;
				case "PRLExportTemplate":
					DesetupSyncPRLExportTemplate(false, true);
					break;
				case "PRLFrequency":
					DesetupSyncPRLFrequency(false, true);
					break;
				case "PRLScheduleActivitiesTemplate":
					DesetupSyncPRLScheduleActivitiesTemplate(false, true);
					break;
				case "PrltravelPayCalculation":
					DesetupSyncPrltravelPayCalculation(false, true);
					break;
				case "CrewTravelTrackers":
					this.PerformRelatedEntityRemoval(this.CrewTravelTrackers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLClientAccumulatorMappings":
					this.PerformRelatedEntityRemoval(this.PRLClientAccumulatorMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLClientContributionRates":
					this.PerformRelatedEntityRemoval(this.PRLClientContributionRates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlclientDefaultPayCentres":
					this.PerformRelatedEntityRemoval(this.PrlclientDefaultPayCentres, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLClientExcelTemplateMappings":
					this.PerformRelatedEntityRemoval(this.PRLClientExcelTemplateMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlClientExcludeStatuses":
					this.PerformRelatedEntityRemoval(this.PrlClientExcludeStatuses, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLClientMovements":
					this.PerformRelatedEntityRemoval(this.PRLClientMovements, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLClientPermTrans":
					this.PerformRelatedEntityRemoval(this.PRLClientPermTrans, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLClientVessels":
					this.PerformRelatedEntityRemoval(this.PRLClientVessels, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlCrewArs":
					this.PerformRelatedEntityRemoval(this.PrlCrewArs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlCrewArs1":
					this.PerformRelatedEntityRemoval(this.PrlCrewArs1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLPayAccMaps":
					this.PerformRelatedEntityRemoval(this.PRLPayAccMaps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlPayscaleTemplates":
					this.PerformRelatedEntityRemoval(this.PrlPayscaleTemplates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLValidationsClientMappings":
					this.PerformRelatedEntityRemoval(this.PRLValidationsClientMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this Entity depends on, which are related entities through a relation which is a m:1 or 1:1 with referential constraint on the opposite side (so entities this entity depends on)</summary>
		/// <returns></returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// This list is empty, so no related entity counts as one that must be saved before
			// this one by this path.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this Entity, which are the entities which are related to this entity through a relation which is 1:1 or 1:m with referential constraint on this entity (so the entities which depend on this entity)</summary>
		/// <returns></returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// All seven single related entities are returned here when set. A null reference is
			// skipped.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_acccompany != null)
			{
				toReturn.Add(_acccompany);
			}
			if(_company != null)
			{
				toReturn.Add(_company);
			}
			if(_pRLAttributeLookup != null)
			{
				toReturn.Add(_pRLAttributeLookup);
			}
			if(_pRLExportTemplate != null)
			{
				toReturn.Add(_pRLExportTemplate);
			}
			if(_pRLFrequency != null)
			{
				toReturn.Add(_pRLFrequency);
			}
			if(_pRLScheduleActivitiesTemplate != null)
			{
				toReturn.Add(_pRLScheduleActivitiesTemplate);
			}
			if(_prltravelPayCalculation != null)
			{
				toReturn.Add(_prltravelPayCalculation);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all member entity collections. These are all collections except the entity collection which is the backing collection of this entity.</summary>
		/// <returns></returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.CrewTravelTrackers);
			toReturn.Add(this.PRLClientAccumulatorMappings);
			toReturn.Add(this.PRLClientContributionRates);
			toReturn.Add(this.PrlclientDefaultPayCentres);
			toReturn.Add(this.PRLClientExcelTemplateMappings);
			toReturn.Add(this.PrlClientExcludeStatuses);
			toReturn.Add(this.PRLClientMovements);
			toReturn.Add(this.PRLClientPermTrans);
			toReturn.Add(this.PRLClientVessels);
			toReturn.Add(this.PrlCrewArs);
			toReturn.Add(this.PrlCrewArs1);
			toReturn.Add(this.PRLPayAccMaps);
			toReturn.Add(this.PrlPayscaleTemplates);
			toReturn.Add(this.PRLValidationsClientMappings);
			return toReturn;
		}
		
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">Serialization info object</param>
		/// <param name="context">Serializationcontext</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// A collection is written only when it holds items and the entity is not marked
				// for deletion. Otherwise null is written, and the constructor reads that back as
				// a missing collection.
				info.AddValue("_crewTravelTrackers", ((_crewTravelTrackers!=null) && (_crewTravelTrackers.Count>0) && !this.MarkedForDeletion)?_crewTravelTrackers:null);
				info.AddValue("_pRLClientAccumulatorMappings", ((_pRLClientAccumulatorMappings!=null) && (_pRLClientAccumulatorMappings.Count>0) && !this.MarkedForDeletion)?_pRLClientAccumulatorMappings:null);
				info.AddValue("_pRLClientContributionRates", ((_pRLClientContributionRates!=null) && (_pRLClientContributionRates.Count>0) && !this.MarkedForDeletion)?_pRLClientContributionRates:null);
				info.AddValue("_prlclientDefaultPayCentres", ((_prlclientDefaultPayCentres!=null) && (_prlclientDefaultPayCentres.Count>0) && !this.MarkedForDeletion)?_prlclientDefaultPayCentres:null);
				info.AddValue("_pRLClientExcelTemplateMappings", ((_pRLClientExcelTemplateMappings!=null) && (_pRLClientExcelTemplateMappings.Count>0) && !this.MarkedForDeletion)?_pRLClientExcelTemplateMappings:null);
				info.AddValue("_prlClientExcludeStatuses", ((_prlClientExcludeStatuses!=null) && (_prlClientExcludeStatuses.Count>0) && !this.MarkedForDeletion)?_prlClientExcludeStatuses:null);
				info.AddValue("_pRLClientMovements", ((_pRLClientMovements!=null) && (_pRLClientMovements.Count>0) && !this.MarkedForDeletion)?_pRLClientMovements:null);
				info.AddValue("_pRLClientPermTrans", ((_pRLClientPermTrans!=null) && (_pRLClientPermTrans.Count>0) && !this.MarkedForDeletion)?_pRLClientPermTrans:null);
				info.AddValue("_pRLClientVessels", ((_pRLClientVessels!=null) && (_pRLClientVessels.Count>0) && !this.MarkedForDeletion)?_pRLClientVessels:null);
				info.AddValue("_prlCrewArs", ((_prlCrewArs!=null) && (_prlCrewArs.Count>0) && !this.MarkedForDeletion)?_prlCrewArs:null);
				info.AddValue("_prlCrewArs1", ((_prlCrewArs1!=null) && (_prlCrewArs1.Count>0) && !this.MarkedForDeletion)?_prlCrewArs1:null);
				info.AddValue("_pRLPayAccMaps", ((_pRLPayAccMaps!=null) && (_pRLPayAccMaps.Count>0) && !this.MarkedForDeletion)?_pRLPayAccMaps:null);
				info.AddValue("_prlPayscaleTemplates", ((_prlPayscaleTemplates!=null) && (_prlPayscaleTemplates.Count>0) && !this.MarkedForDeletion)?_prlPayscaleTemplates:null);
				info.AddValue("_pRLValidationsClientMappings", ((_pRLValidationsClientMappings!=null) && (_pRLValidationsClientMappings.Count>0) && !this.MarkedForDeletion)?_pRLValidationsClientMappings:null);
				// Related single entities are dropped from the stream when this entity is marked
				// for deletion.
				info.AddValue("_acccompany", (!this.MarkedForDeletion?_acccompany:null));
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_pRLAttributeLookup", (!this.MarkedForDeletion?_pRLAttributeLookup:null));
				info.AddValue("_pRLExportTemplate", (!this.MarkedForDeletion?_pRLExportTemplate:null));
				info.AddValue("_pRLFrequency", (!this.MarkedForDeletion?_pRLFrequency:null));
				info.AddValue("_pRLScheduleActivitiesTemplate", (!this.MarkedForDeletion?_pRLScheduleActivitiesTemplate:null));
				info.AddValue("_prltravelPayCalculation", (!this.MarkedForDeletion?_prltravelPayCalculation:null));
			}

			// The base data is always written, whichever serialization mode is in use.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity, including the relations of subtypes, if any</summary>
		/// <returns></returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PRLClientRelations().GetAllRelations();
		}

		/// <summary>Returns an IRelationPredicateBucket object which contains the information for the related Entities of a 1:n relation of this entity. Will return the resultset for Many to One and Many to Many side aswell. </summary>
		/// <returns>IRelationPredicateBucket with the information of the related entities of the 1:n relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTravelTrackers()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTravelTrackerFields.CliId, null, ComparisonOperator.Equal, this.CliId));

			return bucket;
		}

		/// <summary>Returns an IRelationPredicateBucket object which contains the information for the related Entities of a 1:n relation of this entity. Will return the resultset for Many to One and Many to Many side aswell. </summary>
		/// <returns>IRelationPredicateBucket with the information of the related entities of the 1:n relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLClientAccumulatorMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLClientAccumulatorMappingFields.CliId, null, ComparisonOperator.Equal, this.CliId));

			return bucket;
		}

		/// <summary>Returns an IRelationPredicateBucket object which contains the information for the related Entities of a 1:n relation of this entity. Will return the resultset for Many to One and Many to Many side aswell. </summary>
		/// <returns>IRelationPredicateBucket with the information of the related entities of the 1:n relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLClientContributionRates()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLClientContributionRateFields.CliId, null, ComparisonOperator.Equal, this.CliId));

			return bucket;
		}

		/// <summary>Returns an IRelationPredicateBucket object which contains the information for the related Entities of a 1:n relation of this entity. Will return the resultset for Many to One and Many to Many side aswell. </summary>
		/// <returns>IRelationPredicateBucket with the information of the related entities of the 1:n relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlclientDefaultPayCentres()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlclientDefaultPayCentreFields.CliId, null, ComparisonOperator.Equal, this.CliId));

			return bucket;
		}

		/// <summary>Returns an IRelationPredicateBucket object which contains the information for the related Entities of a 1:n relation of this entity. Will return the resultset for Many to One and Many to Many side aswell. </summary>
		/// <returns>IRelationPredicateBucket with the information of the related entities of the 1:n relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLClientExcelTemplateMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLClientExcelTemplateMappingFields.CliId, null, ComparisonOperator.Equal, this.CliId));

			return bucket;
		}

		/// <summary>Returns an IRelationPredicateBucket object which contains the information for the related Entities of a 1:n relation of this entity. Will return the resultset for Many to One and Many to Many side aswell. </summary>
		/// <returns>IRelationPredicateBucket with the information of the related entities of the 1:n relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlClientExcludeStatuses()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlClientExcludeStatusFields.CliId, null, ComparisonOperator.Equal, this.CliId));

			return bucket;
		}

		/// <summary>Returns an IRelationPredicateBucket object which contains the information for the related Entities of a 1:n relation of this entity. Will return the resultset for Many to One and Many to Many side aswell. </summary>
		/// <returns>IRelationPredicateBucket with the information of the related entities of the 1:n relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLClientMovements()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLClientMovementFields.CliId, null, ComparisonOperator.Equal, this.CliId));

			return bucket;
		}

		/// <summary>Returns an IRelationPredicateBucket object which contains the information for the related Entities of a 1:n relation of this entity. Will return the resultset for Many to One and Many to Many side aswell. </summary>
		/// <returns>IRelationPredicateBucket with the information of the related entities of the 1:n relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLClientPermTrans()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLClientPermTranFields.CliId, null, ComparisonOperator.Equal, this.CliId));

			return bucket;
		}

		/// <summary>Returns an IRelationPredicateBucket object which contains the information for the related Entities of a 1:n relation of this entity. Will return the resultset for Many to One and Many to Many side aswell. </summary>
		/// <returns>IRelationPredicateBucket with the information of the related entities of the 1:n relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLClientVessels()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLClientVesselFields.CliId, null, ComparisonOperator.Equal, this.CliId));

			return bucket;
		}

		/// <summary>Returns an IRelationPredicateBucket object which contains the information for the related Entities of a 1:n relation of this entity. Will return the resultset for Many to One and Many to Many side aswell. </summary>
		/// <returns>IRelationPredicateBucket with the information of the related entities of the 1:n relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlCrewArs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlCrewArFields.CliId, null, ComparisonOperator.Equal, this.CliId));

			return bucket;
		}

		/// <summary>Returns an IRelationPredicateBucket object which contains the information for the related Entities of a 1:n relation of this entity. Will return the resultset for Many to One and Many to Many side aswell. </summary>
		/// <returns>IRelationPredicateBucket with the information of the related entities of the 1:n relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlCrewArs1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters on CliIdRecovery, matching the second PrlCrewAr relation.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlCrewArFields.CliIdRecovery, null, ComparisonOperator.Equal, this.CliId));

			return bucket;
		}

		/// <summary>Returns an IRelationPredicateBucket object which contains the information for the related Entities of a 1:n relation of this entity. Will return the resultset for Many to One and Many to Many side aswell. </summary>
		/// <returns>IRelationPredicateBucket with the information of the related entities of the 1:n relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPayAccMaps()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPayAccMapFields.CliId, null, ComparisonOperator.Equal, this.CliId));

			return bucket;
		}

		/// <summary>Returns an IRelationPredicateBucket object which contains the information for the related Entities of a 1:n relation of this entity. Will return the resultset for Many to One and Many to Many side aswell. </summary>
		/// <returns>IRelationPredicateBucket with the information of the related entities of the 1:n relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlPayscaleTemplates()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlPayscaleTemplateFields.CliId, null, ComparisonOperator.Equal, this.CliId));

			return bucket;
		}

		/// <summary>Returns an IRelationPredicateBucket object which contains the information for the related Entities of a 1:n relation of this entity. Will return the resultset for Many to One and Many to Many side aswell. </summary>
		/// <returns>IRelationPredicateBucket with the information of the related entities of the 1:n relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLValidationsClientMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLValidationsClientMappingFields.CliId, null, ComparisonOperator.Equal, this.CliId));

			return bucket;
		}
		
		/// <summary>Returns an IRelationPredicateBucket object which contains the information for the related Entities of a 1:1 relation of this entity. Will return null if this relation isn't supported.</summary>
		/// <returns>IRelationPredicateBucket with the information of the related entities of the 1:1 relation, or null.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAcccompany()
		{			
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AcccompanyFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));

			return bucket;
		}
		/// <summary>Returns an IRelationPredicateBucket object which contains the information for the related Entities of a 1:1 relation of this entity. Will return null if this relation isn't supported.</summary>
		/// <returns>IRelationPredicateBucket with the information of the related entities of the 1:1 relation, or null.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{			
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));

			return bucket;
		}
		/// <summary>Returns an IRelationPredicateBucket object which contains the information for the related Entities of a 1:1 relation of this entity. Will return null if this relation isn't supported.</summary>
		/// <returns>IRelationPredicateBucket with the information of the related entities of the 1:1 relation, or null.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLAttributeLookup()
		{			
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLAttributeLookupFields.PalId, null, ComparisonOperator.Equal, this.PalIdStatus));

			return bucket;
		}
		/// <summary>Returns an IRelationPredicateBucket object which contains the information for the related Entities of a 1:1 relation of this entity. Will return null if this relation isn't supported.</summary>
		/// <returns>IRelationPredicateBucket with the information of the related entities of the 1:1 relation, or null.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLExportTemplate()
		{			
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLExportTemplateFields.PdtId, null, ComparisonOperator.Equal, this.PdtIdTimesheetTemplate));

			return bucket;
		}
		/// <summary>Returns an IRelationPredicateBucket object which contains the information for the related Entities of a 1:1 relation of this entity. Will return null if this relation isn't supported.</summary>
		/// <returns>IRelationPredicateBucket with the information of the related entities of the 1:1 relation, or null.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLFrequency()
		{			
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLFrequencyFields.PpqId, null, ComparisonOperator.Equal, this.PpqId));

			return bucket;
		}
		/// <summary>Returns an IRelationPredicateBucket object which contains the information for the related Entities of a 1:1 relation of this entity. Will return null if this relation isn't supported.</summary>
		/// <returns>IRelationPredicateBucket with the information of the related entities of the 1:1 relation, or null.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLScheduleActivitiesTemplate()
		{			
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLScheduleActivitiesTemplateFields.PstId, null, ComparisonOperator.Equal, this.PstId));

			return bucket;
		}
		/// <summary>Returns an IRelationPredicateBucket object which contains the information for the related Entities of a 1:1 relation of this entity. Will return null if this relation isn't supported.</summary>
		/// <returns>IRelationPredicateBucket with the information of the related entities of the 1:1 relation, or null.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrltravelPayCalculation()
		{			
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrltravelPayCalculationFields.TppId, null, ComparisonOperator.Equal, this.TppIdTravelPay));

			return bucket;
		}

		/// <summary>Creates a new IEntityFactory instance which is the typed factory for this entity</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PRLClientEntityFactory));
		}
		#region Custom Property Hashtable Setup
		/// <summary>Adds the member collections queue to the collectionsQueue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// The enqueue order has to match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and in CreateMemberEntityCollectionsQueue
			// exactly. A mismatch casts the wrong collection.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_crewTravelTrackers);
			collectionsQueue.Enqueue(_pRLClientAccumulatorMappings);
			collectionsQueue.Enqueue(_pRLClientContributionRates);
			collectionsQueue.Enqueue(_prlclientDefaultPayCentres);
			collectionsQueue.Enqueue(_pRLClientExcelTemplateMappings);
			collectionsQueue.Enqueue(_prlClientExcludeStatuses);
			collectionsQueue.Enqueue(_pRLClientMovements);
			collectionsQueue.Enqueue(_pRLClientPermTrans);
			collectionsQueue.Enqueue(_pRLClientVessels);
			collectionsQueue.Enqueue(_prlCrewArs);
			collectionsQueue.Enqueue(_prlCrewArs1);
			collectionsQueue.Enqueue(_pRLPayAccMaps);
			collectionsQueue.Enqueue(_prlPayscaleTemplates);
			collectionsQueue.Enqueue(_pRLValidationsClientMappings);
		}

		/// <summary>Gets the member collections from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// The base dequeues first, mirroring the base enqueue that runs first in
			// AddToMemberEntityCollectionsQueue.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_crewTravelTrackers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTravelTrackerEntity>) collectionsQueue.Dequeue();
			_pRLClientAccumulatorMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientAccumulatorMappingEntity>) collectionsQueue.Dequeue();
			_pRLClientContributionRates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientContributionRateEntity>) collectionsQueue.Dequeue();
			_prlclientDefaultPayCentres = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlclientDefaultPayCentreEntity>) collectionsQueue.Dequeue();
			_pRLClientExcelTemplateMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientExcelTemplateMappingEntity>) collectionsQueue.Dequeue();
			_prlClientExcludeStatuses = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlClientExcludeStatusEntity>) collectionsQueue.Dequeue();
			_pRLClientMovements = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientMovementEntity>) collectionsQueue.Dequeue();
			_pRLClientPermTrans = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientPermTranEntity>) collectionsQueue.Dequeue();
			_pRLClientVessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientVesselEntity>) collectionsQueue.Dequeue();
			_prlCrewArs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity>) collectionsQueue.Dequeue();
			_prlCrewArs1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity>) collectionsQueue.Dequeue();
			_pRLPayAccMaps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPayAccMapEntity>) collectionsQueue.Dequeue();
			_prlPayscaleTemplates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPayscaleTemplateEntity>) collectionsQueue.Dequeue();
			_pRLValidationsClientMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLValidationsClientMappingEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity instance has any member entity collections with items</summary>
		/// <returns>true if this instance has member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// This tests only whether each collection exists, not whether it holds items. A
			// created but empty collection still counts.
			bool toReturn = false;
			toReturn |= _crewTravelTrackers != null;
			toReturn |= _pRLClientAccumulatorMappings != null;
			toReturn |= _pRLClientContributionRates != null;
			toReturn |= _prlclientDefaultPayCentres != null;
			toReturn |= _pRLClientExcelTemplateMappings != null;
			toReturn |= _prlClientExcludeStatuses != null;
			toReturn |= _pRLClientMovements != null;
			toReturn |= _pRLClientPermTrans != null;
			toReturn |= _pRLClientVessels != null;
			toReturn |= _prlCrewArs != null;
			toReturn |= _prlCrewArs1 != null;
			toReturn |= _pRLPayAccMaps != null;
			toReturn |= _prlPayscaleTemplates != null;
			toReturn |= _pRLValidationsClientMappings != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue. It should contain all the member entity collections which can be populated in parallel</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// Each requiredQueue entry decides whether the matching slot gets a new collection or
			// null. The order is the same as the dequeue order.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTravelTrackerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTravelTrackerEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientAccumulatorMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientAccumulatorMappingEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientContributionRateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientContributionRateEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlclientDefaultPayCentreEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlclientDefaultPayCentreEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientExcelTemplateMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientExcelTemplateMappingEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlClientExcludeStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlClientExcludeStatusEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientMovementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientMovementEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientPermTranEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientPermTranEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientVesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientVesselEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlCrewArEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlCrewArEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPayAccMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPayAccMapEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPayscaleTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlPayscaleTemplateEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLValidationsClientMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLValidationsClientMappingEntityFactory))) : null));
		}
		
		/// <summary>Gets the related data objects, mapped on their field names.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Acccompany", _acccompany);
			toReturn.Add("Company", _company);
			toReturn.Add("PRLAttributeLookup", _pRLAttributeLookup);
			toReturn.Add("PRLExportTemplate", _pRLExportTemplate);
			toReturn.Add("PRLFrequency", _pRLFrequency);
			toReturn.Add("PRLScheduleActivitiesTemplate", _pRLScheduleActivitiesTemplate);
			toReturn.Add("PrltravelPayCalculation", _prltravelPayCalculation);
			toReturn.Add("CrewTravelTrackers", _crewTravelTrackers);
			toReturn.Add("PRLClientAccumulatorMappings", _pRLClientAccumulatorMappings);
			toReturn.Add("PRLClientContributionRates", _pRLClientContributionRates);
			toReturn.Add("PrlclientDefaultPayCentres", _prlclientDefaultPayCentres);
			toReturn.Add("PRLClientExcelTemplateMappings", _pRLClientExcelTemplateMappings);
			toReturn.Add("PrlClientExcludeStatuses", _prlClientExcludeStatuses);
			toReturn.Add("PRLClientMovements", _pRLClientMovements);
			toReturn.Add("PRLClientPermTrans", _pRLClientPermTrans);
			toReturn.Add("PRLClientVessels", _pRLClientVessels);
			toReturn.Add("PrlCrewArs", _prlCrewArs);
			toReturn.Add("PrlCrewArs1", _prlCrewArs1);
			toReturn.Add("PRLPayAccMaps", _pRLPayAccMaps);
			toReturn.Add("PrlPayscaleTemplates", _prlPayscaleTemplates);
			toReturn.Add("PRLValidationsClientMappings", _pRLValidationsClientMappings);
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		#endregion

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The per-field tables are created empty. Their keys have to match the field names, or
			// a lookup on a field left out will fail.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CenId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliAccountsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliActiveLeave", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliAllotmentFileOption", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliAllowPreProcessEstimations", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliApproveDueDay", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliCheckPreviousMonthPosted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliContractDatesDiff", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliContractDatesLock", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliContractDaysDiff", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliCrewChangeInOffice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliEarningDeductionApplicable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliEditInitial", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliEnableRateSeniority", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliEnableVesselEmail", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliEndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliExcludedFromPayments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliExcludeTravelDays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliImportExpenses", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliImportOTHoursTA", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliIncludeAllCrew", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliIncludeExtraCrewInPortage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliIncludeExtraCrewInSummaryReport", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliIncludeOnlyOnboardandTransit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliInsertCertificatePayments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliIsFdsrequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliIsFirstSetupTemplate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliIsLeisure", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliIsPensionFundApplicable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliIsPensionFundMatch", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliIsPortageSplitByCategory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliIsSignOffSignOnDateVisible", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliIsUnionFeesApplicable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliIsVesselOnboard", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliLeaveType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliMaxOverTimeHours", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliMaxTravelDays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliObsubmissionDay", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliPayPeriodClosureBehaviour", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliPayslipFormat", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliPaySlipToSeaFarer", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliPaySlipToVessel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliPaysplit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliPermitAllAdj", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliPermitAllMovement", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliPfmaxContributionLimit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliProcessOnVessel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliReceiveDueDay", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliRestrictOverdueContracts", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliSendDueDay", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliSingleVes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliStartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliTimesheetAllowPartDays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliTimesheetApplicable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliVesselBased", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GppId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PalIdStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdtIdTimesheetTemplate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpqId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RptId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TppIdTravelPay", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesAccCode", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _acccompany</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAcccompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLClientRelations.AcccompanyEntityUsingCoyIdStatic, true, signalRelatedEntity, "PRLClients", resetFKFields, new int[] { (int)PRLClientFieldIndex.CoyId } );		
			// The field is cleared after the base unhook has used the old reference.
			_acccompany = null;
		}

		/// <summary>setups the sync logic for member _acccompany</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAcccompany(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing. A different instance first unhooks the
			// old one, with signal and FK reset, and then hooks the new one.
			if(_acccompany!=relatedEntity)
			{
				// The old entity is unhooked first so it no longer lists this client and its
				// change handler is removed.
				DesetupSyncAcccompany(true, true);
				_acccompany = (AcccompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLClientRelations.AcccompanyEntityUsingCoyIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event function to manage the proper sync logic in cases where the key field of a related entity gets changed.</summary>
		/// <param name="sender">'this'</param>
		/// <param name="e">the property changed event args</param>
		private void OnAcccompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// There are no cases here, so a key change on the related entity updates nothing in
			// this class.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLClientRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "PRLClients", resetFKFields, new int[] { (int)PRLClientFieldIndex.CmpId } );		
			_company = null;
		}

		/// <summary>setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			if(_company!=relatedEntity)
			{
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLClientRelations.CompanyEntityUsingCmpIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event function to manage the proper sync logic in cases where the key field of a related entity gets changed.</summary>
		/// <param name="sender">'this'</param>
		/// <param name="e">the property changed event args</param>
		private void OnCompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _pRLAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPRLAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _pRLAttributeLookup, new PropertyChangedEventHandler( OnPRLAttributeLookupPropertyChanged ), "PRLAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLClientRelations.PRLAttributeLookupEntityUsingPalIdStatusStatic, true, signalRelatedEntity, "PRLClients", resetFKFields, new int[] { (int)PRLClientFieldIndex.PalIdStatus } );		
			_pRLAttributeLookup = null;
		}

		/// <summary>setups the sync logic for member _pRLAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPRLAttributeLookup(IEntityCore relatedEntity)
		{
			if(_pRLAttributeLookup!=relatedEntity)
			{
				DesetupSyncPRLAttributeLookup(true, true);
				_pRLAttributeLookup = (PRLAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _pRLAttributeLookup, new PropertyChangedEventHandler( OnPRLAttributeLookupPropertyChanged ), "PRLAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLClientRelations.PRLAttributeLookupEntityUsingPalIdStatusStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event function to manage the proper sync logic in cases where the key field of a related entity gets changed.</summary>
		/// <param name="sender">'this'</param>
		/// <param name="e">the property changed event args</param>
		private void OnPRLAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _pRLExportTemplate</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPRLExportTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _pRLExportTemplate, new PropertyChangedEventHandler( OnPRLExportTemplatePropertyChanged ), "PRLExportTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLClientRelations.PRLExportTemplateEntityUsingPdtIdTimesheetTemplateStatic, true, signalRelatedEntity, "PRLClients", resetFKFields, new int[] { (int)PRLClientFieldIndex.PdtIdTimesheetTemplate } );		
			_pRLExportTemplate = null;
		}

		/// <summary>setups the sync logic for member _pRLExportTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPRLExportTemplate(IEntityCore relatedEntity)
		{
			if(_pRLExportTemplate!=relatedEntity)
			{
				DesetupSyncPRLExportTemplate(true, true);
				_pRLExportTemplate = (PRLExportTemplateEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _pRLExportTemplate, new PropertyChangedEventHandler( OnPRLExportTemplatePropertyChanged ), "PRLExportTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLClientRelations.PRLExportTemplateEntityUsingPdtIdTimesheetTemplateStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event function to manage the proper sync logic in cases where the key field of a related entity gets changed.</summary>
		/// <param name="sender">'this'</param>
		/// <param name="e">the property changed event args</param>
		private void OnPRLExportTemplatePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _pRLFrequency</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPRLFrequency(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _pRLFrequency, new PropertyChangedEventHandler( OnPRLFrequencyPropertyChanged ), "PRLFrequency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLClientRelations.PRLFrequencyEntityUsingPpqIdStatic, true, signalRelatedEntity, "PRLClients", resetFKFields, new int[] { (int)PRLClientFieldIndex.PpqId } );		
			_pRLFrequency = null;
		}

		/// <summary>setups the sync logic for member _pRLFrequency</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPRLFrequency(IEntityCore relatedEntity)
		{
			if(_pRLFrequency!=relatedEntity)
			{
				DesetupSyncPRLFrequency(true, true);
				_pRLFrequency = (PRLFrequencyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _pRLFrequency, new PropertyChangedEventHandler( OnPRLFrequencyPropertyChanged ), "PRLFrequency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLClientRelations.PRLFrequencyEntityUsingPpqIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event function to manage the proper sync logic in cases where the key field of a related entity gets changed.</summary>
		/// <param name="sender">'this'</param>
		/// <param name="e">the property changed event args</param>
		private void OnPRLFrequencyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _pRLScheduleActivitiesTemplate</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPRLScheduleActivitiesTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _pRLScheduleActivitiesTemplate, new PropertyChangedEventHandler( OnPRLScheduleActivitiesTemplatePropertyChanged ), "PRLScheduleActivitiesTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLClientRelations.PRLScheduleActivitiesTemplateEntityUsingPstIdStatic, true, signalRelatedEntity, "PRLClients", resetFKFields, new int[] { (int)PRLClientFieldIndex.PstId } );		
			_pRLScheduleActivitiesTemplate = null;
		}

		/// <summary>setups the sync logic for member _pRLScheduleActivitiesTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPRLScheduleActivitiesTemplate(IEntityCore relatedEntity)
		{
			if(_pRLScheduleActivitiesTemplate!=relatedEntity)
			{
				DesetupSyncPRLScheduleActivitiesTemplate(true, true);
				_pRLScheduleActivitiesTemplate = (PRLScheduleActivitiesTemplateEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _pRLScheduleActivitiesTemplate, new PropertyChangedEventHandler( OnPRLScheduleActivitiesTemplatePropertyChanged ), "PRLScheduleActivitiesTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLClientRelations.PRLScheduleActivitiesTemplateEntityUsingPstIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event function to manage the proper sync logic in cases where the key field of a related entity gets changed.</summary>
		/// <param name="sender">'this'</param>
		/// <param name="e">the property changed event args</param>
		private void OnPRLScheduleActivitiesTemplatePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _prltravelPayCalculation</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPrltravelPayCalculation(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _prltravelPayCalculation, new PropertyChangedEventHandler( OnPrltravelPayCalculationPropertyChanged ), "PrltravelPayCalculation", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLClientRelations.PrltravelPayCalculationEntityUsingTppIdTravelPayStatic, true, signalRelatedEntity, "PRLClients", resetFKFields, new int[] { (int)PRLClientFieldIndex.TppIdTravelPay } );		
			_prltravelPayCalculation = null;
		}

		/// <summary>setups the sync logic for member _prltravelPayCalculation</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPrltravelPayCalculation(IEntityCore relatedEntity)
		{
			if(_prltravelPayCalculation!=relatedEntity)
			{
				DesetupSyncPrltravelPayCalculation(true, true);
				_prltravelPayCalculation = (PrltravelPayCalculationEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _prltravelPayCalculation, new PropertyChangedEventHandler( OnPrltravelPayCalculationPropertyChanged ), "PrltravelPayCalculation", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLClientRelations.PrltravelPayCalculationEntityUsingTppIdTravelPayStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event function to manage the proper sync logic in cases where the key field of a related entity gets changed.</summary>
		/// <param name="sender">'this'</param>
		/// <param name="e">the property changed event args</param>
		private void OnPrltravelPayCalculationPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PRLClientEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();
			// Passed fields are used as they are. Fields are created only when none are given.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

		    OnInitialized();
		}
		
		/// <summary>Returns a new instance of the relations class of this entity.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PRLClientRelations Relations
		{
			// A new relations object is returned on every call.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PRLClientRelations(); }
		}
		
		/// <summary>Property which provides direct access to a valid Dictionary instance with the custom properties for this entity class.</summary>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets an instance of the PrefetchPathElement2 object which contains the information to prefetch a path for this entity, which consists out of related entities </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewTravelTrackers
		{
			// The [0] index assumes GetRelationsForField returns one relation for this name.
			// Renaming the field without updating the switch makes this throw.
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTravelTrackerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTravelTrackerEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTravelTrackers")[0], (int)ShipSure.DAL.EntityType.PRLClientEntity, (int)ShipSure.DAL.EntityType.CrewTravelTrackerEntity, 0, null, null, null, null, "CrewTravelTrackers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Gets an instance of the PrefetchPathElement2 object which contains the information to prefetch a path for this entity, which consists out of related entities </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPRLClientAccumulatorMappings
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientAccumulatorMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientAccumulatorMappingEntityFactory))), (IEntityRelation)GetRelationsForField("PRLClientAccumulatorMappings")[0], (int)ShipSure.DAL.EntityType.PRLClientEntity, (int)ShipSure.DAL.EntityType.PRLClientAccumulatorMappingEntity, 0, null, null, null, null, "PRLClientAccumulatorMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Gets an instance of the PrefetchPathElement2 object which contains the information to prefetch a path for this entity, which consists out of related entities </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPRLClientContributionRates
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientContributionRateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientContributionRateEntityFactory))), (IEntityRelation)GetRelationsForField("PRLClientContributionRates")[0], (int)ShipSure.DAL.EntityType.PRLClientEntity, (int)ShipSure.DAL.EntityType.PRLClientContributionRateEntity, 0, null, null, null, null, "PRLClientContributionRates", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Gets an instance of the PrefetchPathElement2 object which contains the information to prefetch a path for this entity, which consists out of related entities </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPrlclientDefaultPayCentres
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlclientDefaultPayCentreEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlclientDefaultPayCentreEntityFactory))), (IEntityRelation)GetRelationsForField("PrlclientDefaultPayCentres")[0], (int)ShipSure.DAL.EntityType.PRLClientEntity, (int)ShipSure.DAL.EntityType.PrlclientDefaultPayCentreEntity, 0, null, null, null, null, "PrlclientDefaultPayCentres", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Gets an instance of the PrefetchPathElement2 object which contains the information to prefetch a path for this entity, which consists out of related entities </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPRLClientExcelTemplateMappings
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientExcelTemplateMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientExcelTemplateMappingEntityFactory))), (IEntityRelation)GetRelationsForField("PRLClientExcelTemplateMappings")[0], (int)ShipSure.DAL.EntityType.PRLClientEntity, (int)ShipSure.DAL.EntityType.PRLClientExcelTemplateMappingEntity, 0, null, null, null, null, "PRLClientExcelTemplateMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Gets an instance of the PrefetchPathElement2 object which contains the information to prefetch a path for this entity, which consists out of related entities </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPrlClientExcludeStatuses
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlClientExcludeStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlClientExcludeStatusEntityFactory))), (IEntityRelation)GetRelationsForField("PrlClientExcludeStatuses")[0], (int)ShipSure.DAL.EntityType.PRLClientEntity, (int)ShipSure.DAL.EntityType.PrlClientExcludeStatusEntity, 0, null, null, null, null, "PrlClientExcludeStatuses", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Gets an instance of the PrefetchPathElement2 object which contains the information to prefetch a path for this entity, which consists out of related entities </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPRLClientMovements
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientMovementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientMovementEntityFactory))), (IEntityRelation)GetRelationsForField("PRLClientMovements")[0], (int)ShipSure.DAL.EntityType.PRLClientEntity, (int)ShipSure.DAL.EntityType.PRLClientMovementEntity, 0, null, null, null, null, "PRLClientMovements", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Gets an instance of the PrefetchPathElement2 object which contains the information to prefetch a path for this entity, which consists out of related entities </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPRLClientPermTrans
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientPermTranEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientPermTranEntityFactory))), (IEntityRelation)GetRelationsForField("PRLClientPermTrans")[0], (int)ShipSure.DAL.EntityType.PRLClientEntity, (int)ShipSure.DAL.EntityType.PRLClientPermTranEntity, 0, null, null, null, null, "PRLClientPermTrans", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Gets an instance of the PrefetchPathElement2 object which contains the information to prefetch a path for this entity, which consists out of related entities </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPRLClientVessels
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientVesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientVesselEntityFactory))), (IEntityRelation)GetRelationsForField("PRLClientVessels")[0], (int)ShipSure.DAL.EntityType.PRLClientEntity, (int)ShipSure.DAL.EntityType.PRLClientVesselEntity, 0, null, null, null, null, "PRLClientVessels", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Gets an instance of the PrefetchPathElement2 object which contains the information to prefetch a path for this entity, which consists out of related entities </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPrlCrewArs
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlCrewArEntityFactory))), (IEntityRelation)GetRelationsForField("PrlCrewArs")[0], (int)ShipSure.DAL.EntityType.PRLClientEntity, (int)ShipSure.DAL.EntityType.PrlCrewArEntity, 0, null, null, null, null, "PrlCrewArs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Gets an instance of the PrefetchPathElement2 object which contains the information to prefetch a path for this entity, which consists out of related entities </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPrlCrewArs1
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlCrewArEntityFactory))), (IEntityRelation)GetRelationsForField("PrlCrewArs1")[0], (int)ShipSure.DAL.EntityType.PRLClientEntity, (int)ShipSure.DAL.EntityType.PrlCrewArEntity, 0, null, null, null, null, "PrlCrewArs1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Gets an instance of the PrefetchPathElement2 object which contains the information to prefetch a path for this entity, which consists out of related entities </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPRLPayAccMaps
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPayAccMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPayAccMapEntityFactory))), (IEntityRelation)GetRelationsForField("PRLPayAccMaps")[0], (int)ShipSure.DAL.EntityType.PRLClientEntity, (int)ShipSure.DAL.EntityType.PRLPayAccMapEntity, 0, null, null, null, null, "PRLPayAccMaps", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Gets an instance of the PrefetchPathElement2 object which contains the information to prefetch a path for this entity, which consists out of related entities </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPrlPayscaleTemplates
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPayscaleTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlPayscaleTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("PrlPayscaleTemplates")[0], (int)ShipSure.DAL.EntityType.PRLClientEntity, (int)ShipSure.DAL.EntityType.PrlPayscaleTemplateEntity, 0, null, null, null, null, "PrlPayscaleTemplates", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Gets an instance of the PrefetchPathElement2 object which contains the information to prefetch a path for this entity, which consists out of related entities </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPRLValidationsClientMappings
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLValidationsClientMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLValidationsClientMappingEntityFactory))), (IEntityRelation)GetRelationsForField("PRLValidationsClientMappings")[0], (int)ShipSure.DAL.EntityType.PRLClientEntity, (int)ShipSure.DAL.EntityType.PRLValidationsClientMappingEntity, 0, null, null, null, null, "PRLValidationsClientMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Gets an instance of the PrefetchPathElement2 object which contains the information to prefetch a path for this entity, which consists out of related entities </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathAcccompany
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AcccompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Acccompany")[0], (int)ShipSure.DAL.EntityType.PRLClientEntity, (int)ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "Acccompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}
		
		/// <summary>Gets an instance of the PrefetchPathElement2 object which contains the information to prefetch a path for this entity, which consists out of related entities </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCompany
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)ShipSure.DAL.EntityType.PRLClientEntity, (int)ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}
		
		/// <summary>Gets an instance of the PrefetchPathElement2 object which contains the information to prefetch a path for this entity, which consists out of related entities </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPRLAttributeLookup
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PRLAttributeLookup")[0], (int)ShipSure.DAL.EntityType.PRLClientEntity, (int)ShipSure.DAL.EntityType.PRLAttributeLookupEntity, 0, null, null, null, null, "PRLAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}
		
		/// <summary>Gets an instance of the PrefetchPathElement2 object which contains the information to prefetch a path for this entity, which consists out of related entities </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPRLExportTemplate
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLExportTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("PRLExportTemplate")[0], (int)ShipSure.DAL.EntityType.PRLClientEntity, (int)ShipSure.DAL.EntityType.PRLExportTemplateEntity, 0, null, null, null, null, "PRLExportTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}
		
		/// <summary>Gets an instance of the PrefetchPathElement2 object which contains the information to prefetch a path for this entity, which consists out of related entities </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPRLFrequency
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLFrequencyEntityFactory))), (IEntityRelation)GetRelationsForField("PRLFrequency")[0], (int)ShipSure.DAL.EntityType.PRLClientEntity, (int)ShipSure.DAL.EntityType.PRLFrequencyEntity, 0, null, null, null, null, "PRLFrequency", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}
		
		/// <summary>Gets an instance of the PrefetchPathElement2 object which contains the information to prefetch a path for this entity, which consists out of related entities </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPRLScheduleActivitiesTemplate
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLScheduleActivitiesTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("PRLScheduleActivitiesTemplate")[0], (int)ShipSure.DAL.EntityType.PRLClientEntity, (int)ShipSure.DAL.EntityType.PRLScheduleActivitiesTemplateEntity, 0, null, null, null, null, "PRLScheduleActivitiesTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}
		
		/// <summary>Gets an instance of the PrefetchPathElement2 object which contains the information to prefetch a path for this entity, which consists out of related entities </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPrltravelPayCalculation
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PrltravelPayCalculationEntityFactory))), (IEntityRelation)GetRelationsForField("PrltravelPayCalculation")[0], (int)ShipSure.DAL.EntityType.PRLClientEntity, (int)ShipSure.DAL.EntityType.PrltravelPayCalculationEntity, 0, null, null, null, null, "PrltravelPayCalculation", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Used in combination with the LLBLGenProEntityName custom attribute with the generated entity classes, and can be used with reflection to enrich the attributes in code.</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}}

		/// <summary>Property which provides direct access to a valid Dictionary instance with the custom properties for all fields.</summary>
		public static Dictionary<string, Dictionary<string, string>>FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary> The custom properties for the fields of this entity type. The returned Dictionary will contain 1 Dictionary per field which has custom properties. Field which don't have custom properties don't have an entry.</summary>
		/// <remarks>Used in combination with the LLBLGenProEntityName custom attribute with the generated entity classes, and can be used with reflection to enrich the attributes in code.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return FieldsCustomProperties;}
		}

		/// <summary>The CenId property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CenID".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 20, 0, 40.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String CenId
		{
			get { return (System.String)GetValue((int)PRLClientFieldIndex.CenId, true); }
			set	{ SetValue((int)PRLClientFieldIndex.CenId, value); }
		}

		/// <summary>The CliAccountsActive property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliAccountsActive".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Boolean> CliAccountsActive
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PRLClientFieldIndex.CliAccountsActive, false); }
			set	{ SetValue((int)PRLClientFieldIndex.CliAccountsActive, value); }
		}

		/// <summary>The CliActive property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliActive".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Boolean CliActive
		{
			get { return (System.Boolean)GetValue((int)PRLClientFieldIndex.CliActive, true); }
			set	{ SetValue((int)PRLClientFieldIndex.CliActive, value); }
		}

		/// <summary>The CliActiveLeave property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliActiveLeave".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Boolean> CliActiveLeave
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PRLClientFieldIndex.CliActiveLeave, false); }
			set	{ SetValue((int)PRLClientFieldIndex.CliActiveLeave, value); }
		}

		/// <summary>The CliAllotmentFileOption property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliAllotmentFileOption".<br/>Table field type characteristics (type, precision, scale, length): TINYINT, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Int32> CliAllotmentFileOption
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PRLClientFieldIndex.CliAllotmentFileOption, false); }
			set	{ SetValue((int)PRLClientFieldIndex.CliAllotmentFileOption, value); }
		}

		/// <summary>The CliAllowPreProcessEstimations property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliAllowPreProcessEstimations".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Boolean> CliAllowPreProcessEstimations
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PRLClientFieldIndex.CliAllowPreProcessEstimations, false); }
			set	{ SetValue((int)PRLClientFieldIndex.CliAllowPreProcessEstimations, value); }
		}

		/// <summary>The CliApproveDueDay property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliApproveDueDay".<br/>Table field type characteristics (type, precision, scale, length): TINYINT, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Int32> CliApproveDueDay
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PRLClientFieldIndex.CliApproveDueDay, false); }
			set	{ SetValue((int)PRLClientFieldIndex.CliApproveDueDay, value); }
		}

		/// <summary>The CliCheckPreviousMonthPosted property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliCheckPreviousMonthPosted".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Boolean CliCheckPreviousMonthPosted
		{
			get { return (System.Boolean)GetValue((int)PRLClientFieldIndex.CliCheckPreviousMonthPosted, true); }
			set	{ SetValue((int)PRLClientFieldIndex.CliCheckPreviousMonthPosted, value); }
		}

		/// <summary>The CliContractDatesDiff property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliContractDatesDiff".<br/>Table field type characteristics (type, precision, scale, length): TINYINT, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Int32> CliContractDatesDiff
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PRLClientFieldIndex.CliContractDatesDiff, false); }
			set	{ SetValue((int)PRLClientFieldIndex.CliContractDatesDiff, value); }
		}

		/// <summary>The CliContractDatesLock property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliContractDatesLock".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Boolean> CliContractDatesLock
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PRLClientFieldIndex.CliContractDatesLock, false); }
			set	{ SetValue((int)PRLClientFieldIndex.CliContractDatesLock, value); }
		}

		/// <summary>The CliContractDaysDiff property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliContractDaysDiff".<br/>Table field type characteristics (type, precision, scale, length): TINYINT, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Int32> CliContractDaysDiff
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PRLClientFieldIndex.CliContractDaysDiff, false); }
			set	{ SetValue((int)PRLClientFieldIndex.CliContractDaysDiff, value); }
		}

		/// <summary>The CliCreatedBy property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 20, 0, 40.<br/>Table field behavior characteristics (is nullable, is readonly): No, Yes</remarks>
		public virtual System.String CliCreatedBy
		{
			get { return (System.String)GetValue((int)PRLClientFieldIndex.CliCreatedBy, true); }
			set	{ SetValue((int)PRLClientFieldIndex.CliCreatedBy, value); }
		}

		/// <summary>The CliCreatedOn property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DATETIME, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.DateTime> CliCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PRLClientFieldIndex.CliCreatedOn, false); }
			set	{ SetValue((int)PRLClientFieldIndex.CliCreatedOn, value); }
		}

		/// <summary>The CliCrewChangeInOffice property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliCrewChangeInOffice".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Boolean> CliCrewChangeInOffice
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PRLClientFieldIndex.CliCrewChangeInOffice, false); }
			set	{ SetValue((int)PRLClientFieldIndex.CliCrewChangeInOffice, value); }
		}

		/// <summary>The CliDescription property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliDescription".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 150, 0, 300.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String CliDescription
		{
			get { return (System.String)GetValue((int)PRLClientFieldIndex.CliDescription, true); }
			set	{ SetValue((int)PRLClientFieldIndex.CliDescription, value); }
		}

		/// <summary>The CliEarningDeductionApplicable property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliEarningDeductionApplicable".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Nullable<System.Boolean> CliEarningDeductionApplicable
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PRLClientFieldIndex.CliEarningDeductionApplicable, false); }
			set	{ SetValue((int)PRLClientFieldIndex.CliEarningDeductionApplicable, value); }
		}

		/// <summary>The CliEditInitial property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliEditInitial".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Boolean> CliEditInitial
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PRLClientFieldIndex.CliEditInitial, false); }
			set	{ SetValue((int)PRLClientFieldIndex.CliEditInitial, value); }
		}

		/// <summary>The CliEnableRateSeniority property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliEnableRateSeniority".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Boolean CliEnableRateSeniority
		{
			get { return (System.Boolean)GetValue((int)PRLClientFieldIndex.CliEnableRateSeniority, true); }
			set	{ SetValue((int)PRLClientFieldIndex.CliEnableRateSeniority, value); }
		}

		/// <summary>The CliEnableVesselEmail property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliEnableVesselEmail".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Boolean CliEnableVesselEmail
		{
			get { return (System.Boolean)GetValue((int)PRLClientFieldIndex.CliEnableVesselEmail, true); }
			set	{ SetValue((int)PRLClientFieldIndex.CliEnableVesselEmail, value); }
		}

		/// <summary>The CliEndDate property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliEndDate".<br/>Table field type characteristics (type, precision, scale, length): DATETIME, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.DateTime> CliEndDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PRLClientFieldIndex.CliEndDate, false); }
			set	{ SetValue((int)PRLClientFieldIndex.CliEndDate, value); }
		}

		/// <summary>The CliExcludedFromPayments property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliExcludedFromPayments".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Boolean> CliExcludedFromPayments
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PRLClientFieldIndex.CliExcludedFromPayments, false); }
			set	{ SetValue((int)PRLClientFieldIndex.CliExcludedFromPayments, value); }
		}

		/// <summary>The CliExcludeTravelDays property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliExcludeTravelDays".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Boolean> CliExcludeTravelDays
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PRLClientFieldIndex.CliExcludeTravelDays, false); }
			set	{ SetValue((int)PRLClientFieldIndex.CliExcludeTravelDays, value); }
		}

		/// <summary>The CliId property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table primary key field: "PRLClient"."CliID".<br/>Table field type characteristics (type, precision, scale, length): NCHAR, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String CliId
		{
			get { return (System.String)GetValue((int)PRLClientFieldIndex.CliId, true); }
			set	{ SetValue((int)PRLClientFieldIndex.CliId, value); }
		}

		/// <summary>The CliImportExpenses property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliImportExpenses".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Boolean CliImportExpenses
		{
			get { return (System.Boolean)GetValue((int)PRLClientFieldIndex.CliImportExpenses, true); }
			set	{ SetValue((int)PRLClientFieldIndex.CliImportExpenses, value); }
		}

		/// <summary>The CliImportOTHoursTA property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliImportOTHoursTA".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Boolean CliImportOTHoursTA
		{
			get { return (System.Boolean)GetValue((int)PRLClientFieldIndex.CliImportOTHoursTA, true); }
			set	{ SetValue((int)PRLClientFieldIndex.CliImportOTHoursTA, value); }
		}

		/// <summary>The CliIncludeAllCrew property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliIncludeAllCrew".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Boolean CliIncludeAllCrew
		{
			get { return (System.Boolean)GetValue((int)PRLClientFieldIndex.CliIncludeAllCrew, true); }
			set	{ SetValue((int)PRLClientFieldIndex.CliIncludeAllCrew, value); }
		}

		/// <summary>The CliIncludeExtraCrewInPortage property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliIncludeExtraCrewInPortage".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Boolean> CliIncludeExtraCrewInPortage
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PRLClientFieldIndex.CliIncludeExtraCrewInPortage, false); }
			set	{ SetValue((int)PRLClientFieldIndex.CliIncludeExtraCrewInPortage, value); }
		}

		/// <summary>The CliIncludeExtraCrewInSummaryReport property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliIncludeExtraCrewInSummaryReport".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Boolean> CliIncludeExtraCrewInSummaryReport
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PRLClientFieldIndex.CliIncludeExtraCrewInSummaryReport, false); }
			set	{ SetValue((int)PRLClientFieldIndex.CliIncludeExtraCrewInSummaryReport, value); }
		}

		/// <summary>The CliIncludeOnlyOnboardandTransit property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliIncludeOnlyOnboardandTransit".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Boolean> CliIncludeOnlyOnboardandTransit
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PRLClientFieldIndex.CliIncludeOnlyOnboardandTransit, false); }
			set	{ SetValue((int)PRLClientFieldIndex.CliIncludeOnlyOnboardandTransit, value); }
		}

		/// <summary>The CliInsertCertificatePayments property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliInsertCertificatePayments".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Boolean CliInsertCertificatePayments
		{
			get { return (System.Boolean)GetValue((int)PRLClientFieldIndex.CliInsertCertificatePayments, true); }
			set	{ SetValue((int)PRLClientFieldIndex.CliInsertCertificatePayments, value); }
		}

		/// <summary>The CliIsFdsrequired property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliIsFdsrequired".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Boolean> CliIsFdsrequired
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PRLClientFieldIndex.CliIsFdsrequired, false); }
			set	{ SetValue((int)PRLClientFieldIndex.CliIsFdsrequired, value); }
		}

		/// <summary>The CliIsFirstSetupTemplate property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliIsFirstSetupTemplate".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Boolean> CliIsFirstSetupTemplate
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PRLClientFieldIndex.CliIsFirstSetupTemplate, false); }
			set	{ SetValue((int)PRLClientFieldIndex.CliIsFirstSetupTemplate, value); }
		}

		/// <summary>The CliIsLeisure property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliIsLeisure".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Boolean CliIsLeisure
		{
			get { return (System.Boolean)GetValue((int)PRLClientFieldIndex.CliIsLeisure, true); }
			set	{ SetValue((int)PRLClientFieldIndex.CliIsLeisure, value); }
		}

		/// <summary>The CliIsPensionFundApplicable property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliIsPensionFundApplicable".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Nullable<System.Boolean> CliIsPensionFundApplicable
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PRLClientFieldIndex.CliIsPensionFundApplicable, false); }
			set	{ SetValue((int)PRLClientFieldIndex.CliIsPensionFundApplicable, value); }
		}

		/// <summary>The CliIsPensionFundMatch property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliIsPensionFundMatch".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Nullable<System.Boolean> CliIsPensionFundMatch
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PRLClientFieldIndex.CliIsPensionFundMatch, false); }
			set	{ SetValue((int)PRLClientFieldIndex.CliIsPensionFundMatch, value); }
		}

		/// <summary>The CliIsPortageSplitByCategory property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliIsPortageSplitByCategory".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Nullable<System.Boolean> CliIsPortageSplitByCategory
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PRLClientFieldIndex.CliIsPortageSplitByCategory, false); }
			set	{ SetValue((int)PRLClientFieldIndex.CliIsPortageSplitByCategory, value); }
		}

		/// <summary>The CliIsSignOffSignOnDateVisible property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliIsSignOffSignOnDateVisible".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Boolean> CliIsSignOffSignOnDateVisible
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PRLClientFieldIndex.CliIsSignOffSignOnDateVisible, false); }
			set	{ SetValue((int)PRLClientFieldIndex.CliIsSignOffSignOnDateVisible, value); }
		}

		/// <summary>The CliIsUnionFeesApplicable property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliIsUnionFeesApplicable".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Nullable<System.Boolean> CliIsUnionFeesApplicable
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PRLClientFieldIndex.CliIsUnionFeesApplicable, false); }
			set	{ SetValue((int)PRLClientFieldIndex.CliIsUnionFeesApplicable, value); }
		}

		/// <summary>The CliIsVesselOnboard property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliIsVesselOnboard".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Boolean> CliIsVesselOnboard
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PRLClientFieldIndex.CliIsVesselOnboard, false); }
			set	{ SetValue((int)PRLClientFieldIndex.CliIsVesselOnboard, value); }
		}

		/// <summary>The CliLeaveType property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliLeaveType".<br/>Table field type characteristics (type, precision, scale, length): TINYINT, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Int32 CliLeaveType
		{
			get { return (System.Int32)GetValue((int)PRLClientFieldIndex.CliLeaveType, true); }
			set	{ SetValue((int)PRLClientFieldIndex.CliLeaveType, value); }
		}

		/// <summary>The CliMaxOverTimeHours property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliMaxOverTimeHours".<br/>Table field type characteristics (type, precision, scale, length): INT, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Int32> CliMaxOverTimeHours
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PRLClientFieldIndex.CliMaxOverTimeHours, false); }
			set	{ SetValue((int)PRLClientFieldIndex.CliMaxOverTimeHours, value); }
		}

		/// <summary>The CliMaxTravelDays property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliMaxTravelDays".<br/>Table field type characteristics (type, precision, scale, length): INT, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Int32> CliMaxTravelDays
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PRLClientFieldIndex.CliMaxTravelDays, false); }
			set	{ SetValue((int)PRLClientFieldIndex.CliMaxTravelDays, value); }
		}

		/// <summary>The CliObsubmissionDay property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliObsubmissionDay".<br/>Table field type characteristics (type, precision, scale, length): TINYINT, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Int32> CliObsubmissionDay
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PRLClientFieldIndex.CliObsubmissionDay, false); }
			set	{ SetValue((int)PRLClientFieldIndex.CliObsubmissionDay, value); }
		}

		/// <summary>The CliPayPeriodClosureBehaviour property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliPayPeriodClosureBehaviour".<br/>Table field type characteristics (type, precision, scale, length): TINYINT, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Int32> CliPayPeriodClosureBehaviour
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PRLClientFieldIndex.CliPayPeriodClosureBehaviour, false); }
			set	{ SetValue((int)PRLClientFieldIndex.CliPayPeriodClosureBehaviour, value); }
		}

		/// <summary>The CliPayslipFormat property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliPayslipFormat".<br/>Table field type characteristics (type, precision, scale, length): TINYINT, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Int32> CliPayslipFormat
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PRLClientFieldIndex.CliPayslipFormat, false); }
			set	{ SetValue((int)PRLClientFieldIndex.CliPayslipFormat, value); }
		}

		/// <summary>The CliPaySlipToSeaFarer property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliPaySlipToSeaFarer".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Boolean> CliPaySlipToSeaFarer
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PRLClientFieldIndex.CliPaySlipToSeaFarer, false); }
			set	{ SetValue((int)PRLClientFieldIndex.CliPaySlipToSeaFarer, value); }
		}

		/// <summary>The CliPaySlipToVessel property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliPaySlipToVessel".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Boolean> CliPaySlipToVessel
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PRLClientFieldIndex.CliPaySlipToVessel, false); }
			set	{ SetValue((int)PRLClientFieldIndex.CliPaySlipToVessel, value); }
		}

		/// <summary>The CliPaysplit property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliPaysplit".<br/>Table field type characteristics (type, precision, scale, length): TINYINT, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Int32> CliPaysplit
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PRLClientFieldIndex.CliPaysplit, false); }
			set	{ SetValue((int)PRLClientFieldIndex.CliPaysplit, value); }
		}

		/// <summary>The CliPermitAllAdj property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliPermitAllAdj".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Boolean> CliPermitAllAdj
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PRLClientFieldIndex.CliPermitAllAdj, false); }
			set	{ SetValue((int)PRLClientFieldIndex.CliPermitAllAdj, value); }
		}

		/// <summary>The CliPermitAllMovement property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliPermitAllMovement".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Boolean> CliPermitAllMovement
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PRLClientFieldIndex.CliPermitAllMovement, false); }
			set	{ SetValue((int)PRLClientFieldIndex.CliPermitAllMovement, value); }
		}

		/// <summary>The CliPfmaxContributionLimit property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliPFMaxContributionLimit".<br/>Table field type characteristics (type, precision, scale, length): MONEY, 19, 4, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Decimal> CliPfmaxContributionLimit
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PRLClientFieldIndex.CliPfmaxContributionLimit, false); }
			set	{ SetValue((int)PRLClientFieldIndex.CliPfmaxContributionLimit, value); }
		}

		/// <summary>The CliProcessOnVessel property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliProcessOnVessel".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Boolean> CliProcessOnVessel
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PRLClientFieldIndex.CliProcessOnVessel, false); }
			set	{ SetValue((int)PRLClientFieldIndex.CliProcessOnVessel, value); }
		}

		/// <summary>The CliReceiveDueDay property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliReceiveDueDay".<br/>Table field type characteristics (type, precision, scale, length): TINYINT, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Int32> CliReceiveDueDay
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PRLClientFieldIndex.CliReceiveDueDay, false); }
			set	{ SetValue((int)PRLClientFieldIndex.CliReceiveDueDay, value); }
		}

		/// <summary>The CliRestrictOverdueContracts property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliRestrictOverdueContracts".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Boolean CliRestrictOverdueContracts
		{
			get { return (System.Boolean)GetValue((int)PRLClientFieldIndex.CliRestrictOverdueContracts, true); }
			set	{ SetValue((int)PRLClientFieldIndex.CliRestrictOverdueContracts, value); }
		}

		/// <summary>The CliSendDueDay property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliSendDueDay".<br/>Table field type characteristics (type, precision, scale, length): TINYINT, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Int32> CliSendDueDay
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PRLClientFieldIndex.CliSendDueDay, false); }
			set	{ SetValue((int)PRLClientFieldIndex.CliSendDueDay, value); }
		}

		/// <summary>The CliSingleVes property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliSingleVes".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Boolean CliSingleVes
		{
			get { return (System.Boolean)GetValue((int)PRLClientFieldIndex.CliSingleVes, true); }
			set	{ SetValue((int)PRLClientFieldIndex.CliSingleVes, value); }
		}

		/// <summary>The CliStartDate property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliStartDate".<br/>Table field type characteristics (type, precision, scale, length): DATETIME, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.DateTime> CliStartDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PRLClientFieldIndex.CliStartDate, false); }
			set	{ SetValue((int)PRLClientFieldIndex.CliStartDate, value); }
		}

		/// <summary>The CliTimesheetAllowPartDays property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliTimesheetAllowPartDays".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Boolean> CliTimesheetAllowPartDays
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PRLClientFieldIndex.CliTimesheetAllowPartDays, false); }
			set	{ SetValue((int)PRLClientFieldIndex.CliTimesheetAllowPartDays, value); }
		}

		/// <summary>The CliTimesheetApplicable property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliTimesheetApplicable".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Boolean> CliTimesheetApplicable
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PRLClientFieldIndex.CliTimesheetApplicable, false); }
			set	{ SetValue((int)PRLClientFieldIndex.CliTimesheetApplicable, value); }
		}

		/// <summary>The CliUpdatedBy property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 20, 0, 40.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String CliUpdatedBy
		{
			get { return (System.String)GetValue((int)PRLClientFieldIndex.CliUpdatedBy, true); }
			set	{ SetValue((int)PRLClientFieldIndex.CliUpdatedBy, value); }
		}

		/// <summary>The CliUpdatedOn property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DATETIME, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.DateTime> CliUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PRLClientFieldIndex.CliUpdatedOn, false); }
			set	{ SetValue((int)PRLClientFieldIndex.CliUpdatedOn, value); }
		}

		/// <summary>The CliVesselBased property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CliVesselBased".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Boolean CliVesselBased
		{
			get { return (System.Boolean)GetValue((int)PRLClientFieldIndex.CliVesselBased, true); }
			set	{ SetValue((int)PRLClientFieldIndex.CliVesselBased, value); }
		}

		/// <summary>The CmpId property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CmpID".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 20, 0, 40.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)PRLClientFieldIndex.CmpId, true); }
			set	{ SetValue((int)PRLClientFieldIndex.CmpId, value); }
		}

		/// <summary>The CoyId property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CoyId".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 20, 0, 40.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)PRLClientFieldIndex.CoyId, true); }
			set	{ SetValue((int)PRLClientFieldIndex.CoyId, value); }
		}

		/// <summary>The CurId property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."CurID".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 20, 0, 40.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)PRLClientFieldIndex.CurId, true); }
			set	{ SetValue((int)PRLClientFieldIndex.CurId, value); }
		}

		/// <summary>The GppId property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."GppID".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 20, 0, 40.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String GppId
		{
			get { return (System.String)GetValue((int)PRLClientFieldIndex.GppId, true); }
			set	{ SetValue((int)PRLClientFieldIndex.GppId, value); }
		}

		/// <summary>The PalIdStatus property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."PalID_Status".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 20, 0, 40.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String PalIdStatus
		{
			get { return (System.String)GetValue((int)PRLClientFieldIndex.PalIdStatus, true); }
			set	{ SetValue((int)PRLClientFieldIndex.PalIdStatus, value); }
		}

		/// <summary>The PdtIdTimesheetTemplate property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."PdtID_TimesheetTemplate".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 20, 0, 40.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String PdtIdTimesheetTemplate
		{
			get { return (System.String)GetValue((int)PRLClientFieldIndex.PdtIdTimesheetTemplate, true); }
			set	{ SetValue((int)PRLClientFieldIndex.PdtIdTimesheetTemplate, value); }
		}

		/// <summary>The PpqId property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."PpqID".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 20, 0, 40.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String PpqId
		{
			get { return (System.String)GetValue((int)PRLClientFieldIndex.PpqId, true); }
			set	{ SetValue((int)PRLClientFieldIndex.PpqId, value); }
		}

		/// <summary>The PstId property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."PstID".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 20, 0, 40.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String PstId
		{
			get { return (System.String)GetValue((int)PRLClientFieldIndex.PstId, true); }
			set	{ SetValue((int)PRLClientFieldIndex.PstId, value); }
		}

		/// <summary>The PtpId property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."PtpID".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 20, 0, 40.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String PtpId
		{
			get { return (System.String)GetValue((int)PRLClientFieldIndex.PtpId, true); }
			set	{ SetValue((int)PRLClientFieldIndex.PtpId, value); }
		}

		/// <summary>The Rowguid property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UNIQUEIDENTIFIER, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PRLClientFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PRLClientFieldIndex.Rowguid, value); }
		}

		/// <summary>The RptId property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."RptID".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 20, 0, 40.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String RptId
		{
			get { return (System.String)GetValue((int)PRLClientFieldIndex.RptId, true); }
			set	{ SetValue((int)PRLClientFieldIndex.RptId, value); }
		}

		/// <summary>The SitId property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."SitID".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 20, 0, 40.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String SitId
		{
			get { return (System.String)GetValue((int)PRLClientFieldIndex.SitId, true); }
			set	{ SetValue((int)PRLClientFieldIndex.SitId, value); }
		}

		/// <summary>The TpeId property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."TpeID".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 20, 0, 40.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String TpeId
		{
			get { return (System.String)GetValue((int)PRLClientFieldIndex.TpeId, true); }
			set	{ SetValue((int)PRLClientFieldIndex.TpeId, value); }
		}

		/// <summary>The TppIdTravelPay property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."TppID_TravelPay".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 20, 0, 40.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String TppIdTravelPay
		{
			get { return (System.String)GetValue((int)PRLClientFieldIndex.TppIdTravelPay, true); }
			set	{ SetValue((int)PRLClientFieldIndex.TppIdTravelPay, value); }
		}

		/// <summary>The VesAccCode property of the Entity PRLClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLClient"."VesAccCode".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 20, 0, 40.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String VesAccCode
		{
			get { return (System.String)GetValue((int)PRLClientFieldIndex.VesAccCode, true); }
			set	{ SetValue((int)PRLClientFieldIndex.VesAccCode, value); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'CrewTravelTracker.PRLClient - PRLClient.CrewTravelTrackers (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewTravelTrackerEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTravelTrackerEntity> CrewTravelTrackers
		{
			// The collection is created on first access, so reading the property always returns a
			// collection and never null.
			get { return GetOrCreateEntityCollection<CrewTravelTrackerEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTravelTrackerEntityFactory>("PRLClient", true, false, ref _crewTravelTrackers); }
		}
		/// <summary> Represents the navigator which is mapped onto the association 'PRLClientAccumulatorMapping.PRLClient - PRLClient.PRLClientAccumulatorMappings (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PRLClientAccumulatorMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientAccumulatorMappingEntity> PRLClientAccumulatorMappings
		{
			get { return GetOrCreateEntityCollection<PRLClientAccumulatorMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLClientAccumulatorMappingEntityFactory>("PRLClient", true, false, ref _pRLClientAccumulatorMappings); }
		}
		/// <summary> Represents the navigator which is mapped onto the association 'PRLClientContributionRate.PRLClient - PRLClient.PRLClientContributionRates (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PRLClientContributionRateEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientContributionRateEntity> PRLClientContributionRates
		{
			get { return GetOrCreateEntityCollection<PRLClientContributionRateEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLClientContributionRateEntityFactory>("PRLClient", true, false, ref _pRLClientContributionRates); }
		}
		/// <summary> Represents the navigator which is mapped onto the association 'PrlclientDefaultPayCentre.PRLClient - PRLClient.PrlclientDefaultPayCentres (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PrlclientDefaultPayCentreEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlclientDefaultPayCentreEntity> PrlclientDefaultPayCentres
		{
			get { return GetOrCreateEntityCollection<PrlclientDefaultPayCentreEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlclientDefaultPayCentreEntityFactory>("PRLClient", true, false, ref _prlclientDefaultPayCentres); }
		}
		/// <summary> Represents the navigator which is mapped onto the association 'PRLClientExcelTemplateMapping.PRLClient - PRLClient.PRLClientExcelTemplateMappings (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PRLClientExcelTemplateMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientExcelTemplateMappingEntity> PRLClientExcelTemplateMappings
		{
			get { return GetOrCreateEntityCollection<PRLClientExcelTemplateMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLClientExcelTemplateMappingEntityFactory>("PRLClient", true, false, ref _pRLClientExcelTemplateMappings); }
		}
		/// <summary> Represents the navigator which is mapped onto the association 'PrlClientExcludeStatus.PRLClient - PRLClient.PrlClientExcludeStatuses (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PrlClientExcludeStatusEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlClientExcludeStatusEntity> PrlClientExcludeStatuses
		{
			get { return GetOrCreateEntityCollection<PrlClientExcludeStatusEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlClientExcludeStatusEntityFactory>("PRLClient", true, false, ref _prlClientExcludeStatuses); }
		}
		/// <summary> Represents the navigator which is mapped onto the association 'PRLClientMovement.PRLClient - PRLClient.PRLClientMovements (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PRLClientMovementEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientMovementEntity> PRLClientMovements
		{
			get { return GetOrCreateEntityCollection<PRLClientMovementEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLClientMovementEntityFactory>("PRLClient", true, false, ref _pRLClientMovements); }
		}
		/// <summary> Represents the navigator which is mapped onto the association 'PRLClientPermTran.PRLClient - PRLClient.PRLClientPermTrans (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PRLClientPermTranEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientPermTranEntity> PRLClientPermTrans
		{
			get { return GetOrCreateEntityCollection<PRLClientPermTranEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLClientPermTranEntityFactory>("PRLClient", true, false, ref _pRLClientPermTrans); }
		}
		/// <summary> Represents the navigator which is mapped onto the association 'PRLClientVessel.PRLClient - PRLClient.PRLClientVessels (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PRLClientVesselEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientVesselEntity> PRLClientVessels
		{
			get { return GetOrCreateEntityCollection<PRLClientVesselEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLClientVesselEntityFactory>("PRLClient", true, false, ref _pRLClientVessels); }
		}
		/// <summary> Represents the navigator which is mapped onto the association 'PrlCrewAr.PRLClient - PRLClient.PrlCrewArs (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PrlCrewArEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity> PrlCrewArs
		{
			get { return GetOrCreateEntityCollection<PrlCrewArEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlCrewArEntityFactory>("PRLClient", true, false, ref _prlCrewArs); }
		}
		/// <summary> Represents the navigator which is mapped onto the association 'PrlCrewAr.PRLClient1 - PRLClient.PrlCrewArs1 (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PrlCrewArEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity> PrlCrewArs1
		{
			// The reverse navigator name differs from the other collections. It has to match the
			// name on the PrlCrewAr side.
			get { return GetOrCreateEntityCollection<PrlCrewArEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlCrewArEntityFactory>("Prlclient1", true, false, ref _prlCrewArs1); }
		}
		/// <summary> Represents the navigator which is mapped onto the association 'PRLPayAccMap.PRLClient - PRLClient.PRLPayAccMaps (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PRLPayAccMapEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPayAccMapEntity> PRLPayAccMaps
		{
			get { return GetOrCreateEntityCollection<PRLPayAccMapEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPayAccMapEntityFactory>("PRLClient", true, false, ref _pRLPayAccMaps); }
		}
		/// <summary> Represents the navigator which is mapped onto the association 'PrlPayscaleTemplate.PRLClient - PRLClient.PrlPayscaleTemplates (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PrlPayscaleTemplateEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPayscaleTemplateEntity> PrlPayscaleTemplates
		{
			get { return GetOrCreateEntityCollection<PrlPayscaleTemplateEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlPayscaleTemplateEntityFactory>("PRLClient", true, false, ref _prlPayscaleTemplates); }
		}
		/// <summary> Represents the navigator which is mapped onto the association 'PRLValidationsClientMapping.PRLClient - PRLClient.PRLValidationsClientMappings (m:1)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PRLValidationsClientMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLValidationsClientMappingEntity> PRLValidationsClientMappings
		{
			get { return GetOrCreateEntityCollection<PRLValidationsClientMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLValidationsClientMappingEntityFactory>("PRLClient", true, false, ref _pRLValidationsClientMappings); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'PRLClient.Acccompany - Acccompany.PRLClients (1:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AcccompanyEntity Acccompany
		{
			get	{ return _acccompany; }
			// During deserialization the value is hooked directly, because the usual navigator set
			// would also touch FK fields and the other side's collection while the graph is still
			// half built.
			set { if(this.IsDeserializing) { SetupSyncAcccompany(value);} else { SetSingleRelatedEntityNavigator(value, "PRLClients", "Acccompany", _acccompany, true); } }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'PRLClient.Company - Company.PRLClients (1:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CompanyEntity Company
		{
			get	{ return _company; }
			set { if(this.IsDeserializing) { SetupSyncCompany(value);} else { SetSingleRelatedEntityNavigator(value, "PRLClients", "Company", _company, true); } }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'PRLClient.PRLAttributeLookup - PRLAttributeLookup.PRLClients (1:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PRLAttributeLookupEntity PRLAttributeLookup
		{
			get	{ return _pRLAttributeLookup; }
			set { if(this.IsDeserializing) { SetupSyncPRLAttributeLookup(value);} else { SetSingleRelatedEntityNavigator(value, "PRLClients", "PRLAttributeLookup", _pRLAttributeLookup, true); } }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'PRLClient.PRLExportTemplate - PRLExportTemplate.PRLClients (1:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PRLExportTemplateEntity PRLExportTemplate
		{
			get	{ return _pRLExportTemplate; }
			set { if(this.IsDeserializing) { SetupSyncPRLExportTemplate(value);} else { SetSingleRelatedEntityNavigator(value, "PRLClients", "PRLExportTemplate", _pRLExportTemplate, true); } }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'PRLClient.PRLFrequency - PRLFrequency.PRLClients (1:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PRLFrequencyEntity PRLFrequency
		{
			get	{ return _pRLFrequency; }
			set { if(this.IsDeserializing) { SetupSyncPRLFrequency(value);} else { SetSingleRelatedEntityNavigator(value, "PRLClients", "PRLFrequency", _pRLFrequency, true); } }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'PRLClient.PRLScheduleActivitiesTemplate - PRLScheduleActivitiesTemplate.PRLClients (1:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PRLScheduleActivitiesTemplateEntity PRLScheduleActivitiesTemplate
		{
			get	{ return _pRLScheduleActivitiesTemplate; }
			set { if(this.IsDeserializing) { SetupSyncPRLScheduleActivitiesTemplate(value);} else { SetSingleRelatedEntityNavigator(value, "PRLClients", "PRLScheduleActivitiesTemplate", _pRLScheduleActivitiesTemplate, true); } }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'PRLClient.PrltravelPayCalculation - PrltravelPayCalculation.PRLClients (1:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PrltravelPayCalculationEntity PrltravelPayCalculation
		{
			get	{ return _prltravelPayCalculation; }
			set { if(this.IsDeserializing) { SetupSyncPrltravelPayCalculation(value);} else { SetSingleRelatedEntityNavigator(value, "PRLClients", "PrltravelPayCalculation", _prltravelPayCalculation, true); } }
		}

		/// <summary>Returns None as this entity doesn't have subtypes. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}

		/// <summary>Returns false as this entity isn't a subtype.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Returns the entity type value of this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)ShipSure.DAL.EntityType.PRLClientEntity; } }

		/// <summary> Performs logic which is executed after initialize is called.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}		
			
		/// <summary>Event which is thrown when someone listens to validation changed of the validator.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets a boolean field identifying the state of validation against the current object.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the value actually flips. Setting the same
				// value twice raises one event at most.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}
		
		/// <summary>Validates this instance based on the provided rule delegates and generates the error info properly.</summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text, or null or empty when it passes. Dictionary order
			// decides which rule reports first, and nothing in this class ever adds a rule, so it
			// runs zero rules unless rules are added elsewhere.
			foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string result = rule.Value();

				if (!string.IsNullOrEmpty(result))
				{
					// Only failing rules set errors. A passing rule does not clear an error set
					// earlier, so validity also depends on errors left over from before.
					SetEntityFieldError(rule.Key, result, false);
					// The property-changed event lets bound UI show the error on that field.
					OnPropertyChanged(rule.Key);
				}
			}

			// The result comes from every error recorded on the entity, not only the ones this
			// pass produced. One error set through SetRelatedEntityFieldError is enough to make
			// the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
		
		/// <summary>
		/// Stamps audit columns by name suffix rather than by fixed field. Any field whose name
		/// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is set, so a new field with one of
		/// those endings is stamped too.
		/// </summary>
		private void SetAuditFields()
		{
			// The current-user service comes from the service locator. If it is not registered,
			// this throws before anything is changed.
			var contextService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (string fieldName in Fields.GetFieldNames())
			{
				// The Created fields are written only on insert. On update they keep the values
				// they were loaded with.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves CreatedBy as it was, rather than writing null into
						// a column that does not accept nulls.
						if (contextService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. Each field reads the clock
						// separately, so CreatedOn and UpdatedOn can differ by a few ticks.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// The Updated fields are stamped on inserts as well as updates, so a new row
				// starts with matching created and updated values.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// GetCurrentUser is called again for each field it is needed for, so the user
					// is looked up several times per save.
					if (contextService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}

			}
		}

		/// <summary>
		/// Per-instance switch that turns off the audit stamping in the save hook.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save hook. The order is fixed: audit fields are stamped first, then the entity is
		/// validated, then a missing key is generated. A validation failure throws before any key
		/// is generated, so a rejected new entity keeps a null primary key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, none of the CreatedBy, CreatedOn, UpdatedBy or
			// UpdatedOn values is touched. Whatever the caller put in those fields is saved as it
			// stands.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// Validation runs after auditing, so any rule that reads the audit fields sees the
			// values stamped for this save.
			if (!ValidateThis())
			{
				// The message joins every per-field error, each on its own line. With two field
				// errors it reads as the prefix, a newline, then newline plus first error, then
				// newline plus second error.
				StringBuilder errors = new StringBuilder();
				// The errors dictionary can be null even when ValidateThis returned false. In that
				// case the message carries the prefix only.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}

				// The thrown exception stops the save. The entity is passed along so a handler can
				// reach its field errors.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}

            // A key is generated only for new entities, and only when the key is a single string
            // column still holding null. Composite keys, non-string keys and keys the caller set
            // already are left alone.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // Only null triggers generation. An empty string counts as a value set by
                        // the caller and is kept.
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // The generator is resolved through the service locator on every save
                            // that reaches this point. If no IPrimaryKeyGenerator is registered,
                            // the save fails here.
                            var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides whether this entity takes a standard
                            // identifier. If it does not, the key stays null and the save goes on
                            // with that null.
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                string key = generator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = key;
                            }
                        }
                    }
                }
            }
		}

		/// <summary>
		/// Lets outside code record a field error. The error survives into ValidateThis and blocks
		/// the next save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Member names of this entity</summary>
		public new static class MemberNames
		{
			///<summary>Member name Acccompany</summary>
			public static readonly string Acccompany = "Acccompany";
			///<summary>Member name Company</summary>
			public static readonly string Company = "Company";
			///<summary>Member name PRLAttributeLookup</summary>
			public static readonly string PRLAttributeLookup = "PRLAttributeLookup";
			///<summary>Member name PRLExportTemplate</summary>
			public static readonly string PRLExportTemplate = "PRLExportTemplate";
			///<summary>Member name PRLFrequency</summary>
			public static readonly string PRLFrequency = "PRLFrequency";
			///<summary>Member name PRLScheduleActivitiesTemplate</summary>
			public static readonly string PRLScheduleActivitiesTemplate = "PRLScheduleActivitiesTemplate";
			///<summary>Member name PrltravelPayCalculation</summary>
			public static readonly string PrltravelPayCalculation = "PrltravelPayCalculation";
			///<summary>Member name CrewTravelTrackers</summary>
			public static readonly string CrewTravelTrackers = "CrewTravelTrackers";
			///<summary>Member name PRLClientAccumulatorMappings</summary>
			public static readonly string PRLClientAccumulatorMappings = "PRLClientAccumulatorMappings";
			///<summary>Member name PRLClientContributionRates</summary>
			public static readonly string PRLClientContributionRates = "PRLClientContributionRates";
			///<summary>Member name PrlclientDefaultPayCentres</summary>
			public static readonly string PrlclientDefaultPayCentres = "PrlclientDefaultPayCentres";
			///<summary>Member name PRLClientExcelTemplateMappings</summary>
			public static readonly string PRLClientExcelTemplateMappings = "PRLClientExcelTemplateMappings";
			///<summary>Member name PrlClientExcludeStatuses</summary>
			public static readonly string PrlClientExcludeStatuses = "PrlClientExcludeStatuses";
			///<summary>Member name PRLClientMovements</summary>
			public static readonly string PRLClientMovements = "PRLClientMovements";
			///<summary>Member name PRLClientPermTrans</summary>
			public static readonly string PRLClientPermTrans = "PRLClientPermTrans";
			///<summary>Member name PRLClientVessels</summary>
			public static readonly string PRLClientVessels = "PRLClientVessels";
			///<summary>Member name PrlCrewArs</summary>
			public static readonly string PrlCrewArs = "PrlCrewArs";
			///<summary>Member name PrlCrewArs1</summary>
			public static readonly string PrlCrewArs1 = "PrlCrewArs1";
			///<summary>Member name PRLPayAccMaps</summary>
			public static readonly string PRLPayAccMaps = "PRLPayAccMaps";
			///<summary>Member name PrlPayscaleTemplates</summary>
			public static readonly string PrlPayscaleTemplates = "PrlPayscaleTemplates";
			///<summary>Member name PRLValidationsClientMappings</summary>
			public static readonly string PRLValidationsClientMappings = "PRLValidationsClientMappings";
		}
	}
}
