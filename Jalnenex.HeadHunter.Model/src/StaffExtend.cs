/*
 * Declares no properties, and its constructor is empty.
 */
using System.ComponentModel.DataAnnotations;

namespace Jalnenex.HeadHunter.Model
{
    public class StaffExtend
    {
        public StaffExtend()
        { }
    }
}
