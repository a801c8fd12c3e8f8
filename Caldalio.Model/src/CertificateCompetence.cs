/*
 * Holds one certificate from a resume: its name and its date.
 */
using System;

namespace Caldalio.Model
{
    /// <summary>
    /// 证书
    /// </summary>
    public class CertificateCompetence
    {
        public string CertificateName { get; set; }
        public DateTime CertificateDate { get; set; }
    }
}
