using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: ClassificationControlActivity. </summary>
	public class ClassificationControlActivityRelations
	{
		/// <summary>Returns all relation objects</summary
		public virtual List<IEntityRelation> GetAllRelations()
		{
			var toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PosportfacttypeEntityUsingPpfId);
			return toReturn;
		}
		
		/// <summary>Returns a new IEntityRelation object, between ClassificationControlActivityEntity and PosportfacttypeEntity using a 1:1 relation.</summary>
		public virtual IEntityRelation PosportfacttypeEntityUsingPpfId
		{
			get
			{
				// This 1:1 relation is built with the PK-side flag set to false, so this entity
				// holds the foreign key PpfId that points at Posportfacttype.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Posportfacttype", false);

				// Posportfacttype's PpfId goes first as the PK field, even though this class
				// belongs to the FK-side entity.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosportfacttypeFields.PpfId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ClassificationControlActivityFields.PpfId);

				// The flags are the reverse of the 1:n relations here: false for the PK entity and
				// true for this entity, matching the false passed to the constructor.
				relation.InheritanceInfoPkSideEntity					= EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosportfacttypeEntity", false);
				relation.InheritanceInfoFkSideEntity					= EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ClassificationControlActivityEntity", true);

				return relation;
			}
		}
		
		
		/// <summary>Returns the subtype relations mapped onto the relation with the name specified.</summary>
		public virtual IEntityRelation GetSubTypeRelation(String subTypeEntityName)
		{
			// The switch has only a default case, so every name gets null back.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Returns the IEntityRelation for the relation which has to be used if only the PK is selected and the SubType relations are used to
		/// fetch subtype entity instances as well and the query is a set query, so the TypeFilter has to be used as well</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticClassificationControlActivityRelations
	{
		/// <summary>
		/// This instance is built once when the class is first initialised and shared from then on.
		/// </summary>
		internal static readonly IEntityRelation PosportfacttypeEntityUsingPpfIdStatic = new ClassificationControlActivityRelations().PosportfacttypeEntityUsingPpfId;
	}
}
