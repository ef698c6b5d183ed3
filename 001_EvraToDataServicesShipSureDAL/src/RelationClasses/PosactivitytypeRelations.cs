namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using System.Collections.Generic;

	/// <summary>
	/// Implements the relations factory for the entity: Posactivitytype. </summary>
	public class PosactivitytypeRelations
	{
		/// <summary>Construct a new PosactivitytypeRelations object.</summary>
		public PosactivitytypeRelations() { }
		/// <summary>Gets all relations of the PosactivitytypeEntity as a list of IEntityRelation objects.</summary>
		/// <remarks>Used by the entity factory to create an EntityCollection. This method creates a new instance on every call.</remarks>
		public virtual List<IEntityRelation> GetAllRelations() {
			// The list is built fresh on each call, so callers may change it without touching the
			// relations of other callers. Keep it in step with the relation properties below when
			// a relation is added or removed.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.InspectionEntityUsingPlaId);
			relations.Add(this.PoslistEntityUsingPlaId);
			relations.Add(this.PosSeaBreakEntityUsingPlaId);
			relations.Add(this.PosseapassageEntityUsingPlaId);
			return relations;
		}
		/// <summary>Returns a new IEntityRelation object, between PosactivitytypeEntity and InspectionEntity over the 1:n relation they have, using the relation between the fields:
		/// Posactivitytype.PlaId - Inspection.PlaId
		/// </summary>
		public virtual IEntityRelation InspectionEntityUsingPlaId
		{
			get
			{
				// "Inspections" is the navigator name on the Posactivitytype side, and it must
				// match the collection property of that name. The last argument is true, so the
				// relation is treated as the one from the primary key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Inspections", true);
				// The Posactivitytype field comes first as the primary key side and the Inspection
				// field second as the foreign key side. Swapping the two would make the join run
				// in the wrong direction.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosactivitytypeFields.PlaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionFields.PlaId);
				// The true argument marks this lookup as the primary key side. The foreign key
				// lookup on the next line passes false, which must stay consistent with the field
				// order above.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosactivitytypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PosactivitytypeEntity and PoslistEntity over the 1:n relation they have, using the relation between the fields:
		/// Posactivitytype.PlaId - Poslist.PlaId
		/// </summary>
		public virtual IEntityRelation PoslistEntityUsingPlaId
		{
			get
			{
				// "Poslists" has to match the Poslist collection property name on the entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Poslists", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosactivitytypeFields.PlaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PoslistFields.PlaId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosactivitytypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PoslistEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PosactivitytypeEntity and PosSeaBreakEntity over the 1:n relation they have, using the relation between the fields:
		/// Posactivitytype.PlaId - PosSeaBreak.PlaId
		/// </summary>
		public virtual IEntityRelation PosSeaBreakEntityUsingPlaId
		{
			get
			{
				// "PosSeaBreaks" has to match the PosSeaBreak collection property name on the
				// entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PosSeaBreaks", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosactivitytypeFields.PlaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosSeaBreakFields.PlaId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosactivitytypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosSeaBreakEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PosactivitytypeEntity and PosseapassageEntity over the 1:n relation they have, using the relation between the fields:
		/// Posactivitytype.PlaId - Posseapassage.PlaId
		/// </summary>
		public virtual IEntityRelation PosseapassageEntityUsingPlaId
		{
			get
			{
				// "Posseapassages" has to match the Posseapassage collection property name on the
				// entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Posseapassages", true);
				// The join is on PlaId only, with Posactivitytype first as the primary key side,
				// which follows the same pattern as the other three relations.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosactivitytypeFields.PlaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosseapassageFields.PlaId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosactivitytypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", false);
				return relation;
			}
		}
		#region Class Extension Code

		/// <summary>Gets the Relation collection with SubType Relation infos for this type. Required for .IsAssignableFrom() type mechanics in ORMQuery Linq provider.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returning null tells the query layer that this entity has no subtype relation, so no
			// subtype join is added for any name passed in.
			return null;
		}
		/// <summary>Gets the Relation with SuperType Relation infos for this type. Required for .IsAssignableFrom() type mechanics in ORMQuery Linq provider.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syntax construction.</summary>
	internal static class StaticPosactivitytypeRelations
	{
		/// <summary>
		/// Every static field calls its property once, when the class is first used, and then keeps
		/// that one relation object. Code that changes a relation taken from here changes it for
		/// every later caller, unlike the properties, which build a new object on each get.
		/// </summary>
		internal static readonly IEntityRelation InspectionEntityUsingPlaIdStatic = new PosactivitytypeRelations().InspectionEntityUsingPlaId;
		internal static readonly IEntityRelation PoslistEntityUsingPlaIdStatic = new PosactivitytypeRelations().PoslistEntityUsingPlaId;
		internal static readonly IEntityRelation PosSeaBreakEntityUsingPlaIdStatic = new PosactivitytypeRelations().PosSeaBreakEntityUsingPlaId;
		internal static readonly IEntityRelation PosseapassageEntityUsingPlaIdStatic = new PosactivitytypeRelations().PosseapassageEntityUsingPlaId;

		/// <summary>CTor</summary>
		static StaticPosactivitytypeRelations() { }
	}
}
