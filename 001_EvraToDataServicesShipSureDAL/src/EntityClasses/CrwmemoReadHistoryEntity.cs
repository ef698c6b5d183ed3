using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalUsings
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'CrwmemoReadHistory'.<br/><br/>
	/// 
	/// </summary>
	[System.Serializable]
	public class CrwmemoReadHistoryEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private CrewMemoEntity _crewMemo;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid = false;

		#region Statics

		// __LLBLGENPRO_USER_CODE_REGION_START DataAnnotationsTypeDescriptor
		// __LLBLGENPRO_USER_CODE_REGION_END
		/// <summary>Static CTor for setting up custom property hashtables. </summary>
		static CrwmemoReadHistoryEntity()
		{
			SetupCustomPropertyHashtables();
			// __LLBLGENPRO_USER_CODE_REGION_START StaticCTor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_START ExtraMembers
		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> CTor</summary>
		public CrwmemoReadHistoryEntity():base("CrwmemoReadHistoryEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrwmemoReadHistoryEntity(IEntityFields2 fields):base("CrwmemoReadHistoryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this CrwmemoReadHistoryEntity</param>
		public CrwmemoReadHistoryEntity(IValidator validator):base("CrwmemoReadHistoryEntity")
		{
			InitClassEmpty(validator, null);
		}
				

		/// <summary> CTor</summary>
		/// <param name="mrhId">PK value for CrwmemoReadHistory which data should be fetched into this CrwmemoReadHistory object</param>
		public CrwmemoReadHistoryEntity(System.String mrhId):base("CrwmemoReadHistoryEntity")
		{
			InitClassEmpty(null, null);
			this.MrhId = mrhId;
		}

		/// <summary> CTor</summary>
		/// <param name="mrhId">PK value for CrwmemoReadHistory which data should be fetched into this CrwmemoReadHistory object</param>
		/// <param name="validator">The custom validator object for this CrwmemoReadHistoryEntity</param>
		public CrwmemoReadHistoryEntity(System.String mrhId, IValidator validator):base("CrwmemoReadHistoryEntity")
		{
			InitClassEmpty(validator, null);
			this.MrhId = mrhId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		#if !CF
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidDeepInheritanceHierarchies", Justification="Framework code")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		#endif
		protected CrwmemoReadHistoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewMemo = (CrewMemoEntity)info.GetValue("_crewMemo", typeof(CrewMemoEntity));
				if(_crewMemo!=null)
				{
					_crewMemo.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorCustomCode
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Performs the desync setup when a FK field has been changed. This function will examine which field has changed and will desync itself from a possibly related entity, if the field change targeted a single field (so not a composite key/index) and concerns a relation for which this entity is on the referencing side, called FK side.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrwmemoReadHistoryFieldIndex)fieldIndex)
			{
				case CrwmemoReadHistoryFieldIndex.CrmId:
					DesetupSyncCrewMemo(true, false);
					break;
				default:
					break;
			}
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is not found, the call is forwarded to the base.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewMemo":
					this.CrewMemo = (CrewMemoEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations for the specified foreign key field</summary>
		/// <param name="fieldName">FieldName.</param>
		/// <returns>RelationCollection</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets all the relations for the specified foreign key field</summary>
		/// <param name="fieldName">Fieldname to get the relations for. If it's not an empty string, it will select the relation for the specified fieldname.</param>
		/// <returns>relations for this field</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewMemo":
					toReturn.Add(Relations.CrewMemoEntityUsingCrmId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>
		/// Check for one way concurrency exclusivity
		/// </summary>
		/// <param name="propertyName">name of the property</param>
		/// <returns>true if they exist, false otherwise
		/// </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}

			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the sync logic for member _crewMemo</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewMemo(IEntityCore relatedEntity)
		{
			if(_crewMemo!=relatedEntity)
			{		
				DesetupSyncCrewMemo(true, true);
				_crewMemo = (CrewMemoEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewMemo, new PropertyChangedEventHandler( OnCrewMemoPropertyChanged ), "CrewMemo", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwmemoReadHistoryRelations.CrewMemoEntityUsingCrmIdStatic, true, new string[] {  } );
			}
		}


		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">The fieldname.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewMemo":
					SetupSyncCrewMemo(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		
		/// <summary>Unsets the related data for the field name</summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Fieldname of the property</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewMemo":
					DesetupSyncCrewMemo(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets the using one-way related entities which require the postsave to be re-done to set the FK after the save</summary>
		/// <returns>list of entities which have to be taken into account in a post-save</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary> Gets the related entities which require the presave to be done to set the FK field in advance.</summary>
		/// <returns>list of entities which have to be taken into account in a presave</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewMemo!=null)
			{
				toReturn.Add(_crewMemo);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Does custom serialization of this entity and its related entity.</summary>
		#if !CF
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		#endif
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_crewMemo", (!this.MarkedForDeletion?_crewMemo:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns the relations of this entity, excluding the relations of the base entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrwmemoReadHistoryRelations().GetAllRelations();
		}

		/// <summary> Gets the relation information specified by the memberName parameter, and puts it into a RelationPredicateBucket and returns it.</summary>
		/// <returns>Null in case the relation is 1:1 or n:1, otherwise a valid bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMemo()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewMemoFields.CrmId, null, ComparisonOperator.Equal, this.CrmId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance for create new entities</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwmemoReadHistoryEntityFactory));
		}	

		/// <summary> Adds the member collections to the collections queue passed in</summary>
		/// <param name="collectionsQueue">Collections queue</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from the collections queue passed in the collections it stores.</summary>
		/// <param name="collectionsQueue">Collections queue</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
	
		/// <summary>Determines whether this entity instance has populated members with an EntityCollection 
		/// </summary>
		/// <returns>True if there are member collections which have items, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the queue of collections to fetch. </summary>
		/// <param name="collectionsQueue">collections queue</param>
		/// <param name="requiredQueue">Required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewMemo", _crewMemo);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary> Fills the custom properties hashtables</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrmId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MrhCancelled", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MrhCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MrhCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MrhId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MrhReadOnUtc", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrId", fieldHashtable);
		}
		#endregion

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END	

			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		#region Custom Entity code
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion



		/// <summary>Removes the sync logic for member _crewMemo</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewMemo(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewMemo, new PropertyChangedEventHandler( OnCrewMemoPropertyChanged ), "CrewMemo", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwmemoReadHistoryRelations.CrewMemoEntityUsingCrmIdStatic, true, signalRelatedEntity, "CrwmemoReadHistories", resetFKFields, new int[] { (int)CrwmemoReadHistoryFieldIndex.CrmId } );
			_crewMemo = null;
		}
		

		/// <summary>Called by the related entity, because a property of the entity value changed. This property
		/// should update one or more fields of this entity. 
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event args</param>
		private void OnCrewMemoPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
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

		#region Included Code

		#endregion

		/// <summary>Gets the relation objects which represent the references defined in the fields of the entity.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public static CrwmemoReadHistoryRelations Relations
		{
			get	{ return new CrwmemoReadHistoryRelations(); }
		}

		/// <summary>Returns the custom properties defined for this entity.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewMemoEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewMemo
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewMemoEntityFactory))), (IEntityRelation)GetRelationsForField("CrewMemo")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwmemoReadHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMemoEntity, 0, null, null, null, null, "CrewMemo", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Returns the custom properties defined for the entity of type 'CrwmemoReadHistoryEntity'.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrwmemoReadHistoryEntity.CustomProperties;}
		}

		/// <summary>Returns the custom properties defined for the fields of this entity.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Returns the custom properties defined for the fields of the entity of type 'CrwmemoReadHistoryEntity'.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrwmemoReadHistoryEntity.FieldsCustomProperties;}
		}

		/// <summary>The CrmId property of the Entity CrwmemoReadHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWMEMO_READ_HISTORY"."CRM_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not readonly.</remarks>
		public virtual System.String CrmId
		{
			get { return (System.String)GetValue((int)CrwmemoReadHistoryFieldIndex.CrmId, true); }
			set	{ SetValue((int)CrwmemoReadHistoryFieldIndex.CrmId, value); }
		}

		/// <summary>The MrhCancelled property of the Entity CrwmemoReadHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWMEMO_READ_HISTORY"."MRH_CANCELLED".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not readonly.</remarks>
		public virtual System.Boolean MrhCancelled
		{
			get { return (System.Boolean)GetValue((int)CrwmemoReadHistoryFieldIndex.MrhCancelled, true); }
			set	{ SetValue((int)CrwmemoReadHistoryFieldIndex.MrhCancelled, value); }
		}

		/// <summary>The MrhCreatedBy property of the Entity CrwmemoReadHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWMEMO_READ_HISTORY"."MRH_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not readonly.</remarks>
		public virtual System.String MrhCreatedBy
		{
			get { return (System.String)GetValue((int)CrwmemoReadHistoryFieldIndex.MrhCreatedBy, true); }
			set	{ SetValue((int)CrwmemoReadHistoryFieldIndex.MrhCreatedBy, value); }
		}

		/// <summary>The MrhCreatedOn property of the Entity CrwmemoReadHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWMEMO_READ_HISTORY"."MRH_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not readonly.</remarks>
		public virtual System.DateTime MrhCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrwmemoReadHistoryFieldIndex.MrhCreatedOn, true); }
			set	{ SetValue((int)CrwmemoReadHistoryFieldIndex.MrhCreatedOn, value); }
		}

		/// <summary>The MrhId property of the Entity CrwmemoReadHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWMEMO_READ_HISTORY"."MRH_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not readonly.</remarks>
		public virtual System.String MrhId
		{
			get { return (System.String)GetValue((int)CrwmemoReadHistoryFieldIndex.MrhId, true); }
			set	{ SetValue((int)CrwmemoReadHistoryFieldIndex.MrhId, value); }
		}

		/// <summary>The MrhReadOnUtc property of the Entity CrwmemoReadHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWMEMO_READ_HISTORY"."MRH_READ_ON_UTC".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, not readonly.</remarks>
		public virtual System.Nullable<System.DateTime> MrhReadOnUtc
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrwmemoReadHistoryFieldIndex.MrhReadOnUtc, false); }
			set	{ SetValue((int)CrwmemoReadHistoryFieldIndex.MrhReadOnUtc, value); }
		}

		/// <summary>The Rowguid property of the Entity CrwmemoReadHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWMEMO_READ_HISTORY"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not readonly.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrwmemoReadHistoryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrwmemoReadHistoryFieldIndex.Rowguid, value); }
		}

		/// <summary>The UsrId property of the Entity CrwmemoReadHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWMEMO_READ_HISTORY"."USR_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not readonly.</remarks>
		public virtual System.String UsrId
		{
			get { return (System.String)GetValue((int)CrwmemoReadHistoryFieldIndex.UsrId, true); }
			set	{ SetValue((int)CrwmemoReadHistoryFieldIndex.UsrId, value); }
		}

		/// <summary>Gets / sets related entity of type 'CrewMemoEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewMemoEntity CrewMemo
		{
			get { return _crewMemo; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewMemo(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrwmemoReadHistories", "CrewMemo", _crewMemo, true); 
				}
			}
		}


		/// <summary>Returns true if this entity is a subtype of another entity, or when this entity has subtypes.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		
		/// <summary>Returns true if this entity is a subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Returns the value object of the EntityType enum for this entity. This is equal to the value of LLBLGenProEntityTypeValue property.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwmemoReadHistoryEntity;} }

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>This event is raised when the entity checks itself for data consistency.</summary>
		public event EventHandler ValidationChanged;

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityMethods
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
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var err = rule.Value.Invoke();
				if (!string.IsNullOrEmpty(err))
				{
					SetEntityFieldError(rule.Key, err, false);
					OnPropertyChanged(rule.Key);
				}
			}

			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			var service = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in ((IEntityFieldsCore)Fields).GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (service.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = service.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}

				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (service.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = service.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}

		}

		/// <summary>
		/// Set this property if you want to disable auto auditing (updating of fields like UPDATED_BY, UPDATED_ON, CREATED_BY, etc.)
		/// </summary>
		/// <value>
		/// <c>true</c> if [by pass automatic auditing]; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called when [before entity save].
		/// </summary>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException"></exception>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			if (!ValidateThis())
			{
				var _errors = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						_errors.Append(Environment.NewLine);
						_errors.Append(item.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine
					+ _errors.ToString(), this);
			}

			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string) && PrimaryKeyFields[0].CurrentValue == null)
				{
					IPrimaryKeyGenerator primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
					if (primaryKeyGenerator.IsEvraToStandardIdentifier(this as IEntity2))
					{
						var code = primaryKeyGenerator.GeneratePrimaryKey(this as IEntity2);
						PrimaryKeyFields[0].CurrentValue = code;
					}
				}
			}
		}

		
		/// <summary>
		/// Set's the error for the field for a related entity
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> Holds the names of the related entity members of this entity. </summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewMemo</summary>
			public static readonly string CrewMemo = "CrewMemo";

		}

	}
}
