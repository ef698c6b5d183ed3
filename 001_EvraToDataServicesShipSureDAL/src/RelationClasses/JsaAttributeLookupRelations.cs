using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: JsaAttributeLookup. 
	/// </summary>
	public class JsaAttributeLookupRelations
	{
		/// <summary>CTor</summary>
		public JsaAttributeLookupRelations()
		{
		}

		/// <summary>Gets all relations of the JsaAttributeLookupEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Every call builds fresh relation objects, so callers may change the returned list or
			// its entries without affecting other callers.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.JsaAttributeDetailEntityUsingJslId);
			toReturn.Add(this.JSAJobApproverDetailEntityUsingJslIdTorvalixStatus);
			toReturn.Add(this.JsaJobDetailEntityUsingJslIdStatus);
			toReturn.Add(this.PPMJobParameterMappingEntityUsingJslId);
			toReturn.Add(this.PpmworkOrderHistoryParameterMappingEntityUsingJslId);
			toReturn.Add(this.PPMWorkOrderParameterMappingEntityUsingJslId);
			toReturn.Add(this.PMSLibraryJobParameterEntityUsingJslId);
			return toReturn;
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between JsaAttributeLookupEntity and JsaAttributeDetailEntity over the 1:n relation they have, using the relation between the fields: JsaAttributeLookup.JslId - JsaAttributeDetail.JslId</summary>
		public virtual IEntityRelation JsaAttributeDetailEntityUsingJslId
		{
			get
			{
				// The name "JsaAttributeDetails" is the collection member on the lookup side, and
				// true marks this side as holding the primary key.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "JsaAttributeDetails", true);
				// The lookup's JslId is the primary key side and the detail's JslId the foreign
				// key, so a join runs from one lookup row to many detail rows.
				relation.AddEntityFieldPair(JsaAttributeLookupFields.JslId, JsaAttributeDetailFields.JslId);
				// The second argument is true for the lookup because it is the PK side here; in
				// the m:1 relations elsewhere the flag sits on the other entity.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaAttributeDetailEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between JsaAttributeLookupEntity and JSAJobApproverDetailEntity over the 1:n relation they have, using the relation between the fields: JsaAttributeLookup.JslId - JSAJobApproverDetail.JslIdTorvalixStatus</summary>
		public virtual IEntityRelation JSAJobApproverDetailEntityUsingJslIdTorvalixStatus
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "JSAJobApproverDetails", true);
				// The foreign key field here is JslIdTorvalixStatus, not JslId, so approver rows point
				// at a lookup through their status column.
				relation.AddEntityFieldPair(JsaAttributeLookupFields.JslId, JSAJobApproverDetailFields.JslIdTorvalixStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JSAJobApproverDetailEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between JsaAttributeLookupEntity and JsaJobDetailEntity over the 1:n relation they have, using the relation between the fields: JsaAttributeLookup.JslId - JsaJobDetail.JslIdStatus</summary>
		public virtual IEntityRelation JsaJobDetailEntityUsingJslIdStatus
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "JsaJobDetails", true);
				// Job details also reference the lookup through a status column, JslIdStatus, so a
				// job detail row is joined to the lookup row that names its status.
				relation.AddEntityFieldPair(JsaAttributeLookupFields.JslId, JsaJobDetailFields.JslIdStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between JsaAttributeLookupEntity and PPMJobParameterMappingEntity over the 1:n relation they have, using the relation between the fields: JsaAttributeLookup.JslId - PPMJobParameterMapping.JslId</summary>
		public virtual IEntityRelation PPMJobParameterMappingEntityUsingJslId
		{
			get
			{
				// The four parameter mapping relations below all join on a field named JslId, so
				// one lookup row can be shared by rows in all four tables.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PPMJobParameterMappings", true);
				relation.AddEntityFieldPair(JsaAttributeLookupFields.JslId, PPMJobParameterMappingFields.JslId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMJobParameterMappingEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between JsaAttributeLookupEntity and PpmworkOrderHistoryParameterMappingEntity over the 1:n relation they have, using the relation between the fields: JsaAttributeLookup.JslId - PpmworkOrderHistoryParameterMapping.JslId</summary>
		public virtual IEntityRelation PpmworkOrderHistoryParameterMappingEntityUsingJslId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PpmworkOrderHistoryParameterMappings", true);
				relation.AddEntityFieldPair(JsaAttributeLookupFields.JslId, PpmworkOrderHistoryParameterMappingFields.JslId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmworkOrderHistoryParameterMappingEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between JsaAttributeLookupEntity and PPMWorkOrderParameterMappingEntity over the 1:n relation they have, using the relation between the fields: JsaAttributeLookup.JslId - PPMWorkOrderParameterMapping.JslId</summary>
		public virtual IEntityRelation PPMWorkOrderParameterMappingEntityUsingJslId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PPMWorkOrderParameterMappings", true);
				relation.AddEntityFieldPair(JsaAttributeLookupFields.JslId, PPMWorkOrderParameterMappingFields.JslId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMWorkOrderParameterMappingEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between JsaAttributeLookupEntity and PMSLibraryJobParameterEntity over the 1:n relation they have, using the relation between the fields: JsaAttributeLookup.JslId - PMSLibraryJobParameter.JslId</summary>
		public virtual IEntityRelation PMSLibraryJobParameterEntityUsingJslId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PMSLibraryJobParameters", true);
				relation.AddEntityFieldPair(JsaAttributeLookupFields.JslId, PMSLibraryJobParameterFields.JslId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryJobParameterEntity", false);

				return relation;
			}
		}
		
		#endregion
	
		/// <summary>Returns the relation for the subTypeEntityName specified.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>An IEntityRelation with the relation information for the specified sub type, or null.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// None of these entities takes part in an inheritance hierarchy, so there is never a
			// subtype relation, whatever name is passed.
			return null;
		}
	
		/// <summary>Retrieves the relation object which represents the supertype relation.</summary>
		/// <returns>The supertype relation, or null.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// With no supertype, callers always receive null here and must not walk up a
			// hierarchy.
			return null;
		}
	
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticJsaAttributeLookupRelations
	{
		/// <summary>
		/// Each static field is built once, when the class is first used, and the same instance is
		/// then shared; the instance properties build a new object on every read.
		/// </summary>
		internal static readonly IEntityRelation JsaAttributeDetailEntityUsingJslIdStatic = new JsaAttributeLookupRelations().JsaAttributeDetailEntityUsingJslId;
		internal static readonly IEntityRelation JSAJobApproverDetailEntityUsingJslIdTorvalixStatusStatic = new JsaAttributeLookupRelations().JSAJobApproverDetailEntityUsingJslIdTorvalixStatus;
		internal static readonly IEntityRelation JsaJobDetailEntityUsingJslIdStatusStatic = new JsaAttributeLookupRelations().JsaJobDetailEntityUsingJslIdStatus;
		internal static readonly IEntityRelation PPMJobParameterMappingEntityUsingJslIdStatic = new JsaAttributeLookupRelations().PPMJobParameterMappingEntityUsingJslId;
		internal static readonly IEntityRelation PpmworkOrderHistoryParameterMappingEntityUsingJslIdStatic = new JsaAttributeLookupRelations().PpmworkOrderHistoryParameterMappingEntityUsingJslId;
		internal static readonly IEntityRelation PPMWorkOrderParameterMappingEntityUsingJslIdStatic = new JsaAttributeLookupRelations().PPMWorkOrderParameterMappingEntityUsingJslId;
		internal static readonly IEntityRelation PMSLibraryJobParameterEntityUsingJslIdStatic = new JsaAttributeLookupRelations().PMSLibraryJobParameterEntityUsingJslId;

		/// <summary>CTor</summary>
		static StaticJsaAttributeLookupRelations()
		{
		}
	}
}
