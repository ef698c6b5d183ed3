using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: MedManReport. </summary>
	public class MedManReportRelations
	{
		/// <summary>CTor</summary>
		public MedManReportRelations() { }

		/// <summary>Gets all relations of the MedManReportEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The order of Add calls sets the order of the returned list; keep it in step with the
			// properties below if anything relies on position.
			var relations = new List<IEntityRelation>();
			relations.Add(MedManVisitEntityUsingMmrId);
			relations.Add(IncManClassificationEntityUsingImcId);
			relations.Add(IncManReportEntityUsingImrId);
			relations.Add(IncManStatAnalEntityUsingMmrNature);
			relations.Add(CrewPersonalDetailsTempEntityUsingCrwIdTp);
			return relations;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between MedManReportEntity and MedManVisitEntity over the 1:n relation they have, using the relation between the fields: MedManReport.MmrId - MedManVisit.MmrId</summary>
		public virtual IEntityRelation MedManVisitEntityUsingMmrId
		{
			get
			{
				// The true flag marks this side, MedManReport, as the primary key side of the 1:n
				// link; the field pair below therefore lists the report field first and the visit
				// field second.
				var relation = new EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MedManVisits", true);
				relation.AddEntityFieldPair(HelperClasses.MedManReportFields.MmrId, HelperClasses.MedManVisitFields.MmrId);

				// The PK side gets true and the FK side gets false here, the reverse of the m:1
				// getters below, because this report is the PK side only in this relation.
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MedManReportEntity", true); 
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MedManVisitEntity", false); 

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MedManReportEntity and IncManClassificationEntity over the m:1 relation they have, using the relation between the fields: MedManReport.ImcId - IncManClassification.ImcId (Source: RELATION, Target: NONE)</summary>
		public virtual IEntityRelation IncManClassificationEntityUsingImcId
		{
			get
			{
				// In m:1 relations the flag is false because MedManReport holds the foreign key;
				// the field pair still puts the PK field (IncManClassification.ImcId) first.
				var relation = new EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "IncManClassification", false);
				relation.AddEntityFieldPair(HelperClasses.IncManClassificationFields.ImcId, HelperClasses.MedManReportFields.ImcId);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManClassificationEntity", false); 
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MedManReportEntity", true); 

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MedManReportEntity and IncManReportEntity over the m:1 relation they have, using the relation between the fields: MedManReport.ImrId - IncManReport.ImrId (Source: RELATION, Target: NONE)</summary>
		public virtual IEntityRelation IncManReportEntityUsingImrId
		{
			get
			{
				var relation = new EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "IncManReport", false);
				relation.AddEntityFieldPair(HelperClasses.IncManReportFields.ImrId, HelperClasses.MedManReportFields.ImrId);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", false); 
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MedManReportEntity", true); 

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MedManReportEntity and IncManStatAnalEntity over the m:1 relation they have, using the relation between the fields: MedManReport.MmrNature - IncManStatAnal.IadId (Source: RELATION, Target: NONE)</summary>
		public virtual IEntityRelation IncManStatAnalEntityUsingMmrNature
		{
			get
			{
				var relation = new EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "IncManStatAnalNature", false);
				// The foreign key is MmrNature, not a field named after IadId, so the column names
				// differ across the pair; renaming either field breaks the join.
				relation.AddEntityFieldPair(HelperClasses.IncManStatAnalFields.IadId, HelperClasses.MedManReportFields.MmrNature);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManStatAnalEntity", false); 
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MedManReportEntity", true); 

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MedManReportEntity and CrewPersonalDetailsTempEntity over the m:1 relation they have, using the relation between the fields: MedManReport.CrwIdTp - CrewPersonalDetailsTemp.CrwIdTp (Source: RELATION, Target: NONE)</summary>
		public virtual IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTp
		{
			get
			{
				// Each getter builds a new EntityRelation on every access, so changes to a
				// returned object never affect later callers.
				var relation = new EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetailsTemp", false);
				relation.AddEntityFieldPair(HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, HelperClasses.MedManReportFields.CrwIdTp);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", false); 
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MedManReportEntity", true); 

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
			// MedManReport has no super-type, so this is always null.
			return null;
		}

		#endregion

		#region Included Code

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticMedManReportRelations
	{
		/// <summary>
		/// These cached instances mirror the getters above; a relation added there needs a matching
		/// field here to be reused.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MedManVisitEntityUsingMmrIdStatic = new MedManReportRelations().MedManVisitEntityUsingMmrId;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManClassificationEntityUsingImcIdStatic = new MedManReportRelations().IncManClassificationEntityUsingImcId;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportEntityUsingImrIdStatic = new MedManReportRelations().IncManReportEntityUsingImrId;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManStatAnalEntityUsingMmrNatureStatic = new MedManReportRelations().IncManStatAnalEntityUsingMmrNature;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTpStatic = new MedManReportRelations().CrewPersonalDetailsTempEntityUsingCrwIdTp;

		/// <summary>CTor</summary>
		static StaticMedManReportRelations()
		{
		}
	}
}
