/*
 * Cluster kinds a status can report; only Dag counts as clustered.
 */
namespace ClusterAwareness.Interfaces
{
    public enum ClusterType
    {
        No,
        Dag
    }
}
