/*
 * Turns the calculation descriptions in a DescriptionModel into runnable CalculationBase objects
 * and caches them, with per-curve and per-marker calculations in hashtables keyed by ID and the
 * single tank trace points, read range and dynamic algorithm features calculations in fields. Each
 * Get method reads the description on first request and checks its type. Standard descriptions go
 * to a Build...StandardCalculation method, and custom ones go to BuildCustomCalculation. The
 * result is stored, so later calls return the same object. Standard calculations pair the
 * described algorithm with the library for that kind of calculation. Custom calculations compile
 * source code with CalculationCompiler and bind a public static method by reflection, and both
 * kinds share BuildCalculationArguments for their named literal, parameter or curve arguments.
 */
using System ;
using System.Collections ;
using System.Reflection;
using System.Text;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;

using DorsaLix.BO.DescriptionServices;

namespace DorsaLix.BO.Calculation
{
    /// <summary>
    /// One manager serves one description model, and nothing in this class clears its caches. A
    /// calculation built once therefore stays in use for the manager's lifetime.
    /// </summary>
    public class CalculationManager
    {
        /// <summary>
        /// One library per kind of calculation. Each is created once in the constructor and shared
        /// by every standard calculation of that kind built by this manager.
        /// </summary>
        protected CurveCalculationLibrary _CurveCalculationLibrary ;
        protected ICalculationLibrary _MarkerCalculationLibrary ;
        protected ICalculationLibrary _TankTracePointsCalculationLibrary ;
        protected ICalculationLibrary _ReadRangeCalculationLibrary;
        protected ICalculationLibrary _DynAlgFeaturesCalculationLibrary;

        /// <summary>
        /// Source of every calculation description. Only the Get methods read it, lazily, not the
        /// constructor.
        /// </summary>
        protected DescriptionModel _DescriptionModel = null ;
        protected Hashtable _Assemblies = new Hashtable () ;
        /// <summary>
        /// Cache of built curve calculations keyed by curve ID. Values are stored as
        /// CalculationBase and read back with an 'as' cast.
        /// </summary>
        protected Hashtable _CurveCalculations = new Hashtable () ;
        /// <summary>
        /// Cache of built marker calculations keyed by marker ID, filled the same way as the curve
        /// cache.
        /// </summary>
        protected Hashtable _MarkerCalculations = new Hashtable () ;
        /// <summary>
        /// Single cached calculations where null means not built yet. A description without a
        /// calculation is never stored, so it is looked up again on each call.
        /// </summary>
        protected CalculationBase  _TankTracePointsCalculation = null ;
        protected CalculationBase _ReadRangeCalculation = null;
        protected CalculationBase _DynAlgFeaturesCalculation = null;

        /// <summary>
        /// Suffix for generated fragment class names, incremented once per fragment build: the
        /// first fragment becomes FragmentAutoClass0, the next FragmentAutoClass1. The increment
        /// happens before compiling, so a build that later fails still uses up a number.
        /// </summary>
        protected uint _FragmentClassCount = 0 ;

        /// <summary>
        /// Only checks and stores the model and creates the libraries. No description is read until
        /// a Get method asks for its calculation.
        /// </summary>
        public CalculationManager ( DescriptionModel descModel )
        {
            DbC.RequireParameterNotNull ( this , descModel ) ;

            _DescriptionModel 	   = descModel;
            _ReadRangeCalculationLibrary = new ReadRangeCalculationLibrary();
            _CurveCalculationLibrary = new CurveCalculationLibrary () ;
            _MarkerCalculationLibrary = new MarkerCalculationLibrary () ;
            _DynAlgFeaturesCalculationLibrary = new DynamicAlgorithmsFeaturesCalculationLibrary();
            _TankTracePointsCalculationLibrary = new TankTracePointsCalculationLibrary () ;
        }

