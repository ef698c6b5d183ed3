using System.Collections.Generic;
using System.Data.Common;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: RenteviaDetail. </summary>
	public class RenteviaDetailRelations
	{
		/// <summary>CTor</summary>
		public RenteviaDetailRelations()
		{
		}

		/// <summary>Gets all relations of the RenteviaDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. Never returns null. </returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The first four entries are one-to-many collections where this entity is the parent;
			// the rest are many-to-one links to its parents. Adding a property means adding it
			// here and to the static class below.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.RENTEVIAAuditLogEntityUsingEdlId);
			toReturn.Add(this.RenteviaChangeOverHourEntityUsingEdlId);
			toReturn.Add(this.RenteviaLatLongDetailEntityUsingEdlId);
			toReturn.Add(this.RenteviaTankDetailEntityUsingEdlId);
			toReturn.Add(this.EnvmanAttributeLookupEntityUsingEalId);
			toReturn.Add(this.EnvmanAttributeLookupEntityUsingEalIdRegion);
			toReturn.Add(this.UserDetailEntityUsingEdlApprovedBy);
			toReturn.Add(this.CharterEntityUsingChtId);
			toReturn.Add(this.PortEntityUsingPrtId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between RenteviaDetailEntity and RENTEVIAAuditLogEntity over the 1:n relation they have, using the relation between the fields:
		/// RenteviaDetail.EDLId - RENTEVIAAuditLog.EDLId
		/// </summary>
		public virtual IEntityRelation RENTEVIAAuditLogEntityUsingEdlId
		{
			get
			{
				// The true flag marks this side as the primary key side of a one-to-many relation;
				// "RENTEVIAAuditLogs" is the collection property that holds the children.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "RENTEVIAAuditLogs", true);
				toReturn.AddEntityFieldPair(RenteviaDetailFields.EdlId, RENTEVIAAuditLogFields.EdlId);
				// In one-to-many relations the flags reverse: true for the primary key side and
				// false for the foreign key side.
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RenteviaDetailEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RENTEVIAAuditLogEntity", false);
				
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RenteviaDetailEntity and RenteviaChangeOverHourEntity over the 1:n relation they have, using the relation between the fields:
		/// RenteviaDetail.EDLId - RenteviaChangeOverHour.EDLId
		/// </summary>
		public virtual IEntityRelation RenteviaChangeOverHourEntityUsingEdlId
		{
			get
			{
				// Deleting or syncing an RenteviaDetail touches this collection, so the field pair must
				// match RenteviaChangeOverHourRelations exactly.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "RenteviaChangeOverHours", true);
				toReturn.AddEntityFieldPair(RenteviaDetailFields.EdlId, RenteviaChangeOverHourFields.EdlId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RenteviaDetailEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RenteviaChangeOverHourEntity", false);
				
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RenteviaDetailEntity and RenteviaLatLongDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// RenteviaDetail.EDLId - RenteviaLatLongDetail.EDLId
		/// </summary>
		public virtual IEntityRelation RenteviaLatLongDetailEntityUsingEdlId
		{
			get
			{
				// Lat-long detail rows are children keyed by the same EdlId, and the collection is
				// named "RenteviaLatLongDetails".
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "RenteviaLatLongDetails", true);
				toReturn.AddEntityFieldPair(RenteviaDetailFields.EdlId, RenteviaLatLongDetailFields.EdlId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RenteviaDetailEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RenteviaLatLongDetailEntity", false);
				
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RenteviaDetailEntity and RenteviaTankDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// RenteviaDetail.EDLId - RenteviaTankDetail.EDLId
		/// </summary>
		public virtual IEntityRelation RenteviaTankDetailEntityUsingEdlId
		{
			get
			{
				// Tank detail rows are children keyed by the same EdlId, and the collection is
				// named "RenteviaTankDetails".
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "RenteviaTankDetails", true);
				toReturn.AddEntityFieldPair(RenteviaDetailFields.EdlId, RenteviaTankDetailFields.EdlId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RenteviaDetailEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RenteviaTankDetailEntity", false);
				
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RenteviaDetailEntity and EnvmanAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// RenteviaDetail.EALId - EnvmanAttributeLookup.EALId
		/// </summary>
		public virtual IEntityRelation EnvmanAttributeLookupEntityUsingEalId
		{
			get
			{
				// This is the first of two links to the same lookup table; its navigator is
				// "EnvmanAttributeLookup".
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "EnvmanAttributeLookup", false);
				toReturn.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, RenteviaDetailFields.EalId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RenteviaDetailEntity", true);
				
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RenteviaDetailEntity and EnvmanAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// RenteviaDetail.EALIdRegion - EnvmanAttributeLookup.EALId
		/// </summary>
		public virtual IEntityRelation EnvmanAttributeLookupEntityUsingEalIdRegion
		{
			get
			{
				// This second link to the same lookup uses the EalIdRegion column; the trailing
				// underscore in "EnvmanAttributeLookup_" keeps its navigator name distinct from
				// the EalId link, so renaming either would clash.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "EnvmanAttributeLookup_", false);
				toReturn.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, RenteviaDetailFields.EalIdRegion);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RenteviaDetailEntity", true);
				
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RenteviaDetailEntity and UserDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// RenteviaDetail.EDLApprovedBy - UserDetail.USRId
		/// </summary>
		public virtual IEntityRelation UserDetailEntityUsingEdlApprovedBy
		{
			get
			{
				// The approver is stored in EdlApprovedBy but joins to UserDetail.UsrId, so the
				// column names differ on each side.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "UserDetail", false);
				toReturn.AddEntityFieldPair(UserDetailFields.UsrId, RenteviaDetailFields.EdlApprovedBy);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RenteviaDetailEntity", true);
				
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RenteviaDetailEntity and CharterEntity over the m:1 relation they have, using the relation between the fields:
		/// RenteviaDetail.ChtId - Charter.ChtId
		/// </summary>
		public virtual IEntityRelation CharterEntityUsingChtId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Charter", false);
				// The charter is the primary key side; ChtId on this entity is the foreign key.
				toReturn.AddEntityFieldPair(CharterFields.ChtId, RenteviaDetailFields.ChtId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CharterEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RenteviaDetailEntity", true);
				
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RenteviaDetailEntity and PortEntity over the m:1 relation they have, using the relation between the fields:
		/// RenteviaDetail.PrtId - Port.PrtId
		/// </summary>
		public virtual IEntityRelation PortEntityUsingPrtId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Port", false);
				// The port is the primary key side; PrtId on this entity is the foreign key.
				toReturn.AddEntityFieldPair(PortFields.PrtId, RenteviaDetailFields.PrtId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RenteviaDetailEntity", true);
				
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RenteviaDetailEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// RenteviaDetail.VesId - Vessel.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				// The same vessel key is also used by the audit log, but each entity holds its own
				// relation object.
				toReturn.AddEntityFieldPair(VesselFields.VesId, RenteviaDetailFields.VesId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RenteviaDetailEntity", true);
				
				return toReturn;
			}
		}

	
		/// <summary>Returns a new IEntityRelation object between RenteviaDetailEntity and another entity (sub-type entity) over the sub-type relation they have.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>Relation object or null if the passed in Entityname was not a subtype of this entity</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// RenteviaDetail has no sub-types, so this returns null for any name.
			IEntityRelation toReturn = null;
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object between RenteviaDetailEntity and its super-type entity, over the sub-type - super-type relation they have.</summary>
		/// <returns>Relation object or null if this entity doesn't have a super-type.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// RenteviaDetail has no super-type, so this always returns null.
			return null;
		}
		
	}
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticRenteviaDetailRelations
	{
		/// <summary>
		/// There is one static field per relation property; the list must stay in step with
		/// GetAllRelations and the static constructor.
		/// </summary>
		internal static readonly IEntityRelation RENTEVIAAuditLogEntityUsingEdlIdStatic;
		internal static readonly IEntityRelation RenteviaChangeOverHourEntityUsingEdlIdStatic;
		internal static readonly IEntityRelation RenteviaLatLongDetailEntityUsingEdlIdStatic;
		internal static readonly IEntityRelation RenteviaTankDetailEntityUsingEdlIdStatic;
		internal static readonly IEntityRelation EnvmanAttributeLookupEntityUsingEalIdStatic;
		internal static readonly IEntityRelation EnvmanAttributeLookupEntityUsingEalIdRegionStatic;
		internal static readonly IEntityRelation UserDetailEntityUsingEdlApprovedByStatic;
		internal static readonly IEntityRelation CharterEntityUsingChtIdStatic;
		internal static readonly IEntityRelation PortEntityUsingPrtIdStatic;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic;

		/// <summary>CTor</summary>
		static StaticRenteviaDetailRelations()
		{
			// Each property getter runs exactly once here, so the ten static fields hold fixed
			// instances shared across all syncing.
			EvraTo.DataServices.ShipSure.DAL.RelationClasses.RenteviaDetailRelations RenteviaDetailRelations = new EvraTo.DataServices.ShipSure.DAL.RelationClasses.RenteviaDetailRelations();
			RENTEVIAAuditLogEntityUsingEdlIdStatic = RenteviaDetailRelations.RENTEVIAAuditLogEntityUsingEdlId;
			RenteviaChangeOverHourEntityUsingEdlIdStatic = RenteviaDetailRelations.RenteviaChangeOverHourEntityUsingEdlId;
			RenteviaLatLongDetailEntityUsingEdlIdStatic = RenteviaDetailRelations.RenteviaLatLongDetailEntityUsingEdlId;
			RenteviaTankDetailEntityUsingEdlIdStatic = RenteviaDetailRelations.RenteviaTankDetailEntityUsingEdlId;
			EnvmanAttributeLookupEntityUsingEalIdStatic = RenteviaDetailRelations.EnvmanAttributeLookupEntityUsingEalId;
			// The region link is stored separately from the EalId link, so both lookups sync on
			// their own columns.
			EnvmanAttributeLookupEntityUsingEalIdRegionStatic = RenteviaDetailRelations.EnvmanAttributeLookupEntityUsingEalIdRegion;
			UserDetailEntityUsingEdlApprovedByStatic = RenteviaDetailRelations.UserDetailEntityUsingEdlApprovedBy;
			CharterEntityUsingChtIdStatic = RenteviaDetailRelations.CharterEntityUsingChtId;
			PortEntityUsingPrtIdStatic = RenteviaDetailRelations.PortEntityUsingPrtId;
			VesselEntityUsingVesIdStatic = RenteviaDetailRelations.VesselEntityUsingVesId;
		}
	}
}
