using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Data;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;							
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Data.SqlTypes;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;


using EvraTo.DataServices.ShipSure.DAL;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'OcimfSireAccount'.<br/><br/></summary>
	[Serializable]
	public partial class OcimfSireAccountEntity : CommonEntityBase		
	{
		private  UserOfficeDetailEntity _userOfficeDetail;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();



		#region Class Constructors

		// static Class Constructor
		static OcimfSireAccountEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="OcimfSireAccountEntity"/> class.</summary>
		public OcimfSireAccountEntity():base("OcimfSireAccountEntity")
		{
			InitClassEmpty(null, null);
		}

        /// <summary>Initializes a new instance of the <see cref="OcimfSireAccountEntity"/> class.</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        public OcimfSireAccountEntity(IEntityFields2 fields):base("OcimfSireAccountEntity")
        {
            InitClassEmpty(null, fields);

        }
		
		/// <summary>Initializes a new instance of the <see cref="OcimfSireAccountEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this OcimfSireAccountEntity</param>
		public OcimfSireAccountEntity(IValidator validator):base("OcimfSireAccountEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="OcimfSireAccountEntity"/> class.</summary>
		/// <param name="siaId">PK value for OcimfSireAccount which data should be fetched into this OcimfSireAccount object</param>
		public OcimfSireAccountEntity(System.String siaId):base("OcimfSireAccountEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value; nothing is fetched by this constructor.
			this.SiaId = siaId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="OcimfSireAccountEntity"/> class.</summary>
		/// <param name="siaId">PK value for OcimfSireAccount which data should be fetched into this OcimfSireAccount object</param>
		/// <param name="validator">The custom validator object for this OcimfSireAccountEntity</param>
		public OcimfSireAccountEntity(System.String siaId, IValidator validator):base("OcimfSireAccountEntity")
		{
			InitClassEmpty(validator, null);
			this.SiaId = siaId;
		}
				
		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected OcimfSireAccountEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // The readonly initializer does not run on this path, so the rule table is created
            // here; without it ValidateThis would throw on a null dictionary after
            // deserialization.
            _validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the related entity is not written by GetObjectData, so it is
			// not read back either; both sides must test the same setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_userOfficeDetail = (UserOfficeDetailEntity)info.GetValue("_userOfficeDetail", typeof(UserOfficeDetailEntity));
				if(_userOfficeDetail!=null)
				{
					// Re-attaches the after-save handler, which is not serialized, so the link
					// keeps reacting to saves of the office record after a round trip.
					_userOfficeDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs only after the related entity is restored, so the field info can be
				// reconnected to a complete object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}




		#endregion


		/// <summary>Performs the desync setup when a FK field has been set. It updates the currently fetched related entities so they'll be in sync with the new value of the field.</summary>
		/// <param name="fieldIndex">Index of the field which had its value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((OcimfSireAccountFieldIndex)fieldIndex)
			{
				// SitId1 is the foreign key to the office record; changing it drops the cached
				// UserOfficeDetail so it cannot disagree with the new key value.
				case OcimfSireAccountFieldIndex.SitId1:
					// Signals the related side but keeps the FK value, since the FK change itself
					// is what triggered this call.
					DesetupSyncUserOfficeDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "UserOfficeDetail":
					this.UserOfficeDetail = (UserOfficeDetailEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets all RelationCollection objects which form the relations for the specified field</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection. Will be always a collection with a single relation object inside for the specified field. When no relations are present, an empty collection is returned.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return OcimfSireAccountEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets all RelationCollection objects which form the relations for the specified field</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection. Will be always a collection with a single relation object inside for the specified field. When no relations are present, an empty collection is returned.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "UserOfficeDetail":
					toReturn.Add(OcimfSireAccountEntity.Relations.UserOfficeDetailEntityUsingSitId1);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the one way relations for the property specified.</summary>
		/// <param name="propertyName">Property which has changed.</param>
		/// <returns>true if no further processing is needed, false if further processing of the property is required (base has to be called).</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfCollectionsToCheck = 0;
			switch(propertyName)
			{
				case null:
					// No collections are checked for this entity, so the counter stays 0 and the
					// result always comes from the base call.
					return numberOfCollectionsToCheck > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the sync logic for member 'RelatedEntity' to the entity passed.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of the FK field on the calling entity's table which points to the entity to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "UserOfficeDetail":
					SetupSyncUserOfficeDetail(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the sync logic for member 'RelatedEntity' and optionally nulls it (removes the sync logic only if the entity is already null).</summary>
		/// <param name="relatedEntity">Instance to unset (or to null) as the related entity of type entityType</param>
		/// <param name="fieldName">Name of the FK field on the calling entity's table which points to the entity to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "UserOfficeDetail":
					// Here the FK field is reset as well, because the link is being removed rather
					// than replaced by a new key value.
					DesetupSyncUserOfficeDetail(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity objects stored in this entity which this entity depends on.</summary>
		/// <returns>List of IEntity2 objects</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity objects stored in this entity which depend on this entity.</summary>
		/// <returns>List of IEntity2 objects</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The office record is returned as dependent only when it is loaded; an unloaded link
			// gives an empty list.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_userOfficeDetail!=null)
			{
				toReturn.Add(_userOfficeDetail);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List of IEntityCollection2 objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes null instead of its office record, so a
				// deleted account does not carry the link through serialization.
				info.AddValue("_userOfficeDetail", (!this.MarkedForDeletion?_userOfficeDetail:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new OcimfSireAccountRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'UserOfficeDetail' of this entity.</summary>
		/// <returns>A RelationPredicateBucket filtering on the UserOfficeDetail related to this entity, ready to use in queries</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserOfficeDetail()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Filters the office record on SitId equal to this entity's SitId1; a null SitId1
			// compares against null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(UserOfficeDetailFields.SitId, null, ComparisonOperator.Equal, SitId1));
			return toReturn;
		}



		/// <summary>Gets the IEntityFactory2 instance which is to be used for this entity type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(OcimfSireAccountEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections from the collections queue during construction of the entity.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns>true if this instance has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return
				base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets the related data of the current entity by name</summary>
		/// <returns>Returns the requested related data element or null if it doesn't have one</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("UserOfficeDetail", _userOfficeDetail);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
        
        private void InitClassMembers()
		{
			this.PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets an empty custom property table, so lookups by field name find an
			// entry instead of failing.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SiaAccountId", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SiaDescription", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SiaId", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SiaPassword", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SiaToken", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SiaUpdatedBy", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SiaUpdatedOn", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SiaUserId", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitId1", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitId2", fieldHashtable);

		}
		#endregion
		

		/// <summary>Removes the sync logic for member _userOfficeDetail</summary>
		private void DesetupSyncUserOfficeDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _userOfficeDetail, new PropertyChangedEventHandler( OnUserOfficeDetailPropertyChanged ), "UserOfficeDetail", StaticOcimfSireAccountRelations.UserOfficeDetailEntityUsingSitId1Static, true, signalRelatedEntity, "OcimfSireAccounts", resetFKFields, new int[] { (int)OcimfSireAccountFieldIndex.SitId1 } );
			// Cleared after the framework call, because that call still needs the old instance to
			// unhook its handler.
			_userOfficeDetail = null;
		}			
		/// <summary>setups the sync logic for member _userOfficeDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserOfficeDetail(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op, so the handler is not attached twice.
			if(_userOfficeDetail==relatedEntity)
			{
				return;
			}		
			// The old link is fully removed, including its FK value, before the new one is set up,
			// so at most one property-changed handler is ever attached.
			DesetupSyncUserOfficeDetail(true, true);
			_userOfficeDetail = (UserOfficeDetailEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _userOfficeDetail, new PropertyChangedEventHandler( OnUserOfficeDetailPropertyChanged ), "UserOfficeDetail", StaticOcimfSireAccountRelations.UserOfficeDetailEntityUsingSitId1Static, true, new string[] {  } );
		}

		/// <summary>Handles property change events of related entities which are maintaining a 1:1 sync with the current entity. Keeps the current entity's fk fields up to date with the specified related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnUserOfficeDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class empty</summary>
		/// <param name="validator">The validator object for this OcimfSireAccountEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given; only a null argument creates a fresh field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static OcimfSireAccountRelations Relations
		{
			// A new relations object is built on each access; callers should not expect the same
			// instance twice.
			get	{ return new OcimfSireAccountRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserOfficeDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserOfficeDetail
		{
			get
			{
				// 1594 is this entity's type value, the same as LLBLGenProEntityTypeValue; the
				// prefetch is many-to-one, so at most one office record per account.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserOfficeDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserOfficeDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OcimfSireAccountEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserOfficeDetailEntity, 0, null, null, null, null, "UserOfficeDetail", RelationType.ManyToOne);
			}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The Rowguid property of the Entity OcimfSireAccount</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)OcimfSireAccountFieldIndex.Rowguid, true); }
			set	{ SetValue((int)OcimfSireAccountFieldIndex.Rowguid, value); }
		}

		/// <summary>The SiaAccountId property of the Entity OcimfSireAccount</summary>
		public virtual System.String SiaAccountId
		{
			get { return (System.String)GetValue((int)OcimfSireAccountFieldIndex.SiaAccountId, true); }
			set	{ SetValue((int)OcimfSireAccountFieldIndex.SiaAccountId, value); }
		}

		/// <summary>The SiaDescription property of the Entity OcimfSireAccount</summary>
		public virtual System.String SiaDescription
		{
			get { return (System.String)GetValue((int)OcimfSireAccountFieldIndex.SiaDescription, true); }
			set	{ SetValue((int)OcimfSireAccountFieldIndex.SiaDescription, value); }
		}

		/// <summary>The SiaId property of the Entity OcimfSireAccount</summary>
		public virtual System.String SiaId
		{
			get { return (System.String)GetValue((int)OcimfSireAccountFieldIndex.SiaId, true); }
			set	{ SetValue((int)OcimfSireAccountFieldIndex.SiaId, value); }
		}

		/// <summary>The SiaPassword property of the Entity OcimfSireAccount</summary>
		public virtual System.String SiaPassword
		{
			get { return (System.String)GetValue((int)OcimfSireAccountFieldIndex.SiaPassword, true); }
			set	{ SetValue((int)OcimfSireAccountFieldIndex.SiaPassword, value); }
		}

		/// <summary>The SiaToken property of the Entity OcimfSireAccount</summary>
		public virtual System.String SiaToken
		{
			get { return (System.String)GetValue((int)OcimfSireAccountFieldIndex.SiaToken, true); }
			set	{ SetValue((int)OcimfSireAccountFieldIndex.SiaToken, value); }
		}

		/// <summary>The SiaUpdatedBy property of the Entity OcimfSireAccount</summary>
		public virtual System.String SiaUpdatedBy
		{
			get { return (System.String)GetValue((int)OcimfSireAccountFieldIndex.SiaUpdatedBy, true); }
			set	{ SetValue((int)OcimfSireAccountFieldIndex.SiaUpdatedBy, value); }
		}

		/// <summary>The SiaUpdatedOn property of the Entity OcimfSireAccount</summary>
		public virtual System.DateTime SiaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)OcimfSireAccountFieldIndex.SiaUpdatedOn, true); }
			set	{ SetValue((int)OcimfSireAccountFieldIndex.SiaUpdatedOn, value); }
		}

		/// <summary>The SiaUserId property of the Entity OcimfSireAccount</summary>
		public virtual System.String SiaUserId
		{
			get { return (System.String)GetValue((int)OcimfSireAccountFieldIndex.SiaUserId, true); }
			set	{ SetValue((int)OcimfSireAccountFieldIndex.SiaUserId, value); }
		}

		/// <summary>The SitId1 property of the Entity OcimfSireAccount</summary>
		public virtual System.String SitId1
		{
			get { return (System.String)GetValue((int)OcimfSireAccountFieldIndex.SitId1, true); }
			set	{ SetValue((int)OcimfSireAccountFieldIndex.SitId1, value); }
		}

		/// <summary>The SitId2 property of the Entity OcimfSireAccount</summary>
		public virtual System.String SitId2
		{
			get { return (System.String)GetValue((int)OcimfSireAccountFieldIndex.SitId2, true); }
			set	{ SetValue((int)OcimfSireAccountFieldIndex.SitId2, value); }
		}

		/// <summary>Gets / sets related entity of type 'UserOfficeDetailEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual UserOfficeDetailEntity UserOfficeDetail
		{
			get { return _userOfficeDetail; }
			set
			{
				// While deserializing, the link is wired directly, bypassing the navigator logic
				// that would otherwise update the reverse collection and the FK field.
				if(this.IsDeserializing)
				{
					SetupSyncUserOfficeDetail(value);
				}
				else
				{
					// "OcimfSireAccounts" names the collection on the office record that holds
					// this account, so both sides stay in step.
					SetSingleRelatedEntityNavigator(value, "OcimfSireAccounts", "UserOfficeDetail", _userOfficeDetail, true); 
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OcimfSireAccountEntity; }
		}

		#endregion

		/// <summary>Method called from the constructors, after the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		#region Included Code

		#endregion
	}
}
