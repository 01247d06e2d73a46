/*
 * Builds print jobs for curve records. The constructor keeps the port. Initialize supplies the
 * business object, description model, persistence control and curve reader. OnCreateJob then turns
 * a request into a PrintJob filtered to record number 1. Initialize must run before any job is
 * created, because CreateJob reads the description model. Dispose drops all held references after
 * the base class has disposed.
 */
using System.Collections;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.Localization;
using LORVINOR.CoDIA.OCPBase.Interface.Printing;
using LORVINOR.CoDIA.OCPBase.Printing;
using DorsaLix.BO.DescriptionServices;
using DorsaLix.BO.CurveDataServices;
using DorsaLix.BO.OperationControl;
using PrireLin.BaseLib.CALTEZO.Interfaces;
using PrireLin.BaseLib.CALTEZO.Interfaces.Ports;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Implementations;
using DorsaLix.BO.Printing.Helper;

namespace DorsaLix.BO.Printing
{
  /// <summary>
  /// Provides functionality for printing purpose.
  /// </summary>
  public class PrintManager : PrintManagerBase
  {
    #region Fields

    protected IBusinessObjectBase _BusinessObject;
    protected DescriptionModel _DescriptionModel;
    protected PersistenceControl _PersistenceControl;

    protected ICurveReaderClientManager _CurveReader;
    protected IPortBase _PortBase;

    #endregion

    #region Construction and initialization

    /// <summary>
    /// Creates a manager, which provides functionality for printing purpose.
    /// </summary>
    public PrintManager( IPortBase portBase )
    {
      Log.Notice( this, "MethodEnter: PrintManager" );

      _PortBase = portBase;
    }

    protected override void Dispose( bool disposing )
    {
      LogTrace.Method.Disposing( this );

      // Base disposal runs first, and the fields are cleared only on explicit disposal, not on the
      // finalizer path.
      base.Dispose( disposing );

      if ( disposing )
      {
        _DescriptionModel = null;
        _PersistenceControl = null;
        _CurveReader = null;
        _BusinessObject = null;
        _PortBase = null;
      }
    }

    /// <summary>
    /// Initializes the data manager to manage the given device header description.
    /// </summary>
    public void Initialize( IBusinessObjectBase businessObject, IResourceManager resourceManager,
                            DescriptionModel descModel, PersistenceControl persistenceControl,
                            ICurveReaderClientManager curveReader )
    {
      Log.Notice( this, "MethodEnter: Initialize" );

      base.Initialize( resourceManager );

      _DescriptionModel = descModel;
      _PersistenceControl = persistenceControl;
      _CurveReader = curveReader;
      _BusinessObject = businessObject;
    }

    #endregion

    #region Public properties

    public IPortBase PortBase
    {
      get { return _PortBase; }
    }

    #endregion

    #region Public methods

    #endregion

    /// <summary>
    /// The extra parameter array is not forwarded; only the color and orientation flags reach
    /// CreateJob.
    /// </summary>
    protected override IPrintJobBase OnCreateJob( bool colored, bool landscape, params object[] parameter )
    {
      return CreateJob( colored, landscape );
    }

    protected virtual PrintJob CreateJob( bool colored, bool landscape )
    {
      // Passes the base class's current display configuration, which the overload below accepts
      // even when it is null.
      return CreateJob( colored, landscape, CreateRecordFilter( 1 ), this._DisplayConfig );
    }

    protected virtual BoExpression CreateRecordFilter( uint number )
    {
      // Builds the expression RecordNumber == number, so number 1 selects only the record numbered
      // 1.
      return new BoExpression( new BoExpressionRelational(
                                 BoExpressionRelationalKind.Equal,
                                 new BoExpressionRecordNumber(),
                                 new BoExpressionVariable( new CoDIA.BasicDataTypes.U32Value( number ) ) ) );
    }

    protected virtual PrintJob CreateJob( bool colored, bool landscape, BoExpression filter,
                                              IDisplayConfigurationBase config )
    {
      ArrayList curveIds = new ArrayList();

      PrintSettings settings;
      // A null or non-wrapper configuration prints every curve of the description's curve set. A
      // wrapper restricts printing to its curves, in its order.
      BoDisplayConfigWrapper bdw = config as BoDisplayConfigWrapper;
      if ( bdw == null )
      {
        // add a configuration containing all curves...
        foreach ( CurveDesc cDesc in _DescriptionModel.Root.CurveSet.Curves )
        {
          curveIds.Add( cDesc.UniqueId );
        }
      }
      else
      {
        foreach ( string curveId in bdw.Curves )
        {
          curveIds.Add( curveId );
        }
      }

      // Tank traces default to true and are read from the settings only when the business object
      // is a concrete BusinessObject with read settings available.
      bool tankTraces = true;

      BusinessObject bo = _BusinessObject as BusinessObject;
      if ( bo != null && bo.SettingsManager != null && bo.SettingsManager.ReadSettings != null )
        tankTraces = bo.SettingsManager.ReadSettings.TankTraces;

      // ToArray with typeof(string) yields a string[], which PrintSettings clones, so later
      // changes to curveIds do not reach the job.
      settings = new PrintSettings( colored, landscape, filter, curveIds.ToArray( typeof( string ) ) as string[] );

      return new PrintJob( _BusinessObject, settings, _DescriptionModel, _PersistenceControl, _CurveReader, tankTraces );
    }
  }
}
