/*
 * Builds Lucene searches over a resume index stored on disk and turns the hits into paged result
 * objects. Each setter, or SetFilter acting on a filter object, appends one query clause to the
 * queries list or one sort key to the sortFields list; nothing in this class ever clears either
 * list. GetSearResumeResult and GetPaged then AND every collected clause together, run a sorted
 * search, and page the hits by skipping within the top page × pageSize results. keywordsQuery is
 * filled by SetKeywords and is also handed to result mapping and to the highlighter. The index
 * reader stays open until Dispose is called.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Lucene.Net.Analysis;
using Lucene.Net.Analysis.Cn.Smart;
using Lucene.Net.Analysis.TokenAttributes;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using Lucene.Net.QueryParsers.Classic;
using Lucene.Net.Search;
using Lucene.Net.Search.VectorHighlight;
using Lucene.Net.Store;
using Lucene.Net.Util;
using Jalnenex.HeadHunter.Model;
using Jalnenex.HeadHunter.Model.Domain;
using Version = Lucene.Net.Util.LuceneVersion;

namespace Jalnenex.HeadHunter.ResumeIndex
{
    /// <summary>
    /// Holds an open IndexSearcher for its whole lifetime, so it should be disposed once searching
    /// is done.
    /// </summary>
    public class ResumeSearcher : IDisposable
    {
        /// <summary>
        /// Opened once in the constructor. Its IndexReader is the one released in Dispose.
        /// </summary>
        private readonly IndexSearcher searcher;
        /// <summary>
        /// All clauses are combined with MUST at search time, so every clause added here narrows
        /// the result set. Calling the same setter twice adds two clauses, and both must match.
        /// </summary>
        private readonly List<Query> queries = new List<Query>();
        /// <summary>
        /// The order in which keys are added is the sort priority. When the list is empty, the
        /// search methods fall back to lastupdated descending, then score.
        /// </summary>
        private readonly List<SortField> sortFields = new List<SortField>();
        /// <summary>
        /// The default field is fulltext, and the same SmartCn analyzer is used as for the index.
        /// </summary>
        private readonly QueryParser keywordsQueryParser = new QueryParser(Version.LUCENE_30, "fulltext", PanguAnalyzer);
        /// <summary>
        /// The same instance is added to queries by SetKeywords and passed to
        /// DocumentMapping.ResumeMapping and the highlighter. It stays empty unless SetKeywords
        /// adds clauses.
        /// </summary>
        private readonly BooleanQuery keywordsQuery = new BooleanQuery();

        public ResumeSearcher(string indexPath)
        {
            searcher = new IndexSearcher(DirectoryReader.Open(FSDirectory.Open(new DirectoryInfo(indexPath))));
        }

        public void SetIndustry(string input)
        {
            // A TermQuery is not analysed, so the input must equal the indexed term exactly,
            // including case.
            queries.Add(new TermQuery(new Term("industry", input)));
        }

        public void SetOccupation(string occupation)
        {
            // Prefix match: an occupation code "01" also matches documents whose occupation term
            // starts with "01", such as "0102".
            queries.Add(new PrefixQuery(new Term("occupation", occupation)));
            
        }

        public void SetPhotoCompleted(string input)
        {
            queries.Add(new TermQuery(new Term("photocompleted", input)));
        }

        public void DefaultPhotoCompleted()
        {
        }

        public void SortOrderAge(bool asc)
        {
            // Birthdates are stored as ticks. The third argument is "reverse", so asc = true sorts
            // birthdates descending, which puts the youngest first and gives ascending age.
            sortFields.Add(new SortField("birthdate", SortFieldType.INT64, asc));
        }

        /// <summary>
        /// 学历排序 true 降序, false 升序（降序默认 研究生 本科， null ）
        /// </summary>
        /// <param name="desc"></param>
        public void SortOrderEducationLevel(bool desc)
        {
            // The first key sorts the status descending on every call, whatever the value of desc.
            sortFields.Add(new SortField("educationlevelstatus", SortFieldType.INT32, true));
            // reverse is !desc, so desc = true sorts the sort-order field ascending, and desc =
            // false sorts it descending.
            sortFields.Add(new SortField("educationlevelsortorder", SortFieldType.INT32, !desc));
        }

        public void SortOrderYearsExperience(bool asc)
        {
            // reverse is !asc, so asc = true gives ascending years of experience.
            sortFields.Add(new SortField("yearsexperience", SortFieldType.INT32, !asc));
        }

        public void SetLocation(string location)
        {
            queries.Add(new PrefixQuery(new Term("location", location)));
        }

        public void SetJobCandidateStatus(bool isTuijian)
        {
            // When true, the document matches any of the statuses in JobCandidateStepStatus.All.
            // When false, it matches only status "0".
            if (isTuijian)
            {
                var boolQuery = new BooleanQuery();
                // A BooleanQuery with only SHOULD clauses matches a document that satisfies at
                // least one clause. If the status list were empty, the query would match nothing.
                JobCandidateStepStatus.All.ToList().ForEach(s => boolQuery.Add(new TermQuery(new Term("candidatestatus", s)), Occur.SHOULD));

                queries.Add(boolQuery);
            }
            else
            {
                queries.Add(new TermQuery(new Term("candidatestatus", "0")));
            }
        }
        

        public void SetLocations(string[] input)
        {
            // The document matches if any given prefix matches. An empty array yields an empty
            // BooleanQuery that matches nothing, which is why SetFilter checks Any() first.
            queries.Add(SHOULDPrefixQueryBoolQuery(input, "location"));
        }

        public void SetYears(int years)
        {
            // The upper bound of 1000 is inclusive and effectively open-ended. A NumericRangeQuery
            // matches only if yearsexperience was indexed as an Int32 numeric field.
            queries.Add(NumericRangeQuery.NewInt32Range("yearsexperience", years, 1000, true,true));
        }

        /// <summary>
        /// Runs the input through the SmartCn analyzer and collects each emitted term in order. For
        /// example, a two-word input yields two strings, after lower-casing and stop-word handling
        /// by the analyzer.
        /// </summary>
        private IEnumerable<string> GetTokenStreamStringArr(string input)
        {
            var list = new List<string>();
            using (var reader = new StringReader(input))
            {
                // SmartCn splits the input into terms the same way it analyses the fulltext field.
                var stream = PanguAnalyzer.GetTokenStream(input, reader);
                // The TokenStream contract requires Reset before the first IncrementToken.
                stream.Reset();
                var result = stream.IncrementToken();
                while (result)
                {
                    // The attribute instance is reused for each token. ToString takes a snapshot
                    // of the current term before the next IncrementToken overwrites it.
                    var termAtt = stream.GetAttribute<ICharTermAttribute>();
                    list.Add(termAtt.ToString());
                    result = stream.IncrementToken();
                }
                // End must come before Dispose so the stream finishes its end-of-input state.
                stream.End();
                stream.Dispose();
            }

           

            return list; 
        }

        private BooleanQuery GetInputTokensBoolQuery(IEnumerable<string> inputs,string fieldName)
        {
            // An input with no tokens returns null rather than an empty query, so callers must
            // check for null.
            if (!inputs.Any())
            {
                return null;
            }
            var booleanQuery = new BooleanQuery();
            // Every token is a MUST clause, so a document must contain all analysed tokens in the
            // field.
            inputs.ToList().ForEach(s=>booleanQuery.Add(new TermQuery(new Term(fieldName, s)), Occur.MUST));
            return booleanQuery;
        }

        /// <summary>
        /// Tokenises the input and then requires every resulting fulltext term to be present.
        /// </summary>
        private BooleanQuery GetKeywordsQuery(string input)
        {
            var inputs = GetTokenStreamStringArr(input);
            return GetInputTokensBoolQuery(inputs, "fulltext");
        }

        private BooleanQuery GetKeywordsQuery1(string input)
        {
            // Splits the trimmed input on runs of whitespace. For example, "java  c++" becomes
            // ["java", "c++"].
            var texts = System.Text.RegularExpressions.Regex.Split(input.Trim(), @"\s+");
            var boolQuery = new BooleanQuery();
            // Each word is escaped so query syntax characters are taken literally; "c++" is parsed
            // as "c\+\+". The words are joined with SHOULD, so any one word can satisfy this
            // keyword.
            texts.ToList().ForEach(s => boolQuery.Add(keywordsQueryParser.Parse(QueryParser.Escape(s)), Occur.SHOULD));
           
            return boolQuery;
        }

        /// <summary>
        /// Each keyword string becomes a MUST clause of keywordsQuery, while the words inside it
        /// are alternatives. For example, ["java sql", "london"] means (java OR sql) AND london. An
        /// empty array adds nothing.
        /// </summary>
        public void SetKeywords(string[] keywords)
        {
            if (!keywords.Any())
            {
                return;
            }
            foreach (var keyword in keywords)
            {
                var query = GetKeywordsQuery1(keyword);
                if (query != null)
                {
                    keywordsQuery.Add(query, Occur.MUST);
                }
            }
            // The shared keywordsQuery instance is added itself, not a copy, so the clause used
            // for searching is the same object later used for highlighting and mapping.
            queries.Add(keywordsQuery);
        }

        public void SetSourceTypeIn(string[] collection)
        {
            var bq = new BooleanQuery();
            // The document matches if it has any listed source type. An empty collection gives a
            // clause that matches no document.
            collection.ToList().ForEach(type => bq.Add(new TermQuery(new Term("sourcetype", type)), Occur.SHOULD));
            queries.Add(bq);

        }

        public void SetSource(string input)
        {
            // An empty or null source adds no clause, so the filter is simply not applied.
            if (string.IsNullOrEmpty(input))
            {
                return;
            }
            queries.Add(new TermQuery(new Term("source", input)));
        }

        public void SetLastUpdateRange(DateTime from, DateTime to)
        {
            // The lower bound is inclusive and the upper bound exclusive, so a resume whose
            // lastupdated ticks equal to.Ticks is not matched.
            queries.Add(NumericRangeQuery.NewInt64Range("lastupdated",from.Ticks,to.Ticks,true,false));
        }

        /// <summary>
        /// 设置候选人最后跟踪沟通时间
        /// </summary>
        /// <param name="from"></param>
        /// <param name="to"></param>
        public void SetCandidateLastCommunicationTime(DateTime from, DateTime to)
        {
            // Unlike SetLastUpdateRange, both ends are inclusive here.
            queries.Add(NumericRangeQuery.NewInt64Range("candidatelastcommunicationtime", from.Ticks, to.Ticks, true, true));
        }

        public void SetCandidatestatus(string[] input)
        {
            // Each status becomes its own clause, and all clauses are ANDed. A document therefore
            // has to carry every listed status, not just one of them.
            foreach (var candidateStepStatus in input)
            {
                queries.Add(new TermQuery(new Term("candidatestatus", candidateStepStatus)));
            }
        }

        public void SetCandidateStatus(string input)
        {
            queries.Add(new TermQuery(new Term("candidatestatus", input)));
        }

        private void SetTermQuery(string input,string fieldName)
        {
            // Empty values or field names are ignored silently rather than adding a clause.
            if (string.IsNullOrEmpty(input))
            {
                return;
            }
            if (string.IsNullOrEmpty(fieldName))
            {
                return;
            }
            
            queries.Add(new TermQuery(new Term(fieldName, input)));
        }

        public void SetSalaryLessThanOrEquals(int intVal)
        {
            // The lower bound 0 is exclusive, so a salary of exactly 0 is not matched, while
            // intVal itself is.
            queries.Add(NumericRangeQuery.NewInt32Range("annualsalary",0,intVal,false,true));
        }

        public void SetSalaryEquals(string input)
        {
            // A plain term match on the textual form of the value, not a numeric range.
            queries.Add(new TermQuery(new Term("annualsalary", input)));
        }

        public void SetSalaryGreaterThanOrEquals(int intVal)
        {
            // Uses int.MaxValue as an inclusive upper bound, so the range is open-ended above
            // intVal.
            SetBetween(intVal, int.MaxValue, true, true,"annualsalary");
        }

        /// <summary>
        /// 是否有工作经验和教育经历
        /// </summary>
        public void SetExpCountAndEduCountNotZore()
        {
            // A document matches if either its experience count or its education count is at least
            // 1. The upper bound int.MaxValue is exclusive.
            var bq = new BooleanQuery();
            bq.Add(NumericRangeQuery.NewInt32Range("experiencecount",1,int.MaxValue,true,false),Occur.SHOULD);
            bq.Add(NumericRangeQuery.NewInt32Range("educationcount", 1, int.MaxValue, true, false), Occur.SHOULD);
            queries.Add(bq);

            
        }

        public void SetSalaryBetween(int from, int to, bool minInclusive, bool maxInclusive)
        {
            SetBetween(from, to, minInclusive, maxInclusive, "annualsalary");
        }

        /// <summary>
        /// Shared by the salary setters. An empty field name adds no clause.
        /// </summary>
        public void SetBetween(int from, int to, bool minInclusive, bool maxInclusive,string fieldName)
        {
            if (string.IsNullOrEmpty(fieldName))
            {
                return;
            }
            queries.Add(NumericRangeQuery.NewInt32Range(fieldName, from,to,minInclusive,maxInclusive));
        }

        public void SetDesiredIndustries(string input)
        {
            // Exact term, unlike the desired-location and desired-occupation setters, which use
            // prefixes.
            queries.Add(new TermQuery(new Term("desiredindustries", input)));
        }

        public void Setdesiredlocations(string input)
        {
            queries.Add(new PrefixQuery(new Term("desiredlocations", input)));
        }

        public void Setdesiredlocations(string[] input)
        {
            // The document matches if any desired location starts with one of the given values.
            queries.Add(SHOULDPrefixQueryBoolQuery(input, "desiredlocations"));
        }

        public void Setdesiredoccupations(string input)
        {
            queries.Add(new PrefixQuery(new Term("desiredoccupations", input)));
        }

        public void SetEducationIn(string[] collection)
        {
            var bq = new BooleanQuery();
            // The document matches if its education level equals any value in the collection.
            collection.ToList().ForEach(val => bq.Add(new TermQuery(new Term("educationlevel", val)), Occur.SHOULD));
            queries.Add(bq);
        }

        /// <summary>
        /// A document matches if either its desired-salary lower bound or its upper bound falls in
        /// [from, to). For example, with from = 100 and to = 200, a resume with 150–300 matches
        /// through its lower bound, while one with 50–250 matches neither field.
        /// </summary>
        public void SetDesiredSalary(int from, int to)
        {
            //档案中：期望时薪 => 期望年薪
            var bq = new BooleanQuery();
            bq.Add(NumericRangeQuery.NewInt32Range("desiredsalaryfrom",from,to,true,false),Occur.SHOULD);
            bq.Add(NumericRangeQuery.NewInt32Range("desiredsalaryto", from, to, true, false), Occur.SHOULD);
            queries.Add(bq);
        }

        public void SetGender(string input)
        {
            queries.Add(new TermQuery(new Term("gender", input)));
        }

        public void SetBirthdateLessThanOrEquals(DateTime input)
        {
            // The lower end is fixed at the ticks of 1900-01-01, so earlier birthdates are
            // excluded.
            queries.Add(NumericRangeQuery.NewInt64Range("birthdate", new DateTime(1900,1,1).Ticks, input.Ticks, true, true));
        }

        public void SetBirthdateGreaterThanOrEquals(DateTime input)
        {
            // long.MaxValue makes the range open-ended above input.
            queries.Add(NumericRangeQuery.NewInt64Range("birthdate", input.Ticks, long.MaxValue, true, true));
        }

        public void SetBirthdateBetween(DateTime from,DateTime to, bool minInclusive, bool maxInclusive)
        {
            queries.Add(NumericRangeQuery.NewInt64Range("birthdate", from.Ticks, to.Ticks, minInclusive, maxInclusive));
        }

        public void SetJalnenexResumeCode(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return;
            }
            queries.Add(new TermQuery(new Term("resumeid", input)));
        }

        public void SetLanguage(string input)
        {
            queries.Add(new TermQuery(new Term("language", input)));
        }

        /// <param name="languageCode">语言Key</param>
        /// <param name="languageLeve">语言熟练度Key</param>
        public void SetLanguageLevel(string languageCode,string languageLeve)
        {
            // The term comes from DocumentBuilder.GetLanaugeLevelValue. The query matches only if
            // that helper yields the exact string stored in languagelevel.
            queries.Add(new TermQuery(new Term("languagelevel", DocumentBuilder.GetLanaugeLevelValue(languageCode, languageLeve))));
        }

        public void SetResumeSourceCode(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return;
            }
            queries.Add(new TermQuery(new Term("resumesourcecode", input)));
        }

        public void SetKeywordsFilter(string keywords)
        {
            if (string.IsNullOrEmpty(keywords))
            {
                return;
            }
            // The text can match as an exact resume id, as an exact source code, or through its
            // fulltext words; any one of the three is enough.
            var bq = new BooleanQuery();
            bq.Add(new TermQuery(new Term("resumeid", keywords)), Occur.SHOULD);
            bq.Add(new TermQuery(new Term("resumesourcecode", keywords)), Occur.SHOULD);
            bq.Add(GetKeywordsQuery1(keywords), Occur.SHOULD);
            queries.Add(bq);
        }

        public void SetKeywordsFilter1(string keywords)
        {
            if (string.IsNullOrEmpty(keywords))
            {
                return;
            }
            // Only the fulltext-word part of SetKeywordsFilter, without the id or source-code
            // alternatives.
            queries.Add(GetKeywordsQuery1(keywords));
        }

        public void SetResumeCode(string code)
        {
            if (string.IsNullOrEmpty(code))
            {
                return;
            }
            // The code matches if it equals either the resume id or the source code.
            var bq = new BooleanQuery();
            bq.Add(new TermQuery(new Term("resumeid", code)), Occur.SHOULD);
            bq.Add(new TermQuery(new Term("resumesourcecode", code)), Occur.SHOULD);
            queries.Add(bq);
        }

        /// <summary>
        /// Translates each populated filter property into setter calls, so every present property
        /// adds at least one ANDed clause. KeyWords, Locations and Desiredlocations are used with
        /// Any() without a null check, so they must be non-null arrays.
        /// </summary>
        public void SetFilter(SearchResumeFilterDTO dto)
        {
            if (dto == null)
            {
                return;
            }
            // SetResumeCode itself ignores an empty code, so no check is needed here.
            SetResumeCode(dto.ResumeCode);
            if (!string.IsNullOrEmpty(dto.Gender))
            {
                SetGender(dto.Gender);
            }
            if (dto.DesiredIndustries != null &&dto.DesiredIndustries.Any())
            {
                SetDesiredIndustries(dto.DesiredIndustries);
            }
            if (dto.Desiredoccupations != null && dto.Desiredoccupations.Any())
            {
                Setdesiredoccupations(dto.Desiredoccupations);
            }
            if (!string.IsNullOrEmpty(dto.EducationLevel))
            {
                // Whatever list EducationLevel.GetHigher returns is matched with OR through
                // SetEducationIn.
                var items = EducationLevel.GetHigher(dto.EducationLevel);
                SetEducationIn(items);
            }
            if (dto.Occupations != null && dto.Occupations.Any())
            {
                SetOccupations(dto.Occupations);
            }
            if (dto.Industries != null && dto.Industries.Any())
            {
                SetIndustries(dto.Industries);
            }
            if (!string.IsNullOrEmpty(dto.ResumeLanguage))
            {
                SetLanguage(dto.ResumeLanguage);
            }
            // The level clause needs both the language and the proficiency, because the indexed
            // term is built from the pair.
            if (!string.IsNullOrEmpty(dto.ResumeLanguage)&&!string.IsNullOrEmpty(dto.ResumeLanguageProficiency))
            {
                SetLanguageLevel(dto.ResumeLanguage, dto.ResumeLanguageProficiency);
            }
            if (dto.Years!=null)
            {
                SetYears(dto.Years.Value);
            }
            if (!string.IsNullOrEmpty(dto.PhotoCompleted))
            {
                SetPhotoCompleted(dto.PhotoCompleted);
            }
            else
            {
                DefaultPhotoCompleted();
            }
            if (!string.IsNullOrEmpty(dto.Source))
            {
                SetSource(dto.Source);
            }
            if (dto.AgeFrom != null)
            {
                // An age of at least N means a birthdate on or before today minus N years. For
                // example, AgeFrom = 30 allows birthdates up to exactly 30 years ago today.
                var to = DateTime.Now.Date.AddYears(-dto.AgeFrom.Value);
                SetBirthdateLessThanOrEquals(to);
            }
            if (dto.AgeTo != null)
            {
                // An age of at most N becomes a birthdate after today minus N + 1 years.
                var from = DateTime.Now.Date.AddYears(-dto.AgeTo.Value - 1).AddDays(1);
                SetBirthdateGreaterThanOrEquals(from);
            }
            if (dto.AgeFrom != null&& dto.AgeTo != null)
            {
                // With AgeTo = 30, from is today minus 31 years plus one day. A person born
                // exactly 31 years ago today is excluded, while one born the next day is still 30
                // and is included.
                var from = DateTime.Now.Date.AddYears(-dto.AgeTo.Value - 1).AddDays(1);
                var to = DateTime.Now.Date.AddYears(-dto.AgeFrom.Value);

                SetBirthdateBetween(from,to,true,true);
            }
            if (dto.DesiredSalaryFrom != null)
            {
                // int.MaxValue makes the desired-salary range open above the lower bound. Because
                // of the half-open [from, to) test, MaxValue itself is excluded.
                SetDesiredSalary(dto.DesiredSalaryFrom.Value,int.MaxValue);
            }
            if (dto.DesiredSalaryTo != null)
            {
                SetDesiredSalary(0, dto.DesiredSalaryTo.Value);
            }
            if (dto.DesiredSalaryFrom != null&&dto.DesiredSalaryTo != null)
            {
                SetDesiredSalary(dto.DesiredSalaryFrom.Value, dto.DesiredSalaryTo.Value);
            }
            // A lone lower bound on lastupdated is applied only when KeyWords has entries. The
            // combined range below still applies it whenever both bounds are set.
            if (dto.KeyWords.Any())
            {
                if (dto.LastUpdatedTimeFrom.HasValue)
                {
                    // DateTime.MaxValue ticks serve as an exclusive, effectively open upper end.
                    SetLastUpdateRange(dto.LastUpdatedTimeFrom.Value, DateTime.MaxValue);
                }
            }
            if (dto.LastUpdatedTimeTo.HasValue)
                {
                    SetLastUpdateRange(DateTime.MinValue, dto.LastUpdatedTimeTo.Value);
                }
            
            if (dto.LastUpdatedTimeFrom.HasValue&&dto.LastUpdatedTimeTo.HasValue)
            {
                SetLastUpdateRange(dto.LastUpdatedTimeFrom.Value, dto.LastUpdatedTimeTo.Value);
            }
            if (dto.Locations.Any())
            {
                SetLocations(dto.Locations);
            }
            if (dto.Desiredlocations.Any())
            {
                Setdesiredlocations(dto.Desiredlocations);
            }
            if (!string.IsNullOrEmpty(dto.ResumeTuijianStatus))
            {
                // The current time fixes the cutoff that SetTuijianStatus compares communication
                // times against. A status other than "1" or "2" throws.
                SetTuijianStatus(dto.ResumeTuijianStatus,DateTime.Now);
            }
            if (!string.IsNullOrEmpty(dto.TuijianStatus))
            {
                // "1" selects the branch that matches any JobCandidateStepStatus. Any other
                // non-empty value requires status "0".
                SetJobCandidateStatus(dto.TuijianStatus.Equals("1"));
            }
            if (dto.SalaryFrom != null && dto.SalaryTo != null)
            {
                SetSalaryBetween(dto.SalaryFrom.Value, dto.SalaryTo.Value, true, true);
            }
            else if (dto.SalaryFrom != null && dto.SalaryTo == null)
            {
                // A lone lower bound of 0 becomes an exact term match on "0" rather than a range.
                if (dto.SalaryFrom == 0)
                {
                    SetSalaryEquals(dto.SalaryFrom.ToString());
                }
                else
                {
                    SetSalaryGreaterThanOrEquals(dto.SalaryFrom.Value);
                }
            }
            else if (dto.SalaryFrom == null && dto.SalaryTo != null)
            {
                SetSalaryLessThanOrEquals(dto.SalaryTo.Value);
            }           
            if (dto.ExpJobTitleFilter != null)
            {
                // ExpEnum values other than Current and All add no clause.
                switch (dto.ExpJobTitleFilter.ExpEnum)
                {
                    case ExpEnum.Current:
                        SetRecentJobTitle(dto.ExpJobTitleFilter.KeyWords);
                        break;
                    case ExpEnum.All:
                        SetJobTitleOfExp(dto.ExpJobTitleFilter.KeyWords);
                        break;
                }
            }
            if (dto.ExpCompanyFilter != null)
            {
                switch (dto.ExpCompanyFilter.ExpEnum)
                {
                    case ExpEnum.Current:
                        SetRecentCompany(dto.ExpCompanyFilter.KeyWords);
                        break;
                    case ExpEnum.All:
                        SetCompanyOfExp(dto.ExpCompanyFilter.KeyWords);
                        break;
                }
            }
            if (dto.CreaterStaffId != null)
            {
                // The nullable id is converted to its string form. SetTermQuery ignores it if that
                // string is empty.
                SetCreaterStaff(dto.CreaterStaffId.ToString());
            }
        }

        private void SetOccupations(string[] p)
        {
            queries.Add(SHOULDPrefixQueryBoolQuery(p, "occupation"));
        }

        private void SetIndustries(string[] p)
        {
            // Exact industry terms joined with OR.
            queries.Add(SHOULDBoolQuery(p, "industry"));
        }

        private void Setdesiredoccupations(string[] p)
        {
            queries.Add(SHOULDPrefixQueryBoolQuery(p, "desiredoccupations"));
        }

        /// <summary>
        /// Builds an OR of exact terms on one field. An empty array produces a query that matches
        /// nothing.
        /// </summary>
        private BooleanQuery SHOULDBoolQuery(string[] texts, string fieldName)
        {
            BooleanQuery boolQuery = new BooleanQuery();
            texts.ToList().ForEach(s => boolQuery.Add(new TermQuery(new Term(fieldName, s)), Occur.SHOULD));
            return boolQuery;
        }

        /// <summary>
        /// 针对专业变更的情况，无法使用boolquery了
        /// </summary>
        /// <param name="texts"></param>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        private BooleanQuery SHOULDPrefixQueryBoolQuery(string[] texts, string fieldName)
        {
            // Builds an OR of prefix matches on one field, so a parent code also matches its
            // longer child codes.
            BooleanQuery boolQuery = new BooleanQuery();
            texts.ToList().ForEach(s => boolQuery.Add(new PrefixQuery(new Term(fieldName, s)), Occur.SHOULD));
            return boolQuery;
        }

        private void SetDesiredIndustries(string[] p)
        {
            queries.Add(SHOULDBoolQuery(p, "desiredindustries"));
        }

        private void SetCreaterStaff(string input)
        {
            SetTermQuery(input, "createrstaffid");
        }

        private void SetCompanyOfExp(string p)
        {
            SetLikeQuery(p, "companyofexp");
        }

        private void SetJobTitleOfExp(string p)
        {
            SetLikeQuery(p, "jobtitleofexp");
        }

        private void SetLikeQuery(string p, string fieldName)
        {
            if (string.IsNullOrEmpty(p))
            {
                return;
            }
            // A new parser is created on each call so that the default field is fieldName rather
            // than fulltext.
            var keywordsQueryParser = new QueryParser(Version.LUCENE_30, fieldName, PanguAnalyzer);
            // All whitespace is removed before parsing, so "ab cd" is searched as "abcd" and
            // tokenised by SmartCn.
            p = System.Text.RegularExpressions.Regex.Replace(p.Trim(), @"(\s)+", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            // The whole string is escaped and then analysed into terms of fieldName.
            queries.Add(keywordsQueryParser.Parse(QueryParser.Escape(p)));
        }

        /// <summary>
        /// 最近一次工作公司(表中字段名稱為 RecentCompany)
        /// </summary>
        /// <param name="p"></param>
        private void SetRecentCompany(string p)
        {
            SetLikeQuery(p,"recentcompany");
        }

        private void SetRecentJobTitle(string p)
        {
            SetLikeQuery(p, "jobtitle");
        }

        public void SetTuijianStatus(string status, DateTime now)
        {
            // ResumeTuijianStatus.GetTimeLineTicks returns a DateTime cutoff derived from now, and
            // its ticks split the time-dependent statuses between "1" and "2".
            var dt = ResumeTuijianStatus.GetTimeLineTicks(now);
            var ticks = dt.Ticks;
            switch (status)
            {
                case "1":
                    queries.Add(GetKetuijianQuery(ticks));
                    break;
                case "2":
                    queries.Add(GetWuraoQuery(ticks));
                    break;
                default:
                    // The message argument is empty, so only the parameter name and the actual
                    // value identify the error.
                    throw new ArgumentOutOfRangeException("status", status, "");
            }
        }

        /// <summary>
        /// Matches a status in WuraoStatusList, or a status in WuraoKetuiByTimeStatusList whose
        /// last communication is strictly after the cutoff.
        /// </summary>
        private BooleanQuery GetWuraoQuery(long ticks)
        {
            var bq = new BooleanQuery();
            var bq1 = new BooleanQuery();
            GetTerms("candidatestatus", ResumeTuijianStatus.WuraoStatusList).ToList().ForEach(t =>
                {
                    bq1.Add(t, Occur.SHOULD);
                });

            var bq3 = new BooleanQuery();
            // The lower bound is exclusive, so a communication exactly at the cutoff counts toward
            // GetKetuijianQuery instead.
            var bq2 = NumericRangeQuery.NewInt64Range("candidatelastcommunicationtime", ticks, long.MaxValue, false, true);
            var statusQuery = new BooleanQuery();
            GetTerms("candidatestatus", ResumeTuijianStatus.WuraoKetuiByTimeStatusList).ToList().ForEach(
                t => statusQuery.Add(t, Occur.SHOULD));
            
            bq3.Add(bq2, Occur.MUST);
            bq3.Add(statusQuery,Occur.MUST);

            bq.Add(bq1, Occur.SHOULD);
            bq.Add(bq3, Occur.SHOULD);
            return bq;
        }

        /// <summary>
        /// Matches a status in KetuiStatusList, or a status in WuraoKetuiByTimeStatusList whose
        /// last communication is between 0 and the cutoff, both inclusive. Together with
        /// GetWuraoQuery, this splits each time-dependent status cleanly at the cutoff.
        /// </summary>
        private BooleanQuery GetKetuijianQuery(long ticks)
        {
            var bq = new BooleanQuery();
            var terms1 = new BooleanQuery();
            var t = GetTerms("candidatestatus", ResumeTuijianStatus.KetuiStatusList).ToList();
            t.ForEach(x => terms1.Add(x, Occur.SHOULD));

            bq.Add(terms1, Occur.SHOULD);
            
            var bq2 = new BooleanQuery();
            var bq1 = NumericRangeQuery.NewInt64Range("candidatelastcommunicationtime", 0L, ticks, true, true);
            var terms2_2 = new BooleanQuery();
            GetTerms("candidatestatus", ResumeTuijianStatus.WuraoKetuiByTimeStatusList).ToList().ForEach(x => terms2_2.Add(x,Occur.SHOULD));
            
            bq2.Add(bq1,Occur.MUST);
            bq2.Add(terms2_2, Occur.MUST);
            
            bq.Add(bq2,Occur.SHOULD);
            return bq;
        }

        /// <summary>
        /// The query is evaluated lazily. Callers enumerate it once through ToList, creating one
        /// TermQuery per collection item.
        /// </summary>
        private IEnumerable<TermQuery> GetTerms(string fieldName,string[] collection)
        {
            return collection.Select(item=>new TermQuery(new Term(fieldName,item)));
        }

        /// <summary>
        /// Applies the filter and runs the search. Because clauses accumulate on the instance,
        /// calling this twice on the same searcher ANDs both filters.
        /// </summary>
        public SearchResumeResultDTO GetResume(int page, int pageSize, SearchResumeFilterDTO filter)
        {

            SetFilter(filter);
            var result = GetSearResumeResult(page, pageSize);

            return result;
        }

        public SearchResumeResultDTO GetSearResumeResult(int page, int pageSize)
        {
            var sort = new Lucene.Net.Search.Sort();
            // Explicit sort keys replace the default order entirely. The default sorts by
            // lastupdated descending first, and score only breaks ties.
            sort.SetSort(sortFields.Any()? sortFields.ToArray() : new[] { new SortField("lastupdated", SortFieldType.INT64, true), SortField.FIELD_SCORE });//默认按相关度,时间倒排序
            Query query;
            if (queries.Any())
            {
                // A single clause is searched directly, without wrapping it in a BooleanQuery.
                if (queries.Count == 1)
                {
                    query = queries[0];
                }
                else
                {
                    var bq = new BooleanQuery();
                    queries.ForEach(q => bq.Add(q, Occur.MUST));

                    query = bq;
                }
            }
            else
            {
                query = DefaultQuery;
            }
            // Collects the top page × pageSize hits, so page is 1-based. For example, page 3 with
            // pageSize 20 collects 60 hits and then keeps hits 41–60.
            var topDocs = searcher.Search(query, null, page * pageSize, sort);

            // TotalHits counts every matching document, not just the collected page.
            RecordCount = topDocs.TotalHits;
            var resumesId = topDocs.ScoreDocs.Skip((page - 1) * pageSize).Take(pageSize).Select(td => td.Doc).ToArray();

            if (resumesId.Any())
            {
                var now = DateTime.Now;

                // One shared timestamp is passed to every mapped item so that all of them are
                // evaluated against the same moment.
                return new SearchResumeResultDTO
                {
                    RecordCount = RecordCount,
                    Count = resumesId.Count(),
                    Page = page,
                    PageSize = pageSize,
                    ResultItemDtos =
                        resumesId.Select(s => DocumentMapping.ResumeMapping(s, searcher, keywordsQuery, now)).ToArray()
                };
            }
            // RecordCount is not set on this DTO, but the searcher's own RecordCount property
            // still holds the total hit count.
            return new SearchResumeResultDTO
                       {
                           Count = 0,
                           Page = page,
                           PageSize = pageSize,
                           ResultItemDtos = new SearchResumeResultItemDTO[] { }
                       };
        }

        /// <summary>
        /// Unlike GetSearResumeResult, this method ignores sortFields and wraps even a single
        /// clause in a BooleanQuery. It then loads report and resume data from ctx for the ids on
        /// the requested page.
        /// </summary>
        public SearchResultCollection GetPaged(int pageNumber, int pageLength, HeadHunterEntities ctx)
        {
            var sort = new Sort(new[] { new SortField("lastupdated", SortFieldType.INT64, true), SortField.FIELD_SCORE });//默认按相关度,时间倒排序

            Query query;
            if (queries.Any())
            {
                var bq = new BooleanQuery();
                queries.ForEach(q => bq.Add(q, Occur.MUST));
                query = bq;


            }
            else
            {
                query = DefaultQuery;
            }
            var topDocs = searcher.Search(query, null, pageNumber * pageLength, sort);

            RecordCount = topDocs.TotalHits;
            var resumesDocsId = topDocs.ScoreDocs.Skip((pageNumber - 1) * pageLength).Take(pageLength).Select(td => td.Doc).ToArray();

            // Reads the stored resumeid field of each hit. Convert.ToInt32 throws if the value is
            // not numeric.
            var resumesId = resumesDocsId.Select(docId => Convert.ToInt32(searcher.Doc(docId).Get("resumeid"))).ToArray();

            List<SearchResult> results;
            if (keywordsQuery != null)
            {
                results = new List<SearchResult>();
                // The FieldQuery is built once from the keyword clauses and reused for every
                // document on the page.
                var fq = Highlighter.GetFieldQuery(keywordsQuery);
                foreach (var docId in resumesDocsId)
                {
                    // FastVectorHighlighter needs term vectors with positions and offsets on
                    // fulltext, and it returns at most a 300-character fragment.
                    var html = Highlighter.GetBestFragment(fq, searcher.IndexReader,
                                                           docId, "fulltext", 300);
                    var resumeId = Convert.ToInt32(searcher.Doc(docId).Get("resumeid"));
                    results.Add(new SearchResult
                    {
                        Id = resumeId,
                        RecentResumeReport = ctx.ResumeReports.Where(rr => rr.ReferenceResumeId == resumeId).OrderByDescending(rr => rr.CreatedTime).FirstOrDefault(),
                        Html = html
                    });
                }
            }
            else
            {
                results = resumesId.Select(r => new SearchResult
                {
                    Id = r,
                    Html = string.Empty
                }).ToList();
                // The same latest-report lookup as the highlighting branch, run without highlight
                // HTML.
                results.ForEach(r=>r.RecentResumeReport=ctx.ResumeReports.Where(rr => rr.ReferenceResumeId == r.Id).OrderByDescending(rr => rr.CreatedTime).FirstOrDefault());
            }

            // Search order is kept in results. The second list holds the resumes from
            // ValidateResumes whose ids appear on this page.
            return new SearchResultCollection(results, ctx.Resumes.ValidateResumes().Where(r => resumesId.Contains(r.ResumeId)).ToList());
        }

        /// <summary>
        /// Written by both search methods with the total hit count of the last search.
        /// </summary>
        public int RecordCount { get; set; }

        public void Dispose()
        {
            // Closes the reader opened in the constructor. The searcher cannot be used after this
            // call.
            searcher.IndexReader.Dispose();
        }

        /// <summary>
        /// Static and shared by all instances. It is used for keyword parsing, for SetLikeQuery and
        /// for direct tokenising.
        /// </summary>
        private static readonly Analyzer PanguAnalyzer = new SmartChineseAnalyzer(Version.LUCENE_48);
        /// <summary>
        /// Used when no clause has been added, so every document matches and only the sort decides
        /// the order.
        /// </summary>
        private static readonly MatchAllDocsQuery DefaultQuery = new MatchAllDocsQuery();
        private static readonly FastVectorHighlighter Highlighter = new FastVectorHighlighter();
    }
}
