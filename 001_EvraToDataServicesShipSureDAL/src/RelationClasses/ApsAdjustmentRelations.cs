using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ApsAdjustment. </summary>
	public partial class ApsAdjustmentRelations
	{
		/// <summary>CTor</summary>
		public ApsAdjustmentRelations()
		{
		}

		/// <summary>Gets all relations of the ApsAdjustmentEntity as a list of IEntityRelation objects.</summary>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list holds one 1:n relation first, then two m:1 relations, in the same order the
			// properties are declared.
			var relations = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.ApsFailedBankTxEntityUsingAadIdAdjustment);
			relations.Add(this.ApsCrewAllotmentEntityUsingAcaIdCrewAllotment);
			relations.Add(this.ApsCrewArEntityUsingAarIdCrewAr);
			return relations;
		}

		
		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ApsAdjustmentEntity and ApsFailedBankTxEntity over the 1:n relation they have, using the relation between the fields:
		/// ApsAdjustment.AadId - ApsFailedBankTx.AadIdAdjustment
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsFailedBankTxEntityUsingAadIdAdjustment
		{
			get
			{
				// ApsAdjustment is the PK side here. Failed bank transactions point back to it
				// through AadIdAdjustment, not through a column named AadId.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsFailedBankTxes", true);
				relation.AddEntityFieldPair(ApsAdjustmentFields.AadId, ApsFailedBankTxFields.AadIdAdjustment);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsAdjustmentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsFailedBankTxEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApsAdjustmentEntity and ApsCrewAllotmentEntity over the m:1 relation they have, using the relation between the fields:
		/// ApsAdjustment.AcaIdCrewAllotment - ApsCrewAllotment.AcaId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsCrewAllotmentEntityUsingAcaIdCrewAllotment
		{
			get
			{
				// In this m:1 relation the false flag means ApsAdjustment holds the foreign key.
				// "ApsCrewAllotment" names a single related entity, not a collection.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsCrewAllotment", false);
				// The PK field of ApsCrewAllotment still goes first, even though this class
				// belongs to the FK-side entity.
				relation.AddEntityFieldPair(ApsCrewAllotmentFields.AcaId, ApsAdjustmentFields.AcaIdCrewAllotment);
				// Here the PK side is the other entity, so the flags swap: false for
				// ApsCrewAllotment, true for ApsAdjustment.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewAllotmentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsAdjustmentEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApsAdjustmentEntity and ApsCrewArEntity over the m:1 relation they have, using the relation between the fields:
		/// ApsAdjustment.AarIdCrewAr - ApsCrewAr.AarId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsCrewArEntityUsingAarIdCrewAr
		{
			get
			{
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsCrewAr", false);
				// AarIdCrewAr on the adjustment is the foreign key that matches ApsCrewAr.AarId.
				relation.AddEntityFieldPair(ApsCrewArFields.AarId, ApsAdjustmentFields.AarIdCrewAr);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewArEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsAdjustmentEntity", true);
				return relation;
			}
		}
		#endregion
		
		/// <summary>Returns the relation to the given sub-type of this entity ApsAdjustmentEntity in a hierarchy.
		/// </summary>
		/// <param name="subTypeEntityName">Name of the subtype entity which is at the end edge of the path of the subtypes which will be prefetched.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null because no inheritance hierarchy is involved.
			return null;
		}

		/// <summary>Returns the relation to the super-type of this entity ApsAdjustmentEntity in the hierarchy.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApsAdjustmentRelations
	{
		/// <summary>
		/// These are shared static instances that are reused for syncing. Treat them as read-only.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsFailedBankTxEntityUsingAadIdAdjustmentStatic = new ApsAdjustmentRelations().ApsFailedBankTxEntityUsingAadIdAdjustment;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsCrewAllotmentEntityUsingAcaIdCrewAllotmentStatic = new ApsAdjustmentRelations().ApsCrewAllotmentEntityUsingAcaIdCrewAllotment;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsCrewArEntityUsingAarIdCrewArStatic = new ApsAdjustmentRelations().ApsCrewArEntityUsingAarIdCrewAr;

		/// <summary>CTor</summary>
		static StaticApsAdjustmentRelations()
		{
		}
	}
}
