using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ExchangeRevalBatchDetail. </summary>
	public class ExchangeRevalBatchDetailRelations
	{
		/// <summary>CTor</summary>
		public ExchangeRevalBatchDetailRelations()
		{
		}

		/// <summary>Gets all relations of the ExchangeRevalBatchDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.AcccompanyEntityUsingCoyId);
			toReturn.Add(this.ExchangeRevalBatchRequestEntityUsingRbrId);
			toReturn.Add(this.InvoiceBatchStatusMasterEntityUsingBsmId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ExchangeRevalBatchDetailEntity and AcccompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// ExchangeRevalBatchDetail.CoyId - Acccompany.CoyId
		/// </summary>
		public virtual IEntityRelation AcccompanyEntityUsingCoyId
		{
			get
			{
				// An m:1 relation to Acccompany; the name is kept exactly as it is spelled,
				// because it must match the navigator and field names.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Acccompany", false);
				// Acccompany.CoyId is the key side and the batch detail's CoyId is the foreign
				// key.
				relation.AddEntityFieldPair(AcccompanyFields.CoyId, ExchangeRevalBatchDetailFields.CoyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);
				// True marks the batch detail as the foreign key side, the start of this m:1
				// relation.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ExchangeRevalBatchDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ExchangeRevalBatchDetailEntity and ExchangeRevalBatchRequestEntity over the m:1 relation they have, using the relation between the fields:
		/// ExchangeRevalBatchDetail.RbrId - ExchangeRevalBatchRequest.RbrId
		/// </summary>
		public virtual IEntityRelation ExchangeRevalBatchRequestEntityUsingRbrId
		{
			get
			{
				// This is the reverse of the 1:n "ExchangeRevalBatchDetails" relation on the
				// request; both join on RbrId.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ExchangeRevalBatchRequest", false);
				// Primary key first: the request's RbrId, then the detail's RbrId.
				relation.AddEntityFieldPair(ExchangeRevalBatchRequestFields.RbrId, ExchangeRevalBatchDetailFields.RbrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ExchangeRevalBatchRequestEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ExchangeRevalBatchDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ExchangeRevalBatchDetailEntity and InvoiceBatchStatusMasterEntity over the m:1 relation they have, using the relation between the fields:
		/// ExchangeRevalBatchDetail.BsmId - InvoiceBatchStatusMaster.BsmId
		/// </summary>
		public virtual IEntityRelation InvoiceBatchStatusMasterEntityUsingBsmId
		{
			get
			{
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InvoiceBatchStatusMaster", false);
				relation.AddEntityFieldPair(InvoiceBatchStatusMasterFields.BsmId, ExchangeRevalBatchDetailFields.BsmId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceBatchStatusMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ExchangeRevalBatchDetailEntity", true);
				return relation;
			}
		}

		#endregion

		/// <summary>Retrieves the related entity of type 'XX', using a relation of type 'YY'</summary>
		/// <returns>A new IEntityRelation instance, or null if the relation isn't available.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes are mapped, so any input returns null.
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
	internal static class StaticExchangeRevalBatchDetailRelations
	{
		/// <summary>
		/// These are built once on first use and shared, so they must not be changed.
		/// </summary>
		internal static readonly IEntityRelation AcccompanyEntityUsingCoyIdStatic = new ExchangeRevalBatchDetailRelations().AcccompanyEntityUsingCoyId;
		internal static readonly IEntityRelation ExchangeRevalBatchRequestEntityUsingRbrIdStatic = new ExchangeRevalBatchDetailRelations().ExchangeRevalBatchRequestEntityUsingRbrId;
		internal static readonly IEntityRelation InvoiceBatchStatusMasterEntityUsingBsmIdStatic = new ExchangeRevalBatchDetailRelations().InvoiceBatchStatusMasterEntityUsingBsmId;
		/// <summary>CTor</summary>
		static StaticExchangeRevalBatchDetailRelations()
		{
		}
	}
}
