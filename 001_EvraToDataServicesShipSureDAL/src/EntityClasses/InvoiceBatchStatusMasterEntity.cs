using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'InvoiceBatchStatusMaster'.<br/><br/></summary>
	[Serializable]
	public class InvoiceBatchStatusMasterEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ExchangeRevalBatchDetailEntity> _exchangeRevalBatchDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ExchangeRevalBatchRequestEntity> _exchangeRevalBatchRequests;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNEPaymentBatchProcessRequestEntity> _fNEPaymentBatchProcessRequests;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InterCompanySettlementRequestEntity> _interCompanySettlementRequests;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<INVBatchSalesInvoiceIssueDetailsEntity> _iNVBatchSalesInvoiceIssueDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvbatchVesSalesIssueDetailEntity> _invbatchVesSalesIssueDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvbatchVesSalesIssueRequestEntity> _invbatchVesSalesIssueRequests;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<INVTaskBatchRequestEntity> _iNVTaskBatchRequests;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics
		static InvoiceBatchStatusMasterEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion
	
		/// <summary>Initializes a new instance of the <see cref="InvoiceBatchStatusMasterEntity"/> class.</summary>
		public InvoiceBatchStatusMasterEntity() : base("InvoiceBatchStatusMasterEntity")
		{
			// All constructors except the deserialization one go through InitClassEmpty, so
			// OnInitializing and OnInitialized run for them.
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="InvoiceBatchStatusMasterEntity"/> class.</summary>
		/// <param name="fields">Fields object to control which fields will be initialized.</param>
		public InvoiceBatchStatusMasterEntity(IEntityFields2 fields) : base("InvoiceBatchStatusMasterEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="InvoiceBatchStatusMasterEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this InvoiceBatchStatusMasterEntity</param>
		public InvoiceBatchStatusMasterEntity(IValidator validator) : base("InvoiceBatchStatusMasterEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="InvoiceBatchStatusMasterEntity"/> class.</summary>
		/// <param name="bsmId">PK value for InvoiceBatchStatusMaster which data should be fetched into this InvoiceBatchStatusMaster object</param>
		public InvoiceBatchStatusMasterEntity(System.String bsmId) : base("InvoiceBatchStatusMasterEntity")
		{
			InitClassEmpty(null, null);
			// The key is set only on the new entity; nothing is fetched here.
			this.BsmId = bsmId;
		}

		/// <summary>Initializes a new instance of the <see cref="InvoiceBatchStatusMasterEntity"/> class.</summary>
		/// <param name="bsmId">PK value for InvoiceBatchStatusMaster which data should be fetched into this InvoiceBatchStatusMaster object</param>
		/// <param name="validator">The custom validator object for this InvoiceBatchStatusMasterEntity</param>
		public InvoiceBatchStatusMasterEntity(System.String bsmId, IValidator validator) : base("InvoiceBatchStatusMasterEntity")
		{
			InitClassEmpty(validator, null);
			this.BsmId = bsmId;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InvoiceBatchStatusMasterEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{

			// With Fast serialization optimization, the collections are not read from the
			// SerializationInfo. This must match GetObjectData, which only writes them under the
			// same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._exchangeRevalBatchDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ExchangeRevalBatchDetailEntity>)info.GetValue("_exchangeRevalBatchDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ExchangeRevalBatchDetailEntity>));
				this._exchangeRevalBatchRequests = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ExchangeRevalBatchRequestEntity>)info.GetValue("_exchangeRevalBatchRequests", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ExchangeRevalBatchRequestEntity>));
				this._fNEPaymentBatchProcessRequests = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNEPaymentBatchProcessRequestEntity>)info.GetValue("_fNEPaymentBatchProcessRequests", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNEPaymentBatchProcessRequestEntity>));
				this._interCompanySettlementRequests = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InterCompanySettlementRequestEntity>)info.GetValue("_interCompanySettlementRequests", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InterCompanySettlementRequestEntity>));
				this._iNVBatchSalesInvoiceIssueDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<INVBatchSalesInvoiceIssueDetailsEntity>)info.GetValue("_iNVBatchSalesInvoiceIssueDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<INVBatchSalesInvoiceIssueDetailsEntity>));
				this._invbatchVesSalesIssueDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvbatchVesSalesIssueDetailEntity>)info.GetValue("_invbatchVesSalesIssueDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvbatchVesSalesIssueDetailEntity>));
				this._invbatchVesSalesIssueRequests = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvbatchVesSalesIssueRequestEntity>)info.GetValue("_invbatchVesSalesIssueRequests", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvbatchVesSalesIssueRequestEntity>));
				this._iNVTaskBatchRequests = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<INVTaskBatchRequestEntity>)info.GetValue("_iNVTaskBatchRequests", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<INVTaskBatchRequestEntity>));
				// Fixup runs only after all eight collections are restored, so it sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the propertyname specified is recognized as a one-on-one related entity property it will be set on this entity, otherwise it will throw an exception</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Unknown names go to OnSetRelatedEntityProperty instead of being dropped.
			// SetRelatedEntity below ignores them instead.
			switch(propertyName)
			{
				case "ExchangeRevalBatchDetails":
					// The cast throws if the entity does not match the named collection's type.
					this.ExchangeRevalBatchDetails.Add((ExchangeRevalBatchDetailEntity)entity);
					break;
				case "ExchangeRevalBatchRequests":
					this.ExchangeRevalBatchRequests.Add((ExchangeRevalBatchRequestEntity)entity);
					break;
				case "FNEPaymentBatchProcessRequests":
					this.FNEPaymentBatchProcessRequests.Add((FNEPaymentBatchProcessRequestEntity)entity);
					break;
				case "InterCompanySettlementRequests":
					this.InterCompanySettlementRequests.Add((InterCompanySettlementRequestEntity)entity);
					break;
				case "INVBatchSalesInvoiceIssueDetails":
					this.INVBatchSalesInvoiceIssueDetails.Add((INVBatchSalesInvoiceIssueDetailsEntity)entity);
					break;
				case "InvbatchVesSalesIssueDetails":
					this.InvbatchVesSalesIssueDetails.Add((InvbatchVesSalesIssueDetailEntity)entity);
					break;
				case "InvbatchVesSalesIssueRequests":
					this.InvbatchVesSalesIssueRequests.Add((InvbatchVesSalesIssueRequestEntity)entity);
					break;
				case "INVTaskBatchRequests":
					this.INVTaskBatchRequests.Add((INVTaskBatchRequestEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations collection for the FK fields on this current type which are of type 1:N. This can be used to apply persistence behavior on related entities of this class.</summary>
		/// <param name="fieldName">The fieldname for which to get the relations for</param>
		/// <returns>A RelationCollection object with IRelations of type 1:N</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Every relation here is 1:N, so the typed lookup is the same as the general one.
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for the FK fields on this current type which are of type 1:N. This can be used to apply persistence behavior on related entities of this class.</summary>
		/// <param name="fieldName">The fieldname for which to get the relations for</param>
		/// <returns>A RelationCollection object with IRelations of type 1:N</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection, not null. Indexing it with [0], as
			// the prefetch paths do, would throw for such a name.
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "ExchangeRevalBatchDetails":
					relations.Add(InvoiceBatchStatusMasterEntity.Relations.ExchangeRevalBatchDetailEntityUsingBsmId);
					break;
				case "ExchangeRevalBatchRequests":
					relations.Add(InvoiceBatchStatusMasterEntity.Relations.ExchangeRevalBatchRequestEntityUsingBsmId);
					break;
				case "FNEPaymentBatchProcessRequests":
					relations.Add(InvoiceBatchStatusMasterEntity.Relations.FNEPaymentBatchProcessRequestEntityUsingBsmId);
					break;
				case "InterCompanySettlementRequests":
					relations.Add(InvoiceBatchStatusMasterEntity.Relations.InterCompanySettlementRequestEntityUsingBsmId);
					break;
				case "INVBatchSalesInvoiceIssueDetails":
					relations.Add(InvoiceBatchStatusMasterEntity.Relations.INVBatchSalesInvoiceIssueDetailsEntityUsingBsmId);
					break;
				case "InvbatchVesSalesIssueDetails":
					relations.Add(InvoiceBatchStatusMasterEntity.Relations.InvbatchVesSalesIssueDetailEntityUsingBsmId);
					break;
				case "InvbatchVesSalesIssueRequests":
					relations.Add(InvoiceBatchStatusMasterEntity.Relations.InvbatchVesSalesIssueRequestEntityUsingBsmId);
					break;
				case "INVTaskBatchRequests":
					relations.Add(InvoiceBatchStatusMasterEntity.Relations.INVTaskBatchRequestEntityUsingBsmId);
					break;
				default:
					break;
			}
			return relations;
		}
				
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// checks if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is single sided / one way (1:N) otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Always zero, so a null name defers entirely to the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the propertyname specified is recognized as a regular related entity property (so no IEntityCollection, but a single entity ref) it will be set, otherwise
		/// it will be ignored</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of fieldname to set the related entity for.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ExchangeRevalBatchDetails":
					this.ExchangeRevalBatchDetails.Add((ExchangeRevalBatchDetailEntity)relatedEntity);
					break;
				case "ExchangeRevalBatchRequests":
					this.ExchangeRevalBatchRequests.Add((ExchangeRevalBatchRequestEntity)relatedEntity);
					break;
				case "FNEPaymentBatchProcessRequests":
					this.FNEPaymentBatchProcessRequests.Add((FNEPaymentBatchProcessRequestEntity)relatedEntity);
					break;
				case "InterCompanySettlementRequests":
					this.InterCompanySettlementRequests.Add((InterCompanySettlementRequestEntity)relatedEntity);
					break;
				case "INVBatchSalesInvoiceIssueDetails":
					this.INVBatchSalesInvoiceIssueDetails.Add((INVBatchSalesInvoiceIssueDetailsEntity)relatedEntity);
					break;
				case "InvbatchVesSalesIssueDetails":
					this.InvbatchVesSalesIssueDetails.Add((InvbatchVesSalesIssueDetailEntity)relatedEntity);
					break;
				case "InvbatchVesSalesIssueRequests":
					this.InvbatchVesSalesIssueRequests.Add((InvbatchVesSalesIssueRequestEntity)relatedEntity);
					break;
				case "INVTaskBatchRequests":
					this.INVTaskBatchRequests.Add((INVTaskBatchRequestEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the propertyname specified is recognized as a regular related entity property (so no IEntityCollection, but a single entity ref) it will be unset, otherwise
		/// it will be ignored</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of fieldname to unset the related entity for.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Removal goes through the base so that, when signalled, the many-to-one side is
			// notified too. Unknown names are ignored.
			switch(fieldName)
			{
				case "ExchangeRevalBatchDetails":
					base.PerformRelatedEntityRemoval(this.ExchangeRevalBatchDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ExchangeRevalBatchRequests":
					base.PerformRelatedEntityRemoval(this.ExchangeRevalBatchRequests, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FNEPaymentBatchProcessRequests":
					base.PerformRelatedEntityRemoval(this.FNEPaymentBatchProcessRequests, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InterCompanySettlementRequests":
					base.PerformRelatedEntityRemoval(this.InterCompanySettlementRequests, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "INVBatchSalesInvoiceIssueDetails":
					base.PerformRelatedEntityRemoval(this.INVBatchSalesInvoiceIssueDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvbatchVesSalesIssueDetails":
					base.PerformRelatedEntityRemoval(this.InvbatchVesSalesIssueDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvbatchVesSalesIssueRequests":
					base.PerformRelatedEntityRemoval(this.InvbatchVesSalesIssueRequests, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "INVTaskBatchRequests":
					base.PerformRelatedEntityRemoval(this.INVTaskBatchRequests, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
	
		/// <summary>Gets a list of all entities this entity currently depends on. This is the counter part of the GetDependentRelatedEntities for dependency walking. This routine can be used
		/// by custom persistence logic code, to make sure entities are up-to-date in the database before this entity is saved.</summary>
		/// <returns>List with entities to save before this entity can be saved.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// The entity has no many-to-one relations, so nothing has to be saved before it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
			
		/// <summary>Gets a list of all entities which depend on this entity, e.g. id of this entity has to be save in the entity.
		/// This is also the counter part of the GetDependingRelatedEntities for dependency walking. 
		/// This routine can be used by custom persistence logic code, to ensure that the related entities are up-to-date in the database after this entity is saved.</summary>
		/// <returns>List with entities to save after this entity. Is already in correct order for dependency saving.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Empty even though eight collections point to this entity, so dependency walking
			// based on this list never saves them after this entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all the member entity collections of this entity. This list is used during cloning of this entity,
		/// when CloneMemberEntityCollections is called.</summary>
		/// <returns>List with IEntityCollection objects which are member of this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// The same eight collections in the same order as the queue methods. Reading the
			// properties here creates any collection that is still null.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.ExchangeRevalBatchDetails);
			toReturn.Add(this.ExchangeRevalBatchRequests);
			toReturn.Add(this.FNEPaymentBatchProcessRequests);
			toReturn.Add(this.InterCompanySettlementRequests);
			toReturn.Add(this.INVBatchSalesInvoiceIssueDetails);
			toReturn.Add(this.InvbatchVesSalesIssueDetails);
			toReturn.Add(this.InvbatchVesSalesIssueRequests);
			toReturn.Add(this.INVTaskBatchRequests);

			return toReturn;
		}

		/// <summary>Populates the serialization info with the member entity collections of this entity.</summary>
		/// <param name="info">The info to fill.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Empty or null collections, and all collections of an entity marked for deletion, are
			// serialized as null. After deserialization they come back as null and are recreated
			// lazily by their properties.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_exchangeRevalBatchDetails", ((_exchangeRevalBatchDetails != null) && (_exchangeRevalBatchDetails.Count > 0) && !this.MarkedForDeletion) ? _exchangeRevalBatchDetails : null);
				info.AddValue("_exchangeRevalBatchRequests", ((_exchangeRevalBatchRequests != null) && (_exchangeRevalBatchRequests.Count > 0) && !this.MarkedForDeletion) ? _exchangeRevalBatchRequests : null);
				info.AddValue("_fNEPaymentBatchProcessRequests", ((_fNEPaymentBatchProcessRequests != null) && (_fNEPaymentBatchProcessRequests.Count > 0) && !this.MarkedForDeletion) ? _fNEPaymentBatchProcessRequests : null);
				info.AddValue("_interCompanySettlementRequests", ((_interCompanySettlementRequests != null) && (_interCompanySettlementRequests.Count > 0) && !this.MarkedForDeletion) ? _interCompanySettlementRequests : null);
				info.AddValue("_iNVBatchSalesInvoiceIssueDetails", ((_iNVBatchSalesInvoiceIssueDetails != null) && (_iNVBatchSalesInvoiceIssueDetails.Count > 0) && !this.MarkedForDeletion) ? _iNVBatchSalesInvoiceIssueDetails : null);
				info.AddValue("_invbatchVesSalesIssueDetails", ((_invbatchVesSalesIssueDetails != null) && (_invbatchVesSalesIssueDetails.Count > 0) && !this.MarkedForDeletion) ? _invbatchVesSalesIssueDetails : null);
				info.AddValue("_invbatchVesSalesIssueRequests", ((_invbatchVesSalesIssueRequests != null) && (_invbatchVesSalesIssueRequests.Count > 0) && !this.MarkedForDeletion) ? _invbatchVesSalesIssueRequests : null);
				info.AddValue("_iNVTaskBatchRequests", ((_iNVTaskBatchRequests != null) && (_iNVTaskBatchRequests.Count > 0) && !this.MarkedForDeletion) ? _iNVTaskBatchRequests : null);
			}
			// Base data is written after the collections regardless of the optimization mode.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the InvoiceBatchStatusMasterEntity</summary>
		/// <returns>List with all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InvoiceBatchStatusMasterRelations().GetAllRelations();
		}
				
		/// <summary>Returns a new IRelationPredicateBucket object which contains all the information to fetch the related entities of type 'ExchangeRevalBatchDetailEntity' to this entity.</summary>
		/// <returns>A RelationPredicateBucket filtering on this entity's BsmId</returns>
		public virtual IRelationPredicateBucket GetRelationInfoExchangeRevalBatchDetails()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			// Filters on the current BsmId. On a new entity with no key yet, this compares with
			// null and matches nothing useful, so fetch related rows only after the key is set.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ExchangeRevalBatchDetailFields.BsmId, null, ComparisonOperator.Equal, this.BsmId));

			return toReturn;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all the information to fetch the related entities of type 'ExchangeRevalBatchRequestEntity' to this entity.</summary>
		/// <returns>A RelationPredicateBucket filtering on this entity's BsmId</returns>
		public virtual IRelationPredicateBucket GetRelationInfoExchangeRevalBatchRequests()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ExchangeRevalBatchRequestFields.BsmId, null, ComparisonOperator.Equal, this.BsmId));

			return toReturn;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all the information to fetch the related entities of type 'FNEPaymentBatchProcessRequestEntity' to this entity.</summary>
		/// <returns>A RelationPredicateBucket filtering on this entity's BsmId</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNEPaymentBatchProcessRequests()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(FNEPaymentBatchProcessRequestFields.BsmId, null, ComparisonOperator.Equal, this.BsmId));

			return toReturn;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all the information to fetch the related entities of type 'InterCompanySettlementRequestEntity' to this entity.</summary>
		/// <returns>A RelationPredicateBucket filtering on this entity's BsmId</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInterCompanySettlementRequests()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(InterCompanySettlementRequestFields.BsmId, null, ComparisonOperator.Equal, this.BsmId));

			return toReturn;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all the information to fetch the related entities of type 'INVBatchSalesInvoiceIssueDetailsEntity' to this entity.</summary>
		/// <returns>A RelationPredicateBucket filtering on this entity's BsmId</returns>
		public virtual IRelationPredicateBucket GetRelationInfoINVBatchSalesInvoiceIssueDetails()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(INVBatchSalesInvoiceIssueDetailsFields.BsmId, null, ComparisonOperator.Equal, this.BsmId));

			return toReturn;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all the information to fetch the related entities of type 'InvbatchVesSalesIssueDetailEntity' to this entity.</summary>
		/// <returns>A RelationPredicateBucket filtering on this entity's BsmId</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvbatchVesSalesIssueDetails()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(InvbatchVesSalesIssueDetailFields.BsmId, null, ComparisonOperator.Equal, this.BsmId));

			return toReturn;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all the information to fetch the related entities of type 'InvbatchVesSalesIssueRequestEntity' to this entity.</summary>
		/// <returns>A RelationPredicateBucket filtering on this entity's BsmId</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvbatchVesSalesIssueRequests()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(InvbatchVesSalesIssueRequestFields.BsmId, null, ComparisonOperator.Equal, this.BsmId));

			return toReturn;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all the information to fetch the related entities of type 'INVTaskBatchRequestEntity' to this entity.</summary>
		/// <returns>A RelationPredicateBucket filtering on this entity's BsmId</returns>
		public virtual IRelationPredicateBucket GetRelationInfoINVTaskBatchRequests()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(INVTaskBatchRequestFields.BsmId, null, ComparisonOperator.Equal, this.BsmId));

			return toReturn;
		}

	
		/// <summary>Gets a new instance of IEntityFactory2 to create new instances of entity objects with</summary>
		/// <returns>A new IEntityFactory2 implementation</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache rather than being created on each call.
			return EntityFactoryCache2.GetEntityFactory(typeof(InvoiceBatchStatusMasterEntityFactory));
		}

		/// <summary>Add all internal found member entity collections to the queue specified, used during cloning</summary>
		/// <param name="collectionsQueue">Queue to add the member entity collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Base collections go on the queue first. The base dequeues them first too, before
			// this class takes its eight.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);

			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the create order in
			// CreateMemberEntityCollectionsQueue. Reordering one of them without the others
			// assigns collections to the wrong fields and fails the casts.
			collectionsQueue.Enqueue(this._exchangeRevalBatchDetails);
			collectionsQueue.Enqueue(this._exchangeRevalBatchRequests);
			collectionsQueue.Enqueue(this._fNEPaymentBatchProcessRequests);
			collectionsQueue.Enqueue(this._interCompanySettlementRequests);
			collectionsQueue.Enqueue(this._iNVBatchSalesInvoiceIssueDetails);
			collectionsQueue.Enqueue(this._invbatchVesSalesIssueDetails);
			collectionsQueue.Enqueue(this._invbatchVesSalesIssueRequests);
			collectionsQueue.Enqueue(this._iNVTaskBatchRequests);
		}

		/// <summary>Gets from the queue specified the member entity collections internally, used during cloning</summary>
		/// <param name="collectionsQueue">Queue to get the member entity collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);

			// Dequeues in exactly the order AddToMemberEntityCollectionsQueue enqueued; a null
			// slot restores a null field.
			_exchangeRevalBatchDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ExchangeRevalBatchDetailEntity>)collectionsQueue.Dequeue();
			_exchangeRevalBatchRequests = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ExchangeRevalBatchRequestEntity>)collectionsQueue.Dequeue();
			_fNEPaymentBatchProcessRequests = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNEPaymentBatchProcessRequestEntity>)collectionsQueue.Dequeue();
			_interCompanySettlementRequests = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InterCompanySettlementRequestEntity>)collectionsQueue.Dequeue();
			_iNVBatchSalesInvoiceIssueDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<INVBatchSalesInvoiceIssueDetailsEntity>)collectionsQueue.Dequeue();
			_invbatchVesSalesIssueDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvbatchVesSalesIssueDetailEntity>)collectionsQueue.Dequeue();
			_invbatchVesSalesIssueRequests = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvbatchVesSalesIssueRequestEntity>)collectionsQueue.Dequeue();
			_iNVTaskBatchRequests = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<INVTaskBatchRequestEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member entity collections by checking whether the internal member collections are null</summary>
		/// <returns>true if yes, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Reports true if any collection field has been created, even when it is empty,
			// because only a null field counts as unpopulated.
			bool toReturn = false;
			toReturn |= this._exchangeRevalBatchDetails != null;
			toReturn |= this._exchangeRevalBatchRequests != null;
			toReturn |= this._fNEPaymentBatchProcessRequests != null;
			toReturn |= this._interCompanySettlementRequests != null;
			toReturn |= this._iNVBatchSalesInvoiceIssueDetails != null;
			toReturn |= this._invbatchVesSalesIssueDetails != null;
			toReturn |= this._invbatchVesSalesIssueRequests != null;
			toReturn |= this._iNVTaskBatchRequests != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Create new member entity collections as defined in the queue. Creates new entity collection objects and puts them in the queue.</summary>
		/// <param name="collectionsQueue">Queue to create the member entity collections for.</param>
		/// <param name="requiredQueue">Queue with booleans which indicate whether the member entity collection has to be created as a stand alone object or as an embedded object</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);

			// Consumes one flag from requiredQueue per collection in the shared order. When the
			// flag is false, a null is queued to keep the positions aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ExchangeRevalBatchDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ExchangeRevalBatchDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ExchangeRevalBatchRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ExchangeRevalBatchRequestEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNEPaymentBatchProcessRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNEPaymentBatchProcessRequestEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InterCompanySettlementRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InterCompanySettlementRequestEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<INVBatchSalesInvoiceIssueDetailsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(INVBatchSalesInvoiceIssueDetailsEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvbatchVesSalesIssueDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvbatchVesSalesIssueDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvbatchVesSalesIssueRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvbatchVesSalesIssueRequestEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<INVTaskBatchRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(INVTaskBatchRequestEntityFactory))) : null);
		}

		/// <summary>Gets a collection containing related entity collections, which are collections with related to this entity. </summary>
		/// <returns>A collection containing related entity collections, which are collections with related to this entity.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ExchangeRevalBatchDetails", this._exchangeRevalBatchDetails);
			toReturn.Add("ExchangeRevalBatchRequests", this._exchangeRevalBatchRequests);
			toReturn.Add("FNEPaymentBatchProcessRequests", this._fNEPaymentBatchProcessRequests);
			toReturn.Add("InterCompanySettlementRequests", this._interCompanySettlementRequests);
			toReturn.Add("INVBatchSalesInvoiceIssueDetails", this._iNVBatchSalesInvoiceIssueDetails);
			toReturn.Add("InvbatchVesSalesIssueDetails", this._invbatchVesSalesIssueDetails);
			toReturn.Add("InvbatchVesSalesIssueRequests", this._invbatchVesSalesIssueRequests);
			toReturn.Add("INVTaskBatchRequests", this._iNVTaskBatchRequests);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so the hook can use injected
			// members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables for use by the DataBinding code</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once from the static constructor. Every field gets an empty dictionary, so no
			// custom properties are defined for any field.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			// property hashtable setup - no custom properties in use for field BsmCreatedBy
			Dictionary<string, string> fieldHashtableBsmCreatedBy = new Dictionary<string, string>();

			// field hashtable setup - no custom properties in use for field BsmCreatedBy
			_fieldsCustomProperties.Add("BsmCreatedBy", fieldHashtableBsmCreatedBy);
							
			// property hashtable setup - no custom properties in use for field BsmCreatedOn
			Dictionary<string, string> fieldHashtableBsmCreatedOn = new Dictionary<string, string>();

			// field hashtable setup - no custom properties in use for field BsmCreatedOn
			_fieldsCustomProperties.Add("BsmCreatedOn", fieldHashtableBsmCreatedOn);
							
			// property hashtable setup - no custom properties in use for field BsmId
			Dictionary<string, string> fieldHashtableBsmId = new Dictionary<string, string>();

			// field hashtable setup - no custom properties in use for field BsmId
			_fieldsCustomProperties.Add("BsmId", fieldHashtableBsmId);
							
			// property hashtable setup - no custom properties in use for field BsmIsActive
			Dictionary<string, string> fieldHashtableBsmIsActive = new Dictionary<string, string>();

			// field hashtable setup - no custom properties in use for field BsmIsActive
			_fieldsCustomProperties.Add("BsmIsActive", fieldHashtableBsmIsActive);
							
			// property hashtable setup - no custom properties in use for field BsmStatus
			Dictionary<string, string> fieldHashtableBsmStatus = new Dictionary<string, string>();

			// field hashtable setup - no custom properties in use for field BsmStatus
			_fieldsCustomProperties.Add("BsmStatus", fieldHashtableBsmStatus);
							
			// property hashtable setup - no custom properties in use for field BsmUpdatedBy
			Dictionary<string, string> fieldHashtableBsmUpdatedBy = new Dictionary<string, string>();

			// field hashtable setup - no custom properties in use for field BsmUpdatedBy
			_fieldsCustomProperties.Add("BsmUpdatedBy", fieldHashtableBsmUpdatedBy);
							
			// property hashtable setup - no custom properties in use for field BsmUpdatedOn
			Dictionary<string, string> fieldHashtableBsmUpdatedOn = new Dictionary<string, string>();

			// field hashtable setup - no custom properties in use for field BsmUpdatedOn
			_fieldsCustomProperties.Add("BsmUpdatedOn", fieldHashtableBsmUpdatedOn);
							
			// property hashtable setup - no custom properties in use for field Rowguid
			Dictionary<string, string> fieldHashtableRowguid = new Dictionary<string, string>();

			// field hashtable setup - no custom properties in use for field Rowguid
			_fieldsCustomProperties.Add("Rowguid", fieldHashtableRowguid);
							
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InvoiceBatchStatusMasterEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given; otherwise a fresh set is created, which is what
			// makes the entity new.
			this.Fields = fields ?? CreateFields();
			// The validator is set after the fields so that it never sees a half-built entity.
			this.Validator = validator;
			InitClassMembers();
	
			OnInitialized();
		}


		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.InvoiceBatchStatusMasterRelations Relations
		{
			// Each access builds a new relations object, so cache it in a local when it is read
			// repeatedly.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.InvoiceBatchStatusMasterRelations(); }
		}

		/// <summary>Returns the custom properties hashtable for this type.</summary>
		/// <remarks>This property is used by the DataBinding mechanism provided with LLBLGen Pro. Keeping the customproperties for all types in a
		/// hastable has a better performance penalty at startup, instead of keeping the hashtable per instance of an entity (so in the entity itself).
		/// The downside of this is that it's ONLY usable by the DataBinding mech of LLBLGen Pro. So if you use this for other goals, the hashtable
		/// is NOT filled. Filling at any time can be acieved by calling SetupCustomPropertyHashtables() </remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		
		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ExchangeRevalBatchDetailEntity' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathExchangeRevalBatchDetails
		{
			// Each access builds a new path element with a fresh collection. Index 0 is valid only
			// because the field name maps to exactly one relation.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ExchangeRevalBatchDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ExchangeRevalBatchDetailEntityFactory))), (IEntityRelation)GetRelationsForField("ExchangeRevalBatchDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceBatchStatusMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ExchangeRevalBatchDetailEntity, 0, null, null, null, null, "ExchangeRevalBatchDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
			
		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ExchangeRevalBatchRequestEntity' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathExchangeRevalBatchRequests
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ExchangeRevalBatchRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ExchangeRevalBatchRequestEntityFactory))), (IEntityRelation)GetRelationsForField("ExchangeRevalBatchRequests")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceBatchStatusMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ExchangeRevalBatchRequestEntity, 0, null, null, null, null, "ExchangeRevalBatchRequests", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
			
		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FNEPaymentBatchProcessRequestEntity' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathFNEPaymentBatchProcessRequests
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNEPaymentBatchProcessRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNEPaymentBatchProcessRequestEntityFactory))), (IEntityRelation)GetRelationsForField("FNEPaymentBatchProcessRequests")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceBatchStatusMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNEPaymentBatchProcessRequestEntity, 0, null, null, null, null, "FNEPaymentBatchProcessRequests", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
			
		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InterCompanySettlementRequestEntity' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathInterCompanySettlementRequests
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InterCompanySettlementRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InterCompanySettlementRequestEntityFactory))), (IEntityRelation)GetRelationsForField("InterCompanySettlementRequests")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceBatchStatusMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InterCompanySettlementRequestEntity, 0, null, null, null, null, "InterCompanySettlementRequests", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
			
		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'INVBatchSalesInvoiceIssueDetailsEntity' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathINVBatchSalesInvoiceIssueDetails
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<INVBatchSalesInvoiceIssueDetailsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(INVBatchSalesInvoiceIssueDetailsEntityFactory))), (IEntityRelation)GetRelationsForField("INVBatchSalesInvoiceIssueDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceBatchStatusMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.INVBatchSalesInvoiceIssueDetailsEntity, 0, null, null, null, null, "INVBatchSalesInvoiceIssueDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
			
		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvbatchVesSalesIssueDetailEntity' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathInvbatchVesSalesIssueDetails
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvbatchVesSalesIssueDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvbatchVesSalesIssueDetailEntityFactory))), (IEntityRelation)GetRelationsForField("InvbatchVesSalesIssueDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceBatchStatusMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvbatchVesSalesIssueDetailEntity, 0, null, null, null, null, "InvbatchVesSalesIssueDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
			
		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvbatchVesSalesIssueRequestEntity' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathInvbatchVesSalesIssueRequests
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvbatchVesSalesIssueRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvbatchVesSalesIssueRequestEntityFactory))), (IEntityRelation)GetRelationsForField("InvbatchVesSalesIssueRequests")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceBatchStatusMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvbatchVesSalesIssueRequestEntity, 0, null, null, null, null, "InvbatchVesSalesIssueRequests", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
			
		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'INVTaskBatchRequestEntity' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathINVTaskBatchRequests
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<INVTaskBatchRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(INVTaskBatchRequestEntityFactory))), (IEntityRelation)GetRelationsForField("INVTaskBatchRequests")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceBatchStatusMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.INVTaskBatchRequestEntity, 0, null, null, null, null, "INVTaskBatchRequests", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Returns the custom properties hashtable for this specific entity object instance. By default this method
		/// returns the custom properties hashtable of its type.</summary>
		/// <remarks>This property is used by the DataBinding mechanism provided with LLBLGen Pro</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary>Returns the custom properties hashtable for fields of this specific entity object instance. By default this property
		/// returns the custom properties hashtable for fields of its type.</summary>
		/// <remarks>This property is used by the DataBinding mechanism provided with LLBLGen Pro.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Returns the custom properties hashtable for fields of this specific entity object instance. By default this property
		/// returns the custom properties hashtable for fields of its type.</summary>
		/// <remarks>This property is used by the DataBinding mechanism provided with LLBLGen Pro.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The BsmCreatedBy property of the Entity InvoiceBatchStatusMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceBatchStatusMaster"."BSM_CREATED_BY"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String BsmCreatedBy
		{
			get { return (System.String)GetValue((int)InvoiceBatchStatusMasterFieldIndex.BsmCreatedBy, true); }
			set	{ SetValue((int)InvoiceBatchStatusMasterFieldIndex.BsmCreatedBy, value); }
		}

		/// <summary>The BsmCreatedOn property of the Entity InvoiceBatchStatusMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceBatchStatusMaster"."BSM_CREATED_ON"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.DateTime BsmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)InvoiceBatchStatusMasterFieldIndex.BsmCreatedOn, true); }
			set	{ SetValue((int)InvoiceBatchStatusMasterFieldIndex.BsmCreatedOn, value); }
		}

		/// <summary>The BsmId property of the Entity InvoiceBatchStatusMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceBatchStatusMaster"."BSM_ID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly, Is Primary Key<br/></remarks>
		public virtual System.String BsmId
		{
			get { return (System.String)GetValue((int)InvoiceBatchStatusMasterFieldIndex.BsmId, true); }
			set	{ SetValue((int)InvoiceBatchStatusMasterFieldIndex.BsmId, value); }
		}

		/// <summary>The BsmIsActive property of the Entity InvoiceBatchStatusMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceBatchStatusMaster"."BSM_IS_ACTIVE"<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.Boolean BsmIsActive
		{
			get { return (System.Boolean)GetValue((int)InvoiceBatchStatusMasterFieldIndex.BsmIsActive, true); }
			set	{ SetValue((int)InvoiceBatchStatusMasterFieldIndex.BsmIsActive, value); }
		}

		/// <summary>The BsmStatus property of the Entity InvoiceBatchStatusMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceBatchStatusMaster"."BSM_STATUS"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String BsmStatus
		{
			get { return (System.String)GetValue((int)InvoiceBatchStatusMasterFieldIndex.BsmStatus, true); }
			set	{ SetValue((int)InvoiceBatchStatusMasterFieldIndex.BsmStatus, value); }
		}

		/// <summary>The BsmUpdatedBy property of the Entity InvoiceBatchStatusMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceBatchStatusMaster"."BSM_UPDATED_BY"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String BsmUpdatedBy
		{
			get { return (System.String)GetValue((int)InvoiceBatchStatusMasterFieldIndex.BsmUpdatedBy, true); }
			set	{ SetValue((int)InvoiceBatchStatusMasterFieldIndex.BsmUpdatedBy, value); }
		}

		/// <summary>The BsmUpdatedOn property of the Entity InvoiceBatchStatusMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceBatchStatusMaster"."BSM_UPDATED_ON"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.DateTime BsmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)InvoiceBatchStatusMasterFieldIndex.BsmUpdatedOn, true); }
			set	{ SetValue((int)InvoiceBatchStatusMasterFieldIndex.BsmUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity InvoiceBatchStatusMaster<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceBatchStatusMaster"."ROWGUID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InvoiceBatchStatusMasterFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InvoiceBatchStatusMasterFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'ExchangeRevalBatchDetailEntity' which has a 1:n relation between InvoiceBatchStatusMaster (as PK side) and ExchangeRevalBatchDetail (as FK side) (of type 'EntityCollection&lt;ExchangeRevalBatchDetailEntity&gt;')<br/><br/></summary>
		[TypeContainedAttribute(typeof(ExchangeRevalBatchDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ExchangeRevalBatchDetailEntity> ExchangeRevalBatchDetails { get { return GetOrCreateEntityCollection<ExchangeRevalBatchDetailEntity, ExchangeRevalBatchDetailEntityFactory>("InvoiceBatchStatusMaster", true, false, ref _exchangeRevalBatchDetails); }	}

		/// <summary>Gets / sets related entity of type 'ExchangeRevalBatchRequestEntity' which has a 1:n relation between InvoiceBatchStatusMaster (as PK side) and ExchangeRevalBatchRequest (as FK side) (of type 'EntityCollection&lt;ExchangeRevalBatchRequestEntity&gt;')<br/><br/></summary>
		[TypeContainedAttribute(typeof(ExchangeRevalBatchRequestEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ExchangeRevalBatchRequestEntity> ExchangeRevalBatchRequests { get { return GetOrCreateEntityCollection<ExchangeRevalBatchRequestEntity, ExchangeRevalBatchRequestEntityFactory>("InvoiceBatchStatusMaster", true, false, ref _exchangeRevalBatchRequests); }	}

		/// <summary>Gets / sets related entity of type 'FNEPaymentBatchProcessRequestEntity' which has a 1:n relation between InvoiceBatchStatusMaster (as PK side) and FNEPaymentBatchProcessRequest (as FK side) (of type 'EntityCollection&lt;FNEPaymentBatchProcessRequestEntity&gt;')<br/><br/></summary>
		[TypeContainedAttribute(typeof(FNEPaymentBatchProcessRequestEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNEPaymentBatchProcessRequestEntity> FNEPaymentBatchProcessRequests { get { return GetOrCreateEntityCollection<FNEPaymentBatchProcessRequestEntity, FNEPaymentBatchProcessRequestEntityFactory>("InvoiceBatchStatusMaster", true, false, ref _fNEPaymentBatchProcessRequests); }	}

		/// <summary>Gets / sets related entity of type 'InterCompanySettlementRequestEntity' which has a 1:n relation between InvoiceBatchStatusMaster (as PK side) and InterCompanySettlementRequest (as FK side) (of type 'EntityCollection&lt;InterCompanySettlementRequestEntity&gt;')<br/><br/></summary>
		[TypeContainedAttribute(typeof(InterCompanySettlementRequestEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InterCompanySettlementRequestEntity> InterCompanySettlementRequests { get { return GetOrCreateEntityCollection<InterCompanySettlementRequestEntity, InterCompanySettlementRequestEntityFactory>("InvoiceBatchStatusMaster", true, false, ref _interCompanySettlementRequests); }	}

		/// <summary>Gets / sets related entity of type 'INVBatchSalesInvoiceIssueDetailsEntity' which has a 1:n relation between InvoiceBatchStatusMaster (as PK side) and INVBatchSalesInvoiceIssueDetails (as FK side) (of type 'EntityCollection&lt;INVBatchSalesInvoiceIssueDetailsEntity&gt;')<br/><br/></summary>
		[TypeContainedAttribute(typeof(INVBatchSalesInvoiceIssueDetailsEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<INVBatchSalesInvoiceIssueDetailsEntity> INVBatchSalesInvoiceIssueDetails { get { return GetOrCreateEntityCollection<INVBatchSalesInvoiceIssueDetailsEntity, INVBatchSalesInvoiceIssueDetailsEntityFactory>("InvoiceBatchStatusMaster", true, false, ref _iNVBatchSalesInvoiceIssueDetails); }	}

		/// <summary>Gets / sets related entity of type 'InvbatchVesSalesIssueDetailEntity' which has a 1:n relation between InvoiceBatchStatusMaster (as PK side) and InvbatchVesSalesIssueDetail (as FK side) (of type 'EntityCollection&lt;InvbatchVesSalesIssueDetailEntity&gt;')<br/><br/></summary>
		[TypeContainedAttribute(typeof(InvbatchVesSalesIssueDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvbatchVesSalesIssueDetailEntity> InvbatchVesSalesIssueDetails { get { return GetOrCreateEntityCollection<InvbatchVesSalesIssueDetailEntity, InvbatchVesSalesIssueDetailEntityFactory>("InvoiceBatchStatusMaster", true, false, ref _invbatchVesSalesIssueDetails); }	}

		/// <summary>Gets / sets related entity of type 'InvbatchVesSalesIssueRequestEntity' which has a 1:n relation between InvoiceBatchStatusMaster (as PK side) and InvbatchVesSalesIssueRequest (as FK side) (of type 'EntityCollection&lt;InvbatchVesSalesIssueRequestEntity&gt;')<br/><br/></summary>
		[TypeContainedAttribute(typeof(InvbatchVesSalesIssueRequestEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvbatchVesSalesIssueRequestEntity> InvbatchVesSalesIssueRequests { get { return GetOrCreateEntityCollection<InvbatchVesSalesIssueRequestEntity, InvbatchVesSalesIssueRequestEntityFactory>("InvoiceBatchStatusMaster", true, false, ref _invbatchVesSalesIssueRequests); }	}

		/// <summary>Gets / sets related entity of type 'INVTaskBatchRequestEntity' which has a 1:n relation between InvoiceBatchStatusMaster (as PK side) and INVTaskBatchRequest (as FK side) (of type 'EntityCollection&lt;INVTaskBatchRequestEntity&gt;')<br/><br/></summary>
		[TypeContainedAttribute(typeof(INVTaskBatchRequestEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<INVTaskBatchRequestEntity> INVTaskBatchRequests { get { return GetOrCreateEntityCollection<INVTaskBatchRequestEntity, INVTaskBatchRequestEntityFactory>("InvoiceBatchStatusMaster", true, false, ref _iNVTaskBatchRequests); }	}
		
		/// <summary>Gets the inheritance hierarchy type for this entity.</summary>
		/// <remarks>Used by the DataAccessAdapter when saving this entity.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the type of this entity as integer value of the EvraTo.DataServices.ShipSure.DAL.EntityType enum. Is required for the Dependency Injection code.</summary>
		/// <remarks>Is only usable 'read-only'</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get
			{
				// Ties this entity to its EntityType value, which the prefetch paths also use as
				// the parent type.
				return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceBatchStatusMasterEntity;
			}
		}

		/// <summary>Method which is called when the entity is initialized. Is called from all constructors, except the deserialization constructor.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Code
        /// <summary>
        /// Raised only when IsValidEntity changes value.
        /// </summary>
        public event EventHandler ValidationChanged;
        private bool _isValid;
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }

            // The event fires only on an actual change of value, so repeated validations with the
            // same outcome raise it once.
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;
                    // The handler is read twice. A subscriber removed between the check and the
                    // call can cause a null reference.
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary>
        /// Runs every registered rule. A rule returns a null or empty message for success, and any
        /// other text becomes the error for the field named by its key. The entity is valid only
        /// when no field errors remain at all, including errors set before this call.
        /// </summary>
        public bool ValidateThis()
        {
            // _validationRules is never filled in this class, so the result depends only on field
            // errors already recorded on the entity.
            foreach (var keyValuePair in _validationRules)
            {
                var msg = keyValuePair.Value();
                if (!String.IsNullOrEmpty(msg))
                {
                    SetEntityFieldError(keyValuePair.Key, msg, false);
                    // Raises a property change for the field so that bound UI picks up the new
                    // error.
                    OnPropertyChanged(keyValuePair.Key);
                }
            }
            // A null error dictionary counts as no errors. Setting IsValidEntity may raise
            // ValidationChanged.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        /// <summary>
        /// Stamps the audit fields by name suffix rather than by fixed field index, so the same
        /// logic covers any field whose name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn.
        /// For this entity that means BsmCreatedBy, BsmCreatedOn, BsmUpdatedBy and BsmUpdatedOn.
        /// </summary>
        private void SetAuditFields()
        {
            // The user context service is resolved from the service locator, so a registration for
            // IContextUserService must be present whenever a save runs with auditing enabled.
            var userContextService = ServiceLocator.Current.GetInstance<IContextUserService>();

            //Get the database field names
            var fieldNames = Fields.GetFieldNames();

            foreach (var fieldName in fieldNames)
            {

                // Created fields are written only for new entities, so an update never overwrites
                // the original creator or creation time.
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the field unchanged rather than writing null into
                        // a Not Nullable column. The current user is fetched again for each
                        // matching field and for the assignment.
                        if (userContextService.GetCurrentUser().UserId != null)
                            Fields[fieldName].CurrentValue = userContextService.GetCurrentUser().UserId;
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Uses local time, not UTC. The Created and Updated stamps each call
                        // DateTime.Now separately, so on a new entity they can differ by a few
                        // ticks.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                // Updated fields are stamped on every save, including the first one.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (userContextService.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = userContextService.GetCurrentUser().UserId;
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Not serialized by this class and defaults to false. Auditing is therefore on unless each
        /// caller turns it off before save.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Runs just before the adapter saves this entity, in a fixed order: audit fields are
        /// filled first so that validation rules see the stamped values, then validation, then key
        /// generation. A failed validation throws before any key is generated, so no key value is
        /// spent on a rejected save.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            //Don't set audit fields if they are meant to be bypassed
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            //Ensure that we are not saving with any invalid data
            if (!ValidateThis())
            {

                // The message lists one error per line after the fixed prefix. The exception
                // carries this entity so the caller can inspect which fields failed.
                StringBuilder sb = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var fieldError in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(fieldError.Value);
                    }
                }

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }

            //See if we should generate a standard key
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // Only null triggers generation; an empty string counts as a
                        // caller-supplied key and is saved as is.
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // The generator comes from the service locator at save time, so a
                            // registration for IPrimaryKeyGenerator must exist before any new
                            // entity of this type is saved.
                            var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides per entity whether the standard key scheme
                            // applies. If it declines, the key stays null and the save continues
                            // with a null primary key.
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                string newKeyValue = generator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = newKeyValue;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Assigns an error against a particular property of this entity
        /// </summary>
        /// <param name="fieldname">Which property on the entity should we apply the error to</param>
        /// <param name="result">The text of the error we are applying</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion

        //member names.
        #region MemberNames

        public static class MemberNames
        {
            /// <summary>
            /// These values must equal the property names and the switch labels used above, because
            /// relation lookup and related-data keys are matched by these strings.
            /// </summary>
            public static readonly string ExchangeRevalBatchDetails = "ExchangeRevalBatchDetails";
            public static readonly string ExchangeRevalBatchRequests = "ExchangeRevalBatchRequests";
            public static readonly string FNEPaymentBatchProcessRequests = "FNEPaymentBatchProcessRequests";
            public static readonly string InterCompanySettlementRequests = "InterCompanySettlementRequests";
            public static readonly string INVBatchSalesInvoiceIssueDetails = "INVBatchSalesInvoiceIssueDetails";
            public static readonly string InvbatchVesSalesIssueDetails = "InvbatchVesSalesIssueDetails";
            public static readonly string InvbatchVesSalesIssueRequests = "InvbatchVesSalesIssueRequests";
            public static readonly string INVTaskBatchRequests = "INVTaskBatchRequests";
        }
        #endregion
    }
}
