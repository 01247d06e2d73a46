/*
 * Runs a record export on the server side through an IRecordExporter created by the session for
 * _DataSet. The constructor used decides whether the exporter gets a condition, explicit sequence
 * indexes, or neither. DoExecute configures the exporter, attaches a localization resolver,
 * subscribes two handlers through a RecordExporterEventHelper and calls Run. The _unsyncd handlers
 * do no work themselves: they queue HandleServerProceeded and HandleServerCompleted on
 * _CodiaSynchronizer. Those queued handlers forward progress to _ProceededHandler or call
 * Complete. DoComplete unsubscribes, closes the exporter, disposes the resolver, and then reports
 * _Canceled and _Error to _FinishedHandler. _Exporter, _EventHelper and _LocTextResolver live only
 * from DoExecute until DoComplete or a failure in DoExecute clears them.
 */
using System;
using EHEnvelopeCurve.DataExchange.Interfaces;
using DorsaLix.BO.Common;
using DorsaLix.BO.DescriptionServices;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.Logging;
using PrireLin;
using PrireLin.DataTypes.EC.Implementations;

namespace DorsaLix.BO.CurveDataServices
{
    /// <summary>
    /// 记录导出服务器任务（使用自动本地化）。
    /// </summary>
    public class ExportTask : OperationServerTask
    {
        #region Fields

        /// <summary>
        /// 条件。
        /// </summary>
        protected BoExpression _Condition = null;
        /// <summary>
        /// 导出记录序号。
        /// </summary>
        protected uint[] _SeqIndexes = null;
        
        /// <summary>
        /// 导出文件路径。
        /// </summary>
        protected string _ExportFilePath;
        /// <summary>
        /// 导出时是否包含参数信息。
        /// </summary>
        protected bool _IncludeParameters;
        /// <summary>
        /// 导出时是否包含记录数据。
        /// </summary>
        protected bool _IncludeRecords;
        /// <summary>
        /// 记录导出进度处理函数。
        /// </summary>
        protected ServerExportProceededHandler _ProceededHandler;
        /// <summary>
        /// 记录导出结束处理函数。
        /// </summary>
        protected ServerExportFinishedHandler _FinishedHandler;
        
        /// <summary>
        /// 持久化记录导出器。
        /// </summary>
        protected IRecordExporter _Exporter = null;
        /// <summary>
        /// 持久化服务器事件帮助器。
        /// </summary>
        protected RecordExporterEventHelper _EventHelper = null;

        /// <summary>
        /// 描述数据模型。
        /// </summary>
        protected DescriptionModel _DescriptionModel = null;
        /// <summary>
        /// 资源管理器。
        /// </summary>
        protected IResourceManager _ResourceManager;
        /// <summary>
        /// 设备模型的资源名字空间。
        /// </summary>
        protected string _DeviceModelResourceNamespace;

        /// <summary>
        /// 本地化文本解决者。
        /// </summary>
        protected LocTextResolver _LocTextResolver = null;


