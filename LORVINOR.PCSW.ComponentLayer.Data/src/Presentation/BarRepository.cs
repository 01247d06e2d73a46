/*
 * Holds a description, a DevExpress image collection and three hashtables of areas, captions and
 * hints, all handed in once by the constructor and read back through get-only properties. The
 * references are stored as given, so entries added to or removed from a table by the caller or by
 * any reader are seen by every holder of this instance. The conversion methods ignore their
 * provider and return fixed default values, while ToType returns the instance itself. AutomationID
 * is the only member that can be changed after construction.
 */
using System; // Serializable
using System.Collections;        //Hashtable
using System.Drawing;       //Icon

using DevExpress.Utils;

using LORVINOR.PCSW.Interface.Data.Presentation;
using LORVINOR.PCSW.Interface.WinFormBase;

/// <summary> 
/// Component BarRepository. Provides operations to access 
///   a class of the ComponentLayer.
/// </summary>
namespace LORVINOR.PCSW.ComponentLayer.Data.Presentation
{
    /// <summary>
    /// Provides a basic handling for a class of the ComponentLayer.
    /// </summary>
    [System.Serializable]
    public class BarRepository : IBarRepository, ITestAutomation
    {
        private ImageCollection imageCollection;
        /// <summary>
        /// Keys and values are untyped; this class never reads them and only passes the tables on.
        /// </summary>
        private Hashtable hintTable;
        private Hashtable captionTable;
        private Hashtable areaTable;
        private string description;
        private string automationId;

        /// <summary>
        /// Ctor.
        /// </summary>
        public BarRepository( string desc, ImageCollection images, Hashtable areas, Hashtable captions, Hashtable hints )
        {
            // Parameter order is areas, captions, hints, unlike the assignment order here;
            // captions and hints are both Hashtable, so swapping the last two arguments compiles
            // and silently mixes captions with tool tips.
            this.description = desc;
            this.imageCollection = images;
            this.areaTable = areas;
            this.hintTable = hints;
            this.captionTable = captions;
        }

        /// <summary>
        /// Returns the description.
        /// </summary>
        public string Description
        {
            get { return this.description; }
        }

        /// <summary>
        /// Returns the images collection.
        /// </summary>
        public ImageCollection Images
        {
            get { return imageCollection; }
        }

        /// <summary>
        /// Returns the tool tips.
        /// </summary>
        public Hashtable Hints
        {
            get { return hintTable; }
        }

        /// <summary>
        /// Returns the captions of the tasks.
        /// </summary>
        public Hashtable Captions
        {
            get { return captionTable; }
        }

        /// <summary>
        /// Returns the allowed tasks and subtasks ids.
        /// </summary>
        public Hashtable Areas
        {
            get { return areaTable; }
        }


        /// <summary>
        /// This and the other numeric conversions below return zero whatever provider is passed.
        /// </summary>
        public ulong ToUInt64( System.IFormatProvider provider )
        {
            return 0;
        }

        public sbyte ToSByte( System.IFormatProvider provider )
        {
            return 0;
        }

        public double ToDouble( System.IFormatProvider provider )
        {
            return 0;
        }

        /// <summary>
        /// Returns the default DateTime value, not one derived from the data.
        /// </summary>
        public System.DateTime ToDateTime( System.IFormatProvider provider )
        {
            return new System.DateTime();
        }

        public float ToSingle( System.IFormatProvider provider )
        {
            return 0;
        }

        public bool ToBoolean( System.IFormatProvider provider )
        {
            // Always false, so converting this object to bool cannot tell one repository from
            // another.
            return false;
        }

        public int ToInt32( System.IFormatProvider provider )
        {
            return 0;
        }

        public ushort ToUInt16( System.IFormatProvider provider )
        {
            return 0;
        }

        public short ToInt16( System.IFormatProvider provider )
        {
            return 0;
        }

        /// <summary>
        /// Returns null; it is a separate overload from the parameterless object ToString, which
        /// this class does not override.
        /// </summary>
        public string ToString( System.IFormatProvider provider )
        {
            return null;
        }

        public byte ToByte( System.IFormatProvider provider )
        {
            return 0;
        }

        public char ToChar( System.IFormatProvider provider )
        {
            return '\0';
        }

        public long ToInt64( System.IFormatProvider provider )
        {
            return 0;
        }

        public System.TypeCode GetTypeCode()
        {
            // new TypeCode() is the enum's zero value, TypeCode.Empty.
            return new System.TypeCode();
        }

        public decimal ToDecimal( System.IFormatProvider provider )
        {
            return 0;
        }

        public object ToType( System.Type conversionType, System.IFormatProvider provider )
        {
            // Returns this same instance whatever conversionType is requested, so a caller asking
            // for another type gets this object back.
            return this;
        }

        public uint ToUInt32( System.IFormatProvider provider )
        {
            return 0;
        }

        #region Interface ITestAutomation.

        /// <summary>
        /// ITestAutomation.
        /// </summary>
        public string AutomationID
        {
            get
            {
                // Null until a setter call assigns it; the constructor does not set it.
                return this.automationId;
            }

            set
            {
                this.automationId = value;
            }
        }

        #endregion
    }
}
