/*
 * Wraps an id, a boolean value and a dotted function path of the form Functions.alias.function,
 * and splits that path anew on each call to get the module alias and the function id. The three
 * HasInvoked properties compare the function id with the fixed names IsLocked, IsEnabled and
 * IsVisible, and the IsLocked, IsEnable and IsVisible properties return the stored value only when
 * their own name matches, so at most one of them is true for any instance. IsMatchedModule parses
 * a bare path string the same way and compares its alias with another tokenizer's. ToString
 * gathers all of these into one line, and the IConvertible members return fixed defaults.
 */
using System; // Serializable

using LORVINOR.PCSW.Interface.Data.Presentation;

/// <summary> 
/// Component FMTokenizer. Provides operations to access 
///   a class of the ComponentLayer.
/// </summary>
namespace LORVINOR.PCSW.ComponentLayer.Data.Presentation
{
    /// <summary>
    /// Provides a basic handling for a class of the ComponentLayer.
    /// </summary>
    [Serializable]
    public sealed class FMTokenizer : IFMTokenizer, IConvertible
    {
        /// <summary>
        /// Number of dot-separated parts a path must have; with any other count both alias and
        /// function id come back empty.
        /// </summary>
        private const int PathLen = 3;
        private const string LockFunc = "IsLocked";
        private const string EnableFunc = "IsEnabled";
        private const string VisibleFunc = "IsVisible";
        private const string FunctionPrefix = "Functions";   //format 'Functions.Prefix.Function'

        private readonly int identifier;
        private string function;
        private bool dataValue;
	    /// <summary>
	    /// Stays null when the constructor receives no extra arguments.
	    /// </summary>
	    private String[] functions = null;

        public FMTokenizer( int id, bool data, string func, params string[] args )
        {
            this.identifier = id;
            this.dataValue = data;
            this.function = func;
            // A call with no trailing arguments passes an empty array, which also leaves functions
            // null; Clone makes a new array of the same strings, so later changes to the caller's
            // array are not seen here.
            if ( args != null && args.Length > 0 )
            {
		        this.functions = (String[]) args.Clone();
            }
        }

        public int Id
        {
            get
            {
                return this.identifier;
            }
        }

        public bool Data
        {
            get
            {
                return dataValue;
            }
        }

        public string Function
        {
            get
            {
                return function;
            }
        }

        public bool HasInvokedLockFunc
        {
            get
            {
                // String == compares by value and case-sensitively, so a path ending in islocked
                // would not match.
                return LockFunc == GetFunctionId();
            }
        }

        public bool HasInvokedEnableFunc
        {
            get
            {
                return EnableFunc == GetFunctionId();
            }
        }

        public bool HasInvokedVisibleFunc
        {
            get
            {
                return VisibleFunc == GetFunctionId();
            }
        }

        public bool IsLocked
        {
            get 
            {
                // The false default covers both a different function id and a path that does not
                // parse; only when the id matches is the stored value returned.
                bool locked = false;
                if ( HasInvokedLockFunc )
                {
                    locked = this.dataValue;
                }
                return locked;
            }
        }

        public bool IsEnable
        {
            get 
            {
                bool locked = false;
                if ( HasInvokedEnableFunc )
                {
                    locked = this.dataValue;
                }
                return locked;
            }
        }

        public bool IsVisible
        {
            get 
            {
                bool locked = false;
                if ( HasInvokedVisibleFunc )
                {
                    locked = this.dataValue;
                }
                return locked;
            }
        }

        public String GetModuleAlias()
        {
            String alias = String.Empty;
            // Example: Functions.Report.IsLocked splits into three parts with the right prefix,
            // giving Report; Functions.Report has two parts and Other.Report.IsLocked has the
            // wrong prefix, so both give an empty string. A null function throws
            // NullReferenceException here.
            String[] func = function.Split( '.' );
            if ( PathLen == func.Length && func[0] == FunctionPrefix )
            {
                alias = func[1];
            }
            return alias;
        }

        public String GetFunctionId()
        {
            String id = String.Empty;
            String[] func = function.Split( '.' );
            if ( PathLen == func.Length && func[0] == FunctionPrefix )
            {
                // Same parse as GetModuleAlias, taking the third part: Functions.Report.IsLocked
                // gives IsLocked.
                id = func[2];
            }
            return id;
        }

	    public String[] GetDefinedFunctions()
        {
            // Null when the constructor got no extra arguments, otherwise the array copied there.
            return this.functions;
        }

        /// <summary>
        /// Pattern FunctionPrefix.moduleAlias.function
        /// </summary>
        public static bool IsMatchedModule( String function, IFMTokenizer tokenizer )
        {
            // The temporary tokenizer exists only to parse the path, so its id and value do not
            // matter. If neither path parses, both aliases are empty and the result is true; a
            // null tokenizer throws.
            return new FMTokenizer( -1, false, function
                                    /* no arguments necessary */ ).GetModuleAlias()
                            .Equals( tokenizer.GetModuleAlias() );
        }

        public override string ToString()
        {
	        System.Text.StringBuilder asString = new System.Text.StringBuilder( this.function );
	        // With a null function the StringBuilder starts empty and GetFunctionId throws; the
	        // catch appends the exception message instead of letting ToString fail.
	        try
	        {
		        asString.Append( ": FuncId=" );
		        asString.Append( GetFunctionId() );
		        asString.Append( " ModuleAlias=" );
		        asString.Append( GetModuleAlias() );
		        asString.Append( " IsEnable=" );
		        asString.Append( this.IsEnable );
		        asString.Append( " IsLocked=" );
		        asString.Append( this.IsLocked );
		        asString.Append( " IsVisible=" );
		        asString.Append( this.IsVisible );
	        }
	        catch( Exception e )
	        {
		        asString.Append( " Warning : " + e.Message ); // empty string causes no exception, but warning
	        }
	        return asString.ToString();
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

        public DateTime ToDateTime( System.IFormatProvider provider )
        {
            return new DateTime();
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

        /// <summary>
        /// Explicit implementation, reachable only through an IConvertible reference, where it
        /// returns null; ordinary ToString calls use the override above.
        /// </summary>
        string IConvertible.ToString( System.IFormatProvider provider )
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

        public TypeCode GetTypeCode()
        {
            // new TypeCode() is the enum's zero value, TypeCode.Empty.
            return new TypeCode();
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
    }
}