        /// <summary>
        /// Returns the cached calculation for curveId, building it on first request. A curve whose
        /// description has no calculation yields null and nothing is cached, so that lookup repeats
        /// on every call.
        /// </summary>
        public CalculationBase GetCurveCalculation ( string curveId )
        {
            Log.Notice(this, "MethodEnter: GetCurveCalculation");
            try
            {
                DbC.RequireParameterNotNull ( this , curveId ) ;
                DbC.Require ( this , curveId . Length != 0 , "Empty curve ID" ) ;
                DbC.RequireMemberNotNull ( this , _CurveCalculations ) ;
                DbC.RequireMemberNotNull ( this , _DescriptionModel ) ;

                // Only the first request per ID builds a calculation; later requests go straight
                // to the cache read below.
                if ( !_CurveCalculations . Contains ( curveId ) )
                    {
                    // Curve descriptions are found through the curve set of the model's root. A
                    // null lookup result for an unknown ID is reported by the assertion.
                    CurveSetDesc curveSetDesc = _DescriptionModel . Root . CurveSet ;
                    CurveDesc curveDesc = curveSetDesc . LookupCurve ( curveId ) ;
                    DbC.Assert ( this , curveDesc != null , "No curve description found for curve ID " + curveId ) ;
                    CalculationDesc calcDesc = curveDesc.Calculation;

                    // Curves may legitimately lack a calculation, unlike markers, whose getter
                    // asserts that one exists.
                    if ( calcDesc == null ) return( null ) ;

                    CalculationBase calc ;
                    if ( calcDesc is StandardCalculationDesc )
                        {
                        calc = BuildCurveStandardCalculation ( calcDesc as StandardCalculationDesc ) ;
                        }
                    else if ( calcDesc is CustomCalculationDesc )
                        {
                        calc = BuildCustomCalculation ( calcDesc as CustomCalculationDesc ) ;
                        }
                    else
                        {
                        // Any other CalculationDesc subtype is reported through the assertion and
                        // yields null without caching anything.
                        DbC.Assert ( this , false , String.Format ( "Invalid calculation desc type {0}." , calcDesc.GetType () ) ) ;
                        return ( null ) ;
                        }

                    // Hashtable.Add throws on an existing key, but the Contains check above
                    // guarantees this is the first entry for curveId.
                    _CurveCalculations . Add ( curveId , calc ) ;
                    }

                CalculationBase calculation = _CurveCalculations [ curveId ] as CalculationBase ;
				LogTrace.Method.TerminateNormally(this, "GetCurveCalculation");
                return ( calculation ) ;
            }
            catch ( Exception exc )
            {
                // Every method here ends the same way on failure: it traces the exception, logs
                // the abnormal end, then rethrows with 'throw;' so the caller receives the
                // original exception and stack trace.
                PrireLin.Trace.CatchedException ( this , exc ) ;

				LogTrace.Method.TerminateAbnormal(this,  "GetCurveCalculation" , exc.Message);

                throw ;
            }
        }

        /// <summary>
        /// Arguments are converted first, so a bad argument description fails before any
        /// StandardCalculation exists. The four Build...StandardCalculation methods differ only in
        /// which library they pass.
        /// </summary>
        public CalculationBase BuildCurveStandardCalculation ( StandardCalculationDesc calculationDesc )
        {
            Log.Notice(this, "MethodEnter: BuildCurveStandardCalculation");
            try
            {
                Hashtable arguments = BuildCalculationArguments ( calculationDesc . Arguments );
                StandardCalculation calculation = new StandardCalculation ( calculationDesc . Algorithm , _CurveCalculationLibrary , arguments ) ;
				LogTrace.Method.TerminateNormally(this, "BuildCurveStandardCalculation");
                return ( calculation ) ;
            }
            catch ( Exception exc )
            {
                PrireLin.Trace.CatchedException ( this , exc ) ;

				LogTrace.Method.TerminateAbnormal(this,  "BuildCurveStandardCalculation" , exc.Message);

                throw ;
            }
        }

