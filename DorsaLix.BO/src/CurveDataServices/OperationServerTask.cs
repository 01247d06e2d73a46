using System;
using EHEnvelopeCurve.DataExchange.Interfaces;
using DorsaLix.BO.Common;

namespace DorsaLix.BO.CurveDataServices
{
    /// <summary>
    /// 进行操作的服务器任务。
    /// </summary>
    public abstract class OperationServerTask : ServerTask
    {
        #region Fields

        /// <summary>
        /// 会话。
        /// </summary>
        protected ISession _Session;
        /// <summary>
        /// 数据集。
        /// </summary>
        protected IDataSet _DataSet;
        /// <summary>
        /// 联动执行器。
        /// </summary>
        protected CodiaSynchronizer _CodiaSynchronizer;

        #region constructors and destructors

        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="invokeId">唯一识别此次调用的ID。</param>
        /// <param name="session">会话。</param>
        /// <param name="dataSet">数据集。</param>
        /// <param name="synchronizer">联动执行器。</param>
        public OperationServerTask(Guid invokeId, ISession session, IDataSet dataSet, CodiaSynchronizer synchronizer)
            : base(invokeId)
        {
            // The arguments are stored without null checks; derived tasks use the session, data
            // set and synchronizer later during execution.
            _Session = session;
            _DataSet = dataSet;
            _CodiaSynchronizer = synchronizer;
        }

        #endregion

        #endregion

        #region properties
        
        /// <summary>
        /// 任务相关联的数据集。
        /// </summary>
        public override IDataSet ServerDataSet { get { return _DataSet; } }
        
        #endregion
    }
}
