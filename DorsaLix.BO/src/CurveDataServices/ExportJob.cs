/*
 * Builds a client-side export job that chooses what to export by which constructor was called:
 * everything, records matching a condition, or records at given sequence indexes. Condition and
 * index array are never both set, so PerformRunActions calls exactly one of ExportByExpression,
 * ExportRecords or ExportAll on _Context.DataSet. Each call receives _Id together with
 * HandleProceeded and HandleFinished as callbacks. Progress reaches subscribers of Proceeded
 * through HandleProceeded, and HandleFinished ends the job through Complete. Cancel uses the same
 * _Id to ask the data set to stop, unless the job is already complete.
 */
using System;
using System.Runtime.CompilerServices;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using PrireLin;
using PrireLin.DataTypes.EC.Implementations;

namespace DorsaLix.BO.CurveDataServices
{
    /// <summary>
    /// 数据集持久化导出作业类。
    /// </summary>
    public class ExportJob : PersistenceJob
    {
        /// <summary>
        /// 导出进度变化回调函数。
        /// </summary>
        /// <param name="job">当前作业。</param>
        /// <param name="current">当前进度。</param>
        /// <param name="total">总进度。</param>
        public delegate void ProceededHandler(ExportJob job, uint current, uint total);

        /// <summary>
        /// Backing delegate for the Proceeded event. HandleProceeded reads it directly, so it holds
        /// every handler currently subscribed.
        /// </summary>
        private ProceededHandler mProceededHandler = null;

        /// <summary>
        /// 导出进度事件。
        /// </summary>
        public event ProceededHandler Proceeded
        {
            // Synchronized locks the instance for the duration of the accessor, so two threads
            // subscribing at once cannot overwrite each other's combined delegate.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { mProceededHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { mProceededHandler -= value; }
        }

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

