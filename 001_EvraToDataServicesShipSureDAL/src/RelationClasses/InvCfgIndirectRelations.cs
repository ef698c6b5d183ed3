using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InvCfgIndirect. </summary>
	public class InvCfgIndirectRelations
	{
		/// <summary>CTor</summary>
		public InvCfgIndirectRelations()
		{
		}

		/// <summary>Gets all relations of the InvCfgIndirectEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations() 
		{
			// Three relations go to AcccompanyEntity and two to CompanyEntity. Each uses a
			// different foreign-key field, so all five are needed to join on each role separately.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.AcccompanyEntityUsingCliCoyId);
			toReturn.Add(this.AcccompanyEntityUsingDstCoyId);
			toReturn.Add(this.AcccompanyEntityUsingSrcCoyId);
			toReturn.Add(this.CompanyEntityUsingCliCmpId);
			toReturn.Add(this.CompanyEntityUsingDstCmpId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between InvCfgIndirectEntity and AcccompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// InvCfgIndirect.CliCoyId - Acccompany.CoyId
		/// </summary>
		public virtual IEntityRelation AcccompanyEntityUsingCliCoyId
		{
			// This is the client-side company link through CliCoyId.
			get	
			{
				// "Acccompany" is the mapped name for the CliCoyId role. The other roles use
				// "Acccompany1" and "Acccompany2". Each mapped name must be unique within the
				// entity, or two navigators would collide.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Acccompany", false);
				relation.AddEntityFieldPair(AcccompanyFields.CoyId, InvCfgIndirectFields.CliCoyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvCfgIndirectEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InvCfgIndirectEntity and AcccompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// InvCfgIndirect.DstCoyId - Acccompany.CoyId
		/// </summary>
		public virtual IEntityRelation AcccompanyEntityUsingDstCoyId
		{
			// This is the destination company link through DstCoyId.
			get	
			{
				// "Acccompany1" is tied to DstCoyId. Renaming it or swapping it with another role
				// changes which field the navigator follows.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Acccompany1", false);
				relation.AddEntityFieldPair(AcccompanyFields.CoyId, InvCfgIndirectFields.DstCoyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvCfgIndirectEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InvCfgIndirectEntity and AcccompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// InvCfgIndirect.SrcCoyId - Acccompany.CoyId
		/// </summary>
		public virtual IEntityRelation AcccompanyEntityUsingSrcCoyId
		{
			// This is the source company link through SrcCoyId.
			get	
			{
				// "Acccompany2" is tied to SrcCoyId, the third role pointing at the same target
				// entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Acccompany2", false);
				// All three Acccompany relations share AcccompanyFields.CoyId as the key side.
				// Only the foreign-key field on InvCfgIndirect differs.
				relation.AddEntityFieldPair(AcccompanyFields.CoyId, InvCfgIndirectFields.SrcCoyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvCfgIndirectEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InvCfgIndirectEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// InvCfgIndirect.CliCmpId - Company.CmpId
		/// </summary>
		public virtual IEntityRelation CompanyEntityUsingCliCmpId
		{
			// This link targets CompanyEntity on CmpId, a separate entity from AcccompanyEntity,
			// through the client field CliCmpId.
			get	
			{
				// "Company" and "Company1" tell apart the CliCmpId and DstCmpId roles against the
				// same target.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				relation.AddEntityFieldPair(CompanyFields.CmpId, InvCfgIndirectFields.CliCmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvCfgIndirectEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InvCfgIndirectEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// InvCfgIndirect.DstCmpId - Company.CmpId
		/// </summary>
		public virtual IEntityRelation CompanyEntityUsingDstCmpId
		{
			get	
			{
				// "Company1" is tied to DstCmpId. There is no source-side Company relation, only
				// client and destination.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company1", false);
				relation.AddEntityFieldPair(CompanyFields.CmpId, InvCfgIndirectFields.DstCmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvCfgIndirectEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}

	#region Included Code

	#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticInvCfgIndirectRelations
	{
		/// <summary>
		/// These static copies are built once and shared. Each one is a distinct instance, even
		/// where two of them point at the same target entity.
		/// </summary>
		internal static readonly IEntityRelation AcccompanyEntityUsingCliCoyIdStatic = new InvCfgIndirectRelations().AcccompanyEntityUsingCliCoyId;
		internal static readonly IEntityRelation AcccompanyEntityUsingDstCoyIdStatic = new InvCfgIndirectRelations().AcccompanyEntityUsingDstCoyId;
		internal static readonly IEntityRelation AcccompanyEntityUsingSrcCoyIdStatic = new InvCfgIndirectRelations().AcccompanyEntityUsingSrcCoyId;
		internal static readonly IEntityRelation CompanyEntityUsingCliCmpIdStatic = new InvCfgIndirectRelations().CompanyEntityUsingCliCmpId;
		internal static readonly IEntityRelation CompanyEntityUsingDstCmpIdStatic = new InvCfgIndirectRelations().CompanyEntityUsingDstCmpId;

		/// <summary>CTor</summary>
		static StaticInvCfgIndirectRelations()
		{
		}
	}
}
