using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: WorkAndRestMasterList. </summary>
	public class WorkAndRestMasterListRelations
	{
		/// <summary>CTor</summary>
		public WorkAndRestMasterListRelations()
		{
		}
		
		/// <summary>Returns all IEntityRelation objects, for all relationships found in this factory, including relationships found in subtypes, if any.</summary>
		/// <returns>A list of all the relations as IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The order of the list is the order in which the relations were added: the
			// one-to-many to transactions first, then the five many-to-one parents.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.WorkAndRestTransactionsEntityUsingWrkId);
			toReturn.Add(this.ApplicationListEntityUsingAppId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			toReturn.Add(this.CrewRankEntityUsingRnkId);
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.CrewPersonalDetailsTempEntityUsingCrwIdTp);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between WorkAndRestMasterListEntity and WorkAndRestTransactionsEntity over the 1:n relation they have, using the relation between the fields:
		/// WorkAndRestMasterList.WrkId - WorkAndRestTransactions.WrkId
		/// </summary>
		public virtual IEntityRelation WorkAndRestTransactionsEntityUsingWrkId
		{
			get
			{
				// A master-list row owns many transaction rows through WrkId, so the navigator is
				// the plural collection.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WorkAndRestTransactions", true);
				// WrkId on the master list is the primary key and WrkId on the transactions is the
				// foreign key.
				toReturn.AddEntityFieldPair(WorkAndRestMasterListFields.WrkId, WorkAndRestTransactionsFields.WrkId);
				// The true flag marks the master list as the primary-key side of this pair only.
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestMasterListEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestTransactionsEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkAndRestMasterListEntity and ApplicationListEntity over the m:1 relation they have, using the relation between the fields:
		/// WorkAndRestMasterList.AppId - ApplicationList.AppId
		/// </summary>
		public virtual IEntityRelation ApplicationListEntityUsingAppId
		{
			get
			{
				// The master list points at one application through AppId.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApplicationList", false);
				toReturn.AddEntityFieldPair(ApplicationListFields.AppId, WorkAndRestMasterListFields.AppId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApplicationListEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestMasterListEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkAndRestMasterListEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// WorkAndRestMasterList.CrwId - CrewPersonalDetail.CrwId
		/// </summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// The CrwId link leads to the crew member's personal detail record.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
				// CrewPersonalDetail.CrwId is the primary key; the master list holds it as a
				// foreign key.
				toReturn.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, WorkAndRestMasterListFields.CrwId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestMasterListEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkAndRestMasterListEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields:
		/// WorkAndRestMasterList.RnkId - CrewRank.RnkId
		/// </summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);
				// The rank is stored on the master-list row itself, not read through the crew
				// record.
				toReturn.AddEntityFieldPair(CrewRankFields.RnkId, WorkAndRestMasterListFields.RnkId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestMasterListEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkAndRestMasterListEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// WorkAndRestMasterList.VesId - Vessel.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// The vessel is stored on the master-list row through VesId.
				toReturn.AddEntityFieldPair(VesselFields.VesId, WorkAndRestMasterListFields.VesId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestMasterListEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkAndRestMasterListEntity and CrewPersonalDetailsTempEntity over the m:1 relation they have, using the relation between the fields:
		/// WorkAndRestMasterList.CrwIdTp - CrewPersonalDetailsTemp.CrwIdTp
		/// </summary>
		public virtual IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTp
		{
			get
			{
				// This is a separate link from the CrwId one: it uses CrwIdTp to point at the
				// temporary crew detail table.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetailsTemp", false);
				// The field pair is CrwIdTp to CrwIdTp; it is not joined on CrwId.
				toReturn.AddEntityFieldPair(CrewPersonalDetailsTempFields.CrwIdTp, WorkAndRestMasterListFields.CrwIdTp);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestMasterListEntity", true);
				return toReturn;
			}
		}
		
		/// <summary>Returns the relation object to use for traversing the sub type related to this factory, to the parent type, which is 'up'. For example PKPerson->Addressee, which
		/// traverses from the subType Addressee to the parent InheritanceTestsObjectFamily.PKPerson
		/// </summary>
		/// <returns>The relation object to use, or null if not available</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so null is always returned.
			return null;
		}

		/// <summary>Returns the relation object used to traverse from the supertype parent (if any) of this entity, down to this entity.</summary>
		/// <returns>The relation object to use, or null if not available</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists, so null is always returned.
			return null;
		}

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticWorkAndRestMasterListRelations
	{
		/// <summary>
		/// There is one shared instance per relation, built once when this class is first used.
		/// </summary>
		internal static readonly IEntityRelation WorkAndRestTransactionsEntityUsingWrkIdStatic = new WorkAndRestMasterListRelations().WorkAndRestTransactionsEntityUsingWrkId;
		internal static readonly IEntityRelation ApplicationListEntityUsingAppIdStatic = new WorkAndRestMasterListRelations().ApplicationListEntityUsingAppId;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new WorkAndRestMasterListRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdStatic = new WorkAndRestMasterListRelations().CrewRankEntityUsingRnkId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new WorkAndRestMasterListRelations().VesselEntityUsingVesId;
		/// <summary>
		/// This field must be kept in step with the CrwIdTp relation property above.
		/// </summary>
		internal static readonly IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTpStatic = new WorkAndRestMasterListRelations().CrewPersonalDetailsTempEntityUsingCrwIdTp;

		/// <summary>CTor</summary>
		static StaticWorkAndRestMasterListRelations()
		{
		}
	}
}
