///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.9
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////


using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END	
	/// <summary>Entity class which represents the entity 'DataloyIntegrationMsg'.<br/><br/></summary>
	[Serializable]
	public class DataloyIntegrationMsgEntity : CommonEntityBase
		
	{
	    private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
	    private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Class Constructors
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created. </summary>
		static DataloyIntegrationMsgEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>Initializes a new instance of the <see cref="DataloyIntegrationMsgEntity"/> class.</summary>
		public DataloyIntegrationMsgEntity():base("DataloyIntegrationMsgEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="DataloyIntegrationMsgEntity"/> class.</summary>
		/// <param name="fields">Fields object. The new Entity will use this object as it's Fields object</param>
		public DataloyIntegrationMsgEntity(IEntityFields2 fields):base("DataloyIntegrationMsgEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="DataloyIntegrationMsgEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this DataloyIntegrationMsgEntity</param>
		public DataloyIntegrationMsgEntity(IValidator validator):base("DataloyIntegrationMsgEntity")
		{
			InitClassEmpty(validator, null);
		}
				

		/// <summary>Initializes a new instance of the <see cref="DataloyIntegrationMsgEntity"/> class.</summary>
		/// <param name="msgId">PK value for DataloyIntegrationMsg which data should be fetched into this DataloyIntegrationMsg object</param>
		public DataloyIntegrationMsgEntity(System.Int32 msgId):base("DataloyIntegrationMsgEntity")
		{
			InitClassEmpty(null, null);
			this.MsgId = msgId;
		}

		/// <summary>Initializes a new instance of the <see cref="DataloyIntegrationMsgEntity"/> class.</summary>
		/// <param name="msgId">PK value for DataloyIntegrationMsg which data should be fetched into this DataloyIntegrationMsg object</param>
		/// <param name="validator">The custom validator object for this DataloyIntegrationMsgEntity</param>
		public DataloyIntegrationMsgEntity(System.Int32 msgId, IValidator validator):base("DataloyIntegrationMsgEntity")
		{
			InitClassEmpty(validator, null);
			this.MsgId = msgId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DataloyIntegrationMsgEntity(SerializationInfo info, StreamingContext context) : base (info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END		
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorAdditionalStatements
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		#endregion
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
#pragma warning disable CS0168
			string eventProperty = propertyName;

			switch(propertyName)
			{
				default:	
					break;
			}
#pragma warning restore CS0168
	
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}
		
		/// <summary>Returns an array of all the RelationInfoObjects for the fieldname specified, pointing towards a related entity. If none are available, it will return an empty list.</summary>
		/// <param name="fieldName">The fieldname for which a set of RelationInfoObjects has to be returned</param>
		/// <returns>Array of RelationInfo objects.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets all relations of this entity which point towards a FK in a target entity (so all 1:n and 0:1 relations) used for merge purposes</summary>
		/// <param name="fieldName">Name of the fieldname to look up the relations for.</param>
		/// <returns>List with all relations this entity has which can be traversed from a related entity via its referenced entity fields</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
#pragma warning disable CS0168
			string fieldNameBeforeSwitch = fieldName;

			switch(fieldName)
			{
				default:	
					break;
			}
#pragma warning restore CS0168
			return toReturn;
		}
		

		/// <summary>Performs the check whether the string value assigned to the propertyname param is a name of a navigator name property. If so, true is returned.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns> </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
#pragma warning disable CS0168
			string localPropertyName=propertyName;
			switch(propertyName)
			{
#pragma warning restore CS0168
				case null:	
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:	
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Returns a (single) related entity of this entity, which is related using the fieldname passed in.</summary>
		/// <param name="relatedEntity">The related entity to set</param>
		/// <param name="fieldName">The name of the field the InRelationWith property is mapped on.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName) 
		{
#pragma warning disable CS0168
			string fieldNameBeforeSwitch = fieldName;

			switch(fieldName)
			{
				default:	
					break;
			}
#pragma warning restore CS0168
		}
		
		/// <summary>Uses the passed in fieldname to find all Relations objects in it's own Relation collection which point to related entities. If such a collection is found NULL is assigned to those references.</summary>
		/// <param name="relatedEntity">IEntityCore Entity to unset, which is related to this entity.</param>
		/// <param name="fieldName">Name of the fieldname to look up the relations for.</param>
		/// <param name="signalRelatedEntityManyToOne">If there's a FK in a related entity which is mapped on one of our PK field then the referenced entity is unrelated using the collection of related entities
		/// this parameter tells the referenced entity if this is necessary. If unrelated manually and this paramater is true, the referenced entity itself will be taken out of the relationcollections, otherwise not.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
#pragma warning disable CS0168
			string fieldNameBeforeSwitch = fieldName;

			switch(fieldName)
			{
				default:	
					break;
			}
#pragma warning restore CS0168
		}
		
		/// <summary>Gets the dependent related entities of the type 'DataloyIntegrationMsgEntity' or null if there are no dependent related entities.</summary>
		/// <returns>List with all dependent entities, null if no dependent related entities are available</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets the dependent related entities of the type 'DataloyIntegrationMsgEntity' or null if there are no dependent related entities.</summary>
		/// <returns>List with all dependent entities, null if no dependent related entities are available</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		
		/// <summary>Gets all related data objects, referenced by this DataloyIntegrationMsg</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}


		/// <summary> Serializes this entity using the SerializationInfo passed.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}

		
		/// <summary>Returns all the relation objects, for all relations defined for this entity in the DB. </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new DataloyIntegrationMsgRelations().GetAllRelations();
		}


		/// <summary>Gets the factory of the generated EntityFactory for this Entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DataloyIntegrationMsgEntityFactory));
		}
		
		/// <summary>Adds the member collections to collectionsQueue, which is used internally by EntityCollection.AddToTransactionm</summary> 
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the collection from queue by index. Used by deserialization logic.</summary> 
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Returns true if there are entitycollections available on some depth in the object graph </summary>
		/// <returns><seealso cref="bool" /></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasPopulatedMemberCollection = false;
			return hasPopulatedMemberCollection || base.HasPopulatedMemberEntityCollections();
		}

