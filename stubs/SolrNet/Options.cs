// Stand-in for SolrNet's query options and results (QueryOptions, SortOrder, Order, StartOrCursor,
// SolrQueryResults, HighlightedSnippets): only the members that HeadHunter.AskIndex, HeadHunter.TalentIndex, Jalnenex.HeadHunter.ResumeIndex and Jalnenex.HeadHunter.JobIndex use.
using System.Collections.Generic;
using System.Linq;
using SolrNet.Impl;

namespace SolrNet
{
    public enum Order { ASC, DESC }

    public class SortOrder
    {
        public SortOrder(string fieldName, Order order) { FieldName = fieldName; Order = order; }
        public string FieldName { get; private set; }
        public Order Order { get; private set; }
    }

    /// <summary>Where a page of results starts; only the row offset is kept.</summary>
    public abstract class StartOrCursor
    {
        public class Start : StartOrCursor
        {
            public Start(int row) { Row = row; }
            public int Row { get; private set; }
        }
    }

    /// <summary>One page of hits; NumFound counts every match, Highlights holds snippets per unique key.</summary>
    public class SolrQueryResults<T> : List<T>
    {
        public int NumFound { get; set; }
        public IDictionary<string, HighlightedSnippets> Highlights { get; set; } = new Dictionary<string, HighlightedSnippets>();
    }
}

namespace SolrNet.Impl
{
    /// <summary>Highlighted fragments of one document, by field name.</summary>
    public class HighlightedSnippets : Dictionary<string, ICollection<string>> { }
}

namespace SolrNet.Commands.Parameters
{
    public class QueryOptions
    {
        /// <summary>Rows to return; null gives the server default of 10.</summary>
        public int? Rows { get; set; }
        public StartOrCursor StartOrCursor { get; set; }
        public ICollection<SortOrder> OrderBy { get; set; } = new List<SortOrder>();
        /// <summary>Fields to return; empty returns all.</summary>
        public ICollection<string> Fields { get; set; } = new List<string>();

        public QueryOptions AddOrder(params SortOrder[] order)
        {
            OrderBy = (OrderBy ?? new SortOrder[0]).Concat(order).ToList();
            return this;
        }
    }
}
