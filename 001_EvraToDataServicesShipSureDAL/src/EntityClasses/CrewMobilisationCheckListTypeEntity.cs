using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewMobilisationCheckListType'.<br/><br/></summary>
	[Serializable]
	public class CrewMobilisationCheckListTypeEntity : CommonEntityBase
		
	{
		private EntityCollection<CrewMobilisationCheckListSnapshotEntity> _crewMobilisationCheckListSnapshots;
		private EntityCollection<CrwmobilisationCheckListTypeExclusionEntity> _crwmobilisationCheckListTypeExclusions;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		bool _isValid = false;

		readonly private Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Statics

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static CrewMobilisationCheckListTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary> CTor</summary>
		public CrewMobilisationCheckListTypeEntity():base("CrewMobilisationCheckListTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewMobilisationCheckListTypeEntity(IEntityFields2 fields):base("CrewMobilisationCheckListTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewMobilisationCheckListTypeEntity</param>
		public CrewMobilisationCheckListTypeEntity(IValidator validator):base("CrewMobilisationCheckListTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="mltId">PK value for CrewMobilisationCheckListType which data should be fetched into this CrewMobilisationCheckListType object</param>
		public CrewMobilisationCheckListTypeEntity(System.String mltId):base("CrewMobilisationCheckListTypeEntity")
		{
			InitClassEmpty(null, null);
			this.MltId = mltId;
		}

		/// <summary>CTor</summary>
		/// <param name="mltId">PK value for CrewMobilisationCheckListType which data should be fetched into this CrewMobilisationCheckListType object</param>
		/// <param name="validator">The custom validator object for this CrewMobilisationCheckListTypeEntity</param>
		public CrewMobilisationCheckListTypeEntity(System.String mltId, IValidator validator):base("CrewMobilisationCheckListTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.MltId = mltId;
		}

		/// <summary>Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewMobilisationCheckListTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._crewMobilisationCheckListSnapshots = (EntityCollection<CrewMobilisationCheckListSnapshotEntity>)info.GetValue("_crewMobilisationCheckListSnapshots", typeof(EntityCollection<CrewMobilisationCheckListSnapshotEntity>));
				this._crwmobilisationCheckListTypeExclusions = (EntityCollection<CrwmobilisationCheckListTypeExclusionEntity>)info.GetValue("_crwmobilisationCheckListTypeExclusions", typeof(EntityCollection<CrwmobilisationCheckListTypeExclusionEntity>));

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by data-binding.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewMobilisationCheckListSnapshots":
					this.CrewMobilisationCheckListSnapshots.Add((CrewMobilisationCheckListSnapshotEntity)entity);
					break;
				case "CrwmobilisationCheckListTypeExclusions":
					this.CrwmobilisationCheckListTypeExclusions.Add((CrwmobilisationCheckListTypeExclusionEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations the entity with the type passed in has to this entity</summary>
		/// <param name="fieldName"></param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewMobilisationCheckListSnapshots":
					toReturn.Add(CrewMobilisationCheckListTypeEntity.Relations.CrewMobilisationCheckListSnapshotEntityUsingMltId);
					break;
				case "CrwmobilisationCheckListTypeExclusions":
					toReturn.Add(CrewMobilisationCheckListTypeEntity.Relations.CrwmobilisationCheckListTypeExclusionEntityUsingMltId);
					break;
				default:
					break;
			}
			return toReturn;
		}




		/// <summary> Checks one way relations and throws exception when hasMany relations are still there</summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{ 
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			
			return ( numberOfOneWayRelations > 0 ) || base.CheckOneWayRelations(propertyName);			
		}
		/// <summary>Gets the relation info for related entity referenced by the field with the fieldname specified, so the fields involved in the relationship and the type of the relationship (1:n or 1:1)</summary>
		/// <param name="relatedEntity">Entity which is related to the entity of this type</param>
		/// <param name="fieldName">Name of the field in this entity which acts as the referencing entity in the relationship</param>
		/// <remarks>This method is used by Add methods for related entities.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewMobilisationCheckListSnapshots":
					this.CrewMobilisationCheckListSnapshots.Add((CrewMobilisationCheckListSnapshotEntity)relatedEntity);
					break;
				case "CrwmobilisationCheckListTypeExclusions":
					this.CrwmobilisationCheckListTypeExclusions.Add((CrwmobilisationCheckListTypeExclusionEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity for the field with the fieldname specified.</summary>
		/// <param name="relatedEntity">Entity related to the entity embodied by this instance which has to be unset as a relation</param>
		/// <param name="fieldName">Name of the field in this entity which acts as the referencing entity in the relationship</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation in the opposite direction</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewMobilisationCheckListSnapshots":
					base.PerformRelatedEntityRemoval(this.CrewMobilisationCheckListSnapshots, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrwmobilisationCheckListTypeExclusions":
					base.PerformRelatedEntityRemoval(this.CrwmobilisationCheckListTypeExclusions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
	
		/// <summary>
		/// Gets the list of entities this object has a dependency on, meaning which have to be saved before this entity, as they will get a value inside this entity. 
		/// This entity depends on the returned entities in this method.
		/// </summary>
		/// <returns>List of IEntity objects which this objects depends on</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();	
			return toReturn;
		}
		
		/// <summary>
		/// Gets the list of entities that are depending on this entity. Meaning which have to be saved after this entity, as they have a value we will give them inside this entity. 
		/// The entities returned in this method depend on this entity.
		/// </summary>
		/// <returns>List of IEntity objects which depend on this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();	
			return toReturn;
		}
		
		/// <summary>Gets the member entity collections of this entity.</summary>
		/// <returns>List of the member entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();	
			toReturn.Add(this.CrewMobilisationCheckListSnapshots);
			toReturn.Add(this.CrwmobilisationCheckListTypeExclusions);
			return toReturn;
		}
		
#if !CF
		/// <summary>
		/// ISerializable member. Adds the member entity collections to the serialization info.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_crewMobilisationCheckListSnapshots", ((_crewMobilisationCheckListSnapshots!=null) && (_crewMobilisationCheckListSnapshots.Count>0) && !this.MarkedForDeletion)?_crewMobilisationCheckListSnapshots:null);
				info.AddValue("_crwmobilisationCheckListTypeExclusions", ((_crwmobilisationCheckListTypeExclusions!=null) && (_crwmobilisationCheckListTypeExclusions.Count>0) && !this.MarkedForDeletion)?_crwmobilisationCheckListTypeExclusions:null);
			}
			base.GetObjectData(info, context);
		}
#endif

		/// <summary> Gets all the relations of this type to any other type. This method walks the inheritance tree both up and down (polymorphism) </summary>
		/// <returns>a List of IEntityRelation objects for this type and its sub type and its super types.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewMobilisationCheckListTypeRelations().GetAllRelations();
		}
		
		/// <summary>Gets the IRelationPredicateBucket object which contains the predicateexpression and relationcollection collection to get related entities of type 'CrewMobilisationCheckListSnapshotEntity' using relation CrewMobilisationCheckListSnapshotEntityUsingMltId</summary>
		/// <returns>An initialized IRelationPredicateBucket object with all information set to fetch the related entities of this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMobilisationCheckListSnapshots()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewMobilisationCheckListSnapshotFields.MltId, null, ComparisonOperator.Equal, this.MltId));

			return bucket;
		}

		/// <summary>Gets the IRelationPredicateBucket object which contains the predicateexpression and relationcollection collection to get related entities of type 'CrwmobilisationCheckListTypeExclusionEntity' using relation CrwmobilisationCheckListTypeExclusionEntityUsingMltId</summary>
		/// <returns>An initialized IRelationPredicateBucket object with all information set to fetch the related entities of this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwmobilisationCheckListTypeExclusions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwmobilisationCheckListTypeExclusionFields.MltId, null, ComparisonOperator.Equal, this.MltId));

			return bucket;
		}


		/// <summary>
		/// Creates a new instance of the factory related to this entity
		/// </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewMobilisationCheckListTypeEntityFactory));
		}

		/// <summary >Adds the member entity collections to the queue specified</summary>
		/// <param name="collectionsQueue">Collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._crewMobilisationCheckListSnapshots);
			collectionsQueue.Enqueue(this._crwmobilisationCheckListTypeExclusions);
		}
		/// <summary >Gets the member entity collections from the queue specified</summary>
		/// <param name="collectionsQueue">Collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._crewMobilisationCheckListSnapshots = (EntityCollection<CrewMobilisationCheckListSnapshotEntity>) collectionsQueue.Dequeue();
			this._crwmobilisationCheckListTypeExclusions = (EntityCollection<CrwmobilisationCheckListTypeExclusionEntity>) collectionsQueue.Dequeue();
		}
		/// <summary>Determines whether this entity instance has any member subentity's populated.</summary>
		/// <returns>
		/// 	<c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (this._crewMobilisationCheckListSnapshots != null);
			toReturn |= (this._crwmobilisationCheckListTypeExclusions != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary> Gets a list of all entity collections required to be cleaned up after save cycles. This method in this class does not read EntityCollections which aren't populated.</summary>
		/// <param name="collectionsQueue">Queue of collections.</param>
		/// <param name="requiredQueue">The required queue</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<CrewMobilisationCheckListSnapshotEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewMobilisationCheckListSnapshotEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<CrwmobilisationCheckListTypeExclusionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrwmobilisationCheckListTypeExclusionEntityFactory))) : null));
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewMobilisationCheckListSnapshots", _crewMobilisationCheckListSnapshots);
			toReturn.Add("CrwmobilisationCheckListTypeExclusions", _crwmobilisationCheckListTypeExclusions);
			return toReturn;
		}

		/// <summary>Creates a new Relations object, which contains all relations this entity has to other entities, taken into account the inheritance chain upward.</summary>
		public static new CrewMobilisationCheckListTypeRelations Relations
		{
			get	{ return new CrewMobilisationCheckListTypeRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a new IEntityField object which represents the entityfield mapped onto the CrewMobilisationCheckListSnapshot entity's field MltId. Used for prefetch paths and relation management.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewMobilisationCheckListSnapshots
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewMobilisationCheckListSnapshotEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewMobilisationCheckListSnapshotEntityFactory))), (IEntityRelation)GetRelationsForField("CrewMobilisationCheckListSnapshots")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobilisationCheckListTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobilisationCheckListSnapshotEntity, 0, null, null, null, null, "CrewMobilisationCheckListSnapshots", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Returns a new IEntityField object which represents the entityfield mapped onto the CrwmobilisationCheckListTypeExclusion entity's field MltId. Used for prefetch paths and relation management.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrwmobilisationCheckListTypeExclusions
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrwmobilisationCheckListTypeExclusionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrwmobilisationCheckListTypeExclusionEntityFactory))), (IEntityRelation)GetRelationsForField("CrwmobilisationCheckListTypeExclusions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobilisationCheckListTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwmobilisationCheckListTypeExclusionEntity, 0, null, null, null, null, "CrwmobilisationCheckListTypeExclusions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>The CustomProperties for this entity type</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewMobilisationCheckListTypeEntity.CustomProperties;}
		}

		/// <summary>Contains custom properties for the fields. It will contain per fieldname a collection of name-value pairs.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
	
		/// <summary>The FieldsCustomProperties for this entity type</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewMobilisationCheckListTypeEntity.FieldsCustomProperties;}
		}

		/// <summary>The m_mltActive property of the Entity CrewMobilisationCheckListType<br/><br/></summary>
		public virtual System.Boolean MltActive
		{
			get { return (System.Boolean)GetValue((int)CrewMobilisationCheckListTypeFieldIndex.MltActive, true); }
			set	{ SetValue((int)CrewMobilisationCheckListTypeFieldIndex.MltActive, value); }
		}



		/// <summary>The m_mltColumnSpan property of the Entity CrewMobilisationCheckListType<br/><br/></summary>
		public virtual Nullable<System.Int32> MltColumnSpan
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewMobilisationCheckListTypeFieldIndex.MltColumnSpan, false); }
			set	{ SetValue((int)CrewMobilisationCheckListTypeFieldIndex.MltColumnSpan, value); }
		}



		/// <summary>The m_mltCreatedBy property of the Entity CrewMobilisationCheckListType<br/><br/></summary>
		public virtual System.String MltCreatedBy
		{
			get { return (System.String)GetValue((int)CrewMobilisationCheckListTypeFieldIndex.MltCreatedBy, true); }
			set	{ SetValue((int)CrewMobilisationCheckListTypeFieldIndex.MltCreatedBy, value); }
		}



		/// <summary>The m_mltCreatedOn property of the Entity CrewMobilisationCheckListType<br/><br/></summary>
		public virtual System.DateTime MltCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewMobilisationCheckListTypeFieldIndex.MltCreatedOn, true); }
			set	{ SetValue((int)CrewMobilisationCheckListTypeFieldIndex.MltCreatedOn, value); }
		}



		/// <summary>The m_mltDescription property of the Entity CrewMobilisationCheckListType<br/><br/></summary>
		public virtual System.String MltDescription
		{
			get { return (System.String)GetValue((int)CrewMobilisationCheckListTypeFieldIndex.MltDescription, true); }
			set	{ SetValue((int)CrewMobilisationCheckListTypeFieldIndex.MltDescription, value); }
		}



		/// <summary>The m_mltExcludeForMapping property of the Entity CrewMobilisationCheckListType<br/><br/></summary>
		public virtual System.Boolean MltExcludeForMapping
		{
			get { return (System.Boolean)GetValue((int)CrewMobilisationCheckListTypeFieldIndex.MltExcludeForMapping, true); }
			set	{ SetValue((int)CrewMobilisationCheckListTypeFieldIndex.MltExcludeForMapping, value); }
		}



		/// <summary>The m_mltId property of the Entity CrewMobilisationCheckListType<br/><br/></summary>
		public virtual System.String MltId
		{
			get { return (System.String)GetValue((int)CrewMobilisationCheckListTypeFieldIndex.MltId, true); }
			set	{ SetValue((int)CrewMobilisationCheckListTypeFieldIndex.MltId, value); }
		}



		/// <summary>The m_mltShowGangwayStatus property of the Entity CrewMobilisationCheckListType<br/><br/></summary>
		public virtual System.Boolean MltShowGangwayStatus
		{
			get { return (System.Boolean)GetValue((int)CrewMobilisationCheckListTypeFieldIndex.MltShowGangwayStatus, true); }
			set	{ SetValue((int)CrewMobilisationCheckListTypeFieldIndex.MltShowGangwayStatus, value); }
		}



		/// <summary>The m_mltSortOrder property of the Entity CrewMobilisationCheckListType<br/><br/></summary>
		public virtual Nullable<System.Decimal> MltSortOrder
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CrewMobilisationCheckListTypeFieldIndex.MltSortOrder, false); }
			set	{ SetValue((int)CrewMobilisationCheckListTypeFieldIndex.MltSortOrder, value); }
		}



		/// <summary>The m_mltUpdatedBy property of the Entity CrewMobilisationCheckListType<br/><br/></summary>
		public virtual System.String MltUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewMobilisationCheckListTypeFieldIndex.MltUpdatedBy, true); }
			set	{ SetValue((int)CrewMobilisationCheckListTypeFieldIndex.MltUpdatedBy, value); }
		}



		/// <summary>The m_mltUpdatedOn property of the Entity CrewMobilisationCheckListType<br/><br/></summary>
		public virtual System.DateTime MltUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewMobilisationCheckListTypeFieldIndex.MltUpdatedOn, true); }
			set	{ SetValue((int)CrewMobilisationCheckListTypeFieldIndex.MltUpdatedOn, value); }
		}



		/// <summary>The m_rowguid property of the Entity CrewMobilisationCheckListType<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewMobilisationCheckListTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewMobilisationCheckListTypeFieldIndex.Rowguid, value); }
		}


		/// <summary>Gets the entity collection with the related entities of type 'CrewMobilisationCheckListSnapshotEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewMobilisationCheckListSnapshotEntity))]
		public virtual EntityCollection<CrewMobilisationCheckListSnapshotEntity> CrewMobilisationCheckListSnapshots
		{
			get { return GetOrCreateEntityCollection<CrewMobilisationCheckListSnapshotEntity, CrewMobilisationCheckListSnapshotEntityFactory>("CrewMobilisationCheckListType", true, false, ref _crewMobilisationCheckListSnapshots);}
		}

		/// <summary>Gets the entity collection with the related entities of type 'CrwmobilisationCheckListTypeExclusionEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrwmobilisationCheckListTypeExclusionEntity))]
		public virtual EntityCollection<CrwmobilisationCheckListTypeExclusionEntity> CrwmobilisationCheckListTypeExclusions
		{
			get { return GetOrCreateEntityCollection<CrwmobilisationCheckListTypeExclusionEntity, CrwmobilisationCheckListTypeExclusionEntityFactory>("CrewMobilisationCheckListType", true, false, ref _crwmobilisationCheckListTypeExclusions);}
		}


		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get {  return false;}
		}

		/// <summary>Returns the EntityType value of this entity.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {  return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobilisationCheckListTypeEntity;}
		}


		/// <summary>Called at the end of the constructor, override to add properties to CustomProperties hashtables.</summary>
		[SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId="System.Diagnostics.Trace.WriteLine(System.String)", Justification="This message is added in a consistent way for all entities in the project")]
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Occurs if Validation State changes.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Indicates if all entity validations passed.
		/// </summary>
		/// <value>Is a Valid Entity</value>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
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

		/// <summary>
		/// Executes entity validation.
		/// </summary>
		/// <returns>True if entity validations are passed. False otherwise</returns>
		public bool ValidateThis()
		{
			foreach(var validationRule in this._validationRules)
			{
				var error = validationRule.Value.Invoke();
				if (!string.IsNullOrEmpty(error))
				{
					this.SetEntityFieldError(validationRule.Key, error, false);  // set the error
					this.OnPropertyChanged(validationRule.Key); // triggers the validation mechanism to update the UI
				}
			}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
				.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (contextUserService.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
						this.Fields[fieldName].CurrentValue = DateTime.Now;
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
					this.Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}


		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Triggers when the entity attempt to save.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if(!ByPassAutoAuditing)
				SetAuditFields();

			if (!ValidateThis())
			{
				var sb = new StringBuilder();

				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - "
					+ Environment.NewLine + sb.ToString(), this);
			}

			if (IsNew)
			{
				if (base.PrimaryKeyFields.Count == 1)
				{
					// Only one primary Key
					if (base.PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						// that is a string
						if (base.PrimaryKeyFields[0].CurrentValue == null)
						{
							// The value is null, 
							// We need to check since we could be in a transaction and already generating an Id
							var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
								.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var primaryKey = keyGenerator.GeneratePrimaryKey(this);
								base.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);  // set the error
			this.OnPropertyChanged(fieldname); // triggers the validation mechanism to update the UI
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewMobilisationCheckListTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
		
			InitClassMembers();

			OnInitialized();
		}


		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MltActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MltColumnSpan", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MltCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MltCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MltDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MltExcludeForMapping", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MltId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MltShowGangwayStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MltSortOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MltUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MltUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
				
			OnInitClassMembersComplete();
		}



		/// <summary>Contains the names of the related entity members.</summary>
		public static class MemberNames
		{
			public static readonly string CrewMobilisationCheckListSnapshots = "CrewMobilisationCheckListSnapshots";
			public static readonly string CrwmobilisationCheckListTypeExclusions = "CrwmobilisationCheckListTypeExclusions";
		}
	}
}
