/*
 * Turns the watcher's current Dag information into a cluster status: with no Dag present, the
 * status carries the configured server FQDN and ClusterType.No; otherwise it carries the Dag name
 * and ClusterType.Dag.
 */
using ClusterAwareness.Interfaces;

namespace ClusterAwareness
{
    public sealed class ExchangeClusterStatusProvider : IExchangeClusterStatusProvider
    {
        private readonly IDagClusterWatcher _dagClusterWatcher;
        private readonly string _serverFqdn;

        public ExchangeClusterStatusProvider(IDagClusterWatcher dagClusterWatcher, string serverFqdn)
        {
            _dagClusterWatcher = dagClusterWatcher;
            _serverFqdn = serverFqdn;
        }

        public ExchangeClusterStatus GetExchangeClusterStatus()
        {
            // Reading the property once means IsPresent and Name below come from the same
            // snapshot.
            DagClusterInformation dagClusterInformation = _dagClusterWatcher.ClusterInformation;
            if (dagClusterInformation.IsPresent == false)
            {
                return new ExchangeClusterStatus(_serverFqdn, ClusterType.No);
            }
            return new ExchangeClusterStatus(dagClusterInformation.Name, ClusterType.Dag);
        }
    }
}
