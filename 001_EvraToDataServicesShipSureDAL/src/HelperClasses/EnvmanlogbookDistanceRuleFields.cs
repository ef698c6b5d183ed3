namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>Field Creation Class for entity EnvmanlogbookDistanceRuleEntity</summary>
	public class EnvmanlogbookDistanceRuleFields
	{
		/// <summary>Creates a new EnvmanlogbookDistanceRuleEntity.EalId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EalId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanlogbookDistanceRuleFieldIndex.EalId)));	}	}
		/// <summary>Creates a new EnvmanlogbookDistanceRuleEntity.EalIdRule field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EalIdRule { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanlogbookDistanceRuleFieldIndex.EalIdRule)));	}	}
		/// <summary>Creates a new EnvmanlogbookDistanceRuleEntity.ElrCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElrCreatedBy { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanlogbookDistanceRuleFieldIndex.ElrCreatedBy)));	}	}
		/// <summary>Creates a new EnvmanlogbookDistanceRuleEntity.ElrCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElrCreatedOn { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanlogbookDistanceRuleFieldIndex.ElrCreatedOn)));	}	}
		/// <summary>Creates a new EnvmanlogbookDistanceRuleEntity.ElrDeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElrDeleted { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanlogbookDistanceRuleFieldIndex.ElrDeleted)));	}	}
		/// <summary>Creates a new EnvmanlogbookDistanceRuleEntity.ElrDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElrDescription { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanlogbookDistanceRuleFieldIndex.ElrDescription)));	}	}
		/// <summary>Creates a new EnvmanlogbookDistanceRuleEntity.ElrId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElrId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanlogbookDistanceRuleFieldIndex.ElrId)));	}	}
		/// <summary>Creates a new EnvmanlogbookDistanceRuleEntity.ElrMinDistanceFromLand field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElrMinDistanceFromLand { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanlogbookDistanceRuleFieldIndex.ElrMinDistanceFromLand)));	}	}
		/// <summary>Creates a new EnvmanlogbookDistanceRuleEntity.ElrUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElrUpdatedBy { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanlogbookDistanceRuleFieldIndex.ElrUpdatedBy)));	}	}
		/// <summary>Creates a new EnvmanlogbookDistanceRuleEntity.ElrUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElrUpdatedOn { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanlogbookDistanceRuleFieldIndex.ElrUpdatedOn)));	}	}
		/// <summary>Creates a new EnvmanlogbookDistanceRuleEntity.EntId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EntId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanlogbookDistanceRuleFieldIndex.EntId)));	}	}
		/// <summary>Creates a new EnvmanlogbookDistanceRuleEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanlogbookDistanceRuleFieldIndex.Rowguid)));	}	}
		/// <summary>Creates a new EnvmanlogbookDistanceRuleEntity.VgtId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VgtId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanlogbookDistanceRuleFieldIndex.VgtId)));	}	}
	}
}
