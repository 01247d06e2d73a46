namespace PrireLin.CommAdapter.Base.Helper
{
    /// <summary>
    /// Queue of objects by integer priority: Dequeue serves the highest priority first, entries of
    /// one priority in the order they came.
    /// </summary>
    public interface IPriorityQueue
    {
        int Count { get; }
        void Clear();
        void Enqueue(int priorKey, object element);
        void Enqueue(object element);
        object Dequeue();
        object Peek();
    }
}
