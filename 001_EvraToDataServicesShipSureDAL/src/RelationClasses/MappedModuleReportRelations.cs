using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: MappedModuleReport. </summary>
	public class MappedModuleReportRelations
	{
		/// <summary>Returns all IEntityRelation objects, which are the relations for this entity.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds fresh relation objects, so callers may alter the returned list or
			// its items without touching the shared static instances below.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ReportEntityUsingRptId);
			toReturn.Add(this.ModuleEntityUsingModuleIdentifier);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns the IEntityRelation object to the related entity named 'Report' using the relation the related entity has with this entity. <br /><br />
		/// 1:1 relation.<br/></summary>
		public virtual IEntityRelation ReportEntityUsingRptId
		{
			get
			{
				// The related entity is the primary-key side here: Report.RptId is matched against
				// this entity's RptId, and the false flag marks that this entity does not hold the
				// related object's key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Report", false);
				relation.AddEntityFieldPair(ReportFields.RptId, MappedModuleReportFields.RptId);
				// Inheritance info is looked up for both sides so a join against a subtype, if one
				// is ever defined, still resolves to the right tables.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MappedModuleReportEntity", true);
				return relation;
			}

		}
		/// <summary>Returns the IEntityRelation object to the related entity named 'Module' using the relation the related entity has with this entity. <br /><br />
		/// 1:1 relation.<br/></summary>
		public virtual IEntityRelation ModuleEntityUsingModuleIdentifier
		{
			get
			{
				// Same shape as the Report relation: Module owns the key and ModuleIdentifier on
				// this entity points at it.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Module", false);
				relation.AddEntityFieldPair(ModuleFields.ModuleIdentifier, MappedModuleReportFields.ModuleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ModuleEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MappedModuleReportEntity", true);
				return relation;
			}

		}
		#endregion

		/// <summary>Returns always null, as this object doesn't have subtype entities. </summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns always null, as this object doesn't have a supertype entity.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticMappedModuleReportRelations
	{
		/// <summary>
		/// Built once at type load and shared by every sync, so these instances must never be
		/// modified after creation.
		/// </summary>
		internal static readonly IEntityRelation ReportEntityUsingRptIdStatic = new MappedModuleReportRelations().ReportEntityUsingRptId;
		internal static readonly IEntityRelation ModuleEntityUsingModuleIdentifierStatic = new MappedModuleReportRelations().ModuleEntityUsingModuleIdentifier;
	}
}
