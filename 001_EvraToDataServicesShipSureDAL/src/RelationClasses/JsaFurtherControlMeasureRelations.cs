using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: JsaFurtherControlMeasure. </summary>
	public class JsaFurtherControlMeasureRelations
	{
		/// <summary>CTor</summary>
		public JsaFurtherControlMeasureRelations()
		{
		}

		/// <summary>Gets all relations of the JsaFurtherControlMeasureEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations() 
		{
			// Each call builds a fresh list and fresh relation objects, so callers may change the
			// result without affecting other callers or the shared static instances.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(JsaHazardEntityUsingJahId);
			return toReturn;
		}
		
		/// <summary>Returns a new IEntityRelation object, between JsaFurtherControlMeasureEntity and JsaHazardEntity over the m:1 relation they have, using the relation between the fields: JsaHazard.JahId - JsaFurtherControlMeasure.JahId</summary>
		public virtual IEntityRelation JsaHazardEntityUsingJahId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "JsaHazard", false);
				// The primary key side comes first, then the foreign key side; swapping the pair
				// would reverse which entity the join treats as the parent.
				relation.AddEntityFieldPair(JsaHazardFields.JahId, JsaFurtherControlMeasureFields.JahId);
				// The flag passed for each side differs between the PK and FK lookups; keep the
				// two lookups matched to the side they are assigned to.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaHazardEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaFurtherControlMeasureEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation to a subtype. This entity has no subtypes, so null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the IEntityRelation of the SuperType of this Entity. Returns null if this entity has no super type</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticJsaFurtherControlMeasureRelations
	{
		/// <summary>
		/// Built once at type initialization and shared, so code using this instance must not
		/// modify it; use the property to get a private copy.
		/// </summary>
		internal static readonly IEntityRelation JsaHazardEntityUsingJahIdStatic = new JsaFurtherControlMeasureRelations().JsaHazardEntityUsingJahId;

		/// <summary>CTor</summary>
		static StaticJsaFurtherControlMeasureRelations()
		{
		}
	}
}
