using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ExchangeRevalBatchRequest. </summary>
	public class ExchangeRevalBatchRequestRelations
	{
		/// <summary>CTor</summary>
		public ExchangeRevalBatchRequestRelations()
		{
		}

		/// <summary>Gets all relations of the ExchangeRevalBatchRequestEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ExchangeRevalBatchDetailEntityUsingRbrId);
			toReturn.Add(this.InvoiceBatchStatusMasterEntityUsingBsmId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ExchangeRevalBatchRequestEntity and ExchangeRevalBatchDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// ExchangeRevalBatchRequest.RbrId - ExchangeRevalBatchDetail.RbrId
		/// </summary>
		public virtual IEntityRelation ExchangeRevalBatchDetailEntityUsingRbrId
		{
			get
			{
				// This mirrors the detail's m:1 relation to the request; true marks the request as
				// the key side.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ExchangeRevalBatchDetails", true);
				// The request's RbrId is the key, so it comes first in the pair.
				relation.AddEntityFieldPair(ExchangeRevalBatchRequestFields.RbrId, ExchangeRevalBatchDetailFields.RbrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ExchangeRevalBatchRequestEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ExchangeRevalBatchDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ExchangeRevalBatchRequestEntity and InvoiceBatchStatusMasterEntity over the m:1 relation they have, using the relation between the fields:
		/// ExchangeRevalBatchRequest.BsmId - InvoiceBatchStatusMaster.BsmId
		/// </summary>
		public virtual IEntityRelation InvoiceBatchStatusMasterEntityUsingBsmId
		{
			get
			{
				// The request and its details each point to InvoiceBatchStatusMaster through their
				// own BsmId.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InvoiceBatchStatusMaster", false);
				relation.AddEntityFieldPair(InvoiceBatchStatusMasterFields.BsmId, ExchangeRevalBatchRequestFields.BsmId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceBatchStatusMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ExchangeRevalBatchRequestEntity", true);
				return relation;
			}
		}

		#endregion

		/// <summary>Retrieves the related entity of type 'XX', using a relation of type 'YY'</summary>
		/// <returns>A new IEntityRelation instance, or null if the relation isn't available.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The default case catches every name, so the result is always null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Retrieves the related entity of type 'XX', using a relation of type 'YY'</summary>
		/// <returns>A new IEntityRelation instance, or null if the relation isn't available.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticExchangeRevalBatchRequestRelations
	{
		/// <summary>
		/// Shared single instances, built when the type is first used.
		/// </summary>
		internal static readonly IEntityRelation ExchangeRevalBatchDetailEntityUsingRbrIdStatic = new ExchangeRevalBatchRequestRelations().ExchangeRevalBatchDetailEntityUsingRbrId;
		internal static readonly IEntityRelation InvoiceBatchStatusMasterEntityUsingBsmIdStatic = new ExchangeRevalBatchRequestRelations().InvoiceBatchStatusMasterEntityUsingBsmId;
		/// <summary>CTor</summary>
		static StaticExchangeRevalBatchRequestRelations()
		{
		}
	}
}
