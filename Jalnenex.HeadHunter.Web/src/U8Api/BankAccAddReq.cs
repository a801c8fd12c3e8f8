/*
 * Request body that carries a single bank account record.
 */
using Jalnenex.HeadHunter.Web.U8Api;

namespace Jalnenex.HeadHunter.Web.U8Api
{
    public class BankAccAddReq : U8RequestNoUrlParameter
    {
        public BankAccvo bankacc { get; set; }
    }
}
