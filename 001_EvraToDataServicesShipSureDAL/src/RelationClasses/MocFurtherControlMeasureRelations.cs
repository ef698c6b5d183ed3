using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: MocFurtherControlMeasure. </summary>
	public class MocFurtherControlMeasureRelations
	{
		/// <summary>CTor</summary>
		public MocFurtherControlMeasureRelations()
		{
		}

		/// <summary>Gets all relations of the MocFurtherControlMeasureEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A further control measure relates only to its hazard, so the list always has exactly
			// one entry.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.MocHazardEntityUsingMohId);
			return toReturn;
		}


		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between MocFurtherControlMeasureEntity and MocHazardEntity over the m:1 relation they have, using the relation between the fields: MocHazard.MohId - MocFurtherControlMeasure.MohId</summary>
		public virtual IEntityRelation MocHazardEntityUsingMohId
		{
			get
			{
				// Navigator "MocHazard" must match the entity property name; the false flag marks
				// MocHazard as the primary key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MocHazard", false);
				// The hazard's MohId is copied into this entity's MohId during syncing; the order
				// PK then FK must stay as written.
				relation.AddEntityFieldPair(MocHazardFields.MohId, MocFurtherControlMeasureFields.MohId);
				// False for the related hazard, true for this entity below, matching the
				// convention used by every relation here.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocHazardEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocFurtherControlMeasureEntity", true);
				return relation;
			}
		}
		#endregion

		#region Included Code
		/// <summary>
		/// Gets the relationobject for the subtype indicated if any, otherwise null
		/// </summary>
		/// <param name="subTypeEntityName">name of the sub type entity.</param>
		/// <returns>the SubType relation object.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetSubTypeRelation
			// __LLBLGENPRO_USER_CODE_REGION_END
			return null;
		}

		/// <summary>
		/// Gets the relationobject for the supertype, if any, otherwise null
		/// </summary>
		/// <returns>the SuperType relation object.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START  GetSuperTypeRelation
			// __LLBLGENPRO_USER_CODE_REGION_END
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticMocFurtherControlMeasureRelations
	{
		/// <summary>
		/// Created once and shared; this is the counterpart of
		/// MocHazardRelations.MocFurtherControlMeasureEntityUsingMohId.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocHazardEntityUsingMohIdStatic = new MocFurtherControlMeasureRelations().MocHazardEntityUsingMohId;

		/// <summary>CTor</summary>
		static StaticMocFurtherControlMeasureRelations()
		{
		}
	}
}
