/////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.7
//////////////////////////////////////////////////////////////
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PurchCatalogRespOfficeMap'.<br/><br/>
	/// </summary>
	[Serializable]
	public class PurchCatalogRespOfficeMapEntity : CommonEntityBase	
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#region Class Constructors

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes are constructed.
		/// </summary>
		static PurchCatalogRespOfficeMapEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// CTor
		/// </summary>
		public PurchCatalogRespOfficeMapEntity():base("PurchCatalogRespOfficeMapEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PurchCatalogRespOfficeMapEntity(IEntityFields2 fields):base("PurchCatalogRespOfficeMapEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="validator">The custom validator object for this PurchCatalogRespOfficeMapEntity</param>
		public PurchCatalogRespOfficeMapEntity(IValidator validator):base("PurchCatalogRespOfficeMapEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="croId">PK value for PurchCatalogRespOfficeMap which data should be fetched into this PurchCatalogRespOfficeMap object</param>
		public PurchCatalogRespOfficeMapEntity(System.String croId):base("PurchCatalogRespOfficeMapEntity")
		{
			InitClassEmpty(null, null); 
			this.CroId = croId;
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="croId">PK value for PurchCatalogRespOfficeMap which data should be fetched into this PurchCatalogRespOfficeMap object</param>
		/// <param name="validator">The custom validator object for this PurchCatalogRespOfficeMapEntity</param>
		public PurchCatalogRespOfficeMapEntity(System.String croId, IValidator validator):base("PurchCatalogRespOfficeMapEntity")
		{
			InitClassEmpty(validator, null); 
			this.CroId = croId;
		}
		
		/// <summary>
		/// Protected CTor for deserialization
		/// </summary>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected PurchCatalogRespOfficeMapEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)																					
			{
				return;
			}

			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END 
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}


					
		#endregion
				
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					break;
			}
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>
		/// Gets the relations the field name specified maps on.
		/// </summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>Relations the field maps on.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PurchCatalogRespOfficeMapEntity.GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Gets the relations the field name specified maps on. Static method, ignores the virtual call so it's splitted off from GetRelationsForFieldOfType
		/// </summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>Relations the field maps on, empty if the field doesn't map on any relations.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary> CheckOneWayRelations which indicates if only the many-to-one relations have to be checked.
		/// This method is used for the circular fetch logic to determine how to check relations for particular join fields. </summary>
		/// <param name="propertyName">Name of the property to fetch (can be null).</param>
		/// <returns>The PropertyName parameter</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int sourceValue = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			
			if(sourceValue > 0)
			{
				return true;
			}
			
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>
		/// Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// </summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapping on the relation to set the property for</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. This function is used when an EntityReference is removed because the corresponding FK reference
		/// is being changed to another entity.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity.</param>
		/// <param name="fieldName">Name of the field mapping on the relation to unset the property for.</param>
		/// <param name="signalRelatedEntityManyToOne">Defines whether or not this function needs to signal a change in the PropertiesManyToOne dictionary to the actual member in the specified relatedEntity. This parameter is set to false when this is called from another 
		/// UnsetRelatedEntity, to avoid the back-reference to be reset. If false, a signal to the related Entity is not generated!</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities where this entity has a depending on (so has a relation with as a dependent entity on) </summary>
		/// <returns>List to add to</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			// Iterate all depending relations
			return toReturn;
		}		

		/// <summary> Gets a list of all entities where this entity has a dependent on (so has a relation with as a principal entity on) </summary>
		/// <returns>List to add to</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			// Iterate all dependent relations
			return toReturn;
		}		

		/// <summary>Gets a list of all entity collections where the entity of this type is acting as a role of parent (so it is opposing the child/opposite RelatedEntityCollection).</summary>
		/// <returns>List to add to</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			// iterate all relations for this entity where this entity acts as a parent. 
			return toReturn;
		}
		

		/// <summary>
		/// Method called during binary serialization
		/// </summary>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>
		/// Gets all relations of the PurchCatalogRespOfficeMapEntity as a list of IEntityRelation objects.
		/// </summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PurchCatalogRespOfficeMapRelations().GetAllRelations();
		}

		/// <summary>
		/// Creates a new IEntityFactory2 object which is especially suited for the entity of this type
		/// </summary>
		/// <returns>A newly created IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PurchCatalogRespOfficeMapEntityFactory));
		}

		/// <summary>
		/// Adds the member collections to queue queue specified.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Gets the member collections from queue specified.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Determines whether the entity has populated member entity collections.
		/// </summary>
		/// <returns>true if the entity has populated member collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		/// Determines whether this entity has populated member collections. If yes, the member collections are added to the queue, if necessary. Queue control is necessary for preventing infinite loops. 
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue"></param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>
		/// Controls building the related data.
		/// </summary>
		/// <returns>Dictionary with PropertyDescriptor-RelatedData pairs.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}
	
		/// <summary>
		/// Initializes the class members
		/// </summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers			
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>
		/// Initializes the hashtables for the entity type and entity field custom properties.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CroCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CroCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CroDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CroId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CroUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CroUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		#region Custom Property Hashtable Setup
		/// <summary>
		/// Initializes the class with empty data, as if it is a new Entity.
		/// </summary>
		/// <param name="validator">The validator object for this PurchCatalogRespOfficeMapEntity</param>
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

		#endregion
		#region Class Property Declarations
		/// <summary> Gets the relations this entity has with the other entities.</summary>
		public static PurchCatalogRespOfficeMapRelations Relations
		{
			get	{ return new PurchCatalogRespOfficeMapRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get	{ return PurchCatalogRespOfficeMapEntity.CustomProperties;}
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The returned Hashtable contains per fieldname a hashtable with the customproperty key-values belonging to that field.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get	{ return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable with the customproperty key-values belonging to that field.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get	{ return PurchCatalogRespOfficeMapEntity.FieldsCustomProperties;}
		}
		
		/// <summary> The CmpId property of the Entity PurchCatalogRespOfficeMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TblPurchCatalogRespOfficeMap"."CmpId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)PurchCatalogRespOfficeMapFieldIndex.CmpId, true); }
			set	{ SetValue((int)PurchCatalogRespOfficeMapFieldIndex.CmpId, value); }
		}

		/// <summary> The CroCreatedBy property of the Entity PurchCatalogRespOfficeMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TblPurchCatalogRespOfficeMap"."CroCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 24.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CroCreatedBy
		{
			get { return (System.String)GetValue((int)PurchCatalogRespOfficeMapFieldIndex.CroCreatedBy, true); }
			set	{ SetValue((int)PurchCatalogRespOfficeMapFieldIndex.CroCreatedBy, value); }
		}

		/// <summary> The CroCreatedOn property of the Entity PurchCatalogRespOfficeMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TblPurchCatalogRespOfficeMap"."CroCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CroCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PurchCatalogRespOfficeMapFieldIndex.CroCreatedOn, true); }
			set	{ SetValue((int)PurchCatalogRespOfficeMapFieldIndex.CroCreatedOn, value); }
		}

		/// <summary> The CroDeleted property of the Entity PurchCatalogRespOfficeMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TblPurchCatalogRespOfficeMap"."CroDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> CroDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PurchCatalogRespOfficeMapFieldIndex.CroDeleted, false); }
			set	{ SetValue((int)PurchCatalogRespOfficeMapFieldIndex.CroDeleted, value); }
		}

		/// <summary> The CroId property of the Entity PurchCatalogRespOfficeMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TblPurchCatalogRespOfficeMap"."CroId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 24.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String CroId
		{
			get { return (System.String)GetValue((int)PurchCatalogRespOfficeMapFieldIndex.CroId, true); }
			set	{ SetValue((int)PurchCatalogRespOfficeMapFieldIndex.CroId, value); }
		}

		/// <summary> The CroUpdatedBy property of the Entity PurchCatalogRespOfficeMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TblPurchCatalogRespOfficeMap"."CroUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 24.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CroUpdatedBy
		{
			get { return (System.String)GetValue((int)PurchCatalogRespOfficeMapFieldIndex.CroUpdatedBy, true); }
			set	{ SetValue((int)PurchCatalogRespOfficeMapFieldIndex.CroUpdatedBy, value); }
		}

		/// <summary> The CroUpdatedOn property of the Entity PurchCatalogRespOfficeMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TblPurchCatalogRespOfficeMap"."CroUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime CroUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PurchCatalogRespOfficeMapFieldIndex.CroUpdatedOn, true); }
			set	{ SetValue((int)PurchCatalogRespOfficeMapFieldIndex.CroUpdatedOn, value); }
		}

		/// <summary> The CsId property of the Entity PurchCatalogRespOfficeMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TblPurchCatalogRespOfficeMap"."CsId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CsId
		{
			get { return (System.String)GetValue((int)PurchCatalogRespOfficeMapFieldIndex.CsId, true); }
			set	{ SetValue((int)PurchCatalogRespOfficeMapFieldIndex.CsId, value); }
		}

		/// <summary> The Rowguid property of the Entity PurchCatalogRespOfficeMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TblPurchCatalogRespOfficeMap"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PurchCatalogRespOfficeMapFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PurchCatalogRespOfficeMapFieldIndex.Rowguid, value); }
		}

		/// <summary> 
		/// Gets the hierarchy type this instance is in. This function is useful when using inheritance hierarchies. If the entity isn't in a hierarchy, it will
		/// return InheritanceHierarchyType.None
		/// </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>
		/// Returns true if this entity is a subtype, false otherwise. 
		/// </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary> Returns the entity type value of this entity.</summary>
		#if !CF
		[System.ComponentModel.Browsable(false), XmlIgnore]
		#endif
		protected override int LLBLGenProEntityTypeValue
		{
			get{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchCatalogRespOfficeMapEntity; }
		}
		
		#endregion
		#region Entity Validation
		/// <summary>
		/// Partial method which is called when the object has completed initialization
		/// </summary>
		protected override void OnInitialized()
		{			
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			IsDirtyChecking = true;
			// __LLBLGENPRO_USER_CODE_REGION_END

			if (!Fields.State[(int)PurchCatalogRespOfficeMapFieldIndex.CsId])
			{
				SetupDefaultValue("CsId", new StringConstrainerForEF("10000000"));
				Fields.State[(int)PurchCatalogRespOfficeMapFieldIndex.CsId] = false;
			}
			if (!Fields.State[(int)PurchCatalogRespOfficeMapFieldIndex.Rowguid])
			{
				SetupDefaultValue("Rowguid", Guid.Parse("00000000-0000-0000-0000-000000000000"));
				Fields.State[(int)PurchCatalogRespOfficeMapFieldIndex.Rowguid] = false;
			}
			var createdByFieldInfo = Fields.GetFieldInfo("CroCreatedBy");
			SetupDefaultValue("CroCreatedBy", new StringConstrainerForEF("NULL"));
			Fields.State[createdByFieldInfo.FieldIndex] = false;
			var createdOnFieldInfo = Fields.GetFieldInfo("CroCreatedOn");
			SetupDefaultValue("CroCreatedOn", new DateTimeSpecialValueProviderForEF(2024, 4, 30, 0, 0, 0, null, 1, null));
			Fields.State[createdOnFieldInfo.FieldIndex] = false;
		}

		/// <summary>
		/// Occurs when a validation error as been identified.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// This property in indicates whether the entity is valid or not.
		/// </summary>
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


		private bool _isValid;



		/// <summary>
		/// Validation rules run before saving: field name + method call to check
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion

		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			IsValidEntity = DataErrorInfoErrorsPerField == null ? true : DataErrorInfoErrorsPerField.Count == 0 ? true : false;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();
			foreach (var f in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (f.EndsWith("CreatedBy"))
					{
						if (userService.GetCurrentUser().UserId != null)
						{
							Fields[f].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if (f.EndsWith("CreatedOn"))
					{
						Fields[f].CurrentValue = DateTime.Now;
					}
				}

				if (f.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[f].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (f.EndsWith("UpdatedOn"))
				{
					Fields[f].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Developer can set to True when they want to save the entity without having the BEFORE SAVE event
		/// discovering the fields and modifying automatic audit controls.
		/// </summary>
		public bool ByPassAutoAuditing { set; get; }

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
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine );
						sb.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			if (this.IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							Shared.Interfaces.IPrimaryKeyGenerator pkg = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();
							if (pkg.IsEvraToStandardIdentifier(this))
							{
								string primaryKey = pkg.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = primaryKey;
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
	}
}
