using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
#region Custom Entity Usings
using Microsoft.Practices.ServiceLocation;
using System.Text;
#endregion

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PURCHCompanyCreditDaysDiscount'.<br/><br/></summary>
	[Serializable]
	public partial class PURCHCompanyCreditDaysDiscountEntity : CommonEntityBase
	{
		private EntityCollection<PURCHCompanyDiscountOfficeLinkEntity>	_pURCHCompanyDiscountOfficeLinks;
		private CompanyEntity _company;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static PURCHCompanyCreditDaysDiscountEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// Rules are keyed by field name. This dictionary starts empty, so unless rules are added,
		/// ValidateThis fails only on errors recorded by other means.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		/// <summary> The default constructor. </summary>
		public PURCHCompanyCreditDaysDiscountEntity() 
			: base("PURCHCompanyCreditDaysDiscountEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> The constructor using a Fields object.</summary>
		public PURCHCompanyCreditDaysDiscountEntity(IEntityFields2 fields) 
			: base("PURCHCompanyCreditDaysDiscountEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> The constructor using a validator.</summary>
		public PURCHCompanyCreditDaysDiscountEntity(IValidator validator) 
			: base("PURCHCompanyCreditDaysDiscountEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> The constructor using a given pk value.</summary>
		public PURCHCompanyCreditDaysDiscountEntity(System.String pddId) 
			: base("PURCHCompanyCreditDaysDiscountEntity")
		{
			InitClassEmpty(null, null);
			this.PddId = pddId;
		}

		/// <summary> The constructor using a given pk value w/ a validator.</summary>
		public PURCHCompanyCreditDaysDiscountEntity(System.String pddId, IValidator validator) 
			: base("PURCHCompanyCreditDaysDiscountEntity")
		{
			InitClassEmpty(validator, null);
			this.PddId = pddId;
		}
		

		/// <summary> Required for ORM profiler runs</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PURCHCompanyCreditDaysDiscountEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run on the deserialization path, so the rule dictionary
			// has to be created here or ValidateThis would hit a null.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization, the related company and office links were never written by
			// GetObjectData, so they are not read back here either.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._pURCHCompanyDiscountOfficeLinks = (EntityCollection<PURCHCompanyDiscountOfficeLinkEntity>)info.GetValue("_pURCHCompanyDiscountOfficeLinks", typeof(EntityCollection<PURCHCompanyDiscountOfficeLinkEntity>));
				this._company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(this._company!=null)
				{
					// The company reference is restored directly rather than through the Company
					// setter, so the save hook has to be attached again by hand to keep after-save
					// handling tied to it.
					this._company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary> Performs the desync setup when a FK field value has been changed. The related entity for which the FK field is mapped, will be desync'ed.</summary>
		/// <param name="fieldIndex">Index of the field which value was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PURCHCompanyCreditDaysDiscountFieldIndex)fieldIndex)
			{
				// Changing CmpId breaks the link to the loaded Company object so the two cannot
				// disagree. Other fields are passed up to the base class.
				case PURCHCompanyCreditDaysDiscountFieldIndex.CmpId:
					DesetupSyncCompany(true, false);
					break;
				default:
				    base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. For example, if propertyName = "Customer", the related entity will become 'Customer'.</summary>
		/// <remarks>This method is also recursive insofar as it calls OnSetRelatedEntityProperty in it's overridden version, which then calls this method again, with a different
		/// propertyName. This happens when an entity value is set to a related entity, which in turn has to be set to another related entity.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <exception cref="Exception">When propertyName is unknown</exception>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "PURCHCompanyDiscountOfficeLinks":
					this.PURCHCompanyDiscountOfficeLinks.Add((PURCHCompanyDiscountOfficeLinkEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations collection for the field with the fieldname specified. For example, if the field fieldName maps onto a many-to-1/m:1 relation, the
		/// relation going from this entity to the related entity used in that many-to-one/m:1.</summary>
		/// <remarks>This method is also recursive insofar as it calls GetRelationsForField in it's overridden version, which then calls this method again, with a different
		/// fieldName. This happens when the relation specified is a 1:1 relation on PK.</remarks>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations to navigate from this entity along fieldName</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
 
		/// <summary> Gets the relations collection for the field with the fieldname specified. For example, if the field fieldName maps onto a many-to-1/m:1 relation, the
		/// relation going from this entity to the related entity used in that many-to-one/m:1.</summary>
		/// <remarks>This method is also recursive insofar as it calls GetRelationsForField in it's overridden version, which then calls this method again, with a different
		/// fieldName. This happens when the relation specified is a 1:1 relation on PK.</remarks>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations to navigate from this entity along fieldName</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Company":
					toReturn.Add(PURCHCompanyCreditDaysDiscountEntity.Relations.CompanyEntityUsingCmpId);
					break;
				case "PURCHCompanyDiscountOfficeLinks":
					toReturn.Add(PURCHCompanyCreditDaysDiscountEntity.Relations.PURCHCompanyDiscountOfficeLinkEntityUsingPddId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks if for the given propertyname the entity needs to do a RemoveOneWayRelations on setting a NULL or new related entity.</summary>
		/// <remarks>This method is also recursive insofar as it calls CheckOneWayRelations in it's overridden version. This happens when inheritance is used</remarks>
		/// <param name="propertyName">the propertyname on which crosschecking is done</param>
		/// <returns>True if a RemoveOneWayRelations has to be done, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations exist for this entity, so the counter stays zero and the
			// outcome depends only on the base class.
			var toReturn = 0;
			switch(propertyName)
			{
				case null:
					return toReturn > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. For example, if relatedEntity.foreignKey = x then this object.primaryKey = x </summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of field which is mapped onto the primary key field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "PURCHCompanyDiscountOfficeLinks":
					this.PURCHCompanyDiscountOfficeLinks.Add((PURCHCompanyDiscountOfficeLinkEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property. It will set the related entity property with the name 'propertyName', to null. </summary>
		/// <param name="relatedEntity">Entity which is the current related entity of this entity.</param>
		/// <param name="fieldName">Name of field which is mapped onto the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notifiy the related entity of this unset action, otherwise not</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "PURCHCompanyDiscountOfficeLinks":
					base.PerformRelatedEntityRemoval(this.PURCHCompanyDiscountOfficeLinks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Gets a list of all entities which are depending on this entity, where this entity is the PK side of the relation. I.e.
		/// if this entity A is ManyToOne related with entity B then B is Dependend. A : B => A can only be saved if B is saved.</summary>
		/// <returns>
		/// A list of all entities which are depending on this entity. The contents of this should not be changed!
		/// </returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities on which this entity is depending, where this entity is the FK side of the relation.  I.e.
		/// if this entity A is ManyToOne related with entity B then A is Dependend. A : B => A can only be saved if B is saved.</summary>
		/// <returns>
		/// A list of all entities which are depending on this entity. The contents of this should not be changed!
		/// </returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			// The company must be saved before this entity, because CmpId is the foreign key to
			// it. No entity depends on this one in that direction, so GetDependingRelatedEntities
			// stays empty.
			if(null!=this._company)
			{
				toReturn.Add(this._company);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities & entity collections which are depending on this entity. This means all 1:1, 1:n, m:1 and m:n related
		/// entity references (including this entities entityreferences), which are not Dependent or Independent related entity references. This function is used
		/// by prefetch path logic (2-phase fetch)</summary>
		/// <returns>
		/// A list of all entity collections which are depending on this entity. The contents of the list should not be changed!
		/// </returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.PURCHCompanyDiscountOfficeLinks);
			return toReturn;
		}

		/// <summary> Required for ORM profiler runs</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty link collection, or any entity marked for deletion, is serialized as
				// null so it does not carry related data. The deserializing constructor then
				// leaves the field null.
				info.AddValue("_pURCHCompanyDiscountOfficeLinks", ((_pURCHCompanyDiscountOfficeLinks!=null) && (_pURCHCompanyDiscountOfficeLinks.Count>0) && !this.MarkedForDeletion)?_pURCHCompanyDiscountOfficeLinks:null);
				// A company marked for deletion is likewise dropped from the serialized graph.
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
			}
			base.GetObjectData(info, context);

			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets the list of all relations of type 'EntityRelation', for easy access.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PURCHCompanyCreditDaysDiscountRelations().GetAllRelations();
		}

		/// <summary>Gets the relation info specified for the navigator collection with the fieldname specified.</summary>
		/// <remarks>This method is also recursive insofar as it calls GetRelationsForField in it's overridden version, which then calls this method again, with a different
		/// fieldName or different name of the navigator collection. This happens when the relation specified is a 1:1 relation on PK.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoPURCHCompanyDiscountOfficeLinks()
		{
			var bucket = new RelationPredicateBucket();
			// The filter uses this entity's current PddId. When the key is still null, the
			// predicate matches on null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PURCHCompanyDiscountOfficeLinkFields.PddId, null, ComparisonOperator.Equal, this.PddId));
			return bucket;
		}


		/// <summary>Gets the relation info specified for the related entity with the name fieldname specified, and adds extra fields which have to be ucomment needed to be fetched.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{	
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Creates a new entity factory instance for the entity of this type</summary>
		/// <returns>A new factory for this type of entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PURCHCompanyCreditDaysDiscountEntityFactory));
		}

		/// <summary> Adds the member entity collections queue with dependent entity collections elements.</summary>
		/// <param name="collectionsQueue">Queue with member entity collections who are depending on elements in this collection and which have to be saved first</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The office links are enqueued after the base collections, so
			// GetFromMemberEntityCollectionsQueue must dequeue in that same order.
			collectionsQueue.Enqueue(_pURCHCompanyDiscountOfficeLinks);
		}

		/// <summary> Gets from the member entity collections queue with the dependent entity collections this instance needs to save first. </summary>
		/// <param name="collectionsQueue">IEntityCollection2 queue with lists which have to be saved first.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// This cast depends on the queue position matching the order in which collections were
			// enqueued.
			this._pURCHCompanyDiscountOfficeLinks=(EntityCollection<PURCHCompanyDiscountOfficeLinkEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether this instance has populated member entity collections</summary>
		/// <returns>true if the instance references entity collections</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false;
			toReturn|=_pURCHCompanyDiscountOfficeLinks!=null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary> Creates the member entity collections queue with dependent entity collections this instance needs to save</summary>
		/// <param name="collectionsQueue">IEntityCollection2 queue with collections which have to be saved</param>
		/// <param name="requiredQueue">ISchedulable List with the required elements of collectionsQueue to process.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue for each collection, and null is enqueued when
			// the collection is not needed, so the queue positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PURCHCompanyDiscountOfficeLinkEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PURCHCompanyDiscountOfficeLinkEntityFactory))) : null);
		}

		/// <summary>Creates a Dictionary of all related data collections, mapped on the name of the member variable holding them</summary>
		/// <returns>Dictionary with name of the member variable as key, and the related data collection as value</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Company", _company);
			toReturn.Add("PURCHCompanyDiscountOfficeLinks", _pURCHCompanyDiscountOfficeLinks);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			var fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PddCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PddCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PddDays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PddDiscount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PddId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PddIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PddUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PddUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _company</summary>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPURCHCompanyCreditDaysDiscountRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "PURCHCompanyCreditDaysDiscounts", resetFKFields, new int[] { (int)PURCHCompanyCreditDaysDiscountFieldIndex.CmpId } );
			// The reference is cleared after the base call, so the base still sees the company it
			// is unhooking.
			this._company = null;
		}
		
		/// <summary>setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Setting the same instance again is skipped, which avoids removing and re-adding the
			// same handlers.
			if(_company!=relatedEntity)
			{		
				// The old company is unhooked first, so only one company ever holds a sync
				// subscription back to this entity.
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPURCHCompanyCreditDaysDiscountRelations.CompanyEntityUsingCmpIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which were sent from Entities via the NotifyEntityPropertyChanged call. These
		/// notifications are received through the Entity event 'PropertyChanged'. This method will determine which collection fires the event, based on the received sender reference.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The arguments (containing the property name)</param>
		private void OnCompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the member datamembers of this entity using the passed validator and fields object, after cleaning up both. Also sets is new to true. Used by constructors.</summary>
		/// <param name="validator">The validator object for this PURCHCompanyCreditDaysDiscountEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// The supplied fields are used as they are. Only when none are passed is a new field
			// set created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END	
			OnInitialized();
		}
		/// <summary> Initializes the relations property</summary>
		/// <returns>Relations object</returns>
		public static PURCHCompanyCreditDaysDiscountRelations Relations { get {return new PURCHCompanyCreditDaysDiscountRelations();}}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PURCHCompanyDiscountOfficeLinkEntity' over the 1:n relation they're related to.</summary>
		public static IPrefetchPathElement2 PrefetchPathPURCHCompanyDiscountOfficeLinks
		{
			// Indexing [0] relies on GetRelationsForField returning exactly one relation for this
			// name, and a name that is not known would throw here.
			get { return new PrefetchPathElement2(new EntityCollection<PURCHCompanyDiscountOfficeLinkEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PURCHCompanyDiscountOfficeLinkEntityFactory))), (IEntityRelation)GetRelationsForField("PURCHCompanyDiscountOfficeLinks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHCompanyCreditDaysDiscountEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHCompanyDiscountOfficeLinkEntity, 0, null, null, null, null, "PURCHCompanyDiscountOfficeLinks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CompanyEntity' over the m:1 relation they're related to, which are related by a relation over the foreign key fields present in this (the referencing) entity</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get { return new PrefetchPathElement2(new EntityCollection<CompanyEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHCompanyCreditDaysDiscountEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The CmpId property of the Entity PURCHCompanyCreditDaysDiscount<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PURCHCompanyCreditDaysDiscount.CmpId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)PURCHCompanyCreditDaysDiscountFieldIndex.CmpId, true); }
			set	{ SetValue((int)PURCHCompanyCreditDaysDiscountFieldIndex.CmpId, value); }
		}

		/// <summary>The PddCreatedBy property of the Entity PURCHCompanyCreditDaysDiscount<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PURCHCompanyCreditDaysDiscount.PddCreatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String PddCreatedBy
		{
			get { return (System.String)GetValue((int)PURCHCompanyCreditDaysDiscountFieldIndex.PddCreatedBy, true); }
			set	{ SetValue((int)PURCHCompanyCreditDaysDiscountFieldIndex.PddCreatedBy, value); }
		}

		/// <summary>The PddCreatedOn property of the Entity PURCHCompanyCreditDaysDiscount<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PURCHCompanyCreditDaysDiscount.PddCreatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime PddCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PURCHCompanyCreditDaysDiscountFieldIndex.PddCreatedOn, true); }
			set	{ SetValue((int)PURCHCompanyCreditDaysDiscountFieldIndex.PddCreatedOn, value); }
		}

		/// <summary>The PddDays property of the Entity PURCHCompanyCreditDaysDiscount<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PURCHCompanyCreditDaysDiscount.PddDays"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Int32 PddDays
		{
			get { return (System.Int32)GetValue((int)PURCHCompanyCreditDaysDiscountFieldIndex.PddDays, true); }
			set	{ SetValue((int)PURCHCompanyCreditDaysDiscountFieldIndex.PddDays, value); }
		}

		/// <summary>The PddDiscount property of the Entity PURCHCompanyCreditDaysDiscount<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PURCHCompanyCreditDaysDiscount.PddDiscount"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 2, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Decimal PddDiscount
		{
			get { return (System.Decimal)GetValue((int)PURCHCompanyCreditDaysDiscountFieldIndex.PddDiscount, true); }
			set	{ SetValue((int)PURCHCompanyCreditDaysDiscountFieldIndex.PddDiscount, value); }
		}

		/// <summary>The PddId property of the Entity PURCHCompanyCreditDaysDiscount<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PURCHCompanyCreditDaysDiscount.PddId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.String PddId
		{
			get { return (System.String)GetValue((int)PURCHCompanyCreditDaysDiscountFieldIndex.PddId, true); }
			set	{ SetValue((int)PURCHCompanyCreditDaysDiscountFieldIndex.PddId, value); }
		}

		/// <summary>The PddIsDeleted property of the Entity PURCHCompanyCreditDaysDiscount<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PURCHCompanyCreditDaysDiscount.PddIsDeleted"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean PddIsDeleted
		{
			get { return (System.Boolean)GetValue((int)PURCHCompanyCreditDaysDiscountFieldIndex.PddIsDeleted, true); }
			set	{ SetValue((int)PURCHCompanyCreditDaysDiscountFieldIndex.PddIsDeleted, value); }
		}

		/// <summary>The PddUpdatedBy property of the Entity PURCHCompanyCreditDaysDiscount<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PURCHCompanyCreditDaysDiscount.PddUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String PddUpdatedBy
		{
			get { return (System.String)GetValue((int)PURCHCompanyCreditDaysDiscountFieldIndex.PddUpdatedBy, true); }
			set	{ SetValue((int)PURCHCompanyCreditDaysDiscountFieldIndex.PddUpdatedBy, value); }
		}

		/// <summary>The PddUpdatedOn property of the Entity PURCHCompanyCreditDaysDiscount<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PURCHCompanyCreditDaysDiscount.PddUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime PddUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PURCHCompanyCreditDaysDiscountFieldIndex.PddUpdatedOn, true); }
			set	{ SetValue((int)PURCHCompanyCreditDaysDiscountFieldIndex.PddUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity PURCHCompanyCreditDaysDiscount<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PURCHCompanyCreditDaysDiscount.rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PURCHCompanyCreditDaysDiscountFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PURCHCompanyCreditDaysDiscountFieldIndex.Rowguid, value); }
		}
		
		/// <summary>Gets the EntityCollection with the related entities of type 'PURCHCompanyDiscountOfficeLinkEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection will be lazy loaded, meaning that it will be fetched upon access of the property.</summary>
		[TypeContainedAttribute(typeof(PURCHCompanyDiscountOfficeLinkEntity))]
		public virtual EntityCollection<PURCHCompanyDiscountOfficeLinkEntity> PURCHCompanyDiscountOfficeLinks
		{
			get
			{
				return GetOrCreateEntityCollection<PURCHCompanyDiscountOfficeLinkEntity, PURCHCompanyDiscountOfficeLinkEntityFactory>("PURCHCompanyCreditDaysDiscount", true, false, ref _pURCHCompanyDiscountOfficeLinks);
			}
		}

		/// <summary>Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get
			{
				return _company;
			}
			set
			{
				// While deserializing, the link is set up directly, skipping the navigator logic,
				// which would also update the reverse collection on the company.
				if(this.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PURCHCompanyCreditDaysDiscounts", "Company", _company, true); 
				}
			}
		}





		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary> Gets whether or not this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Returns the value of the LLBLGenProEntityName property of the current instance. If the current instance is a subtype, it returns the value of the entityname of the root in the inheritance tree. The name is used to dermine
		/// table to perform persistence actions (Fetch, Update, Delete, Insert) in. For the rest this property can be used as a convenient way to retrieve the name of the entity type. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHCompanyCreditDaysDiscountEntity;}}


		/// <summary>Describes this entity to a property grid.</summary>
		public DefaultPropertyGridDescriptor PropertyDescriptor { get; private set; }

		partial void AddData(int entityTypeValue);

		/// <summary>Called when [initialized]. Override this method to hook up functionality after the Entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			#region This is needed for serialization to work correctly
			PropertyDescriptor = new DefaultPropertyGridDescriptor(this);
			PropertyDescriptor.SubscribeEvents(this);
			#endregion

			// This must run after the property descriptor is set up, and it registers the data
			// under this entity's type value.
			AddData(LLBLGenProEntityTypeValue);
		}

		/// <summary>
		/// Event to notify when the entity has changed it's validation status
		/// </summary>
		public event EventHandler ValidationChanged;
		/// <summary>
		/// If this is false on that we should not be saving this entity. Can be used to prevent the save from being called
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set 
			{
				// Raising the event only on a real change stops listeners from being flooded by
				// repeated validations that reach the same result.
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
		/// Runs every registered rule. A non-empty result is recorded as a field error under the
		/// rule's key, and an empty or null result records nothing. Validity is then judged on all
		/// field errors present, so errors set elsewhere, such as through
		/// SetRelatedEntityFieldError, also make this return false. Errors from earlier runs are
		/// not cleared here.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var item in _validationRules)
			{
				var result=item.Value.Invoke();
				if (!String.IsNullOrEmpty(result))
				{
					SetEntityFieldError(item.Key, result, false);
					OnPropertyChanged(item.Key);
				}
			}
			// Goes through the IsValidEntity setter, so ValidationChanged fires only when validity
			// actually flips, not on every call.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}

		/// <summary>
		/// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is stamped. Created* is written only while the entity is new, and
		/// Updated* is written on every save. A null UserId leaves the By fields unchanged. The On
		/// fields use local time from DateTime.Now, not UTC.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved on each save, so a registration for IContextUserService
			// must exist or the save fails here.
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldname in Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// GetCurrentUser is called twice per field, so both calls must return the
						// same user for the null check to cover the value that is assigned.
						if(userService.GetCurrentUser().UserId != null)
							Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
					}
					if (fieldname.EndsWith("CreatedOn"))
						Fields[fieldname].CurrentValue = DateTime.Now;
				}
				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
				}
				if (fieldname.EndsWith("UpdatedOn"))
					Fields[fieldname].CurrentValue = DateTime.Now;
			}
		}

		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// Order matters here: audit fields are filled first so validation rules see the final
		/// CreatedBy/UpdatedBy values, and the key is generated last so an invalid entity throws
		/// before a key is ever requested from the generator.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// check for validation
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);
					}
				}
				// The message is a fixed header followed by one line per field error, taken from
				// DataErrorInfoErrorsPerField. If that dictionary is null, the header is sent with
				// no detail lines.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			// check for id generation
			if (IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if(this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier. If it does not, PddId stays null and the save goes ahead
							// without a key.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var pk = pkGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
				}
			}
		}
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This lets outside code, such as validation of related entities, mark a field
			// invalid. ValidateThis will then report the entity as invalid until the error is
			// cleared.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Statically enlists the names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string Company = "Company";
			public static readonly string PURCHCompanyDiscountOfficeLinks = "PURCHCompanyDiscountOfficeLinks";
		}
	}
}
