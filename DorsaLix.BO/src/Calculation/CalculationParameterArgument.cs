/*
 * Represents a calculation argument that refers to a parameter only by ID. When values are built,
 * it fetches that parameter from the supplied table and wraps it in a
 * CalculationParameterArgumentValue.
 */
using System ;
using System.Collections ;
using System.Diagnostics;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using PrireLin.DataTypes.EC ;
using PrireLin.DataTypes.EC.Implementations ;
using DorsaLix.Calculation.Common ;

namespace DorsaLix.BO.Calculation
{
    public class CalculationParameterArgument : CalculationArgumentBase
    {
        protected string _ParameterId ;

        public CalculationParameterArgument ( string name , string paramId ) : base ( name )
        {
            _ParameterId = paramId ;
        }

        public string ParameterId
        {
            get
            {
                return ( _ParameterId ) ;
            }
        }

        /// <summary>
        /// Looks up _ParameterId in parameters. A missing entry, or one that is not a BoParameter,
        /// logs an error and throws CoDIAException naming both the argument and the parameter. The
        /// wrapper holds the parameter object itself, so its value is read only when the
        /// calculation accesses it.
        /// </summary>
        public override object BuildValue(Hashtable parameters, Hashtable curves)
        {
			Log.Notice(this, "MethodEnter: BuildValue");

            try
            {
                DbC.RequireParameterNotNull ( this , parameters ) ;
                DbC.RequireMemberNotNull ( this , _ParameterId ) ;
                DbC.Assert ( this , _ParameterId . Length != 0 , String.Format ( "Empty parameter ID in argument {0}" , _Name ) ) ;
                BoParameter parameter = parameters[ _ParameterId ] as BoParameter ;
                if ( parameter == null )
                    {
                    Log.Error(
                        this, 
                        String.Format ( "Parameter not available (name={0},id={1})", _Name, _ParameterId ));
					throw new CoDIAException(String.Format(
						"Cannot build value of calculation argument {0} because parameter {1} is not available.",
						_Name,
						_ParameterId));
                    }
                CalculationParameterArgumentValue value = new CalculationParameterArgumentValue ( parameter ) ;
				LogTrace.Method.TerminateNormally(this, "BuildValue");
				return ( value ) ;
			}
            catch ( Exception exc )
            {
                PrireLin.Trace.CatchedException ( this , exc ) ;

				LogTrace.Method.TerminateAbnormal(this,  "BuildValue" , exc.Message);

                throw ;
            }
        }
    }
}
