using System.Collections.Generic;
using System.Data.SqlTypes;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: OilGradeType. </summary>
	public class OilGradeTypeRelations
	{
		/// <summary>CTor</summary>
		public OilGradeTypeRelations()
		{
		}

		/// <summary>Gets all relations of the OilGradeTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds fresh relation objects through the getters, so callers may alter
			// the returned list or its items without touching other callers.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PpmCbmOilGradeParameterEntityUsingGrdId);
			toReturn.Add(this.PpmscheduleTaskExtraInfoEntityUsingGrdId);
			toReturn.Add(this.PpmworkOrderHistoryExtraInfoEntityUsingGrdId);
			toReturn.Add(this.WorkOrderHistoryEntityUsingGrdId);
			toReturn.Add(this.PMSLibraryScheduleTaskEntityUsingGrdId);
			toReturn.Add(this.PpmworkOrderHistoryCbmdetailEntityUsingGrdId);
			toReturn.Add(this.PosBunkerEntityUsingGrdId);
			// Vessel links to this entity twice, through VesDgConsump and VesMeConsump, so both
			// relations are listed and told apart by their field, not by the target type.
			toReturn.Add(this.VesselEntityUsingVesDgConsump);
			toReturn.Add(this.VesselEntityUsingVesMeConsump);
			// VesselPerformanceTrial also links twice, through GrdIdCoGrade and GrdIdFoGrade;
			// dropping either one hides that join from code that walks all relations.
			toReturn.Add(this.VesselPerformanceTrialEntityUsingGrdIdCoGrade);
			toReturn.Add(this.VesselPerformanceTrialEntityUsingGrdIdFoGrade);
			toReturn.Add(this.VesselTankLubeOilEntityUsingGrdId);
			// From here on the relations are m:1, with this entity on the foreign key side.
			toReturn.Add(this.MeasurementunitEntityUsingMunId);
			toReturn.Add(this.PosAttributeLookupEntityUsingPlkIdRobType);
			toReturn.Add(this.VesselAttributeLookupEntityUsingVlkIdLubOilType);
		
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between OilGradeTypeEntity and PpmCbmOilGradeParameterEntity over the 1:n relation they have, using the relation between the fields: OilGradeType.GrdId - PpmCbmOilGradeParameter.GrdId</summary>
		public virtual IEntityRelation PpmCbmOilGradeParameterEntityUsingGrdId
		{
			get
			{
				// The name passed here is the mapped field name on the primary key side; it must
				// stay unique within this entity so prefetch paths and syncing find the right
				// collection.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmCbmOilGradeParameters", true);

				// The primary key side field goes first; swapping the pair would reverse the join
				// direction.
				relation.AddEntityFieldPair(OilGradeTypeFields.GrdId, PpmCbmOilGradeParameterFields.GrdId);

				// The boolean marks which side is this entity: true on the primary key side for
				// 1:n relations, and true on the foreign key side for the m:1 relations below.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OilGradeTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmOilGradeParameterEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OilGradeTypeEntity and PpmscheduleTaskExtraInfoEntity over the 1:n relation they have, using the relation between the fields: OilGradeType.GrdId - PpmscheduleTaskExtraInfo.GrdId</summary>
		public virtual IEntityRelation PpmscheduleTaskExtraInfoEntityUsingGrdId
		{
			get
			{
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmscheduleTaskExtraInfos", true);

				relation.AddEntityFieldPair(OilGradeTypeFields.GrdId, PpmscheduleTaskExtraInfoFields.GrdId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OilGradeTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmscheduleTaskExtraInfoEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OilGradeTypeEntity and PpmworkOrderHistoryExtraInfoEntity over the 1:n relation they have, using the relation between the fields: OilGradeType.GrdId - PpmworkOrderHistoryExtraInfo.GrdId</summary>
		public virtual IEntityRelation PpmworkOrderHistoryExtraInfoEntityUsingGrdId
		{
			get
			{
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmworkOrderHistoryExtraInfos", true);

				relation.AddEntityFieldPair(OilGradeTypeFields.GrdId, PpmworkOrderHistoryExtraInfoFields.GrdId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OilGradeTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmworkOrderHistoryExtraInfoEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OilGradeTypeEntity and WorkOrderHistoryEntity over the 1:n relation they have, using the relation between the fields: OilGradeType.GrdId - WorkOrderHistory.GrdId</summary>
		public virtual IEntityRelation WorkOrderHistoryEntityUsingGrdId
		{
			get
			{
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WorkOrderHistories", true);

				relation.AddEntityFieldPair(OilGradeTypeFields.GrdId, WorkOrderHistoryFields.GrdId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OilGradeTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OilGradeTypeEntity and PMSLibraryScheduleTaskEntity over the 1:n relation they have, using the relation between the fields: OilGradeType.GrdId - PMSLibraryScheduleTask.GrdId</summary>
		public virtual IEntityRelation PMSLibraryScheduleTaskEntityUsingGrdId
		{
			get
			{
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PMSLibraryScheduleTasks", true);

				relation.AddEntityFieldPair(OilGradeTypeFields.GrdId, PMSLibraryScheduleTaskFields.GrdId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OilGradeTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OilGradeTypeEntity and PpmworkOrderHistoryCbmdetailEntity over the 1:n relation they have, using the relation between the fields: OilGradeType.GrdId - PpmworkOrderHistoryCbmdetail.GrdId</summary>
		public virtual IEntityRelation PpmworkOrderHistoryCbmdetailEntityUsingGrdId
		{
			get
			{
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmworkOrderHistoryCbmdetails", true);

				relation.AddEntityFieldPair(OilGradeTypeFields.GrdId, PpmworkOrderHistoryCbmdetailFields.GrdId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OilGradeTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmworkOrderHistoryCbmdetailEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OilGradeTypeEntity and PosBunkerEntity over the 1:n relation they have, using the relation between the fields: OilGradeType.GrdId - PosBunker.GrdId</summary>
		public virtual IEntityRelation PosBunkerEntityUsingGrdId
		{
			get
			{
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PosBunkers", true);

				relation.AddEntityFieldPair(OilGradeTypeFields.GrdId, PosBunkerFields.GrdId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OilGradeTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosBunkerEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OilGradeTypeEntity and VesselEntity over the 1:n relation they have, using the relation between the fields: OilGradeType.GrdId - Vessel.VesDgConsump</summary>
		public virtual IEntityRelation VesselEntityUsingVesDgConsump
		{
			get
			{
				// "Vessels" belongs to the VesDgConsump link; the second Vessel link needs its own
				// name, "Vessels1", because the two fields would clash under one name.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Vessels", true);

				// Vessel.VesDgConsump holds a GrdId value, so a vessel joins to a grade through
				// this column rather than through a column called GrdId.
				relation.AddEntityFieldPair(OilGradeTypeFields.GrdId, VesselFields.VesDgConsump);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OilGradeTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OilGradeTypeEntity and VesselEntity over the 1:n relation they have, using the relation between the fields: OilGradeType.GrdId - Vessel.VesMeConsump</summary>
		public virtual IEntityRelation VesselEntityUsingVesMeConsump
		{
			get
			{
				// "Vessels1" is what tells this relation apart from the VesDgConsump one; renaming
				// it breaks code that looks up the relation by field name.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Vessels1", true);

				relation.AddEntityFieldPair(OilGradeTypeFields.GrdId, VesselFields.VesMeConsump);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OilGradeTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OilGradeTypeEntity and VesselPerformanceTrialEntity over the 1:n relation they have, using the relation between the fields: OilGradeType.GrdId - VesselPerformanceTrial.GrdIdCoGrade</summary>
		public virtual IEntityRelation VesselPerformanceTrialEntityUsingGrdIdCoGrade
		{
			get
			{
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselPerformanceTrials", true);

				relation.AddEntityFieldPair(OilGradeTypeFields.GrdId, VesselPerformanceTrialFields.GrdIdCoGrade);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OilGradeTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OilGradeTypeEntity and VesselPerformanceTrialEntity over the 1:n relation they have, using the relation between the fields: OilGradeType.GrdId - VesselPerformanceTrial.GrdIdFoGrade</summary>
		public virtual IEntityRelation VesselPerformanceTrialEntityUsingGrdIdFoGrade
		{
			get
			{
				// The trailing underscore keeps this name apart from "VesselPerformanceTrials",
				// which is used by the GrdIdCoGrade link.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselPerformanceTrials_", true);

				relation.AddEntityFieldPair(OilGradeTypeFields.GrdId, VesselPerformanceTrialFields.GrdIdFoGrade);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OilGradeTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OilGradeTypeEntity and VesselTankLubeOilEntity over the 1:n relation they have, using the relation between the fields: OilGradeType.GrdId - VesselTankLubeOil.GrdId</summary>
		public virtual IEntityRelation VesselTankLubeOilEntityUsingGrdId
		{
			get
			{
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselTankLubeOils", true);

				relation.AddEntityFieldPair(OilGradeTypeFields.GrdId, VesselTankLubeOilFields.GrdId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OilGradeTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankLubeOilEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OilGradeTypeEntity and MeasurementunitEntity over the m:1 relation they have, using the relation between the fields: OilGradeType.MunId - Measurementunit.MunId</summary>
		public virtual IEntityRelation MeasurementunitEntityUsingMunId
		{
			get
			{
				// ManyToOne with false marks a single related entity field on this side, not a
				// collection.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Measurementunit", false);

				// Measurementunit holds the primary key, so its field goes first even though this
				// entity is the one that owns the relation.
				relation.AddEntityFieldPair(MeasurementunitFields.MunId, OilGradeTypeFields.MunId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MeasurementunitEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OilGradeTypeEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OilGradeTypeEntity and PosAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: OilGradeType.PlkIdRobType - PosAttributeLookup.PlkId</summary>
		public virtual IEntityRelation PosAttributeLookupEntityUsingPlkIdRobType
		{
			get
			{
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PosAttributeLookup", false);

				// PlkIdRobType points at the lookup key PlkId, so the foreign key column name does
				// not match the one it refers to.
				relation.AddEntityFieldPair(PosAttributeLookupFields.PlkId, OilGradeTypeFields.PlkIdRobType);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OilGradeTypeEntity", true);

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between OilGradeTypeEntity and VesselAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: OilGradeType.VlkIdLubOilType - VesselAttributeLookup.VlkId</summary>
		public virtual IEntityRelation VesselAttributeLookupEntityUsingVlkIdLubOilType
		{
			get
			{
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselAttributeLookup", false);

				// VlkIdLubOilType points at VesselAttributeLookup.VlkId, the primary key side,
				// which is listed first.
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, OilGradeTypeFields.VlkIdLubOilType);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OilGradeTypeEntity", true);

				return relation;
			}
		}
		#endregion

		/// <summary>Returns a new IEntityRelation object for a subtype of OilGradeType. This is a non existing relation, but the returned object can be used with create a prefetch path.</summary>
		/// <returns>an IEntityRelation object</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so every name gives null; callers must handle null.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object which represents a relation with the supertype of this entity. Because there is no supertype, null is returned.</summary>
		/// <returns>Null, there is no supertype.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because this entity has no supertype.
			return null;
		}
	
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticOilGradeTypeRelations
	{
		/// <summary>
		/// Each field is built once, when the class is first used, and shared; changing these
		/// instances would affect every user, unlike the fresh ones the getters return.
		/// </summary>
		internal static readonly IEntityRelation PpmCbmOilGradeParameterEntityUsingGrdIdStatic = new OilGradeTypeRelations().PpmCbmOilGradeParameterEntityUsingGrdId;
		internal static readonly IEntityRelation PpmscheduleTaskExtraInfoEntityUsingGrdIdStatic = new OilGradeTypeRelations().PpmscheduleTaskExtraInfoEntityUsingGrdId;
		internal static readonly IEntityRelation PpmworkOrderHistoryExtraInfoEntityUsingGrdIdStatic = new OilGradeTypeRelations().PpmworkOrderHistoryExtraInfoEntityUsingGrdId;
		internal static readonly IEntityRelation WorkOrderHistoryEntityUsingGrdIdStatic = new OilGradeTypeRelations().WorkOrderHistoryEntityUsingGrdId;
		internal static readonly IEntityRelation PMSLibraryScheduleTaskEntityUsingGrdIdStatic = new OilGradeTypeRelations().PMSLibraryScheduleTaskEntityUsingGrdId;
		internal static readonly IEntityRelation PpmworkOrderHistoryCbmdetailEntityUsingGrdIdStatic = new OilGradeTypeRelations().PpmworkOrderHistoryCbmdetailEntityUsingGrdId;
		internal static readonly IEntityRelation PosBunkerEntityUsingGrdIdStatic = new OilGradeTypeRelations().PosBunkerEntityUsingGrdId;
		/// <summary>
		/// The two Vessel links stay separate static fields, matching their separate field names.
		/// </summary>
		internal static readonly IEntityRelation VesselEntityUsingVesDgConsumpStatic = new OilGradeTypeRelations().VesselEntityUsingVesDgConsump;
		internal static readonly IEntityRelation VesselEntityUsingVesMeConsumpStatic = new OilGradeTypeRelations().VesselEntityUsingVesMeConsump;
		internal static readonly IEntityRelation VesselPerformanceTrialEntityUsingGrdIdCoGradeStatic = new OilGradeTypeRelations().VesselPerformanceTrialEntityUsingGrdIdCoGrade;
		internal static readonly IEntityRelation VesselPerformanceTrialEntityUsingGrdIdFoGradeStatic = new OilGradeTypeRelations().VesselPerformanceTrialEntityUsingGrdIdFoGrade;
		internal static readonly IEntityRelation VesselTankLubeOilEntityUsingGrdIdStatic = new OilGradeTypeRelations().VesselTankLubeOilEntityUsingGrdId;
		internal static readonly IEntityRelation MeasurementunitEntityUsingMunIdStatic = new OilGradeTypeRelations().MeasurementunitEntityUsingMunId;
		internal static readonly IEntityRelation PosAttributeLookupEntityUsingPlkIdRobTypeStatic = new OilGradeTypeRelations().PosAttributeLookupEntityUsingPlkIdRobType;
		internal static readonly IEntityRelation VesselAttributeLookupEntityUsingVlkIdLubOilTypeStatic = new OilGradeTypeRelations().VesselAttributeLookupEntityUsingVlkIdLubOilType;

	}
}
