using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory with the contained relations.</summary>
	public class PosportfacttypeRelations
	{
		/// <summary>CTor</summary>
		public PosportfacttypeRelations()
		{
		}

		/// <summary>Gets all relations of the PosportfacttypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. Never returns null.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The order of the list follows the property declarations; the list is built anew on
			// each call, so callers may change it.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PosporteventEntityUsingPpfId);
			toReturn.Add(this.POSSeaPassageExtraInfoEntityUsingPpfId);
			toReturn.Add(this.ClassificationControlActivityEntityUsingPpfId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns the relation object routing between the parent PosportfacttypeEntity and the related child PosporteventEntity over the 1:n relation they have, using the relation between the fields: Posportfacttype.PpfId - Posportevent.PpfId</summary>
		public virtual IEntityRelation PosporteventEntityUsingPpfId
		{
			get
			{
				// Each read builds a new relation object, so callers that mutate it (for example
				// by setting aliases) do not affect other callers; the cached copy lives in
				// StaticPosportfacttypeRelations.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Posportevents", true);

				// The primary-key side comes first: PpfId on the fact type is the PK and PpfId on
				// the port event is the FK.
				relation.AddEntityFieldPair(PosportfacttypeFields.PpfId, PosporteventFields.PpfId);

				// The PK-side flag is true here because the fact type is the start entity of this
				// 1:n relation.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosportfacttypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosporteventEntity", false);

				return relation;
			}
		}

		/// <summary>Returns the relation object routing between the parent PosportfacttypeEntity and the related child POSSeaPassageExtraInfoEntity over the 1:n relation they have, using the relation between the fields: Posportfacttype.PpfId - POSSeaPassageExtraInfo.PpfId</summary>
		public virtual IEntityRelation POSSeaPassageExtraInfoEntityUsingPpfId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "POSSeaPassageExtraInfos", true);

				relation.AddEntityFieldPair(PosportfacttypeFields.PpfId, POSSeaPassageExtraInfoFields.PpfId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosportfacttypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSSeaPassageExtraInfoEntity", false);

				return relation;
			}
		}

		/// <summary>Returns the relation object routing between the parent PosportfacttypeEntity and the related child ClassificationControlActivityEntity over the 1:1 relation they have, using the relation between the fields: Posportfacttype.PpfId - ClassificationControlActivity.PpfId</summary>
		public virtual IEntityRelation ClassificationControlActivityEntityUsingPpfId
		{
			get
			{
				// OneToOne, unlike the two 1:n relations above, so at most one classification
				// activity shares a given PpfId, and the navigator name is singular.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ClassificationControlActivity", true);

				relation.AddEntityFieldPair(PosportfacttypeFields.PpfId, ClassificationControlActivityFields.PpfId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosportfacttypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ClassificationControlActivityEntity", false);

				return relation;
			}
		}
		#endregion

		#region Custom Relation code (SubTypes, SuperTypes)

		/// <summary>Gets the IEntityRelation for a subType defined in the model which is related to this entity. Will return null if entitytype is not defined, or if this entity and the subtype entity are in the same hierarchy.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes are defined for this entity, so every name, including null, gives null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Gets the IEntityRelation to the supertype defined in the model which this entity is related to. Will return null if no super type is defined, or if this entity and the supertype entity are in the same hierarchy.</summary>
		/// <returns></returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This entity has no supertype, so there is never a supertype relation.
			return null;
		}
		#endregion
	}

	#region Static class to cache the relation objects for this factory
	/// <summary>
	/// Each static field is read from a fresh factory once, when the type is first used; the
	/// getters on the factory still return new objects every time.
	/// </summary>
	internal static class StaticPosportfacttypeRelations
	{
		internal static readonly IEntityRelation PosporteventEntityUsingPpfIdStatic;
		internal static readonly IEntityRelation POSSeaPassageExtraInfoEntityUsingPpfIdStatic;
		internal static readonly IEntityRelation ClassificationControlActivityEntityUsingPpfIdStatic;

		/// <summary>CTor</summary>
		static StaticPosportfacttypeRelations()
		{
			PosporteventEntityUsingPpfIdStatic = new PosportfacttypeRelations().PosporteventEntityUsingPpfId;
			POSSeaPassageExtraInfoEntityUsingPpfIdStatic = new PosportfacttypeRelations().POSSeaPassageExtraInfoEntityUsingPpfId;
			ClassificationControlActivityEntityUsingPpfIdStatic = new PosportfacttypeRelations().ClassificationControlActivityEntityUsingPpfId;
		}
	}
	#endregion
}
