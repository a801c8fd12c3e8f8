/*
 * Collects certificate names and dates from the certificate section of the update-format resume.
 * Each item's div children are read as name, then date. The date text is normalized by
 * ParseCompetenceDate before DateTime.TryParse runs, and an item is kept only when that parse
 * succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HtmlAgilityPack;
using Caldalio.Model;

namespace Caldalio.ResumeParsers.CaldalioUpdate
{
    public class CertificateCompetenceParser
    {
        private HtmlNode _docNode;

        public CertificateCompetenceParser(HtmlNode docNode)
        {
            _docNode = docNode;
        }

        public List<CertificateCompetence> ParseCertificateCompetence()
        {
            var certificateComps = _docNode.SelectNodes(@".//div[@class='achieve-certificate resume-item']/div[@class='achieve-certificate-preview-wrapper']/div[@class='achieve-certificate-item']");
            if (certificateComps == null)
            {
                // Null, not an empty list, signals that the section is missing entirely.
                return null;
            }
            var certificateCompetence = new List<CertificateCompetence>();
            foreach (var certificateComp in certificateComps)
            {
                var tmpcertificateComp = new CertificateCompetence();
                var singleRes = certificateComp.ChildNodes.Where(m => m.Name == "div").ToList();
                // Items with fewer than two div children are skipped, and any extra divs are
                // ignored.
                if (singleRes.Count >= 2)
                {
                    tmpcertificateComp.CertificateName = singleRes[0].InnerText;
                    DateTime certificateDate = DateTime.Now;
                    // A certificate whose date fails to parse is dropped, even when its name was
                    // read.
                    if(ParseCompetenceDate(singleRes[1].InnerText, out certificateDate))
                    {
                        tmpcertificateComp.CertificateDate = certificateDate;
                        certificateCompetence.Add(tmpcertificateComp);
                    }
                }
            }

            return certificateCompetence; 
        }

        public bool DateCompetence(string date,DateTime datetime)
        {
            return ParseCompetenceDate(date, out datetime);
        }

        private static bool ParseCompetenceDate(string date, out DateTime datetime)
        {
            // Strips the suffix and turns 年 into a dash, so 2018年5月获得 becomes 2018-5. The parse
            // that follows uses the current culture, and MinValue marks a failed parse.
            date = date.Replace("月获得", "").Replace("年","-");
            DateTime.TryParse(date,out datetime);
            if(datetime != DateTime.MinValue)
            {
                return true;
            }
            return false;

        }
    }
}
