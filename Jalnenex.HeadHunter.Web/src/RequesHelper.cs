/*
 * Builds page links from a base URL and a list of request parameters, making variants in which
 * some parameters are dropped, replaced or added. Each builder in the abstract base filters or
 * rewrites AllParameters and hands the resulting sequence to the abstract BuildUrl, so the
 * subclass decides the URL shape: one appends the parameters to the path with hyphens, the other
 * writes a query string. The builders never modify AllParameters and create new RequestParameter2
 * instances for replaced values, so one helper can produce many links for the same page. Most
 * builders drop parameters whose Value is null or empty unless that parameter is the one being
 * replaced.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnenex.HeadHunter.Web
{
    public abstract class RequesHelper
    {
        /// <summary>
        /// Base URL that every BuildUrl implementation returns unchanged when no parameters remain,
        /// and uses as the prefix otherwise.
        /// </summary>
        public string url;
        /// <summary>
        /// The order of this list is the order parameters appear in generated links, because every
        /// builder filters it with LINQ, which keeps source order; only parameters added by a
        /// builder go last.
        /// </summary>
        public List<RequestParameter2> AllParameters = new List<RequestParameter2>();

        public RequesHelper(string url, IEnumerable<RequestParameter2> collection)
        {
            this.url = url;
            AllParameters.AddRange(collection);
        }

        /// <summary>
        /// Link without one parameter: that parameter is excluded along with every empty-valued
        /// one.
        /// </summary>
        public string BuildUrlByParameterNotEquals(RequestParameter2 parameter)
        {
            return BuildUrl(GetParametersNotIn(new [] { parameter }));
        }
        public string BuildUrlByParameterNotEquals(IEnumerable<RequestParameter2> collection)
        {

            return BuildUrl(GetParametersNotIn(collection));
        }

        /// <summary>
        /// Excludes parameters that collection contains (matched by Contains, so by the type's
        /// equality) and those with a null or empty Value; ToArray materialises the result so later
        /// enumeration does not re-run the filter.
        /// </summary>
        public ICollection<RequestParameter2> GetParametersNotIn(IEnumerable<RequestParameter2> collection)
        {
            return AllParameters.Where(p => !collection.Contains(p) && !string.IsNullOrEmpty(p.Value)).ToArray();
        }

        /// <summary>
        /// Keeps only parameters that collection contains and that have a non-empty Value.
        /// </summary>
        public ICollection<RequestParameter2> GetKeyWordsParametersNotIn(IEnumerable<RequestParameter2> collection)
        {
            return AllParameters.Where(p => collection.Contains(p) && !string.IsNullOrEmpty(p.Value)).ToArray();
        }

        /// <summary>
        /// Returns every parameter with a non-empty Value.
        /// </summary>
        public ICollection<RequestParameter2> GetParametersNotIn2(IEnumerable<RequestParameter2> collection)
        {
            return AllParameters.Where(p => !string.IsNullOrEmpty(p.Value)).ToArray();
        }

        public string BuilderByOnlyParater(string key, string value)
        {
            // Creates a new (key, value) parameter for each existing parameter whose Key equals
            // key, so the link carries only that key; if no parameter has the key, the sequence is
            // empty and BuildUrl returns the bare url.
            var parameters = AllParameters.Where(s => s.Key.Equals(key)).Select(p => { return new RequestParameter2(key, value, true); });

            return BuildUrl(parameters);
        }

        public string BuildUrlByReplaceParameter(RequestParameter2 parameter, string value)
        {
            // The replaced parameter is kept even when its current Value is empty, so an unset
            // facet can still be set; the others keep their place only if non-empty. Example: with
            // A=1, B empty and C=3, replacing B with 5 yields A=1, B=5, C=3 in that order.
            var parameters = AllParameters.Where(p => p == parameter || !string.IsNullOrEmpty(p.Value)).Select(p => p == parameter ? new RequestParameter2(p.Key, value, true) : p);
            return BuildUrl(parameters);
        }

        public string BuildUrlByReplaceParameter(RequestParameter2 parameter, string value, RequestParameter2 parameter2, string value2)
        {
            
            // Two replacements at once; if parameter and parameter2 are the same entry, value wins
            // because the ternary checks parameter first.
            var parameters = AllParameters.Where(p => p == parameter || p == parameter2 || !string.IsNullOrEmpty(p.Value)).Select(p => p == parameter ? new RequestParameter2(p.Key, value, true) : (p == parameter2 ? new RequestParameter2(p.Key, value2, true) : p));
            return BuildUrl(parameters);
        }

        public string BuildUrlByReplaceParameter(KeyValuePair<RequestParameter2,string>[] collection)
        {
            RequestParameter2[] keys = collection.Select(s => s.Key).ToArray();

            // First takes the first pair whose Key is == p, so if the array lists the same
            // parameter twice, the earlier value is used.
            var parameters = AllParameters.Where(p=>keys.Contains(p) || !string.IsNullOrEmpty(p.Value)).Select(p => !keys.Contains(p)?p: new RequestParameter2(p.Key, collection.First(s=>s.Key == p).Value, true));
            return BuildUrl(parameters);
        }

        public string BuildUrlByAddUniqueParameter(string p1, string p2)
        {

            // Keeps non-empty parameters plus any with key p1 even when empty; (p1, p2) is
            // appended only if no kept parameter already has exactly that key and value.
            var parameters = AllParameters.Where(p => !string.IsNullOrEmpty(p.Value) || p.Key == p1);
            if (!parameters.Any(p=>p.Key == p1 && p.Value == p2))
            {
                // Union also removes duplicates from the whole sequence, using the type's
                // equality.
                parameters = parameters.Union(new[] { new RequestParameter2(p1, p2, true) });
            }

            return BuildUrl(parameters);
        }

        public string BuildUrlByReplaceParameterFilterPar(RequestParameter2 parameter, string value,RequestParameter2[] filterPars)
        {
            // filterPars are removed first, so a parameter listed there is dropped even if it is
            // the one being replaced.
            var parameters = AllParameters.Where(s => !filterPars.Contains(s)).Where(p => p == parameter || !string.IsNullOrEmpty(p.Value)).Select(p => p == parameter ? new RequestParameter2(p.Key, value, true) : p);

            return BuildUrl(parameters);
        }

        public string BuildUrlByReplaceUnionParameters(RequestParameter2[] parameter, string key, string value)
        {
            // Parameters listed in the argument are kept even when empty; ToList is needed so that
            // Add can append the new pair at the end.
            var parameters = AllParameters.Where(s => parameter.Contains(s) || !string.IsNullOrEmpty(s.Value)).ToList();
            // The duplicate check looks only at the argument array, not at AllParameters.
            if (parameter.FirstOrDefault(s => s.Key == key && s.Value == value) == null)
            {
                parameters.Add(new RequestParameter2(key, value, true));
            }
            return BuildUrl(parameters);
        }

        public string BuildUrlByBatchReplaceParameter(IEnumerable<RequestParameterUpdate> collection)
        {
            // Updated parameters survive even when empty; parameters without an update pass
            // through unchanged.
            var parameters = AllParameters.Where(p => collection.Any(item=>item.Parameter == p) || !string.IsNullOrEmpty(p.Value)).Select(p =>
            {
                // SingleOrDefault throws if two updates target the same parameter, so each
                // parameter may appear at most once in collection.
                var pairs = collection.SingleOrDefault(item => item.Parameter == p);
                if (pairs == null)
                {
                    return p;
                }
                return pairs.GetNewParameter();
            });

            return BuildUrl(parameters);
        }
        public abstract string BuildUrl(IEnumerable<RequestParameter2> collection);
    }

    public class RequestParStaticUrlHelper : RequesHelper
    {
        public RequestParStaticUrlHelper(string url, IEnumerable<RequestParameter2> collection)
            : base(url, collection) { }

        public override string BuildUrl(IEnumerable<RequestParameter2> collection)
        {
            if (collection.Any())
            {
                // Example: url '/jobs' with two parameters gives '/jobs-' followed by each
                // GetStaticUrlParameter result joined with '-'.
                return url + "-" + string.Join("-", collection.Select(item => item.GetStaticUrlParameter()).ToArray());
            }
            return url;
        }
    }

    public class RequestParameter2Helper : RequesHelper
    {
        public RequestParameter2Helper(string url, IEnumerable<RequestParameter2> collection)
            : base(url, collection) { }
        public override string BuildUrl(IEnumerable<RequestParameter2> collection)
        {

            if (collection.Count() > 0)
            {
                // Query-string form: url, '?', then each GetUrlParameter result joined with '&';
                // with no parameters the bare url is returned, so no trailing '?' appears.
                return url + "?" + string.Join("&", collection.Select(item => item.GetUrlParameter()).ToArray());
            }
            return url;
        }
    }
}
