using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

#pragma warning disable
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PRLExportTemplate'.<br/><br/></summary>
	[Serializable]
	public class PRLExportTemplateEntity : CommonEntityBase
	{
		private EntityCollection<ApsExportFileTemplateEntity>	_apsExportFileTemplates;
		private EntityCollection<PRLClientEntity>	_pRLClients;
		private EntityCollection<PRLClientExcelTemplateMappingEntity>	_pRLClientExcelTemplateMappings;
		private EntityCollection<PrlExportTemplateTrackingEntity>	_prlExportTemplateTrackings;
		private PRLAttributeLookupEntity _pRLAttributeLookup;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static PRLExportTemplateEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public PRLExportTemplateEntity():base("PRLExportTemplateEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. Used internally by LLBLGen Pro only.</param>
		public PRLExportTemplateEntity(IEntityFields2 fields):base("PRLExportTemplateEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The IValidator instance which will be used to validate this entity when it is saved.</param>
		public PRLExportTemplateEntity(IValidator validator):base("PRLExportTemplateEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="pdtId">PK value for PRLExportTemplate which data should be fetched into this PRLExportTemplate object</param>
		public PRLExportTemplateEntity(System.String pdtId):base("PRLExportTemplateEntity")
		{
			InitClassEmpty(null, null);
			this.PdtId = pdtId;
		}

		/// <summary> CTor</summary>
		/// <param name="pdtId">PK value for PRLExportTemplate which data should be fetched into this PRLExportTemplate object</param>
		/// <param name="validator">The custom validator object for this PRLExportTemplateEntity</param>
		public PRLExportTemplateEntity(System.String pdtId, IValidator validator):base("PRLExportTemplateEntity")
		{
			InitClassEmpty(validator, null);
			this.PdtId = pdtId;
		}

		/// <summary> Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PRLExportTemplateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_apsExportFileTemplates = (EntityCollection<ApsExportFileTemplateEntity>)info.GetValue("_apsExportFileTemplates", typeof(EntityCollection<ApsExportFileTemplateEntity>));
				_pRLClients = (EntityCollection<PRLClientEntity>)info.GetValue("_pRLClients", typeof(EntityCollection<PRLClientEntity>));
				_pRLClientExcelTemplateMappings = (EntityCollection<PRLClientExcelTemplateMappingEntity>)info.GetValue("_pRLClientExcelTemplateMappings", typeof(EntityCollection<PRLClientExcelTemplateMappingEntity>));
				_prlExportTemplateTrackings = (EntityCollection<PrlExportTemplateTrackingEntity>)info.GetValue("_prlExportTemplateTrackings", typeof(EntityCollection<PrlExportTemplateTrackingEntity>));
				_pRLAttributeLookup = (PRLAttributeLookupEntity)info.GetValue("_pRLAttributeLookup", typeof(PRLAttributeLookupEntity));
				if(_pRLAttributeLookup!=null)
				{
					_pRLAttributeLookup.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}




		/// <summary>Performs the desync setup when a FK field of this entity is changed, for all FKs mapped onto FieldIndexes. Is used for the 'sync'-functionality used by Linq and other functions.</summary>
		/// <param name="fieldIndex">The field index for which the referenced entity should be derefenced</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			PRLExportTemplateFieldIndex fieldIndexEnum = (PRLExportTemplateFieldIndex)fieldIndex;
			switch(fieldIndexEnum)
			{
				case PRLExportTemplateFieldIndex.PalIdType:
					DesetupSyncPRLAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property setter is not found, and exception will be thrown. </summary>
		/// <param name="propertyName">Name of the related entity property to set</param>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <remarks>Used by code executing in the constructor of a this or a derived entity for setting relations in a safe manner.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PRLAttributeLookup":
					this.PRLAttributeLookup = (PRLAttributeLookupEntity)entity;
					break;
				case "ApsExportFileTemplates":
					this.ApsExportFileTemplates.Add((ApsExportFileTemplateEntity)entity);
					break;
				case "PRLClients":
					this.PRLClients.Add((PRLClientEntity)entity);
					break;
				case "PRLClientExcelTemplateMappings":
					this.PRLClientExcelTemplateMappings.Add((PRLClientExcelTemplateMappingEntity)entity);
					break;
				case "PrlExportTemplateTrackings":
					this.PrlExportTemplateTrackings.Add((PrlExportTemplateTrackingEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations this entity has for a particular field name. Only for referenced entities, which are child entities of this entity in a hierarchy.</summary>
		/// <param name="fieldName">Name of a navigator property via which an entity is referenced.</param>
		/// <returns>A valid relation collection object which represents the relation for the field specified, or an empty collection if the field didn't belong to a relation.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PRLExportTemplateEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for a particular field name. Static version</summary>
		/// <param name="fieldName">Name of a navigator property via which an entity is referenced.</param>
		/// <returns>A valid relation collection object which represents the relation for the field specified, or an empty collection if the field didn't belong to a relation.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PRLAttributeLookup":
					toReturn.Add(Relations.PRLAttributeLookupEntityUsingPalIdType);
					break;
				case "ApsExportFileTemplates":
					toReturn.Add(Relations.ApsExportFileTemplateEntityUsingPdtId);
					break;
				case "PRLClients":
					toReturn.Add(Relations.PRLClientEntityUsingPdtIdTimesheetTemplate);
					break;
				case "PRLClientExcelTemplateMappings":
					toReturn.Add(Relations.PRLClientExcelTemplateMappingEntityUsingPdtId);
					break;
				case "PrlExportTemplateTrackings":
					toReturn.Add(Relations.PrlExportTemplateTrackingEntityUsingPdtId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <inheritdoc />
		protected override bool CheckOneWayRelations(string propertyName) 
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return ((numberOfOneWayRelations> 0) || base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets a related entity to this entity, without persisting it. Used by lazy loading and prefetch logic.</summary>
		/// <param name="relatedEntity">Entity to set as related entity</param>
		/// <param name="fieldName">Fieldname to use.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PRLAttributeLookup":
					SetupSyncPRLAttributeLookup(relatedEntity);
					break;
				case "ApsExportFileTemplates":
					this.ApsExportFileTemplates.Add((ApsExportFileTemplateEntity)relatedEntity);
					break;
				case "PRLClients":
					this.PRLClients.Add((PRLClientEntity)relatedEntity);
					break;
				case "PRLClientExcelTemplateMappings":
					this.PRLClientExcelTemplateMappings.Add((PRLClientExcelTemplateMappingEntity)relatedEntity);
					break;
				case "PrlExportTemplateTrackings":
					this.PrlExportTemplateTrackings.Add((PrlExportTemplateTrackingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets a related entity from this entity. Used by lazy loading and prefetch logic.</summary>
		/// <param name="relatedEntity">Entity to unset as related entity</param>
		/// <param name="fieldName">Fieldname to use</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify a one-to-one or many-to-one related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PRLAttributeLookup":
					DesetupSyncPRLAttributeLookup(false, true);
					break;
				case "ApsExportFileTemplates":
					this.PerformRelatedEntityRemoval(this.ApsExportFileTemplates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLClients":
					this.PerformRelatedEntityRemoval(this.PRLClients, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLClientExcelTemplateMappings":
					this.PerformRelatedEntityRemoval(this.PRLClientExcelTemplateMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlExportTemplateTrackings":
					this.PerformRelatedEntityRemoval(this.PrlExportTemplateTrackings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced which are dependent on this entity, (f.e. if this entity was deleted, the referenced entity should be deleted as well). Examples are entities in a 1:1 relation which are dependent on the passed entity (which is the PK side), or entities in 1:n relations where the entity passed is the 1 side. This is the case when this entity (for example SalesOrderHeader) is depending on another entity (like SalesOrderDetail), or the other entities are depending on this entity. </summary>
		/// <returns>List with 0 or more depending entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced which this entity is depending on (f.e. this entity (for example SalesOrderHeader) is depending on another entity (like OrderCustomer), or the other entities are depending on this entity. In an ERD this concept is described as: this entity is directly related to specific other entities, although this entity is the 'many' side of these other entities.</summary>
		/// <returns>List with 0 or more depending entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_pRLAttributeLookup!=null)
			{
				toReturn.Add(_pRLAttributeLookup);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all the member entity collections. (properties of the type EntityCollection)</summary>
		/// <returns>List with 0 or more relations</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.ApsExportFileTemplates);
			toReturn.Add(this.PRLClients);
			toReturn.Add(this.PRLClientExcelTemplateMappings);
			toReturn.Add(this.PrlExportTemplateTrackings);
			return toReturn;
		}



		/// <summary>Serializes the related entities of this entity, skipping empty collections and entities marked for deletion.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context) {
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_apsExportFileTemplates", ((_apsExportFileTemplates!=null) && (_apsExportFileTemplates.Count>0) && !this.MarkedForDeletion)?_apsExportFileTemplates:null);
				info.AddValue("_pRLClients", ((_pRLClients!=null) && (_pRLClients.Count>0) && !this.MarkedForDeletion)?_pRLClients:null);
				info.AddValue("_pRLClientExcelTemplateMappings", ((_pRLClientExcelTemplateMappings!=null) && (_pRLClientExcelTemplateMappings.Count>0) && !this.MarkedForDeletion)?_pRLClientExcelTemplateMappings:null);
				info.AddValue("_prlExportTemplateTrackings", ((_prlExportTemplateTrackings!=null) && (_prlExportTemplateTrackings.Count>0) && !this.MarkedForDeletion)?_prlExportTemplateTrackings:null);
				info.AddValue("_pRLAttributeLookup", (!this.MarkedForDeletion?_pRLAttributeLookup:null));
			}
				

			

			base.GetObjectData(info, context);
		}

		/// <summary>Returns all relations of this entity, including the relations of the super-type entities which are indirectly related to this entity.</summary>
		/// <remarks>Relations which are returned which are not of a super-type are not returned by the method GetAllRelations(); they're only returned by this method.</remarks>
		/// <returns>a list with all relations of this entity and its used inheritance super-types</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PRLExportTemplateRelations().GetAllRelations();
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsExportFileTemplates()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsExportFileTemplateFields.PdtId, null, ComparisonOperator.Equal, PdtId));
			return bucket;
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLClients()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLClientFields.PdtIdTimesheetTemplate, null, ComparisonOperator.Equal, PdtId));
			return bucket;
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLClientExcelTemplateMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLClientExcelTemplateMappingFields.PdtId, null, ComparisonOperator.Equal, PdtId));
			return bucket;
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlExportTemplateTrackings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlExportTemplateTrackingFields.PdtId, null, ComparisonOperator.Equal, PdtId));
			return bucket;
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLAttributeLookupFields.PalId, null, ComparisonOperator.Equal, PalIdType));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PRLExportTemplateEntityFactory));
		}

		/// <summary>Adds the member collections which are targeted by a SelfServicing prefetch path.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._apsExportFileTemplates);
			collectionsQueue.Enqueue(this._pRLClients);
			collectionsQueue.Enqueue(this._pRLClientExcelTemplateMappings);
			collectionsQueue.Enqueue(this._prlExportTemplateTrackings);
		}

		/// <summary>Gets the member collections queue from the de-serialization queue, for SelfServicing prefetch path handling.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_apsExportFileTemplates = (EntityCollection<ApsExportFileTemplateEntity>)collectionsQueue.Dequeue();
			_pRLClients = (EntityCollection<PRLClientEntity>)collectionsQueue.Dequeue();
			_pRLClientExcelTemplateMappings = (EntityCollection<PRLClientExcelTemplateMappingEntity>)collectionsQueue.Dequeue();
			_prlExportTemplateTrackings = (EntityCollection<PrlExportTemplateTrackingEntity>)collectionsQueue.Dequeue();
		}



		/// <summary>Gets a value indicating whether this entity has population data for any SelfServicing related entity collections.</summary>
		/// <returns>True if there is population on one or more member entity collections.</returns>
		/// <remarks>Used by SelfServicing to determine if deep cloning has to include member entity collections.</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= this._apsExportFileTemplates != null;
			toReturn |= this._pRLClients != null;
			toReturn |= this._pRLClientExcelTemplateMappings != null;
			toReturn |= this._prlExportTemplateTrackings != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates entity collections for any SelfServicing related entity collections, optionally based on the contents of the passed in queue.</summary>
		/// <param name="collectionsQueue">Collections queue with populated related entity collections. If not specified, new elements are created equal to the ones in the queue. </param>
		/// <param name="requiredQueue">Queue with booleans, forcing the method to create the specified collection on a position in the queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<ApsExportFileTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsExportFileTemplateEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<PRLClientEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<PRLClientExcelTemplateMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientExcelTemplateMappingEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<PrlExportTemplateTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlExportTemplateTrackingEntityFactory))) : null));
		}
		/// <summary> Gets the related data, stored in InternalDataStore objects inside the Entity Fields Object. </summary>
		/// <returns>IDictionary instance with as values InternalDataStore objects and as keys the name of the Navigator which related data is stored in the object</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PRLAttributeLookup", _pRLAttributeLookup);
			toReturn.Add("ApsExportFileTemplates", _apsExportFileTemplates);
			toReturn.Add("PRLClients", _pRLClients);
			toReturn.Add("PRLClientExcelTemplateMappings", _pRLClientExcelTemplateMappings);
			toReturn.Add("PrlExportTemplateTrackings", _prlExportTemplateTrackings);
			return toReturn;
		}
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			
			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PalIdType", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdtConfiguration", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdtCreatedBy", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdtCreatedOn", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdtFileName", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdtId", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdtIsDefault", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdtUpdatedBy", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdtUpdatedOn", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdtVersion", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TemplateName", fieldHashtable);

		}
		
		/// <summary>Desetups the sync logic for member _pRLAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields to their default value</param>
		private void DesetupSyncPRLAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _pRLAttributeLookup, new PropertyChangedEventHandler( OnPRLAttributeLookupPropertyChanged ), "PRLAttributeLookup", StaticPRLExportTemplateRelations.PRLAttributeLookupEntityUsingPalIdTypeStatic, true, signalRelatedEntity, "PRLExportTemplates", resetFKFields, new int[] { (int)PRLExportTemplateFieldIndex.PalIdType } );
			_pRLAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _pRLAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPRLAttributeLookup(IEntityCore relatedEntity)
		{
			if(_pRLAttributeLookup==relatedEntity)
			{
				return;
			}
			DesetupSyncPRLAttributeLookup(true, true);
			_pRLAttributeLookup = (PRLAttributeLookupEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _pRLAttributeLookup, new PropertyChangedEventHandler( OnPRLAttributeLookupPropertyChanged ), "PRLAttributeLookup", StaticPRLExportTemplateRelations.PRLAttributeLookupEntityUsingPalIdTypeStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are wired up using events.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPRLAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{ 
				default:
					break;
			}
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PRLExportTemplateEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
 		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			OnInitialized();
		}



		/// <summary>Gets the relations collection which this entity instance has.</summary>
		public static PRLExportTemplateRelations Relations
		{
			get	{ return new PRLExportTemplateRelations(); }
		}
			
		/// <summary>Gets the custom properties hashtable per field. Key is field name, value is Hashtable instance per field with custom properties for that field.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Prefetch path element for the navigator property ApsExportFileTemplates</summary>
		public static IPrefetchPathElement2 PrefetchPathApsExportFileTemplates
		{
			get { return new PrefetchPathElement2(new EntityCollection<ApsExportFileTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsExportFileTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("ApsExportFileTemplates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLExportTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsExportFileTemplateEntity, 0, null, null, null, null, "ApsExportFileTemplates", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
			
		/// <summary>Prefetch path element for the navigator property PRLClients</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLClients
		{
			get { return new PrefetchPathElement2(new EntityCollection<PRLClientEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientEntityFactory))), (IEntityRelation)GetRelationsForField("PRLClients")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLExportTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientEntity, 0, null, null, null, null, "PRLClients", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
			
		/// <summary>Prefetch path element for the navigator property PRLClientExcelTemplateMappings</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLClientExcelTemplateMappings
		{
			get { return new PrefetchPathElement2(new EntityCollection<PRLClientExcelTemplateMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientExcelTemplateMappingEntityFactory))), (IEntityRelation)GetRelationsForField("PRLClientExcelTemplateMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLExportTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientExcelTemplateMappingEntity, 0, null, null, null, null, "PRLClientExcelTemplateMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
			
		/// <summary>Prefetch path element for the navigator property PrlExportTemplateTrackings</summary>
		public static IPrefetchPathElement2 PrefetchPathPrlExportTemplateTrackings
		{
			get { return new PrefetchPathElement2(new EntityCollection<PrlExportTemplateTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlExportTemplateTrackingEntityFactory))), (IEntityRelation)GetRelationsForField("PrlExportTemplateTrackings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLExportTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlExportTemplateTrackingEntity, 0, null, null, null, null, "PrlExportTemplateTrackings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		
		/// <summary>Prefetch path element for the navigator property PRLAttributeLookup</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLAttributeLookup
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PRLAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLExportTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLAttributeLookupEntity, 0, null, null, null, null, "PRLAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Gets the custom properties hashtable per field for this entity instance, hiding base entity custom properties. Key is field name, value is Dictionary instance per field with custom properties for that field</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get	{ return PRLExportTemplateEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable of the fields hashtable, for this entity instance. Key is fieldname, value is the custom properties Dictionary for that field</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable of the fields hashtable, for this entity instance. Key is fieldname, value is the custom properties Hashtable for that field</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get	{ return PRLExportTemplateEntity.FieldsCustomProperties;}
		}

		/// <summary>The PalIdType property of the Entity PRLExportTemplate<br/><br/></summary>
		public virtual System.String PalIdType
		{
			get { return (System.String)GetValue((int)PRLExportTemplateFieldIndex.PalIdType, true); }
			set { SetValue((int)PRLExportTemplateFieldIndex.PalIdType, value);}
		}

		/// <summary>The PdtConfiguration property of the Entity PRLExportTemplate<br/><br/></summary>
		public virtual System.String PdtConfiguration
		{
			// get
			get { return (System.String)GetValue((int)PRLExportTemplateFieldIndex.PdtConfiguration, true); }

			// set
			set { SetValue((int)PRLExportTemplateFieldIndex.PdtConfiguration, value); }
		}

		/// <summary>The PdtCreatedBy property of the Entity PRLExportTemplate<br/><br/></summary>
		public virtual System.String PdtCreatedBy
		{
			// get
			get { return (System.String)GetValue((int)PRLExportTemplateFieldIndex.PdtCreatedBy, true); }

			// set
			set { SetValue((int)PRLExportTemplateFieldIndex.PdtCreatedBy, value); }
		}

		/// <summary>The PdtCreatedOn property of the Entity PRLExportTemplate<br/><br/></summary>
		public virtual System.DateTime PdtCreatedOn
		{
			// get
			get { return (System.DateTime)GetValue((int)PRLExportTemplateFieldIndex.PdtCreatedOn, true); }

			// set
			set { SetValue((int)PRLExportTemplateFieldIndex.PdtCreatedOn, value); }
		}

		/// <summary>The PdtFileName property of the Entity PRLExportTemplate<br/><br/></summary>
		public virtual System.String PdtFileName
		{
			// get
			get { return (System.String)GetValue((int)PRLExportTemplateFieldIndex.PdtFileName, true); }

			// set
			set { SetValue((int)PRLExportTemplateFieldIndex.PdtFileName, value); }
		}

		/// <summary>The PdtId property of the Entity PRLExportTemplate<br/><br/></summary>
		public virtual System.String PdtId
		{
			// get
			get { return (System.String)GetValue((int)PRLExportTemplateFieldIndex.PdtId, true); }

			// set
			set { SetValue((int)PRLExportTemplateFieldIndex.PdtId, value); }
		}

		/// <summary>The PdtIsDefault property of the Entity PRLExportTemplate<br/><br/></summary>
		public virtual Nullable<System.Boolean> PdtIsDefault
		{
			// get
			get { return (Nullable<System.Boolean>)GetValue((int)PRLExportTemplateFieldIndex.PdtIsDefault, false); }

			// set
			set { SetValue((int)PRLExportTemplateFieldIndex.PdtIsDefault, value); }
		}

		/// <summary>The PdtUpdatedBy property of the Entity PRLExportTemplate<br/><br/></summary>
		public virtual System.String PdtUpdatedBy
		{
			// get
			get { return (System.String)GetValue((int)PRLExportTemplateFieldIndex.PdtUpdatedBy, true); }

			// set
			set { SetValue((int)PRLExportTemplateFieldIndex.PdtUpdatedBy, value); }
		}

		/// <summary>The PdtUpdatedOn property of the Entity PRLExportTemplate<br/><br/></summary>
		public virtual System.DateTime PdtUpdatedOn
		{
			// get
			get { return (System.DateTime)GetValue((int)PRLExportTemplateFieldIndex.PdtUpdatedOn, true); }

			// set
			set { SetValue((int)PRLExportTemplateFieldIndex.PdtUpdatedOn, value); }
		}

		/// <summary>The PdtVersion property of the Entity PRLExportTemplate<br/><br/></summary>
		public virtual Nullable<System.Decimal> PdtVersion
		{
			// get
			get { return (Nullable<System.Decimal>)GetValue((int)PRLExportTemplateFieldIndex.PdtVersion, false); }

			// set
			set { SetValue((int)PRLExportTemplateFieldIndex.PdtVersion, value); }
		}

		/// <summary>The Rowguid property of the Entity PRLExportTemplate<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			// get
			get { return (System.Guid)GetValue((int)PRLExportTemplateFieldIndex.Rowguid, true); }

			// set
			set { SetValue((int)PRLExportTemplateFieldIndex.Rowguid, value); }
		}

		/// <summary>The TemplateName property of the Entity PRLExportTemplate<br/><br/></summary>
		public virtual System.String TemplateName
		{
			// get
			get { return (System.String)GetValue((int)PRLExportTemplateFieldIndex.TemplateName, true); }

			// set
			set { SetValue((int)PRLExportTemplateFieldIndex.TemplateName, value); }
		}

		/// <summary>Gets / sets related entity of type 'ApsExportFileTemplateEntity' which has to be added to the internal collection 'ApsExportFileTemplates'.</summary>
		[TypeContained(typeof(ApsExportFileTemplateEntity))]
		public virtual EntityCollection<ApsExportFileTemplateEntity> ApsExportFileTemplates
		{
			get	{ return GetOrCreateEntityCollection<ApsExportFileTemplateEntity, ApsExportFileTemplateEntityFactory>("PRLExportTemplate", true, false, ref _apsExportFileTemplates);	}
		}
		/// <summary>Gets / sets related entity of type 'PRLClientEntity' which has to be added to the internal collection 'PRLClients'.</summary>
		[TypeContained(typeof(PRLClientEntity))]
		public virtual EntityCollection<PRLClientEntity> PRLClients
		{
			get	{ return GetOrCreateEntityCollection<PRLClientEntity, PRLClientEntityFactory>("PRLExportTemplate", true, false, ref _pRLClients);	}
		}
		/// <summary>Gets / sets related entity of type 'PRLClientExcelTemplateMappingEntity' which has to be added to the internal collection 'PRLClientExcelTemplateMappings'.</summary>
		[TypeContained(typeof(PRLClientExcelTemplateMappingEntity))]
		public virtual EntityCollection<PRLClientExcelTemplateMappingEntity> PRLClientExcelTemplateMappings
		{
			get	{ return GetOrCreateEntityCollection<PRLClientExcelTemplateMappingEntity, PRLClientExcelTemplateMappingEntityFactory>("PRLExportTemplate", true, false, ref _pRLClientExcelTemplateMappings);	}
		}
		/// <summary>Gets / sets related entity of type 'PrlExportTemplateTrackingEntity' which has to be added to the internal collection 'PrlExportTemplateTrackings'.</summary>
		[TypeContained(typeof(PrlExportTemplateTrackingEntity))]
		public virtual EntityCollection<PrlExportTemplateTrackingEntity> PrlExportTemplateTrackings
		{
			get	{ return GetOrCreateEntityCollection<PrlExportTemplateTrackingEntity, PrlExportTemplateTrackingEntityFactory>("PRLExportTemplate", true, false, ref _prlExportTemplateTrackings);	}
		}

		/// <summary>Gets / sets related entity of type 'PRLAttributeLookupEntity' which has to be set using a fetch action earlier. If not set, the property Parent(s) will return null</summary>
		[Browsable(false)]
		public virtual PRLAttributeLookupEntity PRLAttributeLookup
		{
			get { return _pRLAttributeLookup; }
			set
			{
				if(this.IsDeserializing) {
					SetupSyncPRLAttributeLookup(value);
				} else {
					SetSingleRelatedEntityNavigator(value, "PRLExportTemplates", "PRLAttributeLookup", _pRLAttributeLookup, true); 
				}
			}
		}

		/// <summary>Returns the InheritanceHierarchyType value which indicates whether and if so which type of inheritance is used.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}

		/// <summary>Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLExportTemplateEntity; }
		}

		#region Custom Entity code

		/// <summary>
		/// Handle things after this entity instance inits (used by the generator, don't touch or remove)
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

		}
		
		#endregion
		#region Custom Validators

		/// <summary>Event for subscribing to validation changes in <see cref="PRLExportTemplateEntity"/> model</summary>
		public event EventHandler ValidationChanged; 

		/// <summary>Attribute to indicate whether a model is valid or not</summary>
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
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}


		/// <summary>
		/// Validates this model based on validation rules
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var property in  _validationRules)
			{
				var result = property.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(property.Key, result, false);
					OnPropertyChanged(property.Key);
				}
			}

			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;	
		}



		/// <summary>
		/// Set model values
		/// </summary>
		private void SetAuditFields()
		{
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (userService.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = System.DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Whether automatic auditing of created_by, updated_by, created_on, updated_on should be bypassed when saving
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Event fired before saving
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			//set audit fields
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}



			if (!ValidateThis())
			{
				StringBuilder validationErrors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var field in DataErrorInfoErrorsPerField)
					{
						validationErrors.Append(Environment.NewLine);
						validationErrors.Append(field.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " 
					+ Environment.NewLine + validationErrors.ToString(),this);
			}

            if (IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if(this.PrimaryKeyFields[0].DataType == typeof(System.String))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var idSvc = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            if(idSvc.IsEvraToStandardIdentifier(this))
                            {
                                var pkValue = idSvc.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = pkValue;
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Method to set the error within the entity
        /// </summary>
        /// <param name="fieldname">the fieldname of the entity</param>
        /// <param name="result">result of the validation</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }


        #endregion

		/// <summary>Names of the navigator members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name PRLAttributeLookup</summary>
			public static readonly string PRLAttributeLookup = "PRLAttributeLookup";
			/// <summary>Member name ApsExportFileTemplates</summary>
			public static readonly string ApsExportFileTemplates = "ApsExportFileTemplates";
			/// <summary>Member name PRLClients</summary>
			public static readonly string PRLClients = "PRLClients";
			/// <summary>Member name PRLClientExcelTemplateMappings</summary>
			public static readonly string PRLClientExcelTemplateMappings = "PRLClientExcelTemplateMappings";
			/// <summary>Member name PrlExportTemplateTrackings</summary>
			public static readonly string PrlExportTemplateTrackings = "PrlExportTemplateTrackings";
		}
    }
}
