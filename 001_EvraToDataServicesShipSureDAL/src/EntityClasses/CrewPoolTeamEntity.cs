using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
    /// <summary>Entity class which represents the entity 'CrewPoolTeam'.<br/><br/></summary>
	[Serializable]
	public class CrewPoolTeamEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPoolVesBerthUserAssignmentEntity> _crewPoolVesBerthUserAssignments;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskRecipientEntity> _userTaskRecipients;
	
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// The custom property tables are built once per type before first use. Each field gets an
		/// empty table, and the tables are shared by all instances.
		/// </summary>
		static CrewPoolTeamEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Maps a field name to a rule that returns an error text, or null/empty when the field is
		/// valid. This instance starts with no rules registered.
		/// </summary>
		private readonly Dictionary<string, System.Func<string>> _validationRules = new Dictionary<string, System.Func<string>>();
        #region Class Constructors
		public CrewPoolTeamEntity() : base("CrewPoolTeamEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewPoolTeamEntity"/> class using a SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 object.</summary>
		public CrewPoolTeamEntity(IEntityFields2 fields) : base("CrewPoolTeamEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewPoolTeamEntity"/> class using a SD.LLBLGen.Pro.ORMSupportClasses.IValidator object.</summary>
		public CrewPoolTeamEntity(IValidator validator) : base("CrewPoolTeamEntity")
		{
			InitClassEmpty(validator, null);
		}
		

		/// <summary>Initializes a new instance of the <see cref="CrewPoolTeamEntity"/> class setting the Id property.</summary>
		public CrewPoolTeamEntity(System.String id) : base("CrewPoolTeamEntity")
		{
			InitClassEmpty(null, null);
			// Id is set after InitClassEmpty, because that call replaces Fields and would discard
			// the value.
			Id = id;
		}
		
		/// <summary>Initializes a new instance of the <see cref="CrewPoolTeamEntity"/> class using a SD.LLBLGen.Pro.ORMSupportClasses.IValidator object setting the Id property.</summary>
		public CrewPoolTeamEntity(System.String id, IValidator validator) : base("CrewPoolTeamEntity")
		{
			InitClassEmpty(validator, null);
			Id = id;
		}

		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewPoolTeamEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Must mirror GetObjectData: the same keys are read only under non-Fast optimization,
			// or GetValue throws for a missing entry.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_crewPoolVesBerthUserAssignments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPoolVesBerthUserAssignmentEntity>)info.GetValue("_crewPoolVesBerthUserAssignments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPoolVesBerthUserAssignmentEntity>));
				_userTaskRecipients = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskRecipientEntity>)info.GetValue("_userTaskRecipients", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskRecipientEntity>));

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion




		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to add to the collection or to set as a single related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPoolVesBerthUserAssignments":
					this.CrewPoolVesBerthUserAssignments.Add((CrewPoolVesBerthUserAssignmentEntity)entity);
					break;
				case "UserTaskRecipients":
					this.UserTaskRecipients.Add((UserTaskRecipientEntity)entity);
					break;
				default:
					// Names other than the two collections go to the partial hook, so extension
					// code can handle them.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used for dependency resolution algorithms.</summary>
		/// <param name="fieldName">Fieldname.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used for dependency resolution algorithms.</summary>
		/// <param name="fieldName">Fieldname.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPoolVesBerthUserAssignments":
					toReturn.Add(CrewPoolTeamEntity.Relations.CrewPoolVesBerthUserAssignmentEntityUsingPotId);
					break;
				case "UserTaskRecipients":
					toReturn.Add(CrewPoolTeamEntity.Relations.UserTaskRecipientEntityUsingPotId);
					break;
			}
			return toReturn;
		}





		/// <summary>Checks the one way relations.</summary>
		/// <param name="propertyName">Name of the property we're checking the one-way relations for.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No single-entity relations exist here, so the counter stays 0 and the result comes
			// entirely from the base class.
			int numberOfNonNullEntityRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfNonNullEntityRelations>0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property, related to the relation with the specified field name.</summary>
		/// <param name="relatedEntity">The entity to set the relation with.</param>
		/// <param name="fieldName">Name of the relation.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName) 
		{
			switch(fieldName)
			{
				case "CrewPoolVesBerthUserAssignments":
					this.CrewPoolVesBerthUserAssignments.Add((CrewPoolVesBerthUserAssignmentEntity)relatedEntity);
					break;
				case "UserTaskRecipients":
					this.UserTaskRecipients.Add((UserTaskRecipientEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets a related entity property, related to the relation with the specificied field name.</summary>
		/// <param name="relatedEntity">The entity to set the relation with.</param>
		/// <param name="fieldName">Name of the relation.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to <c>true</c> [signal related entity many to one].</param>

		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPoolVesBerthUserAssignments":
					base.PerformRelatedEntityRemoval(this.CrewPoolVesBerthUserAssignments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "UserTaskRecipients":
					base.PerformRelatedEntityRemoval(this.UserTaskRecipients, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}




	
		/// <summary>Gets all related data objects, where this entity has a relationship to. Multiple entities are returned for 1:n relationships.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


	
		/// <summary>Gets all related data objects, where this entity has a relationship to. Multiple entities are returned for 1:1 and n:1 relationships.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(CrewPoolVesBerthUserAssignments);
			toReturn.Add(UserTaskRecipients);
			return toReturn;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// A collection is written only when it holds items and the entity is not marked
				// for deletion. Otherwise null is stored, and the lazy getter recreates it after
				// deserialization. With Fast optimization neither collection is written here.
				info.AddValue("_crewPoolVesBerthUserAssignments", ((_crewPoolVesBerthUserAssignments!=null) && (_crewPoolVesBerthUserAssignments.Count>0) && !this.MarkedForDeletion)?_crewPoolVesBerthUserAssignments:null);
				info.AddValue("_userTaskRecipients", ((_userTaskRecipients!=null) && (_userTaskRecipients.Count>0) && !this.MarkedForDeletion)?_userTaskRecipients:null);

			}
			base.GetObjectData(info, context);
		}



		/// <summary> Gets all relations of this entity, called by the <see cref="InheritanceInfoProvider"/> </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewPoolTeamRelations().GetAllRelations();
		}


		/// <summary> Gets the relation information specified by the memberName param. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPoolVesBerthUserAssignments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Related rows are matched on PotId = this.Id. While Id is null on a new, unsaved
			// record, this predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPoolVesBerthUserAssignmentFields.PotId, null, ComparisonOperator.Equal, this.Id));
			return bucket;
		}
		/// <summary> Gets the relation information specified by the memberName param. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserTaskRecipients()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserTaskRecipientFields.PotId, null, ComparisonOperator.Equal, this.Id));
			return bucket;
		}
	
		/// <summary> Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity. </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewPoolTeamEntityFactory));
		}

		/// <summary> Adds the member collections to the collection queue (used for prefetch path logic)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_crewPoolVesBerthUserAssignments);
			collectionsQueue.Enqueue(_userTaskRecipients);
		}

		/// <summary> Gets from queue the member entity collections (used for fetching of prefetch data)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order the items were enqueued in
			// AddToMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue
			// (assignments first, then recipients); reordering any one of these breaks the casts.
			_crewPoolVesBerthUserAssignments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPoolVesBerthUserAssignmentEntity>)collectionsQueue.Dequeue();
			_userTaskRecipients = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskRecipientEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary> Determines whether this entity has populated member entity collections. Used by prefetch logic.</summary>
		/// <returns>true if this instance has populated member entity collections; otherwise, <c>false</c>.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (this._crewPoolVesBerthUserAssignments != null);
			toReturn |= (this._userTaskRecipients != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates new member entity collection objects and removes entries from the default member entity collections queue.</summary>
		/// <param name="collectionsQueue">collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each required flag is consumed in the same fixed order; a false flag enqueues null
			// so that positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPoolVesBerthUserAssignmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPoolVesBerthUserAssignmentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskRecipientEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserTaskRecipientEntityFactory))) : null);		
		}

		/// <summary> Gets the related entities from the member entity collections. Used for self-referencing resultsets. Returns a hashtable with fieldname -> one or more related entities which were found in this entity's own member collections</summary>
		protected override Dictionary<string, object>	GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPoolVesBerthUserAssignments", _crewPoolVesBerthUserAssignments);
			toReturn.Add("UserTaskRecipients", _userTaskRecipients);
			return toReturn;
		}



		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Cancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrewPoolId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Default", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Manager", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MemberRole", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PotDisplayAsContact", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UserId", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewPoolTeamEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given; fresh fields are created only when none are
			// passed.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Returns a new IRelationCollection instance with the relations the entity CrewPoolTeamEntity has to other entities.</summary>
		public static RelationClasses.CrewPoolTeamRelations Relations
		{
			get	{ return new RelationClasses.CrewPoolTeamRelations(); }
		}

		/// <summary>Returns prefetch path elements used by eager loading code. This method is not recursive.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPoolVesBerthUserAssignments
		{
			get
			{
				// Index 0 is safe here because GetRelationsForField always adds exactly one
				// relation for this name.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPoolVesBerthUserAssignmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPoolVesBerthUserAssignmentEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPoolVesBerthUserAssignments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolTeamEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolVesBerthUserAssignmentEntity, 0, null, null, null, null, "CrewPoolVesBerthUserAssignments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns prefetch path elements used by eager loading code. This method is not recursive.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserTaskRecipients
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskRecipientEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserTaskRecipientEntityFactory))), (IEntityRelation)GetRelationsForField("UserTaskRecipients")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolTeamEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskRecipientEntity, 0, null, null, null, null, "UserTaskRecipients", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Gets the custom properties hashtable per field for this entity</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewPoolTeamEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field for this entity</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
	
		
		

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		public static Dictionary<string, string> CustomProperties {
			get { return _customProperties;}
		}
		
		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The Cancelled property of the Entity CrewPoolTeam<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPoolTeam"."CANCELLED"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.Nullable<System.Boolean> Cancelled
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrewPoolTeamFieldIndex.Cancelled, false); }
			set	{ SetValue((int)CrewPoolTeamFieldIndex.Cancelled, value); }
		}
		/// <summary>The CreatedBy property of the Entity CrewPoolTeam<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPoolTeam"."CREATEDBY"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)CrewPoolTeamFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)CrewPoolTeamFieldIndex.CreatedBy, value); }
		}
		/// <summary>The CreatedOn property of the Entity CrewPoolTeam<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPoolTeam"."CREATEDON"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.Nullable<System.DateTime> CreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewPoolTeamFieldIndex.CreatedOn, false); }
			set	{ SetValue((int)CrewPoolTeamFieldIndex.CreatedOn, value); }
		}
		/// <summary>The CrewPoolId property of the Entity CrewPoolTeam<br/><br/>
		/// </summary>
		public virtual System.String CrewPoolId
		{
			get { return (System.String)GetValue((int)CrewPoolTeamFieldIndex.CrewPoolId, true); }
			set	{ SetValue((int)CrewPoolTeamFieldIndex.CrewPoolId, value); }
		}
		/// <summary>The Default property of the Entity CrewPoolTeam<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPoolTeam"."DEFAULT"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.Nullable<System.Boolean> Default
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrewPoolTeamFieldIndex.Default, false); }
			set	{ SetValue((int)CrewPoolTeamFieldIndex.Default, value); }
		}
		/// <summary>The Id property of the Entity CrewPoolTeam<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPoolTeam"."ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>
		/// Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		public virtual System.String Id
		{
			get { return (System.String)GetValue((int)CrewPoolTeamFieldIndex.Id, true); }
			set	{ SetValue((int)CrewPoolTeamFieldIndex.Id, value); }
		}
		/// <summary>The Manager property of the Entity CrewPoolTeam<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPoolTeam"."MANAGER"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.Nullable<System.Boolean> Manager
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrewPoolTeamFieldIndex.Manager, false); }
			set	{ SetValue((int)CrewPoolTeamFieldIndex.Manager, value); }
		}
		/// <summary>The MemberRole property of the Entity CrewPoolTeam<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CrewPoolTeam"."MEMBERROLE"<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.Nullable<System.Int32> MemberRole
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrewPoolTeamFieldIndex.MemberRole, false); }
			set	{ SetValue((int)CrewPoolTeamFieldIndex.MemberRole, value); }
		}
		/// <summary>The PotDisplayAsContact property of the Entity CrewPoolTeam<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPoolTeam"."POTDISPLAYASCONTACT"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.Nullable<System.Boolean> PotDisplayAsContact
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrewPoolTeamFieldIndex.PotDisplayAsContact, false); }
			set	{ SetValue((int)CrewPoolTeamFieldIndex.PotDisplayAsContact, value); }
		}
		/// <summary>The Rowguid property of the Entity CrewPoolTeam<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CrewPoolTeam"."ROWGUID"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewPoolTeamFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewPoolTeamFieldIndex.Rowguid, value); }
		}
		/// <summary>The UpdatedBy property of the Entity CrewPoolTeam<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPoolTeam"."UPDATEDBY"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)CrewPoolTeamFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)CrewPoolTeamFieldIndex.UpdatedBy, value); }
		}
		/// <summary>The UpdatedOn property of the Entity CrewPoolTeam<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPoolTeam"."UPDATEDON"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.Nullable<System.DateTime> UpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewPoolTeamFieldIndex.UpdatedOn, false); }
			set	{ SetValue((int)CrewPoolTeamFieldIndex.UpdatedOn, value); }
		}
		/// <summary>The UserId property of the Entity CrewPoolTeam<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPoolTeam"."USERID"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>
		/// Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		public virtual System.String UserId
		{
			get { return (System.String)GetValue((int)CrewPoolTeamFieldIndex.UserId, true); }
			set	{ SetValue((int)CrewPoolTeamFieldIndex.UserId, value); }
		}
		/// <summary>Gets / sets related entity of type 'CrewPoolVesBerthUserAssignmentEntity' which has to be created with the GetOrCreate method.<br/><br/></summary>
        [TypeContainedAttribute(typeof(CrewPoolVesBerthUserAssignmentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPoolVesBerthUserAssignmentEntity> CrewPoolVesBerthUserAssignments
		{
			// Created lazily on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections return true from then on.
			get { return GetOrCreateEntityCollection<CrewPoolVesBerthUserAssignmentEntity, CrewPoolVesBerthUserAssignmentEntityFactory>("CrewPoolTeam", true, false, ref _crewPoolVesBerthUserAssignments); }
		}

		/// <summary>Gets / sets related entity of type 'UserTaskRecipientEntity' which has to be created with the GetOrCreate method.<br/><br/></summary>
        [TypeContainedAttribute(typeof(UserTaskRecipientEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskRecipientEntity> UserTaskRecipients
		{
			// The navigator name passed here is "CrwpoolTeam", while the assignments collection
			// passes "CrewPoolTeam"; the two strings must match what the related entity classes
			// expect.
			get { return GetOrCreateEntityCollection<UserTaskRecipientEntity, UserTaskRecipientEntityFactory>("CrwpoolTeam", true, false, ref _userTaskRecipients); }
		}
	
		#region Custom Entity code

        protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
        {
            get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
        }

        protected override bool LLBLGenProIsSubType
        {
            get { return false;}
        }
					
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolTeamEntity; }
		}
		
		#endregion
		
		
		#region Code behind constructor
		protected override void OnInitialized()
		{
            base.OnInitialized();
		}
		#endregion
		
		
		#region class MemberNames
		/// <summary>Member names class for property- and relation name constants.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewPoolVesBerthUserAssignments.</summary>
			public static readonly string CrewPoolVesBerthUserAssignments = "CrewPoolVesBerthUserAssignments";
			/// <summary>Member name UserTaskRecipients.</summary>
			public static readonly string UserTaskRecipients = "UserTaskRecipients";
		}
		#endregion
		
		#region Validation code
		public event EventHandler ValidationChanged;

	    /// <summary>
	    /// Starts false, so a new entity reports invalid until ValidateThis has run.
	    /// </summary>
	    private bool _isValid;

	    /// <summary>
	    /// Gets a value indicating whether the entity is currently valid, based upon the current validation state.
	    /// </summary>
	    public bool IsValidEntity
	    {
	        get { return _isValid; }
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
	    }

	    /// <summary>
	    /// Validates the entity against the registered validation rules.
	    /// The results of the validation can be obtained from DataErrorInfoErrorsPerField.
	    /// </summary>
	    /// <returns>True if validation logic did not produce errors; otherwise false.</returns>
	    public bool ValidateThis()
		{
			foreach (var key in _validationRules)
			{
				var result = key.Value();
				if(!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(key.Key,result,false);
					// Raised so that bound UI picks up the new field error for that property.
					OnPropertyChanged(key.Key);
				}

			}

		    // A null or empty error dictionary means valid. Assigning through the property raises
		    // ValidationChanged only when the value actually flips.
		    IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
		    return IsValidEntity;
		}
        #endregion

		/// <summary>
		/// Matches fields by name suffix, so any field ending in CreatedBy, CreatedOn, UpdatedBy or
		/// UpdatedOn is stamped, not just the exact names. Created stamps are written only while
		/// IsNew; updated stamps are written on every save, so a new record gets both.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved from the service locator on every save; an IContextUserService registration
			// must exist or this call throws before any field is stamped.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var selectedFieldName in Fields.GetFieldNames())
			{
				if(IsNew)
				{
					if(selectedFieldName.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the existing CreatedBy value untouched rather than
						// overwriting it with null. GetCurrentUser is called twice, so the user
						// read and the user written can differ if the context changes in between.
						if(contextUserService.GetCurrentUser().UserId!=null)
						{
							this.Fields[selectedFieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if(selectedFieldName.EndsWith("CreatedOn"))
					{
						// Uses local time from DateTime.Now, not UTC, so the stored times depend
						// on the clock and time zone of the machine doing the save.
						this.Fields[selectedFieldName].CurrentValue = DateTime.Now;
					}
				}
				if(selectedFieldName.EndsWith("UpdatedBy"))
				{
					if(contextUserService.GetCurrentUser().UserId!=null)
					{
						this.Fields[selectedFieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if(selectedFieldName.EndsWith("UpdatedOn"))
				{					
					this.Fields[selectedFieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }
		
		/// <summary>
		/// Ordering matters here: audit stamps are written before validation, so rules can see
		/// CreatedBy/UpdatedOn; validation runs before key generation, so a record that fails
		/// validation never consumes a generated key. A failure throws ORMEntityValidationException
		/// and the save does not proceed.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is true, the caller owns CreatedBy, CreatedOn, UpdatedBy and
			// UpdatedOn, and whatever values they hold are saved as they stand.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			if (!ValidateThis())
			{
				var builder = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						builder.Append(Environment.NewLine);
						builder.Append(error.Value);
					}
				}
				// The message lists one error per line after the heading, in the enumeration order
				// of DataErrorInfoErrorsPerField; the entity itself is passed so the handler can
				// inspect its field errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + builder.ToString(),this);
			}

			// A key is generated only for a new record with a single string primary key whose
			// value is still null; an empty string counts as already set and is kept as it is.
			if (IsNew)
			{
				//auto generate standard string primary keys
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether the standard identifier
							// applies; when it says no, the key stays null and the save goes ahead
							// without one.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string generatedPk = primaryKeyGenerator.GeneratePrimaryKey(this);

								this.PrimaryKeyFields[0].CurrentValue = generatedPk;
							}
						}
					}
				}
			}
		}

	    /// <summary>
	    /// Lets related-entity logic attach an error to one of this entity's fields; the error
	    /// persists and makes the next ValidateThis return false.
	    /// </summary>
	    public void SetRelatedEntityFieldError(string fieldname, string result)
	    {
	        SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
	    }
    }
}
