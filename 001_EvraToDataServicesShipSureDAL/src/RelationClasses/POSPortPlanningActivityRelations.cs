using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory with the contained relations.</summary>
	public class POSPortPlanningActivityRelations
	{
		/// <summary>CTor</summary>
		public POSPortPlanningActivityRelations()
		{
		}

		/// <summary>Gets all relations of the POSPortPlanningActivityEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. Never returns null.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Twelve relations are listed in declaration order, one per property; the list is new
			// on each call, so callers may change it freely.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PortPlanningActivityCommentEntityUsingPpaId);
			toReturn.Add(this.CompanyEntityUsingCmpIdAgent);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			toReturn.Add(this.CrewRankEntityUsingRnkId);
			toReturn.Add(this.CurrencyEntityUsingCurId);
			toReturn.Add(this.DepartmentEntityUsingDepId);
			// The category and status lookups are separate entries even though they target the
			// same entity, because they use different foreign key fields.
			toReturn.Add(this.PosAttributeLookupEntityUsingPlkIdCategory);
			toReturn.Add(this.PosAttributeLookupEntityUsingPlkIdStatus);
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.VesselAttributeLookupEntityUsingVlkIdModule);
			toReturn.Add(this.VesselAttributeLookupEntityUsingVlkIdStaffType);
			toReturn.Add(this.CrewPersonalDetailsTempEntityUsingCrwIdTp);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns the relation object routing between the parent POSPortPlanningActivityEntity and the related child PortPlanningActivityCommentEntity over the 1:n relation they have, using the relation between the fields: POSPortPlanningActivity.PpaId - PortPlanningActivityComment.PpaId</summary>
		public virtual IEntityRelation PortPlanningActivityCommentEntityUsingPpaId
		{
			get
			{
				// This is the only 1:n relation in this class; the comments hold PpaId as their
				// foreign key to the activity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PortPlanningActivityComments", true);

				relation.AddEntityFieldPair(POSPortPlanningActivityFields.PpaId, PortPlanningActivityCommentFields.PpaId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSPortPlanningActivityEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortPlanningActivityCommentEntity", false);

				return relation;
			}
		}

		/// <summary>Returns the relation object routing between the parent POSPortPlanningActivityEntity and the related child CompanyEntity over the m:1 relation they have, using the relation between the fields: POSPortPlanningActivity.CmpIdAgent - Company.CmpId</summary>
		public virtual IEntityRelation CompanyEntityUsingCmpIdAgent
		{
			get
			{
				// The last argument is false because this side holds the foreign key: the activity
				// is the m side and the company is the 1 side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);

				// For m:1 the pair is still written PK first, so the Company field comes before
				// the activity's CmpIdAgent even though the activity is the start entity.
				relation.AddEntityFieldPair(CompanyFields.CmpId, POSPortPlanningActivityFields.CmpIdAgent);

				// The PK-side flag is false and the FK-side flag is true, the reverse of the 1:n
				// relation above, because the start entity now sits on the FK side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSPortPlanningActivityEntity", true);

				return relation;
			}
		}

		/// <summary>Returns the relation object routing between the parent POSPortPlanningActivityEntity and the related child CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields: POSPortPlanningActivity.CrwId - CrewPersonalDetail.CrwId</summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);

				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, POSPortPlanningActivityFields.CrwId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSPortPlanningActivityEntity", true);

				return relation;
			}
		}

		/// <summary>Returns the relation object routing between the parent POSPortPlanningActivityEntity and the related child CrewRankEntity over the m:1 relation they have, using the relation between the fields: POSPortPlanningActivity.RnkId - CrewRank.RnkId</summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);

				relation.AddEntityFieldPair(CrewRankFields.RnkId, POSPortPlanningActivityFields.RnkId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSPortPlanningActivityEntity", true);

				return relation;
			}
		}

		/// <summary>Returns the relation object routing between the parent POSPortPlanningActivityEntity and the related child CurrencyEntity over the m:1 relation they have, using the relation between the fields: POSPortPlanningActivity.CurId - Currency.CurId</summary>
		public virtual IEntityRelation CurrencyEntityUsingCurId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Currency", false);

				relation.AddEntityFieldPair(CurrencyFields.CurId, POSPortPlanningActivityFields.CurId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSPortPlanningActivityEntity", true);

				return relation;
			}
		}

		/// <summary>Returns the relation object routing between the parent POSPortPlanningActivityEntity and the related child DepartmentEntity over the m:1 relation they have, using the relation between the fields: POSPortPlanningActivity.DepId - Department.DepId</summary>
		public virtual IEntityRelation DepartmentEntityUsingDepId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Department", false);

				relation.AddEntityFieldPair(DepartmentFields.DepId, POSPortPlanningActivityFields.DepId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSPortPlanningActivityEntity", true);

				return relation;
			}
		}

		/// <summary>Returns the relation object routing between the parent POSPortPlanningActivityEntity and the related child PosAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: POSPortPlanningActivity.PlkIdCategory - PosAttributeLookup.PlkId</summary>
		public virtual IEntityRelation PosAttributeLookupEntityUsingPlkIdCategory
		{
			get
			{
				// Two relations join the same PosAttributeLookup table, so each needs its own
				// navigator name; "PosAttributeLookupCategory" and "PosAttributeLookupStatus" keep
				// them apart.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PosAttributeLookupCategory", false);

				// CategoryId is matched to PlkId; the status relation below matches PlkIdStatus to
				// the same PlkId column, so a query that uses both needs separate aliases for the
				// lookup table.
				relation.AddEntityFieldPair(PosAttributeLookupFields.PlkId, POSPortPlanningActivityFields.PlkIdCategory);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSPortPlanningActivityEntity", true);

				return relation;
			}
		}

		/// <summary>Returns the relation object routing between the parent POSPortPlanningActivityEntity and the related child PosAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: POSPortPlanningActivity.PlkIdStatus - PosAttributeLookup.PlkId</summary>
		public virtual IEntityRelation PosAttributeLookupEntityUsingPlkIdStatus
		{
			get
			{
				// The navigator name must differ from the category relation on the same target
				// entity, or the two would clash.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PosAttributeLookupStatus", false);

				relation.AddEntityFieldPair(PosAttributeLookupFields.PlkId, POSPortPlanningActivityFields.PlkIdStatus);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSPortPlanningActivityEntity", true);

				return relation;
			}
		}

		/// <summary>Returns the relation object routing between the parent POSPortPlanningActivityEntity and the related child VesselEntity over the m:1 relation they have, using the relation between the fields: POSPortPlanningActivity.VesId - Vessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);

				relation.AddEntityFieldPair(VesselFields.VesId, POSPortPlanningActivityFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSPortPlanningActivityEntity", true);

				return relation;
			}
		}

		/// <summary>Returns the relation object routing between the parent POSPortPlanningActivityEntity and the related child VesselAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: POSPortPlanningActivity.VlkIdModule - VesselAttributeLookup.VlkId</summary>
		public virtual IEntityRelation VesselAttributeLookupEntityUsingVlkIdModule
		{
			get
			{
				// Module and staff type both point at VesselAttributeLookup.VlkId, so the suffix
				// in the navigator name tells the two joins apart.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselAttributeLookupModule", false);

				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, POSPortPlanningActivityFields.VlkIdModule);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSPortPlanningActivityEntity", true);

				return relation;
			}
		}

		/// <summary>Returns the relation object routing between the parent POSPortPlanningActivityEntity and the related child VesselAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: POSPortPlanningActivity.VlkIdStaffType - VesselAttributeLookup.VlkId</summary>
		public virtual IEntityRelation VesselAttributeLookupEntityUsingVlkIdStaffType
		{
			get
			{
				// This is the second join onto VesselAttributeLookup; when used together with the
				// module relation, aliases are needed to join the table twice.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselAttributeLookupStaffType", false);

				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, POSPortPlanningActivityFields.VlkIdStaffType);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSPortPlanningActivityEntity", true);

				return relation;
			}
		}

		/// <summary>Returns the relation object routing between the parent POSPortPlanningActivityEntity and the related child CrewPersonalDetailsTempEntity over the m:1 relation they have, using the relation between the fields: POSPortPlanningActivity.CrwIdTp - CrewPersonalDetailsTemp.CrwIdTp</summary>
		public virtual IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTp
		{
			get
			{
				// CrewPersonalDetailsTemp is joined on CrwIdTp, a key separate from the CrwId used
				// by the CrewPersonalDetail relation, so an activity can point at either crew
				// table.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetailsTemp", false);

				relation.AddEntityFieldPair(CrewPersonalDetailsTempFields.CrwIdTp, POSPortPlanningActivityFields.CrwIdTp);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSPortPlanningActivityEntity", true);

				return relation;
			}
		}
		#endregion

		#region Custom Relation code (SubTypes, SuperTypes)

		/// <summary>Gets the IEntityRelation for a subType defined in the model which is related to this entity. Will return null if entitytype is not defined, or if this entity and the subtype entity are in the same hierarchy.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes are defined for this entity, so every name, including null, falls to the
			// default and gives null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Gets the IEntityRelation to the supertype defined in the model which this entity is related to. Will return null if no super type is defined, or if this entity and the supertype entity are in the same hierarchy.</summary>
		/// <returns></returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This entity has no supertype, so null is always returned.
			return null;
		}
		#endregion
	}

	#region Static class to cache the relation objects for this factory
	/// <summary>
	/// Each field is filled once by the static constructor on first use of this class, from a fresh
	/// factory, so the twelve cached relations do not share state with factory instances.
	/// </summary>
	internal static class StaticPOSPortPlanningActivityRelations
	{
		internal static readonly IEntityRelation PortPlanningActivityCommentEntityUsingPpaIdStatic;
		internal static readonly IEntityRelation CompanyEntityUsingCmpIdAgentStatic;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic;
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdStatic;
		internal static readonly IEntityRelation CurrencyEntityUsingCurIdStatic;
		internal static readonly IEntityRelation DepartmentEntityUsingDepIdStatic;
		internal static readonly IEntityRelation PosAttributeLookupEntityUsingPlkIdCategoryStatic;
		internal static readonly IEntityRelation PosAttributeLookupEntityUsingPlkIdStatusStatic;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic;
		internal static readonly IEntityRelation VesselAttributeLookupEntityUsingVlkIdModuleStatic;
		internal static readonly IEntityRelation VesselAttributeLookupEntityUsingVlkIdStaffTypeStatic;
		internal static readonly IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTpStatic;

		/// <summary>CTor</summary>
		static StaticPOSPortPlanningActivityRelations()
		{
			// The order of assignment does not matter, since each field comes from its own new
			// factory and no field reads another.
			PortPlanningActivityCommentEntityUsingPpaIdStatic = new POSPortPlanningActivityRelations().PortPlanningActivityCommentEntityUsingPpaId;
			CompanyEntityUsingCmpIdAgentStatic = new POSPortPlanningActivityRelations().CompanyEntityUsingCmpIdAgent;
			CrewPersonalDetailEntityUsingCrwIdStatic = new POSPortPlanningActivityRelations().CrewPersonalDetailEntityUsingCrwId;
			CrewRankEntityUsingRnkIdStatic = new POSPortPlanningActivityRelations().CrewRankEntityUsingRnkId;
			CurrencyEntityUsingCurIdStatic = new POSPortPlanningActivityRelations().CurrencyEntityUsingCurId;
			DepartmentEntityUsingDepIdStatic = new POSPortPlanningActivityRelations().DepartmentEntityUsingDepId;
			PosAttributeLookupEntityUsingPlkIdCategoryStatic = new POSPortPlanningActivityRelations().PosAttributeLookupEntityUsingPlkIdCategory;
			PosAttributeLookupEntityUsingPlkIdStatusStatic = new POSPortPlanningActivityRelations().PosAttributeLookupEntityUsingPlkIdStatus;
			VesselEntityUsingVesIdStatic = new POSPortPlanningActivityRelations().VesselEntityUsingVesId;
			VesselAttributeLookupEntityUsingVlkIdModuleStatic = new POSPortPlanningActivityRelations().VesselAttributeLookupEntityUsingVlkIdModule;
			VesselAttributeLookupEntityUsingVlkIdStaffTypeStatic = new POSPortPlanningActivityRelations().VesselAttributeLookupEntityUsingVlkIdStaffType;
			CrewPersonalDetailsTempEntityUsingCrwIdTpStatic = new POSPortPlanningActivityRelations().CrewPersonalDetailsTempEntityUsingCrwIdTp;
		}
	}
	#endregion
}
