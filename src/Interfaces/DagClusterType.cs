/*
 * Kinds of Dag a watcher can report; No means none.
 */
namespace ClusterAwareness.Interfaces
{
    public enum DagClusterType
    {
        No,
        Exchange
    }
}
