using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CatalogSupplier. </summary>
	public class CatalogSupplierRelations
	{
		/// <summary>CTor</summary>
		public CatalogSupplierRelations()
		{
		}

		/// <summary>Gets all relations of the CatalogSupplierEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list and new relation objects are built on every call, so callers may modify
			// the result without affecting other callers. The order of the entries follows the
			// order of the property declarations below.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CatalogSupItemEntityUsingCsId);
			toReturn.Add(this.CatalogHeaderEntityUsingCatId);
			toReturn.Add(this.CompanyEntityUsingCmpId);
			toReturn.Add(this.CountryEntityUsingExWorksCntId);
			toReturn.Add(this.CurrencyEntityUsingCurId);
			toReturn.Add(this.PurchAttributeLookupEntityUsingPatIdQuality);
			toReturn.Add(this.SparePartTypeEntityUsingSptId);
			toReturn.Add(this.PortEntityUsingPrtId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CatalogSupplierEntity and CatalogSupItemEntity over the 1:n relation they have, using the relation between the fields: CatalogSupplier.CsId - CatalogSupItem.CsId</summary>
		public virtual IEntityRelation CatalogSupItemEntityUsingCsId
		{
			get
			{
				// The third argument is true because CatalogSupplier, the entity this class
				// serves, is the primary key side of this 1:n link. "CatalogSupItems" is the name
				// of the collection member the relation fills on the supplier entity, so it must
				// match that member's name exactly.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CatalogSupItems", true);
				// The primary key side field comes first and the foreign key side field second.
				// For a 1:n link this matches the supplier-to-item direction of the relation.
				relation.AddEntityFieldPair(CatalogSupplierFields.CsId, CatalogSupItemFields.CsId);
				// On a 1:n link the flag passed for this class's own entity is true and the flag
				// for the other entity is false. The many-to-one getters below keep the same
				// pairing: true stays with this class's entity even though it is on the foreign
				// key side there.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogSupplierEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogSupItemEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CatalogSupplierEntity and CatalogHeaderEntity over the m:1 relation they have, using the relation between the fields: CatalogSupplier.CatId - CatalogHeader.CatId</summary>
		public virtual IEntityRelation CatalogHeaderEntityUsingCatId
		{
			get
			{
				// The third argument is false because CatalogHeader, not the supplier, holds the
				// primary key in this m:1 link. "CatalogHeader" names the single-entity member the
				// relation fills on the supplier entity.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CatalogHeader", false);
				// The pair is written with the header's key first because it is the primary key
				// side. Swapping the two fields would make the join treat the supplier as the
				// referenced row.
				relation.AddEntityFieldPair(CatalogHeaderFields.CatId, CatalogSupplierFields.CatId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogSupplierEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CatalogSupplierEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: CatalogSupplier.CmpId - Company.CmpId</summary>
		public virtual IEntityRelation CompanyEntityUsingCmpId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Company", false);
				relation.AddEntityFieldPair(CompanyFields.CmpId, CatalogSupplierFields.CmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogSupplierEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CatalogSupplierEntity and CountryEntity over the m:1 relation they have, using the relation between the fields: CatalogSupplier.ExWorksCntId - Country.CntId</summary>
		public virtual IEntityRelation CountryEntityUsingExWorksCntId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Country", false);
				// The foreign key column is named ExWorksCntId while the referenced key is CntId.
				// The join pairs them by field object, not by name, so the names do not need to
				// match.
				relation.AddEntityFieldPair(CountryFields.CntId, CatalogSupplierFields.ExWorksCntId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogSupplierEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CatalogSupplierEntity and CurrencyEntity over the m:1 relation they have, using the relation between the fields: CatalogSupplier.CurId - Currency.CurId</summary>
		public virtual IEntityRelation CurrencyEntityUsingCurId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Currency", false);
				relation.AddEntityFieldPair(CurrencyFields.CurId, CatalogSupplierFields.CurId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogSupplierEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CatalogSupplierEntity and PurchAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: CatalogSupplier.PatIdQuality - PurchAttributeLookup.PatId</summary>
		public virtual IEntityRelation PurchAttributeLookupEntityUsingPatIdQuality
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PurchAttributeLookup", false);
				// PatIdQuality on the supplier points at the shared lookup key PatId. Other
				// attribute columns pointing at the same lookup would each need their own relation
				// with a distinct name.
				relation.AddEntityFieldPair(PurchAttributeLookupFields.PatId, CatalogSupplierFields.PatIdQuality);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogSupplierEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CatalogSupplierEntity and SparePartTypeEntity over the m:1 relation they have, using the relation between the fields: CatalogSupplier.SptId - SparePartType.SptId</summary>
		public virtual IEntityRelation SparePartTypeEntityUsingSptId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "SparePartType", false);
				relation.AddEntityFieldPair(SparePartTypeFields.SptId, CatalogSupplierFields.SptId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SparePartTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogSupplierEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CatalogSupplierEntity and PortEntity over the m:1 relation they have, using the relation between the fields: CatalogSupplier.PrtId - Port.PrtId</summary>
		public virtual IEntityRelation PortEntityUsingPrtId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Port", false);
				relation.AddEntityFieldPair(PortFields.PrtId, CatalogSupplierFields.PrtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogSupplierEntity", true);
				return relation;
			}
		}
		#endregion
		
		/// <summary>Gets the subtype relation for the subtype with the name specified; this entity has no subtypes, so null is returned.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always returns null whatever name is passed, because CatalogSupplier has no
			// subtypes. Callers must therefore handle a null result.
			return null;
		}

		/// <summary>Gets the relation to the supertype; this entity has no supertype, so null is returned.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always returns null, so there is no supertype join to add when querying
			// CatalogSupplier.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCatalogSupplierRelations
	{
		/// <summary>
		/// Each field runs the instance getter once when the type initializes, so syncing code
		/// shares one relation object per link instead of building a new one per use. Changes made
		/// to a getter reach these fields only after the program is rebuilt and restarted, and
		/// anything that alters a shared instance affects every user of it.
		/// </summary>
		internal static readonly IEntityRelation CatalogSupItemEntityUsingCsIdStatic = new CatalogSupplierRelations().CatalogSupItemEntityUsingCsId;
		internal static readonly IEntityRelation CatalogHeaderEntityUsingCatIdStatic = new CatalogSupplierRelations().CatalogHeaderEntityUsingCatId;
		internal static readonly IEntityRelation CompanyEntityUsingCmpIdStatic = new CatalogSupplierRelations().CompanyEntityUsingCmpId;
		internal static readonly IEntityRelation CountryEntityUsingExWorksCntIdStatic = new CatalogSupplierRelations().CountryEntityUsingExWorksCntId;
		internal static readonly IEntityRelation CurrencyEntityUsingCurIdStatic = new CatalogSupplierRelations().CurrencyEntityUsingCurId;
		internal static readonly IEntityRelation PurchAttributeLookupEntityUsingPatIdQualityStatic = new CatalogSupplierRelations().PurchAttributeLookupEntityUsingPatIdQuality;
		internal static readonly IEntityRelation SparePartTypeEntityUsingSptIdStatic = new CatalogSupplierRelations().SparePartTypeEntityUsingSptId;
		internal static readonly IEntityRelation PortEntityUsingPrtIdStatic = new CatalogSupplierRelations().PortEntityUsingPrtId;

		/// <summary>CTor</summary>
		static StaticCatalogSupplierRelations()
		{
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CatalogueAuditLogEventType. </summary>
	public class CatalogueAuditLogEventTypeRelations
	{
		/// <summary>CTor</summary>
		public CatalogueAuditLogEventTypeRelations()
		{
		}

		/// <summary>Gets all relations of the CatalogueAuditLogEventTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Holds a single entry because the event type takes part in only one relation, as the
			// lookup side of the audit log link.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CatalogueAuditLogEntityUsingCaeId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CatalogueAuditLogEventTypeEntity and CatalogueAuditLogEntity over the 1:n relation they have, using the relation between the fields: CatalogueAuditLogEventType.CaeId - CatalogueAuditLog.CaeId</summary>
		public virtual IEntityRelation CatalogueAuditLogEntityUsingCaeId
		{
			get
			{
				// The event type is the primary key side here, and "CatalogueAuditLogs" is the
				// collection of log rows that carry its CaeId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CatalogueAuditLogs", true);
				relation.AddEntityFieldPair(CatalogueAuditLogEventTypeFields.CaeId, CatalogueAuditLogFields.CaeId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueAuditLogEventTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueAuditLogEntity", false);
				return relation;
			}
		}
		#endregion
		
		/// <summary>Gets the subtype relation for the subtype with the name specified; this entity has no subtypes, so null is returned.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets the relation to the supertype; this entity has no supertype, so null is returned.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCatalogueAuditLogEventTypeRelations
	{
		/// <summary>
		/// Built once when the type initializes and shared by all syncing of the event type to
		/// audit log link.
		/// </summary>
		internal static readonly IEntityRelation CatalogueAuditLogEntityUsingCaeIdStatic = new CatalogueAuditLogEventTypeRelations().CatalogueAuditLogEntityUsingCaeId;

		/// <summary>CTor</summary>
		static StaticCatalogueAuditLogEventTypeRelations()
		{
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CatalogueAuditLog. </summary>
	public class CatalogueAuditLogRelations
	{
		/// <summary>CTor</summary>
		public CatalogueAuditLogRelations()
		{
		}

		/// <summary>Gets all relations of the CatalogueAuditLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CatalogueAuditLogEventTypeEntityUsingCaeId);
			toReturn.Add(this.CatalogueHeaderEntityUsingCatId);
			toReturn.Add(this.RoleEntityUsingCalRoleIdentifier);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CatalogueAuditLogEntity and CatalogueAuditLogEventTypeEntity over the m:1 relation they have, using the relation between the fields: CatalogueAuditLog.CaeId - CatalogueAuditLogEventType.CaeId</summary>
		public virtual IEntityRelation CatalogueAuditLogEventTypeEntityUsingCaeId
		{
			get
			{
				// This is the reverse of the 1:n relation declared on the event type class. Both
				// sides pair the same CaeId fields with the event type as the primary key side, so
				// the two stay consistent with each other.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CatalogueAuditLogEventType", false);
				relation.AddEntityFieldPair(CatalogueAuditLogEventTypeFields.CaeId, CatalogueAuditLogFields.CaeId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueAuditLogEventTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueAuditLogEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CatalogueAuditLogEntity and CatalogueHeaderEntity over the m:1 relation they have, using the relation between the fields: CatalogueAuditLog.CatId - CatalogueHeader.CatId</summary>
		public virtual IEntityRelation CatalogueHeaderEntityUsingCatId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CatalogueHeader", false);
				relation.AddEntityFieldPair(CatalogueHeaderFields.CatId, CatalogueAuditLogFields.CatId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueAuditLogEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CatalogueAuditLogEntity and RoleEntity over the m:1 relation they have, using the relation between the fields: CatalogueAuditLog.CalRoleIdentifier - Role.RoleIdentifier</summary>
		public virtual IEntityRelation RoleEntityUsingCalRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Role", false);
				// The audit log column CalRoleIdentifier joins to RoleIdentifier on Role. A row
				// whose value matches no role will still exist, but it will have no related Role.
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, CatalogueAuditLogFields.CalRoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueAuditLogEntity", true);
				return relation;
			}
		}
		#endregion
		
		/// <summary>Gets the subtype relation for the subtype with the name specified; this entity has no subtypes, so null is returned.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets the relation to the supertype; this entity has no supertype, so null is returned.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCatalogueAuditLogRelations
	{
		/// <summary>
		/// These three fields copy the three relations returned by GetAllRelations. A link added
		/// there needs a matching field here if syncing is to reuse it.
		/// </summary>
		internal static readonly IEntityRelation CatalogueAuditLogEventTypeEntityUsingCaeIdStatic = new CatalogueAuditLogRelations().CatalogueAuditLogEventTypeEntityUsingCaeId;
		internal static readonly IEntityRelation CatalogueHeaderEntityUsingCatIdStatic = new CatalogueAuditLogRelations().CatalogueHeaderEntityUsingCatId;
		internal static readonly IEntityRelation RoleEntityUsingCalRoleIdentifierStatic = new CatalogueAuditLogRelations().RoleEntityUsingCalRoleIdentifier;

		/// <summary>CTor</summary>
		static StaticCatalogueAuditLogRelations()
		{
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CatalogueDuration. </summary>
	public class CatalogueDurationRelations
	{
		/// <summary>CTor</summary>
		public CatalogueDurationRelations()
		{
		}

		/// <summary>Gets all relations of the CatalogueDurationEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CatalogueItemEntityUsingCduId);
			toReturn.Add(this.CatalogueHeaderEntityUsingCatId);
			toReturn.Add(this.CurrencyEntityUsingCurId);
			toReturn.Add(this.PpmAttributeLookupEntityUsingStatus);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CatalogueDurationEntity and CatalogueItemEntity over the 1:n relation they have, using the relation between the fields: CatalogueDuration.CduId - CatalogueItem.CduId</summary>
		public virtual IEntityRelation CatalogueItemEntityUsingCduId
		{
			get
			{
				// The duration is the primary key side, and each CatalogueItem refers to its
				// duration through CduId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CatalogueItems", true);
				relation.AddEntityFieldPair(CatalogueDurationFields.CduId, CatalogueItemFields.CduId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueDurationEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueItemEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CatalogueDurationEntity and CatalogueHeaderEntity over the m:1 relation they have, using the relation between the fields: CatalogueDuration.CatId - CatalogueHeader.CatId</summary>
		public virtual IEntityRelation CatalogueHeaderEntityUsingCatId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CatalogueHeader", false);
				relation.AddEntityFieldPair(CatalogueHeaderFields.CatId, CatalogueDurationFields.CatId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueDurationEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CatalogueDurationEntity and CurrencyEntity over the m:1 relation they have, using the relation between the fields: CatalogueDuration.CurId - Currency.CurId</summary>
		public virtual IEntityRelation CurrencyEntityUsingCurId
		{
			get
			{
				// Durations carry their own CurId link to Currency, which is separate from the one
				// on the supplier. Each entity joins through its own CurId field.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Currency", false);
				relation.AddEntityFieldPair(CurrencyFields.CurId, CatalogueDurationFields.CurId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueDurationEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CatalogueDurationEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: CatalogueDuration.Status - PpmAttributeLookup.MlaId</summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingStatus
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PpmAttributeLookup", false);
				// The Status column acts as a foreign key to the MlaId key of PpmAttributeLookup.
				// Status values must therefore be lookup keys rather than free values for the join
				// to find a row.
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, CatalogueDurationFields.Status);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueDurationEntity", true);
				return relation;
			}
		}
		#endregion
		
		/// <summary>Gets the subtype relation for the subtype with the name specified; this entity has no subtypes, so null is returned.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets the relation to the supertype; this entity has no supertype, so null is returned.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCatalogueDurationRelations
	{
		/// <summary>
		/// These instances are created once and reused for syncing the duration's four links. They
		/// mirror the entries that GetAllRelations returns.
		/// </summary>
		internal static readonly IEntityRelation CatalogueItemEntityUsingCduIdStatic = new CatalogueDurationRelations().CatalogueItemEntityUsingCduId;
		internal static readonly IEntityRelation CatalogueHeaderEntityUsingCatIdStatic = new CatalogueDurationRelations().CatalogueHeaderEntityUsingCatId;
		internal static readonly IEntityRelation CurrencyEntityUsingCurIdStatic = new CatalogueDurationRelations().CurrencyEntityUsingCurId;
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingStatusStatic = new CatalogueDurationRelations().PpmAttributeLookupEntityUsingStatus;

		/// <summary>CTor</summary>
		static StaticCatalogueDurationRelations()
		{
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CatalogueEquipment. </summary>
	public class CatalogueEquipmentRelations
	{
		/// <summary>CTor</summary>
		public CatalogueEquipmentRelations()
		{
		}

		/// <summary>Gets all relations of the CatalogueEquipmentEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Both links are many-to-one, so the equipment row is always the foreign key side and
			// holds CatId and PtrId.
			toReturn.Add(this.CatalogueHeaderEntityUsingCatId);
			toReturn.Add(this.VesparticularEntityUsingPtrId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CatalogueEquipmentEntity and CatalogueHeaderEntity over the m:1 relation they have, using the relation between the fields: CatalogueEquipment.CatId - CatalogueHeader.CatId</summary>
		public virtual IEntityRelation CatalogueHeaderEntityUsingCatId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CatalogueHeader", false);
				relation.AddEntityFieldPair(CatalogueHeaderFields.CatId, CatalogueEquipmentFields.CatId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueEquipmentEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CatalogueEquipmentEntity and VesparticularEntity over the m:1 relation they have, using the relation between the fields: CatalogueEquipment.PtrId - Vesparticular.PtrId</summary>
		public virtual IEntityRelation VesparticularEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vesparticular", false);
				// PtrId on the equipment row refers to the PtrId key of Vesparticular, which is
				// the primary key side of this link.
				relation.AddEntityFieldPair(VesparticularFields.PtrId, CatalogueEquipmentFields.PtrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueEquipmentEntity", true);
				return relation;
			}
		}
		#endregion
		
		/// <summary>Gets the subtype relation for the subtype with the name specified; this entity has no subtypes, so null is returned.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always returns null whatever name is passed, because CatalogueEquipment has no
			// subtypes.
			return null;
		}

		/// <summary>Gets the relation to the supertype; this entity has no supertype, so null is returned.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
