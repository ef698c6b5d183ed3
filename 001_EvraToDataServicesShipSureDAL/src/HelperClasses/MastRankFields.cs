namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity MastRankEntity</summary>
	public class MastRankFields
	{
		/// <summary>Creates a new MastRankEntity.RnkActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkActive
		{
			// Each read calls the factory again, and this class holds no state. The cast to
			// EntityField2 throws InvalidCastException at run time if the factory returns another
			// type for this index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MastRankFieldIndex.RnkActive);}
		}
		/// <summary>Creates a new MastRankEntity.RnkAltCode1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkAltCode1
		{
			// RnkAltCode1 and RnkAltCode2 differ only by their trailing digit. Swapping the two
			// index members compiles without error and reads the other column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MastRankFieldIndex.RnkAltCode1);}
		}
		/// <summary>Creates a new MastRankEntity.RnkAltCode2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkAltCode2
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MastRankFieldIndex.RnkAltCode2);}
		}
		/// <summary>Creates a new MastRankEntity.RnkAltDesc1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkAltDesc1
		{
			// The same rule applies to RnkAltDesc1 and RnkAltDesc2: the getter's enum member, not
			// the property name, decides the column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MastRankFieldIndex.RnkAltDesc1);}
		}
		/// <summary>Creates a new MastRankEntity.RnkAltDesc2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkAltDesc2
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MastRankFieldIndex.RnkAltDesc2);}
		}
		/// <summary>Creates a new MastRankEntity.RnkDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkDesc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MastRankFieldIndex.RnkDesc);}
		}
		/// <summary>Creates a new MastRankEntity.RnkGroup field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkGroup
		{
			// RnkGroup and RnkSubGroup are separate indexed fields. Filtering on one does not
			// filter on the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MastRankFieldIndex.RnkGroup);}
		}
		/// <summary>Creates a new MastRankEntity.RnkId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId
		{
			// RnkId and RnkIdCrew map to different indexes of MastRankFieldIndex. A predicate on
			// one does not constrain the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MastRankFieldIndex.RnkId);}
		}
		/// <summary>Creates a new MastRankEntity.RnkIdCrew field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkIdCrew
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MastRankFieldIndex.RnkIdCrew);}
		}
		/// <summary>Creates a new MastRankEntity.RnkSeq field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkSeq
		{
			// This class attaches no ordering to RnkSeq. A caller that needs rows ordered by it
			// must add the sort to the query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MastRankFieldIndex.RnkSeq);}
		}
		/// <summary>Creates a new MastRankEntity.RnkSubGroup field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkSubGroup
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MastRankFieldIndex.RnkSubGroup);}
		}
		/// <summary>Creates a new MastRankEntity.RnkUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MastRankFieldIndex.RnkUpdatedBy);}
		}
		/// <summary>Creates a new MastRankEntity.RnkUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MastRankFieldIndex.RnkUpdatedOn);}
		}
		/// <summary>Creates a new MastRankEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MastRankFieldIndex.Rowguid);}
		}
	}
}
