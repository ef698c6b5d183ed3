using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ApsUserAudit'.<br/><br/></summary>
	[global::System.Serializable]
	public class ApsUserAuditEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private bool		_isValid;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static ApsUserAuditEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary> CTor</summary>
		public ApsUserAuditEntity():base("ApsUserAuditEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The new entity will use this fields object.</param>
		public ApsUserAuditEntity(IEntityFields2 fields):base("ApsUserAuditEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ApsUserAuditEntity</param>
		public ApsUserAuditEntity(IValidator validator):base("ApsUserAuditEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="ausId">PK value for ApsUserAudit which data should be fetched into this ApsUserAudit object</param>
		public ApsUserAuditEntity(System.String ausId):base("ApsUserAuditEntity")
		{
			InitClassEmpty(null, null);
			this.AusId = ausId;
		}

		/// <summary> CTor</summary>
		/// <param name="ausId">PK value for ApsUserAudit which data should be fetched into this ApsUserAudit object</param>
		/// <param name="validator">The custom validator object for this ApsUserAuditEntity</param>
		public ApsUserAuditEntity(System.String ausId, IValidator validator):base("ApsUserAuditEntity")
		{
			InitClassEmpty(validator, null);
			this.AusId = ausId;
		}

		/// <summary>Private CTor for deserialization</summary>
		#if !CF
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2229")]
		#endif
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected ApsUserAuditEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				// Do nothing, all data is copied already
			}
			else
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations objects which represent the relationships the fieldObject parameter is part of.</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}


		/// <summary>Gets the relations objects which represent the relationships the fieldObject parameter is part of.</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return relations;
		}
		
		/// <summary>Returns whether the entity has any one-way relations to delegates or to collections it has any many-way relations to</summary>
		/// <param name="propertyName">The naem of the collectiononproperty (or null) to check.</param>
		/// <output>True if the entity has any such relations</output>
		protected override bool CheckOneWayRelations(string propertyName) 
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations>0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Gets/sets the related entity to the entity specified.</summary>
		/// <remarks>Used by postfetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <remarks>Used by delete logic for deleting an entity</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets the collection of the currently dependent entities. Dependent entities are Entities which will be put in the EntityState.Deleted state
		/// (so they will be deleted) right before the current entity will be deleted, because they have a FK from their PK to this entity's PK. Examples of such entities
		/// are EmployeeEntity with their FK EmployeeId which point to the same PK value of the current entity.</summary>
		/// <returns>Collection with dependent entities.</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
		System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the collection of the entities the current entity has a dependency on. Depending on entities are Entities which have to be stored PRIOR to
		/// the current entity could be stored (saved) because they will be referenced by the current entity, using a FK located in the current entity's row. Examples of such entities
		/// are OrderEntity with their FK CustomerId which points to the PK of CustomerEntity.</summary>
		/// <returns>Collection with entities this entity depends on</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
		System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all related data objects, will not initialize collections if they have no entities in it.</summary>
		/// <returns>ArrayList with IEntityCollection2 and/or IEntity2 objects which are related to the current Entity</returns>
		protected override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<IEntityCollection2> toReturn = new System.Collections.Generic.List<IEntityCollection2>();
			return toReturn;
		}


		#if !CF
		/// <summary>Adds the internal state of this ApsUserAuditEntity instance to the info parameter. Special constructor for deserialization purposes.</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2330")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2123")]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{

			}
			// Serialize base class
			base.GetObjectData(info, context);
		}
			#endif


		/// <summary>Returns the IRelation objects which represent all relationships in which the entity on which this method is called on is active in. </summary>
		/// <returns>ArrayList with IRelation objects.</returns>
		protected override System.Collections.Generic.List<IEntityRelation> GetAllRelations() { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApsUserAuditRelations().GetAllRelations(); }

		/// <summary>Creates a new IEntityFactory2 instance which is capable of producing instances of EntityType 'ApsUserAuditEntity'</summary>
		/// <returns>Created IEntityFactory instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsUserAuditEntityFactory));
		}
		
		/// <summary>Adds Entity references to CollectionsQueue. For insertion; the PK->FK dependent entities. For update; all  FK fields if they're modified.</summary>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Puts entity references found in the collectionsQueue into the fields of this and related entities, so they will be used during save actions.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Checks whether the entity has any non-default member entity collections which are filled with data</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false
				|| base.HasPopulatedMemberEntityCollections();
		}

		# region Class Property Declarations
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name.</summary>
		/// <returns>A dictionary with the related data objects of this entity; empty as this entity has no relations.</returns>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}
		#endregion
		
		/// <summary>Method which initializes all CLR class members and CLR event handlers. Is called after all other class initialization methods.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		/// <summary>Method for setting up the extra information hashtables which are used to store custom property settings and customer field properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string>	fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AsiIdSiteSetting", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AusActiveApsUser", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AusCancelled", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AusCreatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AusCreatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AusId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AusTransactionCode", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AusUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AusUpdatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdateType", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdateUtcdate", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrId", fieldHashtable);
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApsUserAuditRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApsUserAuditRelations(); } }

		/// <summary>The static list of Entities with a property name as keys, and a list of customproperty name - customproperty value value pairs as value of a dictionary</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties {get { return _customProperties;}}
		
		/// <summary>The static list of Entities with a property name as keys, and a list of customproperty name - customproperty value value pairs as value of a dictionary</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return ApsUserAuditEntity.CustomProperties;}}

		/// <summary> The static list of Entities with a property name as keys, and a list of customproperty name - customproperty value value pairs as value of a dictionary</summary>
		public static System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary> The static list of Entities with a property name as keys, and a list of customproperty name - customproperty value value pairs as value of a dictionary</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ApsUserAuditEntity.FieldsCustomProperties;}}
		
		/// <summary> The AsiIdSiteSetting property of the Entity ApsUserAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsUserAudit"."AsiIdSiteSetting"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// Fieldname is specified in the predicate expression, use this to execute aggregates on this field.</remarks>
		public virtual System.String AsiIdSiteSetting
		{
			get { return (System.String)GetValue((int)ApsUserAuditFieldIndex.AsiIdSiteSetting, true); }
			set	{ SetValue((int)ApsUserAuditFieldIndex.AsiIdSiteSetting, value); }
		}

		/// <summary> The AusActiveApsUser property of the Entity ApsUserAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsUserAudit"."AusActiveApsUser"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// Fieldname is specified in the predicate expression, use this to execute aggregates on this field.</remarks>
		public virtual System.Boolean AusActiveApsUser
		{
			get { return (System.Boolean)GetValue((int)ApsUserAuditFieldIndex.AusActiveApsUser, true); }
			set	{ SetValue((int)ApsUserAuditFieldIndex.AusActiveApsUser, value); }
		}

		/// <summary> The AusCancelled property of the Entity ApsUserAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsUserAudit"."AusCancelled"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// Fieldname is specified in the predicate expression, use this to execute aggregates on this field.</remarks>
		public virtual System.Boolean AusCancelled
		{
			get { return (System.Boolean)GetValue((int)ApsUserAuditFieldIndex.AusCancelled, true); }
			set	{ SetValue((int)ApsUserAuditFieldIndex.AusCancelled, value); }
		}

		/// <summary> The AusCreatedBy property of the Entity ApsUserAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsUserAudit"."AusCreatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// Fieldname is specified in the predicate expression, use this to execute aggregates on this field.</remarks>
		public virtual System.String AusCreatedBy
		{
			get { return (System.String)GetValue((int)ApsUserAuditFieldIndex.AusCreatedBy, true); }
			set	{ SetValue((int)ApsUserAuditFieldIndex.AusCreatedBy, value); }
		}

		/// <summary> The AusCreatedOn property of the Entity ApsUserAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsUserAudit"."AusCreatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// Fieldname is specified in the predicate expression, use this to execute aggregates on this field.</remarks>
		public virtual System.DateTime AusCreatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsUserAuditFieldIndex.AusCreatedOn, true); }
			set	{ SetValue((int)ApsUserAuditFieldIndex.AusCreatedOn, value); }
		}

		/// <summary> The AusId property of the Entity ApsUserAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsUserAudit"."AusId"<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/>
		/// Fieldname is specified in the predicate expression, use this to execute aggregates on this field.</remarks>
		public virtual System.String AusId
		{
			get { return (System.String)GetValue((int)ApsUserAuditFieldIndex.AusId, true); }
			set	{ SetValue((int)ApsUserAuditFieldIndex.AusId, value); }
		}

		/// <summary> The AusTransactionCode property of the Entity ApsUserAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsUserAudit"."AusTransactionCode"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 8<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// Fieldname is specified in the predicate expression, use this to execute aggregates on this field.</remarks>
		public virtual System.String AusTransactionCode
		{
			get { return (System.String)GetValue((int)ApsUserAuditFieldIndex.AusTransactionCode, true); }
			set	{ SetValue((int)ApsUserAuditFieldIndex.AusTransactionCode, value); }
		}

		/// <summary> The AusUpdatedBy property of the Entity ApsUserAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsUserAudit"."AusUpdatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// Fieldname is specified in the predicate expression, use this to execute aggregates on this field.</remarks>
		public virtual System.String AusUpdatedBy
		{
			get { return (System.String)GetValue((int)ApsUserAuditFieldIndex.AusUpdatedBy, true); }
			set	{ SetValue((int)ApsUserAuditFieldIndex.AusUpdatedBy, value); }
		}

		/// <summary> The AusUpdatedOn property of the Entity ApsUserAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsUserAudit"."AusUpdatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// Fieldname is specified in the predicate expression, use this to execute aggregates on this field.</remarks>
		public virtual System.DateTime AusUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsUserAuditFieldIndex.AusUpdatedOn, true); }
			set	{ SetValue((int)ApsUserAuditFieldIndex.AusUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity ApsUserAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsUserAudit"."Rowguid"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// Fieldname is specified in the predicate expression, use this to execute aggregates on this field.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ApsUserAuditFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ApsUserAuditFieldIndex.Rowguid, value); }
		}

		/// <summary> The UpdateType property of the Entity ApsUserAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsUserAudit"."UpdateType"<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 1<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// Fieldname is specified in the predicate expression, use this to execute aggregates on this field.</remarks>
		public virtual System.String UpdateType
		{
			get { return (System.String)GetValue((int)ApsUserAuditFieldIndex.UpdateType, true); }
			set	{ SetValue((int)ApsUserAuditFieldIndex.UpdateType, value); }
		}

		/// <summary> The UpdateUtcdate property of the Entity ApsUserAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsUserAudit"."UpdateUtcdate"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 16, 6, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// Fieldname is specified in the predicate expression, use this to execute aggregates on this field.</remarks>
		public virtual System.DateTime UpdateUtcdate
		{
			get { return (System.DateTime)GetValue((int)ApsUserAuditFieldIndex.UpdateUtcdate, true); }
			set	{ SetValue((int)ApsUserAuditFieldIndex.UpdateUtcdate, value); }
		}

		/// <summary> The UsrId property of the Entity ApsUserAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsUserAudit"."UsrId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// Fieldname is specified in the predicate expression, use this to execute aggregates on this field.</remarks>
		public virtual System.String UsrId
		{
			get { return (System.String)GetValue((int)ApsUserAuditFieldIndex.UsrId, true); }
			set	{ SetValue((int)ApsUserAuditFieldIndex.UsrId, value); }
		}
	
		/// <summary>Gets the inheritance type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		
		/// <summary>Gets whether the entity class this Entity is based on, is a subclass of another entity</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Gets/Sets the value of the LLBLGenPro runtime library typed field. This is the integer equivalent of the field. Used for relation mapping</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsUserAuditEntity; } }

		/// <summary>
		/// Executes the code specified in OnInitialized()
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary> Raised when the validation state of the entity changes</summary>
		public event System.EventHandler ValidationChanged;
		
		/// <summary>
		/// Gets or sets IsValidEntity
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, System.EventArgs.Empty);
				}
			}
		}
		
		/// <summary>
		/// Runs the validation rules of this entity instance and reports whether it is valid
		/// </summary>
		/// <returns></returns>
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

			IsValidEntity = (DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			var fields = ((IEntityFieldsCore)Fields).GetFieldNames();
			foreach (var field in fields)
			{
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						if (userService.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}

					if (field.EndsWith("CreatedOn"))
						Fields[field].CurrentValue = DateTime.Now;
				}

				if (field.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}

				if (field.EndsWith("UpdatedOn"))
					Fields[field].CurrentValue = DateTime.Now;
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Allows the developer to implement action(s) prior to entity save
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Set Audit Fields if not by pass
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Check full validation on the entire entity object
			if (!ValidateThis())
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var dataErrorInfoError in DataErrorInfoErrorsPerField)
					{
						sb.Append(System.Environment.NewLine);
						sb.Append(dataErrorInfoError.Value);
					}
				}

				throw new ORMEntityValidationException((@"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb), this);
			}

			// generate unique identifier
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var uniqueIdentifier = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (uniqueIdentifier.IsEvraToStandardIdentifier(this))
							{
								var result = uniqueIdentifier.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = result;
							}
						}
					}
				}
			}

		}

        /// <summary>
		/// Sets a entity field validation error externally
		/// </summary>
		/// <param name="fieldname">Entity fieldname</param>
		/// <param name="result">Validation error result message</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
		}
	}
}
