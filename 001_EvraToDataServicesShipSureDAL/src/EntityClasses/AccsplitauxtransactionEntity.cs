using System;
using System.Collections.Generic;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>General Entity which is mapped onto the 'Accsplitauxtransaction'.</summary>
	[global::System.Serializable]
	public class AccsplitauxtransactionEntity : CommonEntityBase
	{
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructors



		/// <summary>Initializes a new instance of the <see cref="AccsplitauxtransactionEntity"/> class.</summary>
		public AccsplitauxtransactionEntity()
			:base("AccsplitauxtransactionEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="AccsplitauxtransactionEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public AccsplitauxtransactionEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
			:base("AccsplitauxtransactionEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="AccsplitauxtransactionEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this AccsplitauxtransactionEntity</param>
		public AccsplitauxtransactionEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
			:base("AccsplitauxtransactionEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="AccsplitauxtransactionEntity"/> class.</summary>
		/// <param name="satId">PK value for Accsplitauxtransaction which data should be fetched into this Accsplitauxtransaction object</param>
		public AccsplitauxtransactionEntity(System.String satId):base("AccsplitauxtransactionEntity")
		{
			InitClassEmpty(null, null);
			this.SatId = satId;
		}

		/// <summary>Initializes a new instance of the <see cref="AccsplitauxtransactionEntity"/> class.</summary>
		/// <param name="satId">PK value for Accsplitauxtransaction which data should be fetched into this Accsplitauxtransaction object</param>
		/// <param name="validator">The custom validator object for this AccsplitauxtransactionEntity</param>
		public AccsplitauxtransactionEntity(System.String satId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("AccsplitauxtransactionEntity")
		{
			InitClassEmpty(validator, null);
			this.SatId = satId;
		}

		/// <summary>Initializes a new instance of the <see cref="AccsplitauxtransactionEntity"/> class.</summary>
		/// <param name="info">The <see cref="SerializationInfo"/> with data</param>
		/// <param name="context">The <see cref="StreamingContext"/> with data</param>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2229:ImplementSerializationConstructors")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected AccsplitauxtransactionEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it/ will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation/ which is single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The <see cref="SerializationInfo"/> to fill with data</param>
		/// <param name="context">The destination (see <see cref="StreamingContext"/>) for this serialization</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			base.GetObjectData(info, context);
		}


		#region Custom Property Hashtable Setup

		/// <summary> CTor</summary>
		static AccsplitauxtransactionEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{ 
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SatAuxCodeType", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SatAuxPriority", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SatId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SatUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SatUpdatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SatVesselEntityType", fieldHashtable);
		}
		#endregion


		#region IEntityRelationsFactory Members

		/// <summary>CreateRelations constructs the EntityRelations object this entity requires to function. It will also initialize all Relations objects in the total inheritance hierarchy. </summary>
		/// <returns>List with relation objects</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.AccsplitauxtransactionRelations().GetAllRelations();
		}
		#endregion

		#region IEntityFactory Members

		/// <summary>Creates a new IEntityFactory instance which is capable of creating new entity objects of the type this factory is for.</summary>
		/// <returns>Requested factory instance.</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(AccsplitauxtransactionEntityFactory));
		}

#if !CF
		/// <summary> Adds the member collections to the collections queue (m_collectionsQueue) for deserialization preparations. Override if your subclass contains member variables of the type EntityCollection</summary>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary> Gets the member collections from the collections queue (m_collectionsQueue) after deserialization. Override if your subclass contains member variables of the type EntityCollection</summary>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue) 
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether the this entity has any member collections with populated data.</summary>
		/// <returns>		
		/// 	<br/>true if the entity has one or more populated member collections</br>
		/// 	<br/>false if no member collection is populated</br>
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member collections queue and their required queue for serialization preparations. Override if your subclass contains member variables of the type EntityCollection</summary>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>
		/// Gets all related data objects, stored by name.
		/// </summary>
		/// <returns></returns>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			return toReturn;
		}
#endif
		#endregion

		#region Custom Entity code

		/// <summary>Inits the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this AccsplitauxtransactionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		#endregion

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.AccsplitauxtransactionRelations Relations
		{
			get	{ return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.AccsplitauxtransactionRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return AccsplitauxtransactionEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return AccsplitauxtransactionEntity.FieldsCustomProperties;}
		}

		/// <summary> Represents the Rowguid property of the AccsplitauxtransactionEntity entity.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)AccsplitauxtransactionFieldIndex.Rowguid, true); }
			set	{ SetValue((int)AccsplitauxtransactionFieldIndex.Rowguid, value);}
		}

		/// <summary> Represents the SatAuxCodeType property of the AccsplitauxtransactionEntity entity.</summary>
		/// <remarks>Mapped on table field: "Accsplitauxtransaction"."satauxcodetype".<br/>
		/// Table field type characteristics (type, precision, scale, length): Integer, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 SatAuxCodeType
		{
			get { return (System.Int32)GetValue((int)AccsplitauxtransactionFieldIndex.SatAuxCodeType, true); }
			set	{ SetValue((int)AccsplitauxtransactionFieldIndex.SatAuxCodeType, value);}
		}

		/// <summary> Represents the SatAuxPriority property of the AccsplitauxtransactionEntity entity.</summary>
		/// <remarks>Mapped on table field: "Accsplitauxtransaction"."satauxpriority".<br/>
		/// Table field type characteristics (type, precision, scale, length): Byte, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte SatAuxPriority
		{
			get { return (System.Byte)GetValue((int)AccsplitauxtransactionFieldIndex.SatAuxPriority, true); }
			set	{ SetValue((int)AccsplitauxtransactionFieldIndex.SatAuxPriority, value);}
		}

		/// <summary> Represents the SatId property of the AccsplitauxtransactionEntity entity.</summary>
		/// <remarks>Mapped on table field: "Accsplitauxtransaction"."satid".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String SatId
		{
			get { return (System.String)GetValue((int)AccsplitauxtransactionFieldIndex.SatId, true); }
			set	{ SetValue((int)AccsplitauxtransactionFieldIndex.SatId, value);}
		}

		/// <summary> Represents the SatUpdatedBy property of the AccsplitauxtransactionEntity entity.</summary>
		/// <remarks>Mapped on table field: "Accsplitauxtransaction"."satupdatedby".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String SatUpdatedBy
		{
			get { return (System.String)GetValue((int)AccsplitauxtransactionFieldIndex.SatUpdatedBy, true); }
			set	{ SetValue((int)AccsplitauxtransactionFieldIndex.SatUpdatedBy, value);}
		}

		/// <summary> Represents the SatUpdatedOn property of the AccsplitauxtransactionEntity entity.</summary>
		/// <remarks>Mapped on table field: "Accsplitauxtransaction"."satupdatedon".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> SatUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)AccsplitauxtransactionFieldIndex.SatUpdatedOn, false); }
			set	{ SetValue((int)AccsplitauxtransactionFieldIndex.SatUpdatedOn, value);}
		}

		/// <summary> Represents the SatVesselEntityType property of the AccsplitauxtransactionEntity entity.</summary>
		/// <remarks>Mapped on table field: "Accsplitauxtransaction"."satvesselentitytype".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String SatVesselEntityType
		{
			get { return (System.String)GetValue((int)AccsplitauxtransactionFieldIndex.SatVesselEntityType, true); }
			set	{ SetValue((int)AccsplitauxtransactionFieldIndex.SatVesselEntityType, value);}
		}


		/// <summary> Gets the type of the hierarchy this entity is in.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary> Gets whether this entity is a subType</summary>
		protected override bool LLBLGenProIsSubType
		{
			get	{ return false;}
		}

		/// <summary> The EntityType value of this entity instance. If this entity doesn't represent a type in an inheritance structure, it will return -1. </summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccsplitauxtransactionEntity; }
		}
		#endregion

        private bool _isValid;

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
                        ValidationChanged(this, EventArgs.Empty);
                }

            }
        }

		public bool ValidateThis()
        {
			foreach (var rule in _validationRules)
            {
                var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(rule.Key, result, false);
                    this.OnPropertyChanged(rule.Key);
                }
            }
            this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
            return this.IsValidEntity;
		}

        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        private void SetAuditFields()
        {
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldname in this.Fields.GetFieldNames())
            {
                if (this.IsNew)
                {
                    if (fieldname.EndsWith("CreatedBy") && contextUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                    if (fieldname.EndsWith("CreatedOn"))
                    {
                        this.Fields[fieldname].CurrentValue = DateTime.Now;
                    }
                }
                if (fieldname.EndsWith("UpdatedBy") && contextUserService.GetCurrentUser().UserId != null)
                {
                    this.Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }
                if (fieldname.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldname].CurrentValue = DateTime.Now;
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

            var valid = this.ValidateThis();
            if (!valid)
            {
                // build the entity save exception text
                var sb = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in this.DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(item.Value);
                    }

                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }

            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1 )
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string) && this.PrimaryKeyFields[0].CurrentValue == null)
                    {
                        var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                        if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                        {
                            var auxId = primaryKeyGenerator.GeneratePrimaryKey(this);
                            this.PrimaryKeyFields[0].CurrentValue = auxId;
                        }
                    }
                }
            }

        }

        /// <summary> Called on class init complete of standard constructor and deserialization.</summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }
        #region Validation Methods
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
		#endregion



    }

}