        /// <summary>
        /// Same lazy build-and-cache as GetCurveCalculation, but keyed in the marker table and
        /// using the marker library for standard calculations.
        /// </summary>
        public CalculationBase GetMarkerCalculation ( string markerId )
        {
            Log.Notice(this, "MethodEnter: GetMarkerCalculation");
            try
            {
                DbC.RequireParameterNotNull ( this , markerId ) ;
                DbC.Require ( this , markerId . Length != 0 , "Empty marker ID" ) ;
                DbC.RequireMemberNotNull ( this , _MarkerCalculations ) ;
                DbC.RequireMemberNotNull ( this , _DescriptionModel ) ;

                if ( !_MarkerCalculations . Contains ( markerId ) )
                    {
                    CurveSetDesc curveSetDesc = _DescriptionModel . Root . CurveSet ;
                    MarkerDesc markerDesc = curveSetDesc . LookupMarker ( markerId ) ;
                    DbC.Assert ( this , markerDesc != null , "No marker description found for marker ID " + markerId ) ;
                    CalculationDesc calcDesc = markerDesc . Calculation ;
                    // A marker must have a calculation. There is no null return for a missing
                    // calculation as there is for curves.
                    DbC.Assert ( this , calcDesc != null , "No calculation description available for marker " + markerId ) ;

                    CalculationBase calc ;
                    if ( calcDesc is StandardCalculationDesc )
                        {
                        calc = BuildMarkerStandardCalculation ( calcDesc as StandardCalculationDesc ) ;
                        }
                    else if ( calcDesc is CustomCalculationDesc )
                        {
                        calc = BuildCustomCalculation ( calcDesc as CustomCalculationDesc ) ;
                        }
                    else
                        {
                        DbC.Assert ( this , false , String.Format ( "Invalid calculation desc type {0}." , calcDesc.GetType () ) ) ;
                        return ( null ) ;
                        }

                    _MarkerCalculations . Add ( markerId , calc ) ;
                    }

                CalculationBase calculation = _MarkerCalculations [ markerId ] as CalculationBase ;
				LogTrace.Method.TerminateNormally(this, "GetMarkerCalculation");
                return ( calculation ) ;
            }
            catch ( Exception exc )
            {
                PrireLin.Trace.CatchedException ( this , exc ) ;

				LogTrace.Method.TerminateAbnormal(this,  "GetMarkerCalculation" , exc.Message);

                throw ;
            }
        }

        /// <summary>
        /// Marker counterpart of BuildCurveStandardCalculation, binding the described algorithm to
        /// the marker library.
        /// </summary>
        public CalculationBase BuildMarkerStandardCalculation ( StandardCalculationDesc calculationDesc )
        {
			Log.Notice(this, "MethodEnter: BuildMarkerStandardCalculation");

            try
            {
                Hashtable arguments = BuildCalculationArguments ( calculationDesc . Arguments ) ;
                StandardCalculation calculation = new StandardCalculation ( calculationDesc . Algorithm , _MarkerCalculationLibrary , arguments ) ;
				LogTrace.Method.TerminateNormally(this, "BuildMarkerStandardCalculation");
				return ( calculation ) ;
			}
            catch ( Exception exc )
            {
                PrireLin.Trace.CatchedException ( this , exc ) ;

				LogTrace.Method.TerminateAbnormal(this,  "BuildMarkerStandardCalculation" , exc.Message);

                throw ;
            }
        }

