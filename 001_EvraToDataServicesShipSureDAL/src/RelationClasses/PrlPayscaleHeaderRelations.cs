using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PrlPayscaleHeader. </summary>
	public class PrlPayscaleHeaderRelations
	{
		/// <summary>CTor</summary>
		public PrlPayscaleHeaderRelations()
		{
		}

		/// <summary>Gets all relations of the PrlPayscaleHeaderEntity as a list of IEntityRelation objects.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Five 1:n child relations keyed on PhaId come first, then the single m:1 link to
			// CrewPayScaleItemName. A fresh list and fresh objects are built per call.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.PrlPayScaleVesselMapEntityUsingPhaId);
			relations.Add(this.PrlPayscaleEquivalentEntityUsingPhaId);
			relations.Add(this.PrlPayscaleNatMapEntityUsingPhaId);
			relations.Add(this.PrlPayscaleWageGroupMapEntityUsingPhaId);
			relations.Add(this.PrlSeniorityRateEntityUsingPhaId);
			relations.Add(this.CrewPayScaleItemNameEntityUsingSeniorityPsnId);
			return relations;
		}


		/// <summary>Returns a new IEntityRelation object, between PrlPayscaleHeaderEntity and PrlPayScaleVesselMapEntity over the 1:n relation they have, using the relation between the fields: PrlPayscaleHeader.PhaId - PrlPayScaleVesselMap.PhaId</summary>
		public virtual IEntityRelation PrlPayScaleVesselMapEntityUsingPhaId
		{
			get
			{
				// True because the header, the start entity, is the primary key side of this 1:n.
				// "PrlPayScaleVesselMaps" is the plural mapped field for the collection of vessel
				// map rows.
				IEntityRelation relation =  new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PrlPayScaleVesselMaps", true);

				// Primary key first, foreign key second: header PhaId to vessel map PhaId. Every
				// child map below reuses the header PhaId as its primary key side.
				relation.AddEntityFieldPair(PrlPayscaleHeaderFields.PhaId, PrlPayScaleVesselMapFields.PhaId);
				// The primary key side here is the header, so its inheritance info uses the start
				// entity. The vessel map is looked up as the foreign key side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPayscaleHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPayScaleVesselMapEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PrlPayscaleHeaderEntity and PrlPayscaleEquivalentEntity over the 1:n relation they have, using the relation between the fields: PrlPayscaleHeader.PhaId - PrlPayscaleEquivalent.PhaId</summary>
		public virtual IEntityRelation PrlPayscaleEquivalentEntityUsingPhaId
		{
			get
			{
				// This is the inverse of
				// PrlPayscaleEquivalentRelations.PrlPayscaleHeaderEntityUsingPhaId. Changing the
				// key fields on one side without the other breaks prefetching in one direction.
				IEntityRelation relation =  new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PrlPayscaleEquivalents", true);

				relation.AddEntityFieldPair(PrlPayscaleHeaderFields.PhaId, PrlPayscaleEquivalentFields.PhaId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPayscaleHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPayscaleEquivalentEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PrlPayscaleHeaderEntity and PrlPayscaleNatMapEntity over the 1:n relation they have, using the relation between the fields: PrlPayscaleHeader.PhaId - PrlPayscaleNatMap.PhaId</summary>
		public virtual IEntityRelation PrlPayscaleNatMapEntityUsingPhaId
		{
			get
			{
				// Nationality map rows hang off the header by PhaId, the same shape as the vessel
				// map relation.
				IEntityRelation relation =  new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PrlPayscaleNatMaps", true);

				relation.AddEntityFieldPair(PrlPayscaleHeaderFields.PhaId, PrlPayscaleNatMapFields.PhaId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPayscaleHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPayscaleNatMapEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PrlPayscaleHeaderEntity and PrlPayscaleWageGroupMapEntity over the 1:n relation they have, using the relation between the fields: PrlPayscaleHeader.PhaId - PrlPayscaleWageGroupMap.PhaId</summary>
		public virtual IEntityRelation PrlPayscaleWageGroupMapEntityUsingPhaId
		{
			get
			{
				// Wage group map rows are linked by PhaId. "PrlPayscaleWageGroupMaps" must stay
				// unique among the header's mapped names.
				IEntityRelation relation =  new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PrlPayscaleWageGroupMaps", true);

				relation.AddEntityFieldPair(PrlPayscaleHeaderFields.PhaId, PrlPayscaleWageGroupMapFields.PhaId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPayscaleHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPayscaleWageGroupMapEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PrlPayscaleHeaderEntity and PrlSeniorityRateEntity over the 1:n relation they have, using the relation between the fields: PrlPayscaleHeader.PhaId - PrlSeniorityRate.PhaId</summary>
		public virtual IEntityRelation PrlSeniorityRateEntityUsingPhaId
		{
			get
			{
				// Seniority rate rows are linked by PhaId. This is separate from the
				// SeniorityPsnId link to the pay item name below.
				IEntityRelation relation =  new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PrlSeniorityRates", true);

				relation.AddEntityFieldPair(PrlPayscaleHeaderFields.PhaId, PrlSeniorityRateFields.PhaId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPayscaleHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlSeniorityRateEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PrlPayscaleHeaderEntity and CrewPayScaleItemNameEntity over the m:1 relation they have, using the relation between the fields: CrewPayScaleItemName.PsnId - PrlPayscaleHeader.SeniorityPsnId</summary>
		public virtual IEntityRelation CrewPayScaleItemNameEntityUsingSeniorityPsnId
		{
			get
			{
				// False because the header is now the foreign key side. The related item name is a
				// single reference, so the mapped name "CrewPayScaleItemName" is singular.
				IEntityRelation relation =  new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPayScaleItemName", false);

				// Here the header contributes the foreign key, SeniorityPsnId, matched against
				// CrewPayScaleItemName.PsnId, the primary key.
				relation.AddEntityFieldPair(CrewPayScaleItemNameFields.PsnId, PrlPayscaleHeaderFields.SeniorityPsnId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPayScaleItemNameEntity", false);
				// Inheritance info flags are reversed compared with the 1:n relations above,
				// because the header now sits on the foreign key side.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPayscaleHeaderEntity", true);

				return relation;
			}
		}
	
		/// <summary>Returns the IEntityRelation object for the sub type entity of this entity. This entity has no subtype entities, so null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity to get the relation object for.</param>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so this always returns null for any name.
			return null;
		}

		/// <summary>Returns the IEntityRelation object if this entity is a subtype, otherwise null</summary>
		/// <returns>null, as this entity isn't a subtype</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
