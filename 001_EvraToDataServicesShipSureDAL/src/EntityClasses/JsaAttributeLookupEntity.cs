namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Text;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
    using System.Security.Permissions;

    /// <summary>Entity class which represents the entity 'JsaAttributeLookup'.<br /><br /></summary>
    [Serializable]
    public class JsaAttributeLookupEntity : CommonEntityBase
    {
        #region Class Member Declarations
        private EntityCollection<JsaAttributeDetailEntity> _jsaAttributeDetails;
        private EntityCollection<JSAJobApproverDetailEntity> _jSAJobApproverDetails;
        private EntityCollection<JsaJobDetailEntity> _jsaJobDetails;
        private EntityCollection<PPMJobParameterMappingEntity> _pPMJobParameterMappings;
        private EntityCollection<PpmworkOrderHistoryParameterMappingEntity> _ppmworkOrderHistoryParameterMappings;
        private EntityCollection<PPMWorkOrderParameterMappingEntity> _pPMWorkOrderParameterMappings;
        private EntityCollection<PMSLibraryJobParameterEntity> _pMSLibraryJobParameters;
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        #endregion

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static JsaAttributeLookupEntity()
		{
			// Runs once per AppDomain, before any static CustomProperties access, so those
			// dictionaries are never null.
			SetupCustomPropertyHashtables();
		}

		#region Validation Rules

		// instantiate a dictionary of Key=propertyName and FieldValidationDelegate
		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion

		#region Class Constructors
		/// <summary> Initializes a new instance of the <see cref="JsaAttributeLookupEntity"/> class.</summary>
		public JsaAttributeLookupEntity() : base("JsaAttributeLookupEntity")
		{
			InitClassEmpty(null, null);
		}

        /// <summary> Initializes a new instance of the <see cref="JsaAttributeLookupEntity"/> class.</summary>
        /// <param name="fields">Fields object to use for this entity, useful when creating a typed view.</param>
		public JsaAttributeLookupEntity(IEntityFields2 fields) : base("JsaAttributeLookupEntity")
		{
			InitClassEmpty(null, fields);
		}

        /// <summary> Initializes a new instance of the <see cref="JsaAttributeLookupEntity"/> class.</summary>
        /// <param name="validator">The custom validator object for this JsaAttributeLookupEntity</param>
		public JsaAttributeLookupEntity(IValidator validator) : base("JsaAttributeLookupEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="JsaAttributeLookupEntity"/> class.</summary>
		/// <param name="jslId">PK value for JsaAttributeLookup which data should be fetched into this JsaAttributeLookup object</param>
		public JsaAttributeLookupEntity(System.String jslId) : base("JsaAttributeLookupEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization so the field exists when it is assigned. This
			// only sets the value; it does not fetch the row.
			this.JslId = jslId;
		}
		
		/// <summary> Initializes a new instance of the <see cref="JsaAttributeLookupEntity"/> class.</summary>
		/// <param name="jslId">PK value for JsaAttributeLookup which data should be fetched into this JsaAttributeLookup object</param>
        /// <param name="validator">The custom validator object for this JsaAttributeLookupEntity</param>
		public JsaAttributeLookupEntity(System.String jslId, IValidator validator) : base("JsaAttributeLookupEntity")
		{
			InitClassEmpty(validator, null);
			this.JslId = jslId;
		}
		
		/// <summary>Protected constructor, for (de)serialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected JsaAttributeLookupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// When serialization is in Fast mode, the related collections are not read back here.
			// Presumably they are restored through the member collection queue methods instead.
			// The field names read here must match the names written in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_jsaAttributeDetails = (EntityCollection<JsaAttributeDetailEntity>)info.GetValue("_jsaAttributeDetails", typeof(EntityCollection<JsaAttributeDetailEntity>));
				_jSAJobApproverDetails = (EntityCollection<JSAJobApproverDetailEntity>)info.GetValue("_jSAJobApproverDetails", typeof(EntityCollection<JSAJobApproverDetailEntity>));
				_jsaJobDetails = (EntityCollection<JsaJobDetailEntity>)info.GetValue("_jsaJobDetails", typeof(EntityCollection<JsaJobDetailEntity>));
				_pPMJobParameterMappings = (EntityCollection<PPMJobParameterMappingEntity>)info.GetValue("_pPMJobParameterMappings", typeof(EntityCollection<PPMJobParameterMappingEntity>));
				_ppmworkOrderHistoryParameterMappings = (EntityCollection<PpmworkOrderHistoryParameterMappingEntity>)info.GetValue("_ppmworkOrderHistoryParameterMappings", typeof(EntityCollection<PpmworkOrderHistoryParameterMappingEntity>));
				_pPMWorkOrderParameterMappings = (EntityCollection<PPMWorkOrderParameterMappingEntity>)info.GetValue("_pPMWorkOrderParameterMappings", typeof(EntityCollection<PPMWorkOrderParameterMappingEntity>));
				_pMSLibraryJobParameters = (EntityCollection<PMSLibraryJobParameterEntity>)info.GetValue("_pMSLibraryJobParameters", typeof(EntityCollection<PMSLibraryJobParameterEntity>));
				// Fixup runs only after all seven collections have been assigned, so it sees the
				// restored related data.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion
		
		/// <summary>Sets the related entity property to the entity specified. If the properyName specified is null, it will iterate through all the known relations, and set it on the entity that fits the relation. </summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The property name decides which collection receives the entity. A mismatched entity
			// type throws InvalidCastException on the cast. Names not listed here fall through to
			// OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case "JsaAttributeDetails":
					this.JsaAttributeDetails.Add((JsaAttributeDetailEntity)entity);
					break;
				case "JSAJobApproverDetails":
					this.JSAJobApproverDetails.Add((JSAJobApproverDetailEntity)entity);
					break;
				case "JsaJobDetails":
					this.JsaJobDetails.Add((JsaJobDetailEntity)entity);
					break;
				case "PPMJobParameterMappings":
					this.PPMJobParameterMappings.Add((PPMJobParameterMappingEntity)entity);
					break;
				case "PpmworkOrderHistoryParameterMappings":
					this.PpmworkOrderHistoryParameterMappings.Add((PpmworkOrderHistoryParameterMappingEntity)entity);
					break;
				case "PPMWorkOrderParameterMappings":
					this.PPMWorkOrderParameterMappings.Add((PPMWorkOrderParameterMappingEntity)entity);
					break;
				case "PMSLibraryJobParameters":
					this.PMSLibraryJobParameters.Add((PMSLibraryJobParameterEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity with a property name to identify the relation. Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with all relations of this entity using the passed in property name</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary> Gets the relations of this entity with a property name to identify the relation and a bool used by prefetch path logic to identify which prefetch path bool we're building on.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with all relations of this entity using the passed in property name</returns>
		internal new static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "JsaAttributeDetails":
					toReturn.Add(Relations.JsaAttributeDetailEntityUsingJslId);
					break;
				case "JSAJobApproverDetails":
					// These two relations join on JslIdTorvalixStatus and JslIdStatus in the child
					// tables, not on a column named JslId, as the GetRelationInfo filters also
					// show.
					toReturn.Add(Relations.JSAJobApproverDetailEntityUsingJslIdTorvalixStatus);
					break;
				case "JsaJobDetails":
					toReturn.Add(Relations.JsaJobDetailEntityUsingJslIdStatus);
					break;
				case "PPMJobParameterMappings":
					toReturn.Add(Relations.PPMJobParameterMappingEntityUsingJslId);
					break;
				case "PpmworkOrderHistoryParameterMappings":
					toReturn.Add(Relations.PpmworkOrderHistoryParameterMappingEntityUsingJslId);
					break;
				case "PPMWorkOrderParameterMappings":
					toReturn.Add(Relations.PPMWorkOrderParameterMappingEntityUsingJslId);
					break;
				case "PMSLibraryJobParameters":
					toReturn.Add(Relations.PMSLibraryJobParameterEntityUsingJslId);
					break;
				// An unknown field name returns an empty collection. The PrefetchPath properties
				// index element zero, so a name not listed here would throw there.
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary> Checks the one way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if a one way relation exists for the property, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch (propertyName)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START CheckForRelationSpecificValues
				// __LLBLGENPRO_USER_CODE_REGION_END
				default:
					break;
			}
			// No relation-specific cases are defined, so the answer always comes from the base
			// class.
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}
				
		/// <summary>Sets the related entity property to the entity specified. If the properyName specified is null, it will iterate through all the relationships until it finds the correct one </summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Unlike SetRelatedEntityProperty, unknown names are silently ignored here.
			switch(fieldName)
			{
				case "JsaAttributeDetails":
					this.JsaAttributeDetails.Add((JsaAttributeDetailEntity)relatedEntity);
					break;
				case "JSAJobApproverDetails":
					this.JSAJobApproverDetails.Add((JSAJobApproverDetailEntity)relatedEntity);
					break;
				case "JsaJobDetails":
					this.JsaJobDetails.Add((JsaJobDetailEntity)relatedEntity);
					break;
				case "PPMJobParameterMappings":
					this.PPMJobParameterMappings.Add((PPMJobParameterMappingEntity)relatedEntity);
					break;
				case "PpmworkOrderHistoryParameterMappings":
					this.PpmworkOrderHistoryParameterMappings.Add((PpmworkOrderHistoryParameterMappingEntity)relatedEntity);
					break;
				case "PPMWorkOrderParameterMappings":
					this.PPMWorkOrderParameterMappings.Add((PPMWorkOrderParameterMappingEntity)relatedEntity);
					break;
				case "PMSLibraryJobParameters":
					this.PMSLibraryJobParameters.Add((PMSLibraryJobParameterEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to null. If the argument passed in is null, it'll do a recursive search</summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "JsaAttributeDetails":
					base.PerformRelatedEntityRemoval(this.JsaAttributeDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "JSAJobApproverDetails":
					base.PerformRelatedEntityRemoval(this.JSAJobApproverDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "JsaJobDetails":
					base.PerformRelatedEntityRemoval(this.JsaJobDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMJobParameterMappings":
					base.PerformRelatedEntityRemoval(this.PPMJobParameterMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmworkOrderHistoryParameterMappings":
					base.PerformRelatedEntityRemoval(this.PpmworkOrderHistoryParameterMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMWorkOrderParameterMappings":
					base.PerformRelatedEntityRemoval(this.PPMWorkOrderParameterMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PMSLibraryJobParameters":
					base.PerformRelatedEntityRemoval(this.PMSLibraryJobParameters, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		/// <summary> Gets the related entities which should be saved (recursively) first</summary>
		/// <returns>List with 0 or more entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no many-to-one parents, so nothing has to be saved before it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets the related entities which should be saved (recursively) after this entity.</summary>
		/// <returns>List with 0 or more entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The child collections are not included here, so saving this entity never cascades to
			// its related rows.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with 0 or more IEntityCollections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			// Reading each property creates its collection if it does not exist yet. After this
			// call every collection is therefore non-null.
			toReturn.Add(this.JsaAttributeDetails);
			toReturn.Add(this.JSAJobApproverDetails);
			toReturn.Add(this.JsaJobDetails);
			toReturn.Add(this.PPMJobParameterMappings);
			toReturn.Add(this.PpmworkOrderHistoryParameterMappings);
			toReturn.Add(this.PPMWorkOrderParameterMappings);
			toReturn.Add(this.PMSLibraryJobParameters);
			return toReturn;
		}

		/// <summary>Serializes the member collections which hold data, unless the entity is marked for deletion.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Field names and their order must match the deserialization constructor. A collection
			// is written as null when it is missing, empty, or when this entity is marked for
			// deletion, so deleted entities never carry their children along.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_jsaAttributeDetails", ((_jsaAttributeDetails != null) && (_jsaAttributeDetails.Count > 0) && !this.MarkedForDeletion) ? _jsaAttributeDetails : null);
				info.AddValue("_jSAJobApproverDetails", ((_jSAJobApproverDetails != null) && (_jSAJobApproverDetails.Count > 0) && !this.MarkedForDeletion) ? _jSAJobApproverDetails : null);
				info.AddValue("_jsaJobDetails", ((_jsaJobDetails != null) && (_jsaJobDetails.Count > 0) && !this.MarkedForDeletion) ? _jsaJobDetails : null);
				info.AddValue("_pPMJobParameterMappings", ((_pPMJobParameterMappings != null) && (_pPMJobParameterMappings.Count > 0) && !this.MarkedForDeletion) ? _pPMJobParameterMappings : null);
				info.AddValue("_ppmworkOrderHistoryParameterMappings", ((_ppmworkOrderHistoryParameterMappings != null) && (_ppmworkOrderHistoryParameterMappings.Count > 0) && !this.MarkedForDeletion) ? _ppmworkOrderHistoryParameterMappings : null);
				info.AddValue("_pPMWorkOrderParameterMappings", ((_pPMWorkOrderParameterMappings != null) && (_pPMWorkOrderParameterMappings.Count > 0) && !this.MarkedForDeletion) ? _pPMWorkOrderParameterMappings : null);
				info.AddValue("_pMSLibraryJobParameters", ((_pMSLibraryJobParameters != null) && (_pMSLibraryJobParameters.Count > 0) && !this.MarkedForDeletion) ? _pMSLibraryJobParameters : null);
			}
			// The base data is always written, in both Fast and normal mode, after the
			// collections.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the JsaAttributeLookupEntity.</summary>
		/// <returns>List of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new JsaAttributeLookupRelations().GetAllRelations();
		}
		
		#region Custom Property Hashtable Setup
		
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets an empty dictionary, so a lookup by any of the eleven field names
			// succeeds but returns no entries. The type-level dictionary also stays empty.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JslDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JslDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JslId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JslLookupCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JslName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JslParam1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JslSortOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JslUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JslUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JslUpdatedSite", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(JsaAttributeLookupEntityFactory));
		}

		#region Class Property Declarations
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information on the relation between this entity and a related entity with filter information. The related entity is retrieved through the property with the name specified.</summary>
		/// <returns>IRelationPredicateBucket with related entity information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoJsaAttributeDetails()
		{
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            // The comparison uses the current JslId. If JslId is null, the filter compares against
            // null rather than matching rows where the column IS NULL.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JsaAttributeDetailFields.JslId, null, ComparisonOperator.Equal, this.JslId));
			return bucket;
		}
	
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information on the relation between this entity and a related entity with filter information. The related entity is retrieved through the property with the name specified.</summary>
		/// <returns>IRelationPredicateBucket with related entity information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoJSAJobApproverDetails()
		{
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            // The child column matched here is JslIdTorvalixStatus.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JSAJobApproverDetailFields.JslIdTorvalixStatus, null, ComparisonOperator.Equal, this.JslId));
			return bucket;
		}
	
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information on the relation between this entity and a related entity with filter information. The related entity is retrieved through the property with the name specified.</summary>
		/// <returns>IRelationPredicateBucket with related entity information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoJsaJobDetails()
		{
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            // The child column matched here is JslIdStatus.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JsaJobDetailFields.JslIdStatus, null, ComparisonOperator.Equal, this.JslId));
			return bucket;
		}
	
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information on the relation between this entity and a related entity with filter information. The related entity is retrieved through the property with the name specified.</summary>
		/// <returns>IRelationPredicateBucket with related entity information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMJobParameterMappings()
		{
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMJobParameterMappingFields.JslId, null, ComparisonOperator.Equal, this.JslId));
			return bucket;
		}
	
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information on the relation between this entity and a related entity with filter information. The related entity is retrieved through the property with the name specified.</summary>
		/// <returns>IRelationPredicateBucket with related entity information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmworkOrderHistoryParameterMappings()
		{
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmworkOrderHistoryParameterMappingFields.JslId, null, ComparisonOperator.Equal, this.JslId));
			return bucket;
		}
	
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information on the relation between this entity and a related entity with filter information. The related entity is retrieved through the property with the name specified.</summary>
		/// <returns>IRelationPredicateBucket with related entity information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMWorkOrderParameterMappings()
		{
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMWorkOrderParameterMappingFields.JslId, null, ComparisonOperator.Equal, this.JslId));
			return bucket;
		}
	
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information on the relation between this entity and a related entity with filter information. The related entity is retrieved through the property with the name specified.</summary>
		/// <returns>IRelationPredicateBucket with related entity information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryJobParameters()
		{
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryJobParameterFields.JslId, null, ComparisonOperator.Equal, this.JslId));
			return bucket;
		}
	
		/// <summary>Adds the member collections of this entity to the queue passed in.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class enqueues its collections first. The seven collections here then
			// follow in a fixed order, which GetFromMemberEntityCollectionsQueue must dequeue in
			// exactly the same sequence.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._jsaAttributeDetails);
			collectionsQueue.Enqueue(this._jSAJobApproverDetails);
			collectionsQueue.Enqueue(this._jsaJobDetails);
			collectionsQueue.Enqueue(this._pPMJobParameterMappings);
			collectionsQueue.Enqueue(this._ppmworkOrderHistoryParameterMappings);
			collectionsQueue.Enqueue(this._pPMWorkOrderParameterMappings);
			collectionsQueue.Enqueue(this._pMSLibraryJobParameters);
		}

		/// <summary>Gets the member entity collections from the queue passed in, which contains IEntityCollection elements. Only the IEntityCollection elements are popped from the queue which are related to this entity.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeue order must mirror AddToMemberEntityCollectionsQueue. A mismatch would cast a
			// collection to the wrong type and throw InvalidCastException.
			_jsaAttributeDetails = (EntityCollection<JsaAttributeDetailEntity>)collectionsQueue.Dequeue();
			_jSAJobApproverDetails = (EntityCollection<JSAJobApproverDetailEntity>)collectionsQueue.Dequeue();
			_jsaJobDetails = (EntityCollection<JsaJobDetailEntity>)collectionsQueue.Dequeue();
			_pPMJobParameterMappings = (EntityCollection<PPMJobParameterMappingEntity>)collectionsQueue.Dequeue();
			_ppmworkOrderHistoryParameterMappings = (EntityCollection<PpmworkOrderHistoryParameterMappingEntity>)collectionsQueue.Dequeue();
			_pPMWorkOrderParameterMappings = (EntityCollection<PPMWorkOrderParameterMappingEntity>)collectionsQueue.Dequeue();
			_pMSLibraryJobParameters = (EntityCollection<PMSLibraryJobParameterEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether there are any populated member collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it has been created, even if it is empty.
			// Touching any collection property therefore makes this method return true.
			toReturn |= this._jsaAttributeDetails != null;
			toReturn |= this._jSAJobApproverDetails != null;
			toReturn |= this._jsaJobDetails != null;
			toReturn |= this._pPMJobParameterMappings != null;
			toReturn |= this._ppmworkOrderHistoryParameterMappings != null;
			toReturn |= this._pPMWorkOrderParameterMappings != null;
			toReturn |= this._pMSLibraryJobParameters != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Fills the collections queue with new instances of the member collections which are required, null for the others.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// One flag is taken from requiredQueue per collection, in the same order as the member
			// fields. If requiredQueue holds fewer flags than that, Dequeue throws
			// InvalidOperationException.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<JsaAttributeDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaAttributeDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<JSAJobApproverDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JSAJobApproverDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<JsaJobDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaJobDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PPMJobParameterMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMJobParameterMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PpmworkOrderHistoryParameterMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmworkOrderHistoryParameterMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PPMWorkOrderParameterMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMWorkOrderParameterMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PMSLibraryJobParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryJobParameterEntityFactory))) : null);
		}
		#endregion

		#region Custom Entity code
		
		/// <summary> Will create a dictionary of key=PropertyName, Value=Value of Property of entityinstance, which can be used to start a new Linq query, directly using the SelectDynamic method of LinqMetaData</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
            // Entries are the raw backing fields, so collections that were never created appear
            // with null values.
            var toReturn = new Dictionary<string, object>();
			toReturn.Add("JsaAttributeDetails", this._jsaAttributeDetails);
			toReturn.Add("JSAJobApproverDetails", this._jSAJobApproverDetails);
			toReturn.Add("JsaJobDetails", this._jsaJobDetails);
			toReturn.Add("PPMJobParameterMappings", this._pPMJobParameterMappings);
			toReturn.Add("PpmworkOrderHistoryParameterMappings", this._ppmworkOrderHistoryParameterMappings);
			toReturn.Add("PPMWorkOrderParameterMappings", this._pPMWorkOrderParameterMappings);
			toReturn.Add("PMSLibraryJobParameters", this._pMSLibraryJobParameters);
            return toReturn;
		}
		#endregion

		#region Custom functionality

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this JsaAttributeLookupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the caller, for example for a typed view, are used as they are.
			// Otherwise a fresh set of fields is created.
			this.Fields = fields ?? this.CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
        #endregion
		#region Class Members Initialization
		/// <summary> Initializes the class members.</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END			
		}
		#endregion

		#region Custom Attributes
		/// <summary>Gets the relations of this entity.</summary>
		/// <returns>A new JsaAttributeLookup relations object.</returns>
		public static JsaAttributeLookupRelations Relations
		{
			// A new relations object is built on every access, so callers should not rely on
			// getting the same instance back.
			get	{ return new JsaAttributeLookupRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities or entity collections specified by the input.</summary>
		/// <remarks>With these path elements it is possible to build hierarchical prefetch paths.</remarks>
        /// <returns>IPrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathJsaAttributeDetails
		{
			// The element is built from the first relation returned for this field name. That name
			// must stay in sync with the cases in GetRelationsForField.
			get	{ return new PrefetchPathElement2(new EntityCollection<JsaAttributeDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaAttributeDetailEntityFactory))), (IEntityRelation)GetRelationsForField("JsaAttributeDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaAttributeDetailEntity, 0, null, null, null, null, "JsaAttributeDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities or entity collections specified by the input.</summary>
		/// <remarks>With these path elements it is possible to build hierarchical prefetch paths.</remarks>
        /// <returns>IPrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathJSAJobApproverDetails
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<JSAJobApproverDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JSAJobApproverDetailEntityFactory))), (IEntityRelation)GetRelationsForField("JSAJobApproverDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JSAJobApproverDetailEntity, 0, null, null, null, null, "JSAJobApproverDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities or entity collections specified by the input.</summary>
		/// <remarks>With these path elements it is possible to build hierarchical prefetch paths.</remarks>
        /// <returns>IPrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathJsaJobDetails
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<JsaJobDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaJobDetailEntityFactory))), (IEntityRelation)GetRelationsForField("JsaJobDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity, 0, null, null, null, null, "JsaJobDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities or entity collections specified by the input.</summary>
		/// <remarks>With these path elements it is possible to build hierarchical prefetch paths.</remarks>
        /// <returns>IPrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathPPMJobParameterMappings
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<PPMJobParameterMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMJobParameterMappingEntityFactory))), (IEntityRelation)GetRelationsForField("PPMJobParameterMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMJobParameterMappingEntity, 0, null, null, null, null, "PPMJobParameterMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities or entity collections specified by the input.</summary>
		/// <remarks>With these path elements it is possible to build hierarchical prefetch paths.</remarks>
        /// <returns>IPrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmworkOrderHistoryParameterMappings
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<PpmworkOrderHistoryParameterMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmworkOrderHistoryParameterMappingEntityFactory))), (IEntityRelation)GetRelationsForField("PpmworkOrderHistoryParameterMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmworkOrderHistoryParameterMappingEntity, 0, null, null, null, null, "PpmworkOrderHistoryParameterMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities or entity collections specified by the input.</summary>
		/// <remarks>With these path elements it is possible to build hierarchical prefetch paths.</remarks>
        /// <returns>IPrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathPPMWorkOrderParameterMappings
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<PPMWorkOrderParameterMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMWorkOrderParameterMappingEntityFactory))), (IEntityRelation)GetRelationsForField("PPMWorkOrderParameterMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMWorkOrderParameterMappingEntity, 0, null, null, null, null, "PPMWorkOrderParameterMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities or entity collections specified by the input.</summary>
		/// <remarks>With these path elements it is possible to build hierarchical prefetch paths.</remarks>
        /// <returns>IPrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryJobParameters
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<PMSLibraryJobParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryJobParameterEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryJobParameters")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryJobParameterEntity, 0, null, null, null, null, "PMSLibraryJobParameters", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Custom properties which are available in the Dataset but which are not mapped to a field in the entity.</summary>
        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType 
		{
            get { return CustomProperties;}
		}
		/// <summary>Dictionary of the custom properties defined for the fields of this entity.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Returns the hashtable with the field custom properties for this entity.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{
            get { return FieldsCustomProperties;}
		}
		#endregion

		#region Class Property Declarations

        /// <summary> The JslDeleted property of the Entity JsaAttributeLookup<br/><br/></summary>
        /// <remarks>Mapped on  table field: "JsaAttributeLookup"."JslDeleted"<br/>
        /// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Yes, No<br/></remarks>
        public virtual Nullable<System.Boolean> JslDeleted
		{
			get { return (Nullable<System.Boolean>) GetValue((int)JsaAttributeLookupFieldIndex.JslDeleted, false); }
			set	{ SetValue((int)JsaAttributeLookupFieldIndex.JslDeleted, value); }
		}

        /// <summary> The JslDescription property of the Entity JsaAttributeLookup<br/><br/></summary>
        /// <remarks>Mapped on  table field: "JsaAttributeLookup"."JslDescription"<br/>
        /// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 1000<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Yes, No<br/></remarks>
        public virtual System.String JslDescription
		{
			get { return (System.String) GetValue((int)JsaAttributeLookupFieldIndex.JslDescription, true); }
			set	{ SetValue((int)JsaAttributeLookupFieldIndex.JslDescription, value); }
		}

        /// <summary> The JslId property of the Entity JsaAttributeLookup<br/><br/></summary>
        /// <remarks>Mapped on  table field: "JsaAttributeLookup"."JslId"<br/>
        /// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10<br/>
        /// Table field behavior characteristics (is nullable, is readonly): No, No<br/></remarks>
        public virtual System.String JslId
		{
			get { return (System.String) GetValue((int)JsaAttributeLookupFieldIndex.JslId, true); }
			set	{ SetValue((int)JsaAttributeLookupFieldIndex.JslId, value); }
		}

        /// <summary> The JslLookupCode property of the Entity JsaAttributeLookup<br/><br/></summary>
        /// <remarks>Mapped on  table field: "JsaAttributeLookup"."JslLookupCode"<br/>
        /// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Yes, No<br/></remarks>
        public virtual System.String JslLookupCode
		{
			get { return (System.String) GetValue((int)JsaAttributeLookupFieldIndex.JslLookupCode, true); }
			set	{ SetValue((int)JsaAttributeLookupFieldIndex.JslLookupCode, value); }
		}

        /// <summary> The JslName property of the Entity JsaAttributeLookup<br/><br/></summary>
        /// <remarks>Mapped on  table field: "JsaAttributeLookup"."JslName"<br/>
        /// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Yes, No<br/></remarks>
        public virtual System.String JslName
		{
			get { return (System.String) GetValue((int)JsaAttributeLookupFieldIndex.JslName, true); }
			set	{ SetValue((int)JsaAttributeLookupFieldIndex.JslName, value); }
		}

        /// <summary> The JslParam1 property of the Entity JsaAttributeLookup<br/><br/></summary>
        /// <remarks>Mapped on  table field: "JsaAttributeLookup"."JslParam1"<br/>
        /// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Yes, No<br/></remarks>
        public virtual System.String JslParam1
		{
			get { return (System.String) GetValue((int)JsaAttributeLookupFieldIndex.JslParam1, true); }
			set	{ SetValue((int)JsaAttributeLookupFieldIndex.JslParam1, value); }
		}

        /// <summary> The JslSortOrder property of the Entity JsaAttributeLookup<br/><br/></summary>
        /// <remarks>Mapped on  table field: "JsaAttributeLookup"."JslSortOrder"<br/>
        /// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Yes, No<br/></remarks>
        public virtual Nullable<System.Int32> JslSortOrder
		{
			get { return (Nullable<System.Int32>) GetValue((int)JsaAttributeLookupFieldIndex.JslSortOrder, false); }
			set	{ SetValue((int)JsaAttributeLookupFieldIndex.JslSortOrder, value); }
		}

        /// <summary> The JslUpdatedBy property of the Entity JsaAttributeLookup<br/><br/></summary>
        /// <remarks>Mapped on  table field: "JsaAttributeLookup"."JslUpdatedBy"<br/>
        /// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 20<br/>
        /// Table field behavior characteristics (is nullable, is readonly): No, No<br/></remarks>
        public virtual System.String JslUpdatedBy
		{
			get { return (System.String) GetValue((int)JsaAttributeLookupFieldIndex.JslUpdatedBy, true); }
			set	{ SetValue((int)JsaAttributeLookupFieldIndex.JslUpdatedBy, value); }
		}

        /// <summary> The JslUpdatedOn property of the Entity JsaAttributeLookup<br/><br/></summary>
        /// <remarks>Mapped on  table field: "JsaAttributeLookup"."JslUpdatedOn"<br/>
        /// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
        /// Table field behavior characteristics (is nullable, is readonly): No, No<br/></remarks>
        public virtual System.DateTime JslUpdatedOn
		{
			get { return (System.DateTime) GetValue((int)JsaAttributeLookupFieldIndex.JslUpdatedOn, true); }
			set	{ SetValue((int)JsaAttributeLookupFieldIndex.JslUpdatedOn, value); }
		}

        /// <summary> The JslUpdatedSite property of the Entity JsaAttributeLookup<br/><br/></summary>
        /// <remarks>Mapped on  table field: "JsaAttributeLookup"."JslUpdatedSite"<br/>
        /// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 20<br/>
        /// Table field behavior characteristics (is nullable, is readonly): No, No<br/></remarks>
        public virtual System.String JslUpdatedSite
		{
			get { return (System.String) GetValue((int)JsaAttributeLookupFieldIndex.JslUpdatedSite, true); }
			set	{ SetValue((int)JsaAttributeLookupFieldIndex.JslUpdatedSite, value); }
		}

        /// <summary> The Rowguid property of the Entity JsaAttributeLookup<br/><br/></summary>
        /// <remarks>Mapped on  table field: "JsaAttributeLookup"."Rowguid"<br/>
        /// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
        /// Table field behavior characteristics (is nullable, is readonly): No, No<br/></remarks>
        public virtual System.Guid Rowguid
		{
			get { return (System.Guid) GetValue((int)JsaAttributeLookupFieldIndex.Rowguid, true); }
			set	{ SetValue((int)JsaAttributeLookupFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;JsaAttributeDetailEntity&gt; instance referenced by this entity, using a relation of type 1:n.</summary>
        /// <remarks>This collection is NOT managed by this entity instance. The EntityCollection has to be manually maintained: set the entity to which each entity in this collection refers to, maintained and saved.</remarks>
		[TypeContainedAttribute(typeof(JsaAttributeDetailEntity))]
		public virtual EntityCollection<JsaAttributeDetailEntity> JsaAttributeDetails
		{
			// The collection is created lazily on first access and then reused through the backing
			// field.
			get { return GetOrCreateEntityCollection<JsaAttributeDetailEntity, JsaAttributeDetailEntityFactory>("JsaAttributeLookup", true, false, ref _jsaAttributeDetails);	}
		}

		/// <summary> Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;JSAJobApproverDetailEntity&gt; instance referenced by this entity, using a relation of type 1:n.</summary>
        /// <remarks>This collection is NOT managed by this entity instance. The EntityCollection has to be manually maintained: set the entity to which each entity in this collection refers to, maintained and saved.</remarks>
		[TypeContainedAttribute(typeof(JSAJobApproverDetailEntity))]
		public virtual EntityCollection<JSAJobApproverDetailEntity> JSAJobApproverDetails
		{
			get { return GetOrCreateEntityCollection<JSAJobApproverDetailEntity, JSAJobApproverDetailEntityFactory>("JsaAttributeLookup", true, false, ref _jSAJobApproverDetails);	}
		}

		/// <summary> Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;JsaJobDetailEntity&gt; instance referenced by this entity, using a relation of type 1:n.</summary>
        /// <remarks>This collection is NOT managed by this entity instance. The EntityCollection has to be manually maintained: set the entity to which each entity in this collection refers to, maintained and saved.</remarks>
		[TypeContainedAttribute(typeof(JsaJobDetailEntity))]
		public virtual EntityCollection<JsaJobDetailEntity> JsaJobDetails
		{
			get { return GetOrCreateEntityCollection<JsaJobDetailEntity, JsaJobDetailEntityFactory>("JsaAttributeLookup", true, false, ref _jsaJobDetails);	}
		}

		/// <summary> Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;PPMJobParameterMappingEntity&gt; instance referenced by this entity, using a relation of type 1:n.</summary>
        /// <remarks>This collection is NOT managed by this entity instance. The EntityCollection has to be manually maintained: set the entity to which each entity in this collection refers to, maintained and saved.</remarks>
		[TypeContainedAttribute(typeof(PPMJobParameterMappingEntity))]
		public virtual EntityCollection<PPMJobParameterMappingEntity> PPMJobParameterMappings
		{
			get { return GetOrCreateEntityCollection<PPMJobParameterMappingEntity, PPMJobParameterMappingEntityFactory>("JsaAttributeLookup", true, false, ref _pPMJobParameterMappings);	}
		}

		/// <summary> Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;PpmworkOrderHistoryParameterMappingEntity&gt; instance referenced by this entity, using a relation of type 1:n.</summary>
        /// <remarks>This collection is NOT managed by this entity instance. The EntityCollection has to be manually maintained: set the entity to which each entity in this collection refers to, maintained and saved.</remarks>
		[TypeContainedAttribute(typeof(PpmworkOrderHistoryParameterMappingEntity))]
		public virtual EntityCollection<PpmworkOrderHistoryParameterMappingEntity> PpmworkOrderHistoryParameterMappings
		{
			get { return GetOrCreateEntityCollection<PpmworkOrderHistoryParameterMappingEntity, PpmworkOrderHistoryParameterMappingEntityFactory>("JsaAttributeLookup", true, false, ref _ppmworkOrderHistoryParameterMappings);	}
		}

		/// <summary> Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;PPMWorkOrderParameterMappingEntity&gt; instance referenced by this entity, using a relation of type 1:n.</summary>
        /// <remarks>This collection is NOT managed by this entity instance. The EntityCollection has to be manually maintained: set the entity to which each entity in this collection refers to, maintained and saved.</remarks>
		[TypeContainedAttribute(typeof(PPMWorkOrderParameterMappingEntity))]
		public virtual EntityCollection<PPMWorkOrderParameterMappingEntity> PPMWorkOrderParameterMappings
		{
			get { return GetOrCreateEntityCollection<PPMWorkOrderParameterMappingEntity, PPMWorkOrderParameterMappingEntityFactory>("JsaAttributeLookup", true, false, ref _pPMWorkOrderParameterMappings);	}
		}

		/// <summary> Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;PMSLibraryJobParameterEntity&gt; instance referenced by this entity, using a relation of type 1:n.</summary>
        /// <remarks>This collection is NOT managed by this entity instance. The EntityCollection has to be manually maintained: set the entity to which each entity in this collection refers to, maintained and saved.</remarks>
		[TypeContainedAttribute(typeof(PMSLibraryJobParameterEntity))]
		public virtual EntityCollection<PMSLibraryJobParameterEntity> PMSLibraryJobParameters
		{
			get { return GetOrCreateEntityCollection<PMSLibraryJobParameterEntity, PMSLibraryJobParameterEntityFactory>("JsaAttributeLookup", true, false, ref _pMSLibraryJobParameters);	}
		}


		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

        /// <summary>Gets a value indicating whether this Entity is a subtype </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the ShipSureEntityType value denoting the type of the entity.</summary>
        [System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
        protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaAttributeLookupEntity; }
		}
		#endregion
		#region Custom Entity code

		/// <summary> Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		/// <summary>Occurs when [validation changed].</summary>
		public event EventHandler ValidationChanged;

		private Boolean _isValid;

		/// <summary> Gets or sets if the entity is valid</summary>
		public bool IsValidEntity
		{
			// The value reflects only the outcome of the last ValidateThis call or an explicit
			// set. It is false until then.
			get { return _isValid; }
			set
			{
				// The event fires only when the value actually changes. Assigning the same
				// validity twice raises nothing.
				if (_isValid != value)
				{
					_isValid = value;

					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}

		}

		/// <summary> Checks the property names agains the validation rules and returns true if the property is valid.</summary>
		public bool ValidateThis()
		{
			// iterate over the _validationRules dictionary if there are any values
			foreach (var item in _validationRules)
			{
				// Invoke the assigned validation rule
				string result = item.Value.Invoke();

				// Rules returning null or an empty string count as passed. This method never
				// clears existing field errors, so a passing rule does not remove an old error on
				// the same field.
				if (!string.IsNullOrEmpty(result))
				{
					// Add the error to the field and raise the property changed notification for it
					this.SetEntityFieldError(item.Key, result, false);

					// Raising PropertyChanged for the field lets data-bound views pick up the
					// newly set error.
					this.OnPropertyChanged(item.Key);
				}
			}

			// Set the IsValidEntity property based on the errors recorded per field.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

			// return the bool indicating whether the validation was successful
			return IsValidEntity;

		}
						
		/// <summary>
		/// Set audit reference fields for the entity.
		/// </summary>
		private void SetAuditFields()
		{
			// The context user service is resolved through the service locator on every save. This
			// means a locator must be configured before any save that does not bypass auditing.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach(var fieldName in Fields.GetFieldNames())
			{
				// Created fields are stamped only for new entities, so an update never overwrites
				// the original creator or creation time. Updated fields, by contrast, are stamped
				// on every save.
				if (IsNew)
				{
					// Fields are matched by name suffix. Any field whose name ends in CreatedBy,
					// CreatedOn, UpdatedBy or UpdatedOn is stamped. For this entity that covers
					// JslUpdatedBy and JslUpdatedOn. JslUpdatedSite is not matched and is never
					// stamped here.
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the field at its previous value rather than writing
						// null. GetCurrentUser is called twice, once for this check and once for
						// the assignment.
						if(contextUserService.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if(contextUserService.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// Property to determine whether to bypass the auto assigning audit values when saving entities.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
        /// Ensure entity is valid before saving.
        /// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
            
            // Audit stamping runs before validation, so the stamped UpdatedBy and UpdatedOn values
            // are already in place when the rules are checked. Setting ByPassAutoAuditing leaves
            // whatever audit values the caller supplied untouched.
            if (!this.ByPassAutoAuditing)
            {
                SetAuditFields();
            }

			//Check to see if the entity is valid before saving.
			if (!this.ValidateThis())
			{
				var errorMessageBuilder = new StringBuilder();

				// The error message lists one line per recorded field error. If no per-field
				// errors were stored, the message is just the fixed header text.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var entityErrors in this.DataErrorInfoErrorsPerField)
					{
						errorMessageBuilder.Append(Environment.NewLine);
						errorMessageBuilder.Append(entityErrors.Value);
					}
				}
				string message = "An attempt to save invalid data was identified. Please review the following errors - "+Environment.NewLine+errorMessageBuilder.ToString();
                // Throwing here stops the save. The entity is passed along with the exception so
                // the caller can inspect the field errors that were recorded.
                throw new ORMEntityValidationException(message, this);

			}
			
			//Generate Primary Key for new entity being created, but only for EvraTo entity engineered standard unique identifiers.
			if(this.IsNew)
			{
			    // Automatic key generation applies only to a new entity with exactly one primary
			    // key field of type string. A composite key or a non-string key is never filled
			    // here, so a new row of that shape must have its key set by the caller before
			    // saving.
			    if(this.PrimaryKeyFields.Count == 1 && (this.PrimaryKeyFields[0].DataType == typeof (string)))
			    {
					// An existing key value is never overwritten. A caller that assigns JslId
					// itself, for example through the constructor taking jslId, keeps that value,
					// and the generator is not consulted.
					if (this.PrimaryKeyFields[0].CurrentValue == null)
					{
						var primaryKeyService = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						// The generator is asked whether this entity uses the standard identifier
						// scheme. If it says no, the key stays null and the save goes on with a
						// null primary key.
						if(primaryKeyService.IsEvraToStandardIdentifier(this))
						{
							var generatedkey = primaryKeyService.GeneratePrimaryKey(this);
							this.PrimaryKeyFields[0].CurrentValue = generatedkey;
						}
					}
			    }
            }
		}

		/// <summary>
        /// Wrapper method to set default error on related entity field.
        /// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Errors set this way persist until cleared and will make ValidateThis, and therefore
			// the save, fail.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		
        #endregion

		#region MemberNames
		/// <summary>Names of the related member collections of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name JsaAttributeDetails</summary>
			public static readonly string JsaAttributeDetails = "JsaAttributeDetails";
			/// <summary>Member name JSAJobApproverDetails</summary>
			public static readonly string JSAJobApproverDetails = "JSAJobApproverDetails";
			/// <summary>Member name JsaJobDetails</summary>
			public static readonly string JsaJobDetails = "JsaJobDetails";
			/// <summary>Member name PPMJobParameterMappings</summary>
			public static readonly string PPMJobParameterMappings = "PPMJobParameterMappings";
			/// <summary>Member name PpmworkOrderHistoryParameterMappings</summary>
			public static readonly string PpmworkOrderHistoryParameterMappings = "PpmworkOrderHistoryParameterMappings";
			/// <summary>Member name PPMWorkOrderParameterMappings</summary>
			public static readonly string PPMWorkOrderParameterMappings = "PPMWorkOrderParameterMappings";
			/// <summary>Member name PMSLibraryJobParameters</summary>
			public static readonly string PMSLibraryJobParameters = "PMSLibraryJobParameters";
		}
		#endregion
	}
}
