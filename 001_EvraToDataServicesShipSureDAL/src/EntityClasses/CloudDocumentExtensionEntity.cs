using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	///<summary>
	/// Entity class which represents the entity 'CloudDocumentExtension'.<br/><br/>
	/// </summary>
	[Serializable()]
	public class CloudDocumentExtensionEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CloudEntityExtensionEntity> _cloudEntityExtensions;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		private bool _isValid;
		// __LLBLGENPRO_USER_CODE_REGION_END
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Static Constructor

		/// <summary> Static CTor for setting up custom property hashtables. </summary>
		static CloudDocumentExtensionEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion
		
		/// <summary> CTor</summary>
		public CloudDocumentExtensionEntity():base("CloudDocumentExtensionEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CloudDocumentExtensionEntity(IEntityFields2 fields):base("CloudDocumentExtensionEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CloudDocumentExtensionEntity</param>
		public CloudDocumentExtensionEntity(IValidator validator):base("CloudDocumentExtensionEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="detId">PK value for CloudDocumentExtension which data should be fetched into this CloudDocumentExtension object</param>
		public CloudDocumentExtensionEntity(System.String detId):base("CloudDocumentExtensionEntity")
		{
			InitClassEmpty(null, null);
			this.DetId = detId;
		}

		/// <summary> CTor</summary>
		/// <param name="detId">PK value for CloudDocumentExtension which data should be fetched into this CloudDocumentExtension object</param>
		/// <param name="validator">The custom validator object for this CloudDocumentExtensionEntity</param>
		public CloudDocumentExtensionEntity(System.String detId, IValidator validator):base("CloudDocumentExtensionEntity")
		{
			InitClassEmpty(validator, null);
			this.DetId = detId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected CloudDocumentExtensionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_cloudEntityExtensions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CloudEntityExtensionEntity>)info.GetValue("_cloudEntityExtensions", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CloudEntityExtensionEntity>));

				// Bridge fixup due to back references and fields of derived classes.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CloudEntityExtensions":
					this.CloudEntityExtensions.Add((CloudEntityExtensionEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the field with the name specified.</summary>
		/// <returns>Relations collection with the relation present for the field, or an empty relation collection if no relation is available for this field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CloudDocumentExtensionEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for the field with the name specified. Static access version of this method.</summary>
		/// <returns>Relations collection with the relation present for the field, or an empty relation collection if no relation is available for this field</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CloudEntityExtensions":
					toReturn.Add(Relations.CloudEntityExtensionEntityUsingDetId);
					break;
			}
			return toReturn;
		}
		/// <summary>Checks whether for the relation specified by name a relation exists. The relation has to be a 1:1 relation where the current entity is the pk side. </summary>
		/// <param name="propertyName">Name of the relation.</param>
		/// <returns>true if the relation exists, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var numberOfOneWayRelations = 0;
			switch(propertyName)
			{
			default:
				break;
			}
			return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CloudEntityExtensions":
					this.CloudEntityExtensions.Add((CloudEntityExtensionEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		/// <summary>Unsets the related entity property, the inverse of SetRelatedEntity.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CloudEntityExtensions":
					base.PerformRelatedEntityRemoval(this.CloudEntityExtensions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities that depend on this entity.</summary>
		/// <returns>List with dependent entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary>Gets a list of all entities this instance depends on.</summary>
		/// <returns>List with entities this entity depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary>Gets a list of all IEntityCollections where this entity is contained in.</summary>
		/// <returns>List with all relevant entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(CloudEntityExtensions);
			return toReturn;
		}

		#region Custom Serializer

		/// <summary>GetObjectData implementation, actual serializer method for this object.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_cloudEntityExtensions", ((_cloudEntityExtensions!=null) && (_cloudEntityExtensions.Count>0) && !this.MarkedForDeletion)?_cloudEntityExtensions:null);
			}
			base.GetObjectData(info, context);
		}
		
		#endregion

		/// <summary>Gets all relation objects which represent the relations this entity has with other entities.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CloudDocumentExtensionRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relations which are specific to fetching the related entity(s) of this entity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCloudEntityExtensions()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CloudEntityExtensionFields.DetId, null, ComparisonOperator.Equal, this.DetId));
			return bucket;
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CloudDocumentExtensionEntityFactory));
		}


	#region Custom Entity code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
	#endregion

		/// <summary>Adds the member entity collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_cloudEntityExtensions);
		}

		/// <summary>Gets from queue the member entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_cloudEntityExtensions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CloudEntityExtensionEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if populated fields, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (_cloudEntityExtensions != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue for the passed in queue. Used internally by OR (de)serializer.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() 
				? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CloudEntityExtensionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CloudEntityExtensionEntityFactory))) : null);
		}

		/// <summary>Gets a collection with all populated collections, but as a collection of IEntityCollection2 instances. Used by deadlock retry framework, hence internal</summary>
		/// <returns>Dictionary with name of the IEntityCollection2 field as the key, and the IEntityCollection2 reference as value</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("CloudEntityExtensions", _cloudEntityExtensions);
			return parameters;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}

		/// <summary>Initialized the custom property hashtables inside this object. Called by static CTor. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DetCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DetCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DetExtension", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DetGroupname", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DetIsallowed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DetMimetype", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DetName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DetUpdateBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DetUpdateOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CloudDocumentExtensionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			

			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CloudDocumentExtensionRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CloudDocumentExtensionRelations(); }
		}

		/// <summary>Dictionary with custom PropertyNames per fieldname. If a fieldname is not present in the dictionary the fieldname itself is the property name to access a field in this entity by. If a fieldname is present, the propertyname mapped to the fieldname is the Property name to use to access the field. </summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CloudEntityExtension' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCloudEntityExtensions
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CloudEntityExtensionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CloudEntityExtensionEntityFactory))),
					(IEntityRelation)GetRelationsForField("CloudEntityExtensions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CloudDocumentExtensionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CloudEntityExtensionEntity, 0, null, null, null, null, "CloudEntityExtensions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only available in Normal or better mapping style</remarks>
		#if !CF
		[Browsable(false)]
		#endif
		#if !CF
		[XmlIgnore]
		#endif
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CloudDocumentExtensionEntity.CustomProperties; } }

		/// <summary>Dictionary with per fieldname a dictionary with per propertyname a value. Used by designer serializer</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets the Dictionary with per fieldname a hashtable with custom properties for that field. Is used by the EntityFactories in LLBLGen Pro to create entities. </summary>
		/// <remarks>Only available in Normal or better mapping style</remarks>
		#if !CF
		[Browsable(false)]
		#endif
		#if !CF
		[XmlIgnore]
		#endif
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return CloudDocumentExtensionEntity.FieldsCustomProperties; } }

		/// <summary> The DetCreatedBy property of the Entity CloudDocumentExtension<br/><br/></summary>
		/// <remarks>Mapped on  view field: "cloud_document_extension"."det_createdBy".<br/>Table field type characteristics (type, precision, scale, length): CHARACTER VARYING, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String DetCreatedBy
		{
			get { return (System.String)GetValue((int)CloudDocumentExtensionFieldIndex.DetCreatedBy, true); }
			set	{ SetValue((int)CloudDocumentExtensionFieldIndex.DetCreatedBy, value); }
		}

		/// <summary> The DetCreatedOn property of the Entity CloudDocumentExtension<br/><br/></summary>
		/// <remarks>Mapped on  view field: "cloud_document_extension"."det_createdOn".<br/>Table field type characteristics (type, precision, scale, length): TIMESTAMPTZ, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime DetCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CloudDocumentExtensionFieldIndex.DetCreatedOn, true); }
			set	{ SetValue((int)CloudDocumentExtensionFieldIndex.DetCreatedOn, value); }
		}

		/// <summary> The DetExtension property of the Entity CloudDocumentExtension<br/><br/></summary>
		/// <remarks>Mapped on  view field: "cloud_document_extension"."det_extension".<br/>Table field type characteristics (type, precision, scale, length): CHARACTER VARYING, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String DetExtension
		{
			get { return (System.String)GetValue((int)CloudDocumentExtensionFieldIndex.DetExtension, true); }
			set	{ SetValue((int)CloudDocumentExtensionFieldIndex.DetExtension, value); }
		}

		/// <summary> The DetGroupname property of the Entity CloudDocumentExtension<br/><br/></summary>
		/// <remarks>Mapped on  view field: "cloud_document_extension"."det_groupname".<br/>Table field type characteristics (type, precision, scale, length): CHARACTER VARYING, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String DetGroupname
		{
			get { return (System.String)GetValue((int)CloudDocumentExtensionFieldIndex.DetGroupname, true); }
			set	{ SetValue((int)CloudDocumentExtensionFieldIndex.DetGroupname, value); }
		}

		/// <summary> The DetId property of the Entity CloudDocumentExtension<br/><br/></summary>
		/// <remarks>Mapped on  view field: "cloud_document_extension"."det_id".<br/>Table field type characteristics (type, precision, scale, length): TEXT, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String DetId
		{
			get { return (System.String)GetValue((int)CloudDocumentExtensionFieldIndex.DetId, true); }
			set	{ SetValue((int)CloudDocumentExtensionFieldIndex.DetId, value); }
		}

		/// <summary> The DetIsallowed property of the Entity CloudDocumentExtension<br/><br/></summary>
		/// <remarks>Mapped on  view field: "cloud_document_extension"."det_isallowed".<br/>Table field type characteristics (type, precision, scale, length): BOOLEAN, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Boolean DetIsallowed
		{
			get { return (System.Boolean)GetValue((int)CloudDocumentExtensionFieldIndex.DetIsallowed, true); }
			set	{ SetValue((int)CloudDocumentExtensionFieldIndex.DetIsallowed, value); }
		}

		/// <summary> The DetMimetype property of the Entity CloudDocumentExtension<br/><br/></summary>
		/// <remarks>Mapped on  view field: "cloud_document_extension"."det_mimetype".<br/>Table field type characteristics (type, precision, scale, length): TEXT, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String DetMimetype
		{
			get { return (System.String)GetValue((int)CloudDocumentExtensionFieldIndex.DetMimetype, true); }
			set	{ SetValue((int)CloudDocumentExtensionFieldIndex.DetMimetype, value); }
		}

		/// <summary> The DetName property of the Entity CloudDocumentExtension<br/><br/></summary>
		/// <remarks>Mapped on  view field: "cloud_document_extension"."det_name".<br/>Table field type characteristics (type, precision, scale, length): TEXT, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String DetName
		{
			get { return (System.String)GetValue((int)CloudDocumentExtensionFieldIndex.DetName, true); }
			set	{ SetValue((int)CloudDocumentExtensionFieldIndex.DetName, value); }
		}

		/// <summary> The DetUpdateBy property of the Entity CloudDocumentExtension<br/><br/></summary>
		/// <remarks>Mapped on  view field: "cloud_document_extension"."det_updateBy".<br/>Table field type characteristics (type, precision, scale, length): CHARACTER VARYING, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String DetUpdateBy
		{
			get { return (System.String)GetValue((int)CloudDocumentExtensionFieldIndex.DetUpdateBy, true); }
			set	{ SetValue((int)CloudDocumentExtensionFieldIndex.DetUpdateBy, value); }
		}

		/// <summary> The DetUpdateOn property of the Entity CloudDocumentExtension<br/><br/></summary>
		/// <remarks>Mapped on  view field: "cloud_document_extension"."det_updateOn".<br/>Table field type characteristics (type, precision, scale, length): TIMESTAMPTZ, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime DetUpdateOn
		{
			get { return (System.DateTime)GetValue((int)CloudDocumentExtensionFieldIndex.DetUpdateOn, true); }
			set	{ SetValue((int)CloudDocumentExtensionFieldIndex.DetUpdateOn, value); }
		}

		/// <summary> The Rowguid property of the Entity CloudDocumentExtension<br/><br/></summary>
		/// <remarks>Mapped on  view field: "cloud_document_extension"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UUID, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CloudDocumentExtensionFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CloudDocumentExtensionFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CloudEntityExtensionEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CloudEntityExtensionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CloudEntityExtensionEntity> CloudEntityExtensions
		{
			get	{ return GetOrCreateEntityCollection<CloudEntityExtensionEntity, CloudEntityExtensionEntityFactory>("CloudDocumentExtension", true, false, ref _cloudEntityExtensions);  }
		}

		/// <summary>Returns the InheritanceHerarchyType value of this entity.</summary>
		/// <remarks>If this entity is not in any hierarchy, the call will return InheritanceHierarchyType.None</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype in an inheritance hierarchy.</summary>
		/// <remarks>If this entity is not in any hierarchy or is the root entity of the hierarchy this property returns false.</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Gets the entity type value of this entity.</summary>
		#if !CF
		[Browsable(false)]
		#endif
		#if !CF
		[XmlIgnore]
		#endif
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CloudDocumentExtensionEntity; } } 


		// __LLBLGENPRO_USER_CODE_REGION_START DataClassMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Invoked when the Initialize() method is finished. Is used to add additional actions, for example further field manipulations based on init data.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomMethods

		#region IDataErrorInfo Members

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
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

		public bool ValidateThis()
		{
			foreach (var kv in _validationRules)
			{
				string result = kv.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(kv.Key, result, false);
					OnPropertyChanged(kv.Key);
				}
			}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#endregion

		private void SetAuditFields()
		{
			EvraTo.DataServices.Shared.Interfaces.IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			
			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					
					if (fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				
				if (fieldName.EndsWith("UpdatedBy") || fieldName.EndsWith("UpdateBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				
				if (fieldName.EndsWith("UpdatedOn") || fieldName.EndsWith("UpdateOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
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
				StringBuilder sb = new StringBuilder();
				
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> errorInfo in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(errorInfo.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								string pkValue = pkGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = pkValue;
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
		// __LLBLGENPRO_USER_CODE_REGION_END




		#region Included code

		#endregion


		#region Included Constants
		
		public static class MemberNames
		{
			public static readonly string CloudEntityExtensions = "CloudEntityExtensions";
		}
		#endregion
	}
}
