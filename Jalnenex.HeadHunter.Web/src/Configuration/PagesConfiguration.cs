using System.Configuration;
using System.Web;

namespace Jalnenex.HeadHunter.Web.Configuration
{
}
