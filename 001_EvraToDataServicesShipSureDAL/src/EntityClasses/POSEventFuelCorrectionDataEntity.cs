using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;                
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;		
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Data;
using System.Linq;
using System.Data.SqlTypes;
using System.Text;
using System.Xml.Serialization;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'POSEventFuelCorrectionData'.<br/><br/></summary>
	[Serializable]
	public partial class POSEventFuelCorrectionDataEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSEventFuelCorrectionAttributeEntity> _pOSEventFuelCorrectionAttributes;
		private PosAttributeLookupEntity _posAttributeLookupCorrectionType;
		private PosAttributeLookupEntity _posAttributeLookupFuelType;
		private PosAttributeLookupEntity _posAttributeLookupReason;
		private PosAttributeLookupEntity _posAttributeLookupUnit;
		private VesselEntity _vessel;

        private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		#endregion
		
		#region Statics

		static POSEventFuelCorrectionDataEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		#endregion
		
		/// <summary>CTor</summary>
		public POSEventFuelCorrectionDataEntity() : base("POSEventFuelCorrectionDataEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Only useful in entity inheritance scenarios, when inheritees have to set the entity fields on the frameworks' request.</remarks>
		public POSEventFuelCorrectionDataEntity(IEntityFields2 fields) : base("POSEventFuelCorrectionDataEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this POSEventFuelCorrectionDataEntity</param>
		public POSEventFuelCorrectionDataEntity(IValidator validator) : base("POSEventFuelCorrectionDataEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="fcdId">PK value for POSEventFuelCorrectionData which data should be fetched into this POSEventFuelCorrectionData object</param>
		public POSEventFuelCorrectionDataEntity(System.String fcdId) : this(fcdId, null)
		{
		}

		/// <summary>CTor</summary>
		/// <param name="fcdId">PK value for POSEventFuelCorrectionData which data should be fetched into this POSEventFuelCorrectionData object</param>
		/// <param name="validator">The custom validator object for this POSEventFuelCorrectionDataEntity</param>
		public POSEventFuelCorrectionDataEntity(System.String fcdId, IValidator validator) : base("POSEventFuelCorrectionDataEntity")
		{
			InitClassEmpty(validator, null);
			this.FcdId = fcdId;
		}
		
		/// <summary>Private CTor for deserialization</summary>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected POSEventFuelCorrectionDataEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_pOSEventFuelCorrectionAttributes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSEventFuelCorrectionAttributeEntity>)info.GetValue("_pOSEventFuelCorrectionAttributes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSEventFuelCorrectionAttributeEntity>));
				_posAttributeLookupCorrectionType = (PosAttributeLookupEntity)info.GetValue("_posAttributeLookupCorrectionType", typeof(PosAttributeLookupEntity));
				if(_posAttributeLookupCorrectionType!=null)
				{
					_posAttributeLookupCorrectionType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_posAttributeLookupFuelType = (PosAttributeLookupEntity)info.GetValue("_posAttributeLookupFuelType", typeof(PosAttributeLookupEntity));
				if(_posAttributeLookupFuelType!=null)
				{
					_posAttributeLookupFuelType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_posAttributeLookupReason = (PosAttributeLookupEntity)info.GetValue("_posAttributeLookupReason", typeof(PosAttributeLookupEntity));
				if(_posAttributeLookupReason!=null)
				{
					_posAttributeLookupReason.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_posAttributeLookupUnit = (PosAttributeLookupEntity)info.GetValue("_posAttributeLookupUnit", typeof(PosAttributeLookupEntity));
				if(_posAttributeLookupUnit!=null)
				{
					_posAttributeLookupUnit.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		

		/// <summary>Performs the desync setup when a FK field value has been changed. The related entity for which the FK field mapped onto this entity's field is changed with a new instance or set to NULL. This sync is required so after a save operation, the in-memory graph is still in sync with the in-db state.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((POSEventFuelCorrectionDataFieldIndex)fieldIndex)
			{
				case POSEventFuelCorrectionDataFieldIndex.PlkIdFuelCorrectionType:
					DesetupSyncPosAttributeLookupCorrectionType(true, false);
					break;
				case POSEventFuelCorrectionDataFieldIndex.PlkIdFuelType:
					DesetupSyncPosAttributeLookupFuelType(true, false);
					break;
				case POSEventFuelCorrectionDataFieldIndex.PlkIdReason:
					DesetupSyncPosAttributeLookupReason(true, false);
					break;
				case POSEventFuelCorrectionDataFieldIndex.PlkIdUnit:
					DesetupSyncPosAttributeLookupUnit(true, false);
					break;
				case POSEventFuelCorrectionDataFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Will set the property on this entity with the name propertyName to the value of the IEntityCore instance specified in entity. This method is used by the prefetch logic, but is also used for example in scenarios with 'SetNewFieldValue' as it will not make related entities dirty nor will it return an error when the assigned entity isn't of the correct type. This is an internally visible method</summary>
		/// <param name="propertyName">Name of the property which refers to the entity to set. Name is the name used in the property mapping for the property in the designer.</param>
		/// <param name="entity">Entity to set.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PosAttributeLookupCorrectionType":
					PosAttributeLookupCorrectionType = (PosAttributeLookupEntity)entity;
					break;
				case "PosAttributeLookupFuelType":
					PosAttributeLookupFuelType = (PosAttributeLookupEntity)entity;
					break;
				case "PosAttributeLookupReason":
					PosAttributeLookupReason = (PosAttributeLookupEntity)entity;
					break;
				case "PosAttributeLookupUnit":
					PosAttributeLookupUnit = (PosAttributeLookupEntity)entity;
					break;
				case "Vessel":
					Vessel = (VesselEntity)entity;
					break;
				case "POSEventFuelCorrectionAttributes":
					this.POSEventFuelCorrectionAttributes.Add((POSEventFuelCorrectionAttributeEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for the field specified.</summary>
		/// <param name="fieldName">Name of the field for which the relations have to be retrieved. Name is name of the field of the type of this entity class.</param>
		/// <returns>The IRelation objects for the field name or an empty IRelation array if there are none.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{ 
			return GetRelationsForField(fieldName);
		}

		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PosAttributeLookupCorrectionType":
					toReturn.Add(POSEventFuelCorrectionDataEntity.Relations.PosAttributeLookupEntityUsingPlkIdFuelCorrectionType);
					break;
				case "PosAttributeLookupFuelType":
					toReturn.Add(POSEventFuelCorrectionDataEntity.Relations.PosAttributeLookupEntityUsingPlkIdFuelType);
					break;
				case "PosAttributeLookupReason":
					toReturn.Add(POSEventFuelCorrectionDataEntity.Relations.PosAttributeLookupEntityUsingPlkIdReason);
					break;
				case "PosAttributeLookupUnit":
					toReturn.Add(POSEventFuelCorrectionDataEntity.Relations.PosAttributeLookupEntityUsingPlkIdUnit);
					break;
				case "Vessel":
					toReturn.Add(POSEventFuelCorrectionDataEntity.Relations.VesselEntityUsingVesId);
					break;
				case "POSEventFuelCorrectionAttributes":
					toReturn.Add(POSEventFuelCorrectionDataEntity.Relations.POSEventFuelCorrectionAttributeEntityUsingFcdId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it will first resolve the property name using the related entity full type name.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the relation is a one way relation, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Performs the set action related to setting a related entity property with the name fieldName.</summary>
		/// <param name="relatedEntity">The related entity instance which will be the target of the assignment action.</param>
		/// <param name="fieldName">Name of the property for which the related entity is created.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PosAttributeLookupCorrectionType":
					SetupSyncPosAttributeLookupCorrectionType(relatedEntity);
					break;
				case "PosAttributeLookupFuelType":
					SetupSyncPosAttributeLookupFuelType(relatedEntity);
					break;
				case "PosAttributeLookupReason":
					SetupSyncPosAttributeLookupReason(relatedEntity);
					break;
				case "PosAttributeLookupUnit":
					SetupSyncPosAttributeLookupUnit(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "POSEventFuelCorrectionAttributes":
					this.POSEventFuelCorrectionAttributes.Add((POSEventFuelCorrectionAttributeEntity)relatedEntity);
					break;
			}
		}
		
		/// <summary>Performs the unset action related to removing the relation the entity has with the entity passed for the field mentioned.</summary>
		/// <param name="relatedEntity">The related entity which has to be unset as an relation for this entity.</param>
		/// <param name="fieldName">The field name on which the related entity is mapped.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PosAttributeLookupCorrectionType":
					DesetupSyncPosAttributeLookupCorrectionType(false, true);
					break;
				case "PosAttributeLookupFuelType":
					DesetupSyncPosAttributeLookupFuelType(false, true);
					break;
				case "PosAttributeLookupReason":
					DesetupSyncPosAttributeLookupReason(false, true);
					break;
				case "PosAttributeLookupUnit":
					DesetupSyncPosAttributeLookupUnit(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "POSEventFuelCorrectionAttributes":
					base.PerformRelatedEntityRemoval(POSEventFuelCorrectionAttributes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entity objects which depend on this entity and have to be saved after it.</summary>
		/// <returns>A list of the depending related entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity objects this entity depends on and which have to be saved before it.</summary>
		/// <returns>A list of the dependent related entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			if(_posAttributeLookupCorrectionType != null)
			{
				toReturn.Add((IEntity2)_posAttributeLookupCorrectionType);
			}
			if(_posAttributeLookupFuelType != null)
			{
				toReturn.Add((IEntity2)_posAttributeLookupFuelType);
			}
			if(_posAttributeLookupReason != null)
			{
				toReturn.Add((IEntity2)_posAttributeLookupReason);
			}
			if(_posAttributeLookupUnit != null)
			{
				toReturn.Add((IEntity2)_posAttributeLookupUnit);
			}
			if(_vessel != null)
			{
				toReturn.Add((IEntity2)_vessel);
			}
			return toReturn;
		}
		
		/// <summary>Gets all the members of type EntityCollection which are member of this entity object. The EntityCollection objects are returned in a list. This method is used by the DAO classes to perform the deletion of an graph.</summary>
		/// <returns>A list of the member collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.POSEventFuelCorrectionAttributes);
			return toReturn;
		}
		
		/// <summary>Performs a custom serialize action on this entity.</summary>
		/// <param name="info">The SerializationInfo to add the data to.</param>
		/// <param name="context">The StreamingContext with the data.</param>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_pOSEventFuelCorrectionAttributes", ((_pOSEventFuelCorrectionAttributes!=null) && (_pOSEventFuelCorrectionAttributes.Count>0) && !this.MarkedForDeletion)?_pOSEventFuelCorrectionAttributes:null);
				info.AddValue("_posAttributeLookupCorrectionType", (!this.MarkedForDeletion?_posAttributeLookupCorrectionType:null));
				info.AddValue("_posAttributeLookupFuelType", (!this.MarkedForDeletion?_posAttributeLookupFuelType:null));
				info.AddValue("_posAttributeLookupReason", (!this.MarkedForDeletion?_posAttributeLookupReason:null));
				info.AddValue("_posAttributeLookupUnit", (!this.MarkedForDeletion?_posAttributeLookupUnit:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}

			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity, inclusive the relations of possible subtypes</summary>
		/// <returns>A list of all relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new POSEventFuelCorrectionDataRelations().GetAllRelations();
		}
		
		/// <summary>Gets all related data objects, stored in the property with the name specified</summary>)
		/// <param name="propertyName">Name of the property in which the related entity (or entity collection) object is stored</param>)
		/// <returns>IPredicateExpression which should be used when fetching entity (collection) propertyName</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPOSEventFuelCorrectionAttributes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(POSEventFuelCorrectionAttributeFields.FcdId, null, ComparisonOperator.Equal, this.FcdId));
			return bucket;
		}

		/// <summary>Gets all related data objects, stored in the property with the name specified</summary>)
		/// <param name="propertyName">Name of the property in which the related entity (or entity collection) object is stored</param>)
		/// <returns>IPredicateExpression which should be used when fetching entity (collection) propertyName</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosAttributeLookupCorrectionType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosAttributeLookupFields.PlkId, null, ComparisonOperator.Equal, this.PlkIdFuelCorrectionType));
			return bucket;
		}

		/// <summary>Gets all related data objects, stored in the property with the name specified</summary>)
		/// <param name="propertyName">Name of the property in which the related entity (or entity collection) object is stored</param>)
		/// <returns>IPredicateExpression which should be used when fetching entity (collection) propertyName</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosAttributeLookupFuelType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosAttributeLookupFields.PlkId, null, ComparisonOperator.Equal, this.PlkIdFuelType));
			return bucket;
		}

		/// <summary>Gets all related data objects, stored in the property with the name specified</summary>)
		/// <param name="propertyName">Name of the property in which the related entity (or entity collection) object is stored</param>)
		/// <returns>IPredicateExpression which should be used when fetching entity (collection) propertyName</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosAttributeLookupReason()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosAttributeLookupFields.PlkId, null, ComparisonOperator.Equal, this.PlkIdReason));
			return bucket;
		}

		/// <summary>Gets all related data objects, stored in the property with the name specified</summary>)
		/// <param name="propertyName">Name of the property in which the related entity (or entity collection) object is stored</param>)
		/// <returns>IPredicateExpression which should be used when fetching entity (collection) propertyName</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosAttributeLookupUnit()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosAttributeLookupFields.PlkId, null, ComparisonOperator.Equal, this.PlkIdUnit));
			return bucket;
		}

		/// <summary>Gets all related data objects, stored in the property with the name specified</summary>)
		/// <param name="propertyName">Name of the property in which the related entity (or entity collection) object is stored</param>)
		/// <returns>IPredicateExpression which should be used when fetching entity (collection) propertyName</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}
		
		/// <summary>Gets an instance of the entityfactory for this entity, with the correct type. Used by base entity for recycling.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(POSEventFuelCorrectionDataEntityFactory));
		}
		
		/// <summary>Adds the member collections to queue for recycling.</summary>
		/// <param name="collectionsQueue">The queue to add the member collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_pOSEventFuelCorrectionAttributes);
		}
		
		/// <summary>Gets a member collection from the queue specified with recycled instances</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_pOSEventFuelCorrectionAttributes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSEventFuelCorrectionAttributeEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has any non default filled EntityCollection object it references.</summary>
		/// <returns>true if entity has any initialized collection object.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (_pOSEventFuelCorrectionAttributes != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue to add the queue to.</param>
		/// <param name="requiredQueue">True if filled collections are required, false otherwise.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSEventFuelCorrectionAttributeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSEventFuelCorrectionAttributeEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored on the entity instance and shared between all other instances of the object, which are stored under the name specified</summary>
		/// <returns>Dictionary with per string the related data object.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("PosAttributeLookupCorrectionType", (_posAttributeLookupCorrectionType!=null ? _posAttributeLookupCorrectionType : null));
			toReturn.Add("PosAttributeLookupFuelType", (_posAttributeLookupFuelType!=null ? _posAttributeLookupFuelType : null));
			toReturn.Add("PosAttributeLookupReason", (_posAttributeLookupReason!=null ? _posAttributeLookupReason : null));
			toReturn.Add("PosAttributeLookupUnit", (_posAttributeLookupUnit!=null ? _posAttributeLookupUnit : null));
			toReturn.Add("Vessel", (_vessel!=null ? _vessel : null));
			toReturn.Add("POSEventFuelCorrectionAttributes", (_pOSEventFuelCorrectionAttributes!=null ? _pOSEventFuelCorrectionAttributes : null));
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables for use by the DatabaseSpecific and ElementCreator customproperty functionality. Both use same hashtables, so are both defined here.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcdCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcdCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcdDistance", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcdEndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcdEndLatDegree", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcdEndLatIndicator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcdEndLatMin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcdEndLongDegree", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcdEndLongIndicator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcdEndLongMin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcdIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcdRemark", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcdStartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcdStartLatDegree", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcdStartLatIndicator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcdStartLatMin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcdStartLongDegree", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcdStartLongIndicator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcdStartLongMin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkIdFuelCorrectionType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkIdFuelType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkIdReason", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkIdUnit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PosId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _posAttributeLookupCorrectionType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPosAttributeLookupCorrectionType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_posAttributeLookupCorrectionType, new PropertyChangedEventHandler(OnPosAttributeLookupCorrectionTypePropertyChanged), "PosAttributeLookupCorrectionType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSEventFuelCorrectionDataRelations.PosAttributeLookupEntityUsingPlkIdFuelCorrectionTypeStatic, true, signalRelatedEntity, "PoseventFuelCorrectionDataCorrectionType", resetFKFields, new int[] { (int)POSEventFuelCorrectionDataFieldIndex.PlkIdFuelCorrectionType } );
			_posAttributeLookupCorrectionType = null;
		}
		
		/// <summary>setups the sync logic for member _posAttributeLookupCorrectionType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosAttributeLookupCorrectionType(IEntityCore relatedEntity)
		{
			if(_posAttributeLookupCorrectionType!=relatedEntity)
			{		
				DesetupSyncPosAttributeLookupCorrectionType(true, true);
				_posAttributeLookupCorrectionType = (PosAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_posAttributeLookupCorrectionType, new PropertyChangedEventHandler(OnPosAttributeLookupCorrectionTypePropertyChanged), "PosAttributeLookupCorrectionType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSEventFuelCorrectionDataRelations.PosAttributeLookupEntityUsingPlkIdFuelCorrectionTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for IsDirty flag invocations on _posAttributeLookupCorrectionType</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The EventArgs instance.</param>
		private void OnPosAttributeLookupCorrectionTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _posAttributeLookupFuelType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPosAttributeLookupFuelType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_posAttributeLookupFuelType, new PropertyChangedEventHandler(OnPosAttributeLookupFuelTypePropertyChanged), "PosAttributeLookupFuelType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSEventFuelCorrectionDataRelations.PosAttributeLookupEntityUsingPlkIdFuelTypeStatic, true, signalRelatedEntity, "PoseventFuelCorrectionDataFuelType", resetFKFields, new int[] { (int)POSEventFuelCorrectionDataFieldIndex.PlkIdFuelType } );
			_posAttributeLookupFuelType = null;
		}
		
		/// <summary>setups the sync logic for member _posAttributeLookupFuelType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosAttributeLookupFuelType(IEntityCore relatedEntity)
		{
			if(_posAttributeLookupFuelType!=relatedEntity)
			{		
				DesetupSyncPosAttributeLookupFuelType(true, true);
				_posAttributeLookupFuelType = (PosAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_posAttributeLookupFuelType, new PropertyChangedEventHandler(OnPosAttributeLookupFuelTypePropertyChanged), "PosAttributeLookupFuelType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSEventFuelCorrectionDataRelations.PosAttributeLookupEntityUsingPlkIdFuelTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for IsDirty flag invocations on _posAttributeLookupFuelType</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The EventArgs instance.</param>
		private void OnPosAttributeLookupFuelTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _posAttributeLookupReason</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPosAttributeLookupReason(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_posAttributeLookupReason, new PropertyChangedEventHandler(OnPosAttributeLookupReasonPropertyChanged), "PosAttributeLookupReason", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSEventFuelCorrectionDataRelations.PosAttributeLookupEntityUsingPlkIdReasonStatic, true, signalRelatedEntity, "PoseventFuelCorrectionDataReason", resetFKFields, new int[] { (int)POSEventFuelCorrectionDataFieldIndex.PlkIdReason } );
			_posAttributeLookupReason = null;
		}
		
		/// <summary>setups the sync logic for member _posAttributeLookupReason</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosAttributeLookupReason(IEntityCore relatedEntity)
		{
			if(_posAttributeLookupReason!=relatedEntity)
			{		
				DesetupSyncPosAttributeLookupReason(true, true);
				_posAttributeLookupReason = (PosAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_posAttributeLookupReason, new PropertyChangedEventHandler(OnPosAttributeLookupReasonPropertyChanged), "PosAttributeLookupReason", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSEventFuelCorrectionDataRelations.PosAttributeLookupEntityUsingPlkIdReasonStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for IsDirty flag invocations on _posAttributeLookupReason</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The EventArgs instance.</param>
		private void OnPosAttributeLookupReasonPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _posAttributeLookupUnit</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPosAttributeLookupUnit(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_posAttributeLookupUnit, new PropertyChangedEventHandler(OnPosAttributeLookupUnitPropertyChanged), "PosAttributeLookupUnit", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSEventFuelCorrectionDataRelations.PosAttributeLookupEntityUsingPlkIdUnitStatic, true, signalRelatedEntity, "PoseventFuelCorrectionDataUnit", resetFKFields, new int[] { (int)POSEventFuelCorrectionDataFieldIndex.PlkIdUnit } );
			_posAttributeLookupUnit = null;
		}
		
		/// <summary>setups the sync logic for member _posAttributeLookupUnit</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosAttributeLookupUnit(IEntityCore relatedEntity)
		{
			if(_posAttributeLookupUnit!=relatedEntity)
			{		
				DesetupSyncPosAttributeLookupUnit(true, true);
				_posAttributeLookupUnit = (PosAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_posAttributeLookupUnit, new PropertyChangedEventHandler(OnPosAttributeLookupUnitPropertyChanged), "PosAttributeLookupUnit", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSEventFuelCorrectionDataRelations.PosAttributeLookupEntityUsingPlkIdUnitStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for IsDirty flag invocations on _posAttributeLookupUnit</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The EventArgs instance.</param>
		private void OnPosAttributeLookupUnitPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSEventFuelCorrectionDataRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "POSEventFuelCorrectionDatas", resetFKFields, new int[] { (int)POSEventFuelCorrectionDataFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSEventFuelCorrectionDataRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for IsDirty flag invocations on _vessel</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The EventArgs instance.</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this POSEventFuelCorrectionDataEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}

		/// <summary>Gets the singleton instance of the POSEventFuelCorrectionDataRelations relations class.</summary>
		public static POSEventFuelCorrectionDataRelations Relations
		{
			get	{ return new POSEventFuelCorrectionDataRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>Only useful if IElementCreator.CreateCustomPropertyHashtableValue is called, which is done in using the DatabaseSpecific / ElementCreator method. </remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the path POSEventFuelCorrectionAttributes for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPOSEventFuelCorrectionAttributes
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSEventFuelCorrectionAttributeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSEventFuelCorrectionAttributeEntityFactory)))), (IEntityRelation)GetRelationsForField("POSEventFuelCorrectionAttributes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSEventFuelCorrectionDataEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSEventFuelCorrectionAttributeEntity, 0, null, null, null, null, "POSEventFuelCorrectionAttributes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the path PosAttributeLookupCorrectionType for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPosAttributeLookupCorrectionType
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosAttributeLookupEntityFactory)))), (IEntityRelation)GetRelationsForField("PosAttributeLookupCorrectionType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSEventFuelCorrectionDataEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, 0, null, null, null, null, "PosAttributeLookupCorrectionType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the path PosAttributeLookupFuelType for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPosAttributeLookupFuelType
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosAttributeLookupEntityFactory)))), (IEntityRelation)GetRelationsForField("PosAttributeLookupFuelType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSEventFuelCorrectionDataEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, 0, null, null, null, null, "PosAttributeLookupFuelType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the path PosAttributeLookupReason for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPosAttributeLookupReason
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosAttributeLookupEntityFactory)))), (IEntityRelation)GetRelationsForField("PosAttributeLookupReason")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSEventFuelCorrectionDataEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, 0, null, null, null, null, "PosAttributeLookupReason", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the path PosAttributeLookupUnit for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPosAttributeLookupUnit
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosAttributeLookupEntityFactory)))), (IEntityRelation)GetRelationsForField("PosAttributeLookupUnit")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSEventFuelCorrectionDataEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, 0, null, null, null, null, "PosAttributeLookupUnit", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the path Vessel for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory)))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSEventFuelCorrectionDataEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		#region Custom Property Hashtable Setup
        /// <summary> Custom properties for this type. </summary>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType
        {
			get { return CustomProperties; }
        }

		/// <summary> Fields custom properties for this type. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> Fields custom properties for this type. </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		#endregion


		
		/// <summary>Gets / sets the value of the POCO property FcdCreatedBy. </summary>
		/// <remarks>Mapped on database field: POSEventFuelCorrectionData.FcdCreatedBy<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks> Text Fuel Correction Created By</remarks>
		public virtual System.String FcdCreatedBy
		{
			get { return (System.String)GetValue((int)POSEventFuelCorrectionDataFieldIndex.FcdCreatedBy, true); }
			set	{ SetValue((int)POSEventFuelCorrectionDataFieldIndex.FcdCreatedBy, value);}
		}

		/// <summary>Gets / sets the value of the POCO property FcdCreatedOn. <br/><br/>first column to set FcdCreatedOn to the right value</summary>
		/// <remarks>Mapped on database field: POSEventFuelCorrectionData.FcdCreatedOn<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <remarks>  important! see to defaults of the table. These default will be used in blank EntityCollection filters. You can use one or more of the default tokens:<br/>- {CurDate} will default to current date time.<br/> - {CurUser} will be replaced with the current user.<br/> - {CurWkst} will default to current workstation name.<br/> - {CurSpid} will default to current SPID.<br/></remarks>
		public virtual System.DateTime FcdCreatedOn
		{
			get { return (System.DateTime)GetValue((int)POSEventFuelCorrectionDataFieldIndex.FcdCreatedOn, true); }
			set	{ SetValue((int)POSEventFuelCorrectionDataFieldIndex.FcdCreatedOn, value);}
		}

		/// <summary>Gets / sets the value of the POCO property FcdDistance. </summary>
		/// <remarks>Mapped on database field: POSEventFuelCorrectionData.FcdDistance<br/>
		/// Table field type characteristics (type, precision, scale, length): Numeric, 10, 1, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks> Not sure what this column is about</remarks>
		public virtual Nullable<System.Decimal> FcdDistance
		{
			get { return (Nullable<System.Decimal>)GetValue((int)POSEventFuelCorrectionDataFieldIndex.FcdDistance, false); }
			set	{ SetValue((int)POSEventFuelCorrectionDataFieldIndex.FcdDistance, value);}
		}

		/// <summary>Gets / sets the value of the POCO property FcdEndDate. <br/><br/>Event Fuel Correction - End Date</summary>
		/// <remarks>Mapped on database field: POSEventFuelCorrectionData.FcdEndDate<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> FcdEndDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)POSEventFuelCorrectionDataFieldIndex.FcdEndDate, false); }
			set	{ SetValue((int)POSEventFuelCorrectionDataFieldIndex.FcdEndDate, value);}
		}

		/// <summary>Gets / sets the value of the POCO property FcdEndLatDegree. </summary>
		/// <remarks>Mapped on database field: POSEventFuelCorrectionData.FcdEndLatDegree<br/>
		/// Table field type characteristics (type, precision, scale, length): Numeric, 18, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks> Latitude in degrees</remarks>
		public virtual Nullable<System.Decimal> FcdEndLatDegree
		{
			get { return (Nullable<System.Decimal>)GetValue((int)POSEventFuelCorrectionDataFieldIndex.FcdEndLatDegree, false); }
			set	{ SetValue((int)POSEventFuelCorrectionDataFieldIndex.FcdEndLatDegree, value);}
		}

		/// <summary>Gets / sets the value of the POCO property FcdEndLatIndicator. </summary>
		/// <remarks>Mapped on database field: POSEventFuelCorrectionData.FcdEndLatIndicator<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 8<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks> Event Fuel Correction End Latitude Indicator</remarks>
		public virtual System.String FcdEndLatIndicator
		{
			get { return (System.String)GetValue((int)POSEventFuelCorrectionDataFieldIndex.FcdEndLatIndicator, true); }
			set	{ SetValue((int)POSEventFuelCorrectionDataFieldIndex.FcdEndLatIndicator, value);}
		}

		/// <summary>Gets / sets the value of the POCO property FcdEndLatMin. </summary>
		/// <remarks>Mapped on database field: POSEventFuelCorrectionData.FcdEndLatMin<br/>
		/// Table field type characteristics (type, precision, scale, length): Numeric, 18, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks> Not Sure what this column represents</remarks>
		public virtual Nullable<System.Decimal> FcdEndLatMin
		{
			get { return (Nullable<System.Decimal>)GetValue((int)POSEventFuelCorrectionDataFieldIndex.FcdEndLatMin, false); }
			set	{ SetValue((int)POSEventFuelCorrectionDataFieldIndex.FcdEndLatMin, value);}
		}

		/// <summary>Gets / sets the value of the POCO property FcdEndLongDegree. </summary>
		/// <remarks>Mapped on database field: POSEventFuelCorrectionData.FcdEndLongDegree<br/>
		/// Table field type characteristics (type, precision, scale, length): Numeric, 18, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks> Longitude Degrees</remarks>
		public virtual Nullable<System.Decimal> FcdEndLongDegree
		{
			get { return (Nullable<System.Decimal>)GetValue((int)POSEventFuelCorrectionDataFieldIndex.FcdEndLongDegree, false); }
			set	{ SetValue((int)POSEventFuelCorrectionDataFieldIndex.FcdEndLongDegree, value);}
		}

		/// <summary>Gets / sets the value of the POCO property FcdEndLongIndicator. </summary>
		/// <remarks>Mapped on database field: POSEventFuelCorrectionData.FcdEndLongIndicator<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 8<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks> Longitude Direction Indicator</remarks>
		public virtual System.String FcdEndLongIndicator
		{
			get { return (System.String)GetValue((int)POSEventFuelCorrectionDataFieldIndex.FcdEndLongIndicator, true); }
			set	{ SetValue((int)POSEventFuelCorrectionDataFieldIndex.FcdEndLongIndicator, value);}
		}

		/// <summary>Gets / sets the value of the POCO property FcdEndLongMin. </summary>
		/// <remarks>Mapped on database field: POSEventFuelCorrectionData.FcdEndLongMin<br/>
		/// Table field type characteristics (type, precision, scale, length): Numeric, 18, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks> Longitude Direction Min</remarks>
		public virtual Nullable<System.Decimal> FcdEndLongMin
		{
			get { return (Nullable<System.Decimal>)GetValue((int)POSEventFuelCorrectionDataFieldIndex.FcdEndLongMin, false); }
			set	{ SetValue((int)POSEventFuelCorrectionDataFieldIndex.FcdEndLongMin, value);}
		}

		/// <summary>Gets / sets the value of the POCO property FcdId. </summary>
		/// <remarks>Mapped on database field: POSEventFuelCorrectionData.FcdId<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		/// <remarks> PK Fuel Correction Data identifier</remarks>
		public virtual System.String FcdId
		{
			get { return (System.String)GetValue((int)POSEventFuelCorrectionDataFieldIndex.FcdId, true); }
			set	{ SetValue((int)POSEventFuelCorrectionDataFieldIndex.FcdId, value);}
		}

		/// <summary>Gets / sets the value of the POCO property FcdIsDeleted. <br/><br/></summary>
		/// <remarks>Mapped on database field: POSEventFuelCorrectionData.FcdIsDeleted<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <remarks>  important! see to defaults of the table. These default will be used in blank EntityCollection filters. You can use one or more of the default tokens:<br/>- {CurDate} will default to current date time.<br/> - {CurUser} will be replaced with the current user.<br/> - {CurWkst} will default to current workstation name.<br/> - {CurSpid} will default to current SPID.<br/></remarks>
		public virtual System.Boolean FcdIsDeleted
		{
			get { return (System.Boolean)GetValue((int)POSEventFuelCorrectionDataFieldIndex.FcdIsDeleted, true); }
			set	{ SetValue((int)POSEventFuelCorrectionDataFieldIndex.FcdIsDeleted, value);}
		}

		/// <summary>Gets / sets the value of the POCO property FcdRemark. </summary>
		/// <remarks>Mapped on database field: POSEventFuelCorrectionData.FcdRemark<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 510<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks> Event Fuel Correction Remark</remarks>
		public virtual System.String FcdRemark
		{
			get { return (System.String)GetValue((int)POSEventFuelCorrectionDataFieldIndex.FcdRemark, true); }
			set	{ SetValue((int)POSEventFuelCorrectionDataFieldIndex.FcdRemark, value);}
		}

		/// <summary>Gets / sets the value of the POCO property FcdStartDate. <br/><br/>Event Fuel Correction - Start Date</summary>
		/// <remarks>Mapped on database field: POSEventFuelCorrectionData.FcdStartDate<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> FcdStartDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)POSEventFuelCorrectionDataFieldIndex.FcdStartDate, false); }
			set	{ SetValue((int)POSEventFuelCorrectionDataFieldIndex.FcdStartDate, value);}
		}

		/// <summary>Gets / sets the value of the POCO property FcdStartLatDegree. </summary>
		/// <remarks>Mapped on database field: POSEventFuelCorrectionData.FcdStartLatDegree<br/>
		/// Table field type characteristics (type, precision, scale, length): Numeric, 18, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks> Latitude: Degrees</remarks>
		public virtual Nullable<System.Decimal> FcdStartLatDegree
		{
			get { return (Nullable<System.Decimal>)GetValue((int)POSEventFuelCorrectionDataFieldIndex.FcdStartLatDegree, false); }
			set	{ SetValue((int)POSEventFuelCorrectionDataFieldIndex.FcdStartLatDegree, value);}
		}

		/// <summary>Gets / sets the value of the POCO property FcdStartLatIndicator. </summary>
		/// <remarks>Mapped on database field: POSEventFuelCorrectionData.FcdStartLatIndicator<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 8<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks> Event Fuel Coorection Start Latitude Indicator</remarks>
		public virtual System.String FcdStartLatIndicator
		{
			get { return (System.String)GetValue((int)POSEventFuelCorrectionDataFieldIndex.FcdStartLatIndicator, true); }
			set	{ SetValue((int)POSEventFuelCorrectionDataFieldIndex.FcdStartLatIndicator, value);}
		}

		/// <summary>Gets / sets the value of the POCO property FcdStartLatMin. </summary>
		/// <remarks>Mapped on database field: POSEventFuelCorrectionData.FcdStartLatMin<br/>
		/// Table field type characteristics (type, precision, scale, length): Numeric, 18, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks> Not Sure what this represents</remarks>
		public virtual Nullable<System.Decimal> FcdStartLatMin
		{
			get { return (Nullable<System.Decimal>)GetValue((int)POSEventFuelCorrectionDataFieldIndex.FcdStartLatMin, false); }
			set	{ SetValue((int)POSEventFuelCorrectionDataFieldIndex.FcdStartLatMin, value);}
		}

		/// <summary>Gets / sets the value of the POCO property FcdStartLongDegree. </summary>
		/// <remarks>Mapped on database field: POSEventFuelCorrectionData.FcdStartLongDegree<br/>
		/// Table field type characteristics (type, precision, scale, length): Numeric, 18, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks> Longitude Degree</remarks>
		public virtual Nullable<System.Decimal> FcdStartLongDegree
		{
			get { return (Nullable<System.Decimal>)GetValue((int)POSEventFuelCorrectionDataFieldIndex.FcdStartLongDegree, false); }
			set	{ SetValue((int)POSEventFuelCorrectionDataFieldIndex.FcdStartLongDegree, value);}
		}

		/// <summary>Gets / sets the value of the POCO property FcdStartLongIndicator. </summary>
		/// <remarks>Mapped on database field: POSEventFuelCorrectionData.FcdStartLongIndicator<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 8<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks> Longitude Direction indicator</remarks>
		public virtual System.String FcdStartLongIndicator
		{
			get { return (System.String)GetValue((int)POSEventFuelCorrectionDataFieldIndex.FcdStartLongIndicator, true); }
			set	{ SetValue((int)POSEventFuelCorrectionDataFieldIndex.FcdStartLongIndicator, value);}
		}

		/// <summary>Gets / sets the value of the POCO property FcdStartLongMin. </summary>
		/// <remarks>Mapped on database field: POSEventFuelCorrectionData.FcdStartLongMin<br/>
		/// Table field type characteristics (type, precision, scale, length): Numeric, 18, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks> Longitude Direction Min</remarks>
		public virtual Nullable<System.Decimal> FcdStartLongMin
		{
			get { return (Nullable<System.Decimal>)GetValue((int)POSEventFuelCorrectionDataFieldIndex.FcdStartLongMin, false); }
			set	{ SetValue((int)POSEventFuelCorrectionDataFieldIndex.FcdStartLongMin, value);}
		}

		/// <summary>Gets / sets the value of the POCO property FcdUpdatedBy. </summary>
		/// <remarks>Mapped on database field: POSEventFuelCorrectionData.FcdUpdatedBy<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks> Updated by</remarks>
		public virtual System.String FcdUpdatedBy
		{
			get { return (System.String)GetValue((int)POSEventFuelCorrectionDataFieldIndex.FcdUpdatedBy, true); }
			set	{ SetValue((int)POSEventFuelCorrectionDataFieldIndex.FcdUpdatedBy, value);}
		}

		/// <summary>Gets / sets the value of the POCO property FcdUpdatedOn. <br/><br/>last column to set FcdUpdatedOn to the right value</summary>
		/// <remarks>Mapped on database field: POSEventFuelCorrectionData.FcdUpdatedOn<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <remarks>  important! see to defaults of the table. These default will be used in blank EntityCollection filters. You can use one or more of the default tokens:<br/>- {CurDate} will default to current date time.<br/> - {CurUser} will be replaced with the current user.<br/> - {CurWkst} will default to current workstation name.<br/> - {CurSpid} will default to current SPID.<br/></remarks>
		public virtual System.DateTime FcdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)POSEventFuelCorrectionDataFieldIndex.FcdUpdatedOn, true); }
			set	{ SetValue((int)POSEventFuelCorrectionDataFieldIndex.FcdUpdatedOn, value);}
		}

		/// <summary>Gets / sets the value of the POCO property PlkIdFuelCorrectionType. </summary>
		/// <remarks>Mapped on database field: POSEventFuelCorrectionData.PlkIdFuelCorrectionType<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks> FK Pos Attribute Lookup ID</remarks>
		public virtual System.String PlkIdFuelCorrectionType
		{
			get { return (System.String)GetValue((int)POSEventFuelCorrectionDataFieldIndex.PlkIdFuelCorrectionType, true); }
			set	{ SetValue((int)POSEventFuelCorrectionDataFieldIndex.PlkIdFuelCorrectionType, value);}
		}

		/// <summary>Gets / sets the value of the POCO property PlkIdFuelType. </summary>
		/// <remarks>Mapped on database field: POSEventFuelCorrectionData.PlkIdFuelType<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks> FK Pos Attribute Lookup ID</remarks>
		public virtual System.String PlkIdFuelType
		{
			get { return (System.String)GetValue((int)POSEventFuelCorrectionDataFieldIndex.PlkIdFuelType, true); }
			set	{ SetValue((int)POSEventFuelCorrectionDataFieldIndex.PlkIdFuelType, value);}
		}

		/// <summary>Gets / sets the value of the POCO property PlkIdReason. </summary>
		/// <remarks>Mapped on database field: POSEventFuelCorrectionData.PlkIdReason<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks> FK Pos Attribute Lookup ID</remarks>
		public virtual System.String PlkIdReason
		{
			get { return (System.String)GetValue((int)POSEventFuelCorrectionDataFieldIndex.PlkIdReason, true); }
			set	{ SetValue((int)POSEventFuelCorrectionDataFieldIndex.PlkIdReason, value);}
		}

		/// <summary>Gets / sets the value of the POCO property PlkIdUnit. </summary>
		/// <remarks>Mapped on database field: POSEventFuelCorrectionData.PlkIdUnit<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks> FK Pos Attribute Lookup ID</remarks>
		public virtual System.String PlkIdUnit
		{
			get { return (System.String)GetValue((int)POSEventFuelCorrectionDataFieldIndex.PlkIdUnit, true); }
			set	{ SetValue((int)POSEventFuelCorrectionDataFieldIndex.PlkIdUnit, value);}
		}

		/// <summary>Gets / sets the value of the POCO property PosId. </summary>
		/// <remarks>Mapped on database field: POSEventFuelCorrectionData.PosId<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <remarks> Position Identifier</remarks>
		public virtual System.String PosId
		{
			get { return (System.String)GetValue((int)POSEventFuelCorrectionDataFieldIndex.PosId, true); }
			set	{ SetValue((int)POSEventFuelCorrectionDataFieldIndex.PosId, value);}
		}

		/// <summary>Gets / sets the value of the POCO property PsfId. </summary>
		/// <remarks>Mapped on database field: POSEventFuelCorrectionData.PsfId<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <remarks> Position Source form Identifier</remarks>
		public virtual System.String PsfId
		{
			get { return (System.String)GetValue((int)POSEventFuelCorrectionDataFieldIndex.PsfId, true); }
			set	{ SetValue((int)POSEventFuelCorrectionDataFieldIndex.PsfId, value);}
		}

		/// <summary>Gets / sets the value of the POCO property Rowguid. </summary>
		/// <remarks>Mapped on database field: POSEventFuelCorrectionData.rowguid<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <remarks>  important! see to defaults of the table. These default will be used in blank EntityCollection filters. You can use one or more of the default tokens:<br/>- {CurDate} will default to current date time.<br/> - {CurUser} will be replaced with the current user.<br/> - {CurWkst} will default to current workstation name.<br/> - {CurSpid} will default to current SPID.<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)POSEventFuelCorrectionDataFieldIndex.Rowguid, true); }
			set	{ SetValue((int)POSEventFuelCorrectionDataFieldIndex.Rowguid, value);}
		}

		/// <summary>Gets / sets the value of the POCO property SpaId. </summary>
		/// <remarks>Mapped on database field: POSEventFuelCorrectionData.SpaId<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <remarks> Sea Passages Identifier</remarks>
		public virtual System.String SpaId
		{
			get { return (System.String)GetValue((int)POSEventFuelCorrectionDataFieldIndex.SpaId, true); }
			set	{ SetValue((int)POSEventFuelCorrectionDataFieldIndex.SpaId, value);}
		}

		/// <summary>Gets / sets the value of the POCO property VesId. </summary>
		/// <remarks>Mapped on database field: POSEventFuelCorrectionData.VesId<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks> FK Vessel Identifier</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)POSEventFuelCorrectionDataFieldIndex.VesId, true); }
			set	{ SetValue((int)POSEventFuelCorrectionDataFieldIndex.VesId, value);}
		}

		/// <summary>Gets / sets related entity of type 'POSEventFuelCorrectionAttributeEntity' which has a one:n relation with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.POSEventFuelCorrectionAttributeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSEventFuelCorrectionAttributeEntity> POSEventFuelCorrectionAttributes
		{
			get { return GetOrCreateEntityCollection<POSEventFuelCorrectionAttributeEntity, POSEventFuelCorrectionAttributeEntityFactory>("POSEventFuelCorrectionData", true, false, ref _pOSEventFuelCorrectionAttributes); }
		}

		/// <summary>Gets / sets related entity of type 'PosAttributeLookupEntity' which has a n:1 relation with this entity.</summary>
		/// <remarks>Gets the related entity of type 'PosAttributeLookupEntity' which the property 'PosAttributeLookupCorrectionType' points to.</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual PosAttributeLookupEntity PosAttributeLookupCorrectionType
		{
			get { return _posAttributeLookupCorrectionType; }
			set { if(IsDeserializing) { SetupSyncPosAttributeLookupCorrectionType(value);} else {
				SetSingleRelatedEntityNavigator(value, "PoseventFuelCorrectionDataCorrectionType", "PosAttributeLookupCorrectionType", _posAttributeLookupCorrectionType, true);
				} }
		}

		/// <summary>Gets / sets related entity of type 'PosAttributeLookupEntity' which has a n:1 relation with this entity.</summary>
		/// <remarks>Gets the related entity of type 'PosAttributeLookupEntity' which the property 'PosAttributeLookupFuelType' points to.</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual PosAttributeLookupEntity PosAttributeLookupFuelType
		{
			get { return _posAttributeLookupFuelType; }
			set { if(IsDeserializing) { SetupSyncPosAttributeLookupFuelType(value);} else {
				SetSingleRelatedEntityNavigator(value, "PoseventFuelCorrectionDataFuelType", "PosAttributeLookupFuelType", _posAttributeLookupFuelType, true);
				} }
		}

		/// <summary>Gets / sets related entity of type 'PosAttributeLookupEntity' which has a n:1 relation with this entity.</summary>
		/// <remarks>Gets the related entity of type 'PosAttributeLookupEntity' which the property 'PosAttributeLookupReason' points to.</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual PosAttributeLookupEntity PosAttributeLookupReason
		{
			get { return _posAttributeLookupReason; }
			set { if(IsDeserializing) { SetupSyncPosAttributeLookupReason(value);} else {
				SetSingleRelatedEntityNavigator(value, "PoseventFuelCorrectionDataReason", "PosAttributeLookupReason", _posAttributeLookupReason, true);
				} }
		}

		/// <summary>Gets / sets related entity of type 'PosAttributeLookupEntity' which has a n:1 relation with this entity.</summary>
		/// <remarks>Gets the related entity of type 'PosAttributeLookupEntity' which the property 'PosAttributeLookupUnit' points to.</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual PosAttributeLookupEntity PosAttributeLookupUnit
		{
			get { return _posAttributeLookupUnit; }
			set { if(IsDeserializing) { SetupSyncPosAttributeLookupUnit(value);} else {
				SetSingleRelatedEntityNavigator(value, "PoseventFuelCorrectionDataUnit", "PosAttributeLookupUnit", _posAttributeLookupUnit, true);
				} }
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has a n:1 relation with this entity.</summary>
		/// <remarks>Gets the related entity of type 'VesselEntity' which the property 'Vessel' points to.</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set { if(IsDeserializing) { SetupSyncVessel(value);} else {
				SetSingleRelatedEntityNavigator(value, "POSEventFuelCorrectionDatas", "Vessel", _vessel, true);
				} }
		}

		/// <summary>The ID of this entity type, which indicates for subtypes of this entity type in which type hierarchy they are. Is only set if this entity is actually a subtype.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}


		/// <summary> Gets a value indicating whether this instance is sub type.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		#region Custom Code
		/// <summary> The EntityType value for this entity, as specified in LLBLGen Pro designer / project.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSEventFuelCorrectionDataEntity; }
		}
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
        #endregion

        #region Included Code
        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }

            set
            {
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

        public static class MemberNames
        {
            public static readonly string PosAttributeLookupCorrectionType = "PosAttributeLookupCorrectionType";
            public static readonly string PosAttributeLookupFuelType = "PosAttributeLookupFuelType";
            public static readonly string PosAttributeLookupReason = "PosAttributeLookupReason";
            public static readonly string PosAttributeLookupUnit = "PosAttributeLookupUnit";
            public static readonly string Vessel = "Vessel";
            public static readonly string POSEventFuelCorrectionAttributes = "POSEventFuelCorrectionAttributes";
        }

        public bool ValidateThis()
        {
            foreach (KeyValuePair<string, Func<string>> validationRule in _validationRules)
            {
                string result = validationRule.Value();
                if (!String.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(validationRule.Key, result, false);
                    OnPropertyChanged(validationRule.Key); //this is heavy handed but ensures the UI is notified of the error
                }
            }

            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }

        private void SetAuditFields()
        {
            IContextUserService _contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (String fieldName in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        if (_contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = _contextUserService.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                // update
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (_contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = _contextUserService.GetCurrentUser().UserId;
                    }
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Allow cases where we want to bypass the automated updating of the audit fields
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            if (!ValidateThis())
            {
                StringBuilder sb = new StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(error.Value);
                    }
                }
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }

            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            IPrimaryKeyGenerator _primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (_primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string newId = _primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = newId;
                            }
                        }
                    }
                }
            }
        }

        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        #endregion
    }
}
