///////////////////////////////////////////////////////////////////////
// This is generated code.
///////////////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselExtraInfo. </summary>
	public partial class VesselExtraInfoRelations
	{
		/// <summary>Returns a new IEntityRelation object, between VesselExtraInfoEntity and VesselEntity over the 1:1 relation they have, using the relation between the fields:
		/// VesselExtraInfo.VesId - Vessel.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// Every read of this getter builds a new relation object, so callers can change
				// the one they get back without affecting the cached copies in
				// StaticVesselExtraInfoRelations.
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "Vessel", false);
				// The primary-key field goes first and the foreign-key field second. Swapping them
				// would join the wrong way round, making VesselExtraInfo look like the PK side.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselExtraInfoFields.VesId);
				// The false flag is passed for the PK side (Vessel) and true for the FK side
				// (VesselExtraInfo). Each flag goes with its own side, so keep them matched if the
				// entities are swapped.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselExtraInfoEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselExtraInfoEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselExtraInfo.VesInsFddclub - CompanyFDDClub.CmpId
		/// </summary>
		public virtual IEntityRelation CompanyEntityUsingVesInsFddclub
		{
			get
			{
				// "CompanyFDDClub" is the navigator name, not a table. It must stay different from
				// the other two Company relations, or the three joins to CompanyEntity cannot be
				// told apart.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CompanyFDDClub", false);
				// VesInsFddclub holds a Company CmpId. A null value means no club company is
				// linked.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselExtraInfoFields.VesInsFddclub);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselExtraInfoEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselExtraInfoEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselExtraInfo.VesInsHmlead - CompanyHullMachineryLead.CmpId
		/// </summary>
		public virtual IEntityRelation CompanyEntityUsingVesInsHmlead
		{
			get
			{
				// This is the second of three m:1 links to CompanyEntity. Only the navigator name
				// and the FK field tell it apart from the others.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CompanyHullMachineryLead", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselExtraInfoFields.VesInsHmlead);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselExtraInfoEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselExtraInfoEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselExtraInfo.VesInsBroker - CompanyInsuranceBroker.CmpId
		/// </summary>
		public virtual IEntityRelation CompanyEntityUsingVesInsBroker
		{
			get
			{
				// This is the third Company link. All three share CompanyFields.CmpId as the PK
				// side, so the FK field on line 73 is what separates them.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CompanyInsuranceBroker", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselExtraInfoFields.VesInsBroker);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselExtraInfoEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselExtraInfoEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselExtraInfo.MlaIdReportType - PpmAttributeLookup.MlaId
		/// </summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdReportType
		{
			get
			{
				// This links the report-type attribute to PpmAttributeLookup, using MlaId as the
				// key on the lookup side.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PpmAttributeLookup", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselExtraInfoFields.MlaIdReportType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselExtraInfoEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselExtraInfoEntity and VesselAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselExtraInfo.VlkIdHoldVentilation - VesselAttributeLookup.VlkId
		/// </summary>
		public virtual IEntityRelation VesselAttributeLookupEntityUsingVlkIdHoldVentilation
		{
			get
			{
				// This and the next relation both point at VesselAttributeLookupEntity through
				// VlkId. Their navigator names must stay different for the two joins to resolve
				// separately.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselAttributeLookup", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselAttributeLookupFields.VlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselExtraInfoFields.VlkIdHoldVentilation);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselExtraInfoEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselExtraInfoEntity and VesselAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselExtraInfo.VlkIdIceclassType - VesselAttributeLookup_.VlkId
		/// </summary>
		public virtual IEntityRelation VesselAttributeLookupEntityUsingVlkIdIceclassType
		{
			get
			{
				// The trailing underscore in "VesselAttributeLookup_" keeps this navigator from
				// clashing with "VesselAttributeLookup" used by the hold-ventilation relation.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselAttributeLookup_", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselAttributeLookupFields.VlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselExtraInfoFields.VlkIdIceclassType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselExtraInfoEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets a list with all relation objects. Usefull if a collection class has to cache all relations a certain factory class offers.</summary>
		/// <remarks>Relation object are light weight.</remarks>
		/// <returns>A collection with IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// This returns a fresh list on every call, each entry built by its own getter, so
			// editing the list leaves the factory untouched.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Every relation property must be added here. One that is left out will not appear to
			// code that caches all relations from this factory.
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.CompanyEntityUsingVesInsFddclub);
			toReturn.Add(this.CompanyEntityUsingVesInsHmlead);
			toReturn.Add(this.CompanyEntityUsingVesInsBroker);
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdReportType);
			toReturn.Add(this.VesselAttributeLookupEntityUsingVlkIdHoldVentilation);
			toReturn.Add(this.VesselAttributeLookupEntityUsingVlkIdIceclassType);

			return toReturn;
		}

		/// <summary>Returns the relation to the given subtype. This entity has no subtypes.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity.</param>
		/// <returns>Always null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so every name gives null, including null and empty
			// strings.
			return null;
		}

		/// <summary>Returns the relation to the supertype. This entity has no supertype.</summary>
		/// <returns>Always null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// VesselExtraInfo has no supertype.
			return null;
		}
	
		#region Included code

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselExtraInfoRelations
	{
		/// <summary>
		/// Each static field is evaluated once, when the class is first touched. The instances are
		/// then shared for syncing and must not be changed.
		/// </summary>
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new VesselExtraInfoRelations().VesselEntityUsingVesId;
		internal static readonly IEntityRelation CompanyEntityUsingVesInsFddclubStatic = new VesselExtraInfoRelations().CompanyEntityUsingVesInsFddclub;
		internal static readonly IEntityRelation CompanyEntityUsingVesInsHmleadStatic = new VesselExtraInfoRelations().CompanyEntityUsingVesInsHmlead;
		internal static readonly IEntityRelation CompanyEntityUsingVesInsBrokerStatic = new VesselExtraInfoRelations().CompanyEntityUsingVesInsBroker;
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdReportTypeStatic = new VesselExtraInfoRelations().PpmAttributeLookupEntityUsingMlaIdReportType;
		internal static readonly IEntityRelation VesselAttributeLookupEntityUsingVlkIdHoldVentilationStatic = new VesselExtraInfoRelations().VesselAttributeLookupEntityUsingVlkIdHoldVentilation;
		internal static readonly IEntityRelation VesselAttributeLookupEntityUsingVlkIdIceclassTypeStatic = new VesselExtraInfoRelations().VesselAttributeLookupEntityUsingVlkIdIceclassType;

		/// <summary>CTor</summary>
		static StaticVesselExtraInfoRelations()
		{
		}
	}
}
