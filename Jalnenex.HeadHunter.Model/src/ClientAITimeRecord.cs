/*
 * Holds three timestamps for one client, keyed only by ClientId.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace Jalnenex.HeadHunter.Model
{
    public class ClientAITimeRecord
    {
        public int ClientId
        {
            get;
            set;
        }

        /// <summary>
        /// None of these DateTime fields is nullable, so an unset one reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime QianYueDateTime
        {
            get;
            set;
        }

        public DateTime QianZaiDateTime
        {
            get;
            set;
        }

        public DateTime JobCnaidateDateTime
        {
            get;
            set;
        }
    }
}
