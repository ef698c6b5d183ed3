using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Linq;
using System.Text;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Interfaces;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Microsoft.Practices.ServiceLocation;
using System.Linq.Expressions;
using System.Diagnostics.CodeAnalysis;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ElbParameterGroup'.<br/><br/></summary>
	[Serializable]
	public class ElbParameterGroupEntity : CommonEntityBase
	{
		private EntityCollection<ElbParameterEntity>		_elbParameters;
		private EntityCollection<ElbParameterGroupEntity>		_elbParameterGroups;
		private ElbParameterGroupEntity _elbParameterGroup;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid = false;


		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static ElbParameterGroupEntity()
		{
			SetupCustomPropertyHashtables();
		}

		// __LLBLGENPRO_USER_CODE_REGION_START MemberFields
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> CTor</summary>
		public ElbParameterGroupEntity():base("ElbParameterGroupEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ElbParameterGroupEntity(IEntityFields2 fields):base("ElbParameterGroupEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ElbParameterGroupEntity</param>
		public ElbParameterGroupEntity(IValidator validator):base("ElbParameterGroupEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="elgId">PK value for ElbParameterGroup which data should be fetched into this ElbParameterGroup object</param>
		public ElbParameterGroupEntity(System.String elgId):base("ElbParameterGroupEntity")
		{
			InitClassEmpty(null, null);
			this.ElgId = elgId;
		}
		/// <summary> CTor</summary>
		/// <param name="elgId">PK value for ElbParameterGroup which data should be fetched into this ElbParameterGroup object</param>
		/// <param name="validator">The custom validator object for this ElbParameterGroupEntity</param>
		public ElbParameterGroupEntity(System.String elgId, IValidator validator):base("ElbParameterGroupEntity")
		{
			InitClassEmpty(validator, null);
			this.ElgId = elgId;
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ElbParameterGroupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rules dictionary is re-created here because the deserialization constructor
			// skips the field initializer path used by the normal constructors.
			_validationRules = new Dictionary<string, Func<string>>();
		// With fast serialization the related members are restored by the framework's own
		// mechanism, so only the slower path reads them from the serialization info.
		if(SerializationHelper.Optimization != SerializationOptimization.Fast)
		{
			_elbParameters = (EntityCollection<ElbParameterEntity>)info.GetValue("_elbParameters", typeof(EntityCollection<ElbParameterEntity>));
			_elbParameterGroups = (EntityCollection<ElbParameterGroupEntity>)info.GetValue("_elbParameterGroups", typeof(EntityCollection<ElbParameterGroupEntity>));
			_elbParameterGroup = (ElbParameterGroupEntity)info.GetValue("_elbParameterGroup", typeof(ElbParameterGroupEntity));
			// The parent is re-subscribed to AfterSave so a save of the parent still reaches this
			// entity after deserialization.
			if(_elbParameterGroup!=null)
			{
				_elbParameterGroup.AfterSave+=new EventHandler(OnEntityAfterSave);
			}

			// Fix-up runs only after all related members are restored, since it depends on them
			// being in place.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <inheritdoc />
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((ElbParameterGroupFieldIndex)fieldIndex)
			{
				// Changing PelgId by hand breaks the link to the parent group in memory, without
				// signalling back or resetting the foreign key that was just set.
				case ElbParameterGroupFieldIndex.PelgId:
					DesetupSyncElbParameterGroup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Method which will set the passed entity as a related entity to this entity by means of the specified propertyname</summary>
		/// <param name="propertyName">Name of the property to which we want to assing the entity</param>
		/// <param name="entity">Entity to assign</param>
		[SuppressMessage("ReSharper", "CyclomaticComplexity")]
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ElbParameterGroup":
					this.ElbParameterGroup = (ElbParameterGroupEntity)entity;
					break;
				case "ElbParameters":
					this.ElbParameters.Add((ElbParameterEntity)entity);
					break;
				case "ElbParameterGroups":
					this.ElbParameterGroups.Add((ElbParameterGroupEntity)entity);
					break;
				default:
					base.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Retrieves the related entity(s) which are related to this entity by a relation of the passed type. 
		/// Used by the prefetch logic.
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Retrieves the related entity(s) which are related to this entity by a relation of the passed type.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ElbParameterGroup":
					// The self-relation is named from the parent key ElgId to this entity's
					// PelgId, so a group points up to its parent.
					toReturn.Add(Relations.ElbParameterGroupEntityUsingElgIdPelgId);
					break;
				case "ElbParameters":
					toReturn.Add(Relations.ElbParameterEntityUsingElgId);
					break;
				case "ElbParameterGroups":
					// Child groups are the rows whose PelgId equals this group's ElgId.
					toReturn.Add(Relations.ElbParameterGroupEntityUsingPelgId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <inheritdoc/>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfFoundResults = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return ((numberOfFoundResults!=0) ? true : base.CheckOneWayRelations(propertyName));
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ElbParameterGroup":
					SetupSyncElbParameterGroup(relatedEntity);
					break;
				case "ElbParameters":
					this.ElbParameters.Add((ElbParameterEntity)relatedEntity);
					break;
				case "ElbParameterGroups":
					this.ElbParameterGroups.Add((ElbParameterGroupEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityName</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ElbParameterGroup":
					DesetupSyncElbParameterGroup(false, true);
					break;
				case "ElbParameters":
					this.PerformRelatedEntityRemoval(this.ElbParameters, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ElbParameterGroups":
					this.PerformRelatedEntityRemoval(this.ElbParameterGroups, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Performs the desync action for the ElbParameterGroup relationship</summary>
		/// <param name="signalRelatedEntity">if set to true signals the other direction of the relationship for a 1:1 or M:1 (for 1:1 will also unrelate at the other side)</param>
		/// <param name="resetFKFields">if set to true resets the FK fields of this entity which refer to the related entity</param>
		private void DesetupSyncElbParameterGroup(bool signalRelatedEntity, bool resetFKFields)
		{
			// Passing the PelgId index lets the framework clear that foreign key when
			// resetFKFields is true, as when the parent is explicitly unset.
			PerformDesetupSyncRelatedEntity( _elbParameterGroup, new PropertyChangedEventHandler(OnElbParameterGroupPropertyChanged), "ElbParameterGroup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbParameterGroupRelations.ElbParameterGroupEntityUsingElgIdPelgIdStatic, true, signalRelatedEntity, "ElbParameterGroups", resetFKFields, new int[]{ (int)ElbParameterGroupFieldIndex.PelgId } );		
			_elbParameterGroup = null;
		}

		/// <summary>setups the sync logic for member _elbParameterGroup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncElbParameterGroup(IEntityCore relatedEntity)
		{
			// Reassigning the same parent is a no-op, which avoids detaching and reattaching the
			// same entity.
			if(_elbParameterGroup!=relatedEntity)
			{
				// The old parent is detached and signalled before the new one is attached, so the
				// old parent's ElbParameterGroups collection drops this entity.
				DesetupSyncElbParameterGroup(true, true);
				_elbParameterGroup = (ElbParameterGroupEntity)relatedEntity;
				PerformSetupSyncRelatedEntity( _elbParameterGroup, new PropertyChangedEventHandler( OnElbParameterGroupPropertyChanged ), "ElbParameterGroup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbParameterGroupRelations.ElbParameterGroupEntityUsingElgIdPelgIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Called when a property of the referenced ElbParameterGroup instance changed</summary>
		[SuppressMessage("ReSharper", "RedundantNameQualifier")]
		private void OnElbParameterGroupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
				break;
			}
		}

		/// <summary> Gets the list of dependent entities. This are all other entities this entity references but which aren't related to this entity by foreign key.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets the list of entities this entity references and which are related to this entity by foreign key.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			// The parent group is saved before this entity because this entity holds its foreign
			// key.
			if(_elbParameterGroup!=null)
			{
				toReturn.Add(_elbParameterGroup);
			}
			return toReturn;
		}

		/// <summary> Gets the list of entities which are directly referenced by this entity</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			toReturn.Add(ElbParameters);
			toReturn.Add(ElbParameterGroups);
			return toReturn;
		}

		/// <summary> Gets the list of entities which are directly referenced by this entity and should be serialized</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections and entities marked for deletion are written as null to keep
				// the stream small and avoid carrying deleted graphs.
				info.AddValue("_elbParameters", ((_elbParameters!=null) && (_elbParameters.Count>0) && !this.MarkedForDeletion) ? _elbParameters : null);
				info.AddValue("_elbParameterGroups", ((_elbParameterGroups!=null) && (_elbParameterGroups.Count>0) && !this.MarkedForDeletion) ? _elbParameterGroups : null);
				info.AddValue("_elbParameterGroup", (!this.MarkedForDeletion?_elbParameterGroup:null));
			}
			base.GetObjectData(info, context);
		}


		
		/// <summary>Gets a list of all entity relations: including the ones which are outside the LLBLGen Pro designer project (have a isExternal relation value)
		/// Not all the relations will be included in the prefetch/deletion path</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ElbParameterGroupRelations().GetAllRelations();
		}

		/// <summary>Creates the relationInfo for field ElbParameters</summary>
		public virtual IRelationPredicateBucket GetRelationInfoElbParameters()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ElbParameterFields.ElgId, null, ComparisonOperator.Equal, this.ElgId));
			return toReturn;
		}

		/// <summary>Creates the relationInfo for field ElbParameterGroups</summary>
		public virtual IRelationPredicateBucket GetRelationInfoElbParameterGroups()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Child groups are filtered by PelgId equal to this ElgId; a null ElgId on a new
			// entity compares against null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ElbParameterGroupFields.PelgId, null, ComparisonOperator.Equal, this.ElgId));
			return toReturn;
		}

		/// <summary>Creates the relationInfo for field ElbParameterGroup</summary>
		public virtual IRelationPredicateBucket GetRelationInfoElbParameterGroup()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// A null PelgId marks a top-level group, and the predicate then looks for a group
			// whose key is null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ElbParameterGroupFields.ElgId, null, ComparisonOperator.Equal, this.PelgId));
			return toReturn;
		}


		/// <summary>Creates the entity factory for this entity object. Used for active / self-service entity persistence mechanism /// </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ElbParameterGroupEntityFactory));
		}
		

		/// <summary>Adds the member entity collections to the collections queue.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and in CreateMemberEntityCollectionsQueue,
			// parameters first and child groups second.
			collectionsQueue.Enqueue(this._elbParameters);
			collectionsQueue.Enqueue(this._elbParameterGroups);
		}

		/// <summary>Gets the member entity collections from the collections queue.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_elbParameters = (EntityCollection<ElbParameterEntity>) collectionsQueue.Dequeue();
			_elbParameterGroups = (EntityCollection<ElbParameterGroupEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>determines whether the EntityCollections for the object graph underneath this entity contain any items which are NEW, edited or deleted</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn=false;
			// This counts a collection as populated as soon as it has been created, even while
			// empty.
			toReturn |= _elbParameters != null;
			toReturn |= _elbParameterGroups != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Determines the member entity collections which are required, when instantiating an entity graph for ORMQuery. 
		/// _requiredMemberCollectionQueue holds the list of work, when the work is exhausted the ORMQuery model proceeds by setting the member entity collections of the entity graph.
		/// For each entity graph-node in the underlying TreeNode this method is called, enabling them to add the member entity collections for that node, when these are required. 
		/// The model root add own member collection requirements first (as entity collections might be shared when more entity types share the same type ), if these are already added
		/// to the queue, the queue isn't modified. Otherwise an EntityCollection stub is added so ORMQuery can create the collection on the fly.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue per collection in the same fixed order; a false
			// flag leaves that slot null.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbParameterEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbParameterGroupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbParameterGroupEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("ElbParameterGroup", _elbParameterGroup);
			toReturn.Add("ElbParameters", _elbParameters);
			toReturn.Add("ElbParameterGroups", _elbParameterGroups);
			return toReturn;
		}

		/// <summary>initializes the instance properties</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ElbParameterGroupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// These tables are built once per type in the static constructor and shared by every
			// instance; each field has an empty table of its own.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElgId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElgIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GrpName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HasParameter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PelgId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
#region Class Property Declarations
		/// <summary>Returns the RelationCollection for the relations this entity has with other entities.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.ElbParameterGroupRelations Relations
		{
			// A new relations object is returned on each access, so callers never share mutable
			// relation state.
			get	{ return new ElbParameterGroupRelations(); }
		}

		/// <summary>Returns a hashtable with custom properties for the entity type this instance is based on</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a PrefetchPathElement2 object which contains all relations to be included for this entity type when a related entities are prefetched in a fetch query, and where the relation type is 1:n</summary>
		public static IPrefetchPathElement2 PrefetchPathElbParameters { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbParameterEntityFactory))), (IEntityRelation)GetRelationsForField("ElbParameters")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbParameterGroupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbParameterEntity, 0, null, null, null, null, "ElbParameters", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Returns a PrefetchPathElement2 object which contains all relations to be included for this entity type when a related entities are prefetched in a fetch query, and where the relation type is 1:n</summary>
		public static IPrefetchPathElement2 PrefetchPathElbParameterGroups { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbParameterGroupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbParameterGroupEntityFactory))), (IEntityRelation)GetRelationsForField("ElbParameterGroups")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbParameterGroupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbParameterGroupEntity, 0, null, null, null, null, "ElbParameterGroups", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Returns a PrefetchPathElement2 object which contains all relations to be included for this entity type when a related entities are prefetched in a fetch query, and where the relation type is n:1 and/or 1:1</summary>
		public static IPrefetchPathElement2 PrefetchPathElbParameterGroup { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbParameterGroupEntityFactory))), (IEntityRelation)GetRelationsForField("ElbParameterGroup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbParameterGroupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbParameterGroupEntity, 0, null, null, null, null, "ElbParameterGroup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		

		/// <summary>The custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Returns a hashtable with hashtables which contain custom properties for the fields of this entity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
		
		/// <summary>The ElgId property of the Entity ElbParameterGroup<br/><br/></summary>
		public virtual System.String ElgId
		{
			get { return (System.String)GetValue((int)ElbParameterGroupFieldIndex.ElgId, true); }
			set	{ SetValue((int)ElbParameterGroupFieldIndex.ElgId, value);}
		}

		/// <summary>The ElgIsDeleted property of the Entity ElbParameterGroup<br/><br/></summary>
		public virtual Nullable<System.Boolean> ElgIsDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)ElbParameterGroupFieldIndex.ElgIsDeleted, false); }
			set	{ SetValue((int)ElbParameterGroupFieldIndex.ElgIsDeleted, value);}
		}

		/// <summary>The EtsId property of the Entity ElbParameterGroup<br/><br/></summary>
		public virtual System.String EtsId
		{
			get { return (System.String)GetValue((int)ElbParameterGroupFieldIndex.EtsId, true); }
			set	{ SetValue((int)ElbParameterGroupFieldIndex.EtsId, value);}
		}

		/// <summary>The GrpName property of the Entity ElbParameterGroup<br/><br/></summary>
		public virtual System.String GrpName
		{
			get { return (System.String)GetValue((int)ElbParameterGroupFieldIndex.GrpName, true); }
			set	{ SetValue((int)ElbParameterGroupFieldIndex.GrpName, value);}
		}

		/// <summary>The HasParameter property of the Entity ElbParameterGroup<br/><br/></summary>
		public virtual Nullable<System.Boolean> HasParameter
		{
			get { return (Nullable<System.Boolean>)GetValue((int)ElbParameterGroupFieldIndex.HasParameter, false); }
			set	{ SetValue((int)ElbParameterGroupFieldIndex.HasParameter, value);}
		}

		/// <summary>The PelgId property of the Entity ElbParameterGroup<br/><br/></summary>
		public virtual System.String PelgId
		{
			get { return (System.String)GetValue((int)ElbParameterGroupFieldIndex.PelgId, true); }
			set	{ SetValue((int)ElbParameterGroupFieldIndex.PelgId, value);}
		}

		/// <summary>The Rowguid property of the Entity ElbParameterGroup<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ElbParameterGroupFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ElbParameterGroupFieldIndex.Rowguid, value);}
		}

		/// <summary>Gets / sets related entity of type 'ElbParameterEntity' which has to be added to the 
		/// internal collection of related entities (ElbParameters). 
		/// The entity is contained with exclusion in this entity's collection. Any previously related entity of this type as returned by ElbParameters is moved to the DeletedEntities collection.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ElbParameterEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbParameterEntity> ElbParameters
		{
			// Both collections are created on first access and are bound to this entity through
			// the ElbParameterGroup navigator on the related side.
			get { return GetOrCreateEntityCollection<ElbParameterEntity, ElbParameterEntityFactory>("ElbParameterGroup", true, false, ref _elbParameters); }
		}

		/// <summary>Gets / sets related entity of type 'ElbParameterGroupEntity' which has to be added to the 
		/// internal collection of related entities (ElbParameterGroups). 
		/// The entity is contained with exclusion in this entity's collection. Any previously related entity of this type as returned by ElbParameterGroups is moved to the DeletedEntities collection.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ElbParameterGroupEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbParameterGroupEntity> ElbParameterGroups
		{
			get { return GetOrCreateEntityCollection<ElbParameterGroupEntity, ElbParameterGroupEntityFactory>("ElbParameterGroup", true, false, ref _elbParameterGroups); }
		}

		/// <summary>Gets / sets related entity of type 'ElbParameterGroupEntity'. This property is optimized to support DataBinding, it is not fit for anything else. Use the Get-Method to retrieve a related entity.</summary>
		[Browsable(false)]
		public virtual ElbParameterGroupEntity ElbParameterGroup
		{
			get { return _elbParameterGroup; }
			set
			{
				// During deserialization the sync is set up directly, as the navigator path would
				// signal the other side while the graph is only partly rebuilt.
				if(base.IsDeserializing)
				{
					SetupSyncElbParameterGroup(value);
				}
				else
				{
					// This path also keeps the parent's ElbParameterGroups collection and this
					// entity's PelgId in step with the new parent.
					SetSingleRelatedEntityNavigator(value, "ElbParameterGroups", "ElbParameterGroup", _elbParameterGroup, true);
				}
			}
		}

		/// <summary>Gets the InheritanceInfoProviderBase which is the central administration point for inheritance relations.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype, otherwise false.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>The EntityType value of the Entity as an enum value, or BaseType value if the EntityType value is an unspecified basetype enum value.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbParameterGroupEntity; }
		}
