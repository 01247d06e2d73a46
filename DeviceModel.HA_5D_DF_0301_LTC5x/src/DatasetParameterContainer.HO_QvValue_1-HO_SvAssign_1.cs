/*
 * Declares one slice of the partial DatasetParameterContainer, a DataObjectContainerBase subclass
 * that holds a device's parameter data objects as public fields of EDD string, enumerated, byte
 * and float types. Fields with attributes carry a constant unique id, a row layout, a view text
 * and HART communication settings, and some also name read and write commands, a transaction
 * number and a user level. Each private static *_Attrs method builds and returns a new array of
 * decorator attributes for one data object, such as its HART config, help link, default, format,
 * range and constraint rule, dependency class, label and user level. Value objects are tied to
 * selector, unit and scale objects through plain string names in the dependency and refresh
 * attributes, and the compiler does not check those strings against the field names.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
    
    /// <summary>
    /// Datenobjektcontainer für Parameterdatensätze
    /// </summary>
    public partial class DatasetParameterContainer : global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectContainerBase {
        
        /// <summary>
        /// Name: Datenobjekt für Parameterdatensätze
        /// 
        /// Description: Dieses Datenobjekt enthält alle parametrierten Informationen des Gerätes
        /// 
        /// State: showStructuredView(true) showObjectScope(false) showCommunicationConfig(true) showLanguageConsistency(false) showCheckedByVTS(true) showCheckedByCodiaGUI(false) showEDDImportStatus(true) showNotValidInHostDesignSystem(true).
        /// 
        /// MD5-Statecode: 2706ee5c0916f28fb61ef0fb0635ac50.
        /// </summary>
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUniqueIdAttribute("d1402325-5a82-445d-b297-bfb581d08325")]
        [global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DefaultRowLayoutAttribute(global::CoDIA.Extension.Frameworks.EDDDataObjects.DefaultRowLayout.None)]
        [global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.IsCheckedByRegularExpressionAttribute(false)]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ViewTextAttribute(@"Device setup")]
        [global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationAttribute(@"", "")]
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDStringASCIIDataObject Tag;
        
        /// <summary>
        /// Name: Einheit Wert_4
        /// 
        /// Description: Übertragen  4. Device Variable auf den HART-Knopf Display.
        /// 
        /// State: showStructuredView(true) showObjectScope(false) showCommunicationConfig(true) showLanguageConsistency(false) showCheckedByVTS(true) showCheckedByCodiaGUI(false) showEDDImportStatus(true) showNotValidInHostDesignSystem(true).
        /// 
        /// MD5-Statecode: edf2641963c2428b57b7d189925ed31c.
        /// All fields from here to SU_Length_1 feed the unit dependency of HO_SvValue_1, except
        /// HO_QvAssign_1, SB_MeasurementMode_1 and STD_LockingState_1.
        /// The DIAG_Unit_1 data object
        /// </summary>
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUniqueIdAttribute("6c2546a2-0f50-4edb-92d3-02f4b028921b")]
        [global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DefaultRowLayoutAttribute(global::CoDIA.Extension.Frameworks.EDDDataObjects.DefaultRowLayout.Centered)]
        [global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.IsCheckedByRegularExpressionAttribute(false)]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ViewTextAttribute(@"HART knob unit 4")]
        [global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationAttribute(@"", "")]
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated16DataObject DIAG_Unit_1;
        
        /// <summary>
        /// Name: Einheit Wert_5
        /// 
        /// Description: Übertragen  5. Device Variable auf den HART-Knopf Display.
        /// 
        /// State: showStructuredView(true) showObjectScope(false) showCommunicationConfig(true) showLanguageConsistency(false) showCheckedByVTS(true) showCheckedByCodiaGUI(false) showEDDImportStatus(true) showNotValidInHostDesignSystem(true).
        /// 
        /// MD5-Statecode: a6680d88ce231b4437ce21c3c9ee917f.
        /// The DIAG_Unit_2 data object
        /// </summary>
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUniqueIdAttribute("3c2bcfcd-82e7-4768-9a54-8d28748b0072")]
        [global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DefaultRowLayoutAttribute(global::CoDIA.Extension.Frameworks.EDDDataObjects.DefaultRowLayout.Centered)]
        [global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.IsCheckedByRegularExpressionAttribute(false)]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ViewTextAttribute(@"HART knob unit 5")]
        [global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationAttribute(@"", "")]
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated16DataObject DIAG_Unit_2;
        
        /// <summary>
        /// Name: Tertiary Variable-Zuordnung
        /// 
        /// Description: 
        /// 
        /// State: showStructuredView(true) showObjectScope(false) showCommunicationConfig(true) showLanguageConsistency(false) showCheckedByVTS(true) showCheckedByCodiaGUI(false) showEDDImportStatus(true) showNotValidInHostDesignSystem(true).
        /// 
        /// MD5-Statecode: 5f96537ee54590697dd6b0e023eb314d.
        /// The TV and SV Assign/Value pairs are listed for refresh by their selector, so a selector
        /// change reloads them.
        /// </summary>
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUniqueIdAttribute("4f35b124-31b3-4aa5-88c6-9c1ebffb7d5b")]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantIdentifierAttribute("155")]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantReadCommandAttribute(@"Command_317")]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantTransactionNumberAttribute((short)278)]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantWriteCommandAttribute(@"Command_318")]
        [global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DefaultRowLayoutAttribute(global::CoDIA.Extension.Frameworks.EDDDataObjects.DefaultRowLayout.Centered)]
        [global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.MORE_LinearisationTable_Variables_R_1_GlobalDep), "LE_CstOutputUnit_1", "LE_EmptyScale_1", "LE_FullScale_1", "SU_Length_1", "SB_PresentProbeLengthDrag_1", "SU_CustomVolumeOffset_1", "SU_CustomVolumeScale_1", "SU_Temperature_1", "HO_TVSelector_1")]
        [global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.IsCheckedByRegularExpressionAttribute(false)]
        [global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute((byte)1, (byte)1)]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ViewTextAttribute(@"Variable assignment")]
        [global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationAttribute(@"Command 155", "Command 155")]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ToolTipAttribute(@"")]
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDU8DataObject HO_TvAssign_1;
        
        /// <summary>
        /// Float object that the TV attributes revolve around: HO_TvAssign_1_Attrs names it last in
        /// its RefreshParametersAttribute, after HO_TVSelector_1. HO_TvValue_1_Attrs builds a float
        /// default of 0, the "6.3f" format and a dependency on ten names, among them
        /// HO_TVSelector_1, the LE_ and SU_ scale and unit objects and both DIAG_Unit fields. The
        /// declaration itself carries no attributes, unlike HO_TvAssign_1 above it.
        /// </summary>
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDFloatDataObject HO_TvValue_1;
        
        /// <summary>
        /// Byte-sized assignment object. HO_SvAssign_1_Attrs gives it the range 0 to 255 under
        /// U8MinMaxRule and a dependency on STD_LockingState_1 alone. It also gives a refresh list
        /// of this object, HO_SVSelector_1 and HO_SvValue_1. The range spans the whole byte type,
        /// so it narrows nothing beyond what the type already allows; for example, 200 and 255 are
        /// both inside it. The string "HO_SvAssign_1" in that list matches this field name, and a
        /// rename would have to edit it by hand.
        /// </summary>
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDU8DataObject HO_SvAssign_1;
        
        /// <summary>
        /// Float object named last in the RefreshParametersAttribute of HO_SvAssign_1_Attrs, after
        /// HO_SVSelector_1. This is the same assignment, selector, value order that the TV triple
        /// uses in HO_TvAssign_1_Attrs. The declaration carries no attributes.
        /// </summary>
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDFloatDataObject HO_SvValue_1;
        
        /// <summary>
        /// 16-bit enumerated object named in the dependency list of HO_PvValue_1_Attrs, sixth of
        /// eleven names, between SB_PresentProbeLengthDrag_1 and SU_CustomVolumeOffset_1. That list
        /// is handed, with the type HO_PvValue_1_GlobalDep, to a DependencyAttribute. It appears in
        /// no RefreshParametersAttribute in this class slice, unlike the SV and TV selectors.
        /// </summary>
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated16DataObject HO_PVSelector_1;
        
        /// <summary>
        /// 16-bit enumerated object named in the dependency list of HO_QvValue_1_Attrs, fifth of
        /// ten names, right after SB_PresentProbeLengthDrag_1. That is the same slot
        /// HO_PVSelector_1 takes in the PV list. In the TV list, by contrast, HO_TVSelector_1 comes
        /// after SU_Temperature_1.
        /// </summary>
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated16DataObject HO_QVSelector_1;
        
        /// <summary>
        /// 16-bit enumerated object named in the middle of the RefreshParametersAttribute of
        /// HO_SvAssign_1_Attrs, between the assignment and the value. It appears in none of the
        /// dependency lists in this class slice.
        /// </summary>
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated16DataObject HO_SVSelector_1;
        
        /// <summary>
        /// Named in three places here. It is last of nine names in the DependencyAttribute on the
        /// HO_TvAssign_1 field, together with MORE_LinearisationTable_Variables_R_1_GlobalDep. It
        /// is in the middle of the refresh list in HO_TvAssign_1_Attrs. It is eighth of ten names
        /// in the dependency list of HO_TvValue_1_Attrs. Renaming this field means editing all
        /// three strings.
        /// </summary>
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated16DataObject HO_TVSelector_1;
        
        /// <summary>
        /// Name: Level/Flow-Sollwert
        /// 
        /// Description: Gerät  Sollwert von Level/Flow-Sollwert
        /// 
        /// State: showStructuredView(true) showObjectScope(false) showCommunicationConfig(true) showLanguageConsistency(false) showCheckedByVTS(true) showCheckedByCodiaGUI(false) showEDDImportStatus(true) showNotValidInHostDesignSystem(true).
        /// 
        /// MD5-Statecode: ac3589a2e04e39e1c5f66e62ad8a2bd6.
        /// The LE_EmptyScale_1 data object
        /// </summary>
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUniqueIdAttribute("aaac9753-ba8b-4b75-987c-9dda6c65ba6f")]
        [global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DefaultRowLayoutAttribute(global::CoDIA.Extension.Frameworks.EDDDataObjects.DefaultRowLayout.None)]
        [global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.IsCheckedByRegularExpressionAttribute(false)]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ViewTextAttribute(@"Setpoint")]
        [global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationAttribute(@"", "")]
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDFloatDataObject LE_EmptyScale_1;
        
        /// <summary>
        /// Name: Ausgabeeinheit
        /// 
        /// Description: Einheit des Messwertes, der von MES_CON_m3 (Command 148) übermittelt wird. Diese Einheit wird auch in den Abgleicheinheitsparametern benutzt.
        /// 
        /// State: showStructuredView(true) showObjectScope(false) showCommunicationConfig(true) showLanguageConsistency(false) showCheckedByVTS(true) showCheckedByCodiaGUI(false) showEDDImportStatus(true) showNotValidInHostDesignSystem(true).
        /// 
        /// MD5-Statecode: 169be7a4d2b54d221616ebd5cdb473dd.
        /// The fields from here down are named as dependency sources in the attribute lists below,
        /// and those string names must stay equal to the field names.
        /// SU_Length_1 and SU_DecimalPlacesLength_1 feed the length-based settings. The LE_ and SU_
        /// volume and temperature fields feed only the switch-off value.
        /// The LE_CstOutputUnit_1 data object
        /// </summary>
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUniqueIdAttribute("35a8e015-641e-43b5-896f-55c68cfd1632")]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantIdentifierAttribute("142")]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantReadCommandAttribute(@"Command_190")]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantTransactionNumberAttribute((short)130)]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantWriteCommandAttribute(@"Command_190")]
        [global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DefaultRowLayoutAttribute(global::CoDIA.Extension.Frameworks.EDDDataObjects.DefaultRowLayout.Centered)]
        [global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.IsCheckedByRegularExpressionAttribute(false)]
        [global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute((byte)1, (byte)1)]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ViewTextAttribute(@"Configured unit for constant output")]
        [global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationAttribute(@"250", "250")]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ToolTipAttribute(@"")]
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated16DataObject LE_CstOutputUnit_1;
        
        /// <summary>
        /// Name: Messbereich
        /// 
        /// Description: Setzt den Messbereich.  Wird auch Maximum Range Value Parameter genannt.
        /// 
        /// State: showStructuredView(true) showObjectScope(false) showCommunicationConfig(true) showLanguageConsistency(false) showCheckedByVTS(true) showCheckedByCodiaGUI(false) showEDDImportStatus(true) showNotValidInHostDesignSystem(true).
        /// 
        /// MD5-Statecode: e8de6a49f09968d7adc6062613bada7a.
        /// The LE_FullScale_1 data object
        /// </summary>
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUniqueIdAttribute("095b6d7f-4d3e-471a-a04f-7fdafcdc4120")]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantIdentifierAttribute("184")]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantReadCommandAttribute(@"Command_383")]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantTransactionNumberAttribute((short)404)]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantWriteCommandAttribute(@"Command_383")]
        [global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DefaultRowLayoutAttribute(global::CoDIA.Extension.Frameworks.EDDDataObjects.DefaultRowLayout.Centered)]
        [global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.IsCheckedByRegularExpressionAttribute(false)]
        [global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute((byte)1, (byte)1)]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ViewTextAttribute(@"Full scale")]
        [global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationAttribute(@"118", "118")]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ToolTipAttribute(@"")]
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDFloatDataObject LE_FullScale_1;
        
        /// <summary>
        /// Name: Aktive, registrierte Sondenlänge
        /// 
        /// Description: Die Referenzlänge der Sonde bei Berücksichtigung des Temperaturschubes.
        /// 
        /// State: showStructuredView(true) showObjectScope(false) showCommunicationConfig(true) showLanguageConsistency(false) showCheckedByVTS(true) showCheckedByCodiaGUI(false) showEDDImportStatus(true) showNotValidInHostDesignSystem(false).
        /// 
        /// MD5-Statecode: 1a9802da67b1c22b30d4466de49c9bc7.
        /// The SB_PresentProbeLengthDrag_1 data object
        /// </summary>
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUniqueIdAttribute("c6c6226f-a1ae-4d33-8673-c63bb07253d8")]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantIdentifierAttribute("98")]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantReadCommandAttribute(@"Command_124")]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantTransactionNumberAttribute((short)132)]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantWriteCommandAttribute(@"Command_125")]
        [global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DefaultRowLayoutAttribute(global::CoDIA.Extension.Frameworks.EDDDataObjects.DefaultRowLayout.Centered)]
        [global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.IsCheckedByRegularExpressionAttribute(false)]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ViewTextAttribute("Sensor calibrated to this probe length")]
        [global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationAttribute(@"Cmd 124", "Cmd 125")]
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDFloatDataObject SB_PresentProbeLengthDrag_1;
        
        
        /// <summary>
        /// Name: Kundenvolumenskala
        /// 
        /// Description: Multiplikationsfaktor für die Volumenmessung
        /// 
        /// State: showStructuredView(true) showObjectScope(false) showCommunicationConfig(true) showLanguageConsistency(false) showCheckedByVTS(true) showCheckedByCodiaGUI(false) showEDDImportStatus(true) showNotValidInHostDesignSystem(true).
        /// 
        /// MD5-Statecode: 17e3bb3e09c69a1ce6176d63e2f177c8.
        /// The SU_CustomVolumeScale_1 data object
        /// </summary>
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUniqueIdAttribute("d5c1a969-9c24-42ad-8f9a-1108ce5701cb")]
        [global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DefaultRowLayoutAttribute(global::CoDIA.Extension.Frameworks.EDDDataObjects.DefaultRowLayout.Centered)]
        [global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.IsCheckedByRegularExpressionAttribute(false)]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ViewTextAttribute(@"Custom volume scale factor")]
        [global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationAttribute(@"", "")]
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDFloatDataObject SU_CustomVolumeScale_1;
        
        /// <summary>
        /// Name: Temperatureinheit
        /// 
        /// Description: Einheit der Temperaturanzeige im HART-Knopf
        /// 
        /// State: showStructuredView(true) showObjectScope(false) showCommunicationConfig(true) showLanguageConsistency(false) showCheckedByVTS(true) showCheckedByCodiaGUI(false) showEDDImportStatus(true) showNotValidInHostDesignSystem(true).
        /// 
        /// MD5-Statecode: d21ec9dc3b00a1f86a60ab3bc437c7be.
        /// The SU_Temperature_1 data object
        /// </summary>
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUniqueIdAttribute("b0db846d-30d8-4994-befa-f8f6bf7ba409")]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantIdentifierAttribute("302")]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantReadCommandAttribute(@"Command_2002")]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantTransactionNumberAttribute((short)452)]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantWriteCommandAttribute(@"Command_2002")]
        [global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DefaultRowLayoutAttribute(global::CoDIA.Extension.Frameworks.EDDDataObjects.DefaultRowLayout.Centered)]
        [global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.IsCheckedByRegularExpressionAttribute(false)]
        [global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute((byte)1, (byte)1)]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ViewTextAttribute(@"Temperature unit")]
        [global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationAttribute(@"Command 2002", "Command 2002")]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ToolTipAttribute(@"")]
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated16DataObject SU_Temperature_1;
        
        /// <summary>
        /// Name: Kundenvolumenoffset
        /// 
        /// Description: Offset des Level-/Volumenwertes im Volumenmodus
        /// 
        /// State: showStructuredView(true) showObjectScope(false) showCommunicationConfig(true) showLanguageConsistency(false) showCheckedByVTS(true) showCheckedByCodiaGUI(false) showEDDImportStatus(true) showNotValidInHostDesignSystem(true).
        /// 
        /// MD5-Statecode: 63b1c6edefcd01ff9280c0d50427174c.
        /// The SU_CustomVolumeOffset_1 data object
        /// </summary>
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUniqueIdAttribute("f09cdf1c-66da-4055-bc7b-8b2179483b2f")]
        [global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DefaultRowLayoutAttribute(global::CoDIA.Extension.Frameworks.EDDDataObjects.DefaultRowLayout.Centered)]
        [global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.IsCheckedByRegularExpressionAttribute(false)]
        [global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ViewTextAttribute(@"Custom volume offset")]
        [global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationAttribute(@"", "")]
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDFloatDataObject SU_CustomVolumeOffset_1;
        
        
        // Method returns the attributes of
        // the data object Level/Volume-Quarternärwert
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] HO_QvValue_1_Attrs() {
            // Builds eleven attributes for HO_QvValue_1, and allocates a new array each time it is
            // called, so changing an element of one result leaves other calls untouched. Compared
            // with HO_PvValue_1_Attrs, it adds NotVisibleAttribute and drops LE_EmptyScale_1 from
            // the dependency list, and it puts HO_QVSelector_1 where the PV list has
            // HO_PVSelector_1. The unit comes from a DynamicUnitAttribute rather than a fixed
            // text. The "6.3f" format gives three decimals in a field at least six characters
            // wide, so 2.5 shows as " 2.500".
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attr = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false),
                    new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(269)), true),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute(),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(@"HO_QvValue_1_1.html"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicFloatDefaultAttribute(0F),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute(@"6.3f"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 0.00001F),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute(@"DeviceModelResources", "_unit", "251e370d-6c4d-13fb-02c6-04340c1930e8", "unit", "UNIT"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.HO_QvValue_1_GlobalDep), "LE_CstOutputUnit_1", "LE_FullScale_1", "SU_Length_1", "SB_PresentProbeLengthDrag_1", "HO_QVSelector_1", "SU_CustomVolumeOffset_1", "SU_CustomVolumeScale_1", "SU_Temperature_1", "DIAG_Unit_1", "DIAG_Unit_2"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(@"DeviceModelResources", @"QV", "680ce8e5-4a12-14ec-0402-1a24f3d3140b", @"Quaternary variable (QV)", @"Value of the QV"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1)};
            // The array is handed out as built. No static field caches it, so every call
            // constructs the eleven attribute objects again. A caller that wants to reuse them
            // must keep the result itself.
            return attr;
        }
        
        // Method returns the attributes of
        // the data object DIDDatenobjekt Device-ID
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] HO_DeviceID_1_Attrs() {
            // The range 0 to 16777215 is 2^24 − 1, the largest value that fits in three bytes,
            // which matches the "3 byte hex string" wording in the label. The default 123456 lies
            // inside that range. The "#x" edit and display formats show the number in hex with a
            // prefix, so 123456 appears as 0x1e240. The dependency list holds STD_LockingState_1
            // alone. There is no DeviceReadableWritableAttribute in this array, unlike the
            // revision and value arrays.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attr = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(258))),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(@"HO_DeviceID_1_1.html"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU32DefaultAttribute(123456U),
                    new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(0U, 16777215U),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditFormatAttribute(@"#x"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDDisplayFormatAttribute(@"#x"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.U32MinMaxRule)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.HO_DeviceID_1_GlobalDep), "STD_LockingState_1"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(@"DeviceModelResources", @"DeviceID", "56715f4f-ad6a-4c51-0cf8-0a08d802e519", @"Device ID", @"The integer returned in bytes 9-11 of Identity Commands. This number is different for every device manufactured with a given device type. The UINT32 representing a 3 byte hex string."),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(1, 4)};
            // Returns ten attributes. UserLevelAttribute here gets (1, 4), while the tag, message,
            // assignment, burst and preamble arrays pass (1, 2).
            return attr;
        }
        
        // Method returns the attributes of
        // the data object HART-Tag
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] HO_Tag_1_Attrs() {
            // The regex and EDDStringSize(8) each set the eight-character limit separately; the ^
            // and $ anchors with {0,8} cap the whole string, not a substring. In the verbatim
            // string, "" puts one double quote into the class and \\ gives the regex an escaped
            // backslash. The class holds uppercase letters, digits, space and punctuation but no
            // lowercase letters. So "TANK-01" matches, while "tank01" fails. The default
            // "SHORTTAG" is exactly eight uppercase letters and matches.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attr = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(276))),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(@"HO_Tag_1_1.html"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantStringDefaultAttribute(@"SHORTTAG"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantStringValidationRegexAttribute(@"^[A-Z0-9""^ _!@\\#$%&'()*+,-./;:<=>?\[\]]{0,8}$"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Constraints.StringRegexValidationMatchRule)),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.EDDStringSizeAttribute(8),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.HO_Tag_1_GlobalDep), "STD_LockingState_1"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(5, _String_UpDownloadDatasetParameter),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(@"DeviceModelResources", @"HARTShortTag", "7a7b5b5a-9e76-66fd-02c6-0407d5f4090d", @"HART short tag", @"8 Charakter in packed ASCII"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(1, 2)};
            // Returns ten attributes. The DatasetAffinityAttribute arguments (5 and
            // _String_UpDownloadDatasetParameter) and the user level (1, 2) are the same as in
            // HO_Message_1_Attrs.
            return attr;
        }
        
        // Method returns the attributes of
        // the data object Device-Meldungstext
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] HO_Message_1_Attrs() {
            // Same layout as HO_Tag_1_Attrs, scaled to 32 characters: the regex quantifier is
            // {0,32} and EDDStringSize is 32. Nothing links those two numbers, so changing the
            // length means editing both. The default "LTC5X" is padded with trailing spaces. Space
            // is in the allowed character class, so the padding still matches the regex.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attr = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(262))),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(@"HO_Message_1_1.html"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantStringDefaultAttribute(@"LTC5X                           "),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantStringValidationRegexAttribute(@"^[A-Z0-9""^ _!@\\#$%&'()*+,-./;:<=>?\[\]]{0,32}$"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Constraints.StringRegexValidationMatchRule)),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.EDDStringSizeAttribute(32),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.HO_Message_1_GlobalDep), "STD_LockingState_1"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(5, _String_UpDownloadDatasetParameter),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(@"DeviceModelResources", @"HARTMessage", "535e3d33-af81-766b-7d5c-0c24f3d31402", @"HART message", @"A 32 Byte Tag"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(1, 2)};
            // Returns ten attributes in the same order as the tag array. Only the HART config
            // number, help link, default, size, regex length, dependency type and label differ.
            return attr;
        }
        
        // Method returns the attributes of
        // the data object Tertiary Variable-Zuordnung 1
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] HO_TvAssign_1_Attrs() {
            // Builds eight attributes for HO_TvAssign_1. The RefreshParametersAttribute lists this
            // object, then HO_TVSelector_1, then HO_TvValue_1. This array's dependency names
            // STD_LockingState_1 alone. The DependencyAttribute on the HO_TvAssign_1 field itself
            // names nine scale, unit and selector objects with a different dependency type. So
            // this one object is declared with two dependency sets, one on the field and one here.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attr = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(277))),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(@""),
                    new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(((byte)(0)), ((byte)(255))),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.U8MinMaxRule)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.HO_TvAssign_1_GlobalDep), "STD_LockingState_1"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.RefreshParametersAttribute("HO_TvAssign_1", "HO_TVSelector_1", "HO_TvValue_1"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(@"DeviceModelResources", @"TVAssign", "66622a59-bd7e-7b46-1609-0e260302e519", @"Assign TV", @"DV Code of the DV assigned to the TV"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(1, 2)};
            // Returns eight attributes. The array has no default attribute, so no default value
            // for the assignment is set here, unlike the preamble and revision arrays.
            return attr;
        }
        
        // Method returns the attributes of
        // the data object Tertiary Variable-Wert 1
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] HO_TvValue_1_Attrs() {
            // Has the same eleven-attribute shape as HO_QvValue_1_Attrs, including
            // NotVisibleAttribute, the 0 float default, "6.3f" and FloatMinMaxRule with 0.00001F.
            // It differs in the HART config number, help link, unit and label keys, and the
            // dependency type. Its dependency list also holds HO_TVSelector_1 in place of
            // HO_QVSelector_1, placed after SU_Temperature_1 rather than after
            // SB_PresentProbeLengthDrag_1. Like the QV list, it leaves out LE_EmptyScale_1.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attr = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false),
                    new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(278)), true),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute(),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(@"HO_TvValue_1_1.html"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicFloatDefaultAttribute(0F),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute(@"6.3f"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 0.00001F),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute(@"DeviceModelResources", "_unit", "2521370d-6c4d-13fb-02c6-04340c1930e8", "unit", "UNIT"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.HO_TvValue_1_GlobalDep), "LE_CstOutputUnit_1", "LE_FullScale_1", "SU_Length_1", "SB_PresentProbeLengthDrag_1", "SU_CustomVolumeOffset_1", "SU_CustomVolumeScale_1", "SU_Temperature_1", "HO_TVSelector_1", "DIAG_Unit_1", "DIAG_Unit_2"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(@"DeviceModelResources", @"TV", "680ce8e5-4a15-14ec-0402-1a24f3d3140e", @"Tertiary variable (TV)", @"Value of the TV"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1)};
            // Returns eleven attributes, built anew on each call like the other *_Attrs methods.
            return attr;
        }
        
        // Method returns the attributes of
        // the data object Device variable code Burst 4
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] HO_BurstDevVarCode4_1_Attrs() {
            // Builds eight attributes for the fourth burst device variable code. The byte range 0
            // to 255 covers the whole type and there is no default attribute. The only dependency
            // is STD_LockingState_1. DatasetAffinityAttribute gets 3, while tag and message get 5
            // and the preamble count gets 7. Compared with HO_BurstDevVarCode3_1_Attrs, only the
            // HART config number, dependency type and label key and id differ.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attr = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(281))),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(@""),
                    new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(((byte)(0)), ((byte)(255))),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.U8MinMaxRule)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.HO_BurstDevVarCode4_1_GlobalDep), "STD_LockingState_1"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(@"DeviceModelResources", @"BurstDeviceVariableCodeX_4", "1e13b2a1-dfd4-adc9-baeb-c0daeea1e0fa", @"Burst device variable code 4", @"Definbes the DV Codes for the Burst Message, if the Cmd include DV"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(1, 2)};
            // Returns eight attributes.
            return attr;
        }
        
        // Method returns the attributes of
        // the data object PreambelZaehler
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] HO_MinNrPreambleResp_1_Attrs() {
            // Builds eight attributes for the minimum number of response preambles. This is the
            // only byte object here whose range is narrower than the type: it runs from 2 to 20,
            // with a default of 5 inside it. Values such as 1 or 21 lie outside that range, while
            // 2, 5 and 20 lie within it. DatasetAffinityAttribute gets 7 and the dependency is
            // STD_LockingState_1.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attr = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(263))),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(@"HO_MinNrPreambleResp_1_1.html"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU8DefaultAttribute(((byte)(5))),
                    new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(((byte)(2)), ((byte)(20))),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.U8MinMaxRule)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.HO_MinNrPreambleResp_1_GlobalDep), "STD_LockingState_1"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(@"DeviceModelResources", @"NumberOfPreambles", "e4c1adb0-1feb-c8a2-b5c9-6a9e5c69946b", @"No. of preambles", @"defines the number of preamble, that will be send before a Frame"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(1, 2)};
            // Returns eight attributes.
            return attr;
        }
        
        // Method returns the attributes of
        // the data object Level-Wert
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] HO_PvValue_1_Attrs() {
            // Builds ten attributes for HO_PvValue_1. It is the one value array here without
            // NotVisibleAttribute, and the only one whose dependency list includes
            // LE_EmptyScale_1. That gives eleven names against ten for TV and QV. The float
            // default, "6.3f" format, FloatMinMaxRule argument and DynamicUnitAttribute layout
            // match the other value arrays. The unit id and label differ.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attr = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false),
                    new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(267)), true),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(@"HO_PvValue_1_1.html"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicFloatDefaultAttribute(0F),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute(@"6.3f"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 0.00001F),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute(@"DeviceModelResources", "_unit", "251d370d-6c4d-13fb-02c6-04340c1930e8", "unit", "UNIT"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.HO_PvValue_1_GlobalDep), "LE_CstOutputUnit_1", "LE_EmptyScale_1", "LE_FullScale_1", "SU_Length_1", "SB_PresentProbeLengthDrag_1", "HO_PVSelector_1", "SU_CustomVolumeOffset_1", "SU_CustomVolumeScale_1", "SU_Temperature_1", "DIAG_Unit_1", "DIAG_Unit_2"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(@"DeviceModelResources", @"PV", "680ce8e5-4a11-14ec-0402-1a24f3d3140a", @"Primary variable (PV)", @"Value of the PV"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1)};
            // Returns ten attributes; the TV and QV arrays return eleven because they add
            // NotVisibleAttribute.
            return attr;
        }
        
        // Method returns the attributes of
        // the data object Device variable code Burst 3
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] HO_BurstDevVarCode3_1_Attrs() {
            // Builds eight attributes for the third burst device variable code, laid out exactly
            // like HO_BurstDevVarCode4_1_Attrs. It has a full byte range, no default, a
            // STD_LockingState_1 dependency and a DatasetAffinity of 3. Keeping the two methods in
            // step matters when either one changes, since nothing shares the definition.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attr = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(282))),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(@""),
                    new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(((byte)(0)), ((byte)(255))),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.U8MinMaxRule)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.HO_BurstDevVarCode3_1_GlobalDep), "STD_LockingState_1"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(@"DeviceModelResources", @"BurstDeviceVariableCodeX_3", "1e12b2a1-ded4-adc9-baeb-c0daeea1e0fa", @"Burst device variable code 3", @"Definbes the DV Codes for the Burst Message, if the Cmd include DV"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(1, 2)};
            // Returns eight attributes.
            return attr;
        }
        
        // Method returns the attributes of
        // the data object Device-Revision
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] HO_RevDevice_1_Attrs() {
            // Builds nine attributes for the device revision. The default is 3, which the "#x"
            // formats show as 0x3. U8MinMaxRule is attached, but there is no
            // ConstantRangeAttribute in this array. Unlike most arrays here, it has no
            // DependencyAttribute, so STD_LockingState_1 is not listed for it. It uses
            // UserLevelValidityAttribute(1), as the value arrays do, rather than a
            // UserLevelAttribute.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attr = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false),
                    new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(270))),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(@"HO_RevDevice_1_1.html"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU8DefaultAttribute(((byte)(3))),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditFormatAttribute(@"#x"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDDisplayFormatAttribute(@"#x"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.U8MinMaxRule)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(@"DeviceModelResources", @"DeviceRevision", "71504e5c-b376-685f-4c71-849b617782ea", @"Device revision", @"Device Revision"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1)};
            // Returns nine attributes.
            return attr;
        }
        
        // Method returns the attributes of
        // the data object Sekundäre Variable-Zuordnung
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] HO_SvAssign_1_Attrs() {
            // Builds eight attributes for HO_SvAssign_1, mirroring HO_TvAssign_1_Attrs with the SV
            // names swapped in. The refresh list is the assignment, HO_SVSelector_1, then
            // HO_SvValue_1. The range is the full byte range and the only dependency is
            // STD_LockingState_1. Only the HART config number, dependency type and label key and
            // id otherwise differ from the TV version.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attr = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(274))),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(@""),
                    new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(((byte)(0)), ((byte)(255))),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.U8MinMaxRule)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.HO_SvAssign_1_GlobalDep), "STD_LockingState_1"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.RefreshParametersAttribute("HO_SvAssign_1", "HO_SVSelector_1", "HO_SvValue_1"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(@"DeviceModelResources", @"AssignSV", "537f5c4f-b182-672e-1609-0e260302e519", @"Assign SV", @"DV Code of the DV assigned to the SV"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(1, 2)};
            // Returns eight attributes, a new array on each call as in every *_Attrs method of
            // this slice.
            return attr;
        }
    }
}
