using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class PRLBankFileEntity 
	{
		/// <summary>Prefetch path element creator for the 1:n related entity PRLPeriodTranAllotmentMappings</summary>
		/// <remarks>Creates a non-filtered PrefetchPathElement2 instance.</remarks>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriodTranAllotmentMappings
		{
			get
			{
				// Index [0] is safe here because GetRelationsForField adds exactly one relation
				// for this name.
				return new PrefetchPathElement2(new EntityCollection<PRLPeriodTranAllotmentMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodTranAllotmentMappingEntityFactory))), (IEntityRelation)GetRelationsForField("PRLPeriodTranAllotmentMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLBankFileEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTranAllotmentMappingEntity, 0, null, null, null, null, "PRLPeriodTranAllotmentMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Prefetch path element creator for the n:1 related entity ApsExportFileTemplate</summary>
		/// <remarks>Creates a non-filtered PrefetchPathElement2 instance.</remarks>
		public static IPrefetchPathElement2 PrefetchPathApsExportFileTemplate
		{
			get
			{
				// The n:1 prefetch uses a non-generic collection and relies on the single AbtId
				// relation.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsExportFileTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("ApsExportFileTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLBankFileEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsExportFileTemplateEntity, 0, null, null, null, null, "ApsExportFileTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Prefetch path element creator for the n:1 related entity PRLCostCentre</summary>
		/// <remarks>Creates a non-filtered PrefetchPathElement2 instance.</remarks>
		public static IPrefetchPathElement2 PrefetchPathPRLCostCentre
		{
			get
			{
				// The n:1 prefetch relies on the single CenId relation.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLCostCentreEntityFactory))), (IEntityRelation)GetRelationsForField("PRLCostCentre")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLBankFileEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLCostCentreEntity, 0, null, null, null, null, "PRLCostCentre", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>The relationships that exist between all the entities. Used by LLBLGen Pro designer.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PRLBankFileRelations Relations
		{
			// Each access returns a new instance.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PRLBankFileRelations(); }
		}

		/// <summary>Dictionary with custom properties which are of type T. This dictionary is populated at startup by code generated in use.customproperties.cs,
		/// which fills the custom properties hashtables. Is also used as a static store for custom properties in the generated code for non-static properties.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>Dictionary with per fields a dictionary of the name/value pairs of the custom properties which are of type T. This dictionary is populated at startup by 
		/// code generated in use.customproperties.cs, which fills the custom properties hashtables. Is also used as a static store for custom properties in the generated code for non-static properties.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary>The custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return PRLBankFileEntity.CustomProperties;}}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return PRLBankFileEntity.FieldsCustomProperties;}}

		/// <summary>The AbtId property of the Entity PRLBankFile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLBankFile"."AbtID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AbtId
		{
			get { return (System.String)GetValue((int)PRLBankFileFieldIndex.AbtId, true); }
			set	{ SetValue((int)PRLBankFileFieldIndex.AbtId, value); }
		}

		/// <summary>The CenId property of the Entity PRLBankFile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLBankFile"."CenID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CenId
		{
			get { return (System.String)GetValue((int)PRLBankFileFieldIndex.CenId, true); }
			set	{ SetValue((int)PRLBankFileFieldIndex.CenId, value); }
		}

		/// <summary>The PbfCancelled property of the Entity PRLBankFile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLBankFile"."PbfCancelled"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> PbfCancelled
		{
			// Passing false here means a DB null comes back as null rather than a default. Null
			// and false are different states.
			get { return (Nullable<System.Boolean>)GetValue((int)PRLBankFileFieldIndex.PbfCancelled, false); }
			set	{ SetValue((int)PRLBankFileFieldIndex.PbfCancelled, value); }
		}

		/// <summary>The PbfCreatedBy property of the Entity PRLBankFile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLBankFile"."PbfCreatedBy"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 4.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PbfCreatedBy
		{
			get { return (System.String)GetValue((int)PRLBankFileFieldIndex.PbfCreatedBy, true); }
			set	{ SetValue((int)PRLBankFileFieldIndex.PbfCreatedBy, value); }
		}

		/// <summary>The PbfCreatedOn property of the Entity PRLBankFile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLBankFile"."PbfCreatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime PbfCreatedOn
		{
			// Non-nullable type over a nullable column. The value is set on save unless
			// ByPassAutoAuditing is on.
			get { return (System.DateTime)GetValue((int)PRLBankFileFieldIndex.PbfCreatedOn, true); }
			set	{ SetValue((int)PRLBankFileFieldIndex.PbfCreatedOn, value); }
		}

		/// <summary>The PbfFileName property of the Entity PRLBankFile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLBankFile"."PbfFileName"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PbfFileName
		{
			get { return (System.String)GetValue((int)PRLBankFileFieldIndex.PbfFileName, true); }
			set	{ SetValue((int)PRLBankFileFieldIndex.PbfFileName, value); }
		}

		/// <summary>The PbfId property of the Entity PRLBankFile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLBankFile"."PbfID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String PbfId
		{
			// This is the string primary key. On a new row left null, OnBeforeEntitySave may
			// generate it.
			get { return (System.String)GetValue((int)PRLBankFileFieldIndex.PbfId, true); }
			set	{ SetValue((int)PRLBankFileFieldIndex.PbfId, value); }
		}

		/// <summary>The PbfUpdatedBy property of the Entity PRLBankFile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLBankFile"."PbfUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 4.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PbfUpdatedBy
		{
			get { return (System.String)GetValue((int)PRLBankFileFieldIndex.PbfUpdatedBy, true); }
			set	{ SetValue((int)PRLBankFileFieldIndex.PbfUpdatedBy, value); }
		}

		/// <summary>The PbfUpdatedOn property of the Entity PRLBankFile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLBankFile"."PbfUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime PbfUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLBankFileFieldIndex.PbfUpdatedOn, true); }
			set	{ SetValue((int)PRLBankFileFieldIndex.PbfUpdatedOn, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PRLPeriodTranAllotmentMappingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PRLPeriodTranAllotmentMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranAllotmentMappingEntity> PRLPeriodTranAllotmentMappings
		{
			// Created on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections return true.
			get { return GetOrCreateEntityCollection<PRLPeriodTranAllotmentMappingEntity, PRLPeriodTranAllotmentMappingEntityFactory>("PRLBankFile", true, false, ref _pRLPeriodTranAllotmentMappings); }
		}

		/// <summary>Gets / sets related entity of type 'ApsExportFileTemplateEntity' which has a n:1 relation with this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ApsExportFileTemplateEntity ApsExportFileTemplate
		{
			get { return _apsExportFileTemplate; }
			set
			{
				// During deserialization the sync is wired directly, without notifying the inverse
				// side.
				if(base.IsDeserializing)
				{
					SetupSyncApsExportFileTemplate(value);
				}
				else
				{
					// Outside deserialization this path keeps AbtId and the template's
					// PRLBankFiles collection in sync.
					SetSingleRelatedEntityNavigator(value, "PRLBankFiles", "ApsExportFileTemplate", _apsExportFileTemplate, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PRLCostCentreEntity' which has a n:1 relation with this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PRLCostCentreEntity PRLCostCentre
		{
			get { return _pRLCostCentre; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPRLCostCentre(value);
				}
				else
				{
					// Outside deserialization this path keeps CenId and the cost centre's
					// PRLBankFiles collection in sync.
					SetSingleRelatedEntityNavigator(value, "PRLBankFiles", "PRLCostCentre", _pRLCostCentre, true); 
				}
			}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Determines whether this entity is a subtype</summary>
		/// <remarks>True if the this instance is a subtype, otherwise false</remarks>
		protected override bool LLBLGenProIsSubType { get {return false;}}

		/// <summary>Gets the inheritance type for this entity.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLBankFileEntity; } }
	}
}