        #region constructors and destructors

        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="invokeId">唯一识别此次调用的ID。</param>
        /// <param name="session">会话。</param>
        /// <param name="dataSet">数据集。</param>
        /// <param name="synchronizer">联动执行器。</param>
        /// <param name="descModel">描述数据模型。</param>
        /// <param name="resourceManager">资源管理器。</param>
        /// <param name="deviceModelResourceNamespace">设备模型的资源名字空间。</param>
        /// <param name="exportFilePath">导出文件路径。</param>
        /// <param name="includeParams">导出时是否包含参数信息。</param>
        /// <param name="includeRecords">导出时是否包含记录数据。</param>
        /// <param name="proceededHandler">记录导出进度处理函数。</param>
        /// <param name="finishedHandler">记录导出结束处理函数。</param>
        public ExportTask(
            Guid invokeId, ISession session, IDataSet dataSet, CodiaSynchronizer synchronizer,
            DescriptionModel descModel, IResourceManager resourceManager, string deviceModelResourceNamespace,
            string exportFilePath, bool includeParams, bool includeRecords, ServerExportProceededHandler proceededHandler,
            ServerExportFinishedHandler finishedHandler)
            : base(invokeId, session, dataSet, synchronizer)
        {
            // Logs the invocation id, path and both flags so a task can be matched to its calling
            // job in the log.
            Log.Notice(this, string.Format("MethodEnter: ExportTask, invokeId:{0}, " +
                "exportFilePath:{1}, includeParams:{2}, includeRecords:{3}",
                invokeId, exportFilePath, includeParams, includeRecords));

            // These three values are kept only to build the LocTextResolver in DoExecute.
            _DescriptionModel = descModel;
            _ResourceManager = resourceManager;
            _DeviceModelResourceNamespace = deviceModelResourceNamespace;

            // With both selectors null, DoExecute sets neither Condition nor RequestedIndexes on
            // the exporter.
            _Condition = null;
            _SeqIndexes = null;
            _ExportFilePath = exportFilePath;
            _IncludeParameters = includeParams;
            _IncludeRecords = includeRecords;
            // Either handler may be null. HandleServerProceeded and DoComplete both check before
            // invoking.
            _ProceededHandler = proceededHandler;
            _FinishedHandler = finishedHandler;

            LogTrace.Method.TerminateNormally(this, "ExportTask");
            return;
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="invokeId">唯一识别此次调用的ID。</param>
        /// <param name="session">会话。</param>
        /// <param name="dataSet">数据集。</param>
        /// <param name="synchronizer">联动执行器。</param>
        /// <param name="descModel">描述数据模型。</param>
        /// <param name="resourceManager">资源管理器。</param>
        /// <param name="deviceModelResourceNamespace">设备模型的资源名字空间。</param>
        /// <param name="condition">导出记录的条件表达式。</param>
        /// <param name="exportFilePath">导出文件路径。</param>
        /// <param name="includeParams">导出时是否包含参数信息。</param>
        /// <param name="includeRecords">导出时是否包含记录数据。</param>
        /// <param name="proceededHandler">记录导出进度处理函数。</param>
        /// <param name="finishedHandler">记录导出结束处理函数。</param>
        public ExportTask(
            Guid invokeId, ISession session, IDataSet dataSet, CodiaSynchronizer synchronizer,
            DescriptionModel descModel, IResourceManager resourceManager, string deviceModelResourceNamespace, 
            BoExpression condition,
            string exportFilePath, bool includeParams, bool includeRecords, ServerExportProceededHandler proceededHandler,
            ServerExportFinishedHandler finishedHandler)
            : base(invokeId, session, dataSet, synchronizer)
        {
            Log.Notice(this, string.Format("MethodEnter: ExportTask, invokeId:{0}, " +
                "exportFilePath:{1}, includeParams:{2}, includeRecords:{3}",
                invokeId, exportFilePath, includeParams, includeRecords));

            // Rejects null so that a condition-based task cannot quietly become one with no
            // selection at all.
            if (condition == null)
            {
                Log.Error(this, "null condition");
                throw new CoDIAException("null condition passed to export task.");
            }

            _DescriptionModel = descModel;
            _ResourceManager = resourceManager;
            _DeviceModelResourceNamespace = deviceModelResourceNamespace;

            _Condition = condition;
            _SeqIndexes = null;
            _ExportFilePath = exportFilePath;
            _IncludeParameters = includeParams;
            _IncludeRecords = includeRecords;
            _ProceededHandler = proceededHandler;
            _FinishedHandler = finishedHandler;

            LogTrace.Method.TerminateNormally(this, "ExportTask");
            return;
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="invokeId">唯一识别此次调用的ID。</param>
        /// <param name="session">会话。</param>
        /// <param name="dataSet">数据集。</param>
        /// <param name="synchronizer">联动执行器。</param>
        /// <param name="descModel">描述数据模型。</param>
        /// <param name="resourceManager">资源管理器。</param>
        /// <param name="deviceModelResourceNamespace">设备模型的资源名字空间。</param>
        /// <param name="seqIndexes">导出记录的序号。</param>
        /// <param name="exportFilePath">导出文件路径。</param>
        /// <param name="includeParams">导出时是否包含参数信息。</param>
        /// <param name="includeRecords">导出时是否包含记录数据。</param>
        /// <param name="proceededHandler">记录导出进度处理函数。</param>
        /// <param name="finishedHandler">记录导出结束处理函数。</param>
        public ExportTask(
            Guid invokeId, ISession session, IDataSet dataSet, CodiaSynchronizer synchronizer,
            DescriptionModel descModel, IResourceManager resourceManager, string deviceModelResourceNamespace,
            uint[] seqIndexes,
            string exportFilePath, bool includeParams, bool includeRecords, ServerExportProceededHandler proceededHandler,
            ServerExportFinishedHandler finishedHandler)
            : base(invokeId, session, dataSet, synchronizer)
        {
            Log.Notice(this, string.Format("MethodEnter: ExportTask, invokeId:{0}, " +
                "exportFilePath:{1}, includeParams:{2}, includeRecords:{3}",
                invokeId, exportFilePath, includeParams, includeRecords));

            // A null array is rejected for the same reason. An empty array is accepted and later
            // assigned to RequestedIndexes unchanged.
            if (seqIndexes == null)
            {
                Log.Error(this, "null seq indexes");
                throw new CoDIAException("null seq indexes passed to export task.");
            }

            _DescriptionModel = descModel;
            _ResourceManager = resourceManager;
            _DeviceModelResourceNamespace = deviceModelResourceNamespace;

            _Condition = null;
            // The task owns this copy, and DoExecute hands that same array to the exporter.
            _SeqIndexes = (uint[])seqIndexes.Clone();
            _ExportFilePath = exportFilePath;
            _IncludeParameters = includeParams;
            _IncludeRecords = includeRecords;
            _ProceededHandler = proceededHandler;
            _FinishedHandler = finishedHandler;

            LogTrace.Method.TerminateNormally(this, "ExportTask");
            return;
        }

        /// <summary>
        /// 析构函数。
        /// </summary>
        ~ExportTask()
        {
            // The finalizer only logs. The exporter and resolver are released in DoComplete or in
            // DoExecute's failure paths, not here.
            Log.Notice(this, "MethodEnter: ~ExportTask");

            return;
        }

        #endregion

        #endregion
        
        #region properties

        #region overridden base properties

        /// <summary>
        /// 是否在修改序列记录结构。
        /// </summary>
        public override bool IsChangingSeqRecordStructure { get { return false; } }

        /// <summary>
        /// 是否在修改序列记录内容。
        /// </summary>
        public override bool IsChangingSeqRecordContent { get { return false; } }

        /// <summary>
        /// 是否在修改记录编号映射。
        /// </summary>
        public override bool IsChangingRecordNumberMapping { get { return false; } }

        /// <summary>
        /// 是否在修改特殊记录结构。
        /// </summary>
        public override bool IsChangingSpecialRecordStructure { get { return false; } }

        /// <summary>
        /// 是否在修改特殊记录内容。
        /// </summary>
        public override bool IsChangingSpecialRecordContent { get { return false; } }

        #endregion
        
        #endregion
        
        #region methods

        #region persistence server methods

        /// <summary>
        /// 执行任务。
        /// </summary>
        protected override void DoExecute()
        {
            Log.Notice(this,"MethodEnter: DoExecute");
            
            try
            {
                // These ECRemoting messages are logged at warning level around each exporter call,
                // so calls into the exporter can be traced.
                Log.Warn("ECRemoting", "_Session.CreateRecordExporter() ");
                // A new exporter is created for each execution and bound to the task's data set.
                _Exporter = _Session.CreateRecordExporter(_DataSet);
                // A null exporter is turned into a PersistenceServerException for the
                // ExportRecords operation. The catch blocks below then find _Exporter null and
                // skip Close.
                if (_Exporter == null)
                {
                    Log.Error("ECRemoting", "Failed to create record exporter");
                    throw new PersistenceServerException(
                        PrireLin.DataTypes.EC.Enumerations.BoPersistenceOperation.ExportRecords, 
                        "Failed to create record exporter."
                        );
                }

                // As in ExportJob, the condition wins over the indexes. The BoExpression is
                // converted by BuildRemotableExpression before being assigned to the exporter.
                if (_Condition != null)
                    _Exporter.Condition = ExpressionNodeEvaluator.BuildRemotableExpression(_Condition);
                else if (_SeqIndexes != null)
                    _Exporter.RequestedIndexes = _SeqIndexes;

                // Path and flags are set before Run, and so is the resolver below. The exporter
                // reads no settings from the task after that.
                _Exporter.Path = _ExportFilePath;
                _Exporter.IncludeParameters = _IncludeParameters;
                _Exporter.IncludeRecords = _IncludeRecords;
                // The resolver is built from the stored description model, resource manager,
                // namespace and synchronizer. The task owns it and disposes it in DoComplete or in
                // the catch blocks.
                _LocTextResolver = new LocTextResolver(
                    _DescriptionModel, 
                    _ResourceManager, 
                    _DeviceModelResourceNamespace, 
                    _CodiaSynchronizer
                    );
                _Exporter.LocTextResolver = _LocTextResolver;

                // Both handlers are subscribed before Run, so any event raised during Run reaches
                // the task.
                _EventHelper = new RecordExporterEventHelper(_Exporter);
                _EventHelper.ExportingProceeded += new ExportingProceededHandler(
                    HandleServerProceeded_unsyncd
                    );
                _EventHelper.OperationFinished += new DataOperationFinishedHandler(
                    HandleServerCompleted_unsyncd
                    );

                Log.Warn("ECRemoting", "_Exporter.Run");
                // DoExecute never calls Complete. A normal end arrives only through
                // OperationFinished, which leads to HandleServerCompleted.
                _Exporter.Run();
                Log.Warn("ECRemoting", "_Exporter.Run done");

                LogTrace.Method.TerminateNormally(this, "DoExecute");                
                return;
            }
            catch (PersistenceException x)
            {
                Trace.CatchedException(this, x);
                Trace.Error(this, "Persistence server failed to run record exporter", x);

                // Cleanup closes the exporter, disposes the resolver and unsubscribes both
                // handlers, clearing each field so Cancel and DoComplete see the task as not
                // running. Unsubscribing with new delegate instances works because delegates
                // compare equal when target and method match.
                if (_Exporter != null)
                {
                    Log.Warn("ECRemoting", "_Exporter.Close ");
                    _Exporter.Close();
                    Log.Warn("ECRemoting", "_Exporter.Close done");
                    _Exporter = null;
                }
                if (_LocTextResolver != null)
                {
                    _LocTextResolver.Dispose();
                    _LocTextResolver = null;
                }
                if (_EventHelper != null)
                {
                    _EventHelper.ExportingProceeded -= new ExportingProceededHandler(
                        HandleServerProceeded_unsyncd
                        );
                    _EventHelper.OperationFinished -= new DataOperationFinishedHandler(
                        HandleServerCompleted_unsyncd
                        );
                    _EventHelper = null;
                }
                
                // Persistence failures are rethrown as a PersistenceServerException for
                // ExportRecords that carries only the original message.
                LogTrace.Method.TerminateAbnormal(this, "DoExecute", x.Message);
                throw new PersistenceServerException(
                    PrireLin.DataTypes.EC.Enumerations.BoPersistenceOperation.ExportRecords, 
                    x.Message
                    );
            }
            catch (Exception x)
            {
                Trace.CatchedException(this, x);
                // Any other exception gets the same cleanup and is rethrown unchanged.
                if (_Exporter != null)
                {
                    Log.Warn("ECRemoting", "_Exporter.Close ");
                    _Exporter.Close();
                    Log.Warn("ECRemoting", "_Exporter.Close done");
                    _Exporter = null;
                }
                if (_LocTextResolver != null)
                {
                    _LocTextResolver.Dispose();
                    _LocTextResolver = null;
                }
                if (_EventHelper != null)
                {
                    _EventHelper.ExportingProceeded -= new ExportingProceededHandler(
                        HandleServerProceeded_unsyncd
                        );
                    _EventHelper.OperationFinished -= new DataOperationFinishedHandler(
                        HandleServerCompleted_unsyncd
                        );
                    _EventHelper = null;
                }

                LogTrace.Method.TerminateAbnormal(this, "DoExecute", x.Message);
                throw;
            }
        }

        /// <summary>
        /// 取消执行任务。
        /// </summary>
        public void Cancel()
        {
            Log.Notice(this,"MethodEnter: Cancel");
            
            try
            {
                // A null _Exporter means DoExecute has not run, has failed, or DoComplete has
                // already cleared it. In every such case Cancel only warns.
                if (_Exporter == null)
                {
                    Log.Warn(this, "Not being executed");

                    LogTrace.Method.TerminateNormally(this, "Cancel");
                    return;
                }

                // The exporter is stopped first. Complete is then called with true, where
                // HandleServerCompleted passes false.
                _Exporter.Stop();

                Complete(true, null);

                LogTrace.Method.TerminateNormally(this, "Cancel");
                return;
            }
            catch (PersistenceException x)
            {
                // As in DoExecute, persistence failures are rethrown as PersistenceServerException
                // with the message only; others are rethrown as is.
                Trace.CatchedException(this, x);
                Trace.Error(this, "Persistence server failed to cancel record exporter", x);
                
                LogTrace.Method.TerminateAbnormal(this, "Cancel", x.Message);
                throw new PersistenceServerException(
                    PrireLin.DataTypes.EC.Enumerations.BoPersistenceOperation.ExportRecords, 
                    x.Message
                    );
            }
            catch (Exception x)
            {
                Trace.CatchedException(this, x);

                LogTrace.Method.TerminateAbnormal(this, "Cancel", x.Message);
                throw;
            }
        }

        /// <summary>
        /// 完成执行任务。
        /// </summary>
        protected override void DoComplete()
        {
            Log.Notice(this,"MethodEnter: DoComplete");
            
            try
            {
                // This relies on DoExecute having succeeded: _EventHelper, _Exporter and
                // _LocTextResolver must all be non-null. Otherwise the dereference fails, and the
                // general catch logs and rethrows. Unsubscribing first keeps later exporter events
                // from reaching this task's handlers.
                _EventHelper.ExportingProceeded -= new ExportingProceededHandler(
                    HandleServerProceeded_unsyncd
                    );
                _EventHelper.OperationFinished -= new DataOperationFinishedHandler(
                    HandleServerCompleted_unsyncd
                    );
                _EventHelper = null;
                
                Log.Warn("ECRemoting",  "_Exporter.Close ");
                // Close runs before the fields are cleared. A PersistenceException here is
                // rewrapped by the first catch block below.
                _Exporter.Close();
                Log.Warn("ECRemoting", "_Exporter.Close done");

                _Exporter = null;

                _LocTextResolver.Dispose();
                _LocTextResolver = null;

                // The finished handler runs last, after every resource is released. It receives
                // the invocation id plus the canceled flag and error that DoComplete reads from
                // _Canceled and _Error.
                if (_FinishedHandler != null)
                    _FinishedHandler(_InvokeId, _Canceled, _Error);

                LogTrace.Method.TerminateNormally(this, "DoComplete");
                return;
            }
            catch (PersistenceException x)
            {
                Trace.CatchedException(this, x);
                Trace.Error(this, "Persistence server failed to close record exporter", x);

                LogTrace.Method.TerminateAbnormal(this, "DoComplete", x.Message);
                throw new PersistenceServerException(
                    PrireLin.DataTypes.EC.Enumerations.BoPersistenceOperation.ExportRecords, 
                    x.Message
                    );
            }
            catch (Exception x)
            {
                Trace.CatchedException(this, x);

                LogTrace.Method.TerminateAbnormal(this, "DoComplete", x.Message);
                throw;
            }
            
        }

        #region server handlers

        /// <summary>
        /// 持久化服务器进度事件处理函数（未同步）。
        /// </summary>
        /// <param name="current">当前进度。</param>
        /// <param name="total">总进度。</param>
        protected void HandleServerProceeded_unsyncd(uint current, uint total)
        {
            Log.Notice(this, string.Format(
                "MethodEnter: HandleServerProceeded_unsyncd {0}/{1}", current, total
                ));

            try
            {
                // Progress is queued on _CodiaSynchronizer instead of handled here, so
                // HandleServerProceeded runs on the synchronizer's schedule.
                _CodiaSynchronizer.AddCall(
                    new ExportingProceededHandler(HandleServerProceeded),
                    current, total
                    );
                
                LogTrace.Method.TerminateNormally(this, "HandleServerProceeded_unsyncd");
                return;
            }
            catch (Exception x)
            {
                // Exceptions are logged and swallowed, so a failure to queue never propagates back
                // to the event helper.
                Trace.CatchedException(this, x);

                LogTrace.Method.TerminateAbnormal(this, "HandleServerProceeded_unsyncd", x.Message);
                return;
            }
        }

        /// <summary>
        /// 持久化服务器进度事件处理函数。
        /// </summary>
        /// <param name="current">当前进度。</param>
        /// <param name="total">总进度。</param>
        public virtual void HandleServerProceeded(uint current, uint total)
        {
            Log.Notice(this, string.Format(
                "MethodEnter: HandleServerProceeded {0}/{1}", current, total
                ));
            
            try
            {
                // When _Executing is false, the progress value is logged and dropped, for example
                // after the task has ended.
                if (!_Executing)
                {
                    Log.Warn(this, "Not executing");

                    LogTrace.Method.TerminateNormally(this, "HandleServerProceeded");
                    return;
                }

                // Each report is tagged with _InvokeId so the receiver can tell which export it
                // belongs to. Example: 40 of 200 records done yields _ProceededHandler(_InvokeId,
                // 40, 200).
                if (_ProceededHandler != null)
                    _ProceededHandler(_InvokeId, current, total);
                
                LogTrace.Method.TerminateNormally(this, "HandleServerProceeded");
                return;
            }
            catch (Exception x)
            {
                // Errors thrown by the progress handler are logged and not rethrown.
                Trace.CatchedException(this, x);

                LogTrace.Method.TerminateAbnormal(this, "HandleServerProceeded", x.Message);
                return;
            }
        }

        /// <summary>
        /// 持久化服务器完成事件处理函数（未同步）。
        /// </summary>
        protected void HandleServerCompleted_unsyncd()
        {
            Log.Notice(this, "MethodEnter: HandleServerCompleted_unsyncd");

            try
            {
                // Completion is queued on the synchronizer like progress, so Complete runs from
                // the synchronizer and not from the event helper's call.
                _CodiaSynchronizer.AddCall(new DataOperationFinishedHandler(HandleServerCompleted));
                
                LogTrace.Method.TerminateNormally(this, "HandleServerCompleted_unsyncd");
                return;
            }
            catch (Exception x)
            {
                Trace.CatchedException(this, x);

                LogTrace.Method.TerminateAbnormal(this, "HandleServerCompleted_unsyncd", x.Message);
                return;
            }
        }

        /// <summary>
        /// 持久化服务器完成事件处理函数。
        /// </summary>
        public virtual void HandleServerCompleted()
        {
            Log.Notice(this, "MethodEnter: HandleServerCompleted");
            
            try
            {
                // A normal finish is reported as not canceled and without error. Any exception
                // from Complete is logged and swallowed.
                Complete(false, null);
                
                LogTrace.Method.TerminateNormally(this, "HandleServerCompleted");
                return;
            }
            catch (Exception x)
            {
                Trace.CatchedException(this, x);

                LogTrace.Method.TerminateAbnormal(this, "HandleServerCompleted", x.Message);
                return;
            }
        }

        #endregion

        #endregion
        
        #endregion methods
    }
}
