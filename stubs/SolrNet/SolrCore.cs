// Stand-in for a Solr server core and SolrNet's ISolrOperations<T> client: each core is a Lucene.Net 4.8
// index in a folder. The document class's SolrField/SolrUniqueKey properties are its schema: strings are
// text (analysed words plus the whole value as one term, for exact and wildcard matches), numbers and
// dates are sortable terms; a class with no "fulltext" field gets every text value copied into one, as a
// catch-all copy field would. Changes are seen by queries once committed; hits come back with highlights.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Lucene.Net.Analysis;
using Lucene.Net.Analysis.Cn.Smart;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using Lucene.Net.QueryParsers.Classic;
using Lucene.Net.Search;
using Lucene.Net.Search.Highlight;
using Lucene.Net.Store;
using Lucene.Net.Util;
using SolrNet.Attributes;
using SolrNet.Commands.Parameters;
using SolrNet.Impl;

namespace SolrNet
{
    public interface ISolrOperations<T>
    {
        void Add(T doc);
        void AddRange(IEnumerable<T> docs);
        void Delete(string id);
        void Delete(IEnumerable<string> ids);
        void Delete(ISolrQuery q);
        void Commit();
        SolrQueryResults<T> Query(ISolrQuery q);
        SolrQueryResults<T> Query(ISolrQuery q, QueryOptions options);
    }

    internal class SchemaField
    {
        public string Name;
        public PropertyInfo Property;
        public Type Type;      // element type, without Nullable or array
        public bool Multi;
        public bool IsText { get { return Type == typeof(string); } }
    }

    /// <summary>The fields of one core, how their values become terms, and how queries on them are built.</summary>
    internal class Schema
    {
        public const string KeyField = "_key", SortPrefix = "_sort_", CatchAll = "fulltext";
        private const int MaxTermChars = 8000;
        private static readonly FieldType WholeValue = new FieldType { IsIndexed = true, IsTokenized = false, OmitNorms = true, IndexOptions = IndexOptions.DOCS_AND_FREQS_AND_POSITIONS };
        public readonly Dictionary<string, SchemaField> Fields = new Dictionary<string, SchemaField>();
        public readonly SchemaField Key;
        public readonly Analyzer Analyzer = new SmartChineseAnalyzer(LuceneVersion.LUCENE_48);

        public Schema(Type type)
        {
            foreach (var p in type.GetProperties())
            {
                var a = p.GetCustomAttribute<SolrFieldAttribute>();
                if (a == null) continue;
                var t = p.PropertyType;
                var multi = t.IsArray;
                if (multi) t = t.GetElementType();
                t = Nullable.GetUnderlyingType(t) ?? t;
                var f = new SchemaField { Name = a.FieldName, Property = p, Type = t, Multi = multi };
                Fields[f.Name] = f;
                if (a is SolrUniqueKeyAttribute) Key = f;
            }
        }

        /// <summary>The term a value is indexed under; null when the value does not fit the field's type.</summary>
        public static string Encode(Type type, object value)
        {
            if (type == typeof(string)) return value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture).ToLowerInvariant();
            if (value is string) value = Parse(type, (string)value);
            if (value == null) return null;
            if (type == typeof(bool)) return (bool)value ? "true" : "false";
            if (type == typeof(DateTime)) return Sortable(((DateTime)value).Ticks);
            if (type == typeof(float) || type == typeof(double) || type == typeof(decimal))
                return Sortable(NumericUtils.DoubleToSortableInt64(Convert.ToDouble(value, CultureInfo.InvariantCulture)));
            return Sortable(Convert.ToInt64(value, CultureInfo.InvariantCulture));
        }

