using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PayAllowanceHeader. </summary>
	public partial class PayAllowanceHeaderRelations
	{
		/// <summary>CTor</summary>
		public PayAllowanceHeaderRelations()
		{
		}

		/// <summary>Gets all relations of the PayAllowanceHeaderEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is rebuilt on each call, and every entry is a fresh relation object, so
			// callers may change what they get back without affecting later calls.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.PayAllowanceDetailEntityUsingAlhId);
			relations.Add(this.PayAllowanceVesselEntityUsingAlhId);
			relations.Add(this.CrewPayScaleItemNameEntityUsingPsnId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between PayAllowanceHeaderEntity and PayAllowanceDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// PayAllowanceHeader.AlhId - PayAllowanceDetail.AlhId
		/// </summary>
		public virtual IEntityRelation PayAllowanceDetailEntityUsingAlhId
		{
			get
			{
				// The navigator name "PayAllowanceDetails" must match the collection property on
				// the header entity. The true flag marks this side as holding the primary key.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PayAllowanceDetails", true);
				// The header's key goes first because it is the PK side of a one-to-many. A detail
				// row belongs to the header whose AlhId equals its own.
				relation.AddEntityFieldPair(PayAllowanceHeaderFields.AlhId, PayAllowanceDetailFields.AlhId);
				// The PK side is flagged true here to match the constructor flag. If the two
				// disagree, the relation would treat the wrong end as the key owner.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PayAllowanceHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PayAllowanceDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PayAllowanceHeaderEntity and PayAllowanceVesselEntity over the 1:n relation they have, using the relation between the fields:
		/// PayAllowanceHeader.AlhId - PayAllowanceVessel.AlhId
		/// </summary>
		public virtual IEntityRelation PayAllowanceVesselEntityUsingAlhId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PayAllowanceVessels", true);
				relation.AddEntityFieldPair(PayAllowanceHeaderFields.AlhId, PayAllowanceVesselFields.AlhId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PayAllowanceHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PayAllowanceVesselEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PayAllowanceHeaderEntity and CrewPayScaleItemNameEntity over the m:1 relation they have, using the relation between the fields:
		/// PayAllowanceHeader.PsnId - CrewPayScaleItemName.PsnId
		/// </summary>
		public virtual IEntityRelation CrewPayScaleItemNameEntityUsingPsnId
		{
			get
			{
				// For a many-to-one, the flag is false because this entity holds the foreign key,
				// PsnId, rather than the primary key.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPayScaleItemName", false);
				// The PK field comes first even though the relation is seen from the header, so
				// the pair is the reverse of the one in the property name.
				relation.AddEntityFieldPair(CrewPayScaleItemNameFields.PsnId, PayAllowanceHeaderFields.PsnId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPayScaleItemNameEntity", false);
				// The header is the FK side here, which is why it gets true while the pay scale
				// item name gets false.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PayAllowanceHeaderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PayAllowanceHeaderEntity and the specified entity name.</summary>
		/// <param name="subTypeEntityName"></param>
		/// <returns>null, as PayAllowanceHeaderEntity has no subtypes</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		/// <summary>Returns the IEntityRelation for the super type of PayAllowanceHeaderEntity, if any.</summary>
		/// <returns>A relation to the supertype, or null if it has no supertype</returns>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}


	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPayAllowanceHeaderRelations
	{
		/// <summary>
		/// Each static field builds its own instance once, when the class is first touched. These
		/// shared objects are reused for syncing, so they must not be changed after creation.
		/// </summary>
		internal static readonly IEntityRelation PayAllowanceDetailEntityUsingAlhIdStatic = new PayAllowanceHeaderRelations().PayAllowanceDetailEntityUsingAlhId;
		internal static readonly IEntityRelation PayAllowanceVesselEntityUsingAlhIdStatic = new PayAllowanceHeaderRelations().PayAllowanceVesselEntityUsingAlhId;
		internal static readonly IEntityRelation CrewPayScaleItemNameEntityUsingPsnIdStatic = new PayAllowanceHeaderRelations().CrewPayScaleItemNameEntityUsingPsnId;

		/// <summary>CTor</summary>
		static StaticPayAllowanceHeaderRelations() { }
	}
}
