namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: IncManStatAnal. </summary>
	public class IncManStatAnalRelations
	{
		/// <summary>CTor</summary>
		public IncManStatAnalRelations()
		{
		}
		
		/// <summary>Gets all relations of the IncManStatAnalEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list if not applicable.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The order of additions follows the properties below. The list holds one entry per
			// relation, which makes three relations to InspectionFindingEntity and two to
			// MedManVisitEntity.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// This relation and those after it all join from IadId on this entity. Each one
			// targets a different column on the other side.
			toReturn.Add(this.IncManHazoccAttributeDetailEntityUsingIadId);
			toReturn.Add(this.MedManReportEntityUsingMmrNature);
			toReturn.Add(this.MedManVisitEntityUsingIadIdLimitation);
			toReturn.Add(this.MedManVisitEntityUsingIadIdVisitType);
			toReturn.Add(this.IncManDetConditionEntityUsingIadId);
			toReturn.Add(this.InspectionFindingEntityUsingDefPscAction);
			toReturn.Add(this.InspectionFindingEntityUsingDefPscGroupCode);
			toReturn.Add(this.InspectionFindingEntityUsingDefIsmId);
			toReturn.Add(this.IncManReportTypeEntityUsingImdId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between IncManStatAnalEntity and IncManHazoccAttributeDetailEntity over the 1:n relation they have, using the relation between the fields: IncManStatAnal.IadId - IncManHazoccAttributeDetail.IadId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManHazoccAttributeDetailEntityUsingIadId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "IncManHazoccAttributeDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManStatAnalFields.IadId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManHazoccAttributeDetailFields.IadId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManStatAnalEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManHazoccAttributeDetailEntity", false);
				
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between IncManStatAnalEntity and MedManReportEntity over the 1:n relation they have, using the relation between the fields: IncManStatAnal.IadId - MedManReport.MmrNature</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MedManReportEntityUsingMmrNature
		{
			get
			{
				// The foreign key column here is MmrNature, not IadId. The navigator name
				// "MedManReportsNature" keeps it apart from any other relation to reports.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MedManReportsNature", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManStatAnalFields.IadId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.MedManReportFields.MmrNature);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManStatAnalEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MedManReportEntity", false);
				
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between IncManStatAnalEntity and MedManVisitEntity over the 1:n relation they have, using the relation between the fields: IncManStatAnal.IadId - MedManVisit.IadIdLimitation</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MedManVisitEntityUsingIadIdLimitation
		{
			get
			{
				// MedManVisitEntity is reached twice from IadId, once through IadIdLimitation and
				// once through IadIdVisitType. Each gets its own navigator name, "MedManVisits"
				// here.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MedManVisits", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManStatAnalFields.IadId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.MedManVisitFields.IadIdLimitation);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManStatAnalEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MedManVisitEntity", false);
				
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between IncManStatAnalEntity and MedManVisitEntity over the 1:n relation they have, using the relation between the fields: IncManStatAnal.IadId - MedManVisit.IadIdVisitType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MedManVisitEntityUsingIadIdVisitType
		{
			get
			{
				// The name "MedManVisits1" exists only to differ from "MedManVisits" above. Both
				// navigator names must stay unique on this entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MedManVisits1", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManStatAnalFields.IadId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.MedManVisitFields.IadIdVisitType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManStatAnalEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MedManVisitEntity", false);
				
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between IncManStatAnalEntity and IncManDetConditionEntity over the 1:1 relation they have, using the relation between the fields: IncManStatAnal.IadId - IncManDetCondition.IadId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManDetConditionEntityUsingIadId
		{
			get
			{
				// This relation is marked one-to-one, so each IadId value matches at most one
				// IncManDetCondition row.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "IncManDetConditions", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManStatAnalFields.IadId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManDetConditionFields.IadId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManStatAnalEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManDetConditionEntity", false);
				
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between IncManStatAnalEntity and InspectionFindingEntity over the 1:1 relation they have, using the relation between the fields: IncManStatAnal.IadId - InspectionFinding.DefPscAction</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionFindingEntityUsingDefPscAction
		{
			get
			{
				// This relation and the next two all point at InspectionFindingEntity as
				// one-to-one, each through a different column. Each of them therefore needs its
				// own navigator name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "InspectionFindingPscAction", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManStatAnalFields.IadId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionFindingFields.DefPscAction);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManStatAnalEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionFindingEntity", false);
				
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between IncManStatAnalEntity and InspectionFindingEntity over the 1:1 relation they have, using the relation between the fields: IncManStatAnal.IadId - InspectionFinding.DefPscGroupCode</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionFindingEntityUsingDefPscGroupCode
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "InspectionFindingPscGroupCode", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManStatAnalFields.IadId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionFindingFields.DefPscGroupCode);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManStatAnalEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionFindingEntity", false);
				
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between IncManStatAnalEntity and InspectionFindingEntity over the 1:1 relation they have, using the relation between the fields: IncManStatAnal.IadId - InspectionFinding.DefIsmId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionFindingEntityUsingDefIsmId
		{
			get
			{
				// The navigator name "InspectionFindingPscSubCode" does not follow the column name
				// DefIsmId. Code that reaches this relation by name has to use the string as
				// written.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "InspectionFindingPscSubCode", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManStatAnalFields.IadId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionFindingFields.DefIsmId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManStatAnalEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionFindingEntity", false);
				
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between IncManStatAnalEntity and IncManReportTypeEntity over the m:1 relation they have, using the relation between the fields: IncManReportType.ImdId - IncManStatAnal.ImdId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportTypeEntityUsingImdId
		{
			get
			{
				// This is the only relation in this class where this entity is the foreign key
				// side. That is why the flag is false and the report type comes first in the field
				// pair on the next line.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "IncManReportType", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportTypeFields.ImdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManStatAnalFields.ImdId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportTypeEntity", false);
				// Here the true flag goes on the foreign key side, the reverse of every other
				// relation in this class.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManStatAnalEntity", true);
				
				return relation;
			}
		}

		/// <summary>Returns the 1:1 relation between IncManStatAnalEntity and the specified sub type entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity at the end of the relation</param>
		/// <returns>Null, as this entity has no sub types.</returns>
		#pragma warning disable 1591
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		
		/// <summary>Returns the relation to the super type of this entity, if this entity is in a type hierarchy</summary>
		/// <returns>Null, as this entity has no super type.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#pragma warning restore 1591
		
		#region Included Code

		#endregion
	}

	#region Included Code

	#endregion
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticIncManStatAnalRelations
	{
		/// <summary>
		/// Each static field calls a new instance's property once, so the relation built here is
		/// the one reused for syncing.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManHazoccAttributeDetailEntityUsingIadIdStatic = new IncManStatAnalRelations().IncManHazoccAttributeDetailEntityUsingIadId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MedManReportEntityUsingMmrNatureStatic = new IncManStatAnalRelations().MedManReportEntityUsingMmrNature;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MedManVisitEntityUsingIadIdLimitationStatic = new IncManStatAnalRelations().MedManVisitEntityUsingIadIdLimitation;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MedManVisitEntityUsingIadIdVisitTypeStatic = new IncManStatAnalRelations().MedManVisitEntityUsingIadIdVisitType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManDetConditionEntityUsingIadIdStatic = new IncManStatAnalRelations().IncManDetConditionEntityUsingIadId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionFindingEntityUsingDefPscActionStatic = new IncManStatAnalRelations().InspectionFindingEntityUsingDefPscAction;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionFindingEntityUsingDefPscGroupCodeStatic = new IncManStatAnalRelations().InspectionFindingEntityUsingDefPscGroupCode;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionFindingEntityUsingDefIsmIdStatic = new IncManStatAnalRelations().InspectionFindingEntityUsingDefIsmId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportTypeEntityUsingImdIdStatic = new IncManStatAnalRelations().IncManReportTypeEntityUsingImdId;

		/// <summary>CTor</summary>
		static StaticIncManStatAnalRelations()
		{
		}
	}
}
