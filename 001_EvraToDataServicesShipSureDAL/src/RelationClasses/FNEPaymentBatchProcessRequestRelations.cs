using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FNEPaymentBatchProcessRequest. </summary>
	public partial class FNEPaymentBatchProcessRequestRelations
	{
		/// <summary>CTor</summary>
		public FNEPaymentBatchProcessRequestRelations()
		{
		}

		/// <summary>Gets all relations of the FNEPaymentBatchProcessRequestEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list on each call, ordered as details, payment type, then batch status.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FNEPaymentBatchProcessDetailEntityUsingEbrId);
			toReturn.Add(this.FnbankPaymentTypeEntityUsingBptId);
			toReturn.Add(this.InvoiceBatchStatusMasterEntityUsingBsmId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between FNEPaymentBatchProcessRequestEntity and FNEPaymentBatchProcessDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// FNEPaymentBatchProcessRequest.EbrId - FNEPaymentBatchProcessDetail.EbrId
		/// </summary>
		public virtual IEntityRelation FNEPaymentBatchProcessDetailEntityUsingEbrId
		{
			get
			{
				// The true flag marks the request as the primary key side; its details are reached
				// through the FNEPaymentBatchProcessDetails collection.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FNEPaymentBatchProcessDetails", true);
				// The request's EbrId is the primary key and each detail's EbrId the foreign key,
				// so one request holds many details.
				relation.AddEntityFieldPair(FNEPaymentBatchProcessRequestFields.EbrId, FNEPaymentBatchProcessDetailFields.EbrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNEPaymentBatchProcessRequestEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNEPaymentBatchProcessDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FNEPaymentBatchProcessRequestEntity and FnbankPaymentTypeEntity over the n:1 relation they have, using the relation between the fields:
		/// FnbankPaymentType.BptId - FNEPaymentBatchProcessRequest.BptId
		/// </summary>
		public virtual IEntityRelation FnbankPaymentTypeEntityUsingBptId
		{
			get
			{
				// The request holds BptId as a foreign key, so each request has one payment type
				// while a type can serve many requests.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FnbankPaymentType", false);
				// Payment type BptId is listed first as the primary key, then the request's BptId
				// as the foreign key.
				relation.AddEntityFieldPair(FnbankPaymentTypeFields.BptId, FNEPaymentBatchProcessRequestFields.BptId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnbankPaymentTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNEPaymentBatchProcessRequestEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FNEPaymentBatchProcessRequestEntity and InvoiceBatchStatusMasterEntity over the n:1 relation they have, using the relation between the fields:
		/// InvoiceBatchStatusMaster.BsmId - FNEPaymentBatchProcessRequest.BsmId
		/// </summary>
		public virtual IEntityRelation InvoiceBatchStatusMasterEntityUsingBsmId
		{
			get
			{
				// The request holds BsmId as a foreign key to a status master row, so each request
				// has one status at a time.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InvoiceBatchStatusMaster", false);
				// Status master BsmId is the primary key and the request's BsmId the foreign key.
				relation.AddEntityFieldPair(InvoiceBatchStatusMasterFields.BsmId, FNEPaymentBatchProcessRequestFields.BsmId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceBatchStatusMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNEPaymentBatchProcessRequestEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object for a sub type relation.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>a sub type IEntityRelation.<br/><br/>
		/// Will return null in case of an empty subTypeEntityName, or a non-existing subTypeEntityName for this type. </returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because this entity has no subtypes for any name passed.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object for the type it itself represents.</summary>
		/// <returns>a IEntityRelation for the type it self.<br/><br/>
		/// Will return null if the type itself is not in an inheritance hierarchy.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because this entity has no supertype.
			return null;
		}
		
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFNEPaymentBatchProcessRequestRelations
	{
		/// <summary>
		/// Built once on first use and shared for syncing; one field for each relation in the list
		/// above.
		/// </summary>
		internal static readonly IEntityRelation FNEPaymentBatchProcessDetailEntityUsingEbrIdStatic = new FNEPaymentBatchProcessRequestRelations().FNEPaymentBatchProcessDetailEntityUsingEbrId;
		internal static readonly IEntityRelation FnbankPaymentTypeEntityUsingBptIdStatic = new FNEPaymentBatchProcessRequestRelations().FnbankPaymentTypeEntityUsingBptId;
		internal static readonly IEntityRelation InvoiceBatchStatusMasterEntityUsingBsmIdStatic = new FNEPaymentBatchProcessRequestRelations().InvoiceBatchStatusMasterEntityUsingBsmId;

		/// <summary>CTor</summary>
		static StaticFNEPaymentBatchProcessRequestRelations()
		{
		}
	}
}
