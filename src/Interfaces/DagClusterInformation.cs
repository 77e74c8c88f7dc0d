/*
 * Immutable description of a Dag as reported by a watcher: its type and name, with NoDag as the
 * shared instance for no Dag. Equality and hashing both ignore name case ordinally, so equal
 * values always produce equal hash codes.
 */
using System;
using Enterprise.Common;

namespace ClusterAwareness.Interfaces
{
    public sealed class DagClusterInformation : IEquatable<DagClusterInformation>
    {
        /// <summary>
        /// The empty name keeps Name non-null even when no Dag exists.
        /// </summary>
        public static readonly DagClusterInformation NoDag = new DagClusterInformation(DagClusterType.No, string.Empty);

        public DagClusterInformation(DagClusterType clusterType, string clusterName)
        {
            AdvancedGuard.CheckValuesNotNull(new { clusterName });
            ClusterType = clusterType;
            Name = clusterName;
        }

        public DagClusterType ClusterType { get; private set; }

        public bool IsPresent
        {
            // Presence depends only on the type, so a non-empty name with type No still counts as
            // absent.
            get { return ClusterType != DagClusterType.No; }
        }

        public string Name { get; private set; }

        public bool Equals(DagClusterInformation other)
        {
            // Both the type and the name must match, so NoDag never equals a named Exchange Dag.
            return other != null
                   && ClusterType == other.ClusterType
                   && string.Compare(Name, other.Name, StringComparison.OrdinalIgnoreCase) == 0;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as DagClusterInformation);
        }

        public override int GetHashCode()
        {
            int hash = 17;
            hash = hash*23 + ClusterType.GetHashCode();
            // This uses the same case-insensitive comparer as Equals, so "DAG1" and "dag1" hash
            // alike.
            hash = hash*23 + StringComparer.OrdinalIgnoreCase.GetHashCode(Name);
            return hash;
        }

        public override string ToString()
        {
            // Exchange with "DAG1" gives "Exchange DAG cluster DAG1"; NoDag gives "No DAG cluster".
            return string.Format("{0} DAG cluster{1}", ClusterType, IsPresent ? " " + Name : string.Empty);
        }
    }
}
