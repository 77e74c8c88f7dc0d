/*
 * These xUnit tests check the status that ExchangeClusterStatusProvider builds from a watcher's
 * DAG information, the NotClusteredExchangeClusterStatusProvider status, IsClustered, and how
 * DagClusterInformation compares, hashes, describes itself and rejects a null name. Every test
 * builds its own values, so the tests share no state and can run in any order.
 */
using System;
using ClusterAwareness.Interfaces;
using Xunit;

namespace ClusterAwareness.Tests
{
    public class ClusterAwarenessTests
    {
        private sealed class DagClusterWatcher : IDagClusterWatcher
        {
            public DagClusterWatcher(DagClusterInformation clusterInformation)
            {
                ClusterInformation = clusterInformation;
            }

            public DagClusterInformation ClusterInformation { get; private set; }
        }

        /// <summary>
        /// Fixes the server FQDN so that the no-DAG case can be checked against it.
        /// </summary>
        private static ExchangeClusterStatus StatusOf(DagClusterInformation clusterInformation)
        {
            return new ExchangeClusterStatusProvider(new DagClusterWatcher(clusterInformation), "mail1.example.test").GetExchangeClusterStatus();
        }

        [Fact]
        public void DagGivesItsNameAndNoDagGivesServerFqdn()
        {
            ExchangeClusterStatus dag = StatusOf(new DagClusterInformation(DagClusterType.Exchange, "DAG1"));
            Assert.Equal("DAG1", dag.ClusterName);
            Assert.Equal(ClusterType.Dag, dag.ClusterType);
            // With NoDag, the expected name falls back to the FQDN passed to StatusOf and the type
            // is No.
            ExchangeClusterStatus noDag = StatusOf(DagClusterInformation.NoDag);
            Assert.Equal("mail1.example.test", noDag.ClusterName);
            Assert.Equal(ClusterType.No, noDag.ClusterType);
        }

        [Fact]
        public void NotClusteredGivesEmptyName()
        {
            ExchangeClusterStatus status = new NotClusteredExchangeClusterStatusProvider().GetExchangeClusterStatus();
            Assert.Equal(string.Empty, status.ClusterName);
            Assert.Equal(ClusterType.No, status.ClusterType);
        }

        [Fact]
        public void OnlyDagIsClustered()
        {
            Assert.True(ClusterType.Dag.IsClustered());
            Assert.False(ClusterType.No.IsClustered());
        }

        [Fact]
        public void DagClusterInformationIgnoresNameCaseAndDescribesItself()
        {
            DagClusterInformation upper = new DagClusterInformation(DagClusterType.Exchange, "DAG1");
            DagClusterInformation lower = new DagClusterInformation(DagClusterType.Exchange, "dag1");
            Assert.True(upper.Equals(lower));
            // Both the typed and the object Equals overloads are checked, along with equal hash
            // codes, because values that are equal but hash differently would break lookups in
            // hashed collections.
            Assert.True(upper.Equals((object)lower));
            Assert.Equal(upper.GetHashCode(), lower.GetHashCode());
            // A matching name with a different DagClusterType must not compare equal, so the type
            // is part of equality.
            Assert.False(upper.Equals(new DagClusterInformation(DagClusterType.No, "DAG1")));
            Assert.Equal("Exchange DAG cluster DAG1", upper.ToString());
            Assert.Equal("No DAG cluster", DagClusterInformation.NoDag.ToString());
        }

        [Fact]
        public void NullNameIsRefused()
        {
            ArgumentNullException error = Assert.Throws<ArgumentNullException>(() => new DagClusterInformation(DagClusterType.Exchange, null));
            // ParamName has to match the constructor parameter name, so renaming that parameter
            // would fail this test.
            Assert.Equal("clusterName", error.ParamName);
        }
    }
}