        /// <summary>
        /// Builds the tank trace points calculation once and returns the same object on later
        /// calls. Every object on the path Root.CurveSet.DynamicAlgorithms.TankTracePoints must
        /// exist when this runs.
        /// </summary>
        public CalculationBase GetTankTracePointsCalculation ( )
        {
			Log.Notice(this, "MethodEnter: GetTankTracePointsCalculation");

            try
            {
                if ( _TankTracePointsCalculation == null )
                    {
                    CalculationDesc calcDesc =
                        _DescriptionModel.Root.CurveSet.DynamicAlgorithms.TankTracePoints.Calculation ;

                    // A missing calculation description returns null without caching, so the
                    // lookup repeats on the next call.
                    if ( calcDesc == null ) return ( null ) ;

                    CalculationBase calc ;
                    if ( calcDesc is StandardCalculationDesc )
                        {
                        calc = BuildTankTracePointsStandardCalculation ( calcDesc as StandardCalculationDesc ) ;
                        }
                    else if ( calcDesc is CustomCalculationDesc )
                        {
                        calc = BuildCustomCalculation ( calcDesc as CustomCalculationDesc ) ;
                        }
                    else
                        {
                        DbC.Assert ( this , false , String.Format ( "Invalid calculation desc type {0}." , calcDesc.GetType () ) ) ;
                        return ( null ) ;
                        }

                    _TankTracePointsCalculation = calc ;
                    }

				LogTrace.Method.TerminateNormally(this, "GetTankTracePointsCalculation");
				return ( _TankTracePointsCalculation ) ;
			}
            catch ( Exception exc )
            {
                PrireLin.Trace.CatchedException ( this , exc ) ;

				LogTrace.Method.TerminateAbnormal(this,  "GetTankTracePointsCalculation" , exc.Message);

                throw ;
            }
        }

        /// <summary>
        /// Tank trace points counterpart of the standard builders, binding the algorithm to the
        /// tank trace points library.
        /// </summary>
        public CalculationBase BuildTankTracePointsStandardCalculation ( StandardCalculationDesc calculationDesc )
        {
			Log.Notice(this, "MethodEnter: BuildTankTracePointsStandardCalculation");

            try
            {
                Hashtable arguments = BuildCalculationArguments ( calculationDesc . Arguments ) ;
                StandardCalculation calculation = new StandardCalculation ( calculationDesc . Algorithm , _TankTracePointsCalculationLibrary , arguments ) ;
				LogTrace.Method.TerminateNormally(this, "BuildTankTracePointsStandardCalculation");
				return ( calculation ) ;
			}
            catch ( Exception exc )
            {
                PrireLin.Trace.CatchedException ( this , exc ) ;

				LogTrace.Method.TerminateAbnormal(this,  "BuildTankTracePointsStandardCalculation" , exc.Message);

                throw ;
            }
        }

        /// <summary>
        /// Lazy single-instance getter for the read range calculation, found under
        /// Root.CurveSet.Measurement.ReadRange. Every object on that path must exist.
        /// </summary>
        public CalculationBase GetReadRangeCalculation()
        {
            Log.Notice(this, "MethodEnter: GetReadRangeCalculation");

            try
            {
                if (_ReadRangeCalculation == null)
                {
                    CalculationDesc calcDesc =
                        _DescriptionModel.Root.CurveSet.Measurement.ReadRange.Calculation;

                    if (calcDesc == null) return (null);

                    CalculationBase calc;
                    if (calcDesc is StandardCalculationDesc)
                    {
                        calc = BuildReadRangeStandardCalculation(calcDesc as StandardCalculationDesc);
                    }
                    else if (calcDesc is CustomCalculationDesc)
                    {
                        calc = BuildCustomCalculation(calcDesc as CustomCalculationDesc);
                    }
                    else
                    {
                        DbC.Assert(this, false, String.Format("Invalid calculation desc type {0}.", calcDesc.GetType()));
                        return (null);
                    }

                    _ReadRangeCalculation = calc;
                }

                LogTrace.Method.TerminateNormally(this, "GetReadRangeCalculation");
                return (_ReadRangeCalculation);
            }
            catch (Exception exc)
            {
                PrireLin.Trace.CatchedException(this, exc);

                LogTrace.Method.TerminateAbnormal(this, "GetReadRangeCalculation", exc.Message);

                throw;
            }
        }

