namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewAttachmentSubType. </summary>
	public partial class CrewAttachmentSubTypeRelations
	{
		/// <summary>CTor</summary>
		public CrewAttachmentSubTypeRelations()
		{
		}

		/// <summary>Gets all relations of the CrewAttachmentSubTypeEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Only the relation to CloudEntityScannedForCrew is listed; a new relation property
			// must also be added here or callers walking all relations will not see it.
			toReturn.Add(this.CloudEntityScannedForCrewEntityUsingAtsId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAttachmentSubTypeEntity and CloudEntityScannedForCrewEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewAttachmentSubType.AtsId - CloudEntityScannedForCrew.AtsId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CloudEntityScannedForCrewEntityUsingAtsId
		{
			get
			{
				// The boolean is true on this 1:n side, while the m:1 side of a pair passes false;
				// the name string must match the navigator on this entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CloudEntityScannedForCrews", true);
				// The primary key side field comes first, then the foreign key field; swapping
				// them would reverse the join direction.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAttachmentSubTypeFields.AtsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CloudEntityScannedForCrewFields.AtsId);
				// On the PK side the inheritance lookup passes true, and on the FK side false;
				// these flags mirror the ones used on the opposite m:1 relation.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAttachmentSubTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudEntityScannedForCrewEntity", false);
				return relation;
			}
		}

		/// <summary>Returns null always, this type doesn't have subtypings</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype exists, so any name, including null, gets null back.
			return null;
		}
		
		/// <summary>Returns null always, this type doesn't have supertypes</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static partial class StaticCrewAttachmentSubTypeRelations
	{
		/// <summary>
		/// This shared instance is built once at type initialization; callers must not change it,
		/// since every sync path reuses the same object.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CloudEntityScannedForCrewEntityUsingAtsIdStatic = new CrewAttachmentSubTypeRelations().CloudEntityScannedForCrewEntityUsingAtsId;

		/// <summary>CTor</summary>
		static StaticCrewAttachmentSubTypeRelations()
		{
		}
	}
}
