namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;	
	using SD.LLBLGen.Pro.ORMSupportClasses;


	/// <summary>Implements the relations factory for the entity: PURCHVesInsuranceAuditLog. </summary>
	public class PURCHVesInsuranceAuditLogRelations
	{
		/// <summary>CTor</summary>
		public PURCHVesInsuranceAuditLogRelations()
		{
		}

		/// <summary>Gets all relations of the PURCHVesInsuranceAuditLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Both relations are m:1 and use this log as the foreign key side, so a log row points
			// to one event type and one insurance record.
			toReturn.Add(this.PURCHVesInsuranceEventTypeEntityUsingVieId);
			toReturn.Add(this.PURCHVesselInsuranceEntityUsingPviId);
			
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between PURCHVesInsuranceAuditLogEntity and PURCHVesInsuranceEventTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// PURCHVesInsuranceAuditLog.VieId - PURCHVesInsuranceEventType.VieId
		/// </summary>
		public virtual IEntityRelation PURCHVesInsuranceEventTypeEntityUsingVieId
		{
			get
			{
				// The name is singular and the flag is false because the relation starts on the
				// foreign key side, at the log.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PURCHVesInsuranceEventType", false);
				// The event type's VieId is the primary key and comes first; the log's VieId is
				// the foreign key and comes second.
				relation.AddEntityFieldPair(PURCHVesInsuranceEventTypeFields.VieId, PURCHVesInsuranceAuditLogFields.VieId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHVesInsuranceEventTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHVesInsuranceAuditLogEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PURCHVesInsuranceAuditLogEntity and PURCHVesselInsuranceEntity over the m:1 relation they have, using the relation between the fields:
		/// PURCHVesInsuranceAuditLog.PviId - PURCHVesselInsurance.PviId
		/// </summary>
		public virtual IEntityRelation PURCHVesselInsuranceEntityUsingPviId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PURCHVesselInsurance", false);
				// The insurance PviId is the primary key and comes first; the log's PviId is the
				// foreign key and comes second.
				relation.AddEntityFieldPair(PURCHVesselInsuranceFields.PviId, PURCHVesInsuranceAuditLogFields.PviId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHVesselInsuranceEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHVesInsuranceAuditLogEntity", true);
				return relation;
			}
		}

		#endregion

		#region Custom Code
		
		/// <summary>
		/// This method will return the IEntityRelation object which represents the relation with the entity with the name specified in subTypeEntityName
		/// </summary>
		/// <param name="subTypeEntityName">Name of entity which is the subtype of the entity in this relations class</param>
		/// <returns>IEntityRelation object for the subtype. When subTypeEntityName is unknown, it will return null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so the argument is never read and null is returned for every
			// input.
			return null;
		}

		/// <summary>
		/// This method will return the iEntityRelation object which represents the relation with the entity which is the supertype of PURCHVesInsuranceAuditLogEntity
		/// </summary>
		/// <returns>IEntityRelation object for the supertype</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPURCHVesInsuranceAuditLogRelations
	{
		/// <summary>
		/// A new relations object is made just to read each property once, and the result is kept
		/// for the life of the application domain.
		/// </summary>
		internal static readonly IEntityRelation PURCHVesInsuranceEventTypeEntityUsingVieIdStatic = new PURCHVesInsuranceAuditLogRelations().PURCHVesInsuranceEventTypeEntityUsingVieId;
		internal static readonly IEntityRelation PURCHVesselInsuranceEntityUsingPviIdStatic = new PURCHVesInsuranceAuditLogRelations().PURCHVesselInsuranceEntityUsingPviId;

		/// <summary>CTor</summary>
		static StaticPURCHVesInsuranceAuditLogRelations()
		{
		}
	}
}
