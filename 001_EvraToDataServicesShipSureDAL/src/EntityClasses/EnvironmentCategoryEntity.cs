using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'EnvironmentCategory'.<br/><br/></summary>
	[Serializable]
	public class EnvironmentCategoryEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationrecordEntity> _envmanAdvnotificationrecords;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanGarbageDescriptionEntity> _envmanGarbageDescriptions;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanGarbrecordEntity> _envmanGarbrecords;
		/// <summary>
		/// Two collections of the same entity type are kept apart because each follows its own
		/// foreign key: the problem field here, the type field below. Each has its own relation,
		/// prefetch path and member name.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInadportrecordEntity> _envmanInadportrecordsProblem;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInadportrecordEntity> _envmanInadportrecordsType;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryExtraInfoEntity> _vesInventoryExtraInfos;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularExtraInfoEntity> _vesParticularExtraInfos;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PmslibraryPartsConsumableEntity> _pmslibraryPartsConsumables;

		/// <summary>
		/// The custom-property tables are static and built once per type, before any instance
		/// exists. All instances share them.
		/// </summary>
		static EnvironmentCategoryEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Initializes a new instance of the <see cref="EnvironmentCategoryEntity"/> class.</summary>
		public EnvironmentCategoryEntity():base("EnvironmentCategoryEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="EnvironmentCategoryEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public EnvironmentCategoryEntity(IEntityFields2 fields):base("EnvironmentCategoryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="EnvironmentCategoryEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this EnvironmentCategoryEntity</param>
		public EnvironmentCategoryEntity(IValidator validator):base("EnvironmentCategoryEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="EnvironmentCategoryEntity"/> class.</summary>
		/// <param name="encId">PK value for EnvironmentCategory which data should be fetched into this EnvironmentCategory object</param>
		public EnvironmentCategoryEntity(System.String encId):base("EnvironmentCategoryEntity")
		{
			// The key is set after initialization because SetValue needs the fields created by
			// InitClassEmpty. This only assigns the key value and does not fetch anything.
			InitClassEmpty(null, null);
			this.EncId = encId;
		}

		/// <summary> Initializes a new instance of the <see cref="EnvironmentCategoryEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this EnvironmentCategoryEntity</param>
		/// <param name="encId">PK value for EnvironmentCategory which data should be fetched into this EnvironmentCategory object</param>
		public EnvironmentCategoryEntity(System.String encId, IValidator validator):base("EnvironmentCategoryEntity")
		{
			InitClassEmpty(validator, null);
			this.EncId = encId;
		}
		
		/// <summary>Protected constructor, for binary deserialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected EnvironmentCategoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This check must match the one in GetObjectData. In Fast mode the collections are
			// never written, so reading them here would fail.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Each key read here must match a key written in GetObjectData. An empty
				// collection, or one on an entity marked for deletion, was written as null, so the
				// field comes back null rather than empty.
				_envmanAdvnotificationrecords = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationrecordEntity>)info.GetValue("_envmanAdvnotificationrecords", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationrecordEntity>));
				_envmanGarbageDescriptions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanGarbageDescriptionEntity>)info.GetValue("_envmanGarbageDescriptions", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanGarbageDescriptionEntity>));
				_envmanGarbrecords = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanGarbrecordEntity>)info.GetValue("_envmanGarbrecords", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanGarbrecordEntity>));
				_envmanInadportrecordsProblem = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInadportrecordEntity>)info.GetValue("_envmanInadportrecordsProblem", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInadportrecordEntity>));
				_envmanInadportrecordsType = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInadportrecordEntity>)info.GetValue("_envmanInadportrecordsType", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInadportrecordEntity>));
				_vesInventoryExtraInfos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryExtraInfoEntity>)info.GetValue("_vesInventoryExtraInfos", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryExtraInfoEntity>));
				_vesParticularExtraInfos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularExtraInfoEntity>)info.GetValue("_vesParticularExtraInfos", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularExtraInfoEntity>));
				_pmslibraryPartsConsumables = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PmslibraryPartsConsumableEntity>)info.GetValue("_pmslibraryPartsConsumables", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PmslibraryPartsConsumableEntity>));
				
				
				// This runs only after all eight collections are restored, so the fixup sees the
				// related data.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "EnvmanAdvnotificationrecords":
					this.EnvmanAdvnotificationrecords.Add((EnvmanAdvnotificationrecordEntity)entity);
					break;
				case "EnvmanGarbageDescriptions":
					this.EnvmanGarbageDescriptions.Add((EnvmanGarbageDescriptionEntity)entity);
					break;
				case "EnvmanGarbrecords":
					this.EnvmanGarbrecords.Add((EnvmanGarbrecordEntity)entity);
					break;
				case "EnvmanInadportrecordsProblem":
					this.EnvmanInadportrecordsProblem.Add((EnvmanInadportrecordEntity)entity);
					break;
				case "EnvmanInadportrecordsType":
					this.EnvmanInadportrecordsType.Add((EnvmanInadportrecordEntity)entity);
					break;
				case "VesInventoryExtraInfos":
					this.VesInventoryExtraInfos.Add((VesInventoryExtraInfoEntity)entity);
					break;
				case "VesParticularExtraInfos":
					this.VesParticularExtraInfos.Add((VesParticularExtraInfoEntity)entity);
					break;
				case "PmslibraryPartsConsumables":
					this.PmslibraryPartsConsumables.Add((PmslibraryPartsConsumableEntity)entity);
					break;
				default:
					// Names not listed here go to the OnSetRelatedEntityProperty hook.
					// SetRelatedEntity below instead ignores unknown names without any error.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets a relationcollection based on the name specified, for the entity. The name has to be the name of a field which is of type
		/// EntityRelation, or a fieldname for a Many-1 field which represents an EntityRelation.</summary>
		/// <param name="fieldName">Name of the field of type EntityRelation or the name of the fieldname for the target entity field.</param>
		/// <returns>a valid relationcollection object, or null on failure</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name gives an empty collection, not null.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "EnvmanAdvnotificationrecords":
					toReturn.Add(Relations.EnvmanAdvnotificationrecordEntityUsingEndType);
					break;
				case "EnvmanGarbageDescriptions":
					toReturn.Add(Relations.EnvmanGarbageDescriptionEntityUsingEncId);
					break;
				case "EnvmanGarbrecords":
					toReturn.Add(Relations.EnvmanGarbrecordEntityUsingEngCategory);
					break;
				case "EnvmanInadportrecordsProblem":
					toReturn.Add(Relations.EnvmanInadportrecordEntityUsingEniProblem);
					break;
				case "EnvmanInadportrecordsType":
					toReturn.Add(Relations.EnvmanInadportrecordEntityUsingEniType);
					break;
				case "VesInventoryExtraInfos":
					toReturn.Add(Relations.VesInventoryExtraInfoEntityUsingEncIdGasType);
					break;
				case "VesParticularExtraInfos":
					toReturn.Add(Relations.VesParticularExtraInfoEntityUsingEncIdRefrigerantType);
					break;
				case "PmslibraryPartsConsumables":
					toReturn.Add(Relations.PmslibraryPartsConsumableEntityUsingEncIdGasType);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary> Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// will check if the relation represented by the member entity collections/arrays are one way relations and if so, will return true.</summary>
		/// <param name="propertyName">Name of the property which represents the relation to check, or null to check entity collections/arrays</param>
		/// <returns>true if the relation is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// The local count is always zero, so the answer for null comes entirely from
					// the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field of the related entity to get.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "EnvmanAdvnotificationrecords":
					this.EnvmanAdvnotificationrecords.Add((EnvmanAdvnotificationrecordEntity)relatedEntity);
					break;
				case "EnvmanGarbageDescriptions":
					this.EnvmanGarbageDescriptions.Add((EnvmanGarbageDescriptionEntity)relatedEntity);
					break;
				case "EnvmanGarbrecords":
					this.EnvmanGarbrecords.Add((EnvmanGarbrecordEntity)relatedEntity);
					break;
				case "EnvmanInadportrecordsProblem":
					this.EnvmanInadportrecordsProblem.Add((EnvmanInadportrecordEntity)relatedEntity);
					break;
				case "EnvmanInadportrecordsType":
					this.EnvmanInadportrecordsType.Add((EnvmanInadportrecordEntity)relatedEntity);
					break;
				case "VesInventoryExtraInfos":
					this.VesInventoryExtraInfos.Add((VesInventoryExtraInfoEntity)relatedEntity);
					break;
				case "VesParticularExtraInfos":
					this.VesParticularExtraInfos.Add((VesParticularExtraInfoEntity)relatedEntity);
					break;
				case "PmslibraryPartsConsumables":
					this.PmslibraryPartsConsumables.Add((PmslibraryPartsConsumableEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field of the related entity to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{ 
			switch(fieldName)
			{
				case "EnvmanAdvnotificationrecords":
					base.PerformRelatedEntityRemoval(this.EnvmanAdvnotificationrecords, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanGarbageDescriptions":
					base.PerformRelatedEntityRemoval(this.EnvmanGarbageDescriptions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanGarbrecords":
					base.PerformRelatedEntityRemoval(this.EnvmanGarbrecords, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanInadportrecordsProblem":
					base.PerformRelatedEntityRemoval(this.EnvmanInadportrecordsProblem, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanInadportrecordsType":
					base.PerformRelatedEntityRemoval(this.EnvmanInadportrecordsType, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesInventoryExtraInfos":
					base.PerformRelatedEntityRemoval(this.VesInventoryExtraInfos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesParticularExtraInfos":
					base.PerformRelatedEntityRemoval(this.VesParticularExtraInfos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PmslibraryPartsConsumables":
					base.PerformRelatedEntityRemoval(this.PmslibraryPartsConsumables, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities related to this Entity via relations which are targets in the relation graph mapped in this
		/// Entity class. For example, when the method is called for the contents of the Orders property, the method will return all entities which are
		/// related to the Order instance referenced by an entry in the Orders property / this Entity instance via the relation mapped by the EntityRelation
		/// instance 'OrderEntity.CustomerEntityUsingCustomerId'.</summary>
		/// <returns>a list of IEntity objects</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// These lists are empty because this entity has no many-to-one or one-to-one
			// relations. It only holds one-to-many collections.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities related to this Entity via 1:1 or m:1 relations which are targets in the relation graph mapped in this
		/// Entity class. For example, when the method is called for the contents of the Orders property, the method will return all entities which are
		/// referenced by this Entity's Customer field / property Customer, referenced by the ShippingOrder field / 
		/// property ShippingOrder, related to the Order instance referenced by an entry in the Orders property / this Entity instance via the relation mapped 
		/// by the EntityRelation instance 'OrderEntity.CustomerEntityUsingCustomerId'.</summary>
		/// <returns>a list of IEntity objects</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all EntityCollections with entities of a type which have a non-m:1 relation with the type of this entity. For example, for OrderEntity, it will return
		/// the entity collections for Orders.</summary>
		/// <returns>IEntityCollection2 collections with related entities</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// The properties are read here, not the fields, so calling this creates any collection
			// that does not yet exist.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.EnvmanAdvnotificationrecords);
			toReturn.Add(this.EnvmanGarbageDescriptions);
			toReturn.Add(this.EnvmanGarbrecords);
			toReturn.Add(this.EnvmanInadportrecordsProblem);
			toReturn.Add(this.EnvmanInadportrecordsType);
			toReturn.Add(this.VesInventoryExtraInfos);
			toReturn.Add(this.VesParticularExtraInfos);
			toReturn.Add(this.PmslibraryPartsConsumables);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// These keys are the ones the deserialization constructor reads, so renaming one here
			// needs the same change there.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The collection is written only when it holds entities and this entity is not
				// marked for deletion. An empty collection, a never-created collection, or a
				// pending delete all serialize as null, which keeps the payload small.
				info.AddValue("_envmanAdvnotificationrecords", ((_envmanAdvnotificationrecords != null) && (_envmanAdvnotificationrecords.Count > 0) && !this.MarkedForDeletion) ? _envmanAdvnotificationrecords : null);
				info.AddValue("_envmanGarbageDescriptions", ((_envmanGarbageDescriptions != null) && (_envmanGarbageDescriptions.Count > 0) && !this.MarkedForDeletion) ? _envmanGarbageDescriptions : null);
				info.AddValue("_envmanGarbrecords", ((_envmanGarbrecords != null) && (_envmanGarbrecords.Count > 0) && !this.MarkedForDeletion) ? _envmanGarbrecords : null);
				info.AddValue("_envmanInadportrecordsProblem", ((_envmanInadportrecordsProblem != null) && (_envmanInadportrecordsProblem.Count > 0) && !this.MarkedForDeletion) ? _envmanInadportrecordsProblem : null);
				info.AddValue("_envmanInadportrecordsType", ((_envmanInadportrecordsType != null) && (_envmanInadportrecordsType.Count > 0) && !this.MarkedForDeletion) ? _envmanInadportrecordsType : null);
				info.AddValue("_vesInventoryExtraInfos", ((_vesInventoryExtraInfos != null) && (_vesInventoryExtraInfos.Count > 0) && !this.MarkedForDeletion) ? _vesInventoryExtraInfos : null);
				info.AddValue("_vesParticularExtraInfos", ((_vesParticularExtraInfos != null) && (_vesParticularExtraInfos.Count > 0) && !this.MarkedForDeletion) ? _vesParticularExtraInfos : null);
				info.AddValue("_pmslibraryPartsConsumables", ((_pmslibraryPartsConsumables != null) && (_pmslibraryPartsConsumables.Count > 0) && !this.MarkedForDeletion) ? _pmslibraryPartsConsumables : null);
			}
			// The base data is written after this class's members in both modes.
			base.GetObjectData(info, context);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EnvironmentCategoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Supplied fields are used as they are. Only when none are given is a fresh empty set
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialized after Fields and Validator are assigned, so dependency
			// injection and the completion hook see a fully set-up entity.
			InitClassMembers();
			

			OnInitialized();
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Method used to setup the _customProperties and _fieldsCustomProperties hashtables, used by all constructors.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary, so every field name has an entry even
			// though none of them holds properties.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApplicableAtPort", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApplicableAtSea", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EncAnnexure", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EncCategory", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EncCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EncDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EncDescription", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EncId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EncIsOther", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EncParameter1", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EncUpdateBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EncUpdateOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EntCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Gets all relations of this entity, as references to EntityRelation objects, so the returned relations can be changed at runtime.
		/// Used internally by DataAccessAdapterBase.SaveEntity() to automatically save related new entities to this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built per call, so callers may change the returned
			// relations without affecting other entities.
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.EnvironmentCategoryRelations().GetAllRelations();
		}


		/// <summary>Returns a new predicate bucket to fetch the related entities of type 'EnvmanAdvnotificationrecordEntity' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAdvnotificationrecords()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The related records are matched on EndType against this entity's key. The key's
			// value at the time of the call is the one captured, so the bucket should be built
			// after EncId is set.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanAdvnotificationrecordFields.EndType, null, ComparisonOperator.Equal, this.EncId));
			return bucket;
		}


		/// <summary>Returns a new predicate bucket to fetch the related entities of type 'EnvmanGarbageDescriptionEntity' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanGarbageDescriptions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanGarbageDescriptionFields.EncId, null, ComparisonOperator.Equal, this.EncId));
			return bucket;
		}


		/// <summary>Returns a new predicate bucket to fetch the related entities of type 'EnvmanGarbrecordEntity' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanGarbrecords()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The garbage records reference this entity through EngCategory, not through a field
			// named after EncId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanGarbrecordFields.EngCategory, null, ComparisonOperator.Equal, this.EncId));
			return bucket;
		}


		/// <summary>Returns a new predicate bucket to fetch the related entities of type 'EnvmanInadportrecordEntity' of this entity, via the problem field.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanInadportrecordsProblem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanInadportrecordFields.EniProblem, null, ComparisonOperator.Equal, this.EncId));
			return bucket;
		}


		/// <summary>Returns a new predicate bucket to fetch the related entities of type 'EnvmanInadportrecordEntity' of this entity, via the type field.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanInadportrecordsType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanInadportrecordFields.EniType, null, ComparisonOperator.Equal, this.EncId));
			return bucket;
		}


		/// <summary>Returns a new predicate bucket to fetch the related entities of type 'VesInventoryExtraInfoEntity' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesInventoryExtraInfos()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The inventory, particular and parts entities below reference this entity through
			// their gas-type or refrigerant-type fields.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInventoryExtraInfoFields.EncIdGasType, null, ComparisonOperator.Equal, this.EncId));
			return bucket;
		}


		/// <summary>Returns a new predicate bucket to fetch the related entities of type 'VesParticularExtraInfoEntity' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesParticularExtraInfos()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesParticularExtraInfoFields.EncIdRefrigerantType, null, ComparisonOperator.Equal, this.EncId));
			return bucket;
		}


		/// <summary>Returns a new predicate bucket to fetch the related entities of type 'PmslibraryPartsConsumableEntity' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPmslibraryPartsConsumables()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PmslibraryPartsConsumableFields.EncIdGasType, null, ComparisonOperator.Equal, this.EncId));
			return bucket;
		}


		/// <summary>Creates a new IEntityFactory2 instance which is capable of producing instances of EnvironmentCategoryEntity entities.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EnvironmentCategoryEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here is the contract GetFromMemberEntityCollectionsQueue depends
			// on. Private fields are queued, not properties, so a collection that was never
			// created goes in as null and does not get created.
			collectionsQueue.Enqueue(this._envmanAdvnotificationrecords);
			collectionsQueue.Enqueue(this._envmanGarbageDescriptions);
			collectionsQueue.Enqueue(this._envmanGarbrecords);
			collectionsQueue.Enqueue(this._envmanInadportrecordsProblem);
			collectionsQueue.Enqueue(this._envmanInadportrecordsType);
			collectionsQueue.Enqueue(this._vesInventoryExtraInfos);
			collectionsQueue.Enqueue(this._vesParticularExtraInfos);
			collectionsQueue.Enqueue(this._pmslibraryPartsConsumables);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Collections are dequeued in the same order they were enqueued in
			// AddToMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue, with the
			// base first. Reordering, adding or removing one without changing all three methods
			// hands the wrong collection to the cast, and the cast then throws.
			this._envmanAdvnotificationrecords = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationrecordEntity>) collectionsQueue.Dequeue();
			this._envmanGarbageDescriptions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanGarbageDescriptionEntity>) collectionsQueue.Dequeue();
			this._envmanGarbrecords = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanGarbrecordEntity>) collectionsQueue.Dequeue();
			this._envmanInadportrecordsProblem = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInadportrecordEntity>) collectionsQueue.Dequeue();
			this._envmanInadportrecordsType = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInadportrecordEntity>) collectionsQueue.Dequeue();
			this._vesInventoryExtraInfos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryExtraInfoEntity>) collectionsQueue.Dequeue();
			this._vesParticularExtraInfos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularExtraInfoEntity>) collectionsQueue.Dequeue();
			this._pmslibraryPartsConsumables = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PmslibraryPartsConsumableEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Even an empty collection counts as populated, because only null is tested. A
			// collection is created the first time its property is read.
			toReturn |= (this._envmanAdvnotificationrecords != null);
			toReturn |= (this._envmanGarbageDescriptions != null);
			toReturn |= (this._envmanGarbrecords != null);
			toReturn |= (this._envmanInadportrecordsProblem != null);
			toReturn |= (this._envmanInadportrecordsType != null);
			toReturn |= (this._vesInventoryExtraInfos != null);
			toReturn |= (this._vesParticularExtraInfos != null);
			toReturn |= (this._pmslibraryPartsConsumables != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue per collection, in the same fixed order, so the
			// queue must hold eight flags after the base has taken its own. A false flag queues
			// null and creates no collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationrecordEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAdvnotificationrecordEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanGarbageDescriptionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanGarbageDescriptionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanGarbrecordEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanGarbrecordEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInadportrecordEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanInadportrecordEntityFactory))) : null);
			// This line and the one above build the same collection type. Only their position in
			// the queue decides whether the result becomes the problem collection or the type
			// collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInadportrecordEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanInadportrecordEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryExtraInfoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesInventoryExtraInfoEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularExtraInfoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesParticularExtraInfoEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PmslibraryPartsConsumableEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PmslibraryPartsConsumableEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Private fields are stored here, so collections that were never created appear as
			// null entries instead of being created.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("EnvmanAdvnotificationrecords", _envmanAdvnotificationrecords);
			toReturn.Add("EnvmanGarbageDescriptions", _envmanGarbageDescriptions);
			toReturn.Add("EnvmanGarbrecords", _envmanGarbrecords);
			toReturn.Add("EnvmanInadportrecordsProblem", _envmanInadportrecordsProblem);
			toReturn.Add("EnvmanInadportrecordsType", _envmanInadportrecordsType);
			toReturn.Add("VesInventoryExtraInfos", _vesInventoryExtraInfos);
			toReturn.Add("VesParticularExtraInfos", _vesParticularExtraInfos);
			toReturn.Add("PmslibraryPartsConsumables", _pmslibraryPartsConsumables);
			return toReturn;
		}

		#region EVENTHANDLER OnValidationChanged
		public event EventHandler ValidationChanged;

		private bool _isValid;
		public bool IsValidEntity
		{
			get { return this._isValid; }
			set
			{
				// The event fires only when the value actually changes, so repeated validation
				// with the same outcome raises nothing.
				if (this._isValid != value)
				{
					this._isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
        #endregion EVENTHANDLER OnValidationChanged

        /// <summary>
        /// Each rule is keyed by the field name its error is reported against. Because these are
        /// dictionary keys, one field can have only one rule.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary>Validates user generated custom validator rules.</summary>
		public bool ValidateThis()
		{
			// A rule that returns null or an empty string passes. Any other text becomes that
			// field's error, and every rule runs, so several fields can fail in one call.
			foreach (var validationRule in _validationRules)
			{
				var validationResult = validationRule.Value.Invoke();

				if (string.IsNullOrEmpty(validationResult) == false)
				{
					// we want to set the field error
					this.SetEntityFieldError(validationRule.Key, validationResult, false);
					// We also want to assure we notify about the PropertyChanged event to the field which contains the error.
					// This is due the original refresh event would be not thrown back to the grid, the field originally cause the event.
					this.OnPropertyChanged(validationRule.Key);
				}
			}
			// If not done by default..
			this.IsValidEntity = this.DataErrorInfoErrorsPerField == null ||
								 this.DataErrorInfoErrorsPerField.Count == 0;
			return this.IsValidEntity;
		}

		/// <summary>
        /// This method can set the auditing fields prior to entity save and it's called within OnBeforeEntitySave()
        /// </summary>
        private void SetAuditFields()
		{
			// The user service is resolved once per save, while GetCurrentUser is called again for
			// every matching field.
			var service = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Fields are picked by name suffix alone. Any field whose name ends in one of the four
			// suffixes is stamped, and fields with other names are left as they are.
			foreach (var field in this.Fields.GetFieldNames())
			{
				// Created fields are stamped only while the entity is new, so an update never
				// overwrites the original creator or creation time.
				if (this.IsNew)
				{
					//Setting CreatedBy fields
					if (field.EndsWith("CreatedBy"))
						if (service.GetCurrentUser().UserId != null)
							this.Fields[field].CurrentValue = service.GetCurrentUser().UserId;

					//Setting CreatedOn fields
					if (field.EndsWith("CreatedOn"))
						this.Fields[field].CurrentValue = DateTime.Now;
				}

				//Setting UpdateBy fields
				if (field.EndsWith("UpdatedBy"))
					if (service.GetCurrentUser().UserId != null)
						this.Fields[field].CurrentValue = service.GetCurrentUser().UserId;

				//Setting UpdatedOn fields
				if (field.EndsWith("UpdatedOn"))
					this.Fields[field].CurrentValue = DateTime.Now;
			}
		}
		/// <summary>
		/// Flag which acts as a switch to toggle automatic  auditing of updating and creating records on persistence.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Method that is used to change Entity state before persisting froms the inmemory state
		/// </summary>
		/// <remarks>Presently we use that to perform pre-persistance validation</remarks>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// ByPassAutoAuditing skips only the audit stamping. Validation and key generation
			// still run.
			if (!ByPassAutoAuditing)
				SetAuditFields();
			// Validation runs after the audit fields are filled, so rules see the values about to
			// be saved. A failure throws before any key is generated, so an invalid new entity
			// keeps a null key.
			if (!ValidateThis())
			{
				var errorMessage = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var localError in DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(localError.Value);
					}
				}
				// Each field error goes on its own line after the fixed header. For example, two
				// errors give the header, a line break, then one line per error. With no per-field
				// errors the header stands alone.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
				Environment.NewLine + errorMessage, this);
			}
		
			// A key is generated only for a new entity with exactly one primary-key field of type
			// string that is still null, and only when the generator accepts this entity. A
			// caller-supplied key is never overwritten, and composite or non-string keys are left
			// to the caller.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved only when a key is actually needed, so a
							// save that supplies its own key never touches the service locator for
							// it.
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string nextValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = nextValue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// This method is used to set the field with error in the context of persisted related entities, which has been put in the current context.
		/// </summary>
		/// <param name="fieldname">field that need to be validated</param>
		/// <param name="result">validation result to be shown</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The property-changed notice goes out after the error is set, so a bound view
			// refreshes that field with the error already in place.
			this.SetEntityFieldError(fieldname, result, false);            
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Initialize the class
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Class Property Declarations

		/// <summary> Gets the relation objects which represent the relation the fields of this entity are involved in.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.EnvironmentCategoryRelations Relations
		{
			// A new relations object is created on every read, so changing one returned relation
			// does not affect later reads.
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.EnvironmentCategoryRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EnvmanAdvnotificationrecord' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanAdvnotificationrecords
		{
			// Index 0 is valid because GetRelationsForField returns exactly one relation for each
			// of these names. A misspelled name would throw here.
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationrecordEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAdvnotificationrecordEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanAdvnotificationrecords")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvironmentCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAdvnotificationrecordEntity, 0, null, null, null, null, "EnvmanAdvnotificationrecords", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EnvmanGarbageDescription' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanGarbageDescriptions
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanGarbageDescriptionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanGarbageDescriptionEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanGarbageDescriptions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvironmentCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanGarbageDescriptionEntity, 0, null, null, null, null, "EnvmanGarbageDescriptions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EnvmanGarbrecord' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanGarbrecords
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanGarbrecordEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanGarbrecordEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanGarbrecords")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvironmentCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanGarbrecordEntity, 0, null, null, null, null, "EnvmanGarbrecords", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EnvmanInadportrecord' for this entity, via the problem field.</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanInadportrecordsProblem
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInadportrecordEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanInadportrecordEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanInadportrecordsProblem")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvironmentCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanInadportrecordEntity, 0, null, null, null, null, "EnvmanInadportrecordsProblem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EnvmanInadportrecord' for this entity, via the type field.</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanInadportrecordsType
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInadportrecordEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanInadportrecordEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanInadportrecordsType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvironmentCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanInadportrecordEntity, 0, null, null, null, null, "EnvmanInadportrecordsType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesInventoryExtraInfo' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesInventoryExtraInfos
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryExtraInfoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesInventoryExtraInfoEntityFactory))), (IEntityRelation)GetRelationsForField("VesInventoryExtraInfos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvironmentCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryExtraInfoEntity, 0, null, null, null, null, "VesInventoryExtraInfos", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesParticularExtraInfo' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesParticularExtraInfos
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularExtraInfoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesParticularExtraInfoEntityFactory))), (IEntityRelation)GetRelationsForField("VesParticularExtraInfos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvironmentCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesParticularExtraInfoEntity, 0, null, null, null, null, "VesParticularExtraInfos", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PmslibraryPartsConsumable' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPmslibraryPartsConsumables
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PmslibraryPartsConsumableEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PmslibraryPartsConsumableEntityFactory))), (IEntityRelation)GetRelationsForField("PmslibraryPartsConsumables")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvironmentCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PmslibraryPartsConsumableEntity, 0, null, null, null, null, "PmslibraryPartsConsumables", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

        /// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a Hashtable with
        /// custom properties.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{ 
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a Hashtable with
        /// custom properties.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return FieldsCustomProperties;}
		}

		/// <summary>The ApplicableAtPort property of the Entity environmentCategory<br/><br/></summary>
		public virtual Nullable<System.Boolean> ApplicableAtPort
		{
			// The nullable flags pass false to GetValue, while string, byte and guid fields pass
			// true. The framework uses this flag when the field has no value.
			get { return (Nullable<System.Boolean>)GetValue((int)EnvironmentCategoryFieldIndex.ApplicableAtPort, false);}
			set	{ SetValue((int)EnvironmentCategoryFieldIndex.ApplicableAtPort, value);}
		}

		/// <summary>The ApplicableAtSea property of the Entity environmentCategory<br/><br/></summary>
		public virtual Nullable<System.Boolean> ApplicableAtSea
		{
			get { return (Nullable<System.Boolean>)GetValue((int)EnvironmentCategoryFieldIndex.ApplicableAtSea, false);}
			set	{ SetValue((int)EnvironmentCategoryFieldIndex.ApplicableAtSea, value);}
		}

		/// <summary>The EncAnnexure property of the Entity environmentCategory<br/><br/></summary>
		public virtual System.String EncAnnexure
		{
			get { return (System.String)GetValue((int)EnvironmentCategoryFieldIndex.EncAnnexure, true);}
			set	{ SetValue((int)EnvironmentCategoryFieldIndex.EncAnnexure, value);}
		}

		/// <summary>The EncCategory property of the Entity environmentCategory<br/><br/></summary>
		public virtual System.String EncCategory
		{
			get { return (System.String)GetValue((int)EnvironmentCategoryFieldIndex.EncCategory, true);}
			set	{ SetValue((int)EnvironmentCategoryFieldIndex.EncCategory, value);}
		}

		/// <summary>The EncCode property of the Entity environmentCategory<br/><br/></summary>
		public virtual System.String EncCode
		{
			get { return (System.String)GetValue((int)EnvironmentCategoryFieldIndex.EncCode, true);}
			set	{ SetValue((int)EnvironmentCategoryFieldIndex.EncCode, value);}
		}

		/// <summary>The EncDeleted property of the Entity environmentCategory<br/><br/></summary>
		public virtual Nullable<System.Boolean> EncDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)EnvironmentCategoryFieldIndex.EncDeleted, false);}
			set	{ SetValue((int)EnvironmentCategoryFieldIndex.EncDeleted, value);}
		}

		/// <summary>The EncDescription property of the Entity environmentCategory<br/><br/></summary>
		public virtual System.String EncDescription
		{
			get { return (System.String)GetValue((int)EnvironmentCategoryFieldIndex.EncDescription, true);}
			set	{ SetValue((int)EnvironmentCategoryFieldIndex.EncDescription, value);}
		}

		/// <summary>The EncId property of the Entity environmentCategory<br/><br/></summary>
		public virtual System.String EncId
		{
			get { return (System.String)GetValue((int)EnvironmentCategoryFieldIndex.EncId, true);}
			set	{ SetValue((int)EnvironmentCategoryFieldIndex.EncId, value);}
		}

		/// <summary>The EncIsOther property of the Entity environmentCategory<br/><br/></summary>
		public virtual Nullable<System.Boolean> EncIsOther
		{
			get { return (Nullable<System.Boolean>)GetValue((int)EnvironmentCategoryFieldIndex.EncIsOther, false);}
			set	{ SetValue((int)EnvironmentCategoryFieldIndex.EncIsOther, value);}
		}

		/// <summary>The EncParameter1 property of the Entity environmentCategory<br/><br/></summary>
		public virtual System.String EncParameter1
		{
			get { return (System.String)GetValue((int)EnvironmentCategoryFieldIndex.EncParameter1, true);}
			set	{ SetValue((int)EnvironmentCategoryFieldIndex.EncParameter1, value);}
		}

		/// <summary>The EncUpdateBy property of the Entity environmentCategory<br/><br/></summary>
		public virtual System.String EncUpdateBy
		{
			get { return (System.String)GetValue((int)EnvironmentCategoryFieldIndex.EncUpdateBy, true);}
			set	{ SetValue((int)EnvironmentCategoryFieldIndex.EncUpdateBy, value);}
		}

		/// <summary>The EncUpdateOn property of the Entity environmentCategory<br/><br/></summary>
		public virtual Nullable<System.DateTime> EncUpdateOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)EnvironmentCategoryFieldIndex.EncUpdateOn, false);}
			set	{ SetValue((int)EnvironmentCategoryFieldIndex.EncUpdateOn, value);}
		}

		/// <summary>The EntCode property of the Entity environmentCategory<br/><br/></summary>
		public virtual System.Byte EntCode
		{
			// A non-nullable byte cast: reading it while the field holds no value would fail the
			// unboxing, unless the framework substitutes a default.
			get { return (System.Byte)GetValue((int)EnvironmentCategoryFieldIndex.EntCode, true);}
			set	{ SetValue((int)EnvironmentCategoryFieldIndex.EntCode, value);}
		}

		/// <summary>The Rowguid property of the Entity environmentCategory<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)EnvironmentCategoryFieldIndex.Rowguid, true);}
			set	{ SetValue((int)EnvironmentCategoryFieldIndex.Rowguid, value);}
		}

		/// <summary>Retrieves all related entities of type 'EnvmanAdvnotificationrecordEntity' using a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(EnvmanAdvnotificationrecordEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationrecordEntity> EnvmanAdvnotificationrecords { get { return GetOrCreateEntityCollection<EnvmanAdvnotificationrecordEntity, EnvmanAdvnotificationrecordEntityFactory>("EnvironmentCategory", true, false, ref _envmanAdvnotificationrecords); } }

		/// <summary>Retrieves all related entities of type 'EnvmanGarbageDescriptionEntity' using a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(EnvmanGarbageDescriptionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanGarbageDescriptionEntity> EnvmanGarbageDescriptions { get { return GetOrCreateEntityCollection<EnvmanGarbageDescriptionEntity, EnvmanGarbageDescriptionEntityFactory>("EnvironmentCategory", true, false, ref _envmanGarbageDescriptions); } }

		/// <summary>Retrieves all related entities of type 'EnvmanGarbrecordEntity' using a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(EnvmanGarbrecordEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanGarbrecordEntity> EnvmanGarbrecords { get { return GetOrCreateEntityCollection<EnvmanGarbrecordEntity, EnvmanGarbrecordEntityFactory>("EnvironmentCategory", true, false, ref _envmanGarbrecords); } }

		/// <summary>Retrieves all related entities of type 'EnvmanInadportrecordEntity' using a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(EnvmanInadportrecordEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInadportrecordEntity> EnvmanInadportrecordsProblem { get { return GetOrCreateEntityCollection<EnvmanInadportrecordEntity, EnvmanInadportrecordEntityFactory>("EnvironmentCategoryProblem", true, false, ref _envmanInadportrecordsProblem); } }

		/// <summary>Retrieves all related entities of type 'EnvmanInadportrecordEntity' using a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(EnvmanInadportrecordEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInadportrecordEntity> EnvmanInadportrecordsType { get { return GetOrCreateEntityCollection<EnvmanInadportrecordEntity, EnvmanInadportrecordEntityFactory>("EnvironmentCategoryType", true, false, ref _envmanInadportrecordsType); } }

		/// <summary>Retrieves all related entities of type 'VesInventoryExtraInfoEntity' using a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(VesInventoryExtraInfoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryExtraInfoEntity> VesInventoryExtraInfos { get { return GetOrCreateEntityCollection<VesInventoryExtraInfoEntity, VesInventoryExtraInfoEntityFactory>("EnvironmentCategory", true, false, ref _vesInventoryExtraInfos); } }

		/// <summary>Retrieves all related entities of type 'VesParticularExtraInfoEntity' using a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(VesParticularExtraInfoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularExtraInfoEntity> VesParticularExtraInfos { get { return GetOrCreateEntityCollection<VesParticularExtraInfoEntity, VesParticularExtraInfoEntityFactory>("EnvironmentCategory", true, false, ref _vesParticularExtraInfos); } }

		/// <summary>Retrieves all related entities of type 'PmslibraryPartsConsumableEntity' using a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PmslibraryPartsConsumableEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PmslibraryPartsConsumableEntity> PmslibraryPartsConsumables { get { return GetOrCreateEntityCollection<PmslibraryPartsConsumableEntity, PmslibraryPartsConsumableEntityFactory>("EnvironmentCategory", true, false, ref _pmslibraryPartsConsumables); } }
		
		/// <summary>Gets the type of the hierarchy this entity is in. The mapping used is the Target Per Entity Hierarchy. This means that every
		/// entity in the hierarchy of this entity is described in a single table. The TypeDiscriminatorFieldIndex field is used to discriminate between
		/// the different types in the hierarchy</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets if this entity is a subtype of another entity which is in a TargetPerEntityHierarchy inheritance structure. </summary>
		/// <remarks>If this property is true, TypeDiscriminatorValue will contain the TypeDiscriminator value for this particular subtype.</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the value of the TypeDiscriminator field, which defines the subtype this entity instance is. If this entity is not a subtype
		/// of a inheritance hierarchy root entity, it will throw an exception. Used by lphFactories internally.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvironmentCategoryEntity; }
		}

		#endregion

        #region IModifiableEntity custom properties implementation

        /// <summary>Static class exposing all member names. This can be used for member name specification.</summary>
        public static class MemberNames
        {
            /// <summary>Member name EnvmanAdvnotificationrecords</summary>
            public static readonly string EnvmanAdvnotificationrecords = "EnvmanAdvnotificationrecords";
            /// <summary>Member name EnvmanGarbageDescriptions</summary>
            public static readonly string EnvmanGarbageDescriptions = "EnvmanGarbageDescriptions";
            /// <summary>Member name EnvmanGarbrecords</summary>
            public static readonly string EnvmanGarbrecords = "EnvmanGarbrecords";
            /// <summary>Member name EnvmanInadportrecordsProblem</summary>
            public static readonly string EnvmanInadportrecordsProblem = "EnvmanInadportrecordsProblem";
            /// <summary>Member name EnvmanInadportrecordsType</summary>
            public static readonly string EnvmanInadportrecordsType = "EnvmanInadportrecordsType";
            /// <summary>Member name VesInventoryExtraInfos</summary>
            public static readonly string VesInventoryExtraInfos = "VesInventoryExtraInfos";
            /// <summary>Member name VesParticularExtraInfos</summary>
            public static readonly string VesParticularExtraInfos = "VesParticularExtraInfos";
            /// <summary>Member name PmslibraryPartsConsumables</summary>
            public static readonly string PmslibraryPartsConsumables = "PmslibraryPartsConsumables";
        }

        #endregion
	}
}
