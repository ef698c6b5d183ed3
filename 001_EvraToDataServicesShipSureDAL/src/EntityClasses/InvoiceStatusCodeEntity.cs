using System;
using System.ComponentModel;
using System.Runtime.Serialization;
#if !CF
using System.Xml.Serialization;
#endif
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;
using System.Text;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Interfaces;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'InvoiceStatusCode'.<br/><br/>
	/// </summary>
	[Serializable]
	public class InvoiceStatusCodeEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private EntityCollection<InvoiceHeaderEntity> _invoiceHeaders;
		private EntityCollection<PURCHDisputeInvoiceReasonEntity> _pURCHDisputeInvoiceReasons;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;


	    static InvoiceStatusCodeEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="InvoiceStatusCodeEntity"/> class.</summary>
		public InvoiceStatusCodeEntity():base("InvoiceStatusCodeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="InvoiceStatusCodeEntity"/> class.</summary>
		/// <param name="fields">Fields object to load into this entity</param>
		public InvoiceStatusCodeEntity(IEntityFields2 fields):base("InvoiceStatusCodeEntity")
		{
			InitClassEmpty(null, fields);

		}

		/// <summary>Initializes a new instance of the <see cref="InvoiceStatusCodeEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this InvoiceStatusCodeEntity</param>
		public InvoiceStatusCodeEntity(IValidator validator):base("InvoiceStatusCodeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="InvoiceStatusCodeEntity"/> class.</summary>
		/// <param name="sciId">PK value for InvoiceStatusCode which data should be fetched into this InvoiceStatusCode object</param>
		public InvoiceStatusCodeEntity(System.Int16 sciId):base("InvoiceStatusCodeEntity")
		{
			InitClassEmpty(null, null);
			this.SciId = sciId;
		}

		/// <summary>Initializes a new instance of the <see cref="InvoiceStatusCodeEntity"/> class.</summary>
		/// <param name="sciId">PK value for InvoiceStatusCode which data should be fetched into this InvoiceStatusCode object</param>
		/// <param name="validator">The custom validator object for this InvoiceStatusCodeEntity</param>
		public InvoiceStatusCodeEntity(System.Int16 sciId, IValidator validator):base("InvoiceStatusCodeEntity")
		{
			InitClassEmpty(validator, null);
			this.SciId = sciId;
		}

		/// <summary>Protected constructor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InvoiceStatusCodeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._invoiceHeaders = (EntityCollection<InvoiceHeaderEntity>)info.GetValue("_invoiceHeaders", typeof(EntityCollection<InvoiceHeaderEntity>));
				this._pURCHDisputeInvoiceReasons = (EntityCollection<PURCHDisputeInvoiceReasonEntity>)info.GetValue("_pURCHDisputeInvoiceReasons", typeof(EntityCollection<PURCHDisputeInvoiceReasonEntity>));
				
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "InvoiceHeaders":
					this.InvoiceHeaders.Add((InvoiceHeaderEntity)entity);
					break;
				case "PURCHDisputeInvoiceReasons":
					this.PURCHDisputeInvoiceReasons.Add((PURCHDisputeInvoiceReasonEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for the field with the fieldname specified</summary>
		/// <param name="fieldName">Name of the field to get the relations for</param>
		/// <returns>RelationCollection with the relations for the passed in field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
	
		/// <summary>Gets the relations for the field with the fieldname specified</summary>
		/// <param name="fieldName">Name of the field to get the relations for</param>
		/// <returns>RelationCollection with the relations for the passed in field</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "InvoiceHeaders":
					toReturn.Add(InvoiceStatusCodeEntity.Relations.InvoiceHeaderEntityUsingInhStatus);
					break;
				case "PURCHDisputeInvoiceReasons":
					toReturn.Add(InvoiceStatusCodeEntity.Relations.PURCHDisputeInvoiceReasonEntityUsingSciId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary> Determines whether this entity has a one-way relation set with the related entity in one of it's referenced one-to-one or many-to-one Related entities, which keeps the
		/// FK fields on this entity in sync when the relation is set. These entities will be kept alive in memory so that modifications to that entity become known when saving
		/// the entity graph this entity is part of, through FK field synchronization. When this entity has a 1:1 relation with another entity the method will return true for the
		/// related entity property mapped onto 1:1 field. (e.g. <i>CustomerEntity.CheckingAccount</i>), as the relation is set on the <i>CheckingAccount</i> property.</summary>
		/// <param name="propertyName">Name of the property to return the value of</param>
		/// <returns>true if the property name specified has a one-way relation set with the entity in it, false otherwise</returns>
		/// <remarks>Used by prefetch path feature</remarks>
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

		/// <summary>Sets the referenced entity for the relation to the entity specified. Always fixes up the FK fields</summary>
		/// <param name="relatedEntity">The entity to set the relation with</param>
		/// <param name="fieldName">Name of the relation to set.</param>
		/// <remarks> Mainly used by prefetch path logic</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InvoiceHeaders":
					this.InvoiceHeaders.Add((InvoiceHeaderEntity)relatedEntity);
					break;
				case "PURCHDisputeInvoiceReasons":
					this.PURCHDisputeInvoiceReasons.Add((PURCHDisputeInvoiceReasonEntity)relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity which was previously set with SetRelatedEntity, which will set the relation to NULL in the database when saved.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field. Used for identifying which collection to remove the relatedEntity from, if it's part of the relation named fieldName.</param>
		/// <param name="signalRelatedEntityManyToOne">When true, it will notify the fieldname object in the relatedEntity specified that it is removed from it, if relation is 1:n</param>
		/// <remarks>Used for removing entity from collections and removing self from objects which point to this object in 1:1 relations. Mainly used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InvoiceHeaders":
					base.PerformRelatedEntityRemoval(this.InvoiceHeaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PURCHDisputeInvoiceReasons":
					base.PerformRelatedEntityRemoval(this.PURCHDisputeInvoiceReasons, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by this entity as depending related entity (so where the FK fields are on this entity's table). </summary>
		/// <returns>List of all entities referenced by this entity as depending related entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced by this entity as dependent related entity (so where the related entity has the FK fields).</summary>
		/// <returns>List of all entities referenced by this entity as dependent related entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections which store related entities of this entity</summary>
		/// <returns>List of all entity collections which have related entities of this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(InvoiceHeaders);
			toReturn.Add(PURCHDisputeInvoiceReasons);
			return toReturn;
		}

		/// <summary>Adds the entity data to the serialization info.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_invoiceHeaders", ((_invoiceHeaders!=null) && (_invoiceHeaders.Count>0) && !this.MarkedForDeletion)?_invoiceHeaders:null);
				info.AddValue("_pURCHDisputeInvoiceReasons", ((_pURCHDisputeInvoiceReasons!=null) && (_pURCHDisputeInvoiceReasons.Count>0) && !this.MarkedForDeletion)?_pURCHDisputeInvoiceReasons:null);
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			
			base.GetObjectData(info, context);
		}
		
		/// <summary> Returns all the IEntityRelation objects for relations this type has</summary>
		/// <returns>A List with IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InvoiceStatusCodeRelations().GetAllRelations();
		}
		

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>A predicate expression to filter subtypes of this entity in a typed entity collection.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceHeaders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceHeaderFields.InhStatus, null, ComparisonOperator.Equal, this.SciId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>A predicate expression to filter subtypes of this entity in a typed entity collection.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPURCHDisputeInvoiceReasons()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PURCHDisputeInvoiceReasonFields.SciId, null, ComparisonOperator.Equal, this.SciId));
			return bucket;
		}
		

		/// <summary>Creates a new IEntityFactory2 object which is the default factory for objects of this type.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InvoiceStatusCodeEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (detailedQueue). </summary>
		/// <param name="collectionsQueue"></param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_invoiceHeaders);
			collectionsQueue.Enqueue(_pURCHDisputeInvoiceReasons);
		}

		/// <summary>Gets the member collections from the collections queue (detailedQueue). </summary>
		/// <param name="collectionsQueue"></param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_invoiceHeaders = (EntityCollection<InvoiceHeaderEntity>) collectionsQueue.Dequeue();
			_pURCHDisputeInvoiceReasons = (EntityCollection<PURCHDisputeInvoiceReasonEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has an fetched entity collection or a related fetched entity</summary>
		/// <returns>true if this entity has a fetched related entity or collection, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (_invoiceHeaders != null);
			toReturn |= (_pURCHDisputeInvoiceReasons != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Adds the entity collections for the collections the entity contains, to the queue passed in</summary>
		/// <param name="collectionsQueue">Queue to add the entities to</param>
		/// <param name="requiredQueue">Queue to add bool flags to, to indicate which entity has to be gotten</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<InvoiceHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHeaderEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<PURCHDisputeInvoiceReasonEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PURCHDisputeInvoiceReasonEntityFactory))) : null));
		}

		/// <summary>Creates the related data list which is downloaded separately for Linq-prefetch queries</summary>
		/// <remarks>The lambdas defined at the initialization of the relatedData guarantees a strong connection between the
		/// relatedData and the correct member collection/property</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add(InvoiceStatusCodeEntity.MemberNames.InvoiceHeaders, _invoiceHeaders);
			toReturn.Add(InvoiceStatusCodeEntity.MemberNames.PURCHDisputeInvoiceReasons, _pURCHDisputeInvoiceReasons);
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
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SciAvailable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SciCategory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SciId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SciName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SciUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SciUpdatedOn", fieldHashtable);
		}





		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InvoiceStatusCodeEntity</param>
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
		#region Class Property Declarations

		/// <summary>Gets an instance of the Relations class which has methods to get predicate expression for related entities and predicate bucket objects for related entities with filters</summary>
		public static InvoiceStatusCodeRelations Relations
		{
			get	{ return new InvoiceStatusCodeRelations(); }
		}

		/// <summary>Gets a list with all custom properties specified for the entity of this entity object. The hashtable should be keyed on property name.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Returns a new IPrefetchPathElement object which contains in it the information to prefetch the set of related InvoiceHeader entities for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceHeaders
		{
			get { return new PrefetchPathElement2(new EntityCollection<InvoiceHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHeaderEntityFactory))), (IEntityRelation)InvoiceStatusCodeEntity.GetRelationsForField("InvoiceHeaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceStatusCodeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderEntity, 0, null, null, null, null, "InvoiceHeaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Returns a new IPrefetchPathElement object which contains in it the information to prefetch the set of related PURCHDisputeInvoiceReason entities for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPURCHDisputeInvoiceReasons
		{
			get { return new PrefetchPathElement2(new EntityCollection<PURCHDisputeInvoiceReasonEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PURCHDisputeInvoiceReasonEntityFactory))), (IEntityRelation)InvoiceStatusCodeEntity.GetRelationsForField("PURCHDisputeInvoiceReasons")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceStatusCodeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHDisputeInvoiceReasonEntity, 0, null, null, null, null, "PURCHDisputeInvoiceReasons", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		
		/// <summary>Gets a list with all custom properties specified for the entity of this entity object. The hashtable should be keyed on property name.</summary>
		[Browsable(false)]
		[XmlIgnore()]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return InvoiceStatusCodeEntity.CustomProperties; }
		}

		/// <summary>Gets a list with all custom properties specified for the fields defined for this entity, hashtable keyed on field name, list contains also a hashtable, keyed on property name, custom property and property value pairs.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets a list with all custom properties specified for the fields defined for this entity, hashtable keyed on field name, list contains also a hashtable, keyed on property name, custom property and property value pairs.</summary>
		[Browsable(false)]
		[XmlIgnore()]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return InvoiceStatusCodeEntity.FieldsCustomProperties; }
		}

		

		/// <summary>Gets or sets the Rowguid field. </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InvoiceStatusCodeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InvoiceStatusCodeFieldIndex.Rowguid, value);	}
		}

		/// <summary>Gets or sets the SciAvailable field. </summary>
		public virtual System.Int32 SciAvailable
		{
			get { return (System.Int32)GetValue((int)InvoiceStatusCodeFieldIndex.SciAvailable, true); }
			set	{ SetValue((int)InvoiceStatusCodeFieldIndex.SciAvailable, value);	}
		}

		/// <summary>Gets or sets the SciCategory field. </summary>
		public virtual System.String SciCategory
		{
			get { return (System.String)GetValue((int)InvoiceStatusCodeFieldIndex.SciCategory, true); }
			set	{ SetValue((int)InvoiceStatusCodeFieldIndex.SciCategory, value);	}
		}

		/// <summary>Gets or sets the SciId field. This field is the Primary Key for this InvoiceStatusCode. </summary>
		public virtual System.Int16 SciId
		{
			get { return (System.Int16)GetValue((int)InvoiceStatusCodeFieldIndex.SciId, true); }
			set	{ SetValue((int)InvoiceStatusCodeFieldIndex.SciId, value);	}
		}

		/// <summary>Gets or sets the SciName field. </summary>
		public virtual System.String SciName
		{
			get { return (System.String)GetValue((int)InvoiceStatusCodeFieldIndex.SciName, true); }
			set	{ SetValue((int)InvoiceStatusCodeFieldIndex.SciName, value);	}
		}

		/// <summary>Gets or sets the SciUpdatedBy field. </summary>
		public virtual System.String SciUpdatedBy
		{
			get { return (System.String)GetValue((int)InvoiceStatusCodeFieldIndex.SciUpdatedBy, true); }
			set	{ SetValue((int)InvoiceStatusCodeFieldIndex.SciUpdatedBy, value);	}
		}

		/// <summary>Gets or sets the SciUpdatedOn field. </summary>
		public virtual System.DateTime SciUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)InvoiceStatusCodeFieldIndex.SciUpdatedOn, true); }
			set	{ SetValue((int)InvoiceStatusCodeFieldIndex.SciUpdatedOn, value);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'InvoiceHeaderEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection has not yet been fetched, this property triggers the fetch logic. </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InvoiceHeaderEntity))]
		public virtual EntityCollection<InvoiceHeaderEntity> InvoiceHeaders
		{
			get { return GetOrCreateEntityCollection<InvoiceHeaderEntity, InvoiceHeaderEntityFactory>("InvoiceStatusCode", true, false, ref _invoiceHeaders);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PURCHDisputeInvoiceReasonEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection has not yet been fetched, this property triggers the fetch logic. </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PURCHDisputeInvoiceReasonEntity))]
		public virtual EntityCollection<PURCHDisputeInvoiceReasonEntity> PURCHDisputeInvoiceReasons
		{
			get { return GetOrCreateEntityCollection<PURCHDisputeInvoiceReasonEntity, PURCHDisputeInvoiceReasonEntityFactory>("InvoiceStatusCode", true, false, ref _pURCHDisputeInvoiceReasons);	}
		}
		
		/// <summary>Gets hierarchy information. If this instance is in an hierarchy and a subtype, the root type is returned. If this instance is in a hierarchy and is the root type it self, it returns itself. If the instance is not in a hierarchy it will return itself.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating if this instance is in a hierarchy and it is a subtype</summary>
		protected override System.Boolean LLBLGenProIsSubType
		{
			get { return false;	}
		}

		/// <summary>Gets a value indicating the EntityType value used for the entities of this type. It will return -1 if this entity doesn't have an integer value mapped onto the type element, or if it is abstract</summary>
		[Browsable(false)]
		[XmlIgnore()]
		protected override System.Int32 LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceStatusCodeEntity; }
		}
		#endregion
		#region Custom Entity code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Called by the constructors when the object is initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        #region Validation logic
        private void SetAuditFields()
		{
            var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
            var fieldsInThisEntity = this.Fields.GetFieldNames();
            foreach (var fieldName in fieldsInThisEntity)
            {
                //Created By Field
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }
                
                //Modified By Fields
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
            
        }

	    //Allows Variation of Audit fields
	    public bool ByPassAutoAuditing { get; set; }

        //Primary Validation for entities. 
        //Inheriting entities can override default implementation if further validation is needed
        //This is triggered during entity saves
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            //auto audit
            if (!ByPassAutoAuditing)
            {
                this.SetAuditFields();
            }

	        if (!ValidateThis())
            {
                StringBuilder sb = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var validationError in this.DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(validationError.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. " +
                                                       "Please review the following errors - " +
                                                       Environment.NewLine + sb, this);
            }

            //auto assign generated primary key values instead of database generated values
            if (this.IsNew)
            {
                //Generate Primary keys
                if (this.PrimaryKeyFields.Count == 1)
                if (this.PrimaryKeyFields[0].DataType == typeof(String))
                    if (this.PrimaryKeyFields[0].CurrentValue == null)
                    {
                        var identifierGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                        if (identifierGenerator.IsEvraToStandardIdentifier(this))
                        {
                            var newPrimaryKey = identifierGenerator.GeneratePrimaryKey(this);
                            this.PrimaryKeyFields[0].CurrentValue = newPrimaryKey;
                        }
                    }

            }

            return;

        }

	    public event EventHandler ValidationChanged;

	    private bool _isValid;
	    public bool IsValidEntity
	    {
	        set
	        {
	            if (_isValid == value) return;
	            _isValid = value;
	            if (ValidationChanged != null)
	            {
	                ValidationChanged(this, EventArgs.Empty);
	            }
	        }
	        get { return _isValid; }
	    }

	    private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

	    public void SetRelatedEntityFieldError(string fieldname, string result)
	    {
	        SetEntityFieldError(fieldname, result, false);
	        OnPropertyChanged(fieldname);
	    }

	    //validates broken rules(including business rules)
        //Returns true if valid, false otherwise
        public bool ValidateThis()
        {

            foreach (var validateField in this._validationRules)
            {
                var result = validateField.Value();

                if (!String.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(validateField.Key, result, false);
                    OnPropertyChanged(validateField.Key);
                }
            }

            this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || 
                                 this.DataErrorInfoErrorsPerField.Count == 0;

            return this.IsValidEntity;
        }


        #endregion

        #endregion

        /// <summary>
        /// Contains names of all related entities 
        /// </summary>
        public static class MemberNames
        {
            public static readonly string InvoiceHeaders = "InvoiceHeaders";
            public static readonly string PURCHDisputeInvoiceReasons = "PURCHDisputeInvoiceReasons";
        }
    }
}
