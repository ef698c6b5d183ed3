namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: POSSeaPassageExtraInfo. </summary>
	public class POSSeaPassageExtraInfoRelations
	{
		/// <summary>CTor</summary>
		public POSSeaPassageExtraInfoRelations()
		{
		}

		/// <summary>Gets all relations of the POSSeaPassageExtraInfoEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The order of this list follows the order of the properties below. A new relation
			// needs a line both here and in StaticPOSSeaPassageExtraInfoRelations.
			toReturn.Add(this.PosAttributeLookupEntityUsingPlkIdVerificationResponseStatus);
			toReturn.Add(this.PosportfacttypeEntityUsingPpfId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between POSSeaPassageExtraInfoEntity and PosAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: POSSeaPassageExtraInfo.PlkIdVerificationResponseStatus - PosAttributeLookup.PlkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosAttributeLookupEntityUsingPlkIdVerificationResponseStatus
		{
			get
			{
				// The third argument is false, so the relation does not start at the primary-key
				// side. This instance reads from the sea-passage row toward the lookup row,
				// matching the many-to-one direction.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PosAttributeLookup", false);
				// The primary-key field of the lookup comes first and the foreign-key field of
				// this entity second. Swapping them would make the relation join the wrong way
				// round.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSSeaPassageExtraInfoFields.PlkIdVerificationResponseStatus);
				// The two flags differ for a reason. The lookup is the PK side, passed false, and
				// this entity is the FK side, passed true.
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSSeaPassageExtraInfoEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between POSSeaPassageExtraInfoEntity and PosportfacttypeEntity over the m:1 relation they have, using the relation between the fields: POSSeaPassageExtraInfo.PpfId - Posportfacttype.PpfId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosportfacttypeEntityUsingPpfId
		{
			get
			{
				// The name "Posportfacttype" is the mapped field name on this entity for the
				// related port fact type. Renaming it here without renaming the field breaks the
				// lookup by name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Posportfacttype", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosportfacttypeFields.PpfId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSSeaPassageExtraInfoFields.PpfId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosportfacttypeEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSSeaPassageExtraInfoEntity", true);
				return relation;
			}
		}
		/// <summary>Gets the sub type relation of the POSSeaPassageExtraInfoEntity.</summary>
		/// <remarks>The entity is not in a hierarchy, so null is returned.</remarks>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation for.</param>
		/// <returns>null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This always returns null, since the entity has no subtypes. The subTypeEntityName
			// argument is therefore ignored.
			return null;		
		}
		
		/// <summary>Gets the super type relation of the POSSeaPassageExtraInfoEntity.</summary>
		/// <remarks>The entity is not in a hierarchy, so null is returned.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;		
		}
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPOSSeaPassageExtraInfoRelations
	{
		/// <summary>
		/// Each relation object is created once here and reused as a shared instance, whereas the
		/// instance properties build a new object on every get. Code that changes a relation taken
		/// from here changes it for every user of that shared instance.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosAttributeLookupEntityUsingPlkIdVerificationResponseStatusStatic = new POSSeaPassageExtraInfoRelations().PosAttributeLookupEntityUsingPlkIdVerificationResponseStatus;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosportfacttypeEntityUsingPpfIdStatic = new POSSeaPassageExtraInfoRelations().PosportfacttypeEntityUsingPpfId;

		/// <summary>CTor</summary>
		static StaticPOSSeaPassageExtraInfoRelations()
		{
		}
	}
}