        #region constructors and destructors

        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="exportFilePath">导出文件路径。</param>
        /// <param name="includeParams">导出时是否包含参数信息。</param>
        /// <param name="includeRecords">导出时是否包含记录数据。</param>
        public ExportJob(string exportFilePath, bool includeParams, bool includeRecords)
        {
            Log.Notice(this, "MethodEnter: ExportJob");

            // Leaving both selectors null sends PerformRunActions into its ExportAll branch.
            _Condition = null;
            _SeqIndexes = null;
            _ExportFilePath = exportFilePath;
            _IncludeParameters = includeParams;
            _IncludeRecords = includeRecords;

            LogTrace.Method.TerminateNormally(this, "ExportJob");
            return;
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="condition">导出记录的条件表达式。</param>
        /// <param name="exportFilePath">导出文件路径。</param>
        /// <param name="includeParams">导出时是否包含参数信息。</param>
        /// <param name="includeRecords">导出时是否包含记录数据。</param>
        public ExportJob(BoExpression condition, string exportFilePath, bool includeParams, bool includeRecords)
        {
            Log.Notice(this, "MethodEnter: ExportJob");

            // A null condition would leave both selectors null, turning a filtered export into an
            // export of the whole data set. The constructor throws instead.
            if (condition == null)
            {
                Log.Error(this, "null condition");
                throw new CoDIAException("null condition passed to export job.");
            }

            _Condition = condition;
            _SeqIndexes = null;
            _ExportFilePath = exportFilePath;
            _IncludeParameters = includeParams;
            _IncludeRecords = includeRecords;

            LogTrace.Method.TerminateNormally(this, "ExportJob");
            return;
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="seqIndexes">导出记录的序号。</param>
        /// <param name="exportFilePath">导出文件路径。</param>
        /// <param name="includeParams">导出时是否包含参数信息。</param>
        /// <param name="includeRecords">导出时是否包含记录数据。</param>
        public ExportJob(uint[] seqIndexes, string exportFilePath, bool includeParams, bool includeRecords)
        {
            Log.Notice(this, "MethodEnter: ExportJob");

            // Without this check a null array would also fall through to ExportAll. An empty array
            // passes the check and goes to ExportRecords unchanged.
            if (seqIndexes == null)
            {
                Log.Error(this, "null seq indexes");
                throw new CoDIAException("null seq indexes passed to export job.");
            }

            _Condition = null;
            // The job keeps its own copy, so a caller that later edits its array cannot change
            // which records are exported. For the same reason, the SeqIndexes getter hands out a
            // fresh copy.
            _SeqIndexes = (uint[])seqIndexes.Clone();
            _ExportFilePath = exportFilePath;
            _IncludeParameters = includeParams;
            _IncludeRecords = includeRecords;

            LogTrace.Method.TerminateNormally(this, "ExportJob");
            return;
        }

        /// <summary>
        /// 析构函数。
        /// </summary>
        ~ExportJob()
        {
            // The finalizer only logs and releases nothing.
            Log.Notice(this, "MethodEnter: ~ExportJob");

            return;
        }

        #endregion

        #endregion

        #region properties

        /// <summary>
        /// 条件。
        /// </summary>
        public BoExpression Condition { get { return _Condition; } }

        /// <summary>
        /// 导出记录序号。
        /// </summary>
        public uint[] SeqIndexes { get { return (_SeqIndexes == null) ? null : (uint[])_SeqIndexes.Clone(); } }

        /// <summary>
        /// 导出文件路径。
        /// </summary>
        public string ExportFilePath { get { return _ExportFilePath; } }

        /// <summary>
        /// 导出时是否包含参数信息。
        /// </summary>
        public bool IncludeParameters { get { return _IncludeParameters; } }

        /// <summary>
        /// 导出时是否包含记录数据。
        /// </summary>
        public bool IncludeRecords { get { return _IncludeRecords; } }

        #endregion
        
        #region methods

        /// <summary>
        /// 执行导出动作。
        /// </summary>
        protected override void PerformRunActions()
        {
            Log.Notice(this, "MethodEnter: PerformRunActions");

            // Failures are logged and rethrown with a bare throw, so callers see the original
            // exception and stack.
            try
            {
                // The condition is tested first, then the indexes, with ExportAll as the fallback.
                // Example: new ExportJob(new uint[]{3, 5}, path, true, false) leaves _Condition
                // null, so ExportRecords receives _Id and the copy {3, 5}, parameters included and
                // records excluded.
                if (_Condition != null)
                    _Context.DataSet.ExportByExpression(
                        _Id, _Condition, _ExportFilePath, _IncludeParameters, _IncludeRecords,
                        new ServerExportProceededHandler(HandleProceeded),
                        new ServerExportFinishedHandler(HandleFinished)
                        );
                else if (_SeqIndexes != null)
                    _Context.DataSet.ExportRecords(
                        _Id, _SeqIndexes, _ExportFilePath, _IncludeParameters, _IncludeRecords,
                        new ServerExportProceededHandler(HandleProceeded),
                        new ServerExportFinishedHandler(HandleFinished)
                        );
                else
                    _Context.DataSet.ExportAll(
                        _Id, _ExportFilePath, _IncludeParameters, _IncludeRecords,
                        new ServerExportProceededHandler(HandleProceeded),
                        new ServerExportFinishedHandler(HandleFinished)
                        );

                // Returning here only means the export call was accepted. The job's end is
                // signalled through HandleFinished, not by this return.
                LogTrace.Method.TerminateNormally(this, "PerformRunActions");
                return;
            }
            catch (Exception x)
            {
                Trace.CatchedException(this, x);
                LogTrace.Method.TerminateAbnormal(this, "PerformRunActions", x.Message);
                throw;
            }
        }

        /// <summary>
        /// 取消导出数据集。
        /// </summary>
        public void Cancel()
        {
            Log.Notice(this, "MethodEnter: Cancel");

            try
            {
                // Once the job is complete, Cancel warns and returns without contacting the data
                // set. It does not check whether the job was ever started.
                if (_Complete)
                {
                    Log.Warn(this, "Not running");

                    LogTrace.Method.TerminateNormally(this, "Cancel");
                    return;
                }

                // The data set identifies the export to cancel by the same _Id passed to the
                // export call in PerformRunActions.
                _Context.DataSet.CancelExport(_Id);

                LogTrace.Method.TerminateNormally(this, "Cancel");
                return;
            }
            catch (Exception x)
            {
                Trace.CatchedException(this, x);
                LogTrace.Method.TerminateAbnormal(this, "Cancel", x.Message);
                throw;
            }
        }

        #region client handlers

        /// <summary>
        /// 服务器进度事件处理函数（客户端）。
        /// </summary>
        /// <param name="invokeId">唯一识别此次调用的ID。</param>
        /// <param name="current">当前进度。</param>
        /// <param name="total">总进度。</param>
        protected virtual void HandleProceeded(Guid invokeId, uint current, uint total)
        {
            Log.Notice(this, "MethodEnter: HandleProceeded");

            try
            {
                // With no subscribers, progress is silently dropped. invokeId is not checked;
                // subscribers receive this job instead.
                if (mProceededHandler != null)
                    mProceededHandler(this, current, total);
                
                LogTrace.Method.TerminateNormally(this, "HandleProceeded");
                return;
            }
            catch (Exception x)
            {
                Trace.CatchedException(this, x);
                LogTrace.Method.TerminateAbnormal(this, "HandleProceeded", x.Message);
                throw;
            }
        }

        /// <summary>
        /// 服务器完成事件处理函数（客户端）。
        /// </summary>
        /// <param name="invokeId">唯一识别此次调用的ID。</param>
        /// <param name="canceled">调用是否被取消。</param>
        /// <param name="error">错误（如果调用失败的话）。</param>
        protected virtual void HandleFinished(Guid invokeId, bool canceled, Exception error)
        {
            // The text is computed before logging so that a null error appears as "-none-".
            string strError = (error == null) ? "-none-" : error.Message;
            Log.Notice(this, "MethodEnter: HandleFinished, error: " + strError);

            try
            {
                // A canceled export always completes with no error, even if the server also
                // supplied one. Otherwise error is passed through, and null means success.
                if (canceled)
                    this.Complete(null);
                else
                    this.Complete(error);

                LogTrace.Method.TerminateNormally(this, "HandleFinished");
                return;
            }
            catch (Exception x)
            {
                Trace.CatchedException(this, x);
                LogTrace.Method.TerminateAbnormal(this, "HandleFinished", x.Message);
                throw;
            }
        }
        
        #endregion
        
        #endregion methods
    }
}
