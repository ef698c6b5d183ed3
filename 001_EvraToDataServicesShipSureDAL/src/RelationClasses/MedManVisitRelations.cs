using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: MedManVisit. </summary>
	public class MedManVisitRelations
	{
		/// <summary>CTor</summary>
		public MedManVisitRelations() { }

		/// <summary>Gets all relations of the MedManVisitEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Two of the three relations target the same IncManStatAnal entity, so the list can
			// hold two entries with the same target type.
			var relations = new List<IEntityRelation>();
			relations.Add(IncManStatAnalEntityUsingIadIdLimitation);
			relations.Add(IncManStatAnalEntityUsingIadIdVisitType);
			relations.Add(MedManReportEntityUsingMmrId);
			return relations;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between MedManVisitEntity and IncManStatAnalEntity over the m:1 relation they have, using the relation between the fields: MedManVisit.IadIdLimitation - IncManStatAnal.IadId (Source: RELATION, Target: NONE)</summary>
		public virtual IEntityRelation IncManStatAnalEntityUsingIadIdLimitation
		{
			get
			{
				// Named IncManStatAnal; the second relation to the same entity is IncManStatAnal1.
				// The names must stay distinct so the two navigations do not clash.
				var relation = new EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "IncManStatAnal", false);
				// Joins IncManStatAnal.IadId to the visit's IadIdLimitation, one of two visit
				// columns pointing at the same key.
				relation.AddEntityFieldPair(HelperClasses.IncManStatAnalFields.IadId, HelperClasses.MedManVisitFields.IadIdLimitation);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManStatAnalEntity", false); 
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MedManVisitEntity", true); 

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MedManVisitEntity and IncManStatAnalEntity over the m:1 relation they have, using the relation between the fields: MedManVisit.IadIdVisitType - IncManStatAnal.IadId (Source: RELATION, Target: NONE)</summary>
		public virtual IEntityRelation IncManStatAnalEntityUsingIadIdVisitType
		{
			get
			{
				var relation = new EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "IncManStatAnal1", false);
				// Same target key as the limitation relation, but through IadIdVisitType; swapping
				// the fields would join the wrong column.
				relation.AddEntityFieldPair(HelperClasses.IncManStatAnalFields.IadId, HelperClasses.MedManVisitFields.IadIdVisitType);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManStatAnalEntity", false); 
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MedManVisitEntity", true); 

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MedManVisitEntity and MedManReportEntity over the m:1 relation they have, using the relation between the fields: MedManVisit.MmrId - MedManReport.MmrId (Source: RELATION, Target: NONE)</summary>
		public virtual IEntityRelation MedManReportEntityUsingMmrId
		{
			get
			{
				// This is the reverse of MedManReportRelations.MedManVisitEntityUsingMmrId over
				// the same MmrId pair; a change to one side's fields needs the same change on the
				// other.
				var relation = new EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MedManReport", false);
				relation.AddEntityFieldPair(HelperClasses.MedManReportFields.MmrId, HelperClasses.MedManVisitFields.MmrId);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MedManReportEntity", false); 
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MedManVisitEntity", true); 

				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation for the sub-type relation with the specified entityName</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>
		///		IEntityRelation instance
		/// </returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No sub-types exist, so any name, including null, returns null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}
		
		/// <summary>Returns the IEntityRelation for the super-type relation.</summary>
		/// <returns>IEntityRelation instance</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// MedManVisit has no super-type, so this is always null.
			return null;
		}

		#endregion

		#region Included Code

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticMedManVisitRelations
	{
		/// <summary>
		/// Built once on first use of the class; every caller gets the same instance.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManStatAnalEntityUsingIadIdLimitationStatic = new MedManVisitRelations().IncManStatAnalEntityUsingIadIdLimitation;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManStatAnalEntityUsingIadIdVisitTypeStatic = new MedManVisitRelations().IncManStatAnalEntityUsingIadIdVisitType;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MedManReportEntityUsingMmrIdStatic = new MedManVisitRelations().MedManReportEntityUsingMmrId;

		/// <summary>CTor</summary>
		static StaticMedManVisitRelations()
		{
		}
	}
}
