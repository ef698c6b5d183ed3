///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.9 (AppV2)
// Code is generated using templates: SQL Server Specific (VS.NET 2005) - Core
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////

using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'TechnicalDocumentCategory'.<br/><br/></summary>
	[Serializable]
	public class TechnicalDocumentCategoryEntity : CommonEntityBase
	{
		private EntityCollection<TechnicalDocumentEntity> _technicalDocuments;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		
		static TechnicalDocumentCategoryEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#region Custom Methods and Properties
		// __LLBLGENPRO_USER_CODE_REGION_START CustomCode
		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		// __LLBLGENPRO_USER_CODE_REGION_END
		/// <summary> CTor</summary>
		public TechnicalDocumentCategoryEntity():base("TechnicalDocumentCategoryEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public TechnicalDocumentCategoryEntity(IEntityFields2 fields):base("TechnicalDocumentCategoryEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this TechnicalDocumentCategoryEntity</param>
		public TechnicalDocumentCategoryEntity(IValidator validator):base("TechnicalDocumentCategoryEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="tdcId">PK value for TechnicalDocumentCategory which data should be fetched into this TechnicalDocumentCategory object</param>
		public TechnicalDocumentCategoryEntity(System.String tdcId):base("TechnicalDocumentCategoryEntity")
		{
			InitClassEmpty(null, null);
			this.TdcId = tdcId;
		}

		/// <summary> CTor</summary>
		/// <param name="tdcId">PK value for TechnicalDocumentCategory which data should be fetched into this TechnicalDocumentCategory object</param>
		/// <param name="validator">The custom validator object for this TechnicalDocumentCategoryEntity</param>
		public TechnicalDocumentCategoryEntity(System.String tdcId, IValidator validator):base("TechnicalDocumentCategoryEntity")
		{
			InitClassEmpty(validator, null);
			this.TdcId = tdcId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		#if !CF && !NETSTANDARD2_1  && !NETCOREAPP3_1 && !NET5_0 && !NET6_0 && !NET7_0 && !NET8_0
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected TechnicalDocumentCategoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_technicalDocuments = (EntityCollection<TechnicalDocumentEntity>)info.GetValue("_technicalDocuments", typeof(EntityCollection<TechnicalDocumentEntity>));
				
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endif
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "TechnicalDocuments":
					this.TechnicalDocuments.Add((TechnicalDocumentEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity, with the field with the name specified as the source field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of the TechnicalDocumentCategoryEntity which target the entity with the field with the name specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "TechnicalDocuments":
					relations.Add(TechnicalDocumentCategoryEntity.Relations.TechnicalDocumentEntityUsingTdcId);
					break;
					default:
					break;
			}
			return relations;	
		}
		
		/// <summary>Checks if the specified property has to have an one way relation with a specific value acccording to its norelation attribute.</summary>
		/// <param name="propertyName">Name of the property in the property store to check the value for</param>
		/// <returns>True or False indicating if the specified property has to have a 1:1 relation with a specific value.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int toReturn = 0;
			switch(propertyName)
			{
				case null:
					return (toReturn > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity with the field mentioned.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the entity's field for which the related entity is specified.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "TechnicalDocuments":
					this.TechnicalDocuments.Add((TechnicalDocumentEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets/removes the related entity with the field mentioned.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the entity's field for which the related entity is specified.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone relations of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "TechnicalDocuments":
					base.PerformRelatedEntityRemoval(this.TechnicalDocuments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity references where the entity objects gets persisted after the entity itself was persisted.</summary>
		/// <returns>Hierarchy of entities that have to be persisted after the current entity, ordered as such that the first element
		/// has to be persisted last, or an empty list if no entities have to be persisted afterwards.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity references where the entity objects gets persisted before the entity itself is persisted.</summary>
		/// <returns>Hierarchy of entities that have to be persisted before the current entity, ordered as such that the first element
		/// has to be persisted first, or an empty list if no entities have to be persisted afterwards.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all member variables which are/can be a type of EntityCollection</summary>
		/// <returns>List of member variables which are/can be a type of EntityCollection</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List <IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.TechnicalDocuments);
			return toReturn;
		}

		/// <inheritdoc />
		#if !CF && !NETSTANDARD2_1  && !NETCOREAPP3_1 && !NET5_0 && !NET6_0 && !NET7_0 && !NET8_0
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
				info.AddValue("_technicalDocuments", ((_technicalDocuments!=null) && (_technicalDocuments.Count>0) && !this.MarkedForDeletion) ? _technicalDocuments : null);
				
			}
			base.GetObjectData(info, context);
		}
		#endif
				

		/// <summary>Returns all relations which belong to this entity object. If the entity is in an abstract entity inheritance structure, this method must be used to add
		/// the relations of the entities lower in the inheritance hierarchy. </summary>
		/// <returns>List with all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			TechnicalDocumentCategoryRelations relations = new TechnicalDocumentCategoryRelations();
			return relations.GetAllRelations();
		}
	
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'TechnicalDocument' of this entity.</summary>
		/// <returns>the bucket with the filter on this entity's TdcId</returns>
		public virtual IRelationPredicateBucket GetRelationInfoTechnicalDocuments()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(TechnicalDocumentFields.TdcId, null, ComparisonOperator.Equal, this.TdcId));
			return bucket;
		}
		
		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>the entity factory.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(TechnicalDocumentCategoryEntityFactory));
		}
		
		/// <summary>Returns the lists of member collections which should be serialized during perist action.</summary>
		/// <param name="collectionsQueue">Queue to add the collections to persist</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_technicalDocuments);
		}
			
		/// <summary>Recursively registers the member collections with the dependency graph</summary>
		/// <param name="collectionsQueue">Queue with collections from a supertype entity</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_technicalDocuments = (EntityCollection<TechnicalDocumentEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has one or more member collections which have been populated with related data.</summary>
		/// <returns>True if populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasPopulated=false;
			hasPopulated |= _technicalDocuments!=null;
			return hasPopulated || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Recursively registers the member collections with the dependency graph</summary>
		/// <param name="collectionsQueue">Queue with collections from a supertype entity</param>
		/// <param name="requiredQueue">The list of booleans when a certain collection was required</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);

			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<TechnicalDocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(TechnicalDocumentEntityFactory))) : null);
		}
		
		/// <summary>Returns the datarow required for serializing this object in the DataSet representation</summary>
		/// <returns>the filled DataRow with the values of this entity.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("TechnicalDocuments", _technicalDocuments);
			return toReturn;
		}
					

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END

			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the custom property hashtables for use by the DataSource controls.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TdcCategoryDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TdcCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TdcCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TdcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TdcUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TdcUpdatedOn", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this TechnicalDocumentCategoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields??CreateFields();
			this.Validator = validator;
			
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

			// __LLBLGENPRO_USER_CODE_REGION_END			

			OnInitialized();
		}
		
		#endregion
		
		#region Class Property Declarations
		/// <summary>Gets the Relations collection with all the relations of this entity to other entities. It's equal to GetAllRelations()</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.TechnicalDocumentCategoryRelations Relations
		{
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.TechnicalDocumentCategoryRelations(); }
		}
	
		/// <summary>Gets the hashtable with the custom properties of this Entity.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Returns a new IPrefetchPathElement object which contains in it the information to prefetch the related entity of type 'TechnicalDocuments' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathTechnicalDocuments
		{
			get { return new PrefetchPathElement2(new EntityCollection<TechnicalDocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(TechnicalDocumentEntityFactory))), (IEntityRelation)GetRelationsForField("TechnicalDocuments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TechnicalDocumentCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TechnicalDocumentEntity, 0, null, null, null, null, "TechnicalDocuments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		#endregion
		
		#region Custom Entity code

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Used by convention by the LLBLGenProDataSource control to resolve the properties hashtable by reflection</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Gets the field custom properties for this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the field custom properties for this entity type</summary>
		/// <remarks>Used by convention by the LLBLGenProDataSource control to resolve the properties hashtable by reflection</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The Rowguid property of the Entity TechnicalDocumentCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TechnicalDocumentCategory"."Rowguid".<br/>Special Properties: DB Type ExtendedType: DB_TYPE_UNSPECIFIED</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)TechnicalDocumentCategoryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)TechnicalDocumentCategoryFieldIndex.Rowguid, value); }
		}
		/// <summary>The TdcCategoryDesc property of the Entity TechnicalDocumentCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TechnicalDocumentCategory"."TdcCategoryDesc".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Special Properties: DB Type ExtendedType: DB_TYPE_UNSPECIFIED</remarks>
		public virtual System.String TdcCategoryDesc
		{
			get { return (System.String)GetValue((int)TechnicalDocumentCategoryFieldIndex.TdcCategoryDesc, true); }
			set	{ SetValue((int)TechnicalDocumentCategoryFieldIndex.TdcCategoryDesc, value); }
		}
		/// <summary>The TdcCreatedBy property of the Entity TechnicalDocumentCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TechnicalDocumentCategory"."TdcCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Special Properties: DB Type ExtendedType: DB_TYPE_UNSPECIFIED</remarks>
		public virtual System.String TdcCreatedBy
		{
			get { return (System.String)GetValue((int)TechnicalDocumentCategoryFieldIndex.TdcCreatedBy, true); }
			set	{ SetValue((int)TechnicalDocumentCategoryFieldIndex.TdcCreatedBy, value); }
		}
		/// <summary>The TdcCreatedOn property of the Entity TechnicalDocumentCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TechnicalDocumentCategory"."TdcCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Special Properties: DB Type ExtendedType: DB_TYPE_UNSPECIFIED</remarks>
		public virtual System.String TdcCreatedOn
		{
			get { return GetValue((int)TechnicalDocumentCategoryFieldIndex.TdcCreatedOn, true)?.ToString(); }
			set	{ SetValue((int)TechnicalDocumentCategoryFieldIndex.TdcCreatedOn, value); }
		}
		/// <summary>The TdcId property of the Entity TechnicalDocumentCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TechnicalDocumentCategory"."TdcId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/>Special Properties: DB Type ExtendedType: DB_TYPE_UNSPECIFIED</remarks>
		public virtual System.String TdcId
		{
			get { return (System.String)GetValue((int)TechnicalDocumentCategoryFieldIndex.TdcId, true); }
			set	{ SetValue((int)TechnicalDocumentCategoryFieldIndex.TdcId, value); }
		}
		/// <summary>The TdcUpdatedBy property of the Entity TechnicalDocumentCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TechnicalDocumentCategory"."TdcUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Special Properties: DB Type ExtendedType: DB_TYPE_UNSPECIFIED</remarks>
		public virtual System.String TdcUpdatedBy
		{
			get { return (System.String)GetValue((int)TechnicalDocumentCategoryFieldIndex.TdcUpdatedBy, true); }
			set	{ SetValue((int)TechnicalDocumentCategoryFieldIndex.TdcUpdatedBy, value); }
		}
		/// <summary>The TdcUpdatedOn property of the Entity TechnicalDocumentCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TechnicalDocumentCategory"."TdcUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Special Properties: DB Type ExtendedType: DB_TYPE_UNSPECIFIED</remarks>
		public virtual System.String TdcUpdatedOn
		{
			get { return GetValue((int)TechnicalDocumentCategoryFieldIndex.TdcUpdatedOn, true)?.ToString(); }
			set	{ SetValue((int)TechnicalDocumentCategoryFieldIndex.TdcUpdatedOn, value); }
		}
		/// <summary>Gets / sets related entity of type 'TechnicalDocumentEntity' which has a 1:n relation with this entity. When set, the 'Fk' fields of the related entity contain the Ids of this entity. </summary>
		[TypeContainedAttribute(typeof(TechnicalDocumentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<TechnicalDocumentEntity> TechnicalDocuments
		{
			get	{ return GetOrCreateEntityCollection<TechnicalDocumentEntity, TechnicalDocumentEntityFactory>("TechnicalDocumentCategory", true, false, ref _technicalDocuments); }
		}
		
		#endregion
		
		#region Included Code
		#region LLBLGenProEntityTypeProperty

		/// <summary>The LLBLGenProIsInHierarchy property is a property which is present in every generated entity, and will tell you if the entity
		/// is in an inheritance hierarchy or not. If the entity is in an hierarchy, and the value is equal to Single then the entity is the top-level
		/// entity of the abstract inheritance hierarchy, and the IsAbstract property will tell you if the hierarchy is an abstract or concrete hierarchy. If the
		/// entity is in an hierarchy and the value is Specialization or LeafNode then the entity isn't the top-level entity of the hierarchy. If in a 
		/// hierarchy, the value is Specialization then the entity itself is also the base of another inheritance type tree.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Returns true if this entity is a subtype in an inheritance hierarchy</summary>
		protected override bool LLBLGenProIsSubType { get { return (LLBLGenProIsInHierarchyOfType == InheritanceHierarchyType.LeafNode); }}

		/// <summary>Returns the value of the persistent field which stores information about the type of entity this entity is.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TechnicalDocumentCategoryEntity; } }

		#endregion

		#region OnInitialized
		/// <summary>Method which will be called when the entity instance is initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion
		#region IDataErrorInfo Implementation

		public event EventHandler ValidationChanged;

		/// <summary>
		/// A flag that indicates whether or not the entity is valid.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}

			set
			{
				if(_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}
		/// <summary>Perform validation on this Entity</summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				string errorMessage = rule.Value();
				if (!string.IsNullOrEmpty(errorMessage))
				{
					SetEntityFieldError(rule.Key, errorMessage, false);
					OnPropertyChanged(rule.Key);
				}
			}
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();
			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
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
		/// Perform Entity validation and do SetAuditFields here
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
			}

			if (this.IsNew)
			{
				
				#region Set primary key (string) 
				//if this entity has a field primary key (string)
				if (this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string))
				{
					// if this field has no value, need to generate
					if (this.PrimaryKeyFields[0].CurrentValue == null)
					{
						var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();

						// generate key only it bey EvraTo Standard
						if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
						{
							// call the generator to generate key
							string generatedPrimaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
							
							// set key to this entity 
							this.PrimaryKeyFields[0].CurrentValue = generatedPrimaryKey;
						}
					}
				}
				#endregion
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
		
		public static class MemberNames
		{

			public static readonly string TechnicalDocuments = @"TechnicalDocuments";
		}
		#endregion
	}
}