#endregion
		//__LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		/// <summary>
		/// Called when the entity has been initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        #region Validation
		
        /// <summary>
        /// Raised when an entity instance didn't pass its validation
        /// </summary>
        public event EventHandler ValidationChanged; 
        /// <summary>
        /// Validation property which indicates if the instance is valid.
        /// </summary>
        public bool IsValidEntity
        {

            get
            {
                return _isValid;
            }
            set
            {
                // The event fires only on an actual change, so repeated validation with the same
                // outcome raises nothing.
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
        /// Validates this instance by using a dictionnary of Func predicate functions (created with DataAnnotations)
        /// </summary>
        public bool ValidateThis()
        { 
            // Every rule runs even after one fails, so all field errors are collected in one pass;
            // a rule returning null or empty means the field passed.
            foreach (var function in _validationRules)
            {
                var result = function.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(function.Key, result, false);
                    OnPropertyChanged(function.Key);
                }
            }

            // Validity comes from all recorded field errors, including ones set earlier through
            // SetRelatedEntityFieldError, not only from the rules run here.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;

        }
        #endregion
        /// <summary>
        /// Set Created/Updated Audit fields on Insert/Update
        /// </summary>
        private void SetAuditFields()
        {
            // Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
            // UpdatedBy or UpdatedOn is stamped; an entity without such fields passes through
            // unchanged.
            var user = ServiceLocator.Current.GetInstance<IContextUserService>();
                foreach(var fieldName in Fields.GetFieldNames())
                {
                    // Created fields are stamped only on insert, while Updated fields are stamped
                    // on every save, so a new row gets identical created and updated stamps.
                    if (IsNew)
                    {
                        if (fieldName.EndsWith("CreatedBy"))
                        {
                            // A null user id leaves the existing value in place instead of
                            // clearing it; the timestamp fields are written regardless.
                            if (user.GetCurrentUser().UserId != null)
                                Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
                        }
                        if (fieldName.EndsWith("CreatedOn"))
                        {
                            // Local time is used, not UTC, so stored stamps depend on the server's
                            // time zone.
                            Fields[fieldName].CurrentValue = DateTime.Now;
                        }
                    }

                    if (fieldName.EndsWith("UpdatedBy"))
                    {
                        if(user.GetCurrentUser().UserId != null)
                            Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
                    }
                    if (fieldName.EndsWith("UpdatedOn"))
                    {
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }  
        }
        /// <summary>
        /// When Set to true, Entity Audting fields will not be overwritten by the Audit Routine.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// method called right before save
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // Setting ByPassAutoAuditing keeps caller-supplied audit values, for example when
            // copying rows that must keep their original creator and timestamps.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs after the audit stamp, so audit values are in place when the rules
            // are evaluated; a failure throws and the save does not go ahead.
            if (!ValidateThis())
            {
                var val = new StringBuilder();
                if(DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> item in DataErrorInfoErrorsPerField)
                    {
                        val.Append(Environment.NewLine);
                        val.Append(item.Value);
                    }
                }
                throw new ORMEntityValidationException(string.Format("An attempt to save invalid data was identified. Please review the following errors - {0}{1}", Environment.NewLine ,val.ToString()), this);
            }
            // A key is generated only for a new entity with a single string primary key that is
            // still null, and only when the generator accepts the entity as a standard identifier;
            // a key set by the caller is never replaced.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var genPrimaryKeyService = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            if (genPrimaryKeyService.IsEvraToStandardIdentifier(this))
                            {
                                var newKeyValue = genPrimaryKeyService.GeneratePrimaryKey(this);

                                PrimaryKeyFields[0].CurrentValue = newKeyValue;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Method to allow external callers to set relation field validation error.
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        [SuppressMessage("ReSharper", "RedundantNameQualifier")]
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Raising PropertyChanged after recording the error lets bound views show the error
            // against that field.
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
        
		//__LLBLGENPRO_USER_CODE_REGION_END

		#region Included code

		/// <summary>Contains the names of the related members of this entity.</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name ElbParameterGroup</summary>
			public static readonly string ElbParameterGroup = "ElbParameterGroup";
			/// <summary>Member name ElbParameters</summary>
			public static readonly string ElbParameters = "ElbParameters";
			/// <summary>Member name ElbParameterGroups</summary>
			public static readonly string ElbParameterGroups = "ElbParameterGroups";
		}
		#endregion
	}
}
