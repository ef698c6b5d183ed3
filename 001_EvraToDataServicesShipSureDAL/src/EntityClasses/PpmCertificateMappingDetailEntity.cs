using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    // __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
    // __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'PpmCertificateMappingDetail'.<br/>
	/// <br/></summary>
	[Serializable]
	public class PpmCertificateMappingDetailEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
				
#pragma warning disable 1591	// Based on a bug report VS
		static PpmCertificateMappingDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}
#pragma warning restore 1591
		/// <summary>
		/// Maps a field name to a rule returning an error message, or null or empty when the field
		/// is valid. It starts empty, so until rules are added validation depends only on errors
		/// set from outside.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary> CTor</summary>
		public PpmCertificateMappingDetailEntity():base("PpmCertificateMappingDetailEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PpmCertificateMappingDetailEntity(IEntityFields2 fields):base("PpmCertificateMappingDetailEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PpmCertificateMappingDetailEntity</param>
		public PpmCertificateMappingDetailEntity(IValidator validator):base("PpmCertificateMappingDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="cmdId">PK value for PpmCertificateMappingDetail which data should be fetched into this PpmCertificateMappingDetail object</param>
		public PpmCertificateMappingDetailEntity(System.String cmdId):base("PpmCertificateMappingDetailEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only fills the field; nothing is fetched here, and the entity is
			// still new until the adapter fetches or saves it.
			this.CmdId = cmdId;
		}

		/// <summary> CTor</summary>
		/// <param name="cmdId">PK value for PpmCertificateMappingDetail which data should be fetched into this PpmCertificateMappingDetail object</param>
		/// <param name="validator">The custom validator object for this PpmCertificateMappingDetailEntity</param>
		public PpmCertificateMappingDetailEntity(System.String cmdId, IValidator validator):base("PpmCertificateMappingDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.CmdId = cmdId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PpmCertificateMappingDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the field info is carried in the stream, so the fixup
			// against the shared field info provider is needed only for the other modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Sets the related entity property, by name, in conjunction with the fieldname</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">related entity to set</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>
		/// Will return this entity's relations to its contained entities for lazy loading purposes for the fieldname specified.
		/// </summary>
		/// <param name="fieldName">Name of the field to get the relation for</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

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
		
		/// <summary> Checks if the relation mapped by propertyname is a one way to one relation. If so, it will check if the related entity isn't deleted, and will set the foreign key
		/// fields in this entity as well. Returns false otherwise.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if succeeded, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity maps no one-way relations, so the count stays zero and the check always
			// falls through to the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					break;
				default:
					break;
			}

			if (numberOfOneWayRelations==0)
			{
				return base.CheckOneWayRelations(propertyName);
			}
			return false;
		}
		
		/// <summary> Sets the related entity to the property mapped by the passed propertyname. Used by the TargetPerEntityInheritance type graph entity persistence update algorithm. </summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field to set the related entity to.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity of the property mapped by the passed propertyname. Will also set the IsDirty flag of this object if the unset action changes the value of the field mapped for the passed fieldname.</summary>
		/// <param name="relatedEntity">Entity to unset.</param>
		/// <param name="fieldName">Name of the field to unset the field for.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity that was unset.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Gets a collection of all entities referenced by this entity using depending relations. </summary>
		/// <returns>Collection with all referenced entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a collection of all entities referenced by this entity using dependent relations. </summary>
		/// <returns>Collection with all referenced entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets the collections this entity has which are referenced by their foreign key fields.</summary>
		/// <returns>List of member entity collections of this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the relations defined on this entity</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmCertificateMappingDetailRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmCertificateMappingDetailEntityFactory));
		}

		protected override void AddToMemberEntityCollectionsQueue (Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue (collectionsQueue);
		}
		
		protected override void GetFromMemberEntityCollectionsQueue (Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue (collectionsQueue);
		}

		protected override bool HasPopulatedMemberEntityCollections()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return false
				|| base.HasPopulatedMemberEntityCollections();
		}

		protected override void CreateMemberEntityCollectionsQueue (Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue (collectionsQueue, requiredQueue);
		}
		
		/// <summary> Gets a collection of all entities referenced by this entity.</summary>
		/// <returns>Collection with all referenced entities.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables() 
		{ 
			// One empty per-field dictionary is registered for each mapped field, so lookups by
			// any field name succeed even though no custom properties are defined.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdSourceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdUpdatedUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdAttribute", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdSourceType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PpmCertificateMappingDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as is; only when none is given are fresh empty
			// fields created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
	

			OnInitialized();
		}
				

		/// <summary>Creates a new Relations object for the entity PpmCertificateMappingDetail</summary>
		public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmCertificateMappingDetailRelations Relations
		{
			get	{ return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmCertificateMappingDetailRelations(); }
		}
		
		/// <summary>Gets the custom properties hashtable per field for this entity type</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field for this entity instance</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PpmCertificateMappingDetailEntity.CustomProperties;}
		}
		
		/// <summary>Gets the custom properties hashtable per field for this entity type</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field for this entity instance</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PpmCertificateMappingDetailEntity.FieldsCustomProperties;}
		}
		

		/// <summary> The CmdCreatedBy property of the Entity PpmCertificateMappingDetail<br/><br/></summary>
		/// <remarks>Mapped on target field "PPM_CertificateMappingDetail"."CMD_CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is read-only): Yes, False</remarks>
		public virtual System.String CmdCreatedBy
		{
			get { return (System.String)GetValue((int)PpmCertificateMappingDetailFieldIndex.CmdCreatedBy, true); }
			set	{ SetValue((int)PpmCertificateMappingDetailFieldIndex.CmdCreatedBy, value); }
		}

		/// <summary> The CmdCreatedOn property of the Entity PpmCertificateMappingDetail<br/><br/></summary>
		/// <remarks>Mapped on target field "PPM_CertificateMappingDetail"."CMD_CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is read-only): No, False</remarks>
		public virtual System.DateTime CmdCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PpmCertificateMappingDetailFieldIndex.CmdCreatedOn, true); }
			set	{ SetValue((int)PpmCertificateMappingDetailFieldIndex.CmdCreatedOn, value); }
		}

		/// <summary> The CmdId property of the Entity PpmCertificateMappingDetail<br/><br/></summary>
		/// <remarks>Mapped on target field "PPM_CertificateMappingDetail"."CMD_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is read-only): No, False</remarks>
		public virtual System.String CmdId
		{
			get { return (System.String)GetValue((int)PpmCertificateMappingDetailFieldIndex.CmdId, true); }
			set	{ SetValue((int)PpmCertificateMappingDetailFieldIndex.CmdId, value); }
		}

		/// <summary> The CmdIsDeleted property of the Entity PpmCertificateMappingDetail<br/><br/></summary>
		/// <remarks>Mapped on target field "PPM_CertificateMappingDetail"."CMD_IsDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is read-only): No, False</remarks>
		public virtual System.Boolean CmdIsDeleted
		{
			get { return (System.Boolean)GetValue((int)PpmCertificateMappingDetailFieldIndex.CmdIsDeleted, true); }
			set	{ SetValue((int)PpmCertificateMappingDetailFieldIndex.CmdIsDeleted, value); }
		}

		/// <summary> The CmdSourceId property of the Entity PpmCertificateMappingDetail<br/><br/></summary>
		/// <remarks>Mapped on target field "PPM_CertificateMappingDetail"."CMD_SourceID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is read-only): Yes, False</remarks>
		public virtual System.String CmdSourceId
		{
			get { return (System.String)GetValue((int)PpmCertificateMappingDetailFieldIndex.CmdSourceId, true); }
			set	{ SetValue((int)PpmCertificateMappingDetailFieldIndex.CmdSourceId, value); }
		}

		/// <summary> The CmdUpdatedBy property of the Entity PpmCertificateMappingDetail<br/><br/></summary>
		/// <remarks>Mapped on target field "PPM_CertificateMappingDetail"."CMD_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is read-only): Yes, False</remarks>
		public virtual System.String CmdUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmCertificateMappingDetailFieldIndex.CmdUpdatedBy, true); }
			set	{ SetValue((int)PpmCertificateMappingDetailFieldIndex.CmdUpdatedBy, value); }
		}

		/// <summary> The CmdUpdatedOn property of the Entity PpmCertificateMappingDetail<br/><br/></summary>
		/// <remarks>Mapped on target field "PPM_CertificateMappingDetail"."CMD_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is read-only): Yes, False</remarks>
		public virtual System.DateTime CmdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PpmCertificateMappingDetailFieldIndex.CmdUpdatedOn, true); }
			set	{ SetValue((int)PpmCertificateMappingDetailFieldIndex.CmdUpdatedOn, value); }
		}

		/// <summary> The CmdUpdatedUtc property of the Entity PpmCertificateMappingDetail<br/><br/></summary>
		/// <remarks>Mapped on target field "PPM_CertificateMappingDetail"."CMD_UpdatedUTC".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is read-only): No, False</remarks>
		public virtual System.DateTime CmdUpdatedUtc
		{
			get { return (System.DateTime)GetValue((int)PpmCertificateMappingDetailFieldIndex.CmdUpdatedUtc, true); }
			set	{ SetValue((int)PpmCertificateMappingDetailFieldIndex.CmdUpdatedUtc, value); }
		}

		/// <summary> The DocId property of the Entity PpmCertificateMappingDetail<br/><br/></summary>
		/// <remarks>Mapped on target field "PPM_CertificateMappingDetail"."DOC_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is read-only): Yes, False</remarks>
		public virtual System.String DocId
		{
			get { return (System.String)GetValue((int)PpmCertificateMappingDetailFieldIndex.DocId, true); }
			set	{ SetValue((int)PpmCertificateMappingDetailFieldIndex.DocId, value); }
		}

		/// <summary> The MlaIdAttribute property of the Entity PpmCertificateMappingDetail<br/><br/></summary>
		/// <remarks>Mapped on target field "PPM_CertificateMappingDetail"."MLA_IDAttribute".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is read-only): Yes, False</remarks>
		public virtual System.String MlaIdAttribute
		{
			get { return (System.String)GetValue((int)PpmCertificateMappingDetailFieldIndex.MlaIdAttribute, true); }
			set	{ SetValue((int)PpmCertificateMappingDetailFieldIndex.MlaIdAttribute, value); }
		}

		/// <summary> The MlaIdSourceType property of the Entity PpmCertificateMappingDetail<br/><br/></summary>
		/// <remarks>Mapped on target field "PPM_CertificateMappingDetail"."MLA_IDSourceType".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is read-only): Yes, False</remarks>
		public virtual System.String MlaIdSourceType
		{
			get { return (System.String)GetValue((int)PpmCertificateMappingDetailFieldIndex.MlaIdSourceType, true); }
			set	{ SetValue((int)PpmCertificateMappingDetailFieldIndex.MlaIdSourceType, value); }
		}

		/// <summary> The Rowguid property of the Entity PpmCertificateMappingDetail<br/><br/></summary>
		/// <remarks>Mapped on target field "PPM_CertificateMappingDetail"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is read-only): No, False</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmCertificateMappingDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmCertificateMappingDetailFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity PpmCertificateMappingDetail<br/><br/></summary>
		/// <remarks>Mapped on target field "PPM_CertificateMappingDetail"."VES_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is read-only): Yes, False</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PpmCertificateMappingDetailFieldIndex.VesId, true); }
			set	{ SetValue((int)PpmCertificateMappingDetailFieldIndex.VesId, value); }
		}


		/// <summary>Returns the hierarchy type of this entity. This property can also be used to check whether an inheritance hierarchy is present for this entity type.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype. This is false for the root entity of an hierarchy, and also false if no hierarchy is present.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
				
		/// <summary>Gets the type of the hierarchy. This property should be used when the IsInHierarchy property returns true. It will return the type of the hierarchy this entity is in.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCertificateMappingDetailEntity; }
		}

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Entity code
		
		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only on an actual change of state, so repeated validations with
				// the same outcome raise nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Runs every registered rule; a rule returning null or empty counts as passing. Passing
		/// rules do not clear earlier errors, so validity depends on whatever errors are already
		/// recorded on the entity, not only on this run.
		/// </summary>
		public bool ValidateThis()
		{
			//Verify all rules
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// assertDirty is false so recording an error does not itself mark the entity
					// as changed.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			//Update valid state
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit fields by name suffix rather than by fixed field, so any field ending in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is covered; on this entity that means
		/// CmdCreatedBy, CmdCreatedOn, CmdUpdatedBy and CmdUpdatedOn. CmdUpdatedUtc does not match
		/// any suffix and is never set here.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach(var attrib in this.Fields.GetFieldNames())
			{
				// Created fields are written only while the entity is new, so an update never
				// overwrites who or when it was first created.
				if (IsNew)
				{
					// When the current user has no UserId the CreatedBy value is left unchanged
					// rather than cleared, and the service is asked for the current user twice per
					// field.
					if (attrib.EndsWith("CreatedBy"))
						if (contextUser.GetCurrentUser().UserId != null)
							this.Fields[attrib].CurrentValue = contextUser.GetCurrentUser().UserId;
					// Local time is used for both CreatedOn and UpdatedOn; each field gets its own
					// DateTime.Now call, so the two stamps on one save may differ by a few ticks.
					if (attrib.EndsWith("CreatedOn"))
						Fields[attrib].CurrentValue = DateTime.Now;
				}
				// Updated fields are stamped on every save, including the first, so a new record
				// starts with UpdatedBy and UpdatedOn equal to its created values.
				if (attrib.EndsWith("UpdatedBy"))
					if (contextUser.GetCurrentUser().UserId != null)
						this.Fields[attrib].CurrentValue = contextUser.GetCurrentUser().UserId;
				if (attrib.EndsWith("UpdatedOn"))
					Fields[attrib].CurrentValue = DateTime.Now;
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Order matters here: audit fields are stamped before validation so rules see the final
		/// CreatedBy/UpdatedBy values, and the key is generated only after validation passes, so an
		/// invalid new entity never consumes a generated key. Setting ByPassAutoAuditing skips only
		/// the stamping; validation and key generation still run.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			//Always do object validation on save, as rules are defined on field level and entity relational level
			if(!ByPassAutoAuditing)
				SetAuditFields();

			//It is unsave not to be validated
			if (!ValidateThis())
			{
				// Every field error is joined on its own line, so the exception message lists all
				// failing fields, not just the first rule that failed.
				StringBuilder errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				// Throwing here aborts the save; the entity keeps its stamped audit values and
				// recorded field errors, so a retry after correction re-stamps and re-validates
				// from that state.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}

			// A key is generated only for a new entity whose single primary key field is a string
			// and is still null. A caller-supplied key, including an empty string, is kept as is,
			// and composite or non-string keys are never touched.
			if (IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(String))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether its own key scheme applies;
							// if it declines, the key stays null and the save proceeds with
							// whatever the database or mapping does for a null key.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								//Default to our own way of primarykeygeneration for string entities
								var id = pkGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets callers attach an error found on a related entity to a field of this one; it counts
		/// against IsValidEntity at the next save exactly like a rule failure.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
	}
}
