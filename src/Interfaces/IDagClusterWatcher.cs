/*
 * Source of the current Dag information that the status provider reads.
 */
namespace ClusterAwareness.Interfaces
{
    public interface IDagClusterWatcher
    {
        DagClusterInformation ClusterInformation { get; }
    } 
}