        private static object Parse(Type type, string s)
        {
            bool b; DateTime d; double x; long l;
            if (type == typeof(bool)) return bool.TryParse(s, out b) ? (object)b : null;
            if (type == typeof(DateTime)) return DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out d) ? (object)d : null;
            if (type == typeof(float) || type == typeof(double) || type == typeof(decimal))
                return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out x) ? (object)x : null;
            return long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out l) ? (object)l : null;
        }

        private static string Sortable(long value) { return ((ulong)value ^ 0x8000000000000000UL).ToString("x16"); }

        /// <summary>How a value is stored, and read back by FromStored.</summary>
        public static string ToStored(object value)
        {
            if (value is DateTime) return ((DateTime)value).Ticks.ToString(CultureInfo.InvariantCulture);
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public static object FromStored(Type type, string value)
        {
            if (type == typeof(string)) return value;
            if (type == typeof(DateTime)) return new DateTime(long.Parse(value, CultureInfo.InvariantCulture));
            if (type.IsEnum) return Enum.Parse(type, value);
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        public Document ToDocument(object item)
        {
            var doc = new Document();
            foreach (var f in Fields.Values)
            {
                var value = f.Property.GetValue(item);
                if (value == null) continue;
                foreach (var v in f.Multi ? ((IEnumerable)value).Cast<object>() : new[] { value })
                {
                    if (v == null) continue;
                    var stored = ToStored(v);
                    var term = Encode(f.Type, v);
                    doc.Add(new StoredField(f.Name, stored));
                    if (term.Length <= MaxTermChars) doc.Add(new Field(f.Name, term, WholeValue));
                    if (f.IsText) doc.Add(new TextField(f.Name, stored, Field.Store.NO));
                    if (f.IsText && !Fields.ContainsKey(CatchAll))
                    {
                        if (term.Length <= MaxTermChars) doc.Add(new Field(CatchAll, term, WholeValue));
                        doc.Add(new TextField(CatchAll, stored, Field.Store.NO));
                    }
                    if (!f.Multi) doc.Add(new SortedDocValuesField(SortPrefix + f.Name, new BytesRef(f.IsText ? Truncate(stored) : term)));
                }
            }
            doc.Add(new StringField(KeyField, ToStored(Key.Property.GetValue(item)), Field.Store.NO));
            return doc;
        }

        private static string Truncate(string s) { return s.Length > 1000 ? s.Substring(0, 1000) : s; }

        public T FromDocument<T>(Document doc, ICollection<string> only) where T : new()
        {
            var item = new T();
            foreach (var f in Fields.Values)
            {
                if (only != null && only.Count > 0 && !only.Contains(f.Name)) continue;
                var values = doc.GetValues(f.Name);
                if (values.Length == 0) continue;
                if (f.Multi)
                {
                    var array = Array.CreateInstance(f.Type, values.Length);
                    for (var i = 0; i < values.Length; i++) array.SetValue(FromStored(f.Type, values[i]), i);
                    f.Property.SetValue(item, array);
                }
                else f.Property.SetValue(item, FromStored(f.Type, values[0]));
            }
            return item;
        }

        /// <summary>field matches value as a whole: the whole value, or for text the value's words as a phrase.</summary>
        public Query Match(string field, string value)
        {
            SchemaField f;
            if (!Fields.TryGetValue(field, out f)) return new TermQuery(new Term(field, value));
            var term = Encode(f.Type, value);
            if (term == null) return new BooleanQuery();
            if (!f.IsText) return new TermQuery(new Term(field, term));
            var phrase = new PhraseQuery();
            using (var ts = Analyzer.GetTokenStream(field, value))
            {
                var text = ts.AddAttribute<Lucene.Net.Analysis.TokenAttributes.ICharTermAttribute>();
                ts.Reset();
                while (ts.IncrementToken()) phrase.Add(new Term(field, text.ToString()));
                ts.End();
            }
            var q = new BooleanQuery { { new TermQuery(new Term(field, term)), Occur.SHOULD } };
            if (phrase.GetTerms().Length > 0) q.Add(phrase, Occur.SHOULD);
            return q;
        }

        public Query Range(string field, object from, object to, bool inclusiveFrom, bool inclusiveTo)
        {
            SchemaField f;
            var type = Fields.TryGetValue(field, out f) ? f.Type : typeof(string);
            var lower = from as string == "*" ? null : Encode(type, from);
            var upper = to as string == "*" ? null : Encode(type, to);
            return TermRangeQuery.NewStringRange(field, lower, upper, inclusiveFrom, inclusiveTo);
        }

        /// <summary>Parses Lucene query syntax; a clause of only negations keeps every other document, as Solr does.</summary>
        public Query Parse(string query)
        {
            if (query == "*:*") return new MatchAllDocsQuery();
            return WithNegations(new Parser(this).Parse(query));
        }

        private static Query WithNegations(Query q)
        {
            var b = q as BooleanQuery;
            if (b == null) return q;
            foreach (var c in b.Clauses) c.Query = WithNegations(c.Query);
            if (b.Clauses.Count > 0 && b.Clauses.All(c => c.Occur == Occur.MUST_NOT)) b.Add(new MatchAllDocsQuery(), Occur.MUST);
            return b;
        }

        private class Parser : QueryParser
        {
            private readonly Schema schema;
            public Parser(Schema schema) : base(LuceneVersion.LUCENE_48, "text", schema.Analyzer)
            {
                this.schema = schema;
                AllowLeadingWildcard = true;
            }

            protected override Query GetFieldQuery(string field, string queryText, bool quoted)
            {
                return schema.Fields.ContainsKey(field) ? schema.Match(field, queryText) : base.GetFieldQuery(field, queryText, quoted);
            }

            protected override Query GetRangeQuery(string field, string part1, string part2, bool startInclusive, bool endInclusive)
            {
                return schema.Range(field, part1 ?? "*", part2 ?? "*", startInclusive, endInclusive);
            }
        }
    }

    /// <summary>One core: an index folder with its open writer.</summary>
    internal class SolrCore<T> : ISolrOperations<T> where T : new()
    {
        private const int DefaultRows = 10;
        private readonly Schema schema = new Schema(typeof(T));
        private readonly Directory directory;
        private readonly IndexWriter writer;

        public SolrCore(string folder)
        {
            directory = FSDirectory.Open(folder);
            writer = new IndexWriter(directory, new IndexWriterConfig(LuceneVersion.LUCENE_48, schema.Analyzer) { OpenMode = OpenMode.CREATE_OR_APPEND });
            writer.Commit();
        }

        public void Add(T doc) { writer.UpdateDocument(new Term(Schema.KeyField, Schema.ToStored(schema.Key.Property.GetValue(doc))), schema.ToDocument(doc)); }

        public void AddRange(IEnumerable<T> docs) { foreach (var d in docs) Add(d); }

        public void Delete(string id) { writer.DeleteDocuments(new Term(Schema.KeyField, id)); }

        public void Delete(IEnumerable<string> ids) { foreach (var id in ids) Delete(id); }

        public void Delete(ISolrQuery q) { writer.DeleteDocuments(AbstractSolrQuery.Lucene(q, schema)); }

        public void Commit() { writer.Commit(); }

        public SolrQueryResults<T> Query(ISolrQuery q) { return Query(q, new QueryOptions()); }

        /// <summary>
        /// Only the start or cursor, rows, sort order and field list of the options are read here.
        /// Filter queries, facets and other parameters are dropped, whereas SolrNet sends them to
        /// Solr, which applies them to the search.
        /// </summary>
        public SolrQueryResults<T> Query(ISolrQuery q, QueryOptions options)
        {
            var query = AbstractSolrQuery.Lucene(q, schema);
            // A cursor in the options is ignored and the hits start at row 0. Solr would instead
            // continue from the cursor mark sent with the request.
            var start = options.StartOrCursor is StartOrCursor.Start ? ((StartOrCursor.Start)options.StartOrCursor).Row : 0;
            if (start < 0) throw new ArgumentOutOfRangeException("options", "'start' parameter cannot be negative");
            var rows = options.Rows ?? DefaultRows;
            var results = new SolrQueryResults<T>();
            using (var reader = DirectoryReader.Open(directory))
            {
                var searcher = new IndexSearcher(reader);
                var n = Math.Max(1, start + rows);
                var orders = options.OrderBy ?? new SortOrder[0];
                var hits = orders.Count == 0
                    ? searcher.Search(query, n)
                    : searcher.Search(query, null, n, new Sort(orders.Select(ToSortField).ToArray()), true, false);
                results.NumFound = hits.TotalHits;
                var text = query.ToString();
                foreach (var hit in hits.ScoreDocs.Skip(start).Take(rows))
                {
                    var doc = searcher.Doc(hit.Doc);
                    results.Add(schema.FromDocument<T>(doc, options.Fields));
                    // Highlights are filled for every hit whether or not the options ask for
                    // highlighting, and only for text fields named in the query. Solr returns
                    // highlighting only when the request turns it on.
                    results.Highlights[doc.Get(schema.Key.Name)] = Highlight(query, text, doc);
                }
            }
            return results;
        }

        private static SortField ToSortField(SortOrder order)
        {
            if (order.FieldName == "score") return new SortField(null, SortFieldType.SCORE, order.Order == Order.ASC);
            return new SortField(Schema.SortPrefix + order.FieldName, SortFieldType.STRING, order.Order == Order.DESC);
        }

        /// <summary>The best fragment of each text field that the query matches, with the hits in em tags.</summary>
        private HighlightedSnippets Highlight(Query query, string queryText, Document doc)
        {
            var snippets = new HighlightedSnippets();
            foreach (var f in schema.Fields.Values.Where(f => f.IsText && queryText.Contains(f.Name + ":")))
            {
                var highlighter = new Highlighter(new SimpleHTMLFormatter("<em>", "</em>"), new QueryScorer(query, f.Name));
                var fragments = doc.GetValues(f.Name).Select(v => highlighter.GetBestFragment(schema.Analyzer, f.Name, v)).Where(s => s != null).ToList();
                if (fragments.Count > 0) snippets[f.Name] = fragments;
            }
            return snippets;
        }
    }
}
