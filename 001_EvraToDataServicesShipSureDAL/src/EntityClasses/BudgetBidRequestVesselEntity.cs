using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Text;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
    using EvraTo.DataServices.Shared.Interfaces;
    using SD.LLBLGen.Pro.ORMSupportClasses;
	using Microsoft.Practices.ServiceLocation;
	using System.Text;
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>
	/// Entity class which represents the entity 'BudgetBidRequestVessel'.<br/><br/>
	/// 
	/// </summary>
	[Serializable()]
	public class BudgetBidRequestVesselEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private BudgetBidRequestEntity _budgetBidRequest;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
        private static Dictionary<string, string> _customProperties;

        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

        private bool _isValid;

		static BudgetBidRequestVesselEntity()
		{
			SetupCustomPropertyHashtables();
		}
		// __LLBLGENPRO_USER_CODE_REGION_END

        readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Initializes a new instance of the <see cref="BudgetBidRequestVesselEntity"/> class.</summary>
		public BudgetBidRequestVesselEntity():base("BudgetBidRequestVesselEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="BudgetBidRequestVesselEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetBidRequestVesselEntity(IEntityFields2 fields):base("BudgetBidRequestVesselEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="BudgetBidRequestVesselEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this BudgetBidRequestVesselEntity</param>
		public BudgetBidRequestVesselEntity(IValidator validator):base("BudgetBidRequestVesselEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="BudgetBidRequestVesselEntity"/> class.</summary>
		/// <param name="bbvId">PK value for BudgetBidRequestVessel which data should be fetched into this BudgetBidRequestVessel object</param>
		public BudgetBidRequestVesselEntity(System.String bbvId):base("BudgetBidRequestVesselEntity")
		{
			InitClassEmpty(null, null);
			this.BbvId = bbvId;
		}

		/// <summary> Initializes a new instance of the <see cref="BudgetBidRequestVesselEntity"/> class.</summary>
		/// <param name="bbvId">PK value for BudgetBidRequestVessel which data should be fetched into this BudgetBidRequestVessel object</param>
		/// <param name="validator">The custom validator object for this BudgetBidRequestVesselEntity</param>
		public BudgetBidRequestVesselEntity(System.String bbvId, IValidator validator):base("BudgetBidRequestVesselEntity")
		{
			InitClassEmpty(validator, null);
			this.BbvId = bbvId;
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetBidRequestVesselEntity"/> class.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetBidRequestVesselEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			_validationRules = new Dictionary<string, Func<string>>();
			// __LLBLGENPRO_USER_CODE_REGION_END
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetBidRequest = (BudgetBidRequestEntity)info.GetValue("_budgetBidRequest", typeof(BudgetBidRequestEntity));
				if(_budgetBidRequest!=null)
				{
					_budgetBidRequest.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor_AdditionalInitAfter
            // __LLBLGENPRO_USER_CODE_REGION_END
		}
				
		/// <summary>Performs the desync setup when a FK field changed value.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((BudgetBidRequestVesselFieldIndex)fieldIndex)
			{
				case BudgetBidRequestVesselFieldIndex.BidId:
					DesetupSyncBudgetBidRequest(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
			
		}
				
		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetBidRequest":
					this.BudgetBidRequest = (BudgetBidRequestEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity with a field of the type specified. Used by Linq to linq to relations to other entity types</summary>
		/// <param name="fieldName">Type of the field.</param>
		/// <returns>the RelationCollection representing the relation from this entity with the field specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a field of the type specified. Used by Linq to linq to relations to other entity types</summary>
		/// <param name="fieldName">Type of the field.</param>
		/// <returns>the RelationCollection representing the relation from this entity with the field specified</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch (fieldName)
			{
				case "BudgetBidRequest":
					toReturn.Add(BudgetBidRequestVesselEntity.Relations.BudgetBidRequestEntityUsingBidId);
					break;
				default:
					break;
			}

			return toReturn;
		}
				
		/// <summary>Checks if all relations of this entity are configured properly</summary>
		/// <remarks>Should only be called for new entities</remarks>
		/// <param name="propertyName">Property which causes the recheck</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
            int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the internal member variable of a related entity, using the FieldName specified to resolve which member variable to set</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field according to which the related entity is set</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetBidRequest":
					SetupSyncBudgetBidRequest(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the internal member variable of a releated entity, using the FieldName specified to resolve which member variable to unset</summary>
		/// <param name="relatedEntity">IEntity to set as a related entity</param>
		/// <param name="fieldName">Name of the field according to which the related entity is unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetBidRequest":
					DesetupSyncBudgetBidRequest(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities, contained in the member variables of this entity (so not the collections) depending on this entity.</summary>
		/// <returns>List of entities, which are depending on this instance. The list is ordered to make save operations save (e.g. target entities first, then instance, then source entities)</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities, contained in the member variables of this entity (so not the collections) this entity depends on.</summary>
		/// <returns>List of entities, which are referenced by this instance. The list is ordered to make save operations save (e.g. target entities first, then instance, then source entities)</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_budgetBidRequest!=null)
			{
				toReturn.Add(_budgetBidRequest);
			}

			return toReturn;
		}
		
		/// <summary>Gets a list of all entities referenced by the collections in this entity.</summary>
		/// <returns>List of entities, which are referenced in the collections by this instance.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Function which is used by GetObjectData to serialize class specific data. Optional for implementing by derived classes. Should always include a call to the base implementation.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_budgetBidRequest", ((!this.MarkedForDeletion)?(_budgetBidRequest):(null)));
			}

			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity, including any possible relation rerouting.</summary>
		/// <returns>A list with all relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetBidRequestVesselRelations().GetAllRelations();
		}

				
		/// <summary>Returns a new IRelationPredicateBucket object which contains all the information to fetch the related entity of type 'BudgetBidRequest' to this entity.</summary>
		/// <returns>A relation bucket object with a predicate expression on the field which links the related entity to this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBidRequest()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetBidRequestFields.BidId, null, ComparisonOperator.Equal, this.BidId));
			
			return bucket;
		}

		/// <summary>Creates a new entity factory capable of creating entity factories capable of creating new instances of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetBidRequestVesselEntityFactory));
		}

		#region Custom Methods
		
		/// <summary>Adds the member entity collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity instance has any populated member entity collections.</summary>
		/// <returns>true if this instance has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var hasPopulatedMemberEntityCollections = base.HasPopulatedMemberEntityCollections();
			return hasPopulatedMemberEntityCollections;
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Queue where target entities from dependent relations are added.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Get relateddata for use in clone</summary>
		/// <returns>Dictionary with related entities, which are directly related to this entity using the directional relations</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetBidRequest", _budgetBidRequest);
			return toReturn;
		}
		#endregion
		
		#region Included Code

		#endregion

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			this.PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
	        _customProperties = new Dictionary<string, string>();
	        _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
	        Dictionary<string, string> fieldHashtable;
            fieldHashtable = new Dictionary<string, string>();
	        _fieldsCustomProperties.Add("BbvCreatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
	        _fieldsCustomProperties.Add("BbvCreatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
	        _fieldsCustomProperties.Add("BbvId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
	        _fieldsCustomProperties.Add("BbvImoNumber", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
	        _fieldsCustomProperties.Add("BbvUpdatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
	        _fieldsCustomProperties.Add("BbvUpdatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
	        _fieldsCustomProperties.Add("BbvVesselName", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
	        _fieldsCustomProperties.Add("BidId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
	        _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
        }
		#endregion
		

		#region SetupSync Methods

		/// <summary>Removes the sync logic for member _budgetBidRequest</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetBidRequest(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _budgetBidRequest, new PropertyChangedEventHandler( OnBudgetBidRequestPropertyChanged ), "BudgetBidRequest", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBidRequestVesselRelations.BudgetBidRequestEntityUsingBidIdStatic, true, signalRelatedEntity, "BudgetBidRequestVessels", resetFKFields, new int[] { (int)BudgetBidRequestVesselFieldIndex.BidId } );
			_budgetBidRequest = null;
		}

		/// <summary>setups the sync logic for member _budgetBidRequest</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetBidRequest(IEntityCore relatedEntity)
		{
			if(_budgetBidRequest==relatedEntity)
			{
				return;
			}		
			// Sync the content of the fields between the entities and turn on / off the relevant SyncableProperties
			DesetupSyncBudgetBidRequest(true, true);
			_budgetBidRequest = (BudgetBidRequestEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _budgetBidRequest, new PropertyChangedEventHandler( OnBudgetBidRequestPropertyChanged ), "BudgetBidRequest", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBidRequestVesselRelations.BudgetBidRequestEntityUsingBidIdStatic, true, new string[] { } );
		}


		/// <summary>Handles property change events of properties in entities related to this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnBudgetBidRequestPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		#endregion
		

	    /// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validation handler.</param>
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

		/// <summary>Gets the ClassMembers as that is tyepd for this Entity Class.</summary>
		public static new BudgetBidRequestVesselRelations Relations { get { return new BudgetBidRequestVesselRelations(); } }
				
		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>Only available in the .NET 2.0 version of LLBLGen Pro runtime libraries.
		/// NOTE:I You have to allow custom properties in the runtime library project and recompile the runtime libraries to have
		/// this feature active!</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetBidRequest' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetBidRequest
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBidRequestEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBidRequest")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestVesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestEntity, 0, null, null, null, null, "BudgetBidRequest", RelationType.ManyToOne);}
		}
				
		/// <summary>Gets customproperties at Type level. Inheriting classes should override this method to return their own type
		/// dependant hashtable. This method basically wraps the protected static field of the type it's called on.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return BudgetBidRequestVesselEntity.CustomProperties; } }

		/// <summary>Gets the custom properties for the type of this entity instance and it's fields.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
		
		/// <summary>Gets FieldsCustomProperties at the Type level. This method basically wraps the protected static field of the type it's called on.</summary>
		/// <remarks>Inheriting classes should override this method to return their own type dependant hashtable for fieldproperties</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return BudgetBidRequestVesselEntity.FieldsCustomProperties; } }
		
		/// <summary>The BbvCreatedBy property of the Entity BudgetBidRequestVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetBidRequestVessel.BbvCreatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String BbvCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetBidRequestVesselFieldIndex.BbvCreatedBy, true); }
			set	{ SetValue((int)BudgetBidRequestVesselFieldIndex.BbvCreatedBy, value); }
		}

		/// <summary>The BbvCreatedOn property of the Entity BudgetBidRequestVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetBidRequestVessel.BbvCreatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false; default value is "getdate()"</remarks>
		public virtual System.Nullable<System.DateTime> BbvCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetBidRequestVesselFieldIndex.BbvCreatedOn, false); }
			set	{ SetValue((int)BudgetBidRequestVesselFieldIndex.BbvCreatedOn, value); }
		}

		/// <summary>The BbvId property of the Entity BudgetBidRequestVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetBidRequestVessel.BbvId".<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 15.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String BbvId
		{
			get { return (System.String)GetValue((int)BudgetBidRequestVesselFieldIndex.BbvId, true); }
			set	{ SetValue((int)BudgetBidRequestVesselFieldIndex.BbvId, value); }
		}
		
		/// <summary>The BbvImoNumber property of the Entity BudgetBidRequestVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetBidRequestVessel.BbvImoNumber".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String BbvImoNumber
		{
			get { return (System.String)GetValue((int)BudgetBidRequestVesselFieldIndex.BbvImoNumber, true); }
			set	{ SetValue((int)BudgetBidRequestVesselFieldIndex.BbvImoNumber, value); }
		}
		/// <summary>The BbvUpdatedBy property of the Entity BudgetBidRequestVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetBidRequestVessel.BbvUpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String BbvUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetBidRequestVesselFieldIndex.BbvUpdatedBy, true); }
			set	{ SetValue((int)BudgetBidRequestVesselFieldIndex.BbvUpdatedBy, value); }
		}

		/// <summary>The BbvUpdatedOn property of the Entity BudgetBidRequestVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetBidRequestVessel.BbvUpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false; default value is "getdate()"</remarks>
		public virtual System.Nullable<System.DateTime> BbvUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetBidRequestVesselFieldIndex.BbvUpdatedOn, false); }
			set	{ SetValue((int)BudgetBidRequestVesselFieldIndex.BbvUpdatedOn, value); }
		}
		
		/// <summary>The BbvVesselName property of the Entity BudgetBidRequestVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetBidRequestVessel.BbvVesselName".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String BbvVesselName
		{
			get { return (System.String)GetValue((int)BudgetBidRequestVesselFieldIndex.BbvVesselName, true); }
			set	{ SetValue((int)BudgetBidRequestVesselFieldIndex.BbvVesselName, value); }
		}

		/// <summary>The BidId property of the Entity BudgetBidRequestVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetBidRequestVessel.BidId".<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 15.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String BidId
		{
			get { return (System.String)GetValue((int)BudgetBidRequestVesselFieldIndex.BidId, true); }
			set	{ SetValue((int)BudgetBidRequestVesselFieldIndex.BidId, value); }
		}

		/// <summary>The Rowguid property of the Entity BudgetBidRequestVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetBidRequestVessel.rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false; default value is "(newid())"</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetBidRequestVesselFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetBidRequestVesselFieldIndex.Rowguid, value); }
		}
		

		/// <summary>Gets / sets related entity of type 'BudgetBidRequestEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
        [Browsable(false)]
		public virtual BudgetBidRequestEntity BudgetBidRequest
		{
			get { return _budgetBidRequest; }
			set { if(base.IsDeserializing)
				{
					SetupSyncBudgetBidRequest(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetBidRequestVessels", "BudgetBidRequest", _budgetBidRequest, true); 
				}
			}
		}
		
		/// <summary>Gets the type indication of this entity in the inheritance hierarchy, according to the logic implemented in ActivateDeferredInheritance().
		/// Should be implemented in all concrete subclasses to speed up entity type discovery by overriding this property in subclasses.
		/// instead of performing a discovery by inspecting which subtable is filled with data for the entity instance.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Checks if the current instance is a subtype or a supertype. Is used by the deserialization logic of this instance.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Returns the value of the entity's discriminator column, for entities which are not in an TargetPerEntityHierarchy inheritance hierarchy. Otherwise false.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestVesselEntity;} }

		#endregion

		#region Custom Entity code
		
	    /// <summary>Is called after the entity has been initialized and can thus be used to set up custom actions and
        /// internal field initialization. This is default empty in this headerversion, as other mechanisms are used.</summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();

        }

		/// <summary>Is raised whenever the validity of an entity has changed.</summary>
		public event EventHandler ValidationChanged = null;

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
        /// <summary>
        /// Should be set to true by calling SetValidationStatus
        /// It is spesific per entity instance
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
                    // fire event if there are subscribers
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// This is a default method that can be overriden if you need to do checking on every property when saving
        /// For more details view the tech doc on propert validation
        /// </summary>
        /// <returns></returns>

        public bool ValidateThis()
        {
            foreach (var validation in _validationRules)
            {
                var validationResult = validation.Value();
                if (!string.IsNullOrEmpty(validationResult))
                {
                    SetEntityFieldError(validation.Key, validationResult, false);
                    OnPropertyChanged(validation.Key);
                }
            }
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        #region Auditing
        private void SetAuditFields()
        {
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (var fieldName in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }
        #endregion

        #region Validation

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            if (!ValidateThis())
            {
                StringBuilder stringBuilder = new StringBuilder();

                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> valueKeyPair in this.DataErrorInfoErrorsPerField)
                    {
                        stringBuilder.Append(Environment.NewLine);
                        stringBuilder.Append(valueKeyPair.Value);
                    }
                }

                throw new ORMEntityValidationException(("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + stringBuilder.ToString()), this);
            }

            // If the primarykey is an string (BusinessId) and it is empty.. we need to generate a new Id using the PrimaryKeyGenerator
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof (string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string newPrimaryKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = newPrimaryKeyValue;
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
        #endregion
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		#region MemberNames
		/// <summary>Member names class which is specifically generated to support using property names in a type-safe manner in combination with NotifyPropertyChanged() and OnPropertyChanged().</summary>
		public static class MemberNames
		{
			/// <summary>Member name BudgetBidRequest.</summary>
			public static readonly string BudgetBidRequest = "BudgetBidRequest";

		}
		#endregion
	}
}
