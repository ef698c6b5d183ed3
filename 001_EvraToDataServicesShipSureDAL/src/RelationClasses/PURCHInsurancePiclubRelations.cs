namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PURCHInsurancePiclub. </summary>
	public class PURCHInsurancePiclubRelations
	{
		/// <summary>CTor</summary>
		public PURCHInsurancePiclubRelations()
		{
		}

		/// <summary>Gets all relations of the PURCHInsurancePiclubEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list holds one entry per relation property below, so a relation added as a
			// property but not listed here is left out of whatever walks this list.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CompanyEntityUsingCmpIdFdclub);
			toReturn.Add(this.CompanyEntityUsingCmpIdPilead);
			toReturn.Add(this.PURCHVesselInsuranceEntityUsingPviId);
			return toReturn;
		}


		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between PURCHInsurancePiclubEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: PURCHInsurancePiclub.CmpIdFdclub - Company.CmpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpIdFdclub
		{
			get
			{
				// Each getter builds a new relation object on every call, so callers may change
				// their copy without affecting others. The name "CompanyFDClub" is the navigator
				// this relation maps to, and it is what keeps the join apart from the other
				// Company join.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CompanyFDClub", false);
				// The primary key side is passed first, then the foreign key side. Reversing the
				// order would swap which table counts as the referenced one.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PURCHInsurancePiclubFields.CmpIdFdclub);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				// The boolean flag differs between the two sides: the PK-side lookup passes false
				// and the FK-side lookup passes true.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHInsurancePiclubEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between PURCHInsurancePiclubEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: PURCHInsurancePiclub.CmpIdPilead - Company.CmpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpIdPilead
		{
			get
			{
				// This is the same Company table reached through a second foreign key,
				// CmpIdPilead. The distinct name "CompanyPILead" keeps the two Company joins apart
				// when both are used in one query.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CompanyPILead", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PURCHInsurancePiclubFields.CmpIdPilead);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHInsurancePiclubEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between PURCHInsurancePiclubEntity and PURCHVesselInsuranceEntity over the m:1 relation they have, using the relation between the fields: PURCHInsurancePiclub.PviId - PURCHVesselInsurance.PviId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PURCHVesselInsuranceEntityUsingPviId
		{
			get
			{
				// The vessel insurance record is the one side. Many PURCHInsurancePiclub rows can
				// carry the same PviId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PURCHVesselInsurance", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PURCHVesselInsuranceFields.PviId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PURCHInsurancePiclubFields.PviId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHVesselInsuranceEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHInsurancePiclubEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion

		#region Included code

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPURCHInsurancePiclubRelations
	{
		/// <summary>
		/// Each field calls a getter once at type initialisation, so every use of these fields
		/// shares one instance. That shared instance must not be altered by any caller.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpIdFdclubStatic = new PURCHInsurancePiclubRelations().CompanyEntityUsingCmpIdFdclub;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpIdPileadStatic = new PURCHInsurancePiclubRelations().CompanyEntityUsingCmpIdPilead;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PURCHVesselInsuranceEntityUsingPviIdStatic = new PURCHInsurancePiclubRelations().PURCHVesselInsuranceEntityUsingPviId;

		/// <summary>CTor</summary>
		static StaticPURCHInsurancePiclubRelations()
		{
		}
	}
}
