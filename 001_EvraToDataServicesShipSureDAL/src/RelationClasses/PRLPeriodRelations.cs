namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

	/// <summary>
	/// Implements the relations factory for the entity: PRLPeriod. 
	/// </summary>
	public partial class PRLPeriodRelations
	{



		/// <summary>Returns all IEntityRelation objects, which specify a hierarchical relationship between the entity represented by this class and another entity. (1:1 or 1:m). The returned IEntityRelation objects don't specify a relation between the entity represented by this class and a subtype of this entity.</summary>
		/// <returns>A list with all hierarchical IEntityRelation objects</returns>
		/// <remarks>Used by DataAccessAdapter to eager fetch entity collections</remarks>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The order here only sets the order of the returned list; each entry must name a
			// relation property below, one per navigator, or that navigator cannot be prefetched.
			toReturn.Add(this.CrewServiceDetailExtensionEntityUsingPayId);
			toReturn.Add(this.PrlCrewArEntityUsingPayId);
			// PrlCrewAr is linked twice, once through PayId and once through PayIdRecovery, so
			// both appear as separate relations with distinct navigator names.
			toReturn.Add(this.PrlCrewArEntityUsingPayIdRecovery);
			toReturn.Add(this.PrlExportTemplateTrackingEntityUsingPayId);
			toReturn.Add(this.PrlPeriodExtraCrewTranHeaderEntityUsingPayId);
			toReturn.Add(this.PRLPeriodHeaderEntityUsingPayId);
			toReturn.Add(this.PRLPeriodTranHeaderEntityUsingPayId);
			// The last two entries are many-to-one, pointing from this period to its vessel period
			// and its status lookup, unlike the one-to-many entries above.
			toReturn.Add(this.ApsVesselPeriodEntityUsingAvpId);
			toReturn.Add(this.PRLAttributeLookupEntityUsingPalIdStatus);
			return toReturn;
		}

		/// <summary>Gets the 1:n relation between the PRLPeriodEntity and the CrewServiceDetailExtensionEntity over the 1:n relation: 'CrewServiceDetailExtensions'.</summary>
		/// <returns>A fully initialized IEntityRelation object</returns>
		public virtual IEntityRelation CrewServiceDetailExtensionEntityUsingPayId
		{
			get
			{
				// The true flag marks this side as the primary key side, and the name must equal
				// the collection navigator on PRLPeriodEntity.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewServiceDetailExtensions", true);
				// PayId on the period is the primary key side and PayId on the extension is the
				// foreign key side; the pair order carries that meaning.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLPeriodFields.PayId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceDetailExtensionFields.PayId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailExtensionEntity", false);
				return relation;
			}
		}
		/// <summary>Gets the 1:n relation between the PRLPeriodEntity and the PrlCrewArEntity over the 1:n relation: 'PrlCrewArs'.</summary>
		/// <returns>A fully initialized IEntityRelation object</returns>
		public virtual IEntityRelation PrlCrewArEntityUsingPayId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PrlCrewArs", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLPeriodFields.PayId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrlCrewArFields.PayId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlCrewArEntity", false);
				return relation;
			}
		}
		/// <summary>Gets the 1:n relation between the PRLPeriodEntity and the PrlCrewArEntity over the 1:n relation: 'PrlCrewArs1'.</summary>
		/// <returns>A fully initialized IEntityRelation object</returns>
		public virtual IEntityRelation PrlCrewArEntityUsingPayIdRecovery
		{
			get
			{
				// The navigator name ends in 1 because PrlCrewArs is already taken by the PayId
				// relation; both names must stay distinct.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PrlCrewArs1", true);
				// This pair joins on PayIdRecovery instead of PayId, so it selects receivables
				// recovered in this period rather than those raised in it.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLPeriodFields.PayId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrlCrewArFields.PayIdRecovery);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlCrewArEntity", false);
				return relation;
			}
		}
		/// <summary>Gets the 1:n relation between the PRLPeriodEntity and the PrlExportTemplateTrackingEntity over the 1:n relation: 'PrlExportTemplateTrackings'.</summary>
		/// <returns>A fully initialized IEntityRelation object</returns>
		public virtual IEntityRelation PrlExportTemplateTrackingEntityUsingPayId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PrlExportTemplateTrackings", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLPeriodFields.PayId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrlExportTemplateTrackingFields.PayId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlExportTemplateTrackingEntity", false);
				return relation;
			}
		}
		/// <summary>Gets the 1:n relation between the PRLPeriodEntity and the PrlPeriodExtraCrewTranHeaderEntity over the 1:n relation: 'PrlPeriodExtraCrewTranHeaders'.</summary>
		/// <returns>A fully initialized IEntityRelation object</returns>
		public virtual IEntityRelation PrlPeriodExtraCrewTranHeaderEntityUsingPayId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PrlPeriodExtraCrewTranHeaders", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLPeriodFields.PayId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrlPeriodExtraCrewTranHeaderFields.PayId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPeriodExtraCrewTranHeaderEntity", false);
				return relation;
			}
		}
		/// <summary>Gets the 1:n relation between the PRLPeriodEntity and the PRLPeriodHeaderEntity over the 1:n relation: 'PRLPeriodHeaders'.</summary>
		/// <returns>A fully initialized IEntityRelation object</returns>
		public virtual IEntityRelation PRLPeriodHeaderEntityUsingPayId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PRLPeriodHeaders", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLPeriodFields.PayId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLPeriodHeaderFields.PayId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodHeaderEntity", false);
				return relation;
			}
		}
		/// <summary>Gets the 1:n relation between the PRLPeriodEntity and the PRLPeriodTranHeaderEntity over the 1:n relation: 'PRLPeriodTranHeaders'.</summary>
		/// <returns>A fully initialized IEntityRelation object</returns>
		public virtual IEntityRelation PRLPeriodTranHeaderEntityUsingPayId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PRLPeriodTranHeaders", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLPeriodFields.PayId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLPeriodTranHeaderFields.PayId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTranHeaderEntity", false);
				return relation;
			}
		}
		/// <summary>Gets the n:1 relation between the PRLPeriodEntity and the ApsVesselPeriodEntity over the m:1 relation: 'ApsVesselPeriod'.</summary>
		/// <returns>A fully initialized IEntityRelation object</returns>
		public virtual IEntityRelation ApsVesselPeriodEntityUsingAvpId
		{
			get
			{
				// Here the period is the foreign key side, so the flag is false and AvpId on the
				// vessel period comes first in the field pair.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ApsVesselPeriod", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsVesselPeriodFields.AvpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLPeriodFields.AvpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsVesselPeriodEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodEntity", true);
				return relation;
			}
		}
		/// <summary>Gets the n:1 relation between the PRLPeriodEntity and the PRLAttributeLookupEntity over the m:1 relation: 'PRLAttributeLookup'.</summary>
		/// <returns>A fully initialized IEntityRelation object</returns>
		public virtual IEntityRelation PRLAttributeLookupEntityUsingPalIdStatus
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PRLAttributeLookup", false);
				// The status is joined on PalIdStatus against the lookup's PalId; the differing
				// names mean the pair cannot be inferred from the field names alone.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLAttributeLookupFields.PalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLPeriodFields.PalIdStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between this entity and a related entity in a subType targetted hierarchy, if the passed in subTypeEntityName has a subType relation defined for it. If there is no such relation, the method will return null. Otherwise it will return an IEntityRelation instance.</summary>
		/// <returns>IEntityRelation instance if the passed in subTypeEntityName parameter has a subtype relationship defined with this entity, otherwise null</returns>
		/// <remarks>Should only be called in the context of a sub-type graph</remarks>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// PRLPeriod has no subtypes, so this always returns null.
			return null;
		}
		
		/// <summary>Returns a new IEntityRelation object, between this entity and the supertype entity defined for it. If this entity doesn't have a supertype, the method will return null. Otherwise it returns an instance of the IEntityRelation implementation.</summary>
		/// <returns>IEntityRelation implementation linking this entity with its supertype, otherwise null</returns>
		/// <remarks>Should only be called in the context of a sub-type graph</remarks>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// PRLPeriod has no supertype, so this always returns null.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPRLPeriodRelations
	{
		/// <summary>
		/// Each static field builds its relation once on first use of this class, sharing one
		/// instance per relation across syncing.
		/// </summary>
		internal static readonly IEntityRelation CrewServiceDetailExtensionEntityUsingPayIdStatic = new PRLPeriodRelations().CrewServiceDetailExtensionEntityUsingPayId;
		internal static readonly IEntityRelation PrlCrewArEntityUsingPayIdStatic = new PRLPeriodRelations().PrlCrewArEntityUsingPayId;
		/// <summary>
		/// The recovery relation needs its own static field, since it differs from the PayId
		/// relation only in its foreign key field.
		/// </summary>
		internal static readonly IEntityRelation PrlCrewArEntityUsingPayIdRecoveryStatic = new PRLPeriodRelations().PrlCrewArEntityUsingPayIdRecovery;
		internal static readonly IEntityRelation PrlExportTemplateTrackingEntityUsingPayIdStatic = new PRLPeriodRelations().PrlExportTemplateTrackingEntityUsingPayId;
		internal static readonly IEntityRelation PrlPeriodExtraCrewTranHeaderEntityUsingPayIdStatic = new PRLPeriodRelations().PrlPeriodExtraCrewTranHeaderEntityUsingPayId;
		internal static readonly IEntityRelation PRLPeriodHeaderEntityUsingPayIdStatic = new PRLPeriodRelations().PRLPeriodHeaderEntityUsingPayId;
		internal static readonly IEntityRelation PRLPeriodTranHeaderEntityUsingPayIdStatic = new PRLPeriodRelations().PRLPeriodTranHeaderEntityUsingPayId;
		internal static readonly IEntityRelation ApsVesselPeriodEntityUsingAvpIdStatic = new PRLPeriodRelations().ApsVesselPeriodEntityUsingAvpId;
		internal static readonly IEntityRelation PRLAttributeLookupEntityUsingPalIdStatusStatic = new PRLPeriodRelations().PRLAttributeLookupEntityUsingPalIdStatus;

		/// <summary>CTor</summary>
		static StaticPRLPeriodRelations()
		{
		}
	}
}