        /// <summary>
        /// Read range counterpart of the standard builders, using the read range library.
        /// </summary>
        public CalculationBase BuildReadRangeStandardCalculation(StandardCalculationDesc calculationDesc)
        {
            Log.Notice(this, "MethodEnter: BuildReadRangeStandardCalculation");

            try
            {
                Hashtable arguments = BuildCalculationArguments(calculationDesc.Arguments);
                StandardCalculation calculation = new StandardCalculation(calculationDesc.Algorithm, _ReadRangeCalculationLibrary, arguments);
                LogTrace.Method.TerminateNormally(this, "BuildReadRangeStandardCalculation");
                return (calculation);
            }
            catch (Exception exc)
            {
                PrireLin.Trace.CatchedException(this, exc);

                LogTrace.Method.TerminateAbnormal(this, "BuildReadRangeStandardCalculation", exc.Message);

                throw;
            }
        }

        /// <summary>
        /// Like the other getters, a missing features calculation description returns null.
        /// </summary>
        public CalculationBase GetDynAlgFeaturesCalculation()
        {
            Log.Notice(this, "MethodEnter: GetDynAlgFeaturesCalculation");

            try
            {
                // The description comes from Root.CurveSet.DynamicAlgorithms.Features, and the
                // built calculation is kept in _DynAlgFeaturesCalculation like the other single
                // getters.
                if (_DynAlgFeaturesCalculation == null)
                {
                    CalculationDesc calcDesc = _DescriptionModel.Root.CurveSet.DynamicAlgorithms.Features.Calculation;

                    if (calcDesc == null) return (null);

                    CalculationBase calc;
                    if (calcDesc is StandardCalculationDesc)
                    {
                        calc = BuildDynAlgFeaturesStandardCalculation(calcDesc as StandardCalculationDesc);
                    }
                    else if (calcDesc is CustomCalculationDesc)
                    {
                        calc = BuildCustomCalculation(calcDesc as CustomCalculationDesc);
                    }
                    else
                    {
                        DbC.Assert(this, false, String.Format("Invalid calculation desc type {0}.", calcDesc.GetType()));
                        return (null);
                    }

                    _DynAlgFeaturesCalculation = calc;
                }

                LogTrace.Method.TerminateNormally(this, "GetDynAlgFeaturesCalculation");
                return (_DynAlgFeaturesCalculation);
            }
            catch (Exception exc)
            {
                PrireLin.Trace.CatchedException(this, exc);

                LogTrace.Method.TerminateAbnormal(this, "GetDynAlgFeaturesCalculation", exc.Message);

                throw;
            }
        }

        /// <summary>
        /// Features counterpart of the standard builders, using the dynamic algorithms features
        /// library.
        /// </summary>
        public CalculationBase BuildDynAlgFeaturesStandardCalculation(StandardCalculationDesc calculationDesc)
        {
            Log.Notice(this, "MethodEnter: BuildDynAlgFeaturesStandardCalculation");

            try
            {
                Hashtable arguments = BuildCalculationArguments(calculationDesc.Arguments);
                StandardCalculation calculation = new StandardCalculation(calculationDesc.Algorithm, _DynAlgFeaturesCalculationLibrary, arguments);
                LogTrace.Method.TerminateNormally(this, "BuildDynAlgFeaturesStandardCalculation");
                return (calculation);
            }
            catch (Exception exc)
            {
                PrireLin.Trace.CatchedException(this, exc);

                LogTrace.Method.TerminateAbnormal(this, "BuildDynAlgFeaturesStandardCalculation", exc.Message);

                throw;
            }
        }

