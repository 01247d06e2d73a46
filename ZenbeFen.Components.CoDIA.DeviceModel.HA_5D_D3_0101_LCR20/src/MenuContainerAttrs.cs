/*
 * Builds the decorator attribute arrays for the Upload_Root menu in four menu containers, and for
 * Root_DiagnosticPage in two of them. Each builder makes a new four-element array on every call,
 * so a caller that edits the result does not affect later calls. The array holds a constraint
 * attribute, a constant menu style, a constant menu access and a constant value list. The value
 * list names a menu-items provider type by typeof, so the items come from
 * Upload_Root_MenuItemsList or Root_DiagnosticPage_MenuItemsList.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_D3_0101_LCR20
{
	using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
	using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints;
	using global::CoDIA.Extension.EDDDataTypes;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
	using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;

	// The attribute builders that the menu containers name but no part of them held. Each one
	// follows its container's own siblings: Upload_Root is shaped like the instance menus it lists
	// (see Upload_Root_MenuItemsList), Root_DiagnosticPage like the diagnostic pages it holds.

	public partial class DatasetMasterOfflineMenuContainer
	{
		/// <summary>
		/// Master offline variant: a sub menu with write access, whose value list is
		/// Upload_Root_MenuItemsList, the five area menus.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Upload_Root_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] { 
 new NoConstraintsAttribute()
				, new ConstantEDDMenuStyleAttribute(EnumMenuStyle.SUB_MENU)
				, new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.WRITE)
				, new ConstantEDDMenuValueListAttribute(typeof(Upload_Root_MenuItemsList))
			};
		}
	}

	public partial class DatasetSessionOfflineMenuContainer
	{
		/// <summary>
		/// Session offline variant: the same constraint and value list type as the master offline
		/// one, with a menu-with-methods style and no access.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Upload_Root_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_WITH_METHODS),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.NoAccess),
				new ConstantEDDMenuValueListAttribute(typeof (Upload_Root_MenuItemsList)),
			};
		}
	}

	public partial class DatasetMasterOnlineMenuContainer
	{
		/// <summary>
		/// Master online variant: a plain menu style with read-only access over the same
		/// Upload_Root_MenuItemsList.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Upload_Root_Attrs() {
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new NoConstraintsAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_STYLE_MENU),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Upload_Root_MenuItemsList)),
			};
			return dummyList;
		}
		/// <summary>
		/// The diagnostic root holds the status pages; it has no label of its own (its list starts
		/// with the "Instrument health status" caption).
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Root_DiagnosticPage_Attrs() {
			// Unlike Upload_Root, this menu puts EDDMenuConstraintAttribute in the constraint slot
			// instead of NoConstraintsAttribute.
			DataObjectDecoratorAttributeBase[] dummyList = new DataObjectDecoratorAttributeBase[] {
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU_STYLE_MENU),
				new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.MENU_METHOD_READ_ONLY),
				new ConstantEDDMenuValueListAttribute(typeof(Root_DiagnosticPage_MenuItemsList)),
			};
			return dummyList;
		}
	}

	public partial class DatasetOnlineMenuContainer
	{
        private static DataObjectDecoratorAttributeBase[] Upload_Root_Attrs()
        {
            // The array is created with an explicit size of 4, so its initializer must hold
            // exactly four entries or the code does not compile.
            return new DataObjectDecoratorAttributeBase[4] {
                new NoConstraintsAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new ConstantEDDMenuValueListAttribute(typeof(Upload_Root_MenuItemsList))
            };
        }

        /// <summary>
        /// Same shape as the master online Root_DiagnosticPage, using this container's Menu style
        /// and Read access values.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Root_DiagnosticPage_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[4] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new ConstantEDDMenuValueListAttribute(typeof(Root_DiagnosticPage_MenuItemsList))
            };
        }
	}
}
