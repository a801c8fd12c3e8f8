/*
 * Records one order placed against a score product. It copies the product's title, brand, price,
 * score and type ids, and stores a Number. It also names both the selling staff and the buying
 * staff, with their companies, phones, names and genders. The receive and express fields carry
 * delivery details, and ExpressTime is nullable until it is set. Status and IsDelete are plain
 * ints whose values are not fixed here.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class ScoreSaleOrder
    {
        public int ScoreOrderId { get; set; }

        public string ProductTitle { get; set; }

        public decimal Price { get; set; }

        public int Score { get; set; }

        public int Number { get; set; }

        public DateTime? CreatedTime { get; set; }

        public int SaleCompanyId { get; set; }

        /// <summary>
        /// Spelled SaleSatffid; any code that refers to this property must use that exact name.
        /// </summary>
        public int SaleSatffid { get; set; }

        public string SaleStaffPhone { get; set; }

        public int Status { get; set; }

        public int StaffId { get; set; }

        public int StaffCompanyId { get; set; }

        public string StaffPhone { get; set; }

        public string ExpressName { get; set; }

        public string ExpressCode { get; set; }

        public string ReceivePerson { get; set; }

        public string ReceivePhone { get; set; }

        public string ReceiveAddr { get; set; }

        public DateTime? ExpressTime { get; set; }

        public int IsPersonalSale { get; set; }

        public int IsDelete { get; set; }

        public string Brand { get; set; }

        public string ExpressNote { get; set; }

        public string SaleCompanyName { get; set; }

        public string StaffCompanyName { get; set; }

        public string SaleStaffName { get; set; }

        public string StaffName { get; set; }

        public int ScoreProductId { get; set; }

        public int ScoreProductTypeId { get; set; }

        public int StaffGender { get; set; }

        public int SaleStaffGender { get; set; }
        
    }
}
