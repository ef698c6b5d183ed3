namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	/// <summary>Entity class which represents the entity 'FnmasterXmlLibrary'.<br/><br/></summary>
	[global::System.Serializable]
	public class FnmasterXmlLibraryEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnmappedPaymentTagEntity> _fnmappedPaymentTags;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static  global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private	bool _isValid;
		private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name FnmappedPaymentTags</summary>
			public static readonly string FnmappedPaymentTags = "FnmappedPaymentTags";
		}

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static FnmasterXmlLibraryEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public FnmasterXmlLibraryEntity():base("FnmasterXmlLibraryEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FnmasterXmlLibraryEntity(IEntityFields2 fields):base("FnmasterXmlLibraryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FnmasterXmlLibraryEntity</param>
		public FnmasterXmlLibraryEntity(IValidator validator):base("FnmasterXmlLibraryEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="mxlId">PK value for FnmasterXmlLibrary which data should be fetched into this FnmasterXmlLibrary object</param>
		public FnmasterXmlLibraryEntity(System.String mxlId):base("FnmasterXmlLibraryEntity")
		{
			InitClassEmpty(null, null);
			this.MxlId = mxlId;
		}

		/// <summary> CTor</summary>
		/// <param name="mxlId">PK value for FnmasterXmlLibrary which data should be fetched into this FnmasterXmlLibrary object</param>
		/// <param name="validator">The custom validator object for this FnmasterXmlLibraryEntity</param>
		public FnmasterXmlLibraryEntity(System.String mxlId, IValidator validator):base("FnmasterXmlLibraryEntity")
		{
			InitClassEmpty(validator, null);
			this.MxlId = mxlId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		#if !CF
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		#endif
		protected FnmasterXmlLibraryEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fnmappedPaymentTags = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnmappedPaymentTagEntity>)info.GetValue("_fnmappedPaymentTags", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnmappedPaymentTagEntity>));

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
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
				case "FnmappedPaymentTags":
					this.FnmappedPaymentTags.Add((FnmappedPaymentTagEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns the Relations collection located for the field specified, usefull for fieldname based expression building</summary>
		/// <param name="fieldName">Name of the field to find the matching relations collection for</param>
		/// <returns>Relation collection for the field specified, empty if the field isn't mapped onto a relation</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return FnmasterXmlLibraryEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Returns the Relations collection located for the field specified, usefull for fieldname based expression building</summary>
		/// <param name="fieldName">Name of the field to find the matching relations collection for</param>
		/// <returns>Relation collection for the field specified, empty if the field isn't mapped onto a relation</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "FnmappedPaymentTags":
					toReturn.Add(FnmasterXmlLibraryEntity.Relations.FnmappedPaymentTagEntityUsingMxlId);
					break;
				default:
					break;
			}
			return toReturn;
		}
				
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// will return true if the entity has any.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is a one way  relation, or if the entity has any when propertyname is null, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					if((numberOfOneWayRelations > 0))
					{
						return true;
					}
					break;
			}
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which is to be related to the entity specified</param>
		/// <remarks>Used for prefetch path logic</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FnmappedPaymentTags":
					this.FnmappedPaymentTags.Add((FnmappedPaymentTagEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which is to be unset as related to the entity specified</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used for prefetch path logic</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FnmappedPaymentTags":
					base.PerformRelatedEntityRemoval(this.FnmappedPaymentTags, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets all related data objects, stored in member variables of this entity. </summary>
		/// <returns>Collection with all related Entity objects stored in member variables of this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all related data objects, stored in member variables of this entity. These are all entities which directly depend on this entity, so entities
		/// which are en-route to this entity through its relations.</summary>
		/// <returns>Collection with all related Entity objects stored in member variables of this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}
	
		/// <summary>Gets a list of all member entity collection and element entity member instances, stored in member variables of this entity. </summary>
		/// <returns>Collection with all member EntityCollections and member entity objects stored in member variables of this entity.</returns>
		/// <remarks>In effect, returns all entity collections which are stored in this entity.</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.FnmappedPaymentTags);
			return toReturn;
		}
		
		/// <summary>Populates the object with the data from the dictionary. Dictionary should contain all primitive data and for related data elements, dictionaries.</summary>
		/// <remarks>Used for entity persistence</remarks>
		#if !CF
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		#endif
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_fnmappedPaymentTags", ((_fnmappedPaymentTags!=null) && (_fnmappedPaymentTags.Count>0) && !this.MarkedForDeletion)?_fnmappedPaymentTags:null);
			}
			
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity, stored in member variables. </summary>
		/// <returns>Collection with all related Relation objects stored in member variables of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FnmasterXmlLibraryRelations().GetAllRelations();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FnmasterXmlLibraryEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._fnmappedPaymentTags);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._fnmappedPaymentTags = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnmappedPaymentTagEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (this._fnmappedPaymentTags != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnmappedPaymentTagEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FnmappedPaymentTagEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored in member variables of this entity. </summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("FnmappedPaymentTags", _fnmappedPaymentTags);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MxlActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MxlComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MxlContainerType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MxlCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MxlCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MxlFieldId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MxlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MxlIsoindexNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MxlLogType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MxlMaxLength", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MxlMessageItem", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MxlMultiRelation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MxlOr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MxlShipSureParty", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MxlTagLevel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MxlTagName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MxlTechType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MxlUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MxlUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Inits this entity with the default values. </summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();
			OnInitialized();
		}
				
		/// <summary>
		/// Validates all fields, recording any validation error within the entity, implementing IDataErrorInfo
		/// and sets <see cref="IsValidEntity"/>.
		/// </summary>
		public bool ValidateThis()
		{
			//Run through all entity validation logic before evaluating whether the entity can be saved
			//to the database
			foreach (var item in _validationRules)
			{
				var result = item.Value();
				if (!String.IsNullOrEmpty(result))
				{
					SetEntityFieldError(item.Key, result, false);
					OnPropertyChanged(item.Key);
				}
			}
			IsValidEntity = (base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// LogsService entities automatic population of editor values fields.
		/// </summary>
		private void SetAuditFields()
		{
			var currentUserService = global::Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<global::EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var field in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						if ((currentUserService.GetCurrentUser().UserId) != null)
						{
							Fields[field].CurrentValue = currentUserService.GetCurrentUser().UserId;
						}
					}
					if (field.EndsWith("CreatedOn"))
					{
						Fields[field].CurrentValue = DateTime.Now;
					}
				}

				if (field.EndsWith("UpdatedBy"))
				{
					if ((currentUserService.GetCurrentUser().UserId) != null)
					{
						Fields[field].CurrentValue = currentUserService.GetCurrentUser().UserId;
					}
				}

				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Determines whether the system calls SetAuditFields when saving a entity.
		/// </summary>
		public bool ByPassAutoAuditing
		{
			get;
			set;
		}

		///<inheritdoc />
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			//Supply the current users identifier and timestamp
			//data only if flag not set to true.
			if (ByPassAutoAuditing == false)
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
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "
																										+ Environment.NewLine + builder.ToString(), this);
			}

			if (this.IsNew)
			{
				if (((IEntity2)this).PrimaryKeyFields.Count == 1)
				{
					//we only process at users entity level primary keys that are of string datatype
					if (((IEntity2)this).PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (((IEntity2)this).PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = (global::Microsoft.Practices.ServiceLocation.ServiceLocator.Current).GetInstance<global::EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (primaryKeyGenerator.IsEvraToStandardIdentifier((IEntity2)this))
							{
								string strPrimaryKeyValue = primaryKeyGenerator.GeneratePrimaryKey((IEntity2)this);
								((IEntity2)this).PrimaryKeyFields[0].CurrentValue = strPrimaryKeyValue;
							}
						}
					}
				}
			}
		}

		#region Class Property Declarations

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'FnmappedPaymentTag' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoFnmappedPaymentTags()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnmappedPaymentTagFields.MxlId, null, ComparisonOperator.Equal, this.MxlId));
			return bucket;
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.FnmasterXmlLibraryRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FnmasterXmlLibraryRelations(); }
		}

		/// <summary>Static access to the custom properties defined in the entity.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets a prefetchpath element object which will prefetch the related entities of type 'FnmappedPaymentTag'</summary>
		public static IPrefetchPathElement2 PrefetchPathFnmappedPaymentTags
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnmappedPaymentTagEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FnmappedPaymentTagEntityFactory))), (IEntityRelation)GetRelationsForField("FnmappedPaymentTags")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnmasterXmlLibraryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnmappedPaymentTagEntity, 0, null, null, null, null, "FnmappedPaymentTags", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Static access to the custom properties defined in this entity type</summary>
		/// <remarks>Required to be overriden by sub classes, so they can provide polymorphic behavior when accessing custom properties</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FnmasterXmlLibraryEntity.CustomProperties;}
		}

		/// <summary>Static access to the custom properties defined in the fields of this entity.</summary>
		public static  Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Static access to the custom properties defined in the entity fields, per field</summary>
		/// <remarks>Required to be overriden by sub classes, so they can provide polymorphic behavior when accessing custom field properties</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override  Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FnmasterXmlLibraryEntity.FieldsCustomProperties;}
		}

		/// <summary> The MxlActive property of the Entity FnmasterXmlLibrary<br/><br/></summary>
		/// <remarks>Mapped on table field: "fnmaster_xml_library"."mxl_active".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False.<br/></remarks>
		public virtual Nullable<System.Boolean> MxlActive
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FnmasterXmlLibraryFieldIndex.MxlActive, false); }
			set	{ SetValue((int)FnmasterXmlLibraryFieldIndex.MxlActive, value);}
		}

		/// <summary> The MxlComments property of the Entity FnmasterXmlLibrary<br/><br/></summary>
		/// <remarks>Mapped on table field: "fnmaster_xml_library"."mxl_comments".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): True, False.<br/></remarks>
		public virtual System.String MxlComments
		{
			get { return (System.String)GetValue((int)FnmasterXmlLibraryFieldIndex.MxlComments, true); }
			set	{ SetValue((int)FnmasterXmlLibraryFieldIndex.MxlComments, value);}
		}

		/// <summary> The MxlContainerType property of the Entity FnmasterXmlLibrary<br/><br/></summary>
		/// <remarks>Mapped on table field: "fnmaster_xml_library"."mxl_container_type".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is readonly): True, False.<br/></remarks>
		public virtual System.String MxlContainerType
		{
			get { return (System.String)GetValue((int)FnmasterXmlLibraryFieldIndex.MxlContainerType, true); }
			set	{ SetValue((int)FnmasterXmlLibraryFieldIndex.MxlContainerType, value);}
		}

		/// <summary> The MxlCreatedBy property of the Entity FnmasterXmlLibrary<br/><br/></summary>
		/// <remarks>Mapped on table field: "fnmaster_xml_library"."mxl_created_by".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): True, False.<br/></remarks>
		public virtual System.String MxlCreatedBy
		{
			get { return (System.String)GetValue((int)FnmasterXmlLibraryFieldIndex.MxlCreatedBy, true); }
			set	{ SetValue((int)FnmasterXmlLibraryFieldIndex.MxlCreatedBy, value);}
		}

		/// <summary> The MxlCreatedOn property of the Entity FnmasterXmlLibrary<br/><br/></summary>
		/// <remarks>Mapped on table field: "fnmaster_xml_library"."mxl_created_on".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False.<br/></remarks>
		public virtual Nullable<System.DateTime> MxlCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)FnmasterXmlLibraryFieldIndex.MxlCreatedOn, false); }
			set	{ SetValue((int)FnmasterXmlLibraryFieldIndex.MxlCreatedOn, value);}
		}

		/// <summary> The MxlFieldId property of the Entity FnmasterXmlLibrary<br/><br/></summary>
		/// <remarks>Mapped on table field: "fnmaster_xml_library"."mxl_field_id".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 24, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False.<br/></remarks>
		public virtual Nullable<System.Decimal> MxlFieldId
		{
			get { return (Nullable<System.Decimal>)GetValue((int)FnmasterXmlLibraryFieldIndex.MxlFieldId, false); }
			set	{ SetValue((int)FnmasterXmlLibraryFieldIndex.MxlFieldId, value);}
		}

		/// <summary> The MxlId property of the Entity FnmasterXmlLibrary<br/><br/></summary>
		/// <remarks>Mapped on table field: "fnmaster_xml_library"."mxl_id".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): False, False.<br/>Characteristics of the value in the field: Is part of PK, Is an Identity field, Is part of a concurrency filter</remarks>
		public virtual System.String MxlId
		{
			get { return (System.String)GetValue((int)FnmasterXmlLibraryFieldIndex.MxlId, true); }
			set	{ SetValue((int)FnmasterXmlLibraryFieldIndex.MxlId, value);}
		}

		/// <summary> The MxlIsoindexNo property of the Entity FnmasterXmlLibrary<br/><br/></summary>
		/// <remarks>Mapped on table field: "fnmaster_xml_library"."mxl_isoindex_no".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): True, False.<br/></remarks>
		public virtual System.String MxlIsoindexNo
		{
			get { return (System.String)GetValue((int)FnmasterXmlLibraryFieldIndex.MxlIsoindexNo, true); }
			set	{ SetValue((int)FnmasterXmlLibraryFieldIndex.MxlIsoindexNo, value);}
		}

		/// <summary> The MxlLogType property of the Entity FnmasterXmlLibrary<br/><br/></summary>
		/// <remarks>Mapped on table field: "fnmaster_xml_library"."mxl_log_type".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): True, False.<br/></remarks>
		public virtual System.String MxlLogType
		{
			get { return (System.String)GetValue((int)FnmasterXmlLibraryFieldIndex.MxlLogType, true); }
			set	{ SetValue((int)FnmasterXmlLibraryFieldIndex.MxlLogType, value);}
		}

		/// <summary> The MxlMaxLength property of the Entity FnmasterXmlLibrary<br/><br/></summary>
		/// <remarks>Mapped on table field: "fnmaster_xml_library"."mxl_max_length".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False.<br/></remarks>
		public virtual Nullable<System.Int32> MxlMaxLength
		{
			get { return (Nullable<System.Int32>)GetValue((int)FnmasterXmlLibraryFieldIndex.MxlMaxLength, false); }
			set	{ SetValue((int)FnmasterXmlLibraryFieldIndex.MxlMaxLength, value);}
		}

		/// <summary> The MxlMessageItem property of the Entity FnmasterXmlLibrary<br/><br/></summary>
		/// <remarks>Mapped on table field: "fnmaster_xml_library"."mxl_message_item".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): True, False.<br/></remarks>
		public virtual System.String MxlMessageItem
		{
			get { return (System.String)GetValue((int)FnmasterXmlLibraryFieldIndex.MxlMessageItem, true); }
			set	{ SetValue((int)FnmasterXmlLibraryFieldIndex.MxlMessageItem, value);}
		}

		/// <summary> The MxlMultiRelation property of the Entity FnmasterXmlLibrary<br/><br/></summary>
		/// <remarks>Mapped on table field: "fnmaster_xml_library"."mxl_multi_relation".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is readonly): True, False.<br/></remarks>
		public virtual System.String MxlMultiRelation
		{
			get { return (System.String)GetValue((int)FnmasterXmlLibraryFieldIndex.MxlMultiRelation, true); }
			set	{ SetValue((int)FnmasterXmlLibraryFieldIndex.MxlMultiRelation, value);}
		}

		/// <summary> The MxlOr property of the Entity FnmasterXmlLibrary<br/><br/></summary>
		/// <remarks>Mapped on table field: "fnmaster_xml_library"."mxl_or".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is readonly): True, False.<br/></remarks>
		public virtual System.String MxlOr
		{
			get { return (System.String)GetValue((int)FnmasterXmlLibraryFieldIndex.MxlOr, true); }
			set	{ SetValue((int)FnmasterXmlLibraryFieldIndex.MxlOr, value);}
		}

		/// <summary> The MxlShipSureParty property of the Entity FnmasterXmlLibrary<br/><br/></summary>
		/// <remarks>Mapped on table field: "fnmaster_xml_library"."mxl_ship_sure_party".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): True, False.<br/></remarks>
		public virtual System.String MxlShipSureParty
		{
			get { return (System.String)GetValue((int)FnmasterXmlLibraryFieldIndex.MxlShipSureParty, true); }
			set	{ SetValue((int)FnmasterXmlLibraryFieldIndex.MxlShipSureParty, value);}
		}

		/// <summary> The MxlTagLevel property of the Entity FnmasterXmlLibrary<br/><br/></summary>
		/// <remarks>Mapped on table field: "fnmaster_xml_library"."mxl_tag_level".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False.<br/></remarks>
		public virtual Nullable<System.Int32> MxlTagLevel
		{
			get { return (Nullable<System.Int32>)GetValue((int)FnmasterXmlLibraryFieldIndex.MxlTagLevel, false); }
			set	{ SetValue((int)FnmasterXmlLibraryFieldIndex.MxlTagLevel, value);}
		}

		/// <summary> The MxlTagName property of the Entity FnmasterXmlLibrary<br/><br/></summary>
		/// <remarks>Mapped on table field: "fnmaster_xml_library"."mxl_tag_name".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is readonly): True, False.<br/></remarks>
		public virtual System.String MxlTagName
		{
			get { return (System.String)GetValue((int)FnmasterXmlLibraryFieldIndex.MxlTagName, true); }
			set	{ SetValue((int)FnmasterXmlLibraryFieldIndex.MxlTagName, value);}
		}

		/// <summary> The MxlTechType property of the Entity FnmasterXmlLibrary<br/><br/></summary>
		/// <remarks>Mapped on table field: "fnmaster_xml_library"."mxl_tech_type".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): True, False.<br/></remarks>
		public virtual System.String MxlTechType
		{
			get { return (System.String)GetValue((int)FnmasterXmlLibraryFieldIndex.MxlTechType, true); }
			set	{ SetValue((int)FnmasterXmlLibraryFieldIndex.MxlTechType, value);}
		}

		/// <summary> The MxlUpdatedBy property of the Entity FnmasterXmlLibrary<br/><br/></summary>
		/// <remarks>Mapped on table field: "fnmaster_xml_library"."mxl_updated_by".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): True, False.<br/></remarks>
		public virtual System.String MxlUpdatedBy
		{
			get { return (System.String)GetValue((int)FnmasterXmlLibraryFieldIndex.MxlUpdatedBy, true); }
			set	{ SetValue((int)FnmasterXmlLibraryFieldIndex.MxlUpdatedBy, value);}
		}

		/// <summary> The MxlUpdatedOn property of the Entity FnmasterXmlLibrary<br/><br/></summary>
		/// <remarks>Mapped on table field: "fnmaster_xml_library"."mxl_updated_on".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False.<br/></remarks>
		public virtual Nullable<System.DateTime> MxlUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)FnmasterXmlLibraryFieldIndex.MxlUpdatedOn, false); }
			set	{ SetValue((int)FnmasterXmlLibraryFieldIndex.MxlUpdatedOn, value);}
		}

		/// <summary> The Rowguid property of the Entity FnmasterXmlLibrary<br/><br/></summary>
		/// <remarks>Mapped on table field: "fnmaster_xml_library"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): False, False.<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FnmasterXmlLibraryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FnmasterXmlLibraryFieldIndex.Rowguid, value);}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'FnmappedPaymentTagEntity' which are related to this entity via a relation of type '1:n'. </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("NDepend","ND1305:AvoidNonReadOnlyPropertyUsedInHashcodeEquals", Justification="Hashcodes aren't stored in collections")]
		[TypeContainedAttribute(typeof(FnmappedPaymentTagEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnmappedPaymentTagEntity> FnmappedPaymentTags { get { return this.GetOrCreateEntityCollection<FnmappedPaymentTagEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FnmappedPaymentTagEntityFactory>("FnmasterXmlLibrary", true, false, ref _fnmappedPaymentTags);	}}
		
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		
		/// <summary> Returns true if this entity is a subtype, false if it is not.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary> Returns the type value of this entity.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnmasterXmlLibraryEntity; }
		}

		#endregion
		
		/// <summary> Performs any wire-up required following initialization of the object</summary>
		protected override  void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			RaisePropertyChanged(string.Empty);
			RaisePropertyChanged("IsNew");
			this.IsValidEntity = false;
			this.ValidateThis();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Notifies subscribers of validation status changed</summary>
		public event EventHandler ValidationChanged;
		
		#region Validation

		/// <summary>Gets or sets a value indicating whether a data entity is valid for saving to the database.</summary>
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
		/// Sets on an entity level a field error messages based on an implemented field error evaluation.
		/// </summary>
		/// <param name="fieldname">The fieldname, should align with member names and field/property names as per code generation</param>
		/// <param name="result">The producer implemented evaluation error message.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		#endregion
	}
}
