using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: JsaDocument. </summary>
	public class JsaDocumentRelations
	{
		/// <summary>CTor</summary>
		public JsaDocumentRelations()
		{
		}

		/// <summary>Gets all relations of the JsaDocumentEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list if there are no relations.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The job detail is the only relation here; a document has no other linked entity in
			// this model.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.JsaJobDetailEntityUsingJjdId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, representing the relation for the fields: JsaDocument.JjdId - JsaJobDetail.JjdId (m:1)</summary>
		public virtual IEntityRelation JsaJobDetailEntityUsingJjdId
		{
			get
			{
				// Many documents can point at one job through JjdId; this side holds the FK, so
				// the flag is false.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "JsaJobDetail", false);
				// The PK field, JsaJobDetail.JjdId, goes first and the FK field on the document
				// goes second.
				relation.AddEntityFieldPair<EntityField2>(JsaJobDetailFields.JjdId, JsaDocumentFields.JjdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaDocumentEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets the inheritance related relation object to a subtype, returns null if it is unavailable</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes are defined, so any name, including null, yields null.
			IEntityRelation result = null;
			
			switch(subTypeEntityName)
			{
				default:
					// No relations available
					break;
			}
			return result;
		}

		/// <summary> Gets the inheritance relation object to the parent type, returns null if it is unavailable.</summary>
		/// <returns></returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists for a document.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticJsaDocumentRelations
	{
		static StaticJsaDocumentRelations()
		{
		}
		/// <summary>
		/// A single cached instance is shared by all sync calls and is read-only by convention.
		/// </summary>
		internal static readonly IEntityRelation JsaJobDetailEntityUsingJjdIdStatic = new JsaDocumentRelations().JsaJobDetailEntityUsingJjdId;
	}
}
