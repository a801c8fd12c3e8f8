/*
 * Marks a client as of value or not through the IsOfValue flag, with creation and update times and
 * a Client navigation.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class ClientOfValue
    {
        public int Id { get; set; }
        public int ClientId { get; set; }
        public bool IsOfValue { get; set; }
        public System.DateTime CreatedTime { get; set; }
        public System.DateTime UpdateTime { get; set; }
    
        public virtual Client Client { get; set; }
    }
}