#if(!PocoClient)
		/// <summary>Calculate the dependency tree for dependent entities used by DataAccessAdapterBase</summary> 		
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
#endif

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary> Fills the custom properties hashtables. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Deleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Msg", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MsgId", fieldHashtable);
		}
		#endregion
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initialize the class empty</summary>
		/// <param name="validator">Validator, can be null</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmptyStart
			// __LLBLGENPRO_USER_CODE_REGION_END
	
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END	

			OnInitialized();
		}
		
		#region Custom Property Hashtable Getters

		/// <summary> Gets the custom properties for this entity type</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Gets the custom properties for the type of this entity instance</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> Gets the fields custom properties for this entity type</summary>
		public static System.Collections.Generic.Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> Gets the fields custom properties for the type of this entity instance</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		#endregion




		/// <summary> The Relations object holding all relations of this entity with other entity classes.</summary>
		public static DataloyIntegrationMsgRelations Relations
		{
			get	{ return new DataloyIntegrationMsgRelations(); }
		}



		/// <summary> Represents the field associated with the database field Deleted : </summary>
		public virtual System.Int32 Deleted
		{
			get { return (System.Int32)GetValue((int)DataloyIntegrationMsgFieldIndex.Deleted, true); }
			set { SetValue((int)DataloyIntegrationMsgFieldIndex.Deleted, value); }
		}
		/// <summary> Represents the field associated with the database field Msg : </summary>
		public virtual System.String Msg
		{
			get { return (System.String)GetValue((int)DataloyIntegrationMsgFieldIndex.Msg, true); }
			set { SetValue((int)DataloyIntegrationMsgFieldIndex.Msg, value); }
		}
		/// <summary> Represents the field associated with the database field MsgId : </summary>
		public virtual System.Int32 MsgId
		{
			get { return (System.Int32)GetValue((int)DataloyIntegrationMsgFieldIndex.MsgId, true); }
			set { SetValue((int)DataloyIntegrationMsgFieldIndex.MsgId, value); }
		}
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityMembers
		// __LLBLGENPRO_USER_CODE_REGION_END




		/// <summary> Gets an HierarchyInfo object which is used to describe the inheritance hierarchy this entity resides in</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }

		/// <summary> Gets if this instance is a subtype entity.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		/// <summary> Gets the value of the entity type enum value of this instance. Returns -1 if not available </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DataloyIntegrationMsgEntity; } }

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
	    protected override void OnInitialized()
		{
			base.OnInitialized();
		}

	    /// <summary>
	    /// Occurs when validation properties of the entity have changed.
	    /// </summary>
	    public event EventHandler ValidationChanged;

	    private bool _isValid;

	    /// <summary>
        /// Gets or sets a value indicating whether the entity is valid for saving (all its properties contain valid values). 
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;
	                if(ValidationChanged != null)
	                {
		                ValidationChanged(this, EventArgs.Empty);
	                }
                }
            }
        }

        /// <summary>
        /// Checks if all of the existing custom validation rules are valid.   
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var validationRule in _validationRules)
            {
                var error = validationRule.Value();
                if (!string.IsNullOrEmpty(error))
                {
                    SetEntityFieldError(validationRule.Key, error, false);
                    OnPropertyChanged(validationRule.Key);
                }
            }
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        private void SetAuditFields()
        {
            var userService = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (var fieldname in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (fieldname.EndsWith("CreatedBy"))
                    {
                        if((object)userService.GetCurrentUser().UserId != null)
                            this.Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                    if (fieldname.EndsWith("CreatedOn"))
                        this.Fields[fieldname].CurrentValue = DateTime.Now;
                }
                if (fieldname.EndsWith("UpdatedBy"))
                {
                    if ((object)userService.GetCurrentUser().UserId != null)
                        this.Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
                }
                if (fieldname.EndsWith("UpdatedOn"))
                    this.Fields[fieldname].CurrentValue = DateTime.Now;
            }
        }

        public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
            base.OnBeforeEntitySave();
            if(!ByPassAutoAuditing)
                SetAuditFields();

            //custom validation by defined rules
            if (!ValidateThis())
            {
                var errors = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(error.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
            }

            if (IsNew)
            {
                //ok we can attempt to build a primarykey - if possible.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof (string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            //we haven't set it yet so lets see if it can be done from here.
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var key = primaryKeyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = key; //set the pk string value manually.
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
    }
}
