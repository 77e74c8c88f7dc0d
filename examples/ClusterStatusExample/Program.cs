/*
 * Reads a server FQDN and an optional DAG name from the command line and asks
 * ExchangeClusterStatusProvider for a status from them. A watcher here returns fixed DAG
 * information built from the arguments. The program prints that status, the DAG information and,
 * for comparison, the status from NotClusteredExchangeClusterStatusProvider.
 */
using System;
using ClusterAwareness;
using ClusterAwareness.Interfaces;

namespace ClusterStatusExample
{
    /// <summary>
    /// Does the caller's part: hands in the DAG named on the command line, or none, and prints the
    /// statuses that the library computes.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Hands the provider whatever DAG information it was built with, so the command line alone
        /// decides the DAG the provider sees.
        /// </summary>
        private sealed class GivenDagClusterWatcher : IDagClusterWatcher
        {
            public GivenDagClusterWatcher(DagClusterInformation clusterInformation)
            {
                ClusterInformation = clusterInformation;
            }

            public DagClusterInformation ClusterInformation { get; private set; }
        }

        public static int Main(string[] args)
        {
            // The server FQDN is required, so with no arguments the program prints usage to
            // standard error and exits with 1.
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: ClusterStatusExample <server FQDN> [DAG name]");
                return 1;
            }
            // For example, "mail1 DAG1" gives an Exchange DAG named DAG1, while "mail1" alone
            // gives NoDag; any arguments after the second are ignored.
            DagClusterInformation dag = args.Length > 1 ? new DagClusterInformation(DagClusterType.Exchange, args[1]) : DagClusterInformation.NoDag;
            ExchangeClusterStatus status = new ExchangeClusterStatusProvider(new GivenDagClusterWatcher(dag), args[0]).GetExchangeClusterStatus();
            ExchangeClusterStatus notClustered = new NotClusteredExchangeClusterStatusProvider().GetExchangeClusterStatus();
            Console.WriteLine("Cluster: {0}, {1}, clustered: {2}", status.ClusterName, status.ClusterType, status.ClusterType.IsClustered());
            Console.WriteLine("DAG: {0}", dag);
            Console.WriteLine("Not clustered: \"{0}\", {1}", notClustered.ClusterName, notClustered.ClusterType);
            return 0;
        }
    }
}
