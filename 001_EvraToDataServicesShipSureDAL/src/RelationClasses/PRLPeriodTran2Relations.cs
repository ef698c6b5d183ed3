using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PRLPeriodTran2. </summary>
	public class PRLPeriodTran2Relations
	{
		/// <summary>CTor</summary>
		public PRLPeriodTran2Relations()
		{
		}

		/// <summary>Returns all IEntityRelation objects, which are relations defined in this factory</summary>
		/// <returns>List with all relations.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Three 1:n child relations keyed on PpoId come first, then seven 1:1 relations where
			// the transaction holds the foreign key. Each call returns freshly built objects.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PrlCrewArEntityUsingPpoId);
			toReturn.Add(this.PRLPeriodTranAllotmentMappingEntityUsingPpoId);
			toReturn.Add(this.PrlTransactionCommentEntityUsingPpoId);
			toReturn.Add(this.CrewAllotment2EntityUsingCalId);
			toReturn.Add(this.CrewPayrollCardEntityUsingCpcId);
			toReturn.Add(this.CrewPayScaleItemNameEntityUsingPsnId);
			toReturn.Add(this.CRWOBAccountDetailEntityUsingObaIdOnboardTx);
			toReturn.Add(this.PrlPeriodExtraCrewTranHeaderEntityUsingPecId);
			toReturn.Add(this.PRLPeriodHeaderEntityUsingPphId);
			toReturn.Add(this.PRLPeriodTranHeaderEntityUsingPpcId);
			return toReturn;
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomRelationFunctions
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// PRLPeriodTran2 has no subtypes, so this always returns null.
			return null;
		}

		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// PRLPeriodTran2 has no supertype, so this always returns null.
			return null;
		}
		// __LLBLGENPRO_USER_CODE_REGION_END
		
		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between PRLPeriodTran2Entity and PrlCrewArEntity over the 1:n relation they have, using the relation between the fields:
		/// PRLPeriodTran2.PpoId - PrlCrewAr.PpoId
		/// </summary>
		public virtual IEntityRelation PrlCrewArEntityUsingPpoId
		{
			get
			{
				// True makes PRLPeriodTran2 the PK side. "PrlCrewArs" is the collection navigator
				// that holds the rows whose PpoId equals this transaction's PpoId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PrlCrewArs", true);
				relation.AddEntityFieldPair(PRLPeriodTran2Fields.PpoId, PrlCrewArFields.PpoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTran2Entity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlCrewArEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLPeriodTran2Entity and PRLPeriodTranAllotmentMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// PRLPeriodTran2.PpoId - PRLPeriodTranAllotmentMapping.PpoId
		/// </summary>
		public virtual IEntityRelation PRLPeriodTranAllotmentMappingEntityUsingPpoId
		{
			get
			{
				// Allotment mappings are children keyed on the same PpoId as the AR rows and the
				// comments. All three 1:n relations hang off that one key.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PRLPeriodTranAllotmentMappings", true);
				relation.AddEntityFieldPair(PRLPeriodTran2Fields.PpoId, PRLPeriodTranAllotmentMappingFields.PpoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTran2Entity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTranAllotmentMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLPeriodTran2Entity and PrlTransactionCommentEntity over the 1:n relation they have, using the relation between the fields:
		/// PRLPeriodTran2.PpoId - PrlTransactionComment.PpoId
		/// </summary>
		public virtual IEntityRelation PrlTransactionCommentEntityUsingPpoId
		{
			get
			{
				// Comments are a 1:n collection, so one transaction can have zero or many comment
				// rows.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PrlTransactionComments", true);
				relation.AddEntityFieldPair(PRLPeriodTran2Fields.PpoId, PrlTransactionCommentFields.PpoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTran2Entity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlTransactionCommentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLPeriodTran2Entity and CrewAllotment2Entity over the 1:1 relation they have, using the relation between the fields:
		/// PRLPeriodTran2.CalId - CrewAllotment2.CalId
		/// </summary>
		public virtual IEntityRelation CrewAllotment2EntityUsingCalId
		{
			get
			{
				// Passing false makes the transaction the FK side. CalId on the transaction points
				// to a single CrewAllotment2 row.
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "CrewAllotment2", false);
				// The PK field goes first in the pair, then the FK field. Swapping them would make
				// the transaction the key owner.
				relation.AddEntityFieldPair(CrewAllotment2Fields.CalId, PRLPeriodTran2Fields.CalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAllotment2Entity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTran2Entity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLPeriodTran2Entity and CrewPayrollCardEntity over the 1:1 relation they have, using the relation between the fields:
		/// PRLPeriodTran2.CpcId - CrewPayrollCard.CpcId
		/// </summary>
		public virtual IEntityRelation CrewPayrollCardEntityUsingCpcId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "CrewPayrollCard", false);
				relation.AddEntityFieldPair(CrewPayrollCardFields.CpcId, PRLPeriodTran2Fields.CpcId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPayrollCardEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTran2Entity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLPeriodTran2Entity and CrewPayScaleItemNameEntity over the 1:1 relation they have, using the relation between the fields:
		/// PRLPeriodTran2.PsnId - CrewPayScaleItemName.PsnId
		/// </summary>
		public virtual IEntityRelation CrewPayScaleItemNameEntityUsingPsnId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "CrewPayScaleItemName", false);
				relation.AddEntityFieldPair(CrewPayScaleItemNameFields.PsnId, PRLPeriodTran2Fields.PsnId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPayScaleItemNameEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTran2Entity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLPeriodTran2Entity and CRWOBAccountDetailEntity over the 1:1 relation they have, using the relation between the fields:
		/// PRLPeriodTran2.ObaIdOnboardTx - CRWOBAccountDetail.ObaId
		/// </summary>
		public virtual IEntityRelation CRWOBAccountDetailEntityUsingObaIdOnboardTx
		{
			get
			{
				// The transaction's field name and the account's key name differ. ObaIdOnboardTx
				// on the transaction points to ObaId on the account detail.
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "CRWOBAccountDetail", false);
				// The pair is CRWOBAccountDetail.ObaId as the PK side and
				// PRLPeriodTran2.ObaIdOnboardTx as the FK side, so a join compares those two
				// columns.
				relation.AddEntityFieldPair(CRWOBAccountDetailFields.ObaId, PRLPeriodTran2Fields.ObaIdOnboardTx);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAccountDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTran2Entity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLPeriodTran2Entity and PrlPeriodExtraCrewTranHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// PRLPeriodTran2.PecId - PrlPeriodExtraCrewTranHeader.PecId
		/// </summary>
		public virtual IEntityRelation PrlPeriodExtraCrewTranHeaderEntityUsingPecId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "PrlPeriodExtraCrewTranHeader", false);
				// PecId links the transaction to an extra-crew header. This is a separate FK from
				// PpcId, which links to the regular transaction header.
				relation.AddEntityFieldPair(PrlPeriodExtraCrewTranHeaderFields.PecId, PRLPeriodTran2Fields.PecId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPeriodExtraCrewTranHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTran2Entity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLPeriodTran2Entity and PRLPeriodHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// PRLPeriodTran2.PphId - PRLPeriodHeader.PphId
		/// </summary>
		public virtual IEntityRelation PRLPeriodHeaderEntityUsingPphId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "PRLPeriodHeader", false);
				// PphId ties the transaction to its period header, and the transaction holds the
				// foreign key.
				relation.AddEntityFieldPair(PRLPeriodHeaderFields.PphId, PRLPeriodTran2Fields.PphId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTran2Entity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLPeriodTran2Entity and PRLPeriodTranHeaderEntity over the 1:1 relation they have, using the relation between the fields:
		/// PRLPeriodTran2.PpcId - PRLPeriodTranHeader.PpcId
		/// </summary>
		public virtual IEntityRelation PRLPeriodTranHeaderEntityUsingPpcId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "PRLPeriodTranHeader", false);
				// PpcId ties the transaction to its transaction header, using the same pairing as
				// the PPC relation of the time sheet.
				relation.AddEntityFieldPair(PRLPeriodTranHeaderFields.PpcId, PRLPeriodTran2Fields.PpcId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTranHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTran2Entity", true);
				return relation;
			}
		}

		
		#endregion
		#region Custom Relation Properties
		// __LLBLGENPRO_USER_CODE_REGION_START CustomRelations 
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPRLPeriodTran2Relations
	{
		internal static readonly IEntityRelation PrlCrewArEntityUsingPpoIdStatic = new PRLPeriodTran2Relations().PrlCrewArEntityUsingPpoId;
		internal static readonly IEntityRelation PRLPeriodTranAllotmentMappingEntityUsingPpoIdStatic = new PRLPeriodTran2Relations().PRLPeriodTranAllotmentMappingEntityUsingPpoId;
		internal static readonly IEntityRelation PrlTransactionCommentEntityUsingPpoIdStatic = new PRLPeriodTran2Relations().PrlTransactionCommentEntityUsingPpoId;
		internal static readonly IEntityRelation CrewAllotment2EntityUsingCalIdStatic = new PRLPeriodTran2Relations().CrewAllotment2EntityUsingCalId;
		internal static readonly IEntityRelation CrewPayrollCardEntityUsingCpcIdStatic = new PRLPeriodTran2Relations().CrewPayrollCardEntityUsingCpcId;
		internal static readonly IEntityRelation CrewPayScaleItemNameEntityUsingPsnIdStatic = new PRLPeriodTran2Relations().CrewPayScaleItemNameEntityUsingPsnId;
		/// <summary>
		/// A single cached instance is built for each relation, so its field pairing is fixed when
		/// the class is first used.
		/// </summary>
		internal static readonly IEntityRelation CRWOBAccountDetailEntityUsingObaIdOnboardTxStatic = new PRLPeriodTran2Relations().CRWOBAccountDetailEntityUsingObaIdOnboardTx;
		internal static readonly IEntityRelation PrlPeriodExtraCrewTranHeaderEntityUsingPecIdStatic = new PRLPeriodTran2Relations().PrlPeriodExtraCrewTranHeaderEntityUsingPecId;
		internal static readonly IEntityRelation PRLPeriodHeaderEntityUsingPphIdStatic = new PRLPeriodTran2Relations().PRLPeriodHeaderEntityUsingPphId;
		internal static readonly IEntityRelation PRLPeriodTranHeaderEntityUsingPpcIdStatic = new PRLPeriodTran2Relations().PRLPeriodTranHeaderEntityUsingPpcId;

		/// <summary>CTor</summary>
		static StaticPRLPeriodTran2Relations()
		{
		}
	}
}
