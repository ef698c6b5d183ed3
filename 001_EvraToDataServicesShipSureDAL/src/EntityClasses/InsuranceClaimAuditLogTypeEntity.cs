using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'InsuranceClaimAuditLogType'.<br/><br/></summary>
	[Serializable]
	public class InsuranceClaimAuditLogTypeEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InsuranceClaimActionAuditLogEntity> _insuranceClaimActionAuditLogs;

		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InsuranceClaimAuditLogEntity> _insuranceClaimAuditLogs;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
private bool _isValid;
	/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static InsuranceClaimAuditLogTypeEntity()
		{
			// The static dictionaries are filled once per AppDomain, before any instance or static
			// member is used. Each field gets an empty custom-property table.
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();



		/// <summary>CTor</summary>
		public InsuranceClaimAuditLogTypeEntity()
			: base("InsuranceClaimAuditLogTypeEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object. The corresponding fields will be linked.</param>
		public InsuranceClaimAuditLogTypeEntity(IEntityFields2 fields)
			: base("InsuranceClaimAuditLogTypeEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this InsuranceClaimAuditLogTypeEntity</param>
		public InsuranceClaimAuditLogTypeEntity(IValidator validator)
			: base("InsuranceClaimAuditLogTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="iltId">PK value for InsuranceClaimAuditLogType which data should be fetched into this InsuranceClaimAuditLogType object</param>
		public InsuranceClaimAuditLogTypeEntity(System.String iltId): base("InsuranceClaimAuditLogTypeEntity")
		{
			InitClassEmpty(null, null);
			// Assigning the key only sets the field value and does not load anything from the
			// database; the caller still has to fetch by this key.
			this.IltId = iltId;
		}

		/// <summary>CTor</summary>
		/// <param name="iltId">PK value for InsuranceClaimAuditLogType which data should be fetched into this InsuranceClaimAuditLogType object</param>
		/// <param name="validator">The custom validator object for this InsuranceClaimAuditLogTypeEntity</param>
		public InsuranceClaimAuditLogTypeEntity(System.String iltId, IValidator validator): base("InsuranceClaimAuditLogTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.IltId = iltId;
		}



		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info">Serialization info object to use</param>
		/// <param name="context">Context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InsuranceClaimAuditLogTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This must match the check in GetObjectData. In Fast mode the collections are not
			// written under these names, and reading them here would fail.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_insuranceClaimActionAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InsuranceClaimActionAuditLogEntity>)info.GetValue("_insuranceClaimActionAuditLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InsuranceClaimActionAuditLogEntity>));
				_insuranceClaimAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InsuranceClaimAuditLogEntity>)info.GetValue("_insuranceClaimAuditLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InsuranceClaimAuditLogEntity>));
				// Fixup runs only after both collections are restored, so it can relink them to
				// this entity.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Sets a related entity reference to the specified referenced entity.<br/>
		/// Used by deserialization and linq elements to setup related entities before they're persisted.</summary>
		/// <param name="propertyName">Property name</param>
		/// <param name="entity">entity to set as related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "InsuranceClaimActionAuditLogs":
					this.InsuranceClaimActionAuditLogs.Add((InsuranceClaimActionAuditLogEntity)entity);
					break;
				case "InsuranceClaimAuditLogs":
					this.InsuranceClaimAuditLogs.Add((InsuranceClaimAuditLogEntity)entity);
					break;
				default:
					// Names not handled here go to the partial hook, so extra navigators can be
					// supported without changing this switch.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}



		/// <summary>Gets a RelationCollection of all relations for the field with the name specified into the relations collection of this field</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets all relations of this EntityType, into the collection as specified</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "InsuranceClaimActionAuditLogs":
					// Relations is a property that builds a new relations object on each access,
					// so each call here allocates a fresh one.
					toReturn.Add(InsuranceClaimAuditLogTypeEntity.Relations.InsuranceClaimActionAuditLogEntityUsingIaaIltid);
					break;
				case "InsuranceClaimAuditLogs":
					toReturn.Add(InsuranceClaimAuditLogTypeEntity.Relations.InsuranceClaimAuditLogEntityUsingIalIltid);
					break;
				default:
					// An unknown field name gives an empty collection, not an exception. Callers
					// that index [0] must pass a known name.
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check</param>
		/// <returns>true if the relation is a one way / single sided relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations, so the count stays 0 and the
					// answer comes from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InsuranceClaimActionAuditLogs":
					this.InsuranceClaimActionAuditLogs.Add((InsuranceClaimActionAuditLogEntity)relatedEntity);
					break;
				case "InsuranceClaimAuditLogs":
					this.InsuranceClaimAuditLogs.Add((InsuranceClaimAuditLogEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity()</summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InsuranceClaimActionAuditLogs":
					this.PerformRelatedEntityRemoval(this.InsuranceClaimActionAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InsuranceClaimAuditLogs":
					this.PerformRelatedEntityRemoval(this.InsuranceClaimAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Both relations are one-to-many with this entity on the PK side, so there is no
			// single related entity to return in either direction; the collections are reported
			// through GetMemberEntityCollections.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// The getters create the collections if needed, so this list never contains null.
			toReturn.Add(this.InsuranceClaimActionAuditLogs);
			toReturn.Add(this.InsuranceClaimAuditLogs);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">Serialization info object to use</param>
		/// <param name="context">Context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Collections are written as null when empty or when the entity is marked for
				// deletion, to keep the payload small and avoid shipping children of a deleted
				// row. After deserializing, a null field is created again lazily by the property
				// getter.
				info.AddValue("_insuranceClaimActionAuditLogs", ((_insuranceClaimActionAuditLogs!=null) && (_insuranceClaimActionAuditLogs.Count>0) && !this.MarkedForDeletion)?_insuranceClaimActionAuditLogs:null);
				info.AddValue("_insuranceClaimAuditLogs", ((_insuranceClaimAuditLogs!=null) && (_insuranceClaimAuditLogs.Count>0) && !this.MarkedForDeletion)?_insuranceClaimAuditLogs:null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InsuranceClaimAuditLogTypeRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'InsuranceClaimActionAuditLog' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoInsuranceClaimActionAuditLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current IltId. If IltId is null, the predicate compares against
			// null and matches no rows the way a foreign key join would.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InsuranceClaimActionAuditLogFields.IaaIltid, null, ComparisonOperator.Equal, this.IltId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'InsuranceClaimAuditLog' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoInsuranceClaimAuditLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InsuranceClaimAuditLogFields.IalIltid, null, ComparisonOperator.Equal, this.IltId));
			return bucket;
		}

		/// <summary>Returns a new IEntityFactory instance for the entity this factory is for.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InsuranceClaimAuditLogTypeEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue: action
			// audit logs first, then audit logs, each after the base entries.
			collectionsQueue.Enqueue(this._insuranceClaimActionAuditLogs);
			collectionsQueue.Enqueue(this._insuranceClaimAuditLogs);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Casts assume the queue was filled in the order used by
			// AddToMemberEntityCollectionsQueue. Swapping the order would throw
			// InvalidCastException.
			this._insuranceClaimActionAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InsuranceClaimActionAuditLogEntity>) collectionsQueue.Dequeue();
			this._insuranceClaimAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InsuranceClaimAuditLogEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated as soon as it has been created, even if it is
			// empty.
			toReturn |= (this._insuranceClaimActionAuditLogs != null);
			toReturn |= (this._insuranceClaimAuditLogs != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue for each collection, in the same order. When
			// the flag is false, null is queued so the positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InsuranceClaimActionAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InsuranceClaimActionAuditLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InsuranceClaimAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InsuranceClaimAuditLogEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("InsuranceClaimActionAuditLogs", _insuranceClaimActionAuditLogs);
			toReturn.Add("InsuranceClaimAuditLogs", _insuranceClaimAuditLogs);
			return toReturn;
		}


#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IltDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IltId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IltName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IltUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IltUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
#endregion


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InsuranceClaimAuditLogTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the framework are used as given; otherwise a fresh field set is
			// created. This has to happen before InitClassMembers, because injected members may
			// read fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}


		#region Class Property Declarations



#region Custom Entity code

/// <summary>
	/// Holds the strings of all navigator targets in the entity model
	/// </summary>
	public static class MemberNames
	{
			public static readonly string InsuranceClaimActionAuditLogs = "InsuranceClaimActionAuditLogs";
			public static readonly string InsuranceClaimAuditLogs = "InsuranceClaimAuditLogs";
	}

		/// <summary>
		/// Gets an instance of the Relations internal class
		/// </summary>
		public static InsuranceClaimAuditLogTypeRelations Relations
		{
			get { return new InsuranceClaimAuditLogTypeRelations(); }
		}

		/// <summary>
		/// Gets the custom properties of this entity type
		/// </summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>
		/// Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InsuranceClaimActionAuditLog'
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathInsuranceClaimActionAuditLogs
		{
			get
			{
				var entityCollection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InsuranceClaimActionAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InsuranceClaimActionAuditLogEntityFactory)));
			// The first number is this entity's type value (see LLBLGenProEntityTypeValue); the
			// second is the related entity's type value. Index [0] relies on GetRelationsForField
			// returning exactly one relation for this name.
			return new PrefetchPathElement2(entityCollection,
				GetRelationsForField("InsuranceClaimActionAuditLogs")[0],
				(int)EvraTo.DataServices.ShipSure.DAL.EntityType.InsuranceClaimAuditLogTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InsuranceClaimActionAuditLogEntity, 0, null, null, null, null, "InsuranceClaimActionAuditLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>
		/// Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InsuranceClaimAuditLog'
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathInsuranceClaimAuditLogs
		{
			get
			{
				var entityCollection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InsuranceClaimAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InsuranceClaimAuditLogEntityFactory)));
			// Same layout as the other prefetch path, with the InsuranceClaimAuditLog type value
			// as the second number.
			return new PrefetchPathElement2(entityCollection,
				GetRelationsForField("InsuranceClaimAuditLogs")[0],
				(int)EvraTo.DataServices.ShipSure.DAL.EntityType.InsuranceClaimAuditLogTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InsuranceClaimAuditLogEntity, 0, null, null, null, null, "InsuranceClaimAuditLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		
		/// <summary>Gets the custom properties of this entity type.</summary>
		/// <remarks>For framework use.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary>Gets all field custom properties of all fields of this entity type</summary>
		/// <remarks>Provided for entity code reuse.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary>Gets all field custom properties of all fields of this entity type.</summary>
		/// <remarks>For framework use.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The IltDeleted property of the Entity InsuranceClaimAuditLogType<br/><br/></summary>
		public virtual Nullable<System.Boolean> IltDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)InsuranceClaimAuditLogTypeFieldIndex.IltDeleted, false); }
			set	{ SetValue((int)InsuranceClaimAuditLogTypeFieldIndex.IltDeleted, value); }
		}

		/// <summary>The IltId property of the Entity InsuranceClaimAuditLogType<br/><br/></summary>
		/// <remarks>Mandatory.</remarks>
		public virtual System.String IltId
		{
			get { return (System.String)GetValue((int)InsuranceClaimAuditLogTypeFieldIndex.IltId, true); }
			set	{ SetValue((int)InsuranceClaimAuditLogTypeFieldIndex.IltId, value); }
		}

		/// <summary>The IltName property of the Entity InsuranceClaimAuditLogType<br/><br/></summary>
		/// <remarks>Mandatory.</remarks>
		public virtual System.String IltName
		{
			get { return (System.String)GetValue((int)InsuranceClaimAuditLogTypeFieldIndex.IltName, true); }
			set	{ SetValue((int)InsuranceClaimAuditLogTypeFieldIndex.IltName, value); }
		}

		/// <summary>The IltUpdatedBy property of the Entity InsuranceClaimAuditLogType<br/><br/></summary>
		public virtual System.String IltUpdatedBy
		{
			get { return (System.String)GetValue((int)InsuranceClaimAuditLogTypeFieldIndex.IltUpdatedBy, true); }
			set	{ SetValue((int)InsuranceClaimAuditLogTypeFieldIndex.IltUpdatedBy, value); }
		}

		/// <summary>The IltUpdatedOn property of the Entity InsuranceClaimAuditLogType<br/><br/></summary>
		public virtual Nullable<System.DateTime> IltUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)InsuranceClaimAuditLogTypeFieldIndex.IltUpdatedOn, false); }
			set	{ SetValue((int)InsuranceClaimAuditLogTypeFieldIndex.IltUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity InsuranceClaimAuditLogType<br/><br/></summary>
		/// <remarks>Mandatory.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InsuranceClaimAuditLogTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InsuranceClaimAuditLogTypeFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'InsuranceClaimActionAuditLogEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(InsuranceClaimActionAuditLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InsuranceClaimActionAuditLogEntity> InsuranceClaimActionAuditLogs { get { return GetOrCreateEntityCollection<InsuranceClaimActionAuditLogEntity, InsuranceClaimActionAuditLogEntityFactory>("InsuranceClaimAuditLogType", true, false, ref _insuranceClaimActionAuditLogs); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'InsuranceClaimAuditLogEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(InsuranceClaimAuditLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InsuranceClaimAuditLogEntity> InsuranceClaimAuditLogs { get { return GetOrCreateEntityCollection<InsuranceClaimAuditLogEntity, InsuranceClaimAuditLogEntityFactory>("InsuranceClaimAuditLogType", true, false, ref _insuranceClaimAuditLogs); } }


		/// <summary>Gets the type of the hierarchy this entity is in. If the entity is not in any hierarchy, the value returned is InheritanceHierarchyType.None.</summary>
		/// <remarks>For framework use.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		/// <summary>The EntityType of this entity instance as a value of the enum EntityType  
		/// <br/>Using this Enum, you can use a switch statement to do logic per EntityType. This might be preferable above using a series of
		/// if ... elseif constructs.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// This number must match the type value used as the first argument in both prefetch
			// paths.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InsuranceClaimAuditLogTypeEntity; }
		}

		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

#endregion

		#endregion

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Raised when the IsValidEntity property is changed through a call to ValidateThis().
		/// </summary>
		public event EventHandler ValidationChanged;

	/// <summary>Gets or sets whether the entity passed its last validation. Raises ValidationChanged when the value changes.</summary>
		
		public bool IsValidEntity
		{
			get { return _isValid; }
			set 
			{
				// The event fires only on an actual change, so repeated validations with the same
				// outcome raise nothing.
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

	/// <summary>
	///  This function validates all fields in the entity and will set all DataErrorInfo errors if any errors are discovered.
	///  If you want to reference any of the errors after validation, look into the DataErrorInfoErrorsPerField Dictionary for a full list of errors.
	/// </summary>
	/// <returns> Whether or not the validation passed</returns>
	public bool ValidateThis()
	{
		// _validationRules is created empty and nothing in this class adds to it, so any rules
		// must come from elsewhere. With no rules, the result depends only on errors already
		// recorded on the entity.
		foreach (var field in _validationRules)
		{
			var result = field.Value();
			if (!string.IsNullOrEmpty(result))
			{
				// Errors are added but never cleared here, so an error set by an earlier run or by
				// SetRelatedEntityFieldError still makes the entity invalid.
				SetEntityFieldError(field.Key, result, false);
				OnPropertyChanged(field.Key);
			}
		}
		// A null or empty error dictionary both count as valid.
		IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count==0);
		return IsValidEntity;
	}

    /// <summary>Sets an error on the specified field and raises the property changed notification for it.</summary>
    public void SetRelatedEntityFieldError(string fieldname, string result)
    {
		SetEntityFieldError(fieldname, result, false);
		OnPropertyChanged(fieldname);
    }

		/// <summary>
		/// For the modified entity, the audit fields should be updated
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the global service locator on each call, so a
			// locator must be configured before any save. Otherwise this throws before validation
			// runs.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Audit fields are found by name suffix, not by fixed field, so the same logic serves
			// any entity. Here IltUpdatedBy and IltUpdatedOn match; no field ends in CreatedBy or
			// CreatedOn, so the IsNew branch sets nothing on this entity.
			foreach (string field in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					// A null UserId leaves the By field unchanged rather than clearing it. The On
					// timestamps are still set.
					if (field.EndsWith("CreatedBy") && contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					// DateTime.Now is local server time, not UTC, so stamps depend on the
					// machine's time zone.
					if (field.EndsWith("CreatedOn")) this.Fields[field].CurrentValue = DateTime.Now;
				}

				if (field.EndsWith("UpdatedBy") && contextUserService.GetCurrentUser().UserId != null)
				{
					this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				// UpdatedOn is set on every save that is not bypassed, including the first insert.
				if (field.EndsWith("UpdatedOn")) this.Fields[field].CurrentValue = DateTime.Now;

			}
		}

		/// <summary>
		/// By setting this property prior to a save, you can ensure that the <see cref="SetAuditFields"/> method will not execute.
		/// This is to allow ad-hoc or data-correction changes to be made without automated updating of the audit fields.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

	/// <summary>
	///  This override ensures that audit fields are automatically updated, and it also ensures that the entity is valid before saving.
	///  If in fact the entity is invalid... then an exception will be thrown. It also ensures that automatic guid generation
	///  occurs for all guid-based primary keys when an entity is saved the first time.
	/// </summary>
	protected override void OnBeforeEntitySave()
	{
		base.OnBeforeEntitySave();
		// When ByPassAutoAuditing is true, no audit field is touched, and UpdatedBy/UpdatedOn keep
		// whatever values the caller set.
		if (!ByPassAutoAuditing)
		{
			SetAuditFields();
		}

		// Validation runs after the audit stamping, so rules that check audit fields see the
		// values about to be written.
		var isValid = ValidateThis();
		if (!isValid)
		{
			var sb = new StringBuilder();
			if(DataErrorInfoErrorsPerField != null)
			{
				foreach (var kvp in DataErrorInfoErrorsPerField)
				{
					sb.Append(Environment.NewLine);
					sb.Append(kvp.Value);
				}
			}
			// The message lists one line per field that has errors, each on its own line after the
			// fixed prefix. The entity is attached to the exception so a caller can inspect its
			// field errors.
			throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
		}

		// Key generation applies only to a new entity whose key is a single string column;
		// composite or non-string keys are left as they are.
		if (this.IsNew && PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string))
		{
			// A key the caller already set is kept and never overwritten. This return also ends
			// the method, which is safe only because it is the last step.
			if (PrimaryKeyFields[0].CurrentValue != null)
				return;

			var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
			// The generator decides per entity whether the standard identifier format applies; if
			// it does not, the key stays null and the save goes ahead with no key.
			if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
			{
				var generatedPrimaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
				PrimaryKeyFields[0].CurrentValue = generatedPrimaryKey;
			}
		}
	}

	}
}
