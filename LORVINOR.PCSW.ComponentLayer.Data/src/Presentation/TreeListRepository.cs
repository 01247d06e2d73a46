/*
 * Describes one tree list row by an id, a label, a color and an image, plus checked, enabled,
 * visible and has-parent flags. A four-argument constructor sets only the first four values, and
 * an eight-argument one chains to it and then sets the flags. Everything is read back through
 * get-only properties, and the conversion methods return fixed defaults whatever the provider.
 * AutomationID is the only member that can be changed after construction.
 */
using System; // Serializable
using System.Drawing;       //Icon

using LORVINOR.PCSW.Interface.Data.Presentation;
using LORVINOR.PCSW.Interface.WinFormBase;

using DevExpress.Utils;


/// <summary>
/// Component TreeListRepository. 
/// Provides operations to access a class of the ComponentLayer.
/// </summary>
namespace LORVINOR.PCSW.ComponentLayer.Data.Presentation
{
    /// <summary>
    /// Provides a basic handling for a class of the ComponentLayer.
    /// </summary>
    [Serializable]
    public class TreeListRepository : ITreeListRepository, ITestAutomation
    {
        private int uniqueId;
        private string label;
        /// <summary>
        /// Color is a struct, so the value is copied; Color.Empty can be passed when no color
        /// applies.
        /// </summary>
        private Color color;
        private Image image;
        private bool check;
        /// <summary>
        /// Boolean and bool are the same type; the mix of spellings has no effect.
        /// </summary>
        private Boolean isEnabled;
        private Boolean isVisible;
        private Boolean hasParent;
        private string automationId;

        /// <summary>
        /// Ctor.
        /// </summary>
        public TreeListRepository(
            int id, String label, Color color, Image image )
        {
            // Only these four values are set here; with this constructor alone, IsChecked,
            // IsEnabled, IsVisible and HasParent all stay false.
            this.uniqueId = id;
            this.color = color;
            this.image = image;
            this.label = label;
        }

        /// <summary>
        /// Ctor, new rows in the tree view are not visited by default.
        /// </summary>
        public TreeListRepository(
            int id, String label, Color color, Image image,
            bool check, Boolean isEnabled, Boolean isVisible, Boolean hasParent )
            : this( id, label, color, image )
        {
            // Runs after the four-argument constructor, so these flags are the only fields it
            // adds.
            this.check = check;
            this.isEnabled = isEnabled;
            this.isVisible = isVisible;
            this.hasParent = hasParent;
        }

        public int UniqueId
        {
            get { return this.uniqueId; }
        }

        public string Label
        {
            get { return this.label; }
        }

        public Image Image
        {
            get { return this.image; }
        }

        public Color Color
        {
            get { return this.color; }
        }

        public bool IsChecked
        {
            get { return this.check; }
        }

        public Boolean IsEnabled
        {
            get { return this.isEnabled; }
        }

        public Boolean IsVisible
        {
            get { return this.isVisible; }
        }

        public Boolean HasParent
        {
            get { return this.hasParent; }
        }

        #region IConvertible Members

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

        public string ToString( System.IFormatProvider provider )
        {
            // Returns null, not the label; this overload is separate from the parameterless object
            // ToString.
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
            // Returns this same instance whatever conversionType is requested.
            return this;
        }

        public uint ToUInt32( System.IFormatProvider provider )
        {
            return 0;
        }

        #endregion

        #region Interface ITestAutomation.

        /// <summary>
        /// ITestAutomation.
        /// </summary>
        public string AutomationID
        {
            get
            {
                // Null until a setter call assigns it; neither constructor sets it.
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
