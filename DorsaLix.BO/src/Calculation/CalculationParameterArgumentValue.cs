/*
 * Gives calculation code typed read access to a BoParameter's value and unit. Every As... property
 * goes through ConvertTo, which checks that the boxed value's type may become the target type. It
 * then converts with Convert.ChangeType under invariant culture.
 */
using System ;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using PrireLin.DataTypes.EC ;
using PrireLin.DataTypes.EC.Implementations;
using DorsaLix.Calculation.Common ;

namespace DorsaLix.BO.Calculation
{
    public class CalculationParameterArgumentValue : ICalculationValueAccess
    {
        protected BoParameter _Parameter ;

        public CalculationParameterArgumentValue ( BoParameter parameter )
        {
            _Parameter = parameter ;
        }

        public BoParameter Parameter
        {
            get
            {
                return ( _Parameter ) ;
            }
        }

        public Object Value
        {
            get
            {
                // Nothing is cached here: each read goes back to the parameter's BoxedValue, so
                // every As... accessor sees whatever value the parameter currently holds.
                return ( _Parameter .Value.BoxedValue ) ;
            }
        }

        public Byte AsByte
        {
            get
            {
                return((Byte)ConvertTo ( TypeCode.Byte )) ;
            }
        }

        public SByte AsSByte
        {
            get
            {
                return((SByte)ConvertTo ( TypeCode.SByte )) ;
            }
        }

        public Int16 AsInt16
        {
            get
            {
                return((Int16)ConvertTo ( TypeCode.Int16 )) ;
            }
        }

        public UInt16 AsUInt16
        {
            get
            {
                return((UInt16)ConvertTo ( TypeCode.UInt16 )) ;
            }
        }

        public Int32 AsInt32
        {
            get
            {
                return((Int32)ConvertTo ( TypeCode.Int32 )) ;
            }
        }

        public UInt32 AsUInt32
        {
            get
            {
                return((UInt32)ConvertTo ( TypeCode.UInt32 )) ;
            }
        }

        public Single AsSingle
        {
            get
            {
                return((Single)ConvertTo ( TypeCode.Single )) ;
            }
        }

        public Double AsDouble
        {
            get
            {
                return((Double)ConvertTo ( TypeCode.Double )) ;
            }
        }

        public String AsString
        {
            get
            {
                return((String)ConvertTo ( TypeCode.String ) ) ;
            }
        }

        /// <summary>
        /// Integer targets accept only the six integer source types up to 32 bits, so a Double 2.5
        /// read through AsInt32 throws InvalidCastException here instead of rounding. Floating
        /// targets additionally accept Single and Double, and String accepts any value. Any other
        /// target, and Int64 or Decimal sources for numeric targets, are rejected.
        /// </summary>
        protected Object ConvertTo( TypeCode targetType )
        {
            Object value = Value ;

            bool isNumeric ;
            switch( targetType )
                {
                case TypeCode.SByte :
                case TypeCode.Byte :
                case TypeCode.Int16 :
                case TypeCode.Int32 :
                case TypeCode.UInt16 :
                case TypeCode.UInt32 :
                    isNumeric = ( ( value is SByte ) || ( value is Int16 ) || ( value is Int32 ) ||
                                  ( value is Byte ) || ( value is UInt16 ) || ( value is UInt32 ) );
                    if ( !isNumeric )
                        {
                        throw ( new System.InvalidCastException ( String.Format ( "Cannot convert from {0} to {1}" , value.GetType() . Name ,
                                                targetType.ToString () ) ) ) ;
                        }
                    break ;
                case TypeCode.Single :
                case TypeCode.Double :
                    isNumeric = ( ( value is SByte ) || ( value is Int16 ) || ( value is Int32 ) ||
                                  ( value is Byte ) || ( value is UInt16 ) || ( value is UInt32 ) ||
                                  ( value is Single ) || ( value is Double ) );
                    if ( !isNumeric )
                        {
                        throw ( new System.InvalidCastException ( String.Format ( "Cannot convert from {0} to {1}" , value.GetType() . Name ,
                                                targetType.ToString () ) ) ) ;
                        }
                    break ;
                case TypeCode.String :
                    break ;
                default :
                    throw ( new System.InvalidCastException ( String.Format ( "Cannot convert from {0} to {1}" , value.GetType() . Name ,
                                            targetType.ToString () ) ) ) ;
                }
			// Passing the check does not rule out range errors: Convert.ChangeType throws
			// OverflowException for an Int32 300 read through AsByte, or for -1 through AsUInt32.
			// Invariant culture fixes the text form, so Double 1.5 becomes "1.5" whatever the
			// machine's culture.
			return ( Convert.ChangeType ( value , targetType , System.Globalization.NumberFormatInfo . InvariantInfo ) ) ;
        }

        /// <summary>
        /// Passes the parameter's unit through unchanged. None of the As... accessors converts
        /// between units.
        /// </summary>
        public string Unit
        {
            get
            {
                return( _Parameter . Unit ) ;
            }
        }
    }
}
