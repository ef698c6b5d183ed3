using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'DefectReportWorkOrder'.<br/><br/>
	/// </summary>
	[Serializable]
	public class DefectReportWorkOrderEntity : CommonEntityBase
	{
		#region Fixed Declaration
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderHseassessmentEntity> _defectReportWorkOrderHseassessments;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderPartsUsedEntity> _defectReportWorkOrderPartsUseds;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderRankEntity> _defectReportWorkOrderRanks;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderSymptomEntity> _defectReportWorkOrderSymptoms;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity> _hotelDefectReportWorkOrders;
		private DefectAttributeLookupEntity _defectAttributeLookup;
		private DefectAttributeLookupEntity _defectAttributeLookup_;
		private JsaJobDetailEntity _jsaJobDetail;
		private MocDetailEntity _mocDetail;
		private PpmJobLayoutEntity _ppmJobLayout;
		private PpmWorkOrderConditionEntity _ppmWorkOrderCondition;
		private PpmWorkOrderConditionEntity _ppmWorkOrderCondition1;
		private PpmWorkOrderReasonEntity _ppmWorkOrderReason;
		private PosAttributeLookupEntity _posAttributeLookup;
		private DefectWorkOrderEntity _defectWorkOrder;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created. </summary>
		static DefectReportWorkOrderEntity()
		{
            // Runs once per type before the first use. The static dictionaries are shared by all
            // instances.
            SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public DefectReportWorkOrderEntity():base("DefectReportWorkOrderEntity")
		{
			// Starts as a new entity, so the first save inserts the row and generates its key
			// through OnBeforeEntitySave.
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public DefectReportWorkOrderEntity(IEntityFields2 fields):base("DefectReportWorkOrderEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this DefectReportWorkOrderEntity</param>
		public DefectReportWorkOrderEntity(IValidator validator):base("DefectReportWorkOrderEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="drwId">PK value for DefectReportWorkOrder which data should be fetched into this DefectReportWorkOrder object</param>
		public DefectReportWorkOrderEntity(System.String drwId):base("DefectReportWorkOrderEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization. OnBeforeEntitySave keeps it because it is not
			// null.
			this.DrwId = drwId;
		}


		/// <summary> CTor</summary>
		/// <param name="drwId">PK value for DefectReportWorkOrder which data should be fetched into this DefectReportWorkOrder object</param>
		/// <param name="validator">The custom validator object for this DefectReportWorkOrderEntity</param>
		public DefectReportWorkOrderEntity(System.String drwId, IValidator validator):base("DefectReportWorkOrderEntity")
		{
			InitClassEmpty(validator, null);
			this.DrwId = drwId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DefectReportWorkOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Deserialization skips the field initializer, so the rule dictionary must be created
			// here or ValidateThis would fail on a null reference.
			_validationRules = new Dictionary<string, Func<string>>();
			// Under fast serialization the related entities and collections are not written by
			// GetObjectData, so they must not be read back here. Both sides must use the same
			// optimization setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_defectReportWorkOrderHseassessments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderHseassessmentEntity>)info.GetValue("_defectReportWorkOrderHseassessments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderHseassessmentEntity>));
				_defectReportWorkOrderPartsUseds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderPartsUsedEntity>)info.GetValue("_defectReportWorkOrderPartsUseds", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderPartsUsedEntity>));
				_defectReportWorkOrderRanks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderRankEntity>)info.GetValue("_defectReportWorkOrderRanks", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderRankEntity>));
				_defectReportWorkOrderSymptoms = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderSymptomEntity>)info.GetValue("_defectReportWorkOrderSymptoms", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderSymptomEntity>));
				_hotelDefectReportWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity>)info.GetValue("_hotelDefectReportWorkOrders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity>));
				_defectAttributeLookup = (DefectAttributeLookupEntity)info.GetValue("_defectAttributeLookup", typeof(DefectAttributeLookupEntity));
				// Each restored related entity gets the AfterSave handler again. Event
				// subscriptions are not carried across serialization.
				if(_defectAttributeLookup!=null)
				{
					_defectAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_defectAttributeLookup_ = (DefectAttributeLookupEntity)info.GetValue("_defectAttributeLookup_", typeof(DefectAttributeLookupEntity));
				if(_defectAttributeLookup_!=null)
				{
					_defectAttributeLookup_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_jsaJobDetail = (JsaJobDetailEntity)info.GetValue("_jsaJobDetail", typeof(JsaJobDetailEntity));
				if(_jsaJobDetail!=null)
				{
					_jsaJobDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_mocDetail = (MocDetailEntity)info.GetValue("_mocDetail", typeof(MocDetailEntity));
				if(_mocDetail!=null)
				{
					_mocDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmJobLayout = (PpmJobLayoutEntity)info.GetValue("_ppmJobLayout", typeof(PpmJobLayoutEntity));
				if(_ppmJobLayout!=null)
				{
					_ppmJobLayout.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmWorkOrderCondition = (PpmWorkOrderConditionEntity)info.GetValue("_ppmWorkOrderCondition", typeof(PpmWorkOrderConditionEntity));
				if(_ppmWorkOrderCondition!=null)
				{
					_ppmWorkOrderCondition.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmWorkOrderCondition1 = (PpmWorkOrderConditionEntity)info.GetValue("_ppmWorkOrderCondition1", typeof(PpmWorkOrderConditionEntity));
				if(_ppmWorkOrderCondition1!=null)
				{
					_ppmWorkOrderCondition1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmWorkOrderReason = (PpmWorkOrderReasonEntity)info.GetValue("_ppmWorkOrderReason", typeof(PpmWorkOrderReasonEntity));
				if(_ppmWorkOrderReason!=null)
				{
					_ppmWorkOrderReason.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_posAttributeLookup = (PosAttributeLookupEntity)info.GetValue("_posAttributeLookup", typeof(PosAttributeLookupEntity));
				if(_posAttributeLookup!=null)
				{
					_posAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_defectWorkOrder = (DefectWorkOrderEntity)info.GetValue("_defectWorkOrder", typeof(DefectWorkOrderEntity));
				if(_defectWorkOrder!=null)
				{
					_defectWorkOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Rebinds field metadata after the raw values are restored. Without this, field
				// lookups on the restored entity would lack their field info.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. This method will subscribe to NavigatorFieldValueChanged events in entity instances. There are potentially more desync setups necessary, depending on the other
		/// the referenced objects are related to. The method PerformDesyncSetupFKSetPropertyHandling will be called in those situations</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing an FK field by value detaches the related entity object that no longer
			// matches it. The FK itself is not reset, because the new value was just set.
			switch((DefectReportWorkOrderFieldIndex)fieldIndex)
			{
				case DefectReportWorkOrderFieldIndex.DalIdImpactOfDefect:
					DesetupSyncDefectAttributeLookup(true, false);
					break;
				case DefectReportWorkOrderFieldIndex.DalIdOffhirePeriod:
					DesetupSyncDefectAttributeLookup_(true, false);
					break;
				case DefectReportWorkOrderFieldIndex.DwoId:
					DesetupSyncDefectWorkOrder(true, false);
					break;
				case DefectReportWorkOrderFieldIndex.JjdId:
					DesetupSyncJsaJobDetail(true, false);
					break;
				case DefectReportWorkOrderFieldIndex.ModId:
					DesetupSyncMocDetail(true, false);
					break;
				case DefectReportWorkOrderFieldIndex.PjlId:
					DesetupSyncPpmJobLayout(true, false);
					break;
				case DefectReportWorkOrderFieldIndex.PlkIdOffHireType:
					DesetupSyncPosAttributeLookup(true, false);
					break;
				// PwcAfterId maps to PpmWorkOrderCondition and PwcBeforeId maps to
				// PpmWorkOrderCondition1. Keep this pairing consistent with the relation names and
				// the SetRelatedEntity cases.
				case DefectReportWorkOrderFieldIndex.PwcAfterId:
					DesetupSyncPpmWorkOrderCondition(true, false);
					break;
				case DefectReportWorkOrderFieldIndex.PwcBeforeId:
					DesetupSyncPpmWorkOrderCondition1(true, false);
					break;
				case DefectReportWorkOrderFieldIndex.PwrId:
					DesetupSyncPpmWorkOrderReason(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

	
		/// <summary>Will be called from the SetRelatedEntityProperty method when the passed in propertyName is unable to be found.</summary>
		/// <param name="propertyName">Name of the property which has been set with an entity.</param>
		/// <param name="entity">Entity which has been set.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "DefectAttributeLookup":
					this.DefectAttributeLookup = (DefectAttributeLookupEntity)entity;
					break;
				case "DefectAttributeLookup_":
					this.DefectAttributeLookup_ = (DefectAttributeLookupEntity)entity;
					break;
				case "JsaJobDetail":
					this.JsaJobDetail = (JsaJobDetailEntity)entity;
					break;
				case "MocDetail":
					this.MocDetail = (MocDetailEntity)entity;
					break;
				case "PpmJobLayout":
					this.PpmJobLayout = (PpmJobLayoutEntity)entity;
					break;
				case "PpmWorkOrderCondition":
					this.PpmWorkOrderCondition = (PpmWorkOrderConditionEntity)entity;
					break;
				case "PpmWorkOrderCondition1":
					this.PpmWorkOrderCondition1 = (PpmWorkOrderConditionEntity)entity;
					break;
				case "PpmWorkOrderReason":
					this.PpmWorkOrderReason = (PpmWorkOrderReasonEntity)entity;
					break;
				case "PosAttributeLookup":
					this.PosAttributeLookup = (PosAttributeLookupEntity)entity;
					break;
				case "DefectReportWorkOrderHseassessments":
					this.DefectReportWorkOrderHseassessments.Add((DefectReportWorkOrderHseassessmentEntity)entity);
					break;
				case "DefectReportWorkOrderPartsUseds":
					this.DefectReportWorkOrderPartsUseds.Add((DefectReportWorkOrderPartsUsedEntity)entity);
					break;
				case "DefectReportWorkOrderRanks":
					this.DefectReportWorkOrderRanks.Add((DefectReportWorkOrderRankEntity)entity);
					break;
				case "DefectReportWorkOrderSymptoms":
					this.DefectReportWorkOrderSymptoms.Add((DefectReportWorkOrderSymptomEntity)entity);
					break;
				case "HotelDefectReportWorkOrders":
					this.HotelDefectReportWorkOrders.Add((HotelDefectReportWorkOrderEntity)entity);
					break;
				case "DefectWorkOrder":
					this.DefectWorkOrder = (DefectWorkOrderEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations which have to be examined for setting FK fields, when a PK field has been changed. Is a wrapper around a static method so overriding code can supply instance level based relations as well.</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return DefectReportWorkOrderEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations which have to be examined for setting FK fields, when a PK field has been changed. Is a helper method which doesn't require an instance, only the type. </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "DefectAttributeLookup":
					toReturn.Add(DefectReportWorkOrderEntity.Relations.DefectAttributeLookupEntityUsingDalIdImpactOfDefect);
					break;
				case "DefectAttributeLookup_":
					toReturn.Add(DefectReportWorkOrderEntity.Relations.DefectAttributeLookupEntityUsingDalIdOffhirePeriod);
					break;
				case "JsaJobDetail":
					toReturn.Add(DefectReportWorkOrderEntity.Relations.JsaJobDetailEntityUsingJjdId);
					break;
				case "MocDetail":
					toReturn.Add(DefectReportWorkOrderEntity.Relations.MocDetailEntityUsingModId);
					break;
				case "PpmJobLayout":
					toReturn.Add(DefectReportWorkOrderEntity.Relations.PpmJobLayoutEntityUsingPjlId);
					break;
				case "PpmWorkOrderCondition":
					toReturn.Add(DefectReportWorkOrderEntity.Relations.PpmWorkOrderConditionEntityUsingPwcAfterId);
					break;
				case "PpmWorkOrderCondition1":
					toReturn.Add(DefectReportWorkOrderEntity.Relations.PpmWorkOrderConditionEntityUsingPwcBeforeId);
					break;
				case "PpmWorkOrderReason":
					toReturn.Add(DefectReportWorkOrderEntity.Relations.PpmWorkOrderReasonEntityUsingPwrId);
					break;
				case "PosAttributeLookup":
					toReturn.Add(DefectReportWorkOrderEntity.Relations.PosAttributeLookupEntityUsingPlkIdOffHireType);
					break;
				case "DefectReportWorkOrderHseassessments":
					toReturn.Add(DefectReportWorkOrderEntity.Relations.DefectReportWorkOrderHseassessmentEntityUsingDrwId);
					break;
				case "DefectReportWorkOrderPartsUseds":
					toReturn.Add(DefectReportWorkOrderEntity.Relations.DefectReportWorkOrderPartsUsedEntityUsingDrwId);
					break;
				case "DefectReportWorkOrderRanks":
					toReturn.Add(DefectReportWorkOrderEntity.Relations.DefectReportWorkOrderRankEntityUsingDrwId);
					break;
				case "DefectReportWorkOrderSymptoms":
					toReturn.Add(DefectReportWorkOrderEntity.Relations.DefectReportWorkOrderSymptomEntityUsingDrwId);
					break;
				case "HotelDefectReportWorkOrders":
					toReturn.Add(DefectReportWorkOrderEntity.Relations.HotelDefectReportWorkOrderEntityUsingDrwId);
					break;
				case "DefectWorkOrder":
					toReturn.Add(DefectReportWorkOrderEntity.Relations.DefectWorkOrderEntityUsingDwoId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Check for one-way relations, which therefore should not prevent deletion of this instance due to still used references.
		/// </summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfFoundOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			
			// No one-way relations are defined for this entity, so the base class alone decides.
			return numberOfFoundOneWayRelations > 0 || base.CheckOneWayRelations(propertyName);
		}


		/// <summary>Sets the related entity property based on the entity passed. Looks up which property is appropriate for the entity passed and sets that property. Property name is passed as well for a second check</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field / property for which the entity is related to</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "DefectAttributeLookup":
					SetupSyncDefectAttributeLookup(relatedEntity);
					break;
				case "DefectAttributeLookup_":
					SetupSyncDefectAttributeLookup_(relatedEntity);
					break;
				case "JsaJobDetail":
					SetupSyncJsaJobDetail(relatedEntity);
					break;
				case "MocDetail":
					SetupSyncMocDetail(relatedEntity);
					break;
				case "PpmJobLayout":
					SetupSyncPpmJobLayout(relatedEntity);
					break;
				case "PpmWorkOrderCondition":
					SetupSyncPpmWorkOrderCondition(relatedEntity);
					break;
				case "PpmWorkOrderCondition1":
					SetupSyncPpmWorkOrderCondition1(relatedEntity);
					break;
				case "PpmWorkOrderReason":
					SetupSyncPpmWorkOrderReason(relatedEntity);
					break;
				case "PosAttributeLookup":
					SetupSyncPosAttributeLookup(relatedEntity);
					break;
				case "DefectReportWorkOrderHseassessments":
					this.DefectReportWorkOrderHseassessments.Add((DefectReportWorkOrderHseassessmentEntity)relatedEntity);
					break;
				case "DefectReportWorkOrderPartsUseds":
					this.DefectReportWorkOrderPartsUseds.Add((DefectReportWorkOrderPartsUsedEntity)relatedEntity);
					break;
				case "DefectReportWorkOrderRanks":
					this.DefectReportWorkOrderRanks.Add((DefectReportWorkOrderRankEntity)relatedEntity);
					break;
				case "DefectReportWorkOrderSymptoms":
					this.DefectReportWorkOrderSymptoms.Add((DefectReportWorkOrderSymptomEntity)relatedEntity);
					break;
				case "HotelDefectReportWorkOrders":
					this.HotelDefectReportWorkOrders.Add((HotelDefectReportWorkOrderEntity)relatedEntity);
					break;
				case "DefectWorkOrder":
					SetupSyncDefectWorkOrder(relatedEntity);
					break;
				default:
					break;
			}
		}
		/// <summary>Unsets the related entity property based on the entity passed. Looks up which property is appropriate for the entity passed and unsets that property. Property name is passed as well for a second check</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of field / property for which the entity is currently related to</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the entity specified</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "DefectAttributeLookup":
					DesetupSyncDefectAttributeLookup(false, true);
					break;
				case "DefectAttributeLookup_":
					DesetupSyncDefectAttributeLookup_(false, true);
					break;
				case "JsaJobDetail":
					DesetupSyncJsaJobDetail(false, true);
					break;
				case "MocDetail":
					DesetupSyncMocDetail(false, true);
					break;
				case "PpmJobLayout":
					DesetupSyncPpmJobLayout(false, true);
					break;
				case "PpmWorkOrderCondition":
					DesetupSyncPpmWorkOrderCondition(false, true);
					break;
				case "PpmWorkOrderCondition1":
					DesetupSyncPpmWorkOrderCondition1(false, true);
					break;
				case "PpmWorkOrderReason":
					DesetupSyncPpmWorkOrderReason(false, true);
					break;
				case "PosAttributeLookup":
					DesetupSyncPosAttributeLookup(false, true);
					break;
				case "DefectReportWorkOrderHseassessments":
					base.PerformRelatedEntityRemoval(this.DefectReportWorkOrderHseassessments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DefectReportWorkOrderPartsUseds":
					base.PerformRelatedEntityRemoval(this.DefectReportWorkOrderPartsUseds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DefectReportWorkOrderRanks":
					base.PerformRelatedEntityRemoval(this.DefectReportWorkOrderRanks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DefectReportWorkOrderSymptoms":
					base.PerformRelatedEntityRemoval(this.DefectReportWorkOrderSymptoms, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectReportWorkOrders":
					base.PerformRelatedEntityRemoval(this.HotelDefectReportWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DefectWorkOrder":
					DesetupSyncDefectWorkOrder(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Returns a list of all entity collections which store entities of the same type as this entity. Mainly used for refetch and sync logic</summary>
		/// <returns>List of 0 or more IEntityCollections</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Returns a list of all entities which are related with this entity and hold a foreign key pointing to this entity. Mainly used for refetch and sync logic</summary>
		/// <returns>List of 0 or more IEntities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only attached related entities are returned. Links known only by FK value are not
			// included.
			if(_defectAttributeLookup!=null)
			{
				toReturn.Add(_defectAttributeLookup);
			}
			if(_defectAttributeLookup_!=null)
			{
				toReturn.Add(_defectAttributeLookup_);
			}
			if(_jsaJobDetail!=null)
			{
				toReturn.Add(_jsaJobDetail);
			}
			if(_mocDetail!=null)
			{
				toReturn.Add(_mocDetail);
			}
			if(_ppmJobLayout!=null)
			{
				toReturn.Add(_ppmJobLayout);
			}
			if(_ppmWorkOrderCondition!=null)
			{
				toReturn.Add(_ppmWorkOrderCondition);
			}
			if(_ppmWorkOrderCondition1!=null)
			{
				toReturn.Add(_ppmWorkOrderCondition1);
			}
			if(_ppmWorkOrderReason!=null)
			{
				toReturn.Add(_ppmWorkOrderReason);
			}
			if(_posAttributeLookup!=null)
			{
				toReturn.Add(_posAttributeLookup);
			}
			if(_defectWorkOrder!=null)
			{
				toReturn.Add(_defectWorkOrder);
			}
			return toReturn;
		}

	
		/// <summary>Returns a list of all member variables which are of type 'EntityCollection'. Is used by Clone() and Fetch() for example, for handling the prefetch paths and EntityCollections.</summary>
		/// <returns>Collection with 0 or more IEntityCollection objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(DefectReportWorkOrderHseassessments);
			toReturn.Add(DefectReportWorkOrderPartsUseds);
			toReturn.Add(DefectReportWorkOrderRanks);
			toReturn.Add(DefectReportWorkOrderSymptoms);
			toReturn.Add(HotelDefectReportWorkOrders);
			return toReturn;
		}

		/// <summary> Gets the custom properties hashlist of this entity type, including any of its fields. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return DefectReportWorkOrderEntity.CustomProperties;}
		}

		/// <summary> Gets the fields custom properties hashlist of this entity type. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return DefectReportWorkOrderEntity.FieldsCustomProperties;}
		}
				
		/// <summary>ISerializable member. Stores the related entities and non-empty related collections, unless the entity is marked for deletion.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
            
			// Must mirror the read side in the deserialization constructor. Any change to the
			// names or conditions here needs the same change there.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and all related data of an entity marked for deletion, are
				// written as null. This keeps the payload small and stops related graphs of a
				// deleted row from travelling with it.
				info.AddValue("_defectReportWorkOrderHseassessments", ((_defectReportWorkOrderHseassessments!=null) && (_defectReportWorkOrderHseassessments.Count>0) && !this.MarkedForDeletion)?_defectReportWorkOrderHseassessments:null);
				info.AddValue("_defectReportWorkOrderPartsUseds", ((_defectReportWorkOrderPartsUseds!=null) && (_defectReportWorkOrderPartsUseds.Count>0) && !this.MarkedForDeletion)?_defectReportWorkOrderPartsUseds:null);
				info.AddValue("_defectReportWorkOrderRanks", ((_defectReportWorkOrderRanks!=null) && (_defectReportWorkOrderRanks.Count>0) && !this.MarkedForDeletion)?_defectReportWorkOrderRanks:null);
				info.AddValue("_defectReportWorkOrderSymptoms", ((_defectReportWorkOrderSymptoms!=null) && (_defectReportWorkOrderSymptoms.Count>0) && !this.MarkedForDeletion)?_defectReportWorkOrderSymptoms:null);
				info.AddValue("_hotelDefectReportWorkOrders", ((_hotelDefectReportWorkOrders!=null) && (_hotelDefectReportWorkOrders.Count>0) && !this.MarkedForDeletion)?_hotelDefectReportWorkOrders:null);
				info.AddValue("_defectAttributeLookup", (!this.MarkedForDeletion?_defectAttributeLookup:null));
				info.AddValue("_defectAttributeLookup_", (!this.MarkedForDeletion?_defectAttributeLookup_:null));
				info.AddValue("_jsaJobDetail", (!this.MarkedForDeletion?_jsaJobDetail:null));
				info.AddValue("_mocDetail", (!this.MarkedForDeletion?_mocDetail:null));
				info.AddValue("_ppmJobLayout", (!this.MarkedForDeletion?_ppmJobLayout:null));
				info.AddValue("_ppmWorkOrderCondition", (!this.MarkedForDeletion?_ppmWorkOrderCondition:null));
				info.AddValue("_ppmWorkOrderCondition1", (!this.MarkedForDeletion?_ppmWorkOrderCondition1:null));
				info.AddValue("_ppmWorkOrderReason", (!this.MarkedForDeletion?_ppmWorkOrderReason:null));
				info.AddValue("_posAttributeLookup", (!this.MarkedForDeletion?_posAttributeLookup:null));
				info.AddValue("_defectWorkOrder", (!this.MarkedForDeletion?_defectWorkOrder:null));
			}
			
			base.GetObjectData(info, context);
		}
		
		/// <summary>Constructs a filter (predicate expression) for the unique constraint on the field DwoId, using the current value of that field.</summary>
		/// <returns>Filled IPredicateExpression</returns>
		public IPredicateExpression ConstructFilterForUCDwoId()
		{
			IPredicateExpression toReturn = new PredicateExpression();
			// Uses the current DwoId value, so a filter built before DwoId changes does not follow
			// the change. If DwoId is null this compares against null.
			toReturn.Add(DefectReportWorkOrderFields.DwoId == this.Fields.GetCurrentValue((int)DefectReportWorkOrderFieldIndex.DwoId));
			return toReturn;
		}

		/// <summary>Returns the relations collection with all the relations for this entity to walk. </summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.DefectReportWorkOrderRelations().GetAllRelations();
		}


		/// <summary> Retrieves the related entity of type 'DefectReportWorkOrderHseassessmentEntity' which are related to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoDefectReportWorkOrderHseassessments() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters children by the current DrwId. For a new entity whose key is still null, no
			// key has been generated yet; that happens only in OnBeforeEntitySave.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DefectReportWorkOrderHseassessmentFields.DrwId, null, ComparisonOperator.Equal, this.DrwId));
			
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'DefectReportWorkOrderPartsUsedEntity' which are related to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoDefectReportWorkOrderPartsUseds() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DefectReportWorkOrderPartsUsedFields.DrwId, null, ComparisonOperator.Equal, this.DrwId));
			
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'DefectReportWorkOrderRankEntity' which are related to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoDefectReportWorkOrderRanks() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DefectReportWorkOrderRankFields.DrwId, null, ComparisonOperator.Equal, this.DrwId));
			
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'DefectReportWorkOrderSymptomEntity' which are related to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoDefectReportWorkOrderSymptoms() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DefectReportWorkOrderSymptomFields.DrwId, null, ComparisonOperator.Equal, this.DrwId));
			
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'HotelDefectReportWorkOrderEntity' which are related to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectReportWorkOrders() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectReportWorkOrderFields.DrwId, null, ComparisonOperator.Equal, this.DrwId));
			
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'DefectAttributeLookupEntity' which is related to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoDefectAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Both lookup relations point at DalId on the same lookup table. This one follows
			// DalIdImpactOfDefect, the next follows DalIdOffhirePeriod.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DefectAttributeLookupFields.DalId, null, ComparisonOperator.Equal, this.DalIdImpactOfDefect));
			
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'DefectAttributeLookupEntity' which is related to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoDefectAttributeLookup_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DefectAttributeLookupFields.DalId, null, ComparisonOperator.Equal, this.DalIdOffhirePeriod));
			
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'JsaJobDetailEntity' which is related to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoJsaJobDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JsaJobDetailFields.JjdId, null, ComparisonOperator.Equal, this.JjdId));
			
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'MocDetailEntity' which is related to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoMocDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocDetailFields.ModId, null, ComparisonOperator.Equal, this.ModId));
			
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'PpmJobLayoutEntity' which is related to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmJobLayout()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmJobLayoutFields.PjlId, null, ComparisonOperator.Equal, this.PjlId));
			
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'PpmWorkOrderConditionEntity' which is related to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmWorkOrderCondition()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmWorkOrderConditionFields.PwcId, null, ComparisonOperator.Equal, this.PwcAfterId));
			
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'PpmWorkOrderConditionEntity' which is related to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmWorkOrderCondition1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmWorkOrderConditionFields.PwcId, null, ComparisonOperator.Equal, this.PwcBeforeId));
			
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'PpmWorkOrderReasonEntity' which is related to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmWorkOrderReason()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmWorkOrderReasonFields.PwrId, null, ComparisonOperator.Equal, this.PwrId));
			
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'PosAttributeLookupEntity' which is related to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPosAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosAttributeLookupFields.PlkId, null, ComparisonOperator.Equal, this.PlkIdOffHireType));
			
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'DefectWorkOrderEntity' which is related to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoDefectWorkOrder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DefectWorkOrderFields.DwoId, null, ComparisonOperator.Equal, this.DwoId));
			
			return bucket;
		}
		
		/// <summary>Creates a new IEntityFactory2 object which is the entity factory for this type</summary>
		/// <returns>Entity factory for this type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DefectReportWorkOrderEntityFactory));
		}


		/// <summary>Adds the member collections to the collection queue passed.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Base collections are queued first and dequeued first on the read side, so the order
			// of these five enqueues must match the dequeue order below exactly.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_defectReportWorkOrderHseassessments);
			collectionsQueue.Enqueue(_defectReportWorkOrderPartsUseds);
			collectionsQueue.Enqueue(_defectReportWorkOrderRanks);
			collectionsQueue.Enqueue(_defectReportWorkOrderSymptoms);
			collectionsQueue.Enqueue(_hotelDefectReportWorkOrders);
		}


		/// <summary>Gets from the collections queue the member collections using the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The cast fails if the queue order differs from the enqueue order above.
			_defectReportWorkOrderHseassessments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderHseassessmentEntity>)collectionsQueue.Dequeue();
			_defectReportWorkOrderPartsUseds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderPartsUsedEntity>)collectionsQueue.Dequeue();
			_defectReportWorkOrderRanks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderRankEntity>)collectionsQueue.Dequeue();
			_defectReportWorkOrderSymptoms = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderSymptomEntity>)collectionsQueue.Dequeue();
			_hotelDefectReportWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity>)collectionsQueue.Dequeue();
		}


		/// <summary>Determines whether the entity has non default values for EntityCollections which have been marked as dirty. Only useful after a Fetch or Refresh.</summary>
		/// <remarks>Is used by actions which have been queued by an actionqueue.</remarks>
		/// <returns>true if entity has dirty collections with non-default values</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// True as soon as any collection has been created, even an empty one. Reading a
			// collection property creates it, so touching a property counts as populated.
			toReturn |= _defectReportWorkOrderHseassessments != null;
			toReturn |= _defectReportWorkOrderPartsUseds != null;
			toReturn |= _defectReportWorkOrderRanks != null;
			toReturn |= _defectReportWorkOrderSymptoms != null;
			toReturn |= _hotelDefectReportWorkOrders != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue and marks which entity collections have been created.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each Dequeue consumes one flag in declared collection order. The order here must
			// match AddToMemberEntityCollectionsQueue and GetFromMemberEntityCollectionsQueue, or
			// collections are swapped.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderHseassessmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectReportWorkOrderHseassessmentEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderPartsUsedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectReportWorkOrderPartsUsedEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderRankEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectReportWorkOrderRankEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderSymptomEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectReportWorkOrderSymptomEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectReportWorkOrderEntityFactory))) : null));
		}


		/// <summary>Gets a collection of related data from the fields of this entity. The data field has to match the MemberNames specified.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("DefectAttributeLookup", _defectAttributeLookup);
			toReturn.Add("DefectAttributeLookup_", _defectAttributeLookup_);
			toReturn.Add("JsaJobDetail", _jsaJobDetail);
			toReturn.Add("MocDetail", _mocDetail);
			toReturn.Add("PpmJobLayout", _ppmJobLayout);
			toReturn.Add("PpmWorkOrderCondition", _ppmWorkOrderCondition);
			toReturn.Add("PpmWorkOrderCondition1", _ppmWorkOrderCondition1);
			toReturn.Add("PpmWorkOrderReason", _ppmWorkOrderReason);
			toReturn.Add("PosAttributeLookup", _posAttributeLookup);
			toReturn.Add("DefectReportWorkOrderHseassessments", _defectReportWorkOrderHseassessments);
			toReturn.Add("DefectReportWorkOrderPartsUseds", _defectReportWorkOrderPartsUseds);
			toReturn.Add("DefectReportWorkOrderRanks", _defectReportWorkOrderRanks);
			toReturn.Add("DefectReportWorkOrderSymptoms", _defectReportWorkOrderSymptoms);
			toReturn.Add("HotelDefectReportWorkOrders", _hotelDefectReportWorkOrders);
			toReturn.Add("DefectWorkOrder", _defectWorkOrder);
			return toReturn;
		}
				
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DefectReportWorkOrderEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given. Otherwise a fresh field set is created, which is
			// why the drwId constructors can assign the key right after this call.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary> Initializes the MemberCollections and the references to other Entities.</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			this.PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}
    
		/// <summary>Sets up the hashtables containing the custom properties hashtable for this entity type and its fields</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The entity and each field start with empty custom-property tables. The keys must
			// match the field names exactly for name-based lookups.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DalIdImpactOfDefect", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DalIdOffhirePeriod", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrwActualTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrwChangeInTimelineComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrwClaimApproved", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrwClosedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrwCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrwCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrwDispensationInPlace", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrwIsGasFree", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrwIsJsarequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrwIsMocrequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrwIsOffHire", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrwOffHireHours", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrwOffHireMin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrwOffHireReason", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrwRegulatoryAuthority", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrwRemark", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrwServiceReceivedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrwSparesReceivedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrwUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrwUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrwWorkDoneDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkIdOffHireType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwcAfterId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwcBeforeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
    		
		/// <summary>Removes the sync logic for member _defectAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDefectAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field index array lists the FK fields that are reset when resetFKFields is true.
			// Here it holds DalIdImpactOfDefect only.
			base.PerformDesetupSyncRelatedEntity( _defectAttributeLookup, new PropertyChangedEventHandler( OnDefectAttributeLookupPropertyChanged ), "DefectAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectReportWorkOrderRelations.DefectAttributeLookupEntityUsingDalIdImpactOfDefectStatic, true, signalRelatedEntity, "DefectReportWorkOrders", resetFKFields, new int[] { (int)DefectReportWorkOrderFieldIndex.DalIdImpactOfDefect } );
			_defectAttributeLookup = null;
		}
		/// <summary>setups the sync logic for member _defectAttributeLookup</summary>
		/// <param name="relatedEntity">Related entity to reset</param>
		private void SetupSyncDefectAttributeLookup(IEntityCore relatedEntity)
		{
			// Same-instance assignment returns early, so the existing link is not torn down and
			// the FK is not reset.
			if(_defectAttributeLookup==relatedEntity)
			{
				return;
			}
			// The old link is removed, with the FK reset, before the new entity is stored.
			// Otherwise the previous entity would keep its change handler and its reverse
			// reference to this entity.
			DesetupSyncDefectAttributeLookup(true, true);
			_defectAttributeLookup = (DefectAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _defectAttributeLookup, new PropertyChangedEventHandler( OnDefectAttributeLookupPropertyChanged ), "DefectAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectReportWorkOrderRelations.DefectAttributeLookupEntityUsingDalIdImpactOfDefectStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are bubbled up from the related entity.</summary>
		/// <param name="sender">the related entity's bublling up the notification</param>
		/// <param name="e">Empty</param>
		private void OnDefectAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		string propertyname = e.PropertyName;
		switch(propertyname)
		{
			default:
				break;
		}
	}
		/// <summary>Removes the sync logic for member _defectAttributeLookup_</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDefectAttributeLookup_(bool signalRelatedEntity, bool resetFKFields)
		{
			// Resets DalIdOffhirePeriod only. The other lookup link keeps its FK.
			base.PerformDesetupSyncRelatedEntity( _defectAttributeLookup_, new PropertyChangedEventHandler( OnDefectAttributeLookup_PropertyChanged ), "DefectAttributeLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectReportWorkOrderRelations.DefectAttributeLookupEntityUsingDalIdOffhirePeriodStatic, true, signalRelatedEntity, "DefectReportWorkOrders_", resetFKFields, new int[] { (int)DefectReportWorkOrderFieldIndex.DalIdOffhirePeriod } );
			_defectAttributeLookup_ = null;
		}
		/// <summary>setups the sync logic for member _defectAttributeLookup_</summary>
		/// <param name="relatedEntity">Related entity to reset</param>
		private void SetupSyncDefectAttributeLookup_(IEntityCore relatedEntity)
		{
			if(_defectAttributeLookup_==relatedEntity)
			{
				return;
			}
			DesetupSyncDefectAttributeLookup_(true, true);
			_defectAttributeLookup_ = (DefectAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _defectAttributeLookup_, new PropertyChangedEventHandler( OnDefectAttributeLookup_PropertyChanged ), "DefectAttributeLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectReportWorkOrderRelations.DefectAttributeLookupEntityUsingDalIdOffhirePeriodStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are bubbled up from the related entity.</summary>
		/// <param name="sender">the related entity's bublling up the notification</param>
		/// <param name="e">Empty</param>
		private void OnDefectAttributeLookup_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		string propertyname = e.PropertyName;
		switch(propertyname)
		{
			default:
				break;
		}
	}
		/// <summary>Removes the sync logic for member _jsaJobDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncJsaJobDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _jsaJobDetail, new PropertyChangedEventHandler( OnJsaJobDetailPropertyChanged ), "JsaJobDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectReportWorkOrderRelations.JsaJobDetailEntityUsingJjdIdStatic, true, signalRelatedEntity, "DefectReportWorkOrders", resetFKFields, new int[] { (int)DefectReportWorkOrderFieldIndex.JjdId } );
			_jsaJobDetail = null;
		}
		/// <summary>setups the sync logic for member _jsaJobDetail</summary>
		/// <param name="relatedEntity">Related entity to reset</param>
		private void SetupSyncJsaJobDetail(IEntityCore relatedEntity)
		{
			if(_jsaJobDetail==relatedEntity)
			{
				return;
			}
			DesetupSyncJsaJobDetail(true, true);
			_jsaJobDetail = (JsaJobDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _jsaJobDetail, new PropertyChangedEventHandler( OnJsaJobDetailPropertyChanged ), "JsaJobDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectReportWorkOrderRelations.JsaJobDetailEntityUsingJjdIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are bubbled up from the related entity.</summary>
		/// <param name="sender">the related entity's bublling up the notification</param>
		/// <param name="e">Empty</param>
		private void OnJsaJobDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		string propertyname = e.PropertyName;
		switch(propertyname)
		{
			default:
				break;
		}
	}
		/// <summary>Removes the sync logic for member _mocDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMocDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _mocDetail, new PropertyChangedEventHandler( OnMocDetailPropertyChanged ), "MocDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectReportWorkOrderRelations.MocDetailEntityUsingModIdStatic, true, signalRelatedEntity, "DefectReportWorkOrders", resetFKFields, new int[] { (int)DefectReportWorkOrderFieldIndex.ModId } );
			_mocDetail = null;
		}
		/// <summary>setups the sync logic for member _mocDetail</summary>
		/// <param name="relatedEntity">Related entity to reset</param>
		private void SetupSyncMocDetail(IEntityCore relatedEntity)
		{
			if(_mocDetail==relatedEntity)
			{
				return;
			}
			DesetupSyncMocDetail(true, true);
			_mocDetail = (MocDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _mocDetail, new PropertyChangedEventHandler( OnMocDetailPropertyChanged ), "MocDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectReportWorkOrderRelations.MocDetailEntityUsingModIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are bubbled up from the related entity.</summary>
		/// <param name="sender">the related entity's bublling up the notification</param>
		/// <param name="e">Empty</param>
		private void OnMocDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		string propertyname = e.PropertyName;
		switch(propertyname)
		{
			default:
				break;
		}
	}
		/// <summary>Removes the sync logic for member _ppmJobLayout</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmJobLayout(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmJobLayout, new PropertyChangedEventHandler( OnPpmJobLayoutPropertyChanged ), "PpmJobLayout", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectReportWorkOrderRelations.PpmJobLayoutEntityUsingPjlIdStatic, true, signalRelatedEntity, "DefectReportWorkOrders", resetFKFields, new int[] { (int)DefectReportWorkOrderFieldIndex.PjlId } );
			_ppmJobLayout = null;
		}
		/// <summary>setups the sync logic for member _ppmJobLayout</summary>
		/// <param name="relatedEntity">Related entity to reset</param>
		private void SetupSyncPpmJobLayout(IEntityCore relatedEntity)
		{
			if(_ppmJobLayout==relatedEntity)
			{
				return;
			}
			DesetupSyncPpmJobLayout(true, true);
			_ppmJobLayout = (PpmJobLayoutEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _ppmJobLayout, new PropertyChangedEventHandler( OnPpmJobLayoutPropertyChanged ), "PpmJobLayout", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectReportWorkOrderRelations.PpmJobLayoutEntityUsingPjlIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are bubbled up from the related entity.</summary>
		/// <param name="sender">the related entity's bublling up the notification</param>
		/// <param name="e">Empty</param>
		private void OnPpmJobLayoutPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		string propertyname = e.PropertyName;
		switch(propertyname)
		{
			default:
				break;
		}
	}
		/// <summary>Removes the sync logic for member _ppmWorkOrderCondition</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmWorkOrderCondition(bool signalRelatedEntity, bool resetFKFields)
		{
			// Resets PwcAfterId only.
			base.PerformDesetupSyncRelatedEntity( _ppmWorkOrderCondition, new PropertyChangedEventHandler( OnPpmWorkOrderConditionPropertyChanged ), "PpmWorkOrderCondition", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectReportWorkOrderRelations.PpmWorkOrderConditionEntityUsingPwcAfterIdStatic, true, signalRelatedEntity, "DefectReportWorkOrders", resetFKFields, new int[] { (int)DefectReportWorkOrderFieldIndex.PwcAfterId } );
			_ppmWorkOrderCondition = null;
		}
		/// <summary>setups the sync logic for member _ppmWorkOrderCondition</summary>
		/// <param name="relatedEntity">Related entity to reset</param>
		private void SetupSyncPpmWorkOrderCondition(IEntityCore relatedEntity)
		{
			if(_ppmWorkOrderCondition==relatedEntity)
			{
				return;
			}
			DesetupSyncPpmWorkOrderCondition(true, true);
			_ppmWorkOrderCondition = (PpmWorkOrderConditionEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _ppmWorkOrderCondition, new PropertyChangedEventHandler( OnPpmWorkOrderConditionPropertyChanged ), "PpmWorkOrderCondition", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectReportWorkOrderRelations.PpmWorkOrderConditionEntityUsingPwcAfterIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are bubbled up from the related entity.</summary>
		/// <param name="sender">the related entity's bublling up the notification</param>
		/// <param name="e">Empty</param>
		private void OnPpmWorkOrderConditionPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		string propertyname = e.PropertyName;
		switch(propertyname)
		{
			default:
				break;
		}
	}
		/// <summary>Removes the sync logic for member _ppmWorkOrderCondition1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmWorkOrderCondition1(bool signalRelatedEntity, bool resetFKFields)
		{
			// Resets PwcBeforeId only.
			base.PerformDesetupSyncRelatedEntity( _ppmWorkOrderCondition1, new PropertyChangedEventHandler( OnPpmWorkOrderCondition1PropertyChanged ), "PpmWorkOrderCondition1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectReportWorkOrderRelations.PpmWorkOrderConditionEntityUsingPwcBeforeIdStatic, true, signalRelatedEntity, "DefectReportWorkOrders1", resetFKFields, new int[] { (int)DefectReportWorkOrderFieldIndex.PwcBeforeId } );
			_ppmWorkOrderCondition1 = null;
		}
		/// <summary>setups the sync logic for member _ppmWorkOrderCondition1</summary>
		/// <param name="relatedEntity">Related entity to reset</param>
		private void SetupSyncPpmWorkOrderCondition1(IEntityCore relatedEntity)
		{
			if(_ppmWorkOrderCondition1==relatedEntity)
			{
				return;
			}
			DesetupSyncPpmWorkOrderCondition1(true, true);
			_ppmWorkOrderCondition1 = (PpmWorkOrderConditionEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _ppmWorkOrderCondition1, new PropertyChangedEventHandler( OnPpmWorkOrderCondition1PropertyChanged ), "PpmWorkOrderCondition1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectReportWorkOrderRelations.PpmWorkOrderConditionEntityUsingPwcBeforeIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are bubbled up from the related entity.</summary>
		/// <param name="sender">the related entity's bublling up the notification</param>
		/// <param name="e">Empty</param>
		private void OnPpmWorkOrderCondition1PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		string propertyname = e.PropertyName;
		switch(propertyname)
		{
			default:
				break;
		}
	}
		/// <summary>Removes the sync logic for member _ppmWorkOrderReason</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmWorkOrderReason(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmWorkOrderReason, new PropertyChangedEventHandler( OnPpmWorkOrderReasonPropertyChanged ), "PpmWorkOrderReason", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectReportWorkOrderRelations.PpmWorkOrderReasonEntityUsingPwrIdStatic, true, signalRelatedEntity, "DefectReportWorkOrders", resetFKFields, new int[] { (int)DefectReportWorkOrderFieldIndex.PwrId } );
			_ppmWorkOrderReason = null;
		}
		/// <summary>setups the sync logic for member _ppmWorkOrderReason</summary>
		/// <param name="relatedEntity">Related entity to reset</param>
		private void SetupSyncPpmWorkOrderReason(IEntityCore relatedEntity)
		{
			if(_ppmWorkOrderReason==relatedEntity)
			{
				return;
			}
			DesetupSyncPpmWorkOrderReason(true, true);
			_ppmWorkOrderReason = (PpmWorkOrderReasonEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _ppmWorkOrderReason, new PropertyChangedEventHandler( OnPpmWorkOrderReasonPropertyChanged ), "PpmWorkOrderReason", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectReportWorkOrderRelations.PpmWorkOrderReasonEntityUsingPwrIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are bubbled up from the related entity.</summary>
		/// <param name="sender">the related entity's bublling up the notification</param>
		/// <param name="e">Empty</param>
		private void OnPpmWorkOrderReasonPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		string propertyname = e.PropertyName;
		switch(propertyname)
		{
			default:
				break;
		}
	}
		/// <summary>Removes the sync logic for member _posAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPosAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _posAttributeLookup, new PropertyChangedEventHandler( OnPosAttributeLookupPropertyChanged ), "PosAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectReportWorkOrderRelations.PosAttributeLookupEntityUsingPlkIdOffHireTypeStatic, true, signalRelatedEntity, "DefectReportWorkOrders", resetFKFields, new int[] { (int)DefectReportWorkOrderFieldIndex.PlkIdOffHireType } );
			_posAttributeLookup = null;
		}
		/// <summary>setups the sync logic for member _posAttributeLookup</summary>
		/// <param name="relatedEntity">Related entity to reset</param>
		private void SetupSyncPosAttributeLookup(IEntityCore relatedEntity)
		{
			if(_posAttributeLookup==relatedEntity)
			{
				return;
			}
			DesetupSyncPosAttributeLookup(true, true);
			_posAttributeLookup = (PosAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _posAttributeLookup, new PropertyChangedEventHandler( OnPosAttributeLookupPropertyChanged ), "PosAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectReportWorkOrderRelations.PosAttributeLookupEntityUsingPlkIdOffHireTypeStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are bubbled up from the related entity.</summary>
		/// <param name="sender">the related entity's bublling up the notification</param>
		/// <param name="e">Empty</param>
		private void OnPosAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		string propertyname = e.PropertyName;
		switch(propertyname)
		{
			default:
				break;
		}
	}
		/// <summary>Removes the sync logic for member _defectWorkOrder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDefectWorkOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _defectWorkOrder, new PropertyChangedEventHandler( OnDefectWorkOrderPropertyChanged ), "DefectWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectReportWorkOrderRelations.DefectWorkOrderEntityUsingDwoIdStatic, true, signalRelatedEntity, "DefectReportWorkOrders", resetFKFields, new int[] { (int)DefectReportWorkOrderFieldIndex.DwoId } );
			_defectWorkOrder = null;
		}
		/// <summary>setups the sync logic for member _defectWorkOrder</summary>
		/// <param name="relatedEntity">Related entity to reset</param>
		private void SetupSyncDefectWorkOrder(IEntityCore relatedEntity)
		{
			if(_defectWorkOrder==relatedEntity)
			{
				return;
			}
			DesetupSyncDefectWorkOrder(true, true);
			_defectWorkOrder = (DefectWorkOrderEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _defectWorkOrder, new PropertyChangedEventHandler( OnDefectWorkOrderPropertyChanged ), "DefectWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectReportWorkOrderRelations.DefectWorkOrderEntityUsingDwoIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are bubbled up from the related entity.</summary>
		/// <param name="sender">the related entity's bublling up the notification</param>
		/// <param name="e">Empty</param>
		private void OnDefectWorkOrderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		string propertyname = e.PropertyName;
		switch(propertyname)
		{
			default:
				break;
		}
	}



		/// <summary>Gets the relation collection for the one-way relationships for this entity</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.DefectReportWorkOrderRelations Relations
		{
			// Builds a new relations object on each access. Cache the result in a local when using
			// it inside loops.
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.DefectReportWorkOrderRelations();}
		}

		/// <summary>Gets the custom properties hashlist of this entity type, including any of its fields. </summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}



		/// <summary>Gets the a prefetch path element object for a collectionproperty pointing to another entity type</summary>
		public static IPrefetchPathElement2 PrefetchPathDefectReportWorkOrderHseassessments
		{
			// The [0] index relies on GetRelationsForField adding exactly one relation for this
			// name. An unknown name throws here because the collection is empty.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderHseassessmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectReportWorkOrderHseassessmentEntityFactory)))), (IEntityRelation)GetRelationsForField("DefectReportWorkOrderHseassessments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderHseassessmentEntity, 0, null, null, null, null, "DefectReportWorkOrderHseassessments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}


		/// <summary>Gets the a prefetch path element object for a collectionproperty pointing to another entity type</summary>
		public static IPrefetchPathElement2 PrefetchPathDefectReportWorkOrderPartsUseds
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderPartsUsedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectReportWorkOrderPartsUsedEntityFactory)))), (IEntityRelation)GetRelationsForField("DefectReportWorkOrderPartsUseds")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderPartsUsedEntity, 0, null, null, null, null, "DefectReportWorkOrderPartsUseds", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}


		/// <summary>Gets the a prefetch path element object for a collectionproperty pointing to another entity type</summary>
		public static IPrefetchPathElement2 PrefetchPathDefectReportWorkOrderRanks
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderRankEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectReportWorkOrderRankEntityFactory)))), (IEntityRelation)GetRelationsForField("DefectReportWorkOrderRanks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderRankEntity, 0, null, null, null, null, "DefectReportWorkOrderRanks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}


		/// <summary>Gets the a prefetch path element object for a collectionproperty pointing to another entity type</summary>
		public static IPrefetchPathElement2 PrefetchPathDefectReportWorkOrderSymptoms
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderSymptomEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectReportWorkOrderSymptomEntityFactory)))), (IEntityRelation)GetRelationsForField("DefectReportWorkOrderSymptoms")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderSymptomEntity, 0, null, null, null, null, "DefectReportWorkOrderSymptoms", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}


		/// <summary>Gets the a prefetch path element object for a collectionproperty pointing to another entity type</summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectReportWorkOrders
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectReportWorkOrderEntityFactory)))), (IEntityRelation)GetRelationsForField("HotelDefectReportWorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderEntity, 0, null, null, null, null, "HotelDefectReportWorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}


		/// <summary>Gets the a prefetch path element object for a single-valued property pointing to another entity type</summary>
		public static IPrefetchPathElement2 PrefetchPathDefectAttributeLookup
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DefectAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("DefectAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectAttributeLookupEntity, 0, null, null, null, null, "DefectAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the a prefetch path element object for a single-valued property pointing to another entity type</summary>
		public static IPrefetchPathElement2 PrefetchPathDefectAttributeLookup_
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DefectAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("DefectAttributeLookup_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectAttributeLookupEntity, 0, null, null, null, null, "DefectAttributeLookup_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the a prefetch path element object for a single-valued property pointing to another entity type</summary>
		public static IPrefetchPathElement2 PrefetchPathJsaJobDetail
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(JsaJobDetailEntityFactory))), (IEntityRelation)GetRelationsForField("JsaJobDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity, 0, null, null, null, null, "JsaJobDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the a prefetch path element object for a single-valued property pointing to another entity type</summary>
		public static IPrefetchPathElement2 PrefetchPathMocDetail
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MocDetailEntityFactory))), (IEntityRelation)GetRelationsForField("MocDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocDetailEntity, 0, null, null, null, null, "MocDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the a prefetch path element object for a single-valued property pointing to another entity type</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmJobLayout
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobLayoutEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobLayout")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobLayoutEntity, 0, null, null, null, null, "PpmJobLayout", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the a prefetch path element object for a single-valued property pointing to another entity type</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmWorkOrderCondition
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmWorkOrderConditionEntityFactory))), (IEntityRelation)GetRelationsForField("PpmWorkOrderCondition")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderConditionEntity, 0, null, null, null, null, "PpmWorkOrderCondition", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the a prefetch path element object for a single-valued property pointing to another entity type</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmWorkOrderCondition1
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmWorkOrderConditionEntityFactory))), (IEntityRelation)GetRelationsForField("PpmWorkOrderCondition1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderConditionEntity, 0, null, null, null, null, "PpmWorkOrderCondition1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the a prefetch path element object for a single-valued property pointing to another entity type</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmWorkOrderReason
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmWorkOrderReasonEntityFactory))), (IEntityRelation)GetRelationsForField("PpmWorkOrderReason")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderReasonEntity, 0, null, null, null, null, "PpmWorkOrderReason", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the a prefetch path element object for a single-valued property pointing to another entity type</summary>
		public static IPrefetchPathElement2 PrefetchPathPosAttributeLookup
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PosAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PosAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, 0, null, null, null, null, "PosAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the a prefetch path element object for a single-valued property pointing to another entity type</summary>
		public static IPrefetchPathElement2 PrefetchPathDefectWorkOrder
		{
			// This is the only link declared OneToOne. Its property setter and deserialization
			// logic differ from the other single-valued navigators for that reason.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("DefectWorkOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderEntity, 0, null, null, null, null, "DefectWorkOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary>Gets the custom properties hashtable per field of this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The DalIdImpactOfDefect property of the Entity DefectReportWorkOrder<br/><br/></summary>
		public virtual System.String DalIdImpactOfDefect
		{
			get { return (System.String)GetValue((int)DefectReportWorkOrderFieldIndex.DalIdImpactOfDefect, true); }
			set	{ SetValue((int)DefectReportWorkOrderFieldIndex.DalIdImpactOfDefect, value);}
		}
		/// <summary> The DalIdOffhirePeriod property of the Entity DefectReportWorkOrder<br/><br/></summary>
		public virtual System.String DalIdOffhirePeriod
		{
			get { return (System.String)GetValue((int)DefectReportWorkOrderFieldIndex.DalIdOffhirePeriod, true); }
			set	{ SetValue((int)DefectReportWorkOrderFieldIndex.DalIdOffhirePeriod, value);}
		}
		/// <summary> The DrwActualTime property of the Entity DefectReportWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.Int32> DrwActualTime
		{
			// Nullable fields are read with the second argument false, so a null value comes back
			// as null. Non-nullable ones such as DrwCreatedOn pass true.
			get { return (System.Nullable<System.Int32>)GetValue((int)DefectReportWorkOrderFieldIndex.DrwActualTime, false); }
			set	{ SetValue((int)DefectReportWorkOrderFieldIndex.DrwActualTime, value);}
		}
		/// <summary> The DrwChangeInTimelineComment property of the Entity DefectReportWorkOrder<br/><br/></summary>
		public virtual System.String DrwChangeInTimelineComment
		{
			get { return (System.String)GetValue((int)DefectReportWorkOrderFieldIndex.DrwChangeInTimelineComment, true); }
			set	{ SetValue((int)DefectReportWorkOrderFieldIndex.DrwChangeInTimelineComment, value);}
		}
		/// <summary> The DrwClaimApproved property of the Entity DefectReportWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> DrwClaimApproved
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)DefectReportWorkOrderFieldIndex.DrwClaimApproved, false); }
			set	{ SetValue((int)DefectReportWorkOrderFieldIndex.DrwClaimApproved, value);}
		}
		/// <summary> The DrwClosedDate property of the Entity DefectReportWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> DrwClosedDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)DefectReportWorkOrderFieldIndex.DrwClosedDate, false); }
			set	{ SetValue((int)DefectReportWorkOrderFieldIndex.DrwClosedDate, value);}
		}
		/// <summary> The DrwCreatedBy property of the Entity DefectReportWorkOrder<br/><br/></summary>
		public virtual System.String DrwCreatedBy
		{
			get { return (System.String)GetValue((int)DefectReportWorkOrderFieldIndex.DrwCreatedBy, true); }
			set	{ SetValue((int)DefectReportWorkOrderFieldIndex.DrwCreatedBy, value);}
		}
		/// <summary> The DrwCreatedOn property of the Entity DefectReportWorkOrder<br/><br/></summary>
		public virtual System.DateTime DrwCreatedOn
		{
			// Stamped automatically on insert unless ByPassAutoAuditing is set.
			get { return (System.DateTime)GetValue((int)DefectReportWorkOrderFieldIndex.DrwCreatedOn, true); }
			set	{ SetValue((int)DefectReportWorkOrderFieldIndex.DrwCreatedOn, value);}
		}
		/// <summary> The DrwDispensationInPlace property of the Entity DefectReportWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> DrwDispensationInPlace
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)DefectReportWorkOrderFieldIndex.DrwDispensationInPlace, false); }
			set	{ SetValue((int)DefectReportWorkOrderFieldIndex.DrwDispensationInPlace, value);}
		}
		/// <summary> The DrwId property of the Entity DefectReportWorkOrder<br/><br/></summary>
		public virtual System.String DrwId
		{
			// A null value on a new entity lets OnBeforeEntitySave generate the key when the
			// generator accepts this entity.
			get { return (System.String)GetValue((int)DefectReportWorkOrderFieldIndex.DrwId, true); }
			set	{ SetValue((int)DefectReportWorkOrderFieldIndex.DrwId, value);}
		}
		/// <summary> The DrwIsGasFree property of the Entity DefectReportWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> DrwIsGasFree
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)DefectReportWorkOrderFieldIndex.DrwIsGasFree, false); }
			set	{ SetValue((int)DefectReportWorkOrderFieldIndex.DrwIsGasFree, value);}
		}
		/// <summary> The DrwIsJsarequired property of the Entity DefectReportWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> DrwIsJsarequired
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)DefectReportWorkOrderFieldIndex.DrwIsJsarequired, false); }
			set	{ SetValue((int)DefectReportWorkOrderFieldIndex.DrwIsJsarequired, value);}
		}
		/// <summary> The DrwIsMocrequired property of the Entity DefectReportWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> DrwIsMocrequired
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)DefectReportWorkOrderFieldIndex.DrwIsMocrequired, false); }
			set	{ SetValue((int)DefectReportWorkOrderFieldIndex.DrwIsMocrequired, value);}
		}
		/// <summary> The DrwIsOffHire property of the Entity DefectReportWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> DrwIsOffHire
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)DefectReportWorkOrderFieldIndex.DrwIsOffHire, false); }
			set	{ SetValue((int)DefectReportWorkOrderFieldIndex.DrwIsOffHire, value);}
		}
		/// <summary> The DrwOffHireHours property of the Entity DefectReportWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.Int32> DrwOffHireHours
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)DefectReportWorkOrderFieldIndex.DrwOffHireHours, false); }
			set	{ SetValue((int)DefectReportWorkOrderFieldIndex.DrwOffHireHours, value);}
		}
		/// <summary> The DrwOffHireMin property of the Entity DefectReportWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.Int32> DrwOffHireMin
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)DefectReportWorkOrderFieldIndex.DrwOffHireMin, false); }
			set	{ SetValue((int)DefectReportWorkOrderFieldIndex.DrwOffHireMin, value);}
		}
		/// <summary> The DrwOffHireReason property of the Entity DefectReportWorkOrder<br/><br/></summary>
		public virtual System.String DrwOffHireReason
		{
			get { return (System.String)GetValue((int)DefectReportWorkOrderFieldIndex.DrwOffHireReason, true); }
			set	{ SetValue((int)DefectReportWorkOrderFieldIndex.DrwOffHireReason, value);}
		}
		/// <summary> The DrwRegulatoryAuthority property of the Entity DefectReportWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> DrwRegulatoryAuthority
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)DefectReportWorkOrderFieldIndex.DrwRegulatoryAuthority, false); }
			set	{ SetValue((int)DefectReportWorkOrderFieldIndex.DrwRegulatoryAuthority, value);}
		}
		/// <summary> The DrwRemark property of the Entity DefectReportWorkOrder<br/><br/></summary>
		public virtual System.String DrwRemark
		{
			get { return (System.String)GetValue((int)DefectReportWorkOrderFieldIndex.DrwRemark, true); }
			set	{ SetValue((int)DefectReportWorkOrderFieldIndex.DrwRemark, value);}
		}
		/// <summary> The DrwServiceReceivedDate property of the Entity DefectReportWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> DrwServiceReceivedDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)DefectReportWorkOrderFieldIndex.DrwServiceReceivedDate, false); }
			set	{ SetValue((int)DefectReportWorkOrderFieldIndex.DrwServiceReceivedDate, value);}
		}
		/// <summary> The DrwSparesReceivedDate property of the Entity DefectReportWorkOrder<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> DrwSparesReceivedDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)DefectReportWorkOrderFieldIndex.DrwSparesReceivedDate, false); }
			set	{ SetValue((int)DefectReportWorkOrderFieldIndex.DrwSparesReceivedDate, value);}
		}
		/// <summary> The DrwUpdatedBy property of the Entity DefectReportWorkOrder<br/><br/></summary>
		public virtual System.String DrwUpdatedBy
		{
			get { return (System.String)GetValue((int)DefectReportWorkOrderFieldIndex.DrwUpdatedBy, true); }
			set	{ SetValue((int)DefectReportWorkOrderFieldIndex.DrwUpdatedBy, value);}
		}
		/// <summary> The DrwUpdatedOn property of the Entity DefectReportWorkOrder<br/><br/></summary>
		public virtual System.DateTime DrwUpdatedOn
		{
			// Restamped on every save unless ByPassAutoAuditing is set.
			get { return (System.DateTime)GetValue((int)DefectReportWorkOrderFieldIndex.DrwUpdatedOn, true); }
			set	{ SetValue((int)DefectReportWorkOrderFieldIndex.DrwUpdatedOn, value);}
		}
		/// <summary> The DrwWorkDoneDate property of the Entity DefectReportWorkOrder<br/><br/></summary>
		public virtual System.DateTime DrwWorkDoneDate
		{
			get { return (System.DateTime)GetValue((int)DefectReportWorkOrderFieldIndex.DrwWorkDoneDate, true); }
			set	{ SetValue((int)DefectReportWorkOrderFieldIndex.DrwWorkDoneDate, value);}
		}
		/// <summary> The DwoId property of the Entity DefectReportWorkOrder<br/><br/></summary>
		public virtual System.String DwoId
		{
			get { return (System.String)GetValue((int)DefectReportWorkOrderFieldIndex.DwoId, true); }
			set	{ SetValue((int)DefectReportWorkOrderFieldIndex.DwoId, value);}
		}
		/// <summary> The JjdId property of the Entity DefectReportWorkOrder<br/><br/></summary>
		public virtual System.String JjdId
		{
			get { return (System.String)GetValue((int)DefectReportWorkOrderFieldIndex.JjdId, true); }
			set	{ SetValue((int)DefectReportWorkOrderFieldIndex.JjdId, value);}
		}
		/// <summary> The ModId property of the Entity DefectReportWorkOrder<br/><br/></summary>
		public virtual System.String ModId
		{
			get { return (System.String)GetValue((int)DefectReportWorkOrderFieldIndex.ModId, true); }
			set	{ SetValue((int)DefectReportWorkOrderFieldIndex.ModId, value);}
		}
		/// <summary> The PjlId property of the Entity DefectReportWorkOrder<br/><br/></summary>
		public virtual System.String PjlId
		{
			get { return (System.String)GetValue((int)DefectReportWorkOrderFieldIndex.PjlId, true); }
			set	{ SetValue((int)DefectReportWorkOrderFieldIndex.PjlId, value);}
		}
		/// <summary> The PlkIdOffHireType property of the Entity DefectReportWorkOrder<br/><br/></summary>
		public virtual System.String PlkIdOffHireType
		{
			get { return (System.String)GetValue((int)DefectReportWorkOrderFieldIndex.PlkIdOffHireType, true); }
			set	{ SetValue((int)DefectReportWorkOrderFieldIndex.PlkIdOffHireType, value);}
		}
		/// <summary> The PwcAfterId property of the Entity DefectReportWorkOrder<br/><br/></summary>
		public virtual System.String PwcAfterId
		{
			get { return (System.String)GetValue((int)DefectReportWorkOrderFieldIndex.PwcAfterId, true); }
			set	{ SetValue((int)DefectReportWorkOrderFieldIndex.PwcAfterId, value);}
		}
		/// <summary> The PwcBeforeId property of the Entity DefectReportWorkOrder<br/><br/></summary>
		public virtual System.String PwcBeforeId
		{
			get { return (System.String)GetValue((int)DefectReportWorkOrderFieldIndex.PwcBeforeId, true); }
			set	{ SetValue((int)DefectReportWorkOrderFieldIndex.PwcBeforeId, value);}
		}
		/// <summary> The PwrId property of the Entity DefectReportWorkOrder<br/><br/></summary>
		public virtual System.String PwrId
		{
			get { return (System.String)GetValue((int)DefectReportWorkOrderFieldIndex.PwrId, true); }
			set	{ SetValue((int)DefectReportWorkOrderFieldIndex.PwrId, value);}
		}
		/// <summary> The Rowguid property of the Entity DefectReportWorkOrder<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)DefectReportWorkOrderFieldIndex.Rowguid, true); }
			set	{ SetValue((int)DefectReportWorkOrderFieldIndex.Rowguid, value);}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'DefectReportWorkOrderHseassessmentEntity' which are related to this entity.</summary>
		[TypeContainedAttribute(typeof(DefectReportWorkOrderHseassessmentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderHseassessmentEntity> DefectReportWorkOrderHseassessments
		{
			get
			{
				// Creates the collection on first access and stores it in the field. Later reads
				// return the same instance.
				return GetOrCreateEntityCollection<DefectReportWorkOrderHseassessmentEntity, DefectReportWorkOrderHseassessmentEntityFactory>("DefectReportWorkOrder", true, false, ref _defectReportWorkOrderHseassessments);
			}
		}


		/// <summary> Gets the EntityCollection with the related entities of type 'DefectReportWorkOrderPartsUsedEntity' which are related to this entity.</summary>
		[TypeContainedAttribute(typeof(DefectReportWorkOrderPartsUsedEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderPartsUsedEntity> DefectReportWorkOrderPartsUseds
		{
			get
			{
				return GetOrCreateEntityCollection<DefectReportWorkOrderPartsUsedEntity, DefectReportWorkOrderPartsUsedEntityFactory>("DefectReportWorkOrder", true, false, ref _defectReportWorkOrderPartsUseds);
			}
		}


		/// <summary> Gets the EntityCollection with the related entities of type 'DefectReportWorkOrderRankEntity' which are related to this entity.</summary>
		[TypeContainedAttribute(typeof(DefectReportWorkOrderRankEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderRankEntity> DefectReportWorkOrderRanks
		{
			get
			{
				return GetOrCreateEntityCollection<DefectReportWorkOrderRankEntity, DefectReportWorkOrderRankEntityFactory>("DefectReportWorkOrder", true, false, ref _defectReportWorkOrderRanks);
			}
		}


		/// <summary> Gets the EntityCollection with the related entities of type 'DefectReportWorkOrderSymptomEntity' which are related to this entity.</summary>
		[TypeContainedAttribute(typeof(DefectReportWorkOrderSymptomEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderSymptomEntity> DefectReportWorkOrderSymptoms
		{
			get
			{
				return GetOrCreateEntityCollection<DefectReportWorkOrderSymptomEntity, DefectReportWorkOrderSymptomEntityFactory>("DefectReportWorkOrder", true, false, ref _defectReportWorkOrderSymptoms);
			}
		}


		/// <summary> Gets the EntityCollection with the related entities of type 'HotelDefectReportWorkOrderEntity' which are related to this entity.</summary>
		[TypeContainedAttribute(typeof(HotelDefectReportWorkOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity> HotelDefectReportWorkOrders
		{
			get
			{
				return GetOrCreateEntityCollection<HotelDefectReportWorkOrderEntity, HotelDefectReportWorkOrderEntityFactory>("DefectReportWorkOrder", true, false, ref _hotelDefectReportWorkOrders);
			}
		}

		/// <summary> Gets / sets related entity of type 'DefectAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual DefectAttributeLookupEntity DefectAttributeLookup
		{
			get { return _defectAttributeLookup; }
			set
			{
				// While deserializing, the FK sync is wired directly. This avoids navigator logic
				// that would touch related collections which may not be fully restored yet.
				if(this.IsDeserializing)
				{
					SetupSyncDefectAttributeLookup(value);
				}
				else
				{
					// The string DefectReportWorkOrders names the collection on the lookup side.
					// Each of the two DefectAttributeLookup links uses its own reverse name so the
					// two relations stay distinct.
					SetSingleRelatedEntityNavigator(value, "DefectReportWorkOrders", "DefectAttributeLookup", _defectAttributeLookup, true);
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'DefectAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual DefectAttributeLookupEntity DefectAttributeLookup_
		{
			get { return _defectAttributeLookup_; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncDefectAttributeLookup_(value);
				}
				else
				{
					// Reverse name DefectReportWorkOrders_ keeps this off-hire-period link apart
					// from the impact-of-defect link to the same lookup type.
					SetSingleRelatedEntityNavigator(value, "DefectReportWorkOrders_", "DefectAttributeLookup_", _defectAttributeLookup_, true);
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'JsaJobDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual JsaJobDetailEntity JsaJobDetail
		{
			get { return _jsaJobDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncJsaJobDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "DefectReportWorkOrders", "JsaJobDetail", _jsaJobDetail, true);
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'MocDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual MocDetailEntity MocDetail
		{
			get { return _mocDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncMocDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "DefectReportWorkOrders", "MocDetail", _mocDetail, true);
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'PpmJobLayoutEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual PpmJobLayoutEntity PpmJobLayout
		{
			get { return _ppmJobLayout; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmJobLayout(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "DefectReportWorkOrders", "PpmJobLayout", _ppmJobLayout, true);
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'PpmWorkOrderConditionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual PpmWorkOrderConditionEntity PpmWorkOrderCondition
		{
			get { return _ppmWorkOrderCondition; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmWorkOrderCondition(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "DefectReportWorkOrders", "PpmWorkOrderCondition", _ppmWorkOrderCondition, true);
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'PpmWorkOrderConditionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual PpmWorkOrderConditionEntity PpmWorkOrderCondition1
		{
			get { return _ppmWorkOrderCondition1; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmWorkOrderCondition1(value);
				}
				else
				{
					// Reverse name DefectReportWorkOrders1 pairs with PwcBeforeId. The unsuffixed
					// PpmWorkOrderCondition pairs with PwcAfterId.
					SetSingleRelatedEntityNavigator(value, "DefectReportWorkOrders1", "PpmWorkOrderCondition1", _ppmWorkOrderCondition1, true);
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'PpmWorkOrderReasonEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual PpmWorkOrderReasonEntity PpmWorkOrderReason
		{
			get { return _ppmWorkOrderReason; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmWorkOrderReason(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "DefectReportWorkOrders", "PpmWorkOrderReason", _ppmWorkOrderReason, true);
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'PosAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual PosAttributeLookupEntity PosAttributeLookup
		{
			get { return _posAttributeLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPosAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "DefectReportWorkOrders", "PosAttributeLookup", _posAttributeLookup, true);
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'DefectWorkOrderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual DefectWorkOrderEntity DefectWorkOrder
		{
			get { return _defectWorkOrder; }
			set
			{
				// During deserialization the link is restored directly without navigator logic.
				// The partner is then informed so both sides of the one-to-one link are rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncDefectWorkOrder(value);
					CallSetRelatedEntityDuringDeserialization(value, "DefectReportWorkOrders");
				}
				else
				{
					// Assigning null detaches the one-to-one partner and resets DwoId.
					// PropertyChanged is raised only if a partner was actually attached before.
					if(value==null)
					{
						bool raisePropertyChanged = _defectWorkOrder!=null;
						DesetupSyncDefectWorkOrder(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("DefectWorkOrder");
						}
					}
					else
					{
						// Assigning the current partner again is a no-op. This keeps
						// SetRelatedEntity from being called repeatedly and stops the two sides
						// from bouncing updates back and forth.
						if(_defectWorkOrder!=value)
						{
							// The partner is told first, so its reverse reference points here
							// before this side's sync and FK copy are set up.
							value.SetRelatedEntity(this, "DefectReportWorkOrders");
							SetupSyncDefectWorkOrder(value);
						}
					}
				}
			}
		}

		/// <summary>
		/// Not part of an inheritance hierarchy, so no type filter is added to fetches.
		/// </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		protected override bool LLBLGenProIsSubType { get { return false;}}
		/// <summary> Returns the EntityType enum value for this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderEntity; } }



		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>
			/// These strings must match the related-entity names used by SetRelatedEntity and
			/// GetRelationsForField.
			/// </summary>
			public static readonly string DefectAttributeLookup = "DefectAttributeLookup";
			public static readonly string DefectAttributeLookup_ = "DefectAttributeLookup_";
			public static readonly string JsaJobDetail = "JsaJobDetail";
			public static readonly string MocDetail = "MocDetail";
			public static readonly string PpmJobLayout = "PpmJobLayout";
			public static readonly string PpmWorkOrderCondition = "PpmWorkOrderCondition";
			public static readonly string PpmWorkOrderCondition1 = "PpmWorkOrderCondition1";
			public static readonly string PpmWorkOrderReason = "PpmWorkOrderReason";
			public static readonly string PosAttributeLookup = "PosAttributeLookup";
			public static readonly string DefectReportWorkOrderHseassessments = "DefectReportWorkOrderHseassessments";
			public static readonly string DefectReportWorkOrderPartsUseds = "DefectReportWorkOrderPartsUseds";
			public static readonly string DefectReportWorkOrderRanks = "DefectReportWorkOrderRanks";
			public static readonly string DefectReportWorkOrderSymptoms = "DefectReportWorkOrderSymptoms";
			public static readonly string HotelDefectReportWorkOrders = "HotelDefectReportWorkOrders";
			public static readonly string DefectWorkOrder = "DefectWorkOrder";
		}

		/// <summary>Method which is called when initialization completed.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		/// <summary>Gets fired when IsValid changed.</summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>Returns True if the entity is in valid state.</summary>
		public bool IsValidEntity 
		{
			get { return _isValid; }
			set
			{
				// Raises ValidationChanged only on an actual change of state. Setting the same
				// value twice fires nothing.
				if (_isValid == value)
					return;

				_isValid = value;
				if (ValidationChanged != null)
					ValidationChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>Validates the property values of the entity and sets IsValid and ValidationMessages depending on success.</summary>
		public bool ValidateThis()
		{
			// Runs every registered rule. A non-empty message marks that field in error and raises
			// PropertyChanged so bound views refresh. A null or empty result adds nothing for that
			// field.
			foreach (var validation in _validationRules)
			{
				var result = validation.Value();

				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validation.Key, result, false);
					OnPropertyChanged(validation.Key);
				}
			}

			// Validity is judged from the whole per-field error store, not just from the rules run
			// above. A null store counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// SetAuditFields fills the created fields when the entity is new, and the updated fields always.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save. The locator
			// must be configured before any non-bypassed save, or resolution fails before any
			// field is stamped.
			var user = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Loop thru all fields
			foreach (string fieldname in Fields.GetFieldNames())
			{
				// Created fields are stamped only while the entity is new. Updated fields are
				// stamped on every save, so a first save sets both pairs from the same user and a
				// nearly identical time.
				if (IsNew)
				{
					// Fields are matched by name suffix, so any field ending in CreatedBy, such as
					// DrwCreatedBy, is stamped. Renaming an audit field so it no longer ends with
					// that suffix stops it from being stamped.
					if (fieldname.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place rather than writing
						// null. A caller-set value survives when there is no current user.
						if(user.GetCurrentUser().UserId != null)
							Fields[fieldname].CurrentValue = user.GetCurrentUser().UserId;
					}
					// Local server time via DateTime.Now, not UTC. Readers comparing these stamps
					// must use the same clock basis.
					if (fieldname.EndsWith("CreatedOn"))
						Fields[fieldname].CurrentValue = DateTime.Now;
				}

				// Stamped on inserts and updates alike, unless ByPassAutoAuditing is set.
				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (user.GetCurrentUser().UserId != null)
						Fields[fieldname].CurrentValue = user.GetCurrentUser().UserId;
				}
				if (fieldname.EndsWith("UpdatedOn"))
					Fields[fieldname].CurrentValue = DateTime.Now;
			}
		}
		
		/// <summary>
		/// Set to true if you want to bypass the auto auditing during save.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save pipeline with a fixed order. Audit fields are stamped first, so validation sees the
		/// final values. Validation runs before key generation, so an invalid new entity throws
		/// before any primary key is requested. Reordering these steps changes which values the
		/// validators inspect.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// With ByPassAutoAuditing set, all four audit fields keep whatever the caller
			// assigned, including on insert.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// Any field error left in DataErrorInfoErrorsPerField fails the save. This includes
			// errors set earlier through SetRelatedEntityFieldError, not only those from the rules
			// checked here.
			if (!ValidateThis())
			{
				// Builds one message with each field error on its own line. For two errors A and B
				// the text ends with a newline, A, a newline and B.
				var sb = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
					foreach (var s in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(s.Value);
					}
				// Throwing here aborts the save. The entity is passed along so callers can read
				// the per-field errors from the exception.
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + 
					Environment.NewLine + sb.ToString(), this);
			}

			// Keys are generated only for new entities. An existing row keeps its stored primary
			// key even if it is a string and the generator would accept it.
			if (IsNew)
			{
				// Only a single-column string key is generated. Composite or non-string keys are
				// left for the caller or the database to supply.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof (string))
					{
						// A key the caller has already assigned, for example through the drwId
						// constructor, is never overwritten. Only a null key is filled.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkgenerator = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. If it answers false, the key stays null and the
							// save goes on without one.
							var gen = pkgenerator.IsEvraToStandardIdentifier(this);
							if (gen)
							{
								var key = pkgenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets related code record an error against a field of this entity. Because ValidateThis
		/// checks the whole error store, such an error also blocks OnBeforeEntitySave.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}
