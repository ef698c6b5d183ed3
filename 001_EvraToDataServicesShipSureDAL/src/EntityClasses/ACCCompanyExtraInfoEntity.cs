using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ACCCompanyExtraInfo'.<br /><br /></summary>
	[Serializable]
	public class ACCCompanyExtraInfoEntity : CommonEntityBase
	{
		private AcccompanyEntity _acccompany;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;

		#region Statics
		static ACCCompanyExtraInfoEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary>Initializes a new instance of the <see cref="ACCCompanyExtraInfoEntity"/> class.</summary>
		public ACCCompanyExtraInfoEntity() :base("ACCCompanyExtraInfoEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="ACCCompanyExtraInfoEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the Fields property.</param>
		public ACCCompanyExtraInfoEntity(IEntityFields2 fields):base("ACCCompanyExtraInfoEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="ACCCompanyExtraInfoEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this ACCCompanyExtraInfoEntity</param>
		public ACCCompanyExtraInfoEntity(IValidator validator):base("ACCCompanyExtraInfoEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="ACCCompanyExtraInfoEntity"/> class.</summary>
		/// <param name="aceId">PK value for ACCCompanyExtraInfo which data should be fetched into this ACCCompanyExtraInfo object</param>
		public ACCCompanyExtraInfoEntity(System.String aceId):base("ACCCompanyExtraInfoEntity")
		{
			InitClassEmpty(null, null);
			this.AceId = aceId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="ACCCompanyExtraInfoEntity"/> class.</summary>
		/// <param name="aceId">PK value for ACCCompanyExtraInfo which data should be fetched into this ACCCompanyExtraInfo object</param>
		/// <param name="validator">The custom validator object for this ACCCompanyExtraInfoEntity</param>
		public ACCCompanyExtraInfoEntity(System.String aceId, IValidator validator):base("ACCCompanyExtraInfoEntity")
		{
			InitClassEmpty(validator, null);
			this.AceId = aceId;
		}

		/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ACCCompanyExtraInfoEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            _validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_acccompany = (AcccompanyEntity)info.GetValue("_acccompany", typeof(AcccompanyEntity)); 
				if(_acccompany!=null)
				{
					_acccompany.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ACCCompanyExtraInfoFieldIndex)fieldIndex)
			{
				case ACCCompanyExtraInfoFieldIndex.CoyId:
					DesetupSyncAcccompany(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by DataAccessAdapter to set synchronized entities in related collections</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Acccompany":
					this.Acccompany = (AcccompanyEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations information for the field specified.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>RelationCollection with all the relations which could be used to fetch related entities for this entity based on the fieldname specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
	
		/// <summary>Gets the relations information for the field specified. Static so the info is available without needing an instance</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>RelationCollection with all the relations which could be used to fetch related entities for this entity based on the fieldname specified</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch (fieldName)
			{
				case "Acccompany":
					relations.Add(ACCCompanyExtraInfoEntity.Relations.AcccompanyEntityUsingCoyId);
					break;
				default:
					break;
			}
			return relations;
		}
		
		/// <summary> Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// will check if the entity has any 1:1 relations defined which are set as a one-way relation (so only 'this' entity has a reference to the
		/// related entity, and not vice-versa). If the name is specified it will only check if the relationProperty is a one way relation.
		/// If the relationProperty doesn't have a 1:1 relationship mapped on it, it will return false</summary>
		/// <param name="propertyName">Name of the property which maps the relation on the entity.</param>
		/// <returns>True if it is the case, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var toReturn=0;
			return toReturn > 0 || base.CheckOneWayRelations(propertyName);
		}
	
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// Also triggers setup sync logic if required. </summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Acccompany":
					SetupSyncAcccompany(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the property in MemberNames class.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Acccompany":
					DesetupSyncAcccompany(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities referenced by properties in this entity, which are depending on this entity, that is they're holding a foreign key field pointing to a row in the referenced entity. The referenced entities are the target of the graph for deletes.
		/// Due to the fact that deletes in a database will fail when the current entity is depending on a referenced entity, refdelalgo will be used to follow the graph. RelationsToFollow object is obtained with GetDependingRelationsToOtherEntities().</summary>
		/// <returns>List with entity objects with a relation to the current entity. Can be a mixed list, of different entity types.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities referenced by properties in this entity, which are depended on this entity, that is they hold the primary key used by this entity as their foreign key. The referencing entities are the target of the graph for deletes.
		/// Due to the fact that deletes in a database will fail when the current entity is referenced by other entities, refdelalgo will be used to follow the graph. RelationsToFollow object is obtained with GetDependentRelationsToOtherEntities().</summary>
		/// <returns>List with entity objects with a relation to the current entity. Can be a mixed list, of different entity types.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_acccompany!=null)
			{
				toReturn.Add(_acccompany);
			}
			return toReturn;
		}
		
		/// <summary>Gets a collection with all directly related collections with this entity, including related entities which are needed for saving recursively. May be overriden by derived classes</summary>
		/// <returns>List of entity collections used in the graph when saving this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		#region Serialization Code
		/// <summary>Implementation of the GetObjectData function called by the ISerializable interface</summary>
		/// <param name="info">Serialization Info object to add the current object state to</param>
		/// <param name="context">Context for the serialization process</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				info.AddValue("_acccompany", (!this.MarkedForDeletion?_acccompany:null));
				
			}
			
			base.GetObjectData(info, context);
		}
		#endregion

		/// <summary>Gets a list of all entity relations for this entity.</summary>
		/// <returns>List of IEntityRelation objects with all relations for this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ACCCompanyExtraInfoRelations().GetAllRelations();
		}
	
		/// <summary>Gets the RelationPredicateBucket object responsible for the relation between this entity and the AcccompanyEntity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoAcccompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AcccompanyFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			return bucket;
		}
	
		/// <summary>Creates the entity factory for this type of entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ACCCompanyExtraInfoEntityFactory));
		}
		
		/// <summary>Adds all member entity collections (navigators to related entities) to the collections queue passed in, if they're not already in the queue. Will call the same method on all member entities to satisfy the dependency demands in the queue insert sequence</summary>
		/// <param name="collectionsQueue">Queue to add the member entity collections to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Extracts all related entities from the member-collections (other navigators) and puts them as a single dimensional collection in the collectionQueue so they can be used in recursive saving logic. If a member collection is marked dirty
		/// or new, it will be added to the queue. Recursing over other member collections in the passed in related entity collections is done by the entity itself.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has the populated member entity collections.</summary>
		/// <returns>true if this entity has the populated member entity collections, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">Queue to add the member entity collections to</param>
		/// <param name="requiredQueue">Queue with boolean indicating per member entity collection in the queue of the entity is required to be inserted separately</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets a list of all the member entity collections of this entity.</summary>
		/// <returns>Dictionary with EntityCollection name as key and IEntityCollection as value</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Acccompany", _acccompany);
			return toReturn;
		}
	
		#region Custom Entity code

        /// <summary>Initializes the class members</summary>
        private void InitClassMembers()
        {
			PerformDependencyInjection();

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
			_fieldsCustomProperties.Add("AceCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AceCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AceCreditNoteLimit1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AceCreditNoteLimit2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AceCreditNoteLimit3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AceCreditNoteLimit4", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AceCreditNoteLimit5", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AceIntercompanyAccount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AceInvoiceLimit1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AceInvoiceLimit2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AceInvoiceLimit3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AceInvoiceLimit4", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AceInvoiceLimit5", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AceJournalLimit1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AceJournalLimit2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AceJournalLimit3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AceJournalLimit4", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AceJournalLimit5", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AceJournalLimit6", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcePaymentFileSuffix", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcePurchasingTax1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcePurchasingTax2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcePurchasingTax3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcePurchasingTax4", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcePurchasingTax5", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AceSalesCreditNoteLimit1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AceSalesCreditNoteLimit2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AceSalesCreditNoteLimit3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AceSalesCreditNoteLimit4", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AceSalesCreditNoteLimit5", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AceSalesInvoiceLimit1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AceSalesInvoiceLimit2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AceSalesInvoiceLimit3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AceSalesInvoiceLimit4", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AceSalesInvoiceLimit5", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AceStockAccount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AceSuspenceAccount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AceUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AceUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AceWithholdingTax", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyExcludeFromDashboardsReports", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyIncludeMonthlyDistrPurchasing", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyIncludeMonthlyDistrReport", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyPayrollSubmissionStatus5", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary>Removes the sync logic for member _acccompany</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAcccompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", StaticACCCompanyExtraInfoRelations.AcccompanyEntityUsingCoyIdStatic, true, signalRelatedEntity, "ACCCompanyExtraInfos", resetFKFields, new int[] { (int)ACCCompanyExtraInfoFieldIndex.CoyId } );
			_acccompany = null;
		}

		/// <summary>setups the sync logic for member _acccompany</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAcccompany(IEntityCore relatedEntity)
		{
			if(_acccompany==relatedEntity)
			{
				return;
			}
			DesetupSyncAcccompany(true, true);
			_acccompany = (AcccompanyEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", StaticACCCompanyExtraInfoRelations.AcccompanyEntityUsingCoyIdStatic, true, new string[] { } );
		}

		/// <summary>Handles property change notifications which flow out of this entity and into a related entity</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data</param>
		private void OnAcccompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ACCCompanyExtraInfoEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}
		#endregion

		#region Custom Entity Special properties

		/// <summary>Gets the relations object being the links to other entity's collections or entities</summary>
		public static ACCCompanyExtraInfoRelations Relations {get { return new ACCCompanyExtraInfoRelations(); }}

		/// <summary>Gets the custom properties hashtable per type of this entity instance</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field for this entity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Returns a PrefetchPathElement object, which represents the relation between the ACCCompanyExtraInfoEntity and the AcccompanyEntity over the m:1 relation they have, using the relation between the fields: ACCCompanyExtraInfo.CoyId - ACCOMPANY.CoyId (m:1)</summary>
		public static IPrefetchPathElement2 PrefetchPathAcccompany
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AcccompanyEntityFactory))),
					(IEntityRelation)GetRelationsForField("Acccompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ACCCompanyExtraInfoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "Acccompany", RelationType.ManyToOne);
			}
		}

		/// <summary>The AceCreatedBy property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.String AceCreatedBy
		{
			get { return (System.String)GetValue((int)ACCCompanyExtraInfoFieldIndex.AceCreatedBy, true); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.AceCreatedBy, value); }
		}

		/// <summary>The AceCreatedOn property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.DateTime AceCreatedOn
		{
			get { return (System.DateTime)GetValue((int)ACCCompanyExtraInfoFieldIndex.AceCreatedOn, true); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.AceCreatedOn, value); }
		}

		/// <summary>The AceCreditNoteLimit1 property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> AceCreditNoteLimit1
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)ACCCompanyExtraInfoFieldIndex.AceCreditNoteLimit1, false); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.AceCreditNoteLimit1, value); }
		}

		/// <summary>The AceCreditNoteLimit2 property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> AceCreditNoteLimit2
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)ACCCompanyExtraInfoFieldIndex.AceCreditNoteLimit2, false); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.AceCreditNoteLimit2, value); }
		}

		/// <summary>The AceCreditNoteLimit3 property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> AceCreditNoteLimit3
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)ACCCompanyExtraInfoFieldIndex.AceCreditNoteLimit3, false); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.AceCreditNoteLimit3, value); }
		}

		/// <summary>The AceCreditNoteLimit4 property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> AceCreditNoteLimit4
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)ACCCompanyExtraInfoFieldIndex.AceCreditNoteLimit4, false); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.AceCreditNoteLimit4, value); }
		}

		/// <summary>The AceCreditNoteLimit5 property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> AceCreditNoteLimit5
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)ACCCompanyExtraInfoFieldIndex.AceCreditNoteLimit5, false); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.AceCreditNoteLimit5, value); }
		}

		/// <summary>The AceId property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		/// <remarks>PK, mandatory. Value has to be set by developer</remarks>
		public virtual System.String AceId
		{
			get { return (System.String)GetValue((int)ACCCompanyExtraInfoFieldIndex.AceId, true); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.AceId, value); }
		}

		/// <summary>The AceIntercompanyAccount property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.String AceIntercompanyAccount
		{
			get { return (System.String)GetValue((int)ACCCompanyExtraInfoFieldIndex.AceIntercompanyAccount, true); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.AceIntercompanyAccount, value); }
		}

		/// <summary>The AceInvoiceLimit1 property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> AceInvoiceLimit1
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)ACCCompanyExtraInfoFieldIndex.AceInvoiceLimit1, false); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.AceInvoiceLimit1, value); }
		}

		/// <summary>The AceInvoiceLimit2 property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> AceInvoiceLimit2
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)ACCCompanyExtraInfoFieldIndex.AceInvoiceLimit2, false); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.AceInvoiceLimit2, value); }
		}

		/// <summary>The AceInvoiceLimit3 property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> AceInvoiceLimit3
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)ACCCompanyExtraInfoFieldIndex.AceInvoiceLimit3, false); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.AceInvoiceLimit3, value); }
		}

		/// <summary>The AceInvoiceLimit4 property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> AceInvoiceLimit4
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)ACCCompanyExtraInfoFieldIndex.AceInvoiceLimit4, false); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.AceInvoiceLimit4, value); }
		}

		/// <summary>The AceInvoiceLimit5 property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> AceInvoiceLimit5
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)ACCCompanyExtraInfoFieldIndex.AceInvoiceLimit5, false); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.AceInvoiceLimit5, value); }
		}

		/// <summary>The AceJournalLimit1 property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> AceJournalLimit1
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)ACCCompanyExtraInfoFieldIndex.AceJournalLimit1, false); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.AceJournalLimit1, value); }
		}

		/// <summary>The AceJournalLimit2 property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> AceJournalLimit2
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)ACCCompanyExtraInfoFieldIndex.AceJournalLimit2, false); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.AceJournalLimit2, value); }
		}

		/// <summary>The AceJournalLimit3 property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> AceJournalLimit3
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)ACCCompanyExtraInfoFieldIndex.AceJournalLimit3, false); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.AceJournalLimit3, value); }
		}

		/// <summary>The AceJournalLimit4 property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> AceJournalLimit4
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)ACCCompanyExtraInfoFieldIndex.AceJournalLimit4, false); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.AceJournalLimit4, value); }
		}

		/// <summary>The AceJournalLimit5 property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> AceJournalLimit5
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)ACCCompanyExtraInfoFieldIndex.AceJournalLimit5, false); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.AceJournalLimit5, value); }
		}

		/// <summary>The AceJournalLimit6 property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> AceJournalLimit6
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)ACCCompanyExtraInfoFieldIndex.AceJournalLimit6, false); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.AceJournalLimit6, value); }
		}

		/// <summary>The AcePaymentFileSuffix property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.String AcePaymentFileSuffix
		{
			get { return (System.String)GetValue((int)ACCCompanyExtraInfoFieldIndex.AcePaymentFileSuffix, true); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.AcePaymentFileSuffix, value); }
		}

		/// <summary>The AcePurchasingTax1 property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.String AcePurchasingTax1
		{
			get { return (System.String)GetValue((int)ACCCompanyExtraInfoFieldIndex.AcePurchasingTax1, true); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.AcePurchasingTax1, value); }
		}

		/// <summary>The AcePurchasingTax2 property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.String AcePurchasingTax2
		{
			get { return (System.String)GetValue((int)ACCCompanyExtraInfoFieldIndex.AcePurchasingTax2, true); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.AcePurchasingTax2, value); }
		}

		/// <summary>The AcePurchasingTax3 property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.String AcePurchasingTax3
		{
			get { return (System.String)GetValue((int)ACCCompanyExtraInfoFieldIndex.AcePurchasingTax3, true); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.AcePurchasingTax3, value); }
		}

		/// <summary>The AcePurchasingTax4 property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.String AcePurchasingTax4
		{
			get { return (System.String)GetValue((int)ACCCompanyExtraInfoFieldIndex.AcePurchasingTax4, true); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.AcePurchasingTax4, value); }
		}

		/// <summary>The AcePurchasingTax5 property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.String AcePurchasingTax5
		{
			get { return (System.String)GetValue((int)ACCCompanyExtraInfoFieldIndex.AcePurchasingTax5, true); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.AcePurchasingTax5, value); }
		}

		/// <summary>The AceSalesCreditNoteLimit1 property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> AceSalesCreditNoteLimit1
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)ACCCompanyExtraInfoFieldIndex.AceSalesCreditNoteLimit1, false); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.AceSalesCreditNoteLimit1, value); }
		}

		/// <summary>The AceSalesCreditNoteLimit2 property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> AceSalesCreditNoteLimit2
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)ACCCompanyExtraInfoFieldIndex.AceSalesCreditNoteLimit2, false); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.AceSalesCreditNoteLimit2, value); }
		}

		/// <summary>The AceSalesCreditNoteLimit3 property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> AceSalesCreditNoteLimit3
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)ACCCompanyExtraInfoFieldIndex.AceSalesCreditNoteLimit3, false); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.AceSalesCreditNoteLimit3, value); }
		}

		/// <summary>The AceSalesCreditNoteLimit4 property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> AceSalesCreditNoteLimit4
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)ACCCompanyExtraInfoFieldIndex.AceSalesCreditNoteLimit4, false); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.AceSalesCreditNoteLimit4, value); }
		}

		/// <summary>The AceSalesCreditNoteLimit5 property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> AceSalesCreditNoteLimit5
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)ACCCompanyExtraInfoFieldIndex.AceSalesCreditNoteLimit5, false); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.AceSalesCreditNoteLimit5, value); }
		}

		/// <summary>The AceSalesInvoiceLimit1 property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> AceSalesInvoiceLimit1
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)ACCCompanyExtraInfoFieldIndex.AceSalesInvoiceLimit1, false); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.AceSalesInvoiceLimit1, value); }
		}

		/// <summary>The AceSalesInvoiceLimit2 property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> AceSalesInvoiceLimit2
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)ACCCompanyExtraInfoFieldIndex.AceSalesInvoiceLimit2, false); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.AceSalesInvoiceLimit2, value); }
		}

		/// <summary>The AceSalesInvoiceLimit3 property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> AceSalesInvoiceLimit3
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)ACCCompanyExtraInfoFieldIndex.AceSalesInvoiceLimit3, false); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.AceSalesInvoiceLimit3, value); }
		}

		/// <summary>The AceSalesInvoiceLimit4 property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> AceSalesInvoiceLimit4
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)ACCCompanyExtraInfoFieldIndex.AceSalesInvoiceLimit4, false); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.AceSalesInvoiceLimit4, value); }
		}

		/// <summary>The AceSalesInvoiceLimit5 property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> AceSalesInvoiceLimit5
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)ACCCompanyExtraInfoFieldIndex.AceSalesInvoiceLimit5, false); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.AceSalesInvoiceLimit5, value); }
		}

		/// <summary>The AceStockAccount property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.String AceStockAccount
		{
			get { return (System.String)GetValue((int)ACCCompanyExtraInfoFieldIndex.AceStockAccount, true); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.AceStockAccount, value); }
		}

		/// <summary>The AceSuspenceAccount property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.String AceSuspenceAccount
		{
			get { return (System.String)GetValue((int)ACCCompanyExtraInfoFieldIndex.AceSuspenceAccount, true); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.AceSuspenceAccount, value); }
		}

		/// <summary>The AceUpdatedBy property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.String AceUpdatedBy
		{
			get { return (System.String)GetValue((int)ACCCompanyExtraInfoFieldIndex.AceUpdatedBy, true); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.AceUpdatedBy, value); }
		}

		/// <summary>The AceUpdatedOn property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.DateTime AceUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ACCCompanyExtraInfoFieldIndex.AceUpdatedOn, true); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.AceUpdatedOn, value); }
		}

		/// <summary>The AceWithholdingTax property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.String AceWithholdingTax
		{
			get { return (System.String)GetValue((int)ACCCompanyExtraInfoFieldIndex.AceWithholdingTax, true); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.AceWithholdingTax, value); }
		}

		/// <summary>The CoyExcludeFromDashboardsReports property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> CoyExcludeFromDashboardsReports
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ACCCompanyExtraInfoFieldIndex.CoyExcludeFromDashboardsReports, false); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.CoyExcludeFromDashboardsReports, value); }
		}

		/// <summary>The CoyId property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)ACCCompanyExtraInfoFieldIndex.CoyId, true); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.CoyId, value); }
		}

		/// <summary>The CoyIncludeMonthlyDistrPurchasing property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> CoyIncludeMonthlyDistrPurchasing
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ACCCompanyExtraInfoFieldIndex.CoyIncludeMonthlyDistrPurchasing, false); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.CoyIncludeMonthlyDistrPurchasing, value); }
		}

		/// <summary>The CoyIncludeMonthlyDistrReport property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> CoyIncludeMonthlyDistrReport
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ACCCompanyExtraInfoFieldIndex.CoyIncludeMonthlyDistrReport, false); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.CoyIncludeMonthlyDistrReport, value); }
		}

		/// <summary>The CoyPayrollSubmissionStatus5 property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> CoyPayrollSubmissionStatus5
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ACCCompanyExtraInfoFieldIndex.CoyPayrollSubmissionStatus5, false); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.CoyPayrollSubmissionStatus5, value); }
		}

		/// <summary>The Rowguid property of the Entity ACCCompanyExtraInfo<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ACCCompanyExtraInfoFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ACCCompanyExtraInfoFieldIndex.Rowguid, value); }
		}
		
		/// <summary>Gets or sets the related AcccompanyEntity instance which is related to this entity with a relation of type 'm:1'. If the parameter passed in evaluates to null, it will unset the current set related entity.</summary>
		/// <remarks>Setting this property will grab the to-be-related entity, make the logical relations between the entities is present, using the relation specified by the property name on that entity for setting the relation, which is specified by: ACCCompanyExtraInfoEntity.Acccompany.<br/>Additionally, it will set the foreign key fields which represent the relation, which binds them together in the database. When this entity is saved, the foreign keys are updated accordingly.</remarks>
		[System.ComponentModel.Browsable(false)]
        public virtual AcccompanyEntity Acccompany
		{
			get { return _acccompany; }
			set { if(IsDeserializing) { SetupSyncAcccompany(value); } else { SetSingleRelatedEntityNavigator(value, "ACCCompanyExtraInfos", "Acccompany", _acccompany, true); }} 
		}


		/// <summary>Gets the type of the hierarchy this entity is in. If this entity is a subtype, it returns the hierarchy type this entity belongs to.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		
		/// <summary>Returns true if this entity is a subtype, false otherwise.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the entity</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore()]
		protected override int LLBLGenProEntityTypeValue
		{
			get {	return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ACCCompanyExtraInfoEntity; }
		}

		/// <summary>Gets the custom properties hashtable per type of this entity instance</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore()]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ACCCompanyExtraInfoEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field for this entity</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore()]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ACCCompanyExtraInfoEntity.FieldsCustomProperties;}
		}

		/// <summary>Executed when the entity is initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

        #region Binding Error Handeling

		/// <summary>
		/// Broadcasts validity state changes on Entity save
		/// </summary>
        public event EventHandler ValidationChanged;

		/// <summary>
		/// Flags valid state of this entity
		/// </summary>
		public bool IsValidEntity
		{
            get { return _isValid; }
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

		/// <summary>
		/// Validates the entity by running its validation rules.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var valError = rule.Value();
				if (!String.IsNullOrEmpty(valError))
				{
					SetEntityFieldError(rule.Key, valError, false);
					OnPropertyChanged(rule.Key);                    
				}
			}

			IsValidEntity = (this.DataErrorInfoErrorsPerField == null ||
				this.DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}


		#endregion
        #region Auditing

        /// <summary>
        /// Set the audit fields created by / updated by
        /// </summary>
        private void SetAuditFields()
        {
            var ctxUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (var field in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        if (ctxUser.GetCurrentUser().UserId != null)
                        {
                            Fields[field].CurrentValue = ctxUser.GetCurrentUser().UserId;
                        }
                    }
                    if (field.EndsWith("CreatedOn"))
                    {
                        Fields[field].CurrentValue = DateTime.Now;
                    }
                }
                if (field.EndsWith("UpdatedBy"))
                {
                   
                    if (ctxUser.GetCurrentUser().UserId != null)
                    {
                        Fields[field].CurrentValue = ctxUser.GetCurrentUser().UserId;
                    }
                }
                if (field.EndsWith("UpdatedOn"))
                {
                    Fields[field].CurrentValue = DateTime.Now;
                }

            }
        }

        public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// Sets the audit fields, validates the entity and generates a primary key when needed before it is saved.
		/// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

			if(!ByPassAutoAuditing) SetAuditFields();
            
            if(!ValidateThis())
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

            if(IsNew)
            {
                if(this.PrimaryKeyFields.Count==1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var key = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            if (key.IsEvraToStandardIdentifier(this))
                            {
                                string newKey = key.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = newKey;
                            }
                        }
                    }
                }
            }
        }

        #endregion
		
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		#region MemberNames
		/// <summary>Names of the related entity members of this entity</summary>
		public static class MemberNames
		{
			/// <summary>Member name Acccompany</summary>
			public static readonly string Acccompany = "Acccompany";
		}
		#endregion
    }
}
