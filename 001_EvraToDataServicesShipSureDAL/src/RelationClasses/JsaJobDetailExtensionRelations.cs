using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: JsaJobDetailExtension. </summary>
	public class JsaJobDetailExtensionRelations
	{
		/// <summary>CTor</summary>
		public JsaJobDetailExtensionRelations()
		{
		}

		/// <summary>Gets all relations of the JsaJobDetailExtensionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations() 
		{
			// The only relation is the many-to-one link to job detail; no collections hang off the
			// extension.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(JsaJobDetailEntityUsingJjdId);
			return toReturn;
		}
		
		/// <summary>Returns a new IEntityRelation object, between JsaJobDetailExtensionEntity and JsaJobDetailEntity over the m:1 relation they have, using the relation between the fields: JsaJobDetail.JjdId - JsaJobDetailExtension.JjdId</summary>
		public virtual IEntityRelation JsaJobDetailEntityUsingJjdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "JsaJobDetail", false);
				// The job detail key comes first because job detail is the primary key side; the
				// extension carries the same JjdId value as its foreign key.
				relation.AddEntityFieldPair(JsaJobDetailFields.JjdId, JsaJobDetailExtensionFields.JjdId);
				// The job detail side is looked up with false and the extension side with true;
				// this matches the other many-to-one relations in these factories.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailExtensionEntity", true);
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
	internal static class StaticJsaJobDetailExtensionRelations
	{
		/// <summary>
		/// Built once when the class is first used and shared for syncing; code must not modify it,
		/// and should call the property to get its own copy instead.
		/// </summary>
		internal static readonly IEntityRelation JsaJobDetailEntityUsingJjdIdStatic = new JsaJobDetailExtensionRelations().JsaJobDetailEntityUsingJjdId;

		/// <summary>CTor</summary>
		static StaticJsaJobDetailExtensionRelations()
		{
		}
	}
}
