using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: posbarmovement. </summary>
	public class PosbarmovementRelations
	{
		/// <summary>CTor</summary>
		public PosbarmovementRelations()
		{
		}

		/// <summary>Gets all relations of the PosbarmovementEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A bar movement is referenced by both port events and sea passages, so both
			// one-to-many relations are listed here.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Port events point at the bar movement through PbmIdBarMovement, while sea passages
			// use SpaBarMovement; each table has its own foreign key column name.
			toReturn.Add(this.PosporteventEntityUsingPbmIdBarMovement);
			toReturn.Add(this.PosseapassageEntityUsingSpaBarMovement);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between PosbarmovementEntity and PosporteventEntity over the 1:n relation they have, using the relation between the fields:
		/// posbarmovement.PbmId - Posportevent.PbmIdBarMovement
		/// </summary>
		public virtual IEntityRelation PosporteventEntityUsingPbmIdBarMovement
		{
			get
			{
				// True marks this as the side the relation starts from, and "Posportevents" names
				// the collection property on the bar movement entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Posportevents", true);
				// PbmId is the primary key side; a port event whose PbmIdBarMovement matches joins
				// to this bar movement row.
				relation.AddEntityFieldPair(PosbarmovementFields.PbmId, PosporteventFields.PbmIdBarMovement);

				// The bar movement is flagged as the starting side, matching the one-to-many
				// direction.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosbarmovementEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosporteventEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between PosbarmovementEntity and PosseapassageEntity over the 1:n relation they have, using the relation between the fields:
		/// posbarmovement.PbmId - Posseapassage.SpaBarMovement
		/// </summary>
		public virtual IEntityRelation PosseapassageEntityUsingSpaBarMovement
		{
			get
			{
				// The plural name "Posseapassages" must match the collection property name on the
				// bar movement entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Posseapassages", true);
				// The foreign key on the sea passage is SpaBarMovement, not a PbmId-style field,
				// so joins from bar movement to sea passages use that column.
				relation.AddEntityFieldPair(PosbarmovementFields.PbmId, PosseapassageFields.SpaBarMovement);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosbarmovementEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation object to navigate from an instance of the containing entity type (e.g. posseapassetEntity) to an instance of the passed sub-type entity name (e.g. BadgeEntity),
		/// with which a PrefetchPath subtree can be constructed for a fluent prefetch path syntax. If one is not present, it returns null.
		/// </summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name, for which the relation object should be gotten.</param>
		/// <returns>The requested relation object or null if the requested subtype entity doesn't exist or the entity type isn't a supertype</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Null for any name, since the entity has no subtypes.
			return null;
		}

		/// <summary>Returns the IEntityRelation object to navigate from an instance of a subtype entity (e.g. BadgeEntity) to an instance of the containing entity type (e.g. poseventEntity),
		/// with which a PrefetchPath subtree can be constructed for a fluent prefetch path syntax. If one is not present, it returns null.
		/// </summary>
		/// <returns>The requested relation object or null if the entity type isn't a subtype.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Null, since the entity has no supertype.
			return null;
		}
		#endregion
	}

	/// <summary>Static access class for prefetch path elements, which enables you to build up path objects in a fast, typesafe way. The methods are also fully intellisense aware due to the full type names used.</summary>
	internal static class StaticPosbarmovementRelations
	{
		/// <summary>
		/// Shared relation objects built once; the properties above still return a new object on
		/// every read.
		/// </summary>
		internal static readonly IEntityRelation PosporteventEntityUsingPbmIdBarMovementStatic = new PosbarmovementRelations().PosporteventEntityUsingPbmIdBarMovement;
		internal static readonly IEntityRelation PosseapassageEntityUsingSpaBarMovementStatic = new PosbarmovementRelations().PosseapassageEntityUsingSpaBarMovement;
	}
}
