using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: JsaAttributeDetail. </summary>
	public class JsaAttributeDetailRelations
	{
		/// <summary>CTor</summary>
		public JsaAttributeDetailRelations()
		{
		}

		/// <summary>Gets all relation objects, embedded in a list</summary>
		/// <returns>Filled list with all relation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Both relations are m:1, so this entity is the FK side in each and the list has no
			// 1:n entries.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.JsaAttributeLookupEntityUsingJslId);
			toReturn.Add(this.JsaJobDetailEntityUsingJjdId);

			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between JsaAttributeDetailEntity and JsaAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// JsaAttributeDetail.JslId - JsaAttributeLookup.JslId
		/// </summary>
		public virtual IEntityRelation JsaAttributeLookupEntityUsingJslId
		{
			get
			{
				// The property name "JsaAttributeLookup" is the navigator the relation uses on the
				// detail entity.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "JsaAttributeLookup", false);
				// The lookup's JslId is the key; the detail's JslId references it, which fixes the
				// PK-first order of this pair.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.JsaAttributeLookupFields.JslId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.JsaAttributeDetailFields.JslId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaAttributeDetailEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between JsaAttributeDetailEntity and JsaJobDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// JsaAttributeDetail.JjdId - JsaJobDetail.JjdId
		/// </summary>
		public virtual IEntityRelation JsaJobDetailEntityUsingJjdId
		{
			get
			{
				// The attribute detail holds JjdId as its reference to the job detail, so each job
				// detail can have many attribute details.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "JsaJobDetail", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.JsaJobDetailFields.JjdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.JsaAttributeDetailFields.JjdId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaAttributeDetailEntity", true);
				return relation;
			}
		}


		/// <summary>Returns the IEntityRelation object for the relation with the sub type specified</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Null for every name because no inheritance is mapped for this entity.
			return null;
		}

		/// <summary>Returns the IEntityRelation object which relates this type (entity) to its super type (entity). </summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticJsaAttributeDetailRelations
	{
		/// <summary>
		/// Instances here are created during static initialization and reused for syncing, not
		/// handed out per call.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JsaAttributeLookupEntityUsingJslIdStatic = new JsaAttributeDetailRelations().JsaAttributeLookupEntityUsingJslId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JsaJobDetailEntityUsingJjdIdStatic = new JsaAttributeDetailRelations().JsaJobDetailEntityUsingJjdId;
	}
}
