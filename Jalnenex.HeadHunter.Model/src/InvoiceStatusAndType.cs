/*
 * Integer code sets for invoice status and invoice type. Each has an Options array of every
 * defined code and an IsValid check that accepts an input only when Options contains it. Status
 * codes run 1 to 3 and type codes 1 to 6, so 0, negatives or 7 are rejected.
 */
using System;
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
    public class InvoiceStatus
    {
        public const int Shenqingzhong = 1;
     
        public const int Yikaichu = 2;
    
        public const int Yizuofei = 3;
        /// <summary>
        /// Options must list every constant above, because a code defined as a constant but left
        /// out here makes IsValid return false for it.
        /// </summary>
        public readonly static int[] Options = { Shenqingzhong, Yikaichu, Yizuofei };

        public static bool IsValid(int input)
        {
            return Options.Contains(input);
        }
    }

    public class InvoiceType
    {
        public const int PutongFapiao = 1;
   
        public const int ZhuanyongFapiao = 2;
   
        public const int DianZiFaPiao = 3;
      
        public const int DianZiZhuanYongFaPiao = 4;
     
        public const int QuanDianFaPiao = 5;
     
        public const int QuanDianZhuanYongFaPiao = 6;
        public readonly static int[] Options = { PutongFapiao, 
                                                   ZhuanyongFapiao, 
                                                   DianZiFaPiao, 
                                                   DianZiZhuanYongFaPiao, 
                                                   QuanDianFaPiao, 
                                                   QuanDianZhuanYongFaPiao };

        /// <summary>
        /// A linear Contains over six elements: IsValid(5) is true and IsValid(0) is false.
        /// </summary>
        public static bool IsValid(int input)
        {
            return Options.Contains(input);
        }
    }
}
