namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;	
	using SD.LLBLGen.Pro.ORMSupportClasses;


	/// <summary>Implements the relations factory for the entity: PURCHVesselInsurance. </summary>
	public class PURCHVesselInsuranceRelations
	{
		/// <summary>CTor</summary>
		public PURCHVesselInsuranceRelations()
		{
		}

		/// <summary>Gets all relations of the PURCHVesselInsuranceEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Three 1:n relations use PviId to reach child rows, then three m:1 relations reach
			// parent rows. The client and the broker are both companies.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PURCHInsuranceHullMachineryEntityUsingPviId);
			toReturn.Add(this.PURCHInsurancePiclubEntityUsingPviId);
			toReturn.Add(this.PURCHVesInsuranceAuditLogEntityUsingPviId);
			toReturn.Add(this.CompanyEntityUsingPviClientCmpId);
			toReturn.Add(this.CompanyEntityUsingCmpIdBroker);
			toReturn.Add(this.VesselEntityUsingVesId);
			
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between PURCHVesselInsuranceEntity and PURCHInsuranceHullMachineryEntity over the 1:n relation they have, using the relation between the fields:
		/// PURCHVesselInsurance.PviId - PURCHInsuranceHullMachinery.PviId
		/// </summary>
		public virtual IEntityRelation PURCHInsuranceHullMachineryEntityUsingPviId
		{
			get
			{
				// The true flag marks this insurance record as the start, on the primary key side,
				// of the collection of hull and machinery rows.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PURCHInsuranceHullMachineries", true);
				// The primary key comes first and the foreign key second; both sides share the
				// name PviId.
				relation.AddEntityFieldPair(PURCHVesselInsuranceFields.PviId, PURCHInsuranceHullMachineryFields.PviId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHVesselInsuranceEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHInsuranceHullMachineryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PURCHVesselInsuranceEntity and PURCHInsurancePiclubEntity over the 1:n relation they have, using the relation between the fields:
		/// PURCHVesselInsurance.PviId - PURCHInsurancePiclub.PviId
		/// </summary>
		public virtual IEntityRelation PURCHInsurancePiclubEntityUsingPviId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PURCHInsurancePiclubs", true);
				relation.AddEntityFieldPair(PURCHVesselInsuranceFields.PviId, PURCHInsurancePiclubFields.PviId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHVesselInsuranceEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHInsurancePiclubEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PURCHVesselInsuranceEntity and PURCHVesInsuranceAuditLogEntity over the 1:n relation they have, using the relation between the fields:
		/// PURCHVesselInsurance.PviId - PURCHVesInsuranceAuditLog.PviId
		/// </summary>
		public virtual IEntityRelation PURCHVesInsuranceAuditLogEntityUsingPviId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PURCHVesInsuranceAuditLogs", true);
				relation.AddEntityFieldPair(PURCHVesselInsuranceFields.PviId, PURCHVesInsuranceAuditLogFields.PviId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHVesselInsuranceEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHVesInsuranceAuditLogEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PURCHVesselInsuranceEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// PURCHVesselInsurance.PviClientCmpId - Company.CmpId
		/// </summary>
		public virtual IEntityRelation CompanyEntityUsingPviClientCmpId
		{
			get
			{
				// This is the first of two m:1 relations to CompanyEntity. The name "Company" must
				// stay different from "CompanyBroker" so the two links stay apart.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				// The client company is reached through PviClientCmpId, not through a field named
				// CmpId. Company.CmpId is the primary key and comes first.
				relation.AddEntityFieldPair(CompanyFields.CmpId, PURCHVesselInsuranceFields.PviClientCmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHVesselInsuranceEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PURCHVesselInsuranceEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// PURCHVesselInsurance.CmpIdBroker - Company.CmpId
		/// </summary>
		public virtual IEntityRelation CompanyEntityUsingCmpIdBroker
		{
			get
			{
				// The relation name "CompanyBroker" keeps this link apart from the client link,
				// because both end at the same entity type.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CompanyBroker", false);
				// The broker is joined on CmpIdBroker, the same company primary key as before but
				// from a different foreign key column.
				relation.AddEntityFieldPair(CompanyFields.CmpId, PURCHVesselInsuranceFields.CmpIdBroker);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHVesselInsuranceEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PURCHVesselInsuranceEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// PURCHVesselInsurance.VesId - Vessel.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// The vessel's VesId is the primary key and comes first; the insurance record's
				// VesId is the foreign key and comes second.
				relation.AddEntityFieldPair(VesselFields.VesId, PURCHVesselInsuranceFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHVesselInsuranceEntity", true);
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
			// No inheritance is set up, so null is always returned.
			return null;
		}

		/// <summary>
		/// This method will return the iEntityRelation object which represents the relation with the entity which is the supertype of PURCHVesselInsuranceEntity
		/// </summary>
		/// <returns>IEntityRelation object for the supertype</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPURCHVesselInsuranceRelations
	{
		internal static readonly IEntityRelation PURCHInsuranceHullMachineryEntityUsingPviIdStatic = new PURCHVesselInsuranceRelations().PURCHInsuranceHullMachineryEntityUsingPviId;
		internal static readonly IEntityRelation PURCHInsurancePiclubEntityUsingPviIdStatic = new PURCHVesselInsuranceRelations().PURCHInsurancePiclubEntityUsingPviId;
		internal static readonly IEntityRelation PURCHVesInsuranceAuditLogEntityUsingPviIdStatic = new PURCHVesselInsuranceRelations().PURCHVesInsuranceAuditLogEntityUsingPviId;
		/// <summary>
		/// The client and broker relations are cached one by one, because they join on different
		/// foreign key fields.
		/// </summary>
		internal static readonly IEntityRelation CompanyEntityUsingPviClientCmpIdStatic = new PURCHVesselInsuranceRelations().CompanyEntityUsingPviClientCmpId;
		internal static readonly IEntityRelation CompanyEntityUsingCmpIdBrokerStatic = new PURCHVesselInsuranceRelations().CompanyEntityUsingCmpIdBroker;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new PURCHVesselInsuranceRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticPURCHVesselInsuranceRelations()
		{
		}
	}
}
