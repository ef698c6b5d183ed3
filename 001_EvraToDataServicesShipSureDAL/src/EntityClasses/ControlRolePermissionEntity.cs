///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
///////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data;
using System.Linq;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;



namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ControlRolePermission'.<br/><br/></summary>
	[Serializable]
	public class ControlRolePermissionEntity : CommonEntityBase
	{
		private RoleEntity _role;
		private SecuredControlEntity _securedControl;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of properties of this entity which represent related entities backed by a member variable. Can be used for fast lookup of properties.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Role.</summary>
			public static readonly string Role = "Role";
			/// <summary>Member name SecuredControl.</summary>
			public static readonly string SecuredControl = "SecuredControl";
		}

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static ControlRolePermissionEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private bool _isValid;

		public event EventHandler ValidationChanged;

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
						ValidationChanged.Invoke(this, EventArgs.Empty);
				}
			}
		}

		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!String.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var fldName in Fields.GetFieldNames())
			{
				if (IsNew && fldName.EndsWith("CreatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						Fields[fldName].CurrentValue = userService.GetCurrentUser().UserId;
				}

				if (IsNew && fldName.EndsWith("CreatedOn"))
					Fields[fldName].CurrentValue = DateTime.Now;

				if (fldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						Fields[fldName].CurrentValue = userService.GetCurrentUser().UserId;
				}

				if (fldName.EndsWith("UpdatedOn"))
					Fields[fldName].CurrentValue = DateTime.Now;
			}
		}

		/// <summary> Gets/sets whether to bypass auditing </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
				SetAuditFields();

			if (!ValidateThis())
			{
				var errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(item.Value);
					}
				}

				throw new ORMEntityValidationException(
					$"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{errors}",
					this);
			}


			if (IsNew)
				if (PrimaryKeyFields.Count == 1)
					if (PrimaryKeyFields[0].DataType == typeof(string))
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							if (generator.IsEvraToStandardIdentifier(this))
							{
								var key = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = key;
							}
						}
		}

		/// <summary> Sets the error for the fieldname and notifies the client.</summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The error text.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>CTor</summary>
		public ControlRolePermissionEntity() : base("ControlRolePermissionEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ControlRolePermissionEntity(IEntityFields2 fields) : base("ControlRolePermissionEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ControlRolePermissionEntity</param>
		public ControlRolePermissionEntity(IValidator validator) : base("ControlRolePermissionEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="controlRolePermissionsIdentifier">PK value for ControlRolePermission which data should be fetched into this ControlRolePermission object</param>
		public ControlRolePermissionEntity(System.String controlRolePermissionsIdentifier) : base("ControlRolePermissionEntity")
		{
			InitClassEmpty(null, null);
			this.ControlRolePermissionsIdentifier = controlRolePermissionsIdentifier; 
		}

		/// <summary> CTor</summary>
		/// <param name="controlRolePermissionsIdentifier">PK value for ControlRolePermission which data should be fetched into this ControlRolePermission object</param>
		/// <param name="validator">The custom validator object for this ControlRolePermissionEntity</param>
		public ControlRolePermissionEntity(System.String controlRolePermissionsIdentifier, IValidator validator) : base("ControlRolePermissionEntity")
		{
			InitClassEmpty(validator, null);
			this.ControlRolePermissionsIdentifier = controlRolePermissionsIdentifier; 
		}
		
		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ControlRolePermissionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{ 
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_role = (RoleEntity)info.GetValue("_role", typeof(RoleEntity));
				if(_role!=null)
				{
					_role.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_securedControl = (SecuredControlEntity)info.GetValue("_securedControl", typeof(SecuredControlEntity));
				if(_securedControl!=null)
				{
					_securedControl.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}




		/// <summary>Performs the desync setup when a FK field has been changed. This can be used to manually manage dependencies without the need to first 
		/// fetch in a related entity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ControlRolePermissionFieldIndex)fieldIndex)
			{
				case ControlRolePermissionFieldIndex.ControlIdentifier:
					DesetupSyncSecuredControl(true, false);
					break;
				case ControlRolePermissionFieldIndex.RoleIdentifier:
					DesetupSyncRole(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Role":
					this.Role = (RoleEntity)entity;
					break;
				case "SecuredControl":
					this.SecuredControl = (SecuredControlEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns the relation objects belonging to the relation with the field indexed specified.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ControlRolePermissionEntity.GetRelationsForField(fieldName);
		}
	
		/// <summary>Returns the relation objects belonging to the relation with the field indexed specified.</summary>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Role":
					toReturn.Add(ControlRolePermissionEntity.Relations.RoleEntityUsingRoleIdentifier);
					break;
				case "SecuredControl":
					toReturn.Add(ControlRolePermissionEntity.Relations.SecuredControlEntityUsingControlIdentifier);
					break;
				default:
					break;
			}
			return toReturn;
		}
	
		/// <summary> Checks whether the property specified is a one-way relation of this entity. </summary>
		/// <param name="propertyName"> Name of the property to check.</param>
		/// <returns>true if the property is a one-way relation, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Role":
					SetupSyncRole(relatedEntity);
					break;
				case "SecuredControl":
					SetupSyncSecuredControl(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property. This is the counterpart for FieldInformation.SetRelatedEntity, which set the reference to this entity (reversed) in the entity specified by 
		/// relatedEntity. This method unsets that. The inverse relation property is specified in the FieldInformation object responsible for the fieldname found in the entity specified</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity.</param>
		/// <param name="fieldName">Fieldname which points from this entity to the entity specified in relatedEntity. Is used to update referential integrity properties</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Role":
					DesetupSyncRole(false, true);
					break;
				case "SecuredControl":
					DesetupSyncSecuredControl(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a collection of all of the RelatedEntities which have a dependency on this Entity being in there current state.</summary>
		/// <returns> All Entities which depend on this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}
		
		/// <summary>Gets a collection of all of the RelatedEntities on which this Entity is depending on.</summary>
		/// <returns> All Entities which are depended on by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_role!=null)
			{
				toReturn.Add(_role);
			}
			if(_securedControl!=null)
			{
				toReturn.Add(_securedControl);
			}
			return toReturn;
		}


		/// <summary>Gets a list of all of the EntityCollections residing as members in this Entity.</summary>
		/// <returns> IEnumerable with references to all the EntityCollections residing in this Entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			
			return toReturn;
		}


		#if !CF

		/// <summary>Required for Binary Serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_role", (!this.MarkedForDeletion?_role:null));
				info.AddValue("_securedControl", (!this.MarkedForDeletion?_securedControl:null));
			}
			
			base.GetObjectData(info, context);
		}
		#endif

		/// <summary>Gets a list with all possible relations for this Entity. </summary>
		/// <returns> List of IEntityRelation instances</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ControlRolePermissionRelations().GetAllRelations();
		}

		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Role' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoRole()
		{
			IRelationPredicateBucket relationInfo = new RelationPredicateBucket();
	
			relationInfo.PredicateExpression.Add(new FieldCompareValuePredicate(RoleFields.RoleIdentifier, null, ComparisonOperator.Equal, this.RoleIdentifier));
	
			return relationInfo;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'SecuredControl' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoSecuredControl()
		{
			IRelationPredicateBucket relationInfo = new RelationPredicateBucket();
	
			relationInfo.PredicateExpression.Add(new FieldCompareValuePredicate(SecuredControlFields.ControlIdentifier, null, ComparisonOperator.Equal, this.ControlIdentifier));
	
			return relationInfo;
		}

		
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ControlRolePermissionEntityFactory));
		}

		/// <summary>Sets the collections parent to this entity</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets all the relatedData collections from the collection queue</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Checks if there is any populated EntityCollection object in the member variables.</summary>
		/// <returns>true if any of the collections is set and contains an entity, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}

		/// <summary>Determines in what queue to put its child member collections</summary>
		/// <param name="collectionsQueue">Out - list of entity collections</param>
		/// <param name="requiredQueue">Out - list of bools which indicate whether collection is required</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Role", _role);
			toReturn.Add("SecuredControl", _securedControl);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ControlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ControlIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ControlRoleId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ControlRolePermissionsIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HasPermission", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
		}



		/// <summary>Removes the sync logic for member _role</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRole(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", StaticControlRolePermissionRelations.RoleEntityUsingRoleIdentifierStatic, true, signalRelatedEntity, "ControlRolePermissions", resetFKFields, new int[] { (int)ControlRolePermissionFieldIndex.RoleIdentifier } );
			_role = null;
		}
		
		/// <summary>setups the sync logic for member _role</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRole(IEntityCore relatedEntity)
		{
			if(_role!=relatedEntity)
			{		
				DesetupSyncRole(true, true);
				_role = (RoleEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", StaticControlRolePermissionRelations.RoleEntityUsingRoleIdentifierStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which will be called when the related entity is changed</summary>
		private void OnRolePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _securedControl</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSecuredControl(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _securedControl, new PropertyChangedEventHandler( OnSecuredControlPropertyChanged ), "SecuredControl", StaticControlRolePermissionRelations.SecuredControlEntityUsingControlIdentifierStatic, true, signalRelatedEntity, "ControlRolePermissions", resetFKFields, new int[] { (int)ControlRolePermissionFieldIndex.ControlIdentifier } );
			_securedControl = null;
		}
		
		/// <summary>setups the sync logic for member _securedControl</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSecuredControl(IEntityCore relatedEntity)
		{
			if(_securedControl!=relatedEntity)
			{		
				DesetupSyncSecuredControl(true, true);
				_securedControl = (SecuredControlEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _securedControl, new PropertyChangedEventHandler( OnSecuredControlPropertyChanged ), "SecuredControl", StaticControlRolePermissionRelations.SecuredControlEntityUsingControlIdentifierStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which will be called when the related entity is changed</summary>
		private void OnSecuredControlPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ControlRolePermissionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}


		#region Class Property Declarations



		/// <summary>Returns a new ControlRolePermissionRelations object which gives access to the relations of this entity.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.ControlRolePermissionRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ControlRolePermissionRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at run-time.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement object which can be used to eagerly fetch the entity of type 'Role'.</summary>
		public static IPrefetchPathElement2 PrefetchPathRole
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RoleEntityFactory))), (IEntityRelation)GetRelationsForField("Role")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ControlRolePermissionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, 0, null, null, null, null, "Role", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement object which can be used to eagerly fetch the entity of type 'SecuredControl'.</summary>
		public static IPrefetchPathElement2 PrefetchPathSecuredControl
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SecuredControlEntityFactory))), (IEntityRelation)GetRelationsForField("SecuredControl")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ControlRolePermissionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecuredControlEntity, 0, null, null, null, null, "SecuredControl", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at run-time.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ControlRolePermissionEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at run-time.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at run-time.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ControlRolePermissionEntity.FieldsCustomProperties;}
		}

		/// <summary>The ControlId property of the Entity ControlRolePermission<br/><br/></summary>
		/// <remarks>Mapped on view field: "ControlRolePermission"."ControlId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ControlId
		{
			get { return (System.Guid)GetValue((int)ControlRolePermissionFieldIndex.ControlId, true); }
			set	{ SetValue((int)ControlRolePermissionFieldIndex.ControlId, value); }
		}

		/// <summary>The ControlIdentifier property of the Entity ControlRolePermission<br/><br/></summary>
		/// <remarks>Mapped on view field: "ControlRolePermission"."ControlIdentifier".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ControlIdentifier
		{
			get { return (System.String)GetValue((int)ControlRolePermissionFieldIndex.ControlIdentifier, true); }
			set	{ SetValue((int)ControlRolePermissionFieldIndex.ControlIdentifier, value); }
		}

		/// <summary>The ControlRoleId property of the Entity ControlRolePermission<br/><br/></summary>
		/// <remarks>Mapped on view field: "ControlRolePermission"."ControlRoleId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ControlRoleId
		{
			get { return (System.Guid)GetValue((int)ControlRolePermissionFieldIndex.ControlRoleId, true); }
			set	{ SetValue((int)ControlRolePermissionFieldIndex.ControlRoleId, value); }
		}

		/// <summary>The ControlRolePermissionsIdentifier property of the Entity ControlRolePermission<br/><br/></summary>
		/// <remarks>Mapped on view field: "ControlRolePermission"."ControlRolePermissionsIdentifier".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String ControlRolePermissionsIdentifier
		{
			get { return (System.String)GetValue((int)ControlRolePermissionFieldIndex.ControlRolePermissionsIdentifier, true); }
			set	{ SetValue((int)ControlRolePermissionFieldIndex.ControlRolePermissionsIdentifier, value); }
		}

		/// <summary>The CreatedBy property of the Entity ControlRolePermission<br/><br/></summary>
		/// <remarks>Mapped on view field: "ControlRolePermission"."CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)ControlRolePermissionFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)ControlRolePermissionFieldIndex.CreatedBy, value); }
		}

		/// <summary>The CreatedOn property of the Entity ControlRolePermission<br/><br/></summary>
		/// <remarks>Mapped on view field: "ControlRolePermission"."CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CreatedOn
		{
			get { return (System.DateTime)GetValue((int)ControlRolePermissionFieldIndex.CreatedOn, true); }
			set	{ SetValue((int)ControlRolePermissionFieldIndex.CreatedOn, value); }
		}

		/// <summary>The HasPermission property of the Entity ControlRolePermission<br/><br/></summary>
		/// <remarks>Mapped on view field: "ControlRolePermission"."HasPermission".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean HasPermission
		{
			get { return (System.Boolean)GetValue((int)ControlRolePermissionFieldIndex.HasPermission, true); }
			set	{ SetValue((int)ControlRolePermissionFieldIndex.HasPermission, value); }
		}

		/// <summary>The RoleId property of the Entity ControlRolePermission<br/><br/></summary>
		/// <remarks>Mapped on view field: "ControlRolePermission"."RoleId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid RoleId
		{
			get { return (System.Guid)GetValue((int)ControlRolePermissionFieldIndex.RoleId, true); }
			set	{ SetValue((int)ControlRolePermissionFieldIndex.RoleId, value); }
		}

		/// <summary>The RoleIdentifier property of the Entity ControlRolePermission<br/><br/></summary>
		/// <remarks>Mapped on view field: "ControlRolePermission"."RoleIdentifier".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)ControlRolePermissionFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)ControlRolePermissionFieldIndex.RoleIdentifier, value); }
		}

		/// <summary>The Rowguid property of the Entity ControlRolePermission<br/><br/></summary>
		/// <remarks>Mapped on view field: "ControlRolePermission"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ControlRolePermissionFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ControlRolePermissionFieldIndex.Rowguid, value); }
		}

		/// <summary>The UpdatedBy property of the Entity ControlRolePermission<br/><br/></summary>
		/// <remarks>Mapped on view field: "ControlRolePermission"."UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)ControlRolePermissionFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)ControlRolePermissionFieldIndex.UpdatedBy, value); }
		}

		/// <summary>The UpdatedOn property of the Entity ControlRolePermission<br/><br/></summary>
		/// <remarks>Mapped on view field: "ControlRolePermission"."UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> UpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ControlRolePermissionFieldIndex.UpdatedOn, false); }
			set	{ SetValue((int)ControlRolePermissionFieldIndex.UpdatedOn, value); }
		}

		/// <summary>Gets / sets related entity of type 'RoleEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
		[Browsable(false)]
		public virtual RoleEntity Role
		{
			get	{ return _role; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncRole(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ControlRolePermissions", "Role", _role, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'SecuredControlEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
		[Browsable(false)]
		public virtual SecuredControlEntity SecuredControl
		{
			get	{ return _securedControl; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncSecuredControl(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ControlRolePermissions", "SecuredControl", _securedControl, true);
				}
			}
		}

		/// <summary>Returns hierarchy information about this entity, as a InheritanceHierarchyType enum value. Elements which inherit from other elements will return InheritanceHierarchyType.SubType. Base classes in hierarchies will return InheritanceHierarchyType.TargetType.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this element represents a subtype in a hierarchy</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. Only available in the generated entities, and only if the entity is part of an inheritance hierarchy</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ControlRolePermissionEntity; }
		}




		/// <summary> Method which gets executed at the end of the CTor. Calls the base implementation.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion
	}
}
