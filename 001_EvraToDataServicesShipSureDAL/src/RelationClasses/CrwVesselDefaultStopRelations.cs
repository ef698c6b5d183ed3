namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrwVesselDefaultStop. </summary>
	public class CrwVesselDefaultStopRelations
	{
		/// <summary>CTor</summary>
		public CrwVesselDefaultStopRelations()
		{
		}

		/// <summary>Gets all relations of the CrwVesselDefaultStopEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list holds one relation per foreign key, and each getter call builds a new
			// relation object, so callers may change the returned items without affecting later
			// calls.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { PortEntityUsingPrtId, VesselEntityUsingVesId};
		}
		
		/// <summary>Returns the IEntityRelation object which relates the CrwVesselDefaultStopEntity to the PortEntity.
		/// </summary> 
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortEntityUsingPrtId
		{
			get
			{
				// ManyToOne means many default stops can point at one port; "Port" is the
				// navigator name, and false marks the port as the primary key side rather than the
				// foreign key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Port", false);
				// The primary key side field comes first and the foreign key field second;
				// swapping them reverses the join direction.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PortFields.PrtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwVesselDefaultStopFields.PrtId);
				relation.InheritanceInfoPkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
				// The true flag marks this entity as the foreign key side, matching the side
				// passed as false for the port.
				relation.InheritanceInfoFkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwVesselDefaultStopEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation object which relates the CrwVesselDefaultStopEntity to the VesselEntity.
		/// </summary> 
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// Many default stops can point at one vessel, joined through the vessel id.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwVesselDefaultStopFields.VesId);
				relation.InheritanceInfoPkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwVesselDefaultStopEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrwVesselDefaultStopEntity and the specified sub type entity of CrwVesselDefaultStopEntity. </summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because this entity takes part in no inheritance hierarchy.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object, between CrwVesselDefaultStopEntity and the super-type ofCrwVesselDefaultStopEntity. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrwVesselDefaultStopRelations
	{
		/// <summary>
		/// Each field is built once, when the class is first used, and is shared by every sync
		/// afterwards, so it must not be changed.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortEntityUsingPrtIdStatic = new CrwVesselDefaultStopRelations().PortEntityUsingPrtId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new CrwVesselDefaultStopRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticCrwVesselDefaultStopRelations()
		{
		}
	}
}
