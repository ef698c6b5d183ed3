namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	///  Entity class which represents the entity 'CrewCourseCertificate'.<br/><br/>
	/// </summary>
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	[global::System.Serializable]
	public class CrewCourseCertificateEntity : 
		CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CrewCourseCertificateEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>Initialize the property validation rules for this entity. Used by EntityBase Error support.</summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private CrewCourseEntity _crewCourse;
		private CrewDocumentTypeEntity _crewDocumentType;

		// __LLBLGENPRO_USER_CODE_REGION_START DefineCustomProperties
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		// __LLBLGENPRO_USER_CODE_REGION_END
	
		#region Class Constructors

		/// <summary> Initializes a new instance of the <see cref="CrewCourseCertificateEntity"/> class.</summary>
		public CrewCourseCertificateEntity() : base("CrewCourseCertificateEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewCourseCertificateEntity"/> class.</summary>
		public CrewCourseCertificateEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("CrewCourseCertificateEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewCourseCertificateEntity"/> class using a SelfServicing strategy validator object for generic data validation.</summary>
		/// <param name="validator">The validator.</param>
		public CrewCourseCertificateEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("CrewCourseCertificateEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="CrewCourseCertificateEntity"/> class.</summary>
		/// <param name="cerId">PK value for CrewCourseCertificate which data should be fetched into this CrewCourseCertificate object</param>
		public CrewCourseCertificateEntity(System.String cerId) : base("CrewCourseCertificateEntity")
		{
			InitClassEmpty(null, null);
			this.CerId = cerId;
		}

		/// <summary>Initializes a new instance of the <see cref="CrewCourseCertificateEntity"/> class.</summary>
		/// <param name="cerId">PK value for CrewCourseCertificate which data should be fetched into this CrewCourseCertificate object</param>
		/// <param name="validator">The custom validator object for this CrewCourseCertificateEntity</param>
		public CrewCourseCertificateEntity(System.String cerId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("CrewCourseCertificateEntity")
		{
			InitClassEmpty(validator, null);
			this.CerId = cerId;
		}

		/// <summary> Private constructor, for (.NET) serialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		#if NETFRAMEWORK
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("SonarCloud", "S1133", Justification="Existing method kept for backwards compatibility")]
		#endif
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected CrewCourseCertificateEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast) 
			{
				this._crewCourse = (CrewCourseEntity)info.GetValue("_crewCourse", typeof(CrewCourseEntity));
				if(this._crewCourse!=null)
				{
					this._crewCourse.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				this._crewDocumentType = (CrewDocumentTypeEntity)info.GetValue("_crewDocumentType", typeof(CrewDocumentTypeEntity));
				if(this._crewDocumentType!=null)
				{
					this._crewDocumentType.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorFinalCode
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		#endregion


		/// <summary>Performs the desync setup when a FK field has changed in this entity, which will result in the entity setting itself dirty. This means
		/// it will recalculate the discriminator value and it will desync related entities which relate to this entity through this FK relation.</summary>
		/// <param name="fieldIndex">the index of the fieldindex which value changed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewCourseCertificateFieldIndex)fieldIndex)
			{
				case CrewCourseCertificateFieldIndex.CouId:
					DesetupSyncCrewCourse(true, false);
					break;
				case CrewCourseCertificateFieldIndex.DocId:
					DesetupSyncCrewDocumentType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property name specified is not found, it will throw. Used by DAO classes.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewCourse":
					this.CrewCourse = (CrewCourseEntity)entity;
					break;
				case "CrewDocumentType":
					this.CrewDocumentType = (CrewDocumentTypeEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for a fieldname of type entity</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the RelationCollection for the field of type entity specified</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for the field of type entity specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the RelationCollection for the field of type entity specified</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName) 
			{
				case "CrewCourse":
					toReturn.Add(CrewCourseCertificateEntity.Relations.CrewCourseEntityUsingCouId);
					break;
				case "CrewDocumentType":
					toReturn.Add(CrewCourseCertificateEntity.Relations.CrewDocumentTypeEntityUsingDocId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks one way net entity persistence for a set property name. Throws an exception when the foreign key setup therefor doesn't allow relevant entities without the FK field relevant for the relation.</summary>
		/// <remarks>In a 1:n situation, if this entity is on the 1 side, and the propertyname passed in is for example, 'Orders' (which points to the orders related ot this entity on its n-side), an exception is thrown if the relevant FK field of the order entities isn't set. (because it is part of the PK). for n:1 and 1:1 this can't occur, because the FK is on this entity, for i:1 this can occur in theory, but is ignored.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfRelationsNotMet = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfRelationsNotMet > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is not found, it will throw. Used by DAO classes.</summary>
		/// <param name="relatedEntity">The entity.</param>
		/// <param name="fieldName">Name of the field for which the SetRelatedEntity() is called.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewCourse":
					SetupSyncCrewCourse(relatedEntity);
				break;
				case "CrewDocumentType":
					SetupSyncCrewDocumentType(relatedEntity);
				break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property name specified is not found, it will throw. Used by DAO classes.</summary>
		/// <param name="relatedEntity">The entity to unset</param>
		/// <param name="fieldName">Name of the field for which the UnsetRelatedEntity() is called.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to <c>true</c> the other side of the relation (if syncable) is signalled here</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewCourse":
					DesetupSyncCrewCourse(false, true);
					break;
				case "CrewDocumentType":
					DesetupSyncCrewDocumentType(false, true);
					break;
				default:
					break;
			}
		}


		/// <summary>Collects all related entities which have a dependency on this instance (so the related entities depend on this entity).</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Collects all related entities which are depended on by this entity (so this entity depends on the related entities)</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(this._crewCourse!=null)
			{
				toReturn.Add(this._crewCourse);
			}
			if(this._crewDocumentType!=null)
			{
				toReturn.Add(this._crewDocumentType);
			}
			return toReturn;
		}

		/// <summary>Collects all entity collections which contain entities which have a dependency on this instance and one of it's properties changes (so the entity(-ies) in the collection(s) are depending on this entity)</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast) 
			{
				info.AddValue("_crewCourse", (!this.MarkedForDeletion?_crewCourse:null));
				info.AddValue("_crewDocumentType", (!this.MarkedForDeletion?_crewDocumentType:null));
			}
			base.GetObjectData(info, context);
		}


		/// <summary>Gets all relations of this entity with other entity classes.</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewCourseCertificateRelations().GetAllRelations();
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity CrewCourse for this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewCourse()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewCourseFields.CouId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CouId));
			return toReturn;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity CrewDocumentType for this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewDocumentType()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentTypeFields.DocId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.DocId));
			return toReturn;
		}


		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewCourseCertificateEntityFactory));
		}
		
	#region Custom Property Hashtable Setup
        /// <summary> Adds the member entity collections to queue.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this entity has collections which have been (lazy) loaded with entities and wasn't empty.</summary>
		/// <returns>true if instance has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var hasCollections = false;
			return hasCollections || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the queue with member entity collections which are non-empty and required.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

        /// <summary> Gets the related data of this entity, which are all properties with attribute RelatedDataAttribute.</summary>
        /// <returns> Dictionary with per name of the property with RelatedDataAttribute the value of that property.</returns>
        protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("CrewCourse", _crewCourse);
			toReturn.Add("CrewDocumentType", _crewDocumentType);
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		/// <summary>Initializes the custom property hashtables for use in the Get/SetCustomProperty methods</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CerCancelled", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CerCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CerCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CerId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CerRemarks", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CerUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CerUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CouId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

	#endregion
	#region Custom Resiliency

		/// <summary>will desync the entity from the related entity as specified by the fieldname</summary>
		private void DesetupSyncCrewCourse(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewCourse, new System.ComponentModel.PropertyChangedEventHandler(OnCrewCoursePropertyChanged), "CrewCourse", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewCourseCertificateRelations.CrewCourseEntityUsingCouIdStatic, true, signalRelatedEntity, "CrewCourseCertificates", resetFKFields, new int[] { (int)CrewCourseCertificateFieldIndex.CouId } );
			_crewCourse = null;
		}
		
		/// <summary> setups the sync logic for member _crewCourse</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewCourse(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_crewCourse==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewCourse(true, true);
			_crewCourse = (CrewCourseEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_crewCourse, new System.ComponentModel.PropertyChangedEventHandler(OnCrewCoursePropertyChanged), "CrewCourse", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewCourseCertificateRelations.CrewCourseEntityUsingCouIdStatic, true, new string[] {  } );

		}
		
		
		/// <summary>Handles property change notifications which are signalled from a related CrewCourse. It will check which property changed and act accordingly, like setting internal fields.</summary>
		private void OnCrewCoursePropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			var propertyName = e.PropertyName;
		}
		
		/// <summary>will desync the entity from the related entity as specified by the fieldname</summary>
		private void DesetupSyncCrewDocumentType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewDocumentType, new System.ComponentModel.PropertyChangedEventHandler(OnCrewDocumentTypePropertyChanged), "CrewDocumentType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewCourseCertificateRelations.CrewDocumentTypeEntityUsingDocIdStatic, true, signalRelatedEntity, "CrewCourseCertificates", resetFKFields, new int[] { (int)CrewCourseCertificateFieldIndex.DocId } );
			_crewDocumentType = null;
		}
		
		/// <summary> setups the sync logic for member _crewDocumentType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewDocumentType(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_crewDocumentType==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewDocumentType(true, true);
			_crewDocumentType = (CrewDocumentTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_crewDocumentType, new System.ComponentModel.PropertyChangedEventHandler(OnCrewDocumentTypePropertyChanged), "CrewDocumentType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewCourseCertificateRelations.CrewDocumentTypeEntityUsingDocIdStatic, true, new string[] {  } );

		}
		
		
		/// <summary>Handles property change notifications which are signalled from a related CrewDocumentType. It will check which property changed and act accordingly, like setting internal fields.</summary>
		private void OnCrewDocumentTypePropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			var propertyName = e.PropertyName;
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewCourseCertificateEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();

			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#endregion
		
		#region Included Code

		#endregion
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewCourseCertificateRelations Relations
		{
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewCourseCertificateRelations(); }
		}

        
        /// <summary> Gets the custom properties hashtable per field.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
        {
			get { return _fieldsCustomProperties; }
        }


        #region Custom Entity code

        #endregion
		#region Custom Property Hashtable Setup
        /// <summary> Gets the customproperties for this entity type</summary>
        public static System.Collections.Generic.Dictionary<string, string> CustomProperties
        {
			get { return _customProperties; }
        }

		/// <summary> Returns prefetch path elements with a depth of maximum 1</summary>
		/// <returns>Prefetch path to be used in prefetch for this entity</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewCourse
		{
			get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) 
			new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(
				typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewCourseEntityFactory)))
			, (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewCourse")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCourseCertificateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCourseEntity, 0, null, null, null, null, "CrewCourse", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Returns prefetch path elements with a depth of maximum 1</summary>
		/// <returns>Prefetch path to be used in prefetch for this entity</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewDocumentType
		{
			get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) 
			new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(
				typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocumentTypeEntityFactory)))
			, (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewDocumentType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCourseCertificateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeEntity, 0, null, null, null, null, "CrewDocumentType", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		#endregion
		#region Custom Entity code

		#endregion
		/// <summary> Gets the custom properties, for this instance</summary>
		[global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
        {
			get { return CrewCourseCertificateEntity.CustomProperties;}
		}


        /// <summary> Gets the custom properties per field, hashtable som field index -> field custom property hashtable, for this instance</summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
			get { return CrewCourseCertificateEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets or sets the CerCancelled field. </summary>
		/// <remarks>Mapped on database field: CrewCourseCertificate.CerCancelled</remarks>
		public virtual System.Nullable<System.Boolean> CerCancelled
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrewCourseCertificateFieldIndex.CerCancelled, false); }
			set	{ SetValue((int)CrewCourseCertificateFieldIndex.CerCancelled, value); }
		}

		/// <summary>Gets or sets the CerCreatedBy field. </summary>
		/// <remarks>Mapped on database field: CrewCourseCertificate.CerCreatedBy<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50</remarks>
		public virtual System.String CerCreatedBy
		{
			get { return (System.String)GetValue((int)CrewCourseCertificateFieldIndex.CerCreatedBy, true); }
			set	{ SetValue((int)CrewCourseCertificateFieldIndex.CerCreatedBy, value); }
		}

		/// <summary>Gets or sets the CerCreatedOn field. </summary>
		/// <remarks>Mapped on database field: CrewCourseCertificate.CerCreatedOn<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0</remarks>
		public virtual System.Nullable<System.DateTime> CerCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewCourseCertificateFieldIndex.CerCreatedOn, false); }
			set	{ SetValue((int)CrewCourseCertificateFieldIndex.CerCreatedOn, value); }
		}

		/// <summary>Gets or sets the CerId field. </summary>
		/// <remarks>Mapped on database field: CrewCourseCertificate.CerId<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10</remarks>
		public virtual System.String CerId
		{
			get { return (System.String)GetValue((int)CrewCourseCertificateFieldIndex.CerId, true); }
			set	{ SetValue((int)CrewCourseCertificateFieldIndex.CerId, value); }
		}

		/// <summary>Gets or sets the CerRemarks field. </summary>
		/// <remarks>Mapped on database field: CrewCourseCertificate.CerRemarks<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1536</remarks>
		public virtual System.String CerRemarks
		{
			get { return (System.String)GetValue((int)CrewCourseCertificateFieldIndex.CerRemarks, true); }
			set	{ SetValue((int)CrewCourseCertificateFieldIndex.CerRemarks, value); }
		}

		/// <summary>Gets or sets the CerUpdatedBy field. </summary>
		/// <remarks>Mapped on database field: CrewCourseCertificate.CerUpdatedBy<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50</remarks>
		public virtual System.String CerUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewCourseCertificateFieldIndex.CerUpdatedBy, true); }
			set	{ SetValue((int)CrewCourseCertificateFieldIndex.CerUpdatedBy, value); }
		}

		/// <summary>Gets or sets the CerUpdatedOn field. </summary>
		/// <remarks>Mapped on database field: CrewCourseCertificate.CerUpdatedOn<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0</remarks>
		public virtual System.Nullable<System.DateTime> CerUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewCourseCertificateFieldIndex.CerUpdatedOn, false); }
			set	{ SetValue((int)CrewCourseCertificateFieldIndex.CerUpdatedOn, value); }
		}

		/// <summary>Gets or sets the CouId field. </summary>
		/// <remarks>Mapped on database field: CrewCourseCertificate.CouId</remarks>
		public virtual System.String CouId
		{
			get { return (System.String)GetValue((int)CrewCourseCertificateFieldIndex.CouId, true); }
			set	{ SetValue((int)CrewCourseCertificateFieldIndex.CouId, value); }
		}

		/// <summary>Gets or sets the DocId field. </summary>
		/// <remarks>Mapped on database field: CrewCourseCertificate.DocId</remarks>
		public virtual System.String DocId
		{
			get { return (System.String)GetValue((int)CrewCourseCertificateFieldIndex.DocId, true); }
			set	{ SetValue((int)CrewCourseCertificateFieldIndex.DocId, value); }
		}

		/// <summary>Gets or sets the Rowguid field. </summary>
		/// <remarks>Mapped on database field: CrewCourseCertificate.ROWGUID<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generator): , PK, , </remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewCourseCertificateFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewCourseCertificateFieldIndex.Rowguid, value); }
		}


		/// <summary>Gets / sets related entity of type 'CrewCourseEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewCourseEntity CrewCourse
		{
			get { return _crewCourse; }
			set { if(this.IsDeserializing) { this.SetupSyncCrewCourse(value); } else { SetSingleRelatedEntityNavigator(value, "CrewCourseCertificates", "CrewCourse", _crewCourse, true); } }
		}

		/// <summary>Gets / sets related entity of type 'CrewDocumentTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewDocumentTypeEntity CrewDocumentType
		{
			get { return _crewDocumentType; }
			set { if(this.IsDeserializing) { this.SetupSyncCrewDocumentType(value); } else { SetSingleRelatedEntityNavigator(value, "CrewCourseCertificates", "CrewDocumentType", _crewDocumentType, true); } }
		}



		/// <summary>Returns the InheritanceHierarchyType value for this entity.</summary>
		[global::System.ComponentModel.Browsable(false)]
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }
		/// <summary>Determines whether the entity this call is made on is a subtype in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		/// <summary> Determines the discriminator value for the current (sub-)type.</summary>
		[global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCourseCertificateEntity; } }

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		#region Validation Logic

		private bool _isValid;

		public event System.EventHandler ValidationChanged;

		public bool IsValidEntity { 
			get {
				return _isValid;
			}
			set {
				if (_isValid == value)
				{
					return;
				}
				_isValid = value;
				if (ValidationChanged != null)
				{
					ValidationChanged(this, System.EventArgs.Empty);
				}
			}
		}

		/// <summary> Executes validation logic when entity is saving in SaveButton and as the entity saving to database. 
		/// If all rules are cleared as valid then returns true; otherwise false.</summary>
		/// <returns>true if all rules are passed; otherwise, false.</returns>
		/// <remarks>If this method fails (returns false), add the failing rules (with the SetEntityFieldError method)
		/// to the DataErrorInfoErrorsPerField hashtable.</remarks>
		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				string error = validationRule.Value();
				if (string.IsNullOrEmpty(error)) continue;

				SetEntityFieldError(validationRule.Key, error, false);
				OnPropertyChanged(validationRule.Key);
			}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion
		#region Auditing Logic

		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var field in Fields.GetFieldNames())
			{
				if(this.IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (field.EndsWith("CreatedOn"))
					{
						Fields[field].CurrentValue = System.DateTime.Now;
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
					Fields[field].CurrentValue = System.DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			if (!ValidateThis())
			{
				var error = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (System.Collections.Generic.KeyValuePair<string, string> keyValuePair in DataErrorInfoErrorsPerField)
					{
						error.Append(System.Environment.NewLine);
						error.Append(keyValuePair.Value);
					}

				}

				throw new global::SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + error, this);
			}

		    if (IsNew)
		    {
		        if (PrimaryKeyFields.Count == 1)
		        {
		            if (PrimaryKeyFields[0].DataType == typeof(string))
		            {
		                if (PrimaryKeyFields[0].CurrentValue == null)
		                {
							var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

		                    if (generator.IsEvraToStandardIdentifier(this))
		                    {
		                        string newId = generator.GeneratePrimaryKey(this);
		                        PrimaryKeyFields[0].CurrentValue = newId;
		                    }
		                }
		            }
		        }
		    }
		}


		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
		/// <summary>Contains the field names of the related entities as they have been defined on their related property, so they can be used in a call to SetRelatedEntity.</summary>
        public static class MemberNames
        {
			/// <summary>Member name CrewCourse</summary>
            public static readonly string CrewCourse = "CrewCourse";
			/// <summary>Member name CrewDocumentType</summary>
            public static readonly string CrewDocumentType = "CrewDocumentType";
        }
    }
}
