/*
 * A cluster type counts as clustered exactly when it is Dag.
 */
namespace ClusterAwareness.Interfaces
{
    public static class ClusterTypeExtensions
    {
        public static bool IsClustered(this ClusterType clusterType)
        {
            return clusterType == ClusterType.Dag;
        }
    }
}
