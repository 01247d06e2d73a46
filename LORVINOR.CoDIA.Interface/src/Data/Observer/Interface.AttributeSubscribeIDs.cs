namespace LORVINOR.CoDIA.Interface.Data.Observer
{
    /// <summary>
    /// Attributes of a variable which can be subscribed.
    /// </summary>
    public enum AttributeSubscribeIDs
    {
        /// <summary> Value of the variable. </summary>
        Value = 0,
        /// <summary> Label of the variable. </summary>
        Label = 1,
        /// <summary> Help text of the variable. </summary>
        Help = 2,
        /// <summary> Error help text of the variable. </summary>
        ErrorHelp = 3,
        /// <summary> Default value of the variable. </summary>
        Default = 4,
        /// <summary> Unit of the variable. </summary>
        Unit = 5,
        /// <summary> Base of the variable. </summary>
        Base = 6,
        /// <summary> Bit enumeration list of the variable. </summary>
        BitEnumerationList = 7,
        /// <summary> Enumeration list of the variable. </summary>
        EnumerationList = 8,
        /// <summary> Minimum of the variable. </summary>
        Min = 9,
        /// <summary> Maximum of the variable. </summary>
        Max = 10,
        /// <summary> Range of the variable. </summary>
        Range = 11,
        /// <summary> Absolute minimum of the variable. </summary>
        AbsoluteMin = 12,
        /// <summary> Absolute maximum of the variable. </summary>
        AbsoluteMax = 13,
        /// <summary> Format string of the variable. </summary>
        FormatString = 14,
        /// <summary> Validation regex of the variable. </summary>
        ValidationRegex = 15,
        /// <summary> Minimum string length of the variable. </summary>
        MinStringLength = 16,
        /// <summary> Maximum string length of the variable. </summary>
        MaxStringLength = 17,
        /// <summary> Data objects list node. </summary>
        DataObjectsListNode = 18,
        /// <summary> Subnodes list node. </summary>
        SubnodesListNode = 19,

        // Names the observers of LORVINOR.CoDIA.Base.Common use for the same attributes.
        Data = Value,
        DefaultValue = Default,
        BitEnumeration = BitEnumerationList,
        Enumeration = EnumerationList,
        AbsMin = AbsoluteMin,
        AbsMax = AbsoluteMax,
        MinLength = MinStringLength,
        MaxLength = MaxStringLength
    }
}
