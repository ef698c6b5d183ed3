using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

///<summary>
/// Implements the relations factory for the entity: VesCrewProfile. 
///</summary>
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesCrewProfile. </summary>
	public class VesCrewProfileRelations
	{
		/// <summary>CTor</summary>
		public VesCrewProfileRelations()
		{
		}

		/// <summary>Gets all relations of the VesCrewProfileEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// All four relations are m:1, so a crew profile only points outward; each call builds
			// new relation objects.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CompanyEntityUsingCmpIdInvoiceCompany);
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.VesselAttributeLookupEntityUsingVlkIdCrewInvoiceType);
			toReturn.Add(this.VesselManagementDetailEntityUsingWelnerenId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VesCrewProfileEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// VesCrewProfile.CmpIdInvoiceCompany - Company.CmpId
		/// </summary>
		public virtual IEntityRelation CompanyEntityUsingCmpIdInvoiceCompany
		{
			get
			{
				// The navigator is named after the target type "Company", although the key used is
				// CmpIdInvoiceCompany and not a plain CmpId.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Company", false);
				// CmpId on Company is paired with the invoice company field of the profile.
				relation.AddEntityFieldPair(CompanyFields.CmpId, VesCrewProfileFields.CmpIdInvoiceCompany);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesCrewProfileEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesCrewProfileEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// VesCrewProfile.VesId - Vessel.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// VesId ties the profile to one vessel, and a vessel may have many profiles.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, VesCrewProfileFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesCrewProfileEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesCrewProfileEntity and VesselAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// VesCrewProfile.VlkIdCrewInvoiceType - VesselAttributeLookup.VlkId
		/// </summary>
		public virtual IEntityRelation VesselAttributeLookupEntityUsingVlkIdCrewInvoiceType
		{
			get
			{
				// VlkIdCrewInvoiceType uses the same lookup table as the period fields in the
				// contract entities, through a different foreign key field.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselAttributeLookup", false);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, VesCrewProfileFields.VlkIdCrewInvoiceType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesCrewProfileEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesCrewProfileEntity and VesselManagementDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// VesCrewProfile.WelnerenId - VesselManagementDetail.WelnerenId
		/// </summary>
		public virtual IEntityRelation VesselManagementDetailEntityUsingWelnerenId
		{
			get
			{
				// WelnerenId links the profile to a single management detail row.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselManagementDetail", false);
				relation.AddEntityFieldPair(VesselManagementDetailFields.WelnerenId, VesCrewProfileFields.WelnerenId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselManagementDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesCrewProfileEntity", true);
				return relation;
			}
		}


		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesCrewProfileRelations
	{
		/// <summary>
		/// These shared instances mirror the four properties in the same order and are used for
		/// syncing.
		/// </summary>
		internal static readonly IEntityRelation CompanyEntityUsingCmpIdInvoiceCompanyStatic = new VesCrewProfileRelations().CompanyEntityUsingCmpIdInvoiceCompany;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new VesCrewProfileRelations().VesselEntityUsingVesId;
		internal static readonly IEntityRelation VesselAttributeLookupEntityUsingVlkIdCrewInvoiceTypeStatic = new VesCrewProfileRelations().VesselAttributeLookupEntityUsingVlkIdCrewInvoiceType;
		internal static readonly IEntityRelation VesselManagementDetailEntityUsingWelnerenIdStatic = new VesCrewProfileRelations().VesselManagementDetailEntityUsingWelnerenId;

		/// <summary>CTor</summary>
		static StaticVesCrewProfileRelations()
		{
		}
	}
}
