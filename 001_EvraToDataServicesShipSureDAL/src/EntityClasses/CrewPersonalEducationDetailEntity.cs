namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.ComponentModel;
	using System.Linq.Expressions;
	using System.Runtime.Serialization;
	using System.Text;
	using System.Xml.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using System.Collections.Generic;
	using Microsoft.Practices.ServiceLocation;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using System.Linq;

	/// <summary>Entity class which represents the entity 'CrewPersonalEducationDetail'. <br/><br/></summary>
	[Serializable]
	public class CrewPersonalEducationDetailEntity : CommonEntityBase
	{
		private CrewPersonalDetailEntity _crewPersonalDetail;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid = false;
		#region Statics
		static CrewPersonalEducationDetailEntity()
		{
			// Runs once per type; every field has an empty custom property dictionary, so lookups
			// by any of these field names never miss.
			SetupCustomPropertyHashtables();
		}
		#endregion
		#region Validation rules field
		/// <summary>
		/// Rules are keyed by field name; the key is the field that receives the error message.
		/// Empty unless rules are added, in which case ValidateThis passes whenever no field errors
		/// are otherwise recorded.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#endregion
		/// <summary> Initializes a new instance of the <see cref="CrewPersonalEducationDetailEntity"/> class.</summary>
		public CrewPersonalEducationDetailEntity()
			: base("CrewPersonalEducationDetailEntity")
		{
			this.InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewPersonalEducationDetailEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewPersonalEducationDetailEntity(IEntityFields2 fields)
			: base("CrewPersonalEducationDetailEntity")
		{
			this.InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewPersonalEducationDetailEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewPersonalEducationDetailEntity</param>
		public CrewPersonalEducationDetailEntity(IValidator validator)
			: base("CrewPersonalEducationDetailEntity")
		{
			this.InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="CrewPersonalEducationDetailEntity"/> class.</summary>
		/// <param name="cedId">PK value for CrewPersonalEducationDetail which data should be fetched into this CrewPersonalEducationDetail object</param>
		public CrewPersonalEducationDetailEntity(System.String cedId):base("CrewPersonalEducationDetailEntity")
		{
			this.InitClassEmpty(null, null);
			this.CedId = cedId;
		}

		/// <summary> Initializes a new instance of the <see cref="CrewPersonalEducationDetailEntity"/> class.</summary>
		/// <param name="cedId">PK value for CrewPersonalEducationDetail which data should be fetched into this CrewPersonalEducationDetail object</param>
		/// <param name="validator">The custom validator object for this CrewPersonalEducationDetailEntity</param>
		public CrewPersonalEducationDetailEntity(System.String cedId, IValidator validator):base("CrewPersonalEducationDetailEntity")
		{
			this.InitClassEmpty(validator, null);
			this.CedId = cedId;
		}



		/// <summary> Protected constructor, for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewPersonalEducationDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Deserialization bypasses the field initializer, so the rule dictionary is recreated
			// here to keep ValidateThis from hitting a null.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast serialization the related entity is not written by GetObjectData, so it is
			// not read back here either; both sides must use the same optimization setting.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if (_crewPersonalDetail!=null)
				{
					// Re-attaches the save notification from the parent so this entity still
					// reacts to the crew record being saved after a round trip.
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs the desynchronization of a FK field when the related entity property changed.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing CrwId by hand detaches the loaded CrewPersonalDetail, so the navigator
			// never points to a crew record other than the key says.
			switch((CrewPersonalEducationDetailFieldIndex)fieldIndex)
			{
				case CrewPersonalEducationDetailFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				default:
			 		base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Sets a related entity property to a value using it's property name. Usefull for dynamically setting related entities</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of this entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				default:
					 this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity with other entities, for the field with the name specified. This method can also be used to traverse
		/// relations in the back direction, so in that direction that there can be more than one related entity reachable over the relation.</summary>
		/// <param name="fieldName">Name of the field for which to retrieve the related relations.</param>
		/// <returns>A collection of relations which are related to this entity through the relation asked for, which represent for the entity fieldname specified
		/// a set of other entities, referenced by this entity's field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with other entities, for the field with the name specified. </summary>
		/// <param name="fieldName">Name of the field for which to retrieve the related relations.</param>
		/// <returns> A collection of relations which contain the relations this entity has with other entities, represented by the fieldname specified. It will always
		/// return a RelationCollection instance, although it can be empty.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					relations.Add(CrewPersonalEducationDetailEntity.Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				default:
					break;
			}
			return relations;
		}
		/// <summary> Checks if all one-way relations of this entity are set correctly, withing the boundary of this entity graph. When a one-way
		/// relation isn't set correctly, it attempts to set that relation correctly. There may be FK fields which are set while the entity itself is
		/// deleted, this is caused by other RelatedEntitiesToBeCheckedOnCommit() methods due to other (related) entities which are saved. When that happens,
		/// those FK fields will be reset.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfProblems = 0;
			// check the relation(s) it is in the 'MandatoryOneWays' list. This are relations which are mandatory: we can't check for orphans,
			// otherwise we would get a bunch of orphans when we load a bunch of related entities in a not deep enough entity graph.
			if(propertyName == null)
			{
				// This entity adds no checks of its own, so the result always comes from the base
				// class.
				return (numberOfProblems>0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		
		}
		
		/// <summary>Sets the related entity of the property passed, with the related entity. Used internally by the entity in fetches. </summary>
		/// <param name="relatedEntity">Related entity to set.</param>
		/// <param name="fieldName">Name of the field to set the related entity to.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity of the property passed, with the related entity. Used internally by the entity in fetches. </summary>
		/// <param name="relatedEntity">Related entity to set.</param>
		/// <param name="fieldName">Name of the field to unset the related entity from.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by this entity (so entities refereced using a foreignkey field inside this entity)</summary>
		/// <returns>List with entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;		
		}
		
		/// <summary>Gets a list of all entities referenced by this entity (so entities which have a depedency on this entity) </summary>
		/// <returns>List with entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;		
		}
		
		/// <summary> Gets all related data objects, but not ones we fetched before. Then sets those collections
		/// to those found related collections., by stepping through the built up pathtree </summary>
		/// <returns> List of entity collections which are related to this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;		
		}

		/// <summary>Method called when the entity is serialized</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes without its parent reference, so the
				// deleted row does not drag the crew record along.
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}

		/// <summary>Returns a full list of the relations this entity has with other entities, both with 'depending on' relations and 'depended on' relations.
		/// Also the relations through inheritance of this entity are returned.</summary>
		/// <returns> A collection of relations which represent all relation types underwhich this entity is related to other entities, as well as the relations through inheritance.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewPersonalEducationDetailRelations().GetAllRelations();
		}


		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the
		/// related entity of type 'CrewPersonalDetailEntity'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to fetch the related entity of type 'CrewPersonalDetailEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Fetches the parent by this entity's CrwId; a null CrwId yields a bucket that matches
			// no crew record.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}
		/// <summary> Gets a new instance implementing IEntityFactory2 which can create instances of CrewPersonalEducationDetailEntity</summary>
		/// <remarks>Uses the general purpose ORMEntityFactory to create the instances. This method is not overridable really</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalEducationDetailEntityFactory));
		}

		/// <summary>Adds the member entity collections to queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets from queue member entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has the member entity collections populated which are specified in excludedIncludedMembers </summary>
		/// <returns>true if [has fetched member entity collections populated] [the specified excluded included members]; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			toReturn |= base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}

		/// <summary>Creates the member entity collections queues. For collections this list contains, if applicable a queue is selecte from the parameter and 
		/// added to the queue list on which the fetch logic will perform fetches. If not applicable for a collection on this list, they're still created,
		/// added to the queue list but will have no work assigned to them. Together with the prefetch path list (which contains 
		/// the member entity collections for which instances are present in the fetch queues) this list forms the basis of the recursive prefetch fetch 
		/// algorithm.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets all related data objects, stored in member variables by name. Used by base class.</summary>
		/// <returns>Dictionary with per fieldname the related data object, or null if it wasn't set</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers

			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CedCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CedCity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CedCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CedCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CedGraduationDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CedGraduationScore", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CedId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CedLevel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CedName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CedPartnerInstituteId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CedSpecialty", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CedStartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CedUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CedUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}


		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// Passing the CrwId field index lets the library reset the foreign key when
			// resetFKFields is true, keeping CrwId consistent with a cleared navigator.
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalEducationDetailRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewPersonalEducationDetails", resetFKFields, new int[] { (int)CrewPersonalEducationDetailFieldIndex.CrwId } );
			_crewPersonalDetail = null;
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			// Re-assigning the same parent is a no-op; otherwise the old parent is detached first
			// so it no longer lists this entity among its education details.
			if(_crewPersonalDetail!=relatedEntity)
			{
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalEducationDetailRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
			}
		}
		/// <summary>Called by the event handler registered with the related entity. Is called when a property changed on the entity which is related</summary>
		/// <param name="sender">The entity which raised the event</param>
		/// <param name="e">The event arguments passed by the entity</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
		private void OnCrewPersonalDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
				
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Supplied fields are used as given; otherwise a fresh field set is created for a new,
			// empty entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
			
			///<summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewPersonalEducationDetailRelations Relations
		{
			// A new relations object is built on each access; callers may modify what they get
			// without affecting other callers.
			get	{ return new CrewPersonalEducationDetailRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'CrewPersonalDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get
			{
				// Many-to-one path: each education detail prefetches at most one crew record,
				// found through the CrwId relation.
				return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory)))),(IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalEducationDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewPersonalEducationDetailEntity.CustomProperties;}
		}
		
		/// <summary>The custom properties for the fields of this entity type. The returned dictionary has per field name a dictionary with the custom properties of that field.</summary>
		public static Dictionary<string, Dictionary<string, string>>  FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets the custom properties for the fields of this entity type. If the field doesn't have custom properties, an empty
		/// dictionary is returned for that field.
		/// string
		/// [fieldname]["PropertyName"]</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewPersonalEducationDetailEntity.FieldsCustomProperties;}
		}


		/// <summary> The CedCancelled property of the Entity CrewPersonalEducationDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPersonalEducationDetails"."CED_CANCELLED"<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean CedCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewPersonalEducationDetailFieldIndex.CedCancelled, true); }
			set	{ SetValue((int)CrewPersonalEducationDetailFieldIndex.CedCancelled, value); }
		}

		/// <summary> The CedCity property of the Entity CrewPersonalEducationDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPersonalEducationDetails"."CED_CITY"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String CedCity
		{
			get { return (System.String)GetValue((int)CrewPersonalEducationDetailFieldIndex.CedCity, true); }
			set	{ SetValue((int)CrewPersonalEducationDetailFieldIndex.CedCity, value); }
		}

		/// <summary> The CedCreatedBy property of the Entity CrewPersonalEducationDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPersonalEducationDetails"."CED_CREATED_BY"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String CedCreatedBy
		{
			get { return (System.String)GetValue((int)CrewPersonalEducationDetailFieldIndex.CedCreatedBy, true); }
			set	{ SetValue((int)CrewPersonalEducationDetailFieldIndex.CedCreatedBy, value); }
		}

		/// <summary> The CedCreatedOn property of the Entity CrewPersonalEducationDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPersonalEducationDetails"."CED_CREATED_ON"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime CedCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewPersonalEducationDetailFieldIndex.CedCreatedOn, true); }
			set	{ SetValue((int)CrewPersonalEducationDetailFieldIndex.CedCreatedOn, value); }
		}

		/// <summary> The CedGraduationDate property of the Entity CrewPersonalEducationDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPersonalEducationDetails"."CED_GRADUATION_DATE"<br/>Table field type characteristics (type, precision, scale, length): Date, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Nullable<System.DateTime> CedGraduationDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewPersonalEducationDetailFieldIndex.CedGraduationDate, false); }
			set	{ SetValue((int)CrewPersonalEducationDetailFieldIndex.CedGraduationDate, value); }
		}

		/// <summary> The CedGraduationScore property of the Entity CrewPersonalEducationDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPersonalEducationDetails"."CED_GRADUATION_SCORE"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String CedGraduationScore
		{
			get { return (System.String)GetValue((int)CrewPersonalEducationDetailFieldIndex.CedGraduationScore, true); }
			set	{ SetValue((int)CrewPersonalEducationDetailFieldIndex.CedGraduationScore, value); }
		}

		/// <summary> The CedId property of the Entity CrewPersonalEducationDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPersonalEducationDetails"."CED_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.String CedId
		{
			get { return (System.String)GetValue((int)CrewPersonalEducationDetailFieldIndex.CedId, true); }
			set	{ SetValue((int)CrewPersonalEducationDetailFieldIndex.CedId, value); }
		}

		/// <summary> The CedLevel property of the Entity CrewPersonalEducationDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPersonalEducationDetails"."CED_LEVEL"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String CedLevel
		{
			get { return (System.String)GetValue((int)CrewPersonalEducationDetailFieldIndex.CedLevel, true); }
			set	{ SetValue((int)CrewPersonalEducationDetailFieldIndex.CedLevel, value); }
		}

		/// <summary> The CedName property of the Entity CrewPersonalEducationDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPersonalEducationDetails"."CED_NAME"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String CedName
		{
			get { return (System.String)GetValue((int)CrewPersonalEducationDetailFieldIndex.CedName, true); }
			set	{ SetValue((int)CrewPersonalEducationDetailFieldIndex.CedName, value); }
		}

		/// <summary> The CedPartnerInstituteId property of the Entity CrewPersonalEducationDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPersonalEducationDetails"."CED_PARTNER_INSTITUTE_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String CedPartnerInstituteId
		{
			get { return (System.String)GetValue((int)CrewPersonalEducationDetailFieldIndex.CedPartnerInstituteId, true); }
			set	{ SetValue((int)CrewPersonalEducationDetailFieldIndex.CedPartnerInstituteId, value); }
		}

		/// <summary> The CedSpecialty property of the Entity CrewPersonalEducationDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPersonalEducationDetails"."CED_SPECIALTY"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String CedSpecialty
		{
			get { return (System.String)GetValue((int)CrewPersonalEducationDetailFieldIndex.CedSpecialty, true); }
			set	{ SetValue((int)CrewPersonalEducationDetailFieldIndex.CedSpecialty, value); }
		}

		/// <summary> The CedStartDate property of the Entity CrewPersonalEducationDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPersonalEducationDetails"."CED_START_DATE"<br/>Table field type characteristics (type, precision, scale, length): Date, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Nullable<System.DateTime> CedStartDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewPersonalEducationDetailFieldIndex.CedStartDate, false); }
			set	{ SetValue((int)CrewPersonalEducationDetailFieldIndex.CedStartDate, value); }
		}

		/// <summary> The CedUpdatedBy property of the Entity CrewPersonalEducationDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPersonalEducationDetails"."CED_UPDATED_BY"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String CedUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewPersonalEducationDetailFieldIndex.CedUpdatedBy, true); }
			set	{ SetValue((int)CrewPersonalEducationDetailFieldIndex.CedUpdatedBy, value); }
		}

		/// <summary> The CedUpdatedOn property of the Entity CrewPersonalEducationDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPersonalEducationDetails"."CED_UPDATED_ON"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime CedUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewPersonalEducationDetailFieldIndex.CedUpdatedOn, true); }
			set	{ SetValue((int)CrewPersonalEducationDetailFieldIndex.CedUpdatedOn, value); }
		}

		/// <summary> The CntId property of the Entity CrewPersonalEducationDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPersonalEducationDetails"."CNT_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String CntId
		{
			get { return (System.String)GetValue((int)CrewPersonalEducationDetailFieldIndex.CntId, true); }
			set	{ SetValue((int)CrewPersonalEducationDetailFieldIndex.CntId, value); }
		}

		/// <summary> The CrwId property of the Entity CrewPersonalEducationDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPersonalEducationDetails"."CRW_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CrewPersonalEducationDetailFieldIndex.CrwId, true); }
			set	{ SetValue((int)CrewPersonalEducationDetailFieldIndex.CrwId, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewPersonalEducationDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPersonalEducationDetails"."ROWGUID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewPersonalEducationDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewPersonalEducationDetailFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get
			{
				return _crewPersonalDetail;
			}
			set
			{
				// During deserialization the sync is wired directly, skipping the navigator logic
				// that would otherwise mark fields changed or signal the parent.
				if(base.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					// Outside deserialization the library keeps both sides in step: this entity is
					// added to or removed from the parent's CrewPersonalEducationDetails
					// collection and CrwId follows the parent's key.
					SetSingleRelatedEntityNavigator(value, "CrewPersonalEducationDetails", "CrewPersonalDetail", _crewPersonalDetail, true);
				}
			}
		}







		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}


		/// <summary>Gets whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalEducationDetailEntity; }
		}
	
		

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		/// <summary>
		/// Event raised when IsValidEntity property changed
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary> Sets a valid flag, when everything is validated: optimization
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event is raised only on a real change, so setting the same value twice
				// notifies once.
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
		/// Validate the contents of this entity
		/// </summary>
		public bool ValidateThis()
		{
			// Every rule runs even after one fails, so all field errors are collected in one pass.
			// A rule reports a failure by returning a non-empty message; null or empty means the
			// field passed.
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					// Raising PropertyChanged for the failing field lets bound views pick up the
					// new error text.
					OnPropertyChanged(validationRule.Key);
				}
			}

			// Validity is taken from all field errors present, not just those set above, so errors
			// left from an earlier run or set through SetRelatedEntityFieldError also make the
			// entity invalid until they are cleared.
			IsValidEntity = (DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0);


			return IsValidEntity;

		}

	/// <summary>
	/// Stamps the audit columns by name suffix, so any field ending in CreatedBy, CreatedOn,
	/// UpdatedBy or UpdatedOn is written, not only the four Ced audit fields. Created fields are
	/// written only while the entity is new; Updated fields are written on every save, so on an
	/// insert both pairs get the same user and close timestamps.
	/// </summary>
	private void SetAuditFields()
	{
		var contextUserService = ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();
		foreach (var fieldname in Fields.GetFieldNames())
		{
			if(IsNew && fieldname.EndsWith("CreatedBy"))
			{
				// A null UserId leaves the field untouched, so a new record keeps whatever
				// CreatedBy the caller set, or null, which the column allows.
				if (contextUserService.GetCurrentUser().UserId != null)
				{
					Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
			}
			if (IsNew && fieldname.EndsWith("CreatedOn"))
			{
				// DateTime.Now is local server time, not UTC, and is read again per field, so
				// CreatedOn and UpdatedOn on an insert can differ by a few ticks.
				Fields[fieldname].CurrentValue = DateTime.Now;
			}
			if (fieldname.EndsWith("UpdatedBy"))
			{
				if (contextUserService.GetCurrentUser().UserId != null)
				{
					Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
			}
			if(fieldname.EndsWith("UpdatedOn"))
			{
				Fields[fieldname].CurrentValue = DateTime.Now;
			}
		}
	}
	public bool ByPassAutoAuditing { get; set; }
	
	/// <summary>
	/// Order matters here: audit fields are set before validation so that rules reading CreatedOn
	/// or UpdatedBy see the values that will be stored, and the key is generated only after
	/// validation passes, so an invalid entity never consumes a generated key.
	/// </summary>
	protected override void OnBeforeEntitySave()
	{
		base.OnBeforeEntitySave();

		// With ByPassAutoAuditing set, the caller owns all audit values; CedCreatedOn and
		// CedUpdatedOn are non-nullable columns, so they must then be set by hand before saving.
		if (!ByPassAutoAuditing)
		{
			SetAuditFields();
		}

		// A failed validation aborts the save by throwing, so nothing reaches the database; the
		// message lists every field error, one per line.
		if (!ValidateThis())
		{
			var sb = new StringBuilder();
			// DataErrorInfoErrorsPerField can be null when no error was ever recorded, which is
			// also why ValidateThis treats null as valid.
			if (DataErrorInfoErrorsPerField != null)
			{
				foreach (var err in DataErrorInfoErrorsPerField)
				{
					sb.Append(Environment.NewLine);
					sb.Append(err.Value);
				}
			}
			throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
		}
		// Key generation applies only to inserts with a single string key that is still null;
		// composite keys, non-string keys and keys already set by the caller are left as they are.
		// CedId is the only key field here and is a 10-character string.
		if (IsNew)
		{
			if(PrimaryKeyFields.Count == 1)
			{
				if (PrimaryKeyFields[0].DataType == typeof(string))
				{
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						var pkgenerator = ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();
						// The generator decides whether this entity uses the standard identifier
						// scheme; when it says no, CedId stays null and the insert relies on the
						// caller or the database to supply it.
						if (pkgenerator.IsEvraToStandardIdentifier(this))
						{
							var val = pkgenerator.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = val;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Lets code outside the entity record an error on a field, for example one found while
	/// checking a related entity; it counts against IsValidEntity on the next ValidateThis.
	/// </summary>
	public void SetRelatedEntityFieldError(string fieldname, string result)
	{
		SetEntityFieldError(fieldname, result, false);
		OnPropertyChanged(fieldname);
	}
	// __LLBLGENPRO_USER_CODE_REGION_END
	#region Custom entity model persistence code
	protected override void OnInitialized()
	{
		base.OnInitialized();	
	}
	#endregion

		/// <summary>Statically accessible names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
		}
	}
}
