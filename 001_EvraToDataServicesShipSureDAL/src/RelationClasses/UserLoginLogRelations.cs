namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to get a list of all RelationInfo objects, and it also is used to gain access to the predefined RelationInfo objects.</summary>
	public class UserLoginLogRelations
	{
		/// <summary>Gets a list with all relations defined in the DAO. Used by code only.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The only relation is the 1:n link to CloudEntityScannedDownloadLog.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CloudEntityScannedDownloadLogEntityUsingUllId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between UserLoginLogEntity and CloudEntityScannedDownloadLogEntity over the 1:n relation they have, using the relation between the fields:
		/// UserLoginLog.UllId - CloudEntityScannedDownloadLog.UllId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CloudEntityScannedDownloadLogEntityUsingUllId
		{
			get
			{
				// The true flag makes UserLoginLog, the start entity, the PK side.
				// "CloudEntityScannedDownloadLogs" names the collection field on UserLoginLog.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CloudEntityScannedDownloadLogs", true);
				// UllId on UserLoginLog is the PK, and UllId on CloudEntityScannedDownloadLog is
				// the FK. The PK comes first, as in every relation here.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserLoginLogFields.UllId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CloudEntityScannedDownloadLogFields.UllId);

				// The PK-side lookup here is for UserLoginLogEntity, the reverse of the m:1
				// relations, where the start entity sits on the FK side.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserLoginLogEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudEntityScannedDownloadLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation of a subType based on the string passed in. It will return null if a non-existent or non-subtype name is passed in.</summary>
		/// <param name="subTypeEntityName">The subtype entity name, from which the relation is generated.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This returns null for every name because no subtypes are declared.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Returns the IEntityRelation belonging to the relation between this entity and its supertype, if any. Otherwise it returns null.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// This always returns null because there is no supertype.
			return null;
		}
		#endregion
	}
}
