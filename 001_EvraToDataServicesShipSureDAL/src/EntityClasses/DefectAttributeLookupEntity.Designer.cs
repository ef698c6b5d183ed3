namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	#region Using directives

	using System;
	using System.Collections.Generic;

	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.Shared.Interfaces;

	using System.ComponentModel;
	using System.Xml.Serialization;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	#endregion

	/// <summary>
	/// Entity class which represents the entity 'DefectAttributeLookup'.<br/><br/>
	/// 
	/// </summary>
	public partial class DefectAttributeLookupEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		#region Class Property Declarations

        /// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static DefectAttributeLookupRelations Relations
		{
			get	{ return new DefectAttributeLookupRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static new Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

        /// <summary> Returns a string with all the custom properties specified in the O/R designer for this object</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

        /// <summary> The custom properties for the type of this entity instance.</summary>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Returns a string with all the custom properties specified in the O/R designer for the fields of this entity</summary>
		/// <returns></returns>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }



        /// <summary>Gets / sets value of property DalActive<br/><br/></summary>
		///	<remarks>mapped on field: DefectAttributeLookup.DalActive</remarks>
		public virtual bool DalActive
		{ 
			get { return (bool)GetValue((int)DefectAttributeLookupFieldIndex.DalActive, true);  }
			set	{ SetValue((int)DefectAttributeLookupFieldIndex.DalActive, value); }					 
		}

        /// <summary>Gets / sets value of property DalDescription<br/><br/></summary>
		///	<remarks>mapped on field: DefectAttributeLookup.DalDescription</remarks>
		public virtual System.String DalDescription
		{ 
			get { return (System.String)GetValue((int)DefectAttributeLookupFieldIndex.DalDescription, true);  }
			set	{ SetValue((int)DefectAttributeLookupFieldIndex.DalDescription, value); }					 
		}

        /// <summary>Gets / sets value of property DalId<br/><br/></summary>
		///	<remarks>mapped on field: DefectAttributeLookup.DalId</remarks>
		public virtual System.String DalId
		{ 
			get { return (System.String)GetValue((int)DefectAttributeLookupFieldIndex.DalId, true);  }
			set	{ SetValue((int)DefectAttributeLookupFieldIndex.DalId, value); }					 
		}

        /// <summary>Gets / sets value of property DalLookupCode<br/><br/></summary>
		///	<remarks>mapped on field: DefectAttributeLookup.DalLookupCode</remarks>
		public virtual System.String DalLookupCode
		{ 
			get { return (System.String)GetValue((int)DefectAttributeLookupFieldIndex.DalLookupCode, true);  }
			set	{ SetValue((int)DefectAttributeLookupFieldIndex.DalLookupCode, value); }					 
		}

        /// <summary>Gets / sets value of property DalName<br/><br/></summary>
		///	<remarks>mapped on field: DefectAttributeLookup.DalName</remarks>
		public virtual System.String DalName
		{ 
			get { return (System.String)GetValue((int)DefectAttributeLookupFieldIndex.DalName, true);  }
			set	{ SetValue((int)DefectAttributeLookupFieldIndex.DalName, value); }					 
		}

        /// <summary>Gets / sets value of property DalShortCode<br/><br/></summary>
		///	<remarks>mapped on field: DefectAttributeLookup.DalShortCode</remarks>
		public virtual System.String DalShortCode
		{ 
			get { return (System.String)GetValue((int)DefectAttributeLookupFieldIndex.DalShortCode, true);  }
			set	{ SetValue((int)DefectAttributeLookupFieldIndex.DalShortCode, value); }					 
		}

        /// <summary>Gets / sets value of property DalSortOrder<br/><br/></summary>
		///	<remarks>mapped on field: DefectAttributeLookup.DalSortOrder</remarks>
		public virtual Nullable<System.Int32> DalSortOrder
		{ 
			get { return (Nullable<System.Int32>)GetValue((int)DefectAttributeLookupFieldIndex.DalSortOrder, false);  }
			set	{ SetValue((int)DefectAttributeLookupFieldIndex.DalSortOrder, value); }					 
		}

        /// <summary>Gets / sets value of property DalUpdatedBy<br/><br/></summary>
		///	<remarks>mapped on field: DefectAttributeLookup.DalUpdatedBy</remarks>
		public virtual System.String DalUpdatedBy
		{ 
			get { return (System.String)GetValue((int)DefectAttributeLookupFieldIndex.DalUpdatedBy, true);  }
			set	{ SetValue((int)DefectAttributeLookupFieldIndex.DalUpdatedBy, value); }					 
		}

        /// <summary>Gets / sets value of property DalUpdatedOn<br/><br/></summary>
		///	<remarks>mapped on field: DefectAttributeLookup.DalUpdatedOn</remarks>
		public virtual Nullable<System.DateTime> DalUpdatedOn
		{ 
			get { return (Nullable<System.DateTime>)GetValue((int)DefectAttributeLookupFieldIndex.DalUpdatedOn, false);  }
			set	{ SetValue((int)DefectAttributeLookupFieldIndex.DalUpdatedOn, value); }					 
		}

        /// <summary>Gets / sets value of property Rowguid<br/><br/></summary>
		///	<remarks>mapped on field: DefectAttributeLookup.Rowguid</remarks>
		public virtual System.Guid Rowguid
		{ 
			get { return (System.Guid)GetValue((int)DefectAttributeLookupFieldIndex.Rowguid, true);  }
			set	{ SetValue((int)DefectAttributeLookupFieldIndex.Rowguid, value); }					 
		}


        /// <summary>Gets the EntityCollection with the related entities of type 'DefectReportWorkOrderEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DefectReportWorkOrderEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderEntity> DefectReportWorkOrders
        {
			get { return GetOrCreateEntityCollection<DefectReportWorkOrderEntity, DefectReportWorkOrderEntityFactory>("DefectAttributeLookup", true, false, ref _defectReportWorkOrders); }		
		}

        /// <summary>Gets the EntityCollection with the related entities of type 'DefectReportWorkOrderEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DefectReportWorkOrderEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderEntity> DefectReportWorkOrders_
        {
			get { return GetOrCreateEntityCollection<DefectReportWorkOrderEntity, DefectReportWorkOrderEntityFactory>("DefectAttributeLookup_", true, false, ref _defectReportWorkOrders_); }
		}

        /// <summary>Gets the EntityCollection with the related entities of type 'DefectWorkOrderEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DefectWorkOrderEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderEntity> DefectWorkOrders
        {
			get { return GetOrCreateEntityCollection<DefectWorkOrderEntity, DefectWorkOrderEntityFactory>("DefectAttributeLookup", true, false, ref _defectWorkOrders); }
		}

        /// <summary>Gets the EntityCollection with the related entities of type 'DefectWorkOrderEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DefectWorkOrderEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderEntity> DefectWorkOrders_
        {
			get { return GetOrCreateEntityCollection<DefectWorkOrderEntity, DefectWorkOrderEntityFactory>("DefectAttributeLookup_", true, false, ref _defectWorkOrders_); }
		}

        /// <summary>Gets the EntityCollection with the related entities of type 'DefectWorkOrderEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DefectWorkOrderEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderEntity> DefectWorkOrders__
        {
			get { return GetOrCreateEntityCollection<DefectWorkOrderEntity, DefectWorkOrderEntityFactory>("DefectAttributeLookup__", true, false, ref _defectWorkOrders__); }
		}

        /// <summary>Gets the EntityCollection with the related entities of type 'DefectWorkOrderEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DefectWorkOrderEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderEntity> DefectWorkOrders1
        {
			get { return GetOrCreateEntityCollection<DefectWorkOrderEntity, DefectWorkOrderEntityFactory>("DefectAttributeLookup1", true, false, ref _defectWorkOrders1); }
		}

        /// <summary>Gets the EntityCollection with the related entities of type 'DefectWorkOrderEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DefectWorkOrderEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderEntity> DefectWorkOrders2
        {
			get { return GetOrCreateEntityCollection<DefectWorkOrderEntity, DefectWorkOrderEntityFactory>("DefectAttributeLookup2", true, false, ref _defectWorkOrders2); }
		}

        /// <summary>Gets the EntityCollection with the related entities of type 'DefectWorkOrderEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DefectWorkOrderEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderEntity> DefectWorkOrders3
        {
			get { return GetOrCreateEntityCollection<DefectWorkOrderEntity, DefectWorkOrderEntityFactory>("DefectAttributeLookup3", true, false, ref _defectWorkOrders3); }
		}

        /// <summary>Gets the EntityCollection with the related entities of type 'DefectWorkOrderEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DefectWorkOrderEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderEntity> DefectWorkOrders4
        {
			get { return GetOrCreateEntityCollection<DefectWorkOrderEntity, DefectWorkOrderEntityFactory>("DefectAttributeLookup4", true, false, ref _defectWorkOrders4); }
		}

        /// <summary>Gets the EntityCollection with the related entities of type 'DefectWorkOrderAccessoryWorkEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DefectWorkOrderAccessoryWorkEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderAccessoryWorkEntity> DefectWorkOrderAccessoryWorks
        {
			get { return GetOrCreateEntityCollection<DefectWorkOrderAccessoryWorkEntity, DefectWorkOrderAccessoryWorkEntityFactory>("DefectAttributeLookup", true, false, ref _defectWorkOrderAccessoryWorks); }
		}

        /// <summary>Gets the EntityCollection with the related entities of type 'DefectWorkOrderCocDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DefectWorkOrderCocDetailEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderCocDetailEntity> DefectWorkOrderCocDetails
        {
			get { return GetOrCreateEntityCollection<DefectWorkOrderCocDetailEntity, DefectWorkOrderCocDetailEntityFactory>("DefectAttributeLookup", true, false, ref _defectWorkOrderCocDetails); }
		}

        /// <summary>Gets the EntityCollection with the related entities of type 'DefectWorkOrderCocDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DefectWorkOrderCocDetailEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderCocDetailEntity> DefectWorkOrderCocDetails_
        {
			get { return GetOrCreateEntityCollection<DefectWorkOrderCocDetailEntity, DefectWorkOrderCocDetailEntityFactory>("DefectAttributeLookup_", true, false, ref _defectWorkOrderCocDetails_); }
		}

        /// <summary>Gets the EntityCollection with the related entities of type 'DefectWorkOrderDocumentEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DefectWorkOrderDocumentEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderDocumentEntity> DefectWorkOrderDocuments
        {
			get { return GetOrCreateEntityCollection<DefectWorkOrderDocumentEntity, DefectWorkOrderDocumentEntityFactory>("DefectAttributeLookup", true, false, ref _defectWorkOrderDocuments); }
		}

        /// <summary>Gets the EntityCollection with the related entities of type 'DefectWorkOrderRescheduledEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DefectWorkOrderRescheduledEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderRescheduledEntity> DefectWorkOrderRescheduleds
        {
			get { return GetOrCreateEntityCollection<DefectWorkOrderRescheduledEntity, DefectWorkOrderRescheduledEntityFactory>("DefectAttributeLookup", true, false, ref _defectWorkOrderRescheduleds); }
		}

        /// <summary>Gets the EntityCollection with the related entities of type 'RiskAssessmentAreaEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(RiskAssessmentAreaEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentAreaEntity> RiskAssessmentAreas
        {
			get { return GetOrCreateEntityCollection<RiskAssessmentAreaEntity, RiskAssessmentAreaEntityFactory>("DefectAttributeLookup", true, false, ref _riskAssessmentAreas); }
		}



		/// <summary>
        /// Gets a value indicating whether this instance is polymorphic
        /// </summary>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }



		/// <summary>
		/// Gets a value indicating whether this entity instance is a subtype or not.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this entity instance is a subtype; otherwise, <c>false</c>.
		/// </value>
		protected override bool LLBLGenProIsSubType { get { return false;}}



		/// <summary>
		/// Gets a value indicating the type number of the entity. Will return -1 if the entity is a base type or an unknown type or not in an inheritance hierarchy.
		/// </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectAttributeLookupEntity; } }



		#endregion

	}
}
