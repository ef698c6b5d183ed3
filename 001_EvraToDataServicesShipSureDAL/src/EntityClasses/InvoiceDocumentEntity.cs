using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'InvoiceDocument'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class InvoiceDocumentEntity : CommonEntityBase
	{
		private EntityCollection<InvoiceHeaderTemporaryEntity>	_invoiceHeaderTemporaries;
		private UserDetailEntity _userDetailUpdatedBy;
		private InvoiceSupportingDocumentEntity _invoiceSupportingDocuments;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid=false;

		/// <summary>This method creates clone.</summary>
		/// <returns></returns>
		public InvoiceDocumentEntity Clone()
		{
			InvoiceDocumentEntity clonedEntity = new InvoiceDocumentEntity();
			clonedEntity.IncId = ".";
			clonedEntity.CoyId = this.CoyId;
			clonedEntity.InvoiceFile = this.InvoiceFile;
			clonedEntity.FileType = this.FileType;
			clonedEntity.FileSize = this.FileSize;
			clonedEntity.CloudStatus = this.CloudStatus;
			return clonedEntity;
		}
		/// <summary>Static compact ctor. </summary>
		static InvoiceDocumentEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>CTor</summary>
		public InvoiceDocumentEntity()
			: base("InvoiceDocumentEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InvoiceDocumentEntity(IEntityFields2 fields)
			: base("InvoiceDocumentEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this InvoiceDocumentEntity</param>
		public InvoiceDocumentEntity(IValidator validator)
			: base("InvoiceDocumentEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="indId">PK value for InvoiceDocument which data should be fetched into this InvoiceDocument object</param>
		public InvoiceDocumentEntity(System.String indId):base("InvoiceDocumentEntity")
		{
			InitClassEmpty(null, null);
			this.IndId = indId;
		}

		/// <summary> CTor</summary>
		/// <param name="indId">PK value for InvoiceDocument which data should be fetched into this InvoiceDocument object</param>
		/// <param name="validator">The custom validator object for this InvoiceDocumentEntity</param>
		public InvoiceDocumentEntity(System.String indId, IValidator validator):base("InvoiceDocumentEntity")
		{
			InitClassEmpty(validator, null);
			this.IndId = indId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
#endif
		protected InvoiceDocumentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this._validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._invoiceHeaderTemporaries = (EntityCollection<InvoiceHeaderTemporaryEntity>)info.GetValue("_invoiceHeaderTemporaries", typeof(EntityCollection<InvoiceHeaderTemporaryEntity>));
				this._userDetailUpdatedBy = (UserDetailEntity)info.GetValue("_userDetailUpdatedBy", typeof(UserDetailEntity));
				if(_userDetailUpdatedBy != null)
				{
					_userDetailUpdatedBy.AfterSave+= new EventHandler(OnEntityAfterSave);
				}
				this._invoiceSupportingDocuments = (InvoiceSupportingDocumentEntity)info.GetValue("_invoiceSupportingDocuments", typeof(InvoiceSupportingDocumentEntity));
				if(_invoiceSupportingDocuments != null)
				{
					_invoiceSupportingDocuments.AfterSave+= new EventHandler(OnEntityAfterSave);
				}
				
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((InvoiceDocumentFieldIndex)fieldIndex)
			{
				case InvoiceDocumentFieldIndex.UpdatedBy:
					DesetupSyncUserDetailUpdatedBy(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "UserDetailUpdatedBy":
					this.UserDetailUpdatedBy = (UserDetailEntity)entity;
					break;
				case "InvoiceHeaderTemporaries":
					this.InvoiceHeaderTemporaries.Add((InvoiceHeaderTemporaryEntity)entity);
					break;
				case "InvoiceSupportingDocuments":
					this.InvoiceSupportingDocuments = (InvoiceSupportingDocumentEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Returns the relations which are related to the field objects specified (used with Sync on fields) or the complete set of relations (if not found)</summary>
		/// <param name="fieldName"></param>
		/// <returns>RelationCollection relations which have to be synced.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return InvoiceDocumentEntity.GetRelationsForField(fieldName);
		}

		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "UserDetailUpdatedBy":
					toReturn.Add(Relations.UserDetailEntityUsingUpdatedBy);
					break;
				case "InvoiceHeaderTemporaries":
					toReturn.Add(Relations.InvoiceHeaderTemporaryEntityUsingIndId);
					break;
				case "InvoiceSupportingDocuments":
					toReturn.Add(Relations.InvoiceSupportingDocumentEntityUsingIndId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks the one-way relations for the property specified, or all one-way relations if no property is specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName) 
		{
			var i = 0;
			switch(propertyName)
			{
				case null:
					return i>0 || (base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		
		/// <summary>Performs the real set of the related entity referenced by this entity. Used by SetRelatedEntity</summary>
		/// <param name="relatedEntity">The entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "UserDetailUpdatedBy":
					SetupSyncUserDetailUpdatedBy(relatedEntity);
					break;
				case "InvoiceHeaderTemporaries":
					this.InvoiceHeaderTemporaries.Add((InvoiceHeaderTemporaryEntity)relatedEntity);
					break;
				case "InvoiceSupportingDocuments":
					SetupSyncInvoiceSupportingDocuments(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity referenced by this entity. If the referenced entity is a collection, it will remove the entity from that collection. Used by UnsetRelatedEntity</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">A flag indicating to the related entity (if it's a ManyToOne relationship and the related entity is a singular reference (not a collection) that it should actually unset that reference.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "UserDetailUpdatedBy":
					DesetupSyncUserDetailUpdatedBy(false, true);
					break;
				case "InvoiceHeaderTemporaries":
					base.PerformRelatedEntityRemoval(InvoiceHeaderTemporaries, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoiceSupportingDocuments":
					DesetupSyncInvoiceSupportingDocuments(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this entity references through their FK fields (N:1 or 1:1 relationships) </summary>
		/// <returns>List of IEntity2 objects (read-only)</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			if(_invoiceSupportingDocuments != null)
			{
				toReturn.Add(_invoiceSupportingDocuments);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities referencing this entity via their FK fields (1:N or 1:1 relationships) </summary>
		/// <returns>List of IEntity2 objects (read-only)</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			if(_userDetailUpdatedBy != null)
			{
				toReturn.Add(_userDetailUpdatedBy);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary>Gets a list of all member entity collections of this entity (1:N relationships) </summary>
		/// <returns>List of IEntityCollection2 objects (read-only)</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			toReturn.Add(InvoiceHeaderTemporaries);

			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

#if !CF
		/// <summary>Required for binary serialization support</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_invoiceHeaderTemporaries", ((_invoiceHeaderTemporaries!=null) && (_invoiceHeaderTemporaries.Count>0) && !this.MarkedForDeletion)?_invoiceHeaderTemporaries:null);
				info.AddValue("_userDetailUpdatedBy", (!this.MarkedForDeletion?_userDetailUpdatedBy:null));
				info.AddValue("_invoiceSupportingDocuments", (!this.MarkedForDeletion?_invoiceSupportingDocuments:null));
			}
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}
#endif

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InvoiceDocumentRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'InvoiceHeaderTemporary' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceHeaderTemporaries()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceHeaderTemporaryFields.IndId, null, ComparisonOperator.Equal, this.IndId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'UserDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetailUpdatedBy()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.UpdatedBy));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'InvoiceSupportingDocument' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceSupportingDocuments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceSupportingDocumentFields.IndId, null, ComparisonOperator.Equal, this.IndId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InvoiceDocumentEntityFactory));
		}

		/// <summary> Sets the related entities which are not properties but collections of related entities</summary>
		/// <param name="collectionsQueue"></param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._invoiceHeaderTemporaries);
		}
				
		/// <summary> Gets from the queue the related entities which are not properties but collections of related entities</summary>
		/// <param name="collectionsQueue"></param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._invoiceHeaderTemporaries = (EntityCollection<InvoiceHeaderTemporaryEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether this entity has (related) entities in queues which have been populated</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false;
			toReturn |= this._invoiceHeaderTemporaries != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the collections and sets them in the queue based on the requiredQueue bits</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<InvoiceHeaderTemporaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHeaderTemporaryEntityFactory))) : null);
		}
		

		/// <summary>Gets all related data objects, stored in member variables of this entity.</summary>
		/// <returns>Dictionary with per member variable of type IEntity or IEntityCollection it's name in key and the object references as value in the Dictionary</returns>
		/// <remarks>Mainly used by UnitOfWork.</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("UserDetailUpdatedBy", _userDetailUpdatedBy);
			toReturn.Add("InvoiceHeaderTemporaries", _invoiceHeaderTemporaries);
			toReturn.Add("InvoiceSupportingDocuments", _invoiceSupportingDocuments);
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelatedData
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up the property mappings.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CloudStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExtOrderNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FileSize", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FileType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IncId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvoiceFile", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvoiceNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdOrderno", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _userDetailUpdatedBy</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetailUpdatedBy(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_userDetailUpdatedBy, new PropertyChangedEventHandler(OnUserDetailUpdatedByPropertyChanged), "UserDetailUpdatedBy", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceDocumentRelations.UserDetailEntityUsingUpdatedByStatic, true, signalRelatedEntity, "InvoiceDocuments", resetFKFields, new int[] { (int)InvoiceDocumentFieldIndex.UpdatedBy } );
			_userDetailUpdatedBy = null;
		}

		/// <summary>setups the sync logic for member _userDetailUpdatedBy</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetailUpdatedBy(IEntityCore relatedEntity)
		{
			if(_userDetailUpdatedBy==relatedEntity)
			{
				return;
			}
			DesetupSyncUserDetailUpdatedBy(true, true);
			_userDetailUpdatedBy = (UserDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_userDetailUpdatedBy, new PropertyChangedEventHandler(OnUserDetailUpdatedByPropertyChanged), "UserDetailUpdatedBy", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceDocumentRelations.UserDetailEntityUsingUpdatedByStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change events of the related entity of type 'UserDetail'. These events are channeled throughProperty available to databinding</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnUserDetailUpdatedByPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _invoiceSupportingDocuments</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInvoiceSupportingDocuments(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_invoiceSupportingDocuments, new PropertyChangedEventHandler(OnInvoiceSupportingDocumentsPropertyChanged), "InvoiceSupportingDocuments", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceDocumentRelations.InvoiceSupportingDocumentEntityUsingIndIdStatic, false, signalRelatedEntity, "InvoiceDocument", false, new int[] { (int)InvoiceDocumentFieldIndex.IndId } );
			_invoiceSupportingDocuments = null;
		}

		/// <summary>setups the sync logic for member _invoiceSupportingDocuments</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInvoiceSupportingDocuments(IEntityCore relatedEntity)
		{
			if(_invoiceSupportingDocuments==relatedEntity)
			{
				return;
			}
			DesetupSyncInvoiceSupportingDocuments(true, true);
			_invoiceSupportingDocuments = (InvoiceSupportingDocumentEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_invoiceSupportingDocuments, new PropertyChangedEventHandler(OnInvoiceSupportingDocumentsPropertyChanged), "InvoiceSupportingDocuments", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceDocumentRelations.InvoiceSupportingDocumentEntityUsingIndIdStatic, false, new string[] {  } );
		}

		/// <summary>Handles property change events of the related entity of type 'InvoiceSupportingDocument'. These events are channeled throughProperty available to databinding</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnInvoiceSupportingDocumentsPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InvoiceDocumentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			
			OnInitialized();
		}

		/// <summary>Returns an instance of the relations class which has all generated relations in it.</summary>
		/// <remarks>only usable for projections.</remarks>
		/// <returns>An instance of the relations class</returns>
		public static RelationClasses.InvoiceDocumentRelations Relations
		{
			get	{ return new RelationClasses.InvoiceDocumentRelations(); }
		}
		
		/// <summary>Returns a hashtable with custom properties set from the .xml customization file.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return InvoiceDocumentEntity._customProperties;}
		}


#region Class Property Declarations

		/// <summary> Represents the navigator which is mapped onto the association 'InvoiceDocument.InvoiceHeaderTemporaries - InvoiceHeaderTemporary.IndId (1:n)'</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceHeaderTemporaries
		{
			get { return new PrefetchPathElement2(new EntityCollection<InvoiceHeaderTemporaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHeaderTemporaryEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceHeaderTemporaries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, 0, null, null, null, null, "InvoiceHeaderTemporaries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } 
		}

		/// <summary> Represents the navigator which is mapped onto the association 'InvoiceDocument.UserDetailUpdatedBy - UserDetail.UsrId (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetailUpdatedBy
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetailUpdatedBy")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetailUpdatedBy", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } 
		}

		/// <summary> Represents the navigator which is mapped onto the association 'InvoiceDocument.InvoiceSupportingDocuments - InvoiceSupportingDocument.IndId (1:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceSupportingDocuments
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceSupportingDocumentEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceSupportingDocuments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceSupportingDocumentEntity, 0, null, null, null, null, "InvoiceSupportingDocuments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } 
		}

#endregion
		
		
		
#region Custom Property Hashtable Setup
		/// <summary>Returns the custom properties hashtable per type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return InvoiceDocumentEntity.CustomProperties;}
		}
		/// <summary>Returns the custom fields hashtable per type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Returns the custom properties hashtable per field, per type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return InvoiceDocumentEntity.FieldsCustomProperties; }
		}
#endregion

#region Custom Attributes


		/// <summary> Gets / sets the value of the CloudStatus field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceDocument"."CloudStatus".<br/>Table field type characteristics (type, precision, scale, length): INT, 10, 0, 0.</remarks>
		public virtual System.Nullable<System.Int32> CloudStatus
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)InvoiceDocumentFieldIndex.CloudStatus, false); }
			set	{ SetValue((int)InvoiceDocumentFieldIndex.CloudStatus, value); }
		}

		/// <summary> Gets / sets the value of the CoyId field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceDocument"."CoyId".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 10.</remarks>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)InvoiceDocumentFieldIndex.CoyId, true); }
			set	{ SetValue((int)InvoiceDocumentFieldIndex.CoyId, value); }
		}

		/// <summary> Gets / sets the value of the CreatedOn field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceDocument"."CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DATE, 0, 0, 0.</remarks>
		public virtual System.DateTime CreatedOn
		{
			get { return (System.DateTime)GetValue((int)InvoiceDocumentFieldIndex.CreatedOn, true); }
			set	{ SetValue((int)InvoiceDocumentFieldIndex.CreatedOn, value); }
		}

		/// <summary> Gets / sets the value of the ExtOrderNo field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceDocument"."ExtOrderNo".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 50.</remarks>
		public virtual System.String ExtOrderNo
		{
			get { return (System.String)GetValue((int)InvoiceDocumentFieldIndex.ExtOrderNo, true); }
			set	{ SetValue((int)InvoiceDocumentFieldIndex.ExtOrderNo, value); }
		}

		/// <summary> Gets / sets the value of the FileSize field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceDocument"."FileSize".<br/>Table field type characteristics (type, precision, scale, length): BIGINT, 19, 0, 0.</remarks>
		public virtual System.Int64 FileSize
		{
			get { return (System.Int64)GetValue((int)InvoiceDocumentFieldIndex.FileSize, true); }
			set	{ SetValue((int)InvoiceDocumentFieldIndex.FileSize, value); }
		}

		/// <summary> Gets / sets the value of the FileType field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceDocument"."FileType".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 100.</remarks>
		public virtual System.String FileType
		{
			get { return (System.String)GetValue((int)InvoiceDocumentFieldIndex.FileType, true); }
			set	{ SetValue((int)InvoiceDocumentFieldIndex.FileType, value); }
		}

		/// <summary> Gets / sets the value of the IncId field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceDocument"."IncId".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 28.</remarks>
		public virtual System.String IncId
		{
			get { return (System.String)GetValue((int)InvoiceDocumentFieldIndex.IncId, true); }
			set	{ SetValue((int)InvoiceDocumentFieldIndex.IncId, value); }
		}

		/// <summary> Gets / sets the value of the IndId field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceDocument"."IndId".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 28.</remarks>
		public virtual System.String IndId
		{
			get { return (System.String)GetValue((int)InvoiceDocumentFieldIndex.IndId, true); }
			set	{ SetValue((int)InvoiceDocumentFieldIndex.IndId, value); }
		}

		/// <summary> Gets / sets the value of the InvoiceFile field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceDocument"."InvoiceFile".<br/>Table field type characteristics (type, precision, scale, length): VARBINARY, 0, 0, 2147483647.</remarks>
		public virtual System.Byte[] InvoiceFile
		{
			get { return (System.Byte[])GetValue((int)InvoiceDocumentFieldIndex.InvoiceFile, true); }
			set	{ SetValue((int)InvoiceDocumentFieldIndex.InvoiceFile, value); }
		}

		/// <summary> Gets / sets the value of the InvoiceNumber field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceDocument"."InvoiceNumber".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 28.</remarks>
		public virtual System.String InvoiceNumber
		{
			get { return (System.String)GetValue((int)InvoiceDocumentFieldIndex.InvoiceNumber, true); }
			set	{ SetValue((int)InvoiceDocumentFieldIndex.InvoiceNumber, value); }
		}

		/// <summary> Gets / sets the value of the OrdOrderno field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceDocument"."OrdOrderno".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 28.</remarks>
		public virtual System.String OrdOrderno
		{
			get { return (System.String)GetValue((int)InvoiceDocumentFieldIndex.OrdOrderno, true); }
			set	{ SetValue((int)InvoiceDocumentFieldIndex.OrdOrderno, value); }
		}

		/// <summary> Gets / sets the value of the Rowguid field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceDocument"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UNIQUEIDENTIFIER, 0, 0, 16.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InvoiceDocumentFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InvoiceDocumentFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets the value of the UpdatedBy field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceDocument"."UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 20.</remarks>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)InvoiceDocumentFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)InvoiceDocumentFieldIndex.UpdatedBy, value); }
		}

		/// <summary> Gets / sets the value of the UpdatedOn field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceDocument"."UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DATE, 0, 0, 0.</remarks>
		public virtual System.Nullable<System.DateTime> UpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)InvoiceDocumentFieldIndex.UpdatedOn, false); }
			set	{ SetValue((int)InvoiceDocumentFieldIndex.UpdatedOn, value); }
		}
		/// <summary> Gets the EntityCollection with the related entities of type 'InvoiceHeaderTemporaryEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched
		/// yet and IsNew is false, it will attempt to fetch the collection from the persistent storage.</summary>
		[TypeContainedAttribute(typeof(InvoiceHeaderTemporaryEntity))]
		public virtual EntityCollection<InvoiceHeaderTemporaryEntity> InvoiceHeaderTemporaries
		{
			get { return GetOrCreateEntityCollection<InvoiceHeaderTemporaryEntity, InvoiceHeaderTemporaryEntityFactory>("InvoiceDocument", true, false, ref _invoiceHeaderTemporaries); }
		}
		/// <summary> Gets the UserDetailEntity object this entity has a 1:n relation with, using the relation InvoiceDocument.UserDetailUpdatedBy-UserDetail.UsrId (n:1)</summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetailUpdatedBy
		{
			get { return _userDetailUpdatedBy; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncUserDetailUpdatedBy(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvoiceDocuments", "UserDetailUpdatedBy", _userDetailUpdatedBy, true);
				}
			}
		}
		/// <summary> Gets the InvoiceSupportingDocumentEntity object this entity has a 1:1 relation with, using the relation InvoiceDocument.InvoiceSupportingDocuments-InvoiceSupportingDocument.IndId (1:1)</summary>
		[Browsable(false)]
		public virtual InvoiceSupportingDocumentEntity InvoiceSupportingDocuments
		{
			get { return _invoiceSupportingDocuments; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncInvoiceSupportingDocuments(value);
					CallSetRelatedEntityDuringDeserialization(value, "InvoiceDocument");
				}
				else
				{
					if(value==null)
					{
						bool raisePropertyChanged = (_invoiceSupportingDocuments != null);
						DesetupSyncInvoiceSupportingDocuments(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("InvoiceSupportingDocuments");
						}
					}
					else
					{
						if(_invoiceSupportingDocuments != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "InvoiceDocument");
							SetupSyncInvoiceSupportingDocuments(value);
						}
					}
				}
			}
		}
