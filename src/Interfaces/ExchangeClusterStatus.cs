/*
 * Result of a status query; unclustered results carry the server FQDN or an empty name, depending
 * on the provider.
 */
namespace ClusterAwareness.Interfaces
{
    public class ExchangeClusterStatus
    {
        public ExchangeClusterStatus(string clusterName, ClusterType clusterType)
        {
            ClusterName = clusterName;
            ClusterType = clusterType;
        }

        public string ClusterName { get; private set; }
        public ClusterType ClusterType { get; private set; }
   }
}
