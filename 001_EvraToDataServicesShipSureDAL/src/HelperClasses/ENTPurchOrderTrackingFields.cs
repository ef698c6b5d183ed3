using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity ENTPurchOrderTrackingEntity
	/// </summary>
	public partial class ENTPurchOrderTrackingFields
	{
		#region Class Member Declarations
		/// <summary>
		/// Gets the EntityField2 object for the field CoyId.<br/><br/>
		/// </summary>
		public static EntityField2 CoyId { get {return (EntityField2)EntityFieldFactory.Create(ENTPurchOrderTrackingFieldIndex.CoyId);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field EpoOrderNo.<br/><br/>
		/// </summary>
		public static EntityField2 EpoOrderNo { get {return (EntityField2)EntityFieldFactory.Create(ENTPurchOrderTrackingFieldIndex.EpoOrderNo);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field EtkId.<br/><br/>
		/// </summary>
		public static EntityField2 EtkId { get {return (EntityField2)EntityFieldFactory.Create(ENTPurchOrderTrackingFieldIndex.EtkId);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field EtkTrackedBy.<br/><br/>
		/// </summary>
		public static EntityField2 EtkTrackedBy { get {return (EntityField2)EntityFieldFactory.Create(ENTPurchOrderTrackingFieldIndex.EtkTrackedBy);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field EtkTrackedOn.<br/><br/>
		/// </summary>
		public static EntityField2 EtkTrackedOn { get {return (EntityField2)EntityFieldFactory.Create(ENTPurchOrderTrackingFieldIndex.EtkTrackedOn);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field rowguid.<br/><br/>
		/// </summary>
		public static EntityField2 Rowguid { get {return (EntityField2)EntityFieldFactory.Create(ENTPurchOrderTrackingFieldIndex.Rowguid);}}
			
		#endregion
		
		#region Custom Code

		/// <summary> CUSTOM CODE: Implement this partial method to add or override code to the initialization of this class</summary>
		static partial void InitClassMembersCustom();

		/// <summary> CUSTOM CODE: Add code for any constructor necessary for this partial class. </summary>
		public ENTPurchOrderTrackingFields()
		{
			// This constructor only calls the optional InitClassMembersCustom hook. If no part of
			// the partial class implements that static partial method, the call is compiled away
			// and the constructor is empty. Each property read gives back a new EntityField2 built
			// from ENTPurchOrderTrackingFieldIndex, so changing one instance never affects fields
			// handed out elsewhere. Renaming or removing an index value breaks the matching
			// property at compile time.
			InitClassMembersCustom();
		}
		#endregion
	}
}
