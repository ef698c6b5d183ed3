using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: EUMRVVoyageHeader. </summary>
	public class EUMRVVoyageHeaderRelations
	{
		/// <summary>CTor</summary>
		public EUMRVVoyageHeaderRelations()
		{
		}

		/// <summary>Gets all relations of the EUMRVVoyageHeaderEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds a fresh list from the getters below, so every entry is a new
			// relation instance; callers may change them without touching the shared ones in the
			// static class.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.EUMRVCalculationEntityUsingEvhId);
			toReturn.Add(this.EUMRVVoyageDetailEntityUsingEvhId);
			toReturn.Add(this.EUMRVAttributeLookupEntityUsingEvhStatus);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between EUMRVVoyageHeaderEntity and EUMRVCalculationEntity over the 1:n relation they have, using the relation between the fields:
		/// EUMRVVoyageHeader.EvhId - EUMRVCalculation.EvhId
		/// </summary>
		public virtual IEntityRelation EUMRVCalculationEntityUsingEvhId
		{
			get
			{
				// The third argument is true on the 1:n side, where this entity is the start
				// (primary key side) of the relation; the name "EUMRVCalculations" is the
				// navigator on this entity.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EUMRVCalculations", true);
				// Field pairs go primary key first, foreign key second; here this entity holds the
				// key, so its EvhId comes first.
				relation.AddEntityFieldPair(EUMRVVoyageHeaderFields.EvhId, EUMRVCalculationFields.EvhId);
				// The boolean passed with the entity name matches which side is this entity; the
				// header is the key side of this 1:n relation.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVVoyageHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVCalculationEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EUMRVVoyageHeaderEntity and EUMRVVoyageDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// EUMRVVoyageHeader.EvhId - EUMRVVoyageDetail.EvhId
		/// </summary>
		public virtual IEntityRelation EUMRVVoyageDetailEntityUsingEvhId
		{
			get
			{
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EUMRVVoyageDetails", true);
				relation.AddEntityFieldPair(EUMRVVoyageHeaderFields.EvhId, EUMRVVoyageDetailFields.EvhId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVVoyageHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVVoyageDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EUMRVVoyageHeaderEntity and EUMRVAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// EUMRVVoyageHeader.EvhStatus - EUMRVAttributeLookup.EalId
		/// </summary>
		public virtual IEntityRelation EUMRVAttributeLookupEntityUsingEvhStatus
		{
			get
			{
				// False here because this entity sits on the foreign key side of an m:1 relation.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EUMRVAttributeLookup", false);
				// The order is flipped from the 1:n getters: the lookup's EalId is the key and
				// EvhStatus is the foreign key that points at it.
				relation.AddEntityFieldPair(EUMRVAttributeLookupFields.EalId, EUMRVVoyageHeaderFields.EvhStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVVoyageHeaderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EUMRVVoyageHeaderEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// EUMRVVoyageHeader.VesId - Vessel.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// The navigator is "Vessel" in the singular, because each header refers to at most
				// one vessel.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// Primary key first: Vessel.VesId, then the header's VesId as the foreign key.
				relation.AddEntityFieldPair(VesselFields.VesId, EUMRVVoyageHeaderFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVVoyageHeaderEntity", true);
				return relation;
			}
		}

		#endregion

		/// <summary>Retrieves the related entity of type 'XX', using a relation of type 'YY'</summary>
		/// <returns>A new IEntityRelation instance, or null if the relation isn't available.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No case is listed, so every name, null included, falls to default and yields null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Retrieves the related entity of type 'XX', using a relation of type 'YY'</summary>
		/// <returns>A new IEntityRelation instance, or null if the relation isn't available.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null; this entity has no supertype relation.
			return null;
		}

	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticEUMRVVoyageHeaderRelations
	{
		/// <summary>
		/// Built once when the type is first used and shared after that; changing these instances
		/// would affect every later user.
		/// </summary>
		internal static readonly IEntityRelation EUMRVCalculationEntityUsingEvhIdStatic = new EUMRVVoyageHeaderRelations().EUMRVCalculationEntityUsingEvhId;
		internal static readonly IEntityRelation EUMRVVoyageDetailEntityUsingEvhIdStatic = new EUMRVVoyageHeaderRelations().EUMRVVoyageDetailEntityUsingEvhId;
		internal static readonly IEntityRelation EUMRVAttributeLookupEntityUsingEvhStatusStatic = new EUMRVVoyageHeaderRelations().EUMRVAttributeLookupEntityUsingEvhStatus;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new EUMRVVoyageHeaderRelations().VesselEntityUsingVesId;
		/// <summary>CTor</summary>
		static StaticEUMRVVoyageHeaderRelations()
		{
		}
	}
}
