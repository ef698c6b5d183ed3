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
	/// <summary>Entity class which represents the entity 'CrewContractSignatureStatus'.<br/><br/></summary>
	[Serializable]
	public class CrewContractSignatureStatusEntity : CommonEntityBase
	{
		private CrewContractDetailEntity _crewContractDetail;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>>  _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static CrewContractSignatureStatusEntity()
		{
			// The custom-property tables are static and filled once per type, so every instance
			// shares them.
			SetupCustomPropertyHashtables();
		}

		#region Custom Property Hashtable Setup
        /// <summary>
        /// Maps a field name to a rule returning an error message, or null or empty when valid. It
        /// starts empty, so ValidateThis passes unless rules are added or field errors are already
        /// set.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        /// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		public CrewContractSignatureStatusEntity() : base("CrewContractSignatureStatusEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewContractSignatureStatusEntity(IEntityFields2 fields) : base("CrewContractSignatureStatusEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The custom validator object for this CrewContractSignatureStatusEntity</param>
		public CrewContractSignatureStatusEntity(IValidator validator) : base("CrewContractSignatureStatusEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes the class for loading the entity with the specified primary key.</summary>
		/// <param name="ccsId">PK value for CrewContractSignatureStatus which data should be fetched into this CrewContractSignatureStatus object</param>
		public CrewContractSignatureStatusEntity(System.String ccsId) : base("CrewContractSignatureStatusEntity")
		{
			InitClassEmpty(null, null);
			this.CcsId = ccsId;
		}

		/// <summary> Initializes the class for loading the entity with the specified primary key.</summary>
		/// <param name="validator">The custom validator object for this CrewContractSignatureStatusEntity</param>
		/// <param name="ccsId">PK value for CrewContractSignatureStatus which data should be fetched into this CrewContractSignatureStatus object</param>
		public CrewContractSignatureStatusEntity(System.String ccsId, IValidator validator) : base("CrewContractSignatureStatusEntity")
		{
			InitClassEmpty(validator, null);
			this.CcsId = ccsId;
		}

		/// <summary> Deserialization constructor for CrewContractSignatureStatusEntity</summary>
		/// <param name="info">The info object to deserialize from.</param>
		/// <param name="context">The context for the serialization action.</param>
		/// <remarks>Only useful for entities which are serializable.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewContractSignatureStatusEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// The field initializer does not run on the deserialization path, so the rules
			// dictionary is recreated here to keep ValidateThis from hitting a null.
			_validationRules = new Dictionary<string, Func<string>>();
            // The related detail is only read back when it was written, which happens under the
            // same non-Fast check in GetObjectData. The two checks must stay paired.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewContractDetail = (CrewContractDetailEntity)info.GetValue("_crewContractDetail", typeof(CrewContractDetailEntity));
				if(_crewContractDetail!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription on the
					// related detail is wired up again here.
					_crewContractDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a FK field is changed. Is used to desync any related entities, if necessary. </summary>
		/// <param name="fieldIndex">FieldIndex of the field which has been changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing the foreign key CcdId detaches the loaded detail without resetting the
			// foreign key, so the new key value stays and no longer points at a stale object.
			switch((CrewContractSignatureStatusFieldIndex)fieldIndex)
			{
				case CrewContractSignatureStatusFieldIndex.CcdId:
					DesetupSyncCrewContractDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewContractDetail":
					this.CrewContractDetail = (CrewContractDetailEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations object which represents the relation. Is a helper from GetRelationsForFieldOfType</summary>
		/// <param name="fieldName">Name of the field, which two entities are linked with a relation object.</param>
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
				case "CrewContractDetail":
					toReturn.Add(Relations.CrewContractDetailEntityUsingCcdId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Determines whether a call to SetRelatedEntityProperty should derefence objects. (of DoNotDereferenceRelations on any entity not an collection).
		/// If the condition is true, the call will be passed to the base class.</summary>
		/// <param name="propertyName">Name of the property where assignment will take place.</param>
		/// <remarks>This override introduces to option to prevent the derefencing of objects if the propertyname applies to is not a collection. This behavior is required by HandleCascadeOperation().</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field which related entity maps to.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewContractDetail":
					SetupSyncCrewContractDetail(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. May set properties of the current entity to null.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field which related entity maps to.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, the related entity should signal its m:1 assocation for the assocation to the passed in entity object.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewContractDetail":
					// Unsetting from the detail's side resets the CcdId foreign key but does not
					// signal back, so the two sides do not call each other without end.
					DesetupSyncCrewContractDetail(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by this entity (following the referential constraints defined in the database)</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referencing this entity (following the referential constraints defined in the database)</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The detail is returned as a dependent related entity, so it is handled before this
			// entity when related entities are saved.
			if(_crewContractDetail!=null)
			{
				toReturn.Add(_crewContractDetail);
			}
			return toReturn;
		}

		/// <summary>Gets all related data objects, by their name</summary>
		/// <remarks>Used by entity fetch</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">SerializationInfo object to add the information to.</param>
		/// <param name="context">StreamingContext to use.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// When this entity is marked for deletion the related detail is written as null,
				// so it does not travel with a deleted entity.
				info.AddValue("_crewContractDetail", (!this.MarkedForDeletion?_crewContractDetail:null));
			}

			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the CrewContractSignatureStatusEntity as a list of IEntityRelation objects.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewContractSignatureStatusRelations().GetAllRelations();
		}

		/// <summary>Gets a predicate for the filter to use for a get of a referenced entity inside a relation.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContractDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Builds a filter that fetches the detail whose CcdId equals this entity's CcdId. If
			// CcdId is null, the filter matches on a null key.
			bucket.PredicateExpression.Add(CrewContractDetailFields.CcdId == this.CcdId);
			return bucket;
		}
		#endregion

		#region Custom Property Hashtable Setup

		/// <summary> Creates a new IEntityFactory instance which is capable of constructing new entity objects for this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewContractSignatureStatusEntityFactory));
		}
		/// <summary>Adds the member collections which are on the 'many' side of a 1:n relation to the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Gets the member collections queue from the queue specified, which are memberEntityCollections of this instance.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Determines whether this entity has populated member collections</summary>
		/// <returns>true if this entity has populated member collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue and required queue, which are member collections of this instance.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Gets the related entity data, stored in related private member variables. </summary>
		/// <returns>Dictionary with key string value object pairs, containing all related entities stored inside this Entity.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewContractDetail", _crewContractDetail);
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
		
		/// <summary>Setups up custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcsDocumentRequestId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcsSignatureRequestId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CssCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CssCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CssSigned", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CssSignerType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CssUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CssUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Desetups the sync logic for member _crewContractDetail</summary>
        /// <param name="signalRelatedEntity">if set to true it will let the related entity know that the relation set by this method is to be removed, otherwise not.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields which point to the related entity object</param>
		private void DesetupSyncCrewContractDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewContractDetail, new PropertyChangedEventHandler( OnCrewContractDetailPropertyChanged ), "CrewContractDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewContractSignatureStatusRelations.CrewContractDetailEntityUsingCcdIdStatic, true, signalRelatedEntity, "CrewContractSignatureStatuses", resetFKFields, new int[] { (int)CrewContractSignatureStatusFieldIndex.CcdId } );
			_crewContractDetail = null;
		}
	
		/// <summary>setups the sync logic for member _crewContractDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewContractDetail(IEntityCore relatedEntity)
		{
			// Reassigning the same instance does nothing. A different one is first detached, with
			// the foreign key reset, and then attached and synced.
			if(_crewContractDetail!=relatedEntity)
			{		
				DesetupSyncCrewContractDetail(true, true);
				_crewContractDetail = (CrewContractDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewContractDetail, new PropertyChangedEventHandler( OnCrewContractDetailPropertyChanged ), "CrewContractDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewContractSignatureStatusRelations.CrewContractDetailEntityUsingCcdIdStatic, true, new string[] { } );
			}
		}
		

		/// <summary>onPropertyChanged event handler for __crewContractDetail which is called when a property inside the object changed</summary>
		private void OnCrewContractDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewContractSignatureStatusEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A caller-supplied fields object is used as it is; otherwise a fresh set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
		
			InitClassMembers();

			OnInitialized();
		}
		#endregion
		
		/// <summary>Models the structure of, and provides factory methods for predicate expression objects which operate on a RelationCollection</summary>
		public static  EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewContractSignatureStatusRelations Relations
		{
			// A new relations object is built on every access, and callers get no shared instance.
			get	{ return new CrewContractSignatureStatusRelations(); }
		}
		/// <summary>Gets or sets the custom properties hashtable which stores per fieldname a hashtable of custom properties</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets a PrefetchPathElement which can be used when prefetching related entities of type 'CrewContractDetail' </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewContractDetail
		{
			get
			{
				// Uses the first relation for "CrewContractDetail", which is the only one added in
				// GetRelationsForField. A many-to-one prefetch loads at most one detail per
				// status.
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewContractDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewContractDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractSignatureStatusEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractDetailEntity, 0, null, null, null, null, "CrewContractDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Is even present when IncludeFieldsCustomProperties is false</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return CustomProperties; }
		}

		/// <summary>Gets or sets the custom properties hashtable per field which stores a hashtable per field name of custom properties</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property is even there when IncludeFieldsCustomProperties is false</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return FieldsCustomProperties; }
		}

		/// <summary>Gets / sets the value of the CcdId property.</summary>
		/// <remarks>Mapped on  dbo.CrewContractSignatureStatus.CcdId</remarks>
		public virtual System.String CcdId
		{
			get { return (System.String)GetValue((int)CrewContractSignatureStatusFieldIndex.CcdId, true); }
			set	{ SetValue((int)CrewContractSignatureStatusFieldIndex.CcdId, value); }
		}

		/// <summary>Gets / sets the value of the CcsDocumentRequestId property.</summary>
		/// <remarks>Mapped on  dbo.CrewContractSignatureStatus.CcsDocumentRequestId</remarks>
		public virtual System.String CcsDocumentRequestId
		{
			get { return (System.String)GetValue((int)CrewContractSignatureStatusFieldIndex.CcsDocumentRequestId, true); }
			set	{ SetValue((int)CrewContractSignatureStatusFieldIndex.CcsDocumentRequestId, value); }
		}

		/// <summary>Gets / sets the value of the CcsId property.</summary>
		/// <remarks>Mapped on  dbo.CrewContractSignatureStatus.CcsId</remarks>
		public virtual System.String CcsId
		{
			get { return (System.String)GetValue((int)CrewContractSignatureStatusFieldIndex.CcsId, true); }
			set	{ SetValue((int)CrewContractSignatureStatusFieldIndex.CcsId, value); }
		}

		/// <summary>Gets / sets the value of the CcsSignatureRequestId property.</summary>
		/// <remarks>Mapped on  dbo.CrewContractSignatureStatus.CcsSignatureRequestId</remarks>
		public virtual System.String CcsSignatureRequestId
		{
			get { return (System.String)GetValue((int)CrewContractSignatureStatusFieldIndex.CcsSignatureRequestId, true); }
			set	{ SetValue((int)CrewContractSignatureStatusFieldIndex.CcsSignatureRequestId, value); }
		}

		/// <summary>Gets / sets the value of the CssCreatedBy property.</summary>
		/// <remarks>Mapped on  dbo.CrewContractSignatureStatus.CssCreatedBy</remarks>
		public virtual System.String CssCreatedBy
		{
			get { return (System.String)GetValue((int)CrewContractSignatureStatusFieldIndex.CssCreatedBy, true); }
			set	{ SetValue((int)CrewContractSignatureStatusFieldIndex.CssCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the CssCreatedOn property.</summary>
		/// <remarks>Mapped on  dbo.CrewContractSignatureStatus.CssCreatedOn</remarks>
		public virtual System.DateTime CssCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewContractSignatureStatusFieldIndex.CssCreatedOn, true); }
			set	{ SetValue((int)CrewContractSignatureStatusFieldIndex.CssCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the CssSigned property.</summary>
		/// <remarks>Mapped on  dbo.CrewContractSignatureStatus.CssSigned</remarks>
		public virtual System.Boolean CssSigned
		{
			get { return (System.Boolean)GetValue((int)CrewContractSignatureStatusFieldIndex.CssSigned, true); }
			set	{ SetValue((int)CrewContractSignatureStatusFieldIndex.CssSigned, value); }
		}

		/// <summary>Gets / sets the value of the CssSignerType property.</summary>
		/// <remarks>Mapped on  dbo.CrewContractSignatureStatus.CssSignerType</remarks>
		public virtual Nullable<System.Int32> CssSignerType
		{
			// Only CssSignerType is read with false as the second argument, where every other
			// getter passes true, so it can come back null rather than a default.
			get { return (Nullable<System.Int32>)GetValue((int)CrewContractSignatureStatusFieldIndex.CssSignerType, false); }
			set	{ SetValue((int)CrewContractSignatureStatusFieldIndex.CssSignerType, value); }
		}

		/// <summary>Gets / sets the value of the CssUpdatedBy property.</summary>
		/// <remarks>Mapped on  dbo.CrewContractSignatureStatus.CssUpdatedBy</remarks>
		public virtual System.String CssUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewContractSignatureStatusFieldIndex.CssUpdatedBy, true); }
			set	{ SetValue((int)CrewContractSignatureStatusFieldIndex.CssUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the CssUpdatedOn property.</summary>
		/// <remarks>Mapped on  dbo.CrewContractSignatureStatus.CssUpdatedOn</remarks>
		public virtual System.DateTime CssUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewContractSignatureStatusFieldIndex.CssUpdatedOn, true); }
			set	{ SetValue((int)CrewContractSignatureStatusFieldIndex.CssUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid property.</summary>
		/// <remarks>Mapped on  dbo.CrewContractSignatureStatus.Rowguid</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewContractSignatureStatusFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewContractSignatureStatusFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the associated entity of type 'CrewContractDetail' which is related to this entity via the constraint: FK_APSContractSignatureStatus_APSContractDetail_CcdId</summary>
		[Browsable(false)]
		public virtual CrewContractDetailEntity CrewContractDetail
		{
			get { return _crewContractDetail; }
			set
			{
				// During deserialization the sync is set up directly, skipping the navigator logic
				// that would also touch the reverse collection on the detail.
				if(this.IsDeserializing)
				{
					SetupSyncCrewContractDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewContractSignatureStatuses", "CrewContractDetail", _crewContractDetail, true);
				}
			}
		}
		
		/// <summary>Determines which entity in the InheritanceHierarchy this entity instance represents.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entityobject is an actual instance of its subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>The LLBLGenProEntityName property which always returns the real typename of this instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractSignatureStatusEntity; }
		}

		protected override void OnInitialized()
		{
			base.OnInitialized();

		}
		
		#region Validation


		public event EventHandler ValidationChanged;
		// <summary>
		// Gets or sets the property which contains the boolean flag on the level of the model, encapsulating all validation state
		// </summary>
		public bool IsValidEntity
		{
			get
			{
				return this._isValid;
			}

			set
			{
				// ValidationChanged fires only on a real change of the flag, not on every
				// assignment.
				if (this._isValid != value)
				{
					_isValid = value;
					if (this.ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		// <summary>
		// This method will execute all validation rules
		// it returns a boolean value indicating the result of the validation process
		// </summary>
		public bool ValidateThis()
		{
			// Runs every rule and records each error; it does not stop at the first failure. A
			// rule returning null or an empty string counts as passing.
			foreach (var validation in this._validationRules)
			{
				string result = validation.Value();
				if (!String.IsNullOrEmpty(result))
				{
					// Error
					this.SetEntityFieldError(validation.Key, result, false);
					
					// trigger validation on model level
					this.OnPropertyChanged(validation.Key);
				}
			}

			// The valid flag comes from the full per-field error set, not just from this run.
			// Errors set earlier, for example through SetRelatedEntityFieldError, also make the
			// entity invalid.
			IsValidEntity = ((this.DataErrorInfoErrorsPerField == null) || (this.DataErrorInfoErrorsPerField.Count == 0));

			return this.IsValidEntity;
		}

		

		#endregion

        #region AuditingFields
        /// <summary>
        /// Stamps the audit columns by matching field names on their suffix, not by fixed field
        /// indexes. Any field ending in "CreatedBy", "CreatedOn", "UpdatedBy" or "UpdatedOn" is
        /// written, so a new field with one of these suffixes gets stamped too.
        /// </summary>
        private void SetAuditFields()
		{
		    // The user service is resolved through the service locator on every save, so a
		    // registration must exist before any save runs, or the resolve call fails.
		    var contextUserService =
		        Microsoft.Practices.ServiceLocation.ServiceLocator.Current
		            .GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
		    
			foreach (var f in Fields.GetFieldNames())
			{
				// Created By and On
				if (IsNew)
				{
		            if (f.EndsWith("CreatedBy"))
		            {
		                // The user id is written only when it is not null, so an anonymous context
		                // leaves the by-fields as they were. Only the user id is null-checked;
		                // GetCurrentUser() itself is not.
		                if (contextUserService.GetCurrentUser().UserId != null)
		                {
		                    Fields[f].CurrentValue = contextUserService.GetCurrentUser().UserId;
		                }
		            }

		            if (f.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. A new row also gets separate
						// Now calls for created and updated, so the two can differ by a few ticks.
						Fields[f].CurrentValue = DateTime.Now;
					}

                }

				// Updated by and On
		        if (f.EndsWith("UpdatedBy"))
		        {
		            if (contextUserService.GetCurrentUser().UserId != null)
		            {
		                Fields[f].CurrentValue = contextUserService.GetCurrentUser().UserId;
		            }
		        }

		        if (f.EndsWith("UpdatedOn"))
				{
					Fields[f].CurrentValue = DateTime.Now;
				}
			}
		}
		public bool ByPassAutoAuditing { get; set; }
		#endregion

		/// <summary>
		/// Save hook with a fixed order: the base hook first, then audit stamping, then validation,
		/// then key generation. A validation failure throws before a key is assigned, so a rejected
		/// new row keeps a null key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

		    // When ByPassAutoAuditing is set, the created and updated fields keep whatever the
		    // caller wrote, and validation still runs.
		    if (!ByPassAutoAuditing)
		    {
		        SetAuditFields();
		    }


            // On failure the save is aborted by throwing ORMEntityValidationException, which
            // carries this entity. The message lists each per-field error on its own line.
            if (!this.ValidateThis())
            {
                StringBuilder errors = new StringBuilder();

                // DataErrorInfoErrorsPerField can be null even when validation fails, so the
                // message may end with no listed errors.
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var errorperfield in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(errorperfield.Value);
                    }
                }

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
            }

            # region LazyPKGeneration

            // The key is generated only for new entities with exactly one string primary-key field
            // whose current value is null. A composite key, a non-string key or a key already set
            // by the caller is left alone.
            if (this.IsNew)
	        {
	            if (this.PrimaryKeyFields.Count == 1)
	            {
	                // CrewContractSignature.CcsId
                    if (this.PrimaryKeyFields[0].DataType == typeof(System.String))
	                {
	                    if (((IEntityFieldCore) this.PrimaryKeyFields[0]).CurrentValue == null)
	                    {
	                        var pkgen =
	                            Microsoft.Practices.ServiceLocation
	                                .ServiceLocator.Current
	                                .GetInstance<
	                                    EvraTo.DataServices.Shared.Interfaces.
	                                    IPrimaryKeyGenerator>();

	                        // The generator decides per entity whether this key format applies. If
	                        // it does not, the key stays null and the save goes ahead with no key
	                        // assigned here.
	                        if (pkgen.IsEvraToStandardIdentifier(this))
	                        {
	                            string newPK = pkgen.GeneratePrimaryKey(this);
	                            ((IEntityFieldCore) this.PrimaryKeyFields[0]).
	                                CurrentValue = newPK;
	                        }
	                    }
	                }
	            }
	        }
            #endregion
        }

        /// <summary>
        /// Records an error on a field from outside this entity and raises a property change, so
        /// bound views refresh. The error stays until cleared and makes the next ValidateThis fail.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		
		/// <summary>
		/// String constants for the entity's related entities
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewContractDetail</summary>
			public static readonly string CrewContractDetail = "CrewContractDetail";
		}

    }
}
