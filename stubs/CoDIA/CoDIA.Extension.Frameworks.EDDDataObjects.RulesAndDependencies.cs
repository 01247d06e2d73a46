// Stand-in for the CoDIA library (CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies), written from this project's callers.
using System;
using System.Globalization;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies
{
    /// <summary>
    /// Refuses a value that is not an entry of the object's enumeration; an enumeration without
    /// entries (not known) checks nothing.
    /// </summary>
    public class EDDEnumValidationRule : ConstraintRule
    {
        public override string Check(DataObjectBase dataObject, object newValue, object[] arguments)
        {
            IEDDEnumeratedDataObject enumerated = dataObject as IEDDEnumeratedDataObject;
            if (enumerated == null || enumerated.EnumList == null || enumerated.EnumList.Count == 0)
            {
                return null;
            }
            if (newValue == null)
            {
                return "no value";
            }
            uint value = Convert.ToUInt32(newValue, CultureInfo.InvariantCulture);
            return enumerated.EnumList.FindByValue(value) == null ? "not an entry of the enumeration" : null;
        }
    }

    /// <summary>Refuses a value with bits that are not in the object's bit enumeration.</summary>
    public class EDDBitEnumValidationRule : ConstraintRule
    {
        public override string Check(DataObjectBase dataObject, object newValue, object[] arguments)
        {
            IEDDBitEnumeratedDataObject enumerated = dataObject as IEDDBitEnumeratedDataObject;
            if (enumerated == null || enumerated.BitEnumList == null)
            {
                return null;
            }
            if (newValue == null)
            {
                return "no value";
            }
            uint value = Convert.ToUInt32(newValue, CultureInfo.InvariantCulture);
            return (value & ~enumerated.BitEnumList.Mask) != 0 ? "sets bits that are not in the bit enumeration" : null;
        }
    }
}
