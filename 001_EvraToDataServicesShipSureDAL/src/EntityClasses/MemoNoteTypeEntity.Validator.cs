using System;
using System.Linq;
using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>
	/// Entity class which represents the entity 'MemoNoteType'.<br/><br/>
	/// </summary>
	public partial class MemoNoteTypeEntity
	{
	
		#region Class Helper methods

		/// <summary>
		/// Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// These names must match the member names and the strings used in
			// GetRelationsForField; an unknown name goes to the OnSetRelatedEntityProperty hook.
			switch(propertyName)
			{
				case "AccountingCompanyMemo":
					// The cast throws when the entity is not the type this member holds.
					this.AccountingCompanyMemo.Add((AccountingCompanyMemoEntity)entity);
					break;
				case "GeneralLedgerMemos":
					this.GeneralLedgerMemos.Add((GeneralLedgerMemoEntity)entity);
					break;
				case "InvoiceMemos":
					this.InvoiceMemos.Add((InvoiceMemoEntity)entity);
					break;
				case "InvoiceTemporaryMemos":
					this.InvoiceTemporaryMemos.Add((InvoiceTemporaryMemoEntity)entity);
					break;
				case "VesInvHeaderMemos":
					this.VesInvHeaderMemos.Add((VesInvHeaderMemoEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
				
		/// <summary>
		/// Gets the relations collection for the property specified. Used for prefetch element creation mainly.
		/// </summary>
		/// <param name="fieldName">Fieldname of the property.</param>
		/// <returns>the relations collection for the property specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
		    return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Gets the relations collection for the property specified. Used for prefetch element creation mainly.
		/// </summary>
		/// <param name="fieldName">Fieldname of the property.</param>
		/// <returns>the relations collection for the property specified</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection, not null.
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "AccountingCompanyMemo":
					relations.Add(MemoNoteTypeEntity.Relations.AccountingCompanyMemoEntityUsingMntId);
					break;
				case "GeneralLedgerMemos":
					relations.Add(MemoNoteTypeEntity.Relations.GeneralLedgerMemoEntityUsingMntId);
					break;
				case "InvoiceMemos":
					relations.Add(MemoNoteTypeEntity.Relations.InvoiceMemoEntityUsingMntId);
					break;
				case "InvoiceTemporaryMemos":
					relations.Add(MemoNoteTypeEntity.Relations.InvoiceTemporaryMemoEntityUsingMntId);
					break;
				case "VesInvHeaderMemos":
					relations.Add(MemoNoteTypeEntity.Relations.VesInvHeaderMemoEntityUsingMntId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary> Creates a new RelationPredicateBucket object which contains the filter to fetch the related entities of type 'AccountingCompanyMemo' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoAccountingCompanyMemo()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Compares with the current MntId; while the key is null on a new entity the filter
			// selects rows whose MntId equals null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountingCompanyMemoFields.MntId, null, ComparisonOperator.Equal, this.MntId));
			return bucket;
		}

		/// <summary> Creates a new RelationPredicateBucket object which contains the filter to fetch the related entities of type 'GeneralLedgerMemo' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoGeneralLedgerMemos()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(GeneralLedgerMemoFields.MntId, null, ComparisonOperator.Equal, this.MntId));
			return bucket;
		}

		/// <summary> Creates a new RelationPredicateBucket object which contains the filter to fetch the related entities of type 'InvoiceMemo' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceMemos()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceMemoFields.MntId, null, ComparisonOperator.Equal, this.MntId));
			return bucket;
		}

		/// <summary> Creates a new RelationPredicateBucket object which contains the filter to fetch the related entities of type 'InvoiceTemporaryMemo' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceTemporaryMemos()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceTemporaryMemoFields.MntId, null, ComparisonOperator.Equal, this.MntId));
			return bucket;
		}

		/// <summary> Creates a new RelationPredicateBucket object which contains the filter to fetch the related entities of type 'VesInvHeaderMemo' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesInvHeaderMemos()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesInvHeaderMemoFields.MntId, null, ComparisonOperator.Equal, this.MntId));
			return bucket;
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MemoNoteTypeEntityFactory));
		}

		#endregion

		#region Class Property Declarations
		/// <summary> Checks if there are one-way relations for this entity, so it is excluded from generic prefetch paths if applicable.</summary>
		/// <param name="propertyName">Name of the property for which to check for one way relations</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations exist here, so the base class always decides.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
                    break;
			}
			return numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets a related entity to this entity. This method is agnostic to the kind of related entity so will deduct by itself what to do with the entity (query append vs. m:1 set vs. 1:1 set)</summary>
		/// <param name="relatedEntity">The entity which should be related to this entity</param>
		/// <param name="fieldName">The name of the field the related entity is mapped on</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Unknown names are ignored silently, unlike SetRelatedEntityProperty, which forwards
			// them to a hook.
			switch(fieldName)
			{
				case "AccountingCompanyMemo":
					this.AccountingCompanyMemo.Add((AccountingCompanyMemoEntity)relatedEntity);
					break;
				case "GeneralLedgerMemos":
					this.GeneralLedgerMemos.Add((GeneralLedgerMemoEntity)relatedEntity);
					break;
				case "InvoiceMemos":
					this.InvoiceMemos.Add((InvoiceMemoEntity)relatedEntity);
					break;
				case "InvoiceTemporaryMemos":
					this.InvoiceTemporaryMemos.Add((InvoiceTemporaryMemoEntity)relatedEntity);
					break;
				case "VesInvHeaderMemos":
					this.VesInvHeaderMemos.Add((VesInvHeaderMemoEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets a related entity from this entity. In case it's a 1:1, 1:m or n:m, it will mean removing the specified entity from a collection. 
		/// In case it's a m:1 it will mean setting the reference field of the related entity to NULL.</summary>
		/// <param name="relatedEntity">The entity which is currently related to this entity and which should be unrelated</param>
		/// <param name="fieldName">The name of the field the related entity is mapped on</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param> 
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "AccountingCompanyMemo":
					// The flag tells the removal whether to notify the many-to-one side of the
					// removed entity.
					base.PerformRelatedEntityRemoval(this.AccountingCompanyMemo, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "GeneralLedgerMemos":
					base.PerformRelatedEntityRemoval(this.GeneralLedgerMemos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoiceMemos":
					base.PerformRelatedEntityRemoval(this.InvoiceMemos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoiceTemporaryMemos":
					base.PerformRelatedEntityRemoval(this.InvoiceTemporaryMemos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesInvHeaderMemos":
					base.PerformRelatedEntityRemoval(this.VesInvHeaderMemos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities that are depending on this entity (e.g. if this entity is PK side of a FK field in another entity)</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because this entity holds no foreign keys and nothing it owns must be saved
			// before it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities that this entity is depending on (e.g. if this entity contains FK fields to those entities (write the other way around: those entities are PK side of FK fields in this entity))</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Empty as well; the memo collections are reached through GetMemberEntityCollections
			// instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all related data objects, hierarchically. This means: all entities related to this entity are returned as well with all of their related entities. 
		/// The entities are stored in the IEntityCollection references which are returned in the list. Note that m:1 and 1:1 related entities are considered to be related as well.</summary>
		/// <returns>List of IEntityCollection objects which contain all entity objects found reachable from this entity. This list can directly be used with DataAccessAdapterCore.FetchNewEntityCollections.</returns>
		/// <remarks>Only one instance per Entity Type is returned, so name clashes don't occur in that list.</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Reading these properties creates any missing collections, so calling this fills all
			// five backing fields.
			toReturn.Add(this.AccountingCompanyMemo);
			toReturn.Add(this.GeneralLedgerMemos);
			toReturn.Add(this.InvoiceMemos);
			toReturn.Add(this.InvoiceTemporaryMemos);
			toReturn.Add(this.VesInvHeaderMemos);
			return toReturn;
		}

	#endregion
		
		#region Custom Entity code
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
	}
	
	#region Custom Entity Collection code
	// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCollectionCode
	// __LLBLGENPRO_USER_CODE_REGION_END
	#endregion
}
