///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.7
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
///////////////////////////////////////////////////////////////
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Diagnostics;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;



namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FNBankTranDetail'.<br/><br/></summary>
	[Serializable]
	public class FNBankTranDetailEntity : CommonEntityBase
	{
		private EntityCollection<FNBankSSMappingEntity> _fNBankSSMappings;
		private FNBankTranHeaderEntity _fNBankTranHeader;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		
		private bool _isValid;

		#region Static Constructor

		/// <summary>
		/// The static tables are built once per AppDomain and shared by all instances.
		/// </summary>
		static FNBankTranDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

        private readonly Dictionary<string, System.Func<string>> _validationRules = new Dictionary<string, System.Func<string>>();
		#region Class Constructors

		/// <summary>Initializes a new instance of the <see cref="FNBankTranDetailEntity"/> class.</summary>
		public FNBankTranDetailEntity():base("FNBankTranDetailEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="FNBankTranDetailEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>See inheritors of this class for more specialized constructors.</remarks>
		public FNBankTranDetailEntity(IEntityFields2 fields):base("FNBankTranDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="FNBankTranDetailEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this FNBankTranDetailEntity</param>
		public FNBankTranDetailEntity(IValidator validator):base("FNBankTranDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="FNBankTranDetailEntity"/> class.</summary>
		/// <param name="btdId">PK value for FNBankTranDetail which data should be fetched into this FNBankTranDetail object</param>
		public FNBankTranDetailEntity(System.String btdId):base("FNBankTranDetailEntity")
		{
			InitClassEmpty(null, null);
			this.BtdId = btdId;
		}

		/// <summary> Initializes a new instance of the <see cref="FNBankTranDetailEntity"/> class.</summary>
		/// <param name="btdId">PK value for FNBankTranDetail which data should be fetched into this FNBankTranDetail object</param>
		/// <param name="validator">The custom validator object for this FNBankTranDetailEntity</param>
		public FNBankTranDetailEntity(System.String btdId, IValidator validator):base("FNBankTranDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.BtdId = btdId;
		}

		/// <summary> Protected constructor, for (de)serialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FNBankTranDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // A fresh, empty rule set is used after deserialization. Rules are delegates and are
            // not part of the serialized state.
            _validationRules = new Dictionary<string, System.Func<string>>();
			// With Fast optimization the related header and mapping collection are not read here.
			// They are restored through the member-collection queue methods below instead.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._fNBankSSMappings = (EntityCollection<FNBankSSMappingEntity>)info.GetValue("_fNBankSSMappings", typeof(EntityCollection<FNBankSSMappingEntity>));
				this._fNBankTranHeader = (FNBankTranHeaderEntity)info.GetValue("_fNBankTranHeader", typeof(FNBankTranHeaderEntity));
				if(this._fNBankTranHeader!=null)
				{
					// The header's AfterSave handler is attached again, because event
					// subscriptions are not carried through serialization.
					this._fNBankTranHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Must run after the related members are assigned, so the field state is fixed up
				// with the relations already in place.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion
		

		/// <summary>Performs the desync setup when a FK field has been modified which is tracked by the referenced entity, and the current entity is not the subtype of another entity. (2:1 or 1:1).</summary>
		/// <param name="fieldIndex">FieldIndex of the FK modified field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing the BthId foreign key detaches the loaded header, so the navigator never
			// points at a header whose key no longer matches.
			switch((FNBankTranDetailFieldIndex)fieldIndex)
			{
				case FNBankTranDetailFieldIndex.BthId:
					DesetupSyncFNBankTranHeader(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FNBankTranHeader":
					this.FNBankTranHeader = (FNBankTranHeaderEntity)entity;
					break;
				case "FNBankSSMappings":
					this.FNBankSSMappings.Add((FNBankSSMappingEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations the entity has for each of its fields. The multiple relations are because of entity inheritance.</summary>
		/// <param name="fieldName">Name of the field.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "FNBankTranHeader":
					toReturn.Add(Relations.FNBankTranHeaderEntityUsingBthId);
					break;
				case "FNBankSSMappings":
					// The prefetch paths take element [0], so each related field name must keep
					// exactly one relation here.
					toReturn.Add(Relations.FNBankSSMappingEntityUsingBtdId);
					break;
				default:
					break;
			}
			// Unknown field names return an empty collection, not null.
			return toReturn;
		}
		
		/// <summary>Determines whether the related entity of type 'X' which is related to this entity has a one-way relation, or is a 1:x relation (so the relation is stored one-way as well).</summary>
		/// <param name="propertyName">Name of the related entity property.</param>
		/// <returns>true if the relation from this entity to the entity on the other end of the relation is a one-way relation, could be a m:1 or a 1:1 relation, or a 1:n relations as the relation is stored on the FK side, so it's still a one-way relation
		/// </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			const int numberOfOneWayRelations = 0;
			if(propertyName == null)
			{
				// With the count fixed at 0 this is always false, so the result comes from the
				// base class alone.
				return ((numberOfOneWayRelations==1))  || base.CheckOneWayRelations(propertyName);
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FNBankTranHeader":
					SetupSyncFNBankTranHeader(relatedEntity);
					break;
				case "FNBankSSMappings":
					this.FNBankSSMappings.Add((FNBankSSMappingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property of type 'entityTypeName' from this entity, which is assumed to be the PK side of the relation.</summary>
		/// <param name="signalRelatedEntityManyToOne">if set to false it won't inform the m:1 related entity, otherwise it will.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FNBankTranHeader":
					DesetupSyncFNBankTranHeader(false, true);
					break;
				case "FNBankSSMappings":
					this.PerformRelatedEntityRemoval(this.FNBankSSMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities related to this entity through m:1 relationships where the FK fields of those entities point to this entity.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity has m:1 relations with - i.e. entities this entity points to with its FK fields.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only a header that has been loaded or assigned is included. A BthId with no loaded
			// header adds nothing to this list.
			if(_fNBankTranHeader!=null)
			{
				toReturn.Add(_fNBankTranHeader);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all member-entity-collections, references to related entities through m:1 relationships, which should be persisted. Recursively collects all entities which have to be persisted.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// The mapping collection is always listed for recursive save. The property getter
			// creates it if it does not exist yet.
			toReturn.Add(this.FNBankSSMappings);
			return toReturn;
		}

		/// <summary>Get implementation of the ISerializable.GetObjectData function.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty mapping collection is written as null, to keep the payload small.
				// Nothing related is written for an entity marked for deletion.
				info.AddValue("_fNBankSSMappings", ((this._fNBankSSMappings!=null) && (this._fNBankSSMappings.Count>0) && !this.MarkedForDeletion)?this._fNBankSSMappings:null);
				info.AddValue("_fNBankTranHeader", (!this.MarkedForDeletion?_fNBankTranHeader:null));

			}
			base.GetObjectData(info, context);
		}
		
		
		
		
		/// <summary>Gets all the relations for this entity.</summary>
		/// <returns>IList containing IEntityRelation instances</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FNBankTranDetailRelations().GetAllRelations();				
		}



#region Custom Entity code

		/// <summary>
		/// Get relation info of PK field BtdId of Entity FNBankSSMappings.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoFNBankSSMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters mappings on this entity's current BtdId, read at call time. Later key
			// changes are not reflected in a bucket that was already built.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNBankSSMappingFields.BtdId, null, ComparisonOperator.Equal, this.BtdId));
			return bucket;
		}

		/// <summary>
		/// Get relation info of PK field BthId of Entity FNBankTranHeader.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoFNBankTranHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the current BthId value. The loaded FNBankTranHeader navigator is not
			// consulted.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNBankTranHeaderFields.BthId, null, ComparisonOperator.Equal, this.BthId));
			return bucket;
		}

		/// <summary>Creates a new DAO instance so code which is in the base class can still use the proper DAO object.</summary>
		/// <returns>New DAO instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FNBankTranDetailEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			// Queue order must match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue: base members first, then FNBankSSMappings.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._fNBankSSMappings);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same position that AddToMemberEntityCollectionsQueue enqueued, after
			// the base members.
			this._fNBankSSMappings = (EntityCollection<FNBankSSMappingEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Counts as populated once the collection exists, even if it is empty.
			toReturn |= (this._fNBankSSMappings != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// A false flag in requiredQueue enqueues null, which keeps the queue positions aligned
			// even when the collection is not needed.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FNBankSSMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNBankSSMappingEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("FNBankTranHeader", _fNBankTranHeader);
			toReturn.Add("FNBankSSMappings", _fNBankSSMappings);
			return toReturn;
		}


		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty per-field dictionary. A lookup by any of these field names
			// finds an entry rather than a missing key.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BtdAutoRecoError", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BtdBookDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BtdCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BtdCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BtdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BtdReference", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BtdTags", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BtdTagValueDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BtdTranAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BtdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BtdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BtdValueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BthId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FnlBtdstatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

        private void InitClassMembers()
        {
            // Dependency injection runs after Fields and Validator are assigned, so injected code
            // sees an initialised entity.
            this.PerformDependencyInjection();

            OnInitClassMembersComplete();
        }
#endregion

		/// <summary>Removes the sync logic for member _fNBankTranHeader</summary>
		private void DesetupSyncFNBankTranHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			// The header reference is cleared only after the framework has unhooked the
			// property-changed handler and, if asked, signalled the header and reset BthId.
			this.PerformDesetupSyncRelatedEntity( _fNBankTranHeader, new PropertyChangedEventHandler( OnFNBankTranHeaderPropertyChanged ), "FNBankTranHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNBankTranDetailRelations.FNBankTranHeaderEntityUsingBthIdStatic, true, signalRelatedEntity, "FNBankTranDetails", resetFKFields, new int[] { (int)FNBankTranDetailFieldIndex.BthId } );
			_fNBankTranHeader = null;
		}

		/// <summary>setups the sync logic for member _fNBankTranHeader</summary>
		private void SetupSyncFNBankTranHeader(IEntityCore relatedEntity)
		{
			// Assigning the same header instance again does nothing. Otherwise the old header is
			// unhooked first, with its FK fields reset, before the new one is hooked up.
			if(_fNBankTranHeader!=relatedEntity)
			{		
				DesetupSyncFNBankTranHeader(true, true);
				_fNBankTranHeader = (FNBankTranHeaderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _fNBankTranHeader, new PropertyChangedEventHandler( OnFNBankTranHeaderPropertyChanged ), "FNBankTranHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNBankTranDetailRelations.FNBankTranHeaderEntityUsingBthIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Called when a property of an IEntity instance changed.</summary>
		/// <remarks>Notifies the GUI controls bound to members of this object instance, with the propertyName specified. Will also invoke the ApplyFieldValueChanged/ApplyConcurrencyEditsChange methods when the object is subscribed to the object instance.</remarks>
		/// <param name="sender">Sender of the event, in the case of LLBLGen Pro generated entities, the IEntity instance.</param>
		/// <param name="e">Event arguments object instance containing the event args. In case of LLBLGen Pro, the name of the property is stored in the event args' PropertyName property.</param>
		private void OnFNBankTranHeaderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
            switch(e.PropertyName)
            {
                default:
                    break;
            }			
		}
		
				
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FNBankTranDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();
			// Supplied fields are used as given. Otherwise a fresh field set is created, as for a
			// new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Custom Entity code

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static FNBankTranDetailRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new FNBankTranDetailRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FNBankSSMappingEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathFNBankSSMappings { get { return new PrefetchPathElement2(new EntityCollection<FNBankSSMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNBankSSMappingEntityFactory))), (IEntityRelation)GetRelationsForField("FNBankSSMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNBankTranDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNBankSSMappingEntity, 0, null, null, null, null, "FNBankSSMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
			
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FNBankTranHeaderEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathFNBankTranHeader { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FNBankTranHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("FNBankTranHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNBankTranDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNBankTranHeaderEntity, 0, null, null, null, null, "FNBankTranHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }



		/// <summary>The CustomProperties of this entity type</summary>
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DebuggerBrowsable(DebuggerBrowsableState.Never), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return FNBankTranDetailEntity.CustomProperties;}}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DebuggerBrowsable(DebuggerBrowsableState.Never), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FNBankTranDetailEntity.FieldsCustomProperties;}}
		#endregion

		#region Custom Entity Methods
        /// <summary> Gets / sets value of the field BtdAutoRecoError. </summary>
        public virtual System.String BtdAutoRecoError
        {
            get { return (System.String)GetValue((int)FNBankTranDetailFieldIndex.BtdAutoRecoError, true); }
            set { SetValue((int)FNBankTranDetailFieldIndex.BtdAutoRecoError, value); }
        }


        /// <summary> Gets / sets value of the field BtdBookDate. </summary>
        public virtual Nullable<System.DateTime> BtdBookDate
        {
            get { return (Nullable<System.DateTime>)GetValue((int)FNBankTranDetailFieldIndex.BtdBookDate, false); }
            set { SetValue((int)FNBankTranDetailFieldIndex.BtdBookDate, value); }
        }


        /// <summary> Gets / sets value of the field BtdCreatedBy. </summary>
        public virtual System.String BtdCreatedBy
        {
            get { return (System.String)GetValue((int)FNBankTranDetailFieldIndex.BtdCreatedBy, true); }
            set { SetValue((int)FNBankTranDetailFieldIndex.BtdCreatedBy, value); }
        }


        /// <summary> Gets / sets value of the field BtdCreatedOn. </summary>
        public virtual System.DateTime BtdCreatedOn
        {
            get { return (System.DateTime)GetValue((int)FNBankTranDetailFieldIndex.BtdCreatedOn, true); }
            set { SetValue((int)FNBankTranDetailFieldIndex.BtdCreatedOn, value); }
        }


        /// <summary> Gets / sets value of the field BtdId. </summary>
        public virtual System.String BtdId
        {
            get { return (System.String)GetValue((int)FNBankTranDetailFieldIndex.BtdId, true); }
            set { SetValue((int)FNBankTranDetailFieldIndex.BtdId, value); }
        }


        /// <summary> Gets / sets value of the field BtdReference. </summary>
        public virtual System.String BtdReference
        {
            get { return (System.String)GetValue((int)FNBankTranDetailFieldIndex.BtdReference, true); }
            set { SetValue((int)FNBankTranDetailFieldIndex.BtdReference, value); }
        }


        /// <summary> Gets / sets value of the field BtdTags. </summary>
        public virtual System.String BtdTags
        {
            get { return (System.String)GetValue((int)FNBankTranDetailFieldIndex.BtdTags, true); }
            set { SetValue((int)FNBankTranDetailFieldIndex.BtdTags, value); }
        }


        /// <summary> Gets / sets value of the field BtdTagValueDesc. </summary>
        public virtual System.String BtdTagValueDesc
        {
            get { return (System.String)GetValue((int)FNBankTranDetailFieldIndex.BtdTagValueDesc, true); }
            set { SetValue((int)FNBankTranDetailFieldIndex.BtdTagValueDesc, value); }
        }


        /// <summary> Gets / sets value of the field BtdTranAmount. </summary>
        public virtual Nullable<System.Decimal> BtdTranAmount
        {
            get { return (Nullable<System.Decimal>)GetValue((int)FNBankTranDetailFieldIndex.BtdTranAmount, false); }
            set { SetValue((int)FNBankTranDetailFieldIndex.BtdTranAmount, value); }
        }


        /// <summary> Gets / sets value of the field BtdUpdatedBy. </summary>
        public virtual System.String BtdUpdatedBy
        {
            get { return (System.String)GetValue((int)FNBankTranDetailFieldIndex.BtdUpdatedBy, true); }
            set { SetValue((int)FNBankTranDetailFieldIndex.BtdUpdatedBy, value); }
        }


        /// <summary> Gets / sets value of the field BtdUpdatedOn. </summary>
        public virtual System.DateTime BtdUpdatedOn
        {
            get { return (System.DateTime)GetValue((int)FNBankTranDetailFieldIndex.BtdUpdatedOn, true); }
            set { SetValue((int)FNBankTranDetailFieldIndex.BtdUpdatedOn, value); }
        }


        /// <summary> Gets / sets value of the field BtdValueDate. </summary>
        public virtual Nullable<System.DateTime> BtdValueDate
        {
            get { return (Nullable<System.DateTime>)GetValue((int)FNBankTranDetailFieldIndex.BtdValueDate, false); }
            set { SetValue((int)FNBankTranDetailFieldIndex.BtdValueDate, value); }
        }


        /// <summary> Gets / sets value of the field BthId. </summary>
        public virtual System.String BthId
        {
            get { return (System.String)GetValue((int)FNBankTranDetailFieldIndex.BthId, true); }
            set { SetValue((int)FNBankTranDetailFieldIndex.BthId, value); }
        }


        /// <summary> Gets / sets value of the field FnlBtdstatus. </summary>
        public virtual System.String FnlBtdstatus
        {
            get { return (System.String)GetValue((int)FNBankTranDetailFieldIndex.FnlBtdstatus, true); }
            set { SetValue((int)FNBankTranDetailFieldIndex.FnlBtdstatus, value); }
        }


        /// <summary> Gets / sets value of the field Rowguid. </summary>
        public virtual System.Guid Rowguid
        {
            get { return (System.Guid)GetValue((int)FNBankTranDetailFieldIndex.Rowguid, true); }
            set { SetValue((int)FNBankTranDetailFieldIndex.Rowguid, value); }
        }
/// <summary> Gets the EntityCollection with the related entities of type 'FNBankSSMappingEntity' which are related to this entity.</summary>
		[TypeContainedAttribute(typeof(FNBankSSMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNBankSSMappingEntity> FNBankSSMappings { get { return GetOrCreateEntityCollection<FNBankSSMappingEntity, FNBankSSMappingEntityFactory>("FNBankTranDetail", true, false, ref _fNBankSSMappings); } }

		/// <summary> Gets / sets the related entity of type 'FNBankTranHeaderEntity' which this entity points to.</summary>
        [Browsable(false)]
        public virtual FNBankTranHeaderEntity FNBankTranHeader
        {
            get
            {
                return _fNBankTranHeader;
            }
            set
            {
                // During deserialization the sync is wired directly, without the navigator logic
                // that would also update the header's FNBankTranDetails collection.
                if(this.IsDeserializing)
                {
                    SetupSyncFNBankTranHeader(value);
                }
                else
                {
                    // Outside deserialization this also keeps the header's FNBankTranDetails
                    // collection and BthId in step with the new value.
                    SetSingleRelatedEntityNavigator(value, "FNBankTranDetails", "FNBankTranHeader", _fNBankTranHeader, true);
                }
            }
        }

	
		/// <summary>Gets a value indicating the inheritance hierarchy type this entity is in. This property is mainly for internal use but can be used to investigate what kind of 
		/// inheritance is used for this entity type, if any.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		#endregion


		#region Included Code
		/// <summary>The Entitytype of this entity instance as a int. We've choosen for an int instead of the enum so the class is usable by .NET languages which
		/// don't have support for Enum</summary>
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DebuggerBrowsable(DebuggerBrowsableState.Never), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNBankTranDetailEntity; } }

		#region Constructor

		/// <summary>
		/// Method called from the constructor
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

        #region Validation

        #region Events
        public event EventHandler ValidationChanged;
        #endregion

        #region Properties
        [XmlIgnore]
        [DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        public bool IsValidEntity
        {
            get { return _isValid; }
            // ValidationChanged fires only when the value actually flips, not on every assignment.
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
        #endregion

        #region Methods


        /// <summary>
        /// Each rule returns an error message, or null or empty when it passes. A failing rule
        /// records its message under its key as the field name and raises PropertyChanged for that
        /// key, so bound UI can show it.
        /// </summary>
        public bool ValidateThis()
        {
            //Check for any custom errors
            foreach (var validationRule in _validationRules)
            {
                var result = validationRule.Value();
                if (!String.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(validationRule.Key, result, false);
                    OnPropertyChanged(validationRule.Key);
                }
            }
            //If error collection has error's
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }


        //Custom mechanism for automatically setting audit fields at the point of saving an object.
        //The user comes from the context user service, the time stamps from the local clock.
        private void SetAuditFields()
        {
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (var field in Fields.GetFieldNames())
            {
                // Created fields are written only on the first save. Updated fields are written on
                // every save, the first one included.
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the field as it was rather than writing null into
                        // it.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }

                    if (field.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC, so these stamps depend on
                        // the server's time zone.
                        Fields[field].CurrentValue = DateTime.Now;
                    }
                }

                if (field.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }

                if (field.EndsWith("UpdatedOn"))
                {
                    // Each field gets its own DateTime.Now reading, so CreatedOn and UpdatedOn can
                    // differ by a few ticks on an insert.
                    Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }

        // Adds the ability for a Repository instance the ability to determine whether
        // the code should automatically set the audit fields.
        public bool ByPassAutoAuditing { get; set; } 
        #endregion

        #region LLBLGen overrides
        /// <summary>
        /// Order matters here. Audit stamping runs before validation so that rules see the stamped
        /// values. Validation throws before key generation, so an invalid entity never asks the
        /// generator for a key.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            //Set audit fields
            if (!ByPassAutoAuditing)
            {
                // When ByPassAutoAuditing is true, the caller owns the Created/Updated fields and
                // nothing here overwrites them.
                SetAuditFields();
            }
            //Validate all fields 
            if (!ValidateThis())
            {
                var errors = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    // Each per-field message goes on its own line after the fixed header text.
                    // When DataErrorInfoErrorsPerField is null, the message holds only the header.
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(error.Value);
                    }
                }
                // The exception aborts the save and carries this entity, so the caller can read
                // the per-field errors from it.
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
            }

            //PK generation
            if (IsNew)
            {
                // Only single-column string keys qualify. Composite or non-string keys are left
                // for the caller or the database to supply.
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        //string PK
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses its standard
                            // identifier scheme. If it declines, the key stays null and the save
                            // goes ahead with no key value.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var keyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = keyValue;
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region Entity Specific Validation
        /// <summary>
        /// Lets code outside the entity, for example checks against related rows, record a field
        /// error. The error is included in the next ValidateThis result and so can block a save.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        #endregion

        #endregion


		#region MemberNames enum
		/// <summary>Member names class, which enumerates all the possible member names of this type. Is meant for usage with the extended properties descriptors.</summary>
		public static class MemberNames
		{
			/// <summary>Member name FNBankTranHeader.</summary>
			public static readonly string FNBankTranHeader = "FNBankTranHeader";
			/// <summary>Member name FNBankSSMappings.</summary>
			public static readonly string FNBankSSMappings = "FNBankSSMappings";
		}
		#endregion
		#endregion

	}
}
