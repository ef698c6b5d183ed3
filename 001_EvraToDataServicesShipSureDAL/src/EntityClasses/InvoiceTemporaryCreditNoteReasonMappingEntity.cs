using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'InvoiceTemporaryCreditNoteReasonMapping'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class InvoiceTemporaryCreditNoteReasonMappingEntity : CommonEntityBase
		{
		private InvoiceCreditNoteReasonEntity _invoiceCreditNoteReason;
		private InvoiceHeaderTemporaryEntity _invoiceHeaderTemporary;
		private InvoiceHeaderTemporaryEntity _invoiceHeaderTemporary1;

		private static Dictionary<string, string>  _customProperties;
		private static Dictionary<string, Dictionary<string, string>>  _fieldsCustomProperties;

		private bool _isValid;

		/// <summary>
		/// Static CTor which sets up the custom property hashtables.
		/// </summary>
		static InvoiceTemporaryCreditNoteReasonMappingEntity()
		{
			SetupCustomPropertyHashtables();
			}

		/// <summary>All names of properties of an entity. This can be used to get the PropertyDescriptor objects with the GetEntityPropertyDescriptors() method.</summary>
		public static class MemberNames
			{
			/// <summary>Member name InvoiceCreditNoteReason</summary>
			public static readonly string InvoiceCreditNoteReason = "InvoiceCreditNoteReason";

			/// <summary>Member name InvoiceHeaderTemporary</summary>
			public static readonly string InvoiceHeaderTemporary = "InvoiceHeaderTemporary";

			/// <summary>Member name InvoiceHeaderTemporary1</summary>
			public static readonly string InvoiceHeaderTemporary1 = "InvoiceHeaderTemporary1";

			}
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public InvoiceTemporaryCreditNoteReasonMappingEntity():base("InvoiceTemporaryCreditNoteReasonMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InvoiceTemporaryCreditNoteReasonMappingEntity(IEntityFields2 fields):base("InvoiceTemporaryCreditNoteReasonMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this InvoiceTemporaryCreditNoteReasonMappingEntity</param>
		public InvoiceTemporaryCreditNoteReasonMappingEntity(IValidator validator):base("InvoiceTemporaryCreditNoteReasonMappingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="invIdCredit">PK value for InvoiceTemporaryCreditNoteReasonMapping which data should be fetched into this InvoiceTemporaryCreditNoteReasonMapping object</param>
		public InvoiceTemporaryCreditNoteReasonMappingEntity(System.String invIdCredit):base("InvoiceTemporaryCreditNoteReasonMappingEntity")
		{
			InitClassEmpty(null, null);
			this.InvIdCredit = invIdCredit;
		}

		/// <summary> CTor</summary>
		/// <param name="invIdCredit">PK value for InvoiceTemporaryCreditNoteReasonMapping which data should be fetched into this InvoiceTemporaryCreditNoteReasonMapping object</param>
		/// <param name="validator">The custom validator object for this InvoiceTemporaryCreditNoteReasonMappingEntity</param>
		public InvoiceTemporaryCreditNoteReasonMappingEntity(System.String invIdCredit, IValidator validator):base("InvoiceTemporaryCreditNoteReasonMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.InvIdCredit = invIdCredit;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
#endif
			protected InvoiceTemporaryCreditNoteReasonMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_invoiceCreditNoteReason = (InvoiceCreditNoteReasonEntity)info.GetValue("_invoiceCreditNoteReason", typeof(InvoiceCreditNoteReasonEntity));
				if(_invoiceCreditNoteReason != null)
				{
					_invoiceCreditNoteReason.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_invoiceHeaderTemporary = (InvoiceHeaderTemporaryEntity)info.GetValue("_invoiceHeaderTemporary", typeof(InvoiceHeaderTemporaryEntity));
				if(_invoiceHeaderTemporary != null)
				{
					_invoiceHeaderTemporary.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_invoiceHeaderTemporary1 = (InvoiceHeaderTemporaryEntity)info.GetValue("_invoiceHeaderTemporary1", typeof(InvoiceHeaderTemporaryEntity));
				if(_invoiceHeaderTemporary1 != null)
				{
					_invoiceHeaderTemporary1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a property is changed which is mapped on a FK field.</summary>
		/// <param name="fieldIndex">Fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((InvoiceTemporaryCreditNoteReasonMappingFieldIndex)fieldIndex)
			{
				case InvoiceTemporaryCreditNoteReasonMappingFieldIndex.IcnId:
					DesetupSyncInvoiceCreditNoteReason(true, false);
					break;
				case InvoiceTemporaryCreditNoteReasonMappingFieldIndex.InvId:
					DesetupSyncInvoiceHeaderTemporary(true, false);
					break;
				case InvoiceTemporaryCreditNoteReasonMappingFieldIndex.InvIdCredit:
					DesetupSyncInvoiceHeaderTemporary1(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "InvoiceCreditNoteReason":
					this.InvoiceCreditNoteReason = (InvoiceCreditNoteReasonEntity)entity;
					break;
				case "InvoiceHeaderTemporary":
					this.InvoiceHeaderTemporary = (InvoiceHeaderTemporaryEntity)entity;
					break;
				case "InvoiceHeaderTemporary1":
					this.InvoiceHeaderTemporary1 = (InvoiceHeaderTemporaryEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the related entities corresponding to the passed in field name as a RelationCollection</summary>
		/// <param name="fieldName">Contains the name of the FieldName for which the RelationCollection is requested.</param>
		/// <returns>null if the name is not recognized as a relation enabled field name, or the RelationCollection otherwise.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the related entities corresponding to the passed in field name as a RelationCollection. Used by the static field relation collections</summary>
		/// <param name="fieldName">Contains the name of the FieldName for which the RelationCollection is requested.</param>
		/// <returns>null if the name is not recognized as a relation enabled field name, or the RelationCollection otherwise.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "InvoiceCreditNoteReason":
					toReturn.Add(Relations.InvoiceCreditNoteReasonEntityUsingIcnId);
					break;
				case "InvoiceHeaderTemporary":
					toReturn.Add(Relations.InvoiceHeaderTemporaryEntityUsingInvId);
					break;
				case "InvoiceHeaderTemporary1":
					toReturn.Add(Relations.InvoiceHeaderTemporaryEntityUsingInvIdCredit);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if any of the 1:1 relations to the entities which have to be persisted first (so the current entity is the PK side) is dirty.</summary>
		/// <param name="propertyName">Name of the property which is to be excluded (see <see cref="CheckIgnoreRelation"/>)</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfDirtyOneWayRelations = 0;
			switch(propertyName)		// Any switch on property name here
			{
				default:
					break;
			}
			return numberOfDirtyOneWayRelations > 0 || base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection</summary>
		/// <param name="relatedEntity">Specified entity should be an entity of a correct type (see overload which doesn't have the fieldName parameter</param>
		/// <param name="fieldName">Name of the field where the relation is mapped onto</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InvoiceCreditNoteReason":
					SetupSyncInvoiceCreditNoteReason(relatedEntity);
					break;
				case "InvoiceHeaderTemporary":
					SetupSyncInvoiceHeaderTemporary(relatedEntity);
					break;
				case "InvoiceHeaderTemporary1":
					SetupSyncInvoiceHeaderTemporary1(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection</summary>
		/// <param name="relatedEntity">Specified entity should be an entity of a correct type (see overload which doesn't have the fieldName parameter</param>
		/// <param name="fieldName">Name of the field where the relation is mapped onto</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the other entity (signal) of the other side if that's a m:1 or 1:1</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InvoiceCreditNoteReason":
					DesetupSyncInvoiceCreditNoteReason(false, true);
					break;
				case "InvoiceHeaderTemporary":
					DesetupSyncInvoiceHeaderTemporary(false, true);
					break;
				case "InvoiceHeaderTemporary1":
					DesetupSyncInvoiceHeaderTemporary1(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities contained within this entity which have to be persisted before this entity can be persisted.</summary>
		/// <returns>List of IEntity2 instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>Gets a list of all entities contained within this entity which should be persisted after this entity is persisted.</summary>
		/// <returns>List of IEntity2 instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_invoiceCreditNoteReason!=null)
			{
				toReturn.Add(_invoiceCreditNoteReason);
			}
			if(_invoiceHeaderTemporary!=null)
			{
				toReturn.Add(_invoiceHeaderTemporary);
			}
			if(_invoiceHeaderTemporary1!=null)
			{
				toReturn.Add(_invoiceHeaderTemporary1);
			}

			return toReturn;
		}


		/// <summary>Gets a list of all entity collections which store the foreign keys of this entity in their fields.</summary>
		/// <returns>List of IEntityCollection2 instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}


		/// <summary>Adds the data of this entity to the serialization info.</summary>
		/// <param name="info">Info instance to write data to</param>
		/// <param name="context">Context information</param>
#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
#endif
			protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_invoiceCreditNoteReason", (!this.MarkedForDeletion?_invoiceCreditNoteReason:null));
				info.AddValue("_invoiceHeaderTemporary", (!this.MarkedForDeletion?_invoiceHeaderTemporary:null));
				info.AddValue("_invoiceHeaderTemporary1", (!this.MarkedForDeletion?_invoiceHeaderTemporary1:null));
			}
			base.GetObjectData(info, context);
		}
		/// <summary>Creates a predicate expression which can be used to filter a query on this entity's PK or all FK fields out of which the FK for the mapped relation is composed.</summary>
		/// <returns>Predicate expression (of type IPredicateExpression) with the filter.</returns>
		public IPredicateExpression ConstructFilterForUCInvId()
		{
			IPredicateExpression toReturn = new PredicateExpression();
			toReturn.Add(InvoiceTemporaryCreditNoteReasonMappingFields.InvId == this.Fields.GetCurrentValue((int)InvoiceTemporaryCreditNoteReasonMappingFieldIndex.InvId));
			return toReturn;
		}
		/// <summary>Returns all relations of the entity, regardless of their type. Used for merge purposes.</summary>
		/// <returns>List with EntityRelations objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InvoiceTemporaryCreditNoteReasonMappingRelations().GetAllRelations();
		}

		/// <summary>Returns the relation info based on the specified property name. If no relation info is found, if will not return false but will return a IRelationPredicateBucket object with IsEmpty() returning true</summary>
		/// <returns>A Filled IRelationPredicateBucket with the Relation object and number of pre-set filter expressions</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceCreditNoteReason()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceCreditNoteReasonFields.IcnId, null, ComparisonOperator.Equal, this.IcnId));
			return bucket;
		}
		/// <summary>Returns the relation info based on the specified property name. If no relation info is found, if will not return false but will return a IRelationPredicateBucket object with IsEmpty() returning true</summary>
		/// <returns>A Filled IRelationPredicateBucket with the Relation object and number of pre-set filter expressions</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceHeaderTemporary()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceHeaderTemporaryFields.InvId, null, ComparisonOperator.Equal, this.InvId));
			return bucket;
		}
		/// <summary>Returns the relation info based on the specified property name. If no relation info is found, if will not return false but will return a IRelationPredicateBucket object with IsEmpty() returning true</summary>
		/// <returns>A Filled IRelationPredicateBucket with the Relation object and number of pre-set filter expressions</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceHeaderTemporary1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceHeaderTemporaryFields.InvId, null, ComparisonOperator.Equal, this.InvIdCredit));
			return bucket;
		}

		/// <summary>Gets the IEntityFactory instance responsible for creating entity objects of the type set for this object.</summary>
		/// <returns>EntityFactory suited for this instance's need</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InvoiceTemporaryCreditNoteReasonMappingEntityFactory));
		}

		/// <summary>Adds all member entity collections which contain an FK to this entity to the queue passed.</summary>
		/// <param name="collectionsQueue">Queue to add the entity collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Retrieves all member entity collections which have to be saved into memory, because a save action of this entity will mark them out of sync.</summary>
		/// <param name="collectionsQueue">Queue to add the entity collections to.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Determines if a custom codeblock has Populated any MemberEntityCollections</summary>
		/// <returns>True if it has loaded anything in any MemberEntityCollections</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasAnyEntityCollectionPopulated = false;
			return hasAnyEntityCollectionPopulated || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the a queue with required and referrers entity collections that need to be inserted after this entity.</summary>
		/// <param name="collectionsQueue">Queue to add the entity collections to.</param>
		/// <param name="requiredQueue">Queue to add the required property flag to.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary>Returns the related direct and indirect entities for data binding purposes as a dictionary.</summary>
		/// <returns>Dictionary with related entities for this entity</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("InvoiceCreditNoteReason", _invoiceCreditNoteReason);
			toReturn.Add("InvoiceHeaderTemporary", _invoiceHeaderTemporary);
			toReturn.Add("InvoiceHeaderTemporary1", _invoiceHeaderTemporary1);
			return toReturn;
		}
		
	
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Method which initializes the hashtables for the FieldsCustomProperties and CustomProperties</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IcnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvIdCredit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}


		/// <summary>Removes the sync logic for member _invoiceCreditNoteReason</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInvoiceCreditNoteReason(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _invoiceCreditNoteReason, new PropertyChangedEventHandler( OnInvoiceCreditNoteReasonPropertyChanged ), "InvoiceCreditNoteReason", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceTemporaryCreditNoteReasonMappingRelations.InvoiceCreditNoteReasonEntityUsingIcnIdStatic, true, signalRelatedEntity, "InvoiceTemporaryCreditNoteReasonMappings", resetFKFields, new int[] { (int)InvoiceTemporaryCreditNoteReasonMappingFieldIndex.IcnId } );		
			_invoiceCreditNoteReason = null;
		}
		
		/// <summary>setups the sync logic for member _invoiceCreditNoteReason</summary>
		/// <param name="relatedEntity">Related entity to set as the InvoiceCreditNoteReason property</param>
		private void SetupSyncInvoiceCreditNoteReason(IEntityCore relatedEntity)
		{
			if(_invoiceCreditNoteReason!=relatedEntity)
			{
				DesetupSyncInvoiceCreditNoteReason(true, true);
				_invoiceCreditNoteReason = (InvoiceCreditNoteReasonEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _invoiceCreditNoteReason, new PropertyChangedEventHandler( OnInvoiceCreditNoteReasonPropertyChanged ), "InvoiceCreditNoteReason", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceTemporaryCreditNoteReasonMappingRelations.InvoiceCreditNoteReasonEntityUsingIcnIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changed events of related entity InvoiceCreditNoteReason. These events are routed to the EntityPropertyChanged event of this entity if the entity is subscribed to the related entity using PerformSetupSyncRelatedEntity.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">property changed args instance</param>
		private void OnInvoiceCreditNoteReasonPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _invoiceHeaderTemporary</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInvoiceHeaderTemporary(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _invoiceHeaderTemporary, new PropertyChangedEventHandler( OnInvoiceHeaderTemporaryPropertyChanged ), "InvoiceHeaderTemporary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceTemporaryCreditNoteReasonMappingRelations.InvoiceHeaderTemporaryEntityUsingInvIdStatic, true, signalRelatedEntity, "InvoiceTemporaryCreditNoteReasonMapping", resetFKFields, new int[] { (int)InvoiceTemporaryCreditNoteReasonMappingFieldIndex.InvId } );		
			_invoiceHeaderTemporary = null;
		}
		
		/// <summary>setups the sync logic for member _invoiceHeaderTemporary</summary>
		/// <param name="relatedEntity">Related entity to set as the InvoiceHeaderTemporary property</param>
		private void SetupSyncInvoiceHeaderTemporary(IEntityCore relatedEntity)
		{
			if(_invoiceHeaderTemporary!=relatedEntity)
			{
				DesetupSyncInvoiceHeaderTemporary(true, true);
				_invoiceHeaderTemporary = (InvoiceHeaderTemporaryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _invoiceHeaderTemporary, new PropertyChangedEventHandler( OnInvoiceHeaderTemporaryPropertyChanged ), "InvoiceHeaderTemporary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceTemporaryCreditNoteReasonMappingRelations.InvoiceHeaderTemporaryEntityUsingInvIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changed events of related entity InvoiceHeaderTemporary. These events are routed to the EntityPropertyChanged event of this entity if the entity is subscribed to the related entity using PerformSetupSyncRelatedEntity.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">property changed args instance</param>
		private void OnInvoiceHeaderTemporaryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _invoiceHeaderTemporary1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInvoiceHeaderTemporary1(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _invoiceHeaderTemporary1, new PropertyChangedEventHandler( OnInvoiceHeaderTemporary1PropertyChanged ), "InvoiceHeaderTemporary1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceTemporaryCreditNoteReasonMappingRelations.InvoiceHeaderTemporaryEntityUsingInvIdCreditStatic, true, signalRelatedEntity, "InvoiceTemporaryCreditNoteReasonMapping1", false, new int[] { (int)InvoiceTemporaryCreditNoteReasonMappingFieldIndex.InvIdCredit } );		
			_invoiceHeaderTemporary1 = null;
		}
		
		/// <summary>setups the sync logic for member _invoiceHeaderTemporary1</summary>
		/// <param name="relatedEntity">Related entity to set as the InvoiceHeaderTemporary1 property</param>
		private void SetupSyncInvoiceHeaderTemporary1(IEntityCore relatedEntity)
		{
			if(_invoiceHeaderTemporary1!=relatedEntity)
			{
				DesetupSyncInvoiceHeaderTemporary1(true, true);
				_invoiceHeaderTemporary1 = (InvoiceHeaderTemporaryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _invoiceHeaderTemporary1, new PropertyChangedEventHandler( OnInvoiceHeaderTemporary1PropertyChanged ), "InvoiceHeaderTemporary1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceTemporaryCreditNoteReasonMappingRelations.InvoiceHeaderTemporaryEntityUsingInvIdCreditStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changed events of related entity InvoiceHeaderTemporary1. These events are routed to the EntityPropertyChanged event of this entity if the entity is subscribed to the related entity using PerformSetupSyncRelatedEntity.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">property changed args instance</param>
		private void OnInvoiceHeaderTemporary1PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the instance with default values.</summary>
		/// <param name="validator">The IValidator implementation to use for validation</param>
		/// <param name="fields">Fields object to set for this entity.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			

			OnInitialized();
		}



		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static InvoiceTemporaryCreditNoteReasonMappingRelations Relations
		{
			get	{ return new InvoiceTemporaryCreditNoteReasonMappingRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The returned Dictionary should not be modified. If you want to modify the collection, clone it first.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvoiceCreditNoteReason' for this entity.</summary>
		/// <returns>Fully populated IPrefetchPathElement2 instance.</returns>
		public static IPrefetchPathElement2 PrefetchPathInvoiceCreditNoteReason
		{
			get
			{
				return new PrefetchPathElement2( new EntityCollection( EntityFactoryCache2.GetEntityFactory(typeof(InvoiceCreditNoteReasonEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceCreditNoteReason")[0], (int)DAL.EntityType.InvoiceTemporaryCreditNoteReasonMappingEntity, (int)DAL.EntityType.InvoiceCreditNoteReasonEntity, 0, null, null, null, null, "InvoiceCreditNoteReason", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvoiceHeaderTemporary' for this entity.</summary>
		/// <returns>Fully populated IPrefetchPathElement2 instance.</returns>
		public static IPrefetchPathElement2 PrefetchPathInvoiceHeaderTemporary
		{
			get
			{
				return new PrefetchPathElement2( new EntityCollection( EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHeaderTemporaryEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceHeaderTemporary")[0], (int)DAL.EntityType.InvoiceTemporaryCreditNoteReasonMappingEntity, (int)DAL.EntityType.InvoiceHeaderTemporaryEntity, 0, null, null, null, null, "InvoiceHeaderTemporary", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvoiceHeaderTemporary' for this entity.</summary>
		/// <returns>Fully populated IPrefetchPathElement2 instance.</returns>
		public static IPrefetchPathElement2 PrefetchPathInvoiceHeaderTemporary1
		{
			get
			{
				return new PrefetchPathElement2( new EntityCollection( EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHeaderTemporaryEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceHeaderTemporary1")[0], (int)DAL.EntityType.InvoiceTemporaryCreditNoteReasonMappingEntity, (int)DAL.EntityType.InvoiceHeaderTemporaryEntity, 0, null, null, null, null, "InvoiceHeaderTemporary1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The returned Dictionary should not be modified. If you want to modify the collection, clone it first.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return InvoiceTemporaryCreditNoteReasonMappingEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		/// <remarks>The returned Dictionary should not be modified. If you want to modify the collection, clone it first.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The returned Dictionary should not be modified. If you want to modify the collection, clone it first.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return InvoiceTemporaryCreditNoteReasonMappingEntity.FieldsCustomProperties;}
		}






		/// <summary>The IcnId property of the Entity InvoiceTemporaryCreditNoteReasonMapping<br/><br/></summary>
		public virtual System.String IcnId
		{
			get { return (System.String)GetValue((int)InvoiceTemporaryCreditNoteReasonMappingFieldIndex.IcnId, true); }
			set	{ SetValue((int)InvoiceTemporaryCreditNoteReasonMappingFieldIndex.IcnId, value); }
		}

		/// <summary>The InvId property of the Entity InvoiceTemporaryCreditNoteReasonMapping<br/><br/></summary>
		public virtual System.String InvId
		{
			get { return (System.String)GetValue((int)InvoiceTemporaryCreditNoteReasonMappingFieldIndex.InvId, true); }
			set	{ SetValue((int)InvoiceTemporaryCreditNoteReasonMappingFieldIndex.InvId, value); }
		}

		/// <summary>The InvIdCredit property of the Entity InvoiceTemporaryCreditNoteReasonMapping<br/><br/></summary>
		public virtual System.String InvIdCredit
		{
			get { return (System.String)GetValue((int)InvoiceTemporaryCreditNoteReasonMappingFieldIndex.InvIdCredit, true); }
			set	{ SetValue((int)InvoiceTemporaryCreditNoteReasonMappingFieldIndex.InvIdCredit, value); }
		}

		/// <summary>The Rowguid property of the Entity InvoiceTemporaryCreditNoteReasonMapping<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InvoiceTemporaryCreditNoteReasonMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InvoiceTemporaryCreditNoteReasonMappingFieldIndex.Rowguid, value); }
		}

		

		/// <summary>Gets / sets related entity of type 'InvoiceCreditNoteReasonEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual InvoiceCreditNoteReasonEntity InvoiceCreditNoteReason
		{
			get { return _invoiceCreditNoteReason; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncInvoiceCreditNoteReason(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvoiceTemporaryCreditNoteReasonMappings", "InvoiceCreditNoteReason", _invoiceCreditNoteReason, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'InvoiceHeaderTemporaryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual InvoiceHeaderTemporaryEntity InvoiceHeaderTemporary
		{
			get { return _invoiceHeaderTemporary; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncInvoiceHeaderTemporary(value);
					CallSetRelatedEntityDuringDeserialization(value, "InvoiceTemporaryCreditNoteReasonMapping");
				}
				else
				{
					if(value==null)
					{
						bool previousValueWasNotNull = (_invoiceHeaderTemporary != null);
						DesetupSyncInvoiceHeaderTemporary(true, true);
						if(previousValueWasNotNull)
						{
							this.OnPropertyChanged("InvoiceHeaderTemporary");
						}
					}
					else
					{
						if(_invoiceHeaderTemporary!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "InvoiceTemporaryCreditNoteReasonMapping");
							SetupSyncInvoiceHeaderTemporary(value);
						}
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'InvoiceHeaderTemporaryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual InvoiceHeaderTemporaryEntity InvoiceHeaderTemporary1
		{
			get { return _invoiceHeaderTemporary1; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncInvoiceHeaderTemporary1(value);
					CallSetRelatedEntityDuringDeserialization(value, "InvoiceTemporaryCreditNoteReasonMapping1");
				}
				else
				{
					if(value==null)
					{
						bool previousValueWasNotNull = (_invoiceHeaderTemporary1 != null);
						DesetupSyncInvoiceHeaderTemporary1(true, true);
						if(previousValueWasNotNull)
						{
							this.OnPropertyChanged("InvoiceHeaderTemporary1");
						}
					}
					else
					{
						if(_invoiceHeaderTemporary1!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "InvoiceTemporaryCreditNoteReasonMapping1");
							SetupSyncInvoiceHeaderTemporary1(value);
						}
					}
				}
			}
		}
		
		/// <summary>The LLBLGenProIsInHierarchyOfType property of the Entity InvoiceTemporaryCreditNoteReasonMapping<br/><br/></summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		
		/// <summary>The LLBLGenProEntityTypeValue property of the Entity InvoiceTemporaryCreditNoteReasonMapping<br/><br/></summary>
		/// <remarks>The EntityType enum value for this entity type, for runtime entity type construction</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceTemporaryCreditNoteReasonMappingEntity; }
		}
		
		/// <summary>Executes the code to run code when initialized has completed.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			


		}

		/// <summary>Occurs when the validation state property has been changed</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets / sets a value indicating whether the underlying data for this entity is valid or not.</summary>
		public bool IsValidEntity
		{
		    get { return this._isValid; }
		    set
		        {
		            if (this._isValid != value)
		                {
		                    this._isValid = value;
		                    if (this.ValidationChanged != null)
		                        {
		                            this.ValidationChanged(this, EventArgs.Empty);
		                        }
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
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }
            IsValidEntity = (DataErrorInfoErrorsPerField == null ||
                             DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }
		void SetAuditFields()
		{
			var ctx = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (string auditfield in this.Fields.GetFieldNames())
            {
                if (this.IsNew)
                {
                    if (auditfield.EndsWith("CreatedBy"))
                    {
                        if (ctx.GetCurrentUser().UserId != null)
                            this.Fields[auditfield].CurrentValue = ctx.GetCurrentUser().UserId;
                    }

                    if (auditfield.EndsWith("CreatedOn"))
                    {
                        this.Fields[auditfield].CurrentValue = DateTime.Now;
                    }
                }

                if (auditfield.EndsWith("UpdatedBy"))
                {
                    if (ctx.GetCurrentUser().UserId != null)
                        this.Fields[auditfield].CurrentValue = ctx.GetCurrentUser().UserId;
                }

                if (auditfield.EndsWith("UpdatedOn"))
                {
                    this.Fields[auditfield].CurrentValue = DateTime.Now;
                }
            }
		}

		public Boolean ByPassAutoAuditing { get; set; }
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
				SetAuditFields();

            if (!ValidateThis())
            {
                var errorMessage = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> validationError in DataErrorInfoErrorsPerField)
                    {
                        errorMessage.Append(Environment.NewLine);
                        errorMessage.Append(validationError.Value);
                    }
                }
                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " +
                    Environment.NewLine + errorMessage, this);
            }
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof (string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var prGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            if (prGen.IsEvraToStandardIdentifier(this))
                            {
                                var genId = prGen.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = genId;
                            }
                        }
                    }
                }
            }
        }
	    public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
	}
}
