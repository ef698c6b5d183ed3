using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: SwellLength. </summary>
	public class SwellLengthRelations
	{
		/// <summary>CTor</summary>
		public SwellLengthRelations()
		{
		}

		/// <summary>Gets all relations of the SwellLengthEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The list order follows the getters below, and every call builds fresh relation
			// objects, so callers may change them without touching other lists.
			toReturn.Add(this.CharterEntityUsingSwlId);
			toReturn.Add(this.PosporteventEntityUsingSwlIdSwellLen);
			toReturn.Add(this.PosseapassageEntityUsingSpaSwellLen);
			toReturn.Add(this.VesPerformanceEntityUsingSwlId);
			return toReturn;
		}
		
		/// <summary>Returns a new IEntityRelation object, between SwellLengthEntity and CharterEntity over the 1:n relation they have, using the relation between the fields: SwellLength.SwlId - Charter.SwlId</summary>
		public virtual IEntityRelation CharterEntityUsingSwlId
		{
			get
			{
				// The getter returns a new object on each read; comparing two reads by reference
				// will never match.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Charters", true);
				// The primary key side is passed first and the foreign key side second, so
				// SwellLength.SwlId is the field other rows point at.
				relation.AddEntityFieldPair<EntityField2>(SwellLengthFields.SwlId, CharterFields.SwlId);
				// The true flag marks this entity as the one the relations class belongs to; the
				// related side below gets false.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SwellLengthEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CharterEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SwellLengthEntity and PosporteventEntity over the 1:n relation they have, using the relation between the fields: SwellLength.SwlId - Posportevent.SwlIdSwellLen</summary>
		public virtual IEntityRelation PosporteventEntityUsingSwlIdSwellLen
		{
			get
			{
				// The name "Posportevents" is the collection property on the swell length side
				// that this relation fills during prefetching.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Posportevents", true);
				// The foreign key field is SwlIdSwellLen, not SwlId, so a join on the port event's
				// SwlId would not follow this relation.
				relation.AddEntityFieldPair<EntityField2>(SwellLengthFields.SwlId, PosporteventFields.SwlIdSwellLen);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SwellLengthEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosporteventEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SwellLengthEntity and PosseapassageEntity over the 1:n relation they have, using the relation between the fields: SwellLength.SwlId - Posseapassage.SpaSwellLen</summary>
		public virtual IEntityRelation PosseapassageEntityUsingSpaSwellLen
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Posseapassages", true);
				// The passage's foreign key is SpaSwellLen; SpaSeaHeig and SpaSwellHeig point at
				// swell height instead.
				relation.AddEntityFieldPair<EntityField2>(SwellLengthFields.SwlId, PosseapassageFields.SpaSwellLen);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SwellLengthEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SwellLengthEntity and VesPerformanceEntity over the 1:n relation they have, using the relation between the fields: SwellLength.SwlId - VesPerformance.SwlId</summary>
		public virtual IEntityRelation VesPerformanceEntityUsingSwlId
		{
			get
			{
				// A swell length row with no performance rows gives an empty collection, not a
				// missing one.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesPerformances", true);
				relation.AddEntityFieldPair<EntityField2>(SwellLengthFields.SwlId, VesPerformanceFields.SwlId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SwellLengthEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceEntity", false);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}
	
	/// <summary>Static type instances of all the IEntityRelation implementations in this namespace. Assists in using the Relations without the need to instantiate.</summary>
	internal static class StaticSwellLengthRelations
	{
		/// <summary>
		/// Reading each getter here once means these shared instances must not be edited by
		/// callers.
		/// </summary>
		internal static readonly IEntityRelation CharterEntityUsingSwlIdStatic = new SwellLengthRelations().CharterEntityUsingSwlId;
		internal static readonly IEntityRelation PosporteventEntityUsingSwlIdSwellLenStatic = new SwellLengthRelations().PosporteventEntityUsingSwlIdSwellLen;
		internal static readonly IEntityRelation PosseapassageEntityUsingSpaSwellLenStatic = new SwellLengthRelations().PosseapassageEntityUsingSpaSwellLen;
		internal static readonly IEntityRelation VesPerformanceEntityUsingSwlIdStatic = new SwellLengthRelations().VesPerformanceEntityUsingSwlId;

		/// <summary>CTor</summary>
		static StaticSwellLengthRelations()
		{
		}
	}
}
