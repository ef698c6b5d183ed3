using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>
	/// Entity class which represents the entity 'PpmCbmTaskParametersValue'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class PpmCbmTaskParametersValueEntity : CommonEntityBase
			// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
			// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderHistoryCbmValueEntity> _ppmWorkOrderHistoryCbmValues;
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private PpmAttributeLookupEntity _ppmAttributeLookup1;
		private PpmCbmTaskEntity _ppmCbmTask;
		private PpmCbmTaskParameterEntity _ppmCbmTaskParameter;
		private ScheduleTaskEntity _scheduleTask;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;

		/// <summary>
		/// Copies only the link and definition fields: task, parameter, section, unit, source,
		/// range and user-input flag. It does not copy key, schedule, audit, deleted, QR, RFID or
		/// rowguid values, so the copy keeps its own identity and audit state. The fields are
		/// copied by value only, so the related entity objects are not attached.
		/// </summary>
		public void Clone(PpmCbmTaskParametersValueEntity parameterValue)
        {
			// Setting CbtId and CjpId drops any already loaded PpmCbmTask or PpmCbmTaskParameter
			// on this instance, through PerformDesyncSetupFKFieldChange.
			this.CbtId = parameterValue.CbtId;
			this.CjpId = parameterValue.CjpId;
			this.CtvSectionNumber = parameterValue.CtvSectionNumber;
			this.CtvSection = parameterValue.CtvSection;
			this.CtvSectionDescription = parameterValue.CtvSectionDescription;
			this.MlaIdUnit = parameterValue.MlaIdUnit;
			this.MlaIdSource = parameterValue.MlaIdSource;
			this.CtvMinimumRange = parameterValue.CtvMinimumRange;
			this.CtvMaximumRange = parameterValue.CtvMaximumRange;
			this.CtvAcceptUserInput = parameterValue.CtvAcceptUserInput;
        }

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static PpmCbmTaskParametersValueEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Rules keyed by field name. Each delegate returns an error message, or null or empty when
		/// the field is valid.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		/// <summary> CTor</summary>
		public PpmCbmTaskParametersValueEntity() : base("PpmCbmTaskParametersValueEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Only useful in entity inheritance scenarios, when inheritees need to set custom fields in the base class. </remarks>
		public PpmCbmTaskParametersValueEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("PpmCbmTaskParametersValueEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PpmCbmTaskParametersValueEntity</param>
		public PpmCbmTaskParametersValueEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("PpmCbmTaskParametersValueEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="ctvId">PK value for PpmCbmTaskParametersValue which data should be fetched into this PpmCbmTaskParametersValue object</param>
		public PpmCbmTaskParametersValueEntity(System.String ctvId) : base("PpmCbmTaskParametersValueEntity")
		{
			InitClassEmpty(null, null);
			this.CtvId = ctvId;
		}

		/// <summary> CTor</summary>
		/// <param name="ctvId">PK value for PpmCbmTaskParametersValue which data should be fetched into this PpmCbmTaskParametersValue object</param>
		/// <param name="validator">The custom validator object for this PpmCbmTaskParametersValueEntity</param>
		public PpmCbmTaskParametersValueEntity(System.String ctvId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("PpmCbmTaskParametersValueEntity")
		{
			InitClassEmpty(validator, null);
			this.CtvId = ctvId;
		}

		/// <summary> Protected CTor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PpmCbmTaskParametersValueEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run for this constructor, so the rule dictionary is
			// created here. Without it, ValidateThis would throw on a deserialized entity.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// Related entities are read back only in non-Fast serialization mode. This mirrors
			// GetObjectData, and the two must stay in step or the stream keys will not be found.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_ppmWorkOrderHistoryCbmValues = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderHistoryCbmValueEntity>)info.GetValue("_ppmWorkOrderHistoryCbmValues", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderHistoryCbmValueEntity>));
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup!=null)
				{
					// AfterSave handlers are re-attached because event subscriptions are not
					// restored by deserialization.
					_ppmAttributeLookup.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_ppmAttributeLookup1 = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup1", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup1!=null)
				{
					_ppmAttributeLookup1.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_ppmCbmTask = (PpmCbmTaskEntity)info.GetValue("_ppmCbmTask", typeof(PpmCbmTaskEntity));
				if(_ppmCbmTask!=null)
				{
					_ppmCbmTask.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_ppmCbmTaskParameter = (PpmCbmTaskParameterEntity)info.GetValue("_ppmCbmTaskParameter", typeof(PpmCbmTaskParameterEntity));
				if(_ppmCbmTaskParameter!=null)
				{
					_ppmCbmTaskParameter.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_scheduleTask = (ScheduleTaskEntity)info.GetValue("_scheduleTask", typeof(ScheduleTaskEntity));
				if(_scheduleTask!=null)
				{
					_scheduleTask.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field is changed.</summary>
		/// <param name="fieldIndex">The index of the FK field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the related entity it pointed to, so the
			// object graph never disagrees with the key value. MlaIdSource maps to
			// PpmAttributeLookup and MlaIdUnit maps to PpmAttributeLookup1.
			switch((PpmCbmTaskParametersValueFieldIndex)fieldIndex)
			{
				case PpmCbmTaskParametersValueFieldIndex.CbtId:
					DesetupSyncPpmCbmTask(true, false);
					break;
				case PpmCbmTaskParametersValueFieldIndex.CjpId:
					DesetupSyncPpmCbmTaskParameter(true, false);
					break;
				case PpmCbmTaskParametersValueFieldIndex.MlaIdSource:
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				case PpmCbmTaskParametersValueFieldIndex.MlaIdUnit:
					DesetupSyncPpmAttributeLookup1(true, false);
					break;
				case PpmCbmTaskParametersValueFieldIndex.PstId:
					DesetupSyncScheduleTask(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <exception cref="T:System.ArgumentException">When propertyname is unknown</exception>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PpmAttributeLookup":
					this.PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "PpmAttributeLookup1":
					this.PpmAttributeLookup1 = (PpmAttributeLookupEntity)entity;
					break;
				case "PpmCbmTask":
					this.PpmCbmTask = (PpmCbmTaskEntity)entity;
					break;
				case "PpmCbmTaskParameter":
					this.PpmCbmTaskParameter = (PpmCbmTaskParameterEntity)entity;
					break;
				case "ScheduleTask":
					this.ScheduleTask = (ScheduleTaskEntity)entity;
					break;
				case "PpmWorkOrderHistoryCbmValues":
					// Prefetch adds to the collection rather than replacing it, so repeated
					// fetches can add the same entity twice.
					this.PpmWorkOrderHistoryCbmValues.Add((PpmWorkOrderHistoryCbmValueEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns the related entity collection, referenced by the relation specified by the fieldname passed in.</summary>
		/// <param name="fieldName">Name of the fieldname representing the member which holds the entity or entity collection related to this entity. </param>
		/// <returns>The related entity collection related to this entity</returns>
		/// <exception cref="T:System.ArgumentException">When fieldName is not a field name</exception>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PpmCbmTaskParametersValueEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Returns the relationcollection which maps this entity to the entity related to the field with the name specified.</summary>
		/// <param name="fieldName">Name of the field which represents the entity to retrieve the relations for.</param>
		/// <returns>Relations the entity has with the entity related to the field specified</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdSource);
					break;
				case "PpmAttributeLookup1":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdUnit);
					break;
				case "PpmCbmTask":
					toReturn.Add(Relations.PpmCbmTaskEntityUsingCbtId);
					break;
				case "PpmCbmTaskParameter":
					toReturn.Add(Relations.PpmCbmTaskParameterEntityUsingCjpId);
					break;
				case "ScheduleTask":
					toReturn.Add(Relations.ScheduleTaskEntityUsingPstId);
					break;
				case "PpmWorkOrderHistoryCbmValues":
					toReturn.Add(Relations.PpmWorkOrderHistoryCbmValueEntityUsingCtvId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Returns true if the passed in property name is one of the one-way related entity properties in this class.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the passed in propertyName is one of the one way related entity properties, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations of its own. Only the base class
					// can answer true.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the sync logic for member 'relatedEntity' starting from the field 'fieldName'. </summary>
		/// <param name="relatedEntity">The entity for which the sync logic specified by fieldname has to be executed</param>
		/// <param name="fieldName">The fieldname for which to execute the sync logic for</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "PpmAttributeLookup1":
					SetupSyncPpmAttributeLookup1(relatedEntity);
					break;
				case "PpmCbmTask":
					SetupSyncPpmCbmTask(relatedEntity);
					break;
				case "PpmCbmTaskParameter":
					SetupSyncPpmCbmTaskParameter(relatedEntity);
					break;
				case "ScheduleTask":
					SetupSyncScheduleTask(relatedEntity);
					break;
				case "PpmWorkOrderHistoryCbmValues":
					this.PpmWorkOrderHistoryCbmValues.Add((PpmWorkOrderHistoryCbmValueEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member 'relatedEntity' starting from the field 'fieldName'</summary>
		/// <param name="relatedEntity">The entity for which the sync logic specified by fieldname has to be removed</param>
		/// <param name="fieldName">The fieldname for which to remove the sync logic for</param>
		/// <param name="signalRelatedEntityManyToOne">Extra flag to be able to specify what kind of collection removal should be performed, when the relation is a m:1 or 1:1.
		///  If true, removes entities from the other collection we didn't remove an entity from. For example: customer.Orders.Remove(order) -> order.Customer collection is then sync'ed</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "PpmAttributeLookup1":
					DesetupSyncPpmAttributeLookup1(false, true);
					break;
				case "PpmCbmTask":
					DesetupSyncPpmCbmTask(false, true);
					break;
				case "PpmCbmTaskParameter":
					DesetupSyncPpmCbmTaskParameter(false, true);
					break;
				case "ScheduleTask":
					DesetupSyncScheduleTask(false, true);
					break;
				case "PpmWorkOrderHistoryCbmValues":
					base.PerformRelatedEntityRemoval(this.PpmWorkOrderHistoryCbmValues, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities from this entity out to the first found IEntityCollection, including this entity. The entities are processed in depth-first order. </summary>
		/// <returns>List with all entities, and those entities related to them</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities related to this entity, which have to be saved after this entity, including entities related to it. Included are entities it has a dependent
		/// relation with, as well as one-on-one relations. </summary>
		/// <returns>IEnumerable with all entities to save after this entity</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Despite the method name, these referenced entities are the ones the save logic
			// processes around this entity. Each non-null related entity appears at most once.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_ppmAttributeLookup!=null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			if(_ppmAttributeLookup1!=null)
			{
				toReturn.Add(_ppmAttributeLookup1);
			}
			if(_ppmCbmTask!=null)
			{
				toReturn.Add(_ppmCbmTask);
			}
			if(_ppmCbmTaskParameter!=null)
			{
				toReturn.Add(_ppmCbmTaskParameter);
			}
			if(_scheduleTask!=null)
			{
				toReturn.Add(_scheduleTask);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all IEntityCollection references stored in member variables of this entity. The collections are not initialized./// </summary>
		/// <returns>IEnumerable with references to all the IEntityCollection instances, stored in the member variables of this entity. </returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(PpmWorkOrderHistoryCbmValues);
			return toReturn;
		}

		/// <summary>Gets the object data for deserialization using the SerializationEntry set passed in.</summary>
		/// <param name="info">Info.</param>
		/// <param name="context">Context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// A collection is written only when it is non-empty and the entity is not marked
				// for deletion. Otherwise null is stored and the reader gets null back.
				info.AddValue("_ppmWorkOrderHistoryCbmValues", ((_ppmWorkOrderHistoryCbmValues!=null) && (_ppmWorkOrderHistoryCbmValues.Count>0) && !this.MarkedForDeletion)?_ppmWorkOrderHistoryCbmValues:null);
				// An entity marked for deletion does not serialize its related entities.
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_ppmAttributeLookup1", (!this.MarkedForDeletion?_ppmAttributeLookup1:null));
				info.AddValue("_ppmCbmTask", (!this.MarkedForDeletion?_ppmCbmTask:null));
				info.AddValue("_ppmCbmTaskParameter", (!this.MarkedForDeletion?_ppmCbmTaskParameter:null));
				info.AddValue("_scheduleTask", (!this.MarkedForDeletion?_scheduleTask:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity, including the ones not to be serialized. This overload is used when dealing with entity (sub) instances.</summary>
		/// <returns>all relations of this entity</returns>
		/// <remarks>Not to be used for determining change state of entity.</remarks>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmCbmTaskParametersValueRelations().GetAllRelations();
		}


		/// <summary> Creates a new IRelationPredicateBucket object which contains the information to fetch the related entities of type 'PpmWorkOrderHistoryCbmValue' of this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmWorkOrderHistoryCbmValues()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches history rows on this entity's CtvId. On a new entity with no key yet, the
			// compare value is null.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmWorkOrderHistoryCbmValueFields.CtvId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CtvId));
			return bucket;
		}


		/// <summary> Creates a new IRelationPredicateBucket object which contains the information to fetch the related entity of type 'PpmAttributeLookup' (via MlaIdSource) of this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MlaIdSource));
			return bucket;
		}


		/// <summary> Creates a new IRelationPredicateBucket object which contains the information to fetch the related entity of type 'PpmAttributeLookup' (via MlaIdUnit) of this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmAttributeLookup1()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MlaIdUnit));
			return bucket;
		}


		/// <summary> Creates a new IRelationPredicateBucket object which contains the information to fetch the related entity of type 'PpmCbmTask' of this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmCbmTask()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmCbmTaskFields.CbtId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CbtId));
			return bucket;
		}


		/// <summary> Creates a new IRelationPredicateBucket object which contains the information to fetch the related entity of type 'PpmCbmTaskParameter' of this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmCbmTaskParameter()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmCbmTaskParameterFields.CjpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CjpId));
			return bucket;
		}


		/// <summary> Creates a new IRelationPredicateBucket object which contains the information to fetch the related entity of type 'ScheduleTask' of this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoScheduleTask()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScheduleTaskFields.PstId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PstId));
			return bucket;
		}


		/// <summary> Creates a new IEntityFactory2 instance which is capable of creating instances of this entity.</summary>
		/// <returns>IEntityFactory2 instance</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmCbmTaskParametersValueEntityFactory));
		}



		/// <summary>Adds the member collections which are considered to be 'sub' of this instance, e.g. OrderDetails for an OrderEntity instance to the collectionsQueue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_ppmWorkOrderHistoryCbmValues);
		}




		/// <summary>Gets the member collections queue from the collectionsQueue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue order must match the order in AddToMemberEntityCollectionsQueue.
			_ppmWorkOrderHistoryCbmValues = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderHistoryCbmValueEntity>)collectionsQueue.Dequeue();
		}



		/// <summary>Determines whether this entity instance currently has any related entities loaded in any of the member collections.</summary>
		/// <returns>true if any of the member collections has entities in it, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool foundOne = false;
			// This counts the collection as populated once the collection object exists, even when
			// it is empty.
			foundOne |= (_ppmWorkOrderHistoryCbmValues != null);
			return foundOne|| base.HasPopulatedMemberEntityCollections();
		}



		/// <summary>Creates the member entity collections queue, which will be used to create new member collection objects.</summary>
		/// <param name="requiredQueue">The required queue, which controls if a collection should be added at all.</param>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// The required queue must hold one entry per collection, in the same order as the Add
			// and Get queue methods.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderHistoryCbmValueEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmWorkOrderHistoryCbmValueEntityFactory))) : null);
		}


		/// <summary> Gets a dictionary with related data, with as key the name of the member in which its stored and as value the related data itself. </summary>
		/// <returns>Dictionary with key the member name of the member in which the related data is stored and as value the related data itself.
		/// </returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
			toReturn.Add("PpmAttributeLookup1", _ppmAttributeLookup1);
			toReturn.Add("PpmCbmTask", _ppmCbmTask);
			toReturn.Add("PpmCbmTaskParameter", _ppmCbmTaskParameter);
			toReturn.Add("ScheduleTask", _scheduleTask);
			toReturn.Add("PpmWorkOrderHistoryCbmValues", _ppmWorkOrderHistoryCbmValues);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CbtId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CjpId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtvAcceptUserInput", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtvDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtvGenerateQrcode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtvGenerateRfid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtvId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtvMaximumRange", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtvMinimumRange", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtvSection", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtvSectionDescription", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtvSectionNumber", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtvUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtvUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdSource", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdUnit", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}








		/// <summary> Removes the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// Passing resetFKFields clears MlaIdSource together with the reference.
			base.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup, new System.ComponentModel.PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmCbmTaskParametersValueRelations.PpmAttributeLookupEntityUsingMlaIdSourceStatic, true, signalRelatedEntity, "PpmCbmTaskParametersValues", resetFKFields, new int[] { (int)PpmCbmTaskParametersValueFieldIndex.MlaIdSource } );
			_ppmAttributeLookup = null;
		}

		/// <summary> setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookup(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookup!=relatedEntity)
			{
				// The old related entity is detached before the new one is attached. A null value
				// therefore simply clears the link. Assigning the same instance again does
				// nothing.
				DesetupSyncPpmAttributeLookup(true, true);
				_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmAttributeLookup, new System.ComponentModel.PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmCbmTaskParametersValueRelations.PpmAttributeLookupEntityUsingMlaIdSourceStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwarded by members subscribed to the event</summary>
		private void OnPpmAttributeLookupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _ppmAttributeLookup1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookup1(bool signalRelatedEntity, bool resetFKFields)
		{
			// This relation uses MlaIdUnit and the reverse navigator
			// "PpmCbmTaskParametersValues1". That name differs from the source relation so the two
			// lookups stay distinct.
			base.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup1, new System.ComponentModel.PropertyChangedEventHandler( OnPpmAttributeLookup1PropertyChanged ), "PpmAttributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmCbmTaskParametersValueRelations.PpmAttributeLookupEntityUsingMlaIdUnitStatic, true, signalRelatedEntity, "PpmCbmTaskParametersValues1", resetFKFields, new int[] { (int)PpmCbmTaskParametersValueFieldIndex.MlaIdUnit } );
			_ppmAttributeLookup1 = null;
		}

		/// <summary> setups the sync logic for member _ppmAttributeLookup1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookup1(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookup1!=relatedEntity)
			{
				DesetupSyncPpmAttributeLookup1(true, true);
				_ppmAttributeLookup1 = (PpmAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmAttributeLookup1, new System.ComponentModel.PropertyChangedEventHandler( OnPpmAttributeLookup1PropertyChanged ), "PpmAttributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmCbmTaskParametersValueRelations.PpmAttributeLookupEntityUsingMlaIdUnitStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwarded by members subscribed to the event</summary>
		private void OnPpmAttributeLookup1PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _ppmCbmTask</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmCbmTask(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmCbmTask, new System.ComponentModel.PropertyChangedEventHandler( OnPpmCbmTaskPropertyChanged ), "PpmCbmTask", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmCbmTaskParametersValueRelations.PpmCbmTaskEntityUsingCbtIdStatic, true, signalRelatedEntity, "PpmCbmTaskParametersValues", resetFKFields, new int[] { (int)PpmCbmTaskParametersValueFieldIndex.CbtId } );
			_ppmCbmTask = null;
		}

		/// <summary> setups the sync logic for member _ppmCbmTask</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmCbmTask(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_ppmCbmTask!=relatedEntity)
			{
				DesetupSyncPpmCbmTask(true, true);
				_ppmCbmTask = (PpmCbmTaskEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmCbmTask, new System.ComponentModel.PropertyChangedEventHandler( OnPpmCbmTaskPropertyChanged ), "PpmCbmTask", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmCbmTaskParametersValueRelations.PpmCbmTaskEntityUsingCbtIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwarded by members subscribed to the event</summary>
		private void OnPpmCbmTaskPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _ppmCbmTaskParameter</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmCbmTaskParameter(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmCbmTaskParameter, new System.ComponentModel.PropertyChangedEventHandler( OnPpmCbmTaskParameterPropertyChanged ), "PpmCbmTaskParameter", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmCbmTaskParametersValueRelations.PpmCbmTaskParameterEntityUsingCjpIdStatic, true, signalRelatedEntity, "PpmCbmTaskParametersValues", resetFKFields, new int[] { (int)PpmCbmTaskParametersValueFieldIndex.CjpId } );
			_ppmCbmTaskParameter = null;
		}

		/// <summary> setups the sync logic for member _ppmCbmTaskParameter</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmCbmTaskParameter(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_ppmCbmTaskParameter!=relatedEntity)
			{
				DesetupSyncPpmCbmTaskParameter(true, true);
				_ppmCbmTaskParameter = (PpmCbmTaskParameterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmCbmTaskParameter, new System.ComponentModel.PropertyChangedEventHandler( OnPpmCbmTaskParameterPropertyChanged ), "PpmCbmTaskParameter", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmCbmTaskParametersValueRelations.PpmCbmTaskParameterEntityUsingCjpIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwarded by members subscribed to the event</summary>
		private void OnPpmCbmTaskParameterPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _scheduleTask</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncScheduleTask(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _scheduleTask, new System.ComponentModel.PropertyChangedEventHandler( OnScheduleTaskPropertyChanged ), "ScheduleTask", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmCbmTaskParametersValueRelations.ScheduleTaskEntityUsingPstIdStatic, true, signalRelatedEntity, "PpmCbmTaskParametersValues", resetFKFields, new int[] { (int)PpmCbmTaskParametersValueFieldIndex.PstId } );
			_scheduleTask = null;
		}

		/// <summary> setups the sync logic for member _scheduleTask</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncScheduleTask(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_scheduleTask!=relatedEntity)
			{
				DesetupSyncScheduleTask(true, true);
				_scheduleTask = (ScheduleTaskEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _scheduleTask, new System.ComponentModel.PropertyChangedEventHandler( OnScheduleTaskPropertyChanged ), "ScheduleTask", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmCbmTaskParametersValueRelations.ScheduleTaskEntityUsingPstIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwarded by members subscribed to the event</summary>
		private void OnScheduleTaskPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}






		/// <summary>Initializes the class empty</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields take precedence. Otherwise a fresh set is created, and they must
			// exist before the validator and member setup run.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			

			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmCbmTaskParametersValueRelations Relations
		{
			// A new relations object is created on every access.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmCbmTaskParametersValueRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}



		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmWorkOrderHistoryCbmValueEntity' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmWorkOrderHistoryCbmValues
		{
			get
			{
				// Every getter builds a new element, so the returned paths can be changed without
				// affecting others.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderHistoryCbmValueEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmWorkOrderHistoryCbmValueEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmWorkOrderHistoryCbmValues")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskParametersValueEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderHistoryCbmValueEntity, 0, null, null, null, null, "PpmWorkOrderHistoryCbmValues", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		/// <summary>Gets the related entity of type 'PpmAttributeLookupEntity' to the entity through the relation 'PpmAttributeLookupPpmCbmTaskParametersValueMlaIdSource'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmAttributeLookupEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskParametersValueEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		/// <summary>Gets the related entity of type 'PpmAttributeLookupEntity' to the entity through the relation 'PpmAttributeLookupPpmCbmTaskParametersValueMlaIdUnit'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmAttributeLookup1
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmAttributeLookupEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmAttributeLookup1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskParametersValueEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		/// <summary>Gets the related entity of type 'PpmCbmTaskEntity' to the entity through the relation 'PpmCbmTaskPpmCbmTaskParametersValue'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmCbmTask
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmCbmTaskEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmCbmTask")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskParametersValueEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskEntity, 0, null, null, null, null, "PpmCbmTask", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		/// <summary>Gets the related entity of type 'PpmCbmTaskParameterEntity' to the entity through the relation 'PpmCbmTaskParameterPpmCbmTaskParametersValue'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmCbmTaskParameter
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmCbmTaskParameterEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmCbmTaskParameter")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskParametersValueEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskParameterEntity, 0, null, null, null, null, "PpmCbmTaskParameter", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		/// <summary>Gets the related entity of type 'ScheduleTaskEntity' to the entity through the relation 'ScheduleTaskPpmCbmTaskParametersValue'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathScheduleTask
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ScheduleTaskEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ScheduleTask")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskParametersValueEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, 0, null, null, null, null, "ScheduleTask", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}


		/// <summary>Gets the custom properties hashtable per field. The first dimension is fieldname, the value is the collection of custom properties for the field.  Not all fields are in the collection, only the ones with custom properties. </summary>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PpmCbmTaskParametersValueEntity.CustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable per field. The first dimension is fieldname, the value is the collection of custom properties for the field.  Not all fields are in the collection, only the ones with custom properties. </summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable per field. The first dimension is fieldname, the value is the collection of custom properties for the field.  Not all fields are in the collection, only the ones with custom properties. </summary>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PpmCbmTaskParametersValueEntity.FieldsCustomProperties; }
		}

		/// <summary>The CbtId property of the Entity PpmCbmTaskParametersValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmCbmTaskParametersValue"."CbtId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 14.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String CbtId
		{
			get { return (System.String)GetValue((int)PpmCbmTaskParametersValueFieldIndex.CbtId, true); }
			set	{ SetValue((int)PpmCbmTaskParametersValueFieldIndex.CbtId, value); }
		}
		/// <summary>The CjpId property of the Entity PpmCbmTaskParametersValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmCbmTaskParametersValue"."CjpId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 14.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String CjpId
		{
			get { return (System.String)GetValue((int)PpmCbmTaskParametersValueFieldIndex.CjpId, true); }
			set	{ SetValue((int)PpmCbmTaskParametersValueFieldIndex.CjpId, value); }
		}
		/// <summary>The CtvAcceptUserInput property of the Entity PpmCbmTaskParametersValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmCbmTaskParametersValue"."CtvAcceptUserInput".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.Nullable<System.Boolean> CtvAcceptUserInput
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PpmCbmTaskParametersValueFieldIndex.CtvAcceptUserInput, false); }
			set	{ SetValue((int)PpmCbmTaskParametersValueFieldIndex.CtvAcceptUserInput, value); }
		}
		/// <summary>The CtvDeleted property of the Entity PpmCbmTaskParametersValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmCbmTaskParametersValue"."CtvDeleted".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.Nullable<System.Boolean> CtvDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PpmCbmTaskParametersValueFieldIndex.CtvDeleted, false); }
			set	{ SetValue((int)PpmCbmTaskParametersValueFieldIndex.CtvDeleted, value); }
		}
		/// <summary>The CtvGenerateQrcode property of the Entity PpmCbmTaskParametersValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmCbmTaskParametersValue"."CtvGenerateQrcode".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.Nullable<System.Boolean> CtvGenerateQrcode
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PpmCbmTaskParametersValueFieldIndex.CtvGenerateQrcode, false); }
			set	{ SetValue((int)PpmCbmTaskParametersValueFieldIndex.CtvGenerateQrcode, value); }
		}
		/// <summary>The CtvGenerateRfid property of the Entity PpmCbmTaskParametersValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmCbmTaskParametersValue"."CtvGenerateRfid".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.Nullable<System.Boolean> CtvGenerateRfid
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PpmCbmTaskParametersValueFieldIndex.CtvGenerateRfid, false); }
			set	{ SetValue((int)PpmCbmTaskParametersValueFieldIndex.CtvGenerateRfid, value); }
		}
		/// <summary>The CtvId property of the Entity PpmCbmTaskParametersValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmCbmTaskParametersValue"."CtvId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 14.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		/// <remarks>PK, AllowNull: False. </remarks>
		public virtual System.String CtvId
		{
			// Primary key. It is left null for new entities so OnBeforeEntitySave can generate it.
			get { return (System.String)GetValue((int)PpmCbmTaskParametersValueFieldIndex.CtvId, true); }
			set	{ SetValue((int)PpmCbmTaskParametersValueFieldIndex.CtvId, value); }
		}
		/// <summary>The CtvMaximumRange property of the Entity PpmCbmTaskParametersValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmCbmTaskParametersValue"."CtvMaximumRange".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 18, 6, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.Nullable<System.Decimal> CtvMaximumRange
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PpmCbmTaskParametersValueFieldIndex.CtvMaximumRange, false); }
			set	{ SetValue((int)PpmCbmTaskParametersValueFieldIndex.CtvMaximumRange, value); }
		}
		/// <summary>The CtvMinimumRange property of the Entity PpmCbmTaskParametersValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmCbmTaskParametersValue"."CtvMinimumRange".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 18, 6, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.Nullable<System.Decimal> CtvMinimumRange
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PpmCbmTaskParametersValueFieldIndex.CtvMinimumRange, false); }
			set	{ SetValue((int)PpmCbmTaskParametersValueFieldIndex.CtvMinimumRange, value); }
		}
		/// <summary>The CtvSection property of the Entity PpmCbmTaskParametersValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmCbmTaskParametersValue"."CtvSection".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String CtvSection
		{
			get { return (System.String)GetValue((int)PpmCbmTaskParametersValueFieldIndex.CtvSection, true); }
			set	{ SetValue((int)PpmCbmTaskParametersValueFieldIndex.CtvSection, value); }
		}
		/// <summary>The CtvSectionDescription property of the Entity PpmCbmTaskParametersValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmCbmTaskParametersValue"."CtvSectionDescription".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 150.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String CtvSectionDescription
		{
			get { return (System.String)GetValue((int)PpmCbmTaskParametersValueFieldIndex.CtvSectionDescription, true); }
			set	{ SetValue((int)PpmCbmTaskParametersValueFieldIndex.CtvSectionDescription, value); }
		}
		/// <summary>The CtvSectionNumber property of the Entity PpmCbmTaskParametersValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmCbmTaskParametersValue"."CtvSectionNumber".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String CtvSectionNumber
		{
			get { return (System.String)GetValue((int)PpmCbmTaskParametersValueFieldIndex.CtvSectionNumber, true); }
			set	{ SetValue((int)PpmCbmTaskParametersValueFieldIndex.CtvSectionNumber, value); }
		}
		/// <summary>The CtvUpdatedBy property of the Entity PpmCbmTaskParametersValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmCbmTaskParametersValue"."CtvUpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String CtvUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmCbmTaskParametersValueFieldIndex.CtvUpdatedBy, true); }
			set	{ SetValue((int)PpmCbmTaskParametersValueFieldIndex.CtvUpdatedBy, value); }
		}
		/// <summary>The CtvUpdatedOn property of the Entity PpmCbmTaskParametersValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmCbmTaskParametersValue"."CtvUpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.DateTime CtvUpdatedOn
		{
			// Not nullable. On save it is overwritten by audit stamping unless ByPassAutoAuditing
			// is set.
			get { return (System.DateTime)GetValue((int)PpmCbmTaskParametersValueFieldIndex.CtvUpdatedOn, true); }
			set	{ SetValue((int)PpmCbmTaskParametersValueFieldIndex.CtvUpdatedOn, value); }
		}
		/// <summary>The MlaIdSource property of the Entity PpmCbmTaskParametersValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmCbmTaskParametersValue"."MlaIdSource".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 14.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String MlaIdSource
		{
			get { return (System.String)GetValue((int)PpmCbmTaskParametersValueFieldIndex.MlaIdSource, true); }
			set	{ SetValue((int)PpmCbmTaskParametersValueFieldIndex.MlaIdSource, value); }
		}
		/// <summary>The MlaIdUnit property of the Entity PpmCbmTaskParametersValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmCbmTaskParametersValue"."MlaIdUnit".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 14.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String MlaIdUnit
		{
			get { return (System.String)GetValue((int)PpmCbmTaskParametersValueFieldIndex.MlaIdUnit, true); }
			set	{ SetValue((int)PpmCbmTaskParametersValueFieldIndex.MlaIdUnit, value); }
		}
		/// <summary>The PstId property of the Entity PpmCbmTaskParametersValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmCbmTaskParametersValue"."PstId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 14.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String PstId
		{
			get { return (System.String)GetValue((int)PpmCbmTaskParametersValueFieldIndex.PstId, true); }
			set	{ SetValue((int)PpmCbmTaskParametersValueFieldIndex.PstId, value); }
		}
		/// <summary>The Rowguid property of the Entity PpmCbmTaskParametersValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmCbmTaskParametersValue"."rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmCbmTaskParametersValueFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmCbmTaskParametersValueFieldIndex.Rowguid, value); }
		}


		/// <summary>Gets / sets related entity of type 'PpmWorkOrderHistoryCbmValueEntity' which has to be handled as a collection</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PpmWorkOrderHistoryCbmValueEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderHistoryCbmValueEntity> PpmWorkOrderHistoryCbmValues
		{
			// Created lazily on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections return true.
			get { return GetOrCreateEntityCollection<PpmWorkOrderHistoryCbmValueEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmWorkOrderHistoryCbmValueEntityFactory>("PpmCbmTaskParametersValue", true, false, ref _ppmWorkOrderHistoryCbmValues);	}
		}
		/// <summary>Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be handled as a single instance.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get { return _ppmAttributeLookup; }
			set
			{
				// During deserialization the sync is set up directly, skipping navigator logic
				// that would touch the other side's collection.
				if(base.IsDeserializing)
				{
					SetupSyncPpmAttributeLookup(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "PpmCbmTaskParametersValues", "PpmAttributeLookup", _ppmAttributeLookup, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be handled as a single instance.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup1
		{
			get { return _ppmAttributeLookup1; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPpmAttributeLookup1(value);
				}
				else
				{
					// The reverse navigator name must match the one used in
					// DesetupSyncPpmAttributeLookup1, or the two sides fall out of sync.
					base.SetSingleRelatedEntityNavigator(value, "PpmCbmTaskParametersValues1", "PpmAttributeLookup1", _ppmAttributeLookup1, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'PpmCbmTaskEntity' which has to be handled as a single instance.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual PpmCbmTaskEntity PpmCbmTask
		{
			get { return _ppmCbmTask; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPpmCbmTask(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "PpmCbmTaskParametersValues", "PpmCbmTask", _ppmCbmTask, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'PpmCbmTaskParameterEntity' which has to be handled as a single instance.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual PpmCbmTaskParameterEntity PpmCbmTaskParameter
		{
			get { return _ppmCbmTaskParameter; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPpmCbmTaskParameter(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "PpmCbmTaskParametersValues", "PpmCbmTaskParameter", _ppmCbmTaskParameter, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'ScheduleTaskEntity' which has to be handled as a single instance.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual ScheduleTaskEntity ScheduleTask
		{
			get { return _scheduleTask; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncScheduleTask(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "PpmCbmTaskParametersValues", "ScheduleTask", _scheduleTask, true); 
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskParametersValueEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		/// <summary>Returns the list of all members which represent related entities or collections, which can be used to fetch related data using prefetch path logic or build queries.</summary>
		/// <remarks>Example: CustomerEntity.TypedView.Prefetches.Add(CustomerEntity.PrefetchPathOrders);</remarks>
		/// <returns>list of all possible members which can be used to build prefetch paths or used in queries to produce join statements</returns>
		public static class MemberNames
		{
			/// <summary>Member name PpmAttributeLookup</summary>
			public static readonly string PpmAttributeLookup = "PpmAttributeLookup";
			/// <summary>Member name PpmAttributeLookup1</summary>
			public static readonly string PpmAttributeLookup1 = "PpmAttributeLookup1";
			/// <summary>Member name PpmCbmTask</summary>
			public static readonly string PpmCbmTask = "PpmCbmTask";
			/// <summary>Member name PpmCbmTaskParameter</summary>
			public static readonly string PpmCbmTaskParameter = "PpmCbmTaskParameter";
			/// <summary>Member name ScheduleTask</summary>
			public static readonly string ScheduleTask = "ScheduleTask";
			/// <summary>Member name PpmWorkOrderHistoryCbmValues</summary>
			public static readonly string PpmWorkOrderHistoryCbmValues = "PpmWorkOrderHistoryCbmValues";
		}

		#region Notification Handling


		public event EventHandler ValidationChanged;


		/// <summary>
		/// Indicates whether the current entity instance is valid.
		/// </summary>

		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			// Setting the same value again raises no event. ValidationChanged fires only on an
			// actual change.
			set
			{
				if (_isValid == value)
					return;

				_isValid = value;

				if (ValidationChanged != null)
					ValidationChanged(this, EventArgs.Empty);


			}
		}

		/// <summary>
		/// Runs every registered rule and records each non-empty message as a field error. Rules
		/// returning null or empty mean the field is valid. With no rules registered, the result
		/// depends only on errors already stored on the entity.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var fieldname in _validationRules)
			{
				var result = fieldname.Value();
				if (string.IsNullOrEmpty(result))
				{
					continue;
				}

				// Errors are only added here, never cleared, so an error set earlier by another
				// path keeps the entity invalid even if every rule now passes.
				SetEntityFieldError(fieldname.Key, result, false);
				OnPropertyChanged(fieldname.Key); // sets IDataErrorInfo in motion
			}

			// Valid only when no field errors remain at all. This includes those set through
			// SetRelatedEntityFieldError.
			IsValidEntity = base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#endregion
		/// <summary>
		/// Stamps audit columns by name suffix rather than by fixed field. For example,
		/// CtvUpdatedBy and CtvUpdatedOn match "UpdatedBy" and "UpdatedOn". This entity has no
		/// field ending in "CreatedBy" or "CreatedOn", so the creation branch sets nothing here.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved on every call, so each save needs a registered IContextUserService.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Creation fields are written only while the entity is new. Update fields are
				// written on every save, inserts included.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the existing value in place. CtvUpdatedBy is not
						// nullable, so a new entity saved without a user relies on a value set
						// beforehand.
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Uses local time, not UTC, for every stamped date.
						Fields[fieldName].CurrentValue = System.DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
			}
		}
		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// Runs before every save in this order: audit fields are stamped first so the validation
		/// below sees them, then validation may throw, and only a valid new entity gets a generated
		/// key. Setting ByPassAutoAuditing skips the stamping but never the validation.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// A failed validation aborts the save by throwing, so nothing reaches the database.
			// The message lists each field error on its own line after a fixed heading.
			if (!ValidateThis())
			{
				StringBuilder messageBuilder = new StringBuilder();

				// DataErrorInfoErrorsPerField can be null even when validation failed, and then
				// the message carries only the heading.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var pair in DataErrorInfoErrorsPerField)
					{
						messageBuilder.Append(Environment.NewLine);
						messageBuilder.Append(pair.Value);
					}
				}
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException
						("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + messageBuilder, this);
			}
			// A key is generated only for a new entity with exactly one primary key field of type
			// string whose value is still null. An existing entity, a composite key, a non-string
			// key or a key the caller already set is left untouched.
			if (this.IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved from the service locator only when a key
							// is actually needed, so a locator without this registration fails
							// only on inserts that lack a key.
							var pkIdGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// If the generator does not treat this entity as a standard
							// identifier, the key stays null and the save goes ahead without one.
							if (pkIdGenerator.IsEvraToStandardIdentifier(this))
							{
								string pkId = pkIdGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pkId;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets callers attach an error to a field from outside the entity's own rules. The error
		/// counts against the next ValidateThis and so blocks the next save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);

		}
	}
}
