using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FNBankTranHeader. </summary>
	public partial class FNBankTranHeaderRelations
	{
		/// <summary>CTor</summary>
		public FNBankTranHeaderRelations()
		{
		}

		/// <summary>Gets all relations of the FNBankTranHeaderEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list is built on each call, so callers may modify it without touching the
			// relation definitions; the detail relation comes first and the settlement batch
			// relation second.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FNBankTranDetailEntityUsingBthId);
			toReturn.Add(this.FNBankSettleInBatchReqEntityUsingBsrId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between FNBankTranHeaderEntity and FNBankTranDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// FNBankTranHeader.BthId - FNBankTranDetail.BthId
		/// </summary>
		public virtual IEntityRelation FNBankTranDetailEntityUsingBthId
		{
			get
			{
				// Every read of this property builds a fresh relation object, so changing one
				// instance never alters another; the static class keeps one shared copy for
				// syncing.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FNBankTranDetails", true);
				// The header's BthId is the primary key field and the detail's BthId is the
				// foreign key; the pair is ordered PK first, FK second.
				relation.AddEntityFieldPair(FNBankTranHeaderFields.BthId, FNBankTranDetailFields.BthId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNBankTranHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNBankTranDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FNBankTranHeaderEntity and FNBankSettleInBatchReqEntity over the n:1 relation they have, using the relation between the fields:
		/// FNBankSettleInBatchReq.BsrId - FNBankTranHeader.BsrId
		/// </summary>
		public virtual IEntityRelation FNBankSettleInBatchReqEntityUsingBsrId
		{
			get
			{
				// The false flag means the header is not the PK side here; it holds BsrId as a
				// foreign key to the settlement batch request.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FNBankSettleInBatchReq", false);
				// The pair order is settlement batch BsrId first as the primary key, then the
				// header's BsrId as the foreign key, matching the ManyToOne direction.
				relation.AddEntityFieldPair(FNBankSettleInBatchReqFields.BsrId, FNBankTranHeaderFields.BsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNBankSettleInBatchReqEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNBankTranHeaderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object for a sub type relation.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>a sub type IEntityRelation.<br/><br/>
		/// Will return null in case of an empty subTypeEntityName, or a non-existing subTypeEntityName for this type. </returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because this entity has no subtypes whatever name is passed, including
			// null or empty.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object for the type it itself represents.</summary>
		/// <returns>a IEntityRelation for the type it self.<br/><br/>
		/// Will return null if the type itself is not in an inheritance hierarchy.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because this entity does not inherit from another entity.
			return null;
		}
		
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFNBankTranHeaderRelations
	{
		/// <summary>
		/// Each static field is built once, when the class is first used, and the same instance is
		/// then shared for syncing.
		/// </summary>
		internal static readonly IEntityRelation FNBankTranDetailEntityUsingBthIdStatic = new FNBankTranHeaderRelations().FNBankTranDetailEntityUsingBthId;
		internal static readonly IEntityRelation FNBankSettleInBatchReqEntityUsingBsrIdStatic = new FNBankTranHeaderRelations().FNBankSettleInBatchReqEntityUsingBsrId;

		/// <summary>CTor</summary>
		static StaticFNBankTranHeaderRelations()
		{
		}
	}
}
