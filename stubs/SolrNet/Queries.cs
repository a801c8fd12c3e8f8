// Stand-in for SolrNet's query objects (SolrQuery, SolrQueryByField, SolrQueryInList, SolrQueryByRange,
// SolrMultipleCriteriaQuery, the &, | and ! operators and Boost). Each maps itself to a Lucene.Net query
// against the core's schema (SolrCore.cs) instead of being sent to a Solr server.
using System.Collections.Generic;
using System.Linq;
using Lucene.Net.Search;

namespace SolrNet
{
    public interface ISolrQuery { }

    public abstract class AbstractSolrQuery : ISolrQuery
    {
        internal abstract Query ToLucene(Schema schema);

        public AbstractSolrQuery Boost(double factor) { return new SolrBoostedQuery(this, (float)factor); }

        public static AbstractSolrQuery operator &(AbstractSolrQuery a, AbstractSolrQuery b)
        {
            return new SolrMultipleCriteriaQuery(new ISolrQuery[] { a, b }, "AND");
        }

        public static AbstractSolrQuery operator |(AbstractSolrQuery a, AbstractSolrQuery b)
        {
            return new SolrMultipleCriteriaQuery(new ISolrQuery[] { a, b }, "OR");
        }

        public static AbstractSolrQuery operator !(AbstractSolrQuery a) { return new SolrNotQuery(a); }

        internal static Query Lucene(ISolrQuery q, Schema schema) { return ((AbstractSolrQuery)q).ToLucene(schema); }
    }

    /// <summary>A query string in Lucene syntax, parsed by the classic QueryParser.</summary>
    public class SolrQuery : AbstractSolrQuery
    {
        public static readonly SolrQuery All = new SolrQuery("*:*");
        private readonly string query;
        public SolrQuery(string query) { this.query = query; }
        internal override Query ToLucene(Schema schema) { return schema.Parse(query); }
    }

    /// <summary>field:value; quoted (the default) matches the value as it is, unquoted passes Lucene syntax through.</summary>
    public class SolrQueryByField : AbstractSolrQuery
    {
        public SolrQueryByField(string fieldName, string fieldValue) { FieldName = fieldName; FieldValue = fieldValue; Quoted = true; }
        public string FieldName { get; private set; }
        public string FieldValue { get; private set; }
        public bool Quoted { get; set; }

        internal override Query ToLucene(Schema schema)
        {
            return Quoted ? schema.Match(FieldName, FieldValue) : schema.Parse(FieldName + ":" + FieldValue);
        }
    }

    /// <summary>The field holds any of the values.</summary>
    public class SolrQueryInList : AbstractSolrQuery
    {
        private readonly string fieldName;
        private readonly string[] list;
        public SolrQueryInList(string fieldName, IEnumerable<string> list) { this.fieldName = fieldName; this.list = list.ToArray(); }
        public SolrQueryInList(string fieldName, params string[] list) : this(fieldName, (IEnumerable<string>)list) { }

        internal override Query ToLucene(Schema schema)
        {
            var q = new BooleanQuery();
            foreach (var v in list)
                q.Add(schema.Match(fieldName, v), Occur.SHOULD);
            return q;
        }
    }

    public class SolrQueryByRange<T> : AbstractSolrQuery
    {
        private readonly string fieldName;
        private readonly T from, to;
        private readonly bool inclusiveFrom, inclusiveTo;
        public SolrQueryByRange(string fieldName, T from, T to) : this(fieldName, from, to, true, true) { }
        public SolrQueryByRange(string fieldName, T from, T to, bool inclusive) : this(fieldName, from, to, inclusive, inclusive) { }
        public SolrQueryByRange(string fieldName, T from, T to, bool inclusiveFrom, bool inclusiveTo)
        {
            this.fieldName = fieldName; this.from = from; this.to = to; this.inclusiveFrom = inclusiveFrom; this.inclusiveTo = inclusiveTo;
        }

        internal override Query ToLucene(Schema schema)
        {
            return schema.Range(fieldName, from, to, inclusiveFrom, inclusiveTo);
        }
    }

    /// <summary>Joins queries with "AND" (all must match) or "OR" (any may match).</summary>
    public class SolrMultipleCriteriaQuery : AbstractSolrQuery
    {
        private readonly ISolrQuery[] queries;
        private readonly string oper;
        public SolrMultipleCriteriaQuery(IEnumerable<ISolrQuery> queries, string oper) { this.queries = queries.ToArray(); this.oper = oper; }

        internal override Query ToLucene(Schema schema)
        {
            if (queries.Length == 0) return new MatchAllDocsQuery();
            var q = new BooleanQuery();
            foreach (var item in queries)
                q.Add(Lucene(item, schema), oper == "OR" ? Occur.SHOULD : Occur.MUST);
            return q;
        }
    }

    public class SolrNotQuery : AbstractSolrQuery
    {
        private readonly ISolrQuery query;
        public SolrNotQuery(ISolrQuery query) { this.query = query; }

        internal override Query ToLucene(Schema schema)
        {
            // A Lucene BooleanQuery whose only clause is MUST_NOT matches nothing, so this stub
            // pairs the negation with a required match-all query; SolrNet instead sends the
            // negation as query text for the Solr server to parse.
            return new BooleanQuery { { new MatchAllDocsQuery(), Occur.MUST }, { Lucene(query, schema), Occur.MUST_NOT } };
        }
    }

    public class SolrBoostedQuery : AbstractSolrQuery
    {
        private readonly ISolrQuery query;
        private readonly float factor;
        public SolrBoostedQuery(ISolrQuery query, float factor) { this.query = query; this.factor = factor; }

        internal override Query ToLucene(Schema schema)
        {
            var q = (Query)Lucene(query, schema).Clone();
            q.Boost = factor;
            return q;
        }
    }
}
