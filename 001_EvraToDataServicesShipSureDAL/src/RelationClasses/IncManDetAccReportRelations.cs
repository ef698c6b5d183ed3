namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: IncManDetAccReport. 
	/// </summary>
	public class IncManDetAccReportRelations
	{
		/// <summary>Returns all relations of this entity.</summary>
		/// <returns>A List with IEntityRelation objects.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Port and crew details each appear twice; the two relations differ only by the
			// foreign key field and navigator name, so both must stay to join each role
			// separately.
			toReturn.Add(this.IncManReportEntityUsingImrId);
			toReturn.Add(this.PortEntityUsingIdaOffSignedPort);
			toReturn.Add(this.PortEntityUsingIdaTreatedPort);
			toReturn.Add(this.CrewPersonalDetailsTempEntityUsingCrwIdTp);
			toReturn.Add(this.CrewPersonalDetailsTempEntityUsingIdaPlanningAuthByCrwIdTp);

			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between IncManDetAccReportEntity and IncManReportEntity over the m:1 relation they have, using the relation between the fields:
		/// IncManDetAccReport.ImrId - IncManReport.ImrId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportEntityUsingImrId
		{
			get
			{
				// Many accident reports can point to one incident report through ImrId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "IncManReport", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManDetAccReportFields.ImrId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManDetAccReportEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between IncManDetAccReportEntity and PortEntity over the m:1 relation they have, using the relation between the fields:
		/// IncManDetAccReport.IdaOffSignedPort - Port.PrtId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortEntityUsingIdaOffSignedPort
		{
			get
			{
				// Navigator "Port" is used for the off-signed port.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Port", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PortFields.PrtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManDetAccReportFields.IdaOffSignedPort);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManDetAccReportEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between IncManDetAccReportEntity and PortEntity over the m:1 relation they have, using the relation between the fields:
		/// IncManDetAccReport.IdaTreatedPort - Port.PrtId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortEntityUsingIdaTreatedPort
		{
			get
			{
				// "Port1" keeps this navigator distinct from the off-signed port one; two
				// relations to the same entity cannot share a name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Port1", false);
				// Same primary key PrtId as the off-signed port relation; only the foreign key
				// field IdaTreatedPort differs.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PortFields.PrtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManDetAccReportFields.IdaTreatedPort);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManDetAccReportEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between IncManDetAccReportEntity and CrewPersonalDetailsTempEntity over the 1:1 relation they have, using the relation between the fields:
		/// IncManDetAccReport.CrwIdTp - CrewPersonalDetailsTemp.CrwIdTp
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTp
		{
			get
			{
				// Joins the crew details named in CrwIdTp.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "CrewPersonalDetailsTemp", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManDetAccReportFields.CrwIdTp);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManDetAccReportEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between IncManDetAccReportEntity and CrewPersonalDetailsTempEntity over the 1:1 relation they have, using the relation between the fields:
		/// IncManDetAccReport.IdaPlanningAuthByCrwIdTp - CrewPersonalDetailsTemp.CrwIdTp
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailsTempEntityUsingIdaPlanningAuthByCrwIdTp
		{
			get
			{
				// A separate navigator name is needed because this is the second relation to
				// CrewPersonalDetailsTemp from this entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "CrewPersonalDetailsTempPlanningAuthBy", false);
				// Joins on IdaPlanningAuthByCrwIdTp, so the row reached is the crew details of the
				// planning authoriser, not of the person in CrwIdTp.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManDetAccReportFields.IdaPlanningAuthByCrwIdTp);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManDetAccReportEntity", true);
				return relation;
			}
		}
			


		#endregion


		/// <summary>CTor</summary>
		public IncManDetAccReportRelations()
		{
		}

		/// <summary>Gets the inheritance relation between the passed subtype and this entity.</summary>
		/// <returns>Inheritance relation object between related SubType and related SuperType entities of the passed parameter entity, or null if there isn't any.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist for this entity.
			return null;
		}

		/// <summary>Gets the inheritance relation of the type of this entity to its supertype.</summary>
		/// <returns>Inheritance relation of the type of this entity to its supertype, or null if there isn't any.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists for this entity.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticIncManDetAccReportRelations
	{
		/// <summary>
		/// The five statics match the five relations returned by GetAllRelations; a relation added
		/// there also needs a static here to be reused.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportEntityUsingImrIdStatic = new IncManDetAccReportRelations().IncManReportEntityUsingImrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortEntityUsingIdaOffSignedPortStatic = new IncManDetAccReportRelations().PortEntityUsingIdaOffSignedPort;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortEntityUsingIdaTreatedPortStatic = new IncManDetAccReportRelations().PortEntityUsingIdaTreatedPort;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTpStatic = new IncManDetAccReportRelations().CrewPersonalDetailsTempEntityUsingCrwIdTp;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailsTempEntityUsingIdaPlanningAuthByCrwIdTpStatic = new IncManDetAccReportRelations().CrewPersonalDetailsTempEntityUsingIdaPlanningAuthByCrwIdTp;
	}
}
