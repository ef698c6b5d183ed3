using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PosPortEventAttributeMapping'.<br/><br/></summary>
	[Serializable]
	public class PosPortEventAttributeMappingEntity : CommonEntityBase
	{
		private PosAttributeLookupEntity _posAttributeLookup;
		private PosAttributeLookupEntity _posAttributeLookup1;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static PosPortEventAttributeMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary> CTor</summary>
		public PosPortEventAttributeMappingEntity():base("PosPortEventAttributeMappingEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to use for this entity. Will be used as-is. May be empty or contain values. Will be used as the IEntityFields2 implementing object of this entity.</param>
		public PosPortEventAttributeMappingEntity(IEntityFields2 fields):base("PosPortEventAttributeMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PosPortEventAttributeMappingEntity</param>
		public PosPortEventAttributeMappingEntity(IValidator validator):base("PosPortEventAttributeMappingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor </summary>
		/// <param name="pemId">PK value for PosPortEventAttributeMapping which data should be fetched into this PosPortEventAttributeMapping object</param>
		public PosPortEventAttributeMappingEntity(System.String pemId):base("PosPortEventAttributeMappingEntity")
		{
			InitClassEmpty(null, null);
			this.PemId = pemId;
		}

		/// <summary> CTor </summary>
		/// <param name="pemId">PK value for PosPortEventAttributeMapping which data should be fetched into this PosPortEventAttributeMapping object</param>
		/// <param name="validator">The custom validator object for this PosPortEventAttributeMappingEntity</param>
		public PosPortEventAttributeMappingEntity(System.String pemId, IValidator validator):base("PosPortEventAttributeMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.PemId = pemId;
		}
		
		/// <summary>Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PosPortEventAttributeMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Each instance keeps its own rule dictionary; it is never carried through
			// serialization.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimisation the related entities are not in the stream, so only the base
			// class state is restored.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_posAttributeLookup = (PosAttributeLookupEntity)info.GetValue("_posAttributeLookup", typeof(PosAttributeLookupEntity));
				if(_posAttributeLookup!=null)
				{
					// Event handlers are not serialized, so the AfterSave hooks are reattached to
					// any restored related entity.
					_posAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_posAttributeLookup1 = (PosAttributeLookupEntity)info.GetValue("_posAttributeLookup1", typeof(PosAttributeLookupEntity));
				if(_posAttributeLookup1!=null)
				{
					_posAttributeLookup1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Must run after both related entities are restored, so the base class can fix up
				// references using the field info provider.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary> Performs additional work necessary after the attachment of EntityFields to this Entity.</summary>
		/// <param name="fieldIndex">Fieldindex of the field which triggers this call. If no field triggered it, pass -1.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When an FK field is changed directly, the related entity that no longer matches is
			// dropped. FK fields are not reset here (false), so the new value just set is kept.
			switch((PosPortEventAttributeMappingFieldIndex)fieldIndex)
			{
				case PosPortEventAttributeMappingFieldIndex.PlkIdAttributes:
					DesetupSyncPosAttributeLookup(true, false);
					break;
				case PosPortEventAttributeMappingFieldIndex.PlkIdEventType:
					DesetupSyncPosAttributeLookup1(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>
		/// Used by the framework to assign a related entity by property name. Unknown names go to
		/// the OnSetRelatedEntityProperty partial hook.
		/// </summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PosAttributeLookup":
					this.PosAttributeLookup = (PosAttributeLookupEntity)entity;
					break;
				case "PosAttributeLookup1":
					this.PosAttributeLookup1 = (PosAttributeLookupEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity); 
					break;
			}
		}

		/// <summary>Gets the relations for the fieldname specified. If there are no relations for the field, it will return an empty set.</summary>
		/// <param name="fieldName">The fieldname for which a a relation set has to be returned</param>
		/// <returns>A RelationCollection with relations which are applicable to be used in a join clause for the fields specified. If the field is not mapped onto a relation, this method returns an empty collection.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations for the fieldname specified. If there are no relations for the field, it will return an empty set.</summary>
		/// <param name="fieldName">The fieldname for which a a relation set has to be returned</param>
		/// <returns>A RelationCollection with relations which are applicable to be used in a join clause for the fields specified. If the field is not mapped onto a relation, this method returns an empty collection.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Returns an empty collection for unknown names. The prefetch paths index [0], so each
			// known name must keep exactly one relation.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PosAttributeLookup":
					toReturn.Add(PosPortEventAttributeMappingEntity.Relations.PosAttributeLookupEntityUsingPlkIdAttributes);
					break;
				case "PosAttributeLookup1":
					toReturn.Add(PosPortEventAttributeMappingEntity.Relations.PosAttributeLookupEntityUsingPlkIdEventType);
					break;

				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary> Determines whether the relations of property with name propertyName are only relations which are of a m:1 type. If propertyName is null, it will return whether all relations of this entity are of the m:1 type.
		/// Default: true. Override in derived class if the relations for that derived class are not all m:1.</summary>
		/// <param name="propertyName"></param>
		/// <returns>true if the relation(s) are m:1 only, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are declared here, so the answer always comes from the base
			// class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default: 
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation for which the relation is set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PosAttributeLookup":
					SetupSyncPosAttributeLookup(relatedEntity);
					break;
				case "PosAttributeLookup1":
					SetupSyncPosAttributeLookup1(relatedEntity);
					break;

				default:
					break;
			}
		}
		

		/// <summary> Unsets the related entity property which relates to the fieldname passed. Reverses the actions taken by SetRelatedEntityProperty().</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which should be unset.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the other end of the relation unless it's a m:1.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// Unsetting clears the matching FK field (resetFKFields true) but does not signal
				// back to the lookup entity.
				case "PosAttributeLookup":
					DesetupSyncPosAttributeLookup(false, true);
					break;
				case "PosAttributeLookup1":
					DesetupSyncPosAttributeLookup1(false, true);
					break;

				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which depend on this entity.</summary>
		/// <returns>List with the depending related entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity depends on this one; nothing is saved after it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity depends on.</summary>
		/// <returns>List with the dependent related entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both lookups must be saved before this mapping, because their keys fill
			// PlkIdAttributes and PlkIdEventType.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_posAttributeLookup!=null)
			{
				toReturn.Add(_posAttributeLookup);
			}
			if(_posAttributeLookup1!=null)
			{
				toReturn.Add(_posAttributeLookup1);
			}

			return toReturn;
		}
		

		/// <summary>Gets all related entity collections stored in member variables of this entity.</summary>
		/// <returns>List with the member entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		/// <summary>
		/// ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related entities are left out of the stream when this entity is marked for
				// deletion, so a deleted mapping does not carry its lookups along.
				info.AddValue("_posAttributeLookup", (!this.MarkedForDeletion?_posAttributeLookup:null));
				info.AddValue("_posAttributeLookup1", (!this.MarkedForDeletion?_posAttributeLookup1:null));
			}
			base.GetObjectData(info, context);
		}
				
		/// <summary>Returns all the relations this Entity type has.</summary>
		/// <returns>List with IEntityRelation objects.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PosPortEventAttributeMappingRelations().GetAllRelations();
		}
		
		/// <summary> Gets the filter which represents the m:1 relation from this entity to the entity of type 'PosAttributeLookupEntity' over PlkIdAttributes</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPosAttributeLookup()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Filter is PlkId equal to this entity's current PlkIdAttributes value, read at call
			// time.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PosAttributeLookupFields.PlkId, null, ComparisonOperator.Equal, this.PlkIdAttributes));
			return toReturn;
		}

		/// <summary> Gets the filter which represents the m:1 relation from this entity to the entity of type 'PosAttributeLookupEntity' over PlkIdEventType</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPosAttributeLookup1()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Same as above, but over PlkIdEventType.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PosAttributeLookupFields.PlkId, null, ComparisonOperator.Equal, this.PlkIdEventType));
			return toReturn;
		}

		/// <summary>Overrides the method in the base class for creating the EntityFactory instance. This method is internally redirecting to the generated code factory CTor.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PosPortEventAttributeMappingEntityFactory));
		}
		
		/// <summary>Adds the member collections to the collections queue (detached). The Queue is filled with triplets of IEntityCollection2 objects, bool and string (the name of the member collection) bool specifies if the triplet has to be processed the last time (so, after normalcollections are refetched)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Gets the member collections from queue (detached). The Queue is filled with triplets of IEntityCollection&lt;a&gt; objects, bool and string (the name of the member collection) bool specifies if the triplet has to be processed the last time (so, after normalcollections are refetched)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>This method will determine if there is a related entity collection stored in the member variables of this entity.</summary>
		/// <returns>true if there is a populated related entity collection stored in this entity, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return  false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates a queue of EntityCollection based objects which are stored as member variables and have to processed last, together with a queue of booleans which indicate
		/// if the collection has to be processed with the last process round. These have to be fetched after all other objects are fetched.</summary>
		/// <param name="collectionsQueue">Queue with collections that should be added to.</param>
		/// <param name="requiredQueue">Queue with booleans which indicate if a given EntityCollection has to be fetched with the last round.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary>Gets all related data objects, stored in member variables of this entity.</summary>
		/// <returns>Collection with all directly related entities stored in member variables of this entity.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PosAttributeLookup", _posAttributeLookup);
			toReturn.Add("PosAttributeLookup1", _posAttributeLookup1);
			return toReturn;
		}
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Built once per type by the static constructor. Each field gets an empty table, and
			// entries must match the field names for lookups to succeed.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PemCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PemCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PemDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PemId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PemReadOnly", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PemSortIndex", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PemUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PemUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PemViewOnly", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkIdAttributes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkIdEventType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _posAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPosAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaches the change handler and clears the member. When resetFKFields is true,
			// PlkIdAttributes is also reset.
			this.PerformDesetupSyncRelatedEntity( _posAttributeLookup, new PropertyChangedEventHandler( OnPosAttributeLookupPropertyChanged ), "PosAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosPortEventAttributeMappingRelations.PosAttributeLookupEntityUsingPlkIdAttributesStatic, true, signalRelatedEntity, "PosPortEventAttributeMappings", resetFKFields, new int[] { (int)PosPortEventAttributeMappingFieldIndex.PlkIdAttributes } );		
			_posAttributeLookup = null;
		}

		/// <summary> setups the sync logic for member _posAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosAttributeLookup(IEntityCore relatedEntity)
		{
			// Re-assigning the same instance is a no-op, so no desync or resync happens and the FK
			// is not reset.
			if( _posAttributeLookup != relatedEntity)
			{			
				// The old entity is detached, with its FK field reset, before the new one is
				// stored. The new entity's key is then synced into PlkIdAttributes.
				DesetupSyncPosAttributeLookup(true, true);
				_posAttributeLookup = (PosAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _posAttributeLookup, new PropertyChangedEventHandler( OnPosAttributeLookupPropertyChanged ), "PosAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosPortEventAttributeMappingRelations.PosAttributeLookupEntityUsingPlkIdAttributesStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are build in a way to support the setup of FK relations through related entity properties.</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event args</param>
		private void OnPosAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _posAttributeLookup1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPosAttributeLookup1(bool signalRelatedEntity, bool resetFKFields)
		{
			// Mirror of DesetupSyncPosAttributeLookup, for PlkIdEventType.
			this.PerformDesetupSyncRelatedEntity( _posAttributeLookup1, new PropertyChangedEventHandler( OnPosAttributeLookup1PropertyChanged ), "PosAttributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosPortEventAttributeMappingRelations.PosAttributeLookupEntityUsingPlkIdEventTypeStatic, true, signalRelatedEntity, "PosPortEventAttributeMappings1", resetFKFields, new int[] { (int)PosPortEventAttributeMappingFieldIndex.PlkIdEventType } );		
			_posAttributeLookup1 = null;
		}

		/// <summary> setups the sync logic for member _posAttributeLookup1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosAttributeLookup1(IEntityCore relatedEntity)
		{
			// Same no-op guard as SetupSyncPosAttributeLookup.
			if( _posAttributeLookup1 != relatedEntity)
			{			
				DesetupSyncPosAttributeLookup1(true, true);
				_posAttributeLookup1 = (PosAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _posAttributeLookup1, new PropertyChangedEventHandler( OnPosAttributeLookup1PropertyChanged ), "PosAttributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosPortEventAttributeMappingRelations.PosAttributeLookupEntityUsingPlkIdEventTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are build in a way to support the setup of FK relations through related entity properties.</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event args</param>
		private void OnPosAttributeLookup1PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
				
	
			OnInitClassMembersComplete();
		}
	
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PosPortEventAttributeMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must exist before the validator and members are initialised, because later
			// steps read them. Null fields means a fresh, empty field set.
			OnInitializing();

			this.Fields = fields ?? CreateFields();
			Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PosPortEventAttributeMappingRelations Relations
		{
			// A new relations object is created on every access.
			get	{ return new PosPortEventAttributeMappingRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PosAttributeLookup' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPosAttributeLookup
		{
			// Prefetch over PlkIdAttributes, many-to-one, so at most one lookup is fetched per
			// mapping.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PosAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PosAttributeLookup")[0], (int)EntityType.PosPortEventAttributeMappingEntity, (int)EntityType.PosAttributeLookupEntity, 0, null, null, null, null, "PosAttributeLookup", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PosAttributeLookup' for this entity over PlkIdEventType.</summary>
		public static IPrefetchPathElement2 PrefetchPathPosAttributeLookup1
		{
			// Prefetch over PlkIdEventType, many-to-one, into the same lookup type as
			// PosAttributeLookup.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PosAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PosAttributeLookup1")[0], (int)EntityType.PosPortEventAttributeMappingEntity, (int)EntityType.PosAttributeLookupEntity, 0, null, null, null, null, "PosAttributeLookup1", RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The PemCreatedBy property of the Entity PosPortEventAttributeMapping</summary>
		public virtual System.String PemCreatedBy
		{
			get { return (System.String)GetValue((int)PosPortEventAttributeMappingFieldIndex.PemCreatedBy, true); }
			set	{ SetValue((int)PosPortEventAttributeMappingFieldIndex.PemCreatedBy, value); }
		}

		/// <summary> The PemCreatedOn property of the Entity PosPortEventAttributeMapping</summary>
		public virtual System.DateTime PemCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PosPortEventAttributeMappingFieldIndex.PemCreatedOn, true); }
			set	{ SetValue((int)PosPortEventAttributeMappingFieldIndex.PemCreatedOn, value); }
		}

		/// <summary> The PemDeleted property of the Entity PosPortEventAttributeMapping</summary>
		public virtual System.Boolean PemDeleted
		{
			get { return (System.Boolean)GetValue((int)PosPortEventAttributeMappingFieldIndex.PemDeleted, true); }
			set	{ SetValue((int)PosPortEventAttributeMappingFieldIndex.PemDeleted, value); }
		}

		/// <summary> The PemId property of the Entity PosPortEventAttributeMapping</summary>
		public virtual System.String PemId
		{
			get { return (System.String)GetValue((int)PosPortEventAttributeMappingFieldIndex.PemId, true); }
			set	{ SetValue((int)PosPortEventAttributeMappingFieldIndex.PemId, value); }
		}

		/// <summary> The PemReadOnly property of the Entity PosPortEventAttributeMapping</summary>
		public virtual Nullable<System.Boolean> PemReadOnly
		{
			// Nullable column: GetValue is passed false here, unlike the non-nullable fields.
			get { return (Nullable<System.Boolean>)GetValue((int)PosPortEventAttributeMappingFieldIndex.PemReadOnly, false); }
			set	{ SetValue((int)PosPortEventAttributeMappingFieldIndex.PemReadOnly, value); }
		}

		/// <summary> The PemSortIndex property of the Entity PosPortEventAttributeMapping</summary>
		public virtual Nullable<System.Int32> PemSortIndex
		{
			get { return (Nullable<System.Int32>)GetValue((int)PosPortEventAttributeMappingFieldIndex.PemSortIndex, false); }
			set	{ SetValue((int)PosPortEventAttributeMappingFieldIndex.PemSortIndex, value); }
		}

		/// <summary> The PemUpdatedBy property of the Entity PosPortEventAttributeMapping</summary>
		public virtual System.String PemUpdatedBy
		{
			get { return (System.String)GetValue((int)PosPortEventAttributeMappingFieldIndex.PemUpdatedBy, true); }
			set	{ SetValue((int)PosPortEventAttributeMappingFieldIndex.PemUpdatedBy, value); }
		}

		/// <summary> The PemUpdatedOn property of the Entity PosPortEventAttributeMapping</summary>
		public virtual System.DateTime PemUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PosPortEventAttributeMappingFieldIndex.PemUpdatedOn, true); }
			set	{ SetValue((int)PosPortEventAttributeMappingFieldIndex.PemUpdatedOn, value); }
		}

		/// <summary> The PemViewOnly property of the Entity PosPortEventAttributeMapping</summary>
		public virtual Nullable<System.Boolean> PemViewOnly
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PosPortEventAttributeMappingFieldIndex.PemViewOnly, false); }
			set	{ SetValue((int)PosPortEventAttributeMappingFieldIndex.PemViewOnly, value); }
		}

		/// <summary> The PlkIdAttributes property of the Entity PosPortEventAttributeMapping</summary>
		public virtual System.String PlkIdAttributes
		{
			get { return (System.String)GetValue((int)PosPortEventAttributeMappingFieldIndex.PlkIdAttributes, true); }
			set	{ SetValue((int)PosPortEventAttributeMappingFieldIndex.PlkIdAttributes, value); }
		}

		/// <summary> The PlkIdEventType property of the Entity PosPortEventAttributeMapping</summary>
		public virtual System.String PlkIdEventType
		{
			get { return (System.String)GetValue((int)PosPortEventAttributeMappingFieldIndex.PlkIdEventType, true); }
			set	{ SetValue((int)PosPortEventAttributeMappingFieldIndex.PlkIdEventType, value); }
		}

		/// <summary> The Rowguid property of the Entity PosPortEventAttributeMapping</summary>
		public virtual System.Guid Rowguid
		{
			// Rowguid is a non-nullable Guid column on the row.
			get { return (System.Guid)GetValue((int)PosPortEventAttributeMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PosPortEventAttributeMappingFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'PosAttributeLookupEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual PosAttributeLookupEntity PosAttributeLookup
		{
			// Returns the entity linked through PlkIdAttributes. It is only set by a fetch, a
			// prefetch or an assignment; it is not loaded on access.
			get	{ return _posAttributeLookup; }
			set
			{
				// While deserializing, the related entity is wired up directly. Otherwise the
				// navigator updates both sides, including the "PosPortEventAttributeMappings"
				// collection on the lookup entity, and syncs the FK field.
				if(this.IsDeserializing)
				{
					SetupSyncPosAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PosPortEventAttributeMappings", "PosAttributeLookup", _posAttributeLookup, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PosAttributeLookupEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual PosAttributeLookupEntity PosAttributeLookup1
		{
			get	{ return _posAttributeLookup1; }
			set
			{
				// Same split as PosAttributeLookup. This side pairs with the lookup's
				// "PosPortEventAttributeMappings1" collection over PlkIdEventType.
				if(this.IsDeserializing)
				{
					SetupSyncPosAttributeLookup1(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PosPortEventAttributeMappings1", "PosAttributeLookup1", _posAttributeLookup1, true); 
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EntityType.PosPortEventAttributeMappingEntity; }
		}
		#endregion

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;

		/// <summary>
		/// ValidationChanged fires only when the value actually flips, so setting the same value
		/// twice raises nothing.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Runs every registered rule. A non-empty result records an error under the rule's key and
		/// raises PropertyChanged so bound UIs refresh.
		/// </summary>
		public bool ValidateThis()
		{
			foreach(KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}
			// Validity is judged on all field errors, not only those found in this pass. Errors
			// set earlier, for example through SetRelatedEntityFieldError, also make the entity
			// invalid. This method does not clear any errors.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Fields are matched by name suffix, so PemCreatedBy, PemCreatedOn, PemUpdatedBy and
		/// PemUpdatedOn are picked up without being named here.
		/// </summary>
		private void SetAuditFields()
		{
			IContextUserService userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach(string fieldName in this.Fields.GetFieldNames())
			{
				// Created* fields are written only on insert. Updated* fields are written on every
				// save, including the insert itself.
				if(this.IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						// If the current user has no UserId, the existing value is left unchanged
						// rather than cleared.
						if(userService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						// Uses local server time (DateTime.Now), not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if(fieldName.EndsWith("UpdatedBy"))
				{
					if(userService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save order matters. Audit fields are stamped first so validation sees the final values.
		/// Validation throws before any key is generated, so a rejected save never draws a new
		/// identifier.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Set ByPassAutoAuditing to keep caller-supplied created/updated values, such as
			// during data copies or imports.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Any recorded field error aborts the save with ORMEntityValidationException. The
			// message lists each error on its own line.
			if(!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				if(this.DataErrorInfoErrorsPerField != null)
				{
					foreach(KeyValuePair<string, string> error in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			// A key is generated only when all of these hold: the entity is new, it has exactly
			// one primary key field, that field is a string, the field is still null, and the
			// generator reports the entity as a standard identifier. A key the caller has already
			// set is kept.
			if(this.IsNew)
			{
				IEntity2 entity = this;
				if(entity.PrimaryKeyFields.Count == 1)
				{
					if(entity.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(entity.PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if(keyGenerator.IsEvraToStandardIdentifier(entity))
							{
								string primaryKey = keyGenerator.GeneratePrimaryKey(entity);
								entity.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Records an error against a field from outside the rule set. The next ValidateThis then
		/// reports the entity as invalid.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// String constants for the related-entity property names, matching the names used in the
		/// switch statements above.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string PosAttributeLookup = "PosAttributeLookup";
			public static readonly string PosAttributeLookup1 = "PosAttributeLookup1";
		}
	}
}
