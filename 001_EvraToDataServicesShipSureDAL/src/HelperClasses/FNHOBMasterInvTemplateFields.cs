using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary> Field Creation Class for entity FNHOBMasterInvTemplateEntity</summary>
	public class FNHOBMasterInvTemplateFields
	{
		/// <summary> Creates a new FNHOBMasterInvTemplateEntity.Attribute field instance</summary>
		public  static EntityField2 Attribute
		{
			// Each call returns a new field object, so an alias or expression applied to it stays
			// local to that instance.
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBMasterInvTemplateFieldIndex.Attribute);; }
		}
		/// <summary> Creates a new FNHOBMasterInvTemplateEntity.BadId field instance</summary>
		public  static EntityField2 BadId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBMasterInvTemplateFieldIndex.BadId);; }
		}
		/// <summary> Creates a new FNHOBMasterInvTemplateEntity.CurId field instance</summary>
		public  static EntityField2 CurId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBMasterInvTemplateFieldIndex.CurId);; }
		}
		/// <summary> Creates a new FNHOBMasterInvTemplateEntity.DepId field instance</summary>
		public  static EntityField2 DepId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBMasterInvTemplateFieldIndex.DepId);; }
		}
		/// <summary> Creates a new FNHOBMasterInvTemplateEntity.FnlLineAttribute field instance</summary>
		public  static EntityField2 FnlLineAttribute
		{
			// FnlLineAttribute is a separate field from Attribute, and a filter must name the one
			// it means.
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBMasterInvTemplateFieldIndex.FnlLineAttribute);; }
		}
		/// <summary> Creates a new FNHOBMasterInvTemplateEntity.HmiActive field instance</summary>
		public  static EntityField2 HmiActive
		{
			// HmiActive is an ordinary column, so queries that want only active templates must add
			// a filter on it themselves.
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBMasterInvTemplateFieldIndex.HmiActive);; }
		}
		/// <summary> Creates a new FNHOBMasterInvTemplateEntity.HmiCreatedBy field instance</summary>
		public  static EntityField2 HmiCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBMasterInvTemplateFieldIndex.HmiCreatedBy);; }
		}
		/// <summary> Creates a new FNHOBMasterInvTemplateEntity.HmiCreatedOn field instance</summary>
		public  static EntityField2 HmiCreatedOn
		{
			// HmiCreatedOn and HmiUpdatedOn are separate columns, and neither getter sets or
			// changes either value.
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBMasterInvTemplateFieldIndex.HmiCreatedOn);; }
		}
		/// <summary> Creates a new FNHOBMasterInvTemplateEntity.HmiDesc field instance</summary>
		public  static EntityField2 HmiDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBMasterInvTemplateFieldIndex.HmiDesc);; }
		}
		/// <summary> Creates a new FNHOBMasterInvTemplateEntity.HmiId field instance</summary>
		public  static EntityField2 HmiId
		{
			// HmiId is the template key that the customer mapping fields refer to through their
			// own HmiId.
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBMasterInvTemplateFieldIndex.HmiId);; }
		}
		/// <summary> Creates a new FNHOBMasterInvTemplateEntity.HmiMasterName field instance</summary>
		public  static EntityField2 HmiMasterName
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBMasterInvTemplateFieldIndex.HmiMasterName);; }
		}
		/// <summary> Creates a new FNHOBMasterInvTemplateEntity.HmiPaymentTerm field instance</summary>
		public  static EntityField2 HmiPaymentTerm
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBMasterInvTemplateFieldIndex.HmiPaymentTerm);; }
		}
		/// <summary> Creates a new FNHOBMasterInvTemplateEntity.HmiUpdatedBy field instance</summary>
		public  static EntityField2 HmiUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBMasterInvTemplateFieldIndex.HmiUpdatedBy);; }
		}
		/// <summary> Creates a new FNHOBMasterInvTemplateEntity.HmiUpdatedOn field instance</summary>
		public  static EntityField2 HmiUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBMasterInvTemplateFieldIndex.HmiUpdatedOn);; }
		}
		/// <summary> Creates a new FNHOBMasterInvTemplateEntity.ItlId field instance</summary>
		public  static EntityField2 ItlId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBMasterInvTemplateFieldIndex.ItlId);; }
		}
		/// <summary> Creates a new FNHOBMasterInvTemplateEntity.Rowguid field instance</summary>
		public  static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBMasterInvTemplateFieldIndex.Rowguid);; }
		}
		/// <summary> Creates a new FNHOBMasterInvTemplateEntity.SrcCmpId field instance</summary>
		public  static EntityField2 SrcCmpId
		{
			// SrcCoyId and SrcCmpId are separate fields; set both in a filter when both must
			// match.
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBMasterInvTemplateFieldIndex.SrcCmpId);; }
		}
		/// <summary> Creates a new FNHOBMasterInvTemplateEntity.SrcCoyId field instance</summary>
		public  static EntityField2 SrcCoyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBMasterInvTemplateFieldIndex.SrcCoyId);; }
		}
	}
}
