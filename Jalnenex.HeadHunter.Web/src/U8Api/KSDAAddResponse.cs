/*
 * Response shapes for customer records. The add response reports errors as a list of Errormsg
 * objects, while the query and allot responses use a plain string, so each response must be read
 * with its own type. Query results are paged under KSDAQueryDataResponse.
 */
using System.Collections.Generic;
using Jalnenex.HeadHunter.Web.U8Api;

namespace Jalnenex.HeadHunter.Web.U8Api
{
    public class KSDAAddResponse
    {
        public string status { get; set; }
        public string errorcode { get; set; }
        public List<Errormsg> errormsg { get; set; }
        public string stacktrace { get; set; }
        public Cbdocvo[] data { get; set; }
    }
    public class Errormsg
    {
        public string errormsg { get; set; }
    }
    public class KSDAQueryResponse
    {

        public string status { get; set; }
        public string errorcode { get; set; }
        public string errormsg { get; set; }
        public string stacktrace { get; set; }
        public KSDAQueryDataResponse data { get; set; }
    }
    public class KSDAQueryDataResponse
    {
        public int allcount { get; set; }
        public int retcount { get; set; }
        public Cbdocvo[] datas { get; set; }
    }




    /// <summary>
    /// Result of assigning customers to companies. Its CustbasRevo entries repeat the Custbasvo
    /// fields of KSDAAssignReq, add the company code and name, and come with a taskNumber.
    /// </summary>
    public class KSDAAllotResponse
    {
        public string status { get; set; }
        public string errorcode { get; set; }
        public string errormsg { get; set; }
        public string stacktrace { get; set; }
        public CustbasRevo[] data { get; set; }
        public string taskNumber { get; set; }
    }
    public class CustbasRevo
    {
        public string pk_corp { get; set; }

        public string corp_code { get; set; }

        public string corp_name { get; set; }

        public string pk_cubasdoc { get; set; }

        public string custprop { get; set; }
    }


}
