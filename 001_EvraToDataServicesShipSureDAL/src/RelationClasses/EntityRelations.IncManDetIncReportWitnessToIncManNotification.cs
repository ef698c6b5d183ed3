using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticIncManDetIncReportWitnessRelations
	{
		/// <summary>
		/// These are built once per type, so they share one relation object each, whereas the
		/// factory properties build a new relation on every read.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingIcwRankStatic = new IncManDetIncReportWitnessRelations().CrewRankEntityUsingIcwRank;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportEntityUsingImrIdStatic = new IncManDetIncReportWitnessRelations().IncManReportEntityUsingImrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailsTempEntityUsingIcwCrwIdTpStatic = new IncManDetIncReportWitnessRelations().CrewPersonalDetailsTempEntityUsingIcwCrwIdTp;
}

	
	/// <summary>Relations factory for the entity IncManDetPassAccReportEntity</summary>
	public class IncManDetPassAccReportRelations
	{
		/// <summary>Returns all IEntityRelation objects, for all relations the entity IncManDetPassAccReportEntity has.</summary>
		/// <returns>IEntityRelation objects for all relations for this entity in a List</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Builds a new list on each call, so callers may change it without touching the
			// relations. The entries follow the property order below, and each entry is a fresh
			// relation object.
			return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()
			{
				this.IncManReportEntityUsingImrId,
				this.PortEntityUsingIdpEmbarkIn,
				this.PortEntityUsingIdpDisembarkAt,
				this.PortEntityUsingIdpDisembarkPort,
				this.CrewPersonalDetailsTempEntityUsingCrwIdTp
			};
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalRelationMethods
		// __LLBLGENPRO_USER_CODE_REGION_END


		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between IncManDetPassAccReportEntity and IncManReportEntity over the m:1 relation they have, using the relation between the fields: IncManDetPassAccReport.ImrId - IncManReport.ImrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportEntityUsingImrId
		{
			get
			{
				// Many-to-one: many passenger accident rows may carry the same ImrId of one
				// incident report.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "IncManReport", false);
				// The field on the primary-key side goes first and the foreign-key field on this
				// entity goes second. Swapping them would turn the join around.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManDetPassAccReportFields.ImrId);
				// The PK side's inheritance info is asked for with false and the FK side's with
				// true. Each side keeps its own flag, and this holds for every relation in this
				// file.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManDetPassAccReportEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between IncManDetPassAccReportEntity and PortEntity over the m:1 relation they have, using the relation between the fields: IncManDetPassAccReport.IdpEmbarkIn - Port.PrtId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortEntityUsingIdpEmbarkIn
		{
			get
			{
				// "Port" is the role for the embark port. The disembark relations below reuse
				// PortEntity under "Port1" and "Port2", so this name must not be reused for them.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Port", false);
				// PortFields.PrtId is the key, and IdpEmbarkIn is the field on the passenger
				// accident that refers to it.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PortFields.PrtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManDetPassAccReportFields.IdpEmbarkIn);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManDetPassAccReportEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between IncManDetPassAccReportEntity and PortEntity over the m:1 relation they have, using the relation between the fields: IncManDetPassAccReport.IdpDisembarkAt - Port.PrtId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortEntityUsingIdpDisembarkAt
		{
			get
			{
				// The name "Port1" tells this relation apart from the other two that also point
				// from this entity to PortEntity. The three names "Port", "Port1" and "Port2" must
				// stay distinct, or the three joins to the port table can no longer be told apart.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Port1", false);
				// It is the same port key as the embark relation, but joined through
				// IdpDisembarkAt.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PortFields.PrtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManDetPassAccReportFields.IdpDisembarkAt);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManDetPassAccReportEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between IncManDetPassAccReportEntity and PortEntity over the m:1 relation they have, using the relation between the fields: IncManDetPassAccReport.IdpDisembarkPort - Port.PrtId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortEntityUsingIdpDisembarkPort
		{
			get
			{
				// "Port2" is the third role name for a join to PortEntity, next to "Port" (embark)
				// and "Port1" (disembark at). Two relations with the same name here would make the
				// disembark-port link clash with one of the others.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Port2", false);
				// It is the same port key again, joined through IdpDisembarkPort, which is
				// separate from IdpDisembarkAt.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PortFields.PrtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManDetPassAccReportFields.IdpDisembarkPort);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManDetPassAccReportEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between IncManDetPassAccReportEntity and CrewPersonalDetailsTempEntity over the 1:1 relation they have, using the relation between the fields: CrewPersonalDetailsTemp.CrwIdTp - IncManDetPassAccReport.CrwIdTp</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTp
		{
			get
			{
				// Declared one-to-one, yet the FK side is still this entity. Its CrwIdTp points at
				// CrewPersonalDetailsTemp.CrwIdTp, the same field name on both ends.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "CrewPersonalDetailsTemp", false);
				// The primary-key side field comes first here too, even though both fields are
				// named CrwIdTp. Mixing them up would make the FK side the PK side.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManDetPassAccReportFields.CrwIdTp);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManDetPassAccReportEntity", true);
				return relation;
			}
		}
		#endregion
		#region Custom Relation collection access


		/// <summary>Gets the instance of the IEntityRelation object for the relation between the entity IncManDetPassAccReportEntity and the subtype entity represented by the subtype name specified in subTypeEntityName</summary>
		/// <param name="subTypeEntityName">Name of the SubTypeEntity.</param>
		/// <returns>Null, as this entity has no subtype relations</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			//__LLBLGENPRO_USER_CODE_REGION_START GetSubTypeRelation
			//__LLBLGENPRO_USER_CODE_REGION_END
			return null;
		}


		/// <summary>Gets the instance of the IEntityRelation object for the relation between the entity IncManDetPassAccReportEntity and the supertype entity from the type hierarchy this entity is in.</summary>
		/// <returns>Null, as this entity doesn't have a super type</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			//__LLBLGENPRO_USER_CODE_REGION_START GetSuperTypeRelation
			//__LLBLGENPRO_USER_CODE_REGION_END
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticIncManDetPassAccReportRelations
	{
		/// <summary>
		/// Each static field builds its relation once, through a throwaway factory instance, so
		/// code that reads these fields shares one relation object instead of getting the fresh one
		/// every property get returns.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportEntityUsingImrIdStatic = new IncManDetPassAccReportRelations().IncManReportEntityUsingImrId;
		/// <summary>
		/// The three port relations are cached separately. Each keeps its own role name and
		/// foreign-key field.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortEntityUsingIdpEmbarkInStatic = new IncManDetPassAccReportRelations().PortEntityUsingIdpEmbarkIn;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortEntityUsingIdpDisembarkAtStatic = new IncManDetPassAccReportRelations().PortEntityUsingIdpDisembarkAt;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortEntityUsingIdpDisembarkPortStatic = new IncManDetPassAccReportRelations().PortEntityUsingIdpDisembarkPort;
		/// <summary>
		/// This caches the one-to-one link to the crew personal details. Like the others, it is
		/// built through a new factory instance.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTpStatic = new IncManDetPassAccReportRelations().CrewPersonalDetailsTempEntityUsingCrwIdTp;

	}
	
	/// <summary>Relations factory for the entity IncManEvaluationEntity</summary>
	public class IncManEvaluationRelations
	{
		/// <summary>Returns all IEntityRelation objects, for all relations the entity IncManEvaluationEntity has.</summary>
		/// <returns>IEntityRelation objects for all relations for this entity in a List</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// There is one relation only: the parent incident report.
			return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()
			{
				this.IncManReportEntityUsingImrId
			};
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalRelationMethods
		// __LLBLGENPRO_USER_CODE_REGION_END


		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between IncManEvaluationEntity and IncManReportEntity over the 1:1 relation they have, using the relation between the fields: IncManReport.ImrId - IncManEvaluation.ImrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportEntityUsingImrId
		{
			get
			{
				// Declared one-to-one with IncManReport, unlike the many-to-one the passenger
				// accident entity has over the same ImrId. So each report is expected to have at
				// most one evaluation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "IncManReport", false);
				// IncManReport.ImrId is the primary-key side and IncManEvaluation.ImrId the
				// foreign key, in that order.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManEvaluationFields.ImrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManEvaluationEntity", true);
				return relation;
			}
		}
		#endregion
		#region Custom Relation collection access


		/// <summary>Gets the instance of the IEntityRelation object for the relation between the entity IncManEvaluationEntity and the subtype entity represented by the subtype name specified in subTypeEntityName</summary>
		/// <param name="subTypeEntityName">Name of the SubTypeEntity.</param>
		/// <returns>Null, as this entity has no subtype relations</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			//__LLBLGENPRO_USER_CODE_REGION_START GetSubTypeRelation
			//__LLBLGENPRO_USER_CODE_REGION_END
			return null;
		}


		/// <summary>Gets the instance of the IEntityRelation object for the relation between the entity IncManEvaluationEntity and the supertype entity from the type hierarchy this entity is in.</summary>
		/// <returns>Null, as this entity doesn't have a super type</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			//__LLBLGENPRO_USER_CODE_REGION_START GetSuperTypeRelation
			//__LLBLGENPRO_USER_CODE_REGION_END
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticIncManEvaluationRelations
	{
		/// <summary>
		/// This field is set up once and shared, while reading IncManReportEntityUsingImrId on a
		/// factory gives a new object each time.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportEntityUsingImrIdStatic = new IncManEvaluationRelations().IncManReportEntityUsingImrId;

	}
	
	/// <summary>Relations factory for the entity IncManHazoccAttributeDetailEntity</summary>
	public class IncManHazoccAttributeDetailRelations
	{
		/// <summary>Returns all IEntityRelation objects, for all relations the entity IncManHazoccAttributeDetailEntity has.</summary>
		/// <returns>IEntityRelation objects for all relations for this entity in a List</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Lists both one-to-one relations: the one to the report and the one to the statistics
			// analysis.
			return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()
			{
				this.IncManReportEntityUsingImrId,
				this.IncManStatAnalEntityUsingIadId
			};
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalRelationMethods
		// __LLBLGENPRO_USER_CODE_REGION_END


		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between IncManHazoccAttributeDetailEntity and IncManReportEntity over the 1:1 relation they have, using the relation between the fields: IncManReport.ImrId - IncManHazoccAttributeDetail.ImrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportEntityUsingImrId
		{
			get
			{
				// Declared one-to-one, so a report links to at most one hazard attribute detail
				// through ImrId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "IncManReport", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManHazoccAttributeDetailFields.ImrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManHazoccAttributeDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between IncManHazoccAttributeDetailEntity and IncManStatAnalEntity over the 1:1 relation they have, using the relation between the fields: IncManStatAnal.IadId - IncManHazoccAttributeDetail.IadId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManStatAnalEntityUsingIadId
		{
			get
			{
				// A second one-to-one relation, keyed on IadId instead of ImrId. IncManStatAnal is
				// the primary-key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "IncManStatAnal", false);
				// The primary-key field IncManStatAnal.IadId comes first and this entity's IadId
				// second, the same order used for every pair in this file.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManStatAnalFields.IadId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManHazoccAttributeDetailFields.IadId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManStatAnalEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManHazoccAttributeDetailEntity", true);
				return relation;
			}
		}
		#endregion
		#region Custom Relation collection access


		/// <summary>Gets the instance of the IEntityRelation object for the relation between the entity IncManHazoccAttributeDetailEntity and the subtype entity represented by the subtype name specified in subTypeEntityName</summary>
		/// <param name="subTypeEntityName">Name of the SubTypeEntity.</param>
		/// <returns>Null, as this entity has no subtype relations</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			//__LLBLGENPRO_USER_CODE_REGION_START GetSubTypeRelation
			//__LLBLGENPRO_USER_CODE_REGION_END
			return null;
		}


		/// <summary>Gets the instance of the IEntityRelation object for the relation between the entity IncManHazoccAttributeDetailEntity and the supertype entity from the type hierarchy this entity is in.</summary>
		/// <returns>Null, as this entity doesn't have a super type</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			//__LLBLGENPRO_USER_CODE_REGION_START GetSuperTypeRelation
			//__LLBLGENPRO_USER_CODE_REGION_END
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticIncManHazoccAttributeDetailRelations
	{
		/// <summary>
		/// The two cached relations are set up independently, each from its own new factory
		/// instance.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportEntityUsingImrIdStatic = new IncManHazoccAttributeDetailRelations().IncManReportEntityUsingImrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManStatAnalEntityUsingIadIdStatic = new IncManHazoccAttributeDetailRelations().IncManStatAnalEntityUsingIadId;

	}
	
	/// <summary>Relations factory for the entity IncManNotificationEntity</summary>
	public class IncManNotificationRelations
	{
		/// <summary>Returns all IEntityRelation objects, for all relations the entity IncManNotificationEntity has.</summary>
		/// <returns>IEntityRelation objects for all relations for this entity in a List</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// There is one relation only: the user who sent the notification.
			return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()
			{
				this.UserDetailEntityUsingInnNotificationBy
			};
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalRelationMethods
		// __LLBLGENPRO_USER_CODE_REGION_END


		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between IncManNotificationEntity and UserDetailEntity over the m:1 relation they have, using the relation between the fields: IncManNotification.InnNotificationBy - UserDetail.UsrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingInnNotificationBy
		{
			get
			{
				// Many-to-one: many notifications may name the same user in InnNotificationBy.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserDetail", false);
				// UserDetail.UsrId is the key here, and InnNotificationBy holds that user id on
				// the notification side.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserDetailFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManNotificationFields.InnNotificationBy);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManNotificationEntity", true);
				return relation;
			}
		}
		#endregion
		#region Custom Relation collection access


		/// <summary>Gets the instance of the IEntityRelation object for the relation between the entity IncManNotificationEntity and the subtype entity represented by the subtype name specified in subTypeEntityName</summary>
		/// <param name="subTypeEntityName">Name of the SubTypeEntity.</param>
		/// <returns>Null, as this entity has no subtype relations</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			//__LLBLGENPRO_USER_CODE_REGION_START GetSubTypeRelation
			//__LLBLGENPRO_USER_CODE_REGION_END
			return null;
		}


		/// <summary>Gets the instance of the IEntityRelation object for the relation between the entity IncManNotificationEntity and the supertype entity from the type hierarchy this entity is in.</summary>
		/// <returns>Null, as this entity doesn't have a super type</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			//__LLBLGENPRO_USER_CODE_REGION_START GetSuperTypeRelation
			//__LLBLGENPRO_USER_CODE_REGION_END
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticIncManNotificationRelations
	{
		/// <summary>
		/// A single shared relation to UserDetail, built once when the type is first used.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingInnNotificationByStatic = new IncManNotificationRelations().UserDetailEntityUsingInnNotificationBy;

	}
}
