using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'GeneralLedgerReportType'.<br /><br /></summary>
	[Serializable]
	public class GeneralLedgerReportTypeEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerReportDefinitionMasterEntity> _generalLedgerReportDefinitionMasters;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GLReportDefinitionMasterOldEntity> _gLReportDefinitionMasterOlds;
		/// <summary>
		/// This is static and shared across instances. It is populated by
		/// SetupCustomPropertyHashtables before first use.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		static GeneralLedgerReportTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="GeneralLedgerReportTypeEntity"/> class.</summary>
		public GeneralLedgerReportTypeEntity() : base("GeneralLedgerReportTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="GeneralLedgerReportTypeEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public GeneralLedgerReportTypeEntity(IEntityFields2 fields) : base("GeneralLedgerReportTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="GeneralLedgerReportTypeEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this GeneralLedgerReportTypeEntity</param>
		public GeneralLedgerReportTypeEntity(IValidator validator) : base("GeneralLedgerReportTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="GeneralLedgerReportTypeEntity"/> class.</summary>
		/// <param name="rtdId">PK value for GeneralLedgerReportType which data should be fetched into this GeneralLedgerReportType object</param>
		public GeneralLedgerReportTypeEntity(System.String rtdId) : base("GeneralLedgerReportTypeEntity")
		{
			InitClassEmpty(null, null);
			// This only assigns the key on a new entity. No fetch happens here, and IsNew stays as
			// construction left it.
			RtdId = rtdId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="GeneralLedgerReportTypeEntity"/> class.</summary>
		/// <param name="rtdId">PK value for GeneralLedgerReportType which data should be fetched into this GeneralLedgerReportType object</param>
		/// <param name="validator">The custom validator object for this GeneralLedgerReportTypeEntity</param>
		public GeneralLedgerReportTypeEntity(System.String rtdId, IValidator validator) : base("GeneralLedgerReportTypeEntity")
		{
			InitClassEmpty(validator, null);
			// This is the same as the key-only constructor, with a custom validator attached
			// first.
			RtdId = rtdId;
		}


		
		
		/// <summary>Constructor which is used for de-serialization.</summary> 
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected GeneralLedgerReportTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The collections are read only when the writer also wrote them. Both sides check the
			// same Fast setting and use the same keys, so a change to the key strings must be made
			// in both places.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_generalLedgerReportDefinitionMasters = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerReportDefinitionMasterEntity>)info.GetValue("_generalLedgerReportDefinitionMasters", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerReportDefinitionMasterEntity>));
				_gLReportDefinitionMasterOlds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GLReportDefinitionMasterOldEntity>)info.GetValue("_gLReportDefinitionMasterOlds", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GLReportDefinitionMasterOldEntity>));
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}




		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Names not matched here go to OnSetRelatedEntityProperty rather than being dropped.
			switch(propertyName)
			{
				case "GeneralLedgerReportDefinitionMasters":
					this.GeneralLedgerReportDefinitionMasters.Add((GeneralLedgerReportDefinitionMasterEntity)entity);
					break;
				case "GLReportDefinitionMasterOlds":
					this.GLReportDefinitionMasterOlds.Add((GLReportDefinitionMasterOldEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}



		/// <summary>Gets the relations this entity has for the field passed. If the field is unknown, an empty set of relations is returned</summary>
		/// <param name="fieldName">Name of the field for which the relations have to be returned.</param>
		/// <returns></returns>
		/// <remarks>Used by DataSource controls in the designer, to detect available relations in the entity structure</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}


		/// <summary>Gets all relations of this Entity</summary>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection, not an exception.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "GeneralLedgerReportDefinitionMasters":
					toReturn.Add(Relations.GeneralLedgerReportDefinitionMasterEntityUsingRdmReportType);
					break;
				case "GLReportDefinitionMasterOlds":
					toReturn.Add(Relations.GLReportDefinitionMasterOldEntityUsingRdmReportType);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>CheckOneWayRelations, is implemented for disabling checking of one-way relations of this entity.</summary>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the answer always comes from the base
			// class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// An empty switch leaves the count at zero; a case would be added here for any future
			// one-way relation.
			return ((numberOfOneWayRelations > 0)  || base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field which points to an Entity which needs to be set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Unlike SetRelatedEntityProperty, an unknown field name here is ignored silently.
			switch(fieldName)
			{
				case "GeneralLedgerReportDefinitionMasters":
					this.GeneralLedgerReportDefinitionMasters.Add((GeneralLedgerReportDefinitionMasterEntity)relatedEntity);
					break;
				case "GLReportDefinitionMasterOlds":
					this.GLReportDefinitionMasterOlds.Add((GLReportDefinitionMasterOldEntity)relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the entity specified.</param>
		/// <param name="fieldName">Name of the field which points to an Entity which needs to be unset.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "GeneralLedgerReportDefinitionMasters":
					// Removal goes through the base class so the related entity's back-reference
					// is unset when the signal flag is true.
					base.PerformRelatedEntityRemoval(this.GeneralLedgerReportDefinitionMasters, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "GLReportDefinitionMasterOlds":
					base.PerformRelatedEntityRemoval(this.GLReportDefinitionMasterOlds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets all related data objects, related to this entity which are depending on this entity. These related entities will be saved after self. </summary>
		/// <returns>List of all depending related entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No related entities are saved after this one as part of a recursive save started
			// here.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all related data objects, related to this entity which this entity depends on. These related entities will be saved before self. </summary>
		/// <returns>List of all depended on related entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// No related entities are saved before this one. The report type is the "one" side of
			// both relations, so it depends on nothing.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the member entity collections.</summary>
		/// <returns>List of all the member entity collections (1:n) relations of this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// The returned order matches the order used by the collection queues below.
			toReturn.Add(this.GeneralLedgerReportDefinitionMasters);
			toReturn.Add(this.GLReportDefinitionMasterOlds);
			return toReturn;
		}

		/// <summary>Serializes the member entity collections of this entity.</summary>
		/// <param name="info">The serialization info to add the data to.</param>
		/// <param name="context">The streaming context.</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written as null when it is missing, is empty, or belongs to an
				// entity marked for deletion. The reader then gets null and creates the collection
				// lazily later.
				info.AddValue("_generalLedgerReportDefinitionMasters", ((_generalLedgerReportDefinitionMasters != null) && (_generalLedgerReportDefinitionMasters.Count > 0) && !this.MarkedForDeletion) ? _generalLedgerReportDefinitionMasters : null);
				info.AddValue("_gLReportDefinitionMasterOlds", ((_gLReportDefinitionMasterOlds != null) && (_gLReportDefinitionMasterOlds.Count > 0) && !this.MarkedForDeletion) ? _gLReportDefinitionMasterOlds : null);
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public IPredicateExpression ConstructFilterForUCRtdDesc()
		{
			IPredicateExpression filter = new PredicateExpression();
			// This matches rows whose RtdDesc equals this entity's current value, which lets a
			// caller look for an existing description before saving.
			filter.Add(GeneralLedgerReportTypeFields.RtdDesc == this.Fields.GetCurrentValue((int)GeneralLedgerReportTypeFieldIndex.RtdDesc));
			return filter;
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new GeneralLedgerReportTypeRelations().GetAllRelations();
		}


		/// <summary>Gets the relation information for the related queries for the all N:1 and 1:1 relations between GeneralLedgerReportDefinitionMaster and GeneralLedgerReportType using a relation bucket</summary>
		/// <returns>A bucket with the relation information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoGeneralLedgerReportDefinitionMasters()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This filter keys only on the current RtdId. If the id changes after the bucket is
			// built, the bucket keeps the old value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(GeneralLedgerReportDefinitionMasterFields.RdmReportType, null, ComparisonOperator.Equal, this.RtdId));
			
			return bucket;
		}


		/// <summary>Gets the relation information for the related queries for the all N:1 and 1:1 relations between GLReportDefinitionMasterOld and GeneralLedgerReportType using a relation bucket</summary>
		/// <returns>A bucket with the relation information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoGLReportDefinitionMasterOlds()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This is the same key filter as for the masters, applied to the old definition rows.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(GLReportDefinitionMasterOldFields.RdmReportType, null, ComparisonOperator.Equal, this.RtdId));
			
			return bucket;
		}

	
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerReportTypeEntityFactory));
		}
	
		/// <summary>Initializes the queues used for fetching related entities.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order, masters first and then the old definitions, must match the
			// dequeue order in GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue. Otherwise the casts fail or the collections
			// swap.
			collectionsQueue.Enqueue(_generalLedgerReportDefinitionMasters);
			collectionsQueue.Enqueue(_gLReportDefinitionMasterOlds);
		}
		
		/// <summary>Initializes the collections in this entity from the collection queues passed (the collections which are related to this entity) </summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue order mirrors the enqueue order above. Adding a collection means adding
			// it at the same position in all three queue methods.
			_generalLedgerReportDefinitionMasters = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerReportDefinitionMasterEntity>) collectionsQueue.Dequeue();
			_gLReportDefinitionMasterOlds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GLReportDefinitionMasterOldEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has populated member-entity-collections (1:n and m:n)</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A created but empty collection still counts as populated. Only null counts as
			// absent.
			toReturn |= this._generalLedgerReportDefinitionMasters != null;
			toReturn |= this._gLReportDefinitionMasterOlds != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Initializes the member entity collections queue.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One required flag is consumed per collection in the same order. When a flag is
			// false, null is enqueued and that collection is not fetched.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerReportDefinitionMasterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GeneralLedgerReportDefinitionMasterEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GLReportDefinitionMasterOldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GLReportDefinitionMasterOldEntityFactory))) : null);
		}

		/// <summary>Gets a dictionary of related entities collections, with as the key the name of the member variable used to store the related entity collection</summary>
		/// <returns>Dictionary with name of member variable and related entity collection object</returns>
		protected override Dictionary<string, object> GetRelatedData() 
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("GeneralLedgerReportDefinitionMasters", _generalLedgerReportDefinitionMasters);
			toReturn.Add("GLReportDefinitionMasterOlds", _gLReportDefinitionMasterOlds);
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// perform other initialization tasks	
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		


		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The dictionaries are filled once in the static constructor and shared by every
			// instance, so changes through CustomProperties affect all entities of this type.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RtdDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RtdDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RtdId", fieldHashtable);
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this GeneralLedgerReportTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no field set is passed, a fresh one is created, so Fields is never null after
			// construction.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialized after Fields and Validator are assigned, so injection and
			// the completion hook can read both.
			InitClassMembers();

			

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Gets the Relations object which represent the relations of this entity.</summary>
		public static GeneralLedgerReportTypeRelations Relations
		{
			// Each access builds a new relations object, so callers should not rely on instance
			// identity.
			get	{ return new GeneralLedgerReportTypeRelations(); }
		}


		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a prefetch path element which can be used for eager fetching the related entities referenced by this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathGeneralLedgerReportDefinitionMasters
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for this name.
			// Renaming the switch case would make this getter throw.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerReportDefinitionMasterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GeneralLedgerReportDefinitionMasterEntityFactory))), (IEntityRelation)GetRelationsForField("GeneralLedgerReportDefinitionMasters")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerReportTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerReportDefinitionMasterEntity, 0, null, null, null, null, "GeneralLedgerReportDefinitionMasters", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Returns a prefetch path element which can be used for eager fetching the related entities referenced by this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathGLReportDefinitionMasterOlds
		{
			// This has the same single-relation dependency as the masters prefetch path, keyed on
			// "GLReportDefinitionMasterOlds".
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GLReportDefinitionMasterOldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GLReportDefinitionMasterOldEntityFactory))), (IEntityRelation)GetRelationsForField("GLReportDefinitionMasterOlds")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerReportTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GLReportDefinitionMasterOldEntity, 0, null, null, null, null, "GLReportDefinitionMasterOlds", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The CustomProperties of this instance if it is a subtype, otherwise the CustomProperties of this type.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return GeneralLedgerReportTypeEntity.CustomProperties;}
		}

		/// <summary>The custom field properties for this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>The custom field properties for the type of this entity instance.</summary>
		/// <remarks>The FieldsCustomProperties of this instance if it is a subtype, otherwise the FieldsCustomProperties of this type.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return GeneralLedgerReportTypeEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets / sets the field Rowguid. <br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)GeneralLedgerReportTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)GeneralLedgerReportTypeFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the field RtdDeleted. <br/><br/></summary>
		public virtual System.Boolean RtdDeleted
		{
			get { return (System.Boolean)GetValue((int)GeneralLedgerReportTypeFieldIndex.RtdDeleted, true); }
			set	{ SetValue((int)GeneralLedgerReportTypeFieldIndex.RtdDeleted, value); }
		}

		/// <summary>Gets / sets the field RtdDesc. <br/><br/></summary>
		public virtual System.String RtdDesc
		{
			get { return (System.String)GetValue((int)GeneralLedgerReportTypeFieldIndex.RtdDesc, true); }
			set	{ SetValue((int)GeneralLedgerReportTypeFieldIndex.RtdDesc, value); }
		}

		/// <summary>Gets / sets the field RtdId. <br/><br/></summary>
		public virtual System.String RtdId
		{
			get { return (System.String)GetValue((int)GeneralLedgerReportTypeFieldIndex.RtdId, true); }
			set	{ SetValue((int)GeneralLedgerReportTypeFieldIndex.RtdId, value); }
		}

		/// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection`1[[EvraTo.DataServices.ShipSure.DAL.EntityClasses.GeneralLedgerReportDefinitionMasterEntity, EvraTo.DataServices.ShipSure.DAL, Version=1.0.9726.33996, Culture=neutral, PublicKeyToken=null]] with all related entities of type 'GeneralLedgerReportDefinitionMasterEntity' which are related to this entity.</summary>
		[TypeContainedAttribute(typeof(GeneralLedgerReportDefinitionMasterEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerReportDefinitionMasterEntity> GeneralLedgerReportDefinitionMasters
		{
			// The collection is created on first access, so this getter never returns null. The
			// string argument names the navigator on the related entity that points back to this
			// type.
			get { return GetOrCreateEntityCollection<GeneralLedgerReportDefinitionMasterEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GeneralLedgerReportDefinitionMasterEntityFactory>("GeneralLedgerReportType", true, false, ref _generalLedgerReportDefinitionMasters); }
		}

		/// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection`1[[EvraTo.DataServices.ShipSure.DAL.EntityClasses.GLReportDefinitionMasterOldEntity, EvraTo.DataServices.ShipSure.DAL, Version=1.0.9726.33996, Culture=neutral, PublicKeyToken=null]] with all related entities of type 'GLReportDefinitionMasterOldEntity' which are related to this entity.</summary>
		[TypeContainedAttribute(typeof(GLReportDefinitionMasterOldEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GLReportDefinitionMasterOldEntity> GLReportDefinitionMasterOlds
		{
			get { return GetOrCreateEntityCollection<GLReportDefinitionMasterOldEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GLReportDefinitionMasterOldEntityFactory>("GeneralLedgerReportType", true, false, ref _gLReportDefinitionMasterOlds); }
		}
		#endregion

		#region Included code

		/// <summary>The entity type</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get {return false;}
		}

		/// <summary>
		/// Returns the actual entity type value for this entity instance. Default implementation returns the type value for this entity, ignoring a potential type value field present
		/// in the entity which would indicate a different entity type.
		/// </summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerReportTypeEntity; }
		}
		#endregion

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		#region IsValid

		public event EventHandler ValidationChanged;
		
		/// <summary>
		/// ValidationChanged fires only when the value actually flips. Assigning the same value
		/// again raises nothing.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid == value) return;
				_isValid = value;

				if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Each rule returns null or empty when it passes. A non-empty message is recorded against
		/// the field named by the rule key, and a property change is raised so bound views refresh.
		/// </summary>
		public bool ValidateThis()
		{

			foreach (var key in _validationRules)
			{
				string error = key.Value();
				if (!string.IsNullOrEmpty(error))
				{
					SetEntityFieldError(key.Key, error, false);
					OnPropertyChanged(key.Key);
				}
				
			}
		    
			// Validity is judged on all errors recorded per field. This includes errors added
			// through SetRelatedEntityFieldError, not only those produced by the rules above.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		#endregion

		#region Audit fields

		/// <summary>
		/// Fields are matched by name suffix, so any field ending in "CreatedBy", "CreatedOn",
		/// "UpdatedBy" or "UpdatedOn" is stamped. None of the four field names registered below
		/// carries these suffixes.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserDetail = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (string fieldName in Fields.GetFieldNames())
			{
				// Created fields are written only on insert. Updated fields are written on every
				// save, inserts included, so a new row gets matching created and updated values.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has a null UserId, the field keeps its previous
						// value and is not cleared.
						if (contextUserDetail.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = contextUserDetail.GetCurrentUser().UserId;
					}
					// DateTime.Now is local server time, not UTC.
					if (fieldName.EndsWith("CreatedOn")) Fields[fieldName].CurrentValue = DateTime.Now;
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserDetail.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = contextUserDetail.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn")) Fields[fieldName].CurrentValue = DateTime.Now;

			}
		}
		#endregion

		#region "Entity by pass the auditing"
		public bool ByPassAutoAuditing { set; get; }
		#endregion 
		#region "Entity Save Hook to add audit fields, perform validation and append to primary key field"
		/// <summary>
		/// Audit fields are stamped before validation, so rules see the final audit values.
		/// Validation also runs before key generation, so an invalid entity throws without ever
		/// consuming a generated primary key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing to true leaves every audit field exactly as the caller
			// set it. Validation and key generation still run.
			if (!ByPassAutoAuditing) SetAuditFields();

			if (!ValidateThis())
			{
				var result = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
					foreach (KeyValuePair<string, string> kv in DataErrorInfoErrorsPerField)
					{
						result.Append(Environment.NewLine);
						result.Append(kv.Value);
					}

				// Every recorded field error is placed on its own line under the heading. When no
				// errors are recorded per field, only the heading remains.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + "" + result, this);
			}

			// Auto PK generation

			if (IsNew)
			{
				// A key is generated only for a new entity whose single primary key field is a
				// string still holding null. A key the caller already set is kept, and so is an
				// empty string, because an empty string is not null.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var autoPK = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether it applies. When it
							// declines, the key stays null and the insert goes ahead with that
							// value.
							if (autoPK.IsEvraToStandardIdentifier(this))
							{
								var value = autoPK.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = value;
							}
						}
					}
				}
			}

		}

		#endregion

		#region "Entity Validation for Date Types - Error Handling"

		/// <summary>
		/// This records an error from outside the rule set. The error is recorded without saving,
		/// and it makes the next ValidateThis report the entity as invalid.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		
		#endregion

		/// <summary>
		/// Rules are keyed by field name. Each function returns an error message, or null or empty
		/// when the field passes.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Member names</summary>
		public static class MemberNames
		{
			public static readonly string GeneralLedgerReportDefinitionMasters = "GeneralLedgerReportDefinitionMasters";
			public static readonly string GLReportDefinitionMasterOlds = "GLReportDefinitionMasterOlds";
		}
	}
}
