/*
 * Supplies one static EntityField2 per column of the menu entity, each built by passing the
 * matching SecMenuFieldIndex value to EntityFieldFactory.Create and casting the result. The
 * properties share no state and need no order of use, because every read calls the factory again.
 * Several of them, such as SmnId, MntId, ModuleIdentifier and RowGuid, share names with properties
 * in the sibling field classes. Each still resolves through its own entity's index enum, so
 * same-named properties in different classes refer to different entities' columns.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity SecMenuEntity</summary>
	public class SecMenuFields
	{
		/// <summary>Creates a new CreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy
		{
			// The audit columns here are CreatedBy, CreatedOn, ModifiedBy and ModifiedOn, whereas
			// RoleFields and ModuleRolePermissionFields use UpdatedBy and UpdatedOn. Code shared
			// across entities cannot assume one set of names.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecMenuFieldIndex.CreatedBy)));	}
		}
		
		/// <summary>Creates a new CreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedOn
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecMenuFieldIndex.CreatedOn)));	}
		}

		/// <summary>Creates a new IsDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDeleted
		{
			// As in RoleFields, IsDeleted is only a field reference. Nothing in this class
			// excludes rows on its value; callers must add that predicate.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecMenuFieldIndex.IsDeleted)));	}
		}
		
		/// <summary>Creates a new IsModule field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsModule
		{
			// IsModule, IsQuickLink and IsVesselView come from three separate index values. Each
			// must be filtered or sorted on by itself, because the class offers no combined flag.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecMenuFieldIndex.IsModule)));	}
		}
		
		/// <summary>Creates a new IsQuickLink field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsQuickLink
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecMenuFieldIndex.IsQuickLink)));	}
		}

		/// <summary>Creates a new IsVesselView field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsVesselView
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecMenuFieldIndex.IsVesselView)));	}
		}
		
		/// <summary>Creates a new MenuName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MenuName
		{
			// Each getter differs from its neighbours only in the SecMenuFieldIndex member it
			// passes. Adding a column therefore means adding an enum member and a getter with the
			// same name.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecMenuFieldIndex.MenuName)));	}
		}
		
		/// <summary>Creates a new MenuSequence field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MenuSequence
		{
			// MenuSequence, MenuSequenceDec and MenuSortOrder are three distinct index members. A
			// sort clause must pick which of them to use, because this class does not combine
			// them.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecMenuFieldIndex.MenuSequence)));	}
		}
		
		/// <summary>Creates a new MenuSequenceDec field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MenuSequenceDec
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecMenuFieldIndex.MenuSequenceDec)));	}
		}
		
		/// <summary>Creates a new MenuSortOrder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MenuSortOrder
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecMenuFieldIndex.MenuSortOrder)));	}
		}
		
		/// <summary>Creates a new MntId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MntId
		{
			// MntId also exists in SecMenuNavigationTypeFields, but there it is built from
			// SecMenuNavigationTypeFieldIndex. The two properties belong to different entities,
			// and relating them needs both.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecMenuFieldIndex.MntId)));	}
		}
		
		/// <summary>Creates a new ModifiedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedBy
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecMenuFieldIndex.ModifiedBy)));	}
		}
		
		/// <summary>Creates a new ModifiedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedOn
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecMenuFieldIndex.ModifiedOn)));	}
		}
		
		/// <summary>Creates a new ModuleIdentifier field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModuleIdentifier
		{
			// ModuleIdentifier here and in ModuleRolePermissionFields resolve through different
			// index enums. They therefore address different entities' columns despite the shared
			// name.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecMenuFieldIndex.ModuleIdentifier)));	}
		}
		
		/// <summary>Creates a new ParentQuickLink field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentQuickLink
		{
			// ParentQuickLink is a plain field reference. Any grouping or parent link it expresses
			// is neither followed nor checked by this class.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecMenuFieldIndex.ParentQuickLink)));	}
		}
		
		/// <summary>Creates a new ParentSmnid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentSmnid
		{
			// ParentSmnid is returned like any other field, and no parent row is looked up or
			// validated when it is read.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecMenuFieldIndex.ParentSmnid)));	}
		}
		
		/// <summary>Creates a new QuickLinkGroupName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QuickLinkGroupName
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecMenuFieldIndex.QuickLinkGroupName)));	}
		}
		
		/// <summary>Creates a new RowGuid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowGuid
		{
			// The spelling RowGuid mirrors SecMenuFieldIndex, so this name, not Rowguid, is the
			// one valid for this entity.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecMenuFieldIndex.RowGuid)));	}
		}
		
		/// <summary>Creates a new SearchTags field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SearchTags
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecMenuFieldIndex.SearchTags)));	}
		}
		
		/// <summary>Creates a new SmnHierarchy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SmnHierarchy
		{
			// SmnHierarchy is exposed separately from ParentSmnid. Nothing here keeps the two
			// values consistent with each other.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecMenuFieldIndex.SmnHierarchy)));	}
		}

		/// <summary>Creates a new SmnId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SmnId
		{
			// SmnId also appears in SecMenuRoleRightFields, where it comes from
			// SecMenuRoleRightFieldIndex. Matching menus to role rights means comparing this field
			// with that one, because each class returns only its own entity's field.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecMenuFieldIndex.SmnId)));	}
		}
		
		/// <summary>Creates a new Tooltip field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Tooltip
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecMenuFieldIndex.Tooltip)));	}
		}
		
		/// <summary>Creates a new WpficonGeometryResourceName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WpficonGeometryResourceName
		{
			// The four Wpf-prefixed properties follow the enum members' casing exactly: Wpficon,
			// Wpfmodule, Wpfnavigation and Wpfview. References must use that spelling.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecMenuFieldIndex.WpficonGeometryResourceName)));	}
		}
		
		/// <summary>Creates a new WpfmoduleName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WpfmoduleName
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecMenuFieldIndex.WpfmoduleName)));	}
		}
		
		/// <summary>Creates a new WpfnavigationParametersJson field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WpfnavigationParametersJson
		{
			// WpfnavigationParametersJson is returned as a field reference only. Its content is
			// not parsed or validated here.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecMenuFieldIndex.WpfnavigationParametersJson)));	}
		}
		
		/// <summary>Creates a new WpfviewName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WpfviewName
		{
			// The last getter follows the same pattern as the rest: a constant index goes in, a
			// cast EntityField2 comes out, and the read throws InvalidCastException if the factory
			// yields another type.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SecMenuFieldIndex.WpfviewName)));	}
		}
	}
}