#endregion
		
		/// <summary> Gets the type of the hierarchy this entity is in. If the type of this entity is not in a type hierarchy, the value will be 0 (None). Subtypes will return a different value than supertypes.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary> Returns true if this instance has another instance it has a quasi-subtype relationship with.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		
		/// <summary> Returns the type of this instance as a char, usable for inheritance hierarchies.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL .EntityType.InvoiceDocumentEntity; } }

		/// <summary>Called at the end of dependency injection call.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized

			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		/// <summary>Fires when the state of the entity is changed.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets if the entity has any validation errors.</summary>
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

		/// <summary>Validates the entity</summary>
		/// <returns>True if valid otherwise false</returns>
		public bool ValidateThis()
		{
			foreach (var ruleToApply in _validationRules)
			{
				var result = ruleToApply.Value.Invoke(); 
				if(!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(ruleToApply.Key, result, false);
					OnPropertyChanged(ruleToApply.Key);
				}
			}

			IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}


		private void SetAuditFields()
		{
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			var fieldNames = this.Fields.GetFieldNames();

			foreach (var fieldName in fieldNames)
			{

				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}

				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		
		
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Before Entity Save</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// __LLBLGENPRO_USER_CODE_REGION_START ValidatingAndAuditing
			if (!this.ByPassAutoAuditing)
			{
				this.SetAuditFields();
			}
			var validateResult = this.ValidateThis();
			if (validateResult == false)
			{
				StringBuilder builder = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						builder.Append(Environment.NewLine);
						builder.Append(error.Value);
					}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + builder.ToString(), this); 
			}


			if (IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1) //only apply the below primary key generation methodology to single column PKs
				{
					if (this.PrimaryKeyFields[0].DataType == typeof (string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (generator.IsEvraToStandardIdentifier(this))
							{
								string pk = generator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = pk; 
							} 
						}
					}
				}
			}
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#region Nested classes

		/// <summary>Used by the UI uses this to access this entity's members as property instead of string.</summary>
		/// <remarks>The string constants in this file are equivalent to these.</remarks>
		public static class MemberNames
		{
			/// <summary>Member name InvoiceHeaderTemporaries</summary>
			public static readonly string InvoiceHeaderTemporaries = "InvoiceHeaderTemporaries";

			/// <summary>Member name UserDetailUpdatedBy</summary>
			public static readonly string UserDetailUpdatedBy = "UserDetailUpdatedBy";

			/// <summary>Member name InvoiceSupportingDocuments</summary>
			public static readonly string InvoiceSupportingDocuments = "InvoiceSupportingDocuments";

		}
		#endregion
		
	}
}
