namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: EnvmanAdvnotificationrecord. </summary>
	public class EnvmanAdvnotificationrecordRelations
	{
		/// <summary>CTor</summary>
		public EnvmanAdvnotificationrecordRelations()
		{
		}

		/// <summary>Gets all relations of the EnvmanAdvnotificationrecordEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() 
		{
			// A new list and new relation objects are built on each call. A caller may therefore
			// change the result without affecting other callers or the shared copies in
			// StaticEnvmanAdvnotificationrecordRelations.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()
			{ EnvironmentCategoryEntityUsingEndType, EnvmanAdvnotificationheaderEntityUsingEnnId, PortEntityUsingEndPort };
		}



		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between EnvmanAdvnotificationrecordEntity and EnvironmentCategoryEntity over the m:1 relation they have, using the relation between the fields: EnvironmentCategory.EncId - EnvmanAdvnotificationrecord.EndType (m:1)</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvironmentCategoryEntityUsingEndType
		{
			get
			{
				// The false argument marks the record as the foreign-key side of this many-to-one
				// link. "EnvironmentCategory" is the name of the field that the related entity is
				// reached through.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EnvironmentCategory", false);
				// The primary-key field comes first and the foreign-key field second, so
				// EnvironmentCategory.EncId is matched to EndType. If the two were swapped, the
				// join would run in the wrong direction.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvironmentCategoryFields.EncId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanAdvnotificationrecordFields.EndType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvironmentCategoryEntity", false);
				// The foreign-key side here is the record entity, which is why true is passed. The
				// primary-key side on the line above passes false, so the two flags must stay
				// matched to their sides.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAdvnotificationrecordEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanAdvnotificationrecordEntity and EnvmanAdvnotificationheaderEntity over the m:1 relation they have, using the relation between the fields: EnvmanAdvnotificationheader.EnnId - EnvmanAdvnotificationrecord.EnnId (m:1)</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanAdvnotificationheaderEntityUsingEnnId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EnvmanAdvnotificationheader", false);
				// Both sides use a field named EnnId. The header's EnnId is the primary key, and
				// the record's EnnId is the foreign key pointing to it.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanAdvnotificationheaderFields.EnnId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanAdvnotificationrecordFields.EnnId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAdvnotificationheaderEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAdvnotificationrecordEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanAdvnotificationrecordEntity and PortEntity over the m:1 relation they have, using the relation between the fields: Port.PrtId - EnvmanAdvnotificationrecord.EndPort (m:1)</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortEntityUsingEndPort
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Port", false);
				// Port.PrtId is the primary key, and EndPort on the record is the foreign key that
				// refers to it.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PortFields.PrtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanAdvnotificationrecordFields.EndPort);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAdvnotificationrecordEntity", true);
				return relation;
			}
		}

		/// <summary>Stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>Stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticEnvmanAdvnotificationrecordRelations
	{
		/// <summary>
		/// Each field holds one relation object built once, when the class is first used, and
		/// shared by every caller. In contrast the instance properties return a new object on each
		/// read, so these shared ones must not be changed in place.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvironmentCategoryEntityUsingEndTypeStatic = new EnvmanAdvnotificationrecordRelations().EnvironmentCategoryEntityUsingEndType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanAdvnotificationheaderEntityUsingEnnIdStatic = new EnvmanAdvnotificationrecordRelations().EnvmanAdvnotificationheaderEntityUsingEnnId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortEntityUsingEndPortStatic = new EnvmanAdvnotificationrecordRelations().PortEntityUsingEndPort;

		/// <summary>CTor</summary>
		static StaticEnvmanAdvnotificationrecordRelations()
		{
		}
	}
}
