///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////



using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: MocCrewList. </summary>
	public class MocCrewListRelations
	{
		/// <summary>CTor</summary>
		public MocCrewListRelations()
		{
		}

		/// <summary>Gets all relations of the MocCrewListEntity as a list of IEntityRelation objects.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A crew-list entry joins a crew member, a rank, a department and the parent MOC
			// detail, each through its own foreign-key column on this entity.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			toReturn.Add(this.CrewRankEntityUsingRnkId);
			toReturn.Add(this.DepartmentEntityUsingDepId);
			toReturn.Add(this.MocDetailEntityUsingModId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between MocCrewListEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// MocCrewList.CrwId - CrewPersonalDetail.CrwId</summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId  
		{
			get
			{
				// The navigator "CrewPersonalDetail" joins on CrwId, and this entity is the FK
				// side, hence false.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, MocCrewListFields.CrwId);
				relation.InheritanceInfoPkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocCrewListEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MocCrewListEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields:
		/// MocCrewList.RnkId - CrewRank.RnkId</summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkId  
		{
			get
			{
				// The rank comes from MocCrewList.RnkId, which is stored on the crew-list row
				// itself and not reached through CrewPersonalDetail.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);
				relation.AddEntityFieldPair(CrewRankFields.RnkId, MocCrewListFields.RnkId);
				relation.InheritanceInfoPkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocCrewListEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MocCrewListEntity and DepartmentEntity over the m:1 relation they have, using the relation between the fields:
		/// MocCrewList.DepId - Department.DepId</summary>
		public virtual IEntityRelation DepartmentEntityUsingDepId  
		{
			get
			{
				// The department also comes from DepId on the crew-list row.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Department", false);
				relation.AddEntityFieldPair(DepartmentFields.DepId, MocCrewListFields.DepId);
				relation.InheritanceInfoPkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", false);
				relation.InheritanceInfoFkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocCrewListEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MocCrewListEntity and MocDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// MocCrewList.ModId - MocDetail.ModId</summary>
		public virtual IEntityRelation MocDetailEntityUsingModId  
		{
			get
			{
				// This uses the same ModId pairing as the other MOC child relations, so all of
				// them join to MocDetail in the same way.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MocDetail", false);
				relation.AddEntityFieldPair(MocDetailFields.ModId, MocCrewListFields.ModId);
				relation.InheritanceInfoPkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocDetailEntity", false);
				// True places the foreign key on MocCrewListEntity; flipping it without changing
				// line 479 would give an inconsistent relation.
				relation.InheritanceInfoFkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocCrewListEntity", true);
				return relation;
			}
		}

		/// <summary>Stub method which returns null for the sub type relation, as this entity has no sub types.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>Stub method which returns null for the super type relation, as this entity has no super type.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}

		#region Included code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticMocCrewListRelations
	{
		/// <summary>
		/// Each field runs its getter once at type initialisation; syncing reuses these instances,
		/// so they must not be changed.
		/// </summary>
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new MocCrewListRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdStatic = new MocCrewListRelations().CrewRankEntityUsingRnkId;
		internal static readonly IEntityRelation DepartmentEntityUsingDepIdStatic = new MocCrewListRelations().DepartmentEntityUsingDepId;
		internal static readonly IEntityRelation MocDetailEntityUsingModIdStatic = new MocCrewListRelations().MocDetailEntityUsingModId;

		/// <summary>CTor</summary>
		static StaticMocCrewListRelations()
		{
		}
	}
}
