using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewCommunicationType'.<br/><br/></summary>
	[Serializable]
	public class CrewCommunicationTypeEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContactDetailEntity> _crewContactDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity> _crewPersonalDetails;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid = false;

		#region Class Constructors

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.
		/// </summary>
		static CrewCommunicationTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public CrewCommunicationTypeEntity():base("CrewCommunicationTypeEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewCommunicationTypeEntity(IEntityFields2 fields):base("CrewCommunicationTypeEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewCommunicationTypeEntity</param>
		public CrewCommunicationTypeEntity(IValidator validator):base("CrewCommunicationTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="cctId">PK value for CrewCommunicationType which data should be fetched into this CrewCommunicationType object</param>
		public CrewCommunicationTypeEntity(System.String cctId):base("CrewCommunicationTypeEntity")
		{
			InitClassEmpty(null, null);
			this.CctId = cctId;
		}

		/// <summary> CTor</summary>
		/// <param name="cctId">PK value for CrewCommunicationType which data should be fetched into this CrewCommunicationType object</param>
		/// <param name="validator">The custom validator object for this CrewCommunicationTypeEntity</param>
		public CrewCommunicationTypeEntity(System.String cctId, IValidator validator):base("CrewCommunicationTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.CctId = cctId;
		}

		/// <summary>Private CTor for deserialization</summary>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected CrewCommunicationTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewContactDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContactDetailEntity>)info.GetValue("_crewContactDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContactDetailEntity>));
				_crewPersonalDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>)info.GetValue("_crewPersonalDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>));
			

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor_AdditionalStatements
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#endregion


		/// <summary> Sets the related entity property to the entity specified. If the property links to a collection, the entity is added or refetched.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Related entity to set.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewContactDetails":
					this.CrewContactDetails.Add((CrewContactDetailEntity)entity);
					break;
				case "CrewPersonalDetails":
					this.CrewPersonalDetails.Add((CrewPersonalDetailEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary>Gets the relations of this entity with a particular fieldname. Used for dynamic relation handling.</summary>
		/// <param name="fieldName">Name of field mapped onto the relation of which the relation object is required</param>
		/// <returns>Related IEntityRelation object</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewContactDetails":
					toReturn.Add(Relations.CrewContactDetailEntityUsingCctId);
					break;
				case "CrewPersonalDetails":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCctId);
					break;
			}
			return toReturn;
		}
		
		/// <summary>Determines whether the entity has any related one-way entities, which are not part of this' entity graph, but directly related to this entity.</summary>
		/// <param name="propertyName">The name of the property the relation is mapped onto. Is used to find out if we should skip the check for this relation on calling our base class.</param>
		/// <returns>true if the specified relation has at least one one-way related entity which is directly related to this entity.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCheckOneWayRelations
			// __LLBLGENPRO_USER_CODE_REGION_END
			int numberOfFoundEntities = 0;
			switch(propertyName)
			{
				case "":
				{
					break;
				}
			}
			// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCheckOneWayRelations2
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(numberOfFoundEntities > 0)
			{
				return true;
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary>Sets the specified entity as the entity related to this entity. Used by deserialization to fixup deserialized object graphs.</summary>
		/// <param name="relatedEntity">IEntity to set as a related entity</param>
		/// <param name="fieldName">Name of field which is used as a relation field, e.g. MappedRelation.RelationFieldName</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewContactDetails":
					this.CrewContactDetails.Add((CrewContactDetailEntity)relatedEntity);
					break;
				case "CrewPersonalDetails":
					this.CrewPersonalDetails.Add((CrewPersonalDetailEntity)relatedEntity);
					break;
			}
		}


		/// <summary>Unsets the related entity which is the entity with name 'fieldName'. If that entity was supposed to be deleted when this entity is deleted, it won't be deleted if this entity is deleted. 
		/// The related fk field is set to null / is not update when the entity is updated </summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Name of field which is used as a relation field, e.g. MappedRelation.RelationFieldName</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will signal the related entity on which it has to unset this object as its related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewContactDetails":
					base.PerformRelatedEntityRemoval(this.CrewContactDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPersonalDetails":
					base.PerformRelatedEntityRemoval(this.CrewPersonalDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Determines whether the entity has any related many-way entities, which are not part of this' entity graph, but directly related to this entity.</summary>
		/// <returns>true if this entity is dependent on re-usable, non-singleton entities in a n:1 relation, false otherwise.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START AdditionalGetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Determines whether the entity has any related many-way entities, which are not part of this' entity graph, but directly related to this entity.</summary>
		/// <returns>true if there are entities directly depending on this entity, false otherwise.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START AdditionalGetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}


		/// <summary>Gets the collection of related entity collections, stored in member variables.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(CrewContactDetails);
			toReturn.Add(CrewPersonalDetails);
			return toReturn;
		}

		/// <summary>Stores the related entity collections in the serialization info, unless fast serialization is used.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_crewContactDetails", ((_crewContactDetails!=null) && (_crewContactDetails.Count>0) && !this.MarkedForDeletion)?_crewContactDetails:null);
				info.AddValue("_crewPersonalDetails", ((_crewPersonalDetails!=null) && (_crewPersonalDetails.Count>0) && !this.MarkedForDeletion)?_crewPersonalDetails:null);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns all relations of this entity.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewCommunicationTypeRelations().GetAllRelations();
		}
		


		/// <summary> Gets all related data objects, by performing a detailed traversal of all related entities.</summary>
		/// <returns> All related data objects.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewContactDetails", _crewContactDetails);
			toReturn.Add("CrewPersonalDetails", _crewPersonalDetails);
			return toReturn;
		}


		

		/// <summary> Retrieves the related entities of type 'CrewContactDetailEntity' using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to query for the related entities using this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContactDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewContactDetailFields.CctId, null, ComparisonOperator.Equal, this.CctId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoCrewContactDetails
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}

		/// <summary> Retrieves the related entities of type 'CrewPersonalDetailEntity' using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to query for the related entities using this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CctId, null, ComparisonOperator.Equal, this.CctId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoCrewPersonalDetails
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}
		
		/// <summary>Returns a new IEntityFactory instance of the type of this entity's factory.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewCommunicationTypeEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_crewContactDetails);
			collectionsQueue.Enqueue(_crewPersonalDetails);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_crewContactDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContactDetailEntity>) collectionsQueue.Dequeue();
			_crewPersonalDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |=(_crewContactDetails != null);
			toReturn |=(_crewPersonalDetails != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContactDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewContactDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))) : null);
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CctCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CctDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CctId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CctUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CctUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CctUseCountryCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CctUsePrimary", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewCommunicationTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		#region Entity Relations & Related Code
		/// <summary> Gets a stateless instance to the IEntityRelation electing the relations this entity has with other entities.</summary>
		public static CrewCommunicationTypeRelations Relations
		{
			get	{ return new CrewCommunicationTypeRelations(); }
		}


		#region Custom Entity Property Code

		/// <summary> The custom properties for this entity type.</summary>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		#endregion


		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewContactDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewContactDetails
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<CrewContactDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewContactDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewContactDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCommunicationTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactDetailEntity, 0, null, null, null, null, "CrewContactDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetails
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<CrewPersonalDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCommunicationTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		#endregion

	


		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned by this property is read-only. Changing its values is not supported.</remarks>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned by this property is read-only. Changing its values is not supported.</remarks>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return FieldsCustomProperties; }
		}

		/// <summary> The CctCancelled property of the Entity CrewCommunicationType</summary>
		public virtual System.Boolean CctCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewCommunicationTypeFieldIndex.CctCancelled, true); }
			set	{ SetValue((int)CrewCommunicationTypeFieldIndex.CctCancelled, value); }
		}

		/// <summary> The CctDescription property of the Entity CrewCommunicationType</summary>
		public virtual System.String CctDescription
		{
			get { return (System.String)GetValue((int)CrewCommunicationTypeFieldIndex.CctDescription, true); }
			set	{ SetValue((int)CrewCommunicationTypeFieldIndex.CctDescription, value); }
		}

		/// <summary> The CctId property of the Entity CrewCommunicationType</summary>
		public virtual System.String CctId
		{
			get { return (System.String)GetValue((int)CrewCommunicationTypeFieldIndex.CctId, true); }
			set	{ SetValue((int)CrewCommunicationTypeFieldIndex.CctId, value); }
		}

		/// <summary> The CctUpdatedBy property of the Entity CrewCommunicationType</summary>
		public virtual System.String CctUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewCommunicationTypeFieldIndex.CctUpdatedBy, true); }
			set	{ SetValue((int)CrewCommunicationTypeFieldIndex.CctUpdatedBy, value); }
		}

		/// <summary> The CctUpdatedOn property of the Entity CrewCommunicationType</summary>
		public virtual System.DateTime CctUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewCommunicationTypeFieldIndex.CctUpdatedOn, true); }
			set	{ SetValue((int)CrewCommunicationTypeFieldIndex.CctUpdatedOn, value); }
		}

		/// <summary> The CctUseCountryCode property of the Entity CrewCommunicationType</summary>
		public virtual System.Boolean CctUseCountryCode
		{
			get { return (System.Boolean)GetValue((int)CrewCommunicationTypeFieldIndex.CctUseCountryCode, true); }
			set	{ SetValue((int)CrewCommunicationTypeFieldIndex.CctUseCountryCode, value); }
		}

		/// <summary> The CctUsePrimary property of the Entity CrewCommunicationType</summary>
		public virtual System.Boolean CctUsePrimary
		{
			get { return (System.Boolean)GetValue((int)CrewCommunicationTypeFieldIndex.CctUsePrimary, true); }
			set	{ SetValue((int)CrewCommunicationTypeFieldIndex.CctUsePrimary, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewCommunicationType</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewCommunicationTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewCommunicationTypeFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewContactDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewContactDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContactDetailEntity> CrewContactDetails
		{
			get { return GetOrCreateEntityCollection<CrewContactDetailEntity, CrewContactDetailEntityFactory>("CrewCommunicationType", true, false, ref _crewContactDetails); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewPersonalDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewPersonalDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity> CrewPersonalDetails
		{
			get { return GetOrCreateEntityCollection<CrewPersonalDetailEntity, CrewPersonalDetailEntityFactory>("CrewCommunicationType", true, false, ref _crewPersonalDetails); }
		}

		/// <summary> Determines whether this entity is a subType</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets the EntityType corresponding to this entity.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCommunicationTypeEntity; }
		}



		/// <summary>Initializes the Custom Entity Code</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Raised when a property in IsValid changed, during or after validation.</summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>The validation state of this entity.</summary>
		/// <remarks>The IsValidEntity property can be bound directly to the IsEnabled property of a save button. This way, when validation rules
		/// are available the save buttons are automatically disabled until the entity is valid</remarks>
		public bool IsValidEntity {
			get => _isValid;
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary> 
		/// Validates this instance using any validation rules found in the IValidator instance, and the Data Annotations implementations on this entity.
		/// Sets IsValid automatically with the result of the validation.
		/// </summary>
		/// <returns> True if the validation has been successful, false otherwise.</returns>
		public bool ValidateThis()
		{
			foreach (KeyValuePair<string, Func<string>> item in _validationRules)
			{
				string result = item.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(item.Key, result, false);
					OnPropertyChanged(item.Key);
				}
			}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary> Sets the audit fields.</summary>
		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string fieldName in ((IEntityFieldsCore)this.Fields).GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (contextUserService.GetCurrentUser().UserId != null){
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					else if (fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}

				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null){
					this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				else if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}

			}
		}

		/// <summary> By passes auto auditing field setting.</summary>
		public bool ByPassAutoAuditing
		{
			get; set;
		}

		/// <summary> Handles OnBeforeEntitySave operation.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing) {
			SetAuditFields();
			}
			if(!ValidateThis())
			{
				var errorList = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
					{
						errorList.Append(Environment.NewLine);
						errorList.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorList, this);
			}
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string formattedPk = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = formattedPk;
							}
						}
					}	
				}
			}

		}

		/// <summary> Sets the related entity field error.</summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}



		/// <summary> Member names static holder </summary>
		public static class MemberNames
		{
			/// <summary> Member name CrewContactDetails</summary>
			public static readonly string CrewContactDetails = "CrewContactDetails";
			/// <summary> Member name CrewPersonalDetails</summary>
			public static readonly string CrewPersonalDetails = "CrewPersonalDetails";
		}
	}
}
