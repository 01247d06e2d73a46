// Stand-in for the persistence server EHEnvelopeCurve.PS.exe, written from this project's callers: the server objects.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Lifetime;
using System.Threading;
using EHEnvelopeCurve.DataExchange.Interfaces;

namespace EHEnvelopeCurve.PS
{
    /// <summary>
    /// Runs queued work one item after the other on its own thread; results go out to the
    /// listeners in the order the requests came in.
    /// </summary>
    internal sealed class SerialWorker : IDisposable
    {
        private readonly BlockingCollection<Action> _Queue = new BlockingCollection<Action>();
        private readonly Thread _Thread;

        public SerialWorker(string name)
        {
            _Thread = new Thread(Run);
            _Thread.IsBackground = true;
            _Thread.Name = name;
            _Thread.Start();
        }

        public void Post(Action work)
        {
            try
            {
                _Queue.Add(work);
            }
            catch (InvalidOperationException)
            {
                throw new PersistenceException("The data set is closed.");
            }
        }

        private void Run()
        {
            foreach (Action work in _Queue.GetConsumingEnumerable())
            {
                try
                {
                    work();
                }
                catch (Exception e)
                {
                    ServerLog.Write("Work item failed: " + e);
                }
            }
        }

        public void Dispose()
        {
            _Queue.CompleteAdding();
        }
    }

    /// <summary>
    /// Calls listeners in other processes; a listener that can no longer be reached is dropped.
    /// </summary>
    internal sealed class ListenerList<T> where T : class
    {
        private readonly List<T> _Items = new List<T>();

        public void Add(T listener)
        {
            lock (_Items) if (!_Items.Contains(listener)) _Items.Add(listener);
        }

        public void Remove(T listener)
        {
            lock (_Items) _Items.Remove(listener);
        }

        public void Clear()
        {
            lock (_Items) _Items.Clear();
        }

        public void Notify(Action<T> call)
        {
            T[] copy;
            lock (_Items) copy = _Items.ToArray();
            foreach (T listener in copy)
            {
                try
                {
                    call(listener);
                }
                catch (Exception e)
                {
                    ServerLog.Write("Listener dropped: " + e.Message);
                    Remove(listener);
                }
            }
        }
    }

    /// <summary>
    /// Errors sent to clients are PersistenceExceptions carrying the message only, so that the
    /// client can always read them.
    /// </summary>
    internal static class Errors
    {
        public static PersistenceException ToPersistence(Exception e)
        {
            PersistenceException p = e as PersistenceException;
            return p != null && p.InnerException == null ? p : new PersistenceException(e.Message);
        }
    }

    /// <summary>The server's entry object, published as "Persistence".</summary>
    public class PersistenceServer : MarshalByRefObject, IPersistenceServer
    {
        private readonly List<Session> _Sessions = new List<Session>();
        private DateTime _LastActive = DateTime.UtcNow;

        public override object InitializeLifetimeService()
        {
            return null;
        }

        public ISession OpenSession()
        {
            Session session = new Session(this);
            lock (_Sessions)
            {
                _Sessions.Add(session);
                _LastActive = DateTime.UtcNow;
                ServerLog.Write("Session opened (" + _Sessions.Count + " open)");
            }
            return session;
        }

        internal void SessionClosed(Session session)
        {
            lock (_Sessions)
            {
                if (_Sessions.Remove(session))
                {
                    _LastActive = DateTime.UtcNow;
                    ServerLog.Write("Session closed (" + _Sessions.Count + " open)");
                }
            }
        }

        /// <summary>
        /// Returns once no session has been open for the idle time. Sessions whose lease ran out
        /// (their client went away without closing them) are closed here.
        /// </summary>
        public void RunUntilIdle(TimeSpan idle)
        {
            while (true)
            {
                Thread.Sleep(1000);
                Session[] sessions;
                lock (_Sessions) sessions = _Sessions.ToArray();
                foreach (Session s in sessions)
                {
                    if (s.LeaseExpired)
                    {
                        ServerLog.Write("Session lease expired");
                        s.CloseSession();
                    }
                }
                lock (_Sessions)
                {
                    if (_Sessions.Count == 0 && DateTime.UtcNow - _LastActive > idle) return;
                }
            }
        }
    }

    /// <summary>One client's session.</summary>
    public class Session : MarshalByRefObject, ISession3
    {
        private readonly PersistenceServer _Server;
        private readonly List<DataSetImpl> _DataSets = new List<DataSetImpl>();
        private bool _Closed;

        internal Session(PersistenceServer server)
        {
            _Server = server;
        }

        internal bool LeaseExpired
        {
            get
            {
                ILease lease = RemotingServices.GetLifetimeService(this) as ILease;
                return lease != null && lease.CurrentState == LeaseState.Expired;
            }
        }

        private void CheckOpen()
        {
            if (_Closed) throw new PersistenceException("The session is closed.");
        }

        private static DataSetImpl Local(IDataSet dataSet)
        {
            DataSetImpl local = dataSet as DataSetImpl;
            if (local == null) throw new PersistenceException("The data set does not belong to this persistence server.");
            return local;
        }

        public IDataSet CreateDataSet()
        {
            CheckOpen();
            DataSetImpl dataSet = new DataSetImpl();
            lock (_DataSets) _DataSets.Add(dataSet);
            return dataSet;
        }

        public IDataView CreateView(IDataSet dataSet)
        {
            CheckOpen();
            return Local(dataSet).CreateView();
        }

        public IRecordExporter CreateRecordExporter(IDataSet dataSet)
        {
            CheckOpen();
            return new RecordExporter(Local(dataSet));
        }

        public IRecordExtractor CreateRecordExtractor(IDataSet dataSet)
        {
            CheckOpen();
            return new RecordExtractor(Local(dataSet));
        }

        public void CloseSession()
        {
            if (_Closed) return;
            _Closed = true;
            DataSetImpl[] dataSets;
            lock (_DataSets)
            {
                dataSets = _DataSets.ToArray();
                _DataSets.Clear();
            }
            foreach (DataSetImpl d in dataSets)
            {
                try { d.Close(); } catch (Exception e) { ServerLog.Write("Closing data set: " + e.Message); }
            }
            _Server.SessionClosed(this);
        }
    }
}