        /// <summary>
        /// Works in three steps. First it obtains source text plus namespace, class and method
        /// names from the implementation description. Then it compiles the source for the described
        /// language, and finally it finds the class and its public static method by reflection.
        /// Fragment implementations supply only a class body, wrapped in a generated class, while
        /// file implementations supply complete source and name their own class.
        /// </summary>
        public CalculationBase BuildCustomCalculation(CustomCalculationDesc calculationDesc)
        {
			Log.Notice(this, "MethodEnter: BuildCustomCalculation");

            try
            {
                ImplementationDesc implementation = calculationDesc.Implementation;
                // Without an implementation there is nothing to compile, so this fails before the
                // fragment counter or the compiler is touched.
                if (implementation == null) {
                    throw new CoDIAException("Missing implementation description.");
                }

                CodeLanguageDesc language = implementation.Language;

                String sourceCode;
                String nspace, cname, methodName;

                // Get a stripped down stub of the source code and metadata
                if (implementation is FragmentImplementationDesc) {

                    Log.Notice(this, "Building calculation from fragment description");
                    FragmentImplementationDesc fragment = implementation as FragmentImplementationDesc;

                    // Fragments always go into this fixed namespace with a fresh counter suffix.
                    // For example, the third fragment built by this manager becomes
                    // DorsaLix.BO.Fragments.FragmentAutoClass2.
                    nspace = @"DorsaLix.BO.Fragments";
                    cname = String.Format("FragmentAutoClass{0}", _FragmentClassCount++);
                    methodName = fragment.MethodName;

                    Log.Notice(this, String.Format("Constructed calculation method embedding (ns={0},class={1},method={2})", nspace, cname, methodName)) ;

                    // just generate a framework source file
                    StringBuilder builder = new StringBuilder();
                    // The generated file opens these namespaces, so fragment code may use their
                    // types unqualified.
                    builder.Append("using System;\r\n");
                    builder.Append("using System.IO;\r\n");
                    builder.Append("using System.Collections;\r\n");
                    builder.Append("using DorsaLix.Calculation.Common;\r\n");
                    builder.AppendFormat("namespace {0}\r\n", nspace);
                    builder.Append("{\r\n");
                    builder.AppendFormat("\tpublic class {0}\r\n", cname);
                    builder.Append("\t{\r\n");
                    // fragment.Value is inserted verbatim as the class body. It must therefore
                    // hold complete member declarations, including a public static method named
                    // fragment.MethodName, or the linking step below fails.
                    builder.AppendFormat("{0}\r\n", fragment.Value);
                    builder.Append("\t}\r\n");
                    builder.Append("}\r\n");
                    sourceCode = builder.ToString();

                    Log.Notice(this, "Constructed source code");
                }
                else if (implementation is FileImplementationDesc) {
                    Log.Notice(this, "Building calculation from file description");
                    FileImplementationDesc file = implementation as FileImplementationDesc;

                    nspace = file.NamespacePath;
                    cname = file.ClassName;
                    methodName = file.MethodName;

                    Log.Notice(this, String.Format("Read calculation method embedding (ns={0},class={1},method={2})", nspace, cname, methodName)) ;

                    // File source is used as loaded. NamespacePath and ClassName must match what
                    // that source declares, because they form the type name searched for after
                    // compiling.
                    sourceCode = file.LoadSourceCode();
                    Log.Notice(this, "Loaded source code");
                }
                else {
                    throw new CoDIAException(String.Format("Invalid implementation description type {0}.", implementation.GetType()));
                }


                // now compile it
                CalculationCompiler calculationCompiler = new CalculationCompiler(language);
                // Each call compiles anew, and nothing here reuses an assembly from an earlier
                // build, even for identical source.
                Assembly assembly = calculationCompiler.Run(sourceCode);

                // Link
                string typeName = nspace + "." + cname;
                //  - find the class
                Type classType = assembly.GetType(typeName);
                // Assembly.GetType returns null rather than throwing when the name is absent, for
                // example when the file's namespace differs from NamespacePath.
                if (classType == null) {
                    throw new CoDIAException(String.Format("Calculation class {0} not found in assembly.", typeName));
                }

                // - find the calc method
                BindingFlags bindingFlags = BindingFlags.Public|BindingFlags.Static|BindingFlags.DeclaredOnly;
                // Only public static methods declared on the class itself qualify, so instance
                // methods and inherited statics are ignored. If several overloads share the name,
                // whichever GetMethods lists first is taken.
                MethodInfo[] methods = classType.GetMethods(bindingFlags);
                MethodInfo methodInfo = null;
                foreach (MethodInfo method in methods) {
                    if (method.Name == methodName) {
                        methodInfo = method;
                        break;
                    }
                }
                if (methodInfo == null) {
                    Log.Error(this, String.Format("Method not found in calculation class (class={0},name={1})", typeName, methodName)); 
                    throw new CoDIAException(String.Format("Method {0} not found in calculation class {1}.", methodName, typeName));
                }


                // Argument descriptions are converted only after compiling and linking succeed, so
                // a compile or link error is reported before any argument problem.
                Hashtable arguments = BuildCalculationArguments ( calculationDesc . Arguments ) ;
                CustomCalculation calculation = 
                    new CustomCalculation(assembly, classType, methodInfo, arguments);

				LogTrace.Method.TerminateNormally(this, "BuildCustomCalculation");

				return ( calculation ) ;
			}
            catch ( Exception exc )
            {
                PrireLin.Trace.CatchedException ( this , exc ) ;

				LogTrace.Method.TerminateAbnormal(this,  "BuildCustomCalculation" , exc.Message);

                throw ;
            }
        }

