using System;
using PrireLin;
using EHEnvelopeCurve.DataExchange.Interfaces;

namespace DorsaLix.BO.CurveDataServices
{
  /// <summary>
  /// Is a method invocation request to be sent to the <c>PersistenceServer</c>,
  /// on an <c>IDataView</c>.
  /// </summary>
  public abstract class ViewServerTask : ServerTask
  {
    /// <summary>
    /// Is the data view to be operated by this task.
    /// </summary>
    protected IDataView _DataView;

    /// <summary>
    /// Is the unique identifier of the method invocation to be sent to
    /// <c>PF.CoDIA.OCP.EHEnvelopeCurve.Server</c>.
    /// </summary>
    protected Guid _ServerInvokeId;

    #region Construction

    /// <summary>
    /// Constructs an instance.
    /// </summary>
    /// <param name="invokeId">Is the unique identifier of the method
    /// invocation to be sent to <c>PF.CoDIA.OCP.EHEnvelopeCurve.Server</c> by
    /// the <c>PersistenceServer</c>.</param>
    /// <param name="dataView">Is the target data view of this task.</param>
    public ViewServerTask(Guid invokeId, IDataView dataView)
      : base(invokeId)
    {
      _DataView = dataView;
      // Each instance gets its own id for the server, separate from the caller's invokeId. Two
      // tasks built with the same invokeId are still told apart by the server.
      _ServerInvokeId = Guid.NewGuid();
    }

    #endregion

    /// <summary>
    /// (Getter only) Is the unique identifier of the method invocation to be
    /// sent to <c>PF.CoDIA.OCP.EHEnvelopeCurve.Server</c>. It is generated
    /// when this task is constructed.
    /// </summary>
    public Guid ServerInvokeId
    {
      get { return _ServerInvokeId; }
    }

    /// <summary>
    /// Is the data set that this task was generated from, which is a locked
    /// <c>IDataSet</c>.
    /// </summary>
    public override IDataSet ServerDataSet
    {
      // Read through the view on every call, so this follows the view's current data set rather
      // than a copy taken at construction.
      get { return _DataView.DataSet; }
    }

    /// <summary>
    /// Is the data view that this task was generated from.
    /// This property should be <c>null</c> if this task was not generated from
    /// any data view.
    /// </summary>
    public override IDataView ServerDataView
    {
      get { return _DataView; }
    }
  }
}
