/*
 * Contract for producing the current cluster status on demand.
 */
namespace ClusterAwareness.Interfaces
{
    public interface IExchangeClusterStatusProvider
    {
        ExchangeClusterStatus GetExchangeClusterStatus();
    }
}
