namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	
	/// <summary>
	/// Field Creation Class for entity AcccompanySiteEntity
	/// </summary>
	public class AcccompanySiteFields
	{
		/// <summary>
		/// Creates a new CoyId field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
		{
			// Each access builds a new field object; the class holds no state and is used only
			// through its static properties.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AcccompanySiteFieldIndex.CoyId);}
		}
		/// <summary>
		/// Creates a new DrillDown field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DrillDown
		{
			// The field index must come from the site entity's own enum so the field maps to the
			// site table and not to another entity sharing the CoyId name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AcccompanySiteFieldIndex.DrillDown);}
		}
		/// <summary>
		/// Creates a new Rowguid field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AcccompanySiteFieldIndex.Rowguid);}
		}
		/// <summary>
		/// Creates a new ServerName field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ServerName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AcccompanySiteFieldIndex.ServerName);}
		}
	}
}
