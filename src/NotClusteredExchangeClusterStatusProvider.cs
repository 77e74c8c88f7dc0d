/*
 * Fixed provider that reports an unclustered status with an empty cluster name on every call,
 * without consulting any Dag information.
 */
using ClusterAwareness.Interfaces;

namespace ClusterAwareness
{
    public class NotClusteredExchangeClusterStatusProvider : IExchangeClusterStatusProvider
    {
        public ExchangeClusterStatus GetExchangeClusterStatus()
        {
            return new ExchangeClusterStatus(string.Empty, ClusterType.No);
        }
    }
}
