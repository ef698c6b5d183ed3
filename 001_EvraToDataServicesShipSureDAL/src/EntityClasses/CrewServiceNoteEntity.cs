using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Data;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.Shared.Interfaces;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewServiceNote'. <br/><br/></summary>
	[Serializable]
	public partial class CrewServiceNoteEntity : CommonEntityBase
	{
		private CrewServiceDetailEntity _crewServiceDetail;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#region Custom Property Hashtable Setup
        /// <summary> Initalizes the hashtables for the entity type and entity field custom properties. </summary>
        static CrewServiceNoteEntity()
		{
			// This runs once per type, before first use. Every field name gets an empty property
			// map, and the keys must match the field names exactly.
			SetupCustomPropertyHashtables();
        }

        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SntCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SntText", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SntType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SntUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SntUpdatedOn", fieldHashtable);

		}
		#endregion

        public static class MemberNames
        {
            public static readonly string CrewServiceDetail = "CrewServiceDetail";
        }

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public CrewServiceNoteEntity() : base("CrewServiceNoteEntity")
		{
			InitClassEmpty(null, null);
		}

        /// <summary> CTor</summary>
        /// <param name="fields">Fields object. Used internally by LLBLGen Pro runtime library.</param>
        public CrewServiceNoteEntity(IEntityFields2 fields)
            : base("CrewServiceNoteEntity")
		{
			InitClassEmpty(null, fields);
		}

        /// <param name="validator">The custom validator object for this CrewServiceNoteEntity</param>
        public CrewServiceNoteEntity(IValidator validator)
            : base("CrewServiceNoteEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="sntId">PK value for CrewServiceNote which data should be fetched into this CrewServiceNote object</param>
		public CrewServiceNoteEntity(System.String sntId) : base("CrewServiceNoteEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key value. No fetch happens in the constructor.
			this.SntId = sntId;
		}
		
        /// <param name="sntId">PK value for CrewServiceNote which data should be fetched into this CrewServiceNote object</param>
        /// <param name="validator">The custom validator object for this CrewServiceNoteEntity</param>
        public CrewServiceNoteEntity(System.String sntId, IValidator validator)
            : base("CrewServiceNoteEntity")
		{
			InitClassEmpty(validator, null);
			this.SntId = sntId;
		}

		/// <summary>Initializes a new instance of the <see cref="CrewServiceNoteEntity"/> class.</summary>
		/// <param name="info">The <see cref="SerializationInfo"/> with the object data.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewServiceNoteEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Validation rules are not serialized. A deserialized entity starts with an empty rule
			// set.
			_validationRules = new Dictionary<string, Func<string>>();

			// With Fast serialization the parent reference is neither written nor read, so it must
			// be refetched after transport.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewServiceDetail = (CrewServiceDetailEntity)info.GetValue("_crewServiceDetail", typeof(CrewServiceDetailEntity));
				if(_crewServiceDetail!=null)
				{
					// The handler is re-attached after deserialization so that this entity is
					// still told when its parent is saved.
					_crewServiceDetail.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// Fixup any related entities built with previous version of the framework.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. The related entity (if any) referenced through the FK field will be dereferenced, which will trigger a
        /// (re)sync next time the related entity is accessed, if any.  
		/// Forwards to all Desync methods for all entity fields which represent an FK pointing to another entity. This method is realy usefull when copying field values from one entity to another,
		///  when the entity has already been associated with another entity (so IsNew is false) and changing a field which is actually a reference to that associated entity. After that sync, the 
		/// fields and the associated entity are out of sync. This method performs the desync setup for this entity for that scenario, so the next time the fields are read to save the entity, the referenced 
		/// entity is used to get the actual value for the field from.</summary>
		/// <param name="fieldIndex">Index of the field which represents the entity field which has been changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewServiceNoteFieldIndex)fieldIndex)
			{
				// A direct change to the SetId foreign key drops the cached parent. The parent is
				// told about the change, but SetId itself is not reset, so the new value stands.
				case CrewServiceNoteFieldIndex.SetId:
					DesetupSyncCrewServiceDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
				
		/// <summary>Sets the related entity property to the specified value.</summary>
		/// <param name="propertyName">Name of the navigator property to set</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewServiceDetail":
					this.CrewServiceDetail = (CrewServiceDetailEntity)entity;
					break;
				default:
                    this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations the entity has for the field. Is a helper method for the implementation of IRelationInfoProvider.GetRelationsForField</summary>
		/// <param name="fieldName">Field name in the entity, for a EntityInstance.Field syntax</param>
		/// <returns>IRelationInfoProvider.GetRelationsForField</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName )
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations the entity has for the specified fieldname. Used by Get*Relations methods in this and inheriting classes</summary>
		/// <param name="fieldName">Name of the field to get the related relations for</param>
		/// <returns>RelationCollection with relations for the fieldname specified</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
        {
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewServiceDetail":
					// The relation name passed to the switch is the navigator name and must match
					// MemberNames.CrewServiceDetail.
					toReturn.Add(Relations.CrewServiceDetailEntityUsingSetId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Determines if the checkname indicates a 1:1 relation with only one bi-directional relation</summary>
		/// <param name="propertyName">property name in the entity, for a EntityInstance.Field syntax</param>
		/// <returns>true if the relation is 1:1 bidir</returns>
		protected override bool CheckOneWayRelations(string propertyName )
		{
		    int numberOfOneWayRelations = 0;

			switch(propertyName)
			{
				default:
					break;
			}

			// No one-way relations are declared for this entity, so the answer comes from the base
			// class.
			return (numberOfOneWayRelations == 1) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the related entity to itself, using the property name passed.</summary>
		/// <param name="relatedEntity">Entity to sync with</param>
		/// <param name="fieldName">Name of the field that points to the entity, needed for syncing.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewServiceDetail":
					SetupSyncCrewServiceDetail(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity specified and removes it from this entity.</summary>
		/// <param name="relatedEntity">Entity to remove</param>
		/// <param name="fieldName">Name of the field that points to the entity, needed for syncing.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will update FK fields</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewServiceDetail":
					// Unsetting from the parent's side resets SetId but does not signal the parent
					// back, which avoids a loop between the two entities.
					DesetupSyncCrewServiceDetail(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities where this entity has a pointer to</summary>
		/// <returns>List of entity references</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities which have a reference to this entity</summary>
		/// <returns>List of entity references</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The parent is listed as a dependent here only when it is loaded. A note whose parent
			// was never fetched reports none.
			if(_crewServiceDetail!=null)
			{
				toReturn.Add(_crewServiceDetail);
			}

			return toReturn;
		}

								
		/// <summary>Gets a list of all entity collections where the entity is a member of, so an incoming reference collection</summary>
		/// <returns>List of entity collection references</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Starts full serialization for the entity.</summary>
		/// <param name="info">A <see cref="SerializationInfo" />, initialized with the settings from the called method.</param>
		/// <param name="context">A <see cref="StreamingContext" />, initialized with the settings from the called method.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The parent is left out when this entity is marked for deletion, so deleting a
				// note does not carry its parent along in the serialized graph.
				info.AddValue("_crewServiceDetail", (!this.MarkedForDeletion?_crewServiceDetail:null));
			}
			
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entitytype in a list.</summary>
		/// <returns>List with items of type IEntityRelation</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewServiceNoteRelations().GetAllRelations();
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This filters the parent table on its SetId equal to this note's SetId. It gives a
			// useful filter only after SetId has been set.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.SetId, null, ComparisonOperator.Equal, this.SetId));
			return bucket;
		}


        /// <summary>Creates the entity factory for this entity type.</summary>
        /// <returns>The entity factory for CrewServiceNoteEntity</returns>
        protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceNoteEntityFactory));
		}

		/// <summary>Adds the member entity collections queue to the super queue passed in.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections queue from the super queue passed in.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has any populated member entity collections, so an incoming reference collection</summary>
		/// <returns>true if there are any populated incoming reference collections, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue and the collection which stores if a member entity collection has to be stored.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets all the related data, stored in related entities, collections, lists, queues etc, in a single collection.</summary>
		/// <returns>Dictionary with as Key the type of the related data and as value the actual stored data.</returns>
        protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewServiceDetail", _crewServiceDetail);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary> Removes the sync logic for member _crewServiceDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewServiceDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reference field is cleared after the framework has unhooked the property-changed
			// handler. Clearing it first would leave the framework nothing to unhook.
			this.PerformDesetupSyncRelatedEntity(_crewServiceDetail, new PropertyChangedEventHandler(OnCrewServiceDetailPropertyChanged), "CrewServiceDetail", StaticCrewServiceNoteRelations.CrewServiceDetailEntityUsingSetIdStatic, true, signalRelatedEntity, "CrewServiceNotes", resetFKFields, new int[] { (int)CrewServiceNoteFieldIndex.SetId });
			_crewServiceDetail = null;
		}

		/// <summary> Sets up the sync logic for member _crewServiceDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewServiceDetail(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. A different instance first unhooks
			// the old parent, including signalling it and resetting SetId, and then hooks the new
			// one.
			if(_crewServiceDetail!=relatedEntity)
			{
				DesetupSyncCrewServiceDetail(true, true);
				_crewServiceDetail = (CrewServiceDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_crewServiceDetail, new PropertyChangedEventHandler(OnCrewServiceDetailPropertyChanged), "CrewServiceDetail", StaticCrewServiceNoteRelations.CrewServiceDetailEntityUsingSetIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewServiceDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewServiceNoteEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields supplied by the framework are used as they are. Otherwise a fresh, empty
			// field set is created, as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Custom Property Hashtable Setup

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewServiceNoteRelations Relations
		{
			get { return new CrewServiceNoteRelations(); }
		}


		/// <summary>Returns the custom properties defined for this entity</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the prefetch path element for the "CrewServiceDetail" relation.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetail
		{
			get
			{
				// Indexing with [0] relies on GetRelationsForField returning the relation for
				// "CrewServiceDetail". Renaming that case would make this throw.
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))),
					(IEntityRelation)GetRelationsForField("CrewServiceDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceNoteEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Returns the custom properties defined for this entity</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}


		/// <summary>Returns the custom properties defined for the fields of this entity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Returns the custom properties for the fields of this entity</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
		#endregion

		

		/// <summary> The Rowguid property of the Entity CrewServiceNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREWSERVICENOTES"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewServiceNoteFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewServiceNoteFieldIndex.Rowguid, value);}
		}

		/// <summary> The SetId property of the Entity CrewServiceNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREWSERVICENOTES"."SETID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String SetId
		{
			get { return (System.String)GetValue((int)CrewServiceNoteFieldIndex.SetId, true); }
			set	{ SetValue((int)CrewServiceNoteFieldIndex.SetId, value);}
		}

		/// <summary> The SntCancelled property of the Entity CrewServiceNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREWSERVICENOTES"."SNT_CANCELLED".<br/>Table field type characteristics (type, precision, scale, length): Numeric, 9, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Int32 SntCancelled
		{
			get { return (System.Int32)GetValue((int)CrewServiceNoteFieldIndex.SntCancelled, true); }
			set	{ SetValue((int)CrewServiceNoteFieldIndex.SntCancelled, value);}
		}

		/// <summary> The SntId property of the Entity CrewServiceNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREWSERVICENOTES"."SNT_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String SntId
		{
			// The mapped column holds at most 50 characters. When this is left null on a new
			// entity, a key may be generated for it at save time.
			get { return (System.String)GetValue((int)CrewServiceNoteFieldIndex.SntId, true); }
			set	{ SetValue((int)CrewServiceNoteFieldIndex.SntId, value);}
		}

		/// <summary> The SntText property of the Entity CrewServiceNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREWSERVICENOTES"."SNT_TEXT".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String SntText
		{
			// The mapped column holds at most 1000 characters.
			get { return (System.String)GetValue((int)CrewServiceNoteFieldIndex.SntText, true); }
			set	{ SetValue((int)CrewServiceNoteFieldIndex.SntText, value);}
		}

		/// <summary> The SntType property of the Entity CrewServiceNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREWSERVICENOTES"."SNT_TYPE".<br/>Table field type characteristics (type, precision, scale, length): Numeric, 9, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Int32> SntType
		{
			// SntType is the one nullable column, so it is read without the default-value
			// substitution the other getters ask for, and it can return null.
			get { return (Nullable<System.Int32>)GetValue((int)CrewServiceNoteFieldIndex.SntType, false); }
			set	{ SetValue((int)CrewServiceNoteFieldIndex.SntType, value);}
		}

		/// <summary> The SntUpdatedBy property of the Entity CrewServiceNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREWSERVICENOTES"."SNT_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String SntUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewServiceNoteFieldIndex.SntUpdatedBy, true); }
			set	{ SetValue((int)CrewServiceNoteFieldIndex.SntUpdatedBy, value);}
		}

		/// <summary> The SntUpdatedOn property of the Entity CrewServiceNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREWSERVICENOTES"."SNT_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.DateTime SntUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewServiceNoteFieldIndex.SntUpdatedOn, true); }
			set	{ SetValue((int)CrewServiceNoteFieldIndex.SntUpdatedOn, value);}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'CrewServiceNote.CrewServiceDetail - CrewServiceDetail.CrewServiceNotes (m:1)'</summary>
		[Browsable(false)]
		public virtual CrewServiceDetailEntity CrewServiceDetail
		{
			get { return _crewServiceDetail; }
			// During deserialization, the parent is wired up directly, without notifying the other
			// side. Otherwise the navigator setter also keeps the parent's CrewServiceNotes
			// collection and this entity's SetId in step.
			set { if(base.IsDeserializing)
				{
					SetupSyncCrewServiceDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewServiceNotes", "CrewServiceDetail", _crewServiceDetail, true); 
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Gets the type of the entity, as a number. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceNoteEntity;}
		}
		
		/// <summary> Occurs after initialize</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
				
		/// <summary>
		/// Fields are matched by name suffix, not by index. For this entity, SntUpdatedBy and
		/// SntUpdatedOn match. No field ends in CreatedBy or CreatedOn, so the IsNew branch changes
		/// nothing here. Renaming a column so it loses its suffix stops it being stamped.
		/// </summary>
		private void SetAuditFields()
		{

			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
        	foreach (var fieldName in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field keeps its previous value.
						// On a new entity that value may still be null, even though SntUpdatedBy
						// is not nullable.
						if (contextUserService.GetCurrentUser().UserId != null)
				        {
				            this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				        }
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now gives local server time, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
			        if (contextUserService.GetCurrentUser().UserId != null)
			        {
			            this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
			        }
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}				
			}

		}


		public event EventHandler ValidationChanged;

		private bool _isValid;

		/// <summary>
		/// ValidationChanged is raised only when the value actually flips, not on every validation
		/// run.
		/// </summary>
		public bool IsValidEntity {
			get { return _isValid; }
			set {
				if (_isValid != value) {
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Errors are only ever added here, never cleared. The result depends on the whole
		/// per-field error list, so an error left from an earlier call or set elsewhere still makes
		/// this return false. With no rules registered, the outcome rests entirely on errors
		/// already recorded.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var kvp in _validationRules)
			{
				// A rule returns null or an empty string when it passes. Any other text is
				// recorded as the error for the field named by the key.
				string result = kvp.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(kvp.Key, result, false);
					OnPropertyChanged(kvp.Key);
				}
			}
			IsValidEntity = DataErrorInfoErrorsPerField == null ||
				DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Order matters here. Audit fields are filled first, so validation sees the stamped
		/// SntUpdatedBy and SntUpdatedOn values. Validation then runs before any key is generated,
		/// so an entity that is rejected never gets a primary key. Setting ByPassAutoAuditing lets
		/// the caller keep audit values it has set itself.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!this.ByPassAutoAuditing)
				this.SetAuditFields();

			if (!ValidateThis())
			{
				var errorMessage = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(error.Value);
					}
				}

				// Throwing here stops the save. The message lists every field error found, one per
				// line, including errors set through SetRelatedEntityFieldError, not only those
				// from the local rules.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage.ToString(), this);
			}

			// A key is generated only when all of these hold: the entity is new, it has exactly
			// one primary key field, that field is a string, and it is still null. Even then, the
			// generator must also accept the entity as a standard identifier. A key the caller has
			// already set in SntId is never overwritten.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var pKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (pKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newPrimaryKeyValue = pKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newPrimaryKeyValue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// This records an error against a field and raises PropertyChanged. A later ValidateThis
		/// or save will see it and fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}
