/*
 * Recalculates display attributes of the device model's menus and images from the values of other
 * parameters. Each dependency casts its data object and arguments, checks the arguments through
 * the calculation info, writes new menu item validities or a new image path, and then checks the
 * changed attribute. The two communication dependencies and the download dependency differ only in
 * which menu items they switch and by what test. The four diagnostic image classes share one
 * calculation in an abstract base and supply only an event category bit and two image file names.
 */
using System;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.DataTypes;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Infrastructure.Logging;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_D3_0101_LCR20
{
    /// <summary>
    /// Description of AttributeDependency 'Offline_Communication_1959013128_1852772994_1_MenuItemsList_GlobalDep'
    /// </summary>
    public class Offline_Communication_1959013128_1852772994_1_MenuItemsList_GlobalDep : AttributeDependency
    {
        /// <summary>
        /// Item 0 is the Bluetooth configuration, items 1 and 2 the HART pages. Each is valid while
        /// its factory switch (argument 1 for Bluetooth, argument 0 for HART) is not 0.
        /// </summary>
        public override void DoCalculate(CalcInfo calcInfo)
        {
            var obj = DataObject as EDDMenuDataObject;
            var arg0 = _arguments[0] as EDDEnumerated16DataObject; // LCRS_HartSwitchFactory_1
            var arg1 = _arguments[1] as EDDEnumerated16DataObject; // LCRS_BluetoothSwitchFactory_1
            calcInfo.CheckArgument(arg0);
            calcInfo.CheckArgument(arg1);
            Log.Debug(this, "Dependency:Communication started to change menu item visibility from Offline_Communication_1959013128_1852772994_1");
            // Any non-zero switch value counts as on, so a value of 2 enables the HART items just
            // as 1 does. Convert.ToUInt32 lets the same test work on the boxed Value.
            bool hart = Convert.ToUInt32(arg0.Value) != 0;
            bool bluetooth = Convert.ToUInt32(arg1.Value) != 0;
            obj.SetItemValidity(0, bluetooth);
            obj.SetItemValidity(1, hart);
            obj.SetItemValidity(2, hart);
            // Checked only after every item's validity has been set, so the menu items are
            // reported in their final state for this calculation.
            calcInfo.CheckAttribute(obj, "MenuItems");
        }
    }

    /// <summary>
    /// Description of AttributeDependency 'Online_Communication_1959013128_1852772994_1_MenuItemsList_GlobalDep'
    /// </summary>
    public class Online_Communication_1959013128_1852772994_1_MenuItemsList_GlobalDep : AttributeDependency
    {
        /// <summary>
        /// As offline, with the HART output page as a third HART item (index 3).
        /// </summary>
        public override void DoCalculate(CalcInfo calcInfo)
        {
            var obj = DataObject as EDDMenuDataObject;
            var arg0 = _arguments[0] as EDDEnumerated16DataObject; // LCRS_HartSwitchFactory_1
            var arg1 = _arguments[1] as EDDEnumerated16DataObject; // LCRS_BluetoothSwitchFactory_1
            calcInfo.CheckArgument(arg0);
            calcInfo.CheckArgument(arg1);
            Log.Debug(this, "Dependency:Communication started to change menu item visibility from Online_Communication_1959013128_1852772994_1");
            bool hart = Convert.ToUInt32(arg0.Value) != 0;
            bool bluetooth = Convert.ToUInt32(arg1.Value) != 0;
            obj.SetItemValidity(0, bluetooth);
            obj.SetItemValidity(1, hart);
            obj.SetItemValidity(2, hart);
            // The offline dependency sets no index 3; only this online variant switches a fourth
            // item with the HART switch.
            obj.SetItemValidity(3, hart);
            calcInfo.CheckAttribute(obj, "MenuItems");
        }
    }

    /// <summary>
    /// Description of AttributeDependency 'Download_Root_MenuItemsList_GlobalDep'
    /// </summary>
    public class Download_Root_MenuItemsList_GlobalDep : AttributeDependency
    {
        /// <summary>
        /// Restore applies while the up/download selector is 0 (as on the sibling LTC5x). Item 0
        /// (restore) is valid when the dataset's serial number equals the device's
        /// STD_ENPDeviceSerialNumber_1, item 1 (restore onto another device) when it does not.
        /// </summary>
        public override void DoCalculate(CalcInfo calcInfo)
        {
            var obj = DataObject as EDDMenuDataObject;
            var arg0 = _arguments[0] as EDDEnumerated16DataObject; // UpDownloadDatasetParameter
            var arg1 = _arguments[1] as EDDStringASCIIDataObject;  // SerienNrParameter
            calcInfo.CheckArgument(arg0);
            calcInfo.CheckArgument(arg1);
            Log.Debug(this, "Dependency:Download started to change menu item visibility from Download_Root");
            // The device serial number is looked up by name in the menu's container. With no
            // container, or no such ASCII string object, device stays null and the dataset counts
            // as coming from another device.
            var device = obj.Container == null ? null : obj.Container.GetDataObject("Parameters.STD_ENPDeviceSerialNumber_1") as EDDStringASCIIDataObject;
            // Only selector value 0 means restore; with any other value both items become invalid.
            bool restore = Convert.ToUInt32(arg0.Value) == 0;
            // Null becomes empty and both sides are trimmed before an ordinal comparison, so " 123
            // " matches "123", while "123" and "0123" do not.
            bool sameDevice = device != null && string.Equals((arg1.Value ?? string.Empty).Trim(), (device.Value ?? string.Empty).Trim());
            // The two items exclude each other: while restoring, exactly one of them is valid.
            obj.SetItemValidity(0, restore && sameDevice);
            obj.SetItemValidity(1, restore && !sameDevice);
            calcInfo.CheckAttribute(obj, "MenuItems");
        }
    }

    /// <summary>
    /// Shared body of the four status images: the coloured image while the device's current event
    /// category holds the image's category bit, the grey one otherwise.
    /// </summary>
    public abstract class FMCS_DiagnosticImage_DiagnosisDepBase : AttributeDependency
    {
        /// <summary>
        /// Set once by the subclass constructor. _Category is used as a bit mask, and the two
        /// strings as image file names.
        /// </summary>
        private readonly EventCategory_ENUM8.EventCategory_ENUM8_List _Category;
        private readonly string _ActiveImage;
        private readonly string _InactiveImage;

        protected FMCS_DiagnosticImage_DiagnosisDepBase(EventCategory_ENUM8.EventCategory_ENUM8_List category, string activeImage, string inactiveImage)
        {
            _Category = category;
            _ActiveImage = activeImage;
            _InactiveImage = inactiveImage;
        }

        public override void DoCalculate(CalcInfo calcInfo)
        {
            EDDImageDataObject parent = DataObject as EDDImageDataObject;
            var arg0 = _arguments[0] as EDDEnumerated8DataObject; // LCRS_CurrentEventCategory_1
            calcInfo.CheckArgument(arg0);
            Log.Debug(this, "Dependency:Diagnosis started to change image path of " + parent.Name);
            // The category is tested as a bit. If the image's bit were 4, a current value of 6
            // gives the coloured image and a value of 3 the grey one; a value of 0 greys every
            // image.
            bool active = (Convert.ToUInt32(arg0.Value) & (uint)_Category) != 0;
            // Both file names are looked up in the "ImageResources" resource set. The path is
            // replaced on every calculation, even when the state has not changed.
            parent.Path = new LocalizedImageValue("ImageResources", active ? _ActiveImage : _InactiveImage);
            calcInfo.CheckAttribute(parent, "Path");
        }
    }

    /// <summary>
    /// Each concrete image dependency only fixes the event category bit and its coloured and grey
    /// GIF names; the calculation itself is the base class's.
    /// </summary>
    public class FMCS_Failure_DiagnosticImage_DiagnosisDep : FMCS_DiagnosticImage_DiagnosisDepBase
    {
        public FMCS_Failure_DiagnosticImage_DiagnosisDep()
            : base(EventCategory_ENUM8.EventCategory_ENUM8_List.EventCategory_EventFailure, "FMCS_failure.gif", "FMCS_failure_gray.gif") { }
    }

    public class FMCS_Maintenance_DiagnosticImage_DiagnosisDep : FMCS_DiagnosticImage_DiagnosisDepBase
    {
        public FMCS_Maintenance_DiagnosticImage_DiagnosisDep()
            : base(EventCategory_ENUM8.EventCategory_ENUM8_List.EventCategory_EventMaintenance, "FMCS_maintenance.gif", "FMCS_maintenance_gray.gif") { }
    }

    public class FMCS_Check_DiagnosticImage_DiagnosisDep : FMCS_DiagnosticImage_DiagnosisDepBase
    {
        public FMCS_Check_DiagnosticImage_DiagnosisDep()
            : base(EventCategory_ENUM8.EventCategory_ENUM8_List.EventCategory_EventCheck, "FMCS_check.gif", "FMCS_check_gray.gif") { }
    }

    public class FMCS_Out_Of_Specification_DiagnosticImage_DiagnosisDep : FMCS_DiagnosticImage_DiagnosisDepBase
    {
        public FMCS_Out_Of_Specification_DiagnosticImage_DiagnosisDep()
            : base(EventCategory_ENUM8.EventCategory_ENUM8_List.EventCategory_EventOutOfSpecification, "FMCS_outofspec.gif", "FMCS_outofspec_gray.gif") { }
    }
}
