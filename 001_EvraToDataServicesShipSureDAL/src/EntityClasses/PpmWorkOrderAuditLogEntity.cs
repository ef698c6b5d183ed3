using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Interfaces;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Linq;
using Common = EvraTo.DataServices.Shared.Enumerations.Common;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PpmWorkOrderAuditLog'.<br/><br/></summary>
	[Serializable]
	public class PpmWorkOrderAuditLogEntity : CommonEntityBase
	{
		private PpmWorkOrderLogEventTypeEntity _ppmWorkOrderLogEventType;
	
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static PpmWorkOrderAuditLogEntity()
		{
			// Every field name is registered once per type with an empty property map. The names
			// must match the field names, or look-ups by field name find nothing.
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary> 
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PorId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwoId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WalComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WalEvent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WalUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WalUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WalUpdatedUtc", fieldHashtable);
		}
		#endregion
		
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PpmWorkOrderAuditLogRelations Relations
		{
			// A new relations object is built on every call, so the result is never shared between
			// callers.
			get	{ return new PpmWorkOrderAuditLogRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> Returns a prefetch path element which can be used for eager loading of the related entity,
		/// with the IPrefetchPathElement.PrefetchPathElement property pre-set with an instance of this class. </summary>
		/// <remarks>With these prefetch path elements, prefetch paths can be build. Prefetch paths are used in fetch queries to 
		/// specify which related entities have to be fetched as well. Prefetch paths prevent the feedback-loop / cartesian product problem of other
		/// O/R mappers and can have 1:1, 1:n and m:n paths as sub paths.</remarks>
		public static IPrefetchPathElement2 PrefetchPathPpmWorkOrderLogEventType {
			// The [0] index relies on GetRelationsForField returning exactly one relation for this
			// name.
			get { return new PrefetchPathElement2(	new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmWorkOrderLogEventTypeEntityFactory))),
				GetRelationsForField("PpmWorkOrderLogEventType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderLogEventTypeEntity, 0, null, null, null, null, "PpmWorkOrderLogEventType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

			/// <summary> The CustomProperties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get	{ return PpmWorkOrderAuditLogEntity.CustomProperties; }
		}

		/// <summary> Returns a hashtable with custom properties for each field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> The custom properties for the fields of this entity type.</summary>
		/// <remarks>The data returned is equal to the data in the static property FieldsCustomProperties</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PpmWorkOrderAuditLogEntity.FieldsCustomProperties; }
		}

		/// <summary> Gets / sets the value of the AppId field. 
		/// <br/><br/></summary>
		public virtual System.String AppId
		{
			get { return (System.String)GetValue((int)PpmWorkOrderAuditLogFieldIndex.AppId, true); }
			set	{ SetValue((int)PpmWorkOrderAuditLogFieldIndex.AppId, value);}
		}
		/// <summary> Gets / sets the value of the PetId field. 
		/// <br/><br/></summary>
		public virtual System.String PetId
		{
			get { return (System.String)GetValue((int)PpmWorkOrderAuditLogFieldIndex.PetId, true); }
			set	{ SetValue((int)PpmWorkOrderAuditLogFieldIndex.PetId, value);}
		}
		/// <summary> Gets / sets the value of the PorId field. 
		/// <br/><br/></summary>
		public virtual System.String PorId
		{
			get { return (System.String)GetValue((int)PpmWorkOrderAuditLogFieldIndex.PorId, true); }
			set	{ SetValue((int)PpmWorkOrderAuditLogFieldIndex.PorId, value);}
		}
		/// <summary> Gets / sets the value of the PwhId field. 
		/// <br/><br/></summary>
		public virtual System.String PwhId
		{
			get { return (System.String)GetValue((int)PpmWorkOrderAuditLogFieldIndex.PwhId, true); }
			set	{ SetValue((int)PpmWorkOrderAuditLogFieldIndex.PwhId, value);}
		}
		/// <summary> Gets / sets the value of the PwoId field. 
		/// <br/><br/></summary>
		public virtual System.String PwoId
		{
			get { return (System.String)GetValue((int)PpmWorkOrderAuditLogFieldIndex.PwoId, true); }
			set	{ SetValue((int)PpmWorkOrderAuditLogFieldIndex.PwoId, value);}
		}
		/// <summary> Gets / sets the value of the RoleIdentifier field. 
		/// <br/><br/></summary>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)PpmWorkOrderAuditLogFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)PpmWorkOrderAuditLogFieldIndex.RoleIdentifier, value);}
		}
		/// <summary> Gets / sets the value of the Rowguid field. 
		/// <br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmWorkOrderAuditLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmWorkOrderAuditLogFieldIndex.Rowguid, value);}
		}
		/// <summary> Gets / sets the value of the WalComment field. 
		/// <br/><br/></summary>
		public virtual System.String WalComment
		{
			get { return (System.String)GetValue((int)PpmWorkOrderAuditLogFieldIndex.WalComment, true); }
			set	{ SetValue((int)PpmWorkOrderAuditLogFieldIndex.WalComment, value);}
		}
		/// <summary> Gets / sets the value of the WalEvent field. 
		/// <br/><br/></summary>
		public virtual System.String WalEvent
		{
			get { return (System.String)GetValue((int)PpmWorkOrderAuditLogFieldIndex.WalEvent, true); }
			set	{ SetValue((int)PpmWorkOrderAuditLogFieldIndex.WalEvent, value);}
		}
		/// <summary> Gets / sets the value of the WalId field. 
		/// <br/><br/></summary>
		public virtual System.String WalId
		{
			get { return (System.String)GetValue((int)PpmWorkOrderAuditLogFieldIndex.WalId, true); }
			set	{ SetValue((int)PpmWorkOrderAuditLogFieldIndex.WalId, value);}
		}
		/// <summary> Gets / sets the value of the WalUpdatedBy field. 
		/// <br/><br/></summary>
		public virtual System.String WalUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmWorkOrderAuditLogFieldIndex.WalUpdatedBy, true); }
			set	{ SetValue((int)PpmWorkOrderAuditLogFieldIndex.WalUpdatedBy, value);}
		}
		/// <summary> Gets / sets the value of the WalUpdatedOn field. 
		/// <br/><br/></summary>
		public virtual System.DateTime WalUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PpmWorkOrderAuditLogFieldIndex.WalUpdatedOn, true); }
			set	{ SetValue((int)PpmWorkOrderAuditLogFieldIndex.WalUpdatedOn, value);}
		}
		/// <summary> Gets / sets the value of the WalUpdatedUtc field. 
		/// <br/><br/></summary>
		public virtual Nullable<System.DateTime> WalUpdatedUtc
		{
			// This is the only getter that passes false, and the only property whose type is
			// nullable, so an unset value reads as null.
			get { return (Nullable<System.DateTime>)GetValue((int)PpmWorkOrderAuditLogFieldIndex.WalUpdatedUtc, false); }
			set	{ SetValue((int)PpmWorkOrderAuditLogFieldIndex.WalUpdatedUtc, value);}
		}
		
		/// <summary> Gets the single instance of PpmWorkOrderLogEventTypeEntity which is related to this entity. </summary>
		[Browsable(false)]
		public virtual PpmWorkOrderLogEventTypeEntity PpmWorkOrderLogEventType
		{
			get { return _ppmWorkOrderLogEventType; }
			set
			{
				// During deserialization the sync is set up directly, without the navigator,
				// because the other side of the relation may not be rebuilt yet.
				if(this.IsDeserializing)
				{
					SetupSyncPpmWorkOrderLogEventType(value);
				}
				else
				{
					// The navigator keeps both sides in step: it removes this entity from the old
					// event type's PpmWorkOrderAuditLogs and adds it to the new one.
					SetSingleRelatedEntityNavigator(value, "PpmWorkOrderAuditLogs", "PpmWorkOrderLogEventType", _ppmWorkOrderLogEventType, true); 
				}
			}
		}
		
		/// <summary> Gets the hierarchy type of this instance compared to its parents / children in its inheritance hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Returns true if this entity is a subtype, false otherwise</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Returns the value of the entity's discriminator column. Is default value if the discriminator column is not present in the entity's fields.</summary>
		[Browsable(false), XmlIgnore]
		protected override Int32 LLBLGenProEntityTypeValue
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderAuditLogEntity; }
		}




		
		/// <summary> CTor</summary>
		public PpmWorkOrderAuditLogEntity():base("PpmWorkOrderAuditLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PpmWorkOrderAuditLogEntity(IEntityFields2 fields):base("PpmWorkOrderAuditLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PpmWorkOrderAuditLogEntity</param>
		public PpmWorkOrderAuditLogEntity(IValidator validator):base("PpmWorkOrderAuditLogEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="walId">PK value for PpmWorkOrderAuditLog which data should be fetched into this PpmWorkOrderAuditLog object</param>
		public PpmWorkOrderAuditLogEntity(System.String walId):base("PpmWorkOrderAuditLogEntity")
		{
			InitClassEmpty(null, null);
			// WalId is set after the fields exist. OnBeforeEntitySave keeps a key set this way
			// instead of generating a new one.
			this.WalId = walId;
		}

		/// <summary> CTor</summary>
		/// <param name="walId">PK value for PpmWorkOrderAuditLog which data should be fetched into this PpmWorkOrderAuditLog object</param>
		/// <param name="validator">The custom validator object for this PpmWorkOrderAuditLogEntity</param>
		public PpmWorkOrderAuditLogEntity(System.String walId, IValidator validator):base("PpmWorkOrderAuditLogEntity")
		{
			InitClassEmpty(validator, null);
			this.WalId = walId;
		}

		/// <summary>Private CTor for deserialization</summary>
		#pragma warning disable 628
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PpmWorkOrderAuditLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
			#pragma warning restore 628
		{
			_validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();
			// With fast serialization the related event type is not in the stream, so it is
			// skipped here. This must match the check in GetObjectData, or the read would look for
			// a value that was never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_ppmWorkOrderLogEventType = (PpmWorkOrderLogEventTypeEntity)info.GetValue("_ppmWorkOrderLogEventType", typeof(PpmWorkOrderLogEventTypeEntity));
				if(_ppmWorkOrderLogEventType!=null)
				{
					// The after-save handler is hooked up again because event subscriptions do not
					// survive serialization.
					_ppmWorkOrderLogEventType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				// FixupDeserialization runs only after the related entity has been restored.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. The related entity, if any, is dereferenced. Is used by the entity fields</summary>
		/// <param name="fieldIndex">Index of the field which was changed and triggered the desync.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PpmWorkOrderAuditLogFieldIndex)fieldIndex)
			{
				// PetId is the only foreign key, so changing it is the only field change that
				// drops the related entity.
				case PpmWorkOrderAuditLogFieldIndex.PetId:
					DesetupSyncPpmWorkOrderLogEventType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PpmWorkOrderLogEventType":
					this.PpmWorkOrderLogEventType = (PpmWorkOrderLogEventTypeEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations for field with the fieldname specified and of the current type instance, so it will never return relations of inherited types.</summary>
		/// <param name="fieldName">Name of the field for which to retrieve its relations</param>
		/// <returns>RelationCollection with 0 or more relations</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for field with the fieldname specified</summary>
		/// <param name="fieldName">Name of the field for which to retrieve its relations</param>
		/// <returns>RelationCollection with 0 or more relations</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				// Only PpmWorkOrderLogEventType has relations; any other name gives an empty
				// collection rather than an error.
				case "PpmWorkOrderLogEventType":
					toReturn.Add(Relations.PpmWorkOrderLogEventTypeEntityUsingPetId);
					break;
				default:
				break;
			}
			return toReturn;
		}

		/// <summary>
		/// Checks whether one way relationships which are (also) managed by this entity are dirty. Two way relationships
		/// won't be checked as they're an emulated relation in the ORM and have no FK at this entity.
		/// </summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations, so the count stays zero and the result
					// comes from the base class.
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary>Unsets the related entity for the property name and foreign key field name specified.</summary>
		/// <param name="relatedEntity">IEntity2 value to set as the related entity property, can be null</param>
		/// <param name="fieldName">Name of the field to set the related entity for.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmWorkOrderLogEventType":
					SetupSyncPpmWorkOrderLogEventType(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity for the property name and foreign key field name specified.</summary>
		/// <param name="relatedEntity">IEntity2 instance to unset as the related entity property / field.</param>
		/// <param name="fieldName">Name of the field to unset the related entity for.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmWorkOrderLogEventType":
					DesetupSyncPpmWorkOrderLogEventType(false, true);
					break;
				default:
					break;
			}
		}


		/// <summary> Gets a list of all entities where this entity has a depending relationship on with FK fields. The entities found are to be saved before this entity is saved. </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
	
			// FKs from this entity
			return toReturn;
		}


		/// <summary> Gets a list of all entities where this entity has a dependent relationship on with FK fields. The entities found are to be saved after this entity is saved. This entity
		/// depends on this set of entities. These entities therefor have FK fields, pointing to this entity, so this entity has to be saved first. </summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			// FKs to this entity
			if (_ppmWorkOrderLogEventType != null)
			{
				toReturn.Add(_ppmWorkOrderLogEventType);
			}
			return toReturn;
		}


		/// <summary> Gets a list of all entity collections stored as member variables in this entity, grouped per type of entity they represent. This method is used by
		/// EntityCollection.ClearEntityCollections and CommonDaoBase.WalkGraph. Only 1:n or m:n collections are returned, collections which represents sets of entities which are related to
		/// the entity owning the collections through a FK field stored in the related entities.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Collections which are set as member variables in this entity.
			return toReturn;
		}




		/// <summary>Adds the related entity and the entity data to the serialization info.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related event type, so
				// the graph is not carried along with a row being removed.
				info.AddValue("_ppmWorkOrderLogEventType", (!this.MarkedForDeletion?_ppmWorkOrderLogEventType:null));
			}

			base.GetObjectData(info, context);

		}
		/// <summary>Returns all relations of this entity and the other entities recursively</summary>
		/// <returns>List of all the relations</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PpmWorkOrderAuditLogRelations().GetAllRelations();
		}

		/// <summary>
		/// Gets an IRelationPredicateBucket object which contains a IPredicateExpression which should be used to filter out related Entities
		/// of the associated Entity via a RelationPredicateBucket object into this IPredicateExpression. RelationPredicateBuckets with related entity information
		/// (e.g.: without target alias specified) will be filtered out and not included in the returned IRelationPredicateBucket object.
		/// </summary>
		/// <remarks>Relation predicate buckets are used to specify which entities have to be updated. Per IPredicateExpression in the returned IRelationPredicateBucket
		/// object the targets will be updated with the values specified in the related fatory with which the IRelationPredicateBucket object is created.</remarks>
		/// <returns>IRelationPredicateBucket with the IPredicateExpression containing the predicates to filter out related entities of the this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmWorkOrderLogEventType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current PetId, so a null PetId builds a predicate that compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmWorkOrderLogEventTypeFields.PetId, null, ComparisonOperator.Equal, this.PetId));

			return bucket;
		}

		
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmWorkOrderAuditLogEntityFactory));
		}
		
		/// <summary>
		/// Adds the member entity collections queue with members to process in TransactionalDelete(). It starts with the most distant from this entity, so in depth first order.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// other collections
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Gets from the collectionsQueue the entity collections which should be cleared. Only 1:n/m:n related collections are returned which aren't sets.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>
		/// Determines whether any of the set of collections contains entities in that collection. Not all collections in the set are checked when a collection
		/// containing entities is found. 
		/// </summary>
		/// <returns>True if any collection has any entities, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// other collections
			return base.HasPopulatedMemberEntityCollections();
		}

		
		/// <summary>
		/// Creates a queue with all non-empty member entity collections
		/// </summary>
		/// <param name="collectionsQueue">The queue to add the collections to.</param>
		/// <param name="requiredQueue">Queue with bool's with which collections in collectionsQueue are filled.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// The related event type is reported even when it is null.
			toReturn.Add("PpmWorkOrderLogEventType", _ppmWorkOrderLogEventType);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PpmWorkOrderAuditLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Given fields are used as they are; only a null argument gets a new, empty field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();



			OnInitialized();
		}

		/// <summary> Removes the sync logic for member _ppmWorkOrderLogEventType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmWorkOrderLogEventType(bool signalRelatedEntity, bool resetFKFields)
		{
			// When resetFKFields is true, PetId is cleared along with the reference.
			// UnsetRelatedEntity passes false for signalRelatedEntity because the related side
			// started the change.
			this.PerformDesetupSyncRelatedEntity( _ppmWorkOrderLogEventType, new PropertyChangedEventHandler( OnPpmWorkOrderLogEventTypePropertyChanged ), "PpmWorkOrderLogEventType", StaticPpmWorkOrderAuditLogRelations.PpmWorkOrderLogEventTypeEntityUsingPetIdStatic, true, signalRelatedEntity, "PpmWorkOrderAuditLogs", resetFKFields, new int[] { (int)PpmWorkOrderAuditLogFieldIndex.PetId } );
			_ppmWorkOrderLogEventType = null;
		}

		/// <summary>setups the sync logic for member _ppmWorkOrderLogEventType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmWorkOrderLogEventType(IEntityCore relatedEntity)
		{
			// Assigning the entity that is already set does nothing. Otherwise the old link is
			// removed, and its PetId reset, before the new one is wired.
			if(_ppmWorkOrderLogEventType!=relatedEntity)
			{
				DesetupSyncPpmWorkOrderLogEventType(true, true);
				_ppmWorkOrderLogEventType = (PpmWorkOrderLogEventTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmWorkOrderLogEventType, new PropertyChangedEventHandler( OnPpmWorkOrderLogEventTypePropertyChanged ), "PpmWorkOrderLogEventType", StaticPpmWorkOrderAuditLogRelations.PpmWorkOrderLogEventTypeEntityUsingPetIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of related entity PpmWorkOrderLogEventType. Will set new relation target id's, if the PK in the related entity changed.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event parameters</param>
		private void OnPpmWorkOrderLogEventTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

	


		/// <summary> The relationship names which this entity holds relations with. Used by DataAccessAdapter.RefetchEntity and DataAccessAdapter.RefetchCollection</summary>
		public static class MemberNames
		{
			/// <summary> Member name PpmWorkOrderLogEventType</summary>
			public static readonly string PpmWorkOrderLogEventType = "PpmWorkOrderLogEventType";
		}

		/// <summary>Event thrown when there is a validation change on a field. This will trigger the error display event on the UI</summary>
		public event EventHandler ValidationChanged;
		private bool _isValid;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the value actually changes, so calling
				// ValidateThis again with the same result raises no event.
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Sets log properties.
		/// </summary>
		/// <param name="petId">PET id.</param>
		/// <param name="pwoId">PWO id.</param>
		/// <param name="pwhId">PWH id.</param>
		/// <param name="eventMessage">Event message.</param>
		/// <param name="comment">Comment.</param>
		public void SetLogProperties(string petId, string pwoId, string pwhId, string porId, string eventMessage, string comment)
		{
			// Setting PetId changes the foreign key, so a different value drops any loaded
			// PpmWorkOrderLogEventType through PerformDesyncSetupFKFieldChange.
			this.PetId = petId;
			this.PwoId = pwoId;
			this.PwhId = pwhId;
			this.PorId = porId;

			// Only this method sets WalUpdatedUtc; SetEntityForRevise leaves it unchanged.
			WalUpdatedUtc = DateTime.UtcNow;
			WalEvent = eventMessage;
			WalComment = comment;

			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			var user = userService?.GetCurrentUser();

			// With no user or no roles, RoleIdentifier keeps its current value, but the fields set
			// above are already assigned.
			if (user == null || user.Roles == null || user.Roles.Count() == 0)
			{
				return;
			}

			// The primary role wins only when its RoleId holds non-whitespace text. Otherwise the
			// first listed role is used; the check above guarantees at least one exists.
			RoleIdentifier = (user.PrimaryRole != null && !string.IsNullOrWhiteSpace(user.PrimaryRole.RoleId)) ?
					user.PrimaryRole.RoleId : // set from primary, if defined
					user.Roles[0].RoleId; // else just grab the first, usually the first is the only one
		}

		/// <summary>
		/// Sets entity properties related to revise function.
		/// </summary>
		/// <param name="workOrderId"></param>
		/// <param name="porId"></param>
		/// <param name="comment"></param>
		public void SetEntityForRevise(string workOrderId, string porId, string comment)
		{
			this.PorId = porId;
			// The event type key comes from the ReviseWorkOrder enumeration entry, so revise logs
			// all share one PetId.
			this.PetId = EnumsHelper.GetKeyValue(Common.WorkOrderAuditLogEventType.ReviseWorkOrder);
			this.PwoId = workOrderId;
			this.WalEvent = "Work order has been revised";
			this.WalComment = comment;

			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			var user = userService?.GetCurrentUser();

			// The same role rule as in SetLogProperties applies. The revise fields above stay set
			// even when no role is found.
			if (user == null || user.Roles == null || user.Roles.Count() == 0)
			{
				return;
			}

			RoleIdentifier = (user.PrimaryRole != null && !string.IsNullOrWhiteSpace(user.PrimaryRole.RoleId)) ?
					user.PrimaryRole.RoleId : // set from primary, if defined
					user.Roles[0].RoleId; // else just grab the first, usually the first is the only one
		}
		#region Model Validation Rules

		// Access the validation rules object to check for errors on a model
		private readonly System.Collections.Generic.Dictionary<string, Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();

		public bool ValidateThis()
		{

			// Only rules that return a non-empty message record an error. A rule that passes does
			// not clear an error recorded earlier for its field.
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value();

				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}


			// Validity is read from every field error held by the entity, not only from this run's
			// rules. Errors set through SetRelatedEntityFieldError therefore also make the entity
			// invalid.
			IsValidEntity = base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
		#endregion

		#region Audit Field Stamping

		// Set the audit fields for models
		private void SetAuditFields()
		{
			// Get the security service
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Loop each field
			foreach (var field in Fields.GetFieldNames())
			{
				// Is a new field
				if (IsNew)
				{
					// Check if created by
					if (field.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the existing value in place rather than writing
						// null over it.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					// Check if created on
					if (field.EndsWith("CreatedOn"))
						Fields[field].CurrentValue = DateTime.Now;
				}

				// Check if updated by
				if (field.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser() != null && contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				// Check if updated on
				if (field.EndsWith("UpdatedOn"))
					Fields[field].CurrentValue = DateTime.Now;
			}
		}
		#endregion

		/// <summary>
		/// Set this property if you don't want the audited fields automatically stamped on save
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Auto Stamp Any Defined Audit Fields On Save
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Invoke base
			base.OnBeforeEntitySave();

			// Stamping comes before validation, so rules that check the audit fields see the
			// stamped values. With ByPassAutoAuditing set, whatever the caller put in WalUpdatedBy
			// and WalUpdatedOn is saved as it is.
			if (!ByPassAutoAuditing)
			{
				// Stamp fields
				SetAuditFields();
			}

			// A failed validation throws here and stops the save. Nothing after this point runs
			// for an invalid entity.
			if (!ValidateThis())
			{
				var errorString = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errorString.Append(Environment.NewLine);
						errorString.Append(error.Value);
					}
				}

				// The message lists every field error, each on its own line after the fixed
				// header. The exception carries this entity, so callers can read the per-field
				// errors from it too.
				throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{errorString}",
					this);
			}

			// Key generation runs only after stamping and validation have passed, so an invalid
			// entity never takes a key from the generator. Only a new entity whose single primary
			// key is a string and still null gets a key. A WalId set by the caller or by the
			// constructor is never replaced.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var idGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// The generator decides whether this entity uses the standard
							// identifier scheme. If it does not, the key stays null and the save
							// goes ahead without a generated value.
							if (idGenerator.IsEvraToStandardIdentifier(this))
							{
								var nextId = idGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = nextId;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets a validation rule against a field that has a related entity. Using the built in databinding event handler triggers entity field validation which you cant catch
		/// This method is designed to accept custom 
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The property change notification lets bound views show the error at once. The error
			// then counts in ValidateThis and blocks the next save.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}
