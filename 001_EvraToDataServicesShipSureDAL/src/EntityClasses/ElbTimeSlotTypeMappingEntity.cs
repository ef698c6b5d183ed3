using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Text;
using System.Xml.Serialization;
using System.Collections;
using System.ComponentModel.Design.Serialization;
using System.Runtime.CompilerServices;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ElbTimeSlotTypeMapping'.<br/><br/></summary>
	[Serializable()]
	public class ElbTimeSlotTypeMappingEntity : CommonEntityBase
	{
		private ElbTimeSlotEntity _elbTimeSlot;
		private ElbTimeSlotTypeEntity _elbTimeSlotType;
		static ElbTimeSlotTypeMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of navigators as defined in the entity model</summary>
		public static class MemberNames
		{
			/// <summary>Member name ElbTimeSlot.</summary>
			public static readonly string ElbTimeSlot = "ElbTimeSlot";
			/// <summary>Member name ElbTimeSlotType.</summary>
			public static readonly string ElbTimeSlotType = "ElbTimeSlotType";
		}

		/// <summary>Initializes a new instance of the <see cref="ElbTimeSlotTypeMappingEntity"/>.</summary>
		public ElbTimeSlotTypeMappingEntity() : base("ElbTimeSlotTypeMappingEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>Initializes a new instance of <see cref="ElbTimeSlotTypeMappingEntity" />.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ElbTimeSlotTypeMappingEntity(IEntityFields2 fields) : base("ElbTimeSlotTypeMappingEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary>Initializes a new instance of the ElbTimeSlotTypeMappingEntity class using a custom validator instance.</summary>
		/// <param name="validator">The custom validator object for this ElbTimeSlotTypeMappingEntity</param>
		public ElbTimeSlotTypeMappingEntity(IValidator validator) : base("ElbTimeSlotTypeMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary>Initializes a new instance of the ElbTimeSlotTypeMappingEntity class using existing primary key field values.</summary>
		/// <param name="etiId">PK value for ElbTimeSlotTypeMapping which data should be fetched into this ElbTimeSlotTypeMapping object</param>
		/// <param name="sequenceNo">PK value for ElbTimeSlotTypeMapping which data should be fetched into this ElbTimeSlotTypeMapping object</param>
		/// <param name="tspId">PK value for ElbTimeSlotTypeMapping which data should be fetched into this ElbTimeSlotTypeMapping object</param>
		/// <param name="tstId">PK value for ElbTimeSlotTypeMapping which data should be fetched into this ElbTimeSlotTypeMapping object</param>
		public ElbTimeSlotTypeMappingEntity(System.String etiId, System.Int32 sequenceNo, System.String tspId, System.String tstId) : base("ElbTimeSlotTypeMappingEntity")
		{
			InitClassEmpty(null, null);
			this.EtiId = etiId;
			this.SequenceNo = sequenceNo;
			this.TspId = tspId;
			this.TstId = tstId;
		}

		/// <summary>Initializes a new instance of the ElbTimeSlotTypeMappingEntity class using existing primary key field values.</summary>
		/// <param name="etiId">PK value for ElbTimeSlotTypeMapping which data should be fetched into this ElbTimeSlotTypeMapping object</param>
		/// <param name="sequenceNo">PK value for ElbTimeSlotTypeMapping which data should be fetched into this ElbTimeSlotTypeMapping object</param>
		/// <param name="tspId">PK value for ElbTimeSlotTypeMapping which data should be fetched into this ElbTimeSlotTypeMapping object</param>
		/// <param name="tstId">PK value for ElbTimeSlotTypeMapping which data should be fetched into this ElbTimeSlotTypeMapping object</param>
		/// <param name="validator">The custom validator object for this ElbTimeSlotTypeMappingEntity</param>
		public ElbTimeSlotTypeMappingEntity(System.String etiId, System.Int32 sequenceNo, System.String tspId, System.String tstId, IValidator validator) : base("ElbTimeSlotTypeMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.EtiId = etiId;
			this.SequenceNo = sequenceNo;
			this.TspId = tspId;
			this.TstId = tstId;
		}

		/// <summary> Private constructor, for (de)serialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ElbTimeSlotTypeMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The field initializer for _validationRules does not run for this constructor, so the
			// dictionary is created here. Without it, ValidateThis would throw after
			// deserialization.
			_validationRules = new Dictionary<string, Func<string>>();
			// Under Fast serialization the related entities were never written, so nothing is read
			// back and both references stay null.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_elbTimeSlot = (ElbTimeSlotEntity)info.GetValue("_elbTimeSlot", typeof(ElbTimeSlotEntity));
				if(_elbTimeSlot!=null)
				{
					// Subscribing again to AfterSave restores the handler that was not carried
					// through serialization, so this entity still hears when a related entity is
					// saved.
					_elbTimeSlot.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_elbTimeSlotType = (ElbTimeSlotTypeEntity)info.GetValue("_elbTimeSlotType", typeof(ElbTimeSlotTypeEntity));
				if(_elbTimeSlotType!=null)
				{
					_elbTimeSlotType.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// The fixup runs only after both related entities are restored, so it sees the
				// full graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Performs the desync setup when a field of this entity, which is used as a FK field in a relationship, is updated. 
		/// The related entity is desync'ed and its collection (if available) as well. If the related entity isn't available, that's ok,
		/// a related entity might be SET later on.
		/// </summary>
		/// <param name="fieldIndex">Index of field which was updated which is a FK field</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ElbTimeSlotTypeMappingFieldIndex)fieldIndex)
			{
				// The FK fields look crossed: a change to TspId drops the ElbTimeSlotType
				// reference, and a change to TstId drops ElbTimeSlot. This matches the relations
				// used below, ElbTimeSlot by TstId and ElbTimeSlotType by TspId, so keep both in
				// step if either is changed.
				case ElbTimeSlotTypeMappingFieldIndex.TspId:
					this.DesetupSyncElbTimeSlotType(true, false);
					break;
				case ElbTimeSlotTypeMappingFieldIndex.TstId:
					this.DesetupSyncElbTimeSlot(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property with the name specified to the entity passed in</summary>
		/// <param name="propertyName">Name of the property which is going to be set / has been set</param>
		/// <param name="entity">Entity to set as related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ElbTimeSlot":
					this.ElbTimeSlot = (ElbTimeSlotEntity)entity;
					break;
				case "ElbTimeSlotType":
					this.ElbTimeSlotType = (ElbTimeSlotTypeEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Returns the related entities collection for the property passed, and the type specified. It will return null if there's no related entity
		/// collection specified for the property passed.</summary>
		/// <param name="fieldName">Name of the property/fieldname for which the target is to be returned.</param>
		/// <returns>Collection with target entities or null if there is no collection for the property</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ElbTimeSlot":
					// ElbTimeSlot is joined on TstId, the same field that
					// GetRelationInfoElbTimeSlot filters on.
					toReturn.Add(ElbTimeSlotTypeMappingEntity.Relations.ElbTimeSlotEntityUsingTstId);
					break;
				case "ElbTimeSlotType":
					// ElbTimeSlotType is joined on TspId, the same field that
					// GetRelationInfoElbTimeSlotType filters on.
					toReturn.Add(ElbTimeSlotTypeMappingEntity.Relations.ElbTimeSlotTypeEntityUsingTspId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether one-way related entities in properties are dirty. This can be used before a save routine to check if all entities which have to be saved first are saved. 
		/// Only IEntity typed property entities are checked, no IEntityCollection properties.</summary>
		/// <param name="propertyName">Name of one-way-related entity property to check if it's dirty</param>
		/// <returns>true if the one way related entities has to be saved, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// There are no one-way relations here, so this always defers to the base.
			int numberOfFieldsUsed = 0;
			switch(propertyName)
			{
				default:
					return (numberOfFieldsUsed > 0) || base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity to set to the property</param>
		/// <param name="fieldName">Name of the fieldname which triggers this call, could be empty</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ElbTimeSlot":
					SetupSyncElbTimeSlot(relatedEntity);
					break;
				case "ElbTimeSlotType":
					SetupSyncElbTimeSlotType(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity for the property name specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Related entity which is set currently, which will be unset</param>
		/// <param name="fieldName">Name of the fieldname which triggers this call, could be empty</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ElbTimeSlot":
					this.DesetupSyncElbTimeSlot(false, true);
					break;
				case "ElbTimeSlotType":
					this.DesetupSyncElbTimeSlotType(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities which are depending on the current object (so aren't referred to by this entity, but those depending entities are having a Forced PK relation with this entity)</summary>
		/// <returns>List with dependent entities, or empty list if no dependents are available.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary> Gets a list of all entities referenced by PK and/or by FK by this entity, which means the entities this entity depends on.</summary>
		/// <returns>List with entities this entity depends on, or empty list if this entity depends on no entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both related entities are returned as dependencies, so they are saved before this
			// row, whose FK fields point at them.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_elbTimeSlot!=null)
			{
				toReturn.Add(_elbTimeSlot);
			}
			if(_elbTimeSlotType!=null)
			{
				toReturn.Add(_elbTimeSlotType);
			}
			return toReturn;
		}
		/// <summary> Gets a list of all entity collections required to be fetched (which aren't fetched yet) by this entity, by recursively collecting the member entity collections of member entities.</summary>
		/// <returns>List with entity collections required to be fetched by this entity, or empty list if none is required</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Stores the related entities for serialization, unless this entity is marked for deletion.</summary>
		/// <param name="info">The serialization info to fill</param>
		/// <param name="context">The streaming context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion sends null references, so its related entities are
				// not serialized along with it. The matching constructor checks for null before
				// hooking events.
				info.AddValue("_elbTimeSlot", (!this.MarkedForDeletion ? _elbTimeSlot : null));
				info.AddValue("_elbTimeSlotType", (!this.MarkedForDeletion ? _elbTimeSlotType : null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets the relations this entity has with other entities, represented with IEntityRelation objects</summary>
		/// <returns>A list of IEntityRelation instances.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ElbTimeSlotTypeMappingRelations().GetAllRelations();
		}

		/// <summary>Adds the member entities to the queue passed. This is used for recursive prefetch path traversion.</summary>
		/// <param name="collectionsQueue">The queue to add the member entities to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets the member entities from the queue passed. This is used for recursive prefetch path traversion. Keep aligned with AddToMemberEntityCollectionsQueue</summary>
		/// <param name="collectionsQueue">The queue to get the member entities from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Returns true when an entity collection with populated elements was found.</summary>
		/// <returns>True if the entity has any populated member entity collections using the queue passed, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member entity collections queue with the required status bit list</summary>
		/// <param name="collectionsQueue">The populated queue with member collections.</param>
		/// <param name="requiredQueue">The required queue. bit true if populated member is necessary, false otherwise</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ElbTimeSlotTypeMappingEntityFactory));
		}

		/// <summary>Gets all related data objects, which are related with a 1:1 relation to this object. (e.g. SalesOrderHeaderEntity.BillingAddress)</summary>
		/// <returns>A dictionary with the named 1:1 related entities.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ElbTimeSlot", _elbTimeSlot);
			toReturn.Add("ElbTimeSlotType", _elbTimeSlotType);
			return toReturn;
		}
		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>A predicate expression to filter on this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoElbTimeSlot()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// This filter uses the current TstId. If TstId is still null, the predicate compares
			// against null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ElbTimeSlotFields.TstId, null, ComparisonOperator.Equal, this.TstId));
			return toReturn;
		}
		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>A predicate expression to filter on this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoElbTimeSlotType()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// This filter uses the current TspId, matching the ElbTimeSlotTypeEntityUsingTspId
			// relation.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ElbTimeSlotTypeFields.TspId, null, ComparisonOperator.Equal, this.TspId));
			return toReturn;
		}

		/// <summary>
		/// Initializes the class with default values for the complex properties
		/// </summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			this.PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END			
			
			OnInitClassMembersComplete();
		}

		/// <summary> Method which initializes the hashtables for the custom properties and fieldname-to-custom properties hashtable. </summary>
		static private void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertyHashtableSetup
			// __LLBLGENPRO_USER_CODE_REGION_END
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every mapped field gets an empty custom-property table, so a lookup by field name
			// finds an entry instead of failing.
			_fieldsCustomProperties.Add("EtiId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SequenceNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TspId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TstId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _elbTimeSlot</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncElbTimeSlot(bool signalRelatedEntity, bool resetFKFields)
		{
			// The FK field listed here is TstId. It is reset only when resetFKFields is true,
			// which is the unset path from UnsetRelatedEntity, not the FK-change path.
			this.PerformDesetupSyncRelatedEntity( _elbTimeSlot, new PropertyChangedEventHandler( OnElbTimeSlotPropertyChanged ), "ElbTimeSlot", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbTimeSlotTypeMappingRelations.ElbTimeSlotEntityUsingTstIdStatic, true, signalRelatedEntity, "ElbTimeSlotTypeMappings", resetFKFields, new int[] { (int)ElbTimeSlotTypeMappingFieldIndex.TstId } );		
			// The field is cleared after the desync so the base logic still sees the old entity
			// when it detaches it.
			_elbTimeSlot = null;
		}
		
		/// <summary>setups the sync logic for member _elbTimeSlot</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncElbTimeSlot(IEntityCore relatedEntity)
		{
			// Reassigning the same instance does nothing; otherwise the old entity is detached
			// (signalled, FK reset) before the new one is hooked.
			if(_elbTimeSlot!=relatedEntity)
			{
				DesetupSyncElbTimeSlot(true, true);
				_elbTimeSlot = (ElbTimeSlotEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _elbTimeSlot, new PropertyChangedEventHandler( OnElbTimeSlotPropertyChanged ), "ElbTimeSlot", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbTimeSlotTypeMappingRelations.ElbTimeSlotEntityUsingTstIdStatic, true, new string[] { } );
			}
		}		
		
		/// <summary>Handles property change notifications which are sent from the entity this entity has a relation with</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">Event arguments which are send with the event</param>
		/// <remarks>Used for sync logic</remarks>
		private void OnElbTimeSlotPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _elbTimeSlotType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncElbTimeSlotType(bool signalRelatedEntity, bool resetFKFields)
		{
			// The FK field listed here is TspId, matching the relation used for ElbTimeSlotType.
			this.PerformDesetupSyncRelatedEntity( _elbTimeSlotType, new PropertyChangedEventHandler( OnElbTimeSlotTypePropertyChanged ), "ElbTimeSlotType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbTimeSlotTypeMappingRelations.ElbTimeSlotTypeEntityUsingTspIdStatic, true, signalRelatedEntity, "ElbTimeSlotTypeMappings", resetFKFields, new int[] { (int)ElbTimeSlotTypeMappingFieldIndex.TspId } );		
			_elbTimeSlotType = null;
		}
		
		/// <summary>setups the sync logic for member _elbTimeSlotType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncElbTimeSlotType(IEntityCore relatedEntity)
		{
			// Reassigning the same instance does nothing; otherwise the old entity is detached
			// first, so at most one ElbTimeSlotType is ever linked.
			if(_elbTimeSlotType!=relatedEntity)
			{
				DesetupSyncElbTimeSlotType(true, true);
				_elbTimeSlotType = (ElbTimeSlotTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _elbTimeSlotType, new PropertyChangedEventHandler( OnElbTimeSlotTypePropertyChanged ), "ElbTimeSlotType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbTimeSlotTypeMappingRelations.ElbTimeSlotTypeEntityUsingTspIdStatic, true, new string[] { } );
			}
		}		
		
		/// <summary>Handles property change notifications which are sent from the entity this entity has a relation with</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">Event arguments which are send with the event</param>
		/// <remarks>Used for sync logic</remarks>
		private void OnElbTimeSlotTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ElbTimeSlotTypeMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// A caller-supplied fields object is used as is; only null produces fresh fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are set up only after Fields and Validator are assigned, so dependency
			// injection in InitClassMembers can use them.
			this.InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END


			OnInitialized();
		}

		/// <summary>Gets the custom properties hashtable per fieldname.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'ElbTimeSlotTypeMapping.ElbTimeSlot - ElbTimeSlot.ElbTimeSlotTypeMappings (m:1)'</summary>
		[Browsable(false)]
		public virtual ElbTimeSlotEntity ElbTimeSlot 
		{
			get	{ return _elbTimeSlot; }
			set
			{
				// During deserialization, sync is set up directly and skips the navigator logic,
				// which would signal the other side and touch FK fields while the graph is only
				// partly built.
				if(this.IsDeserializing)
				{
					SetupSyncElbTimeSlot(value);
				}
				else
				{
					// Outside deserialization, the base navigator handles both sides of the m:1
					// link and the TstId FK.
					SetSingleRelatedEntityNavigator(value, "ElbTimeSlotTypeMappings", "ElbTimeSlot", _elbTimeSlot, true);
				}
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'ElbTimeSlotTypeMapping.ElbTimeSlotType - ElbTimeSlotType.ElbTimeSlotTypeMappings (m:1)'</summary>
		[Browsable(false)]
		public virtual ElbTimeSlotTypeEntity ElbTimeSlotType 
		{
			get	{ return _elbTimeSlotType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncElbTimeSlotType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ElbTimeSlotTypeMappings", "ElbTimeSlotType", _elbTimeSlotType, true);
				}
			}
		}

		/// <summary>The EtiId property of the Entity ElbTimeSlotTypeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ElbTimeSlotTypeMapping"."EtiId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not ReadOnly, </remarks>
		public virtual System.String EtiId
		{
			get { return (System.String)GetValue((int)ElbTimeSlotTypeMappingFieldIndex.EtiId, true); }
			set	{ SetValue((int)ElbTimeSlotTypeMappingFieldIndex.EtiId, value); }
		}

		/// <summary>The Rowguid property of the Entity ElbTimeSlotTypeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ElbTimeSlotTypeMapping"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not ReadOnly, </remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ElbTimeSlotTypeMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ElbTimeSlotTypeMappingFieldIndex.Rowguid, value); }
		}

		/// <summary>The SequenceNo property of the Entity ElbTimeSlotTypeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ElbTimeSlotTypeMapping"."SequenceNo".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not ReadOnly, </remarks>
		public virtual System.Int32 SequenceNo
		{
			get { return (System.Int32)GetValue((int)ElbTimeSlotTypeMappingFieldIndex.SequenceNo, true); }
			set	{ SetValue((int)ElbTimeSlotTypeMappingFieldIndex.SequenceNo, value); }
		}

		/// <summary>The TspId property of the Entity ElbTimeSlotTypeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ElbTimeSlotTypeMapping"."TspId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not ReadOnly, </remarks>
		public virtual System.String TspId
		{
			get { return (System.String)GetValue((int)ElbTimeSlotTypeMappingFieldIndex.TspId, true); }
			set	{ SetValue((int)ElbTimeSlotTypeMappingFieldIndex.TspId, value); }
		}

		/// <summary>The TstId property of the Entity ElbTimeSlotTypeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ElbTimeSlotTypeMapping"."TstId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not ReadOnly, </remarks>
		public virtual System.String TstId
		{
			get { return (System.String)GetValue((int)ElbTimeSlotTypeMappingFieldIndex.TstId, true); }
			set	{ SetValue((int)ElbTimeSlotTypeMappingFieldIndex.TstId, value); }
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ElbTimeSlotTypeMappingRelations Relations
		{
			// A new relations object is built on each access; callers should not count on getting
			// the same instance twice.
			get	{ return new ElbTimeSlotTypeMappingRelations(); }
		}

		/// <summary>Gets the custom properties hashtable.</summary>
		static public Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Gets all custom properties hashtable per fieldname.</summary>
		static public Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ElbTimeSlotEntity'.</summary>
		/// <returns></returns>
		public static IPrefetchPathElement2 PrefetchPathElbTimeSlot
		{
			get
			{
				// Index 0 is safe here because GetRelationsForField always adds exactly one
				// relation for "ElbTimeSlot".
				return new PrefetchPathElement2( new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ElbTimeSlotEntityFactory))), (IEntityRelation)GetRelationsForField("ElbTimeSlot")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbTimeSlotTypeMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbTimeSlotEntity, 0, null, null, null, null, "ElbTimeSlot", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ElbTimeSlotTypeEntity'.</summary>
		/// <returns></returns>
		public static IPrefetchPathElement2 PrefetchPathElbTimeSlotType
		{
			get
			{
				// Index 0 is safe here because GetRelationsForField always adds exactly one
				// relation for "ElbTimeSlotType".
				return new PrefetchPathElement2( new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ElbTimeSlotTypeEntityFactory))), (IEntityRelation)GetRelationsForField("ElbTimeSlotType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbTimeSlotTypeMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbTimeSlotTypeEntity, 0, null, null, null, null, "ElbTimeSlotType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>No custom properties defined for this entity type.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>
		/// The LLBLGenProIsInHierarchyOfType property which is used to see when a new instance of this entity has to be created in an EntityFactory, and when an entity which is already
		/// created is actually encountered (meaning it's in the hierarchy of the object, but not the exact entity: in that case this property is used to see if / when posssible sub types have
		/// to be created
		/// </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Returns true if this entity is a subtype in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		 
		/// <summary> Gets the actual LLBLGenProEntityName of the entity. Is the EntityType enum value for this entity if it has no subtypes, otherwise it's the
		/// value of one of the subtypes.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{ 
			get{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbTimeSlotTypeMappingEntity; }
		}

		/// <summary>Invoked when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		#region Custom Entity code

		public event EventHandler ValidationChanged;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		bool _isValid;
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on a real change, so validating an already valid entity
				// again stays quiet.
				if (_isValid != value)
				{
					_isValid = value;
					if (this.ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		public bool ValidateThis()
		{
			// Rules only add errors; a passing rule does not clear an error left on its field by
			// an earlier run. Each failing field raises PropertyChanged so bound UI can show the
			// message.
			foreach (var rule in _validationRules)
			{
				string result = rule.Value.Invoke();
				if (!string.IsNullOrEmpty(result)) //a non-empty result means the rule failed
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is judged from every field error currently stored, not only from the rules
			// run in this pass. An error set elsewhere and never cleared keeps the entity invalid
			// even when all rules return empty.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		void SetAuditFields()
		{
			// The user service is resolved once per save, but the current user is read again for
			// each audit field that matches.
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Audit fields are found by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is overwritten. This entity's own fields match none of them.
			foreach (string fieldName in Fields.GetFieldNames())
			{
				// Only set Created on changes for new entities
				if (IsNew)
				{
					// CreatedBy Field suffix?
					if (fieldName.EndsWith("CreatedBy"))
					{
						var userId = contextUserService.GetCurrentUser().UserId;
						// If no user is known, a null UserId leaves the field as it was instead of
						// clearing it.
						if (userId != null)
							Fields[fieldName].CurrentValue = userId;
					}
					// CreatedOn Field suffix?
					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}

				// UpdatedBy Field suffix?
				if (fieldName.EndsWith("UpdatedBy"))
				{
					var userId = contextUserService.GetCurrentUser().UserId;
					if (userId != null)
						Fields[fieldName].CurrentValue = userId;
				}
				// UpdatedOn Field suffix?
				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			//Audit Field setter
			if (!ByPassAutoAuditing)
				SetAuditFields();                                

			// Validation runs after the audit fields are filled, so rules see the final
			// CreatedBy/UpdatedBy values. Any failure throws and the save is aborted. That
			// includes errors set earlier through SetRelatedEntityFieldError, because the check
			// reads the whole error store.
			if (!ValidateThis())
			{
				StringBuilder message = new StringBuilder();
				// Each error goes on its own line, after the fixed header.
				if (base.DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in base.DataErrorInfoErrorsPerField)
					{
						message.Append(Environment.NewLine);
						message.Append(item.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + message.ToString(), this);
			}


			// A generated key is only possible for a new entity whose primary key is a single text
			// field that is still null. This entity's constructors take four key values, so with a
			// composite key this block does nothing and the caller must supply every key field.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{						
						// An empty string counts as a supplied key; only null triggers generation.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator pkg = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme; if it doesn't, the key stays null.
							if (pkg.IsEvraToStandardIdentifier(this))
							{
								var key = pkg.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Passing false (as ValidateThis does) stores the error for this field.
			// PropertyChanged is raised so bindings refresh, and the next ValidateThis will see
			// the error.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		#endregion
	}
}