        /// <summary>
        /// Converts argument descriptions into a Hashtable keyed by argument name, each value a
        /// CalculationArgumentBase. An empty array gives an empty table. Each description's
        /// children are tried in fixed order (literal, then parameter reference, then curve
        /// reference), so the first one present wins and the rest are ignored.
        /// </summary>
        public Hashtable BuildCalculationArguments ( ArgumentDesc[] argumentDescs )
        {
			Log.Notice(this, "MethodEnter: BuildCalculationArguments");

            try
            {
                DbC.RequireParameterNotNull ( this , argumentDescs ) ;

                Hashtable arguments = new Hashtable () ;

                for ( int argIndex = 0 ; argIndex < argumentDescs.Length ; argIndex++ )
                    {
                    ArgumentDesc argDesc = argumentDescs [ argIndex ] ;
                    // Each entry must be non-null with a non-empty name, since the name becomes
                    // the table key.
                    DbC.Assert ( this , argDesc != null , "Null argument desc " + argIndex.ToString () ) ;
                    string argName = argDesc . Name;
                    DbC.Assert ( this , argName != null , "Null argument name " + argIndex.ToString () ) ;
                    DbC.Assert ( this , argName . Length > 0 , "Empty argument name " + argIndex.ToString () ) ;

                    CalculationArgumentBase argument ;
                    LiteralDesc literalArg ;
                    if ( ( ( literalArg = argDesc . Literal ) != null ) )
                        {
                        // Literals carry their typed value directly. Parameter arguments keep only
                        // the parameter ID, which their BuildValue later looks up in the parameter
                        // table it is given.
                        argument = new CalculationLiteralArgument ( argName , literalArg . TypedValue ) ;
                        }
                    else
                        {
                        ParameterRefDesc paramRef ;
                        if ( ( paramRef = argDesc . ParameterRef ) != null )
                            {
                            argument = new CalculationParameterArgument ( argName , paramRef . UniqueId ) ;
                            }
                        else
                            {
                            CurveRefDesc curveRef ;
                            if ( ( curveRef = argDesc . CurveRef ) != null )
                                {
                                argument = new CalculationCurveArgument ( argName , curveRef.UniqueId ) ;
                                }
                            else
                                {
                                // A description with none of the three children is rejected. It is
                                // logged here, and the exception then also passes through the
                                // catch below.
                                Log.Error(this, String.Format("Invalid or missing child element in argument description (name={0})", argName)) ;
					            throw new CoDIAException(String.Format("Invalid or missing child element in argument description {0}.", argName));
                                }
                            }
                        }
                    // Hashtable.Add throws ArgumentException when two descriptions share a name,
                    // such as two arguments both called x. Names must therefore be unique within
                    // one calculation.
                    arguments . Add ( argName , argument ) ;
                    }

				LogTrace.Method.TerminateNormally(this, "BuildCalculationArguments");

				return ( arguments ) ;
			}
            catch ( Exception exc )
            {
                PrireLin.Trace.CatchedException ( this , exc ) ;

				LogTrace.Method.TerminateAbnormal(this,  "BuildCalculationArguments" , exc.Message);

                throw ;
            }
        }
    }
}
