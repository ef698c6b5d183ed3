using System;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'UserTaskNote'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class UserTaskNoteEntity : CommonEntityBase
	{
		/// <summary>
		/// Validation rules are keyed by field name. The key is the field that receives the error
		/// message when its rule fails.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private UserTaskRecipientEntity _userTaskRecipient;
		private bool _isValid;

		#region Statics

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name UserTaskRecipient</summary>
			public static readonly string UserTaskRecipient = "UserTaskRecipient";
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static UserTaskNoteEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion

		/// <summary> CTor</summary>
		public UserTaskNoteEntity():base("UserTaskNoteEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public UserTaskNoteEntity(IEntityFields2 fields):base("UserTaskNoteEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this UserTaskNoteEntity</param>
		public UserTaskNoteEntity(IValidator validator):base("UserTaskNoteEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="id">PK value for UserTaskNote which data should be fetched into this UserTaskNote object</param>
		public UserTaskNoteEntity(System.String id):base("UserTaskNoteEntity")
		{
			// The Id is assigned after initialization because the fields object that stores it
			// exists only from that point on.
			InitClassEmpty(null, null);
			this.Id = id;
		}

		/// <summary> CTor</summary>
		/// <param name="id">PK value for UserTaskNote which data should be fetched into this UserTaskNote object</param>
		/// <param name="validator">The custom validator object for this UserTaskNoteEntity</param>
		public UserTaskNoteEntity(System.String id, IValidator validator):base("UserTaskNoteEntity")
		{
			// As above, the validator is installed first and the Id is set on the newly created
			// fields.
			InitClassEmpty(validator, null);
			this.Id = id;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected UserTaskNoteEntity(SerializationInfo info, StreamingContext context) : base (info, context)
		{
			// A deserialized note starts with an empty rule set, since the delegates are not part
			// of the serialized data.
			_validationRules = new Dictionary<string, Func<string>>();

			// This must mirror GetObjectData. The recipient is read only when serialization was
			// not in Fast mode, because only then was it written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_userTaskRecipient = (UserTaskRecipientEntity)info.GetValue("_userTaskRecipient", typeof(UserTaskRecipientEntity));
				if(_userTaskRecipient!=null)
				{
					// The AfterSave handler is attached again, so this note reacts when the
					// deserialized recipient is saved, as it does for a recipient set normally.
					_userTaskRecipient.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Fixup runs only in non-Fast mode, after the related recipient has been restored.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs setting up the fields in a new state.</summary>
		/// <param name="fieldIndex">Index of the field which is causing the setup to be performed (-1 if none).</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing RecipientId directly detaches the loaded recipient, so the navigator cannot
			// point at a row other than the key. FK fields are not reset, which keeps the value
			// just assigned.
			UserTaskNoteFieldIndex relationHit=(UserTaskNoteFieldIndex)fieldIndex;
			switch(relationHit)
			{
				case UserTaskNoteFieldIndex.RecipientId:
					DesetupSyncUserTaskRecipient(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related Entity property to the entity specified. If the PropertyName specified is recognized as a valid Navigator, it will handle the set accordingly (removing from existing entities/lists etc). Used by the Dao classes to fill Related Entity properties on this entity</summary>
		/// <param name="propertyName"> Name of the Navigator property on which the set has to occur.</param>
		/// <param name="entity">Entity to set as related.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "UserTaskRecipient":
					this.UserTaskRecipient = (UserTaskRecipientEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return UserTaskNoteEntity.GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "UserTaskRecipient":
					toReturn.Add(Relations.UserTaskRecipientEntityUsingRecipientId);
					break;
				// An unknown field name yields an empty collection, not an error.
				default: // No relations for the field passed in
					break;
			}
			return toReturn;
		}

		/// <summary> Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// will check if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property mapped onto the relation to check, or null to check if the entity has any single-sided relations.</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity defines no one-way relations of its own, so every query, including a
			// null name, falls through to the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					if(numberOfOneWayRelations==0)
					{
						return base.CheckOneWayRelations(propertyName);
					}
					break;
			}
			return numberOfOneWayRelations > 0;
		}
		
		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity</param>
		/// <param name="fieldName">Name of the field which is mapped onto the property</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "UserTaskRecipient":
					SetupSyncUserTaskRecipient(relatedEntity);
					break;
			}
		}

		/// <summary> Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity which points to this entity</param>
		/// <param name="fieldName">Name of the field which is mapped onto the navigator property</param>
		/// <param name="signalRelatedEntityManyToOne">When the unset is done, the related entity should be informed about the manyToOne update too. When it's a synced unset, this isn't done</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "UserTaskRecipient":
					// An unset from the recipient side resets RecipientId but does not signal the
					// recipient back, because the recipient started the change.
					DesetupSyncUserTaskRecipient(false, true);
					break;
			}
		}
		
		/// <summary> Gets a list of all entity references present as member variables of this entity. Only used by the CloneEntity() method.</summary>
		/// <returns>CollectionWith all underlying relatedEntities which should also be cloned for cloning this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a list of all 'depending' related entities, that is, all entities of which the PK is present in the FKs of this entity. Only used for delete cascade .</summary>
		/// <returns>CollectionWith all related entities which are depending on this entity, which will trigger a cascading delete on those entities in the database.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Per the framework contract, the recipient is listed as a dependent entity, and only
			// when it is loaded. A null recipient yields an empty list.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_userTaskRecipient!=null)
			{
				toReturn.Add(_userTaskRecipient);
			}
			return toReturn;
		}
		
		/// <summary> Gets a list of all the member variables holding a related entity or entity collection, for recursive save, etc. Only used by the Save() method.</summary>
		/// <returns>CollectionWith all underlying member variables which are of type IEntity or IEntityCollection.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>Private method used for GetObjectData/deserialization of the object.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A note marked for deletion serializes no recipient, so the deleted note does not
				// carry its related graph along with it.
				info.AddValue("_userTaskRecipient", (!this.MarkedForDeletion?_userTaskRecipient:null));
			}
			base.GetObjectData(info, context);
		}
				
		/// <summary> Returns the relations this entity has with other entities. Method is used by Dependency Injection Code for initializing many-to-one properties.</summary>
		/// <returns>List with active entity relations to this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new UserTaskNoteRelations().GetAllRelations();
		}


		/// <summary> Returns a new IRelationPredicateBucket object which contains all the information to fetch the related entity of type 'UserTaskRecipient'</summary>
		/// <returns>ready to use IRelationPredicateBucket instance</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoUserTaskRecipient()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The filter uses the current RecipientId value. If it has not been set, the filter
			// compares against null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserTaskRecipientFields.Id, null, ComparisonOperator.Equal, this.RecipientId));

			return toReturn;
		}

		/// <summary>Creates the entity factory used by Deserializer when creating related entities.</summary>
		/// <remarks>Uses a concrete entity factory which won't do anything besides returning another instance.</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UserTaskNoteEntityFactory));
		}
		/// <summary>Adds the member collections to queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) {
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) {
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections or member entity references</summary>
		/// <returns>true if there are populated member entity collections or member entity references</returns>
		protected override bool HasPopulatedMemberEntityCollections() {
			// No member collections exist here, so the answer always comes from the base class.
			return false || base.HasPopulatedMemberEntityCollections();
		}

		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets a datastructure which contains all data relations from entities, of the type of this entities, which have a requiredness on this entity.
		/// The multiplicity on those relations will be 1:1 or 1:n. Only dependent 1:1,1:n relations are followed (so, the entities containing the related data must depend on the type
		/// of this entity for the relation to be in this dictionary)
		/// This is runtime state data which is passed to the llblgenpro runtime framework from streamlined static, more memory efficient data
		/// which is stored in LLBLGenProStaticEntityRelationInfos. Is used by derived classes to lazy load instances required for this entity</summary>
		/// <returns>Collection containing the data retrieved from the static data in LLBLGenProStaticEntityRelationInfos.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("UserTaskRecipient", _userTaskRecipient);
			return toReturn;
		}

						
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once from the static constructor. Every mapped field gets an empty property
			// table, so a newly added field needs its own entry here for lookups to find it.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Content", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RecipientId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
		}

		/// <summary>Desets the sync logic for member _userTaskRecipient</summary>
		/// <param name="signalRelatedEntity">if set to true then it will inform the related entity that it's no longer related to this entity</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserTaskRecipient(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field is cleared only after the framework has unhooked the property-changed
			// handler from the old instance.
			this.PerformDesetupSyncRelatedEntity( _userTaskRecipient, new PropertyChangedEventHandler( OnUserTaskRecipientPropertyChanged ), "UserTaskRecipient", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskNoteRelations.UserTaskRecipientEntityUsingRecipientIdStatic, true, signalRelatedEntity, "UserTaskNotes", resetFKFields, new int[] { (int)UserTaskNoteFieldIndex.RecipientId } );
			_userTaskRecipient = null;
		}
		
		/// <summary>setups the sync logic for member _userTaskRecipient</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserTaskRecipient(IEntityCore relatedEntity)
		{
			// Assigning the same instance returns early. This avoids a detach and reattach that
			// would reset RecipientId for nothing.
			if(_userTaskRecipient==relatedEntity)
			{
				return;
			}
			// The old recipient is detached first, with its link to this note removed and the FK
			// reset, and only then is the new one attached. The FK then comes from the new
			// recipient.
			DesetupSyncUserTaskRecipient(true, true);
			_userTaskRecipient = (UserTaskRecipientEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _userTaskRecipient, new PropertyChangedEventHandler( OnUserTaskRecipientPropertyChanged ), "UserTaskRecipient", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskNoteRelations.UserTaskRecipientEntityUsingRecipientIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded by a related entity of type UserTaskRecipientEntity</summary>
		/// <param name="sender">related entity which fired the event</param>
		/// <param name="e">property changed arguments</param>
		private void OnUserTaskRecipientPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:	break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this UserTaskNoteEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is passed, a fresh set is created, so an entity is never left
			// without fields.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}


		#region Custom Property Hashtable Setup

		/// <summary>Relations object, returns a new set of relation objects. Method is used by Dependency Injection Code for initializing many-to-one properties.</summary>
		/// <returns></returns>
		public static UserTaskNoteRelations Relations {get { return new UserTaskNoteRelations();}}

		/// <summary>Hashtable with custom properties for this entity-type.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'UserTaskRecipient' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserTaskRecipient
		{
			// Taking element [0] relies on GetRelationsForField returning exactly one relation for
			// "UserTaskRecipient".
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskRecipientEntityFactory))), (IEntityRelation)GetRelationsForField("UserTaskRecipient")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskNoteEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskRecipientEntity, 0, null, null, null, null, "UserTaskRecipient", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>CustomProperties of this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Hashtable with custom properties for the fields of this entity-type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary>CustomProperties of the fields of this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		#endregion


		/// <summary>The Content property of the Entity UserTaskNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskNote"."Content".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): NotNullable, 0, 0, 0</remarks>
		public virtual System.String Content
		{
			get { return (System.String)GetValue((int)UserTaskNoteFieldIndex.Content, true); }
			set { SetValue((int)UserTaskNoteFieldIndex.Content, value); }
		}
		/// <summary>The CreatedBy property of the Entity UserTaskNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskNote"."CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): NotNullable, 0, 0, 0</remarks>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)UserTaskNoteFieldIndex.CreatedBy, true); }
			set { SetValue((int)UserTaskNoteFieldIndex.CreatedBy, value); }
		}
		/// <summary>The CreatedOn property of the Entity UserTaskNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskNote"."CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): NotNullable, 0, 0, 0</remarks>
		public virtual System.DateTime CreatedOn
		{
			get { return (System.DateTime)GetValue((int)UserTaskNoteFieldIndex.CreatedOn, true); }
			set { SetValue((int)UserTaskNoteFieldIndex.CreatedOn, value); }
		}
		/// <summary>The Id property of the Entity UserTaskNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskNote"."Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): AutoInc, 1, 0, 1</remarks>
		public virtual System.String Id
		{
			get { return (System.String)GetValue((int)UserTaskNoteFieldIndex.Id, true); }
			set { SetValue((int)UserTaskNoteFieldIndex.Id, value); }
		}
		/// <summary>The IsDeleted property of the Entity UserTaskNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskNote"."IsDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): NotNullable, 0, 0, 0<br/>Default value: 0</remarks>
		public virtual System.Boolean IsDeleted
		{
			get { return (System.Boolean)GetValue((int)UserTaskNoteFieldIndex.IsDeleted, true); }
			set { SetValue((int)UserTaskNoteFieldIndex.IsDeleted, value); }
		}
		/// <summary>The RecipientId property of the Entity UserTaskNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskNote"."RecipientId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): NotNullable, 0, 0, 0</remarks>
		public virtual System.String RecipientId
		{
			get { return (System.String)GetValue((int)UserTaskNoteFieldIndex.RecipientId, true); }
			set { SetValue((int)UserTaskNoteFieldIndex.RecipientId, value); }
		}
		/// <summary>The Rowguid property of the Entity UserTaskNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskNote"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): NotNullable, 0, 0, 0</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)UserTaskNoteFieldIndex.Rowguid, true); }
			set { SetValue((int)UserTaskNoteFieldIndex.Rowguid, value); }
		}
		/// <summary>The UpdatedBy property of the Entity UserTaskNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskNote"."UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): NotNullable, 0, 0, 0</remarks>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)UserTaskNoteFieldIndex.UpdatedBy, true); }
			set { SetValue((int)UserTaskNoteFieldIndex.UpdatedBy, value); }
		}
		/// <summary>The UpdatedOn property of the Entity UserTaskNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskNote"."UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): NotNullable, 0, 0, 0</remarks>
		public virtual System.DateTime UpdatedOn
		{
			get { return (System.DateTime)GetValue((int)UserTaskNoteFieldIndex.UpdatedOn, true); }
			set { SetValue((int)UserTaskNoteFieldIndex.UpdatedOn, value); }
		}

		/// <summary>Gets / sets related entity of type 'UserTaskRecipientEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual UserTaskRecipientEntity UserTaskRecipient
		{
			get { return _userTaskRecipient; }
			set
			{
				// During deserialization the sync is wired directly. The navigator path, which
				// also updates the recipient's UserTaskNotes collection, is used only for normal
				// assignments.
				if(this.IsDeserializing)
				{
					SetupSyncUserTaskRecipient(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "UserTaskNotes", "UserTaskRecipient", _userTaskRecipient, true);
				}
			}
		}

		#region Custom LLBLGen Pro code

		/// <summary> Gets the type of the hierarchy this entity is in. It will return the hierarchy type based on the root Type of the hierarchy.
		/// So if type A is a sub type of B, and the current instance is of type A, B is returned.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		
		/// <summary> Gets whether the current entity is a subType in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} } 
		
		/// <summary>Returns the EntityType value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskNoteEntity; } }

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode	

        /// <summary> Called when the entity has been initialized</summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        /// <summary> Occurs when the validity to save the entity has changed</summary>
        public event EventHandler ValidationChanged;

        /// <summary> An indicator whether the entity is valid to save </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event is raised only when validity actually flips. Setting the same value
                // again stays silent.
                if (_isValid != value)
                {
                    _isValid = value;

                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary> Runs the validation rules of this entity and records the field errors found</summary>
        /// <returns>true if the entity has no field errors</returns>
        public bool ValidateThis()
        {
            // Each rule returns a message for a failure, or null or empty for a pass. Rules that
            // pass do not clear errors already recorded for their field.
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    // The field error is recorded on the entity, and the property-changed
                    // notification lets bound views read the new error for that field.
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            // Validity is judged on every field error currently recorded on the entity, not just
            // those found by the rules in this call. An error set earlier through
            // SetRelatedEntityFieldError therefore also makes this return false and blocks the
            // save.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }
        // __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		/// <summary> Indicates whether the automatic setting of the audit fields is skipped</summary>
		public bool ByPassAutoAuditing { get; set; }

        /// <summary> Executes various checks before the entity is saved to the database</summary>
        protected override void OnBeforeEntitySave()
        {
            // Order matters here. The audit stamps are filled before validation, so rules on the
            // not-nullable CreatedBy, CreatedOn, UpdatedBy and UpdatedOn fields see the values
            // that will be written. The key is assigned only after validation passes, so a
            // rejected save never calls the key generator.
            base.OnBeforeEntitySave();

            // Set the audit fields if its not explicitly disabled
            if (!ByPassAutoAuditing)
                SetAuditFields();

            // Call the specific type validations
            // If there are errors, builds an entity validation exception including all the errors found
            if (!ValidateThis())
            {
                var errorMessageBuilder = new StringBuilder();

                // The error dictionary can be null, in which case the message carries only the
                // fixed header.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        // A newline goes before each error, so the first one starts on its own
                        // line below the header.
                        errorMessageBuilder.Append(Environment.NewLine);
                        errorMessageBuilder.Append(error.Value);
                    }
                }

                // Aborts the save. The message carries one line per recorded field error, so a
                // caller sees every failing field at once rather than only the first.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessageBuilder.ToString(), this);
            }

            // If its is a new entity, set the primary key to the appropriate value for this db configuration
            if (IsNew)
            {
                // A key is generated only when all of these hold: the entity is new, the primary
                // key has exactly one field, that field is a string, and it is still null. A
                // composite or non-string key is left as it is.
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // Only null triggers generation. An Id already set by the caller,
                        // including an empty string, is kept and sent as is.
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // The generator is resolved through the service locator at save time,
                            // so a container must be configured with an IPrimaryKeyGenerator
                            // before any new note is saved. If it is missing, the locator throws
                            // and the save fails.
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            // The generator decides whether this entity uses the standard string
                            // identifier. If it says no, the Id stays null and is saved that way.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var primaryKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = primaryKeyValue; 
                            }
                        }
                    }
                }
            }
        }
        /// <summary> Sets the error message of the specified field </summary>
        /// <param name="fieldname">Name of the field to update</param>
        /// <param name="result">Message to use as the field error</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // This follows the same path as a failing rule. The error stays recorded, so the next
            // ValidateThis, and with it the next save, reports the entity as invalid.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        /// <summary>
        /// Sets the audit fields level differences
        /// </summary>
        private void SetAuditFields()
        {

            // The user service is resolved on every save that is not bypassed, and the service
            // locator must be able to supply it.
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (var fieldName in Fields.GetFieldNames())
            {
                // Created stamps are written only while the entity is new. Updated stamps are
                // written on every audited save, so a brand-new note gets all four stamps in the
                // same pass.
                if (IsNew)
                {
                    // For New Entity

                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the existing CreatedBy value is
                        // left untouched rather than overwritten with null.
                        if (contextUserService.GetCurrentUser().UserId != null)
                            Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }

                    // Local time from DateTime.Now, not UTC. CreatedOn and UpdatedOn each read the
                    // clock separately, so on a new note they can differ by a few ticks.
                    if (fieldName.EndsWith("CreatedOn"))
                        Fields[fieldName].CurrentValue = DateTime.Now;
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    // As with CreatedBy, a null UserId leaves the previous UpdatedBy in place.
                    if (contextUserService.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }

                // Field names are matched by suffix, so any field whose name ends in UpdatedOn is
                // stamped, not only the one with that exact name.
                if (fieldName.EndsWith("UpdatedOn"))
                    Fields[fieldName].CurrentValue = DateTime.Now;
            }
        }
    }
}
