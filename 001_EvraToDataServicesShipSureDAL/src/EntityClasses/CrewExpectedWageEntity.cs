using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewExpectedWage'.<br/><br/></summary>
	[Serializable]
	public class CrewExpectedWageEntity : CommonEntityBase
	{
		/// <summary>
		/// This starts empty and nothing shown adds rules to it, so ValidateThis checks only errors
		/// set elsewhere. Entries are keyed by field name.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		private CrewRankEntity _crewRank;
		private NationalityEntity _nationality;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructors

		static CrewExpectedWageEntity()
		{
			// This fills the static tables once per type, before any instance exists. Each field
			// gets an empty property table.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="CrewExpectedWageEntity"/> class.</summary>
		public CrewExpectedWageEntity() : base("CrewExpectedWageEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for center table prefetch paths. Not for external use. Do not use.</remarks>
		public CrewExpectedWageEntity(IEntityFields2 fields) : base("CrewExpectedWageEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewExpectedWageEntity</param>
		public CrewExpectedWageEntity(IValidator validator) : base("CrewExpectedWageEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="cewId">PK value for CrewExpectedWage which data should be fetched into this CrewExpectedWage object</param>
		public CrewExpectedWageEntity(System.String cewId) : base("CrewExpectedWageEntity")
		{
			// The fields must exist before CewId can be set, so initialization runs first.
			InitClassEmpty(null, null);
			this.CewId = cewId;
		}

		/// <summary> CTor</summary>
		/// <param name="cewId">PK value for CrewExpectedWage which data should be fetched into this CrewExpectedWage object</param>
		/// <param name="validator">The custom validator object for this CrewExpectedWageEntity</param>
		public CrewExpectedWageEntity(System.String cewId, IValidator validator) : base("CrewExpectedWageEntity")
		{
			InitClassEmpty(validator, null);
			this.CewId = cewId;
		}

		/// <summary>Private constructor, for binary deserialization</summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected CrewExpectedWageEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Binary deserialization skips field initializers, so the rules dictionary is created
			// again here.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the related entities are not written by GetObjectData, so
			// they must not be read back here either.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					// The after-save handlers are hooked up again, because events are not
					// serialized.
					_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_nationality = (NationalityEntity)info.GetValue("_nationality", typeof(NationalityEntity));
				if(_nationality!=null)
				{
					_nationality.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// This must run after both related entities are restored, so the framework can
				// rebuild field info on the full object.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion


		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field directly detaches the matching related entity. This
			// keeps, for example, CrewRank from pointing to a rank other than RnkId.
			switch((CrewExpectedWageFieldIndex)fieldIndex)
			{
				case CrewExpectedWageFieldIndex.NatId:
					// The arguments say to signal the related side and to leave the foreign key
					// fields as they are, because the new key value was just set.
					DesetupSyncNationality(true, false);
					break;
				case CrewExpectedWageFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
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
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "Nationality":
					this.Nationality = (NationalityEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity, with the field which is mapped onto the related entity's field specified with  fieldName.</summary>
		/// <param name="fieldName">Name of field which is mapped onto a field in a related entity.</param>
		/// <returns>a collection of relations.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity, with the field which is mapped onto the related entities field specified with fieldName.</summary>
		/// <param name="fieldName">Name of field which is mapped onto a field in a related entity.</param>
		/// <returns>a collection of relations.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewRank":
					// Relations returns a new object on every call, so each lookup builds fresh
					// relation objects.
					toReturn.Add(CrewExpectedWageEntity.Relations.CrewRankEntityUsingRnkId);
					break;
				case "Nationality":
					toReturn.Add(CrewExpectedWageEntity.Relations.NationalityEntityUsingNatId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in
		/// name is null, it will return if the relation is one sided / one way (= no other relations to other entities are present on the source entities involved).
		/// Special implementation for LLBLGen Pro runtime framework usage only.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is a single sided / one way relation between the entities involved, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations of its own, so the count stays 0
					// and the answer comes from the base class.
					return (numberOfOneWayRelations>0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "Nationality":
					SetupSyncNationality(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewRank":
					// This is the reverse case: the relation is being removed, so the foreign key
					// field is reset and the related side is not signalled again.
					DesetupSyncCrewRank(false, true);
					break;
				case "Nationality":
					DesetupSyncNationality(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Collects all related data fields for FieldValue objects of foreign key fields for text representation</summary>
		/// <returns>Dictionary of fieldNames and object value pairs.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// Null entries are kept, so both keys are always present even when nothing is related.
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("Nationality", _nationality);
			return toReturn;
		}

		/// <summary> Returns true if there are any related entity collections with items in it waiting to be inserted/updated or deleted.
		/// This method is used by generated code which persists entity graphs based on this entity. Users should not call this method</summary>
		/// <returns>True if any of the related entity collections has item in it waiting to be inserted/updated or deleted</returns>
		protected override bool HasPopulatedMemberEntityCollections() => false || base.HasPopulatedMemberEntityCollections();

		/// <summary>Fills the queue with member entity collections which have to be saved. The save can be recursive or non-recursive. Depends on the choice of the user. Non-recursive is used by Save()</summary>
		/// <param name="collectionsQueue">queue to fill.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collections. Uses the collectionsQueue to get the member collections. In recursive fetches, this queue is also filled
		/// using AddToDependingOnCollectionQueuesQueue(). Only relations which are flagged as recursive themselves are put into this queue.</summary>
		/// <param name="collectionsQueue">The collection queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Returns true if there are any RelatedEntities waiting which are depending on this entity (so have FK's to this entity). This means
		/// that this method should return true if any of the related entities has their FK fields set to point to this entity.</summary>
		/// <returns>true if there are related entities which depend on this entity, otherwise false</returns>
		protected override List<IEntity2> GetDependingRelatedEntities() => new List<IEntity2>();

		/// <summary> Returns true if there are any related entities waiting which are depending on this entity (so this entity has FK's to these entities).</summary>
		/// <returns>true if there are related entities which this entity depends on, otherwise false</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			// Only related entities that are present are returned. These rows must be saved before
			// this one so their keys exist.
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			if(_nationality!=null)
			{
				toReturn.Add(_nationality);
			}
			return toReturn;
		}

		/// <summary> Creates a list with IEntityCollection instances of all the entity collections directly referenced by
		/// this IEntity. E.g. for a CustomerEntity, it would return OrderCollection, if for that see has been defined as well from
		/// the relations collection (for this entity) in this code. This method is used by generated code and should not be used by user.</summary>
		/// <returns>List with IEntityCollection instances of all the entity collections referenced by this entity </returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections() => new List<IEntityCollection2>();

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A row marked for deletion is serialized without its related entities. After
				// deserialization CrewRank and Nationality then read null.
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_nationality", (!this.MarkedForDeletion?_nationality:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewExpectedWageRelations().GetAllRelations();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CewCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CewCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CewExpectedWages", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CewId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CewUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CewUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion




		/// <summary>Creates a new RelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewRank' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter takes RnkId as it is now. A null RnkId is compared as a value and matches
			// no rank.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));
			return bucket;
		}




		/// <summary>Creates a new RelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Nationality' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoNationality()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter takes NatId as it is now. A null NatId matches no nationality.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(NationalityFields.NatId, null, ComparisonOperator.Equal, this.NatId));
			return bucket;
		}



		/// <summary>Creates the entity factory to use by this instance.</summary>
		protected override IEntityFactory2 CreateEntityFactory() => EntityFactoryCache2.GetEntityFactory(typeof(CrewExpectedWageEntityFactory));

        private void InitClassMembers()
        {
            this.PerformDependencyInjection();
            OnInitClassMembersComplete();
        }

		/// <summary>Removes the sync logic for member _crewRank</summary>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			// The handler passed here is a new delegate for the same method, so it matches and
			// removes the one added in SetupSyncCrewRank.
			base.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", StaticCrewExpectedWageRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "CrewExpectedWages", resetFKFields, new int[] { (int)CrewExpectedWageFieldIndex.RnkId } );
			_crewRank = null;
		}

		/// <summary>setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing, so no handlers are added twice.
			if(_crewRank != relatedEntity)
			{
				// The old rank is detached first, resetting RnkId, before the new one is attached
				// and its key is synced.
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", StaticCrewExpectedWageRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are used to determine whether a related entity should be sync'ed</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewRankPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _nationality</summary>
		private void DesetupSyncNationality(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _nationality, new PropertyChangedEventHandler( OnNationalityPropertyChanged ), "Nationality", StaticCrewExpectedWageRelations.NationalityEntityUsingNatIdStatic, true, signalRelatedEntity, "CrewExpectedWages", resetFKFields, new int[] { (int)CrewExpectedWageFieldIndex.NatId } );
			_nationality = null;
		}

		/// <summary>setups the sync logic for member _nationality</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncNationality(IEntityCore relatedEntity)
		{
			if(_nationality != relatedEntity)
			{
				// As with the rank, the old nationality is detached and NatId is reset before the
				// new one is linked.
				DesetupSyncNationality(true, true);
				_nationality = (NationalityEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _nationality, new PropertyChangedEventHandler( OnNationalityPropertyChanged ), "Nationality", StaticCrewExpectedWageRelations.NationalityEntityUsingNatIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are used to determine whether a related entity should be sync'ed</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnNationalityPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A fields object given by the prefetch constructor is used as is. Otherwise a fresh
			// set is created.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed and means no custom validator is used.
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Entity-specific Framework code

			/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
			public static CrewExpectedWageRelations Relations => new CrewExpectedWageRelations();

			/// <summary>Returns the prefetch path or related data path to the entities of type 'CrewRank' in default state</summary>
			public static IPrefetchPathElement2 PrefetchPathCrewRank => new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewExpectedWageEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", RelationType.ManyToOne);
			/// <summary>Returns the prefetch path or related data path to the entities of type 'Nationality' in default state</summary>
			public static IPrefetchPathElement2 PrefetchPathNationality => new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(NationalityEntityFactory))), (IEntityRelation)GetRelationsForField("Nationality")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewExpectedWageEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, 0, null, null, null, null, "Nationality", RelationType.ManyToOne);

			/// <summary>Gets the custom properties for this entity type</summary>
			/// <remarks>Used by ORM components. Do not use</remarks>
			public new static Dictionary<string, string> CustomProperties => _customProperties;
			/// <summary>Gets the custom properties for the passed in field for this entity type</summary>
			/// <returns>Dictionary with name-value pairs</returns>
			/// <remarks>Used by ORM components. Do not use</remarks>
			public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties => _fieldsCustomProperties;

			/// <summary>Gets the custom properties for this entity type</summary>
			/// <remarks>Used by ORM components. Do not use</remarks>
			[Browsable(false), XmlIgnore]
			protected override Dictionary<string, string> CustomPropertiesOfType => CustomProperties;

			/// <summary>Gets the custom properties for the passed in field for this entity type</summary>
			/// <returns>Dictionary with name-value pairs</returns>
			/// <remarks>Used by ORM components. Do not use</remarks>
			[Browsable(false), XmlIgnore]
			protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType => FieldsCustomProperties;

			/// <summary>The CewCreatedBy property of the Entity CrewExpectedWage<br/><br/></summary>
			public virtual System.String CewCreatedBy
			{
				get { return (System.String)GetValue((int)CrewExpectedWageFieldIndex.CewCreatedBy, true); }
				set	
				{ 
					SetValue((int)CrewExpectedWageFieldIndex.CewCreatedBy, value);
				}
			}

			/// <summary>The CewCreatedOn property of the Entity CrewExpectedWage<br/><br/></summary>
			public virtual System.Nullable<System.DateTime> CewCreatedOn
			{
				get { return (System.Nullable<System.DateTime>)GetValue((int)CrewExpectedWageFieldIndex.CewCreatedOn, false); }
				set	
				{ 
					SetValue((int)CrewExpectedWageFieldIndex.CewCreatedOn, value);
				}
			}

			/// <summary>The CewExpectedWages property of the Entity CrewExpectedWage<br/><br/></summary>
			public virtual System.Nullable<System.Decimal> CewExpectedWages
			{
				get { return (System.Nullable<System.Decimal>)GetValue((int)CrewExpectedWageFieldIndex.CewExpectedWages, false); }
				set	
				{ 
					SetValue((int)CrewExpectedWageFieldIndex.CewExpectedWages, value);
				}
			}

			/// <summary>The CewId property of the Entity CrewExpectedWage<br/><br/></summary>
			/// <remarks>String CewId is the primary key.</remarks>
			public virtual System.String CewId
			{
				get { return (System.String)GetValue((int)CrewExpectedWageFieldIndex.CewId, true); }
				set	
				{ 
					SetValue((int)CrewExpectedWageFieldIndex.CewId, value);
				}
			}

			/// <summary>The CewUpdatedBy property of the Entity CrewExpectedWage<br/><br/></summary>
			public virtual System.String CewUpdatedBy
			{
				get { return (System.String)GetValue((int)CrewExpectedWageFieldIndex.CewUpdatedBy, true); }
				set	
				{ 
					SetValue((int)CrewExpectedWageFieldIndex.CewUpdatedBy, value);
				}
			}

			/// <summary>The CewUpdatedOn property of the Entity CrewExpectedWage<br/><br/></summary>
			public virtual System.Nullable<System.DateTime> CewUpdatedOn
			{
				get { return (System.Nullable<System.DateTime>)GetValue((int)CrewExpectedWageFieldIndex.CewUpdatedOn, false); }
				set	
				{ 
					SetValue((int)CrewExpectedWageFieldIndex.CewUpdatedOn, value);
				}
			}

			/// <summary>The NatId property of the Entity CrewExpectedWage<br/><br/></summary>
			/// <remarks>Foreign key entities exposed on the association: CrewExpectedWageEntity.Nationality.</remarks>
			public virtual System.String NatId
			{
				get { return (System.String)GetValue((int)CrewExpectedWageFieldIndex.NatId, true); }
				set	
				{ 
					SetValue((int)CrewExpectedWageFieldIndex.NatId, value);
				}
			}

			/// <summary>The RnkId property of the Entity CrewExpectedWage<br/><br/></summary>
			/// <remarks>Foreign key entities exposed on the association: CrewExpectedWageEntity.CrewRank.</remarks>
			public virtual System.String RnkId
			{
				get { return (System.String)GetValue((int)CrewExpectedWageFieldIndex.RnkId, true); }
				set	
				{ 
					SetValue((int)CrewExpectedWageFieldIndex.RnkId, value);
				}
			}

			/// <summary>The Rowguid property of the Entity CrewExpectedWage<br/><br/></summary>
			public virtual System.Guid Rowguid
			{
				get { return (System.Guid)GetValue((int)CrewExpectedWageFieldIndex.Rowguid, true); }
				set	
				{ 
					SetValue((int)CrewExpectedWageFieldIndex.Rowguid, value);
				}
			}

	
			/// <summary>Gets / sets the related CrewRankEntity instance for this entity. Returns null if there is no related entity.</summary>
			[Browsable(false)]
			public virtual CrewRankEntity CrewRank
			{
				get 
				{
					return _crewRank; 
				}
				// During deserialization the relation is wired directly, without the navigator
				// logic that would also update the related side's collection.
				set { if(IsDeserializing) { SetupSyncCrewRank(value);} else {
					SetSingleRelatedEntityNavigator(value, "CrewExpectedWages", "CrewRank", _crewRank, true);
				}}
			}
			/// <summary>Gets / sets the related NationalityEntity instance for this entity. Returns null if there is no related entity.</summary>
			[Browsable(false)]
			public virtual NationalityEntity Nationality
			{
				get 
				{
					return _nationality; 
				}
				// Same rule as CrewRank: direct sync while deserializing, the full navigator
				// otherwise.
				set { if(IsDeserializing) { SetupSyncNationality(value);} else {
					SetSingleRelatedEntityNavigator(value, "CrewExpectedWages", "Nationality", _nationality, true);
				}}
			}

		/// <summary>Gets the inheritance hierarchy type of this entity; this entity is not in an inheritance hierarchy.</summary>
		/// <remarks>Used by ORM components. Do not use</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType => InheritanceHierarchyType.None;
		/// <summary>Gets a value indicating whether this entity has a subtype.</summary>
		/// <remarks>Used by ORM components. Do not use</remarks>
		protected override bool LLBLGenProIsSubType => false;
		/// <summary>Gets the entity type value of this entity, from the EvraTo.DataServices.ShipSure.DAL.EntityType enum.</summary>
		/// <remarks>Used by ORM components. Do not use</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue => (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewExpectedWageEntity;

		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		#region EntityValidation

	    /// <summary>
		/// Let the entity know that it's validation has changed
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// A new instance starts invalid until ValidateThis or a caller sets the flag.
		/// </summary>
		private bool _isValid = false;

		public bool IsValidEntity
		{
			get => _isValid;
			set
			{
				// ValidationChanged fires only when the value actually changes. Setting the same
				// value twice raises the event once.
				if(value != _isValid)
				{
					_isValid = value;

					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		public bool ValidateThis()
		{
			// Validate all the validation rules
			foreach(var validationRule in _validationRules)
			{
				// A rule returns null or empty when it passes. Any other text is the error message
				// recorded against the field named by the rule's key.
				var validationResult = validationRule.Value();

				// A passing rule does not clear an error set earlier for its field. Such errors
				// stay in DataErrorInfoErrorsPerField and still make the entity invalid.
				if(!String.IsNullOrEmpty(validationResult))
				{
					this.SetEntityFieldError(validationRule.Key, validationResult, false);
					this.OnPropertyChanged(validationRule.Key);
				}
			}

			// return whether it is valid
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#endregion

		/// <summary>
		/// Assert that the entity should have the correct values to save.
		/// </summary>
		private void SetAuditFields()
		{
		    // The user service is fetched from the service locator on every save. A locator with
		    // no registration for it makes the save fail at this point.
		    var context = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

		    // Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
		    // UpdatedBy or UpdatedOn is stamped. Here these are CewCreatedBy, CewCreatedOn,
		    // CewUpdatedBy and CewUpdatedOn.
		    foreach (var field in Fields.GetFieldNames())
            {
                // Created fields are stamped only on the first save of a new row. Later saves
                // leave them as stored.
                if(IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the field unchanged, so a value set by the caller
                        // survives.
                        if (context.GetCurrentUser().UserId != null)
                        {
                            Fields[field].CurrentValue = context.GetCurrentUser().UserId;
                        }
                    }

                    if (field.EndsWith("CreatedOn"))
                    {
                        // Local server time is used, not UTC.
                        Fields[field].CurrentValue = DateTime.Now;
                    }
                }

                // Updated fields are stamped on every save, new rows included. On an insert they
                // hold the same user as the created fields and a moment very close to the same
                // time.
                if (field.EndsWith("UpdatedBy"))
                {
                    if (context.GetCurrentUser().UserId != null)
                    {
                        Fields[field].CurrentValue = context.GetCurrentUser().UserId;
                    }
                }

                if (field.EndsWith("UpdatedOn"))
                {
                    Fields[field].CurrentValue = DateTime.Now;
                }
            }
		}

		/// <summary>
		/// Allow the audit fields to be bypassed in certain context cases.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Triggers to validation rules etc.on save
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// With ByPassAutoAuditing set, the created and updated fields keep whatever values the
			// caller gave them.
			if(!ByPassAutoAuditing)
			    SetAuditFields();

			// Validation runs after the audit stamping, so rules check the stamped audit values. A
			// failed check stops the save by throwing, and nothing after this block runs.
			if(!ValidateThis())
			{
				// Every field error is put on its own line, including errors set through
				// SetRelatedEntityFieldError, not only those added by this entity's rules.
				var validationErrors = new StringBuilder();
				if(DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						validationErrors.Append(Environment.NewLine);
						validationErrors.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + validationErrors, this);
			}

            // For new encrypted guids.
            if (IsNew && this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string) && this.PrimaryKeyFields[0].CurrentValue == null)
            {
                var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

	            // The key is filled only when the generator says this entity uses the standard
	            // identifier scheme. Otherwise the null key stays as it is and the save goes on
	            // with it.
	            if (generator.IsEvraToStandardIdentifier(this))
	            {
		            var id = generator.GeneratePrimaryKey(this);

		            // The generated key is written straight into the primary key field, after the
		            // audit fields and validation have run for this save.
		            this.PrimaryKeyFields[0].CurrentValue = id;
	            }
            }

		}

		/// <summary>
		/// Allow related validation tags that are not part of the entity to be visible in the Entity's Validation state
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Field errors set here last until cleared, and ValidateThis then reports the entity
			// as invalid.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		public static class MemberNames
		{
			public static readonly string CrewRank = "CrewRank";
			public static readonly string Nationality = "Nationality";
		}
	}
}
