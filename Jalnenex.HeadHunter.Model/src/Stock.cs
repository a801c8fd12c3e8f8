/*
 * Shareholder stock subscription record, with validation of the required fields and an attachment
 * collection.
 */
namespace Jalnenex.HeadHunter.Model {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    public class Stock : IValidatableObject {
        /// <summary>
        /// Runs through every rule and reports each failure, so a form can show all the errors at
        /// once. A zero ShareHolderId or Amount counts as missing, while a negative Amount passes.
        /// A null or empty Explain passes, and longer text fails once it is over 100 characters.
        /// The member names in each result tie the message to that form field.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext) {
            if (this.ShareHolderId == 0) {
                yield return new ValidationResult("请输入股东姓名！", new[] {"ShareHolderId"} );
            }
            if (this.Amount==0) {
                yield return new ValidationResult("请输入投入金额！", new[] { "Amount" });
            }
            if (!string.IsNullOrEmpty(this.Explain)&&this.Explain.Length>100) {
                yield return new ValidationResult("请输入记录20字符以内！", new[] {"Explain"});
            }
        }

        public Stock() {
            // The attachment collection is never null on a new instance.
            this.Attachment2 = new HashSet<Attachment2>();
        }

        public int Id { get; set; }
        public int ShareHolderId { get; set; }
        public string ShareHolderName { get; set; }
        public int CompanyId { get; set; }

        public int FundCategory { get; set; }

        public decimal Price { get; set; }

        public decimal Amount { get; set; }

        public string Explain { get; set; }

        public DateTime SubscriptionTime { get; set; }

        public DateTime CreatedTime { get; set; }

        public int CreaterStaffId { get; set; }

        public int PositionId { get; set; }

        public int Num { get; set; }

        public int Cycle { get; set; }

        public int Code { get; set; }

        public virtual Company Company { get; set; }

        public virtual Staff Staff { get; set; }

        public virtual StockFundCategory StockFundCategory { get; set; }

        public virtual Position Position { get; set; }

        public virtual ICollection<Attachment2> Attachment2 { get; set; }
    }
}
