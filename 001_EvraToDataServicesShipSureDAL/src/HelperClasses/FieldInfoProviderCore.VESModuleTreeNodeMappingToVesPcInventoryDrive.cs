/*
 * Feeds the LLBLGen Pro base provider the persistence metadata for six entity elements: a module
 * tree node mapping, particulars, particular templates, payment card management, PC inventory and
 * PC inventory drives. Each private method first registers the element's field index enum under
 * the element's name. It then adds one field info per column, giving the column's CLR type, its
 * key and nullability flags, its index from the enum, and its maximum length, scale and precision.
 * The element name literal ties the enum and the fields together, so it must be spelled the same
 * way in every call of a method. The methods keep no state of their own; all they produce is
 * stored in the base class.
 */
using System;
using System.Reflection;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>Specialized class which is used to get info about fields and their mapping to the persistence model</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase {
		/// <summary>Inits VESModuleTreeNodeMappingEntity's FieldInfo objects</summary>
		private void InitVESModuleTreeNodeMappingEntityInfos() {
			// Every method registers the enum first, before any field of that element is added.
			// The enum type is passed with the same element name string that the following calls
			// use, so the base class can relate each field index to this element.
			this.AddFieldIndexEnumForElementName(typeof(VESModuleTreeNodeMappingFieldIndex), "VESModuleTreeNodeMappingEntity");
			// After the type, the arguments follow LLBLGen's order: the primary key, foreign key,
			// read-only and nullable flags, then the field index, maximum length, scale and
			// precision. Rowguid here is a non-nullable Guid that is not a key, with 0 for length,
			// scale and precision because none of them applies to a Guid.
			this.AddElementFieldInfo("VESModuleTreeNodeMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VESModuleTreeNodeMappingFieldIndex.Rowguid, 0, 0, 0);
			// Both Vlk fields are flagged as foreign keys and as nullable, so a row can be stored
			// without either related value. Their maximum length of 12 matches the width of the
			// key column VmtId.
			this.AddElementFieldInfo("VESModuleTreeNodeMappingEntity", "VlkIdCategory", typeof(System.String), false, true, false, true, (int)VESModuleTreeNodeMappingFieldIndex.VlkIdCategory, 12, 0, 0);
			this.AddElementFieldInfo("VESModuleTreeNodeMappingEntity", "VlkIdMappingSource", typeof(System.String), false, true, false, true, (int)VESModuleTreeNodeMappingFieldIndex.VlkIdMappingSource, 12, 0, 0);
			// The created and updated audit pairs of this element are all required: both By
			// strings, of up to 20 characters, and both On values, plain non-nullable DateTime.
			this.AddElementFieldInfo("VESModuleTreeNodeMappingEntity", "VmtCreatedBy", typeof(System.String), false, false, false, false, (int)VESModuleTreeNodeMappingFieldIndex.VmtCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VESModuleTreeNodeMappingEntity", "VmtCreatedOn", typeof(System.DateTime), false, false, false, false, (int)VESModuleTreeNodeMappingFieldIndex.VmtCreatedOn, 0, 0, 0);
			// VmtId is the only field of this element with the primary key flag set. Like every
			// key in these methods, it is declared non-nullable.
			this.AddElementFieldInfo("VESModuleTreeNodeMappingEntity", "VmtId", typeof(System.String), true, false, false, false, (int)VESModuleTreeNodeMappingFieldIndex.VmtId, 12, 0, 0);
			// One rule holds for value types in every method here. When the nullable flag is true
			// the type is Nullable<T>, as with this Boolean. When the flag is false the plain type
			// is used, as with VmtCreatedOn above. Keep the type and the flag in step when editing
			// a field.
			this.AddElementFieldInfo("VESModuleTreeNodeMappingEntity", "VmtIsDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)VESModuleTreeNodeMappingFieldIndex.VmtIsDeleted, 0, 0, 0);
			this.AddElementFieldInfo("VESModuleTreeNodeMappingEntity", "VmtSourceId", typeof(System.String), false, false, false, true, (int)VESModuleTreeNodeMappingFieldIndex.VmtSourceId, 12, 0, 0);
			this.AddElementFieldInfo("VESModuleTreeNodeMappingEntity", "VmtSubCategory", typeof(System.String), false, false, false, true, (int)VESModuleTreeNodeMappingFieldIndex.VmtSubCategory, 12, 0, 0);
			this.AddElementFieldInfo("VESModuleTreeNodeMappingEntity", "VmtUpdatedBy", typeof(System.String), false, false, false, false, (int)VESModuleTreeNodeMappingFieldIndex.VmtUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VESModuleTreeNodeMappingEntity", "VmtUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VESModuleTreeNodeMappingFieldIndex.VmtUpdatedOn, 0, 0, 0);
		}
		/// <summary>Inits VesparticularEntity's FieldInfo objects</summary>
		private void InitVesparticularEntityInfos() {
			// Fields are added in alphabetical order of name. Each field's position, however,
			// comes from the explicit cast of its VesparticularFieldIndex member and not from
			// where its call sits in the list.
			this.AddFieldIndexEnumForElementName(typeof(VesparticularFieldIndex), "VesparticularEntity");
			// The foreign key flag has to be read line by line rather than guessed from a name.
			// AccId, CmpId and MlaId fields carry it, while CamId, ClsId and McaContractItemId
			// below are 12-character ids without it.
			this.AddElementFieldInfo("VesparticularEntity", "AccIdServiceAccountCode", typeof(System.String), false, true, false, true, (int)VesparticularFieldIndex.AccIdServiceAccountCode, 12, 0, 0);
			this.AddElementFieldInfo("VesparticularEntity", "AccIdSpareAccountCode", typeof(System.String), false, true, false, true, (int)VesparticularFieldIndex.AccIdSpareAccountCode, 12, 0, 0);
			this.AddElementFieldInfo("VesparticularEntity", "CamId", typeof(System.String), false, false, false, true, (int)VesparticularFieldIndex.CamId, 12, 0, 0);
			this.AddElementFieldInfo("VesparticularEntity", "ClsId", typeof(System.String), false, false, false, true, (int)VesparticularFieldIndex.ClsId, 12, 0, 0);
			this.AddElementFieldInfo("VesparticularEntity", "CmpIdServiceDefaultSupplier", typeof(System.String), false, true, false, true, (int)VesparticularFieldIndex.CmpIdServiceDefaultSupplier, 12, 0, 0);
			this.AddElementFieldInfo("VesparticularEntity", "CmpIdSpareDefaultSupplier", typeof(System.String), false, true, false, true, (int)VesparticularFieldIndex.CmpIdSpareDefaultSupplier, 12, 0, 0);
			// Lengths vary per column. CoyId allows 4 characters and DepId 6, against the 12 used
			// by most other id fields, so values moved between these columns have to fit the
			// smaller limit.
			this.AddElementFieldInfo("VesparticularEntity", "CoyId", typeof(System.String), false, true, false, true, (int)VesparticularFieldIndex.CoyId, 4, 0, 0);
			this.AddElementFieldInfo("VesparticularEntity", "DepId", typeof(System.String), false, true, false, true, (int)VesparticularFieldIndex.DepId, 6, 0, 0);
			this.AddElementFieldInfo("VesparticularEntity", "EdtId", typeof(System.String), false, true, false, true, (int)VesparticularFieldIndex.EdtId, 12, 0, 0);
			this.AddElementFieldInfo("VesparticularEntity", "McaContractItemId", typeof(System.String), false, false, false, true, (int)VesparticularFieldIndex.McaContractItemId, 12, 0, 0);
			this.AddElementFieldInfo("VesparticularEntity", "MlaIdAlternativeNumber", typeof(System.String), false, true, false, true, (int)VesparticularFieldIndex.MlaIdAlternativeNumber, 12, 0, 0);
			this.AddElementFieldInfo("VesparticularEntity", "MlaIdIconType", typeof(System.String), false, true, false, true, (int)VesparticularFieldIndex.MlaIdIconType, 12, 0, 0);
			this.AddElementFieldInfo("VesparticularEntity", "MlaIdRequestStatus", typeof(System.String), false, true, false, true, (int)VesparticularFieldIndex.MlaIdRequestStatus, 12, 0, 0);
			this.AddElementFieldInfo("VesparticularEntity", "PgrId", typeof(System.String), false, true, false, true, (int)VesparticularFieldIndex.PgrId, 12, 0, 0);
			this.AddElementFieldInfo("VesparticularEntity", "PptId", typeof(System.String), false, true, false, true, (int)VesparticularFieldIndex.PptId, 12, 0, 0);
			// PtrActive is a nullable Boolean here, but VesparticularTemplateEntity declares it as
			// a plain non-nullable Boolean. Moving a value from template to particular never meets
			// null, but moving one the other way can.
			this.AddElementFieldInfo("VesparticularEntity", "PtrActive", typeof(Nullable<System.Boolean>), false, false, false, true, (int)VesparticularFieldIndex.PtrActive, 0, 0, 0);
			this.AddElementFieldInfo("VesparticularEntity", "PtrAlternateName", typeof(System.String), false, false, false, true, (int)VesparticularFieldIndex.PtrAlternateName, 60, 0, 0);
			this.AddElementFieldInfo("VesparticularEntity", "PtrAlternativeNumber", typeof(System.String), false, false, false, true, (int)VesparticularFieldIndex.PtrAlternativeNumber, 20, 0, 0);
			this.AddElementFieldInfo("VesparticularEntity", "PtrAmos", typeof(System.String), false, false, false, true, (int)VesparticularFieldIndex.PtrAmos, 12, 0, 0);
			// For Int32 columns the last argument carries a precision of 10, the digit count of
			// Int32.MaxValue, 2147483647. Length and scale stay 0. PtrQuantity and PtrSequence
			// below are registered the same way.
			this.AddElementFieldInfo("VesparticularEntity", "PtrAmosDeptNo", typeof(Nullable<System.Int32>), false, false, false, true, (int)VesparticularFieldIndex.PtrAmosDeptNo, 0, 0, 10);
			this.AddElementFieldInfo("VesparticularEntity", "PtrClassificationcode", typeof(System.String), false, false, false, true, (int)VesparticularFieldIndex.PtrClassificationcode, 30, 0, 0);
			this.AddElementFieldInfo("VesparticularEntity", "PtrCode", typeof(System.String), false, false, false, true, (int)VesparticularFieldIndex.PtrCode, 50, 0, 0);
			this.AddElementFieldInfo("VesparticularEntity", "PtrCreatedBy", typeof(System.String), false, false, false, true, (int)VesparticularFieldIndex.PtrCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesparticularEntity", "PtrCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)VesparticularFieldIndex.PtrCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("VesparticularEntity", "PtrDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)VesparticularFieldIndex.PtrDate, 0, 0, 0);
			this.AddElementFieldInfo("VesparticularEntity", "PtrDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)VesparticularFieldIndex.PtrDeleted, 0, 0, 0);
			this.AddElementFieldInfo("VesparticularEntity", "PtrDescrType", typeof(System.String), false, false, false, true, (int)VesparticularFieldIndex.PtrDescrType, 20, 0, 0);
			// 2147483647 is Int32.MaxValue. Here it is the maximum length given for PtrDetails,
			// and the same value appears below for the PtrPicture and PtrQrcodeImage byte arrays.
			this.AddElementFieldInfo("VesparticularEntity", "PtrDetails", typeof(System.String), false, false, false, true, (int)VesparticularFieldIndex.PtrDetails, 2147483647, 0, 0);
			this.AddElementFieldInfo("VesparticularEntity", "PtrEventCounter", typeof(Nullable<System.Boolean>), false, false, false, true, (int)VesparticularFieldIndex.PtrEventCounter, 0, 0, 0);
			// PtrId is this element's only primary key field, a non-nullable string of up to 12
			// characters. PtrParentId below has the same type and width but is nullable and
			// carries no key flag.
			this.AddElementFieldInfo("VesparticularEntity", "PtrId", typeof(System.String), true, false, false, false, (int)VesparticularFieldIndex.PtrId, 12, 0, 0);
			this.AddElementFieldInfo("VesparticularEntity", "PtrLocation", typeof(System.String), false, false, false, true, (int)VesparticularFieldIndex.PtrLocation, 30, 0, 0);
			this.AddElementFieldInfo("VesparticularEntity", "PtrMainEquipment", typeof(Nullable<System.Boolean>), false, false, false, true, (int)VesparticularFieldIndex.PtrMainEquipment, 0, 0, 0);
			this.AddElementFieldInfo("VesparticularEntity", "PtrManufacturerId", typeof(System.String), false, true, false, true, (int)VesparticularFieldIndex.PtrManufacturerId, 12, 0, 0);
			this.AddElementFieldInfo("VesparticularEntity", "PtrModel", typeof(System.String), false, false, false, true, (int)VesparticularFieldIndex.PtrModel, 30, 0, 0);
			this.AddElementFieldInfo("VesparticularEntity", "PtrName", typeof(System.String), false, false, false, true, (int)VesparticularFieldIndex.PtrName, 256, 0, 0);
			this.AddElementFieldInfo("VesparticularEntity", "PtrParentId", typeof(System.String), false, false, false, true, (int)VesparticularFieldIndex.PtrParentId, 12, 0, 0);
			// Binary columns map to System.Byte[]. As with strings, the CLR type cannot show
			// nullability, so only the flag, true here, records that the column may be null.
			this.AddElementFieldInfo("VesparticularEntity", "PtrPicture", typeof(System.Byte[]), false, false, false, true, (int)VesparticularFieldIndex.PtrPicture, 2147483647, 0, 0);
			this.AddElementFieldInfo("VesparticularEntity", "PtrPosition", typeof(System.String), false, false, false, true, (int)VesparticularFieldIndex.PtrPosition, 10, 0, 0);
			this.AddElementFieldInfo("VesparticularEntity", "PtrQrcodeImage", typeof(System.Byte[]), false, false, false, true, (int)VesparticularFieldIndex.PtrQrcodeImage, 2147483647, 0, 0);
			this.AddElementFieldInfo("VesparticularEntity", "PtrQuantity", typeof(Nullable<System.Int32>), false, false, false, true, (int)VesparticularFieldIndex.PtrQuantity, 0, 0, 10);
			this.AddElementFieldInfo("VesparticularEntity", "PtrRejectComment", typeof(System.String), false, false, false, true, (int)VesparticularFieldIndex.PtrRejectComment, 500, 0, 0);
			this.AddElementFieldInfo("VesparticularEntity", "PtrRequestClosedBy", typeof(System.String), false, false, false, true, (int)VesparticularFieldIndex.PtrRequestClosedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesparticularEntity", "PtrRequestClosedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)VesparticularFieldIndex.PtrRequestClosedOn, 0, 0, 0);
			this.AddElementFieldInfo("VesparticularEntity", "PtrRequestNumber", typeof(System.String), false, false, false, true, (int)VesparticularFieldIndex.PtrRequestNumber, 15, 0, 0);
			this.AddElementFieldInfo("VesparticularEntity", "PtrRevolutionCounter", typeof(Nullable<System.Boolean>), false, false, false, true, (int)VesparticularFieldIndex.PtrRevolutionCounter, 0, 0, 0);
			this.AddElementFieldInfo("VesparticularEntity", "PtrRunningHoursCounter", typeof(Nullable<System.Boolean>), false, false, false, true, (int)VesparticularFieldIndex.PtrRunningHoursCounter, 0, 0, 0);
			this.AddElementFieldInfo("VesparticularEntity", "PtrSequence", typeof(Nullable<System.Int32>), false, false, false, true, (int)VesparticularFieldIndex.PtrSequence, 0, 0, 10);
			this.AddElementFieldInfo("VesparticularEntity", "PtrSerNo", typeof(System.String), false, false, false, true, (int)VesparticularFieldIndex.PtrSerNo, 30, 0, 0);
			// Decimal is the only type in these methods that sets both scale and precision. With
			// scale 4 and precision 18, a value has 18 digits in all and 4 after the point. That
			// gives 14 digits before it, so the largest magnitude is 99999999999999.9999.
			this.AddElementFieldInfo("VesparticularEntity", "PtrSortIndex", typeof(Nullable<System.Decimal>), false, false, false, true, (int)VesparticularFieldIndex.PtrSortIndex, 0, 4, 18);
			this.AddElementFieldInfo("VesparticularEntity", "PtrType", typeof(System.String), false, false, false, true, (int)VesparticularFieldIndex.PtrType, 30, 0, 0);
			this.AddElementFieldInfo("VesparticularEntity", "PtrUpdatedBy", typeof(System.String), false, false, false, true, (int)VesparticularFieldIndex.PtrUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesparticularEntity", "PtrUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)VesparticularFieldIndex.PtrUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("VesparticularEntity", "PtrWarrantyEndDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)VesparticularFieldIndex.PtrWarrantyEndDate, 0, 0, 0);
			// PtrYesNo is a non-nullable Byte with precision 3, which covers its full range of 0
			// to 255 in at most three digits. The template element declares a field of the same
			// name with identical arguments.
			this.AddElementFieldInfo("VesparticularEntity", "PtrYesNo", typeof(System.Byte), false, false, false, false, (int)VesparticularFieldIndex.PtrYesNo, 0, 0, 3);
			this.AddElementFieldInfo("VesparticularEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesparticularFieldIndex.Rowguid, 0, 0, 0);
			// VesId is flagged as a foreign key and, unlike every other foreign key of this
			// element, is not nullable. Every particular row must therefore carry a VesId value.
			this.AddElementFieldInfo("VesparticularEntity", "VesId", typeof(System.String), false, true, false, false, (int)VesparticularFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>Inits VesparticularTemplateEntity's FieldInfo objects</summary>
		private void InitVesparticularTemplateEntityInfos() {
			// Many field names here match those of VesparticularEntity, but the types, lengths and
			// flags differ in several places. The two registrations have to be read and edited
			// separately rather than assumed to match.
			this.AddFieldIndexEnumForElementName(typeof(VesparticularTemplateFieldIndex), "VesparticularTemplateEntity");
			this.AddElementFieldInfo("VesparticularTemplateEntity", "DepId", typeof(System.String), false, true, false, true, (int)VesparticularTemplateFieldIndex.DepId, 6, 0, 0);
			this.AddElementFieldInfo("VesparticularTemplateEntity", "EdtId", typeof(System.String), false, true, false, true, (int)VesparticularTemplateFieldIndex.EdtId, 12, 0, 0);
			// PgrId has no foreign key flag here, although the PgrId of VesparticularEntity is
			// flagged as a foreign key.
			this.AddElementFieldInfo("VesparticularTemplateEntity", "PgrId", typeof(System.String), false, false, false, true, (int)VesparticularTemplateFieldIndex.PgrId, 12, 0, 0);
			this.AddElementFieldInfo("VesparticularTemplateEntity", "PptId", typeof(System.String), false, true, false, true, (int)VesparticularTemplateFieldIndex.PptId, 12, 0, 0);
			// PtrActive and PtrDeleted are both plain, non-nullable Booleans on this element, so
			// every template row holds a definite true or false for each.
			this.AddElementFieldInfo("VesparticularTemplateEntity", "PtrActive", typeof(System.Boolean), false, false, false, false, (int)VesparticularTemplateFieldIndex.PtrActive, 0, 0, 0);
			this.AddElementFieldInfo("VesparticularTemplateEntity", "PtrDeleted", typeof(System.Boolean), false, false, false, false, (int)VesparticularTemplateFieldIndex.PtrDeleted, 0, 0, 0);
			this.AddElementFieldInfo("VesparticularTemplateEntity", "PtrId", typeof(System.String), true, false, false, false, (int)VesparticularTemplateFieldIndex.PtrId, 12, 0, 0);
			this.AddElementFieldInfo("VesparticularTemplateEntity", "PtrManufacturerId", typeof(System.String), false, true, false, true, (int)VesparticularTemplateFieldIndex.PtrManufacturerId, 12, 0, 0);
			// PtrName allows 60 characters here against 256 on VesparticularEntity. A particular's
			// name longer than 60 characters would not fit this column.
			this.AddElementFieldInfo("VesparticularTemplateEntity", "PtrName", typeof(System.String), false, false, false, true, (int)VesparticularTemplateFieldIndex.PtrName, 60, 0, 0);
			this.AddElementFieldInfo("VesparticularTemplateEntity", "PtrParentId", typeof(System.String), false, false, false, true, (int)VesparticularTemplateFieldIndex.PtrParentId, 12, 0, 0);
			// PtrRemarks exists only on the template element among the two, and its maximum length
			// is Int32.MaxValue.
			this.AddElementFieldInfo("VesparticularTemplateEntity", "PtrRemarks", typeof(System.String), false, false, false, true, (int)VesparticularTemplateFieldIndex.PtrRemarks, 2147483647, 0, 0);
			this.AddElementFieldInfo("VesparticularTemplateEntity", "PtrUpdatedBy", typeof(System.String), false, false, false, true, (int)VesparticularTemplateFieldIndex.PtrUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesparticularTemplateEntity", "PtrUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)VesparticularTemplateFieldIndex.PtrUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("VesparticularTemplateEntity", "PtrYesNo", typeof(System.Byte), false, false, false, false, (int)VesparticularTemplateFieldIndex.PtrYesNo, 0, 0, 3);
			this.AddElementFieldInfo("VesparticularTemplateEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesparticularTemplateFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Inits VesPaymentCardManagementEntity's FieldInfo objects</summary>
		private void InitVesPaymentCardManagementEntityInfos() {
			// The three foreign keys of this element, BnkId, VcmOwnerGroup and WelnerenId, are all
			// 12-character strings flagged as nullable.
			this.AddFieldIndexEnumForElementName(typeof(VesPaymentCardManagementFieldIndex), "VesPaymentCardManagementEntity");
			this.AddElementFieldInfo("VesPaymentCardManagementEntity", "BnkId", typeof(System.String), false, true, false, true, (int)VesPaymentCardManagementFieldIndex.BnkId, 12, 0, 0);
			this.AddElementFieldInfo("VesPaymentCardManagementEntity", "IsCancelled", typeof(Nullable<System.Boolean>), false, false, false, true, (int)VesPaymentCardManagementFieldIndex.IsCancelled, 0, 0, 0);
			this.AddElementFieldInfo("VesPaymentCardManagementEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesPaymentCardManagementFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("VesPaymentCardManagementEntity", "VcmAccountCode", typeof(System.String), false, false, false, true, (int)VesPaymentCardManagementFieldIndex.VcmAccountCode, 20, 0, 0);
			// VcmCreatedBy is required while VcmCreatedOn is nullable. A new row must therefore
			// supply the creator but may leave the creation time empty.
			this.AddElementFieldInfo("VesPaymentCardManagementEntity", "VcmCreatedBy", typeof(System.String), false, false, false, false, (int)VesPaymentCardManagementFieldIndex.VcmCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesPaymentCardManagementEntity", "VcmCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)VesPaymentCardManagementFieldIndex.VcmCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("VesPaymentCardManagementEntity", "VcmDistributionAccount", typeof(System.String), false, false, false, true, (int)VesPaymentCardManagementFieldIndex.VcmDistributionAccount, 30, 0, 0);
			// VcmEurCompanyId and VcmUsdCompanyId are nullable strings of up to 50 characters, far
			// wider than the 12 used by the key and the foreign keys here. Neither is flagged as a
			// foreign key.
			this.AddElementFieldInfo("VesPaymentCardManagementEntity", "VcmEurCompanyId", typeof(System.String), false, false, false, true, (int)VesPaymentCardManagementFieldIndex.VcmEurCompanyId, 50, 0, 0);
			// VcmId is the sole primary key of the payment card element, non-nullable and up to 12
			// characters long.
			this.AddElementFieldInfo("VesPaymentCardManagementEntity", "VcmId", typeof(System.String), true, false, false, false, (int)VesPaymentCardManagementFieldIndex.VcmId, 12, 0, 0);
			this.AddElementFieldInfo("VesPaymentCardManagementEntity", "VcmOwnerGroup", typeof(System.String), false, true, false, true, (int)VesPaymentCardManagementFieldIndex.VcmOwnerGroup, 12, 0, 0);
			this.AddElementFieldInfo("VesPaymentCardManagementEntity", "VcmSegment", typeof(System.String), false, false, false, true, (int)VesPaymentCardManagementFieldIndex.VcmSegment, 30, 0, 0);
			this.AddElementFieldInfo("VesPaymentCardManagementEntity", "VcmUpdatedBy", typeof(System.String), false, false, false, true, (int)VesPaymentCardManagementFieldIndex.VcmUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesPaymentCardManagementEntity", "VcmUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)VesPaymentCardManagementFieldIndex.VcmUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("VesPaymentCardManagementEntity", "VcmUsdCompanyId", typeof(System.String), false, false, false, true, (int)VesPaymentCardManagementFieldIndex.VcmUsdCompanyId, 50, 0, 0);
			this.AddElementFieldInfo("VesPaymentCardManagementEntity", "WelnerenId", typeof(System.String), false, true, false, true, (int)VesPaymentCardManagementFieldIndex.WelnerenId, 12, 0, 0);
		}
		/// <summary>Inits VesPcInventoryEntity's FieldInfo objects</summary>
		private void InitVesPcInventoryEntityInfos() {
			// In the PC inventory element only PciId carries the primary key flag, and
			// VlkIdDeviceType is the only field flagged as a foreign key. Nearly every descriptive
			// column is a nullable string.
			this.AddFieldIndexEnumForElementName(typeof(VesPcInventoryFieldIndex), "VesPcInventoryEntity");
			// PciAuditDate is registered as a string of up to 50 characters, not as a DateTime.
			// Its values arrive as text and do not sort or compare as dates.
			this.AddElementFieldInfo("VesPcInventoryEntity", "PciAuditDate", typeof(System.String), false, false, false, true, (int)VesPcInventoryFieldIndex.PciAuditDate, 50, 0, 0);
			this.AddElementFieldInfo("VesPcInventoryEntity", "PciComments", typeof(System.String), false, false, false, true, (int)VesPcInventoryFieldIndex.PciComments, 2000, 0, 0);
			this.AddElementFieldInfo("VesPcInventoryEntity", "PciCpu", typeof(System.String), false, false, false, true, (int)VesPcInventoryFieldIndex.PciCpu, 100, 0, 0);
			// PciDeleted is a non-nullable Boolean, so each inventory row holds an explicit value,
			// while PciNet below is nullable.
			this.AddElementFieldInfo("VesPcInventoryEntity", "PciDeleted", typeof(System.Boolean), false, false, false, false, (int)VesPcInventoryFieldIndex.PciDeleted, 0, 0, 0);
			this.AddElementFieldInfo("VesPcInventoryEntity", "PciDisplAdapt", typeof(System.String), false, false, false, true, (int)VesPcInventoryFieldIndex.PciDisplAdapt, 100, 0, 0);
			// PciFile has the Int32.MaxValue length, 2147483647, used in these methods for the
			// widest text and binary columns.
			this.AddElementFieldInfo("VesPcInventoryEntity", "PciFile", typeof(System.String), false, false, false, true, (int)VesPcInventoryFieldIndex.PciFile, 2147483647, 0, 0);
			this.AddElementFieldInfo("VesPcInventoryEntity", "PciGuId", typeof(System.String), false, false, false, true, (int)VesPcInventoryFieldIndex.PciGuId, 50, 0, 0);
			this.AddElementFieldInfo("VesPcInventoryEntity", "PciId", typeof(System.String), true, false, false, false, (int)VesPcInventoryFieldIndex.PciId, 12, 0, 0);
			this.AddElementFieldInfo("VesPcInventoryEntity", "PciKeyboard", typeof(System.String), false, false, false, true, (int)VesPcInventoryFieldIndex.PciKeyboard, 100, 0, 0);
			this.AddElementFieldInfo("VesPcInventoryEntity", "PciLocation", typeof(System.String), false, false, false, true, (int)VesPcInventoryFieldIndex.PciLocation, 50, 0, 0);
			this.AddElementFieldInfo("VesPcInventoryEntity", "PciManufact", typeof(System.String), false, false, false, true, (int)VesPcInventoryFieldIndex.PciManufact, 100, 0, 0);
			this.AddElementFieldInfo("VesPcInventoryEntity", "PciModel", typeof(System.String), false, false, false, true, (int)VesPcInventoryFieldIndex.PciModel, 100, 0, 0);
			this.AddElementFieldInfo("VesPcInventoryEntity", "PciMonitor", typeof(System.String), false, false, false, true, (int)VesPcInventoryFieldIndex.PciMonitor, 100, 0, 0);
			this.AddElementFieldInfo("VesPcInventoryEntity", "PciMouse", typeof(System.String), false, false, false, true, (int)VesPcInventoryFieldIndex.PciMouse, 100, 0, 0);
			this.AddElementFieldInfo("VesPcInventoryEntity", "PciName", typeof(System.String), false, false, false, true, (int)VesPcInventoryFieldIndex.PciName, 50, 0, 0);
			this.AddElementFieldInfo("VesPcInventoryEntity", "PciNet", typeof(Nullable<System.Boolean>), false, false, false, true, (int)VesPcInventoryFieldIndex.PciNet, 0, 0, 0);
			this.AddElementFieldInfo("VesPcInventoryEntity", "PciNetCard1", typeof(System.String), false, false, false, true, (int)VesPcInventoryFieldIndex.PciNetCard1, 100, 0, 0);
			this.AddElementFieldInfo("VesPcInventoryEntity", "PciNetCard2", typeof(System.String), false, false, false, true, (int)VesPcInventoryFieldIndex.PciNetCard2, 100, 0, 0);
			this.AddElementFieldInfo("VesPcInventoryEntity", "PciNetIp", typeof(System.String), false, false, false, true, (int)VesPcInventoryFieldIndex.PciNetIp, 50, 0, 0);
			this.AddElementFieldInfo("VesPcInventoryEntity", "PciNetMac", typeof(System.String), false, false, false, true, (int)VesPcInventoryFieldIndex.PciNetMac, 50, 0, 0);
			this.AddElementFieldInfo("VesPcInventoryEntity", "PciNetName", typeof(System.String), false, false, false, true, (int)VesPcInventoryFieldIndex.PciNetName, 100, 0, 0);
			this.AddElementFieldInfo("VesPcInventoryEntity", "PciNetUser", typeof(System.String), false, false, false, true, (int)VesPcInventoryFieldIndex.PciNetUser, 50, 0, 0);
			this.AddElementFieldInfo("VesPcInventoryEntity", "PciOs", typeof(System.String), false, false, false, true, (int)VesPcInventoryFieldIndex.PciOs, 100, 0, 0);
			this.AddElementFieldInfo("VesPcInventoryEntity", "PciOsProdId", typeof(System.String), false, false, false, true, (int)VesPcInventoryFieldIndex.PciOsProdId, 50, 0, 0);
			this.AddElementFieldInfo("VesPcInventoryEntity", "PciOsServPack", typeof(System.String), false, false, false, true, (int)VesPcInventoryFieldIndex.PciOsServPack, 50, 0, 0);
			this.AddElementFieldInfo("VesPcInventoryEntity", "PciOsVers", typeof(System.String), false, false, false, true, (int)VesPcInventoryFieldIndex.PciOsVers, 50, 0, 0);
			this.AddElementFieldInfo("VesPcInventoryEntity", "PciRam", typeof(System.String), false, false, false, true, (int)VesPcInventoryFieldIndex.PciRam, 30, 0, 0);
			this.AddElementFieldInfo("VesPcInventoryEntity", "PciSerNo", typeof(System.String), false, false, false, true, (int)VesPcInventoryFieldIndex.PciSerNo, 50, 0, 0);
			// PciUpdatedBy and PciUpdatedOn are the only required non-key columns of this element,
			// so every insert or update must provide them.
			this.AddElementFieldInfo("VesPcInventoryEntity", "PciUpdatedBy", typeof(System.String), false, false, false, false, (int)VesPcInventoryFieldIndex.PciUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesPcInventoryEntity", "PciUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VesPcInventoryFieldIndex.PciUpdatedOn, 0, 0, 0);
			// Rowguid is a nullable Guid on this element and on the drive element, but a
			// non-nullable Guid on the other four elements.
			this.AddElementFieldInfo("VesPcInventoryEntity", "Rowguid", typeof(Nullable<System.Guid>), false, false, false, true, (int)VesPcInventoryFieldIndex.Rowguid, 0, 0, 0);
			// VesId here is nullable and carries no foreign key flag, whereas VesparticularEntity
			// registers its VesId as a required foreign key.
			this.AddElementFieldInfo("VesPcInventoryEntity", "VesId", typeof(System.String), false, false, false, true, (int)VesPcInventoryFieldIndex.VesId, 12, 0, 0);
			this.AddElementFieldInfo("VesPcInventoryEntity", "VlkIdDeviceType", typeof(System.String), false, true, false, true, (int)VesPcInventoryFieldIndex.VlkIdDeviceType, 12, 0, 0);
		}
		/// <summary>Inits VesPcInventoryDriveEntity's FieldInfo objects</summary>
		private void InitVesPcInventoryDriveEntityInfos() {
			// Drive rows hold PciId and PciGuId with the same lengths, 12 and 50, as the inventory
			// element's fields of those names.
			this.AddFieldIndexEnumForElementName(typeof(VesPcInventoryDriveFieldIndex), "VesPcInventoryDriveEntity");
			// Capacity and free space are stored as strings of up to 30 characters. Any arithmetic
			// or numeric comparison on them needs the text parsed first.
			this.AddElementFieldInfo("VesPcInventoryDriveEntity", "PcdCapacity", typeof(System.String), false, false, false, true, (int)VesPcInventoryDriveFieldIndex.PcdCapacity, 30, 0, 0);
			this.AddElementFieldInfo("VesPcInventoryDriveEntity", "PcdFree", typeof(System.String), false, false, false, true, (int)VesPcInventoryDriveFieldIndex.PcdFree, 30, 0, 0);
			this.AddElementFieldInfo("VesPcInventoryDriveEntity", "PcdId", typeof(System.String), true, false, false, false, (int)VesPcInventoryDriveFieldIndex.PcdId, 12, 0, 0);
			// PcdName allows at most 10 characters, the shortest string limit of this element.
			this.AddElementFieldInfo("VesPcInventoryDriveEntity", "PcdName", typeof(System.String), false, false, false, true, (int)VesPcInventoryDriveFieldIndex.PcdName, 10, 0, 0);
			this.AddElementFieldInfo("VesPcInventoryDriveEntity", "PcdType", typeof(System.String), false, false, false, true, (int)VesPcInventoryDriveFieldIndex.PcdType, 30, 0, 0);
			this.AddElementFieldInfo("VesPcInventoryDriveEntity", "PcdUpdatedBy", typeof(System.String), false, false, false, false, (int)VesPcInventoryDriveFieldIndex.PcdUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesPcInventoryDriveEntity", "PcdUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VesPcInventoryDriveFieldIndex.PcdUpdatedOn, 0, 0, 0);
			// PciGuId and PciId are both required here, while PciGuId is nullable on
			// VesPcInventoryEntity. Neither field is flagged as a foreign key on this element.
			this.AddElementFieldInfo("VesPcInventoryDriveEntity", "PciGuId", typeof(System.String), false, false, false, false, (int)VesPcInventoryDriveFieldIndex.PciGuId, 50, 0, 0);
			this.AddElementFieldInfo("VesPcInventoryDriveEntity", "PciId", typeof(System.String), false, false, false, false, (int)VesPcInventoryDriveFieldIndex.PciId, 12, 0, 0);
			// Rowguid is the last field of the drive element and, as on the inventory element, a
			// nullable Guid with no length, scale or precision.
			this.AddElementFieldInfo("VesPcInventoryDriveEntity", "Rowguid", typeof(Nullable<System.Guid>), false, false, false, true, (int)VesPcInventoryDriveFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}
