/*
 * Makes the fields of PosactivitytypeEntity available as static EntityField2 properties for
 * LLBLGen query building. Each getter calls EntityFieldFactory.Create with one
 * PosactivitytypeFieldIndex member and casts the result. The class holds no state, so its
 * properties may be read in any order. Several properties carry other identifiers in their names,
 * yet all of them come from this entity's own index enum.
 */
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field creation class for the fields available in the <see cref="T:PosactivitytypeEntity"/> type.
	/// </summary>
	public class PosactivitytypeFields
	{
		/// <summary>
		/// PLA_EquipmentMandatory. 
		/// </summary>
		public static EntityField2 PlaEquipmentMandatory
		{
			get { return (EntityField2)EntityFieldFactory.Create(PosactivitytypeFieldIndex.PlaEquipmentMandatory); }
		}
		
		/// <summary>
		/// PLAId. 
		/// </summary>
		public static EntityField2 PlaId
		{
			// PlaId is this entity's own field, while PortFields.PlaIdLocationType reads
			// PortFieldIndex instead. Joining Port to this entity therefore uses one property from
			// each class.
			get { return (EntityField2)EntityFieldFactory.Create(PosactivitytypeFieldIndex.PlaId); }
		}
		
		/// <summary>
		/// PLAId_Parent. 
		/// </summary>
		public static EntityField2 PlaIdParent
		{
			// PlaIdParent, and PlaIdStartEvent below, are further fields of this same entity. A
			// relation between two rows of this type is expressed with fields from this one class
			// on both sides.
			get { return (EntityField2)EntityFieldFactory.Create(PosactivitytypeFieldIndex.PlaIdParent); }
		}
		
		/// <summary>
		/// PLAId_StartEvent. 
		/// </summary>
		public static EntityField2 PlaIdStartEvent
		{
			get { return (EntityField2)EntityFieldFactory.Create(PosactivitytypeFieldIndex.PlaIdStartEvent); }
		}
		
		/// <summary>
		/// PLA_IsRequiredForCorrection. 
		/// </summary>
		public static EntityField2 PlaIsRequiredForCorrection
		{
			get { return (EntityField2)EntityFieldFactory.Create(PosactivitytypeFieldIndex.PlaIsRequiredForCorrection); }
		}
		
		/// <summary>
		/// PLA_IsSPEvent. 
		/// </summary>
		public static EntityField2 PlaIsSpevent
		{
			get { return (EntityField2)EntityFieldFactory.Create(PosactivitytypeFieldIndex.PlaIsSpevent); }
		}
		
		/// <summary>
		/// PLA_Name. 
		/// </summary>
		public static EntityField2 PlaName
		{
			get { return (EntityField2)EntityFieldFactory.Create(PosactivitytypeFieldIndex.PlaName); }
		}
		
		/// <summary>
		/// PLA_Param1. 
		/// </summary>
		public static EntityField2 PlaParam1
		{
			get { return (EntityField2)EntityFieldFactory.Create(PosactivitytypeFieldIndex.PlaParam1); }
		}
		
		/// <summary>
		/// PLA_ShowDistance. 
		/// </summary>
		public static EntityField2 PlaShowDistance
		{
			get { return (EntityField2)EntityFieldFactory.Create(PosactivitytypeFieldIndex.PlaShowDistance); }
		}
		
		/// <summary>
		/// PLA_SP. 
		/// </summary>
		public static EntityField2 PlaSp
		{
			// PlaSp and PlaIsSpevent come from different PosactivitytypeFieldIndex members, and
			// this class doesn't tie them together.
			get { return (EntityField2)EntityFieldFactory.Create(PosactivitytypeFieldIndex.PlaSp); }
		}
		
		/// <summary>
		/// PLA_Type. 
		/// </summary>
		public static EntityField2 PlaType
		{
			get { return (EntityField2)EntityFieldFactory.Create(PosactivitytypeFieldIndex.PlaType); }
		}
		
		/// <summary>
		/// PLA_UpdatedBy. 
		/// </summary>
		public static EntityField2 PlaUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(PosactivitytypeFieldIndex.PlaUpdatedBy); }
		}
		
		/// <summary>
		/// PLA_UpdatedOn. 
		/// </summary>
		public static EntityField2 PlaUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(PosactivitytypeFieldIndex.PlaUpdatedOn); }
		}
		
		/// <summary>
		/// PLA_ViewName. 
		/// </summary>
		public static EntityField2 PlaViewName
		{
			// PlaViewName is returned the same way. The property only names a field and runs no
			// query itself.
			get { return (EntityField2)EntityFieldFactory.Create(PosactivitytypeFieldIndex.PlaViewName); }
		}
		
		/// <summary>
		/// Rowguid. 
		/// </summary>
		public static EntityField2 Rowguid
		{
			// Whatever EntityFieldFactory.Create throws passes straight out of the getter, because
			// none of these properties catch exceptions.
			get { return (EntityField2)EntityFieldFactory.Create(PosactivitytypeFieldIndex.Rowguid); }
		}
	}
}
