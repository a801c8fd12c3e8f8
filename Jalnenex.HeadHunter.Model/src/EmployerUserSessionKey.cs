/*
 * Pairs an OpenId with a session key, using a Guid as the row key.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;

    public class EmployerUserSessionKey
    {

        public System.Guid Id { get; set; }

        public string OpenId { get; set; }

        public string SessionKey { get; set; }

    }
}
