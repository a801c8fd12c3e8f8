// Stand-in for SolrNet's mapping attributes (SolrNet.Attributes): the Solr field name of a property
// and the core's unique key. Written from the callers in 006, 014, 018 and 019.
using System;

namespace SolrNet.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class SolrFieldAttribute : Attribute
    {
        public SolrFieldAttribute(string fieldName) { FieldName = fieldName; }
        public string FieldName { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class SolrUniqueKeyAttribute : SolrFieldAttribute
    {
        public SolrUniqueKeyAttribute(string fieldName) : base(fieldName) { }
    }
}
