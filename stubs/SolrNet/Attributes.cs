// Stand-in for SolrNet's mapping attributes (SolrNet.Attributes): the Solr field name of a property
// and the core's unique key. Written from the callers in HeadHunter.AskIndex, HeadHunter.TalentIndex, Jalnenex.HeadHunter.ResumeIndex and Jalnenex.HeadHunter.JobIndex.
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
